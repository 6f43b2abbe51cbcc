/*
 * Holds one shared set of achievement-table integers behind static read-only properties, so the
 * rest of the program reads each value through this class rather than from the table object
 * itself. The backing object arrives in one of two ways: Create(_table) adopts an object built by
 * the caller, while the parameterless Create builds one here, gives entries 000 to 295 their own
 * index numbers, and sets MAX to 296. Every property reads through the single static field, so one
 * of the Create overloads has to run before any entry or MAX is read, and IsNull is the only
 * reader that works before then. A later Create call of either kind replaces the object, and reads
 * after it see the new values.
 */
using UnityEngine;

using static MasterConstTbResultProtocol;

namespace Table
{
	/// <summary>
	/// Because the class is static, there are no instances and one static field holds the table for
	/// the whole program. Every caller that reads a property sees the object most recently handed
	/// to a Create overload. The field starts out null, and the reads below throw until a Create
	/// overload replaces it.
	/// </summary>
	public static class eAchievementTable
	{
		//データのテーブル
		public static MasterConstTbResultProtocol.MASTER_ConstAchievementTable_a table = null;

		/// <summary>
		/// Adopts a table object built by the caller in place of the index defaults. Only the
		/// reference is stored. The field can hold null, so the type is a reference type, which
		/// means later changes the caller makes to that same object show up through every property
		/// here. The argument is not checked, so passing null puts the class back into the state
		/// that IsNull reports as true.
		/// </summary>
		public static void Create(MasterConstTbResultProtocol.MASTER_ConstAchievementTable_a _table)
		{
			// This overwrites whatever was stored before, including a table built by the
			// parameterless Create. The last Create call of either kind therefore decides what
			// every property returns, and the previously stored object is no longer reachable
			// through this class.
			table = _table;
		}

		/// <summary>
		/// Lets callers find out whether a table is installed before they touch any other property.
		/// It is true at startup and turns false once either Create overload stores a non-null
		/// object.
		/// </summary>
		public static bool IsNull
		{
			// The check reads the field at the moment of the call and keeps no state of its own.
			// It follows every later Create, including Create(null), which makes it true again.
			get { return table == null; }
		}
//以下ツールによって生成される---------
		public static void Create()
		{
			// Builds a fresh table in which every entry holds its own index: ARCHIEVEMENTTABLE_nnn
			// gets nnn for nnn from 000 to 295, and MAX gets 296, the number of entries. The new
			// object goes into the static field on this line, before any entry is set. IsNull
			// therefore already reads false while the assignments below are still running, and a
			// read made during this method could see entries that have not yet received their
			// index. Calling this after Create(_table) drops the adopted table in favour of these
			// index values.
			table = new MasterConstTbResultProtocol.MASTER_ConstAchievementTable_a();
			// The first entry is 0, the smallest value set here. Because entry nnn equals nnn
			// throughout, each value is also its own zero-based position in the sequence.
			table.ARCHIEVEMENTTABLE_000 = 0;
			table.ARCHIEVEMENTTABLE_001 = 1;
			table.ARCHIEVEMENTTABLE_002 = 2;
			table.ARCHIEVEMENTTABLE_003 = 3;
			table.ARCHIEVEMENTTABLE_004 = 4;
			table.ARCHIEVEMENTTABLE_005 = 5;
			table.ARCHIEVEMENTTABLE_006 = 6;
			table.ARCHIEVEMENTTABLE_007 = 7;
			table.ARCHIEVEMENTTABLE_008 = 8;
			table.ARCHIEVEMENTTABLE_009 = 9;
			// Entry 010 receives 10 although it is the eleventh entry set, because counting starts
			// at 000. The same gap of one between position and count holds for every entry, which
			// is why MAX ends up one above the last value.
			table.ARCHIEVEMENTTABLE_010 = 10;
			table.ARCHIEVEMENTTABLE_011 = 11;
			table.ARCHIEVEMENTTABLE_012 = 12;
			table.ARCHIEVEMENTTABLE_013 = 13;
			table.ARCHIEVEMENTTABLE_014 = 14;
			table.ARCHIEVEMENTTABLE_015 = 15;
			table.ARCHIEVEMENTTABLE_016 = 16;
			table.ARCHIEVEMENTTABLE_017 = 17;
			table.ARCHIEVEMENTTABLE_018 = 18;
			table.ARCHIEVEMENTTABLE_019 = 19;
			// Entry 020 gets the plain integer 20. The three-digit zero padding in the name is
			// part of the identifier only and is not carried into the value.
			table.ARCHIEVEMENTTABLE_020 = 20;
			table.ARCHIEVEMENTTABLE_021 = 21;
			table.ARCHIEVEMENTTABLE_022 = 22;
			table.ARCHIEVEMENTTABLE_023 = 23;
			table.ARCHIEVEMENTTABLE_024 = 24;
			table.ARCHIEVEMENTTABLE_025 = 25;
			table.ARCHIEVEMENTTABLE_026 = 26;
			table.ARCHIEVEMENTTABLE_027 = 27;
			table.ARCHIEVEMENTTABLE_028 = 28;
			table.ARCHIEVEMENTTABLE_029 = 29;
			// No line depends on another, and no entry is computed from an earlier one. Reordering
			// lines changes nothing. Removing a line leaves that one field at whatever value the
			// new object already held.
			table.ARCHIEVEMENTTABLE_030 = 30;
			table.ARCHIEVEMENTTABLE_031 = 31;
			table.ARCHIEVEMENTTABLE_032 = 32;
			table.ARCHIEVEMENTTABLE_033 = 33;
			table.ARCHIEVEMENTTABLE_034 = 34;
			table.ARCHIEVEMENTTABLE_035 = 35;
			table.ARCHIEVEMENTTABLE_036 = 36;
			table.ARCHIEVEMENTTABLE_037 = 37;
			table.ARCHIEVEMENTTABLE_038 = 38;
			table.ARCHIEVEMENTTABLE_039 = 39;
			table.ARCHIEVEMENTTABLE_040 = 40;
			table.ARCHIEVEMENTTABLE_041 = 41;
			table.ARCHIEVEMENTTABLE_042 = 42;
			table.ARCHIEVEMENTTABLE_043 = 43;
			table.ARCHIEVEMENTTABLE_044 = 44;
			table.ARCHIEVEMENTTABLE_045 = 45;
			table.ARCHIEVEMENTTABLE_046 = 46;
			table.ARCHIEVEMENTTABLE_047 = 47;
			table.ARCHIEVEMENTTABLE_048 = 48;
			table.ARCHIEVEMENTTABLE_049 = 49;
			// Before this line, 50 entries are set (000 through 049), and entry 050 makes 51. Any
			// code that turns a count into the last index must subtract one, just as MAX of 296
			// ends at entry 295.
			table.ARCHIEVEMENTTABLE_050 = 50;
			table.ARCHIEVEMENTTABLE_051 = 51;
			table.ARCHIEVEMENTTABLE_052 = 52;
			table.ARCHIEVEMENTTABLE_053 = 53;
			table.ARCHIEVEMENTTABLE_054 = 54;
			table.ARCHIEVEMENTTABLE_055 = 55;
			table.ARCHIEVEMENTTABLE_056 = 56;
			table.ARCHIEVEMENTTABLE_057 = 57;
			table.ARCHIEVEMENTTABLE_058 = 58;
			table.ARCHIEVEMENTTABLE_059 = 59;
			table.ARCHIEVEMENTTABLE_060 = 60;
			table.ARCHIEVEMENTTABLE_061 = 61;
			table.ARCHIEVEMENTTABLE_062 = 62;
			table.ARCHIEVEMENTTABLE_063 = 63;
			table.ARCHIEVEMENTTABLE_064 = 64;
			table.ARCHIEVEMENTTABLE_065 = 65;
			table.ARCHIEVEMENTTABLE_066 = 66;
			table.ARCHIEVEMENTTABLE_067 = 67;
			table.ARCHIEVEMENTTABLE_068 = 68;
			table.ARCHIEVEMENTTABLE_069 = 69;
			// Every value is a literal constant that rises by exactly one per line. Across the
			// whole list, each number from 0 to 295 appears exactly once, so under these defaults
			// a value identifies its entry uniquely.
			table.ARCHIEVEMENTTABLE_070 = 70;
			table.ARCHIEVEMENTTABLE_071 = 71;
			table.ARCHIEVEMENTTABLE_072 = 72;
			table.ARCHIEVEMENTTABLE_073 = 73;
			table.ARCHIEVEMENTTABLE_074 = 74;
			table.ARCHIEVEMENTTABLE_075 = 75;
			table.ARCHIEVEMENTTABLE_076 = 76;
			table.ARCHIEVEMENTTABLE_077 = 77;
			table.ARCHIEVEMENTTABLE_078 = 78;
			table.ARCHIEVEMENTTABLE_079 = 79;
			table.ARCHIEVEMENTTABLE_080 = 80;
			table.ARCHIEVEMENTTABLE_081 = 81;
			table.ARCHIEVEMENTTABLE_082 = 82;
			table.ARCHIEVEMENTTABLE_083 = 83;
			table.ARCHIEVEMENTTABLE_084 = 84;
			table.ARCHIEVEMENTTABLE_085 = 85;
			table.ARCHIEVEMENTTABLE_086 = 86;
			table.ARCHIEVEMENTTABLE_087 = 87;
			table.ARCHIEVEMENTTABLE_088 = 88;
			table.ARCHIEVEMENTTABLE_089 = 89;
			table.ARCHIEVEMENTTABLE_090 = 90;
			table.ARCHIEVEMENTTABLE_091 = 91;
			table.ARCHIEVEMENTTABLE_092 = 92;
			table.ARCHIEVEMENTTABLE_093 = 93;
			table.ARCHIEVEMENTTABLE_094 = 94;
			table.ARCHIEVEMENTTABLE_095 = 95;
			table.ARCHIEVEMENTTABLE_096 = 96;
			table.ARCHIEVEMENTTABLE_097 = 97;
			table.ARCHIEVEMENTTABLE_098 = 98;
			table.ARCHIEVEMENTTABLE_099 = 99;
			// Entry 100 is the first whose suffix has no leading zero, so from here on the name
			// and the value read alike. The value stored is still just the number 100.
			table.ARCHIEVEMENTTABLE_100 = 100;
			table.ARCHIEVEMENTTABLE_101 = 101;
			table.ARCHIEVEMENTTABLE_102 = 102;
			table.ARCHIEVEMENTTABLE_103 = 103;
			table.ARCHIEVEMENTTABLE_104 = 104;
			table.ARCHIEVEMENTTABLE_105 = 105;
			table.ARCHIEVEMENTTABLE_106 = 106;
			table.ARCHIEVEMENTTABLE_107 = 107;
			table.ARCHIEVEMENTTABLE_108 = 108;
			table.ARCHIEVEMENTTABLE_109 = 109;
			table.ARCHIEVEMENTTABLE_110 = 110;
			table.ARCHIEVEMENTTABLE_111 = 111;
			table.ARCHIEVEMENTTABLE_112 = 112;
			table.ARCHIEVEMENTTABLE_113 = 113;
			table.ARCHIEVEMENTTABLE_114 = 114;
			table.ARCHIEVEMENTTABLE_115 = 115;
			table.ARCHIEVEMENTTABLE_116 = 116;
			table.ARCHIEVEMENTTABLE_117 = 117;
			table.ARCHIEVEMENTTABLE_118 = 118;
			table.ARCHIEVEMENTTABLE_119 = 119;
			table.ARCHIEVEMENTTABLE_120 = 120;
			table.ARCHIEVEMENTTABLE_121 = 121;
			table.ARCHIEVEMENTTABLE_122 = 122;
			table.ARCHIEVEMENTTABLE_123 = 123;
			table.ARCHIEVEMENTTABLE_124 = 124;
			table.ARCHIEVEMENTTABLE_125 = 125;
			table.ARCHIEVEMENTTABLE_126 = 126;
			table.ARCHIEVEMENTTABLE_127 = 127;
			table.ARCHIEVEMENTTABLE_128 = 128;
			table.ARCHIEVEMENTTABLE_129 = 129;
			table.ARCHIEVEMENTTABLE_130 = 130;
			table.ARCHIEVEMENTTABLE_131 = 131;
			table.ARCHIEVEMENTTABLE_132 = 132;
			table.ARCHIEVEMENTTABLE_133 = 133;
			table.ARCHIEVEMENTTABLE_134 = 134;
			table.ARCHIEVEMENTTABLE_135 = 135;
			table.ARCHIEVEMENTTABLE_136 = 136;
			table.ARCHIEVEMENTTABLE_137 = 137;
			table.ARCHIEVEMENTTABLE_138 = 138;
			table.ARCHIEVEMENTTABLE_139 = 139;
			table.ARCHIEVEMENTTABLE_140 = 140;
			table.ARCHIEVEMENTTABLE_141 = 141;
			table.ARCHIEVEMENTTABLE_142 = 142;
			table.ARCHIEVEMENTTABLE_143 = 143;
			table.ARCHIEVEMENTTABLE_144 = 144;
			table.ARCHIEVEMENTTABLE_145 = 145;
			table.ARCHIEVEMENTTABLE_146 = 146;
			table.ARCHIEVEMENTTABLE_147 = 147;
			// Entry 148 is the first of the second half: 296 / 2 = 148, so entries 000 through 147
			// and 148 through 295 each hold 148 values.
			table.ARCHIEVEMENTTABLE_148 = 148;
			table.ARCHIEVEMENTTABLE_149 = 149;
			table.ARCHIEVEMENTTABLE_150 = 150;
			table.ARCHIEVEMENTTABLE_151 = 151;
			table.ARCHIEVEMENTTABLE_152 = 152;
			table.ARCHIEVEMENTTABLE_153 = 153;
			table.ARCHIEVEMENTTABLE_154 = 154;
			table.ARCHIEVEMENTTABLE_155 = 155;
			table.ARCHIEVEMENTTABLE_156 = 156;
			table.ARCHIEVEMENTTABLE_157 = 157;
			table.ARCHIEVEMENTTABLE_158 = 158;
			table.ARCHIEVEMENTTABLE_159 = 159;
			table.ARCHIEVEMENTTABLE_160 = 160;
			table.ARCHIEVEMENTTABLE_161 = 161;
			table.ARCHIEVEMENTTABLE_162 = 162;
			table.ARCHIEVEMENTTABLE_163 = 163;
			table.ARCHIEVEMENTTABLE_164 = 164;
			table.ARCHIEVEMENTTABLE_165 = 165;
			table.ARCHIEVEMENTTABLE_166 = 166;
			table.ARCHIEVEMENTTABLE_167 = 167;
			table.ARCHIEVEMENTTABLE_168 = 168;
			table.ARCHIEVEMENTTABLE_169 = 169;
			table.ARCHIEVEMENTTABLE_170 = 170;
			table.ARCHIEVEMENTTABLE_171 = 171;
			table.ARCHIEVEMENTTABLE_172 = 172;
			table.ARCHIEVEMENTTABLE_173 = 173;
			table.ARCHIEVEMENTTABLE_174 = 174;
			table.ARCHIEVEMENTTABLE_175 = 175;
			table.ARCHIEVEMENTTABLE_176 = 176;
			table.ARCHIEVEMENTTABLE_177 = 177;
			table.ARCHIEVEMENTTABLE_178 = 178;
			table.ARCHIEVEMENTTABLE_179 = 179;
			table.ARCHIEVEMENTTABLE_180 = 180;
			table.ARCHIEVEMENTTABLE_181 = 181;
			table.ARCHIEVEMENTTABLE_182 = 182;
			table.ARCHIEVEMENTTABLE_183 = 183;
			table.ARCHIEVEMENTTABLE_184 = 184;
			table.ARCHIEVEMENTTABLE_185 = 185;
			table.ARCHIEVEMENTTABLE_186 = 186;
			table.ARCHIEVEMENTTABLE_187 = 187;
			table.ARCHIEVEMENTTABLE_188 = 188;
			table.ARCHIEVEMENTTABLE_189 = 189;
			table.ARCHIEVEMENTTABLE_190 = 190;
			table.ARCHIEVEMENTTABLE_191 = 191;
			table.ARCHIEVEMENTTABLE_192 = 192;
			table.ARCHIEVEMENTTABLE_193 = 193;
			table.ARCHIEVEMENTTABLE_194 = 194;
			table.ARCHIEVEMENTTABLE_195 = 195;
			table.ARCHIEVEMENTTABLE_196 = 196;
			table.ARCHIEVEMENTTABLE_197 = 197;
			table.ARCHIEVEMENTTABLE_198 = 198;
			table.ARCHIEVEMENTTABLE_199 = 199;
			// Before this line, two hundred entries (000 through 199) are in place. The 96 that
			// remain, 200 through 295, added to those 200 give the 296 later stored in MAX.
			table.ARCHIEVEMENTTABLE_200 = 200;
			table.ARCHIEVEMENTTABLE_201 = 201;
			table.ARCHIEVEMENTTABLE_202 = 202;
			table.ARCHIEVEMENTTABLE_203 = 203;
			table.ARCHIEVEMENTTABLE_204 = 204;
			table.ARCHIEVEMENTTABLE_205 = 205;
			table.ARCHIEVEMENTTABLE_206 = 206;
			table.ARCHIEVEMENTTABLE_207 = 207;
			table.ARCHIEVEMENTTABLE_208 = 208;
			table.ARCHIEVEMENTTABLE_209 = 209;
			table.ARCHIEVEMENTTABLE_210 = 210;
			table.ARCHIEVEMENTTABLE_211 = 211;
			table.ARCHIEVEMENTTABLE_212 = 212;
			table.ARCHIEVEMENTTABLE_213 = 213;
			table.ARCHIEVEMENTTABLE_214 = 214;
			table.ARCHIEVEMENTTABLE_215 = 215;
			table.ARCHIEVEMENTTABLE_216 = 216;
			table.ARCHIEVEMENTTABLE_217 = 217;
			table.ARCHIEVEMENTTABLE_218 = 218;
			table.ARCHIEVEMENTTABLE_219 = 219;
			table.ARCHIEVEMENTTABLE_220 = 220;
			table.ARCHIEVEMENTTABLE_221 = 221;
			table.ARCHIEVEMENTTABLE_222 = 222;
			table.ARCHIEVEMENTTABLE_223 = 223;
			table.ARCHIEVEMENTTABLE_224 = 224;
			table.ARCHIEVEMENTTABLE_225 = 225;
			table.ARCHIEVEMENTTABLE_226 = 226;
			table.ARCHIEVEMENTTABLE_227 = 227;
			table.ARCHIEVEMENTTABLE_228 = 228;
			table.ARCHIEVEMENTTABLE_229 = 229;
			table.ARCHIEVEMENTTABLE_230 = 230;
			table.ARCHIEVEMENTTABLE_231 = 231;
			table.ARCHIEVEMENTTABLE_232 = 232;
			table.ARCHIEVEMENTTABLE_233 = 233;
			table.ARCHIEVEMENTTABLE_234 = 234;
			table.ARCHIEVEMENTTABLE_235 = 235;
			table.ARCHIEVEMENTTABLE_236 = 236;
			table.ARCHIEVEMENTTABLE_237 = 237;
			table.ARCHIEVEMENTTABLE_238 = 238;
			table.ARCHIEVEMENTTABLE_239 = 239;
			table.ARCHIEVEMENTTABLE_240 = 240;
			table.ARCHIEVEMENTTABLE_241 = 241;
			table.ARCHIEVEMENTTABLE_242 = 242;
			table.ARCHIEVEMENTTABLE_243 = 243;
			table.ARCHIEVEMENTTABLE_244 = 244;
			table.ARCHIEVEMENTTABLE_245 = 245;
			table.ARCHIEVEMENTTABLE_246 = 246;
			table.ARCHIEVEMENTTABLE_247 = 247;
			table.ARCHIEVEMENTTABLE_248 = 248;
			table.ARCHIEVEMENTTABLE_249 = 249;
			// Entry 250 is the 251st assignment. After it come 45 more, from 251 through 295.
			table.ARCHIEVEMENTTABLE_250 = 250;
			table.ARCHIEVEMENTTABLE_251 = 251;
			table.ARCHIEVEMENTTABLE_252 = 252;
			table.ARCHIEVEMENTTABLE_253 = 253;
			table.ARCHIEVEMENTTABLE_254 = 254;
			// Entry 255 is the largest value that fits in eight unsigned bits. The entries from
			// 256 onward need wider storage, and the getters below return every value as int,
			// which covers 0 to 296 with room to spare.
			table.ARCHIEVEMENTTABLE_255 = 255;
			table.ARCHIEVEMENTTABLE_256 = 256;
			table.ARCHIEVEMENTTABLE_257 = 257;
			table.ARCHIEVEMENTTABLE_258 = 258;
			table.ARCHIEVEMENTTABLE_259 = 259;
			table.ARCHIEVEMENTTABLE_260 = 260;
			table.ARCHIEVEMENTTABLE_261 = 261;
			table.ARCHIEVEMENTTABLE_262 = 262;
			table.ARCHIEVEMENTTABLE_263 = 263;
			table.ARCHIEVEMENTTABLE_264 = 264;
			table.ARCHIEVEMENTTABLE_265 = 265;
			table.ARCHIEVEMENTTABLE_266 = 266;
			table.ARCHIEVEMENTTABLE_267 = 267;
			table.ARCHIEVEMENTTABLE_268 = 268;
			table.ARCHIEVEMENTTABLE_269 = 269;
			table.ARCHIEVEMENTTABLE_270 = 270;
			table.ARCHIEVEMENTTABLE_271 = 271;
			table.ARCHIEVEMENTTABLE_272 = 272;
			table.ARCHIEVEMENTTABLE_273 = 273;
			table.ARCHIEVEMENTTABLE_274 = 274;
			table.ARCHIEVEMENTTABLE_275 = 275;
			table.ARCHIEVEMENTTABLE_276 = 276;
			table.ARCHIEVEMENTTABLE_277 = 277;
			table.ARCHIEVEMENTTABLE_278 = 278;
			table.ARCHIEVEMENTTABLE_279 = 279;
			table.ARCHIEVEMENTTABLE_280 = 280;
			table.ARCHIEVEMENTTABLE_281 = 281;
			table.ARCHIEVEMENTTABLE_282 = 282;
			table.ARCHIEVEMENTTABLE_283 = 283;
			table.ARCHIEVEMENTTABLE_284 = 284;
			table.ARCHIEVEMENTTABLE_285 = 285;
			table.ARCHIEVEMENTTABLE_286 = 286;
			table.ARCHIEVEMENTTABLE_287 = 287;
			table.ARCHIEVEMENTTABLE_288 = 288;
			table.ARCHIEVEMENTTABLE_289 = 289;
			table.ARCHIEVEMENTTABLE_290 = 290;
			table.ARCHIEVEMENTTABLE_291 = 291;
			table.ARCHIEVEMENTTABLE_292 = 292;
			table.ARCHIEVEMENTTABLE_293 = 293;
			table.ARCHIEVEMENTTABLE_294 = 294;
			// This is the last indexed entry. 295 is both the highest suffix and the highest
			// value, one less than MAX.
			table.ARCHIEVEMENTTABLE_295 = 295;
			// MAX is set last and holds the entry count, 296, not the last index. A loop that runs
			// i from 0 while i < MAX visits 000 through 295 exactly once, whereas i <= MAX would
			// step one past the end. Nothing here links MAX to the list of entries, so an entry
			// added without raising MAX would fall outside that range.
			table.MAX = 296;
		}

		/// <summary>
		/// Each property below reads the field of the same name on the stored table at the moment
		/// of the call. Under the index defaults this one returns 0. If neither Create overload has
		/// run, or Create(null) was the last call, the access to table throws
		/// NullReferenceException. Where call order does not guarantee a Create first, check IsNull
		/// before reading.
		/// </summary>
		public static int ARCHIEVEMENTTABLE_000 { get { return table.ARCHIEVEMENTTABLE_000;}}
		public static int ARCHIEVEMENTTABLE_001 { get { return table.ARCHIEVEMENTTABLE_001;}}
		public static int ARCHIEVEMENTTABLE_002 { get { return table.ARCHIEVEMENTTABLE_002;}}
		public static int ARCHIEVEMENTTABLE_003 { get { return table.ARCHIEVEMENTTABLE_003;}}
		public static int ARCHIEVEMENTTABLE_004 { get { return table.ARCHIEVEMENTTABLE_004;}}
		public static int ARCHIEVEMENTTABLE_005 { get { return table.ARCHIEVEMENTTABLE_005;}}
		public static int ARCHIEVEMENTTABLE_006 { get { return table.ARCHIEVEMENTTABLE_006;}}
		public static int ARCHIEVEMENTTABLE_007 { get { return table.ARCHIEVEMENTTABLE_007;}}
		public static int ARCHIEVEMENTTABLE_008 { get { return table.ARCHIEVEMENTTABLE_008;}}
		public static int ARCHIEVEMENTTABLE_009 { get { return table.ARCHIEVEMENTTABLE_009;}}
		public static int ARCHIEVEMENTTABLE_010 { get { return table.ARCHIEVEMENTTABLE_010;}}
		public static int ARCHIEVEMENTTABLE_011 { get { return table.ARCHIEVEMENTTABLE_011;}}
		public static int ARCHIEVEMENTTABLE_012 { get { return table.ARCHIEVEMENTTABLE_012;}}
		public static int ARCHIEVEMENTTABLE_013 { get { return table.ARCHIEVEMENTTABLE_013;}}
		public static int ARCHIEVEMENTTABLE_014 { get { return table.ARCHIEVEMENTTABLE_014;}}
		public static int ARCHIEVEMENTTABLE_015 { get { return table.ARCHIEVEMENTTABLE_015;}}
		public static int ARCHIEVEMENTTABLE_016 { get { return table.ARCHIEVEMENTTABLE_016;}}
		public static int ARCHIEVEMENTTABLE_017 { get { return table.ARCHIEVEMENTTABLE_017;}}
		public static int ARCHIEVEMENTTABLE_018 { get { return table.ARCHIEVEMENTTABLE_018;}}
		public static int ARCHIEVEMENTTABLE_019 { get { return table.ARCHIEVEMENTTABLE_019;}}
		/// <summary>
		/// Returns 20 under the index defaults. After Create(_table), it returns whatever that
		/// object's field holds, and this class never compares that value with 20.
		/// </summary>
		public static int ARCHIEVEMENTTABLE_020 { get { return table.ARCHIEVEMENTTABLE_020;}}
		public static int ARCHIEVEMENTTABLE_021 { get { return table.ARCHIEVEMENTTABLE_021;}}
		public static int ARCHIEVEMENTTABLE_022 { get { return table.ARCHIEVEMENTTABLE_022;}}
		public static int ARCHIEVEMENTTABLE_023 { get { return table.ARCHIEVEMENTTABLE_023;}}
		public static int ARCHIEVEMENTTABLE_024 { get { return table.ARCHIEVEMENTTABLE_024;}}
		public static int ARCHIEVEMENTTABLE_025 { get { return table.ARCHIEVEMENTTABLE_025;}}
		public static int ARCHIEVEMENTTABLE_026 { get { return table.ARCHIEVEMENTTABLE_026;}}
		public static int ARCHIEVEMENTTABLE_027 { get { return table.ARCHIEVEMENTTABLE_027;}}
		public static int ARCHIEVEMENTTABLE_028 { get { return table.ARCHIEVEMENTTABLE_028;}}
		public static int ARCHIEVEMENTTABLE_029 { get { return table.ARCHIEVEMENTTABLE_029;}}
		public static int ARCHIEVEMENTTABLE_030 { get { return table.ARCHIEVEMENTTABLE_030;}}
		public static int ARCHIEVEMENTTABLE_031 { get { return table.ARCHIEVEMENTTABLE_031;}}
		public static int ARCHIEVEMENTTABLE_032 { get { return table.ARCHIEVEMENTTABLE_032;}}
		public static int ARCHIEVEMENTTABLE_033 { get { return table.ARCHIEVEMENTTABLE_033;}}
		public static int ARCHIEVEMENTTABLE_034 { get { return table.ARCHIEVEMENTTABLE_034;}}
		public static int ARCHIEVEMENTTABLE_035 { get { return table.ARCHIEVEMENTTABLE_035;}}
		public static int ARCHIEVEMENTTABLE_036 { get { return table.ARCHIEVEMENTTABLE_036;}}
		public static int ARCHIEVEMENTTABLE_037 { get { return table.ARCHIEVEMENTTABLE_037;}}
		public static int ARCHIEVEMENTTABLE_038 { get { return table.ARCHIEVEMENTTABLE_038;}}
		public static int ARCHIEVEMENTTABLE_039 { get { return table.ARCHIEVEMENTTABLE_039;}}
		public static int ARCHIEVEMENTTABLE_040 { get { return table.ARCHIEVEMENTTABLE_040;}}
		public static int ARCHIEVEMENTTABLE_041 { get { return table.ARCHIEVEMENTTABLE_041;}}
		public static int ARCHIEVEMENTTABLE_042 { get { return table.ARCHIEVEMENTTABLE_042;}}
		public static int ARCHIEVEMENTTABLE_043 { get { return table.ARCHIEVEMENTTABLE_043;}}
		public static int ARCHIEVEMENTTABLE_044 { get { return table.ARCHIEVEMENTTABLE_044;}}
		public static int ARCHIEVEMENTTABLE_045 { get { return table.ARCHIEVEMENTTABLE_045;}}
		public static int ARCHIEVEMENTTABLE_046 { get { return table.ARCHIEVEMENTTABLE_046;}}
		public static int ARCHIEVEMENTTABLE_047 { get { return table.ARCHIEVEMENTTABLE_047;}}
		public static int ARCHIEVEMENTTABLE_048 { get { return table.ARCHIEVEMENTTABLE_048;}}
		public static int ARCHIEVEMENTTABLE_049 { get { return table.ARCHIEVEMENTTABLE_049;}}
		/// <summary>
		/// A caller that copies the returned 50 into its own variable keeps that number even if a
		/// later Create installs another table. Only reading the property again picks up the new
		/// value.
		/// </summary>
		public static int ARCHIEVEMENTTABLE_050 { get { return table.ARCHIEVEMENTTABLE_050;}}
		public static int ARCHIEVEMENTTABLE_051 { get { return table.ARCHIEVEMENTTABLE_051;}}
		public static int ARCHIEVEMENTTABLE_052 { get { return table.ARCHIEVEMENTTABLE_052;}}
		public static int ARCHIEVEMENTTABLE_053 { get { return table.ARCHIEVEMENTTABLE_053;}}
		public static int ARCHIEVEMENTTABLE_054 { get { return table.ARCHIEVEMENTTABLE_054;}}
		public static int ARCHIEVEMENTTABLE_055 { get { return table.ARCHIEVEMENTTABLE_055;}}
		public static int ARCHIEVEMENTTABLE_056 { get { return table.ARCHIEVEMENTTABLE_056;}}
		public static int ARCHIEVEMENTTABLE_057 { get { return table.ARCHIEVEMENTTABLE_057;}}
		public static int ARCHIEVEMENTTABLE_058 { get { return table.ARCHIEVEMENTTABLE_058;}}
		public static int ARCHIEVEMENTTABLE_059 { get { return table.ARCHIEVEMENTTABLE_059;}}
		public static int ARCHIEVEMENTTABLE_060 { get { return table.ARCHIEVEMENTTABLE_060;}}
		public static int ARCHIEVEMENTTABLE_061 { get { return table.ARCHIEVEMENTTABLE_061;}}
		public static int ARCHIEVEMENTTABLE_062 { get { return table.ARCHIEVEMENTTABLE_062;}}
		public static int ARCHIEVEMENTTABLE_063 { get { return table.ARCHIEVEMENTTABLE_063;}}
		public static int ARCHIEVEMENTTABLE_064 { get { return table.ARCHIEVEMENTTABLE_064;}}
		public static int ARCHIEVEMENTTABLE_065 { get { return table.ARCHIEVEMENTTABLE_065;}}
		public static int ARCHIEVEMENTTABLE_066 { get { return table.ARCHIEVEMENTTABLE_066;}}
		public static int ARCHIEVEMENTTABLE_067 { get { return table.ARCHIEVEMENTTABLE_067;}}
		public static int ARCHIEVEMENTTABLE_068 { get { return table.ARCHIEVEMENTTABLE_068;}}
		public static int ARCHIEVEMENTTABLE_069 { get { return table.ARCHIEVEMENTTABLE_069;}}
		public static int ARCHIEVEMENTTABLE_070 { get { return table.ARCHIEVEMENTTABLE_070;}}
		public static int ARCHIEVEMENTTABLE_071 { get { return table.ARCHIEVEMENTTABLE_071;}}
		public static int ARCHIEVEMENTTABLE_072 { get { return table.ARCHIEVEMENTTABLE_072;}}
		public static int ARCHIEVEMENTTABLE_073 { get { return table.ARCHIEVEMENTTABLE_073;}}
		public static int ARCHIEVEMENTTABLE_074 { get { return table.ARCHIEVEMENTTABLE_074;}}
		public static int ARCHIEVEMENTTABLE_075 { get { return table.ARCHIEVEMENTTABLE_075;}}
		public static int ARCHIEVEMENTTABLE_076 { get { return table.ARCHIEVEMENTTABLE_076;}}
		public static int ARCHIEVEMENTTABLE_077 { get { return table.ARCHIEVEMENTTABLE_077;}}
		public static int ARCHIEVEMENTTABLE_078 { get { return table.ARCHIEVEMENTTABLE_078;}}
		public static int ARCHIEVEMENTTABLE_079 { get { return table.ARCHIEVEMENTTABLE_079;}}
		public static int ARCHIEVEMENTTABLE_080 { get { return table.ARCHIEVEMENTTABLE_080;}}
		public static int ARCHIEVEMENTTABLE_081 { get { return table.ARCHIEVEMENTTABLE_081;}}
		public static int ARCHIEVEMENTTABLE_082 { get { return table.ARCHIEVEMENTTABLE_082;}}
		public static int ARCHIEVEMENTTABLE_083 { get { return table.ARCHIEVEMENTTABLE_083;}}
		public static int ARCHIEVEMENTTABLE_084 { get { return table.ARCHIEVEMENTTABLE_084;}}
		public static int ARCHIEVEMENTTABLE_085 { get { return table.ARCHIEVEMENTTABLE_085;}}
		public static int ARCHIEVEMENTTABLE_086 { get { return table.ARCHIEVEMENTTABLE_086;}}
		public static int ARCHIEVEMENTTABLE_087 { get { return table.ARCHIEVEMENTTABLE_087;}}
		public static int ARCHIEVEMENTTABLE_088 { get { return table.ARCHIEVEMENTTABLE_088;}}
		public static int ARCHIEVEMENTTABLE_089 { get { return table.ARCHIEVEMENTTABLE_089;}}
		public static int ARCHIEVEMENTTABLE_090 { get { return table.ARCHIEVEMENTTABLE_090;}}
		public static int ARCHIEVEMENTTABLE_091 { get { return table.ARCHIEVEMENTTABLE_091;}}
		public static int ARCHIEVEMENTTABLE_092 { get { return table.ARCHIEVEMENTTABLE_092;}}
		public static int ARCHIEVEMENTTABLE_093 { get { return table.ARCHIEVEMENTTABLE_093;}}
		public static int ARCHIEVEMENTTABLE_094 { get { return table.ARCHIEVEMENTTABLE_094;}}
		public static int ARCHIEVEMENTTABLE_095 { get { return table.ARCHIEVEMENTTABLE_095;}}
		public static int ARCHIEVEMENTTABLE_096 { get { return table.ARCHIEVEMENTTABLE_096;}}
		public static int ARCHIEVEMENTTABLE_097 { get { return table.ARCHIEVEMENTTABLE_097;}}
		public static int ARCHIEVEMENTTABLE_098 { get { return table.ARCHIEVEMENTTABLE_098;}}
		public static int ARCHIEVEMENTTABLE_099 { get { return table.ARCHIEVEMENTTABLE_099;}}
		/// <summary>
		/// Returns 100 under the index defaults. The property has only a getter, so outside code
		/// cannot change entries through this class. Values change only when Create replaces the
		/// table, or through another reference to an adopted object.
		/// </summary>
		public static int ARCHIEVEMENTTABLE_100 { get { return table.ARCHIEVEMENTTABLE_100;}}
		public static int ARCHIEVEMENTTABLE_101 { get { return table.ARCHIEVEMENTTABLE_101;}}
		public static int ARCHIEVEMENTTABLE_102 { get { return table.ARCHIEVEMENTTABLE_102;}}
		public static int ARCHIEVEMENTTABLE_103 { get { return table.ARCHIEVEMENTTABLE_103;}}
		public static int ARCHIEVEMENTTABLE_104 { get { return table.ARCHIEVEMENTTABLE_104;}}
		public static int ARCHIEVEMENTTABLE_105 { get { return table.ARCHIEVEMENTTABLE_105;}}
		public static int ARCHIEVEMENTTABLE_106 { get { return table.ARCHIEVEMENTTABLE_106;}}
		public static int ARCHIEVEMENTTABLE_107 { get { return table.ARCHIEVEMENTTABLE_107;}}
		public static int ARCHIEVEMENTTABLE_108 { get { return table.ARCHIEVEMENTTABLE_108;}}
		public static int ARCHIEVEMENTTABLE_109 { get { return table.ARCHIEVEMENTTABLE_109;}}
		public static int ARCHIEVEMENTTABLE_110 { get { return table.ARCHIEVEMENTTABLE_110;}}
		public static int ARCHIEVEMENTTABLE_111 { get { return table.ARCHIEVEMENTTABLE_111;}}
		public static int ARCHIEVEMENTTABLE_112 { get { return table.ARCHIEVEMENTTABLE_112;}}
		public static int ARCHIEVEMENTTABLE_113 { get { return table.ARCHIEVEMENTTABLE_113;}}
		public static int ARCHIEVEMENTTABLE_114 { get { return table.ARCHIEVEMENTTABLE_114;}}
		public static int ARCHIEVEMENTTABLE_115 { get { return table.ARCHIEVEMENTTABLE_115;}}
		public static int ARCHIEVEMENTTABLE_116 { get { return table.ARCHIEVEMENTTABLE_116;}}
		public static int ARCHIEVEMENTTABLE_117 { get { return table.ARCHIEVEMENTTABLE_117;}}
		public static int ARCHIEVEMENTTABLE_118 { get { return table.ARCHIEVEMENTTABLE_118;}}
		public static int ARCHIEVEMENTTABLE_119 { get { return table.ARCHIEVEMENTTABLE_119;}}
		public static int ARCHIEVEMENTTABLE_120 { get { return table.ARCHIEVEMENTTABLE_120;}}
		public static int ARCHIEVEMENTTABLE_121 { get { return table.ARCHIEVEMENTTABLE_121;}}
		public static int ARCHIEVEMENTTABLE_122 { get { return table.ARCHIEVEMENTTABLE_122;}}
		public static int ARCHIEVEMENTTABLE_123 { get { return table.ARCHIEVEMENTTABLE_123;}}
		public static int ARCHIEVEMENTTABLE_124 { get { return table.ARCHIEVEMENTTABLE_124;}}
		public static int ARCHIEVEMENTTABLE_125 { get { return table.ARCHIEVEMENTTABLE_125;}}
		public static int ARCHIEVEMENTTABLE_126 { get { return table.ARCHIEVEMENTTABLE_126;}}
		public static int ARCHIEVEMENTTABLE_127 { get { return table.ARCHIEVEMENTTABLE_127;}}
		public static int ARCHIEVEMENTTABLE_128 { get { return table.ARCHIEVEMENTTABLE_128;}}
		public static int ARCHIEVEMENTTABLE_129 { get { return table.ARCHIEVEMENTTABLE_129;}}
		public static int ARCHIEVEMENTTABLE_130 { get { return table.ARCHIEVEMENTTABLE_130;}}
		public static int ARCHIEVEMENTTABLE_131 { get { return table.ARCHIEVEMENTTABLE_131;}}
		public static int ARCHIEVEMENTTABLE_132 { get { return table.ARCHIEVEMENTTABLE_132;}}
		public static int ARCHIEVEMENTTABLE_133 { get { return table.ARCHIEVEMENTTABLE_133;}}
		public static int ARCHIEVEMENTTABLE_134 { get { return table.ARCHIEVEMENTTABLE_134;}}
		public static int ARCHIEVEMENTTABLE_135 { get { return table.ARCHIEVEMENTTABLE_135;}}
		public static int ARCHIEVEMENTTABLE_136 { get { return table.ARCHIEVEMENTTABLE_136;}}
		public static int ARCHIEVEMENTTABLE_137 { get { return table.ARCHIEVEMENTTABLE_137;}}
		public static int ARCHIEVEMENTTABLE_138 { get { return table.ARCHIEVEMENTTABLE_138;}}
		public static int ARCHIEVEMENTTABLE_139 { get { return table.ARCHIEVEMENTTABLE_139;}}
		public static int ARCHIEVEMENTTABLE_140 { get { return table.ARCHIEVEMENTTABLE_140;}}
		public static int ARCHIEVEMENTTABLE_141 { get { return table.ARCHIEVEMENTTABLE_141;}}
		public static int ARCHIEVEMENTTABLE_142 { get { return table.ARCHIEVEMENTTABLE_142;}}
		public static int ARCHIEVEMENTTABLE_143 { get { return table.ARCHIEVEMENTTABLE_143;}}
		public static int ARCHIEVEMENTTABLE_144 { get { return table.ARCHIEVEMENTTABLE_144;}}
		public static int ARCHIEVEMENTTABLE_145 { get { return table.ARCHIEVEMENTTABLE_145;}}
		public static int ARCHIEVEMENTTABLE_146 { get { return table.ARCHIEVEMENTTABLE_146;}}
		public static int ARCHIEVEMENTTABLE_147 { get { return table.ARCHIEVEMENTTABLE_147;}}
		public static int ARCHIEVEMENTTABLE_148 { get { return table.ARCHIEVEMENTTABLE_148;}}
		public static int ARCHIEVEMENTTABLE_149 { get { return table.ARCHIEVEMENTTABLE_149;}}
		/// <summary>
		/// Under the index defaults, this property, like all the others in the list, returns a
		/// value equal to its suffix, here 150. That equality comes from the parameterless Create
		/// only and does not hold automatically for tables adopted through Create(_table).
		/// </summary>
		public static int ARCHIEVEMENTTABLE_150 { get { return table.ARCHIEVEMENTTABLE_150;}}
		public static int ARCHIEVEMENTTABLE_151 { get { return table.ARCHIEVEMENTTABLE_151;}}
		public static int ARCHIEVEMENTTABLE_152 { get { return table.ARCHIEVEMENTTABLE_152;}}
		public static int ARCHIEVEMENTTABLE_153 { get { return table.ARCHIEVEMENTTABLE_153;}}
		public static int ARCHIEVEMENTTABLE_154 { get { return table.ARCHIEVEMENTTABLE_154;}}
		public static int ARCHIEVEMENTTABLE_155 { get { return table.ARCHIEVEMENTTABLE_155;}}
		public static int ARCHIEVEMENTTABLE_156 { get { return table.ARCHIEVEMENTTABLE_156;}}
		public static int ARCHIEVEMENTTABLE_157 { get { return table.ARCHIEVEMENTTABLE_157;}}
		public static int ARCHIEVEMENTTABLE_158 { get { return table.ARCHIEVEMENTTABLE_158;}}
		public static int ARCHIEVEMENTTABLE_159 { get { return table.ARCHIEVEMENTTABLE_159;}}
		public static int ARCHIEVEMENTTABLE_160 { get { return table.ARCHIEVEMENTTABLE_160;}}
		public static int ARCHIEVEMENTTABLE_161 { get { return table.ARCHIEVEMENTTABLE_161;}}
		public static int ARCHIEVEMENTTABLE_162 { get { return table.ARCHIEVEMENTTABLE_162;}}
		public static int ARCHIEVEMENTTABLE_163 { get { return table.ARCHIEVEMENTTABLE_163;}}
		public static int ARCHIEVEMENTTABLE_164 { get { return table.ARCHIEVEMENTTABLE_164;}}
		public static int ARCHIEVEMENTTABLE_165 { get { return table.ARCHIEVEMENTTABLE_165;}}
		public static int ARCHIEVEMENTTABLE_166 { get { return table.ARCHIEVEMENTTABLE_166;}}
		public static int ARCHIEVEMENTTABLE_167 { get { return table.ARCHIEVEMENTTABLE_167;}}
		public static int ARCHIEVEMENTTABLE_168 { get { return table.ARCHIEVEMENTTABLE_168;}}
		public static int ARCHIEVEMENTTABLE_169 { get { return table.ARCHIEVEMENTTABLE_169;}}
		public static int ARCHIEVEMENTTABLE_170 { get { return table.ARCHIEVEMENTTABLE_170;}}
		public static int ARCHIEVEMENTTABLE_171 { get { return table.ARCHIEVEMENTTABLE_171;}}
		public static int ARCHIEVEMENTTABLE_172 { get { return table.ARCHIEVEMENTTABLE_172;}}
		public static int ARCHIEVEMENTTABLE_173 { get { return table.ARCHIEVEMENTTABLE_173;}}
		public static int ARCHIEVEMENTTABLE_174 { get { return table.ARCHIEVEMENTTABLE_174;}}
		public static int ARCHIEVEMENTTABLE_175 { get { return table.ARCHIEVEMENTTABLE_175;}}
		public static int ARCHIEVEMENTTABLE_176 { get { return table.ARCHIEVEMENTTABLE_176;}}
		public static int ARCHIEVEMENTTABLE_177 { get { return table.ARCHIEVEMENTTABLE_177;}}
		public static int ARCHIEVEMENTTABLE_178 { get { return table.ARCHIEVEMENTTABLE_178;}}
		public static int ARCHIEVEMENTTABLE_179 { get { return table.ARCHIEVEMENTTABLE_179;}}
		public static int ARCHIEVEMENTTABLE_180 { get { return table.ARCHIEVEMENTTABLE_180;}}
		public static int ARCHIEVEMENTTABLE_181 { get { return table.ARCHIEVEMENTTABLE_181;}}
		public static int ARCHIEVEMENTTABLE_182 { get { return table.ARCHIEVEMENTTABLE_182;}}
		public static int ARCHIEVEMENTTABLE_183 { get { return table.ARCHIEVEMENTTABLE_183;}}
		public static int ARCHIEVEMENTTABLE_184 { get { return table.ARCHIEVEMENTTABLE_184;}}
		public static int ARCHIEVEMENTTABLE_185 { get { return table.ARCHIEVEMENTTABLE_185;}}
		public static int ARCHIEVEMENTTABLE_186 { get { return table.ARCHIEVEMENTTABLE_186;}}
		public static int ARCHIEVEMENTTABLE_187 { get { return table.ARCHIEVEMENTTABLE_187;}}
		public static int ARCHIEVEMENTTABLE_188 { get { return table.ARCHIEVEMENTTABLE_188;}}
		public static int ARCHIEVEMENTTABLE_189 { get { return table.ARCHIEVEMENTTABLE_189;}}
		public static int ARCHIEVEMENTTABLE_190 { get { return table.ARCHIEVEMENTTABLE_190;}}
		public static int ARCHIEVEMENTTABLE_191 { get { return table.ARCHIEVEMENTTABLE_191;}}
		public static int ARCHIEVEMENTTABLE_192 { get { return table.ARCHIEVEMENTTABLE_192;}}
		public static int ARCHIEVEMENTTABLE_193 { get { return table.ARCHIEVEMENTTABLE_193;}}
		public static int ARCHIEVEMENTTABLE_194 { get { return table.ARCHIEVEMENTTABLE_194;}}
		public static int ARCHIEVEMENTTABLE_195 { get { return table.ARCHIEVEMENTTABLE_195;}}
		public static int ARCHIEVEMENTTABLE_196 { get { return table.ARCHIEVEMENTTABLE_196;}}
		public static int ARCHIEVEMENTTABLE_197 { get { return table.ARCHIEVEMENTTABLE_197;}}
		public static int ARCHIEVEMENTTABLE_198 { get { return table.ARCHIEVEMENTTABLE_198;}}
		public static int ARCHIEVEMENTTABLE_199 { get { return table.ARCHIEVEMENTTABLE_199;}}
		/// <summary>
		/// Returns 200 under the index defaults. All 297 read-through properties (296 entries plus
		/// MAX) go through the same static field, so they share the one precondition that the field
		/// is non-null.
		/// </summary>
		public static int ARCHIEVEMENTTABLE_200 { get { return table.ARCHIEVEMENTTABLE_200;}}
		public static int ARCHIEVEMENTTABLE_201 { get { return table.ARCHIEVEMENTTABLE_201;}}
		public static int ARCHIEVEMENTTABLE_202 { get { return table.ARCHIEVEMENTTABLE_202;}}
		public static int ARCHIEVEMENTTABLE_203 { get { return table.ARCHIEVEMENTTABLE_203;}}
		public static int ARCHIEVEMENTTABLE_204 { get { return table.ARCHIEVEMENTTABLE_204;}}
		public static int ARCHIEVEMENTTABLE_205 { get { return table.ARCHIEVEMENTTABLE_205;}}
		public static int ARCHIEVEMENTTABLE_206 { get { return table.ARCHIEVEMENTTABLE_206;}}
		public static int ARCHIEVEMENTTABLE_207 { get { return table.ARCHIEVEMENTTABLE_207;}}
		public static int ARCHIEVEMENTTABLE_208 { get { return table.ARCHIEVEMENTTABLE_208;}}
		public static int ARCHIEVEMENTTABLE_209 { get { return table.ARCHIEVEMENTTABLE_209;}}
		public static int ARCHIEVEMENTTABLE_210 { get { return table.ARCHIEVEMENTTABLE_210;}}
		public static int ARCHIEVEMENTTABLE_211 { get { return table.ARCHIEVEMENTTABLE_211;}}
		public static int ARCHIEVEMENTTABLE_212 { get { return table.ARCHIEVEMENTTABLE_212;}}
		public static int ARCHIEVEMENTTABLE_213 { get { return table.ARCHIEVEMENTTABLE_213;}}
		public static int ARCHIEVEMENTTABLE_214 { get { return table.ARCHIEVEMENTTABLE_214;}}
		public static int ARCHIEVEMENTTABLE_215 { get { return table.ARCHIEVEMENTTABLE_215;}}
		public static int ARCHIEVEMENTTABLE_216 { get { return table.ARCHIEVEMENTTABLE_216;}}
		public static int ARCHIEVEMENTTABLE_217 { get { return table.ARCHIEVEMENTTABLE_217;}}
		public static int ARCHIEVEMENTTABLE_218 { get { return table.ARCHIEVEMENTTABLE_218;}}
		public static int ARCHIEVEMENTTABLE_219 { get { return table.ARCHIEVEMENTTABLE_219;}}
		public static int ARCHIEVEMENTTABLE_220 { get { return table.ARCHIEVEMENTTABLE_220;}}
		public static int ARCHIEVEMENTTABLE_221 { get { return table.ARCHIEVEMENTTABLE_221;}}
		public static int ARCHIEVEMENTTABLE_222 { get { return table.ARCHIEVEMENTTABLE_222;}}
		public static int ARCHIEVEMENTTABLE_223 { get { return table.ARCHIEVEMENTTABLE_223;}}
		public static int ARCHIEVEMENTTABLE_224 { get { return table.ARCHIEVEMENTTABLE_224;}}
		public static int ARCHIEVEMENTTABLE_225 { get { return table.ARCHIEVEMENTTABLE_225;}}
		public static int ARCHIEVEMENTTABLE_226 { get { return table.ARCHIEVEMENTTABLE_226;}}
		public static int ARCHIEVEMENTTABLE_227 { get { return table.ARCHIEVEMENTTABLE_227;}}
		public static int ARCHIEVEMENTTABLE_228 { get { return table.ARCHIEVEMENTTABLE_228;}}
		public static int ARCHIEVEMENTTABLE_229 { get { return table.ARCHIEVEMENTTABLE_229;}}
		public static int ARCHIEVEMENTTABLE_230 { get { return table.ARCHIEVEMENTTABLE_230;}}
		public static int ARCHIEVEMENTTABLE_231 { get { return table.ARCHIEVEMENTTABLE_231;}}
		public static int ARCHIEVEMENTTABLE_232 { get { return table.ARCHIEVEMENTTABLE_232;}}
		public static int ARCHIEVEMENTTABLE_233 { get { return table.ARCHIEVEMENTTABLE_233;}}
		public static int ARCHIEVEMENTTABLE_234 { get { return table.ARCHIEVEMENTTABLE_234;}}
		public static int ARCHIEVEMENTTABLE_235 { get { return table.ARCHIEVEMENTTABLE_235;}}
		public static int ARCHIEVEMENTTABLE_236 { get { return table.ARCHIEVEMENTTABLE_236;}}
		public static int ARCHIEVEMENTTABLE_237 { get { return table.ARCHIEVEMENTTABLE_237;}}
		public static int ARCHIEVEMENTTABLE_238 { get { return table.ARCHIEVEMENTTABLE_238;}}
		public static int ARCHIEVEMENTTABLE_239 { get { return table.ARCHIEVEMENTTABLE_239;}}
		public static int ARCHIEVEMENTTABLE_240 { get { return table.ARCHIEVEMENTTABLE_240;}}
		public static int ARCHIEVEMENTTABLE_241 { get { return table.ARCHIEVEMENTTABLE_241;}}
		public static int ARCHIEVEMENTTABLE_242 { get { return table.ARCHIEVEMENTTABLE_242;}}
		public static int ARCHIEVEMENTTABLE_243 { get { return table.ARCHIEVEMENTTABLE_243;}}
		public static int ARCHIEVEMENTTABLE_244 { get { return table.ARCHIEVEMENTTABLE_244;}}
		public static int ARCHIEVEMENTTABLE_245 { get { return table.ARCHIEVEMENTTABLE_245;}}
		public static int ARCHIEVEMENTTABLE_246 { get { return table.ARCHIEVEMENTTABLE_246;}}
		public static int ARCHIEVEMENTTABLE_247 { get { return table.ARCHIEVEMENTTABLE_247;}}
		public static int ARCHIEVEMENTTABLE_248 { get { return table.ARCHIEVEMENTTABLE_248;}}
		public static int ARCHIEVEMENTTABLE_249 { get { return table.ARCHIEVEMENTTABLE_249;}}
		/// <summary>
		/// Returns 250 under the index defaults. Reading several entries one after another in
		/// separate statements is not atomic: a Create call that runs in between can give the later
		/// reads a different table from the earlier ones.
		/// </summary>
		public static int ARCHIEVEMENTTABLE_250 { get { return table.ARCHIEVEMENTTABLE_250;}}
		public static int ARCHIEVEMENTTABLE_251 { get { return table.ARCHIEVEMENTTABLE_251;}}
		public static int ARCHIEVEMENTTABLE_252 { get { return table.ARCHIEVEMENTTABLE_252;}}
		public static int ARCHIEVEMENTTABLE_253 { get { return table.ARCHIEVEMENTTABLE_253;}}
		public static int ARCHIEVEMENTTABLE_254 { get { return table.ARCHIEVEMENTTABLE_254;}}
		public static int ARCHIEVEMENTTABLE_255 { get { return table.ARCHIEVEMENTTABLE_255;}}
		/// <summary>
		/// Returns 256 under the index defaults, the first value beyond eight unsigned bits. The
		/// int return type carries it unchanged.
		/// </summary>
		public static int ARCHIEVEMENTTABLE_256 { get { return table.ARCHIEVEMENTTABLE_256;}}
		public static int ARCHIEVEMENTTABLE_257 { get { return table.ARCHIEVEMENTTABLE_257;}}
		public static int ARCHIEVEMENTTABLE_258 { get { return table.ARCHIEVEMENTTABLE_258;}}
		public static int ARCHIEVEMENTTABLE_259 { get { return table.ARCHIEVEMENTTABLE_259;}}
		public static int ARCHIEVEMENTTABLE_260 { get { return table.ARCHIEVEMENTTABLE_260;}}
		public static int ARCHIEVEMENTTABLE_261 { get { return table.ARCHIEVEMENTTABLE_261;}}
		public static int ARCHIEVEMENTTABLE_262 { get { return table.ARCHIEVEMENTTABLE_262;}}
		public static int ARCHIEVEMENTTABLE_263 { get { return table.ARCHIEVEMENTTABLE_263;}}
		public static int ARCHIEVEMENTTABLE_264 { get { return table.ARCHIEVEMENTTABLE_264;}}
		public static int ARCHIEVEMENTTABLE_265 { get { return table.ARCHIEVEMENTTABLE_265;}}
		public static int ARCHIEVEMENTTABLE_266 { get { return table.ARCHIEVEMENTTABLE_266;}}
		public static int ARCHIEVEMENTTABLE_267 { get { return table.ARCHIEVEMENTTABLE_267;}}
		public static int ARCHIEVEMENTTABLE_268 { get { return table.ARCHIEVEMENTTABLE_268;}}
		public static int ARCHIEVEMENTTABLE_269 { get { return table.ARCHIEVEMENTTABLE_269;}}
		public static int ARCHIEVEMENTTABLE_270 { get { return table.ARCHIEVEMENTTABLE_270;}}
		public static int ARCHIEVEMENTTABLE_271 { get { return table.ARCHIEVEMENTTABLE_271;}}
		public static int ARCHIEVEMENTTABLE_272 { get { return table.ARCHIEVEMENTTABLE_272;}}
		public static int ARCHIEVEMENTTABLE_273 { get { return table.ARCHIEVEMENTTABLE_273;}}
		public static int ARCHIEVEMENTTABLE_274 { get { return table.ARCHIEVEMENTTABLE_274;}}
		public static int ARCHIEVEMENTTABLE_275 { get { return table.ARCHIEVEMENTTABLE_275;}}
		public static int ARCHIEVEMENTTABLE_276 { get { return table.ARCHIEVEMENTTABLE_276;}}
		public static int ARCHIEVEMENTTABLE_277 { get { return table.ARCHIEVEMENTTABLE_277;}}
		public static int ARCHIEVEMENTTABLE_278 { get { return table.ARCHIEVEMENTTABLE_278;}}
		public static int ARCHIEVEMENTTABLE_279 { get { return table.ARCHIEVEMENTTABLE_279;}}
		public static int ARCHIEVEMENTTABLE_280 { get { return table.ARCHIEVEMENTTABLE_280;}}
		public static int ARCHIEVEMENTTABLE_281 { get { return table.ARCHIEVEMENTTABLE_281;}}
		public static int ARCHIEVEMENTTABLE_282 { get { return table.ARCHIEVEMENTTABLE_282;}}
		public static int ARCHIEVEMENTTABLE_283 { get { return table.ARCHIEVEMENTTABLE_283;}}
		public static int ARCHIEVEMENTTABLE_284 { get { return table.ARCHIEVEMENTTABLE_284;}}
		public static int ARCHIEVEMENTTABLE_285 { get { return table.ARCHIEVEMENTTABLE_285;}}
		public static int ARCHIEVEMENTTABLE_286 { get { return table.ARCHIEVEMENTTABLE_286;}}
		public static int ARCHIEVEMENTTABLE_287 { get { return table.ARCHIEVEMENTTABLE_287;}}
		public static int ARCHIEVEMENTTABLE_288 { get { return table.ARCHIEVEMENTTABLE_288;}}
		public static int ARCHIEVEMENTTABLE_289 { get { return table.ARCHIEVEMENTTABLE_289;}}
		public static int ARCHIEVEMENTTABLE_290 { get { return table.ARCHIEVEMENTTABLE_290;}}
		public static int ARCHIEVEMENTTABLE_291 { get { return table.ARCHIEVEMENTTABLE_291;}}
		public static int ARCHIEVEMENTTABLE_292 { get { return table.ARCHIEVEMENTTABLE_292;}}
		public static int ARCHIEVEMENTTABLE_293 { get { return table.ARCHIEVEMENTTABLE_293;}}
		public static int ARCHIEVEMENTTABLE_294 { get { return table.ARCHIEVEMENTTABLE_294;}}
		/// <summary>
		/// This is the last indexed property. Under the index defaults it returns 295, which is MAX
		/// minus one, so it is the final value inside the range 0 to MAX - 1.
		/// </summary>
		public static int ARCHIEVEMENTTABLE_295 { get { return table.ARCHIEVEMENTTABLE_295;}}
		/// <summary>
		/// Returns the count stored on the table: 296 after the parameterless Create, or whatever
		/// the adopted object carries after Create(_table). It is read like the other properties
		/// and throws in the same way when the table is null.
		/// </summary>
		public static int MAX { get { return table.MAX;}}
		
	}
}
