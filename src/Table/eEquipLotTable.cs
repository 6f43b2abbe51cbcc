/*
 * Holds one shared MasterConstTbResultProtocol.MASTER_ConstEquipLotTable_a instance in a static
 * field and exposes each of its integer members as a static read-only property. The instance comes
 * from one of two Create overloads: one adopts an object supplied by the caller, the other builds
 * a fresh object and fills it with a consecutive numbering from 0 up to MAX at 147. Every property
 * reads straight from the stored instance at call time, so a Create call has to come before any
 * property is read, and IsNull lets callers check that first. A later Create call replaces the
 * stored instance, and from then on every property reports the new values.
 */
namespace Table
{
    /// <summary>
    /// Static class with no instances: the table field below is its only state, and that state is
    /// shared by all code that uses the class.
    /// </summary>
    public static class eEquipLotTable
    {
        /// <summary>
        /// Starts as null, so until a Create overload runs, every value property below dereferences
        /// a null reference and throws NullReferenceException; the field is public and writable, so
        /// code outside this class can also replace or clear it directly, and IsNull reflects that
        /// too.
        /// </summary>
        public static MasterConstTbResultProtocol.MASTER_ConstEquipLotTable_a table = null;
        /// <summary>
        /// Adopts the caller's object as the shared table without checking or copying it: passing
        /// null returns the class to the uninitialized state, and because the object is held by
        /// reference, later changes the caller makes to its members show up through the properties
        /// here.
        /// </summary>
        public static void Create( MasterConstTbResultProtocol.MASTER_ConstEquipLotTable_a _table )
        {
            // Replaces any table stored earlier, so whichever Create call ran last decides what
            // every property returns.
            table = _table;
        }
        /// <summary>
        /// True only while no table is stored; callers can test it before reading a property, since
        /// none of the properties check for null themselves.
        /// </summary>
        public static bool IsNull { get { return null == table; } }
        /// <summary>
        /// Initializer that needs no input: it builds a new table and writes a fixed, gapless
        /// numbering into it, discarding any table adopted earlier through the other overload.
        /// </summary>
        public static void Create()
        {
            // A new object on every call, so a reference taken earlier from the table field keeps
            // its old values and is not updated by this overload.
            table = new MasterConstTbResultProtocol.MASTER_ConstEquipLotTable_a();
            // NULL takes 0, FIXED and DEFAULT take 1 and 2, and each later assignment is one more
            // than the line before it.
            table.NULL = 0;
            table.FIXED = 1;
            table.DEFAULT = 2;
            // TEST_A and TEST_B take 3 and 4, completing the five named entries, which is why the
            // numbered block begins at 5 instead of 0.
            table.TEST_A = 3;
            table.TEST_B = 4;
            // Numbered entries follow value = suffix + 5, so EQUIPLOTTABLE_000 gets 5 and
            // EQUIPLOTTABLE_042 gets 47; inserting an entry here without shifting every later
            // value and MAX would give two members the same number.
            table.EQUIPLOTTABLE_000 = 5;
            // EQUIPLOTTABLE_001 takes 6, and the same +5 offset holds for every later line, for
            // example EQUIPLOTTABLE_070 gets 75.
            table.EQUIPLOTTABLE_001 = 6;
            table.EQUIPLOTTABLE_002 = 7;
            table.EQUIPLOTTABLE_003 = 8;
            table.EQUIPLOTTABLE_004 = 9;
            table.EQUIPLOTTABLE_005 = 10;
            table.EQUIPLOTTABLE_006 = 11;
            table.EQUIPLOTTABLE_007 = 12;
            table.EQUIPLOTTABLE_008 = 13;
            table.EQUIPLOTTABLE_009 = 14;
            table.EQUIPLOTTABLE_010 = 15;
            table.EQUIPLOTTABLE_011 = 16;
            table.EQUIPLOTTABLE_012 = 17;
            table.EQUIPLOTTABLE_013 = 18;
            table.EQUIPLOTTABLE_014 = 19;
            table.EQUIPLOTTABLE_015 = 20;
            table.EQUIPLOTTABLE_016 = 21;
            table.EQUIPLOTTABLE_017 = 22;
            table.EQUIPLOTTABLE_018 = 23;
            table.EQUIPLOTTABLE_019 = 24;
            table.EQUIPLOTTABLE_020 = 25;
            table.EQUIPLOTTABLE_021 = 26;
            table.EQUIPLOTTABLE_022 = 27;
            table.EQUIPLOTTABLE_023 = 28;
            table.EQUIPLOTTABLE_024 = 29;
            table.EQUIPLOTTABLE_025 = 30;
            table.EQUIPLOTTABLE_026 = 31;
            table.EQUIPLOTTABLE_027 = 32;
            table.EQUIPLOTTABLE_028 = 33;
            table.EQUIPLOTTABLE_029 = 34;
            table.EQUIPLOTTABLE_030 = 35;
            table.EQUIPLOTTABLE_031 = 36;
            table.EQUIPLOTTABLE_032 = 37;
            table.EQUIPLOTTABLE_033 = 38;
            table.EQUIPLOTTABLE_034 = 39;
            table.EQUIPLOTTABLE_035 = 40;
            table.EQUIPLOTTABLE_036 = 41;
            table.EQUIPLOTTABLE_037 = 42;
            table.EQUIPLOTTABLE_038 = 43;
            table.EQUIPLOTTABLE_039 = 44;
            table.EQUIPLOTTABLE_040 = 45;
            table.EQUIPLOTTABLE_041 = 46;
            table.EQUIPLOTTABLE_042 = 47;
            table.EQUIPLOTTABLE_043 = 48;
            table.EQUIPLOTTABLE_044 = 49;
            table.EQUIPLOTTABLE_045 = 50;
            table.EQUIPLOTTABLE_046 = 51;
            table.EQUIPLOTTABLE_047 = 52;
            table.EQUIPLOTTABLE_048 = 53;
            table.EQUIPLOTTABLE_049 = 54;
            table.EQUIPLOTTABLE_050 = 55;
            table.EQUIPLOTTABLE_051 = 56;
            table.EQUIPLOTTABLE_052 = 57;
            table.EQUIPLOTTABLE_053 = 58;
            table.EQUIPLOTTABLE_054 = 59;
            table.EQUIPLOTTABLE_055 = 60;
            table.EQUIPLOTTABLE_056 = 61;
            table.EQUIPLOTTABLE_057 = 62;
            table.EQUIPLOTTABLE_058 = 63;
            table.EQUIPLOTTABLE_059 = 64;
            table.EQUIPLOTTABLE_060 = 65;
            table.EQUIPLOTTABLE_061 = 66;
            table.EQUIPLOTTABLE_062 = 67;
            table.EQUIPLOTTABLE_063 = 68;
            table.EQUIPLOTTABLE_064 = 69;
            table.EQUIPLOTTABLE_065 = 70;
            table.EQUIPLOTTABLE_066 = 71;
            table.EQUIPLOTTABLE_067 = 72;
            table.EQUIPLOTTABLE_068 = 73;
            table.EQUIPLOTTABLE_069 = 74;
            table.EQUIPLOTTABLE_070 = 75;
            table.EQUIPLOTTABLE_071 = 76;
            table.EQUIPLOTTABLE_072 = 77;
            table.EQUIPLOTTABLE_073 = 78;
            table.EQUIPLOTTABLE_074 = 79;
            table.EQUIPLOTTABLE_075 = 80;
            table.EQUIPLOTTABLE_076 = 81;
            table.EQUIPLOTTABLE_077 = 82;
            table.EQUIPLOTTABLE_078 = 83;
            table.EQUIPLOTTABLE_079 = 84;
            table.EQUIPLOTTABLE_080 = 85;
            table.EQUIPLOTTABLE_081 = 86;
            table.EQUIPLOTTABLE_082 = 87;
            table.EQUIPLOTTABLE_083 = 88;
            table.EQUIPLOTTABLE_084 = 89;
            table.EQUIPLOTTABLE_085 = 90;
            table.EQUIPLOTTABLE_086 = 91;
            table.EQUIPLOTTABLE_087 = 92;
            table.EQUIPLOTTABLE_088 = 93;
            table.EQUIPLOTTABLE_089 = 94;
            table.EQUIPLOTTABLE_090 = 95;
            table.EQUIPLOTTABLE_091 = 96;
            table.EQUIPLOTTABLE_092 = 97;
            table.EQUIPLOTTABLE_093 = 98;
            table.EQUIPLOTTABLE_094 = 99;
            table.EQUIPLOTTABLE_095 = 100;
            table.EQUIPLOTTABLE_096 = 101;
            table.EQUIPLOTTABLE_097 = 102;
            table.EQUIPLOTTABLE_098 = 103;
            // EQUIPLOTTABLE_099 takes 104, and moving into the next hundred does not change the
            // offset, so EQUIPLOTTABLE_100 gets 105.
            table.EQUIPLOTTABLE_099 = 104;
            table.EQUIPLOTTABLE_100 = 105;
            table.EQUIPLOTTABLE_101 = 106;
            table.EQUIPLOTTABLE_102 = 107;
            table.EQUIPLOTTABLE_103 = 108;
            table.EQUIPLOTTABLE_104 = 109;
            table.EQUIPLOTTABLE_105 = 110;
            table.EQUIPLOTTABLE_106 = 111;
            table.EQUIPLOTTABLE_107 = 112;
            table.EQUIPLOTTABLE_108 = 113;
            table.EQUIPLOTTABLE_109 = 114;
            table.EQUIPLOTTABLE_110 = 115;
            table.EQUIPLOTTABLE_111 = 116;
            table.EQUIPLOTTABLE_112 = 117;
            table.EQUIPLOTTABLE_113 = 118;
            table.EQUIPLOTTABLE_114 = 119;
            table.EQUIPLOTTABLE_115 = 120;
            table.EQUIPLOTTABLE_116 = 121;
            table.EQUIPLOTTABLE_117 = 122;
            table.EQUIPLOTTABLE_118 = 123;
            table.EQUIPLOTTABLE_119 = 124;
            table.EQUIPLOTTABLE_120 = 125;
            table.EQUIPLOTTABLE_121 = 126;
            table.EQUIPLOTTABLE_122 = 127;
            table.EQUIPLOTTABLE_123 = 128;
            table.EQUIPLOTTABLE_124 = 129;
            table.EQUIPLOTTABLE_125 = 130;
            table.EQUIPLOTTABLE_126 = 131;
            table.EQUIPLOTTABLE_127 = 132;
            table.EQUIPLOTTABLE_128 = 133;
            table.EQUIPLOTTABLE_129 = 134;
            table.EQUIPLOTTABLE_130 = 135;
            table.EQUIPLOTTABLE_131 = 136;
            table.EQUIPLOTTABLE_132 = 137;
            table.EQUIPLOTTABLE_133 = 138;
            table.EQUIPLOTTABLE_134 = 139;
            table.EQUIPLOTTABLE_135 = 140;
            table.EQUIPLOTTABLE_136 = 141;
            table.EQUIPLOTTABLE_137 = 142;
            table.EQUIPLOTTABLE_138 = 143;
            table.EQUIPLOTTABLE_139 = 144;
            table.EQUIPLOTTABLE_140 = 145;
            // The last numbered entry takes 146, the highest value written to any member other
            // than MAX.
            table.EQUIPLOTTABLE_141 = 146;
            // MAX is one above the highest entry and equals the count of entries before it: 5
            // named ones plus 142 numbered ones (000 to 141) give 147, so under this numbering a
            // value v is an entry exactly when 0 <= v < MAX.
            table.MAX = 147;
        }
        /// <summary>
        /// Each property from here on is a pass-through read of the stored table at call time, so
        /// it reflects whichever table the latest Create stored, and reading any of them while
        /// IsNull is true throws NullReferenceException.
        /// </summary>
        public static int NULL { get { return table.NULL; } }
        public static int FIXED { get { return table.FIXED; } }
        /// <summary>
        /// Reads 2 after the parameterless Create; like every property here it has no setter, so
        /// values change only by replacing the stored table or by editing the object it refers to.
        /// </summary>
        public static int DEFAULT { get { return table.DEFAULT; } }
        /// <summary>
        /// TEST_A and TEST_B read 3 and 4 after the parameterless Create; with a caller-supplied
        /// table they read whatever that object holds, and this class does not check those values.
        /// </summary>
        public static int TEST_A { get { return table.TEST_A; } }
        public static int TEST_B { get { return table.TEST_B; } }
        /// <summary>
        /// After the parameterless Create each EQUIPLOTTABLE_nnn property reads nnn + 5, so this
        /// one reads 5; with a caller-supplied table this class does not check that the values are
        /// consecutive or unique.
        /// </summary>
        public static int EQUIPLOTTABLE_000 { get { return table.EQUIPLOTTABLE_000; } }
        public static int EQUIPLOTTABLE_001 { get { return table.EQUIPLOTTABLE_001; } }
        public static int EQUIPLOTTABLE_002 { get { return table.EQUIPLOTTABLE_002; } }
        public static int EQUIPLOTTABLE_003 { get { return table.EQUIPLOTTABLE_003; } }
        public static int EQUIPLOTTABLE_004 { get { return table.EQUIPLOTTABLE_004; } }
        public static int EQUIPLOTTABLE_005 { get { return table.EQUIPLOTTABLE_005; } }
        public static int EQUIPLOTTABLE_006 { get { return table.EQUIPLOTTABLE_006; } }
        public static int EQUIPLOTTABLE_007 { get { return table.EQUIPLOTTABLE_007; } }
        public static int EQUIPLOTTABLE_008 { get { return table.EQUIPLOTTABLE_008; } }
        public static int EQUIPLOTTABLE_009 { get { return table.EQUIPLOTTABLE_009; } }
        public static int EQUIPLOTTABLE_010 { get { return table.EQUIPLOTTABLE_010; } }
        public static int EQUIPLOTTABLE_011 { get { return table.EQUIPLOTTABLE_011; } }
        public static int EQUIPLOTTABLE_012 { get { return table.EQUIPLOTTABLE_012; } }
        public static int EQUIPLOTTABLE_013 { get { return table.EQUIPLOTTABLE_013; } }
        public static int EQUIPLOTTABLE_014 { get { return table.EQUIPLOTTABLE_014; } }
        public static int EQUIPLOTTABLE_015 { get { return table.EQUIPLOTTABLE_015; } }
        public static int EQUIPLOTTABLE_016 { get { return table.EQUIPLOTTABLE_016; } }
        public static int EQUIPLOTTABLE_017 { get { return table.EQUIPLOTTABLE_017; } }
        public static int EQUIPLOTTABLE_018 { get { return table.EQUIPLOTTABLE_018; } }
        public static int EQUIPLOTTABLE_019 { get { return table.EQUIPLOTTABLE_019; } }
        public static int EQUIPLOTTABLE_020 { get { return table.EQUIPLOTTABLE_020; } }
        public static int EQUIPLOTTABLE_021 { get { return table.EQUIPLOTTABLE_021; } }
        public static int EQUIPLOTTABLE_022 { get { return table.EQUIPLOTTABLE_022; } }
        public static int EQUIPLOTTABLE_023 { get { return table.EQUIPLOTTABLE_023; } }
        public static int EQUIPLOTTABLE_024 { get { return table.EQUIPLOTTABLE_024; } }
        public static int EQUIPLOTTABLE_025 { get { return table.EQUIPLOTTABLE_025; } }
        public static int EQUIPLOTTABLE_026 { get { return table.EQUIPLOTTABLE_026; } }
        public static int EQUIPLOTTABLE_027 { get { return table.EQUIPLOTTABLE_027; } }
        public static int EQUIPLOTTABLE_028 { get { return table.EQUIPLOTTABLE_028; } }
        public static int EQUIPLOTTABLE_029 { get { return table.EQUIPLOTTABLE_029; } }
        public static int EQUIPLOTTABLE_030 { get { return table.EQUIPLOTTABLE_030; } }
        public static int EQUIPLOTTABLE_031 { get { return table.EQUIPLOTTABLE_031; } }
        public static int EQUIPLOTTABLE_032 { get { return table.EQUIPLOTTABLE_032; } }
        public static int EQUIPLOTTABLE_033 { get { return table.EQUIPLOTTABLE_033; } }
        public static int EQUIPLOTTABLE_034 { get { return table.EQUIPLOTTABLE_034; } }
        public static int EQUIPLOTTABLE_035 { get { return table.EQUIPLOTTABLE_035; } }
        public static int EQUIPLOTTABLE_036 { get { return table.EQUIPLOTTABLE_036; } }
        public static int EQUIPLOTTABLE_037 { get { return table.EQUIPLOTTABLE_037; } }
        public static int EQUIPLOTTABLE_038 { get { return table.EQUIPLOTTABLE_038; } }
        public static int EQUIPLOTTABLE_039 { get { return table.EQUIPLOTTABLE_039; } }
        /// <summary>
        /// Reads 45 after the parameterless Create, that is 40 + 5.
        /// </summary>
        public static int EQUIPLOTTABLE_040 { get { return table.EQUIPLOTTABLE_040; } }
        public static int EQUIPLOTTABLE_041 { get { return table.EQUIPLOTTABLE_041; } }
        public static int EQUIPLOTTABLE_042 { get { return table.EQUIPLOTTABLE_042; } }
        public static int EQUIPLOTTABLE_043 { get { return table.EQUIPLOTTABLE_043; } }
        public static int EQUIPLOTTABLE_044 { get { return table.EQUIPLOTTABLE_044; } }
        public static int EQUIPLOTTABLE_045 { get { return table.EQUIPLOTTABLE_045; } }
        public static int EQUIPLOTTABLE_046 { get { return table.EQUIPLOTTABLE_046; } }
        public static int EQUIPLOTTABLE_047 { get { return table.EQUIPLOTTABLE_047; } }
        public static int EQUIPLOTTABLE_048 { get { return table.EQUIPLOTTABLE_048; } }
        public static int EQUIPLOTTABLE_049 { get { return table.EQUIPLOTTABLE_049; } }
        public static int EQUIPLOTTABLE_050 { get { return table.EQUIPLOTTABLE_050; } }
        public static int EQUIPLOTTABLE_051 { get { return table.EQUIPLOTTABLE_051; } }
        public static int EQUIPLOTTABLE_052 { get { return table.EQUIPLOTTABLE_052; } }
        public static int EQUIPLOTTABLE_053 { get { return table.EQUIPLOTTABLE_053; } }
        public static int EQUIPLOTTABLE_054 { get { return table.EQUIPLOTTABLE_054; } }
        public static int EQUIPLOTTABLE_055 { get { return table.EQUIPLOTTABLE_055; } }
        public static int EQUIPLOTTABLE_056 { get { return table.EQUIPLOTTABLE_056; } }
        public static int EQUIPLOTTABLE_057 { get { return table.EQUIPLOTTABLE_057; } }
        public static int EQUIPLOTTABLE_058 { get { return table.EQUIPLOTTABLE_058; } }
        public static int EQUIPLOTTABLE_059 { get { return table.EQUIPLOTTABLE_059; } }
        public static int EQUIPLOTTABLE_060 { get { return table.EQUIPLOTTABLE_060; } }
        public static int EQUIPLOTTABLE_061 { get { return table.EQUIPLOTTABLE_061; } }
        public static int EQUIPLOTTABLE_062 { get { return table.EQUIPLOTTABLE_062; } }
        public static int EQUIPLOTTABLE_063 { get { return table.EQUIPLOTTABLE_063; } }
        public static int EQUIPLOTTABLE_064 { get { return table.EQUIPLOTTABLE_064; } }
        public static int EQUIPLOTTABLE_065 { get { return table.EQUIPLOTTABLE_065; } }
        public static int EQUIPLOTTABLE_066 { get { return table.EQUIPLOTTABLE_066; } }
        public static int EQUIPLOTTABLE_067 { get { return table.EQUIPLOTTABLE_067; } }
        public static int EQUIPLOTTABLE_068 { get { return table.EQUIPLOTTABLE_068; } }
        public static int EQUIPLOTTABLE_069 { get { return table.EQUIPLOTTABLE_069; } }
        /// <summary>
        /// Reads 75 after the parameterless Create, following the same nnn + 5 rule.
        /// </summary>
        public static int EQUIPLOTTABLE_070 { get { return table.EQUIPLOTTABLE_070; } }
        public static int EQUIPLOTTABLE_071 { get { return table.EQUIPLOTTABLE_071; } }
        public static int EQUIPLOTTABLE_072 { get { return table.EQUIPLOTTABLE_072; } }
        public static int EQUIPLOTTABLE_073 { get { return table.EQUIPLOTTABLE_073; } }
        public static int EQUIPLOTTABLE_074 { get { return table.EQUIPLOTTABLE_074; } }
        public static int EQUIPLOTTABLE_075 { get { return table.EQUIPLOTTABLE_075; } }
        public static int EQUIPLOTTABLE_076 { get { return table.EQUIPLOTTABLE_076; } }
        public static int EQUIPLOTTABLE_077 { get { return table.EQUIPLOTTABLE_077; } }
        public static int EQUIPLOTTABLE_078 { get { return table.EQUIPLOTTABLE_078; } }
        public static int EQUIPLOTTABLE_079 { get { return table.EQUIPLOTTABLE_079; } }
        public static int EQUIPLOTTABLE_080 { get { return table.EQUIPLOTTABLE_080; } }
        public static int EQUIPLOTTABLE_081 { get { return table.EQUIPLOTTABLE_081; } }
        public static int EQUIPLOTTABLE_082 { get { return table.EQUIPLOTTABLE_082; } }
        public static int EQUIPLOTTABLE_083 { get { return table.EQUIPLOTTABLE_083; } }
        public static int EQUIPLOTTABLE_084 { get { return table.EQUIPLOTTABLE_084; } }
        public static int EQUIPLOTTABLE_085 { get { return table.EQUIPLOTTABLE_085; } }
        public static int EQUIPLOTTABLE_086 { get { return table.EQUIPLOTTABLE_086; } }
        public static int EQUIPLOTTABLE_087 { get { return table.EQUIPLOTTABLE_087; } }
        public static int EQUIPLOTTABLE_088 { get { return table.EQUIPLOTTABLE_088; } }
        public static int EQUIPLOTTABLE_089 { get { return table.EQUIPLOTTABLE_089; } }
        public static int EQUIPLOTTABLE_090 { get { return table.EQUIPLOTTABLE_090; } }
        public static int EQUIPLOTTABLE_091 { get { return table.EQUIPLOTTABLE_091; } }
        public static int EQUIPLOTTABLE_092 { get { return table.EQUIPLOTTABLE_092; } }
        public static int EQUIPLOTTABLE_093 { get { return table.EQUIPLOTTABLE_093; } }
        public static int EQUIPLOTTABLE_094 { get { return table.EQUIPLOTTABLE_094; } }
        public static int EQUIPLOTTABLE_095 { get { return table.EQUIPLOTTABLE_095; } }
        public static int EQUIPLOTTABLE_096 { get { return table.EQUIPLOTTABLE_096; } }
        public static int EQUIPLOTTABLE_097 { get { return table.EQUIPLOTTABLE_097; } }
        public static int EQUIPLOTTABLE_098 { get { return table.EQUIPLOTTABLE_098; } }
        public static int EQUIPLOTTABLE_099 { get { return table.EQUIPLOTTABLE_099; } }
        /// <summary>
        /// Reads 105 after the parameterless Create, with the offset unchanged past the hundred
        /// mark.
        /// </summary>
        public static int EQUIPLOTTABLE_100 { get { return table.EQUIPLOTTABLE_100; } }
        public static int EQUIPLOTTABLE_101 { get { return table.EQUIPLOTTABLE_101; } }
        public static int EQUIPLOTTABLE_102 { get { return table.EQUIPLOTTABLE_102; } }
        public static int EQUIPLOTTABLE_103 { get { return table.EQUIPLOTTABLE_103; } }
        public static int EQUIPLOTTABLE_104 { get { return table.EQUIPLOTTABLE_104; } }
        public static int EQUIPLOTTABLE_105 { get { return table.EQUIPLOTTABLE_105; } }
        public static int EQUIPLOTTABLE_106 { get { return table.EQUIPLOTTABLE_106; } }
        public static int EQUIPLOTTABLE_107 { get { return table.EQUIPLOTTABLE_107; } }
        public static int EQUIPLOTTABLE_108 { get { return table.EQUIPLOTTABLE_108; } }
        public static int EQUIPLOTTABLE_109 { get { return table.EQUIPLOTTABLE_109; } }
        public static int EQUIPLOTTABLE_110 { get { return table.EQUIPLOTTABLE_110; } }
        public static int EQUIPLOTTABLE_111 { get { return table.EQUIPLOTTABLE_111; } }
        public static int EQUIPLOTTABLE_112 { get { return table.EQUIPLOTTABLE_112; } }
        public static int EQUIPLOTTABLE_113 { get { return table.EQUIPLOTTABLE_113; } }
        public static int EQUIPLOTTABLE_114 { get { return table.EQUIPLOTTABLE_114; } }
        public static int EQUIPLOTTABLE_115 { get { return table.EQUIPLOTTABLE_115; } }
        public static int EQUIPLOTTABLE_116 { get { return table.EQUIPLOTTABLE_116; } }
        public static int EQUIPLOTTABLE_117 { get { return table.EQUIPLOTTABLE_117; } }
        public static int EQUIPLOTTABLE_118 { get { return table.EQUIPLOTTABLE_118; } }
        public static int EQUIPLOTTABLE_119 { get { return table.EQUIPLOTTABLE_119; } }
        public static int EQUIPLOTTABLE_120 { get { return table.EQUIPLOTTABLE_120; } }
        public static int EQUIPLOTTABLE_121 { get { return table.EQUIPLOTTABLE_121; } }
        public static int EQUIPLOTTABLE_122 { get { return table.EQUIPLOTTABLE_122; } }
        public static int EQUIPLOTTABLE_123 { get { return table.EQUIPLOTTABLE_123; } }
        public static int EQUIPLOTTABLE_124 { get { return table.EQUIPLOTTABLE_124; } }
        public static int EQUIPLOTTABLE_125 { get { return table.EQUIPLOTTABLE_125; } }
        public static int EQUIPLOTTABLE_126 { get { return table.EQUIPLOTTABLE_126; } }
        public static int EQUIPLOTTABLE_127 { get { return table.EQUIPLOTTABLE_127; } }
        public static int EQUIPLOTTABLE_128 { get { return table.EQUIPLOTTABLE_128; } }
        public static int EQUIPLOTTABLE_129 { get { return table.EQUIPLOTTABLE_129; } }
        public static int EQUIPLOTTABLE_130 { get { return table.EQUIPLOTTABLE_130; } }
        public static int EQUIPLOTTABLE_131 { get { return table.EQUIPLOTTABLE_131; } }
        public static int EQUIPLOTTABLE_132 { get { return table.EQUIPLOTTABLE_132; } }
        public static int EQUIPLOTTABLE_133 { get { return table.EQUIPLOTTABLE_133; } }
        public static int EQUIPLOTTABLE_134 { get { return table.EQUIPLOTTABLE_134; } }
        public static int EQUIPLOTTABLE_135 { get { return table.EQUIPLOTTABLE_135; } }
        public static int EQUIPLOTTABLE_136 { get { return table.EQUIPLOTTABLE_136; } }
        public static int EQUIPLOTTABLE_137 { get { return table.EQUIPLOTTABLE_137; } }
        public static int EQUIPLOTTABLE_138 { get { return table.EQUIPLOTTABLE_138; } }
        public static int EQUIPLOTTABLE_139 { get { return table.EQUIPLOTTABLE_139; } }
        public static int EQUIPLOTTABLE_140 { get { return table.EQUIPLOTTABLE_140; } }
        /// <summary>
        /// The final numbered property; it reads 146 after the parameterless Create, one below MAX.
        /// </summary>
        public static int EQUIPLOTTABLE_141 { get { return table.EQUIPLOTTABLE_141; } }
        /// <summary>
        /// Reads 147 after the parameterless Create; as an exclusive upper bound, an array of MAX
        /// elements then has one slot for every entry value from 0 to 146, but that holds only
        /// while the stored table keeps the same gapless numbering.
        /// </summary>
        public static int MAX { get { return table.MAX; } }
    }
}
