/*
 * Exposes spell ids as static int properties that read through to one shared table object. A
 * caller can supply the table through Create(table), or the parameterless Create can build it.
 * That Create numbers the entries one after another: NULL is 0, the MAGE group is 1 to 48, the
 * PRIEST group is 49 to 96, SKILL_SUICIDE is 97, SKILL_001 to SKILL_120 are 98 to 217, and MAX is
 * 218. Every getter dereferences table, so a Create call must come before any read, and IsNull
 * reports whether that has happened. MvTable_SpellTable.Item uses MAX as the upper bound for row
 * indices.
 */
namespace Table {
	/// <summary>
	/// Static class: every member shares the single table field, so a Create call anywhere changes
	/// what every reader sees afterwards.
	/// </summary>
	public static class eSpellTable
	{
		/// <summary>
		/// Shared source for every getter below. It stays null until a Create overload runs, and
		/// each Create call replaces it as a whole.
		/// </summary>
		public static MasterConstTbResultProtocol.MASTER_ConstSpellTable_a	table = null;

		// Table Generatedが行う呼び出し用
		public static void	Create( MasterConstTbResultProtocol.MASTER_ConstSpellTable_a _table )
		{
			// Stores the caller's object with no checks and replaces any earlier table. A null
			// argument puts the class back into the IsNull state, and every getter would then
			// fail.
			table = _table;
		}

		public static bool	IsNull
		{
			// ReferenceEquals bypasses any == overload the table type may define, so this reports
			// only whether the reference itself is null.
			get{ return ( System.Object.ReferenceEquals( table, null ) ); }
		}
		/// <summary>
		/// Parameterless overload: allocates a fresh table and fills it with consecutive values in
		/// declaration order, discarding any table set earlier. Inserting a name in the middle
		/// shifts every later value and MAX by one.
		/// </summary>
		public static void Create()
		{
			table = new MasterConstTbResultProtocol.MASTER_ConstSpellTable_a();
			// 0 goes to NULL, so the first MAGE entry starts at 1.
			table.NULL = 0;
			// MAGE_n is n + 1 here: MAGE_000 is 1 and MAGE_047 is 48.
			table.MAGE_000 = 1;
			table.MAGE_001 = 2;
			table.MAGE_002 = 3;
			table.MAGE_003 = 4;
			table.MAGE_004 = 5;
			table.MAGE_005 = 6;
			table.MAGE_006 = 7;
			table.MAGE_007 = 8;
			table.MAGE_008 = 9;
			table.MAGE_009 = 10;
			table.MAGE_010 = 11;
			table.MAGE_011 = 12;
			table.MAGE_012 = 13;
			table.MAGE_013 = 14;
			table.MAGE_014 = 15;
			table.MAGE_015 = 16;
			table.MAGE_016 = 17;
			table.MAGE_017 = 18;
			table.MAGE_018 = 19;
			table.MAGE_019 = 20;
			table.MAGE_020 = 21;
			table.MAGE_021 = 22;
			table.MAGE_022 = 23;
			// Midpoint of the MAGE group: 23 + 1 = 24.
			table.MAGE_023 = 24;
			table.MAGE_024 = 25;
			table.MAGE_025 = 26;
			table.MAGE_026 = 27;
			table.MAGE_027 = 28;
			table.MAGE_028 = 29;
			table.MAGE_029 = 30;
			table.MAGE_030 = 31;
			table.MAGE_031 = 32;
			table.MAGE_032 = 33;
			table.MAGE_033 = 34;
			table.MAGE_034 = 35;
			table.MAGE_035 = 36;
			table.MAGE_036 = 37;
			table.MAGE_037 = 38;
			table.MAGE_038 = 39;
			table.MAGE_039 = 40;
			table.MAGE_040 = 41;
			table.MAGE_041 = 42;
			table.MAGE_042 = 43;
			table.MAGE_043 = 44;
			table.MAGE_044 = 45;
			table.MAGE_045 = 46;
			table.MAGE_046 = 47;
			// Last MAGE value, 48; the group holds 48 entries, 000 through 047.
			table.MAGE_047 = 48;
			// PRIEST_n is n + 49, continuing straight after MAGE_047 (48): PRIEST_000 is 49 and
			// PRIEST_047 is 96.
			table.PRIEST_000 = 49;
			table.PRIEST_001 = 50;
			table.PRIEST_002 = 51;
			table.PRIEST_003 = 52;
			table.PRIEST_004 = 53;
			table.PRIEST_005 = 54;
			table.PRIEST_006 = 55;
			table.PRIEST_007 = 56;
			table.PRIEST_008 = 57;
			table.PRIEST_009 = 58;
			table.PRIEST_010 = 59;
			table.PRIEST_011 = 60;
			table.PRIEST_012 = 61;
			table.PRIEST_013 = 62;
			table.PRIEST_014 = 63;
			table.PRIEST_015 = 64;
			table.PRIEST_016 = 65;
			table.PRIEST_017 = 66;
			table.PRIEST_018 = 67;
			table.PRIEST_019 = 68;
			table.PRIEST_020 = 69;
			table.PRIEST_021 = 70;
			table.PRIEST_022 = 71;
			// PRIEST_023 = 23 + 49 = 72.
			table.PRIEST_023 = 72;
			table.PRIEST_024 = 73;
			table.PRIEST_025 = 74;
			table.PRIEST_026 = 75;
			table.PRIEST_027 = 76;
			table.PRIEST_028 = 77;
			table.PRIEST_029 = 78;
			table.PRIEST_030 = 79;
			table.PRIEST_031 = 80;
			table.PRIEST_032 = 81;
			table.PRIEST_033 = 82;
			table.PRIEST_034 = 83;
			table.PRIEST_035 = 84;
			table.PRIEST_036 = 85;
			table.PRIEST_037 = 86;
			table.PRIEST_038 = 87;
			table.PRIEST_039 = 88;
			table.PRIEST_040 = 89;
			table.PRIEST_041 = 90;
			table.PRIEST_042 = 91;
			table.PRIEST_043 = 92;
			table.PRIEST_044 = 93;
			table.PRIEST_045 = 94;
			table.PRIEST_046 = 95;
			// Last PRIEST value, 96 = 47 + 49; this group also has 48 entries, the same count as
			// MAGE.
			table.PRIEST_047 = 96;
			// SKILL_SUICIDE takes 97, right after PRIEST_047. Numbering then continues so that
			// SKILL_n equals n + 97 for n from 1 to 120.
			table.SKILL_SUICIDE = 97;
			// SKILL_001 = 1 + 97 = 98; no SKILL_000 entry is set.
			table.SKILL_001 = 98;
			table.SKILL_002 = 99;
			table.SKILL_003 = 100;
			table.SKILL_004 = 101;
			table.SKILL_005 = 102;
			table.SKILL_006 = 103;
			table.SKILL_007 = 104;
			table.SKILL_008 = 105;
			table.SKILL_009 = 106;
			table.SKILL_010 = 107;
			table.SKILL_011 = 108;
			table.SKILL_012 = 109;
			table.SKILL_013 = 110;
			table.SKILL_014 = 111;
			table.SKILL_015 = 112;
			table.SKILL_016 = 113;
			table.SKILL_017 = 114;
			table.SKILL_018 = 115;
			table.SKILL_019 = 116;
			table.SKILL_020 = 117;
			table.SKILL_021 = 118;
			table.SKILL_022 = 119;
			table.SKILL_023 = 120;
			table.SKILL_024 = 121;
			table.SKILL_025 = 122;
			table.SKILL_026 = 123;
			table.SKILL_027 = 124;
			table.SKILL_028 = 125;
			table.SKILL_029 = 126;
			table.SKILL_030 = 127;
			table.SKILL_031 = 128;
			table.SKILL_032 = 129;
			table.SKILL_033 = 130;
			table.SKILL_034 = 131;
			table.SKILL_035 = 132;
			table.SKILL_036 = 133;
			table.SKILL_037 = 134;
			table.SKILL_038 = 135;
			table.SKILL_039 = 136;
			table.SKILL_040 = 137;
			table.SKILL_041 = 138;
			table.SKILL_042 = 139;
			table.SKILL_043 = 140;
			table.SKILL_044 = 141;
			table.SKILL_045 = 142;
			table.SKILL_046 = 143;
			table.SKILL_047 = 144;
			table.SKILL_048 = 145;
			table.SKILL_049 = 146;
			// SKILL_050 = 50 + 97 = 147.
			table.SKILL_050 = 147;
			table.SKILL_051 = 148;
			table.SKILL_052 = 149;
			table.SKILL_053 = 150;
			table.SKILL_054 = 151;
			table.SKILL_055 = 152;
			table.SKILL_056 = 153;
			table.SKILL_057 = 154;
			table.SKILL_058 = 155;
			table.SKILL_059 = 156;
			table.SKILL_060 = 157;
			table.SKILL_061 = 158;
			table.SKILL_062 = 159;
			table.SKILL_063 = 160;
			table.SKILL_064 = 161;
			table.SKILL_065 = 162;
			table.SKILL_066 = 163;
			table.SKILL_067 = 164;
			table.SKILL_068 = 165;
			table.SKILL_069 = 166;
			table.SKILL_070 = 167;
			table.SKILL_071 = 168;
			table.SKILL_072 = 169;
			table.SKILL_073 = 170;
			table.SKILL_074 = 171;
			table.SKILL_075 = 172;
			table.SKILL_076 = 173;
			table.SKILL_077 = 174;
			table.SKILL_078 = 175;
			table.SKILL_079 = 176;
			table.SKILL_080 = 177;
			table.SKILL_081 = 178;
			table.SKILL_082 = 179;
			table.SKILL_083 = 180;
			table.SKILL_084 = 181;
			table.SKILL_085 = 182;
			table.SKILL_086 = 183;
			table.SKILL_087 = 184;
			table.SKILL_088 = 185;
			table.SKILL_089 = 186;
			table.SKILL_090 = 187;
			table.SKILL_091 = 188;
			table.SKILL_092 = 189;
			table.SKILL_093 = 190;
			table.SKILL_094 = 191;
			table.SKILL_095 = 192;
			table.SKILL_096 = 193;
			table.SKILL_097 = 194;
			table.SKILL_098 = 195;
			table.SKILL_099 = 196;
			// SKILL_100 = 100 + 97 = 197.
			table.SKILL_100 = 197;
			table.SKILL_101 = 198;
			table.SKILL_102 = 199;
			table.SKILL_103 = 200;
			table.SKILL_104 = 201;
			table.SKILL_105 = 202;
			table.SKILL_106 = 203;
			table.SKILL_107 = 204;
			table.SKILL_108 = 205;
			table.SKILL_109 = 206;
			table.SKILL_110 = 207;
			table.SKILL_111 = 208;
			table.SKILL_112 = 209;
			table.SKILL_113 = 210;
			table.SKILL_114 = 211;
			table.SKILL_115 = 212;
			table.SKILL_116 = 213;
			table.SKILL_117 = 214;
			table.SKILL_118 = 215;
			table.SKILL_119 = 216;
			// SKILL_120 = 120 + 97 = 217, the highest value assigned to a named id.
			table.SKILL_120 = 217;
			// MAX is one past the last id: 217 + 1 = 218, the count of values 0 through 217.
			// MvTable_SpellTable.Item logs for any index at or above it. Adding a new entry means
			// raising MAX as well.
			table.MAX = 218;
		}

		/// <summary>
		/// Each getter below reads the current table at call time. After Create(table) they return
		/// whatever the supplied object holds, which need not match the numbering above. While
		/// table is null, each one throws NullReferenceException.
		/// </summary>
		public static int	NULL {
			// 0 after the parameterless Create.
			get { return table.NULL; }
		}
		/// <summary>
		/// MAGE getters run from here through MAGE_047 and return 1 through 48 under the
		/// parameterless Create numbering.
		/// </summary>
		public static int	MAGE_000 {
			get { return table.MAGE_000; }
		}
		public static int	MAGE_001 {
			get { return table.MAGE_001; }
		}
		public static int	MAGE_002 {
			get { return table.MAGE_002; }
		}
		public static int	MAGE_003 {
			get { return table.MAGE_003; }
		}
		public static int	MAGE_004 {
			get { return table.MAGE_004; }
		}
		public static int	MAGE_005 {
			get { return table.MAGE_005; }
		}
		public static int	MAGE_006 {
			get { return table.MAGE_006; }
		}
		public static int	MAGE_007 {
			get { return table.MAGE_007; }
		}
		public static int	MAGE_008 {
			get { return table.MAGE_008; }
		}
		public static int	MAGE_009 {
			get { return table.MAGE_009; }
		}
		public static int	MAGE_010 {
			get { return table.MAGE_010; }
		}
		public static int	MAGE_011 {
			get { return table.MAGE_011; }
		}
		public static int	MAGE_012 {
			get { return table.MAGE_012; }
		}
		public static int	MAGE_013 {
			get { return table.MAGE_013; }
		}
		public static int	MAGE_014 {
			get { return table.MAGE_014; }
		}
		public static int	MAGE_015 {
			get { return table.MAGE_015; }
		}
		public static int	MAGE_016 {
			get { return table.MAGE_016; }
		}
		public static int	MAGE_017 {
			get { return table.MAGE_017; }
		}
		public static int	MAGE_018 {
			get { return table.MAGE_018; }
		}
		public static int	MAGE_019 {
			get { return table.MAGE_019; }
		}
		/// <summary>
		/// Returns 21 under that numbering: the MAGE index plus one.
		/// </summary>
		public static int	MAGE_020 {
			get { return table.MAGE_020; }
		}
		public static int	MAGE_021 {
			get { return table.MAGE_021; }
		}
		public static int	MAGE_022 {
			get { return table.MAGE_022; }
		}
		public static int	MAGE_023 {
			get { return table.MAGE_023; }
		}
		public static int	MAGE_024 {
			get { return table.MAGE_024; }
		}
		public static int	MAGE_025 {
			get { return table.MAGE_025; }
		}
		public static int	MAGE_026 {
			get { return table.MAGE_026; }
		}
		public static int	MAGE_027 {
			get { return table.MAGE_027; }
		}
		public static int	MAGE_028 {
			get { return table.MAGE_028; }
		}
		public static int	MAGE_029 {
			get { return table.MAGE_029; }
		}
		public static int	MAGE_030 {
			get { return table.MAGE_030; }
		}
		public static int	MAGE_031 {
			get { return table.MAGE_031; }
		}
		public static int	MAGE_032 {
			get { return table.MAGE_032; }
		}
		public static int	MAGE_033 {
			get { return table.MAGE_033; }
		}
		public static int	MAGE_034 {
			get { return table.MAGE_034; }
		}
		public static int	MAGE_035 {
			get { return table.MAGE_035; }
		}
		public static int	MAGE_036 {
			get { return table.MAGE_036; }
		}
		public static int	MAGE_037 {
			get { return table.MAGE_037; }
		}
		public static int	MAGE_038 {
			get { return table.MAGE_038; }
		}
		public static int	MAGE_039 {
			get { return table.MAGE_039; }
		}
		public static int	MAGE_040 {
			get { return table.MAGE_040; }
		}
		public static int	MAGE_041 {
			get { return table.MAGE_041; }
		}
		public static int	MAGE_042 {
			get { return table.MAGE_042; }
		}
		public static int	MAGE_043 {
			get { return table.MAGE_043; }
		}
		public static int	MAGE_044 {
			get { return table.MAGE_044; }
		}
		public static int	MAGE_045 {
			get { return table.MAGE_045; }
		}
		public static int	MAGE_046 {
			get { return table.MAGE_046; }
		}
		/// <summary>
		/// Last MAGE getter, 48 under the built-in numbering; the next getter jumps to the PRIEST
		/// range.
		/// </summary>
		public static int	MAGE_047 {
			get { return table.MAGE_047; }
		}
		/// <summary>
		/// PRIEST getters return 49 through 96 under the built-in numbering: the PRIEST index plus
		/// 49.
		/// </summary>
		public static int	PRIEST_000 {
			get { return table.PRIEST_000; }
		}
		public static int	PRIEST_001 {
			get { return table.PRIEST_001; }
		}
		public static int	PRIEST_002 {
			get { return table.PRIEST_002; }
		}
		public static int	PRIEST_003 {
			get { return table.PRIEST_003; }
		}
		public static int	PRIEST_004 {
			get { return table.PRIEST_004; }
		}
		public static int	PRIEST_005 {
			get { return table.PRIEST_005; }
		}
		public static int	PRIEST_006 {
			get { return table.PRIEST_006; }
		}
		public static int	PRIEST_007 {
			get { return table.PRIEST_007; }
		}
		public static int	PRIEST_008 {
			get { return table.PRIEST_008; }
		}
		public static int	PRIEST_009 {
			get { return table.PRIEST_009; }
		}
		public static int	PRIEST_010 {
			get { return table.PRIEST_010; }
		}
		public static int	PRIEST_011 {
			get { return table.PRIEST_011; }
		}
		public static int	PRIEST_012 {
			get { return table.PRIEST_012; }
		}
		public static int	PRIEST_013 {
			get { return table.PRIEST_013; }
		}
		public static int	PRIEST_014 {
			get { return table.PRIEST_014; }
		}
		public static int	PRIEST_015 {
			get { return table.PRIEST_015; }
		}
		public static int	PRIEST_016 {
			get { return table.PRIEST_016; }
		}
		public static int	PRIEST_017 {
			get { return table.PRIEST_017; }
		}
		public static int	PRIEST_018 {
			get { return table.PRIEST_018; }
		}
		public static int	PRIEST_019 {
			get { return table.PRIEST_019; }
		}
		/// <summary>
		/// Returns 69 = 20 + 49 under the built-in numbering.
		/// </summary>
		public static int	PRIEST_020 {
			get { return table.PRIEST_020; }
		}
		public static int	PRIEST_021 {
			get { return table.PRIEST_021; }
		}
		public static int	PRIEST_022 {
			get { return table.PRIEST_022; }
		}
		public static int	PRIEST_023 {
			get { return table.PRIEST_023; }
		}
		public static int	PRIEST_024 {
			get { return table.PRIEST_024; }
		}
		public static int	PRIEST_025 {
			get { return table.PRIEST_025; }
		}
		public static int	PRIEST_026 {
			get { return table.PRIEST_026; }
		}
		public static int	PRIEST_027 {
			get { return table.PRIEST_027; }
		}
		public static int	PRIEST_028 {
			get { return table.PRIEST_028; }
		}
		public static int	PRIEST_029 {
			get { return table.PRIEST_029; }
		}
		public static int	PRIEST_030 {
			get { return table.PRIEST_030; }
		}
		public static int	PRIEST_031 {
			get { return table.PRIEST_031; }
		}
		public static int	PRIEST_032 {
			get { return table.PRIEST_032; }
		}
		public static int	PRIEST_033 {
			get { return table.PRIEST_033; }
		}
		public static int	PRIEST_034 {
			get { return table.PRIEST_034; }
		}
		public static int	PRIEST_035 {
			get { return table.PRIEST_035; }
		}
		public static int	PRIEST_036 {
			get { return table.PRIEST_036; }
		}
		public static int	PRIEST_037 {
			get { return table.PRIEST_037; }
		}
		public static int	PRIEST_038 {
			get { return table.PRIEST_038; }
		}
		public static int	PRIEST_039 {
			get { return table.PRIEST_039; }
		}
		public static int	PRIEST_040 {
			get { return table.PRIEST_040; }
		}
		public static int	PRIEST_041 {
			get { return table.PRIEST_041; }
		}
		public static int	PRIEST_042 {
			get { return table.PRIEST_042; }
		}
		public static int	PRIEST_043 {
			get { return table.PRIEST_043; }
		}
		public static int	PRIEST_044 {
			get { return table.PRIEST_044; }
		}
		public static int	PRIEST_045 {
			get { return table.PRIEST_045; }
		}
		public static int	PRIEST_046 {
			get { return table.PRIEST_046; }
		}
		/// <summary>
		/// 96, the last PRIEST value, one below SKILL_SUICIDE.
		/// </summary>
		public static int	PRIEST_047 {
			get { return table.PRIEST_047; }
		}
		/// <summary>
		/// 97 under the built-in numbering, placed between PRIEST_047 and SKILL_001.
		/// </summary>
		public static int	SKILL_SUICIDE {
			get { return table.SKILL_SUICIDE; }
		}
		/// <summary>
		/// SKILL getters from here return the SKILL index plus 97 under the built-in numbering:
		/// SKILL_001 gives 98.
		/// </summary>
		public static int	SKILL_001 {
			get { return table.SKILL_001; }
		}
		public static int	SKILL_002 {
			get { return table.SKILL_002; }
		}
		public static int	SKILL_003 {
			get { return table.SKILL_003; }
		}
		public static int	SKILL_004 {
			get { return table.SKILL_004; }
		}
		public static int	SKILL_005 {
			get { return table.SKILL_005; }
		}
		public static int	SKILL_006 {
			get { return table.SKILL_006; }
		}
		public static int	SKILL_007 {
			get { return table.SKILL_007; }
		}
		public static int	SKILL_008 {
			get { return table.SKILL_008; }
		}
		public static int	SKILL_009 {
			get { return table.SKILL_009; }
		}
		public static int	SKILL_010 {
			get { return table.SKILL_010; }
		}
		public static int	SKILL_011 {
			get { return table.SKILL_011; }
		}
		public static int	SKILL_012 {
			get { return table.SKILL_012; }
		}
		public static int	SKILL_013 {
			get { return table.SKILL_013; }
		}
		public static int	SKILL_014 {
			get { return table.SKILL_014; }
		}
		public static int	SKILL_015 {
			get { return table.SKILL_015; }
		}
		public static int	SKILL_016 {
			get { return table.SKILL_016; }
		}
		public static int	SKILL_017 {
			get { return table.SKILL_017; }
		}
		public static int	SKILL_018 {
			get { return table.SKILL_018; }
		}
		public static int	SKILL_019 {
			get { return table.SKILL_019; }
		}
		/// <summary>
		/// 117 = 20 + 97.
		/// </summary>
		public static int	SKILL_020 {
			get { return table.SKILL_020; }
		}
		public static int	SKILL_021 {
			get { return table.SKILL_021; }
		}
		public static int	SKILL_022 {
			get { return table.SKILL_022; }
		}
		public static int	SKILL_023 {
			get { return table.SKILL_023; }
		}
		public static int	SKILL_024 {
			get { return table.SKILL_024; }
		}
		public static int	SKILL_025 {
			get { return table.SKILL_025; }
		}
		public static int	SKILL_026 {
			get { return table.SKILL_026; }
		}
		public static int	SKILL_027 {
			get { return table.SKILL_027; }
		}
		public static int	SKILL_028 {
			get { return table.SKILL_028; }
		}
		public static int	SKILL_029 {
			get { return table.SKILL_029; }
		}
		public static int	SKILL_030 {
			get { return table.SKILL_030; }
		}
		public static int	SKILL_031 {
			get { return table.SKILL_031; }
		}
		public static int	SKILL_032 {
			get { return table.SKILL_032; }
		}
		public static int	SKILL_033 {
			get { return table.SKILL_033; }
		}
		public static int	SKILL_034 {
			get { return table.SKILL_034; }
		}
		public static int	SKILL_035 {
			get { return table.SKILL_035; }
		}
		public static int	SKILL_036 {
			get { return table.SKILL_036; }
		}
		public static int	SKILL_037 {
			get { return table.SKILL_037; }
		}
		public static int	SKILL_038 {
			get { return table.SKILL_038; }
		}
		public static int	SKILL_039 {
			get { return table.SKILL_039; }
		}
		public static int	SKILL_040 {
			get { return table.SKILL_040; }
		}
		public static int	SKILL_041 {
			get { return table.SKILL_041; }
		}
		public static int	SKILL_042 {
			get { return table.SKILL_042; }
		}
		public static int	SKILL_043 {
			get { return table.SKILL_043; }
		}
		public static int	SKILL_044 {
			get { return table.SKILL_044; }
		}
		public static int	SKILL_045 {
			get { return table.SKILL_045; }
		}
		public static int	SKILL_046 {
			get { return table.SKILL_046; }
		}
		public static int	SKILL_047 {
			get { return table.SKILL_047; }
		}
		public static int	SKILL_048 {
			get { return table.SKILL_048; }
		}
		public static int	SKILL_049 {
			get { return table.SKILL_049; }
		}
		/// <summary>
		/// 147 = 50 + 97.
		/// </summary>
		public static int	SKILL_050 {
			get { return table.SKILL_050; }
		}
		public static int	SKILL_051 {
			get { return table.SKILL_051; }
		}
		public static int	SKILL_052 {
			get { return table.SKILL_052; }
		}
		public static int	SKILL_053 {
			get { return table.SKILL_053; }
		}
		public static int	SKILL_054 {
			get { return table.SKILL_054; }
		}
		public static int	SKILL_055 {
			get { return table.SKILL_055; }
		}
		public static int	SKILL_056 {
			get { return table.SKILL_056; }
		}
		public static int	SKILL_057 {
			get { return table.SKILL_057; }
		}
		public static int	SKILL_058 {
			get { return table.SKILL_058; }
		}
		public static int	SKILL_059 {
			get { return table.SKILL_059; }
		}
		public static int	SKILL_060 {
			get { return table.SKILL_060; }
		}
		public static int	SKILL_061 {
			get { return table.SKILL_061; }
		}
		public static int	SKILL_062 {
			get { return table.SKILL_062; }
		}
		public static int	SKILL_063 {
			get { return table.SKILL_063; }
		}
		public static int	SKILL_064 {
			get { return table.SKILL_064; }
		}
		public static int	SKILL_065 {
			get { return table.SKILL_065; }
		}
		public static int	SKILL_066 {
			get { return table.SKILL_066; }
		}
		public static int	SKILL_067 {
			get { return table.SKILL_067; }
		}
		public static int	SKILL_068 {
			get { return table.SKILL_068; }
		}
		public static int	SKILL_069 {
			get { return table.SKILL_069; }
		}
		/// <summary>
		/// 167 = 70 + 97.
		/// </summary>
		public static int	SKILL_070 {
			get { return table.SKILL_070; }
		}
		public static int	SKILL_071 {
			get { return table.SKILL_071; }
		}
		public static int	SKILL_072 {
			get { return table.SKILL_072; }
		}
		public static int	SKILL_073 {
			get { return table.SKILL_073; }
		}
		public static int	SKILL_074 {
			get { return table.SKILL_074; }
		}
		public static int	SKILL_075 {
			get { return table.SKILL_075; }
		}
		public static int	SKILL_076 {
			get { return table.SKILL_076; }
		}
		public static int	SKILL_077 {
			get { return table.SKILL_077; }
		}
		public static int	SKILL_078 {
			get { return table.SKILL_078; }
		}
		public static int	SKILL_079 {
			get { return table.SKILL_079; }
		}
		public static int	SKILL_080 {
			get { return table.SKILL_080; }
		}
		public static int	SKILL_081 {
			get { return table.SKILL_081; }
		}
		public static int	SKILL_082 {
			get { return table.SKILL_082; }
		}
		public static int	SKILL_083 {
			get { return table.SKILL_083; }
		}
		public static int	SKILL_084 {
			get { return table.SKILL_084; }
		}
		public static int	SKILL_085 {
			get { return table.SKILL_085; }
		}
		public static int	SKILL_086 {
			get { return table.SKILL_086; }
		}
		public static int	SKILL_087 {
			get { return table.SKILL_087; }
		}
		public static int	SKILL_088 {
			get { return table.SKILL_088; }
		}
		public static int	SKILL_089 {
			get { return table.SKILL_089; }
		}
		/// <summary>
		/// 187 = 90 + 97.
		/// </summary>
		public static int	SKILL_090 {
			get { return table.SKILL_090; }
		}
		public static int	SKILL_091 {
			get { return table.SKILL_091; }
		}
		public static int	SKILL_092 {
			get { return table.SKILL_092; }
		}
		public static int	SKILL_093 {
			get { return table.SKILL_093; }
		}
		public static int	SKILL_094 {
			get { return table.SKILL_094; }
		}
		public static int	SKILL_095 {
			get { return table.SKILL_095; }
		}
		public static int	SKILL_096 {
			get { return table.SKILL_096; }
		}
		public static int	SKILL_097 {
			get { return table.SKILL_097; }
		}
		public static int	SKILL_098 {
			get { return table.SKILL_098; }
		}
		public static int	SKILL_099 {
			get { return table.SKILL_099; }
		}
		/// <summary>
		/// 197 = 100 + 97.
		/// </summary>
		public static int	SKILL_100 {
			get { return table.SKILL_100; }
		}
		public static int	SKILL_101 {
			get { return table.SKILL_101; }
		}
		public static int	SKILL_102 {
			get { return table.SKILL_102; }
		}
		public static int	SKILL_103 {
			get { return table.SKILL_103; }
		}
		public static int	SKILL_104 {
			get { return table.SKILL_104; }
		}
		public static int	SKILL_105 {
			get { return table.SKILL_105; }
		}
		public static int	SKILL_106 {
			get { return table.SKILL_106; }
		}
		public static int	SKILL_107 {
			get { return table.SKILL_107; }
		}
		public static int	SKILL_108 {
			get { return table.SKILL_108; }
		}
		public static int	SKILL_109 {
			get { return table.SKILL_109; }
		}
		/// <summary>
		/// 207 = 110 + 97.
		/// </summary>
		public static int	SKILL_110 {
			get { return table.SKILL_110; }
		}
		public static int	SKILL_111 {
			get { return table.SKILL_111; }
		}
		public static int	SKILL_112 {
			get { return table.SKILL_112; }
		}
		public static int	SKILL_113 {
			get { return table.SKILL_113; }
		}
		public static int	SKILL_114 {
			get { return table.SKILL_114; }
		}
		public static int	SKILL_115 {
			get { return table.SKILL_115; }
		}
		public static int	SKILL_116 {
			get { return table.SKILL_116; }
		}
		public static int	SKILL_117 {
			get { return table.SKILL_117; }
		}
		public static int	SKILL_118 {
			get { return table.SKILL_118; }
		}
		public static int	SKILL_119 {
			get { return table.SKILL_119; }
		}
		/// <summary>
		/// 217 = 120 + 97, the highest id and MAX minus one under the built-in numbering.
		/// </summary>
		public static int	SKILL_120 {
			get { return table.SKILL_120; }
		}

		/// <summary>
		/// An upper bound rather than an id: 218 under the built-in numbering, one past SKILL_120.
		/// Like the other getters it reads table at call time, so MvTable_SpellTable.Item's range
		/// check follows whichever table was set last.
		/// </summary>
		public static int MAX {
			get { return table.MAX; }
		}
	};
}
