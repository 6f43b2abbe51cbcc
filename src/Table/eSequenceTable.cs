/*
 * Holds one shared table object of integer sequence identifiers. Each of the table's members is
 * exposed through a static read-only property with the same name. The table comes either from
 * outside through Create(_table) or from the parameterless Create. That overload fills a new
 * instance with the consecutive values 0 through 497 and sets MAX to 498. Every property reads the
 * shared field at the moment it is called, so one of the Create overloads must run before any
 * property is read. A later Create call changes what every property returns from then on, and
 * IsNull lets callers check which state they are in.
 */
using UnityEngine;
using static MasterConstTbResultProtocol;

namespace Table
{
	/// <summary>
	/// A static class, so there is one copy of the table field per application domain and no
	/// instance of this class can be made. Every member below reads or writes that single static
	/// field. Nothing here resets it except the two Create overloads and direct writes to the
	/// public field.
	/// </summary>
	public static class eSequenceTable
	{
		/// <summary>
		/// The only state the class has. It starts null, so IsNull reports true, and every property
		/// getter would dereference null until a Create overload has stored an object. The field is
		/// public and writable, so code outside this class can also replace or clear it without
		/// going through either Create overload.
		/// </summary>
		public static MASTER_ConstSequenceTable_a table = null;
		
		/// <summary>
		/// Stores the caller's reference as the shared table and does not check it. Passing null is
		/// accepted and puts the class back into the uncreated state that IsNull reports. After
		/// this call, the getters return whatever the supplied object holds. Nothing here requires
		/// those values to match the numbers that the parameterless Create would assign.
		/// </summary>
		public static void Create(MASTER_ConstSequenceTable_a _table){
			// Only the reference is kept. Later changes the caller makes to that object's members
			// therefore show up in every property here, and whatever table was stored before is
			// dropped from this class's view.
			table = _table;
		}
		
		/// <summary>
		/// テーブルがクリエイトされているかどうか
		/// </summary>
		/// <value>
		/// true ... data is null
		/// false ... data is not null
		/// </value>
		public static bool IsNull{
			// This is the only way, short of reading the field directly, to tell whether a
			// non-null table has been stored. A caller that reads any other property while this
			// returns true gets a NullReferenceException from that getter's member access.
			get{
				// The cast to object makes this a plain reference comparison. Any equality
				// operator that the table type might define is not consulted, so the result
				// depends only on whether the field holds a reference at all.
				return null == (object)table;
			}
		}
	
		/// <summary>
		/// Builds the table from constants instead of from supplied data. Each call allocates a
		/// fresh object and replaces the shared field. Calling it twice therefore gives identical
		/// values but a different instance, and a reference taken from the field before the second
		/// call keeps pointing at the old object. Members are assigned in the same order in which
		/// the getters are declared below. The values form one unbroken run from 0 to 497, followed
		/// by MAX.
		/// </summary>
		public static void Create()
		{
			// The field is assigned before any member is set. Until the last assignment runs,
			// members not yet reached hold whatever the type's construction left in them, so
			// anything reading the shared table during this method sees a partly filled object.
			table = new MASTER_ConstSequenceTable_a();
			// NULL takes 0, the lowest value, which leaves the numbered entries to start at 1.
			// Under this table, comparing an identifier with NULL is the same as comparing it with
			// 0.
			table.NULL = 0;
			// From here on, each numbered entry's value is its numeric suffix plus one. For
			// example, SEQUENCETABLE_000 gets 1 and SEQUENCETABLE_010 gets 11. The rule holds up
			// to SEQUENCETABLE_385, after which the first named entry shifts it.
			table.SEQUENCETABLE_000 = 1;
			table.SEQUENCETABLE_001 = 2;
			table.SEQUENCETABLE_002 = 3;
			table.SEQUENCETABLE_003 = 4;
			table.SEQUENCETABLE_004 = 5;
			table.SEQUENCETABLE_005 = 6;
			table.SEQUENCETABLE_006 = 7;
			// The three-digit suffix carries leading zeros only for width. Here 007 means 7, so
			// the value is 7 + 1 = 8, consistent with the suffix-plus-one rule.
			table.SEQUENCETABLE_007 = 8;
			table.SEQUENCETABLE_008 = 9;
			table.SEQUENCETABLE_009 = 10;
			table.SEQUENCETABLE_010 = 11;
			table.SEQUENCETABLE_011 = 12;
			table.SEQUENCETABLE_012 = 13;
			table.SEQUENCETABLE_013 = 14;
			table.SEQUENCETABLE_014 = 15;
			table.SEQUENCETABLE_015 = 16;
			table.SEQUENCETABLE_016 = 17;
			table.SEQUENCETABLE_017 = 18;
			table.SEQUENCETABLE_018 = 19;
			table.SEQUENCETABLE_019 = 20;
			table.SEQUENCETABLE_020 = 21;
			table.SEQUENCETABLE_021 = 22;
			table.SEQUENCETABLE_022 = 23;
			table.SEQUENCETABLE_023 = 24;
			table.SEQUENCETABLE_024 = 25;
			table.SEQUENCETABLE_025 = 26;
			table.SEQUENCETABLE_026 = 27;
			table.SEQUENCETABLE_027 = 28;
			table.SEQUENCETABLE_028 = 29;
			table.SEQUENCETABLE_029 = 30;
			table.SEQUENCETABLE_030 = 31;
			table.SEQUENCETABLE_031 = 32;
			table.SEQUENCETABLE_032 = 33;
			table.SEQUENCETABLE_033 = 34;
			table.SEQUENCETABLE_034 = 35;
			table.SEQUENCETABLE_035 = 36;
			table.SEQUENCETABLE_036 = 37;
			table.SEQUENCETABLE_037 = 38;
			table.SEQUENCETABLE_038 = 39;
			table.SEQUENCETABLE_039 = 40;
			table.SEQUENCETABLE_040 = 41;
			table.SEQUENCETABLE_041 = 42;
			table.SEQUENCETABLE_042 = 43;
			table.SEQUENCETABLE_043 = 44;
			table.SEQUENCETABLE_044 = 45;
			table.SEQUENCETABLE_045 = 46;
			table.SEQUENCETABLE_046 = 47;
			table.SEQUENCETABLE_047 = 48;
			table.SEQUENCETABLE_048 = 49;
			table.SEQUENCETABLE_049 = 50;
			// SEQUENCETABLE_050 gets 51. Values rise by exactly one per assignment in this block.
			// Any entry's value therefore equals the number of entries assigned before it in this
			// method, counting NULL: fifty-one come before this one.
			table.SEQUENCETABLE_050 = 51;
			table.SEQUENCETABLE_051 = 52;
			table.SEQUENCETABLE_052 = 53;
			table.SEQUENCETABLE_053 = 54;
			table.SEQUENCETABLE_054 = 55;
			table.SEQUENCETABLE_055 = 56;
			table.SEQUENCETABLE_056 = 57;
			table.SEQUENCETABLE_057 = 58;
			table.SEQUENCETABLE_058 = 59;
			table.SEQUENCETABLE_059 = 60;
			table.SEQUENCETABLE_060 = 61;
			table.SEQUENCETABLE_061 = 62;
			table.SEQUENCETABLE_062 = 63;
			table.SEQUENCETABLE_063 = 64;
			table.SEQUENCETABLE_064 = 65;
			table.SEQUENCETABLE_065 = 66;
			table.SEQUENCETABLE_066 = 67;
			table.SEQUENCETABLE_067 = 68;
			table.SEQUENCETABLE_068 = 69;
			table.SEQUENCETABLE_069 = 70;
			table.SEQUENCETABLE_070 = 71;
			table.SEQUENCETABLE_071 = 72;
			table.SEQUENCETABLE_072 = 73;
			table.SEQUENCETABLE_073 = 74;
			table.SEQUENCETABLE_074 = 75;
			table.SEQUENCETABLE_075 = 76;
			table.SEQUENCETABLE_076 = 77;
			table.SEQUENCETABLE_077 = 78;
			table.SEQUENCETABLE_078 = 79;
			table.SEQUENCETABLE_079 = 80;
			table.SEQUENCETABLE_080 = 81;
			table.SEQUENCETABLE_081 = 82;
			table.SEQUENCETABLE_082 = 83;
			table.SEQUENCETABLE_083 = 84;
			table.SEQUENCETABLE_084 = 85;
			table.SEQUENCETABLE_085 = 86;
			table.SEQUENCETABLE_086 = 87;
			table.SEQUENCETABLE_087 = 88;
			table.SEQUENCETABLE_088 = 89;
			table.SEQUENCETABLE_089 = 90;
			table.SEQUENCETABLE_090 = 91;
			table.SEQUENCETABLE_091 = 92;
			table.SEQUENCETABLE_092 = 93;
			table.SEQUENCETABLE_093 = 94;
			table.SEQUENCETABLE_094 = 95;
			table.SEQUENCETABLE_095 = 96;
			table.SEQUENCETABLE_096 = 97;
			table.SEQUENCETABLE_097 = 98;
			table.SEQUENCETABLE_098 = 99;
			table.SEQUENCETABLE_099 = 100;
			// SEQUENCETABLE_100 gets 101. The suffix keeps three digits from here on, so name
			// order and numeric order agree across the whole block.
			table.SEQUENCETABLE_100 = 101;
			table.SEQUENCETABLE_101 = 102;
			table.SEQUENCETABLE_102 = 103;
			table.SEQUENCETABLE_103 = 104;
			table.SEQUENCETABLE_104 = 105;
			table.SEQUENCETABLE_105 = 106;
			table.SEQUENCETABLE_106 = 107;
			table.SEQUENCETABLE_107 = 108;
			table.SEQUENCETABLE_108 = 109;
			table.SEQUENCETABLE_109 = 110;
			table.SEQUENCETABLE_110 = 111;
			table.SEQUENCETABLE_111 = 112;
			table.SEQUENCETABLE_112 = 113;
			table.SEQUENCETABLE_113 = 114;
			table.SEQUENCETABLE_114 = 115;
			table.SEQUENCETABLE_115 = 116;
			table.SEQUENCETABLE_116 = 117;
			table.SEQUENCETABLE_117 = 118;
			table.SEQUENCETABLE_118 = 119;
			table.SEQUENCETABLE_119 = 120;
			table.SEQUENCETABLE_120 = 121;
			table.SEQUENCETABLE_121 = 122;
			table.SEQUENCETABLE_122 = 123;
			table.SEQUENCETABLE_123 = 124;
			table.SEQUENCETABLE_124 = 125;
			table.SEQUENCETABLE_125 = 126;
			table.SEQUENCETABLE_126 = 127;
			table.SEQUENCETABLE_127 = 128;
			table.SEQUENCETABLE_128 = 129;
			table.SEQUENCETABLE_129 = 130;
			table.SEQUENCETABLE_130 = 131;
			table.SEQUENCETABLE_131 = 132;
			table.SEQUENCETABLE_132 = 133;
			table.SEQUENCETABLE_133 = 134;
			table.SEQUENCETABLE_134 = 135;
			table.SEQUENCETABLE_135 = 136;
			table.SEQUENCETABLE_136 = 137;
			table.SEQUENCETABLE_137 = 138;
			table.SEQUENCETABLE_138 = 139;
			table.SEQUENCETABLE_139 = 140;
			table.SEQUENCETABLE_140 = 141;
			table.SEQUENCETABLE_141 = 142;
			table.SEQUENCETABLE_142 = 143;
			table.SEQUENCETABLE_143 = 144;
			table.SEQUENCETABLE_144 = 145;
			table.SEQUENCETABLE_145 = 146;
			table.SEQUENCETABLE_146 = 147;
			table.SEQUENCETABLE_147 = 148;
			table.SEQUENCETABLE_148 = 149;
			table.SEQUENCETABLE_149 = 150;
			// SEQUENCETABLE_150 gets 151. So far there are no gaps, so the entries from NULL
			// through here cover 0 to 151, which is 152 distinct values.
			table.SEQUENCETABLE_150 = 151;
			table.SEQUENCETABLE_151 = 152;
			table.SEQUENCETABLE_152 = 153;
			table.SEQUENCETABLE_153 = 154;
			table.SEQUENCETABLE_154 = 155;
			table.SEQUENCETABLE_155 = 156;
			table.SEQUENCETABLE_156 = 157;
			table.SEQUENCETABLE_157 = 158;
			table.SEQUENCETABLE_158 = 159;
			table.SEQUENCETABLE_159 = 160;
			table.SEQUENCETABLE_160 = 161;
			table.SEQUENCETABLE_161 = 162;
			table.SEQUENCETABLE_162 = 163;
			table.SEQUENCETABLE_163 = 164;
			table.SEQUENCETABLE_164 = 165;
			table.SEQUENCETABLE_165 = 166;
			table.SEQUENCETABLE_166 = 167;
			table.SEQUENCETABLE_167 = 168;
			table.SEQUENCETABLE_168 = 169;
			table.SEQUENCETABLE_169 = 170;
			table.SEQUENCETABLE_170 = 171;
			table.SEQUENCETABLE_171 = 172;
			table.SEQUENCETABLE_172 = 173;
			table.SEQUENCETABLE_173 = 174;
			table.SEQUENCETABLE_174 = 175;
			table.SEQUENCETABLE_175 = 176;
			table.SEQUENCETABLE_176 = 177;
			table.SEQUENCETABLE_177 = 178;
			table.SEQUENCETABLE_178 = 179;
			table.SEQUENCETABLE_179 = 180;
			table.SEQUENCETABLE_180 = 181;
			table.SEQUENCETABLE_181 = 182;
			table.SEQUENCETABLE_182 = 183;
			table.SEQUENCETABLE_183 = 184;
			table.SEQUENCETABLE_184 = 185;
			table.SEQUENCETABLE_185 = 186;
			table.SEQUENCETABLE_186 = 187;
			table.SEQUENCETABLE_187 = 188;
			table.SEQUENCETABLE_188 = 189;
			table.SEQUENCETABLE_189 = 190;
			table.SEQUENCETABLE_190 = 191;
			table.SEQUENCETABLE_191 = 192;
			table.SEQUENCETABLE_192 = 193;
			table.SEQUENCETABLE_193 = 194;
			table.SEQUENCETABLE_194 = 195;
			table.SEQUENCETABLE_195 = 196;
			table.SEQUENCETABLE_196 = 197;
			table.SEQUENCETABLE_197 = 198;
			table.SEQUENCETABLE_198 = 199;
			table.SEQUENCETABLE_199 = 200;
			// SEQUENCETABLE_200 gets 201. This method does no duplicate checking. The values are
			// distinct only because each assignment is written one higher than the one before it.
			table.SEQUENCETABLE_200 = 201;
			table.SEQUENCETABLE_201 = 202;
			table.SEQUENCETABLE_202 = 203;
			table.SEQUENCETABLE_203 = 204;
			table.SEQUENCETABLE_204 = 205;
			table.SEQUENCETABLE_205 = 206;
			table.SEQUENCETABLE_206 = 207;
			table.SEQUENCETABLE_207 = 208;
			table.SEQUENCETABLE_208 = 209;
			table.SEQUENCETABLE_209 = 210;
			table.SEQUENCETABLE_210 = 211;
			table.SEQUENCETABLE_211 = 212;
			table.SEQUENCETABLE_212 = 213;
			table.SEQUENCETABLE_213 = 214;
			table.SEQUENCETABLE_214 = 215;
			table.SEQUENCETABLE_215 = 216;
			table.SEQUENCETABLE_216 = 217;
			table.SEQUENCETABLE_217 = 218;
			table.SEQUENCETABLE_218 = 219;
			table.SEQUENCETABLE_219 = 220;
			table.SEQUENCETABLE_220 = 221;
			table.SEQUENCETABLE_221 = 222;
			table.SEQUENCETABLE_222 = 223;
			table.SEQUENCETABLE_223 = 224;
			table.SEQUENCETABLE_224 = 225;
			table.SEQUENCETABLE_225 = 226;
			table.SEQUENCETABLE_226 = 227;
			table.SEQUENCETABLE_227 = 228;
			table.SEQUENCETABLE_228 = 229;
			table.SEQUENCETABLE_229 = 230;
			table.SEQUENCETABLE_230 = 231;
			table.SEQUENCETABLE_231 = 232;
			table.SEQUENCETABLE_232 = 233;
			table.SEQUENCETABLE_233 = 234;
			table.SEQUENCETABLE_234 = 235;
			table.SEQUENCETABLE_235 = 236;
			table.SEQUENCETABLE_236 = 237;
			table.SEQUENCETABLE_237 = 238;
			table.SEQUENCETABLE_238 = 239;
			table.SEQUENCETABLE_239 = 240;
			table.SEQUENCETABLE_240 = 241;
			table.SEQUENCETABLE_241 = 242;
			table.SEQUENCETABLE_242 = 243;
			table.SEQUENCETABLE_243 = 244;
			table.SEQUENCETABLE_244 = 245;
			table.SEQUENCETABLE_245 = 246;
			table.SEQUENCETABLE_246 = 247;
			table.SEQUENCETABLE_247 = 248;
			table.SEQUENCETABLE_248 = 249;
			table.SEQUENCETABLE_249 = 250;
			// SEQUENCETABLE_250 gets 251. The values are plain int literals, so every identifier
			// here is far below the int range and no arithmetic in this method can overflow.
			table.SEQUENCETABLE_250 = 251;
			table.SEQUENCETABLE_251 = 252;
			table.SEQUENCETABLE_252 = 253;
			table.SEQUENCETABLE_253 = 254;
			table.SEQUENCETABLE_254 = 255;
			table.SEQUENCETABLE_255 = 256;
			table.SEQUENCETABLE_256 = 257;
			table.SEQUENCETABLE_257 = 258;
			table.SEQUENCETABLE_258 = 259;
			table.SEQUENCETABLE_259 = 260;
			table.SEQUENCETABLE_260 = 261;
			table.SEQUENCETABLE_261 = 262;
			table.SEQUENCETABLE_262 = 263;
			table.SEQUENCETABLE_263 = 264;
			table.SEQUENCETABLE_264 = 265;
			table.SEQUENCETABLE_265 = 266;
			table.SEQUENCETABLE_266 = 267;
			table.SEQUENCETABLE_267 = 268;
			table.SEQUENCETABLE_268 = 269;
			table.SEQUENCETABLE_269 = 270;
			table.SEQUENCETABLE_270 = 271;
			table.SEQUENCETABLE_271 = 272;
			table.SEQUENCETABLE_272 = 273;
			table.SEQUENCETABLE_273 = 274;
			table.SEQUENCETABLE_274 = 275;
			table.SEQUENCETABLE_275 = 276;
			table.SEQUENCETABLE_276 = 277;
			table.SEQUENCETABLE_277 = 278;
			table.SEQUENCETABLE_278 = 279;
			table.SEQUENCETABLE_279 = 280;
			table.SEQUENCETABLE_280 = 281;
			table.SEQUENCETABLE_281 = 282;
			table.SEQUENCETABLE_282 = 283;
			table.SEQUENCETABLE_283 = 284;
			table.SEQUENCETABLE_284 = 285;
			table.SEQUENCETABLE_285 = 286;
			table.SEQUENCETABLE_286 = 287;
			table.SEQUENCETABLE_287 = 288;
			table.SEQUENCETABLE_288 = 289;
			table.SEQUENCETABLE_289 = 290;
			table.SEQUENCETABLE_290 = 291;
			table.SEQUENCETABLE_291 = 292;
			table.SEQUENCETABLE_292 = 293;
			table.SEQUENCETABLE_293 = 294;
			table.SEQUENCETABLE_294 = 295;
			table.SEQUENCETABLE_295 = 296;
			table.SEQUENCETABLE_296 = 297;
			table.SEQUENCETABLE_297 = 298;
			table.SEQUENCETABLE_298 = 299;
			table.SEQUENCETABLE_299 = 300;
			// SEQUENCETABLE_300 gets 301. Under the suffix-plus-one rule, an entry's suffix can be
			// recovered as value minus one. That recovery is valid only up to SEQUENCETABLE_385,
			// because the offset grows after the named entries further down.
			table.SEQUENCETABLE_300 = 301;
			table.SEQUENCETABLE_301 = 302;
			table.SEQUENCETABLE_302 = 303;
			table.SEQUENCETABLE_303 = 304;
			table.SEQUENCETABLE_304 = 305;
			table.SEQUENCETABLE_305 = 306;
			table.SEQUENCETABLE_306 = 307;
			table.SEQUENCETABLE_307 = 308;
			table.SEQUENCETABLE_308 = 309;
			table.SEQUENCETABLE_309 = 310;
			table.SEQUENCETABLE_310 = 311;
			table.SEQUENCETABLE_311 = 312;
			table.SEQUENCETABLE_312 = 313;
			table.SEQUENCETABLE_313 = 314;
			table.SEQUENCETABLE_314 = 315;
			table.SEQUENCETABLE_315 = 316;
			table.SEQUENCETABLE_316 = 317;
			table.SEQUENCETABLE_317 = 318;
			table.SEQUENCETABLE_318 = 319;
			table.SEQUENCETABLE_319 = 320;
			table.SEQUENCETABLE_320 = 321;
			table.SEQUENCETABLE_321 = 322;
			table.SEQUENCETABLE_322 = 323;
			table.SEQUENCETABLE_323 = 324;
			table.SEQUENCETABLE_324 = 325;
			table.SEQUENCETABLE_325 = 326;
			table.SEQUENCETABLE_326 = 327;
			table.SEQUENCETABLE_327 = 328;
			table.SEQUENCETABLE_328 = 329;
			table.SEQUENCETABLE_329 = 330;
			table.SEQUENCETABLE_330 = 331;
			table.SEQUENCETABLE_331 = 332;
			table.SEQUENCETABLE_332 = 333;
			table.SEQUENCETABLE_333 = 334;
			table.SEQUENCETABLE_334 = 335;
			table.SEQUENCETABLE_335 = 336;
			table.SEQUENCETABLE_336 = 337;
			table.SEQUENCETABLE_337 = 338;
			table.SEQUENCETABLE_338 = 339;
			table.SEQUENCETABLE_339 = 340;
			table.SEQUENCETABLE_340 = 341;
			table.SEQUENCETABLE_341 = 342;
			table.SEQUENCETABLE_342 = 343;
			table.SEQUENCETABLE_343 = 344;
			table.SEQUENCETABLE_344 = 345;
			table.SEQUENCETABLE_345 = 346;
			table.SEQUENCETABLE_346 = 347;
			table.SEQUENCETABLE_347 = 348;
			table.SEQUENCETABLE_348 = 349;
			table.SEQUENCETABLE_349 = 350;
			// SEQUENCETABLE_350 gets 351, still inside the first block, where the offset from
			// suffix to value is one.
			table.SEQUENCETABLE_350 = 351;
			table.SEQUENCETABLE_351 = 352;
			table.SEQUENCETABLE_352 = 353;
			table.SEQUENCETABLE_353 = 354;
			table.SEQUENCETABLE_354 = 355;
			table.SEQUENCETABLE_355 = 356;
			table.SEQUENCETABLE_356 = 357;
			table.SEQUENCETABLE_357 = 358;
			table.SEQUENCETABLE_358 = 359;
			table.SEQUENCETABLE_359 = 360;
			table.SEQUENCETABLE_360 = 361;
			table.SEQUENCETABLE_361 = 362;
			table.SEQUENCETABLE_362 = 363;
			table.SEQUENCETABLE_363 = 364;
			table.SEQUENCETABLE_364 = 365;
			table.SEQUENCETABLE_365 = 366;
			table.SEQUENCETABLE_366 = 367;
			table.SEQUENCETABLE_367 = 368;
			table.SEQUENCETABLE_368 = 369;
			table.SEQUENCETABLE_369 = 370;
			table.SEQUENCETABLE_370 = 371;
			table.SEQUENCETABLE_371 = 372;
			table.SEQUENCETABLE_372 = 373;
			table.SEQUENCETABLE_373 = 374;
			table.SEQUENCETABLE_374 = 375;
			table.SEQUENCETABLE_375 = 376;
			table.SEQUENCETABLE_376 = 377;
			table.SEQUENCETABLE_377 = 378;
			table.SEQUENCETABLE_378 = 379;
			table.SEQUENCETABLE_379 = 380;
			table.SEQUENCETABLE_380 = 381;
			table.SEQUENCETABLE_381 = 382;
			table.SEQUENCETABLE_382 = 383;
			table.SEQUENCETABLE_383 = 384;
			table.SEQUENCETABLE_384 = 385;
			// SEQUENCETABLE_385 gets 386. It is the last entry that follows the suffix-plus-one
			// rule.
			table.SEQUENCETABLE_385 = 386;
			// CriticalDeath sits inside the run rather than at the end, so it takes 387. This
			// pushes every later numbered entry up by one, and from the next assignment the rule
			// becomes suffix plus two.
			table.CriticalDeath = 387;
			// SEQUENCETABLE_386 gets 388, not 387. A value computed as suffix + 1 for this entry
			// would equal CriticalDeath's 387 instead of this entry's value.
			table.SEQUENCETABLE_386 = 388;
			table.SEQUENCETABLE_387 = 389;
			table.SEQUENCETABLE_388 = 390;
			table.SEQUENCETABLE_389 = 391;
			table.SEQUENCETABLE_390 = 392;
			table.SEQUENCETABLE_391 = 393;
			// SEQUENCETABLE_392 gets 394. It closes the short seven-entry block in which suffixes
			// 386 to 392 map to values 388 to 394 by adding two.
			table.SEQUENCETABLE_392 = 394;
			// TurnEndPoison is the second named entry placed inside the run. It takes 395 and adds
			// one more to the offset of every entry after it.
			table.TurnEndPoison = 395;
			// SEQUENCETABLE_393 gets 396. From here to the end the rule is suffix plus three,
			// covering 102 entries, suffixes 393 to 494, which map to values 396 to 497.
			table.SEQUENCETABLE_393 = 396;
			table.SEQUENCETABLE_394 = 397;
			table.SEQUENCETABLE_395 = 398;
			table.SEQUENCETABLE_396 = 399;
			table.SEQUENCETABLE_397 = 400;
			table.SEQUENCETABLE_398 = 401;
			table.SEQUENCETABLE_399 = 402;
			// SEQUENCETABLE_400 gets 403. This is a quick check of the suffix-plus-three rule that
			// applies after TurnEndPoison.
			table.SEQUENCETABLE_400 = 403;
			table.SEQUENCETABLE_401 = 404;
			table.SEQUENCETABLE_402 = 405;
			table.SEQUENCETABLE_403 = 406;
			table.SEQUENCETABLE_404 = 407;
			table.SEQUENCETABLE_405 = 408;
			table.SEQUENCETABLE_406 = 409;
			table.SEQUENCETABLE_407 = 410;
			table.SEQUENCETABLE_408 = 411;
			table.SEQUENCETABLE_409 = 412;
			table.SEQUENCETABLE_410 = 413;
			table.SEQUENCETABLE_411 = 414;
			table.SEQUENCETABLE_412 = 415;
			table.SEQUENCETABLE_413 = 416;
			table.SEQUENCETABLE_414 = 417;
			table.SEQUENCETABLE_415 = 418;
			table.SEQUENCETABLE_416 = 419;
			table.SEQUENCETABLE_417 = 420;
			table.SEQUENCETABLE_418 = 421;
			table.SEQUENCETABLE_419 = 422;
			table.SEQUENCETABLE_420 = 423;
			table.SEQUENCETABLE_421 = 424;
			table.SEQUENCETABLE_422 = 425;
			table.SEQUENCETABLE_423 = 426;
			table.SEQUENCETABLE_424 = 427;
			table.SEQUENCETABLE_425 = 428;
			table.SEQUENCETABLE_426 = 429;
			table.SEQUENCETABLE_427 = 430;
			table.SEQUENCETABLE_428 = 431;
			table.SEQUENCETABLE_429 = 432;
			table.SEQUENCETABLE_430 = 433;
			table.SEQUENCETABLE_431 = 434;
			table.SEQUENCETABLE_432 = 435;
			table.SEQUENCETABLE_433 = 436;
			table.SEQUENCETABLE_434 = 437;
			table.SEQUENCETABLE_435 = 438;
			table.SEQUENCETABLE_436 = 439;
			table.SEQUENCETABLE_437 = 440;
			table.SEQUENCETABLE_438 = 441;
			table.SEQUENCETABLE_439 = 442;
			table.SEQUENCETABLE_440 = 443;
			table.SEQUENCETABLE_441 = 444;
			table.SEQUENCETABLE_442 = 445;
			table.SEQUENCETABLE_443 = 446;
			table.SEQUENCETABLE_444 = 447;
			table.SEQUENCETABLE_445 = 448;
			table.SEQUENCETABLE_446 = 449;
			table.SEQUENCETABLE_447 = 450;
			table.SEQUENCETABLE_448 = 451;
			table.SEQUENCETABLE_449 = 452;
			// SEQUENCETABLE_450 gets 453, again the suffix plus three.
			table.SEQUENCETABLE_450 = 453;
			table.SEQUENCETABLE_451 = 454;
			table.SEQUENCETABLE_452 = 455;
			table.SEQUENCETABLE_453 = 456;
			table.SEQUENCETABLE_454 = 457;
			table.SEQUENCETABLE_455 = 458;
			table.SEQUENCETABLE_456 = 459;
			table.SEQUENCETABLE_457 = 460;
			table.SEQUENCETABLE_458 = 461;
			table.SEQUENCETABLE_459 = 462;
			table.SEQUENCETABLE_460 = 463;
			table.SEQUENCETABLE_461 = 464;
			table.SEQUENCETABLE_462 = 465;
			table.SEQUENCETABLE_463 = 466;
			table.SEQUENCETABLE_464 = 467;
			table.SEQUENCETABLE_465 = 468;
			table.SEQUENCETABLE_466 = 469;
			table.SEQUENCETABLE_467 = 470;
			table.SEQUENCETABLE_468 = 471;
			table.SEQUENCETABLE_469 = 472;
			table.SEQUENCETABLE_470 = 473;
			table.SEQUENCETABLE_471 = 474;
			table.SEQUENCETABLE_472 = 475;
			table.SEQUENCETABLE_473 = 476;
			table.SEQUENCETABLE_474 = 477;
			table.SEQUENCETABLE_475 = 478;
			table.SEQUENCETABLE_476 = 479;
			table.SEQUENCETABLE_477 = 480;
			table.SEQUENCETABLE_478 = 481;
			table.SEQUENCETABLE_479 = 482;
			table.SEQUENCETABLE_480 = 483;
			table.SEQUENCETABLE_481 = 484;
			table.SEQUENCETABLE_482 = 485;
			table.SEQUENCETABLE_483 = 486;
			table.SEQUENCETABLE_484 = 487;
			table.SEQUENCETABLE_485 = 488;
			table.SEQUENCETABLE_486 = 489;
			table.SEQUENCETABLE_487 = 490;
			table.SEQUENCETABLE_488 = 491;
			table.SEQUENCETABLE_489 = 492;
			table.SEQUENCETABLE_490 = 493;
			table.SEQUENCETABLE_491 = 494;
			table.SEQUENCETABLE_492 = 495;
			table.SEQUENCETABLE_493 = 496;
			// SEQUENCETABLE_494 gets 497, the highest identifier assigned. NULL, the 495 numbered
			// entries and the two named ones together make 498 values, 0 through 497, with no gaps
			// and no repeats.
			table.SEQUENCETABLE_494 = 497;
			// MAX is one more than the largest identifier: 497 + 1 = 498. That is also the number
			// of entries. A loop from 0 while below MAX visits each assigned value exactly once,
			// and an array of length MAX has a slot indexed by every identifier. MAX itself is not
			// one of the identifiers.
			table.MAX = 498;
		}
		
		/// <summary>
		/// Like every property below, this reads the shared field on each call, with no caching and
		/// no null check. It returns 0 after the parameterless Create and throws
		/// NullReferenceException while IsNull is true.
		/// </summary>
		public static int NULL
		{ 
			get{
				// The getter returns int, so the table member it reads must be an int or convert
				// to int implicitly. Changing that member's type in the table type affects all of
				// these getters alike.
				return table.NULL;
			}
		}
		
		/// <summary>
		/// SEQUENCETABLE_000 returns 1 under the built-in table. After Create(_table), it returns
		/// whatever the supplied object holds in its member of the same name.
		/// </summary>
		public static int SEQUENCETABLE_000
		{ 
			get{
				// Each property name mirrors a table member name one for one. Renaming or removing
				// a member in the table type needs the matching property here changed too, or this
				// file no longer compiles.
				return table.SEQUENCETABLE_000;
			}
		}
		
		public static int SEQUENCETABLE_001
		{ 
			get{
				return table.SEQUENCETABLE_001;
			}
		}
		
		public static int SEQUENCETABLE_002
		{ 
			get{
				return table.SEQUENCETABLE_002;
			}
		}
		
		public static int SEQUENCETABLE_003
		{ 
			get{
				return table.SEQUENCETABLE_003;
			}
		}
		
		public static int SEQUENCETABLE_004
		{ 
			get{
				return table.SEQUENCETABLE_004;
			}
		}
		
		public static int SEQUENCETABLE_005
		{ 
			get{
				return table.SEQUENCETABLE_005;
			}
		}
		
		public static int SEQUENCETABLE_006
		{ 
			get{
				return table.SEQUENCETABLE_006;
			}
		}
		
		/// <summary>
		/// Under the built-in table, each getter's value equals the number of properties declared
		/// before it in this class, counting NULL and excluding IsNull. This one has eight before
		/// it and returns 8.
		/// </summary>
		public static int SEQUENCETABLE_007
		{ 
			get{
				return table.SEQUENCETABLE_007;
			}
		}
		
		public static int SEQUENCETABLE_008
		{ 
			get{
				return table.SEQUENCETABLE_008;
			}
		}
		
		public static int SEQUENCETABLE_009
		{ 
			get{
				return table.SEQUENCETABLE_009;
			}
		}
		
		public static int SEQUENCETABLE_010
		{ 
			get{
				return table.SEQUENCETABLE_010;
			}
		}
		
		public static int SEQUENCETABLE_011
		{ 
			get{
				return table.SEQUENCETABLE_011;
			}
		}
		
		public static int SEQUENCETABLE_012
		{ 
			get{
				return table.SEQUENCETABLE_012;
			}
		}
		
		public static int SEQUENCETABLE_013
		{ 
			get{
				return table.SEQUENCETABLE_013;
			}
		}
		
		public static int SEQUENCETABLE_014
		{ 
			get{
				return table.SEQUENCETABLE_014;
			}
		}
		
		public static int SEQUENCETABLE_015
		{ 
			get{
				return table.SEQUENCETABLE_015;
			}
		}
		
		public static int SEQUENCETABLE_016
		{ 
			get{
				return table.SEQUENCETABLE_016;
			}
		}
		
		public static int SEQUENCETABLE_017
		{ 
			get{
				return table.SEQUENCETABLE_017;
			}
		}
		
		public static int SEQUENCETABLE_018
		{ 
			get{
				return table.SEQUENCETABLE_018;
			}
		}
		
		public static int SEQUENCETABLE_019
		{ 
			get{
				return table.SEQUENCETABLE_019;
			}
		}
		
		public static int SEQUENCETABLE_020
		{ 
			get{
				return table.SEQUENCETABLE_020;
			}
		}
		
		public static int SEQUENCETABLE_021
		{ 
			get{
				return table.SEQUENCETABLE_021;
			}
		}
		
		public static int SEQUENCETABLE_022
		{ 
			get{
				return table.SEQUENCETABLE_022;
			}
		}
		
		public static int SEQUENCETABLE_023
		{ 
			get{
				return table.SEQUENCETABLE_023;
			}
		}
		
		public static int SEQUENCETABLE_024
		{ 
			get{
				return table.SEQUENCETABLE_024;
			}
		}
		
		public static int SEQUENCETABLE_025
		{ 
			get{
				return table.SEQUENCETABLE_025;
			}
		}
		
		public static int SEQUENCETABLE_026
		{ 
			get{
				return table.SEQUENCETABLE_026;
			}
		}
		
		public static int SEQUENCETABLE_027
		{ 
			get{
				return table.SEQUENCETABLE_027;
			}
		}
		
		public static int SEQUENCETABLE_028
		{ 
			get{
				return table.SEQUENCETABLE_028;
			}
		}
		
		public static int SEQUENCETABLE_029
		{ 
			get{
				return table.SEQUENCETABLE_029;
			}
		}
		
		public static int SEQUENCETABLE_030
		{ 
			get{
				return table.SEQUENCETABLE_030;
			}
		}
		
		public static int SEQUENCETABLE_031
		{ 
			get{
				return table.SEQUENCETABLE_031;
			}
		}
		
		public static int SEQUENCETABLE_032
		{ 
			get{
				return table.SEQUENCETABLE_032;
			}
		}
		
		public static int SEQUENCETABLE_033
		{ 
			get{
				return table.SEQUENCETABLE_033;
			}
		}
		
		public static int SEQUENCETABLE_034
		{ 
			get{
				return table.SEQUENCETABLE_034;
			}
		}
		
		public static int SEQUENCETABLE_035
		{ 
			get{
				return table.SEQUENCETABLE_035;
			}
		}
		
		public static int SEQUENCETABLE_036
		{ 
			get{
				return table.SEQUENCETABLE_036;
			}
		}
		
		public static int SEQUENCETABLE_037
		{ 
			get{
				return table.SEQUENCETABLE_037;
			}
		}
		
		public static int SEQUENCETABLE_038
		{ 
			get{
				return table.SEQUENCETABLE_038;
			}
		}
		
		public static int SEQUENCETABLE_039
		{ 
			get{
				return table.SEQUENCETABLE_039;
			}
		}
		
		public static int SEQUENCETABLE_040
		{ 
			get{
				return table.SEQUENCETABLE_040;
			}
		}
		
		public static int SEQUENCETABLE_041
		{ 
			get{
				return table.SEQUENCETABLE_041;
			}
		}
		
		public static int SEQUENCETABLE_042
		{ 
			get{
				return table.SEQUENCETABLE_042;
			}
		}
		
		public static int SEQUENCETABLE_043
		{ 
			get{
				return table.SEQUENCETABLE_043;
			}
		}
		
		public static int SEQUENCETABLE_044
		{ 
			get{
				return table.SEQUENCETABLE_044;
			}
		}
		
		public static int SEQUENCETABLE_045
		{ 
			get{
				return table.SEQUENCETABLE_045;
			}
		}
		
		public static int SEQUENCETABLE_046
		{ 
			get{
				return table.SEQUENCETABLE_046;
			}
		}
		
		public static int SEQUENCETABLE_047
		{ 
			get{
				return table.SEQUENCETABLE_047;
			}
		}
		
		public static int SEQUENCETABLE_048
		{ 
			get{
				return table.SEQUENCETABLE_048;
			}
		}
		
		public static int SEQUENCETABLE_049
		{ 
			get{
				return table.SEQUENCETABLE_049;
			}
		}
		
		/// <summary>
		/// SEQUENCETABLE_050 returns 51 under the built-in table. These are properties, not
		/// constants, so their values cannot serve as switch case labels or attribute arguments;
		/// callers must compare them at run time.
		/// </summary>
		public static int SEQUENCETABLE_050
		{ 
			get{
				// There is no setter. The value seen here changes only when the shared table
				// object is replaced or its member is changed.
				return table.SEQUENCETABLE_050;
			}
		}
		
		public static int SEQUENCETABLE_051
		{ 
			get{
				return table.SEQUENCETABLE_051;
			}
		}
		
		public static int SEQUENCETABLE_052
		{ 
			get{
				return table.SEQUENCETABLE_052;
			}
		}
		
		public static int SEQUENCETABLE_053
		{ 
			get{
				return table.SEQUENCETABLE_053;
			}
		}
		
		public static int SEQUENCETABLE_054
		{ 
			get{
				return table.SEQUENCETABLE_054;
			}
		}
		
		public static int SEQUENCETABLE_055
		{ 
			get{
				return table.SEQUENCETABLE_055;
			}
		}
		
		public static int SEQUENCETABLE_056
		{ 
			get{
				return table.SEQUENCETABLE_056;
			}
		}
		
		public static int SEQUENCETABLE_057
		{ 
			get{
				return table.SEQUENCETABLE_057;
			}
		}
		
		public static int SEQUENCETABLE_058
		{ 
			get{
				return table.SEQUENCETABLE_058;
			}
		}
		
		public static int SEQUENCETABLE_059
		{ 
			get{
				return table.SEQUENCETABLE_059;
			}
		}
		
		public static int SEQUENCETABLE_060
		{ 
			get{
				return table.SEQUENCETABLE_060;
			}
		}
		
		public static int SEQUENCETABLE_061
		{ 
			get{
				return table.SEQUENCETABLE_061;
			}
		}
		
		public static int SEQUENCETABLE_062
		{ 
			get{
				return table.SEQUENCETABLE_062;
			}
		}
		
		public static int SEQUENCETABLE_063
		{ 
			get{
				return table.SEQUENCETABLE_063;
			}
		}
		
		public static int SEQUENCETABLE_064
		{ 
			get{
				return table.SEQUENCETABLE_064;
			}
		}
		
		public static int SEQUENCETABLE_065
		{ 
			get{
				return table.SEQUENCETABLE_065;
			}
		}
		
		public static int SEQUENCETABLE_066
		{ 
			get{
				return table.SEQUENCETABLE_066;
			}
		}
		
		public static int SEQUENCETABLE_067
		{ 
			get{
				return table.SEQUENCETABLE_067;
			}
		}
		
		public static int SEQUENCETABLE_068
		{ 
			get{
				return table.SEQUENCETABLE_068;
			}
		}
		
		public static int SEQUENCETABLE_069
		{ 
			get{
				return table.SEQUENCETABLE_069;
			}
		}
		
		public static int SEQUENCETABLE_070
		{ 
			get{
				return table.SEQUENCETABLE_070;
			}
		}
		
		public static int SEQUENCETABLE_071
		{ 
			get{
				return table.SEQUENCETABLE_071;
			}
		}
		
		public static int SEQUENCETABLE_072
		{ 
			get{
				return table.SEQUENCETABLE_072;
			}
		}
		
		public static int SEQUENCETABLE_073
		{ 
			get{
				return table.SEQUENCETABLE_073;
			}
		}
		
		public static int SEQUENCETABLE_074
		{ 
			get{
				return table.SEQUENCETABLE_074;
			}
		}
		
		public static int SEQUENCETABLE_075
		{ 
			get{
				return table.SEQUENCETABLE_075;
			}
		}
		
		public static int SEQUENCETABLE_076
		{ 
			get{
				return table.SEQUENCETABLE_076;
			}
		}
		
		public static int SEQUENCETABLE_077
		{ 
			get{
				return table.SEQUENCETABLE_077;
			}
		}
		
		public static int SEQUENCETABLE_078
		{ 
			get{
				return table.SEQUENCETABLE_078;
			}
		}
		
		public static int SEQUENCETABLE_079
		{ 
			get{
				return table.SEQUENCETABLE_079;
			}
		}
		
		public static int SEQUENCETABLE_080
		{ 
			get{
				return table.SEQUENCETABLE_080;
			}
		}
		
		public static int SEQUENCETABLE_081
		{ 
			get{
				return table.SEQUENCETABLE_081;
			}
		}
		
		public static int SEQUENCETABLE_082
		{ 
			get{
				return table.SEQUENCETABLE_082;
			}
		}
		
		public static int SEQUENCETABLE_083
		{ 
			get{
				return table.SEQUENCETABLE_083;
			}
		}
		
		public static int SEQUENCETABLE_084
		{ 
			get{
				return table.SEQUENCETABLE_084;
			}
		}
		
		public static int SEQUENCETABLE_085
		{ 
			get{
				return table.SEQUENCETABLE_085;
			}
		}
		
		public static int SEQUENCETABLE_086
		{ 
			get{
				return table.SEQUENCETABLE_086;
			}
		}
		
		public static int SEQUENCETABLE_087
		{ 
			get{
				return table.SEQUENCETABLE_087;
			}
		}
		
		public static int SEQUENCETABLE_088
		{ 
			get{
				return table.SEQUENCETABLE_088;
			}
		}
		
		public static int SEQUENCETABLE_089
		{ 
			get{
				return table.SEQUENCETABLE_089;
			}
		}
		
		public static int SEQUENCETABLE_090
		{ 
			get{
				return table.SEQUENCETABLE_090;
			}
		}
		
		public static int SEQUENCETABLE_091
		{ 
			get{
				return table.SEQUENCETABLE_091;
			}
		}
		
		public static int SEQUENCETABLE_092
		{ 
			get{
				return table.SEQUENCETABLE_092;
			}
		}
		
		public static int SEQUENCETABLE_093
		{ 
			get{
				return table.SEQUENCETABLE_093;
			}
		}
		
		public static int SEQUENCETABLE_094
		{ 
			get{
				return table.SEQUENCETABLE_094;
			}
		}
		
		public static int SEQUENCETABLE_095
		{ 
			get{
				return table.SEQUENCETABLE_095;
			}
		}
		
		public static int SEQUENCETABLE_096
		{ 
			get{
				return table.SEQUENCETABLE_096;
			}
		}
		
		public static int SEQUENCETABLE_097
		{ 
			get{
				return table.SEQUENCETABLE_097;
			}
		}
		
		public static int SEQUENCETABLE_098
		{ 
			get{
				return table.SEQUENCETABLE_098;
			}
		}
		
		public static int SEQUENCETABLE_099
		{ 
			get{
				return table.SEQUENCETABLE_099;
			}
		}
		
		/// <summary>
		/// SEQUENCETABLE_100 returns 101 under the built-in table, following the suffix-plus-one
		/// rule that covers suffixes 000 to 385.
		/// </summary>
		public static int SEQUENCETABLE_100
		{ 
			get{
				return table.SEQUENCETABLE_100;
			}
		}
		
		public static int SEQUENCETABLE_101
		{ 
			get{
				return table.SEQUENCETABLE_101;
			}
		}
		
		public static int SEQUENCETABLE_102
		{ 
			get{
				return table.SEQUENCETABLE_102;
			}
		}
		
		public static int SEQUENCETABLE_103
		{ 
			get{
				return table.SEQUENCETABLE_103;
			}
		}
		
		public static int SEQUENCETABLE_104
		{ 
			get{
				return table.SEQUENCETABLE_104;
			}
		}
		
		public static int SEQUENCETABLE_105
		{ 
			get{
				return table.SEQUENCETABLE_105;
			}
		}
		
		public static int SEQUENCETABLE_106
		{ 
			get{
				return table.SEQUENCETABLE_106;
			}
		}
		
		public static int SEQUENCETABLE_107
		{ 
			get{
				return table.SEQUENCETABLE_107;
			}
		}
		
		public static int SEQUENCETABLE_108
		{ 
			get{
				return table.SEQUENCETABLE_108;
			}
		}
		
		public static int SEQUENCETABLE_109
		{ 
			get{
				return table.SEQUENCETABLE_109;
			}
		}
		
		public static int SEQUENCETABLE_110
		{ 
			get{
				return table.SEQUENCETABLE_110;
			}
		}
		
		public static int SEQUENCETABLE_111
		{ 
			get{
				return table.SEQUENCETABLE_111;
			}
		}
		
		public static int SEQUENCETABLE_112
		{ 
			get{
				return table.SEQUENCETABLE_112;
			}
		}
		
		public static int SEQUENCETABLE_113
		{ 
			get{
				return table.SEQUENCETABLE_113;
			}
		}
		
		public static int SEQUENCETABLE_114
		{ 
			get{
				return table.SEQUENCETABLE_114;
			}
		}
		
		public static int SEQUENCETABLE_115
		{ 
			get{
				return table.SEQUENCETABLE_115;
			}
		}
		
		public static int SEQUENCETABLE_116
		{ 
			get{
				return table.SEQUENCETABLE_116;
			}
		}
		
		public static int SEQUENCETABLE_117
		{ 
			get{
				return table.SEQUENCETABLE_117;
			}
		}
		
		public static int SEQUENCETABLE_118
		{ 
			get{
				return table.SEQUENCETABLE_118;
			}
		}
		
		public static int SEQUENCETABLE_119
		{ 
			get{
				return table.SEQUENCETABLE_119;
			}
		}
		
		public static int SEQUENCETABLE_120
		{ 
			get{
				return table.SEQUENCETABLE_120;
			}
		}
		
		public static int SEQUENCETABLE_121
		{ 
			get{
				return table.SEQUENCETABLE_121;
			}
		}
		
		public static int SEQUENCETABLE_122
		{ 
			get{
				return table.SEQUENCETABLE_122;
			}
		}
		
		public static int SEQUENCETABLE_123
		{ 
			get{
				return table.SEQUENCETABLE_123;
			}
		}
		
		public static int SEQUENCETABLE_124
		{ 
			get{
				return table.SEQUENCETABLE_124;
			}
		}
		
		public static int SEQUENCETABLE_125
		{ 
			get{
				return table.SEQUENCETABLE_125;
			}
		}
		
		public static int SEQUENCETABLE_126
		{ 
			get{
				return table.SEQUENCETABLE_126;
			}
		}
		
		public static int SEQUENCETABLE_127
		{ 
			get{
				return table.SEQUENCETABLE_127;
			}
		}
		
		public static int SEQUENCETABLE_128
		{ 
			get{
				return table.SEQUENCETABLE_128;
			}
		}
		
		public static int SEQUENCETABLE_129
		{ 
			get{
				return table.SEQUENCETABLE_129;
			}
		}
		
		public static int SEQUENCETABLE_130
		{ 
			get{
				return table.SEQUENCETABLE_130;
			}
		}
		
		public static int SEQUENCETABLE_131
		{ 
			get{
				return table.SEQUENCETABLE_131;
			}
		}
		
		public static int SEQUENCETABLE_132
		{ 
			get{
				return table.SEQUENCETABLE_132;
			}
		}
		
		public static int SEQUENCETABLE_133
		{ 
			get{
				return table.SEQUENCETABLE_133;
			}
		}
		
		public static int SEQUENCETABLE_134
		{ 
			get{
				return table.SEQUENCETABLE_134;
			}
		}
		
		public static int SEQUENCETABLE_135
		{ 
			get{
				return table.SEQUENCETABLE_135;
			}
		}
		
		public static int SEQUENCETABLE_136
		{ 
			get{
				return table.SEQUENCETABLE_136;
			}
		}
		
		public static int SEQUENCETABLE_137
		{ 
			get{
				return table.SEQUENCETABLE_137;
			}
		}
		
		public static int SEQUENCETABLE_138
		{ 
			get{
				return table.SEQUENCETABLE_138;
			}
		}
		
		public static int SEQUENCETABLE_139
		{ 
			get{
				return table.SEQUENCETABLE_139;
			}
		}
		
		public static int SEQUENCETABLE_140
		{ 
			get{
				return table.SEQUENCETABLE_140;
			}
		}
		
		public static int SEQUENCETABLE_141
		{ 
			get{
				return table.SEQUENCETABLE_141;
			}
		}
		
		public static int SEQUENCETABLE_142
		{ 
			get{
				return table.SEQUENCETABLE_142;
			}
		}
		
		public static int SEQUENCETABLE_143
		{ 
			get{
				return table.SEQUENCETABLE_143;
			}
		}
		
		public static int SEQUENCETABLE_144
		{ 
			get{
				return table.SEQUENCETABLE_144;
			}
		}
		
		public static int SEQUENCETABLE_145
		{ 
			get{
				return table.SEQUENCETABLE_145;
			}
		}
		
		public static int SEQUENCETABLE_146
		{ 
			get{
				return table.SEQUENCETABLE_146;
			}
		}
		
		public static int SEQUENCETABLE_147
		{ 
			get{
				return table.SEQUENCETABLE_147;
			}
		}
		
		public static int SEQUENCETABLE_148
		{ 
			get{
				return table.SEQUENCETABLE_148;
			}
		}
		
		public static int SEQUENCETABLE_149
		{ 
			get{
				return table.SEQUENCETABLE_149;
			}
		}
		
		/// <summary>
		/// SEQUENCETABLE_150 returns 151 under the built-in table. A caller holding the value in a
		/// local variable keeps 151 even if a later Create call stores a table with different
		/// numbers.
		/// </summary>
		public static int SEQUENCETABLE_150
		{ 
			get{
				return table.SEQUENCETABLE_150;
			}
		}
		
		public static int SEQUENCETABLE_151
		{ 
			get{
				return table.SEQUENCETABLE_151;
			}
		}
		
		public static int SEQUENCETABLE_152
		{ 
			get{
				return table.SEQUENCETABLE_152;
			}
		}
		
		public static int SEQUENCETABLE_153
		{ 
			get{
				return table.SEQUENCETABLE_153;
			}
		}
		
		public static int SEQUENCETABLE_154
		{ 
			get{
				return table.SEQUENCETABLE_154;
			}
		}
		
		public static int SEQUENCETABLE_155
		{ 
			get{
				return table.SEQUENCETABLE_155;
			}
		}
		
		public static int SEQUENCETABLE_156
		{ 
			get{
				return table.SEQUENCETABLE_156;
			}
		}
		
		public static int SEQUENCETABLE_157
		{ 
			get{
				return table.SEQUENCETABLE_157;
			}
		}
		
		public static int SEQUENCETABLE_158
		{ 
			get{
				return table.SEQUENCETABLE_158;
			}
		}
		
		public static int SEQUENCETABLE_159
		{ 
			get{
				return table.SEQUENCETABLE_159;
			}
		}
		
		public static int SEQUENCETABLE_160
		{ 
			get{
				return table.SEQUENCETABLE_160;
			}
		}
		
		public static int SEQUENCETABLE_161
		{ 
			get{
				return table.SEQUENCETABLE_161;
			}
		}
		
		public static int SEQUENCETABLE_162
		{ 
			get{
				return table.SEQUENCETABLE_162;
			}
		}
		
		public static int SEQUENCETABLE_163
		{ 
			get{
				return table.SEQUENCETABLE_163;
			}
		}
		
		public static int SEQUENCETABLE_164
		{ 
			get{
				return table.SEQUENCETABLE_164;
			}
		}
		
		public static int SEQUENCETABLE_165
		{ 
			get{
				return table.SEQUENCETABLE_165;
			}
		}
		
		public static int SEQUENCETABLE_166
		{ 
			get{
				return table.SEQUENCETABLE_166;
			}
		}
		
		public static int SEQUENCETABLE_167
		{ 
			get{
				return table.SEQUENCETABLE_167;
			}
		}
		
		public static int SEQUENCETABLE_168
		{ 
			get{
				return table.SEQUENCETABLE_168;
			}
		}
		
		public static int SEQUENCETABLE_169
		{ 
			get{
				return table.SEQUENCETABLE_169;
			}
		}
		
		public static int SEQUENCETABLE_170
		{ 
			get{
				return table.SEQUENCETABLE_170;
			}
		}
		
		public static int SEQUENCETABLE_171
		{ 
			get{
				return table.SEQUENCETABLE_171;
			}
		}
		
		public static int SEQUENCETABLE_172
		{ 
			get{
				return table.SEQUENCETABLE_172;
			}
		}
		
		public static int SEQUENCETABLE_173
		{ 
			get{
				return table.SEQUENCETABLE_173;
			}
		}
		
		public static int SEQUENCETABLE_174
		{ 
			get{
				return table.SEQUENCETABLE_174;
			}
		}
		
		public static int SEQUENCETABLE_175
		{ 
			get{
				return table.SEQUENCETABLE_175;
			}
		}
		
		public static int SEQUENCETABLE_176
		{ 
			get{
				return table.SEQUENCETABLE_176;
			}
		}
		
		public static int SEQUENCETABLE_177
		{ 
			get{
				return table.SEQUENCETABLE_177;
			}
		}
		
		public static int SEQUENCETABLE_178
		{ 
			get{
				return table.SEQUENCETABLE_178;
			}
		}
		
		public static int SEQUENCETABLE_179
		{ 
			get{
				return table.SEQUENCETABLE_179;
			}
		}
		
		public static int SEQUENCETABLE_180
		{ 
			get{
				return table.SEQUENCETABLE_180;
			}
		}
		
		public static int SEQUENCETABLE_181
		{ 
			get{
				return table.SEQUENCETABLE_181;
			}
		}
		
		public static int SEQUENCETABLE_182
		{ 
			get{
				return table.SEQUENCETABLE_182;
			}
		}
		
		public static int SEQUENCETABLE_183
		{ 
			get{
				return table.SEQUENCETABLE_183;
			}
		}
		
		public static int SEQUENCETABLE_184
		{ 
			get{
				return table.SEQUENCETABLE_184;
			}
		}
		
		public static int SEQUENCETABLE_185
		{ 
			get{
				return table.SEQUENCETABLE_185;
			}
		}
		
		public static int SEQUENCETABLE_186
		{ 
			get{
				return table.SEQUENCETABLE_186;
			}
		}
		
		public static int SEQUENCETABLE_187
		{ 
			get{
				return table.SEQUENCETABLE_187;
			}
		}
		
		public static int SEQUENCETABLE_188
		{ 
			get{
				return table.SEQUENCETABLE_188;
			}
		}
		
		public static int SEQUENCETABLE_189
		{ 
			get{
				return table.SEQUENCETABLE_189;
			}
		}
		
		public static int SEQUENCETABLE_190
		{ 
			get{
				return table.SEQUENCETABLE_190;
			}
		}
		
		public static int SEQUENCETABLE_191
		{ 
			get{
				return table.SEQUENCETABLE_191;
			}
		}
		
		public static int SEQUENCETABLE_192
		{ 
			get{
				return table.SEQUENCETABLE_192;
			}
		}
		
		public static int SEQUENCETABLE_193
		{ 
			get{
				return table.SEQUENCETABLE_193;
			}
		}
		
		public static int SEQUENCETABLE_194
		{ 
			get{
				return table.SEQUENCETABLE_194;
			}
		}
		
		public static int SEQUENCETABLE_195
		{ 
			get{
				return table.SEQUENCETABLE_195;
			}
		}
		
		public static int SEQUENCETABLE_196
		{ 
			get{
				return table.SEQUENCETABLE_196;
			}
		}
		
		public static int SEQUENCETABLE_197
		{ 
			get{
				return table.SEQUENCETABLE_197;
			}
		}
		
		public static int SEQUENCETABLE_198
		{ 
			get{
				return table.SEQUENCETABLE_198;
			}
		}
		
		public static int SEQUENCETABLE_199
		{ 
			get{
				return table.SEQUENCETABLE_199;
			}
		}
		
		/// <summary>
		/// SEQUENCETABLE_200 returns 201 under the built-in table. Each read costs a static field
		/// load and a member read on the table object.
		/// </summary>
		public static int SEQUENCETABLE_200
		{ 
			get{
				return table.SEQUENCETABLE_200;
			}
		}
		
		public static int SEQUENCETABLE_201
		{ 
			get{
				return table.SEQUENCETABLE_201;
			}
		}
		
		public static int SEQUENCETABLE_202
		{ 
			get{
				return table.SEQUENCETABLE_202;
			}
		}
		
		public static int SEQUENCETABLE_203
		{ 
			get{
				return table.SEQUENCETABLE_203;
			}
		}
		
		public static int SEQUENCETABLE_204
		{ 
			get{
				return table.SEQUENCETABLE_204;
			}
		}
		
		public static int SEQUENCETABLE_205
		{ 
			get{
				return table.SEQUENCETABLE_205;
			}
		}
		
		public static int SEQUENCETABLE_206
		{ 
			get{
				return table.SEQUENCETABLE_206;
			}
		}
		
		public static int SEQUENCETABLE_207
		{ 
			get{
				return table.SEQUENCETABLE_207;
			}
		}
		
		public static int SEQUENCETABLE_208
		{ 
			get{
				return table.SEQUENCETABLE_208;
			}
		}
		
		public static int SEQUENCETABLE_209
		{ 
			get{
				return table.SEQUENCETABLE_209;
			}
		}
		
		public static int SEQUENCETABLE_210
		{ 
			get{
				return table.SEQUENCETABLE_210;
			}
		}
		
		public static int SEQUENCETABLE_211
		{ 
			get{
				return table.SEQUENCETABLE_211;
			}
		}
		
		public static int SEQUENCETABLE_212
		{ 
			get{
				return table.SEQUENCETABLE_212;
			}
		}
		
		public static int SEQUENCETABLE_213
		{ 
			get{
				return table.SEQUENCETABLE_213;
			}
		}
		
		public static int SEQUENCETABLE_214
		{ 
			get{
				return table.SEQUENCETABLE_214;
			}
		}
		
		public static int SEQUENCETABLE_215
		{ 
			get{
				return table.SEQUENCETABLE_215;
			}
		}
		
		public static int SEQUENCETABLE_216
		{ 
			get{
				return table.SEQUENCETABLE_216;
			}
		}
		
		public static int SEQUENCETABLE_217
		{ 
			get{
				return table.SEQUENCETABLE_217;
			}
		}
		
		public static int SEQUENCETABLE_218
		{ 
			get{
				return table.SEQUENCETABLE_218;
			}
		}
		
		public static int SEQUENCETABLE_219
		{ 
			get{
				return table.SEQUENCETABLE_219;
			}
		}
		
		public static int SEQUENCETABLE_220
		{ 
			get{
				return table.SEQUENCETABLE_220;
			}
		}
		
		public static int SEQUENCETABLE_221
		{ 
			get{
				return table.SEQUENCETABLE_221;
			}
		}
		
		public static int SEQUENCETABLE_222
		{ 
			get{
				return table.SEQUENCETABLE_222;
			}
		}
		
		public static int SEQUENCETABLE_223
		{ 
			get{
				return table.SEQUENCETABLE_223;
			}
		}
		
		public static int SEQUENCETABLE_224
		{ 
			get{
				return table.SEQUENCETABLE_224;
			}
		}
		
		public static int SEQUENCETABLE_225
		{ 
			get{
				return table.SEQUENCETABLE_225;
			}
		}
		
		public static int SEQUENCETABLE_226
		{ 
			get{
				return table.SEQUENCETABLE_226;
			}
		}
		
		public static int SEQUENCETABLE_227
		{ 
			get{
				return table.SEQUENCETABLE_227;
			}
		}
		
		public static int SEQUENCETABLE_228
		{ 
			get{
				return table.SEQUENCETABLE_228;
			}
		}
		
		public static int SEQUENCETABLE_229
		{ 
			get{
				return table.SEQUENCETABLE_229;
			}
		}
		
		public static int SEQUENCETABLE_230
		{ 
			get{
				return table.SEQUENCETABLE_230;
			}
		}
		
		public static int SEQUENCETABLE_231
		{ 
			get{
				return table.SEQUENCETABLE_231;
			}
		}
		
		public static int SEQUENCETABLE_232
		{ 
			get{
				return table.SEQUENCETABLE_232;
			}
		}
		
		public static int SEQUENCETABLE_233
		{ 
			get{
				return table.SEQUENCETABLE_233;
			}
		}
		
		public static int SEQUENCETABLE_234
		{ 
			get{
				return table.SEQUENCETABLE_234;
			}
		}
		
		public static int SEQUENCETABLE_235
		{ 
			get{
				return table.SEQUENCETABLE_235;
			}
		}
		
		public static int SEQUENCETABLE_236
		{ 
			get{
				return table.SEQUENCETABLE_236;
			}
		}
		
		public static int SEQUENCETABLE_237
		{ 
			get{
				return table.SEQUENCETABLE_237;
			}
		}
		
		public static int SEQUENCETABLE_238
		{ 
			get{
				return table.SEQUENCETABLE_238;
			}
		}
		
		public static int SEQUENCETABLE_239
		{ 
			get{
				return table.SEQUENCETABLE_239;
			}
		}
		
		public static int SEQUENCETABLE_240
		{ 
			get{
				return table.SEQUENCETABLE_240;
			}
		}
		
		public static int SEQUENCETABLE_241
		{ 
			get{
				return table.SEQUENCETABLE_241;
			}
		}
		
		public static int SEQUENCETABLE_242
		{ 
			get{
				return table.SEQUENCETABLE_242;
			}
		}
		
		public static int SEQUENCETABLE_243
		{ 
			get{
				return table.SEQUENCETABLE_243;
			}
		}
		
		public static int SEQUENCETABLE_244
		{ 
			get{
				return table.SEQUENCETABLE_244;
			}
		}
		
		public static int SEQUENCETABLE_245
		{ 
			get{
				return table.SEQUENCETABLE_245;
			}
		}
		
		public static int SEQUENCETABLE_246
		{ 
			get{
				return table.SEQUENCETABLE_246;
			}
		}
		
		public static int SEQUENCETABLE_247
		{ 
			get{
				return table.SEQUENCETABLE_247;
			}
		}
		
		public static int SEQUENCETABLE_248
		{ 
			get{
				return table.SEQUENCETABLE_248;
			}
		}
		
		public static int SEQUENCETABLE_249
		{ 
			get{
				return table.SEQUENCETABLE_249;
			}
		}
		
		/// <summary>
		/// SEQUENCETABLE_250 returns 251 under the built-in table.
		/// </summary>
		public static int SEQUENCETABLE_250
		{ 
			get{
				return table.SEQUENCETABLE_250;
			}
		}
		
		public static int SEQUENCETABLE_251
		{ 
			get{
				return table.SEQUENCETABLE_251;
			}
		}
		
		public static int SEQUENCETABLE_252
		{ 
			get{
				return table.SEQUENCETABLE_252;
			}
		}
		
		public static int SEQUENCETABLE_253
		{ 
			get{
				return table.SEQUENCETABLE_253;
			}
		}
		
		public static int SEQUENCETABLE_254
		{ 
			get{
				return table.SEQUENCETABLE_254;
			}
		}
		
		public static int SEQUENCETABLE_255
		{ 
			get{
				return table.SEQUENCETABLE_255;
			}
		}
		
		public static int SEQUENCETABLE_256
		{ 
			get{
				return table.SEQUENCETABLE_256;
			}
		}
		
		public static int SEQUENCETABLE_257
		{ 
			get{
				return table.SEQUENCETABLE_257;
			}
		}
		
		public static int SEQUENCETABLE_258
		{ 
			get{
				return table.SEQUENCETABLE_258;
			}
		}
		
		public static int SEQUENCETABLE_259
		{ 
			get{
				return table.SEQUENCETABLE_259;
			}
		}
		
		public static int SEQUENCETABLE_260
		{ 
			get{
				return table.SEQUENCETABLE_260;
			}
		}
		
		public static int SEQUENCETABLE_261
		{ 
			get{
				return table.SEQUENCETABLE_261;
			}
		}
		
		public static int SEQUENCETABLE_262
		{ 
			get{
				return table.SEQUENCETABLE_262;
			}
		}
		
		public static int SEQUENCETABLE_263
		{ 
			get{
				return table.SEQUENCETABLE_263;
			}
		}
		
		public static int SEQUENCETABLE_264
		{ 
			get{
				return table.SEQUENCETABLE_264;
			}
		}
		
		public static int SEQUENCETABLE_265
		{ 
			get{
				return table.SEQUENCETABLE_265;
			}
		}
		
		public static int SEQUENCETABLE_266
		{ 
			get{
				return table.SEQUENCETABLE_266;
			}
		}
		
		public static int SEQUENCETABLE_267
		{ 
			get{
				return table.SEQUENCETABLE_267;
			}
		}
		
		public static int SEQUENCETABLE_268
		{ 
			get{
				return table.SEQUENCETABLE_268;
			}
		}
		
		public static int SEQUENCETABLE_269
		{ 
			get{
				return table.SEQUENCETABLE_269;
			}
		}
		
		public static int SEQUENCETABLE_270
		{ 
			get{
				return table.SEQUENCETABLE_270;
			}
		}
		
		public static int SEQUENCETABLE_271
		{ 
			get{
				return table.SEQUENCETABLE_271;
			}
		}
		
		public static int SEQUENCETABLE_272
		{ 
			get{
				return table.SEQUENCETABLE_272;
			}
		}
		
		public static int SEQUENCETABLE_273
		{ 
			get{
				return table.SEQUENCETABLE_273;
			}
		}
		
		public static int SEQUENCETABLE_274
		{ 
			get{
				return table.SEQUENCETABLE_274;
			}
		}
		
		public static int SEQUENCETABLE_275
		{ 
			get{
				return table.SEQUENCETABLE_275;
			}
		}
		
		public static int SEQUENCETABLE_276
		{ 
			get{
				return table.SEQUENCETABLE_276;
			}
		}
		
		public static int SEQUENCETABLE_277
		{ 
			get{
				return table.SEQUENCETABLE_277;
			}
		}
		
		public static int SEQUENCETABLE_278
		{ 
			get{
				return table.SEQUENCETABLE_278;
			}
		}
		
		public static int SEQUENCETABLE_279
		{ 
			get{
				return table.SEQUENCETABLE_279;
			}
		}
		
		public static int SEQUENCETABLE_280
		{ 
			get{
				return table.SEQUENCETABLE_280;
			}
		}
		
		public static int SEQUENCETABLE_281
		{ 
			get{
				return table.SEQUENCETABLE_281;
			}
		}
		
		public static int SEQUENCETABLE_282
		{ 
			get{
				return table.SEQUENCETABLE_282;
			}
		}
		
		public static int SEQUENCETABLE_283
		{ 
			get{
				return table.SEQUENCETABLE_283;
			}
		}
		
		public static int SEQUENCETABLE_284
		{ 
			get{
				return table.SEQUENCETABLE_284;
			}
		}
		
		public static int SEQUENCETABLE_285
		{ 
			get{
				return table.SEQUENCETABLE_285;
			}
		}
		
		public static int SEQUENCETABLE_286
		{ 
			get{
				return table.SEQUENCETABLE_286;
			}
		}
		
		public static int SEQUENCETABLE_287
		{ 
			get{
				return table.SEQUENCETABLE_287;
			}
		}
		
		public static int SEQUENCETABLE_288
		{ 
			get{
				return table.SEQUENCETABLE_288;
			}
		}
		
		public static int SEQUENCETABLE_289
		{ 
			get{
				return table.SEQUENCETABLE_289;
			}
		}
		
		public static int SEQUENCETABLE_290
		{ 
			get{
				return table.SEQUENCETABLE_290;
			}
		}
		
		public static int SEQUENCETABLE_291
		{ 
			get{
				return table.SEQUENCETABLE_291;
			}
		}
		
		public static int SEQUENCETABLE_292
		{ 
			get{
				return table.SEQUENCETABLE_292;
			}
		}
		
		public static int SEQUENCETABLE_293
		{ 
			get{
				return table.SEQUENCETABLE_293;
			}
		}
		
		public static int SEQUENCETABLE_294
		{ 
			get{
				return table.SEQUENCETABLE_294;
			}
		}
		
		public static int SEQUENCETABLE_295
		{ 
			get{
				return table.SEQUENCETABLE_295;
			}
		}
		
		public static int SEQUENCETABLE_296
		{ 
			get{
				return table.SEQUENCETABLE_296;
			}
		}
		
		public static int SEQUENCETABLE_297
		{ 
			get{
				return table.SEQUENCETABLE_297;
			}
		}
		
		public static int SEQUENCETABLE_298
		{ 
			get{
				return table.SEQUENCETABLE_298;
			}
		}
		
		public static int SEQUENCETABLE_299
		{ 
			get{
				return table.SEQUENCETABLE_299;
			}
		}
		
		/// <summary>
		/// SEQUENCETABLE_300 returns 301 under the built-in table. Nothing in this class maps a
		/// number back to a property name, so a reverse lookup has to be built from these getters
		/// elsewhere.
		/// </summary>
		public static int SEQUENCETABLE_300
		{ 
			get{
				return table.SEQUENCETABLE_300;
			}
		}
		
		public static int SEQUENCETABLE_301
		{ 
			get{
				return table.SEQUENCETABLE_301;
			}
		}
		
		public static int SEQUENCETABLE_302
		{ 
			get{
				return table.SEQUENCETABLE_302;
			}
		}
		
		public static int SEQUENCETABLE_303
		{ 
			get{
				return table.SEQUENCETABLE_303;
			}
		}
		
		public static int SEQUENCETABLE_304
		{ 
			get{
				return table.SEQUENCETABLE_304;
			}
		}
		
		public static int SEQUENCETABLE_305
		{ 
			get{
				return table.SEQUENCETABLE_305;
			}
		}
		
		public static int SEQUENCETABLE_306
		{ 
			get{
				return table.SEQUENCETABLE_306;
			}
		}
		
		public static int SEQUENCETABLE_307
		{ 
			get{
				return table.SEQUENCETABLE_307;
			}
		}
		
		public static int SEQUENCETABLE_308
		{ 
			get{
				return table.SEQUENCETABLE_308;
			}
		}
		
		public static int SEQUENCETABLE_309
		{ 
			get{
				return table.SEQUENCETABLE_309;
			}
		}
		
		public static int SEQUENCETABLE_310
		{ 
			get{
				return table.SEQUENCETABLE_310;
			}
		}
		
		public static int SEQUENCETABLE_311
		{ 
			get{
				return table.SEQUENCETABLE_311;
			}
		}
		
		public static int SEQUENCETABLE_312
		{ 
			get{
				return table.SEQUENCETABLE_312;
			}
		}
		
		public static int SEQUENCETABLE_313
		{ 
			get{
				return table.SEQUENCETABLE_313;
			}
		}
		
		public static int SEQUENCETABLE_314
		{ 
			get{
				return table.SEQUENCETABLE_314;
			}
		}
		
		public static int SEQUENCETABLE_315
		{ 
			get{
				return table.SEQUENCETABLE_315;
			}
		}
		
		public static int SEQUENCETABLE_316
		{ 
			get{
				return table.SEQUENCETABLE_316;
			}
		}
		
		public static int SEQUENCETABLE_317
		{ 
			get{
				return table.SEQUENCETABLE_317;
			}
		}
		
		public static int SEQUENCETABLE_318
		{ 
			get{
				return table.SEQUENCETABLE_318;
			}
		}
		
		public static int SEQUENCETABLE_319
		{ 
			get{
				return table.SEQUENCETABLE_319;
			}
		}
		
		public static int SEQUENCETABLE_320
		{ 
			get{
				return table.SEQUENCETABLE_320;
			}
		}
		
		public static int SEQUENCETABLE_321
		{ 
			get{
				return table.SEQUENCETABLE_321;
			}
		}
		
		public static int SEQUENCETABLE_322
		{ 
			get{
				return table.SEQUENCETABLE_322;
			}
		}
		
		public static int SEQUENCETABLE_323
		{ 
			get{
				return table.SEQUENCETABLE_323;
			}
		}
		
		public static int SEQUENCETABLE_324
		{ 
			get{
				return table.SEQUENCETABLE_324;
			}
		}
		
		public static int SEQUENCETABLE_325
		{ 
			get{
				return table.SEQUENCETABLE_325;
			}
		}
		
		public static int SEQUENCETABLE_326
		{ 
			get{
				return table.SEQUENCETABLE_326;
			}
		}
		
		public static int SEQUENCETABLE_327
		{ 
			get{
				return table.SEQUENCETABLE_327;
			}
		}
		
		public static int SEQUENCETABLE_328
		{ 
			get{
				return table.SEQUENCETABLE_328;
			}
		}
		
		public static int SEQUENCETABLE_329
		{ 
			get{
				return table.SEQUENCETABLE_329;
			}
		}
		
		public static int SEQUENCETABLE_330
		{ 
			get{
				return table.SEQUENCETABLE_330;
			}
		}
		
		public static int SEQUENCETABLE_331
		{ 
			get{
				return table.SEQUENCETABLE_331;
			}
		}
		
		public static int SEQUENCETABLE_332
		{ 
			get{
				return table.SEQUENCETABLE_332;
			}
		}
		
		public static int SEQUENCETABLE_333
		{ 
			get{
				return table.SEQUENCETABLE_333;
			}
		}
		
		public static int SEQUENCETABLE_334
		{ 
			get{
				return table.SEQUENCETABLE_334;
			}
		}
		
		public static int SEQUENCETABLE_335
		{ 
			get{
				return table.SEQUENCETABLE_335;
			}
		}
		
		public static int SEQUENCETABLE_336
		{ 
			get{
				return table.SEQUENCETABLE_336;
			}
		}
		
		public static int SEQUENCETABLE_337
		{ 
			get{
				return table.SEQUENCETABLE_337;
			}
		}
		
		public static int SEQUENCETABLE_338
		{ 
			get{
				return table.SEQUENCETABLE_338;
			}
		}
		
		public static int SEQUENCETABLE_339
		{ 
			get{
				return table.SEQUENCETABLE_339;
			}
		}
		
		public static int SEQUENCETABLE_340
		{ 
			get{
				return table.SEQUENCETABLE_340;
			}
		}
		
		public static int SEQUENCETABLE_341
		{ 
			get{
				return table.SEQUENCETABLE_341;
			}
		}
		
		public static int SEQUENCETABLE_342
		{ 
			get{
				return table.SEQUENCETABLE_342;
			}
		}
		
		public static int SEQUENCETABLE_343
		{ 
			get{
				return table.SEQUENCETABLE_343;
			}
		}
		
		public static int SEQUENCETABLE_344
		{ 
			get{
				return table.SEQUENCETABLE_344;
			}
		}
		
		public static int SEQUENCETABLE_345
		{ 
			get{
				return table.SEQUENCETABLE_345;
			}
		}
		
		public static int SEQUENCETABLE_346
		{ 
			get{
				return table.SEQUENCETABLE_346;
			}
		}
		
		public static int SEQUENCETABLE_347
		{ 
			get{
				return table.SEQUENCETABLE_347;
			}
		}
		
		public static int SEQUENCETABLE_348
		{ 
			get{
				return table.SEQUENCETABLE_348;
			}
		}
		
		public static int SEQUENCETABLE_349
		{ 
			get{
				return table.SEQUENCETABLE_349;
			}
		}
		
		/// <summary>
		/// SEQUENCETABLE_350 returns 351 under the built-in table.
		/// </summary>
		public static int SEQUENCETABLE_350
		{ 
			get{
				return table.SEQUENCETABLE_350;
			}
		}
		
		public static int SEQUENCETABLE_351
		{ 
			get{
				return table.SEQUENCETABLE_351;
			}
		}
		
		public static int SEQUENCETABLE_352
		{ 
			get{
				return table.SEQUENCETABLE_352;
			}
		}
		
		public static int SEQUENCETABLE_353
		{ 
			get{
				return table.SEQUENCETABLE_353;
			}
		}
		
		public static int SEQUENCETABLE_354
		{ 
			get{
				return table.SEQUENCETABLE_354;
			}
		}
		
		public static int SEQUENCETABLE_355
		{ 
			get{
				return table.SEQUENCETABLE_355;
			}
		}
		
		public static int SEQUENCETABLE_356
		{ 
			get{
				return table.SEQUENCETABLE_356;
			}
		}
		
		public static int SEQUENCETABLE_357
		{ 
			get{
				return table.SEQUENCETABLE_357;
			}
		}
		
		public static int SEQUENCETABLE_358
		{ 
			get{
				return table.SEQUENCETABLE_358;
			}
		}
		
		public static int SEQUENCETABLE_359
		{ 
			get{
				return table.SEQUENCETABLE_359;
			}
		}
		
		public static int SEQUENCETABLE_360
		{ 
			get{
				return table.SEQUENCETABLE_360;
			}
		}
		
		public static int SEQUENCETABLE_361
		{ 
			get{
				return table.SEQUENCETABLE_361;
			}
		}
		
		public static int SEQUENCETABLE_362
		{ 
			get{
				return table.SEQUENCETABLE_362;
			}
		}
		
		public static int SEQUENCETABLE_363
		{ 
			get{
				return table.SEQUENCETABLE_363;
			}
		}
		
		public static int SEQUENCETABLE_364
		{ 
			get{
				return table.SEQUENCETABLE_364;
			}
		}
		
		public static int SEQUENCETABLE_365
		{ 
			get{
				return table.SEQUENCETABLE_365;
			}
		}
		
		public static int SEQUENCETABLE_366
		{ 
			get{
				return table.SEQUENCETABLE_366;
			}
		}
		
		public static int SEQUENCETABLE_367
		{ 
			get{
				return table.SEQUENCETABLE_367;
			}
		}
		
		public static int SEQUENCETABLE_368
		{ 
			get{
				return table.SEQUENCETABLE_368;
			}
		}
		
		public static int SEQUENCETABLE_369
		{ 
			get{
				return table.SEQUENCETABLE_369;
			}
		}
		
		public static int SEQUENCETABLE_370
		{ 
			get{
				return table.SEQUENCETABLE_370;
			}
		}
		
		public static int SEQUENCETABLE_371
		{ 
			get{
				return table.SEQUENCETABLE_371;
			}
		}
		
		public static int SEQUENCETABLE_372
		{ 
			get{
				return table.SEQUENCETABLE_372;
			}
		}
		
		public static int SEQUENCETABLE_373
		{ 
			get{
				return table.SEQUENCETABLE_373;
			}
		}
		
		public static int SEQUENCETABLE_374
		{ 
			get{
				return table.SEQUENCETABLE_374;
			}
		}
		
		public static int SEQUENCETABLE_375
		{ 
			get{
				return table.SEQUENCETABLE_375;
			}
		}
		
		public static int SEQUENCETABLE_376
		{ 
			get{
				return table.SEQUENCETABLE_376;
			}
		}
		
		public static int SEQUENCETABLE_377
		{ 
			get{
				return table.SEQUENCETABLE_377;
			}
		}
		
		public static int SEQUENCETABLE_378
		{ 
			get{
				return table.SEQUENCETABLE_378;
			}
		}
		
		public static int SEQUENCETABLE_379
		{ 
			get{
				return table.SEQUENCETABLE_379;
			}
		}
		
		public static int SEQUENCETABLE_380
		{ 
			get{
				return table.SEQUENCETABLE_380;
			}
		}
		
		public static int SEQUENCETABLE_381
		{ 
			get{
				return table.SEQUENCETABLE_381;
			}
		}
		
		public static int SEQUENCETABLE_382
		{ 
			get{
				return table.SEQUENCETABLE_382;
			}
		}
		
		public static int SEQUENCETABLE_383
		{ 
			get{
				return table.SEQUENCETABLE_383;
			}
		}
		
		public static int SEQUENCETABLE_384
		{ 
			get{
				return table.SEQUENCETABLE_384;
			}
		}
		
		/// <summary>
		/// SEQUENCETABLE_385 returns 386 under the built-in table. It is the last getter whose
		/// value is its suffix plus one.
		/// </summary>
		public static int SEQUENCETABLE_385
		{ 
			get{
				return table.SEQUENCETABLE_385;
			}
		}
		
		/// <summary>
		/// CriticalDeath is declared between SEQUENCETABLE_385 and SEQUENCETABLE_386, matching
		/// where the parameterless Create assigns it. Under that table it returns 387, so its value
		/// falls among the numbered identifiers rather than after them.
		/// </summary>
		public static int CriticalDeath
		{ 
			get{
				// Like the numbered getters, this returns the supplied table's member after
				// Create(_table). Its position in the run of values holds only for the built-in
				// table.
				return table.CriticalDeath;
			}
		}
		
		/// <summary>
		/// SEQUENCETABLE_386 returns 388 under the built-in table, because CriticalDeath took 387.
		/// The suffix-plus-one rule no longer applies from this getter on.
		/// </summary>
		public static int SEQUENCETABLE_386
		{ 
			get{
				return table.SEQUENCETABLE_386;
			}
		}
		
		public static int SEQUENCETABLE_387
		{ 
			get{
				return table.SEQUENCETABLE_387;
			}
		}
		
		public static int SEQUENCETABLE_388
		{ 
			get{
				return table.SEQUENCETABLE_388;
			}
		}
		
		public static int SEQUENCETABLE_389
		{ 
			get{
				return table.SEQUENCETABLE_389;
			}
		}
		
		public static int SEQUENCETABLE_390
		{ 
			get{
				return table.SEQUENCETABLE_390;
			}
		}
		
		public static int SEQUENCETABLE_391
		{ 
			get{
				return table.SEQUENCETABLE_391;
			}
		}
		
		/// <summary>
		/// SEQUENCETABLE_392 returns 394 under the built-in table. It is the last getter at offset
		/// two before TurnEndPoison raises the offset.
		/// </summary>
		public static int SEQUENCETABLE_392
		{ 
			get{
				return table.SEQUENCETABLE_392;
			}
		}
		
		/// <summary>
		/// TurnEndPoison returns 395 under the built-in table. Together with CriticalDeath it
		/// accounts for why numbered values after this point exceed their suffix by three.
		/// </summary>
		public static int TurnEndPoison
		{ 
			get{
				return table.TurnEndPoison;
			}
		}
		
		/// <summary>
		/// SEQUENCETABLE_393 returns 396 under the built-in table. Here the suffix plus three
		/// applies, and that offset continues to SEQUENCETABLE_494.
		/// </summary>
		public static int SEQUENCETABLE_393
		{ 
			get{
				return table.SEQUENCETABLE_393;
			}
		}
		
		public static int SEQUENCETABLE_394
		{ 
			get{
				return table.SEQUENCETABLE_394;
			}
		}
		
		public static int SEQUENCETABLE_395
		{ 
			get{
				return table.SEQUENCETABLE_395;
			}
		}
		
		public static int SEQUENCETABLE_396
		{ 
			get{
				return table.SEQUENCETABLE_396;
			}
		}
		
		public static int SEQUENCETABLE_397
		{ 
			get{
				return table.SEQUENCETABLE_397;
			}
		}
		
		public static int SEQUENCETABLE_398
		{ 
			get{
				return table.SEQUENCETABLE_398;
			}
		}
		
		public static int SEQUENCETABLE_399
		{ 
			get{
				return table.SEQUENCETABLE_399;
			}
		}
		
		/// <summary>
		/// SEQUENCETABLE_400 returns 403 under the built-in table: 400 + 3.
		/// </summary>
		public static int SEQUENCETABLE_400
		{ 
			get{
				return table.SEQUENCETABLE_400;
			}
		}
		
		public static int SEQUENCETABLE_401
		{ 
			get{
				return table.SEQUENCETABLE_401;
			}
		}
		
		public static int SEQUENCETABLE_402
		{ 
			get{
				return table.SEQUENCETABLE_402;
			}
		}
		
		public static int SEQUENCETABLE_403
		{ 
			get{
				return table.SEQUENCETABLE_403;
			}
		}
		
		public static int SEQUENCETABLE_404
		{ 
			get{
				return table.SEQUENCETABLE_404;
			}
		}
		
		public static int SEQUENCETABLE_405
		{ 
			get{
				return table.SEQUENCETABLE_405;
			}
		}
		
		public static int SEQUENCETABLE_406
		{ 
			get{
				return table.SEQUENCETABLE_406;
			}
		}
		
		public static int SEQUENCETABLE_407
		{ 
			get{
				return table.SEQUENCETABLE_407;
			}
		}
		
		public static int SEQUENCETABLE_408
		{ 
			get{
				return table.SEQUENCETABLE_408;
			}
		}
		
		public static int SEQUENCETABLE_409
		{ 
			get{
				return table.SEQUENCETABLE_409;
			}
		}
		
		public static int SEQUENCETABLE_410
		{ 
			get{
				return table.SEQUENCETABLE_410;
			}
		}
		
		public static int SEQUENCETABLE_411
		{ 
			get{
				return table.SEQUENCETABLE_411;
			}
		}
		
		public static int SEQUENCETABLE_412
		{ 
			get{
				return table.SEQUENCETABLE_412;
			}
		}
		
		public static int SEQUENCETABLE_413
		{ 
			get{
				return table.SEQUENCETABLE_413;
			}
		}
		
		public static int SEQUENCETABLE_414
		{ 
			get{
				return table.SEQUENCETABLE_414;
			}
		}
		
		public static int SEQUENCETABLE_415
		{ 
			get{
				return table.SEQUENCETABLE_415;
			}
		}
		
		public static int SEQUENCETABLE_416
		{ 
			get{
				return table.SEQUENCETABLE_416;
			}
		}
		
		public static int SEQUENCETABLE_417
		{ 
			get{
				return table.SEQUENCETABLE_417;
			}
		}
		
		public static int SEQUENCETABLE_418
		{ 
			get{
				return table.SEQUENCETABLE_418;
			}
		}
		
		public static int SEQUENCETABLE_419
		{ 
			get{
				return table.SEQUENCETABLE_419;
			}
		}
		
		public static int SEQUENCETABLE_420
		{ 
			get{
				return table.SEQUENCETABLE_420;
			}
		}
		
		public static int SEQUENCETABLE_421
		{ 
			get{
				return table.SEQUENCETABLE_421;
			}
		}
		
		public static int SEQUENCETABLE_422
		{ 
			get{
				return table.SEQUENCETABLE_422;
			}
		}
		
		public static int SEQUENCETABLE_423
		{ 
			get{
				return table.SEQUENCETABLE_423;
			}
		}
		
		public static int SEQUENCETABLE_424
		{ 
			get{
				return table.SEQUENCETABLE_424;
			}
		}
		
		public static int SEQUENCETABLE_425
		{ 
			get{
				return table.SEQUENCETABLE_425;
			}
		}
		
		public static int SEQUENCETABLE_426
		{ 
			get{
				return table.SEQUENCETABLE_426;
			}
		}
		
		public static int SEQUENCETABLE_427
		{ 
			get{
				return table.SEQUENCETABLE_427;
			}
		}
		
		public static int SEQUENCETABLE_428
		{ 
			get{
				return table.SEQUENCETABLE_428;
			}
		}
		
		public static int SEQUENCETABLE_429
		{ 
			get{
				return table.SEQUENCETABLE_429;
			}
		}
		
		public static int SEQUENCETABLE_430
		{ 
			get{
				return table.SEQUENCETABLE_430;
			}
		}
		
		public static int SEQUENCETABLE_431
		{ 
			get{
				return table.SEQUENCETABLE_431;
			}
		}
		
		public static int SEQUENCETABLE_432
		{ 
			get{
				return table.SEQUENCETABLE_432;
			}
		}
		
		public static int SEQUENCETABLE_433
		{ 
			get{
				return table.SEQUENCETABLE_433;
			}
		}
		
		public static int SEQUENCETABLE_434
		{ 
			get{
				return table.SEQUENCETABLE_434;
			}
		}
		
		public static int SEQUENCETABLE_435
		{ 
			get{
				return table.SEQUENCETABLE_435;
			}
		}
		
		public static int SEQUENCETABLE_436
		{ 
			get{
				return table.SEQUENCETABLE_436;
			}
		}
		
		public static int SEQUENCETABLE_437
		{ 
			get{
				return table.SEQUENCETABLE_437;
			}
		}
		
		public static int SEQUENCETABLE_438
		{ 
			get{
				return table.SEQUENCETABLE_438;
			}
		}
		
		public static int SEQUENCETABLE_439
		{ 
			get{
				return table.SEQUENCETABLE_439;
			}
		}
		
		public static int SEQUENCETABLE_440
		{ 
			get{
				return table.SEQUENCETABLE_440;
			}
		}
		
		public static int SEQUENCETABLE_441
		{ 
			get{
				return table.SEQUENCETABLE_441;
			}
		}
		
		public static int SEQUENCETABLE_442
		{ 
			get{
				return table.SEQUENCETABLE_442;
			}
		}
		
		public static int SEQUENCETABLE_443
		{ 
			get{
				return table.SEQUENCETABLE_443;
			}
		}
		
		public static int SEQUENCETABLE_444
		{ 
			get{
				return table.SEQUENCETABLE_444;
			}
		}
		
		public static int SEQUENCETABLE_445
		{ 
			get{
				return table.SEQUENCETABLE_445;
			}
		}
		
		public static int SEQUENCETABLE_446
		{ 
			get{
				return table.SEQUENCETABLE_446;
			}
		}
		
		public static int SEQUENCETABLE_447
		{ 
			get{
				return table.SEQUENCETABLE_447;
			}
		}
		
		public static int SEQUENCETABLE_448
		{ 
			get{
				return table.SEQUENCETABLE_448;
			}
		}
		
		public static int SEQUENCETABLE_449
		{ 
			get{
				return table.SEQUENCETABLE_449;
			}
		}
		
		/// <summary>
		/// SEQUENCETABLE_450 returns 453 under the built-in table.
		/// </summary>
		public static int SEQUENCETABLE_450
		{ 
			get{
				return table.SEQUENCETABLE_450;
			}
		}
		
		public static int SEQUENCETABLE_451
		{ 
			get{
				return table.SEQUENCETABLE_451;
			}
		}
		
		public static int SEQUENCETABLE_452
		{ 
			get{
				return table.SEQUENCETABLE_452;
			}
		}
		
		public static int SEQUENCETABLE_453
		{ 
			get{
				return table.SEQUENCETABLE_453;
			}
		}
		
		public static int SEQUENCETABLE_454
		{ 
			get{
				return table.SEQUENCETABLE_454;
			}
		}
		
		public static int SEQUENCETABLE_455
		{ 
			get{
				return table.SEQUENCETABLE_455;
			}
		}
		
		public static int SEQUENCETABLE_456
		{ 
			get{
				return table.SEQUENCETABLE_456;
			}
		}
		
		public static int SEQUENCETABLE_457
		{ 
			get{
				return table.SEQUENCETABLE_457;
			}
		}
		
		public static int SEQUENCETABLE_458
		{ 
			get{
				return table.SEQUENCETABLE_458;
			}
		}
		
		public static int SEQUENCETABLE_459
		{ 
			get{
				return table.SEQUENCETABLE_459;
			}
		}
		
		public static int SEQUENCETABLE_460
		{ 
			get{
				return table.SEQUENCETABLE_460;
			}
		}
		
		public static int SEQUENCETABLE_461
		{ 
			get{
				return table.SEQUENCETABLE_461;
			}
		}
		
		public static int SEQUENCETABLE_462
		{ 
			get{
				return table.SEQUENCETABLE_462;
			}
		}
		
		public static int SEQUENCETABLE_463
		{ 
			get{
				return table.SEQUENCETABLE_463;
			}
		}
		
		public static int SEQUENCETABLE_464
		{ 
			get{
				return table.SEQUENCETABLE_464;
			}
		}
		
		public static int SEQUENCETABLE_465
		{ 
			get{
				return table.SEQUENCETABLE_465;
			}
		}
		
		public static int SEQUENCETABLE_466
		{ 
			get{
				return table.SEQUENCETABLE_466;
			}
		}
		
		public static int SEQUENCETABLE_467
		{ 
			get{
				return table.SEQUENCETABLE_467;
			}
		}
		
		public static int SEQUENCETABLE_468
		{ 
			get{
				return table.SEQUENCETABLE_468;
			}
		}
		
		public static int SEQUENCETABLE_469
		{ 
			get{
				return table.SEQUENCETABLE_469;
			}
		}
		
		public static int SEQUENCETABLE_470
		{ 
			get{
				return table.SEQUENCETABLE_470;
			}
		}
		
		public static int SEQUENCETABLE_471
		{ 
			get{
				return table.SEQUENCETABLE_471;
			}
		}
		
		public static int SEQUENCETABLE_472
		{ 
			get{
				return table.SEQUENCETABLE_472;
			}
		}
		
		public static int SEQUENCETABLE_473
		{ 
			get{
				return table.SEQUENCETABLE_473;
			}
		}
		
		public static int SEQUENCETABLE_474
		{ 
			get{
				return table.SEQUENCETABLE_474;
			}
		}
		
		public static int SEQUENCETABLE_475
		{ 
			get{
				return table.SEQUENCETABLE_475;
			}
		}
		
		public static int SEQUENCETABLE_476
		{ 
			get{
				return table.SEQUENCETABLE_476;
			}
		}
		
		public static int SEQUENCETABLE_477
		{ 
			get{
				return table.SEQUENCETABLE_477;
			}
		}
		
		public static int SEQUENCETABLE_478
		{ 
			get{
				return table.SEQUENCETABLE_478;
			}
		}
		
		public static int SEQUENCETABLE_479
		{ 
			get{
				return table.SEQUENCETABLE_479;
			}
		}
		
		public static int SEQUENCETABLE_480
		{ 
			get{
				return table.SEQUENCETABLE_480;
			}
		}
		
		public static int SEQUENCETABLE_481
		{ 
			get{
				return table.SEQUENCETABLE_481;
			}
		}
		
		public static int SEQUENCETABLE_482
		{ 
			get{
				return table.SEQUENCETABLE_482;
			}
		}
		
		public static int SEQUENCETABLE_483
		{ 
			get{
				return table.SEQUENCETABLE_483;
			}
		}
		
		public static int SEQUENCETABLE_484
		{ 
			get{
				return table.SEQUENCETABLE_484;
			}
		}
		
		public static int SEQUENCETABLE_485
		{ 
			get{
				return table.SEQUENCETABLE_485;
			}
		}
		
		public static int SEQUENCETABLE_486
		{ 
			get{
				return table.SEQUENCETABLE_486;
			}
		}
		
		public static int SEQUENCETABLE_487
		{ 
			get{
				return table.SEQUENCETABLE_487;
			}
		}
		
		public static int SEQUENCETABLE_488
		{ 
			get{
				return table.SEQUENCETABLE_488;
			}
		}
		
		public static int SEQUENCETABLE_489
		{ 
			get{
				return table.SEQUENCETABLE_489;
			}
		}
		
		public static int SEQUENCETABLE_490
		{ 
			get{
				return table.SEQUENCETABLE_490;
			}
		}
		
		public static int SEQUENCETABLE_491
		{ 
			get{
				return table.SEQUENCETABLE_491;
			}
		}
		
		public static int SEQUENCETABLE_492
		{ 
			get{
				return table.SEQUENCETABLE_492;
			}
		}
		
		public static int SEQUENCETABLE_493
		{ 
			get{
				return table.SEQUENCETABLE_493;
			}
		}
		
		/// <summary>
		/// SEQUENCETABLE_494 returns 497 under the built-in table, the largest identifier value and
		/// one less than MAX.
		/// </summary>
		public static int SEQUENCETABLE_494
		{ 
			get{
				return table.SEQUENCETABLE_494;
			}
		}
		
		/// <summary>
		/// MAX returns 498 under the built-in table, one past the largest identifier. As a loop
		/// bound or array length it covers every identifier from NULL's 0 through 497. After
		/// Create(_table), its relation to the other values depends entirely on the supplied
		/// object.
		/// </summary>
		public static int MAX
		{ 
			get{
				// Reading MAX while IsNull is true throws like every other getter. A bounds check
				// that uses MAX therefore also needs a Create overload to have run first.
				return table.MAX;
			}
		}
	}
}
