/*
 * Keeps one shared reference to a MASTER_ConstBoxDropPatternTable_a object and exposes each of its
 * fields as a read-only static int property. The object comes from one of two places: a caller
 * passes it to Create(_table), or the parameterless Create builds one with NULL = 0, the numbered
 * entries 000 through 279 set to 1 through 280, and MAX = 281. Every property except IsNull reads
 * through the reference without a null check, so a Create overload has to run before those
 * properties are used. IsNull lets callers test for that first. A later Create replaces the
 * reference, and all properties then report the new object's values.
 */
using UnityEngine;



namespace Table
{
	/// <summary>
	/// Because the class is static, one table is shared by every caller. Nothing here orders Create
	/// against property reads, so callers must set up the table before anything reads it.
	/// </summary>
	public static class eBoxDropPatternTable
	{
		/// <summary>
		/// This field stays null until a Create runs. Because it is public and writable, code
		/// elsewhere can also assign it directly, without going through Create. IsNull and every
		/// property see whichever object was stored last. The `= null` initialiser shows the table
		/// type is a reference type, so the field holds a shared object, not a copy.
		/// </summary>
		public static MasterConstTbResultProtocol.MASTER_ConstBoxDropPatternTable_a	table	= null;

		/// <summary>
		/// Installs a table that was built elsewhere, for example one filled from received data.
		/// Nothing is validated: the numbered fields and MAX are used as the object holds them,
		/// even if they differ from the defaults written by the parameterless Create.
		/// </summary>
		public static void	Create( MasterConstTbResultProtocol.MASTER_ConstBoxDropPatternTable_a _table )
		{
			// The caller's object is stored as is. Later changes to its fields show up at once
			// through the properties. Passing null returns the class to the IsNull state, and the
			// next property read then throws NullReferenceException.
			table	= _table;
		}

		/// <summary>
		/// This is the only member that reads the field without dereferencing it. Callers can check
		/// it before touching any value property.
		/// </summary>
		public static bool	IsNull
		{
			get
			{
				// Only the reference is compared. An object that is present but whose fields were
				// never set still makes this false, and its properties then return whatever that
				// object holds.
				return	( null == table );
			}
		}

		/// <summary>
		/// Builds a default table without any outside data. It always allocates a new object, so it
		/// replaces any table set earlier, including one passed to Create(_table). The values
		/// follow one rule: an entry numbered n gets n + 1, NULL gets 0, and MAX gets one more than
		/// the last entry's value.
		/// </summary>
		public static void	Create()
		{
			// The new object is stored in the shared field before its fields are set. Any code
			// reading the properties while this method is still running would see partly filled
			// values.
			table	=	new MasterConstTbResultProtocol.MASTER_ConstBoxDropPatternTable_a();	
			// NULL is 0, and the numbered entries start at 1. After this method, a value of 0 can
			// therefore match only NULL and none of the patterns.
			table.NULL = 0;
			// The first numbered entry gets 1, so each value is its three-digit suffix plus one.
			// For example, _000 gets 1, _041 gets 42 and _150 gets 151.
			table.BOXDROPPATTERNTABLE_000 = 1;
			table.BOXDROPPATTERNTABLE_001 = 2;
			table.BOXDROPPATTERNTABLE_002 = 3;
			table.BOXDROPPATTERNTABLE_003 = 4;
			table.BOXDROPPATTERNTABLE_004 = 5;
			table.BOXDROPPATTERNTABLE_005 = 6;
			table.BOXDROPPATTERNTABLE_006 = 7;
			table.BOXDROPPATTERNTABLE_007 = 8;
			table.BOXDROPPATTERNTABLE_008 = 9;
			table.BOXDROPPATTERNTABLE_009 = 10;
			table.BOXDROPPATTERNTABLE_010 = 11;
			table.BOXDROPPATTERNTABLE_011 = 12;
			table.BOXDROPPATTERNTABLE_012 = 13;
			table.BOXDROPPATTERNTABLE_013 = 14;
			table.BOXDROPPATTERNTABLE_014 = 15;
			table.BOXDROPPATTERNTABLE_015 = 16;
			table.BOXDROPPATTERNTABLE_016 = 17;
			table.BOXDROPPATTERNTABLE_017 = 18;
			table.BOXDROPPATTERNTABLE_018 = 19;
			table.BOXDROPPATTERNTABLE_019 = 20;
			table.BOXDROPPATTERNTABLE_020 = 21;
			table.BOXDROPPATTERNTABLE_021 = 22;
			table.BOXDROPPATTERNTABLE_022 = 23;
			table.BOXDROPPATTERNTABLE_023 = 24;
			table.BOXDROPPATTERNTABLE_024 = 25;
			table.BOXDROPPATTERNTABLE_025 = 26;
			table.BOXDROPPATTERNTABLE_026 = 27;
			table.BOXDROPPATTERNTABLE_027 = 28;
			table.BOXDROPPATTERNTABLE_028 = 29;
			table.BOXDROPPATTERNTABLE_029 = 30;
			table.BOXDROPPATTERNTABLE_030 = 31;
			table.BOXDROPPATTERNTABLE_031 = 32;
			table.BOXDROPPATTERNTABLE_032 = 33;
			table.BOXDROPPATTERNTABLE_033 = 34;
			table.BOXDROPPATTERNTABLE_034 = 35;
			table.BOXDROPPATTERNTABLE_035 = 36;
			table.BOXDROPPATTERNTABLE_036 = 37;
			table.BOXDROPPATTERNTABLE_037 = 38;
			table.BOXDROPPATTERNTABLE_038 = 39;
			table.BOXDROPPATTERNTABLE_039 = 40;
			table.BOXDROPPATTERNTABLE_040 = 41;
			table.BOXDROPPATTERNTABLE_041 = 42;
			table.BOXDROPPATTERNTABLE_042 = 43;
			table.BOXDROPPATTERNTABLE_043 = 44;
			table.BOXDROPPATTERNTABLE_044 = 45;
			table.BOXDROPPATTERNTABLE_045 = 46;
			table.BOXDROPPATTERNTABLE_046 = 47;
			table.BOXDROPPATTERNTABLE_047 = 48;
			table.BOXDROPPATTERNTABLE_048 = 49;
			table.BOXDROPPATTERNTABLE_049 = 50;
			table.BOXDROPPATTERNTABLE_050 = 51;
			table.BOXDROPPATTERNTABLE_051 = 52;
			table.BOXDROPPATTERNTABLE_052 = 53;
			table.BOXDROPPATTERNTABLE_053 = 54;
			table.BOXDROPPATTERNTABLE_054 = 55;
			table.BOXDROPPATTERNTABLE_055 = 56;
			table.BOXDROPPATTERNTABLE_056 = 57;
			table.BOXDROPPATTERNTABLE_057 = 58;
			table.BOXDROPPATTERNTABLE_058 = 59;
			table.BOXDROPPATTERNTABLE_059 = 60;
			table.BOXDROPPATTERNTABLE_060 = 61;
			table.BOXDROPPATTERNTABLE_061 = 62;
			table.BOXDROPPATTERNTABLE_062 = 63;
			table.BOXDROPPATTERNTABLE_063 = 64;
			table.BOXDROPPATTERNTABLE_064 = 65;
			table.BOXDROPPATTERNTABLE_065 = 66;
			table.BOXDROPPATTERNTABLE_066 = 67;
			table.BOXDROPPATTERNTABLE_067 = 68;
			table.BOXDROPPATTERNTABLE_068 = 69;
			table.BOXDROPPATTERNTABLE_069 = 70;
			table.BOXDROPPATTERNTABLE_070 = 71;
			table.BOXDROPPATTERNTABLE_071 = 72;
			table.BOXDROPPATTERNTABLE_072 = 73;
			table.BOXDROPPATTERNTABLE_073 = 74;
			table.BOXDROPPATTERNTABLE_074 = 75;
			table.BOXDROPPATTERNTABLE_075 = 76;
			table.BOXDROPPATTERNTABLE_076 = 77;
			table.BOXDROPPATTERNTABLE_077 = 78;
			table.BOXDROPPATTERNTABLE_078 = 79;
			table.BOXDROPPATTERNTABLE_079 = 80;
			table.BOXDROPPATTERNTABLE_080 = 81;
			table.BOXDROPPATTERNTABLE_081 = 82;
			table.BOXDROPPATTERNTABLE_082 = 83;
			table.BOXDROPPATTERNTABLE_083 = 84;
			table.BOXDROPPATTERNTABLE_084 = 85;
			table.BOXDROPPATTERNTABLE_085 = 86;
			table.BOXDROPPATTERNTABLE_086 = 87;
			table.BOXDROPPATTERNTABLE_087 = 88;
			table.BOXDROPPATTERNTABLE_088 = 89;
			table.BOXDROPPATTERNTABLE_089 = 90;
			table.BOXDROPPATTERNTABLE_090 = 91;
			table.BOXDROPPATTERNTABLE_091 = 92;
			table.BOXDROPPATTERNTABLE_092 = 93;
			table.BOXDROPPATTERNTABLE_093 = 94;
			table.BOXDROPPATTERNTABLE_094 = 95;
			table.BOXDROPPATTERNTABLE_095 = 96;
			table.BOXDROPPATTERNTABLE_096 = 97;
			table.BOXDROPPATTERNTABLE_097 = 98;
			table.BOXDROPPATTERNTABLE_098 = 99;
			// _099 gets 100. This is the last entry whose suffix has a leading zero, and the
			// suffix-plus-one rule continues unchanged past it.
			table.BOXDROPPATTERNTABLE_099 = 100;
			// _100 gets 101. The suffixes are zero-padded to three digits throughout, so _007 and
			// _100 share one naming form while their values still differ by exactly the suffix
			// difference.
			table.BOXDROPPATTERNTABLE_100 = 101;
			table.BOXDROPPATTERNTABLE_101 = 102;
			table.BOXDROPPATTERNTABLE_102 = 103;
			table.BOXDROPPATTERNTABLE_103 = 104;
			table.BOXDROPPATTERNTABLE_104 = 105;
			table.BOXDROPPATTERNTABLE_105 = 106;
			table.BOXDROPPATTERNTABLE_106 = 107;
			table.BOXDROPPATTERNTABLE_107 = 108;
			table.BOXDROPPATTERNTABLE_108 = 109;
			table.BOXDROPPATTERNTABLE_109 = 110;
			table.BOXDROPPATTERNTABLE_110 = 111;
			table.BOXDROPPATTERNTABLE_111 = 112;
			table.BOXDROPPATTERNTABLE_112 = 113;
			table.BOXDROPPATTERNTABLE_113 = 114;
			table.BOXDROPPATTERNTABLE_114 = 115;
			table.BOXDROPPATTERNTABLE_115 = 116;
			table.BOXDROPPATTERNTABLE_116 = 117;
			table.BOXDROPPATTERNTABLE_117 = 118;
			table.BOXDROPPATTERNTABLE_118 = 119;
			table.BOXDROPPATTERNTABLE_119 = 120;
			table.BOXDROPPATTERNTABLE_120 = 121;
			table.BOXDROPPATTERNTABLE_121 = 122;
			table.BOXDROPPATTERNTABLE_122 = 123;
			table.BOXDROPPATTERNTABLE_123 = 124;
			table.BOXDROPPATTERNTABLE_124 = 125;
			table.BOXDROPPATTERNTABLE_125 = 126;
			table.BOXDROPPATTERNTABLE_126 = 127;
			table.BOXDROPPATTERNTABLE_127 = 128;
			table.BOXDROPPATTERNTABLE_128 = 129;
			table.BOXDROPPATTERNTABLE_129 = 130;
			table.BOXDROPPATTERNTABLE_130 = 131;
			table.BOXDROPPATTERNTABLE_131 = 132;
			table.BOXDROPPATTERNTABLE_132 = 133;
			table.BOXDROPPATTERNTABLE_133 = 134;
			table.BOXDROPPATTERNTABLE_134 = 135;
			table.BOXDROPPATTERNTABLE_135 = 136;
			table.BOXDROPPATTERNTABLE_136 = 137;
			table.BOXDROPPATTERNTABLE_137 = 138;
			table.BOXDROPPATTERNTABLE_138 = 139;
			table.BOXDROPPATTERNTABLE_139 = 140;
			table.BOXDROPPATTERNTABLE_140 = 141;
			table.BOXDROPPATTERNTABLE_141 = 142;
			table.BOXDROPPATTERNTABLE_142 = 143;
			table.BOXDROPPATTERNTABLE_143 = 144;
			table.BOXDROPPATTERNTABLE_144 = 145;
			table.BOXDROPPATTERNTABLE_145 = 146;
			table.BOXDROPPATTERNTABLE_146 = 147;
			table.BOXDROPPATTERNTABLE_147 = 148;
			table.BOXDROPPATTERNTABLE_148 = 149;
			table.BOXDROPPATTERNTABLE_149 = 150;
			table.BOXDROPPATTERNTABLE_150 = 151;
			table.BOXDROPPATTERNTABLE_151 = 152;
			table.BOXDROPPATTERNTABLE_152 = 153;
			table.BOXDROPPATTERNTABLE_153 = 154;
			table.BOXDROPPATTERNTABLE_154 = 155;
			table.BOXDROPPATTERNTABLE_155 = 156;
			table.BOXDROPPATTERNTABLE_156 = 157;
			table.BOXDROPPATTERNTABLE_157 = 158;
			table.BOXDROPPATTERNTABLE_158 = 159;
			table.BOXDROPPATTERNTABLE_159 = 160;
			table.BOXDROPPATTERNTABLE_160 = 161;
			table.BOXDROPPATTERNTABLE_161 = 162;
			table.BOXDROPPATTERNTABLE_162 = 163;
			table.BOXDROPPATTERNTABLE_163 = 164;
			table.BOXDROPPATTERNTABLE_164 = 165;
			table.BOXDROPPATTERNTABLE_165 = 166;
			table.BOXDROPPATTERNTABLE_166 = 167;
			table.BOXDROPPATTERNTABLE_167 = 168;
			table.BOXDROPPATTERNTABLE_168 = 169;
			table.BOXDROPPATTERNTABLE_169 = 170;
			table.BOXDROPPATTERNTABLE_170 = 171;
			table.BOXDROPPATTERNTABLE_171 = 172;
			table.BOXDROPPATTERNTABLE_172 = 173;
			table.BOXDROPPATTERNTABLE_173 = 174;
			table.BOXDROPPATTERNTABLE_174 = 175;
			table.BOXDROPPATTERNTABLE_175 = 176;
			table.BOXDROPPATTERNTABLE_176 = 177;
			table.BOXDROPPATTERNTABLE_177 = 178;
			table.BOXDROPPATTERNTABLE_178 = 179;
			table.BOXDROPPATTERNTABLE_179 = 180;
			table.BOXDROPPATTERNTABLE_180 = 181;
			table.BOXDROPPATTERNTABLE_181 = 182;
			table.BOXDROPPATTERNTABLE_182 = 183;
			table.BOXDROPPATTERNTABLE_183 = 184;
			table.BOXDROPPATTERNTABLE_184 = 185;
			table.BOXDROPPATTERNTABLE_185 = 186;
			table.BOXDROPPATTERNTABLE_186 = 187;
			table.BOXDROPPATTERNTABLE_187 = 188;
			table.BOXDROPPATTERNTABLE_188 = 189;
			table.BOXDROPPATTERNTABLE_189 = 190;
			table.BOXDROPPATTERNTABLE_190 = 191;
			table.BOXDROPPATTERNTABLE_191 = 192;
			table.BOXDROPPATTERNTABLE_192 = 193;
			table.BOXDROPPATTERNTABLE_193 = 194;
			table.BOXDROPPATTERNTABLE_194 = 195;
			table.BOXDROPPATTERNTABLE_195 = 196;
			table.BOXDROPPATTERNTABLE_196 = 197;
			table.BOXDROPPATTERNTABLE_197 = 198;
			table.BOXDROPPATTERNTABLE_198 = 199;
			table.BOXDROPPATTERNTABLE_199 = 200;
			table.BOXDROPPATTERNTABLE_200 = 201;
			table.BOXDROPPATTERNTABLE_201 = 202;
			table.BOXDROPPATTERNTABLE_202 = 203;
			table.BOXDROPPATTERNTABLE_203 = 204;
			table.BOXDROPPATTERNTABLE_204 = 205;
			table.BOXDROPPATTERNTABLE_205 = 206;
			table.BOXDROPPATTERNTABLE_206 = 207;
			table.BOXDROPPATTERNTABLE_207 = 208;
			table.BOXDROPPATTERNTABLE_208 = 209;
			table.BOXDROPPATTERNTABLE_209 = 210;
			table.BOXDROPPATTERNTABLE_210 = 211;
			table.BOXDROPPATTERNTABLE_211 = 212;
			table.BOXDROPPATTERNTABLE_212 = 213;
			table.BOXDROPPATTERNTABLE_213 = 214;
			table.BOXDROPPATTERNTABLE_214 = 215;
			table.BOXDROPPATTERNTABLE_215 = 216;
			table.BOXDROPPATTERNTABLE_216 = 217;
			table.BOXDROPPATTERNTABLE_217 = 218;
			table.BOXDROPPATTERNTABLE_218 = 219;
			table.BOXDROPPATTERNTABLE_219 = 220;
			table.BOXDROPPATTERNTABLE_220 = 221;
			table.BOXDROPPATTERNTABLE_221 = 222;
			table.BOXDROPPATTERNTABLE_222 = 223;
			table.BOXDROPPATTERNTABLE_223 = 224;
			table.BOXDROPPATTERNTABLE_224 = 225;
			table.BOXDROPPATTERNTABLE_225 = 226;
			table.BOXDROPPATTERNTABLE_226 = 227;
			table.BOXDROPPATTERNTABLE_227 = 228;
			table.BOXDROPPATTERNTABLE_228 = 229;
			table.BOXDROPPATTERNTABLE_229 = 230;
			table.BOXDROPPATTERNTABLE_230 = 231;
			table.BOXDROPPATTERNTABLE_231 = 232;
			table.BOXDROPPATTERNTABLE_232 = 233;
			table.BOXDROPPATTERNTABLE_233 = 234;
			table.BOXDROPPATTERNTABLE_234 = 235;
			table.BOXDROPPATTERNTABLE_235 = 236;
			table.BOXDROPPATTERNTABLE_236 = 237;
			table.BOXDROPPATTERNTABLE_237 = 238;
			table.BOXDROPPATTERNTABLE_238 = 239;
			table.BOXDROPPATTERNTABLE_239 = 240;
			table.BOXDROPPATTERNTABLE_240 = 241;
			table.BOXDROPPATTERNTABLE_241 = 242;
			table.BOXDROPPATTERNTABLE_242 = 243;
			table.BOXDROPPATTERNTABLE_243 = 244;
			table.BOXDROPPATTERNTABLE_244 = 245;
			table.BOXDROPPATTERNTABLE_245 = 246;
			table.BOXDROPPATTERNTABLE_246 = 247;
			table.BOXDROPPATTERNTABLE_247 = 248;
			table.BOXDROPPATTERNTABLE_248 = 249;
			table.BOXDROPPATTERNTABLE_249 = 250;
			table.BOXDROPPATTERNTABLE_250 = 251;
			table.BOXDROPPATTERNTABLE_251 = 252;
			table.BOXDROPPATTERNTABLE_252 = 253;
			table.BOXDROPPATTERNTABLE_253 = 254;
			// _254 gets 255, the largest value that fits in a single unsigned byte. From _255
			// onward the values no longer fit that range.
			table.BOXDROPPATTERNTABLE_254 = 255;
			// _255 gets 256, which is past the one-byte range.
			table.BOXDROPPATTERNTABLE_255 = 256;
			table.BOXDROPPATTERNTABLE_256 = 257;
			table.BOXDROPPATTERNTABLE_257 = 258;
			table.BOXDROPPATTERNTABLE_258 = 259;
			table.BOXDROPPATTERNTABLE_259 = 260;
			table.BOXDROPPATTERNTABLE_260 = 261;
			table.BOXDROPPATTERNTABLE_261 = 262;
			table.BOXDROPPATTERNTABLE_262 = 263;
			table.BOXDROPPATTERNTABLE_263 = 264;
			table.BOXDROPPATTERNTABLE_264 = 265;
			table.BOXDROPPATTERNTABLE_265 = 266;
			table.BOXDROPPATTERNTABLE_266 = 267;
			table.BOXDROPPATTERNTABLE_267 = 268;
			table.BOXDROPPATTERNTABLE_268 = 269;
			table.BOXDROPPATTERNTABLE_269 = 270;
			table.BOXDROPPATTERNTABLE_270 = 271;
			table.BOXDROPPATTERNTABLE_271 = 272;
			table.BOXDROPPATTERNTABLE_272 = 273;
			table.BOXDROPPATTERNTABLE_273 = 274;
			table.BOXDROPPATTERNTABLE_274 = 275;
			table.BOXDROPPATTERNTABLE_275 = 276;
			table.BOXDROPPATTERNTABLE_276 = 277;
			table.BOXDROPPATTERNTABLE_277 = 278;
			table.BOXDROPPATTERNTABLE_278 = 279;
			// _279 gets 280, the last and largest numbered value. That makes 280 numbered entries,
			// holding 1 through 280 with no gaps or repeats.
			table.BOXDROPPATTERNTABLE_279 = 280;
			// MAX is one more than the largest entry value: 280 + 1 = 281. It also equals the
			// count of all values written here, NULL plus 280 entries. Every value this method
			// assigns to NULL or a numbered entry therefore lies in 0 to MAX - 1. An added entry
			// _280 given 281 would break that relation unless MAX were raised to 282.
			table.MAX = 281;
		}

		/// <summary>
		/// Returns 0 after the parameterless Create. After Create(_table) it returns whatever the
		/// caller's object holds. Like every property below, it dereferences the shared field, so
		/// it throws NullReferenceException while IsNull is true.
		/// </summary>
		public static int	NULL
		{
			get
			{
				// The value is read on every access, not cached. A later Create or a change to the
				// stored object is seen on the next read.
				return	table.NULL;
			}
		}
		/// <summary>
		/// All numbered properties have this same form, a direct pass-through to the field of the
		/// same name. With the default table, the result is the suffix plus one, so this one
		/// returns 1.
		/// </summary>
		public static int	BOXDROPPATTERNTABLE_000
		{
			get
			{
				// Nothing maps or range-checks the value here. Any mismatch between the stored
				// object and the defaults reaches callers unchanged.
				return	table.BOXDROPPATTERNTABLE_000;
			}
		}
		public static int	BOXDROPPATTERNTABLE_001
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_001;
			}
		}
		public static int	BOXDROPPATTERNTABLE_002
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_002;
			}
		}
		public static int	BOXDROPPATTERNTABLE_003
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_003;
			}
		}
		public static int	BOXDROPPATTERNTABLE_004
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_004;
			}
		}
		public static int	BOXDROPPATTERNTABLE_005
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_005;
			}
		}
		public static int	BOXDROPPATTERNTABLE_006
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_006;
			}
		}
		public static int	BOXDROPPATTERNTABLE_007
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_007;
			}
		}
		public static int	BOXDROPPATTERNTABLE_008
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_008;
			}
		}
		public static int	BOXDROPPATTERNTABLE_009
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_009;
			}
		}
		/// <summary>
		/// With the default table this returns 11, since the suffix is 10 and 10 + 1 = 11.
		/// </summary>
		public static int	BOXDROPPATTERNTABLE_010
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_010;
			}
		}
		public static int	BOXDROPPATTERNTABLE_011
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_011;
			}
		}
		public static int	BOXDROPPATTERNTABLE_012
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_012;
			}
		}
		public static int	BOXDROPPATTERNTABLE_013
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_013;
			}
		}
		public static int	BOXDROPPATTERNTABLE_014
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_014;
			}
		}
		public static int	BOXDROPPATTERNTABLE_015
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_015;
			}
		}
		public static int	BOXDROPPATTERNTABLE_016
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_016;
			}
		}
		public static int	BOXDROPPATTERNTABLE_017
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_017;
			}
		}
		public static int	BOXDROPPATTERNTABLE_018
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_018;
			}
		}
		public static int	BOXDROPPATTERNTABLE_019
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_019;
			}
		}
		public static int	BOXDROPPATTERNTABLE_020
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_020;
			}
		}
		public static int	BOXDROPPATTERNTABLE_021
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_021;
			}
		}
		public static int	BOXDROPPATTERNTABLE_022
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_022;
			}
		}
		public static int	BOXDROPPATTERNTABLE_023
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_023;
			}
		}
		public static int	BOXDROPPATTERNTABLE_024
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_024;
			}
		}
		public static int	BOXDROPPATTERNTABLE_025
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_025;
			}
		}
		public static int	BOXDROPPATTERNTABLE_026
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_026;
			}
		}
		public static int	BOXDROPPATTERNTABLE_027
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_027;
			}
		}
		public static int	BOXDROPPATTERNTABLE_028
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_028;
			}
		}
		public static int	BOXDROPPATTERNTABLE_029
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_029;
			}
		}
		public static int	BOXDROPPATTERNTABLE_030
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_030;
			}
		}
		public static int	BOXDROPPATTERNTABLE_031
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_031;
			}
		}
		public static int	BOXDROPPATTERNTABLE_032
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_032;
			}
		}
		public static int	BOXDROPPATTERNTABLE_033
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_033;
			}
		}
		public static int	BOXDROPPATTERNTABLE_034
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_034;
			}
		}
		public static int	BOXDROPPATTERNTABLE_035
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_035;
			}
		}
		public static int	BOXDROPPATTERNTABLE_036
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_036;
			}
		}
		public static int	BOXDROPPATTERNTABLE_037
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_037;
			}
		}
		public static int	BOXDROPPATTERNTABLE_038
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_038;
			}
		}
		public static int	BOXDROPPATTERNTABLE_039
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_039;
			}
		}
		public static int	BOXDROPPATTERNTABLE_040
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_040;
			}
		}
		public static int	BOXDROPPATTERNTABLE_041
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_041;
			}
		}
		public static int	BOXDROPPATTERNTABLE_042
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_042;
			}
		}
		public static int	BOXDROPPATTERNTABLE_043
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_043;
			}
		}
		public static int	BOXDROPPATTERNTABLE_044
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_044;
			}
		}
		public static int	BOXDROPPATTERNTABLE_045
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_045;
			}
		}
		public static int	BOXDROPPATTERNTABLE_046
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_046;
			}
		}
		public static int	BOXDROPPATTERNTABLE_047
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_047;
			}
		}
		public static int	BOXDROPPATTERNTABLE_048
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_048;
			}
		}
		public static int	BOXDROPPATTERNTABLE_049
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_049;
			}
		}
		/// <summary>
		/// With the default table this returns 51, since 50 + 1 = 51.
		/// </summary>
		public static int	BOXDROPPATTERNTABLE_050
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_050;
			}
		}
		public static int	BOXDROPPATTERNTABLE_051
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_051;
			}
		}
		public static int	BOXDROPPATTERNTABLE_052
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_052;
			}
		}
		public static int	BOXDROPPATTERNTABLE_053
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_053;
			}
		}
		public static int	BOXDROPPATTERNTABLE_054
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_054;
			}
		}
		public static int	BOXDROPPATTERNTABLE_055
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_055;
			}
		}
		public static int	BOXDROPPATTERNTABLE_056
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_056;
			}
		}
		public static int	BOXDROPPATTERNTABLE_057
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_057;
			}
		}
		public static int	BOXDROPPATTERNTABLE_058
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_058;
			}
		}
		public static int	BOXDROPPATTERNTABLE_059
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_059;
			}
		}
		public static int	BOXDROPPATTERNTABLE_060
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_060;
			}
		}
		public static int	BOXDROPPATTERNTABLE_061
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_061;
			}
		}
		public static int	BOXDROPPATTERNTABLE_062
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_062;
			}
		}
		public static int	BOXDROPPATTERNTABLE_063
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_063;
			}
		}
		public static int	BOXDROPPATTERNTABLE_064
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_064;
			}
		}
		public static int	BOXDROPPATTERNTABLE_065
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_065;
			}
		}
		public static int	BOXDROPPATTERNTABLE_066
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_066;
			}
		}
		public static int	BOXDROPPATTERNTABLE_067
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_067;
			}
		}
		public static int	BOXDROPPATTERNTABLE_068
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_068;
			}
		}
		public static int	BOXDROPPATTERNTABLE_069
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_069;
			}
		}
		public static int	BOXDROPPATTERNTABLE_070
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_070;
			}
		}
		public static int	BOXDROPPATTERNTABLE_071
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_071;
			}
		}
		public static int	BOXDROPPATTERNTABLE_072
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_072;
			}
		}
		public static int	BOXDROPPATTERNTABLE_073
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_073;
			}
		}
		public static int	BOXDROPPATTERNTABLE_074
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_074;
			}
		}
		public static int	BOXDROPPATTERNTABLE_075
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_075;
			}
		}
		public static int	BOXDROPPATTERNTABLE_076
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_076;
			}
		}
		public static int	BOXDROPPATTERNTABLE_077
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_077;
			}
		}
		public static int	BOXDROPPATTERNTABLE_078
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_078;
			}
		}
		public static int	BOXDROPPATTERNTABLE_079
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_079;
			}
		}
		public static int	BOXDROPPATTERNTABLE_080
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_080;
			}
		}
		public static int	BOXDROPPATTERNTABLE_081
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_081;
			}
		}
		public static int	BOXDROPPATTERNTABLE_082
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_082;
			}
		}
		public static int	BOXDROPPATTERNTABLE_083
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_083;
			}
		}
		public static int	BOXDROPPATTERNTABLE_084
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_084;
			}
		}
		public static int	BOXDROPPATTERNTABLE_085
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_085;
			}
		}
		public static int	BOXDROPPATTERNTABLE_086
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_086;
			}
		}
		public static int	BOXDROPPATTERNTABLE_087
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_087;
			}
		}
		public static int	BOXDROPPATTERNTABLE_088
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_088;
			}
		}
		public static int	BOXDROPPATTERNTABLE_089
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_089;
			}
		}
		public static int	BOXDROPPATTERNTABLE_090
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_090;
			}
		}
		public static int	BOXDROPPATTERNTABLE_091
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_091;
			}
		}
		public static int	BOXDROPPATTERNTABLE_092
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_092;
			}
		}
		public static int	BOXDROPPATTERNTABLE_093
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_093;
			}
		}
		public static int	BOXDROPPATTERNTABLE_094
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_094;
			}
		}
		public static int	BOXDROPPATTERNTABLE_095
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_095;
			}
		}
		public static int	BOXDROPPATTERNTABLE_096
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_096;
			}
		}
		public static int	BOXDROPPATTERNTABLE_097
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_097;
			}
		}
		public static int	BOXDROPPATTERNTABLE_098
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_098;
			}
		}
		/// <summary>
		/// With the default table this returns 100, the first three-digit value among the numbered
		/// properties.
		/// </summary>
		public static int	BOXDROPPATTERNTABLE_099
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_099;
			}
		}
		/// <summary>
		/// With the default table this returns 101, since 100 + 1 = 101. The suffix is read as a
		/// plain decimal number even though it is zero-padded elsewhere.
		/// </summary>
		public static int	BOXDROPPATTERNTABLE_100
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_100;
			}
		}
		public static int	BOXDROPPATTERNTABLE_101
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_101;
			}
		}
		public static int	BOXDROPPATTERNTABLE_102
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_102;
			}
		}
		public static int	BOXDROPPATTERNTABLE_103
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_103;
			}
		}
		public static int	BOXDROPPATTERNTABLE_104
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_104;
			}
		}
		public static int	BOXDROPPATTERNTABLE_105
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_105;
			}
		}
		public static int	BOXDROPPATTERNTABLE_106
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_106;
			}
		}
		public static int	BOXDROPPATTERNTABLE_107
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_107;
			}
		}
		public static int	BOXDROPPATTERNTABLE_108
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_108;
			}
		}
		public static int	BOXDROPPATTERNTABLE_109
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_109;
			}
		}
		public static int	BOXDROPPATTERNTABLE_110
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_110;
			}
		}
		public static int	BOXDROPPATTERNTABLE_111
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_111;
			}
		}
		public static int	BOXDROPPATTERNTABLE_112
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_112;
			}
		}
		public static int	BOXDROPPATTERNTABLE_113
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_113;
			}
		}
		public static int	BOXDROPPATTERNTABLE_114
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_114;
			}
		}
		public static int	BOXDROPPATTERNTABLE_115
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_115;
			}
		}
		public static int	BOXDROPPATTERNTABLE_116
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_116;
			}
		}
		public static int	BOXDROPPATTERNTABLE_117
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_117;
			}
		}
		public static int	BOXDROPPATTERNTABLE_118
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_118;
			}
		}
		public static int	BOXDROPPATTERNTABLE_119
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_119;
			}
		}
		public static int	BOXDROPPATTERNTABLE_120
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_120;
			}
		}
		public static int	BOXDROPPATTERNTABLE_121
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_121;
			}
		}
		public static int	BOXDROPPATTERNTABLE_122
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_122;
			}
		}
		public static int	BOXDROPPATTERNTABLE_123
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_123;
			}
		}
		public static int	BOXDROPPATTERNTABLE_124
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_124;
			}
		}
		public static int	BOXDROPPATTERNTABLE_125
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_125;
			}
		}
		public static int	BOXDROPPATTERNTABLE_126
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_126;
			}
		}
		public static int	BOXDROPPATTERNTABLE_127
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_127;
			}
		}
		public static int	BOXDROPPATTERNTABLE_128
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_128;
			}
		}
		public static int	BOXDROPPATTERNTABLE_129
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_129;
			}
		}
		public static int	BOXDROPPATTERNTABLE_130
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_130;
			}
		}
		public static int	BOXDROPPATTERNTABLE_131
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_131;
			}
		}
		public static int	BOXDROPPATTERNTABLE_132
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_132;
			}
		}
		public static int	BOXDROPPATTERNTABLE_133
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_133;
			}
		}
		public static int	BOXDROPPATTERNTABLE_134
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_134;
			}
		}
		public static int	BOXDROPPATTERNTABLE_135
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_135;
			}
		}
		public static int	BOXDROPPATTERNTABLE_136
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_136;
			}
		}
		public static int	BOXDROPPATTERNTABLE_137
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_137;
			}
		}
		public static int	BOXDROPPATTERNTABLE_138
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_138;
			}
		}
		public static int	BOXDROPPATTERNTABLE_139
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_139;
			}
		}
		public static int	BOXDROPPATTERNTABLE_140
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_140;
			}
		}
		public static int	BOXDROPPATTERNTABLE_141
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_141;
			}
		}
		public static int	BOXDROPPATTERNTABLE_142
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_142;
			}
		}
		public static int	BOXDROPPATTERNTABLE_143
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_143;
			}
		}
		public static int	BOXDROPPATTERNTABLE_144
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_144;
			}
		}
		public static int	BOXDROPPATTERNTABLE_145
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_145;
			}
		}
		public static int	BOXDROPPATTERNTABLE_146
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_146;
			}
		}
		public static int	BOXDROPPATTERNTABLE_147
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_147;
			}
		}
		public static int	BOXDROPPATTERNTABLE_148
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_148;
			}
		}
		public static int	BOXDROPPATTERNTABLE_149
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_149;
			}
		}
		/// <summary>
		/// With the default table this returns 151. Halfway through the list, the rule still holds
		/// because each assignment in Create is independent; no counter carries from one entry to
		/// the next.
		/// </summary>
		public static int	BOXDROPPATTERNTABLE_150
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_150;
			}
		}
		public static int	BOXDROPPATTERNTABLE_151
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_151;
			}
		}
		public static int	BOXDROPPATTERNTABLE_152
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_152;
			}
		}
		public static int	BOXDROPPATTERNTABLE_153
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_153;
			}
		}
		public static int	BOXDROPPATTERNTABLE_154
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_154;
			}
		}
		public static int	BOXDROPPATTERNTABLE_155
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_155;
			}
		}
		public static int	BOXDROPPATTERNTABLE_156
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_156;
			}
		}
		public static int	BOXDROPPATTERNTABLE_157
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_157;
			}
		}
		public static int	BOXDROPPATTERNTABLE_158
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_158;
			}
		}
		public static int	BOXDROPPATTERNTABLE_159
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_159;
			}
		}
		public static int	BOXDROPPATTERNTABLE_160
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_160;
			}
		}
		public static int	BOXDROPPATTERNTABLE_161
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_161;
			}
		}
		public static int	BOXDROPPATTERNTABLE_162
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_162;
			}
		}
		public static int	BOXDROPPATTERNTABLE_163
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_163;
			}
		}
		public static int	BOXDROPPATTERNTABLE_164
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_164;
			}
		}
		public static int	BOXDROPPATTERNTABLE_165
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_165;
			}
		}
		public static int	BOXDROPPATTERNTABLE_166
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_166;
			}
		}
		public static int	BOXDROPPATTERNTABLE_167
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_167;
			}
		}
		public static int	BOXDROPPATTERNTABLE_168
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_168;
			}
		}
		public static int	BOXDROPPATTERNTABLE_169
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_169;
			}
		}
		public static int	BOXDROPPATTERNTABLE_170
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_170;
			}
		}
		public static int	BOXDROPPATTERNTABLE_171
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_171;
			}
		}
		public static int	BOXDROPPATTERNTABLE_172
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_172;
			}
		}
		public static int	BOXDROPPATTERNTABLE_173
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_173;
			}
		}
		public static int	BOXDROPPATTERNTABLE_174
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_174;
			}
		}
		public static int	BOXDROPPATTERNTABLE_175
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_175;
			}
		}
		public static int	BOXDROPPATTERNTABLE_176
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_176;
			}
		}
		public static int	BOXDROPPATTERNTABLE_177
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_177;
			}
		}
		public static int	BOXDROPPATTERNTABLE_178
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_178;
			}
		}
		public static int	BOXDROPPATTERNTABLE_179
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_179;
			}
		}
		public static int	BOXDROPPATTERNTABLE_180
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_180;
			}
		}
		public static int	BOXDROPPATTERNTABLE_181
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_181;
			}
		}
		public static int	BOXDROPPATTERNTABLE_182
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_182;
			}
		}
		public static int	BOXDROPPATTERNTABLE_183
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_183;
			}
		}
		public static int	BOXDROPPATTERNTABLE_184
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_184;
			}
		}
		public static int	BOXDROPPATTERNTABLE_185
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_185;
			}
		}
		public static int	BOXDROPPATTERNTABLE_186
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_186;
			}
		}
		public static int	BOXDROPPATTERNTABLE_187
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_187;
			}
		}
		public static int	BOXDROPPATTERNTABLE_188
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_188;
			}
		}
		public static int	BOXDROPPATTERNTABLE_189
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_189;
			}
		}
		public static int	BOXDROPPATTERNTABLE_190
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_190;
			}
		}
		public static int	BOXDROPPATTERNTABLE_191
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_191;
			}
		}
		public static int	BOXDROPPATTERNTABLE_192
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_192;
			}
		}
		public static int	BOXDROPPATTERNTABLE_193
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_193;
			}
		}
		public static int	BOXDROPPATTERNTABLE_194
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_194;
			}
		}
		public static int	BOXDROPPATTERNTABLE_195
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_195;
			}
		}
		public static int	BOXDROPPATTERNTABLE_196
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_196;
			}
		}
		public static int	BOXDROPPATTERNTABLE_197
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_197;
			}
		}
		public static int	BOXDROPPATTERNTABLE_198
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_198;
			}
		}
		/// <summary>
		/// With the default table this returns 200, since 199 + 1 = 200.
		/// </summary>
		public static int	BOXDROPPATTERNTABLE_199
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_199;
			}
		}
		public static int	BOXDROPPATTERNTABLE_200
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_200;
			}
		}
		public static int	BOXDROPPATTERNTABLE_201
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_201;
			}
		}
		public static int	BOXDROPPATTERNTABLE_202
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_202;
			}
		}
		public static int	BOXDROPPATTERNTABLE_203
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_203;
			}
		}
		public static int	BOXDROPPATTERNTABLE_204
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_204;
			}
		}
		public static int	BOXDROPPATTERNTABLE_205
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_205;
			}
		}
		public static int	BOXDROPPATTERNTABLE_206
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_206;
			}
		}
		public static int	BOXDROPPATTERNTABLE_207
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_207;
			}
		}
		public static int	BOXDROPPATTERNTABLE_208
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_208;
			}
		}
		public static int	BOXDROPPATTERNTABLE_209
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_209;
			}
		}
		public static int	BOXDROPPATTERNTABLE_210
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_210;
			}
		}
		public static int	BOXDROPPATTERNTABLE_211
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_211;
			}
		}
		public static int	BOXDROPPATTERNTABLE_212
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_212;
			}
		}
		public static int	BOXDROPPATTERNTABLE_213
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_213;
			}
		}
		public static int	BOXDROPPATTERNTABLE_214
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_214;
			}
		}
		public static int	BOXDROPPATTERNTABLE_215
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_215;
			}
		}
		public static int	BOXDROPPATTERNTABLE_216
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_216;
			}
		}
		public static int	BOXDROPPATTERNTABLE_217
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_217;
			}
		}
		public static int	BOXDROPPATTERNTABLE_218
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_218;
			}
		}
		public static int	BOXDROPPATTERNTABLE_219
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_219;
			}
		}
		public static int	BOXDROPPATTERNTABLE_220
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_220;
			}
		}
		public static int	BOXDROPPATTERNTABLE_221
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_221;
			}
		}
		public static int	BOXDROPPATTERNTABLE_222
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_222;
			}
		}
		public static int	BOXDROPPATTERNTABLE_223
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_223;
			}
		}
		public static int	BOXDROPPATTERNTABLE_224
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_224;
			}
		}
		public static int	BOXDROPPATTERNTABLE_225
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_225;
			}
		}
		public static int	BOXDROPPATTERNTABLE_226
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_226;
			}
		}
		public static int	BOXDROPPATTERNTABLE_227
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_227;
			}
		}
		public static int	BOXDROPPATTERNTABLE_228
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_228;
			}
		}
		public static int	BOXDROPPATTERNTABLE_229
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_229;
			}
		}
		public static int	BOXDROPPATTERNTABLE_230
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_230;
			}
		}
		public static int	BOXDROPPATTERNTABLE_231
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_231;
			}
		}
		public static int	BOXDROPPATTERNTABLE_232
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_232;
			}
		}
		public static int	BOXDROPPATTERNTABLE_233
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_233;
			}
		}
		public static int	BOXDROPPATTERNTABLE_234
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_234;
			}
		}
		public static int	BOXDROPPATTERNTABLE_235
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_235;
			}
		}
		public static int	BOXDROPPATTERNTABLE_236
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_236;
			}
		}
		public static int	BOXDROPPATTERNTABLE_237
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_237;
			}
		}
		public static int	BOXDROPPATTERNTABLE_238
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_238;
			}
		}
		public static int	BOXDROPPATTERNTABLE_239
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_239;
			}
		}
		public static int	BOXDROPPATTERNTABLE_240
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_240;
			}
		}
		public static int	BOXDROPPATTERNTABLE_241
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_241;
			}
		}
		public static int	BOXDROPPATTERNTABLE_242
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_242;
			}
		}
		public static int	BOXDROPPATTERNTABLE_243
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_243;
			}
		}
		public static int	BOXDROPPATTERNTABLE_244
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_244;
			}
		}
		public static int	BOXDROPPATTERNTABLE_245
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_245;
			}
		}
		public static int	BOXDROPPATTERNTABLE_246
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_246;
			}
		}
		public static int	BOXDROPPATTERNTABLE_247
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_247;
			}
		}
		public static int	BOXDROPPATTERNTABLE_248
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_248;
			}
		}
		public static int	BOXDROPPATTERNTABLE_249
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_249;
			}
		}
		public static int	BOXDROPPATTERNTABLE_250
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_250;
			}
		}
		public static int	BOXDROPPATTERNTABLE_251
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_251;
			}
		}
		public static int	BOXDROPPATTERNTABLE_252
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_252;
			}
		}
		public static int	BOXDROPPATTERNTABLE_253
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_253;
			}
		}
		/// <summary>
		/// With the default table this returns 255, the last value below 256.
		/// </summary>
		public static int	BOXDROPPATTERNTABLE_254
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_254;
			}
		}
		/// <summary>
		/// With the default table this returns 256. Callers storing the result in a type narrower
		/// than int would need to account for that value.
		/// </summary>
		public static int	BOXDROPPATTERNTABLE_255
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_255;
			}
		}
		public static int	BOXDROPPATTERNTABLE_256
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_256;
			}
		}
		public static int	BOXDROPPATTERNTABLE_257
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_257;
			}
		}
		public static int	BOXDROPPATTERNTABLE_258
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_258;
			}
		}
		public static int	BOXDROPPATTERNTABLE_259
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_259;
			}
		}
		public static int	BOXDROPPATTERNTABLE_260
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_260;
			}
		}
		public static int	BOXDROPPATTERNTABLE_261
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_261;
			}
		}
		public static int	BOXDROPPATTERNTABLE_262
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_262;
			}
		}
		public static int	BOXDROPPATTERNTABLE_263
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_263;
			}
		}
		public static int	BOXDROPPATTERNTABLE_264
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_264;
			}
		}
		public static int	BOXDROPPATTERNTABLE_265
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_265;
			}
		}
		public static int	BOXDROPPATTERNTABLE_266
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_266;
			}
		}
		public static int	BOXDROPPATTERNTABLE_267
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_267;
			}
		}
		public static int	BOXDROPPATTERNTABLE_268
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_268;
			}
		}
		public static int	BOXDROPPATTERNTABLE_269
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_269;
			}
		}
		public static int	BOXDROPPATTERNTABLE_270
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_270;
			}
		}
		public static int	BOXDROPPATTERNTABLE_271
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_271;
			}
		}
		public static int	BOXDROPPATTERNTABLE_272
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_272;
			}
		}
		public static int	BOXDROPPATTERNTABLE_273
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_273;
			}
		}
		public static int	BOXDROPPATTERNTABLE_274
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_274;
			}
		}
		public static int	BOXDROPPATTERNTABLE_275
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_275;
			}
		}
		public static int	BOXDROPPATTERNTABLE_276
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_276;
			}
		}
		public static int	BOXDROPPATTERNTABLE_277
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_277;
			}
		}
		public static int	BOXDROPPATTERNTABLE_278
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_278;
			}
		}
		/// <summary>
		/// With the default table this returns 280, which is MAX - 1 and the largest numbered
		/// value. No property exists for a suffix beyond 279.
		/// </summary>
		public static int	BOXDROPPATTERNTABLE_279
		{
			get
			{
				return	table.BOXDROPPATTERNTABLE_279;
			}
		}
		/// <summary>
		/// Returns 281 with the default table. After Create(_table) it returns whatever the
		/// caller's object holds. No code here keeps it equal to 281 or in step with the numbered
		/// properties, so any code treating it as a bound depends on the source of the stored
		/// object.
		/// </summary>
		public static int	MAX
		{
			get
			{
				// The value comes from the stored object like every other property. It is not
				// computed from the numbered fields, so an object with extra or missing entries
				// changes it only if that object's own MAX field does.
				return	table.MAX;
			}
		}
	}
}
