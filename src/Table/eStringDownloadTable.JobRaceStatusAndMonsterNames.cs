/*
 * Exposes a fixed set of read-only int properties on the static class eStringDownloadTable. Each
 * property returns the member of the same name on `table` unchanged. The getters hold no state and
 * do no computation, range check or caching, so every read goes through `table` at the moment of
 * the call. The properties fall into named groups with numeric suffixes: Name_Icon, Name_Sex,
 * Name_Race, Name_Job, LongName_Job, Name_Status, STRINGDOWNLOADTABLE and CMN_MONNAME. There are
 * no setters, so callers can only read these values, as in eStringDownloadTable.Name_Job_003.
 */
using UnityEngine;

namespace Table
{
    public static partial class eStringDownloadTable
    {

		/// <summary>
		/// Start of the Name_Icon group, which here runs from suffix 018 to 050 inclusive: 50 − 18
		/// + 1 = 33 getters. Reading Name_Icon_018 evaluates table.Name_Icon_018 and hands back
		/// that int with no default or fallback. The getter repeats the member name verbatim. If
		/// you rename a property without renaming the member it reads, or the other way round, the
		/// pairing breaks, so keep both names in step when editing.
		/// </summary>
		public static int Name_Icon_018 { get { return table.Name_Icon_018; } }

		public static int Name_Icon_019 { get { return table.Name_Icon_019; } }

		public static int Name_Icon_020 { get { return table.Name_Icon_020; } }

		public static int Name_Icon_021 { get { return table.Name_Icon_021; } }

		public static int Name_Icon_022 { get { return table.Name_Icon_022; } }

		public static int Name_Icon_023 { get { return table.Name_Icon_023; } }

		public static int Name_Icon_024 { get { return table.Name_Icon_024; } }

		public static int Name_Icon_025 { get { return table.Name_Icon_025; } }

		public static int Name_Icon_026 { get { return table.Name_Icon_026; } }

		public static int Name_Icon_027 { get { return table.Name_Icon_027; } }

		public static int Name_Icon_028 { get { return table.Name_Icon_028; } }

		public static int Name_Icon_029 { get { return table.Name_Icon_029; } }

		public static int Name_Icon_030 { get { return table.Name_Icon_030; } }

		public static int Name_Icon_031 { get { return table.Name_Icon_031; } }

		public static int Name_Icon_032 { get { return table.Name_Icon_032; } }

		public static int Name_Icon_033 { get { return table.Name_Icon_033; } }

		public static int Name_Icon_034 { get { return table.Name_Icon_034; } }

		public static int Name_Icon_035 { get { return table.Name_Icon_035; } }

		public static int Name_Icon_036 { get { return table.Name_Icon_036; } }

		public static int Name_Icon_037 { get { return table.Name_Icon_037; } }

		public static int Name_Icon_038 { get { return table.Name_Icon_038; } }

		public static int Name_Icon_039 { get { return table.Name_Icon_039; } }

		public static int Name_Icon_040 { get { return table.Name_Icon_040; } }

		public static int Name_Icon_041 { get { return table.Name_Icon_041; } }

		public static int Name_Icon_042 { get { return table.Name_Icon_042; } }

		public static int Name_Icon_043 { get { return table.Name_Icon_043; } }

		public static int Name_Icon_044 { get { return table.Name_Icon_044; } }

		public static int Name_Icon_045 { get { return table.Name_Icon_045; } }

		public static int Name_Icon_046 { get { return table.Name_Icon_046; } }

		public static int Name_Icon_047 { get { return table.Name_Icon_047; } }

		public static int Name_Icon_048 { get { return table.Name_Icon_048; } }

		public static int Name_Icon_049 { get { return table.Name_Icon_049; } }

		/// <summary>
		/// Name_Icon_050 is the last Icon getter here. To add Name_Icon_051, declare one more
		/// property in the same one-line form reading table.Name_Icon_051. A name already declared
		/// anywhere in this class would fail to compile as a duplicate member.
		/// </summary>
		public static int Name_Icon_050 { get { return table.Name_Icon_050; } }

		/// <summary>
		/// The Name_Sex group has three getters, with suffixes 000, 001 and 002. Like every
		/// property in this class they are static and get-only, so a caller writes
		/// eStringDownloadTable.Name_Sex_001 and cannot assign to it. Any change to the value has
		/// to happen on the `table` side, and the next read picks it up.
		/// </summary>
		public static int Name_Sex_000 { get { return table.Name_Sex_000; } }

		public static int Name_Sex_001 { get { return table.Name_Sex_001; } }

		public static int Name_Sex_002 { get { return table.Name_Sex_002; } }

		/// <summary>
		/// Name_Race runs from 000 to 009, which is ten getters. The suffix is only part of the
		/// identifier, and nothing here maps a runtime number to a property. Code that wants the
		/// entry for a computed index has to select the property by name in its own code, for
		/// example with a switch or an array it fills from these reads.
		/// </summary>
		public static int Name_Race_000 { get { return table.Name_Race_000; } }

		public static int Name_Race_001 { get { return table.Name_Race_001; } }

		public static int Name_Race_002 { get { return table.Name_Race_002; } }

		public static int Name_Race_003 { get { return table.Name_Race_003; } }

		public static int Name_Race_004 { get { return table.Name_Race_004; } }

		public static int Name_Race_005 { get { return table.Name_Race_005; } }

		public static int Name_Race_006 { get { return table.Name_Race_006; } }

		public static int Name_Race_007 { get { return table.Name_Race_007; } }

		public static int Name_Race_008 { get { return table.Name_Race_008; } }

		public static int Name_Race_009 { get { return table.Name_Race_009; } }

		/// <summary>
		/// Name_Job runs from 000 to 020, which is 21 getters, and LongName_Job below uses the same
		/// 000–020 range. The shared suffixes are only a naming match. These getters do not link a
		/// Name_Job value to its LongName_Job counterpart, and each reads its own member of `table`
		/// independently.
		/// </summary>
		public static int Name_Job_000 { get { return table.Name_Job_000; } }

		public static int Name_Job_001 { get { return table.Name_Job_001; } }

		public static int Name_Job_002 { get { return table.Name_Job_002; } }

		public static int Name_Job_003 { get { return table.Name_Job_003; } }

		public static int Name_Job_004 { get { return table.Name_Job_004; } }

		public static int Name_Job_005 { get { return table.Name_Job_005; } }

		public static int Name_Job_006 { get { return table.Name_Job_006; } }

		public static int Name_Job_007 { get { return table.Name_Job_007; } }

		public static int Name_Job_008 { get { return table.Name_Job_008; } }

		public static int Name_Job_009 { get { return table.Name_Job_009; } }

		public static int Name_Job_010 { get { return table.Name_Job_010; } }

		public static int Name_Job_011 { get { return table.Name_Job_011; } }

		public static int Name_Job_012 { get { return table.Name_Job_012; } }

		public static int Name_Job_013 { get { return table.Name_Job_013; } }

		public static int Name_Job_014 { get { return table.Name_Job_014; } }

		public static int Name_Job_015 { get { return table.Name_Job_015; } }

		public static int Name_Job_016 { get { return table.Name_Job_016; } }

		public static int Name_Job_017 { get { return table.Name_Job_017; } }

		public static int Name_Job_018 { get { return table.Name_Job_018; } }

		public static int Name_Job_019 { get { return table.Name_Job_019; } }

		public static int Name_Job_020 { get { return table.Name_Job_020; } }

		/// <summary>
		/// LongName_Job follows the Name_Job numbering, 000 to 020 inclusive. A read of
		/// eStringDownloadTable.LongName_Job_007 returns table.LongName_Job_007, not
		/// table.Name_Job_007. Mixing up the two prefixes still compiles because both return int,
		/// so the type system will not catch a caller that picks the wrong group.
		/// </summary>
		public static int LongName_Job_000 { get { return table.LongName_Job_000; } }

		public static int LongName_Job_001 { get { return table.LongName_Job_001; } }

		public static int LongName_Job_002 { get { return table.LongName_Job_002; } }

		public static int LongName_Job_003 { get { return table.LongName_Job_003; } }

		public static int LongName_Job_004 { get { return table.LongName_Job_004; } }

		public static int LongName_Job_005 { get { return table.LongName_Job_005; } }

		public static int LongName_Job_006 { get { return table.LongName_Job_006; } }

		public static int LongName_Job_007 { get { return table.LongName_Job_007; } }

		public static int LongName_Job_008 { get { return table.LongName_Job_008; } }

		public static int LongName_Job_009 { get { return table.LongName_Job_009; } }

		public static int LongName_Job_010 { get { return table.LongName_Job_010; } }

		public static int LongName_Job_011 { get { return table.LongName_Job_011; } }

		public static int LongName_Job_012 { get { return table.LongName_Job_012; } }

		public static int LongName_Job_013 { get { return table.LongName_Job_013; } }

		public static int LongName_Job_014 { get { return table.LongName_Job_014; } }

		public static int LongName_Job_015 { get { return table.LongName_Job_015; } }

		public static int LongName_Job_016 { get { return table.LongName_Job_016; } }

		public static int LongName_Job_017 { get { return table.LongName_Job_017; } }

		public static int LongName_Job_018 { get { return table.LongName_Job_018; } }

		public static int LongName_Job_019 { get { return table.LongName_Job_019; } }

		public static int LongName_Job_020 { get { return table.LongName_Job_020; } }

		/// <summary>
		/// Name_Status is the largest of the three-digit groups: 000 to 042 is 42 − 0 + 1 = 43
		/// getters. Every group returns plain int, so a Status value and a Race value are
		/// interchangeable to the compiler. Keeping them apart depends entirely on which property
		/// the caller names.
		/// </summary>
		public static int Name_Status_000 { get { return table.Name_Status_000; } }

		public static int Name_Status_001 { get { return table.Name_Status_001; } }

		public static int Name_Status_002 { get { return table.Name_Status_002; } }

		public static int Name_Status_003 { get { return table.Name_Status_003; } }

		public static int Name_Status_004 { get { return table.Name_Status_004; } }

		public static int Name_Status_005 { get { return table.Name_Status_005; } }

		public static int Name_Status_006 { get { return table.Name_Status_006; } }

		public static int Name_Status_007 { get { return table.Name_Status_007; } }

		public static int Name_Status_008 { get { return table.Name_Status_008; } }

		public static int Name_Status_009 { get { return table.Name_Status_009; } }

		public static int Name_Status_010 { get { return table.Name_Status_010; } }

		public static int Name_Status_011 { get { return table.Name_Status_011; } }

		public static int Name_Status_012 { get { return table.Name_Status_012; } }

		public static int Name_Status_013 { get { return table.Name_Status_013; } }

		public static int Name_Status_014 { get { return table.Name_Status_014; } }

		public static int Name_Status_015 { get { return table.Name_Status_015; } }

		public static int Name_Status_016 { get { return table.Name_Status_016; } }

		public static int Name_Status_017 { get { return table.Name_Status_017; } }

		public static int Name_Status_018 { get { return table.Name_Status_018; } }

		public static int Name_Status_019 { get { return table.Name_Status_019; } }

		public static int Name_Status_020 { get { return table.Name_Status_020; } }

		public static int Name_Status_021 { get { return table.Name_Status_021; } }

		public static int Name_Status_022 { get { return table.Name_Status_022; } }

		public static int Name_Status_023 { get { return table.Name_Status_023; } }

		public static int Name_Status_024 { get { return table.Name_Status_024; } }

		public static int Name_Status_025 { get { return table.Name_Status_025; } }

		public static int Name_Status_026 { get { return table.Name_Status_026; } }

		public static int Name_Status_027 { get { return table.Name_Status_027; } }

		public static int Name_Status_028 { get { return table.Name_Status_028; } }

		public static int Name_Status_029 { get { return table.Name_Status_029; } }

		public static int Name_Status_030 { get { return table.Name_Status_030; } }

		public static int Name_Status_031 { get { return table.Name_Status_031; } }

		public static int Name_Status_032 { get { return table.Name_Status_032; } }

		public static int Name_Status_033 { get { return table.Name_Status_033; } }

		public static int Name_Status_034 { get { return table.Name_Status_034; } }

		public static int Name_Status_035 { get { return table.Name_Status_035; } }

		public static int Name_Status_036 { get { return table.Name_Status_036; } }

		public static int Name_Status_037 { get { return table.Name_Status_037; } }

		public static int Name_Status_038 { get { return table.Name_Status_038; } }

		public static int Name_Status_039 { get { return table.Name_Status_039; } }

		public static int Name_Status_040 { get { return table.Name_Status_040; } }

		public static int Name_Status_041 { get { return table.Name_Status_041; } }

		/// <summary>
		/// Name_Status_042 ends the Status group. Every getter has the same shape, so a new entry
		/// is one more line reading the identically named member of `table`. Nothing else in this
		/// code lists the properties, so no second place needs updating alongside it.
		/// </summary>
		public static int Name_Status_042 { get { return table.Name_Status_042; } }

		/// <summary>
		/// The STRINGDOWNLOADTABLE group here is numbered 047 to 070: 70 − 47 + 1 = 24 getters. Its
		/// names repeat the class name in capitals instead of a category word, but the mechanics
		/// are the same as above: each getter reads the same-named member of `table` on every call.
		/// </summary>
		public static int STRINGDOWNLOADTABLE_047 { get { return table.STRINGDOWNLOADTABLE_047; } }

		public static int STRINGDOWNLOADTABLE_048 { get { return table.STRINGDOWNLOADTABLE_048; } }

		public static int STRINGDOWNLOADTABLE_049 { get { return table.STRINGDOWNLOADTABLE_049; } }

		public static int STRINGDOWNLOADTABLE_050 { get { return table.STRINGDOWNLOADTABLE_050; } }

		public static int STRINGDOWNLOADTABLE_051 { get { return table.STRINGDOWNLOADTABLE_051; } }

		public static int STRINGDOWNLOADTABLE_052 { get { return table.STRINGDOWNLOADTABLE_052; } }

		public static int STRINGDOWNLOADTABLE_053 { get { return table.STRINGDOWNLOADTABLE_053; } }

		public static int STRINGDOWNLOADTABLE_054 { get { return table.STRINGDOWNLOADTABLE_054; } }

		public static int STRINGDOWNLOADTABLE_055 { get { return table.STRINGDOWNLOADTABLE_055; } }

		public static int STRINGDOWNLOADTABLE_056 { get { return table.STRINGDOWNLOADTABLE_056; } }

		public static int STRINGDOWNLOADTABLE_057 { get { return table.STRINGDOWNLOADTABLE_057; } }

		public static int STRINGDOWNLOADTABLE_058 { get { return table.STRINGDOWNLOADTABLE_058; } }

		public static int STRINGDOWNLOADTABLE_059 { get { return table.STRINGDOWNLOADTABLE_059; } }

		public static int STRINGDOWNLOADTABLE_060 { get { return table.STRINGDOWNLOADTABLE_060; } }

		public static int STRINGDOWNLOADTABLE_061 { get { return table.STRINGDOWNLOADTABLE_061; } }

		public static int STRINGDOWNLOADTABLE_062 { get { return table.STRINGDOWNLOADTABLE_062; } }

		public static int STRINGDOWNLOADTABLE_063 { get { return table.STRINGDOWNLOADTABLE_063; } }

		public static int STRINGDOWNLOADTABLE_064 { get { return table.STRINGDOWNLOADTABLE_064; } }

		public static int STRINGDOWNLOADTABLE_065 { get { return table.STRINGDOWNLOADTABLE_065; } }

		public static int STRINGDOWNLOADTABLE_066 { get { return table.STRINGDOWNLOADTABLE_066; } }

		public static int STRINGDOWNLOADTABLE_067 { get { return table.STRINGDOWNLOADTABLE_067; } }

		public static int STRINGDOWNLOADTABLE_068 { get { return table.STRINGDOWNLOADTABLE_068; } }

		public static int STRINGDOWNLOADTABLE_069 { get { return table.STRINGDOWNLOADTABLE_069; } }

		/// <summary>
		/// STRINGDOWNLOADTABLE_070 ends that group. Its suffix has three digits like Name_Status,
		/// while the CMN_MONNAME group that follows uses six digits and no underscore before them.
		/// Padding width and separator differ by group, so copy them from the neighbouring lines
		/// when adding entries.
		/// </summary>
		public static int STRINGDOWNLOADTABLE_070 { get { return table.STRINGDOWNLOADTABLE_070; } }

		/// <summary>
		/// CMN_MONNAME_NULL is the one CMN_MONNAME entry whose suffix is a word rather than a
		/// number. It still returns the int read from table.CMN_MONNAME_NULL, like its neighbours.
		/// Nothing here treats it specially, and the numbered getters never fall back to it.
		/// </summary>
		public static int CMN_MONNAME_NULL { get { return table.CMN_MONNAME_NULL; } }

		/// <summary>
		/// The numbered CMN_MONNAME getters use a six-digit suffix from 000000 to 000152: 152 − 0 +
		/// 1 = 153 properties, or 154 counting CMN_MONNAME_NULL. The next one would be
		/// CMN_MONNAME000153. A name with a different digit count, such as CMN_MONNAME153, is a
		/// distinct identifier and would read a distinct member of `table`.
		/// </summary>
		public static int CMN_MONNAME000000 { get { return table.CMN_MONNAME000000; } }

		public static int CMN_MONNAME000001 { get { return table.CMN_MONNAME000001; } }

		public static int CMN_MONNAME000002 { get { return table.CMN_MONNAME000002; } }

		public static int CMN_MONNAME000003 { get { return table.CMN_MONNAME000003; } }

		public static int CMN_MONNAME000004 { get { return table.CMN_MONNAME000004; } }

		public static int CMN_MONNAME000005 { get { return table.CMN_MONNAME000005; } }

		public static int CMN_MONNAME000006 { get { return table.CMN_MONNAME000006; } }

		public static int CMN_MONNAME000007 { get { return table.CMN_MONNAME000007; } }

		public static int CMN_MONNAME000008 { get { return table.CMN_MONNAME000008; } }

		public static int CMN_MONNAME000009 { get { return table.CMN_MONNAME000009; } }

		public static int CMN_MONNAME000010 { get { return table.CMN_MONNAME000010; } }

		public static int CMN_MONNAME000011 { get { return table.CMN_MONNAME000011; } }

		public static int CMN_MONNAME000012 { get { return table.CMN_MONNAME000012; } }

		public static int CMN_MONNAME000013 { get { return table.CMN_MONNAME000013; } }

		public static int CMN_MONNAME000014 { get { return table.CMN_MONNAME000014; } }

		public static int CMN_MONNAME000015 { get { return table.CMN_MONNAME000015; } }

		public static int CMN_MONNAME000016 { get { return table.CMN_MONNAME000016; } }

		public static int CMN_MONNAME000017 { get { return table.CMN_MONNAME000017; } }

		public static int CMN_MONNAME000018 { get { return table.CMN_MONNAME000018; } }

		public static int CMN_MONNAME000019 { get { return table.CMN_MONNAME000019; } }

		public static int CMN_MONNAME000020 { get { return table.CMN_MONNAME000020; } }

		public static int CMN_MONNAME000021 { get { return table.CMN_MONNAME000021; } }

		public static int CMN_MONNAME000022 { get { return table.CMN_MONNAME000022; } }

		public static int CMN_MONNAME000023 { get { return table.CMN_MONNAME000023; } }

		public static int CMN_MONNAME000024 { get { return table.CMN_MONNAME000024; } }

		public static int CMN_MONNAME000025 { get { return table.CMN_MONNAME000025; } }

		public static int CMN_MONNAME000026 { get { return table.CMN_MONNAME000026; } }

		public static int CMN_MONNAME000027 { get { return table.CMN_MONNAME000027; } }

		public static int CMN_MONNAME000028 { get { return table.CMN_MONNAME000028; } }

		public static int CMN_MONNAME000029 { get { return table.CMN_MONNAME000029; } }

		public static int CMN_MONNAME000030 { get { return table.CMN_MONNAME000030; } }

		public static int CMN_MONNAME000031 { get { return table.CMN_MONNAME000031; } }

		public static int CMN_MONNAME000032 { get { return table.CMN_MONNAME000032; } }

		public static int CMN_MONNAME000033 { get { return table.CMN_MONNAME000033; } }

		public static int CMN_MONNAME000034 { get { return table.CMN_MONNAME000034; } }

		public static int CMN_MONNAME000035 { get { return table.CMN_MONNAME000035; } }

		public static int CMN_MONNAME000036 { get { return table.CMN_MONNAME000036; } }

		public static int CMN_MONNAME000037 { get { return table.CMN_MONNAME000037; } }

		public static int CMN_MONNAME000038 { get { return table.CMN_MONNAME000038; } }

		public static int CMN_MONNAME000039 { get { return table.CMN_MONNAME000039; } }

		public static int CMN_MONNAME000040 { get { return table.CMN_MONNAME000040; } }

		public static int CMN_MONNAME000041 { get { return table.CMN_MONNAME000041; } }

		public static int CMN_MONNAME000042 { get { return table.CMN_MONNAME000042; } }

		public static int CMN_MONNAME000043 { get { return table.CMN_MONNAME000043; } }

		public static int CMN_MONNAME000044 { get { return table.CMN_MONNAME000044; } }

		public static int CMN_MONNAME000045 { get { return table.CMN_MONNAME000045; } }

		public static int CMN_MONNAME000046 { get { return table.CMN_MONNAME000046; } }

		public static int CMN_MONNAME000047 { get { return table.CMN_MONNAME000047; } }

		public static int CMN_MONNAME000048 { get { return table.CMN_MONNAME000048; } }

		public static int CMN_MONNAME000049 { get { return table.CMN_MONNAME000049; } }

		public static int CMN_MONNAME000050 { get { return table.CMN_MONNAME000050; } }

		public static int CMN_MONNAME000051 { get { return table.CMN_MONNAME000051; } }

		public static int CMN_MONNAME000052 { get { return table.CMN_MONNAME000052; } }

		public static int CMN_MONNAME000053 { get { return table.CMN_MONNAME000053; } }

		public static int CMN_MONNAME000054 { get { return table.CMN_MONNAME000054; } }

		public static int CMN_MONNAME000055 { get { return table.CMN_MONNAME000055; } }

		public static int CMN_MONNAME000056 { get { return table.CMN_MONNAME000056; } }

		public static int CMN_MONNAME000057 { get { return table.CMN_MONNAME000057; } }

		public static int CMN_MONNAME000058 { get { return table.CMN_MONNAME000058; } }

		public static int CMN_MONNAME000059 { get { return table.CMN_MONNAME000059; } }

		public static int CMN_MONNAME000060 { get { return table.CMN_MONNAME000060; } }

		public static int CMN_MONNAME000061 { get { return table.CMN_MONNAME000061; } }

		public static int CMN_MONNAME000062 { get { return table.CMN_MONNAME000062; } }

		public static int CMN_MONNAME000063 { get { return table.CMN_MONNAME000063; } }

		public static int CMN_MONNAME000064 { get { return table.CMN_MONNAME000064; } }

		public static int CMN_MONNAME000065 { get { return table.CMN_MONNAME000065; } }

		public static int CMN_MONNAME000066 { get { return table.CMN_MONNAME000066; } }

		public static int CMN_MONNAME000067 { get { return table.CMN_MONNAME000067; } }

		public static int CMN_MONNAME000068 { get { return table.CMN_MONNAME000068; } }

		public static int CMN_MONNAME000069 { get { return table.CMN_MONNAME000069; } }

		public static int CMN_MONNAME000070 { get { return table.CMN_MONNAME000070; } }

		public static int CMN_MONNAME000071 { get { return table.CMN_MONNAME000071; } }

		public static int CMN_MONNAME000072 { get { return table.CMN_MONNAME000072; } }

		public static int CMN_MONNAME000073 { get { return table.CMN_MONNAME000073; } }

		public static int CMN_MONNAME000074 { get { return table.CMN_MONNAME000074; } }

		public static int CMN_MONNAME000075 { get { return table.CMN_MONNAME000075; } }

		public static int CMN_MONNAME000076 { get { return table.CMN_MONNAME000076; } }

		public static int CMN_MONNAME000077 { get { return table.CMN_MONNAME000077; } }

		public static int CMN_MONNAME000078 { get { return table.CMN_MONNAME000078; } }

		public static int CMN_MONNAME000079 { get { return table.CMN_MONNAME000079; } }

		public static int CMN_MONNAME000080 { get { return table.CMN_MONNAME000080; } }

		public static int CMN_MONNAME000081 { get { return table.CMN_MONNAME000081; } }

		public static int CMN_MONNAME000082 { get { return table.CMN_MONNAME000082; } }

		public static int CMN_MONNAME000083 { get { return table.CMN_MONNAME000083; } }

		public static int CMN_MONNAME000084 { get { return table.CMN_MONNAME000084; } }

		public static int CMN_MONNAME000085 { get { return table.CMN_MONNAME000085; } }

		public static int CMN_MONNAME000086 { get { return table.CMN_MONNAME000086; } }

		public static int CMN_MONNAME000087 { get { return table.CMN_MONNAME000087; } }

		public static int CMN_MONNAME000088 { get { return table.CMN_MONNAME000088; } }

		public static int CMN_MONNAME000089 { get { return table.CMN_MONNAME000089; } }

		public static int CMN_MONNAME000090 { get { return table.CMN_MONNAME000090; } }

		public static int CMN_MONNAME000091 { get { return table.CMN_MONNAME000091; } }

		public static int CMN_MONNAME000092 { get { return table.CMN_MONNAME000092; } }

		public static int CMN_MONNAME000093 { get { return table.CMN_MONNAME000093; } }

		public static int CMN_MONNAME000094 { get { return table.CMN_MONNAME000094; } }

		public static int CMN_MONNAME000095 { get { return table.CMN_MONNAME000095; } }

		public static int CMN_MONNAME000096 { get { return table.CMN_MONNAME000096; } }

		public static int CMN_MONNAME000097 { get { return table.CMN_MONNAME000097; } }

		public static int CMN_MONNAME000098 { get { return table.CMN_MONNAME000098; } }

		public static int CMN_MONNAME000099 { get { return table.CMN_MONNAME000099; } }

		/// <summary>
		/// CMN_MONNAME000100 shows that the suffix is plain zero padding of a decimal number: 100
		/// is written 000100, with three leading zeros. Sorting these names as text therefore keeps
		/// them in numeric order, up to 999999.
		/// </summary>
		public static int CMN_MONNAME000100 { get { return table.CMN_MONNAME000100; } }

		public static int CMN_MONNAME000101 { get { return table.CMN_MONNAME000101; } }

		public static int CMN_MONNAME000102 { get { return table.CMN_MONNAME000102; } }

		public static int CMN_MONNAME000103 { get { return table.CMN_MONNAME000103; } }

		public static int CMN_MONNAME000104 { get { return table.CMN_MONNAME000104; } }

		public static int CMN_MONNAME000105 { get { return table.CMN_MONNAME000105; } }

		public static int CMN_MONNAME000106 { get { return table.CMN_MONNAME000106; } }

		public static int CMN_MONNAME000107 { get { return table.CMN_MONNAME000107; } }

		public static int CMN_MONNAME000108 { get { return table.CMN_MONNAME000108; } }

		public static int CMN_MONNAME000109 { get { return table.CMN_MONNAME000109; } }

		public static int CMN_MONNAME000110 { get { return table.CMN_MONNAME000110; } }

		public static int CMN_MONNAME000111 { get { return table.CMN_MONNAME000111; } }

		public static int CMN_MONNAME000112 { get { return table.CMN_MONNAME000112; } }

		public static int CMN_MONNAME000113 { get { return table.CMN_MONNAME000113; } }

		public static int CMN_MONNAME000114 { get { return table.CMN_MONNAME000114; } }

		public static int CMN_MONNAME000115 { get { return table.CMN_MONNAME000115; } }

		public static int CMN_MONNAME000116 { get { return table.CMN_MONNAME000116; } }

		public static int CMN_MONNAME000117 { get { return table.CMN_MONNAME000117; } }

		public static int CMN_MONNAME000118 { get { return table.CMN_MONNAME000118; } }

		public static int CMN_MONNAME000119 { get { return table.CMN_MONNAME000119; } }

		public static int CMN_MONNAME000120 { get { return table.CMN_MONNAME000120; } }

		public static int CMN_MONNAME000121 { get { return table.CMN_MONNAME000121; } }

		public static int CMN_MONNAME000122 { get { return table.CMN_MONNAME000122; } }

		public static int CMN_MONNAME000123 { get { return table.CMN_MONNAME000123; } }

		public static int CMN_MONNAME000124 { get { return table.CMN_MONNAME000124; } }

		public static int CMN_MONNAME000125 { get { return table.CMN_MONNAME000125; } }

		public static int CMN_MONNAME000126 { get { return table.CMN_MONNAME000126; } }

		public static int CMN_MONNAME000127 { get { return table.CMN_MONNAME000127; } }

		public static int CMN_MONNAME000128 { get { return table.CMN_MONNAME000128; } }

		public static int CMN_MONNAME000129 { get { return table.CMN_MONNAME000129; } }

		public static int CMN_MONNAME000130 { get { return table.CMN_MONNAME000130; } }

		public static int CMN_MONNAME000131 { get { return table.CMN_MONNAME000131; } }

		public static int CMN_MONNAME000132 { get { return table.CMN_MONNAME000132; } }

		public static int CMN_MONNAME000133 { get { return table.CMN_MONNAME000133; } }

		public static int CMN_MONNAME000134 { get { return table.CMN_MONNAME000134; } }

		public static int CMN_MONNAME000135 { get { return table.CMN_MONNAME000135; } }

		public static int CMN_MONNAME000136 { get { return table.CMN_MONNAME000136; } }

		public static int CMN_MONNAME000137 { get { return table.CMN_MONNAME000137; } }

		public static int CMN_MONNAME000138 { get { return table.CMN_MONNAME000138; } }

		public static int CMN_MONNAME000139 { get { return table.CMN_MONNAME000139; } }

		public static int CMN_MONNAME000140 { get { return table.CMN_MONNAME000140; } }

		public static int CMN_MONNAME000141 { get { return table.CMN_MONNAME000141; } }

		public static int CMN_MONNAME000142 { get { return table.CMN_MONNAME000142; } }

		public static int CMN_MONNAME000143 { get { return table.CMN_MONNAME000143; } }

		public static int CMN_MONNAME000144 { get { return table.CMN_MONNAME000144; } }

		public static int CMN_MONNAME000145 { get { return table.CMN_MONNAME000145; } }

		public static int CMN_MONNAME000146 { get { return table.CMN_MONNAME000146; } }

		public static int CMN_MONNAME000147 { get { return table.CMN_MONNAME000147; } }

		public static int CMN_MONNAME000148 { get { return table.CMN_MONNAME000148; } }

		public static int CMN_MONNAME000149 { get { return table.CMN_MONNAME000149; } }

		public static int CMN_MONNAME000150 { get { return table.CMN_MONNAME000150; } }

		public static int CMN_MONNAME000151 { get { return table.CMN_MONNAME000151; } }

		/// <summary>
		/// CMN_MONNAME000152 is the highest numbered getter here. A caller that reads it inside a
		/// loop gets a fresh read of table.CMN_MONNAME000152 on each pass. To hold one value steady
		/// across iterations, copy it into a local first.
		/// </summary>
		public static int CMN_MONNAME000152 { get { return table.CMN_MONNAME000152; } }
    }
}
