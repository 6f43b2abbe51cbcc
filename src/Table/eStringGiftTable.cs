/*
 * Gives every named entry a fixed Int32 identifier through a static getter that returns a literal,
 * so each read of a name yields the same number every time. The numbers run from 0 up to 669 in
 * declaration order with no gaps or repeats: NULL takes 0, thirteen named blocks of entries fill 1
 * through 668, and MAX returns 669, one past the last entry. Nothing here holds state or depends
 * on call order, so any member can be read at any time. Because these are properties and not const
 * fields, their values cannot appear where C# demands a compile-time constant, such as switch case
 * labels or attribute arguments.
 */
using System;

namespace Table
{
	/// <summary>
	/// 文章ID定義クラス
	/// </summary>
	public static class eStringGiftTable
	{
		/// <summary>
		/// Returns 0, the lowest value in the table and the point every block below counts up from.
		/// Since 0 is also default(Int32), an Int32 field or array element that was never assigned
		/// already compares equal to NULL, so such storage starts out holding this entry with no
		/// explicit setup. Every named entry after it returns at least 1, so a test of value &gt;
		/// NULL separates NULL from every other entry in the table.
		/// </summary>
		public static Int32 NULL { get { return 0; } }
		/// <summary>
		/// The SUPPORT block holds 44 entries, SUPPORT_000 through SUPPORT_043, returning 1 through
		/// 44. Each value is the name's three-digit suffix plus one, the one being the slot NULL
		/// already takes: SUPPORT_000 returns 1 and SUPPORT_043 returns 44. The suffix is therefore
		/// never the value itself, so code that reads the digits out of a member name must add the
		/// block's starting value, here 1, to get the number the getter returns.
		/// </summary>
		public static Int32 SUPPORT_000 { get { return 1; } }
		public static Int32 SUPPORT_001 { get { return 2; } }
		public static Int32 SUPPORT_002 { get { return 3; } }
		public static Int32 SUPPORT_003 { get { return 4; } }
		public static Int32 SUPPORT_004 { get { return 5; } }
		public static Int32 SUPPORT_005 { get { return 6; } }
		public static Int32 SUPPORT_006 { get { return 7; } }
		public static Int32 SUPPORT_007 { get { return 8; } }
		public static Int32 SUPPORT_008 { get { return 9; } }
		public static Int32 SUPPORT_009 { get { return 10; } }
		/// <summary>
		/// Worked check of the suffix-plus-one rule inside the block: SUPPORT_010 has suffix 10,
		/// and 10 + 1 = 11, which is what this getter returns. The same rule gives SUPPORT_020 as
		/// 21 and SUPPORT_030 as 31, so a value v from 1 to 44 belongs to the SUPPORT name whose
		/// suffix is v - 1.
		/// </summary>
		public static Int32 SUPPORT_010 { get { return 11; } }
		public static Int32 SUPPORT_011 { get { return 12; } }
		public static Int32 SUPPORT_012 { get { return 13; } }
		public static Int32 SUPPORT_013 { get { return 14; } }
		public static Int32 SUPPORT_014 { get { return 15; } }
		public static Int32 SUPPORT_015 { get { return 16; } }
		public static Int32 SUPPORT_016 { get { return 17; } }
		public static Int32 SUPPORT_017 { get { return 18; } }
		public static Int32 SUPPORT_018 { get { return 19; } }
		public static Int32 SUPPORT_019 { get { return 20; } }
		public static Int32 SUPPORT_020 { get { return 21; } }
		/// <summary>
		/// Each ID is a get-only static property with no setter, so no code can assign a different
		/// value to it at run time; changing an ID means editing the literal in its getter, as with
		/// SUPPORT_021 here, which returns 22.
		/// </summary>
		public static Int32 SUPPORT_021 { get { return 22; } }
		public static Int32 SUPPORT_022 { get { return 23; } }
		public static Int32 SUPPORT_023 { get { return 24; } }
		public static Int32 SUPPORT_024 { get { return 25; } }
		public static Int32 SUPPORT_025 { get { return 26; } }
		public static Int32 SUPPORT_026 { get { return 27; } }
		public static Int32 SUPPORT_027 { get { return 28; } }
		public static Int32 SUPPORT_028 { get { return 29; } }
		public static Int32 SUPPORT_029 { get { return 30; } }
		public static Int32 SUPPORT_030 { get { return 31; } }
		public static Int32 SUPPORT_031 { get { return 32; } }
		public static Int32 SUPPORT_032 { get { return 33; } }
		public static Int32 SUPPORT_033 { get { return 34; } }
		public static Int32 SUPPORT_034 { get { return 35; } }
		public static Int32 SUPPORT_035 { get { return 36; } }
		public static Int32 SUPPORT_036 { get { return 37; } }
		public static Int32 SUPPORT_037 { get { return 38; } }
		public static Int32 SUPPORT_038 { get { return 39; } }
		public static Int32 SUPPORT_039 { get { return 40; } }
		public static Int32 SUPPORT_040 { get { return 41; } }
		public static Int32 SUPPORT_041 { get { return 42; } }
		public static Int32 SUPPORT_042 { get { return 43; } }
		/// <summary>
		/// SUPPORT_043 returns 44, the last value of this block; the next block starts at 45 with
		/// no gap. Adding a SUPPORT_044 while keeping the table gap-free would mean giving it 45
		/// and raising every later value, MAX included, by one, so a raw number already stored or
		/// compared against these getters would then line up with a different name.
		/// </summary>
		public static Int32 SUPPORT_043 { get { return 44; } }
		/// <summary>
		/// The INFO_MSG block holds 40 entries, INFO_MSG_000 through INFO_MSG_039, returning 45
		/// through 84. A member's value is 45 plus its suffix, since NULL and the 44 SUPPORT
		/// entries fill 0 through 44 before it: INFO_MSG_000 returns 45 and INFO_MSG_039 returns 45
		/// + 39 = 84.
		/// </summary>
		public static Int32 INFO_MSG_000 { get { return 45; } }
		public static Int32 INFO_MSG_001 { get { return 46; } }
		public static Int32 INFO_MSG_002 { get { return 47; } }
		public static Int32 INFO_MSG_003 { get { return 48; } }
		public static Int32 INFO_MSG_004 { get { return 49; } }
		public static Int32 INFO_MSG_005 { get { return 50; } }
		public static Int32 INFO_MSG_006 { get { return 51; } }
		public static Int32 INFO_MSG_007 { get { return 52; } }
		public static Int32 INFO_MSG_008 { get { return 53; } }
		public static Int32 INFO_MSG_009 { get { return 54; } }
		/// <summary>
		/// Worked example from the middle of the block: INFO_MSG_010 returns 45 + 10 = 55. Going
		/// the other way, a value of 55 lies inside 45 to 84, so it belongs to this block, and 55 -
		/// 45 = 10 recovers the suffix.
		/// </summary>
		public static Int32 INFO_MSG_010 { get { return 55; } }
		public static Int32 INFO_MSG_011 { get { return 56; } }
		public static Int32 INFO_MSG_012 { get { return 57; } }
		public static Int32 INFO_MSG_013 { get { return 58; } }
		public static Int32 INFO_MSG_014 { get { return 59; } }
		public static Int32 INFO_MSG_015 { get { return 60; } }
		public static Int32 INFO_MSG_016 { get { return 61; } }
		public static Int32 INFO_MSG_017 { get { return 62; } }
		public static Int32 INFO_MSG_018 { get { return 63; } }
		public static Int32 INFO_MSG_019 { get { return 64; } }
		public static Int32 INFO_MSG_020 { get { return 65; } }
		public static Int32 INFO_MSG_021 { get { return 66; } }
		public static Int32 INFO_MSG_022 { get { return 67; } }
		public static Int32 INFO_MSG_023 { get { return 68; } }
		public static Int32 INFO_MSG_024 { get { return 69; } }
		public static Int32 INFO_MSG_025 { get { return 70; } }
		public static Int32 INFO_MSG_026 { get { return 71; } }
		public static Int32 INFO_MSG_027 { get { return 72; } }
		public static Int32 INFO_MSG_028 { get { return 73; } }
		public static Int32 INFO_MSG_029 { get { return 74; } }
		/// <summary>
		/// INFO_MSG_030 returns 45 + 30 = 75. The block's suffixes only reach 039, yet they are
		/// padded to three digits, the same width every block in the table uses.
		/// </summary>
		public static Int32 INFO_MSG_030 { get { return 75; } }
		public static Int32 INFO_MSG_031 { get { return 76; } }
		public static Int32 INFO_MSG_032 { get { return 77; } }
		public static Int32 INFO_MSG_033 { get { return 78; } }
		public static Int32 INFO_MSG_034 { get { return 79; } }
		public static Int32 INFO_MSG_035 { get { return 80; } }
		public static Int32 INFO_MSG_036 { get { return 81; } }
		public static Int32 INFO_MSG_037 { get { return 82; } }
		public static Int32 INFO_MSG_038 { get { return 83; } }
		/// <summary>
		/// INFO_MSG_039 returns 84 and closes the block. From the next entry on, the table runs
		/// through seven consecutive blocks of exactly six entries each, suffixes 000 to 005, so
		/// their starting values step by six: 85, 91, 97, 103, 109, 115 and 121.
		/// </summary>
		public static Int32 INFO_MSG_039 { get { return 84; } }
		/// <summary>
		/// LOGIN_BONUS_000 through LOGIN_BONUS_005 return 85 through 90, each value being 85 plus
		/// the suffix. A seventh entry here would take 91 and push COOP_REWARD_000 and everything
		/// after it up by one.
		/// </summary>
		public static Int32 LOGIN_BONUS_000 { get { return 85; } }
		public static Int32 LOGIN_BONUS_001 { get { return 86; } }
		public static Int32 LOGIN_BONUS_002 { get { return 87; } }
		public static Int32 LOGIN_BONUS_003 { get { return 88; } }
		public static Int32 LOGIN_BONUS_004 { get { return 89; } }
		public static Int32 LOGIN_BONUS_005 { get { return 90; } }
		/// <summary>
		/// COOP_REWARD_000 through COOP_REWARD_005 return 91 through 96; the start is 85 + 6
		/// because the LOGIN_BONUS block ends at 90. COOP_REWARD_003, for example, returns 91 + 3 =
		/// 94.
		/// </summary>
		public static Int32 COOP_REWARD_000 { get { return 91; } }
		public static Int32 COOP_REWARD_001 { get { return 92; } }
		public static Int32 COOP_REWARD_002 { get { return 93; } }
		public static Int32 COOP_REWARD_003 { get { return 94; } }
		public static Int32 COOP_REWARD_004 { get { return 95; } }
		public static Int32 COOP_REWARD_005 { get { return 96; } }
		/// <summary>
		/// EMG_MAINT_COMPENSATION_000 through EMG_MAINT_COMPENSATION_005 return 97 through 102.
		/// This is the block where the values cross into three decimal digits:
		/// EMG_MAINT_COMPENSATION_002 returns 99 and EMG_MAINT_COMPENSATION_003 returns 100, and
		/// every value from there to MAX needs three digits.
		/// </summary>
		public static Int32 EMG_MAINT_COMPENSATION_000 { get { return 97; } }
		public static Int32 EMG_MAINT_COMPENSATION_001 { get { return 98; } }
		public static Int32 EMG_MAINT_COMPENSATION_002 { get { return 99; } }
		public static Int32 EMG_MAINT_COMPENSATION_003 { get { return 100; } }
		public static Int32 EMG_MAINT_COMPENSATION_004 { get { return 101; } }
		public static Int32 EMG_MAINT_COMPENSATION_005 { get { return 102; } }
		/// <summary>
		/// SERIAL_CODE_000 through SERIAL_CODE_005 return 103 through 108, each 103 plus its
		/// suffix. The start, 103, is 97 + 6, keeping the step of six that the previous blocks set.
		/// </summary>
		public static Int32 SERIAL_CODE_000 { get { return 103; } }
		public static Int32 SERIAL_CODE_001 { get { return 104; } }
		public static Int32 SERIAL_CODE_002 { get { return 105; } }
		public static Int32 SERIAL_CODE_003 { get { return 106; } }
		public static Int32 SERIAL_CODE_004 { get { return 107; } }
		public static Int32 SERIAL_CODE_005 { get { return 108; } }
		/// <summary>
		/// DUNGEON_SUCCESS_REWARD_000 through DUNGEON_SUCCESS_REWARD_005 return 109 through 114. As
		/// a check, DUNGEON_SUCCESS_REWARD_005 returns 109 + 5 = 114, and the next block begins at
		/// 115, so no value between the two blocks goes unused.
		/// </summary>
		public static Int32 DUNGEON_SUCCESS_REWARD_000 { get { return 109; } }
		public static Int32 DUNGEON_SUCCESS_REWARD_001 { get { return 110; } }
		public static Int32 DUNGEON_SUCCESS_REWARD_002 { get { return 111; } }
		public static Int32 DUNGEON_SUCCESS_REWARD_003 { get { return 112; } }
		public static Int32 DUNGEON_SUCCESS_REWARD_004 { get { return 113; } }
		public static Int32 DUNGEON_SUCCESS_REWARD_005 { get { return 114; } }
		/// <summary>
		/// LOST_CHARA_COMPENSATION_000 through LOST_CHARA_COMPENSATION_005 return 115 through 120,
		/// each 115 plus its suffix; LOST_CHARA_COMPENSATION_004, for instance, returns 119.
		/// </summary>
		public static Int32 LOST_CHARA_COMPENSATION_000 { get { return 115; } }
		public static Int32 LOST_CHARA_COMPENSATION_001 { get { return 116; } }
		public static Int32 LOST_CHARA_COMPENSATION_002 { get { return 117; } }
		public static Int32 LOST_CHARA_COMPENSATION_003 { get { return 118; } }
		public static Int32 LOST_CHARA_COMPENSATION_004 { get { return 119; } }
		public static Int32 LOST_CHARA_COMPENSATION_005 { get { return 120; } }
		/// <summary>
		/// RANK_EVENT_POINT_REWARD_000 through RANK_EVENT_POINT_REWARD_005 return 121 through 126,
		/// the last of the seven six-entry blocks that began at 85. Seven blocks of six make 42
		/// values, and 85 + 42 = 127 is where the next block starts.
		/// </summary>
		public static Int32 RANK_EVENT_POINT_REWARD_000 { get { return 121; } }
		public static Int32 RANK_EVENT_POINT_REWARD_001 { get { return 122; } }
		public static Int32 RANK_EVENT_POINT_REWARD_002 { get { return 123; } }
		public static Int32 RANK_EVENT_POINT_REWARD_003 { get { return 124; } }
		public static Int32 RANK_EVENT_POINT_REWARD_004 { get { return 125; } }
		public static Int32 RANK_EVENT_POINT_REWARD_005 { get { return 126; } }
		/// <summary>
		/// The PRESENT block holds 30 entries, PRESENT_000 through PRESENT_029, returning 127
		/// through 156, each 127 plus its suffix. PRESENT_000 returns 127, the largest value a
		/// signed byte (sbyte) can hold, and PRESENT_001 returns 128, the first that cannot; the
		/// return type is Int32, so this only matters to a caller that narrows the result to sbyte.
		/// </summary>
		public static Int32 PRESENT_000 { get { return 127; } }
		public static Int32 PRESENT_001 { get { return 128; } }
		public static Int32 PRESENT_002 { get { return 129; } }
		public static Int32 PRESENT_003 { get { return 130; } }
		public static Int32 PRESENT_004 { get { return 131; } }
		public static Int32 PRESENT_005 { get { return 132; } }
		public static Int32 PRESENT_006 { get { return 133; } }
		public static Int32 PRESENT_007 { get { return 134; } }
		public static Int32 PRESENT_008 { get { return 135; } }
		public static Int32 PRESENT_009 { get { return 136; } }
		/// <summary>
		/// Mid-block check: PRESENT_010 returns 127 + 10 = 137, and PRESENT_020 returns 147 by the
		/// same rule. A value v from 127 to 156 belongs to this block with suffix v - 127.
		/// </summary>
		public static Int32 PRESENT_010 { get { return 137; } }
		public static Int32 PRESENT_011 { get { return 138; } }
		public static Int32 PRESENT_012 { get { return 139; } }
		public static Int32 PRESENT_013 { get { return 140; } }
		public static Int32 PRESENT_014 { get { return 141; } }
		public static Int32 PRESENT_015 { get { return 142; } }
		public static Int32 PRESENT_016 { get { return 143; } }
		public static Int32 PRESENT_017 { get { return 144; } }
		public static Int32 PRESENT_018 { get { return 145; } }
		public static Int32 PRESENT_019 { get { return 146; } }
		public static Int32 PRESENT_020 { get { return 147; } }
		public static Int32 PRESENT_021 { get { return 148; } }
		public static Int32 PRESENT_022 { get { return 149; } }
		public static Int32 PRESENT_023 { get { return 150; } }
		public static Int32 PRESENT_024 { get { return 151; } }
		public static Int32 PRESENT_025 { get { return 152; } }
		public static Int32 PRESENT_026 { get { return 153; } }
		public static Int32 PRESENT_027 { get { return 154; } }
		public static Int32 PRESENT_028 { get { return 155; } }
		/// <summary>
		/// PRESENT_029 returns 156, closing the 30-entry block; 127 + 30 = 157 is the value the
		/// next entry takes.
		/// </summary>
		public static Int32 PRESENT_029 { get { return 156; } }
		/// <summary>
		/// The ACHIEVEMENT block is by far the largest: 500 entries, ACHIEVEMENT_000 through
		/// ACHIEVEMENT_499, returning 157 through 656. A member's value is 157 plus its suffix, so
		/// ACHIEVEMENT_000 returns 157 and ACHIEVEMENT_499 returns 157 + 499 = 656. This block
		/// alone covers 500 of the 669 values below MAX, about three quarters of the table.
		/// </summary>
		public static Int32 ACHIEVEMENT_000 { get { return 157; } }
		public static Int32 ACHIEVEMENT_001 { get { return 158; } }
		public static Int32 ACHIEVEMENT_002 { get { return 159; } }
		public static Int32 ACHIEVEMENT_003 { get { return 160; } }
		public static Int32 ACHIEVEMENT_004 { get { return 161; } }
		public static Int32 ACHIEVEMENT_005 { get { return 162; } }
		public static Int32 ACHIEVEMENT_006 { get { return 163; } }
		public static Int32 ACHIEVEMENT_007 { get { return 164; } }
		public static Int32 ACHIEVEMENT_008 { get { return 165; } }
		public static Int32 ACHIEVEMENT_009 { get { return 166; } }
		public static Int32 ACHIEVEMENT_010 { get { return 167; } }
		public static Int32 ACHIEVEMENT_011 { get { return 168; } }
		public static Int32 ACHIEVEMENT_012 { get { return 169; } }
		public static Int32 ACHIEVEMENT_013 { get { return 170; } }
		public static Int32 ACHIEVEMENT_014 { get { return 171; } }
		public static Int32 ACHIEVEMENT_015 { get { return 172; } }
		public static Int32 ACHIEVEMENT_016 { get { return 173; } }
		public static Int32 ACHIEVEMENT_017 { get { return 174; } }
		public static Int32 ACHIEVEMENT_018 { get { return 175; } }
		public static Int32 ACHIEVEMENT_019 { get { return 176; } }
		public static Int32 ACHIEVEMENT_020 { get { return 177; } }
		public static Int32 ACHIEVEMENT_021 { get { return 178; } }
		public static Int32 ACHIEVEMENT_022 { get { return 179; } }
		public static Int32 ACHIEVEMENT_023 { get { return 180; } }
		public static Int32 ACHIEVEMENT_024 { get { return 181; } }
		public static Int32 ACHIEVEMENT_025 { get { return 182; } }
		public static Int32 ACHIEVEMENT_026 { get { return 183; } }
		public static Int32 ACHIEVEMENT_027 { get { return 184; } }
		public static Int32 ACHIEVEMENT_028 { get { return 185; } }
		public static Int32 ACHIEVEMENT_029 { get { return 186; } }
		public static Int32 ACHIEVEMENT_030 { get { return 187; } }
		public static Int32 ACHIEVEMENT_031 { get { return 188; } }
		public static Int32 ACHIEVEMENT_032 { get { return 189; } }
		public static Int32 ACHIEVEMENT_033 { get { return 190; } }
		public static Int32 ACHIEVEMENT_034 { get { return 191; } }
		public static Int32 ACHIEVEMENT_035 { get { return 192; } }
		public static Int32 ACHIEVEMENT_036 { get { return 193; } }
		public static Int32 ACHIEVEMENT_037 { get { return 194; } }
		public static Int32 ACHIEVEMENT_038 { get { return 195; } }
		public static Int32 ACHIEVEMENT_039 { get { return 196; } }
		public static Int32 ACHIEVEMENT_040 { get { return 197; } }
		public static Int32 ACHIEVEMENT_041 { get { return 198; } }
		public static Int32 ACHIEVEMENT_042 { get { return 199; } }
		/// <summary>
		/// ACHIEVEMENT_043 returns 157 + 43 = 200. To find the name for a value in this block,
		/// subtract 157: a value of 200 gives suffix 43, and any value from 157 to 656 gives a
		/// suffix from 0 to 499.
		/// </summary>
		public static Int32 ACHIEVEMENT_043 { get { return 200; } }
		public static Int32 ACHIEVEMENT_044 { get { return 201; } }
		public static Int32 ACHIEVEMENT_045 { get { return 202; } }
		public static Int32 ACHIEVEMENT_046 { get { return 203; } }
		public static Int32 ACHIEVEMENT_047 { get { return 204; } }
		public static Int32 ACHIEVEMENT_048 { get { return 205; } }
		public static Int32 ACHIEVEMENT_049 { get { return 206; } }
		public static Int32 ACHIEVEMENT_050 { get { return 207; } }
		public static Int32 ACHIEVEMENT_051 { get { return 208; } }
		public static Int32 ACHIEVEMENT_052 { get { return 209; } }
		public static Int32 ACHIEVEMENT_053 { get { return 210; } }
		public static Int32 ACHIEVEMENT_054 { get { return 211; } }
		public static Int32 ACHIEVEMENT_055 { get { return 212; } }
		public static Int32 ACHIEVEMENT_056 { get { return 213; } }
		public static Int32 ACHIEVEMENT_057 { get { return 214; } }
		public static Int32 ACHIEVEMENT_058 { get { return 215; } }
		public static Int32 ACHIEVEMENT_059 { get { return 216; } }
		public static Int32 ACHIEVEMENT_060 { get { return 217; } }
		public static Int32 ACHIEVEMENT_061 { get { return 218; } }
		public static Int32 ACHIEVEMENT_062 { get { return 219; } }
		public static Int32 ACHIEVEMENT_063 { get { return 220; } }
		public static Int32 ACHIEVEMENT_064 { get { return 221; } }
		public static Int32 ACHIEVEMENT_065 { get { return 222; } }
		public static Int32 ACHIEVEMENT_066 { get { return 223; } }
		public static Int32 ACHIEVEMENT_067 { get { return 224; } }
		public static Int32 ACHIEVEMENT_068 { get { return 225; } }
		public static Int32 ACHIEVEMENT_069 { get { return 226; } }
		public static Int32 ACHIEVEMENT_070 { get { return 227; } }
		public static Int32 ACHIEVEMENT_071 { get { return 228; } }
		public static Int32 ACHIEVEMENT_072 { get { return 229; } }
		public static Int32 ACHIEVEMENT_073 { get { return 230; } }
		public static Int32 ACHIEVEMENT_074 { get { return 231; } }
		public static Int32 ACHIEVEMENT_075 { get { return 232; } }
		public static Int32 ACHIEVEMENT_076 { get { return 233; } }
		public static Int32 ACHIEVEMENT_077 { get { return 234; } }
		public static Int32 ACHIEVEMENT_078 { get { return 235; } }
		public static Int32 ACHIEVEMENT_079 { get { return 236; } }
		public static Int32 ACHIEVEMENT_080 { get { return 237; } }
		public static Int32 ACHIEVEMENT_081 { get { return 238; } }
		public static Int32 ACHIEVEMENT_082 { get { return 239; } }
		public static Int32 ACHIEVEMENT_083 { get { return 240; } }
		public static Int32 ACHIEVEMENT_084 { get { return 241; } }
		public static Int32 ACHIEVEMENT_085 { get { return 242; } }
		public static Int32 ACHIEVEMENT_086 { get { return 243; } }
		public static Int32 ACHIEVEMENT_087 { get { return 244; } }
		public static Int32 ACHIEVEMENT_088 { get { return 245; } }
		public static Int32 ACHIEVEMENT_089 { get { return 246; } }
		public static Int32 ACHIEVEMENT_090 { get { return 247; } }
		public static Int32 ACHIEVEMENT_091 { get { return 248; } }
		public static Int32 ACHIEVEMENT_092 { get { return 249; } }
		public static Int32 ACHIEVEMENT_093 { get { return 250; } }
		public static Int32 ACHIEVEMENT_094 { get { return 251; } }
		public static Int32 ACHIEVEMENT_095 { get { return 252; } }
		public static Int32 ACHIEVEMENT_096 { get { return 253; } }
		public static Int32 ACHIEVEMENT_097 { get { return 254; } }
		/// <summary>
		/// ACHIEVEMENT_098 returns 255, the largest value a byte (0 to 255) can hold.
		/// ACHIEVEMENT_099, which follows, returns 256, and every entry from there to the end of
		/// the table, MAX included, is larger still, so none of them keeps its value when cast to
		/// byte: an unchecked cast of 256 gives 0, which equals NULL.
		/// </summary>
		public static Int32 ACHIEVEMENT_098 { get { return 255; } }
		public static Int32 ACHIEVEMENT_099 { get { return 256; } }
		/// <summary>
		/// ACHIEVEMENT_100 returns 257, which is 157 + 100; suffix and value differ by the same 157
		/// across the whole block, so ACHIEVEMENT_100 does not return 100.
		/// </summary>
		public static Int32 ACHIEVEMENT_100 { get { return 257; } }
		public static Int32 ACHIEVEMENT_101 { get { return 258; } }
		public static Int32 ACHIEVEMENT_102 { get { return 259; } }
		public static Int32 ACHIEVEMENT_103 { get { return 260; } }
		public static Int32 ACHIEVEMENT_104 { get { return 261; } }
		public static Int32 ACHIEVEMENT_105 { get { return 262; } }
		public static Int32 ACHIEVEMENT_106 { get { return 263; } }
		public static Int32 ACHIEVEMENT_107 { get { return 264; } }
		public static Int32 ACHIEVEMENT_108 { get { return 265; } }
		public static Int32 ACHIEVEMENT_109 { get { return 266; } }
		public static Int32 ACHIEVEMENT_110 { get { return 267; } }
		public static Int32 ACHIEVEMENT_111 { get { return 268; } }
		public static Int32 ACHIEVEMENT_112 { get { return 269; } }
		public static Int32 ACHIEVEMENT_113 { get { return 270; } }
		public static Int32 ACHIEVEMENT_114 { get { return 271; } }
		public static Int32 ACHIEVEMENT_115 { get { return 272; } }
		public static Int32 ACHIEVEMENT_116 { get { return 273; } }
		public static Int32 ACHIEVEMENT_117 { get { return 274; } }
		public static Int32 ACHIEVEMENT_118 { get { return 275; } }
		public static Int32 ACHIEVEMENT_119 { get { return 276; } }
		public static Int32 ACHIEVEMENT_120 { get { return 277; } }
		public static Int32 ACHIEVEMENT_121 { get { return 278; } }
		public static Int32 ACHIEVEMENT_122 { get { return 279; } }
		public static Int32 ACHIEVEMENT_123 { get { return 280; } }
		public static Int32 ACHIEVEMENT_124 { get { return 281; } }
		public static Int32 ACHIEVEMENT_125 { get { return 282; } }
		public static Int32 ACHIEVEMENT_126 { get { return 283; } }
		public static Int32 ACHIEVEMENT_127 { get { return 284; } }
		public static Int32 ACHIEVEMENT_128 { get { return 285; } }
		public static Int32 ACHIEVEMENT_129 { get { return 286; } }
		public static Int32 ACHIEVEMENT_130 { get { return 287; } }
		public static Int32 ACHIEVEMENT_131 { get { return 288; } }
		public static Int32 ACHIEVEMENT_132 { get { return 289; } }
		public static Int32 ACHIEVEMENT_133 { get { return 290; } }
		public static Int32 ACHIEVEMENT_134 { get { return 291; } }
		public static Int32 ACHIEVEMENT_135 { get { return 292; } }
		public static Int32 ACHIEVEMENT_136 { get { return 293; } }
		public static Int32 ACHIEVEMENT_137 { get { return 294; } }
		public static Int32 ACHIEVEMENT_138 { get { return 295; } }
		public static Int32 ACHIEVEMENT_139 { get { return 296; } }
		public static Int32 ACHIEVEMENT_140 { get { return 297; } }
		public static Int32 ACHIEVEMENT_141 { get { return 298; } }
		public static Int32 ACHIEVEMENT_142 { get { return 299; } }
		public static Int32 ACHIEVEMENT_143 { get { return 300; } }
		public static Int32 ACHIEVEMENT_144 { get { return 301; } }
		public static Int32 ACHIEVEMENT_145 { get { return 302; } }
		public static Int32 ACHIEVEMENT_146 { get { return 303; } }
		public static Int32 ACHIEVEMENT_147 { get { return 304; } }
		public static Int32 ACHIEVEMENT_148 { get { return 305; } }
		public static Int32 ACHIEVEMENT_149 { get { return 306; } }
		/// <summary>
		/// ACHIEVEMENT_150 returns 307 = 157 + 150. The offset 157 equals the number of values used
		/// before this block: NULL (1), SUPPORT (44), INFO_MSG (40), the seven six-entry blocks
		/// (42) and PRESENT (30) add up to 157.
		/// </summary>
		public static Int32 ACHIEVEMENT_150 { get { return 307; } }
		public static Int32 ACHIEVEMENT_151 { get { return 308; } }
		public static Int32 ACHIEVEMENT_152 { get { return 309; } }
		public static Int32 ACHIEVEMENT_153 { get { return 310; } }
		public static Int32 ACHIEVEMENT_154 { get { return 311; } }
		public static Int32 ACHIEVEMENT_155 { get { return 312; } }
		public static Int32 ACHIEVEMENT_156 { get { return 313; } }
		public static Int32 ACHIEVEMENT_157 { get { return 314; } }
		public static Int32 ACHIEVEMENT_158 { get { return 315; } }
		public static Int32 ACHIEVEMENT_159 { get { return 316; } }
		public static Int32 ACHIEVEMENT_160 { get { return 317; } }
		public static Int32 ACHIEVEMENT_161 { get { return 318; } }
		public static Int32 ACHIEVEMENT_162 { get { return 319; } }
		public static Int32 ACHIEVEMENT_163 { get { return 320; } }
		public static Int32 ACHIEVEMENT_164 { get { return 321; } }
		public static Int32 ACHIEVEMENT_165 { get { return 322; } }
		public static Int32 ACHIEVEMENT_166 { get { return 323; } }
		public static Int32 ACHIEVEMENT_167 { get { return 324; } }
		public static Int32 ACHIEVEMENT_168 { get { return 325; } }
		public static Int32 ACHIEVEMENT_169 { get { return 326; } }
		public static Int32 ACHIEVEMENT_170 { get { return 327; } }
		public static Int32 ACHIEVEMENT_171 { get { return 328; } }
		public static Int32 ACHIEVEMENT_172 { get { return 329; } }
		public static Int32 ACHIEVEMENT_173 { get { return 330; } }
		public static Int32 ACHIEVEMENT_174 { get { return 331; } }
		public static Int32 ACHIEVEMENT_175 { get { return 332; } }
		public static Int32 ACHIEVEMENT_176 { get { return 333; } }
		public static Int32 ACHIEVEMENT_177 { get { return 334; } }
		public static Int32 ACHIEVEMENT_178 { get { return 335; } }
		public static Int32 ACHIEVEMENT_179 { get { return 336; } }
		public static Int32 ACHIEVEMENT_180 { get { return 337; } }
		public static Int32 ACHIEVEMENT_181 { get { return 338; } }
		public static Int32 ACHIEVEMENT_182 { get { return 339; } }
		public static Int32 ACHIEVEMENT_183 { get { return 340; } }
		public static Int32 ACHIEVEMENT_184 { get { return 341; } }
		public static Int32 ACHIEVEMENT_185 { get { return 342; } }
		public static Int32 ACHIEVEMENT_186 { get { return 343; } }
		public static Int32 ACHIEVEMENT_187 { get { return 344; } }
		public static Int32 ACHIEVEMENT_188 { get { return 345; } }
		public static Int32 ACHIEVEMENT_189 { get { return 346; } }
		public static Int32 ACHIEVEMENT_190 { get { return 347; } }
		public static Int32 ACHIEVEMENT_191 { get { return 348; } }
		public static Int32 ACHIEVEMENT_192 { get { return 349; } }
		public static Int32 ACHIEVEMENT_193 { get { return 350; } }
		public static Int32 ACHIEVEMENT_194 { get { return 351; } }
		public static Int32 ACHIEVEMENT_195 { get { return 352; } }
		public static Int32 ACHIEVEMENT_196 { get { return 353; } }
		public static Int32 ACHIEVEMENT_197 { get { return 354; } }
		public static Int32 ACHIEVEMENT_198 { get { return 355; } }
		public static Int32 ACHIEVEMENT_199 { get { return 356; } }
		/// <summary>
		/// ACHIEVEMENT_200 returns 357. Because each entry returns exactly one more than the entry
		/// declared before it, declaration order and numeric order are the same, so sorting the
		/// names by value reproduces this listing and the entry for value v is always the one
		/// declared v positions after NULL.
		/// </summary>
		public static Int32 ACHIEVEMENT_200 { get { return 357; } }
		public static Int32 ACHIEVEMENT_201 { get { return 358; } }
		public static Int32 ACHIEVEMENT_202 { get { return 359; } }
		public static Int32 ACHIEVEMENT_203 { get { return 360; } }
		public static Int32 ACHIEVEMENT_204 { get { return 361; } }
		public static Int32 ACHIEVEMENT_205 { get { return 362; } }
		public static Int32 ACHIEVEMENT_206 { get { return 363; } }
		public static Int32 ACHIEVEMENT_207 { get { return 364; } }
		public static Int32 ACHIEVEMENT_208 { get { return 365; } }
		public static Int32 ACHIEVEMENT_209 { get { return 366; } }
		public static Int32 ACHIEVEMENT_210 { get { return 367; } }
		public static Int32 ACHIEVEMENT_211 { get { return 368; } }
		public static Int32 ACHIEVEMENT_212 { get { return 369; } }
		public static Int32 ACHIEVEMENT_213 { get { return 370; } }
		public static Int32 ACHIEVEMENT_214 { get { return 371; } }
		public static Int32 ACHIEVEMENT_215 { get { return 372; } }
		public static Int32 ACHIEVEMENT_216 { get { return 373; } }
		public static Int32 ACHIEVEMENT_217 { get { return 374; } }
		public static Int32 ACHIEVEMENT_218 { get { return 375; } }
		public static Int32 ACHIEVEMENT_219 { get { return 376; } }
		public static Int32 ACHIEVEMENT_220 { get { return 377; } }
		public static Int32 ACHIEVEMENT_221 { get { return 378; } }
		public static Int32 ACHIEVEMENT_222 { get { return 379; } }
		public static Int32 ACHIEVEMENT_223 { get { return 380; } }
		public static Int32 ACHIEVEMENT_224 { get { return 381; } }
		public static Int32 ACHIEVEMENT_225 { get { return 382; } }
		public static Int32 ACHIEVEMENT_226 { get { return 383; } }
		public static Int32 ACHIEVEMENT_227 { get { return 384; } }
		public static Int32 ACHIEVEMENT_228 { get { return 385; } }
		public static Int32 ACHIEVEMENT_229 { get { return 386; } }
		public static Int32 ACHIEVEMENT_230 { get { return 387; } }
		public static Int32 ACHIEVEMENT_231 { get { return 388; } }
		public static Int32 ACHIEVEMENT_232 { get { return 389; } }
		public static Int32 ACHIEVEMENT_233 { get { return 390; } }
		public static Int32 ACHIEVEMENT_234 { get { return 391; } }
		public static Int32 ACHIEVEMENT_235 { get { return 392; } }
		public static Int32 ACHIEVEMENT_236 { get { return 393; } }
		public static Int32 ACHIEVEMENT_237 { get { return 394; } }
		public static Int32 ACHIEVEMENT_238 { get { return 395; } }
		public static Int32 ACHIEVEMENT_239 { get { return 396; } }
		public static Int32 ACHIEVEMENT_240 { get { return 397; } }
		public static Int32 ACHIEVEMENT_241 { get { return 398; } }
		public static Int32 ACHIEVEMENT_242 { get { return 399; } }
		public static Int32 ACHIEVEMENT_243 { get { return 400; } }
		public static Int32 ACHIEVEMENT_244 { get { return 401; } }
		public static Int32 ACHIEVEMENT_245 { get { return 402; } }
		public static Int32 ACHIEVEMENT_246 { get { return 403; } }
		public static Int32 ACHIEVEMENT_247 { get { return 404; } }
		public static Int32 ACHIEVEMENT_248 { get { return 405; } }
		public static Int32 ACHIEVEMENT_249 { get { return 406; } }
		/// <summary>
		/// ACHIEVEMENT_250 returns 407, the 251st of 500 entries in the block, which puts it just
		/// past the block's middle; 157 + 250 = 407.
		/// </summary>
		public static Int32 ACHIEVEMENT_250 { get { return 407; } }
		public static Int32 ACHIEVEMENT_251 { get { return 408; } }
		public static Int32 ACHIEVEMENT_252 { get { return 409; } }
		public static Int32 ACHIEVEMENT_253 { get { return 410; } }
		public static Int32 ACHIEVEMENT_254 { get { return 411; } }
		public static Int32 ACHIEVEMENT_255 { get { return 412; } }
		public static Int32 ACHIEVEMENT_256 { get { return 413; } }
		public static Int32 ACHIEVEMENT_257 { get { return 414; } }
		public static Int32 ACHIEVEMENT_258 { get { return 415; } }
		public static Int32 ACHIEVEMENT_259 { get { return 416; } }
		public static Int32 ACHIEVEMENT_260 { get { return 417; } }
		public static Int32 ACHIEVEMENT_261 { get { return 418; } }
		public static Int32 ACHIEVEMENT_262 { get { return 419; } }
		public static Int32 ACHIEVEMENT_263 { get { return 420; } }
		public static Int32 ACHIEVEMENT_264 { get { return 421; } }
		public static Int32 ACHIEVEMENT_265 { get { return 422; } }
		public static Int32 ACHIEVEMENT_266 { get { return 423; } }
		public static Int32 ACHIEVEMENT_267 { get { return 424; } }
		public static Int32 ACHIEVEMENT_268 { get { return 425; } }
		public static Int32 ACHIEVEMENT_269 { get { return 426; } }
		public static Int32 ACHIEVEMENT_270 { get { return 427; } }
		public static Int32 ACHIEVEMENT_271 { get { return 428; } }
		public static Int32 ACHIEVEMENT_272 { get { return 429; } }
		public static Int32 ACHIEVEMENT_273 { get { return 430; } }
		public static Int32 ACHIEVEMENT_274 { get { return 431; } }
		public static Int32 ACHIEVEMENT_275 { get { return 432; } }
		public static Int32 ACHIEVEMENT_276 { get { return 433; } }
		public static Int32 ACHIEVEMENT_277 { get { return 434; } }
		public static Int32 ACHIEVEMENT_278 { get { return 435; } }
		public static Int32 ACHIEVEMENT_279 { get { return 436; } }
		public static Int32 ACHIEVEMENT_280 { get { return 437; } }
		public static Int32 ACHIEVEMENT_281 { get { return 438; } }
		public static Int32 ACHIEVEMENT_282 { get { return 439; } }
		public static Int32 ACHIEVEMENT_283 { get { return 440; } }
		public static Int32 ACHIEVEMENT_284 { get { return 441; } }
		public static Int32 ACHIEVEMENT_285 { get { return 442; } }
		public static Int32 ACHIEVEMENT_286 { get { return 443; } }
		public static Int32 ACHIEVEMENT_287 { get { return 444; } }
		public static Int32 ACHIEVEMENT_288 { get { return 445; } }
		public static Int32 ACHIEVEMENT_289 { get { return 446; } }
		public static Int32 ACHIEVEMENT_290 { get { return 447; } }
		public static Int32 ACHIEVEMENT_291 { get { return 448; } }
		public static Int32 ACHIEVEMENT_292 { get { return 449; } }
		public static Int32 ACHIEVEMENT_293 { get { return 450; } }
		public static Int32 ACHIEVEMENT_294 { get { return 451; } }
		public static Int32 ACHIEVEMENT_295 { get { return 452; } }
		public static Int32 ACHIEVEMENT_296 { get { return 453; } }
		public static Int32 ACHIEVEMENT_297 { get { return 454; } }
		public static Int32 ACHIEVEMENT_298 { get { return 455; } }
		public static Int32 ACHIEVEMENT_299 { get { return 456; } }
		/// <summary>
		/// ACHIEVEMENT_300 returns 157 + 300 = 457. A range test for this block is 157 &lt;= v
		/// &lt;= 656, both ends inclusive; values from 657 up belong to the blocks after it.
		/// </summary>
		public static Int32 ACHIEVEMENT_300 { get { return 457; } }
		public static Int32 ACHIEVEMENT_301 { get { return 458; } }
		public static Int32 ACHIEVEMENT_302 { get { return 459; } }
		public static Int32 ACHIEVEMENT_303 { get { return 460; } }
		public static Int32 ACHIEVEMENT_304 { get { return 461; } }
		public static Int32 ACHIEVEMENT_305 { get { return 462; } }
		public static Int32 ACHIEVEMENT_306 { get { return 463; } }
		public static Int32 ACHIEVEMENT_307 { get { return 464; } }
		public static Int32 ACHIEVEMENT_308 { get { return 465; } }
		public static Int32 ACHIEVEMENT_309 { get { return 466; } }
		public static Int32 ACHIEVEMENT_310 { get { return 467; } }
		public static Int32 ACHIEVEMENT_311 { get { return 468; } }
		public static Int32 ACHIEVEMENT_312 { get { return 469; } }
		public static Int32 ACHIEVEMENT_313 { get { return 470; } }
		public static Int32 ACHIEVEMENT_314 { get { return 471; } }
		public static Int32 ACHIEVEMENT_315 { get { return 472; } }
		public static Int32 ACHIEVEMENT_316 { get { return 473; } }
		public static Int32 ACHIEVEMENT_317 { get { return 474; } }
		public static Int32 ACHIEVEMENT_318 { get { return 475; } }
		public static Int32 ACHIEVEMENT_319 { get { return 476; } }
		public static Int32 ACHIEVEMENT_320 { get { return 477; } }
		public static Int32 ACHIEVEMENT_321 { get { return 478; } }
		public static Int32 ACHIEVEMENT_322 { get { return 479; } }
		public static Int32 ACHIEVEMENT_323 { get { return 480; } }
		public static Int32 ACHIEVEMENT_324 { get { return 481; } }
		public static Int32 ACHIEVEMENT_325 { get { return 482; } }
		public static Int32 ACHIEVEMENT_326 { get { return 483; } }
		public static Int32 ACHIEVEMENT_327 { get { return 484; } }
		public static Int32 ACHIEVEMENT_328 { get { return 485; } }
		public static Int32 ACHIEVEMENT_329 { get { return 486; } }
		public static Int32 ACHIEVEMENT_330 { get { return 487; } }
		public static Int32 ACHIEVEMENT_331 { get { return 488; } }
		public static Int32 ACHIEVEMENT_332 { get { return 489; } }
		public static Int32 ACHIEVEMENT_333 { get { return 490; } }
		public static Int32 ACHIEVEMENT_334 { get { return 491; } }
		public static Int32 ACHIEVEMENT_335 { get { return 492; } }
		public static Int32 ACHIEVEMENT_336 { get { return 493; } }
		public static Int32 ACHIEVEMENT_337 { get { return 494; } }
		public static Int32 ACHIEVEMENT_338 { get { return 495; } }
		public static Int32 ACHIEVEMENT_339 { get { return 496; } }
		public static Int32 ACHIEVEMENT_340 { get { return 497; } }
		public static Int32 ACHIEVEMENT_341 { get { return 498; } }
		public static Int32 ACHIEVEMENT_342 { get { return 499; } }
		/// <summary>
		/// ACHIEVEMENT_343 returns 500; the round number has no special role in this table and
		/// simply follows from 157 + 343.
		/// </summary>
		public static Int32 ACHIEVEMENT_343 { get { return 500; } }
		public static Int32 ACHIEVEMENT_344 { get { return 501; } }
		public static Int32 ACHIEVEMENT_345 { get { return 502; } }
		public static Int32 ACHIEVEMENT_346 { get { return 503; } }
		public static Int32 ACHIEVEMENT_347 { get { return 504; } }
		public static Int32 ACHIEVEMENT_348 { get { return 505; } }
		public static Int32 ACHIEVEMENT_349 { get { return 506; } }
		public static Int32 ACHIEVEMENT_350 { get { return 507; } }
		public static Int32 ACHIEVEMENT_351 { get { return 508; } }
		public static Int32 ACHIEVEMENT_352 { get { return 509; } }
		public static Int32 ACHIEVEMENT_353 { get { return 510; } }
		public static Int32 ACHIEVEMENT_354 { get { return 511; } }
		public static Int32 ACHIEVEMENT_355 { get { return 512; } }
		public static Int32 ACHIEVEMENT_356 { get { return 513; } }
		public static Int32 ACHIEVEMENT_357 { get { return 514; } }
		public static Int32 ACHIEVEMENT_358 { get { return 515; } }
		public static Int32 ACHIEVEMENT_359 { get { return 516; } }
		public static Int32 ACHIEVEMENT_360 { get { return 517; } }
		public static Int32 ACHIEVEMENT_361 { get { return 518; } }
		public static Int32 ACHIEVEMENT_362 { get { return 519; } }
		public static Int32 ACHIEVEMENT_363 { get { return 520; } }
		public static Int32 ACHIEVEMENT_364 { get { return 521; } }
		public static Int32 ACHIEVEMENT_365 { get { return 522; } }
		public static Int32 ACHIEVEMENT_366 { get { return 523; } }
		public static Int32 ACHIEVEMENT_367 { get { return 524; } }
		public static Int32 ACHIEVEMENT_368 { get { return 525; } }
		public static Int32 ACHIEVEMENT_369 { get { return 526; } }
		public static Int32 ACHIEVEMENT_370 { get { return 527; } }
		public static Int32 ACHIEVEMENT_371 { get { return 528; } }
		public static Int32 ACHIEVEMENT_372 { get { return 529; } }
		public static Int32 ACHIEVEMENT_373 { get { return 530; } }
		public static Int32 ACHIEVEMENT_374 { get { return 531; } }
		public static Int32 ACHIEVEMENT_375 { get { return 532; } }
		public static Int32 ACHIEVEMENT_376 { get { return 533; } }
		public static Int32 ACHIEVEMENT_377 { get { return 534; } }
		public static Int32 ACHIEVEMENT_378 { get { return 535; } }
		public static Int32 ACHIEVEMENT_379 { get { return 536; } }
		public static Int32 ACHIEVEMENT_380 { get { return 537; } }
		public static Int32 ACHIEVEMENT_381 { get { return 538; } }
		public static Int32 ACHIEVEMENT_382 { get { return 539; } }
		public static Int32 ACHIEVEMENT_383 { get { return 540; } }
		public static Int32 ACHIEVEMENT_384 { get { return 541; } }
		public static Int32 ACHIEVEMENT_385 { get { return 542; } }
		public static Int32 ACHIEVEMENT_386 { get { return 543; } }
		public static Int32 ACHIEVEMENT_387 { get { return 544; } }
		public static Int32 ACHIEVEMENT_388 { get { return 545; } }
		public static Int32 ACHIEVEMENT_389 { get { return 546; } }
		public static Int32 ACHIEVEMENT_390 { get { return 547; } }
		public static Int32 ACHIEVEMENT_391 { get { return 548; } }
		public static Int32 ACHIEVEMENT_392 { get { return 549; } }
		public static Int32 ACHIEVEMENT_393 { get { return 550; } }
		public static Int32 ACHIEVEMENT_394 { get { return 551; } }
		public static Int32 ACHIEVEMENT_395 { get { return 552; } }
		public static Int32 ACHIEVEMENT_396 { get { return 553; } }
		public static Int32 ACHIEVEMENT_397 { get { return 554; } }
		public static Int32 ACHIEVEMENT_398 { get { return 555; } }
		public static Int32 ACHIEVEMENT_399 { get { return 556; } }
		/// <summary>
		/// ACHIEVEMENT_400 returns 557; the last hundred entries, ACHIEVEMENT_400 to
		/// ACHIEVEMENT_499, take 557 through 656.
		/// </summary>
		public static Int32 ACHIEVEMENT_400 { get { return 557; } }
		public static Int32 ACHIEVEMENT_401 { get { return 558; } }
		public static Int32 ACHIEVEMENT_402 { get { return 559; } }
		public static Int32 ACHIEVEMENT_403 { get { return 560; } }
		public static Int32 ACHIEVEMENT_404 { get { return 561; } }
		public static Int32 ACHIEVEMENT_405 { get { return 562; } }
		public static Int32 ACHIEVEMENT_406 { get { return 563; } }
		public static Int32 ACHIEVEMENT_407 { get { return 564; } }
		public static Int32 ACHIEVEMENT_408 { get { return 565; } }
		public static Int32 ACHIEVEMENT_409 { get { return 566; } }
		public static Int32 ACHIEVEMENT_410 { get { return 567; } }
		public static Int32 ACHIEVEMENT_411 { get { return 568; } }
		public static Int32 ACHIEVEMENT_412 { get { return 569; } }
		public static Int32 ACHIEVEMENT_413 { get { return 570; } }
		public static Int32 ACHIEVEMENT_414 { get { return 571; } }
		public static Int32 ACHIEVEMENT_415 { get { return 572; } }
		public static Int32 ACHIEVEMENT_416 { get { return 573; } }
		public static Int32 ACHIEVEMENT_417 { get { return 574; } }
		public static Int32 ACHIEVEMENT_418 { get { return 575; } }
		public static Int32 ACHIEVEMENT_419 { get { return 576; } }
		public static Int32 ACHIEVEMENT_420 { get { return 577; } }
		public static Int32 ACHIEVEMENT_421 { get { return 578; } }
		public static Int32 ACHIEVEMENT_422 { get { return 579; } }
		public static Int32 ACHIEVEMENT_423 { get { return 580; } }
		public static Int32 ACHIEVEMENT_424 { get { return 581; } }
		public static Int32 ACHIEVEMENT_425 { get { return 582; } }
		public static Int32 ACHIEVEMENT_426 { get { return 583; } }
		public static Int32 ACHIEVEMENT_427 { get { return 584; } }
		public static Int32 ACHIEVEMENT_428 { get { return 585; } }
		public static Int32 ACHIEVEMENT_429 { get { return 586; } }
		public static Int32 ACHIEVEMENT_430 { get { return 587; } }
		public static Int32 ACHIEVEMENT_431 { get { return 588; } }
		public static Int32 ACHIEVEMENT_432 { get { return 589; } }
		public static Int32 ACHIEVEMENT_433 { get { return 590; } }
		public static Int32 ACHIEVEMENT_434 { get { return 591; } }
		public static Int32 ACHIEVEMENT_435 { get { return 592; } }
		public static Int32 ACHIEVEMENT_436 { get { return 593; } }
		public static Int32 ACHIEVEMENT_437 { get { return 594; } }
		public static Int32 ACHIEVEMENT_438 { get { return 595; } }
		public static Int32 ACHIEVEMENT_439 { get { return 596; } }
		public static Int32 ACHIEVEMENT_440 { get { return 597; } }
		public static Int32 ACHIEVEMENT_441 { get { return 598; } }
		public static Int32 ACHIEVEMENT_442 { get { return 599; } }
		public static Int32 ACHIEVEMENT_443 { get { return 600; } }
		public static Int32 ACHIEVEMENT_444 { get { return 601; } }
		public static Int32 ACHIEVEMENT_445 { get { return 602; } }
		public static Int32 ACHIEVEMENT_446 { get { return 603; } }
		public static Int32 ACHIEVEMENT_447 { get { return 604; } }
		public static Int32 ACHIEVEMENT_448 { get { return 605; } }
		public static Int32 ACHIEVEMENT_449 { get { return 606; } }
		/// <summary>
		/// ACHIEVEMENT_450 returns 607, with 49 more ACHIEVEMENT entries after it, suffixes 451 to
		/// 499, the last returning 656.
		/// </summary>
		public static Int32 ACHIEVEMENT_450 { get { return 607; } }
		public static Int32 ACHIEVEMENT_451 { get { return 608; } }
		public static Int32 ACHIEVEMENT_452 { get { return 609; } }
		public static Int32 ACHIEVEMENT_453 { get { return 610; } }
		public static Int32 ACHIEVEMENT_454 { get { return 611; } }
		public static Int32 ACHIEVEMENT_455 { get { return 612; } }
		public static Int32 ACHIEVEMENT_456 { get { return 613; } }
		public static Int32 ACHIEVEMENT_457 { get { return 614; } }
		public static Int32 ACHIEVEMENT_458 { get { return 615; } }
		public static Int32 ACHIEVEMENT_459 { get { return 616; } }
		public static Int32 ACHIEVEMENT_460 { get { return 617; } }
		public static Int32 ACHIEVEMENT_461 { get { return 618; } }
		public static Int32 ACHIEVEMENT_462 { get { return 619; } }
		public static Int32 ACHIEVEMENT_463 { get { return 620; } }
		public static Int32 ACHIEVEMENT_464 { get { return 621; } }
		public static Int32 ACHIEVEMENT_465 { get { return 622; } }
		public static Int32 ACHIEVEMENT_466 { get { return 623; } }
		public static Int32 ACHIEVEMENT_467 { get { return 624; } }
		public static Int32 ACHIEVEMENT_468 { get { return 625; } }
		public static Int32 ACHIEVEMENT_469 { get { return 626; } }
		public static Int32 ACHIEVEMENT_470 { get { return 627; } }
		public static Int32 ACHIEVEMENT_471 { get { return 628; } }
		public static Int32 ACHIEVEMENT_472 { get { return 629; } }
		public static Int32 ACHIEVEMENT_473 { get { return 630; } }
		public static Int32 ACHIEVEMENT_474 { get { return 631; } }
		public static Int32 ACHIEVEMENT_475 { get { return 632; } }
		public static Int32 ACHIEVEMENT_476 { get { return 633; } }
		public static Int32 ACHIEVEMENT_477 { get { return 634; } }
		public static Int32 ACHIEVEMENT_478 { get { return 635; } }
		public static Int32 ACHIEVEMENT_479 { get { return 636; } }
		public static Int32 ACHIEVEMENT_480 { get { return 637; } }
		public static Int32 ACHIEVEMENT_481 { get { return 638; } }
		public static Int32 ACHIEVEMENT_482 { get { return 639; } }
		public static Int32 ACHIEVEMENT_483 { get { return 640; } }
		public static Int32 ACHIEVEMENT_484 { get { return 641; } }
		public static Int32 ACHIEVEMENT_485 { get { return 642; } }
		public static Int32 ACHIEVEMENT_486 { get { return 643; } }
		public static Int32 ACHIEVEMENT_487 { get { return 644; } }
		public static Int32 ACHIEVEMENT_488 { get { return 645; } }
		public static Int32 ACHIEVEMENT_489 { get { return 646; } }
		public static Int32 ACHIEVEMENT_490 { get { return 647; } }
		public static Int32 ACHIEVEMENT_491 { get { return 648; } }
		public static Int32 ACHIEVEMENT_492 { get { return 649; } }
		public static Int32 ACHIEVEMENT_493 { get { return 650; } }
		public static Int32 ACHIEVEMENT_494 { get { return 651; } }
		public static Int32 ACHIEVEMENT_495 { get { return 652; } }
		public static Int32 ACHIEVEMENT_496 { get { return 653; } }
		public static Int32 ACHIEVEMENT_497 { get { return 654; } }
		public static Int32 ACHIEVEMENT_498 { get { return 655; } }
		/// <summary>
		/// ACHIEVEMENT_499 returns 656 and ends the block. Any entry added to this block would take
		/// 657 and move GACHA_BONUS_000 and everything after it, MAX included, up by one.
		/// </summary>
		public static Int32 ACHIEVEMENT_499 { get { return 656; } }
		/// <summary>
		/// GACHA_BONUS_000 through GACHA_BONUS_005 return 657 through 662, each 657 plus its
		/// suffix, giving the same six-entry size as the small blocks earlier in the table;
		/// GACHA_BONUS_003, for example, returns 660.
		/// </summary>
		public static Int32 GACHA_BONUS_000 { get { return 657; } }
		public static Int32 GACHA_BONUS_001 { get { return 658; } }
		public static Int32 GACHA_BONUS_002 { get { return 659; } }
		public static Int32 GACHA_BONUS_003 { get { return 660; } }
		public static Int32 GACHA_BONUS_004 { get { return 661; } }
		public static Int32 GACHA_BONUS_005 { get { return 662; } }
		/// <summary>
		/// The six entries from here to the end return 663 through 668, each 663 plus its suffix;
		/// the last of them, returning 668, holds the highest value of any named entry in the
		/// table.
		/// </summary>
		public static Int32 PLEASE_REVIEW_000 { get { return 663; } }
		public static Int32 PLEASE_REVIEW_001 { get { return 664; } }
		public static Int32 PLEASE_REVIEW_002 { get { return 665; } }
		public static Int32 PLEASE_REVIEW_003 { get { return 666; } }
		public static Int32 PLEASE_REVIEW_004 { get { return 667; } }
		public static Int32 PLEASE_REVIEW_005 { get { return 668; } }
		/// <summary>
		/// Returns 669, one more than the highest entry value 668, which is also the count of
		/// values from NULL through the last entry (0 to 668 is 669 values). A loop from NULL while
		/// i &lt; MAX therefore visits every entry value exactly once, and an array of length MAX
		/// has one index for each of them. MAX is not itself an entry value, so it serves as an
		/// exclusive bound: any v with 0 &lt;= v &lt; MAX matches exactly one name above, and v
		/// &gt;= MAX matches none.
		/// </summary>
		public static Int32 MAX { get { return 669; } }
	}
}
