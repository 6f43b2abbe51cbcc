/*
 * Exposes a contiguous run of weapon-description entries as static, read-only int properties, with
 * suffixes 049 through 356 (356 − 49 + 1 = 308 properties). Each getter returns the member of the
 * same name on the class's static `table` object. Nothing is cached, converted or computed here,
 * so every read goes through `table` at the moment of the call and sees whatever it holds then.
 * Each property maps to exactly one member of identical name, so adding or renaming an entry means
 * changing both names together.
 */
namespace Table
{
using static MasterConstTbResultProtocol;


public static partial class eStringDownloadTable
{

	/// <summary>
	/// The suffix is zero-padded to three digits, so 049 lines up with 100 and 356. A property and
	/// its backing member must keep the same padded spelling, or the forwarding line below stops
	/// compiling.
	/// </summary>
	public static int Desc_Weapon_049 {
		// With only a getter, callers cannot assign through these properties. Any change to an
		// entry has to be made on `table` itself.
		get {
			// Reads `table` afresh on every call instead of copying the value once. A caller that
			// reads before and after `table` changes can therefore get two different numbers.
			return eStringDownloadTable.table.Desc_Weapon_049;
		}
	}

	public static int Desc_Weapon_050 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_050;
		}
	}

	public static int Desc_Weapon_051 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_051;
		}
	}

	public static int Desc_Weapon_052 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_052;
		}
	}

	public static int Desc_Weapon_053 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_053;
		}
	}

	public static int Desc_Weapon_054 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_054;
		}
	}

	public static int Desc_Weapon_055 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_055;
		}
	}

	public static int Desc_Weapon_056 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_056;
		}
	}

	public static int Desc_Weapon_057 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_057;
		}
	}

	public static int Desc_Weapon_058 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_058;
		}
	}

	public static int Desc_Weapon_059 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_059;
		}
	}

	public static int Desc_Weapon_060 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_060;
		}
	}

	public static int Desc_Weapon_061 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_061;
		}
	}

	public static int Desc_Weapon_062 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_062;
		}
	}

	public static int Desc_Weapon_063 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_063;
		}
	}

	public static int Desc_Weapon_064 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_064;
		}
	}

	public static int Desc_Weapon_065 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_065;
		}
	}

	public static int Desc_Weapon_066 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_066;
		}
	}

	public static int Desc_Weapon_067 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_067;
		}
	}

	public static int Desc_Weapon_068 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_068;
		}
	}

	public static int Desc_Weapon_069 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_069;
		}
	}

	public static int Desc_Weapon_070 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_070;
		}
	}

	public static int Desc_Weapon_071 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_071;
		}
	}

	public static int Desc_Weapon_072 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_072;
		}
	}

	public static int Desc_Weapon_073 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_073;
		}
	}

	public static int Desc_Weapon_074 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_074;
		}
	}

	public static int Desc_Weapon_075 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_075;
		}
	}

	public static int Desc_Weapon_076 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_076;
		}
	}

	public static int Desc_Weapon_077 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_077;
		}
	}

	public static int Desc_Weapon_078 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_078;
		}
	}

	public static int Desc_Weapon_079 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_079;
		}
	}

	public static int Desc_Weapon_080 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_080;
		}
	}

	public static int Desc_Weapon_081 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_081;
		}
	}

	public static int Desc_Weapon_082 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_082;
		}
	}

	public static int Desc_Weapon_083 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_083;
		}
	}

	public static int Desc_Weapon_084 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_084;
		}
	}

	public static int Desc_Weapon_085 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_085;
		}
	}

	public static int Desc_Weapon_086 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_086;
		}
	}

	public static int Desc_Weapon_087 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_087;
		}
	}

	public static int Desc_Weapon_088 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_088;
		}
	}

	public static int Desc_Weapon_089 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_089;
		}
	}

	public static int Desc_Weapon_090 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_090;
		}
	}

	public static int Desc_Weapon_091 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_091;
		}
	}

	public static int Desc_Weapon_092 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_092;
		}
	}

	public static int Desc_Weapon_093 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_093;
		}
	}

	public static int Desc_Weapon_094 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_094;
		}
	}

	public static int Desc_Weapon_095 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_095;
		}
	}

	public static int Desc_Weapon_096 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_096;
		}
	}

	public static int Desc_Weapon_097 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_097;
		}
	}

	public static int Desc_Weapon_098 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_098;
		}
	}

	public static int Desc_Weapon_099 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_099;
		}
	}

	/// <summary>
	/// The suffix moves from 099 to 100 with no gap, and the padding keeps every suffix exactly
	/// three characters wide across the whole run.
	/// </summary>
	public static int Desc_Weapon_100 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_100;
		}
	}

	public static int Desc_Weapon_101 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_101;
		}
	}

	public static int Desc_Weapon_102 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_102;
		}
	}

	public static int Desc_Weapon_103 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_103;
		}
	}

	public static int Desc_Weapon_104 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_104;
		}
	}

	public static int Desc_Weapon_105 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_105;
		}
	}

	public static int Desc_Weapon_106 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_106;
		}
	}

	public static int Desc_Weapon_107 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_107;
		}
	}

	public static int Desc_Weapon_108 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_108;
		}
	}

	public static int Desc_Weapon_109 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_109;
		}
	}

	public static int Desc_Weapon_110 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_110;
		}
	}

	public static int Desc_Weapon_111 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_111;
		}
	}

	public static int Desc_Weapon_112 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_112;
		}
	}

	public static int Desc_Weapon_113 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_113;
		}
	}

	public static int Desc_Weapon_114 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_114;
		}
	}

	public static int Desc_Weapon_115 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_115;
		}
	}

	public static int Desc_Weapon_116 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_116;
		}
	}

	public static int Desc_Weapon_117 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_117;
		}
	}

	public static int Desc_Weapon_118 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_118;
		}
	}

	public static int Desc_Weapon_119 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_119;
		}
	}

	public static int Desc_Weapon_120 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_120;
		}
	}

	public static int Desc_Weapon_121 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_121;
		}
	}

	public static int Desc_Weapon_122 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_122;
		}
	}

	public static int Desc_Weapon_123 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_123;
		}
	}

	public static int Desc_Weapon_124 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_124;
		}
	}

	public static int Desc_Weapon_125 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_125;
		}
	}

	public static int Desc_Weapon_126 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_126;
		}
	}

	public static int Desc_Weapon_127 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_127;
		}
	}

	public static int Desc_Weapon_128 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_128;
		}
	}

	public static int Desc_Weapon_129 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_129;
		}
	}

	public static int Desc_Weapon_130 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_130;
		}
	}

	public static int Desc_Weapon_131 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_131;
		}
	}

	public static int Desc_Weapon_132 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_132;
		}
	}

	public static int Desc_Weapon_133 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_133;
		}
	}

	public static int Desc_Weapon_134 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_134;
		}
	}

	public static int Desc_Weapon_135 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_135;
		}
	}

	public static int Desc_Weapon_136 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_136;
		}
	}

	public static int Desc_Weapon_137 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_137;
		}
	}

	public static int Desc_Weapon_138 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_138;
		}
	}

	public static int Desc_Weapon_139 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_139;
		}
	}

	public static int Desc_Weapon_140 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_140;
		}
	}

	public static int Desc_Weapon_141 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_141;
		}
	}

	public static int Desc_Weapon_142 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_142;
		}
	}

	public static int Desc_Weapon_143 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_143;
		}
	}

	public static int Desc_Weapon_144 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_144;
		}
	}

	public static int Desc_Weapon_145 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_145;
		}
	}

	public static int Desc_Weapon_146 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_146;
		}
	}

	public static int Desc_Weapon_147 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_147;
		}
	}

	public static int Desc_Weapon_148 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_148;
		}
	}

	public static int Desc_Weapon_149 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_149;
		}
	}

	public static int Desc_Weapon_150 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_150;
		}
	}

	public static int Desc_Weapon_151 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_151;
		}
	}

	public static int Desc_Weapon_152 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_152;
		}
	}

	public static int Desc_Weapon_153 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_153;
		}
	}

	public static int Desc_Weapon_154 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_154;
		}
	}

	public static int Desc_Weapon_155 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_155;
		}
	}

	public static int Desc_Weapon_156 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_156;
		}
	}

	public static int Desc_Weapon_157 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_157;
		}
	}

	public static int Desc_Weapon_158 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_158;
		}
	}

	public static int Desc_Weapon_159 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_159;
		}
	}

	public static int Desc_Weapon_160 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_160;
		}
	}

	public static int Desc_Weapon_161 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_161;
		}
	}

	public static int Desc_Weapon_162 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_162;
		}
	}

	public static int Desc_Weapon_163 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_163;
		}
	}

	public static int Desc_Weapon_164 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_164;
		}
	}

	public static int Desc_Weapon_165 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_165;
		}
	}

	public static int Desc_Weapon_166 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_166;
		}
	}

	public static int Desc_Weapon_167 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_167;
		}
	}

	public static int Desc_Weapon_168 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_168;
		}
	}

	public static int Desc_Weapon_169 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_169;
		}
	}

	public static int Desc_Weapon_170 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_170;
		}
	}

	public static int Desc_Weapon_171 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_171;
		}
	}

	public static int Desc_Weapon_172 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_172;
		}
	}

	public static int Desc_Weapon_173 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_173;
		}
	}

	public static int Desc_Weapon_174 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_174;
		}
	}

	public static int Desc_Weapon_175 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_175;
		}
	}

	public static int Desc_Weapon_176 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_176;
		}
	}

	public static int Desc_Weapon_177 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_177;
		}
	}

	public static int Desc_Weapon_178 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_178;
		}
	}

	public static int Desc_Weapon_179 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_179;
		}
	}

	public static int Desc_Weapon_180 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_180;
		}
	}

	public static int Desc_Weapon_181 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_181;
		}
	}

	public static int Desc_Weapon_182 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_182;
		}
	}

	public static int Desc_Weapon_183 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_183;
		}
	}

	public static int Desc_Weapon_184 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_184;
		}
	}

	public static int Desc_Weapon_185 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_185;
		}
	}

	public static int Desc_Weapon_186 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_186;
		}
	}

	public static int Desc_Weapon_187 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_187;
		}
	}

	public static int Desc_Weapon_188 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_188;
		}
	}

	public static int Desc_Weapon_189 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_189;
		}
	}

	public static int Desc_Weapon_190 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_190;
		}
	}

	public static int Desc_Weapon_191 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_191;
		}
	}

	public static int Desc_Weapon_192 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_192;
		}
	}

	public static int Desc_Weapon_193 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_193;
		}
	}

	public static int Desc_Weapon_194 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_194;
		}
	}

	public static int Desc_Weapon_195 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_195;
		}
	}

	public static int Desc_Weapon_196 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_196;
		}
	}

	public static int Desc_Weapon_197 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_197;
		}
	}

	public static int Desc_Weapon_198 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_198;
		}
	}

	public static int Desc_Weapon_199 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_199;
		}
	}

	/// <summary>
	/// No range check happens here. Zero, a negative number or any other int held by the member
	/// passes through unchanged, so callers must handle any value the table supplies.
	/// </summary>
	public static int Desc_Weapon_200 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_200;
		}
	}

	public static int Desc_Weapon_201 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_201;
		}
	}

	public static int Desc_Weapon_202 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_202;
		}
	}

	public static int Desc_Weapon_203 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_203;
		}
	}

	public static int Desc_Weapon_204 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_204;
		}
	}

	public static int Desc_Weapon_205 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_205;
		}
	}

	public static int Desc_Weapon_206 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_206;
		}
	}

	public static int Desc_Weapon_207 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_207;
		}
	}

	public static int Desc_Weapon_208 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_208;
		}
	}

	public static int Desc_Weapon_209 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_209;
		}
	}

	public static int Desc_Weapon_210 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_210;
		}
	}

	public static int Desc_Weapon_211 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_211;
		}
	}

	public static int Desc_Weapon_212 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_212;
		}
	}

	public static int Desc_Weapon_213 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_213;
		}
	}

	public static int Desc_Weapon_214 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_214;
		}
	}

	public static int Desc_Weapon_215 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_215;
		}
	}

	public static int Desc_Weapon_216 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_216;
		}
	}

	public static int Desc_Weapon_217 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_217;
		}
	}

	public static int Desc_Weapon_218 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_218;
		}
	}

	public static int Desc_Weapon_219 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_219;
		}
	}

	public static int Desc_Weapon_220 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_220;
		}
	}

	public static int Desc_Weapon_221 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_221;
		}
	}

	public static int Desc_Weapon_222 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_222;
		}
	}

	public static int Desc_Weapon_223 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_223;
		}
	}

	public static int Desc_Weapon_224 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_224;
		}
	}

	public static int Desc_Weapon_225 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_225;
		}
	}

	public static int Desc_Weapon_226 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_226;
		}
	}

	public static int Desc_Weapon_227 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_227;
		}
	}

	public static int Desc_Weapon_228 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_228;
		}
	}

	public static int Desc_Weapon_229 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_229;
		}
	}

	public static int Desc_Weapon_230 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_230;
		}
	}

	public static int Desc_Weapon_231 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_231;
		}
	}

	public static int Desc_Weapon_232 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_232;
		}
	}

	public static int Desc_Weapon_233 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_233;
		}
	}

	public static int Desc_Weapon_234 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_234;
		}
	}

	public static int Desc_Weapon_235 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_235;
		}
	}

	public static int Desc_Weapon_236 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_236;
		}
	}

	public static int Desc_Weapon_237 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_237;
		}
	}

	public static int Desc_Weapon_238 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_238;
		}
	}

	public static int Desc_Weapon_239 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_239;
		}
	}

	public static int Desc_Weapon_240 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_240;
		}
	}

	public static int Desc_Weapon_241 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_241;
		}
	}

	public static int Desc_Weapon_242 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_242;
		}
	}

	public static int Desc_Weapon_243 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_243;
		}
	}

	public static int Desc_Weapon_244 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_244;
		}
	}

	public static int Desc_Weapon_245 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_245;
		}
	}

	public static int Desc_Weapon_246 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_246;
		}
	}

	public static int Desc_Weapon_247 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_247;
		}
	}

	public static int Desc_Weapon_248 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_248;
		}
	}

	public static int Desc_Weapon_249 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_249;
		}
	}

	public static int Desc_Weapon_250 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_250;
		}
	}

	public static int Desc_Weapon_251 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_251;
		}
	}

	public static int Desc_Weapon_252 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_252;
		}
	}

	public static int Desc_Weapon_253 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_253;
		}
	}

	public static int Desc_Weapon_254 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_254;
		}
	}

	public static int Desc_Weapon_255 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_255;
		}
	}

	public static int Desc_Weapon_256 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_256;
		}
	}

	public static int Desc_Weapon_257 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_257;
		}
	}

	public static int Desc_Weapon_258 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_258;
		}
	}

	public static int Desc_Weapon_259 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_259;
		}
	}

	public static int Desc_Weapon_260 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_260;
		}
	}

	public static int Desc_Weapon_261 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_261;
		}
	}

	public static int Desc_Weapon_262 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_262;
		}
	}

	public static int Desc_Weapon_263 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_263;
		}
	}

	public static int Desc_Weapon_264 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_264;
		}
	}

	public static int Desc_Weapon_265 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_265;
		}
	}

	public static int Desc_Weapon_266 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_266;
		}
	}

	public static int Desc_Weapon_267 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_267;
		}
	}

	public static int Desc_Weapon_268 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_268;
		}
	}

	public static int Desc_Weapon_269 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_269;
		}
	}

	public static int Desc_Weapon_270 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_270;
		}
	}

	public static int Desc_Weapon_271 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_271;
		}
	}

	public static int Desc_Weapon_272 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_272;
		}
	}

	public static int Desc_Weapon_273 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_273;
		}
	}

	public static int Desc_Weapon_274 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_274;
		}
	}

	public static int Desc_Weapon_275 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_275;
		}
	}

	public static int Desc_Weapon_276 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_276;
		}
	}

	public static int Desc_Weapon_277 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_277;
		}
	}

	public static int Desc_Weapon_278 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_278;
		}
	}

	public static int Desc_Weapon_279 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_279;
		}
	}

	public static int Desc_Weapon_280 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_280;
		}
	}

	public static int Desc_Weapon_281 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_281;
		}
	}

	public static int Desc_Weapon_282 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_282;
		}
	}

	public static int Desc_Weapon_283 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_283;
		}
	}

	public static int Desc_Weapon_284 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_284;
		}
	}

	public static int Desc_Weapon_285 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_285;
		}
	}

	public static int Desc_Weapon_286 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_286;
		}
	}

	public static int Desc_Weapon_287 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_287;
		}
	}

	public static int Desc_Weapon_288 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_288;
		}
	}

	public static int Desc_Weapon_289 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_289;
		}
	}

	public static int Desc_Weapon_290 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_290;
		}
	}

	public static int Desc_Weapon_291 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_291;
		}
	}

	public static int Desc_Weapon_292 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_292;
		}
	}

	public static int Desc_Weapon_293 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_293;
		}
	}

	public static int Desc_Weapon_294 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_294;
		}
	}

	public static int Desc_Weapon_295 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_295;
		}
	}

	public static int Desc_Weapon_296 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_296;
		}
	}

	public static int Desc_Weapon_297 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_297;
		}
	}

	public static int Desc_Weapon_298 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_298;
		}
	}

	public static int Desc_Weapon_299 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_299;
		}
	}

	/// <summary>
	/// Every property stands alone: reading one never touches another entry. Their order in the
	/// class has no effect on behavior, and entries can be moved without changing results.
	/// </summary>
	public static int Desc_Weapon_300 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_300;
		}
	}

	public static int Desc_Weapon_301 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_301;
		}
	}

	public static int Desc_Weapon_302 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_302;
		}
	}

	public static int Desc_Weapon_303 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_303;
		}
	}

	public static int Desc_Weapon_304 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_304;
		}
	}

	public static int Desc_Weapon_305 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_305;
		}
	}

	public static int Desc_Weapon_306 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_306;
		}
	}

	public static int Desc_Weapon_307 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_307;
		}
	}

	public static int Desc_Weapon_308 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_308;
		}
	}

	public static int Desc_Weapon_309 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_309;
		}
	}

	public static int Desc_Weapon_310 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_310;
		}
	}

	public static int Desc_Weapon_311 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_311;
		}
	}

	public static int Desc_Weapon_312 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_312;
		}
	}

	public static int Desc_Weapon_313 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_313;
		}
	}

	public static int Desc_Weapon_314 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_314;
		}
	}

	public static int Desc_Weapon_315 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_315;
		}
	}

	public static int Desc_Weapon_316 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_316;
		}
	}

	public static int Desc_Weapon_317 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_317;
		}
	}

	public static int Desc_Weapon_318 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_318;
		}
	}

	public static int Desc_Weapon_319 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_319;
		}
	}

	public static int Desc_Weapon_320 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_320;
		}
	}

	public static int Desc_Weapon_321 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_321;
		}
	}

	public static int Desc_Weapon_322 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_322;
		}
	}

	public static int Desc_Weapon_323 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_323;
		}
	}

	public static int Desc_Weapon_324 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_324;
		}
	}

	public static int Desc_Weapon_325 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_325;
		}
	}

	public static int Desc_Weapon_326 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_326;
		}
	}

	public static int Desc_Weapon_327 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_327;
		}
	}

	public static int Desc_Weapon_328 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_328;
		}
	}

	public static int Desc_Weapon_329 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_329;
		}
	}

	public static int Desc_Weapon_330 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_330;
		}
	}

	public static int Desc_Weapon_331 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_331;
		}
	}

	public static int Desc_Weapon_332 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_332;
		}
	}

	public static int Desc_Weapon_333 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_333;
		}
	}

	public static int Desc_Weapon_334 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_334;
		}
	}

	public static int Desc_Weapon_335 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_335;
		}
	}

	public static int Desc_Weapon_336 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_336;
		}
	}

	public static int Desc_Weapon_337 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_337;
		}
	}

	public static int Desc_Weapon_338 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_338;
		}
	}

	public static int Desc_Weapon_339 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_339;
		}
	}

	public static int Desc_Weapon_340 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_340;
		}
	}

	public static int Desc_Weapon_341 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_341;
		}
	}

	public static int Desc_Weapon_342 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_342;
		}
	}

	public static int Desc_Weapon_343 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_343;
		}
	}

	public static int Desc_Weapon_344 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_344;
		}
	}

	public static int Desc_Weapon_345 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_345;
		}
	}

	public static int Desc_Weapon_346 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_346;
		}
	}

	public static int Desc_Weapon_347 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_347;
		}
	}

	public static int Desc_Weapon_348 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_348;
		}
	}

	public static int Desc_Weapon_349 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_349;
		}
	}

	public static int Desc_Weapon_350 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_350;
		}
	}

	public static int Desc_Weapon_351 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_351;
		}
	}

	public static int Desc_Weapon_352 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_352;
		}
	}

	public static int Desc_Weapon_353 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_353;
		}
	}

	public static int Desc_Weapon_354 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_354;
		}
	}

	public static int Desc_Weapon_355 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_355;
		}
	}

	/// <summary>
	/// This is the last entry in the run, 356. Extending the run means adding a matching member on
	/// `table` with the next padded suffix, 357, as well as a new property here.
	/// </summary>
	public static int Desc_Weapon_356 {
		get {
			return eStringDownloadTable.table.Desc_Weapon_356;
		}
	}
}
}
