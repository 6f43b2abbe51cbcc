/*
 * Exposes a fixed set of named integer ids as read-only static properties of eFigureTable, each
 * getter forwarding to the member of the same name on `table` and returning its value. No value is
 * stored or computed here, and every read evaluates `table` again, so whatever `table` holds at
 * call time decides the result. Callers name an id as eFigureTable.NAME. Because these are
 * properties rather than constants, they can't appear in switch case labels, attribute arguments
 * or optional parameter defaults. There are 320 getters: NULL, then six prefixed families numbered
 * upward from zero with zero-padded suffixes.
 */
namespace Table
{
    public static partial class eFigureTable
    {
        /// <summary>
        /// NULL is the one unnumbered entry before the families, and like every other getter it
        /// returns the matching member of `table` unchanged. Nothing in this class compares any id
        /// against it or treats it as a marker. Any meaning it carries, and the number it has, come
        /// from `table`, so code that tests for it should compare against eFigureTable.NULL rather
        /// than a literal. Renaming it here without renaming the member on `table` breaks the
        /// build, because the getter body names that member directly.
        /// </summary>
        public static int NULL { get { return table.NULL; } }
        /// <summary>
        /// DEFAULT_00 through DEFAULT_27 form the first numbered family: 28 getters with two-digit,
        /// zero-padded suffixes and no gaps. To add DEFAULT_28, add this getter and a member called
        /// DEFAULT_28 on `table`; without the member the getter does not compile. The reverse case
        /// does compile: a member added to `table` with no getter here simply goes unexposed
        /// through eFigureTable. Keep the two lists in step when ids are added or removed.
        /// </summary>
        public static int DEFAULT_00 { get { return table.DEFAULT_00; } }
        public static int DEFAULT_01 { get { return table.DEFAULT_01; } }
        public static int DEFAULT_02 { get { return table.DEFAULT_02; } }
        public static int DEFAULT_03 { get { return table.DEFAULT_03; } }
        public static int DEFAULT_04 { get { return table.DEFAULT_04; } }
        public static int DEFAULT_05 { get { return table.DEFAULT_05; } }
        public static int DEFAULT_06 { get { return table.DEFAULT_06; } }
        public static int DEFAULT_07 { get { return table.DEFAULT_07; } }
        public static int DEFAULT_08 { get { return table.DEFAULT_08; } }
        public static int DEFAULT_09 { get { return table.DEFAULT_09; } }
        public static int DEFAULT_10 { get { return table.DEFAULT_10; } }
        public static int DEFAULT_11 { get { return table.DEFAULT_11; } }
        public static int DEFAULT_12 { get { return table.DEFAULT_12; } }
        public static int DEFAULT_13 { get { return table.DEFAULT_13; } }
        public static int DEFAULT_14 { get { return table.DEFAULT_14; } }
        public static int DEFAULT_15 { get { return table.DEFAULT_15; } }
        public static int DEFAULT_16 { get { return table.DEFAULT_16; } }
        public static int DEFAULT_17 { get { return table.DEFAULT_17; } }
        public static int DEFAULT_18 { get { return table.DEFAULT_18; } }
        public static int DEFAULT_19 { get { return table.DEFAULT_19; } }
        public static int DEFAULT_20 { get { return table.DEFAULT_20; } }
        public static int DEFAULT_21 { get { return table.DEFAULT_21; } }
        public static int DEFAULT_22 { get { return table.DEFAULT_22; } }
        public static int DEFAULT_23 { get { return table.DEFAULT_23; } }
        public static int DEFAULT_24 { get { return table.DEFAULT_24; } }
        public static int DEFAULT_25 { get { return table.DEFAULT_25; } }
        public static int DEFAULT_26 { get { return table.DEFAULT_26; } }
        /// <summary>
        /// DEFAULT_27 is the highest index in this family, so code that loops over the family by
        /// index must stop at 27. For example, a loop building names from "DEFAULT_" +
        /// i.ToString("00") for i from 0 to 27 produces exactly the 28 names declared above. One
        /// more step would ask for DEFAULT_28, which this class does not declare.
        /// </summary>
        public static int DEFAULT_27 { get { return table.DEFAULT_27; } }
        /// <summary>
        /// TUTO_00 through TUTO_05 give six numbered getters with two-digit suffixes, and TUTO_NPC
        /// follows as a seventh member of the same prefix with no number. Code that enumerates this
        /// family by index 0 to 5 therefore never reaches TUTO_NPC, which has to be named
        /// explicitly wherever it is needed. Any numbered TUTO id added later should keep the
        /// two-digit padding, so that TUTO_06 matches the names already in use.
        /// </summary>
        public static int TUTO_00 { get { return table.TUTO_00; } }
        public static int TUTO_01 { get { return table.TUTO_01; } }
        public static int TUTO_02 { get { return table.TUTO_02; } }
        public static int TUTO_03 { get { return table.TUTO_03; } }
        public static int TUTO_04 { get { return table.TUTO_04; } }
        public static int TUTO_05 { get { return table.TUTO_05; } }
        /// <summary>
        /// TUTO_NPC shares its prefix with the tutorial family and its word with the NPC family
        /// that follows, yet it is a separate getter reading a separate member of `table`. Nothing
        /// here ties its value to NPC_00 or any other NPC entry. Treat it as its own id, and do not
        /// expect NPC_ index arithmetic to produce it.
        /// </summary>
        public static int TUTO_NPC { get { return table.TUTO_NPC; } }
        /// <summary>
        /// NPC_00 through NPC_19 make up 20 contiguous getters, each forwarding straight to `table`
        /// like the rest. With a two-digit suffix the family can grow to NPC_99 before the naming
        /// scheme has to change. Name-based lookups that format the index with "00" match these
        /// names exactly: index 7 becomes "NPC_07", not "NPC_7".
        /// </summary>
        public static int NPC_00 { get { return table.NPC_00; } }
        public static int NPC_01 { get { return table.NPC_01; } }
        public static int NPC_02 { get { return table.NPC_02; } }
        public static int NPC_03 { get { return table.NPC_03; } }
        public static int NPC_04 { get { return table.NPC_04; } }
        public static int NPC_05 { get { return table.NPC_05; } }
        public static int NPC_06 { get { return table.NPC_06; } }
        public static int NPC_07 { get { return table.NPC_07; } }
        public static int NPC_08 { get { return table.NPC_08; } }
        public static int NPC_09 { get { return table.NPC_09; } }
        public static int NPC_10 { get { return table.NPC_10; } }
        public static int NPC_11 { get { return table.NPC_11; } }
        public static int NPC_12 { get { return table.NPC_12; } }
        public static int NPC_13 { get { return table.NPC_13; } }
        public static int NPC_14 { get { return table.NPC_14; } }
        public static int NPC_15 { get { return table.NPC_15; } }
        public static int NPC_16 { get { return table.NPC_16; } }
        public static int NPC_17 { get { return table.NPC_17; } }
        public static int NPC_18 { get { return table.NPC_18; } }
        public static int NPC_19 { get { return table.NPC_19; } }
        /// <summary>
        /// CLASS_CHANGE_00 through CLASS_CHANGE_31 are 32 getters, the largest of the two-digit
        /// families. As with every group here, the getter names and the member names on `table`
        /// must match character for character. A typo in either place surfaces as a compile error
        /// on this line rather than as a wrong value at run time.
        /// </summary>
        public static int CLASS_CHANGE_00 { get { return table.CLASS_CHANGE_00; } }
        public static int CLASS_CHANGE_01 { get { return table.CLASS_CHANGE_01; } }
        public static int CLASS_CHANGE_02 { get { return table.CLASS_CHANGE_02; } }
        public static int CLASS_CHANGE_03 { get { return table.CLASS_CHANGE_03; } }
        public static int CLASS_CHANGE_04 { get { return table.CLASS_CHANGE_04; } }
        public static int CLASS_CHANGE_05 { get { return table.CLASS_CHANGE_05; } }
        public static int CLASS_CHANGE_06 { get { return table.CLASS_CHANGE_06; } }
        public static int CLASS_CHANGE_07 { get { return table.CLASS_CHANGE_07; } }
        public static int CLASS_CHANGE_08 { get { return table.CLASS_CHANGE_08; } }
        public static int CLASS_CHANGE_09 { get { return table.CLASS_CHANGE_09; } }
        public static int CLASS_CHANGE_10 { get { return table.CLASS_CHANGE_10; } }
        public static int CLASS_CHANGE_11 { get { return table.CLASS_CHANGE_11; } }
        public static int CLASS_CHANGE_12 { get { return table.CLASS_CHANGE_12; } }
        public static int CLASS_CHANGE_13 { get { return table.CLASS_CHANGE_13; } }
        public static int CLASS_CHANGE_14 { get { return table.CLASS_CHANGE_14; } }
        public static int CLASS_CHANGE_15 { get { return table.CLASS_CHANGE_15; } }
        public static int CLASS_CHANGE_16 { get { return table.CLASS_CHANGE_16; } }
        public static int CLASS_CHANGE_17 { get { return table.CLASS_CHANGE_17; } }
        public static int CLASS_CHANGE_18 { get { return table.CLASS_CHANGE_18; } }
        public static int CLASS_CHANGE_19 { get { return table.CLASS_CHANGE_19; } }
        public static int CLASS_CHANGE_20 { get { return table.CLASS_CHANGE_20; } }
        public static int CLASS_CHANGE_21 { get { return table.CLASS_CHANGE_21; } }
        public static int CLASS_CHANGE_22 { get { return table.CLASS_CHANGE_22; } }
        public static int CLASS_CHANGE_23 { get { return table.CLASS_CHANGE_23; } }
        public static int CLASS_CHANGE_24 { get { return table.CLASS_CHANGE_24; } }
        public static int CLASS_CHANGE_25 { get { return table.CLASS_CHANGE_25; } }
        public static int CLASS_CHANGE_26 { get { return table.CLASS_CHANGE_26; } }
        public static int CLASS_CHANGE_27 { get { return table.CLASS_CHANGE_27; } }
        public static int CLASS_CHANGE_28 { get { return table.CLASS_CHANGE_28; } }
        public static int CLASS_CHANGE_29 { get { return table.CLASS_CHANGE_29; } }
        public static int CLASS_CHANGE_30 { get { return table.CLASS_CHANGE_30; } }
        public static int CLASS_CHANGE_31 { get { return table.CLASS_CHANGE_31; } }
        /// <summary>
        /// FIGURETABLE_000 through FIGURETABLE_202 form the largest family, 203 getters with
        /// three-digit, zero-padded suffixes. Entry 57 is spelled FIGURETABLE_057, so formatting an
        /// index with "000" reproduces the name. This class has no indexer or method that turns an
        /// int into one of these getters. A lookup by number would need a mapping written to match
        /// these names and the range 0 to 202.
        /// </summary>
        public static int FIGURETABLE_000 { get { return table.FIGURETABLE_000; } }
        public static int FIGURETABLE_001 { get { return table.FIGURETABLE_001; } }
        public static int FIGURETABLE_002 { get { return table.FIGURETABLE_002; } }
        public static int FIGURETABLE_003 { get { return table.FIGURETABLE_003; } }
        public static int FIGURETABLE_004 { get { return table.FIGURETABLE_004; } }
        public static int FIGURETABLE_005 { get { return table.FIGURETABLE_005; } }
        public static int FIGURETABLE_006 { get { return table.FIGURETABLE_006; } }
        public static int FIGURETABLE_007 { get { return table.FIGURETABLE_007; } }
        public static int FIGURETABLE_008 { get { return table.FIGURETABLE_008; } }
        public static int FIGURETABLE_009 { get { return table.FIGURETABLE_009; } }
        public static int FIGURETABLE_010 { get { return table.FIGURETABLE_010; } }
        public static int FIGURETABLE_011 { get { return table.FIGURETABLE_011; } }
        public static int FIGURETABLE_012 { get { return table.FIGURETABLE_012; } }
        public static int FIGURETABLE_013 { get { return table.FIGURETABLE_013; } }
        public static int FIGURETABLE_014 { get { return table.FIGURETABLE_014; } }
        public static int FIGURETABLE_015 { get { return table.FIGURETABLE_015; } }
        public static int FIGURETABLE_016 { get { return table.FIGURETABLE_016; } }
        public static int FIGURETABLE_017 { get { return table.FIGURETABLE_017; } }
        public static int FIGURETABLE_018 { get { return table.FIGURETABLE_018; } }
        public static int FIGURETABLE_019 { get { return table.FIGURETABLE_019; } }
        public static int FIGURETABLE_020 { get { return table.FIGURETABLE_020; } }
        public static int FIGURETABLE_021 { get { return table.FIGURETABLE_021; } }
        public static int FIGURETABLE_022 { get { return table.FIGURETABLE_022; } }
        public static int FIGURETABLE_023 { get { return table.FIGURETABLE_023; } }
        public static int FIGURETABLE_024 { get { return table.FIGURETABLE_024; } }
        public static int FIGURETABLE_025 { get { return table.FIGURETABLE_025; } }
        public static int FIGURETABLE_026 { get { return table.FIGURETABLE_026; } }
        public static int FIGURETABLE_027 { get { return table.FIGURETABLE_027; } }
        public static int FIGURETABLE_028 { get { return table.FIGURETABLE_028; } }
        public static int FIGURETABLE_029 { get { return table.FIGURETABLE_029; } }
        public static int FIGURETABLE_030 { get { return table.FIGURETABLE_030; } }
        public static int FIGURETABLE_031 { get { return table.FIGURETABLE_031; } }
        public static int FIGURETABLE_032 { get { return table.FIGURETABLE_032; } }
        public static int FIGURETABLE_033 { get { return table.FIGURETABLE_033; } }
        public static int FIGURETABLE_034 { get { return table.FIGURETABLE_034; } }
        public static int FIGURETABLE_035 { get { return table.FIGURETABLE_035; } }
        public static int FIGURETABLE_036 { get { return table.FIGURETABLE_036; } }
        public static int FIGURETABLE_037 { get { return table.FIGURETABLE_037; } }
        public static int FIGURETABLE_038 { get { return table.FIGURETABLE_038; } }
        public static int FIGURETABLE_039 { get { return table.FIGURETABLE_039; } }
        public static int FIGURETABLE_040 { get { return table.FIGURETABLE_040; } }
        public static int FIGURETABLE_041 { get { return table.FIGURETABLE_041; } }
        public static int FIGURETABLE_042 { get { return table.FIGURETABLE_042; } }
        public static int FIGURETABLE_043 { get { return table.FIGURETABLE_043; } }
        public static int FIGURETABLE_044 { get { return table.FIGURETABLE_044; } }
        public static int FIGURETABLE_045 { get { return table.FIGURETABLE_045; } }
        public static int FIGURETABLE_046 { get { return table.FIGURETABLE_046; } }
        public static int FIGURETABLE_047 { get { return table.FIGURETABLE_047; } }
        public static int FIGURETABLE_048 { get { return table.FIGURETABLE_048; } }
        public static int FIGURETABLE_049 { get { return table.FIGURETABLE_049; } }
        public static int FIGURETABLE_050 { get { return table.FIGURETABLE_050; } }
        public static int FIGURETABLE_051 { get { return table.FIGURETABLE_051; } }
        public static int FIGURETABLE_052 { get { return table.FIGURETABLE_052; } }
        public static int FIGURETABLE_053 { get { return table.FIGURETABLE_053; } }
        public static int FIGURETABLE_054 { get { return table.FIGURETABLE_054; } }
        public static int FIGURETABLE_055 { get { return table.FIGURETABLE_055; } }
        public static int FIGURETABLE_056 { get { return table.FIGURETABLE_056; } }
        public static int FIGURETABLE_057 { get { return table.FIGURETABLE_057; } }
        public static int FIGURETABLE_058 { get { return table.FIGURETABLE_058; } }
        public static int FIGURETABLE_059 { get { return table.FIGURETABLE_059; } }
        public static int FIGURETABLE_060 { get { return table.FIGURETABLE_060; } }
        public static int FIGURETABLE_061 { get { return table.FIGURETABLE_061; } }
        public static int FIGURETABLE_062 { get { return table.FIGURETABLE_062; } }
        public static int FIGURETABLE_063 { get { return table.FIGURETABLE_063; } }
        public static int FIGURETABLE_064 { get { return table.FIGURETABLE_064; } }
        public static int FIGURETABLE_065 { get { return table.FIGURETABLE_065; } }
        public static int FIGURETABLE_066 { get { return table.FIGURETABLE_066; } }
        public static int FIGURETABLE_067 { get { return table.FIGURETABLE_067; } }
        public static int FIGURETABLE_068 { get { return table.FIGURETABLE_068; } }
        public static int FIGURETABLE_069 { get { return table.FIGURETABLE_069; } }
        public static int FIGURETABLE_070 { get { return table.FIGURETABLE_070; } }
        public static int FIGURETABLE_071 { get { return table.FIGURETABLE_071; } }
        public static int FIGURETABLE_072 { get { return table.FIGURETABLE_072; } }
        public static int FIGURETABLE_073 { get { return table.FIGURETABLE_073; } }
        public static int FIGURETABLE_074 { get { return table.FIGURETABLE_074; } }
        public static int FIGURETABLE_075 { get { return table.FIGURETABLE_075; } }
        public static int FIGURETABLE_076 { get { return table.FIGURETABLE_076; } }
        public static int FIGURETABLE_077 { get { return table.FIGURETABLE_077; } }
        public static int FIGURETABLE_078 { get { return table.FIGURETABLE_078; } }
        public static int FIGURETABLE_079 { get { return table.FIGURETABLE_079; } }
        public static int FIGURETABLE_080 { get { return table.FIGURETABLE_080; } }
        public static int FIGURETABLE_081 { get { return table.FIGURETABLE_081; } }
        public static int FIGURETABLE_082 { get { return table.FIGURETABLE_082; } }
        public static int FIGURETABLE_083 { get { return table.FIGURETABLE_083; } }
        public static int FIGURETABLE_084 { get { return table.FIGURETABLE_084; } }
        public static int FIGURETABLE_085 { get { return table.FIGURETABLE_085; } }
        public static int FIGURETABLE_086 { get { return table.FIGURETABLE_086; } }
        public static int FIGURETABLE_087 { get { return table.FIGURETABLE_087; } }
        public static int FIGURETABLE_088 { get { return table.FIGURETABLE_088; } }
        public static int FIGURETABLE_089 { get { return table.FIGURETABLE_089; } }
        public static int FIGURETABLE_090 { get { return table.FIGURETABLE_090; } }
        public static int FIGURETABLE_091 { get { return table.FIGURETABLE_091; } }
        public static int FIGURETABLE_092 { get { return table.FIGURETABLE_092; } }
        public static int FIGURETABLE_093 { get { return table.FIGURETABLE_093; } }
        public static int FIGURETABLE_094 { get { return table.FIGURETABLE_094; } }
        public static int FIGURETABLE_095 { get { return table.FIGURETABLE_095; } }
        public static int FIGURETABLE_096 { get { return table.FIGURETABLE_096; } }
        public static int FIGURETABLE_097 { get { return table.FIGURETABLE_097; } }
        public static int FIGURETABLE_098 { get { return table.FIGURETABLE_098; } }
        /// <summary>
        /// The fixed-width suffix makes names sort in numeric order as plain strings. Comparing
        /// "FIGURETABLE_099" with "FIGURETABLE_100", the first differing character is the first
        /// digit, and '0' sorts before '1', so 99 lands before 100 just as it does numerically.
        /// Unpadded names would break this: "FIGURETABLE_99" would sort after "FIGURETABLE_100",
        /// because '9' sorts after '1'.
        /// </summary>
        public static int FIGURETABLE_099 { get { return table.FIGURETABLE_099; } }
        /// <summary>
        /// FIGURETABLE_100 opens the range where all three suffix digits are significant. The
        /// padding rule is unchanged, but a two-digit format such as "00" no longer produces valid
        /// names from here on. With that format, index 100 becomes "100" and happens to match, but
        /// index 5 becomes "05" where the name needs "005". Three-digit formatting is required
        /// across the whole family.
        /// </summary>
        public static int FIGURETABLE_100 { get { return table.FIGURETABLE_100; } }
        public static int FIGURETABLE_101 { get { return table.FIGURETABLE_101; } }
        public static int FIGURETABLE_102 { get { return table.FIGURETABLE_102; } }
        public static int FIGURETABLE_103 { get { return table.FIGURETABLE_103; } }
        public static int FIGURETABLE_104 { get { return table.FIGURETABLE_104; } }
        public static int FIGURETABLE_105 { get { return table.FIGURETABLE_105; } }
        public static int FIGURETABLE_106 { get { return table.FIGURETABLE_106; } }
        public static int FIGURETABLE_107 { get { return table.FIGURETABLE_107; } }
        public static int FIGURETABLE_108 { get { return table.FIGURETABLE_108; } }
        public static int FIGURETABLE_109 { get { return table.FIGURETABLE_109; } }
        public static int FIGURETABLE_110 { get { return table.FIGURETABLE_110; } }
        public static int FIGURETABLE_111 { get { return table.FIGURETABLE_111; } }
        public static int FIGURETABLE_112 { get { return table.FIGURETABLE_112; } }
        public static int FIGURETABLE_113 { get { return table.FIGURETABLE_113; } }
        public static int FIGURETABLE_114 { get { return table.FIGURETABLE_114; } }
        public static int FIGURETABLE_115 { get { return table.FIGURETABLE_115; } }
        public static int FIGURETABLE_116 { get { return table.FIGURETABLE_116; } }
        public static int FIGURETABLE_117 { get { return table.FIGURETABLE_117; } }
        public static int FIGURETABLE_118 { get { return table.FIGURETABLE_118; } }
        public static int FIGURETABLE_119 { get { return table.FIGURETABLE_119; } }
        public static int FIGURETABLE_120 { get { return table.FIGURETABLE_120; } }
        public static int FIGURETABLE_121 { get { return table.FIGURETABLE_121; } }
        public static int FIGURETABLE_122 { get { return table.FIGURETABLE_122; } }
        public static int FIGURETABLE_123 { get { return table.FIGURETABLE_123; } }
        public static int FIGURETABLE_124 { get { return table.FIGURETABLE_124; } }
        public static int FIGURETABLE_125 { get { return table.FIGURETABLE_125; } }
        public static int FIGURETABLE_126 { get { return table.FIGURETABLE_126; } }
        public static int FIGURETABLE_127 { get { return table.FIGURETABLE_127; } }
        public static int FIGURETABLE_128 { get { return table.FIGURETABLE_128; } }
        public static int FIGURETABLE_129 { get { return table.FIGURETABLE_129; } }
        public static int FIGURETABLE_130 { get { return table.FIGURETABLE_130; } }
        public static int FIGURETABLE_131 { get { return table.FIGURETABLE_131; } }
        public static int FIGURETABLE_132 { get { return table.FIGURETABLE_132; } }
        public static int FIGURETABLE_133 { get { return table.FIGURETABLE_133; } }
        public static int FIGURETABLE_134 { get { return table.FIGURETABLE_134; } }
        public static int FIGURETABLE_135 { get { return table.FIGURETABLE_135; } }
        public static int FIGURETABLE_136 { get { return table.FIGURETABLE_136; } }
        public static int FIGURETABLE_137 { get { return table.FIGURETABLE_137; } }
        public static int FIGURETABLE_138 { get { return table.FIGURETABLE_138; } }
        public static int FIGURETABLE_139 { get { return table.FIGURETABLE_139; } }
        public static int FIGURETABLE_140 { get { return table.FIGURETABLE_140; } }
        public static int FIGURETABLE_141 { get { return table.FIGURETABLE_141; } }
        public static int FIGURETABLE_142 { get { return table.FIGURETABLE_142; } }
        public static int FIGURETABLE_143 { get { return table.FIGURETABLE_143; } }
        public static int FIGURETABLE_144 { get { return table.FIGURETABLE_144; } }
        public static int FIGURETABLE_145 { get { return table.FIGURETABLE_145; } }
        public static int FIGURETABLE_146 { get { return table.FIGURETABLE_146; } }
        public static int FIGURETABLE_147 { get { return table.FIGURETABLE_147; } }
        public static int FIGURETABLE_148 { get { return table.FIGURETABLE_148; } }
        public static int FIGURETABLE_149 { get { return table.FIGURETABLE_149; } }
        public static int FIGURETABLE_150 { get { return table.FIGURETABLE_150; } }
        public static int FIGURETABLE_151 { get { return table.FIGURETABLE_151; } }
        public static int FIGURETABLE_152 { get { return table.FIGURETABLE_152; } }
        public static int FIGURETABLE_153 { get { return table.FIGURETABLE_153; } }
        public static int FIGURETABLE_154 { get { return table.FIGURETABLE_154; } }
        public static int FIGURETABLE_155 { get { return table.FIGURETABLE_155; } }
        public static int FIGURETABLE_156 { get { return table.FIGURETABLE_156; } }
        public static int FIGURETABLE_157 { get { return table.FIGURETABLE_157; } }
        public static int FIGURETABLE_158 { get { return table.FIGURETABLE_158; } }
        public static int FIGURETABLE_159 { get { return table.FIGURETABLE_159; } }
        public static int FIGURETABLE_160 { get { return table.FIGURETABLE_160; } }
        public static int FIGURETABLE_161 { get { return table.FIGURETABLE_161; } }
        public static int FIGURETABLE_162 { get { return table.FIGURETABLE_162; } }
        public static int FIGURETABLE_163 { get { return table.FIGURETABLE_163; } }
        public static int FIGURETABLE_164 { get { return table.FIGURETABLE_164; } }
        public static int FIGURETABLE_165 { get { return table.FIGURETABLE_165; } }
        public static int FIGURETABLE_166 { get { return table.FIGURETABLE_166; } }
        public static int FIGURETABLE_167 { get { return table.FIGURETABLE_167; } }
        public static int FIGURETABLE_168 { get { return table.FIGURETABLE_168; } }
        public static int FIGURETABLE_169 { get { return table.FIGURETABLE_169; } }
        public static int FIGURETABLE_170 { get { return table.FIGURETABLE_170; } }
        public static int FIGURETABLE_171 { get { return table.FIGURETABLE_171; } }
        public static int FIGURETABLE_172 { get { return table.FIGURETABLE_172; } }
        public static int FIGURETABLE_173 { get { return table.FIGURETABLE_173; } }
        public static int FIGURETABLE_174 { get { return table.FIGURETABLE_174; } }
        public static int FIGURETABLE_175 { get { return table.FIGURETABLE_175; } }
        public static int FIGURETABLE_176 { get { return table.FIGURETABLE_176; } }
        public static int FIGURETABLE_177 { get { return table.FIGURETABLE_177; } }
        public static int FIGURETABLE_178 { get { return table.FIGURETABLE_178; } }
        public static int FIGURETABLE_179 { get { return table.FIGURETABLE_179; } }
        public static int FIGURETABLE_180 { get { return table.FIGURETABLE_180; } }
        public static int FIGURETABLE_181 { get { return table.FIGURETABLE_181; } }
        public static int FIGURETABLE_182 { get { return table.FIGURETABLE_182; } }
        public static int FIGURETABLE_183 { get { return table.FIGURETABLE_183; } }
        public static int FIGURETABLE_184 { get { return table.FIGURETABLE_184; } }
        public static int FIGURETABLE_185 { get { return table.FIGURETABLE_185; } }
        public static int FIGURETABLE_186 { get { return table.FIGURETABLE_186; } }
        public static int FIGURETABLE_187 { get { return table.FIGURETABLE_187; } }
        public static int FIGURETABLE_188 { get { return table.FIGURETABLE_188; } }
        public static int FIGURETABLE_189 { get { return table.FIGURETABLE_189; } }
        public static int FIGURETABLE_190 { get { return table.FIGURETABLE_190; } }
        public static int FIGURETABLE_191 { get { return table.FIGURETABLE_191; } }
        public static int FIGURETABLE_192 { get { return table.FIGURETABLE_192; } }
        public static int FIGURETABLE_193 { get { return table.FIGURETABLE_193; } }
        public static int FIGURETABLE_194 { get { return table.FIGURETABLE_194; } }
        public static int FIGURETABLE_195 { get { return table.FIGURETABLE_195; } }
        public static int FIGURETABLE_196 { get { return table.FIGURETABLE_196; } }
        public static int FIGURETABLE_197 { get { return table.FIGURETABLE_197; } }
        public static int FIGURETABLE_198 { get { return table.FIGURETABLE_198; } }
        public static int FIGURETABLE_199 { get { return table.FIGURETABLE_199; } }
        public static int FIGURETABLE_200 { get { return table.FIGURETABLE_200; } }
        public static int FIGURETABLE_201 { get { return table.FIGURETABLE_201; } }
        /// <summary>
        /// FIGURETABLE_202 is the last entry of this family. A bound of 202 inclusive, or 203
        /// exclusive, covers it exactly. Extending the family means adding both this getter and the
        /// member on `table`, and updating any bound kept elsewhere that assumes 203 entries.
        /// </summary>
        public static int FIGURETABLE_202 { get { return table.FIGURETABLE_202; } }
        /// <summary>
        /// REWARD_00 through REWARD_28 are 29 getters with two-digit suffixes, the final family in
        /// the class. Each forwards to the member of `table` with the same name, so each value
        /// changes whenever that member or `table` itself changes. If `table` changes between two
        /// reads of the same property, the two reads may differ.
        /// </summary>
        public static int REWARD_00 { get { return table.REWARD_00; } }
        public static int REWARD_01 { get { return table.REWARD_01; } }
        public static int REWARD_02 { get { return table.REWARD_02; } }
        public static int REWARD_03 { get { return table.REWARD_03; } }
        public static int REWARD_04 { get { return table.REWARD_04; } }
        public static int REWARD_05 { get { return table.REWARD_05; } }
        public static int REWARD_06 { get { return table.REWARD_06; } }
        public static int REWARD_07 { get { return table.REWARD_07; } }
        public static int REWARD_08 { get { return table.REWARD_08; } }
        public static int REWARD_09 { get { return table.REWARD_09; } }
        public static int REWARD_10 { get { return table.REWARD_10; } }
        public static int REWARD_11 { get { return table.REWARD_11; } }
        public static int REWARD_12 { get { return table.REWARD_12; } }
        public static int REWARD_13 { get { return table.REWARD_13; } }
        public static int REWARD_14 { get { return table.REWARD_14; } }
        public static int REWARD_15 { get { return table.REWARD_15; } }
        public static int REWARD_16 { get { return table.REWARD_16; } }
        public static int REWARD_17 { get { return table.REWARD_17; } }
        public static int REWARD_18 { get { return table.REWARD_18; } }
        public static int REWARD_19 { get { return table.REWARD_19; } }
        public static int REWARD_20 { get { return table.REWARD_20; } }
        public static int REWARD_21 { get { return table.REWARD_21; } }
        public static int REWARD_22 { get { return table.REWARD_22; } }
        public static int REWARD_23 { get { return table.REWARD_23; } }
        public static int REWARD_24 { get { return table.REWARD_24; } }
        public static int REWARD_25 { get { return table.REWARD_25; } }
        public static int REWARD_26 { get { return table.REWARD_26; } }
        public static int REWARD_27 { get { return table.REWARD_27; } }
        /// <summary>
        /// REWARD_28 is the last getter in the class, which brings the total to 320: one NULL, 28
        /// DEFAULT, 7 TUTO, 20 NPC, 32 CLASS_CHANGE, 203 FIGURETABLE and 29 REWARD. Each access
        /// runs a getter that reads `table` again, so code that reads several ids in a hot loop can
        /// copy them into locals first. The copies stay accurate only while `table` is not changed
        /// during that loop.
        /// </summary>
        public static int REWARD_28 { get { return table.REWARD_28; } }
    }
}
