/*
 * Keeps one shared MasterConstTbResultProtocol.MASTER_ConstMonsterTable_a object in a static field
 * and exposes each of its int members as a static read-only property of the same name, so callers
 * can write eMonsterTable.MONSTERTABLE_123 without holding the object. The object arrives by one
 * of two routes. Create(_table) stores a caller's instance by reference. The parameterless Create
 * allocates a new one and fills it with a fixed numbering: NULL is 0, each MONSTERTABLE_nnn is nnn
 * plus one, and MAX is 962. Every property reads the field when it is called, so a Create must run
 * before the first read, and a later Create changes what every property returns from then on.
 */
using UnityEngine;

namespace Table{
/// <summary>
/// A static class cannot be instantiated, so all state lives in the single field below and every
/// member is reached through the type name. Apart from Create and IsNull, each property name
/// matches a member of MASTER_ConstMonsterTable_a one to one. A member added to that type is
/// exposed here only if a matching property is added. It gets a default value only if a matching
/// assignment is also added to the parameterless Create.
/// </summary>
public static class eMonsterTable
{
	/// <summary>
	/// This is the backing object for every property in this class. It starts as null, so
	/// properties cannot be read until a Create overload has stored an object here, or outside code
	/// has written to this public field directly. The field is assigned null and later
	/// dereferenced, so its type is a reference type, and all readers share the same object rather
	/// than a copy.
	/// </summary>
	public static MasterConstTbResultProtocol.MASTER_ConstMonsterTable_a table=null;
	/// <summary>
	/// Adopts a table built by the caller, as is. Only the reference is stored, so later writes to
	/// _table's members by any other holder of that object show up through the properties here.
	/// Nothing checks the values the object carries, so ordering, gaps or duplicates are whatever
	/// it contains. Passing null is accepted; IsNull then becomes true and each property read
	/// throws NullReferenceException. Calling this after the parameterless Create discards the
	/// default numbering.
	/// </summary>
	public static void Create(MasterConstTbResultProtocol.MASTER_ConstMonsterTable_a _table){
		table = _table;
	}
	/// <summary>
	/// Lets a caller test the precondition of every other property. It is true until a Create
	/// overload or a direct field write stores a non-null object, and true again after
	/// Create(null). It never reads members of the table, so it is the only member besides the
	/// Create overloads that can be used before setup.
	/// </summary>
	public static bool IsNull{
		get{
			// The cast to object makes this a plain reference comparison, so any == operator that
			// MASTER_ConstMonsterTable_a might declare is bypassed and cannot change the answer.
			// The result depends only on whether the field holds an object.
			return null == (object)table;
		}
	}
	/// <summary>
	/// Builds the fallback table without any outside data. Each call allocates a new object and
	/// overwrites the field, so it also drops a table passed earlier to Create(_table), and
	/// properties stop reading that object. The values written below are fixed in code and the same
	/// on every call: they run from 0 for NULL through 961 for MONSTERTABLE_960, with MAX one past
	/// that at 962.
	/// </summary>
	public static void Create(){
		// Every member that the properties expose is set explicitly by the lines that follow. The
		// default numbering therefore does not depend on what the constructor leaves in those
		// members.
		table = new MasterConstTbResultProtocol.MASTER_ConstMonsterTable_a();
		// NULL takes 0, the value an int field or array slot has by default, so such a value left
		// unset compares equal to NULL. Reserving 0 for NULL is why the numbered entries start at
		// 1 instead of 0.
		table.NULL = 0;
		// The numbered entries follow value = suffix + 1 throughout: MONSTERTABLE_000 gets 1 here,
		// MONSTERTABLE_001 gets 2, and so on, with no gaps or repeats. To turn a value back into
		// its entry, subtract 1 to get the suffix; for example, 43 belongs to MONSTERTABLE_042.
		table.MONSTERTABLE_000 = 1;
		table.MONSTERTABLE_001 = 2;
		table.MONSTERTABLE_002 = 3;
		table.MONSTERTABLE_003 = 4;
		table.MONSTERTABLE_004 = 5;
		table.MONSTERTABLE_005 = 6;
		table.MONSTERTABLE_006 = 7;
		table.MONSTERTABLE_007 = 8;
		table.MONSTERTABLE_008 = 9;
		table.MONSTERTABLE_009 = 10;
		// The zero padding is only part of the member name, and the arithmetic carries straight
		// across it. MONSTERTABLE_009 gets 10 here and the next line gives MONSTERTABLE_010 the
		// value 11.
		table.MONSTERTABLE_010 = 11;
		table.MONSTERTABLE_011 = 12;
		table.MONSTERTABLE_012 = 13;
		table.MONSTERTABLE_013 = 14;
		table.MONSTERTABLE_014 = 15;
		table.MONSTERTABLE_015 = 16;
		table.MONSTERTABLE_016 = 17;
		table.MONSTERTABLE_017 = 18;
		table.MONSTERTABLE_018 = 19;
		table.MONSTERTABLE_019 = 20;
		table.MONSTERTABLE_020 = 21;
		table.MONSTERTABLE_021 = 22;
		table.MONSTERTABLE_022 = 23;
		table.MONSTERTABLE_023 = 24;
		table.MONSTERTABLE_024 = 25;
		table.MONSTERTABLE_025 = 26;
		table.MONSTERTABLE_026 = 27;
		table.MONSTERTABLE_027 = 28;
		table.MONSTERTABLE_028 = 29;
		table.MONSTERTABLE_029 = 30;
		table.MONSTERTABLE_030 = 31;
		table.MONSTERTABLE_031 = 32;
		table.MONSTERTABLE_032 = 33;
		table.MONSTERTABLE_033 = 34;
		table.MONSTERTABLE_034 = 35;
		table.MONSTERTABLE_035 = 36;
		table.MONSTERTABLE_036 = 37;
		table.MONSTERTABLE_037 = 38;
		table.MONSTERTABLE_038 = 39;
		table.MONSTERTABLE_039 = 40;
		table.MONSTERTABLE_040 = 41;
		table.MONSTERTABLE_041 = 42;
		table.MONSTERTABLE_042 = 43;
		table.MONSTERTABLE_043 = 44;
		table.MONSTERTABLE_044 = 45;
		table.MONSTERTABLE_045 = 46;
		table.MONSTERTABLE_046 = 47;
		table.MONSTERTABLE_047 = 48;
		table.MONSTERTABLE_048 = 49;
		table.MONSTERTABLE_049 = 50;
		table.MONSTERTABLE_050 = 51;
		table.MONSTERTABLE_051 = 52;
		table.MONSTERTABLE_052 = 53;
		table.MONSTERTABLE_053 = 54;
		table.MONSTERTABLE_054 = 55;
		table.MONSTERTABLE_055 = 56;
		table.MONSTERTABLE_056 = 57;
		table.MONSTERTABLE_057 = 58;
		table.MONSTERTABLE_058 = 59;
		table.MONSTERTABLE_059 = 60;
		table.MONSTERTABLE_060 = 61;
		table.MONSTERTABLE_061 = 62;
		table.MONSTERTABLE_062 = 63;
		table.MONSTERTABLE_063 = 64;
		table.MONSTERTABLE_064 = 65;
		table.MONSTERTABLE_065 = 66;
		table.MONSTERTABLE_066 = 67;
		table.MONSTERTABLE_067 = 68;
		table.MONSTERTABLE_068 = 69;
		table.MONSTERTABLE_069 = 70;
		table.MONSTERTABLE_070 = 71;
		table.MONSTERTABLE_071 = 72;
		table.MONSTERTABLE_072 = 73;
		table.MONSTERTABLE_073 = 74;
		table.MONSTERTABLE_074 = 75;
		table.MONSTERTABLE_075 = 76;
		table.MONSTERTABLE_076 = 77;
		table.MONSTERTABLE_077 = 78;
		table.MONSTERTABLE_078 = 79;
		table.MONSTERTABLE_079 = 80;
		table.MONSTERTABLE_080 = 81;
		table.MONSTERTABLE_081 = 82;
		table.MONSTERTABLE_082 = 83;
		table.MONSTERTABLE_083 = 84;
		table.MONSTERTABLE_084 = 85;
		table.MONSTERTABLE_085 = 86;
		table.MONSTERTABLE_086 = 87;
		table.MONSTERTABLE_087 = 88;
		table.MONSTERTABLE_088 = 89;
		table.MONSTERTABLE_089 = 90;
		table.MONSTERTABLE_090 = 91;
		table.MONSTERTABLE_091 = 92;
		table.MONSTERTABLE_092 = 93;
		table.MONSTERTABLE_093 = 94;
		table.MONSTERTABLE_094 = 95;
		table.MONSTERTABLE_095 = 96;
		table.MONSTERTABLE_096 = 97;
		table.MONSTERTABLE_097 = 98;
		table.MONSTERTABLE_098 = 99;
		table.MONSTERTABLE_099 = 100;
		// This is the first suffix written without leading zeros, and it still follows suffix plus
		// one: 100 becomes 101.
		table.MONSTERTABLE_100 = 101;
		table.MONSTERTABLE_101 = 102;
		table.MONSTERTABLE_102 = 103;
		table.MONSTERTABLE_103 = 104;
		table.MONSTERTABLE_104 = 105;
		table.MONSTERTABLE_105 = 106;
		table.MONSTERTABLE_106 = 107;
		table.MONSTERTABLE_107 = 108;
		table.MONSTERTABLE_108 = 109;
		table.MONSTERTABLE_109 = 110;
		table.MONSTERTABLE_110 = 111;
		table.MONSTERTABLE_111 = 112;
		table.MONSTERTABLE_112 = 113;
		table.MONSTERTABLE_113 = 114;
		table.MONSTERTABLE_114 = 115;
		table.MONSTERTABLE_115 = 116;
		table.MONSTERTABLE_116 = 117;
		table.MONSTERTABLE_117 = 118;
		table.MONSTERTABLE_118 = 119;
		table.MONSTERTABLE_119 = 120;
		table.MONSTERTABLE_120 = 121;
		table.MONSTERTABLE_121 = 122;
		table.MONSTERTABLE_122 = 123;
		table.MONSTERTABLE_123 = 124;
		table.MONSTERTABLE_124 = 125;
		table.MONSTERTABLE_125 = 126;
		table.MONSTERTABLE_126 = 127;
		table.MONSTERTABLE_127 = 128;
		table.MONSTERTABLE_128 = 129;
		table.MONSTERTABLE_129 = 130;
		table.MONSTERTABLE_130 = 131;
		table.MONSTERTABLE_131 = 132;
		table.MONSTERTABLE_132 = 133;
		table.MONSTERTABLE_133 = 134;
		table.MONSTERTABLE_134 = 135;
		table.MONSTERTABLE_135 = 136;
		table.MONSTERTABLE_136 = 137;
		table.MONSTERTABLE_137 = 138;
		table.MONSTERTABLE_138 = 139;
		table.MONSTERTABLE_139 = 140;
		table.MONSTERTABLE_140 = 141;
		table.MONSTERTABLE_141 = 142;
		table.MONSTERTABLE_142 = 143;
		table.MONSTERTABLE_143 = 144;
		table.MONSTERTABLE_144 = 145;
		table.MONSTERTABLE_145 = 146;
		table.MONSTERTABLE_146 = 147;
		table.MONSTERTABLE_147 = 148;
		table.MONSTERTABLE_148 = 149;
		table.MONSTERTABLE_149 = 150;
		table.MONSTERTABLE_150 = 151;
		table.MONSTERTABLE_151 = 152;
		table.MONSTERTABLE_152 = 153;
		table.MONSTERTABLE_153 = 154;
		table.MONSTERTABLE_154 = 155;
		table.MONSTERTABLE_155 = 156;
		table.MONSTERTABLE_156 = 157;
		table.MONSTERTABLE_157 = 158;
		table.MONSTERTABLE_158 = 159;
		table.MONSTERTABLE_159 = 160;
		table.MONSTERTABLE_160 = 161;
		table.MONSTERTABLE_161 = 162;
		table.MONSTERTABLE_162 = 163;
		table.MONSTERTABLE_163 = 164;
		table.MONSTERTABLE_164 = 165;
		table.MONSTERTABLE_165 = 166;
		table.MONSTERTABLE_166 = 167;
		table.MONSTERTABLE_167 = 168;
		table.MONSTERTABLE_168 = 169;
		table.MONSTERTABLE_169 = 170;
		table.MONSTERTABLE_170 = 171;
		table.MONSTERTABLE_171 = 172;
		table.MONSTERTABLE_172 = 173;
		table.MONSTERTABLE_173 = 174;
		table.MONSTERTABLE_174 = 175;
		table.MONSTERTABLE_175 = 176;
		table.MONSTERTABLE_176 = 177;
		table.MONSTERTABLE_177 = 178;
		table.MONSTERTABLE_178 = 179;
		table.MONSTERTABLE_179 = 180;
		table.MONSTERTABLE_180 = 181;
		table.MONSTERTABLE_181 = 182;
		table.MONSTERTABLE_182 = 183;
		table.MONSTERTABLE_183 = 184;
		table.MONSTERTABLE_184 = 185;
		table.MONSTERTABLE_185 = 186;
		table.MONSTERTABLE_186 = 187;
		table.MONSTERTABLE_187 = 188;
		table.MONSTERTABLE_188 = 189;
		table.MONSTERTABLE_189 = 190;
		table.MONSTERTABLE_190 = 191;
		table.MONSTERTABLE_191 = 192;
		table.MONSTERTABLE_192 = 193;
		table.MONSTERTABLE_193 = 194;
		table.MONSTERTABLE_194 = 195;
		table.MONSTERTABLE_195 = 196;
		table.MONSTERTABLE_196 = 197;
		table.MONSTERTABLE_197 = 198;
		table.MONSTERTABLE_198 = 199;
		table.MONSTERTABLE_199 = 200;
		table.MONSTERTABLE_200 = 201;
		table.MONSTERTABLE_201 = 202;
		table.MONSTERTABLE_202 = 203;
		table.MONSTERTABLE_203 = 204;
		table.MONSTERTABLE_204 = 205;
		table.MONSTERTABLE_205 = 206;
		table.MONSTERTABLE_206 = 207;
		table.MONSTERTABLE_207 = 208;
		table.MONSTERTABLE_208 = 209;
		table.MONSTERTABLE_209 = 210;
		table.MONSTERTABLE_210 = 211;
		table.MONSTERTABLE_211 = 212;
		table.MONSTERTABLE_212 = 213;
		table.MONSTERTABLE_213 = 214;
		table.MONSTERTABLE_214 = 215;
		table.MONSTERTABLE_215 = 216;
		table.MONSTERTABLE_216 = 217;
		table.MONSTERTABLE_217 = 218;
		table.MONSTERTABLE_218 = 219;
		table.MONSTERTABLE_219 = 220;
		table.MONSTERTABLE_220 = 221;
		table.MONSTERTABLE_221 = 222;
		table.MONSTERTABLE_222 = 223;
		table.MONSTERTABLE_223 = 224;
		table.MONSTERTABLE_224 = 225;
		table.MONSTERTABLE_225 = 226;
		table.MONSTERTABLE_226 = 227;
		table.MONSTERTABLE_227 = 228;
		table.MONSTERTABLE_228 = 229;
		table.MONSTERTABLE_229 = 230;
		table.MONSTERTABLE_230 = 231;
		table.MONSTERTABLE_231 = 232;
		table.MONSTERTABLE_232 = 233;
		table.MONSTERTABLE_233 = 234;
		table.MONSTERTABLE_234 = 235;
		table.MONSTERTABLE_235 = 236;
		table.MONSTERTABLE_236 = 237;
		table.MONSTERTABLE_237 = 238;
		table.MONSTERTABLE_238 = 239;
		table.MONSTERTABLE_239 = 240;
		table.MONSTERTABLE_240 = 241;
		table.MONSTERTABLE_241 = 242;
		table.MONSTERTABLE_242 = 243;
		table.MONSTERTABLE_243 = 244;
		table.MONSTERTABLE_244 = 245;
		table.MONSTERTABLE_245 = 246;
		table.MONSTERTABLE_246 = 247;
		table.MONSTERTABLE_247 = 248;
		table.MONSTERTABLE_248 = 249;
		table.MONSTERTABLE_249 = 250;
		table.MONSTERTABLE_250 = 251;
		table.MONSTERTABLE_251 = 252;
		table.MONSTERTABLE_252 = 253;
		table.MONSTERTABLE_253 = 254;
		table.MONSTERTABLE_254 = 255;
		table.MONSTERTABLE_255 = 256;
		table.MONSTERTABLE_256 = 257;
		table.MONSTERTABLE_257 = 258;
		table.MONSTERTABLE_258 = 259;
		table.MONSTERTABLE_259 = 260;
		table.MONSTERTABLE_260 = 261;
		table.MONSTERTABLE_261 = 262;
		table.MONSTERTABLE_262 = 263;
		table.MONSTERTABLE_263 = 264;
		table.MONSTERTABLE_264 = 265;
		table.MONSTERTABLE_265 = 266;
		table.MONSTERTABLE_266 = 267;
		table.MONSTERTABLE_267 = 268;
		table.MONSTERTABLE_268 = 269;
		table.MONSTERTABLE_269 = 270;
		table.MONSTERTABLE_270 = 271;
		table.MONSTERTABLE_271 = 272;
		table.MONSTERTABLE_272 = 273;
		table.MONSTERTABLE_273 = 274;
		table.MONSTERTABLE_274 = 275;
		table.MONSTERTABLE_275 = 276;
		table.MONSTERTABLE_276 = 277;
		table.MONSTERTABLE_277 = 278;
		table.MONSTERTABLE_278 = 279;
		table.MONSTERTABLE_279 = 280;
		table.MONSTERTABLE_280 = 281;
		table.MONSTERTABLE_281 = 282;
		table.MONSTERTABLE_282 = 283;
		table.MONSTERTABLE_283 = 284;
		table.MONSTERTABLE_284 = 285;
		table.MONSTERTABLE_285 = 286;
		table.MONSTERTABLE_286 = 287;
		table.MONSTERTABLE_287 = 288;
		table.MONSTERTABLE_288 = 289;
		table.MONSTERTABLE_289 = 290;
		table.MONSTERTABLE_290 = 291;
		table.MONSTERTABLE_291 = 292;
		table.MONSTERTABLE_292 = 293;
		table.MONSTERTABLE_293 = 294;
		table.MONSTERTABLE_294 = 295;
		table.MONSTERTABLE_295 = 296;
		table.MONSTERTABLE_296 = 297;
		table.MONSTERTABLE_297 = 298;
		table.MONSTERTABLE_298 = 299;
		table.MONSTERTABLE_299 = 300;
		table.MONSTERTABLE_300 = 301;
		table.MONSTERTABLE_301 = 302;
		table.MONSTERTABLE_302 = 303;
		table.MONSTERTABLE_303 = 304;
		table.MONSTERTABLE_304 = 305;
		table.MONSTERTABLE_305 = 306;
		table.MONSTERTABLE_306 = 307;
		table.MONSTERTABLE_307 = 308;
		table.MONSTERTABLE_308 = 309;
		table.MONSTERTABLE_309 = 310;
		table.MONSTERTABLE_310 = 311;
		table.MONSTERTABLE_311 = 312;
		table.MONSTERTABLE_312 = 313;
		table.MONSTERTABLE_313 = 314;
		table.MONSTERTABLE_314 = 315;
		table.MONSTERTABLE_315 = 316;
		table.MONSTERTABLE_316 = 317;
		table.MONSTERTABLE_317 = 318;
		table.MONSTERTABLE_318 = 319;
		table.MONSTERTABLE_319 = 320;
		table.MONSTERTABLE_320 = 321;
		table.MONSTERTABLE_321 = 322;
		table.MONSTERTABLE_322 = 323;
		table.MONSTERTABLE_323 = 324;
		table.MONSTERTABLE_324 = 325;
		table.MONSTERTABLE_325 = 326;
		table.MONSTERTABLE_326 = 327;
		table.MONSTERTABLE_327 = 328;
		table.MONSTERTABLE_328 = 329;
		table.MONSTERTABLE_329 = 330;
		table.MONSTERTABLE_330 = 331;
		table.MONSTERTABLE_331 = 332;
		table.MONSTERTABLE_332 = 333;
		table.MONSTERTABLE_333 = 334;
		table.MONSTERTABLE_334 = 335;
		table.MONSTERTABLE_335 = 336;
		table.MONSTERTABLE_336 = 337;
		table.MONSTERTABLE_337 = 338;
		table.MONSTERTABLE_338 = 339;
		table.MONSTERTABLE_339 = 340;
		table.MONSTERTABLE_340 = 341;
		table.MONSTERTABLE_341 = 342;
		table.MONSTERTABLE_342 = 343;
		table.MONSTERTABLE_343 = 344;
		table.MONSTERTABLE_344 = 345;
		table.MONSTERTABLE_345 = 346;
		table.MONSTERTABLE_346 = 347;
		table.MONSTERTABLE_347 = 348;
		table.MONSTERTABLE_348 = 349;
		table.MONSTERTABLE_349 = 350;
		table.MONSTERTABLE_350 = 351;
		table.MONSTERTABLE_351 = 352;
		table.MONSTERTABLE_352 = 353;
		table.MONSTERTABLE_353 = 354;
		table.MONSTERTABLE_354 = 355;
		table.MONSTERTABLE_355 = 356;
		table.MONSTERTABLE_356 = 357;
		table.MONSTERTABLE_357 = 358;
		table.MONSTERTABLE_358 = 359;
		table.MONSTERTABLE_359 = 360;
		table.MONSTERTABLE_360 = 361;
		table.MONSTERTABLE_361 = 362;
		table.MONSTERTABLE_362 = 363;
		table.MONSTERTABLE_363 = 364;
		table.MONSTERTABLE_364 = 365;
		table.MONSTERTABLE_365 = 366;
		table.MONSTERTABLE_366 = 367;
		table.MONSTERTABLE_367 = 368;
		table.MONSTERTABLE_368 = 369;
		table.MONSTERTABLE_369 = 370;
		table.MONSTERTABLE_370 = 371;
		table.MONSTERTABLE_371 = 372;
		table.MONSTERTABLE_372 = 373;
		table.MONSTERTABLE_373 = 374;
		table.MONSTERTABLE_374 = 375;
		table.MONSTERTABLE_375 = 376;
		table.MONSTERTABLE_376 = 377;
		table.MONSTERTABLE_377 = 378;
		table.MONSTERTABLE_378 = 379;
		table.MONSTERTABLE_379 = 380;
		table.MONSTERTABLE_380 = 381;
		table.MONSTERTABLE_381 = 382;
		table.MONSTERTABLE_382 = 383;
		table.MONSTERTABLE_383 = 384;
		table.MONSTERTABLE_384 = 385;
		table.MONSTERTABLE_385 = 386;
		table.MONSTERTABLE_386 = 387;
		table.MONSTERTABLE_387 = 388;
		table.MONSTERTABLE_388 = 389;
		table.MONSTERTABLE_389 = 390;
		table.MONSTERTABLE_390 = 391;
		table.MONSTERTABLE_391 = 392;
		table.MONSTERTABLE_392 = 393;
		table.MONSTERTABLE_393 = 394;
		table.MONSTERTABLE_394 = 395;
		table.MONSTERTABLE_395 = 396;
		table.MONSTERTABLE_396 = 397;
		table.MONSTERTABLE_397 = 398;
		table.MONSTERTABLE_398 = 399;
		table.MONSTERTABLE_399 = 400;
		table.MONSTERTABLE_400 = 401;
		table.MONSTERTABLE_401 = 402;
		table.MONSTERTABLE_402 = 403;
		table.MONSTERTABLE_403 = 404;
		table.MONSTERTABLE_404 = 405;
		table.MONSTERTABLE_405 = 406;
		table.MONSTERTABLE_406 = 407;
		table.MONSTERTABLE_407 = 408;
		table.MONSTERTABLE_408 = 409;
		table.MONSTERTABLE_409 = 410;
		table.MONSTERTABLE_410 = 411;
		table.MONSTERTABLE_411 = 412;
		table.MONSTERTABLE_412 = 413;
		table.MONSTERTABLE_413 = 414;
		table.MONSTERTABLE_414 = 415;
		table.MONSTERTABLE_415 = 416;
		table.MONSTERTABLE_416 = 417;
		table.MONSTERTABLE_417 = 418;
		table.MONSTERTABLE_418 = 419;
		table.MONSTERTABLE_419 = 420;
		table.MONSTERTABLE_420 = 421;
		table.MONSTERTABLE_421 = 422;
		table.MONSTERTABLE_422 = 423;
		table.MONSTERTABLE_423 = 424;
		table.MONSTERTABLE_424 = 425;
		table.MONSTERTABLE_425 = 426;
		table.MONSTERTABLE_426 = 427;
		table.MONSTERTABLE_427 = 428;
		table.MONSTERTABLE_428 = 429;
		table.MONSTERTABLE_429 = 430;
		table.MONSTERTABLE_430 = 431;
		table.MONSTERTABLE_431 = 432;
		table.MONSTERTABLE_432 = 433;
		table.MONSTERTABLE_433 = 434;
		table.MONSTERTABLE_434 = 435;
		table.MONSTERTABLE_435 = 436;
		table.MONSTERTABLE_436 = 437;
		table.MONSTERTABLE_437 = 438;
		table.MONSTERTABLE_438 = 439;
		table.MONSTERTABLE_439 = 440;
		table.MONSTERTABLE_440 = 441;
		table.MONSTERTABLE_441 = 442;
		table.MONSTERTABLE_442 = 443;
		table.MONSTERTABLE_443 = 444;
		table.MONSTERTABLE_444 = 445;
		table.MONSTERTABLE_445 = 446;
		table.MONSTERTABLE_446 = 447;
		table.MONSTERTABLE_447 = 448;
		table.MONSTERTABLE_448 = 449;
		table.MONSTERTABLE_449 = 450;
		table.MONSTERTABLE_450 = 451;
		table.MONSTERTABLE_451 = 452;
		table.MONSTERTABLE_452 = 453;
		table.MONSTERTABLE_453 = 454;
		table.MONSTERTABLE_454 = 455;
		table.MONSTERTABLE_455 = 456;
		table.MONSTERTABLE_456 = 457;
		table.MONSTERTABLE_457 = 458;
		table.MONSTERTABLE_458 = 459;
		table.MONSTERTABLE_459 = 460;
		table.MONSTERTABLE_460 = 461;
		table.MONSTERTABLE_461 = 462;
		table.MONSTERTABLE_462 = 463;
		table.MONSTERTABLE_463 = 464;
		table.MONSTERTABLE_464 = 465;
		table.MONSTERTABLE_465 = 466;
		table.MONSTERTABLE_466 = 467;
		table.MONSTERTABLE_467 = 468;
		table.MONSTERTABLE_468 = 469;
		table.MONSTERTABLE_469 = 470;
		table.MONSTERTABLE_470 = 471;
		table.MONSTERTABLE_471 = 472;
		table.MONSTERTABLE_472 = 473;
		table.MONSTERTABLE_473 = 474;
		table.MONSTERTABLE_474 = 475;
		table.MONSTERTABLE_475 = 476;
		table.MONSTERTABLE_476 = 477;
		table.MONSTERTABLE_477 = 478;
		table.MONSTERTABLE_478 = 479;
		table.MONSTERTABLE_479 = 480;
		table.MONSTERTABLE_480 = 481;
		table.MONSTERTABLE_481 = 482;
		table.MONSTERTABLE_482 = 483;
		table.MONSTERTABLE_483 = 484;
		table.MONSTERTABLE_484 = 485;
		table.MONSTERTABLE_485 = 486;
		table.MONSTERTABLE_486 = 487;
		table.MONSTERTABLE_487 = 488;
		table.MONSTERTABLE_488 = 489;
		table.MONSTERTABLE_489 = 490;
		table.MONSTERTABLE_490 = 491;
		table.MONSTERTABLE_491 = 492;
		table.MONSTERTABLE_492 = 493;
		table.MONSTERTABLE_493 = 494;
		table.MONSTERTABLE_494 = 495;
		table.MONSTERTABLE_495 = 496;
		table.MONSTERTABLE_496 = 497;
		table.MONSTERTABLE_497 = 498;
		table.MONSTERTABLE_498 = 499;
		table.MONSTERTABLE_499 = 500;
		table.MONSTERTABLE_500 = 501;
		table.MONSTERTABLE_501 = 502;
		table.MONSTERTABLE_502 = 503;
		table.MONSTERTABLE_503 = 504;
		table.MONSTERTABLE_504 = 505;
		table.MONSTERTABLE_505 = 506;
		table.MONSTERTABLE_506 = 507;
		table.MONSTERTABLE_507 = 508;
		table.MONSTERTABLE_508 = 509;
		table.MONSTERTABLE_509 = 510;
		table.MONSTERTABLE_510 = 511;
		table.MONSTERTABLE_511 = 512;
		table.MONSTERTABLE_512 = 513;
		table.MONSTERTABLE_513 = 514;
		table.MONSTERTABLE_514 = 515;
		table.MONSTERTABLE_515 = 516;
		table.MONSTERTABLE_516 = 517;
		table.MONSTERTABLE_517 = 518;
		table.MONSTERTABLE_518 = 519;
		table.MONSTERTABLE_519 = 520;
		table.MONSTERTABLE_520 = 521;
		table.MONSTERTABLE_521 = 522;
		table.MONSTERTABLE_522 = 523;
		table.MONSTERTABLE_523 = 524;
		table.MONSTERTABLE_524 = 525;
		table.MONSTERTABLE_525 = 526;
		table.MONSTERTABLE_526 = 527;
		table.MONSTERTABLE_527 = 528;
		table.MONSTERTABLE_528 = 529;
		table.MONSTERTABLE_529 = 530;
		table.MONSTERTABLE_530 = 531;
		table.MONSTERTABLE_531 = 532;
		table.MONSTERTABLE_532 = 533;
		table.MONSTERTABLE_533 = 534;
		table.MONSTERTABLE_534 = 535;
		table.MONSTERTABLE_535 = 536;
		table.MONSTERTABLE_536 = 537;
		table.MONSTERTABLE_537 = 538;
		table.MONSTERTABLE_538 = 539;
		table.MONSTERTABLE_539 = 540;
		table.MONSTERTABLE_540 = 541;
		table.MONSTERTABLE_541 = 542;
		table.MONSTERTABLE_542 = 543;
		table.MONSTERTABLE_543 = 544;
		table.MONSTERTABLE_544 = 545;
		table.MONSTERTABLE_545 = 546;
		table.MONSTERTABLE_546 = 547;
		table.MONSTERTABLE_547 = 548;
		table.MONSTERTABLE_548 = 549;
		table.MONSTERTABLE_549 = 550;
		table.MONSTERTABLE_550 = 551;
		table.MONSTERTABLE_551 = 552;
		table.MONSTERTABLE_552 = 553;
		table.MONSTERTABLE_553 = 554;
		table.MONSTERTABLE_554 = 555;
		table.MONSTERTABLE_555 = 556;
		table.MONSTERTABLE_556 = 557;
		table.MONSTERTABLE_557 = 558;
		table.MONSTERTABLE_558 = 559;
		table.MONSTERTABLE_559 = 560;
		table.MONSTERTABLE_560 = 561;
		table.MONSTERTABLE_561 = 562;
		table.MONSTERTABLE_562 = 563;
		table.MONSTERTABLE_563 = 564;
		table.MONSTERTABLE_564 = 565;
		table.MONSTERTABLE_565 = 566;
		table.MONSTERTABLE_566 = 567;
		table.MONSTERTABLE_567 = 568;
		table.MONSTERTABLE_568 = 569;
		table.MONSTERTABLE_569 = 570;
		table.MONSTERTABLE_570 = 571;
		table.MONSTERTABLE_571 = 572;
		table.MONSTERTABLE_572 = 573;
		table.MONSTERTABLE_573 = 574;
		table.MONSTERTABLE_574 = 575;
		table.MONSTERTABLE_575 = 576;
		table.MONSTERTABLE_576 = 577;
		table.MONSTERTABLE_577 = 578;
		table.MONSTERTABLE_578 = 579;
		table.MONSTERTABLE_579 = 580;
		table.MONSTERTABLE_580 = 581;
		table.MONSTERTABLE_581 = 582;
		table.MONSTERTABLE_582 = 583;
		table.MONSTERTABLE_583 = 584;
		table.MONSTERTABLE_584 = 585;
		table.MONSTERTABLE_585 = 586;
		table.MONSTERTABLE_586 = 587;
		table.MONSTERTABLE_587 = 588;
		table.MONSTERTABLE_588 = 589;
		table.MONSTERTABLE_589 = 590;
		table.MONSTERTABLE_590 = 591;
		table.MONSTERTABLE_591 = 592;
		table.MONSTERTABLE_592 = 593;
		table.MONSTERTABLE_593 = 594;
		table.MONSTERTABLE_594 = 595;
		table.MONSTERTABLE_595 = 596;
		table.MONSTERTABLE_596 = 597;
		table.MONSTERTABLE_597 = 598;
		table.MONSTERTABLE_598 = 599;
		table.MONSTERTABLE_599 = 600;
		table.MONSTERTABLE_600 = 601;
		table.MONSTERTABLE_601 = 602;
		table.MONSTERTABLE_602 = 603;
		table.MONSTERTABLE_603 = 604;
		table.MONSTERTABLE_604 = 605;
		table.MONSTERTABLE_605 = 606;
		table.MONSTERTABLE_606 = 607;
		table.MONSTERTABLE_607 = 608;
		table.MONSTERTABLE_608 = 609;
		table.MONSTERTABLE_609 = 610;
		table.MONSTERTABLE_610 = 611;
		table.MONSTERTABLE_611 = 612;
		table.MONSTERTABLE_612 = 613;
		table.MONSTERTABLE_613 = 614;
		table.MONSTERTABLE_614 = 615;
		table.MONSTERTABLE_615 = 616;
		table.MONSTERTABLE_616 = 617;
		table.MONSTERTABLE_617 = 618;
		table.MONSTERTABLE_618 = 619;
		table.MONSTERTABLE_619 = 620;
		table.MONSTERTABLE_620 = 621;
		table.MONSTERTABLE_621 = 622;
		table.MONSTERTABLE_622 = 623;
		table.MONSTERTABLE_623 = 624;
		table.MONSTERTABLE_624 = 625;
		table.MONSTERTABLE_625 = 626;
		table.MONSTERTABLE_626 = 627;
		table.MONSTERTABLE_627 = 628;
		table.MONSTERTABLE_628 = 629;
		table.MONSTERTABLE_629 = 630;
		table.MONSTERTABLE_630 = 631;
		table.MONSTERTABLE_631 = 632;
		table.MONSTERTABLE_632 = 633;
		table.MONSTERTABLE_633 = 634;
		table.MONSTERTABLE_634 = 635;
		table.MONSTERTABLE_635 = 636;
		table.MONSTERTABLE_636 = 637;
		table.MONSTERTABLE_637 = 638;
		table.MONSTERTABLE_638 = 639;
		table.MONSTERTABLE_639 = 640;
		table.MONSTERTABLE_640 = 641;
		table.MONSTERTABLE_641 = 642;
		table.MONSTERTABLE_642 = 643;
		table.MONSTERTABLE_643 = 644;
		table.MONSTERTABLE_644 = 645;
		table.MONSTERTABLE_645 = 646;
		table.MONSTERTABLE_646 = 647;
		table.MONSTERTABLE_647 = 648;
		table.MONSTERTABLE_648 = 649;
		table.MONSTERTABLE_649 = 650;
		table.MONSTERTABLE_650 = 651;
		table.MONSTERTABLE_651 = 652;
		table.MONSTERTABLE_652 = 653;
		table.MONSTERTABLE_653 = 654;
		table.MONSTERTABLE_654 = 655;
		table.MONSTERTABLE_655 = 656;
		table.MONSTERTABLE_656 = 657;
		table.MONSTERTABLE_657 = 658;
		table.MONSTERTABLE_658 = 659;
		table.MONSTERTABLE_659 = 660;
		table.MONSTERTABLE_660 = 661;
		table.MONSTERTABLE_661 = 662;
		table.MONSTERTABLE_662 = 663;
		table.MONSTERTABLE_663 = 664;
		table.MONSTERTABLE_664 = 665;
		table.MONSTERTABLE_665 = 666;
		table.MONSTERTABLE_666 = 667;
		table.MONSTERTABLE_667 = 668;
		table.MONSTERTABLE_668 = 669;
		table.MONSTERTABLE_669 = 670;
		table.MONSTERTABLE_670 = 671;
		table.MONSTERTABLE_671 = 672;
		table.MONSTERTABLE_672 = 673;
		table.MONSTERTABLE_673 = 674;
		table.MONSTERTABLE_674 = 675;
		table.MONSTERTABLE_675 = 676;
		table.MONSTERTABLE_676 = 677;
		table.MONSTERTABLE_677 = 678;
		table.MONSTERTABLE_678 = 679;
		table.MONSTERTABLE_679 = 680;
		table.MONSTERTABLE_680 = 681;
		table.MONSTERTABLE_681 = 682;
		table.MONSTERTABLE_682 = 683;
		table.MONSTERTABLE_683 = 684;
		table.MONSTERTABLE_684 = 685;
		table.MONSTERTABLE_685 = 686;
		table.MONSTERTABLE_686 = 687;
		table.MONSTERTABLE_687 = 688;
		table.MONSTERTABLE_688 = 689;
		table.MONSTERTABLE_689 = 690;
		table.MONSTERTABLE_690 = 691;
		table.MONSTERTABLE_691 = 692;
		table.MONSTERTABLE_692 = 693;
		table.MONSTERTABLE_693 = 694;
		table.MONSTERTABLE_694 = 695;
		table.MONSTERTABLE_695 = 696;
		table.MONSTERTABLE_696 = 697;
		table.MONSTERTABLE_697 = 698;
		table.MONSTERTABLE_698 = 699;
		table.MONSTERTABLE_699 = 700;
		table.MONSTERTABLE_700 = 701;
		table.MONSTERTABLE_701 = 702;
		table.MONSTERTABLE_702 = 703;
		table.MONSTERTABLE_703 = 704;
		table.MONSTERTABLE_704 = 705;
		table.MONSTERTABLE_705 = 706;
		table.MONSTERTABLE_706 = 707;
		table.MONSTERTABLE_707 = 708;
		table.MONSTERTABLE_708 = 709;
		table.MONSTERTABLE_709 = 710;
		table.MONSTERTABLE_710 = 711;
		table.MONSTERTABLE_711 = 712;
		table.MONSTERTABLE_712 = 713;
		table.MONSTERTABLE_713 = 714;
		table.MONSTERTABLE_714 = 715;
		table.MONSTERTABLE_715 = 716;
		table.MONSTERTABLE_716 = 717;
		table.MONSTERTABLE_717 = 718;
		table.MONSTERTABLE_718 = 719;
		table.MONSTERTABLE_719 = 720;
		table.MONSTERTABLE_720 = 721;
		table.MONSTERTABLE_721 = 722;
		table.MONSTERTABLE_722 = 723;
		table.MONSTERTABLE_723 = 724;
		table.MONSTERTABLE_724 = 725;
		table.MONSTERTABLE_725 = 726;
		table.MONSTERTABLE_726 = 727;
		table.MONSTERTABLE_727 = 728;
		table.MONSTERTABLE_728 = 729;
		table.MONSTERTABLE_729 = 730;
		table.MONSTERTABLE_730 = 731;
		table.MONSTERTABLE_731 = 732;
		table.MONSTERTABLE_732 = 733;
		table.MONSTERTABLE_733 = 734;
		table.MONSTERTABLE_734 = 735;
		table.MONSTERTABLE_735 = 736;
		table.MONSTERTABLE_736 = 737;
		table.MONSTERTABLE_737 = 738;
		table.MONSTERTABLE_738 = 739;
		table.MONSTERTABLE_739 = 740;
		table.MONSTERTABLE_740 = 741;
		table.MONSTERTABLE_741 = 742;
		table.MONSTERTABLE_742 = 743;
		table.MONSTERTABLE_743 = 744;
		table.MONSTERTABLE_744 = 745;
		table.MONSTERTABLE_745 = 746;
		table.MONSTERTABLE_746 = 747;
		table.MONSTERTABLE_747 = 748;
		table.MONSTERTABLE_748 = 749;
		table.MONSTERTABLE_749 = 750;
		table.MONSTERTABLE_750 = 751;
		table.MONSTERTABLE_751 = 752;
		table.MONSTERTABLE_752 = 753;
		table.MONSTERTABLE_753 = 754;
		table.MONSTERTABLE_754 = 755;
		table.MONSTERTABLE_755 = 756;
		table.MONSTERTABLE_756 = 757;
		table.MONSTERTABLE_757 = 758;
		table.MONSTERTABLE_758 = 759;
		table.MONSTERTABLE_759 = 760;
		table.MONSTERTABLE_760 = 761;
		table.MONSTERTABLE_761 = 762;
		table.MONSTERTABLE_762 = 763;
		table.MONSTERTABLE_763 = 764;
		table.MONSTERTABLE_764 = 765;
		table.MONSTERTABLE_765 = 766;
		table.MONSTERTABLE_766 = 767;
		table.MONSTERTABLE_767 = 768;
		table.MONSTERTABLE_768 = 769;
		table.MONSTERTABLE_769 = 770;
		table.MONSTERTABLE_770 = 771;
		table.MONSTERTABLE_771 = 772;
		table.MONSTERTABLE_772 = 773;
		table.MONSTERTABLE_773 = 774;
		table.MONSTERTABLE_774 = 775;
		table.MONSTERTABLE_775 = 776;
		table.MONSTERTABLE_776 = 777;
		table.MONSTERTABLE_777 = 778;
		table.MONSTERTABLE_778 = 779;
		table.MONSTERTABLE_779 = 780;
		table.MONSTERTABLE_780 = 781;
		table.MONSTERTABLE_781 = 782;
		table.MONSTERTABLE_782 = 783;
		table.MONSTERTABLE_783 = 784;
		table.MONSTERTABLE_784 = 785;
		table.MONSTERTABLE_785 = 786;
		table.MONSTERTABLE_786 = 787;
		table.MONSTERTABLE_787 = 788;
		table.MONSTERTABLE_788 = 789;
		table.MONSTERTABLE_789 = 790;
		table.MONSTERTABLE_790 = 791;
		table.MONSTERTABLE_791 = 792;
		table.MONSTERTABLE_792 = 793;
		table.MONSTERTABLE_793 = 794;
		table.MONSTERTABLE_794 = 795;
		table.MONSTERTABLE_795 = 796;
		table.MONSTERTABLE_796 = 797;
		table.MONSTERTABLE_797 = 798;
		table.MONSTERTABLE_798 = 799;
		table.MONSTERTABLE_799 = 800;
		table.MONSTERTABLE_800 = 801;
		table.MONSTERTABLE_801 = 802;
		table.MONSTERTABLE_802 = 803;
		table.MONSTERTABLE_803 = 804;
		table.MONSTERTABLE_804 = 805;
		table.MONSTERTABLE_805 = 806;
		table.MONSTERTABLE_806 = 807;
		table.MONSTERTABLE_807 = 808;
		table.MONSTERTABLE_808 = 809;
		table.MONSTERTABLE_809 = 810;
		table.MONSTERTABLE_810 = 811;
		table.MONSTERTABLE_811 = 812;
		table.MONSTERTABLE_812 = 813;
		table.MONSTERTABLE_813 = 814;
		table.MONSTERTABLE_814 = 815;
		table.MONSTERTABLE_815 = 816;
		table.MONSTERTABLE_816 = 817;
		table.MONSTERTABLE_817 = 818;
		table.MONSTERTABLE_818 = 819;
		table.MONSTERTABLE_819 = 820;
		table.MONSTERTABLE_820 = 821;
		table.MONSTERTABLE_821 = 822;
		table.MONSTERTABLE_822 = 823;
		table.MONSTERTABLE_823 = 824;
		table.MONSTERTABLE_824 = 825;
		table.MONSTERTABLE_825 = 826;
		table.MONSTERTABLE_826 = 827;
		table.MONSTERTABLE_827 = 828;
		table.MONSTERTABLE_828 = 829;
		table.MONSTERTABLE_829 = 830;
		table.MONSTERTABLE_830 = 831;
		table.MONSTERTABLE_831 = 832;
		table.MONSTERTABLE_832 = 833;
		table.MONSTERTABLE_833 = 834;
		table.MONSTERTABLE_834 = 835;
		table.MONSTERTABLE_835 = 836;
		table.MONSTERTABLE_836 = 837;
		table.MONSTERTABLE_837 = 838;
		table.MONSTERTABLE_838 = 839;
		table.MONSTERTABLE_839 = 840;
		table.MONSTERTABLE_840 = 841;
		table.MONSTERTABLE_841 = 842;
		table.MONSTERTABLE_842 = 843;
		table.MONSTERTABLE_843 = 844;
		table.MONSTERTABLE_844 = 845;
		table.MONSTERTABLE_845 = 846;
		table.MONSTERTABLE_846 = 847;
		table.MONSTERTABLE_847 = 848;
		table.MONSTERTABLE_848 = 849;
		table.MONSTERTABLE_849 = 850;
		table.MONSTERTABLE_850 = 851;
		table.MONSTERTABLE_851 = 852;
		table.MONSTERTABLE_852 = 853;
		table.MONSTERTABLE_853 = 854;
		table.MONSTERTABLE_854 = 855;
		table.MONSTERTABLE_855 = 856;
		table.MONSTERTABLE_856 = 857;
		table.MONSTERTABLE_857 = 858;
		table.MONSTERTABLE_858 = 859;
		table.MONSTERTABLE_859 = 860;
		table.MONSTERTABLE_860 = 861;
		table.MONSTERTABLE_861 = 862;
		table.MONSTERTABLE_862 = 863;
		table.MONSTERTABLE_863 = 864;
		table.MONSTERTABLE_864 = 865;
		table.MONSTERTABLE_865 = 866;
		table.MONSTERTABLE_866 = 867;
		table.MONSTERTABLE_867 = 868;
		table.MONSTERTABLE_868 = 869;
		table.MONSTERTABLE_869 = 870;
		table.MONSTERTABLE_870 = 871;
		table.MONSTERTABLE_871 = 872;
		table.MONSTERTABLE_872 = 873;
		table.MONSTERTABLE_873 = 874;
		table.MONSTERTABLE_874 = 875;
		table.MONSTERTABLE_875 = 876;
		table.MONSTERTABLE_876 = 877;
		table.MONSTERTABLE_877 = 878;
		table.MONSTERTABLE_878 = 879;
		table.MONSTERTABLE_879 = 880;
		table.MONSTERTABLE_880 = 881;
		table.MONSTERTABLE_881 = 882;
		table.MONSTERTABLE_882 = 883;
		table.MONSTERTABLE_883 = 884;
		table.MONSTERTABLE_884 = 885;
		table.MONSTERTABLE_885 = 886;
		table.MONSTERTABLE_886 = 887;
		table.MONSTERTABLE_887 = 888;
		table.MONSTERTABLE_888 = 889;
		table.MONSTERTABLE_889 = 890;
		table.MONSTERTABLE_890 = 891;
		table.MONSTERTABLE_891 = 892;
		table.MONSTERTABLE_892 = 893;
		table.MONSTERTABLE_893 = 894;
		table.MONSTERTABLE_894 = 895;
		table.MONSTERTABLE_895 = 896;
		table.MONSTERTABLE_896 = 897;
		table.MONSTERTABLE_897 = 898;
		table.MONSTERTABLE_898 = 899;
		table.MONSTERTABLE_899 = 900;
		table.MONSTERTABLE_900 = 901;
		table.MONSTERTABLE_901 = 902;
		table.MONSTERTABLE_902 = 903;
		table.MONSTERTABLE_903 = 904;
		table.MONSTERTABLE_904 = 905;
		table.MONSTERTABLE_905 = 906;
		table.MONSTERTABLE_906 = 907;
		table.MONSTERTABLE_907 = 908;
		table.MONSTERTABLE_908 = 909;
		table.MONSTERTABLE_909 = 910;
		table.MONSTERTABLE_910 = 911;
		table.MONSTERTABLE_911 = 912;
		table.MONSTERTABLE_912 = 913;
		table.MONSTERTABLE_913 = 914;
		table.MONSTERTABLE_914 = 915;
		table.MONSTERTABLE_915 = 916;
		table.MONSTERTABLE_916 = 917;
		table.MONSTERTABLE_917 = 918;
		table.MONSTERTABLE_918 = 919;
		table.MONSTERTABLE_919 = 920;
		table.MONSTERTABLE_920 = 921;
		table.MONSTERTABLE_921 = 922;
		table.MONSTERTABLE_922 = 923;
		table.MONSTERTABLE_923 = 924;
		table.MONSTERTABLE_924 = 925;
		table.MONSTERTABLE_925 = 926;
		table.MONSTERTABLE_926 = 927;
		table.MONSTERTABLE_927 = 928;
		table.MONSTERTABLE_928 = 929;
		table.MONSTERTABLE_929 = 930;
		table.MONSTERTABLE_930 = 931;
		table.MONSTERTABLE_931 = 932;
		table.MONSTERTABLE_932 = 933;
		table.MONSTERTABLE_933 = 934;
		table.MONSTERTABLE_934 = 935;
		table.MONSTERTABLE_935 = 936;
		table.MONSTERTABLE_936 = 937;
		table.MONSTERTABLE_937 = 938;
		table.MONSTERTABLE_938 = 939;
		table.MONSTERTABLE_939 = 940;
		table.MONSTERTABLE_940 = 941;
		table.MONSTERTABLE_941 = 942;
		table.MONSTERTABLE_942 = 943;
		table.MONSTERTABLE_943 = 944;
		table.MONSTERTABLE_944 = 945;
		table.MONSTERTABLE_945 = 946;
		table.MONSTERTABLE_946 = 947;
		table.MONSTERTABLE_947 = 948;
		table.MONSTERTABLE_948 = 949;
		table.MONSTERTABLE_949 = 950;
		table.MONSTERTABLE_950 = 951;
		table.MONSTERTABLE_951 = 952;
		table.MONSTERTABLE_952 = 953;
		table.MONSTERTABLE_953 = 954;
		table.MONSTERTABLE_954 = 955;
		table.MONSTERTABLE_955 = 956;
		table.MONSTERTABLE_956 = 957;
		table.MONSTERTABLE_957 = 958;
		table.MONSTERTABLE_958 = 959;
		table.MONSTERTABLE_959 = 960;
		// This is the last numbered entry and gets the largest entry value: 960 + 1 = 961. The 961
		// suffixes 000 through 960 take the values 1 through 961.
		table.MONSTERTABLE_960 = 961;
		// MAX is written last and set one past the largest entry value, so 962 also equals the
		// count of values from NULL through MONSTERTABLE_960. The loop for (int i =
		// eMonsterTable.NULL; i < eMonsterTable.MAX; i++) visits all 962 of them once. Starting at
		// i = 1 instead visits only the 961 numbered entries. A value below 0 or above 962 matches
		// no member, and 962 itself matches only MAX.
		table.MAX = 962;
	}
	/// <summary>
	/// Returns table.NULL as currently stored. That is 0 after the parameterless Create, or
	/// whatever the adopted object holds after Create(_table).
	/// </summary>
	public static int NULL{
		get{
			// Member access on the field is not guarded, so while the field is null this throws
			// NullReferenceException. The same holds for every property below; callers that cannot
			// be sure setup has happened test IsNull first.
			return table.NULL;
		}
	}
	/// <summary>
	/// Reads the field on each call rather than keeping a copy, so the result follows the most
	/// recent Create. With the default table this gives 1, the first value after NULL.
	/// </summary>
	public static int MONSTERTABLE_000{
		get{
			return table.MONSTERTABLE_000;
		}
	}
	public static int MONSTERTABLE_001{
		get{
			return table.MONSTERTABLE_001;
		}
	}
	public static int MONSTERTABLE_002{
		get{
			return table.MONSTERTABLE_002;
		}
	}
	public static int MONSTERTABLE_003{
		get{
			return table.MONSTERTABLE_003;
		}
	}
	public static int MONSTERTABLE_004{
		get{
			return table.MONSTERTABLE_004;
		}
	}
	public static int MONSTERTABLE_005{
		get{
			return table.MONSTERTABLE_005;
		}
	}
	public static int MONSTERTABLE_006{
		get{
			return table.MONSTERTABLE_006;
		}
	}
	public static int MONSTERTABLE_007{
		get{
			return table.MONSTERTABLE_007;
		}
	}
	public static int MONSTERTABLE_008{
		get{
			return table.MONSTERTABLE_008;
		}
	}
	/// <summary>
	/// Returns 10 under the default table. The mapping from name to value is suffix + 1 in decimal,
	/// and the leading zeros in 009 only pad the name.
	/// </summary>
	public static int MONSTERTABLE_009{
		get{
			return table.MONSTERTABLE_009;
		}
	}
	/// <summary>
	/// Returns 11 under the default table. With that table, the value of the next entry is always
	/// one more, so adjacent properties differ by exactly 1 across the whole numbered run.
	/// </summary>
	public static int MONSTERTABLE_010{
		get{
			return table.MONSTERTABLE_010;
		}
	}
	public static int MONSTERTABLE_011{
		get{
			return table.MONSTERTABLE_011;
		}
	}
	public static int MONSTERTABLE_012{
		get{
			return table.MONSTERTABLE_012;
		}
	}
	public static int MONSTERTABLE_013{
		get{
			return table.MONSTERTABLE_013;
		}
	}
	public static int MONSTERTABLE_014{
		get{
			return table.MONSTERTABLE_014;
		}
	}
	public static int MONSTERTABLE_015{
		get{
			return table.MONSTERTABLE_015;
		}
	}
	public static int MONSTERTABLE_016{
		get{
			return table.MONSTERTABLE_016;
		}
	}
	public static int MONSTERTABLE_017{
		get{
			return table.MONSTERTABLE_017;
		}
	}
	public static int MONSTERTABLE_018{
		get{
			return table.MONSTERTABLE_018;
		}
	}
	public static int MONSTERTABLE_019{
		get{
			return table.MONSTERTABLE_019;
		}
	}
	/// <summary>
	/// Returns 21 under the default table. Every numbered property has the same shape as this one
	/// and differs only in the member it reads; none adds a check, fallback or conversion.
	/// </summary>
	public static int MONSTERTABLE_020{
		get{
			return table.MONSTERTABLE_020;
		}
	}
	public static int MONSTERTABLE_021{
		get{
			return table.MONSTERTABLE_021;
		}
	}
	public static int MONSTERTABLE_022{
		get{
			return table.MONSTERTABLE_022;
		}
	}
	public static int MONSTERTABLE_023{
		get{
			return table.MONSTERTABLE_023;
		}
	}
	public static int MONSTERTABLE_024{
		get{
			return table.MONSTERTABLE_024;
		}
	}
	public static int MONSTERTABLE_025{
		get{
			return table.MONSTERTABLE_025;
		}
	}
	public static int MONSTERTABLE_026{
		get{
			return table.MONSTERTABLE_026;
		}
	}
	public static int MONSTERTABLE_027{
		get{
			return table.MONSTERTABLE_027;
		}
	}
	public static int MONSTERTABLE_028{
		get{
			return table.MONSTERTABLE_028;
		}
	}
	public static int MONSTERTABLE_029{
		get{
			return table.MONSTERTABLE_029;
		}
	}
	public static int MONSTERTABLE_030{
		get{
			return table.MONSTERTABLE_030;
		}
	}
	public static int MONSTERTABLE_031{
		get{
			return table.MONSTERTABLE_031;
		}
	}
	public static int MONSTERTABLE_032{
		get{
			return table.MONSTERTABLE_032;
		}
	}
	public static int MONSTERTABLE_033{
		get{
			return table.MONSTERTABLE_033;
		}
	}
	public static int MONSTERTABLE_034{
		get{
			return table.MONSTERTABLE_034;
		}
	}
	public static int MONSTERTABLE_035{
		get{
			return table.MONSTERTABLE_035;
		}
	}
	public static int MONSTERTABLE_036{
		get{
			return table.MONSTERTABLE_036;
		}
	}
	public static int MONSTERTABLE_037{
		get{
			return table.MONSTERTABLE_037;
		}
	}
	public static int MONSTERTABLE_038{
		get{
			return table.MONSTERTABLE_038;
		}
	}
	public static int MONSTERTABLE_039{
		get{
			return table.MONSTERTABLE_039;
		}
	}
	public static int MONSTERTABLE_040{
		get{
			return table.MONSTERTABLE_040;
		}
	}
	public static int MONSTERTABLE_041{
		get{
			return table.MONSTERTABLE_041;
		}
	}
	public static int MONSTERTABLE_042{
		get{
			return table.MONSTERTABLE_042;
		}
	}
	public static int MONSTERTABLE_043{
		get{
			return table.MONSTERTABLE_043;
		}
	}
	public static int MONSTERTABLE_044{
		get{
			return table.MONSTERTABLE_044;
		}
	}
	public static int MONSTERTABLE_045{
		get{
			return table.MONSTERTABLE_045;
		}
	}
	public static int MONSTERTABLE_046{
		get{
			return table.MONSTERTABLE_046;
		}
	}
	public static int MONSTERTABLE_047{
		get{
			return table.MONSTERTABLE_047;
		}
	}
	public static int MONSTERTABLE_048{
		get{
			return table.MONSTERTABLE_048;
		}
	}
	/// <summary>
	/// Returns 50 under the default table. Counting NULL, this is the fifty-first distinct value
	/// the default numbering assigns: NULL takes 0, and entries 000 through 049 take 1 through 50.
	/// </summary>
	public static int MONSTERTABLE_049{
		get{
			return table.MONSTERTABLE_049;
		}
	}
	public static int MONSTERTABLE_050{
		get{
			return table.MONSTERTABLE_050;
		}
	}
	public static int MONSTERTABLE_051{
		get{
			return table.MONSTERTABLE_051;
		}
	}
	public static int MONSTERTABLE_052{
		get{
			return table.MONSTERTABLE_052;
		}
	}
	public static int MONSTERTABLE_053{
		get{
			return table.MONSTERTABLE_053;
		}
	}
	public static int MONSTERTABLE_054{
		get{
			return table.MONSTERTABLE_054;
		}
	}
	public static int MONSTERTABLE_055{
		get{
			return table.MONSTERTABLE_055;
		}
	}
	public static int MONSTERTABLE_056{
		get{
			return table.MONSTERTABLE_056;
		}
	}
	public static int MONSTERTABLE_057{
		get{
			return table.MONSTERTABLE_057;
		}
	}
	public static int MONSTERTABLE_058{
		get{
			return table.MONSTERTABLE_058;
		}
	}
	public static int MONSTERTABLE_059{
		get{
			return table.MONSTERTABLE_059;
		}
	}
	public static int MONSTERTABLE_060{
		get{
			return table.MONSTERTABLE_060;
		}
	}
	public static int MONSTERTABLE_061{
		get{
			return table.MONSTERTABLE_061;
		}
	}
	public static int MONSTERTABLE_062{
		get{
			return table.MONSTERTABLE_062;
		}
	}
	public static int MONSTERTABLE_063{
		get{
			return table.MONSTERTABLE_063;
		}
	}
	public static int MONSTERTABLE_064{
		get{
			return table.MONSTERTABLE_064;
		}
	}
	public static int MONSTERTABLE_065{
		get{
			return table.MONSTERTABLE_065;
		}
	}
	public static int MONSTERTABLE_066{
		get{
			return table.MONSTERTABLE_066;
		}
	}
	public static int MONSTERTABLE_067{
		get{
			return table.MONSTERTABLE_067;
		}
	}
	public static int MONSTERTABLE_068{
		get{
			return table.MONSTERTABLE_068;
		}
	}
	public static int MONSTERTABLE_069{
		get{
			return table.MONSTERTABLE_069;
		}
	}
	public static int MONSTERTABLE_070{
		get{
			return table.MONSTERTABLE_070;
		}
	}
	public static int MONSTERTABLE_071{
		get{
			return table.MONSTERTABLE_071;
		}
	}
	public static int MONSTERTABLE_072{
		get{
			return table.MONSTERTABLE_072;
		}
	}
	public static int MONSTERTABLE_073{
		get{
			return table.MONSTERTABLE_073;
		}
	}
	public static int MONSTERTABLE_074{
		get{
			return table.MONSTERTABLE_074;
		}
	}
	public static int MONSTERTABLE_075{
		get{
			return table.MONSTERTABLE_075;
		}
	}
	public static int MONSTERTABLE_076{
		get{
			return table.MONSTERTABLE_076;
		}
	}
	public static int MONSTERTABLE_077{
		get{
			return table.MONSTERTABLE_077;
		}
	}
	public static int MONSTERTABLE_078{
		get{
			return table.MONSTERTABLE_078;
		}
	}
	public static int MONSTERTABLE_079{
		get{
			return table.MONSTERTABLE_079;
		}
	}
	public static int MONSTERTABLE_080{
		get{
			return table.MONSTERTABLE_080;
		}
	}
	public static int MONSTERTABLE_081{
		get{
			return table.MONSTERTABLE_081;
		}
	}
	public static int MONSTERTABLE_082{
		get{
			return table.MONSTERTABLE_082;
		}
	}
	public static int MONSTERTABLE_083{
		get{
			return table.MONSTERTABLE_083;
		}
	}
	public static int MONSTERTABLE_084{
		get{
			return table.MONSTERTABLE_084;
		}
	}
	public static int MONSTERTABLE_085{
		get{
			return table.MONSTERTABLE_085;
		}
	}
	public static int MONSTERTABLE_086{
		get{
			return table.MONSTERTABLE_086;
		}
	}
	public static int MONSTERTABLE_087{
		get{
			return table.MONSTERTABLE_087;
		}
	}
	public static int MONSTERTABLE_088{
		get{
			return table.MONSTERTABLE_088;
		}
	}
	public static int MONSTERTABLE_089{
		get{
			return table.MONSTERTABLE_089;
		}
	}
	public static int MONSTERTABLE_090{
		get{
			return table.MONSTERTABLE_090;
		}
	}
	public static int MONSTERTABLE_091{
		get{
			return table.MONSTERTABLE_091;
		}
	}
	public static int MONSTERTABLE_092{
		get{
			return table.MONSTERTABLE_092;
		}
	}
	public static int MONSTERTABLE_093{
		get{
			return table.MONSTERTABLE_093;
		}
	}
	public static int MONSTERTABLE_094{
		get{
			return table.MONSTERTABLE_094;
		}
	}
	public static int MONSTERTABLE_095{
		get{
			return table.MONSTERTABLE_095;
		}
	}
	public static int MONSTERTABLE_096{
		get{
			return table.MONSTERTABLE_096;
		}
	}
	public static int MONSTERTABLE_097{
		get{
			return table.MONSTERTABLE_097;
		}
	}
	public static int MONSTERTABLE_098{
		get{
			return table.MONSTERTABLE_098;
		}
	}
	/// <summary>
	/// Returns 100 under the default table, that is, 99 + 1. The next property, MONSTERTABLE_100,
	/// returns 101, so no numbered entry's value ever equals its own suffix.
	/// </summary>
	public static int MONSTERTABLE_099{
		get{
			return table.MONSTERTABLE_099;
		}
	}
	public static int MONSTERTABLE_100{
		get{
			return table.MONSTERTABLE_100;
		}
	}
	public static int MONSTERTABLE_101{
		get{
			return table.MONSTERTABLE_101;
		}
	}
	public static int MONSTERTABLE_102{
		get{
			return table.MONSTERTABLE_102;
		}
	}
	public static int MONSTERTABLE_103{
		get{
			return table.MONSTERTABLE_103;
		}
	}
	public static int MONSTERTABLE_104{
		get{
			return table.MONSTERTABLE_104;
		}
	}
	public static int MONSTERTABLE_105{
		get{
			return table.MONSTERTABLE_105;
		}
	}
	public static int MONSTERTABLE_106{
		get{
			return table.MONSTERTABLE_106;
		}
	}
	public static int MONSTERTABLE_107{
		get{
			return table.MONSTERTABLE_107;
		}
	}
	public static int MONSTERTABLE_108{
		get{
			return table.MONSTERTABLE_108;
		}
	}
	public static int MONSTERTABLE_109{
		get{
			return table.MONSTERTABLE_109;
		}
	}
	public static int MONSTERTABLE_110{
		get{
			return table.MONSTERTABLE_110;
		}
	}
	public static int MONSTERTABLE_111{
		get{
			return table.MONSTERTABLE_111;
		}
	}
	public static int MONSTERTABLE_112{
		get{
			return table.MONSTERTABLE_112;
		}
	}
	public static int MONSTERTABLE_113{
		get{
			return table.MONSTERTABLE_113;
		}
	}
	public static int MONSTERTABLE_114{
		get{
			return table.MONSTERTABLE_114;
		}
	}
	public static int MONSTERTABLE_115{
		get{
			return table.MONSTERTABLE_115;
		}
	}
	public static int MONSTERTABLE_116{
		get{
			return table.MONSTERTABLE_116;
		}
	}
	public static int MONSTERTABLE_117{
		get{
			return table.MONSTERTABLE_117;
		}
	}
	public static int MONSTERTABLE_118{
		get{
			return table.MONSTERTABLE_118;
		}
	}
	public static int MONSTERTABLE_119{
		get{
			return table.MONSTERTABLE_119;
		}
	}
	public static int MONSTERTABLE_120{
		get{
			return table.MONSTERTABLE_120;
		}
	}
	public static int MONSTERTABLE_121{
		get{
			return table.MONSTERTABLE_121;
		}
	}
	public static int MONSTERTABLE_122{
		get{
			return table.MONSTERTABLE_122;
		}
	}
	public static int MONSTERTABLE_123{
		get{
			return table.MONSTERTABLE_123;
		}
	}
	public static int MONSTERTABLE_124{
		get{
			return table.MONSTERTABLE_124;
		}
	}
	public static int MONSTERTABLE_125{
		get{
			return table.MONSTERTABLE_125;
		}
	}
	public static int MONSTERTABLE_126{
		get{
			return table.MONSTERTABLE_126;
		}
	}
	public static int MONSTERTABLE_127{
		get{
			return table.MONSTERTABLE_127;
		}
	}
	public static int MONSTERTABLE_128{
		get{
			return table.MONSTERTABLE_128;
		}
	}
	public static int MONSTERTABLE_129{
		get{
			return table.MONSTERTABLE_129;
		}
	}
	public static int MONSTERTABLE_130{
		get{
			return table.MONSTERTABLE_130;
		}
	}
	public static int MONSTERTABLE_131{
		get{
			return table.MONSTERTABLE_131;
		}
	}
	public static int MONSTERTABLE_132{
		get{
			return table.MONSTERTABLE_132;
		}
	}
	public static int MONSTERTABLE_133{
		get{
			return table.MONSTERTABLE_133;
		}
	}
	public static int MONSTERTABLE_134{
		get{
			return table.MONSTERTABLE_134;
		}
	}
	public static int MONSTERTABLE_135{
		get{
			return table.MONSTERTABLE_135;
		}
	}
	public static int MONSTERTABLE_136{
		get{
			return table.MONSTERTABLE_136;
		}
	}
	public static int MONSTERTABLE_137{
		get{
			return table.MONSTERTABLE_137;
		}
	}
	public static int MONSTERTABLE_138{
		get{
			return table.MONSTERTABLE_138;
		}
	}
	public static int MONSTERTABLE_139{
		get{
			return table.MONSTERTABLE_139;
		}
	}
	public static int MONSTERTABLE_140{
		get{
			return table.MONSTERTABLE_140;
		}
	}
	public static int MONSTERTABLE_141{
		get{
			return table.MONSTERTABLE_141;
		}
	}
	public static int MONSTERTABLE_142{
		get{
			return table.MONSTERTABLE_142;
		}
	}
	public static int MONSTERTABLE_143{
		get{
			return table.MONSTERTABLE_143;
		}
	}
	public static int MONSTERTABLE_144{
		get{
			return table.MONSTERTABLE_144;
		}
	}
	public static int MONSTERTABLE_145{
		get{
			return table.MONSTERTABLE_145;
		}
	}
	public static int MONSTERTABLE_146{
		get{
			return table.MONSTERTABLE_146;
		}
	}
	public static int MONSTERTABLE_147{
		get{
			return table.MONSTERTABLE_147;
		}
	}
	public static int MONSTERTABLE_148{
		get{
			return table.MONSTERTABLE_148;
		}
	}
	public static int MONSTERTABLE_149{
		get{
			return table.MONSTERTABLE_149;
		}
	}
	/// <summary>
	/// Returns 151 under the default table. After Create(_table), values come straight from the
	/// adopted object. The suffix-plus-one rule comes only from the parameterless Create, so code
	/// that derives a suffix from a value assumes the default table is in use.
	/// </summary>
	public static int MONSTERTABLE_150{
		get{
			return table.MONSTERTABLE_150;
		}
	}
	public static int MONSTERTABLE_151{
		get{
			return table.MONSTERTABLE_151;
		}
	}
	public static int MONSTERTABLE_152{
		get{
			return table.MONSTERTABLE_152;
		}
	}
	public static int MONSTERTABLE_153{
		get{
			return table.MONSTERTABLE_153;
		}
	}
	public static int MONSTERTABLE_154{
		get{
			return table.MONSTERTABLE_154;
		}
	}
	public static int MONSTERTABLE_155{
		get{
			return table.MONSTERTABLE_155;
		}
	}
	public static int MONSTERTABLE_156{
		get{
			return table.MONSTERTABLE_156;
		}
	}
	public static int MONSTERTABLE_157{
		get{
			return table.MONSTERTABLE_157;
		}
	}
	public static int MONSTERTABLE_158{
		get{
			return table.MONSTERTABLE_158;
		}
	}
	public static int MONSTERTABLE_159{
		get{
			return table.MONSTERTABLE_159;
		}
	}
	public static int MONSTERTABLE_160{
		get{
			return table.MONSTERTABLE_160;
		}
	}
	public static int MONSTERTABLE_161{
		get{
			return table.MONSTERTABLE_161;
		}
	}
	public static int MONSTERTABLE_162{
		get{
			return table.MONSTERTABLE_162;
		}
	}
	public static int MONSTERTABLE_163{
		get{
			return table.MONSTERTABLE_163;
		}
	}
	public static int MONSTERTABLE_164{
		get{
			return table.MONSTERTABLE_164;
		}
	}
	public static int MONSTERTABLE_165{
		get{
			return table.MONSTERTABLE_165;
		}
	}
	public static int MONSTERTABLE_166{
		get{
			return table.MONSTERTABLE_166;
		}
	}
	public static int MONSTERTABLE_167{
		get{
			return table.MONSTERTABLE_167;
		}
	}
	public static int MONSTERTABLE_168{
		get{
			return table.MONSTERTABLE_168;
		}
	}
	public static int MONSTERTABLE_169{
		get{
			return table.MONSTERTABLE_169;
		}
	}
	public static int MONSTERTABLE_170{
		get{
			return table.MONSTERTABLE_170;
		}
	}
	public static int MONSTERTABLE_171{
		get{
			return table.MONSTERTABLE_171;
		}
	}
	public static int MONSTERTABLE_172{
		get{
			return table.MONSTERTABLE_172;
		}
	}
	public static int MONSTERTABLE_173{
		get{
			return table.MONSTERTABLE_173;
		}
	}
	public static int MONSTERTABLE_174{
		get{
			return table.MONSTERTABLE_174;
		}
	}
	public static int MONSTERTABLE_175{
		get{
			return table.MONSTERTABLE_175;
		}
	}
	public static int MONSTERTABLE_176{
		get{
			return table.MONSTERTABLE_176;
		}
	}
	public static int MONSTERTABLE_177{
		get{
			return table.MONSTERTABLE_177;
		}
	}
	public static int MONSTERTABLE_178{
		get{
			return table.MONSTERTABLE_178;
		}
	}
	public static int MONSTERTABLE_179{
		get{
			return table.MONSTERTABLE_179;
		}
	}
	public static int MONSTERTABLE_180{
		get{
			return table.MONSTERTABLE_180;
		}
	}
	public static int MONSTERTABLE_181{
		get{
			return table.MONSTERTABLE_181;
		}
	}
	public static int MONSTERTABLE_182{
		get{
			return table.MONSTERTABLE_182;
		}
	}
	public static int MONSTERTABLE_183{
		get{
			return table.MONSTERTABLE_183;
		}
	}
	public static int MONSTERTABLE_184{
		get{
			return table.MONSTERTABLE_184;
		}
	}
	public static int MONSTERTABLE_185{
		get{
			return table.MONSTERTABLE_185;
		}
	}
	public static int MONSTERTABLE_186{
		get{
			return table.MONSTERTABLE_186;
		}
	}
	public static int MONSTERTABLE_187{
		get{
			return table.MONSTERTABLE_187;
		}
	}
	public static int MONSTERTABLE_188{
		get{
			return table.MONSTERTABLE_188;
		}
	}
	public static int MONSTERTABLE_189{
		get{
			return table.MONSTERTABLE_189;
		}
	}
	public static int MONSTERTABLE_190{
		get{
			return table.MONSTERTABLE_190;
		}
	}
	public static int MONSTERTABLE_191{
		get{
			return table.MONSTERTABLE_191;
		}
	}
	public static int MONSTERTABLE_192{
		get{
			return table.MONSTERTABLE_192;
		}
	}
	public static int MONSTERTABLE_193{
		get{
			return table.MONSTERTABLE_193;
		}
	}
	public static int MONSTERTABLE_194{
		get{
			return table.MONSTERTABLE_194;
		}
	}
	public static int MONSTERTABLE_195{
		get{
			return table.MONSTERTABLE_195;
		}
	}
	public static int MONSTERTABLE_196{
		get{
			return table.MONSTERTABLE_196;
		}
	}
	public static int MONSTERTABLE_197{
		get{
			return table.MONSTERTABLE_197;
		}
	}
	public static int MONSTERTABLE_198{
		get{
			return table.MONSTERTABLE_198;
		}
	}
	public static int MONSTERTABLE_199{
		get{
			return table.MONSTERTABLE_199;
		}
	}
	/// <summary>
	/// Returns 201 under the default table. MAX - 201 = 761, which is the number of values from
	/// here up to and including MONSTERTABLE_960's 961.
	/// </summary>
	public static int MONSTERTABLE_200{
		get{
			return table.MONSTERTABLE_200;
		}
	}
	public static int MONSTERTABLE_201{
		get{
			return table.MONSTERTABLE_201;
		}
	}
	public static int MONSTERTABLE_202{
		get{
			return table.MONSTERTABLE_202;
		}
	}
	public static int MONSTERTABLE_203{
		get{
			return table.MONSTERTABLE_203;
		}
	}
	public static int MONSTERTABLE_204{
		get{
			return table.MONSTERTABLE_204;
		}
	}
	public static int MONSTERTABLE_205{
		get{
			return table.MONSTERTABLE_205;
		}
	}
	public static int MONSTERTABLE_206{
		get{
			return table.MONSTERTABLE_206;
		}
	}
	public static int MONSTERTABLE_207{
		get{
			return table.MONSTERTABLE_207;
		}
	}
	public static int MONSTERTABLE_208{
		get{
			return table.MONSTERTABLE_208;
		}
	}
	public static int MONSTERTABLE_209{
		get{
			return table.MONSTERTABLE_209;
		}
	}
	public static int MONSTERTABLE_210{
		get{
			return table.MONSTERTABLE_210;
		}
	}
	public static int MONSTERTABLE_211{
		get{
			return table.MONSTERTABLE_211;
		}
	}
	public static int MONSTERTABLE_212{
		get{
			return table.MONSTERTABLE_212;
		}
	}
	public static int MONSTERTABLE_213{
		get{
			return table.MONSTERTABLE_213;
		}
	}
	public static int MONSTERTABLE_214{
		get{
			return table.MONSTERTABLE_214;
		}
	}
	public static int MONSTERTABLE_215{
		get{
			return table.MONSTERTABLE_215;
		}
	}
	public static int MONSTERTABLE_216{
		get{
			return table.MONSTERTABLE_216;
		}
	}
	public static int MONSTERTABLE_217{
		get{
			return table.MONSTERTABLE_217;
		}
	}
	public static int MONSTERTABLE_218{
		get{
			return table.MONSTERTABLE_218;
		}
	}
	public static int MONSTERTABLE_219{
		get{
			return table.MONSTERTABLE_219;
		}
	}
	public static int MONSTERTABLE_220{
		get{
			return table.MONSTERTABLE_220;
		}
	}
	public static int MONSTERTABLE_221{
		get{
			return table.MONSTERTABLE_221;
		}
	}
	public static int MONSTERTABLE_222{
		get{
			return table.MONSTERTABLE_222;
		}
	}
	public static int MONSTERTABLE_223{
		get{
			return table.MONSTERTABLE_223;
		}
	}
	public static int MONSTERTABLE_224{
		get{
			return table.MONSTERTABLE_224;
		}
	}
	public static int MONSTERTABLE_225{
		get{
			return table.MONSTERTABLE_225;
		}
	}
	public static int MONSTERTABLE_226{
		get{
			return table.MONSTERTABLE_226;
		}
	}
	public static int MONSTERTABLE_227{
		get{
			return table.MONSTERTABLE_227;
		}
	}
	public static int MONSTERTABLE_228{
		get{
			return table.MONSTERTABLE_228;
		}
	}
	public static int MONSTERTABLE_229{
		get{
			return table.MONSTERTABLE_229;
		}
	}
	public static int MONSTERTABLE_230{
		get{
			return table.MONSTERTABLE_230;
		}
	}
	public static int MONSTERTABLE_231{
		get{
			return table.MONSTERTABLE_231;
		}
	}
	public static int MONSTERTABLE_232{
		get{
			return table.MONSTERTABLE_232;
		}
	}
	public static int MONSTERTABLE_233{
		get{
			return table.MONSTERTABLE_233;
		}
	}
	public static int MONSTERTABLE_234{
		get{
			return table.MONSTERTABLE_234;
		}
	}
	public static int MONSTERTABLE_235{
		get{
			return table.MONSTERTABLE_235;
		}
	}
	public static int MONSTERTABLE_236{
		get{
			return table.MONSTERTABLE_236;
		}
	}
	public static int MONSTERTABLE_237{
		get{
			return table.MONSTERTABLE_237;
		}
	}
	public static int MONSTERTABLE_238{
		get{
			return table.MONSTERTABLE_238;
		}
	}
	public static int MONSTERTABLE_239{
		get{
			return table.MONSTERTABLE_239;
		}
	}
	public static int MONSTERTABLE_240{
		get{
			return table.MONSTERTABLE_240;
		}
	}
	public static int MONSTERTABLE_241{
		get{
			return table.MONSTERTABLE_241;
		}
	}
	public static int MONSTERTABLE_242{
		get{
			return table.MONSTERTABLE_242;
		}
	}
	public static int MONSTERTABLE_243{
		get{
			return table.MONSTERTABLE_243;
		}
	}
	public static int MONSTERTABLE_244{
		get{
			return table.MONSTERTABLE_244;
		}
	}
	public static int MONSTERTABLE_245{
		get{
			return table.MONSTERTABLE_245;
		}
	}
	public static int MONSTERTABLE_246{
		get{
			return table.MONSTERTABLE_246;
		}
	}
	public static int MONSTERTABLE_247{
		get{
			return table.MONSTERTABLE_247;
		}
	}
	public static int MONSTERTABLE_248{
		get{
			return table.MONSTERTABLE_248;
		}
	}
	public static int MONSTERTABLE_249{
		get{
			return table.MONSTERTABLE_249;
		}
	}
	/// <summary>
	/// Returns 251 under the default table. This property returns the table's value at the time of
	/// the call. A value saved in a local before a later Create keeps the old number, while this
	/// property returns the new one.
	/// </summary>
	public static int MONSTERTABLE_250{
		get{
			return table.MONSTERTABLE_250;
		}
	}
	public static int MONSTERTABLE_251{
		get{
			return table.MONSTERTABLE_251;
		}
	}
	public static int MONSTERTABLE_252{
		get{
			return table.MONSTERTABLE_252;
		}
	}
	public static int MONSTERTABLE_253{
		get{
			return table.MONSTERTABLE_253;
		}
	}
	public static int MONSTERTABLE_254{
		get{
			return table.MONSTERTABLE_254;
		}
	}
	/// <summary>
	/// Returns 256 under the default table, the first default value outside the byte range 0 to
	/// 255. An unchecked cast of it to byte gives 0, the NULL value, so these values need a type at
	/// least as wide as short to stay distinct.
	/// </summary>
	public static int MONSTERTABLE_255{
		get{
			return table.MONSTERTABLE_255;
		}
	}
	public static int MONSTERTABLE_256{
		get{
			return table.MONSTERTABLE_256;
		}
	}
	public static int MONSTERTABLE_257{
		get{
			return table.MONSTERTABLE_257;
		}
	}
	public static int MONSTERTABLE_258{
		get{
			return table.MONSTERTABLE_258;
		}
	}
	public static int MONSTERTABLE_259{
		get{
			return table.MONSTERTABLE_259;
		}
	}
	public static int MONSTERTABLE_260{
		get{
			return table.MONSTERTABLE_260;
		}
	}
	public static int MONSTERTABLE_261{
		get{
			return table.MONSTERTABLE_261;
		}
	}
	public static int MONSTERTABLE_262{
		get{
			return table.MONSTERTABLE_262;
		}
	}
	public static int MONSTERTABLE_263{
		get{
			return table.MONSTERTABLE_263;
		}
	}
	public static int MONSTERTABLE_264{
		get{
			return table.MONSTERTABLE_264;
		}
	}
	public static int MONSTERTABLE_265{
		get{
			return table.MONSTERTABLE_265;
		}
	}
	public static int MONSTERTABLE_266{
		get{
			return table.MONSTERTABLE_266;
		}
	}
	public static int MONSTERTABLE_267{
		get{
			return table.MONSTERTABLE_267;
		}
	}
	public static int MONSTERTABLE_268{
		get{
			return table.MONSTERTABLE_268;
		}
	}
	public static int MONSTERTABLE_269{
		get{
			return table.MONSTERTABLE_269;
		}
	}
	public static int MONSTERTABLE_270{
		get{
			return table.MONSTERTABLE_270;
		}
	}
	public static int MONSTERTABLE_271{
		get{
			return table.MONSTERTABLE_271;
		}
	}
	public static int MONSTERTABLE_272{
		get{
			return table.MONSTERTABLE_272;
		}
	}
	public static int MONSTERTABLE_273{
		get{
			return table.MONSTERTABLE_273;
		}
	}
	public static int MONSTERTABLE_274{
		get{
			return table.MONSTERTABLE_274;
		}
	}
	public static int MONSTERTABLE_275{
		get{
			return table.MONSTERTABLE_275;
		}
	}
	public static int MONSTERTABLE_276{
		get{
			return table.MONSTERTABLE_276;
		}
	}
	public static int MONSTERTABLE_277{
		get{
			return table.MONSTERTABLE_277;
		}
	}
	public static int MONSTERTABLE_278{
		get{
			return table.MONSTERTABLE_278;
		}
	}
	public static int MONSTERTABLE_279{
		get{
			return table.MONSTERTABLE_279;
		}
	}
	public static int MONSTERTABLE_280{
		get{
			return table.MONSTERTABLE_280;
		}
	}
	public static int MONSTERTABLE_281{
		get{
			return table.MONSTERTABLE_281;
		}
	}
	public static int MONSTERTABLE_282{
		get{
			return table.MONSTERTABLE_282;
		}
	}
	public static int MONSTERTABLE_283{
		get{
			return table.MONSTERTABLE_283;
		}
	}
	public static int MONSTERTABLE_284{
		get{
			return table.MONSTERTABLE_284;
		}
	}
	public static int MONSTERTABLE_285{
		get{
			return table.MONSTERTABLE_285;
		}
	}
	public static int MONSTERTABLE_286{
		get{
			return table.MONSTERTABLE_286;
		}
	}
	public static int MONSTERTABLE_287{
		get{
			return table.MONSTERTABLE_287;
		}
	}
	public static int MONSTERTABLE_288{
		get{
			return table.MONSTERTABLE_288;
		}
	}
	public static int MONSTERTABLE_289{
		get{
			return table.MONSTERTABLE_289;
		}
	}
	public static int MONSTERTABLE_290{
		get{
			return table.MONSTERTABLE_290;
		}
	}
	public static int MONSTERTABLE_291{
		get{
			return table.MONSTERTABLE_291;
		}
	}
	public static int MONSTERTABLE_292{
		get{
			return table.MONSTERTABLE_292;
		}
	}
	public static int MONSTERTABLE_293{
		get{
			return table.MONSTERTABLE_293;
		}
	}
	public static int MONSTERTABLE_294{
		get{
			return table.MONSTERTABLE_294;
		}
	}
	public static int MONSTERTABLE_295{
		get{
			return table.MONSTERTABLE_295;
		}
	}
	public static int MONSTERTABLE_296{
		get{
			return table.MONSTERTABLE_296;
		}
	}
	public static int MONSTERTABLE_297{
		get{
			return table.MONSTERTABLE_297;
		}
	}
	public static int MONSTERTABLE_298{
		get{
			return table.MONSTERTABLE_298;
		}
	}
	public static int MONSTERTABLE_299{
		get{
			return table.MONSTERTABLE_299;
		}
	}
	/// <summary>
	/// Returns 301 under the default table. Like every property here it has no setter, so changing
	/// this number means changing the object in the field: either write its member directly or call
	/// a Create overload again.
	/// </summary>
	public static int MONSTERTABLE_300{
		get{
			return table.MONSTERTABLE_300;
		}
	}
	public static int MONSTERTABLE_301{
		get{
			return table.MONSTERTABLE_301;
		}
	}
	public static int MONSTERTABLE_302{
		get{
			return table.MONSTERTABLE_302;
		}
	}
	public static int MONSTERTABLE_303{
		get{
			return table.MONSTERTABLE_303;
		}
	}
	public static int MONSTERTABLE_304{
		get{
			return table.MONSTERTABLE_304;
		}
	}
	public static int MONSTERTABLE_305{
		get{
			return table.MONSTERTABLE_305;
		}
	}
	public static int MONSTERTABLE_306{
		get{
			return table.MONSTERTABLE_306;
		}
	}
	public static int MONSTERTABLE_307{
		get{
			return table.MONSTERTABLE_307;
		}
	}
	public static int MONSTERTABLE_308{
		get{
			return table.MONSTERTABLE_308;
		}
	}
	public static int MONSTERTABLE_309{
		get{
			return table.MONSTERTABLE_309;
		}
	}
	public static int MONSTERTABLE_310{
		get{
			return table.MONSTERTABLE_310;
		}
	}
	public static int MONSTERTABLE_311{
		get{
			return table.MONSTERTABLE_311;
		}
	}
	public static int MONSTERTABLE_312{
		get{
			return table.MONSTERTABLE_312;
		}
	}
	public static int MONSTERTABLE_313{
		get{
			return table.MONSTERTABLE_313;
		}
	}
	public static int MONSTERTABLE_314{
		get{
			return table.MONSTERTABLE_314;
		}
	}
	public static int MONSTERTABLE_315{
		get{
			return table.MONSTERTABLE_315;
		}
	}
	public static int MONSTERTABLE_316{
		get{
			return table.MONSTERTABLE_316;
		}
	}
	public static int MONSTERTABLE_317{
		get{
			return table.MONSTERTABLE_317;
		}
	}
	public static int MONSTERTABLE_318{
		get{
			return table.MONSTERTABLE_318;
		}
	}
	public static int MONSTERTABLE_319{
		get{
			return table.MONSTERTABLE_319;
		}
	}
	public static int MONSTERTABLE_320{
		get{
			return table.MONSTERTABLE_320;
		}
	}
	public static int MONSTERTABLE_321{
		get{
			return table.MONSTERTABLE_321;
		}
	}
	public static int MONSTERTABLE_322{
		get{
			return table.MONSTERTABLE_322;
		}
	}
	public static int MONSTERTABLE_323{
		get{
			return table.MONSTERTABLE_323;
		}
	}
	public static int MONSTERTABLE_324{
		get{
			return table.MONSTERTABLE_324;
		}
	}
	public static int MONSTERTABLE_325{
		get{
			return table.MONSTERTABLE_325;
		}
	}
	public static int MONSTERTABLE_326{
		get{
			return table.MONSTERTABLE_326;
		}
	}
	public static int MONSTERTABLE_327{
		get{
			return table.MONSTERTABLE_327;
		}
	}
	public static int MONSTERTABLE_328{
		get{
			return table.MONSTERTABLE_328;
		}
	}
	public static int MONSTERTABLE_329{
		get{
			return table.MONSTERTABLE_329;
		}
	}
	public static int MONSTERTABLE_330{
		get{
			return table.MONSTERTABLE_330;
		}
	}
	public static int MONSTERTABLE_331{
		get{
			return table.MONSTERTABLE_331;
		}
	}
	public static int MONSTERTABLE_332{
		get{
			return table.MONSTERTABLE_332;
		}
	}
	public static int MONSTERTABLE_333{
		get{
			return table.MONSTERTABLE_333;
		}
	}
	public static int MONSTERTABLE_334{
		get{
			return table.MONSTERTABLE_334;
		}
	}
	public static int MONSTERTABLE_335{
		get{
			return table.MONSTERTABLE_335;
		}
	}
	public static int MONSTERTABLE_336{
		get{
			return table.MONSTERTABLE_336;
		}
	}
	public static int MONSTERTABLE_337{
		get{
			return table.MONSTERTABLE_337;
		}
	}
	public static int MONSTERTABLE_338{
		get{
			return table.MONSTERTABLE_338;
		}
	}
	public static int MONSTERTABLE_339{
		get{
			return table.MONSTERTABLE_339;
		}
	}
	public static int MONSTERTABLE_340{
		get{
			return table.MONSTERTABLE_340;
		}
	}
	public static int MONSTERTABLE_341{
		get{
			return table.MONSTERTABLE_341;
		}
	}
	public static int MONSTERTABLE_342{
		get{
			return table.MONSTERTABLE_342;
		}
	}
	public static int MONSTERTABLE_343{
		get{
			return table.MONSTERTABLE_343;
		}
	}
	public static int MONSTERTABLE_344{
		get{
			return table.MONSTERTABLE_344;
		}
	}
	public static int MONSTERTABLE_345{
		get{
			return table.MONSTERTABLE_345;
		}
	}
	public static int MONSTERTABLE_346{
		get{
			return table.MONSTERTABLE_346;
		}
	}
	public static int MONSTERTABLE_347{
		get{
			return table.MONSTERTABLE_347;
		}
	}
	public static int MONSTERTABLE_348{
		get{
			return table.MONSTERTABLE_348;
		}
	}
	public static int MONSTERTABLE_349{
		get{
			return table.MONSTERTABLE_349;
		}
	}
	/// <summary>
	/// Returns 351 under the default table. Subtracting 1 gives the suffix 350; that rule holds for
	/// every numbered entry under the default table.
	/// </summary>
	public static int MONSTERTABLE_350{
		get{
			return table.MONSTERTABLE_350;
		}
	}
	public static int MONSTERTABLE_351{
		get{
			return table.MONSTERTABLE_351;
		}
	}
	public static int MONSTERTABLE_352{
		get{
			return table.MONSTERTABLE_352;
		}
	}
	public static int MONSTERTABLE_353{
		get{
			return table.MONSTERTABLE_353;
		}
	}
	public static int MONSTERTABLE_354{
		get{
			return table.MONSTERTABLE_354;
		}
	}
	public static int MONSTERTABLE_355{
		get{
			return table.MONSTERTABLE_355;
		}
	}
	public static int MONSTERTABLE_356{
		get{
			return table.MONSTERTABLE_356;
		}
	}
	public static int MONSTERTABLE_357{
		get{
			return table.MONSTERTABLE_357;
		}
	}
	public static int MONSTERTABLE_358{
		get{
			return table.MONSTERTABLE_358;
		}
	}
	public static int MONSTERTABLE_359{
		get{
			return table.MONSTERTABLE_359;
		}
	}
	public static int MONSTERTABLE_360{
		get{
			return table.MONSTERTABLE_360;
		}
	}
	public static int MONSTERTABLE_361{
		get{
			return table.MONSTERTABLE_361;
		}
	}
	public static int MONSTERTABLE_362{
		get{
			return table.MONSTERTABLE_362;
		}
	}
	public static int MONSTERTABLE_363{
		get{
			return table.MONSTERTABLE_363;
		}
	}
	public static int MONSTERTABLE_364{
		get{
			return table.MONSTERTABLE_364;
		}
	}
	public static int MONSTERTABLE_365{
		get{
			return table.MONSTERTABLE_365;
		}
	}
	public static int MONSTERTABLE_366{
		get{
			return table.MONSTERTABLE_366;
		}
	}
	public static int MONSTERTABLE_367{
		get{
			return table.MONSTERTABLE_367;
		}
	}
	public static int MONSTERTABLE_368{
		get{
			return table.MONSTERTABLE_368;
		}
	}
	public static int MONSTERTABLE_369{
		get{
			return table.MONSTERTABLE_369;
		}
	}
	public static int MONSTERTABLE_370{
		get{
			return table.MONSTERTABLE_370;
		}
	}
	public static int MONSTERTABLE_371{
		get{
			return table.MONSTERTABLE_371;
		}
	}
	public static int MONSTERTABLE_372{
		get{
			return table.MONSTERTABLE_372;
		}
	}
	public static int MONSTERTABLE_373{
		get{
			return table.MONSTERTABLE_373;
		}
	}
	public static int MONSTERTABLE_374{
		get{
			return table.MONSTERTABLE_374;
		}
	}
	public static int MONSTERTABLE_375{
		get{
			return table.MONSTERTABLE_375;
		}
	}
	public static int MONSTERTABLE_376{
		get{
			return table.MONSTERTABLE_376;
		}
	}
	public static int MONSTERTABLE_377{
		get{
			return table.MONSTERTABLE_377;
		}
	}
	public static int MONSTERTABLE_378{
		get{
			return table.MONSTERTABLE_378;
		}
	}
	public static int MONSTERTABLE_379{
		get{
			return table.MONSTERTABLE_379;
		}
	}
	public static int MONSTERTABLE_380{
		get{
			return table.MONSTERTABLE_380;
		}
	}
	public static int MONSTERTABLE_381{
		get{
			return table.MONSTERTABLE_381;
		}
	}
	public static int MONSTERTABLE_382{
		get{
			return table.MONSTERTABLE_382;
		}
	}
	public static int MONSTERTABLE_383{
		get{
			return table.MONSTERTABLE_383;
		}
	}
	public static int MONSTERTABLE_384{
		get{
			return table.MONSTERTABLE_384;
		}
	}
	public static int MONSTERTABLE_385{
		get{
			return table.MONSTERTABLE_385;
		}
	}
	public static int MONSTERTABLE_386{
		get{
			return table.MONSTERTABLE_386;
		}
	}
	public static int MONSTERTABLE_387{
		get{
			return table.MONSTERTABLE_387;
		}
	}
	public static int MONSTERTABLE_388{
		get{
			return table.MONSTERTABLE_388;
		}
	}
	public static int MONSTERTABLE_389{
		get{
			return table.MONSTERTABLE_389;
		}
	}
	public static int MONSTERTABLE_390{
		get{
			return table.MONSTERTABLE_390;
		}
	}
	public static int MONSTERTABLE_391{
		get{
			return table.MONSTERTABLE_391;
		}
	}
	public static int MONSTERTABLE_392{
		get{
			return table.MONSTERTABLE_392;
		}
	}
	public static int MONSTERTABLE_393{
		get{
			return table.MONSTERTABLE_393;
		}
	}
	public static int MONSTERTABLE_394{
		get{
			return table.MONSTERTABLE_394;
		}
	}
	public static int MONSTERTABLE_395{
		get{
			return table.MONSTERTABLE_395;
		}
	}
	public static int MONSTERTABLE_396{
		get{
			return table.MONSTERTABLE_396;
		}
	}
	public static int MONSTERTABLE_397{
		get{
			return table.MONSTERTABLE_397;
		}
	}
	public static int MONSTERTABLE_398{
		get{
			return table.MONSTERTABLE_398;
		}
	}
	public static int MONSTERTABLE_399{
		get{
			return table.MONSTERTABLE_399;
		}
	}
	/// <summary>
	/// Returns 401 under the default table. The number of default values below it, NULL included,
	/// is also 401 (0 through 400). For every numbered entry, the value equals the count of default
	/// values under it.
	/// </summary>
	public static int MONSTERTABLE_400{
		get{
			return table.MONSTERTABLE_400;
		}
	}
	public static int MONSTERTABLE_401{
		get{
			return table.MONSTERTABLE_401;
		}
	}
	public static int MONSTERTABLE_402{
		get{
			return table.MONSTERTABLE_402;
		}
	}
	public static int MONSTERTABLE_403{
		get{
			return table.MONSTERTABLE_403;
		}
	}
	public static int MONSTERTABLE_404{
		get{
			return table.MONSTERTABLE_404;
		}
	}
	public static int MONSTERTABLE_405{
		get{
			return table.MONSTERTABLE_405;
		}
	}
	public static int MONSTERTABLE_406{
		get{
			return table.MONSTERTABLE_406;
		}
	}
	public static int MONSTERTABLE_407{
		get{
			return table.MONSTERTABLE_407;
		}
	}
	public static int MONSTERTABLE_408{
		get{
			return table.MONSTERTABLE_408;
		}
	}
	public static int MONSTERTABLE_409{
		get{
			return table.MONSTERTABLE_409;
		}
	}
	public static int MONSTERTABLE_410{
		get{
			return table.MONSTERTABLE_410;
		}
	}
	public static int MONSTERTABLE_411{
		get{
			return table.MONSTERTABLE_411;
		}
	}
	public static int MONSTERTABLE_412{
		get{
			return table.MONSTERTABLE_412;
		}
	}
	public static int MONSTERTABLE_413{
		get{
			return table.MONSTERTABLE_413;
		}
	}
	public static int MONSTERTABLE_414{
		get{
			return table.MONSTERTABLE_414;
		}
	}
	public static int MONSTERTABLE_415{
		get{
			return table.MONSTERTABLE_415;
		}
	}
	public static int MONSTERTABLE_416{
		get{
			return table.MONSTERTABLE_416;
		}
	}
	public static int MONSTERTABLE_417{
		get{
			return table.MONSTERTABLE_417;
		}
	}
	public static int MONSTERTABLE_418{
		get{
			return table.MONSTERTABLE_418;
		}
	}
	public static int MONSTERTABLE_419{
		get{
			return table.MONSTERTABLE_419;
		}
	}
	public static int MONSTERTABLE_420{
		get{
			return table.MONSTERTABLE_420;
		}
	}
	public static int MONSTERTABLE_421{
		get{
			return table.MONSTERTABLE_421;
		}
	}
	public static int MONSTERTABLE_422{
		get{
			return table.MONSTERTABLE_422;
		}
	}
	public static int MONSTERTABLE_423{
		get{
			return table.MONSTERTABLE_423;
		}
	}
	public static int MONSTERTABLE_424{
		get{
			return table.MONSTERTABLE_424;
		}
	}
	public static int MONSTERTABLE_425{
		get{
			return table.MONSTERTABLE_425;
		}
	}
	public static int MONSTERTABLE_426{
		get{
			return table.MONSTERTABLE_426;
		}
	}
	public static int MONSTERTABLE_427{
		get{
			return table.MONSTERTABLE_427;
		}
	}
	public static int MONSTERTABLE_428{
		get{
			return table.MONSTERTABLE_428;
		}
	}
	public static int MONSTERTABLE_429{
		get{
			return table.MONSTERTABLE_429;
		}
	}
	public static int MONSTERTABLE_430{
		get{
			return table.MONSTERTABLE_430;
		}
	}
	public static int MONSTERTABLE_431{
		get{
			return table.MONSTERTABLE_431;
		}
	}
	public static int MONSTERTABLE_432{
		get{
			return table.MONSTERTABLE_432;
		}
	}
	public static int MONSTERTABLE_433{
		get{
			return table.MONSTERTABLE_433;
		}
	}
	public static int MONSTERTABLE_434{
		get{
			return table.MONSTERTABLE_434;
		}
	}
	public static int MONSTERTABLE_435{
		get{
			return table.MONSTERTABLE_435;
		}
	}
	public static int MONSTERTABLE_436{
		get{
			return table.MONSTERTABLE_436;
		}
	}
	public static int MONSTERTABLE_437{
		get{
			return table.MONSTERTABLE_437;
		}
	}
	public static int MONSTERTABLE_438{
		get{
			return table.MONSTERTABLE_438;
		}
	}
	public static int MONSTERTABLE_439{
		get{
			return table.MONSTERTABLE_439;
		}
	}
	public static int MONSTERTABLE_440{
		get{
			return table.MONSTERTABLE_440;
		}
	}
	public static int MONSTERTABLE_441{
		get{
			return table.MONSTERTABLE_441;
		}
	}
	public static int MONSTERTABLE_442{
		get{
			return table.MONSTERTABLE_442;
		}
	}
	public static int MONSTERTABLE_443{
		get{
			return table.MONSTERTABLE_443;
		}
	}
	public static int MONSTERTABLE_444{
		get{
			return table.MONSTERTABLE_444;
		}
	}
	public static int MONSTERTABLE_445{
		get{
			return table.MONSTERTABLE_445;
		}
	}
	public static int MONSTERTABLE_446{
		get{
			return table.MONSTERTABLE_446;
		}
	}
	public static int MONSTERTABLE_447{
		get{
			return table.MONSTERTABLE_447;
		}
	}
	public static int MONSTERTABLE_448{
		get{
			return table.MONSTERTABLE_448;
		}
	}
	public static int MONSTERTABLE_449{
		get{
			return table.MONSTERTABLE_449;
		}
	}
	/// <summary>
	/// Returns 451 under the default table. The values are contiguous, so an array indexed by them
	/// needs MAX (962) slots, with slot 451 for this entry and slot 0 for NULL.
	/// </summary>
	public static int MONSTERTABLE_450{
		get{
			return table.MONSTERTABLE_450;
		}
	}
	public static int MONSTERTABLE_451{
		get{
			return table.MONSTERTABLE_451;
		}
	}
	public static int MONSTERTABLE_452{
		get{
			return table.MONSTERTABLE_452;
		}
	}
	public static int MONSTERTABLE_453{
		get{
			return table.MONSTERTABLE_453;
		}
	}
	public static int MONSTERTABLE_454{
		get{
			return table.MONSTERTABLE_454;
		}
	}
	public static int MONSTERTABLE_455{
		get{
			return table.MONSTERTABLE_455;
		}
	}
	public static int MONSTERTABLE_456{
		get{
			return table.MONSTERTABLE_456;
		}
	}
	public static int MONSTERTABLE_457{
		get{
			return table.MONSTERTABLE_457;
		}
	}
	public static int MONSTERTABLE_458{
		get{
			return table.MONSTERTABLE_458;
		}
	}
	public static int MONSTERTABLE_459{
		get{
			return table.MONSTERTABLE_459;
		}
	}
	public static int MONSTERTABLE_460{
		get{
			return table.MONSTERTABLE_460;
		}
	}
	public static int MONSTERTABLE_461{
		get{
			return table.MONSTERTABLE_461;
		}
	}
	public static int MONSTERTABLE_462{
		get{
			return table.MONSTERTABLE_462;
		}
	}
	public static int MONSTERTABLE_463{
		get{
			return table.MONSTERTABLE_463;
		}
	}
	public static int MONSTERTABLE_464{
		get{
			return table.MONSTERTABLE_464;
		}
	}
	public static int MONSTERTABLE_465{
		get{
			return table.MONSTERTABLE_465;
		}
	}
	public static int MONSTERTABLE_466{
		get{
			return table.MONSTERTABLE_466;
		}
	}
	public static int MONSTERTABLE_467{
		get{
			return table.MONSTERTABLE_467;
		}
	}
	public static int MONSTERTABLE_468{
		get{
			return table.MONSTERTABLE_468;
		}
	}
	public static int MONSTERTABLE_469{
		get{
			return table.MONSTERTABLE_469;
		}
	}
	public static int MONSTERTABLE_470{
		get{
			return table.MONSTERTABLE_470;
		}
	}
	public static int MONSTERTABLE_471{
		get{
			return table.MONSTERTABLE_471;
		}
	}
	public static int MONSTERTABLE_472{
		get{
			return table.MONSTERTABLE_472;
		}
	}
	public static int MONSTERTABLE_473{
		get{
			return table.MONSTERTABLE_473;
		}
	}
	public static int MONSTERTABLE_474{
		get{
			return table.MONSTERTABLE_474;
		}
	}
	public static int MONSTERTABLE_475{
		get{
			return table.MONSTERTABLE_475;
		}
	}
	public static int MONSTERTABLE_476{
		get{
			return table.MONSTERTABLE_476;
		}
	}
	public static int MONSTERTABLE_477{
		get{
			return table.MONSTERTABLE_477;
		}
	}
	public static int MONSTERTABLE_478{
		get{
			return table.MONSTERTABLE_478;
		}
	}
	public static int MONSTERTABLE_479{
		get{
			return table.MONSTERTABLE_479;
		}
	}
	/// <summary>
	/// Returns 481 under the default table, exactly half of MAX's 962. NULL and the 480 entries 000
	/// to 479 (values 1 to 480) lie below it. The 480 entries 481 to 960 (values 482 to 961) lie
	/// above it.
	/// </summary>
	public static int MONSTERTABLE_480{
		get{
			return table.MONSTERTABLE_480;
		}
	}
	public static int MONSTERTABLE_481{
		get{
			return table.MONSTERTABLE_481;
		}
	}
	public static int MONSTERTABLE_482{
		get{
			return table.MONSTERTABLE_482;
		}
	}
	public static int MONSTERTABLE_483{
		get{
			return table.MONSTERTABLE_483;
		}
	}
	public static int MONSTERTABLE_484{
		get{
			return table.MONSTERTABLE_484;
		}
	}
	public static int MONSTERTABLE_485{
		get{
			return table.MONSTERTABLE_485;
		}
	}
	public static int MONSTERTABLE_486{
		get{
			return table.MONSTERTABLE_486;
		}
	}
	public static int MONSTERTABLE_487{
		get{
			return table.MONSTERTABLE_487;
		}
	}
	public static int MONSTERTABLE_488{
		get{
			return table.MONSTERTABLE_488;
		}
	}
	public static int MONSTERTABLE_489{
		get{
			return table.MONSTERTABLE_489;
		}
	}
	public static int MONSTERTABLE_490{
		get{
			return table.MONSTERTABLE_490;
		}
	}
	public static int MONSTERTABLE_491{
		get{
			return table.MONSTERTABLE_491;
		}
	}
	public static int MONSTERTABLE_492{
		get{
			return table.MONSTERTABLE_492;
		}
	}
	public static int MONSTERTABLE_493{
		get{
			return table.MONSTERTABLE_493;
		}
	}
	public static int MONSTERTABLE_494{
		get{
			return table.MONSTERTABLE_494;
		}
	}
	public static int MONSTERTABLE_495{
		get{
			return table.MONSTERTABLE_495;
		}
	}
	public static int MONSTERTABLE_496{
		get{
			return table.MONSTERTABLE_496;
		}
	}
	public static int MONSTERTABLE_497{
		get{
			return table.MONSTERTABLE_497;
		}
	}
	public static int MONSTERTABLE_498{
		get{
			return table.MONSTERTABLE_498;
		}
	}
	public static int MONSTERTABLE_499{
		get{
			return table.MONSTERTABLE_499;
		}
	}
	/// <summary>
	/// Returns 501 under the default table. MAX - 501 = 461, which is the number of values from
	/// here through 961 inclusive.
	/// </summary>
	public static int MONSTERTABLE_500{
		get{
			return table.MONSTERTABLE_500;
		}
	}
	public static int MONSTERTABLE_501{
		get{
			return table.MONSTERTABLE_501;
		}
	}
	public static int MONSTERTABLE_502{
		get{
			return table.MONSTERTABLE_502;
		}
	}
	public static int MONSTERTABLE_503{
		get{
			return table.MONSTERTABLE_503;
		}
	}
	public static int MONSTERTABLE_504{
		get{
			return table.MONSTERTABLE_504;
		}
	}
	public static int MONSTERTABLE_505{
		get{
			return table.MONSTERTABLE_505;
		}
	}
	public static int MONSTERTABLE_506{
		get{
			return table.MONSTERTABLE_506;
		}
	}
	public static int MONSTERTABLE_507{
		get{
			return table.MONSTERTABLE_507;
		}
	}
	public static int MONSTERTABLE_508{
		get{
			return table.MONSTERTABLE_508;
		}
	}
	public static int MONSTERTABLE_509{
		get{
			return table.MONSTERTABLE_509;
		}
	}
	public static int MONSTERTABLE_510{
		get{
			return table.MONSTERTABLE_510;
		}
	}
	/// <summary>
	/// Returns 512 under the default table, which is 2^9. The largest entry value, 961, lies
	/// between 2^9 and 2^10 = 1024, so every default value fits in ten bits.
	/// </summary>
	public static int MONSTERTABLE_511{
		get{
			return table.MONSTERTABLE_511;
		}
	}
	public static int MONSTERTABLE_512{
		get{
			return table.MONSTERTABLE_512;
		}
	}
	public static int MONSTERTABLE_513{
		get{
			return table.MONSTERTABLE_513;
		}
	}
	public static int MONSTERTABLE_514{
		get{
			return table.MONSTERTABLE_514;
		}
	}
	public static int MONSTERTABLE_515{
		get{
			return table.MONSTERTABLE_515;
		}
	}
	public static int MONSTERTABLE_516{
		get{
			return table.MONSTERTABLE_516;
		}
	}
	public static int MONSTERTABLE_517{
		get{
			return table.MONSTERTABLE_517;
		}
	}
	public static int MONSTERTABLE_518{
		get{
			return table.MONSTERTABLE_518;
		}
	}
	public static int MONSTERTABLE_519{
		get{
			return table.MONSTERTABLE_519;
		}
	}
	public static int MONSTERTABLE_520{
		get{
			return table.MONSTERTABLE_520;
		}
	}
	public static int MONSTERTABLE_521{
		get{
			return table.MONSTERTABLE_521;
		}
	}
	public static int MONSTERTABLE_522{
		get{
			return table.MONSTERTABLE_522;
		}
	}
	public static int MONSTERTABLE_523{
		get{
			return table.MONSTERTABLE_523;
		}
	}
	public static int MONSTERTABLE_524{
		get{
			return table.MONSTERTABLE_524;
		}
	}
	public static int MONSTERTABLE_525{
		get{
			return table.MONSTERTABLE_525;
		}
	}
	public static int MONSTERTABLE_526{
		get{
			return table.MONSTERTABLE_526;
		}
	}
	public static int MONSTERTABLE_527{
		get{
			return table.MONSTERTABLE_527;
		}
	}
	public static int MONSTERTABLE_528{
		get{
			return table.MONSTERTABLE_528;
		}
	}
	public static int MONSTERTABLE_529{
		get{
			return table.MONSTERTABLE_529;
		}
	}
	public static int MONSTERTABLE_530{
		get{
			return table.MONSTERTABLE_530;
		}
	}
	public static int MONSTERTABLE_531{
		get{
			return table.MONSTERTABLE_531;
		}
	}
	public static int MONSTERTABLE_532{
		get{
			return table.MONSTERTABLE_532;
		}
	}
	public static int MONSTERTABLE_533{
		get{
			return table.MONSTERTABLE_533;
		}
	}
	public static int MONSTERTABLE_534{
		get{
			return table.MONSTERTABLE_534;
		}
	}
	public static int MONSTERTABLE_535{
		get{
			return table.MONSTERTABLE_535;
		}
	}
	public static int MONSTERTABLE_536{
		get{
			return table.MONSTERTABLE_536;
		}
	}
	public static int MONSTERTABLE_537{
		get{
			return table.MONSTERTABLE_537;
		}
	}
	public static int MONSTERTABLE_538{
		get{
			return table.MONSTERTABLE_538;
		}
	}
	public static int MONSTERTABLE_539{
		get{
			return table.MONSTERTABLE_539;
		}
	}
	public static int MONSTERTABLE_540{
		get{
			return table.MONSTERTABLE_540;
		}
	}
	public static int MONSTERTABLE_541{
		get{
			return table.MONSTERTABLE_541;
		}
	}
	public static int MONSTERTABLE_542{
		get{
			return table.MONSTERTABLE_542;
		}
	}
	public static int MONSTERTABLE_543{
		get{
			return table.MONSTERTABLE_543;
		}
	}
	public static int MONSTERTABLE_544{
		get{
			return table.MONSTERTABLE_544;
		}
	}
	public static int MONSTERTABLE_545{
		get{
			return table.MONSTERTABLE_545;
		}
	}
	public static int MONSTERTABLE_546{
		get{
			return table.MONSTERTABLE_546;
		}
	}
	public static int MONSTERTABLE_547{
		get{
			return table.MONSTERTABLE_547;
		}
	}
	public static int MONSTERTABLE_548{
		get{
			return table.MONSTERTABLE_548;
		}
	}
	public static int MONSTERTABLE_549{
		get{
			return table.MONSTERTABLE_549;
		}
	}
	/// <summary>
	/// Returns 551 under the default table. With that table, comparing two entries' values orders
	/// them the same way as comparing their suffixes; for example, 550 &lt; 551 as suffixes and 551
	/// &lt; 552 as values.
	/// </summary>
	public static int MONSTERTABLE_550{
		get{
			return table.MONSTERTABLE_550;
		}
	}
	public static int MONSTERTABLE_551{
		get{
			return table.MONSTERTABLE_551;
		}
	}
	public static int MONSTERTABLE_552{
		get{
			return table.MONSTERTABLE_552;
		}
	}
	public static int MONSTERTABLE_553{
		get{
			return table.MONSTERTABLE_553;
		}
	}
	public static int MONSTERTABLE_554{
		get{
			return table.MONSTERTABLE_554;
		}
	}
	public static int MONSTERTABLE_555{
		get{
			return table.MONSTERTABLE_555;
		}
	}
	public static int MONSTERTABLE_556{
		get{
			return table.MONSTERTABLE_556;
		}
	}
	public static int MONSTERTABLE_557{
		get{
			return table.MONSTERTABLE_557;
		}
	}
	public static int MONSTERTABLE_558{
		get{
			return table.MONSTERTABLE_558;
		}
	}
	public static int MONSTERTABLE_559{
		get{
			return table.MONSTERTABLE_559;
		}
	}
	public static int MONSTERTABLE_560{
		get{
			return table.MONSTERTABLE_560;
		}
	}
	public static int MONSTERTABLE_561{
		get{
			return table.MONSTERTABLE_561;
		}
	}
	public static int MONSTERTABLE_562{
		get{
			return table.MONSTERTABLE_562;
		}
	}
	public static int MONSTERTABLE_563{
		get{
			return table.MONSTERTABLE_563;
		}
	}
	public static int MONSTERTABLE_564{
		get{
			return table.MONSTERTABLE_564;
		}
	}
	public static int MONSTERTABLE_565{
		get{
			return table.MONSTERTABLE_565;
		}
	}
	public static int MONSTERTABLE_566{
		get{
			return table.MONSTERTABLE_566;
		}
	}
	public static int MONSTERTABLE_567{
		get{
			return table.MONSTERTABLE_567;
		}
	}
	public static int MONSTERTABLE_568{
		get{
			return table.MONSTERTABLE_568;
		}
	}
	public static int MONSTERTABLE_569{
		get{
			return table.MONSTERTABLE_569;
		}
	}
	public static int MONSTERTABLE_570{
		get{
			return table.MONSTERTABLE_570;
		}
	}
	public static int MONSTERTABLE_571{
		get{
			return table.MONSTERTABLE_571;
		}
	}
	public static int MONSTERTABLE_572{
		get{
			return table.MONSTERTABLE_572;
		}
	}
	public static int MONSTERTABLE_573{
		get{
			return table.MONSTERTABLE_573;
		}
	}
	public static int MONSTERTABLE_574{
		get{
			return table.MONSTERTABLE_574;
		}
	}
	public static int MONSTERTABLE_575{
		get{
			return table.MONSTERTABLE_575;
		}
	}
	public static int MONSTERTABLE_576{
		get{
			return table.MONSTERTABLE_576;
		}
	}
	public static int MONSTERTABLE_577{
		get{
			return table.MONSTERTABLE_577;
		}
	}
	public static int MONSTERTABLE_578{
		get{
			return table.MONSTERTABLE_578;
		}
	}
	public static int MONSTERTABLE_579{
		get{
			return table.MONSTERTABLE_579;
		}
	}
	public static int MONSTERTABLE_580{
		get{
			return table.MONSTERTABLE_580;
		}
	}
	public static int MONSTERTABLE_581{
		get{
			return table.MONSTERTABLE_581;
		}
	}
	public static int MONSTERTABLE_582{
		get{
			return table.MONSTERTABLE_582;
		}
	}
	public static int MONSTERTABLE_583{
		get{
			return table.MONSTERTABLE_583;
		}
	}
	public static int MONSTERTABLE_584{
		get{
			return table.MONSTERTABLE_584;
		}
	}
	public static int MONSTERTABLE_585{
		get{
			return table.MONSTERTABLE_585;
		}
	}
	public static int MONSTERTABLE_586{
		get{
			return table.MONSTERTABLE_586;
		}
	}
	public static int MONSTERTABLE_587{
		get{
			return table.MONSTERTABLE_587;
		}
	}
	public static int MONSTERTABLE_588{
		get{
			return table.MONSTERTABLE_588;
		}
	}
	public static int MONSTERTABLE_589{
		get{
			return table.MONSTERTABLE_589;
		}
	}
	public static int MONSTERTABLE_590{
		get{
			return table.MONSTERTABLE_590;
		}
	}
	public static int MONSTERTABLE_591{
		get{
			return table.MONSTERTABLE_591;
		}
	}
	public static int MONSTERTABLE_592{
		get{
			return table.MONSTERTABLE_592;
		}
	}
	public static int MONSTERTABLE_593{
		get{
			return table.MONSTERTABLE_593;
		}
	}
	public static int MONSTERTABLE_594{
		get{
			return table.MONSTERTABLE_594;
		}
	}
	public static int MONSTERTABLE_595{
		get{
			return table.MONSTERTABLE_595;
		}
	}
	public static int MONSTERTABLE_596{
		get{
			return table.MONSTERTABLE_596;
		}
	}
	public static int MONSTERTABLE_597{
		get{
			return table.MONSTERTABLE_597;
		}
	}
	public static int MONSTERTABLE_598{
		get{
			return table.MONSTERTABLE_598;
		}
	}
	public static int MONSTERTABLE_599{
		get{
			return table.MONSTERTABLE_599;
		}
	}
	/// <summary>
	/// Returns 601 under the default table. With that table, the difference between two values
	/// equals the difference between their suffixes. For example, MONSTERTABLE_600 -
	/// MONSTERTABLE_500 is 601 - 501 = 100.
	/// </summary>
	public static int MONSTERTABLE_600{
		get{
			return table.MONSTERTABLE_600;
		}
	}
	public static int MONSTERTABLE_601{
		get{
			return table.MONSTERTABLE_601;
		}
	}
	public static int MONSTERTABLE_602{
		get{
			return table.MONSTERTABLE_602;
		}
	}
	public static int MONSTERTABLE_603{
		get{
			return table.MONSTERTABLE_603;
		}
	}
	public static int MONSTERTABLE_604{
		get{
			return table.MONSTERTABLE_604;
		}
	}
	public static int MONSTERTABLE_605{
		get{
			return table.MONSTERTABLE_605;
		}
	}
	public static int MONSTERTABLE_606{
		get{
			return table.MONSTERTABLE_606;
		}
	}
	public static int MONSTERTABLE_607{
		get{
			return table.MONSTERTABLE_607;
		}
	}
	public static int MONSTERTABLE_608{
		get{
			return table.MONSTERTABLE_608;
		}
	}
	public static int MONSTERTABLE_609{
		get{
			return table.MONSTERTABLE_609;
		}
	}
	public static int MONSTERTABLE_610{
		get{
			return table.MONSTERTABLE_610;
		}
	}
	public static int MONSTERTABLE_611{
		get{
			return table.MONSTERTABLE_611;
		}
	}
	public static int MONSTERTABLE_612{
		get{
			return table.MONSTERTABLE_612;
		}
	}
	public static int MONSTERTABLE_613{
		get{
			return table.MONSTERTABLE_613;
		}
	}
	public static int MONSTERTABLE_614{
		get{
			return table.MONSTERTABLE_614;
		}
	}
	public static int MONSTERTABLE_615{
		get{
			return table.MONSTERTABLE_615;
		}
	}
	public static int MONSTERTABLE_616{
		get{
			return table.MONSTERTABLE_616;
		}
	}
	public static int MONSTERTABLE_617{
		get{
			return table.MONSTERTABLE_617;
		}
	}
	public static int MONSTERTABLE_618{
		get{
			return table.MONSTERTABLE_618;
		}
	}
	public static int MONSTERTABLE_619{
		get{
			return table.MONSTERTABLE_619;
		}
	}
	public static int MONSTERTABLE_620{
		get{
			return table.MONSTERTABLE_620;
		}
	}
	public static int MONSTERTABLE_621{
		get{
			return table.MONSTERTABLE_621;
		}
	}
	public static int MONSTERTABLE_622{
		get{
			return table.MONSTERTABLE_622;
		}
	}
	public static int MONSTERTABLE_623{
		get{
			return table.MONSTERTABLE_623;
		}
	}
	public static int MONSTERTABLE_624{
		get{
			return table.MONSTERTABLE_624;
		}
	}
	public static int MONSTERTABLE_625{
		get{
			return table.MONSTERTABLE_625;
		}
	}
	public static int MONSTERTABLE_626{
		get{
			return table.MONSTERTABLE_626;
		}
	}
	public static int MONSTERTABLE_627{
		get{
			return table.MONSTERTABLE_627;
		}
	}
	public static int MONSTERTABLE_628{
		get{
			return table.MONSTERTABLE_628;
		}
	}
	public static int MONSTERTABLE_629{
		get{
			return table.MONSTERTABLE_629;
		}
	}
	public static int MONSTERTABLE_630{
		get{
			return table.MONSTERTABLE_630;
		}
	}
	public static int MONSTERTABLE_631{
		get{
			return table.MONSTERTABLE_631;
		}
	}
	public static int MONSTERTABLE_632{
		get{
			return table.MONSTERTABLE_632;
		}
	}
	public static int MONSTERTABLE_633{
		get{
			return table.MONSTERTABLE_633;
		}
	}
	public static int MONSTERTABLE_634{
		get{
			return table.MONSTERTABLE_634;
		}
	}
	public static int MONSTERTABLE_635{
		get{
			return table.MONSTERTABLE_635;
		}
	}
	public static int MONSTERTABLE_636{
		get{
			return table.MONSTERTABLE_636;
		}
	}
	public static int MONSTERTABLE_637{
		get{
			return table.MONSTERTABLE_637;
		}
	}
	public static int MONSTERTABLE_638{
		get{
			return table.MONSTERTABLE_638;
		}
	}
	public static int MONSTERTABLE_639{
		get{
			return table.MONSTERTABLE_639;
		}
	}
	public static int MONSTERTABLE_640{
		get{
			return table.MONSTERTABLE_640;
		}
	}
	public static int MONSTERTABLE_641{
		get{
			return table.MONSTERTABLE_641;
		}
	}
	public static int MONSTERTABLE_642{
		get{
			return table.MONSTERTABLE_642;
		}
	}
	public static int MONSTERTABLE_643{
		get{
			return table.MONSTERTABLE_643;
		}
	}
	public static int MONSTERTABLE_644{
		get{
			return table.MONSTERTABLE_644;
		}
	}
	public static int MONSTERTABLE_645{
		get{
			return table.MONSTERTABLE_645;
		}
	}
	public static int MONSTERTABLE_646{
		get{
			return table.MONSTERTABLE_646;
		}
	}
	public static int MONSTERTABLE_647{
		get{
			return table.MONSTERTABLE_647;
		}
	}
	public static int MONSTERTABLE_648{
		get{
			return table.MONSTERTABLE_648;
		}
	}
	public static int MONSTERTABLE_649{
		get{
			return table.MONSTERTABLE_649;
		}
	}
	/// <summary>
	/// Returns 651 under the default table. Like the others, this property only reads the field and
	/// then the member and does no computation, so each call reflects whatever object the field
	/// holds at that moment.
	/// </summary>
	public static int MONSTERTABLE_650{
		get{
			return table.MONSTERTABLE_650;
		}
	}
	public static int MONSTERTABLE_651{
		get{
			return table.MONSTERTABLE_651;
		}
	}
	public static int MONSTERTABLE_652{
		get{
			return table.MONSTERTABLE_652;
		}
	}
	public static int MONSTERTABLE_653{
		get{
			return table.MONSTERTABLE_653;
		}
	}
	public static int MONSTERTABLE_654{
		get{
			return table.MONSTERTABLE_654;
		}
	}
	public static int MONSTERTABLE_655{
		get{
			return table.MONSTERTABLE_655;
		}
	}
	public static int MONSTERTABLE_656{
		get{
			return table.MONSTERTABLE_656;
		}
	}
	public static int MONSTERTABLE_657{
		get{
			return table.MONSTERTABLE_657;
		}
	}
	public static int MONSTERTABLE_658{
		get{
			return table.MONSTERTABLE_658;
		}
	}
	public static int MONSTERTABLE_659{
		get{
			return table.MONSTERTABLE_659;
		}
	}
	public static int MONSTERTABLE_660{
		get{
			return table.MONSTERTABLE_660;
		}
	}
	public static int MONSTERTABLE_661{
		get{
			return table.MONSTERTABLE_661;
		}
	}
	public static int MONSTERTABLE_662{
		get{
			return table.MONSTERTABLE_662;
		}
	}
	public static int MONSTERTABLE_663{
		get{
			return table.MONSTERTABLE_663;
		}
	}
	public static int MONSTERTABLE_664{
		get{
			return table.MONSTERTABLE_664;
		}
	}
	public static int MONSTERTABLE_665{
		get{
			return table.MONSTERTABLE_665;
		}
	}
	public static int MONSTERTABLE_666{
		get{
			return table.MONSTERTABLE_666;
		}
	}
	public static int MONSTERTABLE_667{
		get{
			return table.MONSTERTABLE_667;
		}
	}
	public static int MONSTERTABLE_668{
		get{
			return table.MONSTERTABLE_668;
		}
	}
	public static int MONSTERTABLE_669{
		get{
			return table.MONSTERTABLE_669;
		}
	}
	public static int MONSTERTABLE_670{
		get{
			return table.MONSTERTABLE_670;
		}
	}
	public static int MONSTERTABLE_671{
		get{
			return table.MONSTERTABLE_671;
		}
	}
	public static int MONSTERTABLE_672{
		get{
			return table.MONSTERTABLE_672;
		}
	}
	public static int MONSTERTABLE_673{
		get{
			return table.MONSTERTABLE_673;
		}
	}
	public static int MONSTERTABLE_674{
		get{
			return table.MONSTERTABLE_674;
		}
	}
	public static int MONSTERTABLE_675{
		get{
			return table.MONSTERTABLE_675;
		}
	}
	public static int MONSTERTABLE_676{
		get{
			return table.MONSTERTABLE_676;
		}
	}
	public static int MONSTERTABLE_677{
		get{
			return table.MONSTERTABLE_677;
		}
	}
	public static int MONSTERTABLE_678{
		get{
			return table.MONSTERTABLE_678;
		}
	}
	public static int MONSTERTABLE_679{
		get{
			return table.MONSTERTABLE_679;
		}
	}
	public static int MONSTERTABLE_680{
		get{
			return table.MONSTERTABLE_680;
		}
	}
	public static int MONSTERTABLE_681{
		get{
			return table.MONSTERTABLE_681;
		}
	}
	public static int MONSTERTABLE_682{
		get{
			return table.MONSTERTABLE_682;
		}
	}
	public static int MONSTERTABLE_683{
		get{
			return table.MONSTERTABLE_683;
		}
	}
	public static int MONSTERTABLE_684{
		get{
			return table.MONSTERTABLE_684;
		}
	}
	public static int MONSTERTABLE_685{
		get{
			return table.MONSTERTABLE_685;
		}
	}
	public static int MONSTERTABLE_686{
		get{
			return table.MONSTERTABLE_686;
		}
	}
	public static int MONSTERTABLE_687{
		get{
			return table.MONSTERTABLE_687;
		}
	}
	public static int MONSTERTABLE_688{
		get{
			return table.MONSTERTABLE_688;
		}
	}
	public static int MONSTERTABLE_689{
		get{
			return table.MONSTERTABLE_689;
		}
	}
	public static int MONSTERTABLE_690{
		get{
			return table.MONSTERTABLE_690;
		}
	}
	public static int MONSTERTABLE_691{
		get{
			return table.MONSTERTABLE_691;
		}
	}
	public static int MONSTERTABLE_692{
		get{
			return table.MONSTERTABLE_692;
		}
	}
	public static int MONSTERTABLE_693{
		get{
			return table.MONSTERTABLE_693;
		}
	}
	public static int MONSTERTABLE_694{
		get{
			return table.MONSTERTABLE_694;
		}
	}
	public static int MONSTERTABLE_695{
		get{
			return table.MONSTERTABLE_695;
		}
	}
	public static int MONSTERTABLE_696{
		get{
			return table.MONSTERTABLE_696;
		}
	}
	public static int MONSTERTABLE_697{
		get{
			return table.MONSTERTABLE_697;
		}
	}
	public static int MONSTERTABLE_698{
		get{
			return table.MONSTERTABLE_698;
		}
	}
	public static int MONSTERTABLE_699{
		get{
			return table.MONSTERTABLE_699;
		}
	}
	/// <summary>
	/// Returns 701 under the default table. Counting from the top, MAX - 701 = 261 values lie from
	/// here through 961.
	/// </summary>
	public static int MONSTERTABLE_700{
		get{
			return table.MONSTERTABLE_700;
		}
	}
	public static int MONSTERTABLE_701{
		get{
			return table.MONSTERTABLE_701;
		}
	}
	public static int MONSTERTABLE_702{
		get{
			return table.MONSTERTABLE_702;
		}
	}
	public static int MONSTERTABLE_703{
		get{
			return table.MONSTERTABLE_703;
		}
	}
	public static int MONSTERTABLE_704{
		get{
			return table.MONSTERTABLE_704;
		}
	}
	public static int MONSTERTABLE_705{
		get{
			return table.MONSTERTABLE_705;
		}
	}
	public static int MONSTERTABLE_706{
		get{
			return table.MONSTERTABLE_706;
		}
	}
	public static int MONSTERTABLE_707{
		get{
			return table.MONSTERTABLE_707;
		}
	}
	public static int MONSTERTABLE_708{
		get{
			return table.MONSTERTABLE_708;
		}
	}
	public static int MONSTERTABLE_709{
		get{
			return table.MONSTERTABLE_709;
		}
	}
	public static int MONSTERTABLE_710{
		get{
			return table.MONSTERTABLE_710;
		}
	}
	public static int MONSTERTABLE_711{
		get{
			return table.MONSTERTABLE_711;
		}
	}
	public static int MONSTERTABLE_712{
		get{
			return table.MONSTERTABLE_712;
		}
	}
	public static int MONSTERTABLE_713{
		get{
			return table.MONSTERTABLE_713;
		}
	}
	public static int MONSTERTABLE_714{
		get{
			return table.MONSTERTABLE_714;
		}
	}
	public static int MONSTERTABLE_715{
		get{
			return table.MONSTERTABLE_715;
		}
	}
	public static int MONSTERTABLE_716{
		get{
			return table.MONSTERTABLE_716;
		}
	}
	public static int MONSTERTABLE_717{
		get{
			return table.MONSTERTABLE_717;
		}
	}
	public static int MONSTERTABLE_718{
		get{
			return table.MONSTERTABLE_718;
		}
	}
	public static int MONSTERTABLE_719{
		get{
			return table.MONSTERTABLE_719;
		}
	}
	public static int MONSTERTABLE_720{
		get{
			return table.MONSTERTABLE_720;
		}
	}
	public static int MONSTERTABLE_721{
		get{
			return table.MONSTERTABLE_721;
		}
	}
	public static int MONSTERTABLE_722{
		get{
			return table.MONSTERTABLE_722;
		}
	}
	public static int MONSTERTABLE_723{
		get{
			return table.MONSTERTABLE_723;
		}
	}
	public static int MONSTERTABLE_724{
		get{
			return table.MONSTERTABLE_724;
		}
	}
	public static int MONSTERTABLE_725{
		get{
			return table.MONSTERTABLE_725;
		}
	}
	public static int MONSTERTABLE_726{
		get{
			return table.MONSTERTABLE_726;
		}
	}
	public static int MONSTERTABLE_727{
		get{
			return table.MONSTERTABLE_727;
		}
	}
	public static int MONSTERTABLE_728{
		get{
			return table.MONSTERTABLE_728;
		}
	}
	public static int MONSTERTABLE_729{
		get{
			return table.MONSTERTABLE_729;
		}
	}
	public static int MONSTERTABLE_730{
		get{
			return table.MONSTERTABLE_730;
		}
	}
	public static int MONSTERTABLE_731{
		get{
			return table.MONSTERTABLE_731;
		}
	}
	public static int MONSTERTABLE_732{
		get{
			return table.MONSTERTABLE_732;
		}
	}
	public static int MONSTERTABLE_733{
		get{
			return table.MONSTERTABLE_733;
		}
	}
	public static int MONSTERTABLE_734{
		get{
			return table.MONSTERTABLE_734;
		}
	}
	public static int MONSTERTABLE_735{
		get{
			return table.MONSTERTABLE_735;
		}
	}
	public static int MONSTERTABLE_736{
		get{
			return table.MONSTERTABLE_736;
		}
	}
	public static int MONSTERTABLE_737{
		get{
			return table.MONSTERTABLE_737;
		}
	}
	public static int MONSTERTABLE_738{
		get{
			return table.MONSTERTABLE_738;
		}
	}
	public static int MONSTERTABLE_739{
		get{
			return table.MONSTERTABLE_739;
		}
	}
	public static int MONSTERTABLE_740{
		get{
			return table.MONSTERTABLE_740;
		}
	}
	public static int MONSTERTABLE_741{
		get{
			return table.MONSTERTABLE_741;
		}
	}
	public static int MONSTERTABLE_742{
		get{
			return table.MONSTERTABLE_742;
		}
	}
	public static int MONSTERTABLE_743{
		get{
			return table.MONSTERTABLE_743;
		}
	}
	public static int MONSTERTABLE_744{
		get{
			return table.MONSTERTABLE_744;
		}
	}
	public static int MONSTERTABLE_745{
		get{
			return table.MONSTERTABLE_745;
		}
	}
	public static int MONSTERTABLE_746{
		get{
			return table.MONSTERTABLE_746;
		}
	}
	public static int MONSTERTABLE_747{
		get{
			return table.MONSTERTABLE_747;
		}
	}
	public static int MONSTERTABLE_748{
		get{
			return table.MONSTERTABLE_748;
		}
	}
	public static int MONSTERTABLE_749{
		get{
			return table.MONSTERTABLE_749;
		}
	}
	/// <summary>
	/// Returns 751 under the default table. As an index into an array of length MAX it is in range,
	/// since 0 &lt;= 751 &lt; 962. The same test, value &gt;= NULL and value &lt; MAX, covers every
	/// default value.
	/// </summary>
	public static int MONSTERTABLE_750{
		get{
			return table.MONSTERTABLE_750;
		}
	}
	public static int MONSTERTABLE_751{
		get{
			return table.MONSTERTABLE_751;
		}
	}
	public static int MONSTERTABLE_752{
		get{
			return table.MONSTERTABLE_752;
		}
	}
	public static int MONSTERTABLE_753{
		get{
			return table.MONSTERTABLE_753;
		}
	}
	public static int MONSTERTABLE_754{
		get{
			return table.MONSTERTABLE_754;
		}
	}
	public static int MONSTERTABLE_755{
		get{
			return table.MONSTERTABLE_755;
		}
	}
	public static int MONSTERTABLE_756{
		get{
			return table.MONSTERTABLE_756;
		}
	}
	public static int MONSTERTABLE_757{
		get{
			return table.MONSTERTABLE_757;
		}
	}
	public static int MONSTERTABLE_758{
		get{
			return table.MONSTERTABLE_758;
		}
	}
	public static int MONSTERTABLE_759{
		get{
			return table.MONSTERTABLE_759;
		}
	}
	public static int MONSTERTABLE_760{
		get{
			return table.MONSTERTABLE_760;
		}
	}
	public static int MONSTERTABLE_761{
		get{
			return table.MONSTERTABLE_761;
		}
	}
	public static int MONSTERTABLE_762{
		get{
			return table.MONSTERTABLE_762;
		}
	}
	public static int MONSTERTABLE_763{
		get{
			return table.MONSTERTABLE_763;
		}
	}
	public static int MONSTERTABLE_764{
		get{
			return table.MONSTERTABLE_764;
		}
	}
	public static int MONSTERTABLE_765{
		get{
			return table.MONSTERTABLE_765;
		}
	}
	public static int MONSTERTABLE_766{
		get{
			return table.MONSTERTABLE_766;
		}
	}
	public static int MONSTERTABLE_767{
		get{
			return table.MONSTERTABLE_767;
		}
	}
	public static int MONSTERTABLE_768{
		get{
			return table.MONSTERTABLE_768;
		}
	}
	public static int MONSTERTABLE_769{
		get{
			return table.MONSTERTABLE_769;
		}
	}
	public static int MONSTERTABLE_770{
		get{
			return table.MONSTERTABLE_770;
		}
	}
	public static int MONSTERTABLE_771{
		get{
			return table.MONSTERTABLE_771;
		}
	}
	public static int MONSTERTABLE_772{
		get{
			return table.MONSTERTABLE_772;
		}
	}
	public static int MONSTERTABLE_773{
		get{
			return table.MONSTERTABLE_773;
		}
	}
	public static int MONSTERTABLE_774{
		get{
			return table.MONSTERTABLE_774;
		}
	}
	public static int MONSTERTABLE_775{
		get{
			return table.MONSTERTABLE_775;
		}
	}
	public static int MONSTERTABLE_776{
		get{
			return table.MONSTERTABLE_776;
		}
	}
	public static int MONSTERTABLE_777{
		get{
			return table.MONSTERTABLE_777;
		}
	}
	public static int MONSTERTABLE_778{
		get{
			return table.MONSTERTABLE_778;
		}
	}
	public static int MONSTERTABLE_779{
		get{
			return table.MONSTERTABLE_779;
		}
	}
	public static int MONSTERTABLE_780{
		get{
			return table.MONSTERTABLE_780;
		}
	}
	public static int MONSTERTABLE_781{
		get{
			return table.MONSTERTABLE_781;
		}
	}
	public static int MONSTERTABLE_782{
		get{
			return table.MONSTERTABLE_782;
		}
	}
	public static int MONSTERTABLE_783{
		get{
			return table.MONSTERTABLE_783;
		}
	}
	public static int MONSTERTABLE_784{
		get{
			return table.MONSTERTABLE_784;
		}
	}
	public static int MONSTERTABLE_785{
		get{
			return table.MONSTERTABLE_785;
		}
	}
	public static int MONSTERTABLE_786{
		get{
			return table.MONSTERTABLE_786;
		}
	}
	public static int MONSTERTABLE_787{
		get{
			return table.MONSTERTABLE_787;
		}
	}
	public static int MONSTERTABLE_788{
		get{
			return table.MONSTERTABLE_788;
		}
	}
	public static int MONSTERTABLE_789{
		get{
			return table.MONSTERTABLE_789;
		}
	}
	public static int MONSTERTABLE_790{
		get{
			return table.MONSTERTABLE_790;
		}
	}
	public static int MONSTERTABLE_791{
		get{
			return table.MONSTERTABLE_791;
		}
	}
	public static int MONSTERTABLE_792{
		get{
			return table.MONSTERTABLE_792;
		}
	}
	public static int MONSTERTABLE_793{
		get{
			return table.MONSTERTABLE_793;
		}
	}
	public static int MONSTERTABLE_794{
		get{
			return table.MONSTERTABLE_794;
		}
	}
	public static int MONSTERTABLE_795{
		get{
			return table.MONSTERTABLE_795;
		}
	}
	public static int MONSTERTABLE_796{
		get{
			return table.MONSTERTABLE_796;
		}
	}
	public static int MONSTERTABLE_797{
		get{
			return table.MONSTERTABLE_797;
		}
	}
	public static int MONSTERTABLE_798{
		get{
			return table.MONSTERTABLE_798;
		}
	}
	public static int MONSTERTABLE_799{
		get{
			return table.MONSTERTABLE_799;
		}
	}
	/// <summary>
	/// Returns 801 under the default table. An adopted table may hold any int in this member,
	/// including 0 or a value that another member also holds; nothing in this class would detect
	/// that.
	/// </summary>
	public static int MONSTERTABLE_800{
		get{
			return table.MONSTERTABLE_800;
		}
	}
	public static int MONSTERTABLE_801{
		get{
			return table.MONSTERTABLE_801;
		}
	}
	public static int MONSTERTABLE_802{
		get{
			return table.MONSTERTABLE_802;
		}
	}
	public static int MONSTERTABLE_803{
		get{
			return table.MONSTERTABLE_803;
		}
	}
	public static int MONSTERTABLE_804{
		get{
			return table.MONSTERTABLE_804;
		}
	}
	public static int MONSTERTABLE_805{
		get{
			return table.MONSTERTABLE_805;
		}
	}
	public static int MONSTERTABLE_806{
		get{
			return table.MONSTERTABLE_806;
		}
	}
	public static int MONSTERTABLE_807{
		get{
			return table.MONSTERTABLE_807;
		}
	}
	public static int MONSTERTABLE_808{
		get{
			return table.MONSTERTABLE_808;
		}
	}
	public static int MONSTERTABLE_809{
		get{
			return table.MONSTERTABLE_809;
		}
	}
	public static int MONSTERTABLE_810{
		get{
			return table.MONSTERTABLE_810;
		}
	}
	public static int MONSTERTABLE_811{
		get{
			return table.MONSTERTABLE_811;
		}
	}
	public static int MONSTERTABLE_812{
		get{
			return table.MONSTERTABLE_812;
		}
	}
	public static int MONSTERTABLE_813{
		get{
			return table.MONSTERTABLE_813;
		}
	}
	public static int MONSTERTABLE_814{
		get{
			return table.MONSTERTABLE_814;
		}
	}
	public static int MONSTERTABLE_815{
		get{
			return table.MONSTERTABLE_815;
		}
	}
	public static int MONSTERTABLE_816{
		get{
			return table.MONSTERTABLE_816;
		}
	}
	public static int MONSTERTABLE_817{
		get{
			return table.MONSTERTABLE_817;
		}
	}
	public static int MONSTERTABLE_818{
		get{
			return table.MONSTERTABLE_818;
		}
	}
	public static int MONSTERTABLE_819{
		get{
			return table.MONSTERTABLE_819;
		}
	}
	public static int MONSTERTABLE_820{
		get{
			return table.MONSTERTABLE_820;
		}
	}
	public static int MONSTERTABLE_821{
		get{
			return table.MONSTERTABLE_821;
		}
	}
	public static int MONSTERTABLE_822{
		get{
			return table.MONSTERTABLE_822;
		}
	}
	public static int MONSTERTABLE_823{
		get{
			return table.MONSTERTABLE_823;
		}
	}
	public static int MONSTERTABLE_824{
		get{
			return table.MONSTERTABLE_824;
		}
	}
	public static int MONSTERTABLE_825{
		get{
			return table.MONSTERTABLE_825;
		}
	}
	public static int MONSTERTABLE_826{
		get{
			return table.MONSTERTABLE_826;
		}
	}
	public static int MONSTERTABLE_827{
		get{
			return table.MONSTERTABLE_827;
		}
	}
	public static int MONSTERTABLE_828{
		get{
			return table.MONSTERTABLE_828;
		}
	}
	public static int MONSTERTABLE_829{
		get{
			return table.MONSTERTABLE_829;
		}
	}
	public static int MONSTERTABLE_830{
		get{
			return table.MONSTERTABLE_830;
		}
	}
	public static int MONSTERTABLE_831{
		get{
			return table.MONSTERTABLE_831;
		}
	}
	public static int MONSTERTABLE_832{
		get{
			return table.MONSTERTABLE_832;
		}
	}
	public static int MONSTERTABLE_833{
		get{
			return table.MONSTERTABLE_833;
		}
	}
	public static int MONSTERTABLE_834{
		get{
			return table.MONSTERTABLE_834;
		}
	}
	public static int MONSTERTABLE_835{
		get{
			return table.MONSTERTABLE_835;
		}
	}
	public static int MONSTERTABLE_836{
		get{
			return table.MONSTERTABLE_836;
		}
	}
	public static int MONSTERTABLE_837{
		get{
			return table.MONSTERTABLE_837;
		}
	}
	public static int MONSTERTABLE_838{
		get{
			return table.MONSTERTABLE_838;
		}
	}
	public static int MONSTERTABLE_839{
		get{
			return table.MONSTERTABLE_839;
		}
	}
	public static int MONSTERTABLE_840{
		get{
			return table.MONSTERTABLE_840;
		}
	}
	public static int MONSTERTABLE_841{
		get{
			return table.MONSTERTABLE_841;
		}
	}
	public static int MONSTERTABLE_842{
		get{
			return table.MONSTERTABLE_842;
		}
	}
	public static int MONSTERTABLE_843{
		get{
			return table.MONSTERTABLE_843;
		}
	}
	public static int MONSTERTABLE_844{
		get{
			return table.MONSTERTABLE_844;
		}
	}
	public static int MONSTERTABLE_845{
		get{
			return table.MONSTERTABLE_845;
		}
	}
	public static int MONSTERTABLE_846{
		get{
			return table.MONSTERTABLE_846;
		}
	}
	public static int MONSTERTABLE_847{
		get{
			return table.MONSTERTABLE_847;
		}
	}
	public static int MONSTERTABLE_848{
		get{
			return table.MONSTERTABLE_848;
		}
	}
	public static int MONSTERTABLE_849{
		get{
			return table.MONSTERTABLE_849;
		}
	}
	/// <summary>
	/// Returns 851 under the default table. With that table, suffix = value - 1 = 850 and value =
	/// suffix + 1, so converting in either direction returns the starting number.
	/// </summary>
	public static int MONSTERTABLE_850{
		get{
			return table.MONSTERTABLE_850;
		}
	}
	public static int MONSTERTABLE_851{
		get{
			return table.MONSTERTABLE_851;
		}
	}
	public static int MONSTERTABLE_852{
		get{
			return table.MONSTERTABLE_852;
		}
	}
	public static int MONSTERTABLE_853{
		get{
			return table.MONSTERTABLE_853;
		}
	}
	public static int MONSTERTABLE_854{
		get{
			return table.MONSTERTABLE_854;
		}
	}
	public static int MONSTERTABLE_855{
		get{
			return table.MONSTERTABLE_855;
		}
	}
	public static int MONSTERTABLE_856{
		get{
			return table.MONSTERTABLE_856;
		}
	}
	public static int MONSTERTABLE_857{
		get{
			return table.MONSTERTABLE_857;
		}
	}
	public static int MONSTERTABLE_858{
		get{
			return table.MONSTERTABLE_858;
		}
	}
	public static int MONSTERTABLE_859{
		get{
			return table.MONSTERTABLE_859;
		}
	}
	public static int MONSTERTABLE_860{
		get{
			return table.MONSTERTABLE_860;
		}
	}
	public static int MONSTERTABLE_861{
		get{
			return table.MONSTERTABLE_861;
		}
	}
	public static int MONSTERTABLE_862{
		get{
			return table.MONSTERTABLE_862;
		}
	}
	public static int MONSTERTABLE_863{
		get{
			return table.MONSTERTABLE_863;
		}
	}
	public static int MONSTERTABLE_864{
		get{
			return table.MONSTERTABLE_864;
		}
	}
	public static int MONSTERTABLE_865{
		get{
			return table.MONSTERTABLE_865;
		}
	}
	public static int MONSTERTABLE_866{
		get{
			return table.MONSTERTABLE_866;
		}
	}
	public static int MONSTERTABLE_867{
		get{
			return table.MONSTERTABLE_867;
		}
	}
	public static int MONSTERTABLE_868{
		get{
			return table.MONSTERTABLE_868;
		}
	}
	public static int MONSTERTABLE_869{
		get{
			return table.MONSTERTABLE_869;
		}
	}
	public static int MONSTERTABLE_870{
		get{
			return table.MONSTERTABLE_870;
		}
	}
	public static int MONSTERTABLE_871{
		get{
			return table.MONSTERTABLE_871;
		}
	}
	public static int MONSTERTABLE_872{
		get{
			return table.MONSTERTABLE_872;
		}
	}
	public static int MONSTERTABLE_873{
		get{
			return table.MONSTERTABLE_873;
		}
	}
	public static int MONSTERTABLE_874{
		get{
			return table.MONSTERTABLE_874;
		}
	}
	public static int MONSTERTABLE_875{
		get{
			return table.MONSTERTABLE_875;
		}
	}
	public static int MONSTERTABLE_876{
		get{
			return table.MONSTERTABLE_876;
		}
	}
	public static int MONSTERTABLE_877{
		get{
			return table.MONSTERTABLE_877;
		}
	}
	public static int MONSTERTABLE_878{
		get{
			return table.MONSTERTABLE_878;
		}
	}
	public static int MONSTERTABLE_879{
		get{
			return table.MONSTERTABLE_879;
		}
	}
	public static int MONSTERTABLE_880{
		get{
			return table.MONSTERTABLE_880;
		}
	}
	public static int MONSTERTABLE_881{
		get{
			return table.MONSTERTABLE_881;
		}
	}
	public static int MONSTERTABLE_882{
		get{
			return table.MONSTERTABLE_882;
		}
	}
	public static int MONSTERTABLE_883{
		get{
			return table.MONSTERTABLE_883;
		}
	}
	public static int MONSTERTABLE_884{
		get{
			return table.MONSTERTABLE_884;
		}
	}
	public static int MONSTERTABLE_885{
		get{
			return table.MONSTERTABLE_885;
		}
	}
	public static int MONSTERTABLE_886{
		get{
			return table.MONSTERTABLE_886;
		}
	}
	public static int MONSTERTABLE_887{
		get{
			return table.MONSTERTABLE_887;
		}
	}
	public static int MONSTERTABLE_888{
		get{
			return table.MONSTERTABLE_888;
		}
	}
	public static int MONSTERTABLE_889{
		get{
			return table.MONSTERTABLE_889;
		}
	}
	public static int MONSTERTABLE_890{
		get{
			return table.MONSTERTABLE_890;
		}
	}
	public static int MONSTERTABLE_891{
		get{
			return table.MONSTERTABLE_891;
		}
	}
	public static int MONSTERTABLE_892{
		get{
			return table.MONSTERTABLE_892;
		}
	}
	public static int MONSTERTABLE_893{
		get{
			return table.MONSTERTABLE_893;
		}
	}
	public static int MONSTERTABLE_894{
		get{
			return table.MONSTERTABLE_894;
		}
	}
	public static int MONSTERTABLE_895{
		get{
			return table.MONSTERTABLE_895;
		}
	}
	public static int MONSTERTABLE_896{
		get{
			return table.MONSTERTABLE_896;
		}
	}
	public static int MONSTERTABLE_897{
		get{
			return table.MONSTERTABLE_897;
		}
	}
	public static int MONSTERTABLE_898{
		get{
			return table.MONSTERTABLE_898;
		}
	}
	public static int MONSTERTABLE_899{
		get{
			return table.MONSTERTABLE_899;
		}
	}
	/// <summary>
	/// Returns 901 under the default table. The last sixty-one entries, 900 through 960, take the
	/// values 901 through 961.
	/// </summary>
	public static int MONSTERTABLE_900{
		get{
			return table.MONSTERTABLE_900;
		}
	}
	public static int MONSTERTABLE_901{
		get{
			return table.MONSTERTABLE_901;
		}
	}
	public static int MONSTERTABLE_902{
		get{
			return table.MONSTERTABLE_902;
		}
	}
	public static int MONSTERTABLE_903{
		get{
			return table.MONSTERTABLE_903;
		}
	}
	public static int MONSTERTABLE_904{
		get{
			return table.MONSTERTABLE_904;
		}
	}
	public static int MONSTERTABLE_905{
		get{
			return table.MONSTERTABLE_905;
		}
	}
	public static int MONSTERTABLE_906{
		get{
			return table.MONSTERTABLE_906;
		}
	}
	public static int MONSTERTABLE_907{
		get{
			return table.MONSTERTABLE_907;
		}
	}
	public static int MONSTERTABLE_908{
		get{
			return table.MONSTERTABLE_908;
		}
	}
	public static int MONSTERTABLE_909{
		get{
			return table.MONSTERTABLE_909;
		}
	}
	public static int MONSTERTABLE_910{
		get{
			return table.MONSTERTABLE_910;
		}
	}
	public static int MONSTERTABLE_911{
		get{
			return table.MONSTERTABLE_911;
		}
	}
	public static int MONSTERTABLE_912{
		get{
			return table.MONSTERTABLE_912;
		}
	}
	public static int MONSTERTABLE_913{
		get{
			return table.MONSTERTABLE_913;
		}
	}
	public static int MONSTERTABLE_914{
		get{
			return table.MONSTERTABLE_914;
		}
	}
	public static int MONSTERTABLE_915{
		get{
			return table.MONSTERTABLE_915;
		}
	}
	public static int MONSTERTABLE_916{
		get{
			return table.MONSTERTABLE_916;
		}
	}
	public static int MONSTERTABLE_917{
		get{
			return table.MONSTERTABLE_917;
		}
	}
	public static int MONSTERTABLE_918{
		get{
			return table.MONSTERTABLE_918;
		}
	}
	public static int MONSTERTABLE_919{
		get{
			return table.MONSTERTABLE_919;
		}
	}
	public static int MONSTERTABLE_920{
		get{
			return table.MONSTERTABLE_920;
		}
	}
	public static int MONSTERTABLE_921{
		get{
			return table.MONSTERTABLE_921;
		}
	}
	public static int MONSTERTABLE_922{
		get{
			return table.MONSTERTABLE_922;
		}
	}
	public static int MONSTERTABLE_923{
		get{
			return table.MONSTERTABLE_923;
		}
	}
	public static int MONSTERTABLE_924{
		get{
			return table.MONSTERTABLE_924;
		}
	}
	public static int MONSTERTABLE_925{
		get{
			return table.MONSTERTABLE_925;
		}
	}
	public static int MONSTERTABLE_926{
		get{
			return table.MONSTERTABLE_926;
		}
	}
	public static int MONSTERTABLE_927{
		get{
			return table.MONSTERTABLE_927;
		}
	}
	public static int MONSTERTABLE_928{
		get{
			return table.MONSTERTABLE_928;
		}
	}
	public static int MONSTERTABLE_929{
		get{
			return table.MONSTERTABLE_929;
		}
	}
	public static int MONSTERTABLE_930{
		get{
			return table.MONSTERTABLE_930;
		}
	}
	public static int MONSTERTABLE_931{
		get{
			return table.MONSTERTABLE_931;
		}
	}
	public static int MONSTERTABLE_932{
		get{
			return table.MONSTERTABLE_932;
		}
	}
	public static int MONSTERTABLE_933{
		get{
			return table.MONSTERTABLE_933;
		}
	}
	public static int MONSTERTABLE_934{
		get{
			return table.MONSTERTABLE_934;
		}
	}
	public static int MONSTERTABLE_935{
		get{
			return table.MONSTERTABLE_935;
		}
	}
	public static int MONSTERTABLE_936{
		get{
			return table.MONSTERTABLE_936;
		}
	}
	public static int MONSTERTABLE_937{
		get{
			return table.MONSTERTABLE_937;
		}
	}
	public static int MONSTERTABLE_938{
		get{
			return table.MONSTERTABLE_938;
		}
	}
	public static int MONSTERTABLE_939{
		get{
			return table.MONSTERTABLE_939;
		}
	}
	public static int MONSTERTABLE_940{
		get{
			return table.MONSTERTABLE_940;
		}
	}
	public static int MONSTERTABLE_941{
		get{
			return table.MONSTERTABLE_941;
		}
	}
	public static int MONSTERTABLE_942{
		get{
			return table.MONSTERTABLE_942;
		}
	}
	public static int MONSTERTABLE_943{
		get{
			return table.MONSTERTABLE_943;
		}
	}
	public static int MONSTERTABLE_944{
		get{
			return table.MONSTERTABLE_944;
		}
	}
	public static int MONSTERTABLE_945{
		get{
			return table.MONSTERTABLE_945;
		}
	}
	public static int MONSTERTABLE_946{
		get{
			return table.MONSTERTABLE_946;
		}
	}
	public static int MONSTERTABLE_947{
		get{
			return table.MONSTERTABLE_947;
		}
	}
	public static int MONSTERTABLE_948{
		get{
			return table.MONSTERTABLE_948;
		}
	}
	public static int MONSTERTABLE_949{
		get{
			return table.MONSTERTABLE_949;
		}
	}
	/// <summary>
	/// Returns 951 under the default table. Ten entries further on, MONSTERTABLE_960 returns 961,
	/// the top of the numbered range.
	/// </summary>
	public static int MONSTERTABLE_950{
		get{
			return table.MONSTERTABLE_950;
		}
	}
	public static int MONSTERTABLE_951{
		get{
			return table.MONSTERTABLE_951;
		}
	}
	public static int MONSTERTABLE_952{
		get{
			return table.MONSTERTABLE_952;
		}
	}
	public static int MONSTERTABLE_953{
		get{
			return table.MONSTERTABLE_953;
		}
	}
	public static int MONSTERTABLE_954{
		get{
			return table.MONSTERTABLE_954;
		}
	}
	public static int MONSTERTABLE_955{
		get{
			return table.MONSTERTABLE_955;
		}
	}
	public static int MONSTERTABLE_956{
		get{
			return table.MONSTERTABLE_956;
		}
	}
	public static int MONSTERTABLE_957{
		get{
			return table.MONSTERTABLE_957;
		}
	}
	public static int MONSTERTABLE_958{
		get{
			return table.MONSTERTABLE_958;
		}
	}
	/// <summary>
	/// Returns 960 under the default table, the same digits as the name of the next property,
	/// MONSTERTABLE_960, which returns 961. Reading a value as a suffix without subtracting 1 would
	/// point to the wrong entry.
	/// </summary>
	public static int MONSTERTABLE_959{
		get{
			return table.MONSTERTABLE_959;
		}
	}
	/// <summary>
	/// Returns 961 under the default table, which is MAX - 1 and the largest value of any numbered
	/// entry. A loop that must include this entry runs while i &lt; MAX, not i &lt; MAX - 1.
	/// </summary>
	public static int MONSTERTABLE_960{
		get{
			return table.MONSTERTABLE_960;
		}
	}
	/// <summary>
	/// Returns table.MAX, which is 962 under the default table, the count of values 0 through 961.
	/// With an adopted table it is whatever that object holds, so loop bounds or array sizes taken
	/// from it follow the adopted data rather than the default numbering.
	/// </summary>
	public static int MAX{
		get{
			return table.MAX;
		}
	}
}

}
