/*
 * Holds one shared MasterConstTbResultProtocol.MASTER_ConstTutorialGuideTable_a instance in a
 * static field and exposes each of its integer members through a read-only static property of the
 * same name. The field is filled in one of two ways: a caller hands in an instance built
 * elsewhere, or the parameterless Create builds a fresh one and numbers every member in a gap-free
 * run from 0 for NULL to 572, then sets MAX to 573. The accessors never cache anything. They read
 * the field on each call, so a later Create changes what all of them return. While the field is
 * null, every accessor throws NullReferenceException, and IsNull lets callers test for that state
 * first. One of the Create overloads must therefore run before any accessor is used.
 */
namespace Table
{
   /// <summary>
   /// チュートリアルガイドテーブル.
   /// </summary>
	public static class eTutorialGuideTable
	{
		/// <summary>
		/// The single table that every accessor in this class reads. It starts as null, and until a
		/// Create overload runs it stays null. It is public as well as static, so code outside the
		/// class can also replace it, clear it, or change the members of the instance it holds, and
		/// the accessors return whatever the field refers to at the moment they are read. Because
		/// the field is assigned null, its type is a reference type, so every caller that reads
		/// through this class shares the same instance.
		/// </summary>
		public static MasterConstTbResultProtocol.MASTER_ConstTutorialGuideTable_a table = null;
	
		/// <summary>
		/// Installs a table that was built elsewhere as the shared table. The incoming members are
		/// neither validated nor renumbered, so afterwards the accessors return exactly the values
		/// this instance carries, and those values need not follow the consecutive numbering of the
		/// parameterless overload. Passing null returns the class to its empty state: IsNull
		/// becomes true and every accessor throws until a table is set again.
		/// </summary>
		public static void Create( MasterConstTbResultProtocol.MASTER_ConstTutorialGuideTable_a _table ){
			// Overwrites any table stored earlier, including the default one built by the other
			// overload. Nothing prevents repeated calls, and the last call wins.
			table = _table;
		}
		/// <summary>
		/// Casting to object turns this into a plain reference comparison, so any equality operator
		/// that the table type might define is never consulted. None of the accessors below checks
		/// for null itself. Reading MAX or any other value while this is true throws, so callers
		/// that cannot be sure a Create overload has run should test this first.
		/// </summary>
		public static bool IsNull{ get{ return( null == (object)table ); } }
	
		/// <summary>
		/// Builds the default table inside this class instead of taking one from outside. A new
		/// instance is allocated, and each member is assigned the next integer in declaration
		/// order, written out as literals. The previously stored table, if any, is discarded.
		/// Worked example: after this call, TUTORIALGUIDETABLE_000 returns 124, because the 124
		/// names assigned before it take the values 0 through 123.
		/// </summary>
		public static void Create()
		{
			// A new instance is allocated on every call, so an instance handed in earlier through
			// the other overload is never modified by this method. It is simply dropped from the
			// field. The assignments that follow fill the new instance member by member.
			table = new MasterConstTbResultProtocol.MASTER_ConstTutorialGuideTable_a();
		// Zero goes to NULL. Every other member of the default table therefore receives a positive
		// value, and in this numbering the value 0 matches NULL and nothing else.
		table.NULL = 0;
		// The INGAME00 group takes 1 through 16, sixteen names in all. Each value is its position
		// in this list, so the group starts immediately after NULL and ends where OUTGAME00
		// begins.
		table.INGAME00_INTRO = 1;
		table.INGAME00_MOVE00 = 2;
		table.INGAME00_TARGET00 = 3;
		table.INGAME00_ROT = 4;
		table.INGAME00_TARGET01 = 5;
		table.INGAME00_ATTACK00 = 6;
		table.INGAME00_TARGET02 = 7;
		table.INGAME00_FIGHTER = 8;
		table.INGAME00_FASTMOVE = 9;
		// The INGAME00 TARGET names, suffixes 00 through 04, land at 3, 5, 7, 10 and 14. They are
		// scattered because each name is numbered by where it sits in the list, not by its suffix.
		table.INGAME00_TARGET03 = 10;
		// INGAME00_FASTMOVE_TRUE and INGAME00_FASTMOVE_FALSE are adjacent at 11 and 12 and come
		// right after INGAME00_TARGET03 at 10. They are distinct values, so a comparison against
		// one never matches the other.
		table.INGAME00_FASTMOVE_TRUE = 11;
		table.INGAME00_FASTMOVE_FALSE = 12;
		table.INGAME00_STAIRS00 = 13;
		table.INGAME00_TARGET04 = 14;
		table.INGAME00_EXIT = 15;
		// INGAME00_RESULT follows INGAME00_EXIT, which makes 16 rather than EXIT's 15 the highest
		// INGAME00 value. Code that takes EXIT as the group's upper bound would leave RESULT out.
		table.INGAME00_RESULT = 16;

		// The seven OUTGAME00 names take 17 through 23. The first is one past INGAME00_RESULT,
		// which keeps the run unbroken across the group boundary.
		table.OUTGAME00_DUNGEON = 17;
		table.OUTGAME00_TARGET00 = 18;
		table.OUTGAME00_DUNGEON01 = 19;
		table.OUTGAME00_TARGET01 = 20;
		table.OUTGAME00_DUNGEON03 = 21;
		table.OUTGAME00_DP00 = 22;
		// OUTGAME00_END closes its group at 23, and INGAME01_INTRO takes 24 on the next
		// assignment, so the two groups meet with no gap and no overlap.
		table.OUTGAME00_END = 23;

		// The twenty-seven INGAME01 names take 24 through 50, and OUTGAME01_END follows at 51 in
		// the same run. This group alone ends with a name that carries a different prefix. A range
		// check built from the INGAME01 names would stop at 50 and miss that last value.
		table.INGAME01_INTRO = 24;
		table.INGAME01_ENCOUNT00 = 25;
		table.INGAME01_TARGET00 = 26;
		table.INGAME01_ATTACK00 = 27;
		table.INGAME01_TARGET01 = 28;
		table.INGAME01_ATTACK02 = 29;
		// INGAME01_ATTACK00 and INGAME01_ATTACK02 are 27 and 29, with INGAME01_TARGET01 between
		// them. The name suffixes skip 01, but the values do not, so nothing about the values can
		// be read from the suffix digits.
		table.INGAME01_SPELLATTACK00 = 30;
		table.INGAME01_TARGET02 = 31;
		table.INGAME01_SPELLATTACK01 = 32;
		table.INGAME01_TARGET03 = 33;
		table.INGAME01_MAGICAN = 34;
		table.INGAME01_SPELLRECOVER00 = 35;
		table.INGAME01_TARGET04 = 36;
		table.INGAME01_PRIEST = 37;
		table.INGAME01_TARGET05 = 38;
		table.INGAME01_ARROW00 = 39;
		// INGAME01_ARROW00 and INGAME01_ARROW02 are adjacent at 39 and 40. As with the ATTACK
		// names, the suffix jumps from 00 to 02 while the values go up by exactly one.
		table.INGAME01_ARROW02 = 40;
		table.INGAME01_TARGET06 = 41;
		table.INGAME01_AVOID_SURROUND00 = 42;
		table.INGAME01_TARGET07 = 43;
		// INGAME01_TEMP receives 44 like any other member. Nothing in this method treats it
		// differently from the names around it.
		table.INGAME01_TEMP = 44;
		table.INGAME01_TARGET08 = 45;
		table.INGAME01_STAIRS00 = 46;
		table.INGAME01_TARGET09 = 47;
		table.INGAME01_AVOID_INDIRECT00 = 48;
		table.INGAME01_TARGET10 = 49;
		table.INGAME01_EXIT = 50;
		// OUTGAME01_END is numbered directly after INGAME01_EXIT instead of opening a group of its
		// own. The values are literals, so adding more OUTGAME01 names here would mean renumbering
		// by hand every assignment from INGAME02_INTRO down to MAX.
		table.OUTGAME01_END = 51;

		// The twenty-seven INGAME02 names take 52 through 78. Because every value is a typed
		// literal, inserting a name anywhere in this method requires renumbering each later line
		// by hand to keep the run gap-free. For example, one name added after INGAME02_TARGET04
		// would move INGAME02_TARGET05 from 63 to 64 and MAX from 573 to 574.
		table.INGAME02_INTRO = 52;
		table.INGAME02_ITEMGET00 = 53;
		table.INGAME02_TARGET00 = 54;
		// INGAME02_TEMP01 and INGAME02_TEMP02 take 55 and 56. They sit between INGAME02_TARGET00
		// at 54 and INGAME02_TARGET01 at 57, and they are numbered exactly like their neighbours.
		table.INGAME02_TEMP01 = 55;
		table.INGAME02_TEMP02 = 56;
		table.INGAME02_TARGET01 = 57;
		table.INGAME02_TARGET02 = 58;
		table.INGAME02_ITEMGET02 = 59;
		table.INGAME02_TARGET03 = 60;
		table.INGAME02_GROUNDTRAP00 = 61;
		table.INGAME02_TARGET04 = 62;
		table.INGAME02_TARGET05 = 63;
		// INGAME02_GROUNDTRAP04 is 64, one past INGAME02_TARGET05 at 63, even though the
		// GROUNDTRAP suffix jumps from 00 straight to 04. Only the position in the list decides
		// the value.
		table.INGAME02_GROUNDTRAP04 = 64;
		table.INGAME02_TARGET06 = 65;
		table.INGAME02_HIERARCHY = 66;
		table.INGAME02_TARGET07 = 67;
		table.INGAME02_TBOX00 = 68;
		table.INGAME02_TARGET08 = 69;
		// INGAME02_TBOX00 and INGAME02_TBOX03 are 68 and 70, with INGAME02_TARGET08 at 69 between
		// them, so these two suffix digits do not map to the values either.
		table.INGAME02_TBOX03 = 70;
		table.INGAME02_THIEF = 71;
		table.INGAME02_STATUS00 = 72;
		table.INGAME02_TARGET09 = 73;
		table.INGAME02_STATUS02 = 74;
		table.INGAME02_ITEM = 75;
		table.INGAME02_EQUIP = 76;
		table.INGAME02_TARGET10 = 77;
		// INGAME02_EXIT is the last INGAME02 name at 78. Unlike INGAME00, no result entry follows
		// it, and the next value goes to OUTGAME02_INTRO.
		table.INGAME02_EXIT = 78;

		// The sixteen OUTGAME02 names take 79 through 94. Together with the groups above, this
		// brings the count of named, non-indexed entries up to 94.
		table.OUTGAME02_INTRO = 79;
		table.OUTGAME02_RESULTRECEIVE00 = 80;
		// OUTGAME02_EXIT_TMP comes early in its group at 81, twelve places before OUTGAME02_EXIT
		// at 93. The two are unrelated values as far as this table is concerned.
		table.OUTGAME02_EXIT_TMP = 81;
		table.OUTGAME02_RESUME = 82;
		table.OUTGAME02_TARGET01 = 83;
		table.OUTGAME02_RECRUIT01 = 84;
		table.OUTGAME02_RECRUITTICKET = 85;
		table.OUTGAME02_RECRUIT02 = 86;
		table.OUTGAME02_TARGET02 = 87;
		table.OUTGAME02_PARAM00 = 88;
		table.OUTGAME02_ORGANIZE00 = 89;
		table.OUTGAME02_TARGET03 = 90;
		table.OUTGAME02_ORGANIZE01 = 91;
		table.OUTGAME02_ORGANIZE = 92;
		// OUTGAME02_EXIT and OUTGAME02_EXIT_ALL end the group at 93 and 94. They are separate
		// values, so a check against one of them does not match the other.
		table.OUTGAME02_EXIT = 93;
		table.OUTGAME02_EXIT_ALL = 94;

		// The SUITABLE names take 95 through 123, twenty-nine in all. Their numeric prefixes run
		// 00, 01, 02, 03A, 03B, 04 and 05 in the same order as their values, so for this group
		// alone the suffix order and the value order agree.
		table.SUITABLE00_PRE = 95;
		table.SUITABLE00_TARGET00 = 96;
		table.SUITABLE00_SHOP00 = 97;
		table.SUITABLE00_SHOP = 98;
		table.SUITABLE00_SHOP01 = 99;
		// SUITABLE00 has five names, 95 through 99. SUITABLE01 then takes three, 100 through 102,
		// which makes SUITABLE01_TRAINING00 the first value of the default table with three
		// digits.
		table.SUITABLE01_TRAINING00 = 100;
		table.SUITABLE01_TRAINING = 101;
		table.SUITABLE01_TRAINING01 = 102;
		// The SUITABLE02 names take 103 through 105. This follows the three-name pattern also used
		// by SUITABLE01, SUITABLE03A, SUITABLE03B and SUITABLE05.
		table.SUITABLE02_CURE00 = 103;
		table.SUITABLE02_CURE = 104;
		table.SUITABLE02_CURE01 = 105;
		// SUITABLE03A and SUITABLE03B each get three values of their own, 106 to 108 and 109 to
		// 111. The letter suffix therefore produces separate ids, not aliases of one another.
		table.SUITABLE03A_FELLOWS00 = 106;
		table.SUITABLE03A_FELLOWS = 107;
		table.SUITABLE03A_FELLOWS01 = 108;
		table.SUITABLE03B_FELLOWS00 = 109;
		table.SUITABLE03B_FELLOWS = 110;
		table.SUITABLE03B_FELLOWS01 = 111;
		// SUITABLE04 is the largest SUITABLE subgroup, with nine names from 112 through 120. Its
		// GUILD, TARGET and ORGANIZE names are interleaved in one consecutive run, so a range
		// covering 112 to 120 includes all three kinds.
		table.SUITABLE04_GUILD00 = 112;
		table.SUITABLE04_GUILD = 113;
		table.SUITABLE04_GUILD01 = 114;
		table.SUITABLE04_GUILD02 = 115;
		table.SUITABLE04_TARGET00 = 116;
		table.SUITABLE04_GUILD03 = 117;
		table.SUITABLE04_TARGET01 = 118;
		table.SUITABLE04_ORGANIZE = 119;
		table.SUITABLE04_GUILD04 = 120;
		table.SUITABLE05_BAR00 = 121;
		table.SUITABLE05_BAR = 122;
		// SUITABLE05_BAR01 at 123 is the last descriptively named entry. The indexed series begins
		// at 124 on the next assignment.
		table.SUITABLE05_BAR01 = 123;

		// From here on, each name carries a three-digit index, and its value is that index plus
		// 124. For example, TUTORIALGUIDETABLE_000 is 124, TUTORIALGUIDETABLE_100 is 224, and
		// TUTORIALGUIDETABLE_448 is 572, which gives 449 indexed names in all.
		table.TUTORIALGUIDETABLE_000 = 124;
		table.TUTORIALGUIDETABLE_001 = 125;
		table.TUTORIALGUIDETABLE_002 = 126;
		table.TUTORIALGUIDETABLE_003 = 127;
		table.TUTORIALGUIDETABLE_004 = 128;
		table.TUTORIALGUIDETABLE_005 = 129;
		table.TUTORIALGUIDETABLE_006 = 130;
		table.TUTORIALGUIDETABLE_007 = 131;
		table.TUTORIALGUIDETABLE_008 = 132;
		table.TUTORIALGUIDETABLE_009 = 133;
		table.TUTORIALGUIDETABLE_010 = 134;
		table.TUTORIALGUIDETABLE_011 = 135;
		table.TUTORIALGUIDETABLE_012 = 136;
		table.TUTORIALGUIDETABLE_013 = 137;
		table.TUTORIALGUIDETABLE_014 = 138;
		table.TUTORIALGUIDETABLE_015 = 139;
		table.TUTORIALGUIDETABLE_016 = 140;
		table.TUTORIALGUIDETABLE_017 = 141;
		table.TUTORIALGUIDETABLE_018 = 142;
		table.TUTORIALGUIDETABLE_019 = 143;
		table.TUTORIALGUIDETABLE_020 = 144;
		table.TUTORIALGUIDETABLE_021 = 145;
		table.TUTORIALGUIDETABLE_022 = 146;
		table.TUTORIALGUIDETABLE_023 = 147;
		table.TUTORIALGUIDETABLE_024 = 148;
		table.TUTORIALGUIDETABLE_025 = 149;
		table.TUTORIALGUIDETABLE_026 = 150;
		table.TUTORIALGUIDETABLE_027 = 151;
		table.TUTORIALGUIDETABLE_028 = 152;
		table.TUTORIALGUIDETABLE_029 = 153;
		table.TUTORIALGUIDETABLE_030 = 154;
		table.TUTORIALGUIDETABLE_031 = 155;
		table.TUTORIALGUIDETABLE_032 = 156;
		table.TUTORIALGUIDETABLE_033 = 157;
		table.TUTORIALGUIDETABLE_034 = 158;
		table.TUTORIALGUIDETABLE_035 = 159;
		table.TUTORIALGUIDETABLE_036 = 160;
		table.TUTORIALGUIDETABLE_037 = 161;
		table.TUTORIALGUIDETABLE_038 = 162;
		table.TUTORIALGUIDETABLE_039 = 163;
		table.TUTORIALGUIDETABLE_040 = 164;
		table.TUTORIALGUIDETABLE_041 = 165;
		table.TUTORIALGUIDETABLE_042 = 166;
		table.TUTORIALGUIDETABLE_043 = 167;
		table.TUTORIALGUIDETABLE_044 = 168;
		table.TUTORIALGUIDETABLE_045 = 169;
		table.TUTORIALGUIDETABLE_046 = 170;
		table.TUTORIALGUIDETABLE_047 = 171;
		table.TUTORIALGUIDETABLE_048 = 172;
		table.TUTORIALGUIDETABLE_049 = 173;
		// Applying the plus-124 rule, TUTORIALGUIDETABLE_050 is 50 + 124 = 174. The literal on
		// this line agrees, which is a quick way to confirm that no line above was skipped or
		// duplicated.
		table.TUTORIALGUIDETABLE_050 = 174;
		table.TUTORIALGUIDETABLE_051 = 175;
		table.TUTORIALGUIDETABLE_052 = 176;
		table.TUTORIALGUIDETABLE_053 = 177;
		table.TUTORIALGUIDETABLE_054 = 178;
		table.TUTORIALGUIDETABLE_055 = 179;
		table.TUTORIALGUIDETABLE_056 = 180;
		table.TUTORIALGUIDETABLE_057 = 181;
		table.TUTORIALGUIDETABLE_058 = 182;
		table.TUTORIALGUIDETABLE_059 = 183;
		table.TUTORIALGUIDETABLE_060 = 184;
		table.TUTORIALGUIDETABLE_061 = 185;
		table.TUTORIALGUIDETABLE_062 = 186;
		table.TUTORIALGUIDETABLE_063 = 187;
		table.TUTORIALGUIDETABLE_064 = 188;
		table.TUTORIALGUIDETABLE_065 = 189;
		table.TUTORIALGUIDETABLE_066 = 190;
		table.TUTORIALGUIDETABLE_067 = 191;
		table.TUTORIALGUIDETABLE_068 = 192;
		table.TUTORIALGUIDETABLE_069 = 193;
		table.TUTORIALGUIDETABLE_070 = 194;
		table.TUTORIALGUIDETABLE_071 = 195;
		table.TUTORIALGUIDETABLE_072 = 196;
		table.TUTORIALGUIDETABLE_073 = 197;
		table.TUTORIALGUIDETABLE_074 = 198;
		table.TUTORIALGUIDETABLE_075 = 199;
		table.TUTORIALGUIDETABLE_076 = 200;
		table.TUTORIALGUIDETABLE_077 = 201;
		table.TUTORIALGUIDETABLE_078 = 202;
		table.TUTORIALGUIDETABLE_079 = 203;
		table.TUTORIALGUIDETABLE_080 = 204;
		table.TUTORIALGUIDETABLE_081 = 205;
		table.TUTORIALGUIDETABLE_082 = 206;
		table.TUTORIALGUIDETABLE_083 = 207;
		table.TUTORIALGUIDETABLE_084 = 208;
		table.TUTORIALGUIDETABLE_085 = 209;
		table.TUTORIALGUIDETABLE_086 = 210;
		table.TUTORIALGUIDETABLE_087 = 211;
		table.TUTORIALGUIDETABLE_088 = 212;
		table.TUTORIALGUIDETABLE_089 = 213;
		table.TUTORIALGUIDETABLE_090 = 214;
		table.TUTORIALGUIDETABLE_091 = 215;
		table.TUTORIALGUIDETABLE_092 = 216;
		table.TUTORIALGUIDETABLE_093 = 217;
		table.TUTORIALGUIDETABLE_094 = 218;
		table.TUTORIALGUIDETABLE_095 = 219;
		table.TUTORIALGUIDETABLE_096 = 220;
		table.TUTORIALGUIDETABLE_097 = 221;
		table.TUTORIALGUIDETABLE_098 = 222;
		table.TUTORIALGUIDETABLE_099 = 223;
		// Index 100 maps to 224. The offset of 124 still holds here, so the 124 named entries
		// ahead of the series are intact.
		table.TUTORIALGUIDETABLE_100 = 224;
		table.TUTORIALGUIDETABLE_101 = 225;
		table.TUTORIALGUIDETABLE_102 = 226;
		table.TUTORIALGUIDETABLE_103 = 227;
		table.TUTORIALGUIDETABLE_104 = 228;
		table.TUTORIALGUIDETABLE_105 = 229;
		table.TUTORIALGUIDETABLE_106 = 230;
		table.TUTORIALGUIDETABLE_107 = 231;
		table.TUTORIALGUIDETABLE_108 = 232;
		table.TUTORIALGUIDETABLE_109 = 233;
		table.TUTORIALGUIDETABLE_110 = 234;
		table.TUTORIALGUIDETABLE_111 = 235;
		table.TUTORIALGUIDETABLE_112 = 236;
		table.TUTORIALGUIDETABLE_113 = 237;
		table.TUTORIALGUIDETABLE_114 = 238;
		table.TUTORIALGUIDETABLE_115 = 239;
		table.TUTORIALGUIDETABLE_116 = 240;
		table.TUTORIALGUIDETABLE_117 = 241;
		table.TUTORIALGUIDETABLE_118 = 242;
		table.TUTORIALGUIDETABLE_119 = 243;
		table.TUTORIALGUIDETABLE_120 = 244;
		table.TUTORIALGUIDETABLE_121 = 245;
		table.TUTORIALGUIDETABLE_122 = 246;
		table.TUTORIALGUIDETABLE_123 = 247;
		table.TUTORIALGUIDETABLE_124 = 248;
		table.TUTORIALGUIDETABLE_125 = 249;
		table.TUTORIALGUIDETABLE_126 = 250;
		table.TUTORIALGUIDETABLE_127 = 251;
		table.TUTORIALGUIDETABLE_128 = 252;
		table.TUTORIALGUIDETABLE_129 = 253;
		table.TUTORIALGUIDETABLE_130 = 254;
		// TUTORIALGUIDETABLE_131 is 255 and TUTORIALGUIDETABLE_132 is 256, so from this point the
		// default values no longer fit in one unsigned byte. This class only ever returns them as
		// int, but a caller that stores ids in a byte would lose every value from 256 on.
		table.TUTORIALGUIDETABLE_131 = 255;
		table.TUTORIALGUIDETABLE_132 = 256;
		table.TUTORIALGUIDETABLE_133 = 257;
		table.TUTORIALGUIDETABLE_134 = 258;
		table.TUTORIALGUIDETABLE_135 = 259;
		table.TUTORIALGUIDETABLE_136 = 260;
		table.TUTORIALGUIDETABLE_137 = 261;
		table.TUTORIALGUIDETABLE_138 = 262;
		table.TUTORIALGUIDETABLE_139 = 263;
		table.TUTORIALGUIDETABLE_140 = 264;
		table.TUTORIALGUIDETABLE_141 = 265;
		table.TUTORIALGUIDETABLE_142 = 266;
		table.TUTORIALGUIDETABLE_143 = 267;
		table.TUTORIALGUIDETABLE_144 = 268;
		table.TUTORIALGUIDETABLE_145 = 269;
		table.TUTORIALGUIDETABLE_146 = 270;
		table.TUTORIALGUIDETABLE_147 = 271;
		table.TUTORIALGUIDETABLE_148 = 272;
		table.TUTORIALGUIDETABLE_149 = 273;
		table.TUTORIALGUIDETABLE_150 = 274;
		table.TUTORIALGUIDETABLE_151 = 275;
		table.TUTORIALGUIDETABLE_152 = 276;
		table.TUTORIALGUIDETABLE_153 = 277;
		table.TUTORIALGUIDETABLE_154 = 278;
		table.TUTORIALGUIDETABLE_155 = 279;
		table.TUTORIALGUIDETABLE_156 = 280;
		table.TUTORIALGUIDETABLE_157 = 281;
		table.TUTORIALGUIDETABLE_158 = 282;
		table.TUTORIALGUIDETABLE_159 = 283;
		table.TUTORIALGUIDETABLE_160 = 284;
		table.TUTORIALGUIDETABLE_161 = 285;
		table.TUTORIALGUIDETABLE_162 = 286;
		table.TUTORIALGUIDETABLE_163 = 287;
		table.TUTORIALGUIDETABLE_164 = 288;
		table.TUTORIALGUIDETABLE_165 = 289;
		table.TUTORIALGUIDETABLE_166 = 290;
		table.TUTORIALGUIDETABLE_167 = 291;
		table.TUTORIALGUIDETABLE_168 = 292;
		table.TUTORIALGUIDETABLE_169 = 293;
		table.TUTORIALGUIDETABLE_170 = 294;
		table.TUTORIALGUIDETABLE_171 = 295;
		table.TUTORIALGUIDETABLE_172 = 296;
		table.TUTORIALGUIDETABLE_173 = 297;
		table.TUTORIALGUIDETABLE_174 = 298;
		table.TUTORIALGUIDETABLE_175 = 299;
		table.TUTORIALGUIDETABLE_176 = 300;
		table.TUTORIALGUIDETABLE_177 = 301;
		table.TUTORIALGUIDETABLE_178 = 302;
		table.TUTORIALGUIDETABLE_179 = 303;
		table.TUTORIALGUIDETABLE_180 = 304;
		table.TUTORIALGUIDETABLE_181 = 305;
		table.TUTORIALGUIDETABLE_182 = 306;
		table.TUTORIALGUIDETABLE_183 = 307;
		table.TUTORIALGUIDETABLE_184 = 308;
		table.TUTORIALGUIDETABLE_185 = 309;
		table.TUTORIALGUIDETABLE_186 = 310;
		table.TUTORIALGUIDETABLE_187 = 311;
		table.TUTORIALGUIDETABLE_188 = 312;
		table.TUTORIALGUIDETABLE_189 = 313;
		table.TUTORIALGUIDETABLE_190 = 314;
		table.TUTORIALGUIDETABLE_191 = 315;
		table.TUTORIALGUIDETABLE_192 = 316;
		table.TUTORIALGUIDETABLE_193 = 317;
		table.TUTORIALGUIDETABLE_194 = 318;
		table.TUTORIALGUIDETABLE_195 = 319;
		table.TUTORIALGUIDETABLE_196 = 320;
		table.TUTORIALGUIDETABLE_197 = 321;
		table.TUTORIALGUIDETABLE_198 = 322;
		table.TUTORIALGUIDETABLE_199 = 323;
		// Index 200 maps to 324. From here to the end, each line still raises both the index and
		// the value by exactly one.
		table.TUTORIALGUIDETABLE_200 = 324;
		table.TUTORIALGUIDETABLE_201 = 325;
		table.TUTORIALGUIDETABLE_202 = 326;
		table.TUTORIALGUIDETABLE_203 = 327;
		table.TUTORIALGUIDETABLE_204 = 328;
		table.TUTORIALGUIDETABLE_205 = 329;
		table.TUTORIALGUIDETABLE_206 = 330;
		table.TUTORIALGUIDETABLE_207 = 331;
		table.TUTORIALGUIDETABLE_208 = 332;
		table.TUTORIALGUIDETABLE_209 = 333;
		table.TUTORIALGUIDETABLE_210 = 334;
		table.TUTORIALGUIDETABLE_211 = 335;
		table.TUTORIALGUIDETABLE_212 = 336;
		table.TUTORIALGUIDETABLE_213 = 337;
		table.TUTORIALGUIDETABLE_214 = 338;
		table.TUTORIALGUIDETABLE_215 = 339;
		table.TUTORIALGUIDETABLE_216 = 340;
		table.TUTORIALGUIDETABLE_217 = 341;
		table.TUTORIALGUIDETABLE_218 = 342;
		table.TUTORIALGUIDETABLE_219 = 343;
		table.TUTORIALGUIDETABLE_220 = 344;
		table.TUTORIALGUIDETABLE_221 = 345;
		table.TUTORIALGUIDETABLE_222 = 346;
		table.TUTORIALGUIDETABLE_223 = 347;
		table.TUTORIALGUIDETABLE_224 = 348;
		table.TUTORIALGUIDETABLE_225 = 349;
		table.TUTORIALGUIDETABLE_226 = 350;
		table.TUTORIALGUIDETABLE_227 = 351;
		table.TUTORIALGUIDETABLE_228 = 352;
		table.TUTORIALGUIDETABLE_229 = 353;
		table.TUTORIALGUIDETABLE_230 = 354;
		table.TUTORIALGUIDETABLE_231 = 355;
		table.TUTORIALGUIDETABLE_232 = 356;
		table.TUTORIALGUIDETABLE_233 = 357;
		table.TUTORIALGUIDETABLE_234 = 358;
		table.TUTORIALGUIDETABLE_235 = 359;
		table.TUTORIALGUIDETABLE_236 = 360;
		table.TUTORIALGUIDETABLE_237 = 361;
		table.TUTORIALGUIDETABLE_238 = 362;
		table.TUTORIALGUIDETABLE_239 = 363;
		table.TUTORIALGUIDETABLE_240 = 364;
		table.TUTORIALGUIDETABLE_241 = 365;
		table.TUTORIALGUIDETABLE_242 = 366;
		table.TUTORIALGUIDETABLE_243 = 367;
		table.TUTORIALGUIDETABLE_244 = 368;
		table.TUTORIALGUIDETABLE_245 = 369;
		table.TUTORIALGUIDETABLE_246 = 370;
		table.TUTORIALGUIDETABLE_247 = 371;
		table.TUTORIALGUIDETABLE_248 = 372;
		table.TUTORIALGUIDETABLE_249 = 373;
		// Index 250 maps to 374. Halfway checks like this one help when renumbering, because any
		// insertion above would show up as an offset other than 124.
		table.TUTORIALGUIDETABLE_250 = 374;
		table.TUTORIALGUIDETABLE_251 = 375;
		table.TUTORIALGUIDETABLE_252 = 376;
		table.TUTORIALGUIDETABLE_253 = 377;
		table.TUTORIALGUIDETABLE_254 = 378;
		table.TUTORIALGUIDETABLE_255 = 379;
		table.TUTORIALGUIDETABLE_256 = 380;
		table.TUTORIALGUIDETABLE_257 = 381;
		table.TUTORIALGUIDETABLE_258 = 382;
		table.TUTORIALGUIDETABLE_259 = 383;
		table.TUTORIALGUIDETABLE_260 = 384;
		table.TUTORIALGUIDETABLE_261 = 385;
		table.TUTORIALGUIDETABLE_262 = 386;
		table.TUTORIALGUIDETABLE_263 = 387;
		table.TUTORIALGUIDETABLE_264 = 388;
		table.TUTORIALGUIDETABLE_265 = 389;
		table.TUTORIALGUIDETABLE_266 = 390;
		table.TUTORIALGUIDETABLE_267 = 391;
		table.TUTORIALGUIDETABLE_268 = 392;
		table.TUTORIALGUIDETABLE_269 = 393;
		table.TUTORIALGUIDETABLE_270 = 394;
		table.TUTORIALGUIDETABLE_271 = 395;
		table.TUTORIALGUIDETABLE_272 = 396;
		table.TUTORIALGUIDETABLE_273 = 397;
		table.TUTORIALGUIDETABLE_274 = 398;
		table.TUTORIALGUIDETABLE_275 = 399;
		table.TUTORIALGUIDETABLE_276 = 400;
		table.TUTORIALGUIDETABLE_277 = 401;
		table.TUTORIALGUIDETABLE_278 = 402;
		table.TUTORIALGUIDETABLE_279 = 403;
		table.TUTORIALGUIDETABLE_280 = 404;
		table.TUTORIALGUIDETABLE_281 = 405;
		table.TUTORIALGUIDETABLE_282 = 406;
		table.TUTORIALGUIDETABLE_283 = 407;
		table.TUTORIALGUIDETABLE_284 = 408;
		table.TUTORIALGUIDETABLE_285 = 409;
		table.TUTORIALGUIDETABLE_286 = 410;
		table.TUTORIALGUIDETABLE_287 = 411;
		table.TUTORIALGUIDETABLE_288 = 412;
		table.TUTORIALGUIDETABLE_289 = 413;
		table.TUTORIALGUIDETABLE_290 = 414;
		table.TUTORIALGUIDETABLE_291 = 415;
		table.TUTORIALGUIDETABLE_292 = 416;
		table.TUTORIALGUIDETABLE_293 = 417;
		table.TUTORIALGUIDETABLE_294 = 418;
		table.TUTORIALGUIDETABLE_295 = 419;
		table.TUTORIALGUIDETABLE_296 = 420;
		table.TUTORIALGUIDETABLE_297 = 421;
		table.TUTORIALGUIDETABLE_298 = 422;
		table.TUTORIALGUIDETABLE_299 = 423;
		// Index 300 maps to 424. The first 300 indexed names plus the 124 named entries before
		// them account for the 424 values from 0 to 423.
		table.TUTORIALGUIDETABLE_300 = 424;
		table.TUTORIALGUIDETABLE_301 = 425;
		table.TUTORIALGUIDETABLE_302 = 426;
		table.TUTORIALGUIDETABLE_303 = 427;
		table.TUTORIALGUIDETABLE_304 = 428;
		table.TUTORIALGUIDETABLE_305 = 429;
		table.TUTORIALGUIDETABLE_306 = 430;
		table.TUTORIALGUIDETABLE_307 = 431;
		table.TUTORIALGUIDETABLE_308 = 432;
		table.TUTORIALGUIDETABLE_309 = 433;
		table.TUTORIALGUIDETABLE_310 = 434;
		table.TUTORIALGUIDETABLE_311 = 435;
		table.TUTORIALGUIDETABLE_312 = 436;
		table.TUTORIALGUIDETABLE_313 = 437;
		table.TUTORIALGUIDETABLE_314 = 438;
		table.TUTORIALGUIDETABLE_315 = 439;
		table.TUTORIALGUIDETABLE_316 = 440;
		table.TUTORIALGUIDETABLE_317 = 441;
		table.TUTORIALGUIDETABLE_318 = 442;
		table.TUTORIALGUIDETABLE_319 = 443;
		table.TUTORIALGUIDETABLE_320 = 444;
		table.TUTORIALGUIDETABLE_321 = 445;
		table.TUTORIALGUIDETABLE_322 = 446;
		table.TUTORIALGUIDETABLE_323 = 447;
		table.TUTORIALGUIDETABLE_324 = 448;
		table.TUTORIALGUIDETABLE_325 = 449;
		table.TUTORIALGUIDETABLE_326 = 450;
		table.TUTORIALGUIDETABLE_327 = 451;
		table.TUTORIALGUIDETABLE_328 = 452;
		table.TUTORIALGUIDETABLE_329 = 453;
		table.TUTORIALGUIDETABLE_330 = 454;
		table.TUTORIALGUIDETABLE_331 = 455;
		table.TUTORIALGUIDETABLE_332 = 456;
		table.TUTORIALGUIDETABLE_333 = 457;
		table.TUTORIALGUIDETABLE_334 = 458;
		table.TUTORIALGUIDETABLE_335 = 459;
		table.TUTORIALGUIDETABLE_336 = 460;
		table.TUTORIALGUIDETABLE_337 = 461;
		table.TUTORIALGUIDETABLE_338 = 462;
		table.TUTORIALGUIDETABLE_339 = 463;
		table.TUTORIALGUIDETABLE_340 = 464;
		table.TUTORIALGUIDETABLE_341 = 465;
		table.TUTORIALGUIDETABLE_342 = 466;
		table.TUTORIALGUIDETABLE_343 = 467;
		table.TUTORIALGUIDETABLE_344 = 468;
		table.TUTORIALGUIDETABLE_345 = 469;
		table.TUTORIALGUIDETABLE_346 = 470;
		table.TUTORIALGUIDETABLE_347 = 471;
		table.TUTORIALGUIDETABLE_348 = 472;
		table.TUTORIALGUIDETABLE_349 = 473;
		// Index 350 maps to 474, keeping the same offset of 124.
		table.TUTORIALGUIDETABLE_350 = 474;
		table.TUTORIALGUIDETABLE_351 = 475;
		table.TUTORIALGUIDETABLE_352 = 476;
		table.TUTORIALGUIDETABLE_353 = 477;
		table.TUTORIALGUIDETABLE_354 = 478;
		table.TUTORIALGUIDETABLE_355 = 479;
		table.TUTORIALGUIDETABLE_356 = 480;
		table.TUTORIALGUIDETABLE_357 = 481;
		table.TUTORIALGUIDETABLE_358 = 482;
		table.TUTORIALGUIDETABLE_359 = 483;
		table.TUTORIALGUIDETABLE_360 = 484;
		table.TUTORIALGUIDETABLE_361 = 485;
		table.TUTORIALGUIDETABLE_362 = 486;
		table.TUTORIALGUIDETABLE_363 = 487;
		table.TUTORIALGUIDETABLE_364 = 488;
		table.TUTORIALGUIDETABLE_365 = 489;
		table.TUTORIALGUIDETABLE_366 = 490;
		table.TUTORIALGUIDETABLE_367 = 491;
		table.TUTORIALGUIDETABLE_368 = 492;
		table.TUTORIALGUIDETABLE_369 = 493;
		table.TUTORIALGUIDETABLE_370 = 494;
		table.TUTORIALGUIDETABLE_371 = 495;
		table.TUTORIALGUIDETABLE_372 = 496;
		table.TUTORIALGUIDETABLE_373 = 497;
		table.TUTORIALGUIDETABLE_374 = 498;
		table.TUTORIALGUIDETABLE_375 = 499;
		table.TUTORIALGUIDETABLE_376 = 500;
		table.TUTORIALGUIDETABLE_377 = 501;
		table.TUTORIALGUIDETABLE_378 = 502;
		table.TUTORIALGUIDETABLE_379 = 503;
		table.TUTORIALGUIDETABLE_380 = 504;
		table.TUTORIALGUIDETABLE_381 = 505;
		table.TUTORIALGUIDETABLE_382 = 506;
		table.TUTORIALGUIDETABLE_383 = 507;
		table.TUTORIALGUIDETABLE_384 = 508;
		table.TUTORIALGUIDETABLE_385 = 509;
		table.TUTORIALGUIDETABLE_386 = 510;
		table.TUTORIALGUIDETABLE_387 = 511;
		table.TUTORIALGUIDETABLE_388 = 512;
		table.TUTORIALGUIDETABLE_389 = 513;
		table.TUTORIALGUIDETABLE_390 = 514;
		table.TUTORIALGUIDETABLE_391 = 515;
		table.TUTORIALGUIDETABLE_392 = 516;
		table.TUTORIALGUIDETABLE_393 = 517;
		table.TUTORIALGUIDETABLE_394 = 518;
		table.TUTORIALGUIDETABLE_395 = 519;
		table.TUTORIALGUIDETABLE_396 = 520;
		table.TUTORIALGUIDETABLE_397 = 521;
		table.TUTORIALGUIDETABLE_398 = 522;
		table.TUTORIALGUIDETABLE_399 = 523;
		// Index 400 maps to 524. Forty-eight indexed names remain before the series ends.
		table.TUTORIALGUIDETABLE_400 = 524;
		table.TUTORIALGUIDETABLE_401 = 525;
		table.TUTORIALGUIDETABLE_402 = 526;
		table.TUTORIALGUIDETABLE_403 = 527;
		table.TUTORIALGUIDETABLE_404 = 528;
		table.TUTORIALGUIDETABLE_405 = 529;
		table.TUTORIALGUIDETABLE_406 = 530;
		table.TUTORIALGUIDETABLE_407 = 531;
		table.TUTORIALGUIDETABLE_408 = 532;
		table.TUTORIALGUIDETABLE_409 = 533;
		table.TUTORIALGUIDETABLE_410 = 534;
		table.TUTORIALGUIDETABLE_411 = 535;
		table.TUTORIALGUIDETABLE_412 = 536;
		table.TUTORIALGUIDETABLE_413 = 537;
		table.TUTORIALGUIDETABLE_414 = 538;
		table.TUTORIALGUIDETABLE_415 = 539;
		table.TUTORIALGUIDETABLE_416 = 540;
		table.TUTORIALGUIDETABLE_417 = 541;
		table.TUTORIALGUIDETABLE_418 = 542;
		table.TUTORIALGUIDETABLE_419 = 543;
		table.TUTORIALGUIDETABLE_420 = 544;
		table.TUTORIALGUIDETABLE_421 = 545;
		table.TUTORIALGUIDETABLE_422 = 546;
		table.TUTORIALGUIDETABLE_423 = 547;
		table.TUTORIALGUIDETABLE_424 = 548;
		table.TUTORIALGUIDETABLE_425 = 549;
		table.TUTORIALGUIDETABLE_426 = 550;
		table.TUTORIALGUIDETABLE_427 = 551;
		table.TUTORIALGUIDETABLE_428 = 552;
		table.TUTORIALGUIDETABLE_429 = 553;
		table.TUTORIALGUIDETABLE_430 = 554;
		table.TUTORIALGUIDETABLE_431 = 555;
		table.TUTORIALGUIDETABLE_432 = 556;
		table.TUTORIALGUIDETABLE_433 = 557;
		table.TUTORIALGUIDETABLE_434 = 558;
		table.TUTORIALGUIDETABLE_435 = 559;
		table.TUTORIALGUIDETABLE_436 = 560;
		table.TUTORIALGUIDETABLE_437 = 561;
		table.TUTORIALGUIDETABLE_438 = 562;
		table.TUTORIALGUIDETABLE_439 = 563;
		table.TUTORIALGUIDETABLE_440 = 564;
		table.TUTORIALGUIDETABLE_441 = 565;
		table.TUTORIALGUIDETABLE_442 = 566;
		table.TUTORIALGUIDETABLE_443 = 567;
		table.TUTORIALGUIDETABLE_444 = 568;
		table.TUTORIALGUIDETABLE_445 = 569;
		table.TUTORIALGUIDETABLE_446 = 570;
		table.TUTORIALGUIDETABLE_447 = 571;
		// TUTORIALGUIDETABLE_448 receives 572, the largest id in the default table. Apart from
		// MAX, no member is assigned a larger value.
		table.TUTORIALGUIDETABLE_448 = 572;
		// MAX is one more than the largest id, 572, and equals the number of ids from NULL at 0
		// upward: 1 + 16 + 7 + 28 + 27 + 16 + 29 + 449 = 573. Under this table, a loop running
		// while an id is below MAX visits each default id exactly once. A table supplied through
		// the other overload can carry a different MAX.
		table.MAX = 573;
		}
		/// <summary>
		/// Each accessor is a get-only static property that dereferences the shared field on every
		/// call. Nothing is cached, so results follow the most recent Create, and a read while the
		/// field is null throws NullReferenceException. Under the default table, this one returns
		/// 0.
		/// </summary>
		public static int NULL{ get{ return table.NULL; }}
		/// <summary>
		/// Under the default table, these return 1 through 16 in the same order as the assignments
		/// above. With a supplied table, they return that instance's values unchanged.
		/// </summary>
		public static int INGAME00_INTRO{ get{ return table.INGAME00_INTRO; }}
		public static int INGAME00_MOVE00{ get{ return table.INGAME00_MOVE00; }}
		public static int INGAME00_TARGET00{ get{ return table.INGAME00_TARGET00; }}
		public static int INGAME00_ROT{ get{ return table.INGAME00_ROT; }}
		public static int INGAME00_TARGET01{ get{ return table.INGAME00_TARGET01; }}
		public static int INGAME00_ATTACK00{ get{ return table.INGAME00_ATTACK00; }}
		public static int INGAME00_TARGET02{ get{ return table.INGAME00_TARGET02; }}
		public static int INGAME00_FIGHTER{ get{ return table.INGAME00_FIGHTER; }}
		public static int INGAME00_FASTMOVE{ get{ return table.INGAME00_FASTMOVE; }}
		public static int INGAME00_TARGET03{ get{ return table.INGAME00_TARGET03; }}
		public static int INGAME00_FASTMOVE_TRUE{ get{ return table.INGAME00_FASTMOVE_TRUE; }}
		public static int INGAME00_FASTMOVE_FALSE{ get{ return table.INGAME00_FASTMOVE_FALSE; }}
		public static int INGAME00_STAIRS00{ get{ return table.INGAME00_STAIRS00; }}
		public static int INGAME00_TARGET04{ get{ return table.INGAME00_TARGET04; }}
		public static int INGAME00_EXIT{ get{ return table.INGAME00_EXIT; }}
		/// <summary>
		/// Returns 16 by default, the highest INGAME00 value, not INGAME00_EXIT's 15. Keep this in
		/// mind when treating a group as a numeric range.
		/// </summary>
		public static int INGAME00_RESULT{ get{ return table.INGAME00_RESULT; }}

		/// <summary>
		/// Default results for these seven are 17 through 23. The accessors are listed in the same
		/// order as the assignments, so each default value can be read off by counting down from
		/// the group's first entry.
		/// </summary>
		public static int OUTGAME00_DUNGEON{ get{ return table.OUTGAME00_DUNGEON; }}
		public static int OUTGAME00_TARGET00{ get{ return table.OUTGAME00_TARGET00; }}
		public static int OUTGAME00_DUNGEON01{ get{ return table.OUTGAME00_DUNGEON01; }}
		public static int OUTGAME00_TARGET01{ get{ return table.OUTGAME00_TARGET01; }}
		public static int OUTGAME00_DUNGEON03{ get{ return table.OUTGAME00_DUNGEON03; }}
		public static int OUTGAME00_DP00{ get{ return table.OUTGAME00_DP00; }}
		public static int OUTGAME00_END{ get{ return table.OUTGAME00_END; }}

		/// <summary>
		/// These return 24 through 50 by default. OUTGAME01_END below belongs to the same run and
		/// returns 51.
		/// </summary>
		public static int INGAME01_INTRO{ get{ return table.INGAME01_INTRO; }}
		public static int INGAME01_ENCOUNT00{ get{ return table.INGAME01_ENCOUNT00; }}
		public static int INGAME01_TARGET00{ get{ return table.INGAME01_TARGET00; }}
		public static int INGAME01_ATTACK00{ get{ return table.INGAME01_ATTACK00; }}
		public static int INGAME01_TARGET01{ get{ return table.INGAME01_TARGET01; }}
		public static int INGAME01_ATTACK02{ get{ return table.INGAME01_ATTACK02; }}
		public static int INGAME01_SPELLATTACK00{ get{ return table.INGAME01_SPELLATTACK00; }}
		public static int INGAME01_TARGET02{ get{ return table.INGAME01_TARGET02; }}
		public static int INGAME01_SPELLATTACK01{ get{ return table.INGAME01_SPELLATTACK01; }}
		public static int INGAME01_TARGET03{ get{ return table.INGAME01_TARGET03; }}
		public static int INGAME01_MAGICAN{ get{ return table.INGAME01_MAGICAN; }}
		public static int INGAME01_SPELLRECOVER00{ get{ return table.INGAME01_SPELLRECOVER00; }}
		public static int INGAME01_TARGET04{ get{ return table.INGAME01_TARGET04; }}
		public static int INGAME01_PRIEST{ get{ return table.INGAME01_PRIEST; }}
		public static int INGAME01_TARGET05{ get{ return table.INGAME01_TARGET05; }}
		public static int INGAME01_ARROW00{ get{ return table.INGAME01_ARROW00; }}
		public static int INGAME01_ARROW02{ get{ return table.INGAME01_ARROW02; }}
		public static int INGAME01_TARGET06{ get{ return table.INGAME01_TARGET06; }}
		public static int INGAME01_AVOID_SURROUND00{ get{ return table.INGAME01_AVOID_SURROUND00; }}
		public static int INGAME01_TARGET07{ get{ return table.INGAME01_TARGET07; }}
		public static int INGAME01_TEMP{ get{ return table.INGAME01_TEMP; }}
		public static int INGAME01_TARGET08{ get{ return table.INGAME01_TARGET08; }}
		public static int INGAME01_STAIRS00{ get{ return table.INGAME01_STAIRS00; }}
		public static int INGAME01_TARGET09{ get{ return table.INGAME01_TARGET09; }}
		public static int INGAME01_AVOID_INDIRECT00{ get{ return table.INGAME01_AVOID_INDIRECT00; }}
		public static int INGAME01_TARGET10{ get{ return table.INGAME01_TARGET10; }}
		public static int INGAME01_EXIT{ get{ return table.INGAME01_EXIT; }}
		/// <summary>
		/// Returns 51 by default. Although its prefix differs, in the default numbering it sits
		/// right after INGAME01_EXIT and right before INGAME02_INTRO.
		/// </summary>
		public static int OUTGAME01_END{ get{ return table.OUTGAME01_END; }}

		/// <summary>
		/// These return 52 through 78 by default. The ints are returned by value, so a caller that
		/// saved one keeps it unchanged even if a later Create installs a table with different
		/// numbers.
		/// </summary>
		public static int INGAME02_INTRO{ get{ return table.INGAME02_INTRO; }}
		public static int INGAME02_ITEMGET00{ get{ return table.INGAME02_ITEMGET00; }}
		public static int INGAME02_TARGET00{ get{ return table.INGAME02_TARGET00; }}
		public static int INGAME02_TEMP01{ get{ return table.INGAME02_TEMP01; }}
		public static int INGAME02_TEMP02{ get{ return table.INGAME02_TEMP02; }}
		public static int INGAME02_TARGET01{ get{ return table.INGAME02_TARGET01; }}
		public static int INGAME02_TARGET02{ get{ return table.INGAME02_TARGET02; }}
		public static int INGAME02_ITEMGET02{ get{ return table.INGAME02_ITEMGET02; }}
		public static int INGAME02_TARGET03{ get{ return table.INGAME02_TARGET03; }}
		public static int INGAME02_GROUNDTRAP00{ get{ return table.INGAME02_GROUNDTRAP00; }}
		public static int INGAME02_TARGET04{ get{ return table.INGAME02_TARGET04; }}
		public static int INGAME02_TARGET05{ get{ return table.INGAME02_TARGET05; }}
		public static int INGAME02_GROUNDTRAP04{ get{ return table.INGAME02_GROUNDTRAP04; }}
		public static int INGAME02_TARGET06{ get{ return table.INGAME02_TARGET06; }}
		public static int INGAME02_HIERARCHY{ get{ return table.INGAME02_HIERARCHY; }}
		public static int INGAME02_TARGET07{ get{ return table.INGAME02_TARGET07; }}
		public static int INGAME02_TBOX00{ get{ return table.INGAME02_TBOX00; }}
		public static int INGAME02_TARGET08{ get{ return table.INGAME02_TARGET08; }}
		public static int INGAME02_TBOX03{ get{ return table.INGAME02_TBOX03; }}
		public static int INGAME02_THIEF{ get{ return table.INGAME02_THIEF; }}
		public static int INGAME02_STATUS00{ get{ return table.INGAME02_STATUS00; }}
		public static int INGAME02_TARGET09{ get{ return table.INGAME02_TARGET09; }}
		public static int INGAME02_STATUS02{ get{ return table.INGAME02_STATUS02; }}
		public static int INGAME02_ITEM{ get{ return table.INGAME02_ITEM; }}
		public static int INGAME02_EQUIP{ get{ return table.INGAME02_EQUIP; }}
		public static int INGAME02_TARGET10{ get{ return table.INGAME02_TARGET10; }}
		public static int INGAME02_EXIT{ get{ return table.INGAME02_EXIT; }}

		/// <summary>
		/// Default results are 79 through 94. These are properties, not compile-time constants, so
		/// they cannot be used as case labels, attribute arguments or const initializers.
		/// Comparisons against them have to be ordinary runtime expressions.
		/// </summary>
		public static int OUTGAME02_INTRO{ get{ return table.OUTGAME02_INTRO; }}
		public static int OUTGAME02_RESULTRECEIVE00{ get{ return table.OUTGAME02_RESULTRECEIVE00; }}
		public static int OUTGAME02_EXIT_TMP{ get{ return table.OUTGAME02_EXIT_TMP; }}
		public static int OUTGAME02_RESUME{ get{ return table.OUTGAME02_RESUME; }}
		public static int OUTGAME02_TARGET01{ get{ return table.OUTGAME02_TARGET01; }}
		public static int OUTGAME02_RECRUIT01{ get{ return table.OUTGAME02_RECRUIT01; }}
		public static int OUTGAME02_RECRUITTICKET{ get{ return table.OUTGAME02_RECRUITTICKET; }}
		public static int OUTGAME02_RECRUIT02{ get{ return table.OUTGAME02_RECRUIT02; }}
		public static int OUTGAME02_TARGET02{ get{ return table.OUTGAME02_TARGET02; }}
		public static int OUTGAME02_PARAM00{ get{ return table.OUTGAME02_PARAM00; }}
		public static int OUTGAME02_ORGANIZE00{ get{ return table.OUTGAME02_ORGANIZE00; }}
		public static int OUTGAME02_TARGET03{ get{ return table.OUTGAME02_TARGET03; }}
		public static int OUTGAME02_ORGANIZE01{ get{ return table.OUTGAME02_ORGANIZE01; }}
		public static int OUTGAME02_ORGANIZE{ get{ return table.OUTGAME02_ORGANIZE; }}
		public static int OUTGAME02_EXIT{ get{ return table.OUTGAME02_EXIT; }}
		/// <summary>
		/// Returns 94 by default, the last OUTGAME02 value and the last of the named entries before
		/// the SUITABLE group.
		/// </summary>
		public static int OUTGAME02_EXIT_ALL{ get{ return table.OUTGAME02_EXIT_ALL; }}

		/// <summary>
		/// The SUITABLE accessors return 95 through 123 by default. As everywhere in this class,
		/// there is no setter, so changing a value means changing the table instance itself or
		/// replacing it through Create.
		/// </summary>
		public static int SUITABLE00_PRE{ get{ return table.SUITABLE00_PRE; }}
		public static int SUITABLE00_TARGET00{ get{ return table.SUITABLE00_TARGET00; }}
		public static int SUITABLE00_SHOP00{ get{ return table.SUITABLE00_SHOP00; }}
		public static int SUITABLE00_SHOP{ get{ return table.SUITABLE00_SHOP; }}
		public static int SUITABLE00_SHOP01{ get{ return table.SUITABLE00_SHOP01; }}
		public static int SUITABLE01_TRAINING00{ get{ return table.SUITABLE01_TRAINING00; }}
		public static int SUITABLE01_TRAINING{ get{ return table.SUITABLE01_TRAINING; }}
		public static int SUITABLE01_TRAINING01{ get{ return table.SUITABLE01_TRAINING01; }}
		public static int SUITABLE02_CURE00{ get{ return table.SUITABLE02_CURE00; }}
		public static int SUITABLE02_CURE{ get{ return table.SUITABLE02_CURE; }}
		public static int SUITABLE02_CURE01{ get{ return table.SUITABLE02_CURE01; }}
		public static int SUITABLE03A_FELLOWS00{ get{ return table.SUITABLE03A_FELLOWS00; }}
		public static int SUITABLE03A_FELLOWS{ get{ return table.SUITABLE03A_FELLOWS; }}
		public static int SUITABLE03A_FELLOWS01{ get{ return table.SUITABLE03A_FELLOWS01; }}
		public static int SUITABLE03B_FELLOWS00{ get{ return table.SUITABLE03B_FELLOWS00; }}
		public static int SUITABLE03B_FELLOWS{ get{ return table.SUITABLE03B_FELLOWS; }}
		public static int SUITABLE03B_FELLOWS01{ get{ return table.SUITABLE03B_FELLOWS01; }}
		public static int SUITABLE04_GUILD00{ get{ return table.SUITABLE04_GUILD00; }}
		public static int SUITABLE04_GUILD{ get{ return table.SUITABLE04_GUILD; }}
		public static int SUITABLE04_GUILD01{ get{ return table.SUITABLE04_GUILD01; }}
		public static int SUITABLE04_GUILD02{ get{ return table.SUITABLE04_GUILD02; }}
		public static int SUITABLE04_TARGET00{ get{ return table.SUITABLE04_TARGET00; }}
		public static int SUITABLE04_GUILD03{ get{ return table.SUITABLE04_GUILD03; }}
		public static int SUITABLE04_TARGET01{ get{ return table.SUITABLE04_TARGET01; }}
		public static int SUITABLE04_ORGANIZE{ get{ return table.SUITABLE04_ORGANIZE; }}
		public static int SUITABLE04_GUILD04{ get{ return table.SUITABLE04_GUILD04; }}
		public static int SUITABLE05_BAR00{ get{ return table.SUITABLE05_BAR00; }}
		public static int SUITABLE05_BAR{ get{ return table.SUITABLE05_BAR; }}
		/// <summary>
		/// Returns 123 by default, the highest value outside the indexed series.
		/// </summary>
		public static int SUITABLE05_BAR01{ get{ return table.SUITABLE05_BAR01; }}

		/// <summary>
		/// The indexed accessors return their index plus 124 under the default table.
		/// TUTORIALGUIDETABLE_000 returns 124 and TUTORIALGUIDETABLE_001 returns 125. With a
		/// supplied table, there is no such arithmetic relation to rely on.
		/// </summary>
		public static int TUTORIALGUIDETABLE_000{ get{ return table.TUTORIALGUIDETABLE_000; }}
		public static int TUTORIALGUIDETABLE_001{ get{ return table.TUTORIALGUIDETABLE_001; }}
		public static int TUTORIALGUIDETABLE_002{ get{ return table.TUTORIALGUIDETABLE_002; }}
		public static int TUTORIALGUIDETABLE_003{ get{ return table.TUTORIALGUIDETABLE_003; }}
		public static int TUTORIALGUIDETABLE_004{ get{ return table.TUTORIALGUIDETABLE_004; }}
		public static int TUTORIALGUIDETABLE_005{ get{ return table.TUTORIALGUIDETABLE_005; }}
		public static int TUTORIALGUIDETABLE_006{ get{ return table.TUTORIALGUIDETABLE_006; }}
		public static int TUTORIALGUIDETABLE_007{ get{ return table.TUTORIALGUIDETABLE_007; }}
		public static int TUTORIALGUIDETABLE_008{ get{ return table.TUTORIALGUIDETABLE_008; }}
		public static int TUTORIALGUIDETABLE_009{ get{ return table.TUTORIALGUIDETABLE_009; }}
		public static int TUTORIALGUIDETABLE_010{ get{ return table.TUTORIALGUIDETABLE_010; }}
		public static int TUTORIALGUIDETABLE_011{ get{ return table.TUTORIALGUIDETABLE_011; }}
		public static int TUTORIALGUIDETABLE_012{ get{ return table.TUTORIALGUIDETABLE_012; }}
		public static int TUTORIALGUIDETABLE_013{ get{ return table.TUTORIALGUIDETABLE_013; }}
		public static int TUTORIALGUIDETABLE_014{ get{ return table.TUTORIALGUIDETABLE_014; }}
		public static int TUTORIALGUIDETABLE_015{ get{ return table.TUTORIALGUIDETABLE_015; }}
		public static int TUTORIALGUIDETABLE_016{ get{ return table.TUTORIALGUIDETABLE_016; }}
		public static int TUTORIALGUIDETABLE_017{ get{ return table.TUTORIALGUIDETABLE_017; }}
		public static int TUTORIALGUIDETABLE_018{ get{ return table.TUTORIALGUIDETABLE_018; }}
		public static int TUTORIALGUIDETABLE_019{ get{ return table.TUTORIALGUIDETABLE_019; }}
		public static int TUTORIALGUIDETABLE_020{ get{ return table.TUTORIALGUIDETABLE_020; }}
		public static int TUTORIALGUIDETABLE_021{ get{ return table.TUTORIALGUIDETABLE_021; }}
		public static int TUTORIALGUIDETABLE_022{ get{ return table.TUTORIALGUIDETABLE_022; }}
		public static int TUTORIALGUIDETABLE_023{ get{ return table.TUTORIALGUIDETABLE_023; }}
		public static int TUTORIALGUIDETABLE_024{ get{ return table.TUTORIALGUIDETABLE_024; }}
		public static int TUTORIALGUIDETABLE_025{ get{ return table.TUTORIALGUIDETABLE_025; }}
		public static int TUTORIALGUIDETABLE_026{ get{ return table.TUTORIALGUIDETABLE_026; }}
		public static int TUTORIALGUIDETABLE_027{ get{ return table.TUTORIALGUIDETABLE_027; }}
		public static int TUTORIALGUIDETABLE_028{ get{ return table.TUTORIALGUIDETABLE_028; }}
		public static int TUTORIALGUIDETABLE_029{ get{ return table.TUTORIALGUIDETABLE_029; }}
		public static int TUTORIALGUIDETABLE_030{ get{ return table.TUTORIALGUIDETABLE_030; }}
		public static int TUTORIALGUIDETABLE_031{ get{ return table.TUTORIALGUIDETABLE_031; }}
		public static int TUTORIALGUIDETABLE_032{ get{ return table.TUTORIALGUIDETABLE_032; }}
		public static int TUTORIALGUIDETABLE_033{ get{ return table.TUTORIALGUIDETABLE_033; }}
		public static int TUTORIALGUIDETABLE_034{ get{ return table.TUTORIALGUIDETABLE_034; }}
		public static int TUTORIALGUIDETABLE_035{ get{ return table.TUTORIALGUIDETABLE_035; }}
		public static int TUTORIALGUIDETABLE_036{ get{ return table.TUTORIALGUIDETABLE_036; }}
		public static int TUTORIALGUIDETABLE_037{ get{ return table.TUTORIALGUIDETABLE_037; }}
		public static int TUTORIALGUIDETABLE_038{ get{ return table.TUTORIALGUIDETABLE_038; }}
		public static int TUTORIALGUIDETABLE_039{ get{ return table.TUTORIALGUIDETABLE_039; }}
		public static int TUTORIALGUIDETABLE_040{ get{ return table.TUTORIALGUIDETABLE_040; }}
		public static int TUTORIALGUIDETABLE_041{ get{ return table.TUTORIALGUIDETABLE_041; }}
		public static int TUTORIALGUIDETABLE_042{ get{ return table.TUTORIALGUIDETABLE_042; }}
		public static int TUTORIALGUIDETABLE_043{ get{ return table.TUTORIALGUIDETABLE_043; }}
		public static int TUTORIALGUIDETABLE_044{ get{ return table.TUTORIALGUIDETABLE_044; }}
		public static int TUTORIALGUIDETABLE_045{ get{ return table.TUTORIALGUIDETABLE_045; }}
		public static int TUTORIALGUIDETABLE_046{ get{ return table.TUTORIALGUIDETABLE_046; }}
		public static int TUTORIALGUIDETABLE_047{ get{ return table.TUTORIALGUIDETABLE_047; }}
		public static int TUTORIALGUIDETABLE_048{ get{ return table.TUTORIALGUIDETABLE_048; }}
		public static int TUTORIALGUIDETABLE_049{ get{ return table.TUTORIALGUIDETABLE_049; }}
		/// <summary>
		/// Returns 174 by default, matching 50 + 124. The value is read from the table each time
		/// and is not computed from the index.
		/// </summary>
		public static int TUTORIALGUIDETABLE_050{ get{ return table.TUTORIALGUIDETABLE_050; }}
		public static int TUTORIALGUIDETABLE_051{ get{ return table.TUTORIALGUIDETABLE_051; }}
		public static int TUTORIALGUIDETABLE_052{ get{ return table.TUTORIALGUIDETABLE_052; }}
		public static int TUTORIALGUIDETABLE_053{ get{ return table.TUTORIALGUIDETABLE_053; }}
		public static int TUTORIALGUIDETABLE_054{ get{ return table.TUTORIALGUIDETABLE_054; }}
		public static int TUTORIALGUIDETABLE_055{ get{ return table.TUTORIALGUIDETABLE_055; }}
		public static int TUTORIALGUIDETABLE_056{ get{ return table.TUTORIALGUIDETABLE_056; }}
		public static int TUTORIALGUIDETABLE_057{ get{ return table.TUTORIALGUIDETABLE_057; }}
		public static int TUTORIALGUIDETABLE_058{ get{ return table.TUTORIALGUIDETABLE_058; }}
		public static int TUTORIALGUIDETABLE_059{ get{ return table.TUTORIALGUIDETABLE_059; }}
		public static int TUTORIALGUIDETABLE_060{ get{ return table.TUTORIALGUIDETABLE_060; }}
		public static int TUTORIALGUIDETABLE_061{ get{ return table.TUTORIALGUIDETABLE_061; }}
		public static int TUTORIALGUIDETABLE_062{ get{ return table.TUTORIALGUIDETABLE_062; }}
		public static int TUTORIALGUIDETABLE_063{ get{ return table.TUTORIALGUIDETABLE_063; }}
		public static int TUTORIALGUIDETABLE_064{ get{ return table.TUTORIALGUIDETABLE_064; }}
		public static int TUTORIALGUIDETABLE_065{ get{ return table.TUTORIALGUIDETABLE_065; }}
		public static int TUTORIALGUIDETABLE_066{ get{ return table.TUTORIALGUIDETABLE_066; }}
		public static int TUTORIALGUIDETABLE_067{ get{ return table.TUTORIALGUIDETABLE_067; }}
		public static int TUTORIALGUIDETABLE_068{ get{ return table.TUTORIALGUIDETABLE_068; }}
		public static int TUTORIALGUIDETABLE_069{ get{ return table.TUTORIALGUIDETABLE_069; }}
		public static int TUTORIALGUIDETABLE_070{ get{ return table.TUTORIALGUIDETABLE_070; }}
		public static int TUTORIALGUIDETABLE_071{ get{ return table.TUTORIALGUIDETABLE_071; }}
		public static int TUTORIALGUIDETABLE_072{ get{ return table.TUTORIALGUIDETABLE_072; }}
		public static int TUTORIALGUIDETABLE_073{ get{ return table.TUTORIALGUIDETABLE_073; }}
		public static int TUTORIALGUIDETABLE_074{ get{ return table.TUTORIALGUIDETABLE_074; }}
		public static int TUTORIALGUIDETABLE_075{ get{ return table.TUTORIALGUIDETABLE_075; }}
		public static int TUTORIALGUIDETABLE_076{ get{ return table.TUTORIALGUIDETABLE_076; }}
		public static int TUTORIALGUIDETABLE_077{ get{ return table.TUTORIALGUIDETABLE_077; }}
		public static int TUTORIALGUIDETABLE_078{ get{ return table.TUTORIALGUIDETABLE_078; }}
		public static int TUTORIALGUIDETABLE_079{ get{ return table.TUTORIALGUIDETABLE_079; }}
		public static int TUTORIALGUIDETABLE_080{ get{ return table.TUTORIALGUIDETABLE_080; }}
		public static int TUTORIALGUIDETABLE_081{ get{ return table.TUTORIALGUIDETABLE_081; }}
		public static int TUTORIALGUIDETABLE_082{ get{ return table.TUTORIALGUIDETABLE_082; }}
		public static int TUTORIALGUIDETABLE_083{ get{ return table.TUTORIALGUIDETABLE_083; }}
		public static int TUTORIALGUIDETABLE_084{ get{ return table.TUTORIALGUIDETABLE_084; }}
		public static int TUTORIALGUIDETABLE_085{ get{ return table.TUTORIALGUIDETABLE_085; }}
		public static int TUTORIALGUIDETABLE_086{ get{ return table.TUTORIALGUIDETABLE_086; }}
		public static int TUTORIALGUIDETABLE_087{ get{ return table.TUTORIALGUIDETABLE_087; }}
		public static int TUTORIALGUIDETABLE_088{ get{ return table.TUTORIALGUIDETABLE_088; }}
		public static int TUTORIALGUIDETABLE_089{ get{ return table.TUTORIALGUIDETABLE_089; }}
		public static int TUTORIALGUIDETABLE_090{ get{ return table.TUTORIALGUIDETABLE_090; }}
		public static int TUTORIALGUIDETABLE_091{ get{ return table.TUTORIALGUIDETABLE_091; }}
		public static int TUTORIALGUIDETABLE_092{ get{ return table.TUTORIALGUIDETABLE_092; }}
		public static int TUTORIALGUIDETABLE_093{ get{ return table.TUTORIALGUIDETABLE_093; }}
		public static int TUTORIALGUIDETABLE_094{ get{ return table.TUTORIALGUIDETABLE_094; }}
		public static int TUTORIALGUIDETABLE_095{ get{ return table.TUTORIALGUIDETABLE_095; }}
		public static int TUTORIALGUIDETABLE_096{ get{ return table.TUTORIALGUIDETABLE_096; }}
		public static int TUTORIALGUIDETABLE_097{ get{ return table.TUTORIALGUIDETABLE_097; }}
		public static int TUTORIALGUIDETABLE_098{ get{ return table.TUTORIALGUIDETABLE_098; }}
		public static int TUTORIALGUIDETABLE_099{ get{ return table.TUTORIALGUIDETABLE_099; }}
		/// <summary>
		/// Returns 224 by default. Like every accessor here, it throws if the shared field has been
		/// cleared, even if an earlier read succeeded.
		/// </summary>
		public static int TUTORIALGUIDETABLE_100{ get{ return table.TUTORIALGUIDETABLE_100; }}
		public static int TUTORIALGUIDETABLE_101{ get{ return table.TUTORIALGUIDETABLE_101; }}
		public static int TUTORIALGUIDETABLE_102{ get{ return table.TUTORIALGUIDETABLE_102; }}
		public static int TUTORIALGUIDETABLE_103{ get{ return table.TUTORIALGUIDETABLE_103; }}
		public static int TUTORIALGUIDETABLE_104{ get{ return table.TUTORIALGUIDETABLE_104; }}
		public static int TUTORIALGUIDETABLE_105{ get{ return table.TUTORIALGUIDETABLE_105; }}
		public static int TUTORIALGUIDETABLE_106{ get{ return table.TUTORIALGUIDETABLE_106; }}
		public static int TUTORIALGUIDETABLE_107{ get{ return table.TUTORIALGUIDETABLE_107; }}
		public static int TUTORIALGUIDETABLE_108{ get{ return table.TUTORIALGUIDETABLE_108; }}
		public static int TUTORIALGUIDETABLE_109{ get{ return table.TUTORIALGUIDETABLE_109; }}
		public static int TUTORIALGUIDETABLE_110{ get{ return table.TUTORIALGUIDETABLE_110; }}
		public static int TUTORIALGUIDETABLE_111{ get{ return table.TUTORIALGUIDETABLE_111; }}
		public static int TUTORIALGUIDETABLE_112{ get{ return table.TUTORIALGUIDETABLE_112; }}
		public static int TUTORIALGUIDETABLE_113{ get{ return table.TUTORIALGUIDETABLE_113; }}
		public static int TUTORIALGUIDETABLE_114{ get{ return table.TUTORIALGUIDETABLE_114; }}
		public static int TUTORIALGUIDETABLE_115{ get{ return table.TUTORIALGUIDETABLE_115; }}
		public static int TUTORIALGUIDETABLE_116{ get{ return table.TUTORIALGUIDETABLE_116; }}
		public static int TUTORIALGUIDETABLE_117{ get{ return table.TUTORIALGUIDETABLE_117; }}
		public static int TUTORIALGUIDETABLE_118{ get{ return table.TUTORIALGUIDETABLE_118; }}
		public static int TUTORIALGUIDETABLE_119{ get{ return table.TUTORIALGUIDETABLE_119; }}
		public static int TUTORIALGUIDETABLE_120{ get{ return table.TUTORIALGUIDETABLE_120; }}
		public static int TUTORIALGUIDETABLE_121{ get{ return table.TUTORIALGUIDETABLE_121; }}
		public static int TUTORIALGUIDETABLE_122{ get{ return table.TUTORIALGUIDETABLE_122; }}
		public static int TUTORIALGUIDETABLE_123{ get{ return table.TUTORIALGUIDETABLE_123; }}
		public static int TUTORIALGUIDETABLE_124{ get{ return table.TUTORIALGUIDETABLE_124; }}
		public static int TUTORIALGUIDETABLE_125{ get{ return table.TUTORIALGUIDETABLE_125; }}
		public static int TUTORIALGUIDETABLE_126{ get{ return table.TUTORIALGUIDETABLE_126; }}
		public static int TUTORIALGUIDETABLE_127{ get{ return table.TUTORIALGUIDETABLE_127; }}
		public static int TUTORIALGUIDETABLE_128{ get{ return table.TUTORIALGUIDETABLE_128; }}
		public static int TUTORIALGUIDETABLE_129{ get{ return table.TUTORIALGUIDETABLE_129; }}
		public static int TUTORIALGUIDETABLE_130{ get{ return table.TUTORIALGUIDETABLE_130; }}
		public static int TUTORIALGUIDETABLE_131{ get{ return table.TUTORIALGUIDETABLE_131; }}
		public static int TUTORIALGUIDETABLE_132{ get{ return table.TUTORIALGUIDETABLE_132; }}
		public static int TUTORIALGUIDETABLE_133{ get{ return table.TUTORIALGUIDETABLE_133; }}
		public static int TUTORIALGUIDETABLE_134{ get{ return table.TUTORIALGUIDETABLE_134; }}
		public static int TUTORIALGUIDETABLE_135{ get{ return table.TUTORIALGUIDETABLE_135; }}
		public static int TUTORIALGUIDETABLE_136{ get{ return table.TUTORIALGUIDETABLE_136; }}
		public static int TUTORIALGUIDETABLE_137{ get{ return table.TUTORIALGUIDETABLE_137; }}
		public static int TUTORIALGUIDETABLE_138{ get{ return table.TUTORIALGUIDETABLE_138; }}
		public static int TUTORIALGUIDETABLE_139{ get{ return table.TUTORIALGUIDETABLE_139; }}
		public static int TUTORIALGUIDETABLE_140{ get{ return table.TUTORIALGUIDETABLE_140; }}
		public static int TUTORIALGUIDETABLE_141{ get{ return table.TUTORIALGUIDETABLE_141; }}
		public static int TUTORIALGUIDETABLE_142{ get{ return table.TUTORIALGUIDETABLE_142; }}
		public static int TUTORIALGUIDETABLE_143{ get{ return table.TUTORIALGUIDETABLE_143; }}
		public static int TUTORIALGUIDETABLE_144{ get{ return table.TUTORIALGUIDETABLE_144; }}
		public static int TUTORIALGUIDETABLE_145{ get{ return table.TUTORIALGUIDETABLE_145; }}
		public static int TUTORIALGUIDETABLE_146{ get{ return table.TUTORIALGUIDETABLE_146; }}
		public static int TUTORIALGUIDETABLE_147{ get{ return table.TUTORIALGUIDETABLE_147; }}
		public static int TUTORIALGUIDETABLE_148{ get{ return table.TUTORIALGUIDETABLE_148; }}
		public static int TUTORIALGUIDETABLE_149{ get{ return table.TUTORIALGUIDETABLE_149; }}
		/// <summary>
		/// Returns 274 by default, since 150 + 124 = 274. This is beyond the byte range that ends
		/// at TUTORIALGUIDETABLE_131.
		/// </summary>
		public static int TUTORIALGUIDETABLE_150{ get{ return table.TUTORIALGUIDETABLE_150; }}
		public static int TUTORIALGUIDETABLE_151{ get{ return table.TUTORIALGUIDETABLE_151; }}
		public static int TUTORIALGUIDETABLE_152{ get{ return table.TUTORIALGUIDETABLE_152; }}
		public static int TUTORIALGUIDETABLE_153{ get{ return table.TUTORIALGUIDETABLE_153; }}
		public static int TUTORIALGUIDETABLE_154{ get{ return table.TUTORIALGUIDETABLE_154; }}
		public static int TUTORIALGUIDETABLE_155{ get{ return table.TUTORIALGUIDETABLE_155; }}
		public static int TUTORIALGUIDETABLE_156{ get{ return table.TUTORIALGUIDETABLE_156; }}
		public static int TUTORIALGUIDETABLE_157{ get{ return table.TUTORIALGUIDETABLE_157; }}
		public static int TUTORIALGUIDETABLE_158{ get{ return table.TUTORIALGUIDETABLE_158; }}
		public static int TUTORIALGUIDETABLE_159{ get{ return table.TUTORIALGUIDETABLE_159; }}
		public static int TUTORIALGUIDETABLE_160{ get{ return table.TUTORIALGUIDETABLE_160; }}
		public static int TUTORIALGUIDETABLE_161{ get{ return table.TUTORIALGUIDETABLE_161; }}
		public static int TUTORIALGUIDETABLE_162{ get{ return table.TUTORIALGUIDETABLE_162; }}
		public static int TUTORIALGUIDETABLE_163{ get{ return table.TUTORIALGUIDETABLE_163; }}
		public static int TUTORIALGUIDETABLE_164{ get{ return table.TUTORIALGUIDETABLE_164; }}
		public static int TUTORIALGUIDETABLE_165{ get{ return table.TUTORIALGUIDETABLE_165; }}
		public static int TUTORIALGUIDETABLE_166{ get{ return table.TUTORIALGUIDETABLE_166; }}
		public static int TUTORIALGUIDETABLE_167{ get{ return table.TUTORIALGUIDETABLE_167; }}
		public static int TUTORIALGUIDETABLE_168{ get{ return table.TUTORIALGUIDETABLE_168; }}
		public static int TUTORIALGUIDETABLE_169{ get{ return table.TUTORIALGUIDETABLE_169; }}
		public static int TUTORIALGUIDETABLE_170{ get{ return table.TUTORIALGUIDETABLE_170; }}
		public static int TUTORIALGUIDETABLE_171{ get{ return table.TUTORIALGUIDETABLE_171; }}
		public static int TUTORIALGUIDETABLE_172{ get{ return table.TUTORIALGUIDETABLE_172; }}
		public static int TUTORIALGUIDETABLE_173{ get{ return table.TUTORIALGUIDETABLE_173; }}
		public static int TUTORIALGUIDETABLE_174{ get{ return table.TUTORIALGUIDETABLE_174; }}
		public static int TUTORIALGUIDETABLE_175{ get{ return table.TUTORIALGUIDETABLE_175; }}
		public static int TUTORIALGUIDETABLE_176{ get{ return table.TUTORIALGUIDETABLE_176; }}
		public static int TUTORIALGUIDETABLE_177{ get{ return table.TUTORIALGUIDETABLE_177; }}
		public static int TUTORIALGUIDETABLE_178{ get{ return table.TUTORIALGUIDETABLE_178; }}
		public static int TUTORIALGUIDETABLE_179{ get{ return table.TUTORIALGUIDETABLE_179; }}
		public static int TUTORIALGUIDETABLE_180{ get{ return table.TUTORIALGUIDETABLE_180; }}
		public static int TUTORIALGUIDETABLE_181{ get{ return table.TUTORIALGUIDETABLE_181; }}
		public static int TUTORIALGUIDETABLE_182{ get{ return table.TUTORIALGUIDETABLE_182; }}
		public static int TUTORIALGUIDETABLE_183{ get{ return table.TUTORIALGUIDETABLE_183; }}
		public static int TUTORIALGUIDETABLE_184{ get{ return table.TUTORIALGUIDETABLE_184; }}
		public static int TUTORIALGUIDETABLE_185{ get{ return table.TUTORIALGUIDETABLE_185; }}
		public static int TUTORIALGUIDETABLE_186{ get{ return table.TUTORIALGUIDETABLE_186; }}
		public static int TUTORIALGUIDETABLE_187{ get{ return table.TUTORIALGUIDETABLE_187; }}
		public static int TUTORIALGUIDETABLE_188{ get{ return table.TUTORIALGUIDETABLE_188; }}
		public static int TUTORIALGUIDETABLE_189{ get{ return table.TUTORIALGUIDETABLE_189; }}
		public static int TUTORIALGUIDETABLE_190{ get{ return table.TUTORIALGUIDETABLE_190; }}
		public static int TUTORIALGUIDETABLE_191{ get{ return table.TUTORIALGUIDETABLE_191; }}
		public static int TUTORIALGUIDETABLE_192{ get{ return table.TUTORIALGUIDETABLE_192; }}
		public static int TUTORIALGUIDETABLE_193{ get{ return table.TUTORIALGUIDETABLE_193; }}
		public static int TUTORIALGUIDETABLE_194{ get{ return table.TUTORIALGUIDETABLE_194; }}
		public static int TUTORIALGUIDETABLE_195{ get{ return table.TUTORIALGUIDETABLE_195; }}
		public static int TUTORIALGUIDETABLE_196{ get{ return table.TUTORIALGUIDETABLE_196; }}
		public static int TUTORIALGUIDETABLE_197{ get{ return table.TUTORIALGUIDETABLE_197; }}
		public static int TUTORIALGUIDETABLE_198{ get{ return table.TUTORIALGUIDETABLE_198; }}
		public static int TUTORIALGUIDETABLE_199{ get{ return table.TUTORIALGUIDETABLE_199; }}
		/// <summary>
		/// Returns 324 by default, matching index 200 plus the offset of 124.
		/// </summary>
		public static int TUTORIALGUIDETABLE_200{ get{ return table.TUTORIALGUIDETABLE_200; }}
		public static int TUTORIALGUIDETABLE_201{ get{ return table.TUTORIALGUIDETABLE_201; }}
		public static int TUTORIALGUIDETABLE_202{ get{ return table.TUTORIALGUIDETABLE_202; }}
		public static int TUTORIALGUIDETABLE_203{ get{ return table.TUTORIALGUIDETABLE_203; }}
		public static int TUTORIALGUIDETABLE_204{ get{ return table.TUTORIALGUIDETABLE_204; }}
		public static int TUTORIALGUIDETABLE_205{ get{ return table.TUTORIALGUIDETABLE_205; }}
		public static int TUTORIALGUIDETABLE_206{ get{ return table.TUTORIALGUIDETABLE_206; }}
		public static int TUTORIALGUIDETABLE_207{ get{ return table.TUTORIALGUIDETABLE_207; }}
		public static int TUTORIALGUIDETABLE_208{ get{ return table.TUTORIALGUIDETABLE_208; }}
		public static int TUTORIALGUIDETABLE_209{ get{ return table.TUTORIALGUIDETABLE_209; }}
		public static int TUTORIALGUIDETABLE_210{ get{ return table.TUTORIALGUIDETABLE_210; }}
		public static int TUTORIALGUIDETABLE_211{ get{ return table.TUTORIALGUIDETABLE_211; }}
		public static int TUTORIALGUIDETABLE_212{ get{ return table.TUTORIALGUIDETABLE_212; }}
		public static int TUTORIALGUIDETABLE_213{ get{ return table.TUTORIALGUIDETABLE_213; }}
		public static int TUTORIALGUIDETABLE_214{ get{ return table.TUTORIALGUIDETABLE_214; }}
		public static int TUTORIALGUIDETABLE_215{ get{ return table.TUTORIALGUIDETABLE_215; }}
		public static int TUTORIALGUIDETABLE_216{ get{ return table.TUTORIALGUIDETABLE_216; }}
		public static int TUTORIALGUIDETABLE_217{ get{ return table.TUTORIALGUIDETABLE_217; }}
		public static int TUTORIALGUIDETABLE_218{ get{ return table.TUTORIALGUIDETABLE_218; }}
		public static int TUTORIALGUIDETABLE_219{ get{ return table.TUTORIALGUIDETABLE_219; }}
		public static int TUTORIALGUIDETABLE_220{ get{ return table.TUTORIALGUIDETABLE_220; }}
		public static int TUTORIALGUIDETABLE_221{ get{ return table.TUTORIALGUIDETABLE_221; }}
		public static int TUTORIALGUIDETABLE_222{ get{ return table.TUTORIALGUIDETABLE_222; }}
		public static int TUTORIALGUIDETABLE_223{ get{ return table.TUTORIALGUIDETABLE_223; }}
		public static int TUTORIALGUIDETABLE_224{ get{ return table.TUTORIALGUIDETABLE_224; }}
		public static int TUTORIALGUIDETABLE_225{ get{ return table.TUTORIALGUIDETABLE_225; }}
		public static int TUTORIALGUIDETABLE_226{ get{ return table.TUTORIALGUIDETABLE_226; }}
		public static int TUTORIALGUIDETABLE_227{ get{ return table.TUTORIALGUIDETABLE_227; }}
		public static int TUTORIALGUIDETABLE_228{ get{ return table.TUTORIALGUIDETABLE_228; }}
		public static int TUTORIALGUIDETABLE_229{ get{ return table.TUTORIALGUIDETABLE_229; }}
		public static int TUTORIALGUIDETABLE_230{ get{ return table.TUTORIALGUIDETABLE_230; }}
		public static int TUTORIALGUIDETABLE_231{ get{ return table.TUTORIALGUIDETABLE_231; }}
		public static int TUTORIALGUIDETABLE_232{ get{ return table.TUTORIALGUIDETABLE_232; }}
		public static int TUTORIALGUIDETABLE_233{ get{ return table.TUTORIALGUIDETABLE_233; }}
		public static int TUTORIALGUIDETABLE_234{ get{ return table.TUTORIALGUIDETABLE_234; }}
		public static int TUTORIALGUIDETABLE_235{ get{ return table.TUTORIALGUIDETABLE_235; }}
		public static int TUTORIALGUIDETABLE_236{ get{ return table.TUTORIALGUIDETABLE_236; }}
		public static int TUTORIALGUIDETABLE_237{ get{ return table.TUTORIALGUIDETABLE_237; }}
		public static int TUTORIALGUIDETABLE_238{ get{ return table.TUTORIALGUIDETABLE_238; }}
		public static int TUTORIALGUIDETABLE_239{ get{ return table.TUTORIALGUIDETABLE_239; }}
		public static int TUTORIALGUIDETABLE_240{ get{ return table.TUTORIALGUIDETABLE_240; }}
		public static int TUTORIALGUIDETABLE_241{ get{ return table.TUTORIALGUIDETABLE_241; }}
		public static int TUTORIALGUIDETABLE_242{ get{ return table.TUTORIALGUIDETABLE_242; }}
		public static int TUTORIALGUIDETABLE_243{ get{ return table.TUTORIALGUIDETABLE_243; }}
		public static int TUTORIALGUIDETABLE_244{ get{ return table.TUTORIALGUIDETABLE_244; }}
		public static int TUTORIALGUIDETABLE_245{ get{ return table.TUTORIALGUIDETABLE_245; }}
		public static int TUTORIALGUIDETABLE_246{ get{ return table.TUTORIALGUIDETABLE_246; }}
		public static int TUTORIALGUIDETABLE_247{ get{ return table.TUTORIALGUIDETABLE_247; }}
		public static int TUTORIALGUIDETABLE_248{ get{ return table.TUTORIALGUIDETABLE_248; }}
		public static int TUTORIALGUIDETABLE_249{ get{ return table.TUTORIALGUIDETABLE_249; }}
		/// <summary>
		/// Returns 374 by default. Every indexed accessor so far maps one-to-one onto the
		/// assignment of the same name in the parameterless Create.
		/// </summary>
		public static int TUTORIALGUIDETABLE_250{ get{ return table.TUTORIALGUIDETABLE_250; }}
		public static int TUTORIALGUIDETABLE_251{ get{ return table.TUTORIALGUIDETABLE_251; }}
		public static int TUTORIALGUIDETABLE_252{ get{ return table.TUTORIALGUIDETABLE_252; }}
		public static int TUTORIALGUIDETABLE_253{ get{ return table.TUTORIALGUIDETABLE_253; }}
		public static int TUTORIALGUIDETABLE_254{ get{ return table.TUTORIALGUIDETABLE_254; }}
		public static int TUTORIALGUIDETABLE_255{ get{ return table.TUTORIALGUIDETABLE_255; }}
		public static int TUTORIALGUIDETABLE_256{ get{ return table.TUTORIALGUIDETABLE_256; }}
		public static int TUTORIALGUIDETABLE_257{ get{ return table.TUTORIALGUIDETABLE_257; }}
		public static int TUTORIALGUIDETABLE_258{ get{ return table.TUTORIALGUIDETABLE_258; }}
		public static int TUTORIALGUIDETABLE_259{ get{ return table.TUTORIALGUIDETABLE_259; }}
		public static int TUTORIALGUIDETABLE_260{ get{ return table.TUTORIALGUIDETABLE_260; }}
		public static int TUTORIALGUIDETABLE_261{ get{ return table.TUTORIALGUIDETABLE_261; }}
		public static int TUTORIALGUIDETABLE_262{ get{ return table.TUTORIALGUIDETABLE_262; }}
		public static int TUTORIALGUIDETABLE_263{ get{ return table.TUTORIALGUIDETABLE_263; }}
		public static int TUTORIALGUIDETABLE_264{ get{ return table.TUTORIALGUIDETABLE_264; }}
		public static int TUTORIALGUIDETABLE_265{ get{ return table.TUTORIALGUIDETABLE_265; }}
		public static int TUTORIALGUIDETABLE_266{ get{ return table.TUTORIALGUIDETABLE_266; }}
		public static int TUTORIALGUIDETABLE_267{ get{ return table.TUTORIALGUIDETABLE_267; }}
		public static int TUTORIALGUIDETABLE_268{ get{ return table.TUTORIALGUIDETABLE_268; }}
		public static int TUTORIALGUIDETABLE_269{ get{ return table.TUTORIALGUIDETABLE_269; }}
		public static int TUTORIALGUIDETABLE_270{ get{ return table.TUTORIALGUIDETABLE_270; }}
		public static int TUTORIALGUIDETABLE_271{ get{ return table.TUTORIALGUIDETABLE_271; }}
		public static int TUTORIALGUIDETABLE_272{ get{ return table.TUTORIALGUIDETABLE_272; }}
		public static int TUTORIALGUIDETABLE_273{ get{ return table.TUTORIALGUIDETABLE_273; }}
		public static int TUTORIALGUIDETABLE_274{ get{ return table.TUTORIALGUIDETABLE_274; }}
		public static int TUTORIALGUIDETABLE_275{ get{ return table.TUTORIALGUIDETABLE_275; }}
		public static int TUTORIALGUIDETABLE_276{ get{ return table.TUTORIALGUIDETABLE_276; }}
		public static int TUTORIALGUIDETABLE_277{ get{ return table.TUTORIALGUIDETABLE_277; }}
		public static int TUTORIALGUIDETABLE_278{ get{ return table.TUTORIALGUIDETABLE_278; }}
		public static int TUTORIALGUIDETABLE_279{ get{ return table.TUTORIALGUIDETABLE_279; }}
		public static int TUTORIALGUIDETABLE_280{ get{ return table.TUTORIALGUIDETABLE_280; }}
		public static int TUTORIALGUIDETABLE_281{ get{ return table.TUTORIALGUIDETABLE_281; }}
		public static int TUTORIALGUIDETABLE_282{ get{ return table.TUTORIALGUIDETABLE_282; }}
		public static int TUTORIALGUIDETABLE_283{ get{ return table.TUTORIALGUIDETABLE_283; }}
		public static int TUTORIALGUIDETABLE_284{ get{ return table.TUTORIALGUIDETABLE_284; }}
		public static int TUTORIALGUIDETABLE_285{ get{ return table.TUTORIALGUIDETABLE_285; }}
		public static int TUTORIALGUIDETABLE_286{ get{ return table.TUTORIALGUIDETABLE_286; }}
		public static int TUTORIALGUIDETABLE_287{ get{ return table.TUTORIALGUIDETABLE_287; }}
		public static int TUTORIALGUIDETABLE_288{ get{ return table.TUTORIALGUIDETABLE_288; }}
		public static int TUTORIALGUIDETABLE_289{ get{ return table.TUTORIALGUIDETABLE_289; }}
		public static int TUTORIALGUIDETABLE_290{ get{ return table.TUTORIALGUIDETABLE_290; }}
		public static int TUTORIALGUIDETABLE_291{ get{ return table.TUTORIALGUIDETABLE_291; }}
		public static int TUTORIALGUIDETABLE_292{ get{ return table.TUTORIALGUIDETABLE_292; }}
		public static int TUTORIALGUIDETABLE_293{ get{ return table.TUTORIALGUIDETABLE_293; }}
		public static int TUTORIALGUIDETABLE_294{ get{ return table.TUTORIALGUIDETABLE_294; }}
		public static int TUTORIALGUIDETABLE_295{ get{ return table.TUTORIALGUIDETABLE_295; }}
		public static int TUTORIALGUIDETABLE_296{ get{ return table.TUTORIALGUIDETABLE_296; }}
		public static int TUTORIALGUIDETABLE_297{ get{ return table.TUTORIALGUIDETABLE_297; }}
		public static int TUTORIALGUIDETABLE_298{ get{ return table.TUTORIALGUIDETABLE_298; }}
		public static int TUTORIALGUIDETABLE_299{ get{ return table.TUTORIALGUIDETABLE_299; }}
		/// <summary>
		/// Returns 424 by default. Reading it costs one field load and one member load, with no
		/// lookup by index, so a caller that needs an id from a computed index cannot get it
		/// through these properties.
		/// </summary>
		public static int TUTORIALGUIDETABLE_300{ get{ return table.TUTORIALGUIDETABLE_300; }}
		public static int TUTORIALGUIDETABLE_301{ get{ return table.TUTORIALGUIDETABLE_301; }}
		public static int TUTORIALGUIDETABLE_302{ get{ return table.TUTORIALGUIDETABLE_302; }}
		public static int TUTORIALGUIDETABLE_303{ get{ return table.TUTORIALGUIDETABLE_303; }}
		public static int TUTORIALGUIDETABLE_304{ get{ return table.TUTORIALGUIDETABLE_304; }}
		public static int TUTORIALGUIDETABLE_305{ get{ return table.TUTORIALGUIDETABLE_305; }}
		public static int TUTORIALGUIDETABLE_306{ get{ return table.TUTORIALGUIDETABLE_306; }}
		public static int TUTORIALGUIDETABLE_307{ get{ return table.TUTORIALGUIDETABLE_307; }}
		public static int TUTORIALGUIDETABLE_308{ get{ return table.TUTORIALGUIDETABLE_308; }}
		public static int TUTORIALGUIDETABLE_309{ get{ return table.TUTORIALGUIDETABLE_309; }}
		public static int TUTORIALGUIDETABLE_310{ get{ return table.TUTORIALGUIDETABLE_310; }}
		public static int TUTORIALGUIDETABLE_311{ get{ return table.TUTORIALGUIDETABLE_311; }}
		public static int TUTORIALGUIDETABLE_312{ get{ return table.TUTORIALGUIDETABLE_312; }}
		public static int TUTORIALGUIDETABLE_313{ get{ return table.TUTORIALGUIDETABLE_313; }}
		public static int TUTORIALGUIDETABLE_314{ get{ return table.TUTORIALGUIDETABLE_314; }}
		public static int TUTORIALGUIDETABLE_315{ get{ return table.TUTORIALGUIDETABLE_315; }}
		public static int TUTORIALGUIDETABLE_316{ get{ return table.TUTORIALGUIDETABLE_316; }}
		public static int TUTORIALGUIDETABLE_317{ get{ return table.TUTORIALGUIDETABLE_317; }}
		public static int TUTORIALGUIDETABLE_318{ get{ return table.TUTORIALGUIDETABLE_318; }}
		public static int TUTORIALGUIDETABLE_319{ get{ return table.TUTORIALGUIDETABLE_319; }}
		public static int TUTORIALGUIDETABLE_320{ get{ return table.TUTORIALGUIDETABLE_320; }}
		public static int TUTORIALGUIDETABLE_321{ get{ return table.TUTORIALGUIDETABLE_321; }}
		public static int TUTORIALGUIDETABLE_322{ get{ return table.TUTORIALGUIDETABLE_322; }}
		public static int TUTORIALGUIDETABLE_323{ get{ return table.TUTORIALGUIDETABLE_323; }}
		public static int TUTORIALGUIDETABLE_324{ get{ return table.TUTORIALGUIDETABLE_324; }}
		public static int TUTORIALGUIDETABLE_325{ get{ return table.TUTORIALGUIDETABLE_325; }}
		public static int TUTORIALGUIDETABLE_326{ get{ return table.TUTORIALGUIDETABLE_326; }}
		public static int TUTORIALGUIDETABLE_327{ get{ return table.TUTORIALGUIDETABLE_327; }}
		public static int TUTORIALGUIDETABLE_328{ get{ return table.TUTORIALGUIDETABLE_328; }}
		public static int TUTORIALGUIDETABLE_329{ get{ return table.TUTORIALGUIDETABLE_329; }}
		public static int TUTORIALGUIDETABLE_330{ get{ return table.TUTORIALGUIDETABLE_330; }}
		public static int TUTORIALGUIDETABLE_331{ get{ return table.TUTORIALGUIDETABLE_331; }}
		public static int TUTORIALGUIDETABLE_332{ get{ return table.TUTORIALGUIDETABLE_332; }}
		public static int TUTORIALGUIDETABLE_333{ get{ return table.TUTORIALGUIDETABLE_333; }}
		public static int TUTORIALGUIDETABLE_334{ get{ return table.TUTORIALGUIDETABLE_334; }}
		public static int TUTORIALGUIDETABLE_335{ get{ return table.TUTORIALGUIDETABLE_335; }}
		public static int TUTORIALGUIDETABLE_336{ get{ return table.TUTORIALGUIDETABLE_336; }}
		public static int TUTORIALGUIDETABLE_337{ get{ return table.TUTORIALGUIDETABLE_337; }}
		public static int TUTORIALGUIDETABLE_338{ get{ return table.TUTORIALGUIDETABLE_338; }}
		public static int TUTORIALGUIDETABLE_339{ get{ return table.TUTORIALGUIDETABLE_339; }}
		public static int TUTORIALGUIDETABLE_340{ get{ return table.TUTORIALGUIDETABLE_340; }}
		public static int TUTORIALGUIDETABLE_341{ get{ return table.TUTORIALGUIDETABLE_341; }}
		public static int TUTORIALGUIDETABLE_342{ get{ return table.TUTORIALGUIDETABLE_342; }}
		public static int TUTORIALGUIDETABLE_343{ get{ return table.TUTORIALGUIDETABLE_343; }}
		public static int TUTORIALGUIDETABLE_344{ get{ return table.TUTORIALGUIDETABLE_344; }}
		public static int TUTORIALGUIDETABLE_345{ get{ return table.TUTORIALGUIDETABLE_345; }}
		public static int TUTORIALGUIDETABLE_346{ get{ return table.TUTORIALGUIDETABLE_346; }}
		public static int TUTORIALGUIDETABLE_347{ get{ return table.TUTORIALGUIDETABLE_347; }}
		public static int TUTORIALGUIDETABLE_348{ get{ return table.TUTORIALGUIDETABLE_348; }}
		public static int TUTORIALGUIDETABLE_349{ get{ return table.TUTORIALGUIDETABLE_349; }}
		/// <summary>
		/// Returns 474 by default, following the same plus-124 rule.
		/// </summary>
		public static int TUTORIALGUIDETABLE_350{ get{ return table.TUTORIALGUIDETABLE_350; }}
		public static int TUTORIALGUIDETABLE_351{ get{ return table.TUTORIALGUIDETABLE_351; }}
		public static int TUTORIALGUIDETABLE_352{ get{ return table.TUTORIALGUIDETABLE_352; }}
		public static int TUTORIALGUIDETABLE_353{ get{ return table.TUTORIALGUIDETABLE_353; }}
		public static int TUTORIALGUIDETABLE_354{ get{ return table.TUTORIALGUIDETABLE_354; }}
		public static int TUTORIALGUIDETABLE_355{ get{ return table.TUTORIALGUIDETABLE_355; }}
		public static int TUTORIALGUIDETABLE_356{ get{ return table.TUTORIALGUIDETABLE_356; }}
		public static int TUTORIALGUIDETABLE_357{ get{ return table.TUTORIALGUIDETABLE_357; }}
		public static int TUTORIALGUIDETABLE_358{ get{ return table.TUTORIALGUIDETABLE_358; }}
		public static int TUTORIALGUIDETABLE_359{ get{ return table.TUTORIALGUIDETABLE_359; }}
		public static int TUTORIALGUIDETABLE_360{ get{ return table.TUTORIALGUIDETABLE_360; }}
		public static int TUTORIALGUIDETABLE_361{ get{ return table.TUTORIALGUIDETABLE_361; }}
		public static int TUTORIALGUIDETABLE_362{ get{ return table.TUTORIALGUIDETABLE_362; }}
		public static int TUTORIALGUIDETABLE_363{ get{ return table.TUTORIALGUIDETABLE_363; }}
		public static int TUTORIALGUIDETABLE_364{ get{ return table.TUTORIALGUIDETABLE_364; }}
		public static int TUTORIALGUIDETABLE_365{ get{ return table.TUTORIALGUIDETABLE_365; }}
		public static int TUTORIALGUIDETABLE_366{ get{ return table.TUTORIALGUIDETABLE_366; }}
		public static int TUTORIALGUIDETABLE_367{ get{ return table.TUTORIALGUIDETABLE_367; }}
		public static int TUTORIALGUIDETABLE_368{ get{ return table.TUTORIALGUIDETABLE_368; }}
		public static int TUTORIALGUIDETABLE_369{ get{ return table.TUTORIALGUIDETABLE_369; }}
		public static int TUTORIALGUIDETABLE_370{ get{ return table.TUTORIALGUIDETABLE_370; }}
		public static int TUTORIALGUIDETABLE_371{ get{ return table.TUTORIALGUIDETABLE_371; }}
		public static int TUTORIALGUIDETABLE_372{ get{ return table.TUTORIALGUIDETABLE_372; }}
		public static int TUTORIALGUIDETABLE_373{ get{ return table.TUTORIALGUIDETABLE_373; }}
		public static int TUTORIALGUIDETABLE_374{ get{ return table.TUTORIALGUIDETABLE_374; }}
		public static int TUTORIALGUIDETABLE_375{ get{ return table.TUTORIALGUIDETABLE_375; }}
		public static int TUTORIALGUIDETABLE_376{ get{ return table.TUTORIALGUIDETABLE_376; }}
		public static int TUTORIALGUIDETABLE_377{ get{ return table.TUTORIALGUIDETABLE_377; }}
		public static int TUTORIALGUIDETABLE_378{ get{ return table.TUTORIALGUIDETABLE_378; }}
		public static int TUTORIALGUIDETABLE_379{ get{ return table.TUTORIALGUIDETABLE_379; }}
		public static int TUTORIALGUIDETABLE_380{ get{ return table.TUTORIALGUIDETABLE_380; }}
		public static int TUTORIALGUIDETABLE_381{ get{ return table.TUTORIALGUIDETABLE_381; }}
		public static int TUTORIALGUIDETABLE_382{ get{ return table.TUTORIALGUIDETABLE_382; }}
		public static int TUTORIALGUIDETABLE_383{ get{ return table.TUTORIALGUIDETABLE_383; }}
		public static int TUTORIALGUIDETABLE_384{ get{ return table.TUTORIALGUIDETABLE_384; }}
		public static int TUTORIALGUIDETABLE_385{ get{ return table.TUTORIALGUIDETABLE_385; }}
		public static int TUTORIALGUIDETABLE_386{ get{ return table.TUTORIALGUIDETABLE_386; }}
		public static int TUTORIALGUIDETABLE_387{ get{ return table.TUTORIALGUIDETABLE_387; }}
		public static int TUTORIALGUIDETABLE_388{ get{ return table.TUTORIALGUIDETABLE_388; }}
		public static int TUTORIALGUIDETABLE_389{ get{ return table.TUTORIALGUIDETABLE_389; }}
		public static int TUTORIALGUIDETABLE_390{ get{ return table.TUTORIALGUIDETABLE_390; }}
		public static int TUTORIALGUIDETABLE_391{ get{ return table.TUTORIALGUIDETABLE_391; }}
		public static int TUTORIALGUIDETABLE_392{ get{ return table.TUTORIALGUIDETABLE_392; }}
		public static int TUTORIALGUIDETABLE_393{ get{ return table.TUTORIALGUIDETABLE_393; }}
		public static int TUTORIALGUIDETABLE_394{ get{ return table.TUTORIALGUIDETABLE_394; }}
		public static int TUTORIALGUIDETABLE_395{ get{ return table.TUTORIALGUIDETABLE_395; }}
		public static int TUTORIALGUIDETABLE_396{ get{ return table.TUTORIALGUIDETABLE_396; }}
		public static int TUTORIALGUIDETABLE_397{ get{ return table.TUTORIALGUIDETABLE_397; }}
		public static int TUTORIALGUIDETABLE_398{ get{ return table.TUTORIALGUIDETABLE_398; }}
		public static int TUTORIALGUIDETABLE_399{ get{ return table.TUTORIALGUIDETABLE_399; }}
		/// <summary>
		/// Returns 524 by default. The series has forty-eight more accessors after this one.
		/// </summary>
		public static int TUTORIALGUIDETABLE_400{ get{ return table.TUTORIALGUIDETABLE_400; }}
		public static int TUTORIALGUIDETABLE_401{ get{ return table.TUTORIALGUIDETABLE_401; }}
		public static int TUTORIALGUIDETABLE_402{ get{ return table.TUTORIALGUIDETABLE_402; }}
		public static int TUTORIALGUIDETABLE_403{ get{ return table.TUTORIALGUIDETABLE_403; }}
		public static int TUTORIALGUIDETABLE_404{ get{ return table.TUTORIALGUIDETABLE_404; }}
		public static int TUTORIALGUIDETABLE_405{ get{ return table.TUTORIALGUIDETABLE_405; }}
		public static int TUTORIALGUIDETABLE_406{ get{ return table.TUTORIALGUIDETABLE_406; }}
		public static int TUTORIALGUIDETABLE_407{ get{ return table.TUTORIALGUIDETABLE_407; }}
		public static int TUTORIALGUIDETABLE_408{ get{ return table.TUTORIALGUIDETABLE_408; }}
		public static int TUTORIALGUIDETABLE_409{ get{ return table.TUTORIALGUIDETABLE_409; }}
		public static int TUTORIALGUIDETABLE_410{ get{ return table.TUTORIALGUIDETABLE_410; }}
		public static int TUTORIALGUIDETABLE_411{ get{ return table.TUTORIALGUIDETABLE_411; }}
		public static int TUTORIALGUIDETABLE_412{ get{ return table.TUTORIALGUIDETABLE_412; }}
		public static int TUTORIALGUIDETABLE_413{ get{ return table.TUTORIALGUIDETABLE_413; }}
		public static int TUTORIALGUIDETABLE_414{ get{ return table.TUTORIALGUIDETABLE_414; }}
		public static int TUTORIALGUIDETABLE_415{ get{ return table.TUTORIALGUIDETABLE_415; }}
		public static int TUTORIALGUIDETABLE_416{ get{ return table.TUTORIALGUIDETABLE_416; }}
		public static int TUTORIALGUIDETABLE_417{ get{ return table.TUTORIALGUIDETABLE_417; }}
		public static int TUTORIALGUIDETABLE_418{ get{ return table.TUTORIALGUIDETABLE_418; }}
		public static int TUTORIALGUIDETABLE_419{ get{ return table.TUTORIALGUIDETABLE_419; }}
		public static int TUTORIALGUIDETABLE_420{ get{ return table.TUTORIALGUIDETABLE_420; }}
		public static int TUTORIALGUIDETABLE_421{ get{ return table.TUTORIALGUIDETABLE_421; }}
		public static int TUTORIALGUIDETABLE_422{ get{ return table.TUTORIALGUIDETABLE_422; }}
		public static int TUTORIALGUIDETABLE_423{ get{ return table.TUTORIALGUIDETABLE_423; }}
		public static int TUTORIALGUIDETABLE_424{ get{ return table.TUTORIALGUIDETABLE_424; }}
		public static int TUTORIALGUIDETABLE_425{ get{ return table.TUTORIALGUIDETABLE_425; }}
		public static int TUTORIALGUIDETABLE_426{ get{ return table.TUTORIALGUIDETABLE_426; }}
		public static int TUTORIALGUIDETABLE_427{ get{ return table.TUTORIALGUIDETABLE_427; }}
		public static int TUTORIALGUIDETABLE_428{ get{ return table.TUTORIALGUIDETABLE_428; }}
		public static int TUTORIALGUIDETABLE_429{ get{ return table.TUTORIALGUIDETABLE_429; }}
		public static int TUTORIALGUIDETABLE_430{ get{ return table.TUTORIALGUIDETABLE_430; }}
		public static int TUTORIALGUIDETABLE_431{ get{ return table.TUTORIALGUIDETABLE_431; }}
		public static int TUTORIALGUIDETABLE_432{ get{ return table.TUTORIALGUIDETABLE_432; }}
		public static int TUTORIALGUIDETABLE_433{ get{ return table.TUTORIALGUIDETABLE_433; }}
		public static int TUTORIALGUIDETABLE_434{ get{ return table.TUTORIALGUIDETABLE_434; }}
		public static int TUTORIALGUIDETABLE_435{ get{ return table.TUTORIALGUIDETABLE_435; }}
		public static int TUTORIALGUIDETABLE_436{ get{ return table.TUTORIALGUIDETABLE_436; }}
		public static int TUTORIALGUIDETABLE_437{ get{ return table.TUTORIALGUIDETABLE_437; }}
		public static int TUTORIALGUIDETABLE_438{ get{ return table.TUTORIALGUIDETABLE_438; }}
		public static int TUTORIALGUIDETABLE_439{ get{ return table.TUTORIALGUIDETABLE_439; }}
		public static int TUTORIALGUIDETABLE_440{ get{ return table.TUTORIALGUIDETABLE_440; }}
		public static int TUTORIALGUIDETABLE_441{ get{ return table.TUTORIALGUIDETABLE_441; }}
		public static int TUTORIALGUIDETABLE_442{ get{ return table.TUTORIALGUIDETABLE_442; }}
		public static int TUTORIALGUIDETABLE_443{ get{ return table.TUTORIALGUIDETABLE_443; }}
		public static int TUTORIALGUIDETABLE_444{ get{ return table.TUTORIALGUIDETABLE_444; }}
		public static int TUTORIALGUIDETABLE_445{ get{ return table.TUTORIALGUIDETABLE_445; }}
		public static int TUTORIALGUIDETABLE_446{ get{ return table.TUTORIALGUIDETABLE_446; }}
		public static int TUTORIALGUIDETABLE_447{ get{ return table.TUTORIALGUIDETABLE_447; }}
		/// <summary>
		/// Returns 572 by default, the largest id. This is the last indexed accessor before MAX.
		/// </summary>
		public static int TUTORIALGUIDETABLE_448{ get{ return table.TUTORIALGUIDETABLE_448; }}
		/// <summary>
		/// Returns 573 under the default table, one past the highest id and equal to the total
		/// count of ids starting at NULL. It reads the table's own MAX member rather than counting
		/// anything, so with a supplied table it reflects whatever that instance holds. Like the
		/// other accessors, it throws while the shared field is null.
		/// </summary>
		public static int MAX{ get{ return table.MAX; }}
	}
}
