/*
 * Holds one shared instance of the tutorial sequence id table and exposes each of its integer
 * fields as a static read-only property. The table comes from one of two places: Create with an
 * argument stores a table built elsewhere, and Create with no argument builds a default one whose
 * ids run consecutively from 0 up to MAX at 173. Every property reads through the shared static
 * field at the moment it is called, so whichever Create ran last decides the values seen. Until a
 * Create overload has run, the field is null and any property access throws, which callers can
 * avoid by testing IsNull first.
 */
namespace Table
{
	/// <summary>
	/// チュートリアル用シーケンステーブル.
	/// </summary>
	public static class eTutorialSequenceTable
	{
		/// <summary>
		/// The only state of the class, shared by every caller in the process because it is static.
		/// It starts null, and both Create overloads overwrite it without looking at the old value,
		/// so the last call wins. It is public and writable, so code outside the class can also
		/// replace it or set it back to null directly. That bypasses Create but has the same effect
		/// on every property below.
		/// </summary>
		static public MasterConstTbResultProtocol.MASTER_ConstTutorialSequenceTable_a table = null;
		/// <summary>
		/// Stores the given table as the current one. Only the reference is kept, so later changes
		/// the caller makes to that object's fields show up through the properties here, and the
		/// object is shared with the caller rather than owned. Passing null is accepted and puts
		/// the class back into the uninitialised state, after which IsNull is true and the
		/// properties throw.
		/// </summary>
		static public void Create( MasterConstTbResultProtocol.MASTER_ConstTutorialSequenceTable_a _table ){
			table = _table;
		}
		/// <summary>
		/// True while no table is stored. It is the only member that can be read before Create has
		/// been called, because it compares the field with null instead of dereferencing it. A
		/// false result says nothing about whether the stored table holds the default numbering or
		/// values supplied through the other overload.
		/// </summary>
		static public bool IsNull{
			get{
				return null == table;
			}
		}
		/// <summary>
		/// Builds a table with built-in values and makes it current, replacing any table stored
		/// earlier, including one passed to the other overload. Fields are assigned in the same
		/// order as the properties below, and each value is one more than the previous. Position in
		/// this list is therefore the id: the first assignment gives 0 and the last, MAX, gives
		/// 173, for 174 distinct values with no gaps or repeats. Inserting an entry anywhere shifts
		/// every later value up by one, MAX included.
		/// </summary>
		static public void Create(){
			// A new object is built on every call, so a table handed to the other overload is left
			// untouched; only the stored reference moves away from it.
			table = new MasterConstTbResultProtocol.MASTER_ConstTutorialSequenceTable_a();
			// NULL takes the lowest value, 0, so every other id in this default set is positive.
			table.NULL = 0;
			table.GAME_START_TUTORIAL = 1;
			table.MSG000 = 2;
			table.INPUT00 = 3;
			table.MSG001 = 4;
			table.SELECT00 = 5;
			table.END000 = 6;
			table.DUNGEON1_TUTORIAL = 7;
			// The numeric suffixes of the TUTORIALSEQUENCETABLE entries do not equal their values.
			// For example, _000 is 8 and _001 is 15, and the gap between suffix and value grows
			// each time a named entry sits in between, reaching _138 at 172. Values must be read
			// from the table, not worked out from the name.
			table.TUTORIALSEQUENCETABLE_000 = 8;
			table.END100 = 9;
			table.DUNGEON2_TUTORIAL = 10;
			table.END200 = 11;
			table.DUNGEON3_TUTORIAL = 12;
			table.END300 = 13;
			table.TOWN1_TUTORIAL = 14;
			table.TUTORIALSEQUENCETABLE_001 = 15;
			table.TUTORIALSEQUENCETABLE_002 = 16;
			table.TUTORIALSEQUENCETABLE_003 = 17;
			table.TUTORIALSEQUENCETABLE_004 = 18;
			table.TUTORIALSEQUENCETABLE_005 = 19;
			table.TUTORIALSEQUENCETABLE_006 = 20;
			table.TUTORIALSEQUENCETABLE_007 = 21;
			table.TUTORIALSEQUENCETABLE_008 = 22;
			table.TUTORIALSEQUENCETABLE_009 = 23;
			table.TUTORIALSEQUENCETABLE_010 = 24;
			table.TUTORIALSEQUENCETABLE_011 = 25;
			table.TUTORIALSEQUENCETABLE_012 = 26;
			table.TUTORIALSEQUENCETABLE_013 = 27;
			table.TOWN2_TUTORIAL = 28;
			table.TUTORIALSEQUENCETABLE_014 = 29;
			table.TUTORIALSEQUENCETABLE_015 = 30;
			table.TUTORIALSEQUENCETABLE_016 = 31;
			table.TOWN3_TUTORIAL = 32;
			table.TUTORIALSEQUENCETABLE_017 = 33;
			table.TUTORIALSEQUENCETABLE_018 = 34;
			table.TUTORIALSEQUENCETABLE_019 = 35;
			table.TUTORIALSEQUENCETABLE_020 = 36;
			table.TUTORIALSEQUENCETABLE_021 = 37;
			table.TUTORIALSEQUENCETABLE_022 = 38;
			table.TUTORIALSEQUENCETABLE_023 = 39;
			table.TUTORIALSEQUENCETABLE_024 = 40;
			table.TUTORIALSEQUENCETABLE_025 = 41;
			table.TUTORIALSEQUENCETABLE_026 = 42;
			table.TUTORIALSEQUENCETABLE_027 = 43;
			table.TUTORIALSEQUENCETABLE_028 = 44;
			table.TUTORIALSEQUENCETABLE_029 = 45;
			table.TUTORIALSEQUENCETABLE_030 = 46;
			table.TUTORIALSEQUENCETABLE_031 = 47;
			table.TUTORIALSEQUENCETABLE_032 = 48;
			table.TUTORIALSEQUENCETABLE_033 = 49;
			table.TUTORIALSEQUENCETABLE_034 = 50;
			table.TUTORIALSEQUENCETABLE_035 = 51;
			table.TUTORIALSEQUENCETABLE_036 = 52;
			table.TUTORIALSEQUENCETABLE_037 = 53;
			table.TUTORIALSEQUENCETABLE_038 = 54;
			table.TOWN3_TUTORIAL_B = 55;
			table.TUTORIALSEQUENCETABLE_039 = 56;
			table.TUTORIALSEQUENCETABLE_040 = 57;
			table.TUTORIALSEQUENCETABLE_041 = 58;
			table.TUTORIALSEQUENCETABLE_042 = 59;
			table.TUTORIALSEQUENCETABLE_043 = 60;
			table.TUTORIALSEQUENCETABLE_044 = 61;
			table.TUTORIALSEQUENCETABLE_045 = 62;
			table.TUTORIALSEQUENCETABLE_046 = 63;
			table.TUTORIALSEQUENCETABLE_047 = 64;
			table.TUTORIALSEQUENCETABLE_048 = 65;
			table.TUTORIALSEQUENCETABLE_049 = 66;
			table.TUTORIALSEQUENCETABLE_050 = 67;
			table.TUTORIALSEQUENCETABLE_051 = 68;
			table.TUTORIALSEQUENCETABLE_052 = 69;
			table.TUTORIALSEQUENCETABLE_053 = 70;
			table.TUTORIALSEQUENCETABLE_054 = 71;
			table.TUTORIALSEQUENCETABLE_055 = 72;
			table.TUTORIALSEQUENCETABLE_056 = 73;
			table.TUTORIALSEQUENCETABLE_057 = 74;
			table.TUTORIALSEQUENCETABLE_058 = 75;
			table.TUTORIALSEQUENCETABLE_059 = 76;
			table.TUTORIALSEQUENCETABLE_060 = 77;
			table.TUTORIALSEQUENCETABLE_061 = 78;
			table.TUTORIALSEQUENCETABLE_062 = 79;
			table.TUTORIALSEQUENCETABLE_063 = 80;
			table.TUTORIALSEQUENCETABLE_064 = 81;
			table.TUTORIALSEQUENCETABLE_065 = 82;
			table.TUTORIALSEQUENCETABLE_066 = 83;
			table.TUTORIALSEQUENCETABLE_067 = 84;
			table.TOWN3_TUTORIAL_C = 85;
			table.TUTORIALSEQUENCETABLE_068 = 86;
			table.TUTORIALSEQUENCETABLE_069 = 87;
			table.TUTORIALSEQUENCETABLE_070 = 88;
			table.TUTORIALSEQUENCETABLE_071 = 89;
			table.TUTORIALSEQUENCETABLE_072 = 90;
			table.TUTORIALSEQUENCETABLE_073 = 91;
			table.TUTORIALSEQUENCETABLE_074 = 92;
			table.TUTORIALSEQUENCETABLE_075 = 93;
			table.TUTORIALSEQUENCETABLE_076 = 94;
			table.TUTORIALSEQUENCETABLE_077 = 95;
			table.TUTORIALSEQUENCETABLE_078 = 96;
			table.TUTORIALSEQUENCETABLE_079 = 97;
			// TIMELY_ITEM_B receives 98, lower than TIMELY_ITEM at 102 four entries later. Values
			// follow position in this list, not the letter suffix, so code comparing these ids by
			// size sees the B entry first.
			table.TIMELY_ITEM_B = 98;
			table.TUTORIALSEQUENCETABLE_080 = 99;
			table.TUTORIALSEQUENCETABLE_081 = 100;
			table.TUTORIALSEQUENCETABLE_082 = 101;
			table.TIMELY_ITEM = 102;
			table.TUTORIALSEQUENCETABLE_083 = 103;
			table.TUTORIALSEQUENCETABLE_084 = 104;
			table.TUTORIALSEQUENCETABLE_085 = 105;
			// The number inside an END name is not its value either: END000 through END300 take 6,
			// 9, 11 and 13, while END1000 takes 106.
			table.END1000 = 106;
			table.TIMELY_TRAINING = 107;
			table.TUTORIALSEQUENCETABLE_086 = 108;
			table.TUTORIALSEQUENCETABLE_087 = 109;
			table.TUTORIALSEQUENCETABLE_088 = 110;
			// From END1000 through END1400 the entries fall into runs of five: an END entry, a
			// TIMELY entry, then three numbered entries. That spacing gives END1000, END1100,
			// END1200, END1300 and END1400 the values 106, 111, 116, 121 and 126.
			table.END1100 = 111;
			table.TIMELY_TREATMENT = 112;
			table.TUTORIALSEQUENCETABLE_089 = 113;
			table.TUTORIALSEQUENCETABLE_090 = 114;
			table.TUTORIALSEQUENCETABLE_091 = 115;
			table.END1200 = 116;
			table.TIMELY_FELLOWS_A = 117;
			table.TUTORIALSEQUENCETABLE_092 = 118;
			table.TUTORIALSEQUENCETABLE_093 = 119;
			table.TUTORIALSEQUENCETABLE_094 = 120;
			table.END1300 = 121;
			table.TIMELY_FELLOWS_B = 122;
			table.TUTORIALSEQUENCETABLE_095 = 123;
			table.TUTORIALSEQUENCETABLE_096 = 124;
			table.TUTORIALSEQUENCETABLE_097 = 125;
			table.END1400 = 126;
			table.TIMELY_SCOUT = 127;
			table.TUTORIALSEQUENCETABLE_098 = 128;
			table.TUTORIALSEQUENCETABLE_099 = 129;
			table.TUTORIALSEQUENCETABLE_100 = 130;
			table.TUTORIALSEQUENCETABLE_101 = 131;
			table.TUTORIALSEQUENCETABLE_102 = 132;
			table.TUTORIALSEQUENCETABLE_103 = 133;
			table.TUTORIALSEQUENCETABLE_104 = 134;
			table.PARTY = 135;
			table.TUTORIALSEQUENCETABLE_105 = 136;
			table.TUTORIALSEQUENCETABLE_106 = 137;
			table.TUTORIALSEQUENCETABLE_107 = 138;
			table.TUTORIALSEQUENCETABLE_108 = 139;
			table.TUTORIALSEQUENCETABLE_109 = 140;
			table.TUTORIALSEQUENCETABLE_110 = 141;
			table.TIMELY_SCOUT_B = 142;
			table.TUTORIALSEQUENCETABLE_111 = 143;
			table.TUTORIALSEQUENCETABLE_112 = 144;
			table.TUTORIALSEQUENCETABLE_113 = 145;
			table.TUTORIALSEQUENCETABLE_114 = 146;
			table.TUTORIALSEQUENCETABLE_115 = 147;
			table.TUTORIALSEQUENCETABLE_116 = 148;
			table.TUTORIALSEQUENCETABLE_117 = 149;
			table.TUTORIALSEQUENCETABLE_118 = 150;
			table.TUTORIALSEQUENCETABLE_119 = 151;
			table.TUTORIALSEQUENCETABLE_120 = 152;
			table.TUTORIALSEQUENCETABLE_121 = 153;
			table.TUTORIALSEQUENCETABLE_122 = 154;
			table.TUTORIALSEQUENCETABLE_123 = 155;
			table.TUTORIALSEQUENCETABLE_124 = 156;
			table.PARTY_B = 157;
			table.TUTORIALSEQUENCETABLE_125 = 158;
			table.TUTORIALSEQUENCETABLE_126 = 159;
			table.TUTORIALSEQUENCETABLE_127 = 160;
			table.TUTORIALSEQUENCETABLE_128 = 161;
			table.TUTORIALSEQUENCETABLE_129 = 162;
			table.TUTORIALSEQUENCETABLE_130 = 163;
			table.TUTORIALSEQUENCETABLE_131 = 164;
			table.TUTORIALSEQUENCETABLE_132 = 165;
			table.TIMELY_PARTY = 166;
			table.TUTORIALSEQUENCETABLE_133 = 167;
			table.TUTORIALSEQUENCETABLE_134 = 168;
			table.TUTORIALSEQUENCETABLE_135 = 169;
			table.TUTORIALSEQUENCETABLE_136 = 170;
			table.TUTORIALSEQUENCETABLE_137 = 171;
			table.TUTORIALSEQUENCETABLE_138 = 172;
			// MAX takes 173, one past the highest other id, 172. It therefore equals the count of
			// entries before it and can act as an exclusive upper bound over all ids in this
			// default build, such as the length of an array indexed by them.
			table.MAX = 173;
		}

		//=============================================================================================
		// AUTO_CSV_INJECTION_START_SECTION
		static public int NULL{ get { return table.NULL; } }
		/// <summary>
		/// Each property in this section returns the field of the same name from the stored table,
		/// read anew on every call. No value is cached here, so a later Create changes what the
		/// property returns. If no table is stored, the access throws NullReferenceException
		/// instead of returning a default. With the default table this one returns 1.
		/// </summary>
		static public int GAME_START_TUTORIAL{ get { return table.GAME_START_TUTORIAL; } }
		static public int MSG000{ get { return table.MSG000; } }
		static public int INPUT00{ get { return table.INPUT00; } }
		static public int MSG001{ get { return table.MSG001; } }
		static public int SELECT00{ get { return table.SELECT00; } }
		static public int END000{ get { return table.END000; } }
		static public int DUNGEON1_TUTORIAL{ get { return table.DUNGEON1_TUTORIAL; } }
		static public int TUTORIALSEQUENCETABLE_000{ get { return table.TUTORIALSEQUENCETABLE_000; } }
		static public int END100{ get { return table.END100; } }
		static public int DUNGEON2_TUTORIAL{ get { return table.DUNGEON2_TUTORIAL; } }
		static public int END200{ get { return table.END200; } }
		static public int DUNGEON3_TUTORIAL{ get { return table.DUNGEON3_TUTORIAL; } }
		static public int END300{ get { return table.END300; } }
		static public int TOWN1_TUTORIAL{ get { return table.TOWN1_TUTORIAL; } }
		static public int TUTORIALSEQUENCETABLE_001{ get { return table.TUTORIALSEQUENCETABLE_001; } }
		static public int TUTORIALSEQUENCETABLE_002{ get { return table.TUTORIALSEQUENCETABLE_002; } }
		static public int TUTORIALSEQUENCETABLE_003{ get { return table.TUTORIALSEQUENCETABLE_003; } }
		static public int TUTORIALSEQUENCETABLE_004{ get { return table.TUTORIALSEQUENCETABLE_004; } }
		static public int TUTORIALSEQUENCETABLE_005{ get { return table.TUTORIALSEQUENCETABLE_005; } }
		static public int TUTORIALSEQUENCETABLE_006{ get { return table.TUTORIALSEQUENCETABLE_006; } }
		static public int TUTORIALSEQUENCETABLE_007{ get { return table.TUTORIALSEQUENCETABLE_007; } }
		static public int TUTORIALSEQUENCETABLE_008{ get { return table.TUTORIALSEQUENCETABLE_008; } }
		static public int TUTORIALSEQUENCETABLE_009{ get { return table.TUTORIALSEQUENCETABLE_009; } }
		static public int TUTORIALSEQUENCETABLE_010{ get { return table.TUTORIALSEQUENCETABLE_010; } }
		static public int TUTORIALSEQUENCETABLE_011{ get { return table.TUTORIALSEQUENCETABLE_011; } }
		static public int TUTORIALSEQUENCETABLE_012{ get { return table.TUTORIALSEQUENCETABLE_012; } }
		static public int TUTORIALSEQUENCETABLE_013{ get { return table.TUTORIALSEQUENCETABLE_013; } }
		static public int TOWN2_TUTORIAL{ get { return table.TOWN2_TUTORIAL; } }
		static public int TUTORIALSEQUENCETABLE_014{ get { return table.TUTORIALSEQUENCETABLE_014; } }
		static public int TUTORIALSEQUENCETABLE_015{ get { return table.TUTORIALSEQUENCETABLE_015; } }
		static public int TUTORIALSEQUENCETABLE_016{ get { return table.TUTORIALSEQUENCETABLE_016; } }
		static public int TOWN3_TUTORIAL{ get { return table.TOWN3_TUTORIAL; } }
		static public int TUTORIALSEQUENCETABLE_017{ get { return table.TUTORIALSEQUENCETABLE_017; } }
		static public int TUTORIALSEQUENCETABLE_018{ get { return table.TUTORIALSEQUENCETABLE_018; } }
		static public int TUTORIALSEQUENCETABLE_019{ get { return table.TUTORIALSEQUENCETABLE_019; } }
		static public int TUTORIALSEQUENCETABLE_020{ get { return table.TUTORIALSEQUENCETABLE_020; } }
		static public int TUTORIALSEQUENCETABLE_021{ get { return table.TUTORIALSEQUENCETABLE_021; } }
		static public int TUTORIALSEQUENCETABLE_022{ get { return table.TUTORIALSEQUENCETABLE_022; } }
		static public int TUTORIALSEQUENCETABLE_023{ get { return table.TUTORIALSEQUENCETABLE_023; } }
		static public int TUTORIALSEQUENCETABLE_024{ get { return table.TUTORIALSEQUENCETABLE_024; } }
		static public int TUTORIALSEQUENCETABLE_025{ get { return table.TUTORIALSEQUENCETABLE_025; } }
		static public int TUTORIALSEQUENCETABLE_026{ get { return table.TUTORIALSEQUENCETABLE_026; } }
		static public int TUTORIALSEQUENCETABLE_027{ get { return table.TUTORIALSEQUENCETABLE_027; } }
		static public int TUTORIALSEQUENCETABLE_028{ get { return table.TUTORIALSEQUENCETABLE_028; } }
		static public int TUTORIALSEQUENCETABLE_029{ get { return table.TUTORIALSEQUENCETABLE_029; } }
		static public int TUTORIALSEQUENCETABLE_030{ get { return table.TUTORIALSEQUENCETABLE_030; } }
		static public int TUTORIALSEQUENCETABLE_031{ get { return table.TUTORIALSEQUENCETABLE_031; } }
		static public int TUTORIALSEQUENCETABLE_032{ get { return table.TUTORIALSEQUENCETABLE_032; } }
		static public int TUTORIALSEQUENCETABLE_033{ get { return table.TUTORIALSEQUENCETABLE_033; } }
		static public int TUTORIALSEQUENCETABLE_034{ get { return table.TUTORIALSEQUENCETABLE_034; } }
		static public int TUTORIALSEQUENCETABLE_035{ get { return table.TUTORIALSEQUENCETABLE_035; } }
		static public int TUTORIALSEQUENCETABLE_036{ get { return table.TUTORIALSEQUENCETABLE_036; } }
		static public int TUTORIALSEQUENCETABLE_037{ get { return table.TUTORIALSEQUENCETABLE_037; } }
		static public int TUTORIALSEQUENCETABLE_038{ get { return table.TUTORIALSEQUENCETABLE_038; } }
		/// <summary>
		/// With the default table the three TOWN3 entries return 32, 55 and 85 for the plain, B and
		/// C variants. Each variant comes after the numbered entries that follow the one before it.
		/// </summary>
		static public int TOWN3_TUTORIAL_B{ get { return table.TOWN3_TUTORIAL_B; } }
		static public int TUTORIALSEQUENCETABLE_039{ get { return table.TUTORIALSEQUENCETABLE_039; } }
		static public int TUTORIALSEQUENCETABLE_040{ get { return table.TUTORIALSEQUENCETABLE_040; } }
		static public int TUTORIALSEQUENCETABLE_041{ get { return table.TUTORIALSEQUENCETABLE_041; } }
		static public int TUTORIALSEQUENCETABLE_042{ get { return table.TUTORIALSEQUENCETABLE_042; } }
		static public int TUTORIALSEQUENCETABLE_043{ get { return table.TUTORIALSEQUENCETABLE_043; } }
		static public int TUTORIALSEQUENCETABLE_044{ get { return table.TUTORIALSEQUENCETABLE_044; } }
		static public int TUTORIALSEQUENCETABLE_045{ get { return table.TUTORIALSEQUENCETABLE_045; } }
		static public int TUTORIALSEQUENCETABLE_046{ get { return table.TUTORIALSEQUENCETABLE_046; } }
		static public int TUTORIALSEQUENCETABLE_047{ get { return table.TUTORIALSEQUENCETABLE_047; } }
		static public int TUTORIALSEQUENCETABLE_048{ get { return table.TUTORIALSEQUENCETABLE_048; } }
		static public int TUTORIALSEQUENCETABLE_049{ get { return table.TUTORIALSEQUENCETABLE_049; } }
		static public int TUTORIALSEQUENCETABLE_050{ get { return table.TUTORIALSEQUENCETABLE_050; } }
		static public int TUTORIALSEQUENCETABLE_051{ get { return table.TUTORIALSEQUENCETABLE_051; } }
		static public int TUTORIALSEQUENCETABLE_052{ get { return table.TUTORIALSEQUENCETABLE_052; } }
		static public int TUTORIALSEQUENCETABLE_053{ get { return table.TUTORIALSEQUENCETABLE_053; } }
		static public int TUTORIALSEQUENCETABLE_054{ get { return table.TUTORIALSEQUENCETABLE_054; } }
		static public int TUTORIALSEQUENCETABLE_055{ get { return table.TUTORIALSEQUENCETABLE_055; } }
		static public int TUTORIALSEQUENCETABLE_056{ get { return table.TUTORIALSEQUENCETABLE_056; } }
		static public int TUTORIALSEQUENCETABLE_057{ get { return table.TUTORIALSEQUENCETABLE_057; } }
		static public int TUTORIALSEQUENCETABLE_058{ get { return table.TUTORIALSEQUENCETABLE_058; } }
		static public int TUTORIALSEQUENCETABLE_059{ get { return table.TUTORIALSEQUENCETABLE_059; } }
		static public int TUTORIALSEQUENCETABLE_060{ get { return table.TUTORIALSEQUENCETABLE_060; } }
		static public int TUTORIALSEQUENCETABLE_061{ get { return table.TUTORIALSEQUENCETABLE_061; } }
		static public int TUTORIALSEQUENCETABLE_062{ get { return table.TUTORIALSEQUENCETABLE_062; } }
		static public int TUTORIALSEQUENCETABLE_063{ get { return table.TUTORIALSEQUENCETABLE_063; } }
		static public int TUTORIALSEQUENCETABLE_064{ get { return table.TUTORIALSEQUENCETABLE_064; } }
		static public int TUTORIALSEQUENCETABLE_065{ get { return table.TUTORIALSEQUENCETABLE_065; } }
		static public int TUTORIALSEQUENCETABLE_066{ get { return table.TUTORIALSEQUENCETABLE_066; } }
		static public int TUTORIALSEQUENCETABLE_067{ get { return table.TUTORIALSEQUENCETABLE_067; } }
		static public int TOWN3_TUTORIAL_C{ get { return table.TOWN3_TUTORIAL_C; } }
		static public int TUTORIALSEQUENCETABLE_068{ get { return table.TUTORIALSEQUENCETABLE_068; } }
		static public int TUTORIALSEQUENCETABLE_069{ get { return table.TUTORIALSEQUENCETABLE_069; } }
		static public int TUTORIALSEQUENCETABLE_070{ get { return table.TUTORIALSEQUENCETABLE_070; } }
		static public int TUTORIALSEQUENCETABLE_071{ get { return table.TUTORIALSEQUENCETABLE_071; } }
		static public int TUTORIALSEQUENCETABLE_072{ get { return table.TUTORIALSEQUENCETABLE_072; } }
		static public int TUTORIALSEQUENCETABLE_073{ get { return table.TUTORIALSEQUENCETABLE_073; } }
		static public int TUTORIALSEQUENCETABLE_074{ get { return table.TUTORIALSEQUENCETABLE_074; } }
		static public int TUTORIALSEQUENCETABLE_075{ get { return table.TUTORIALSEQUENCETABLE_075; } }
		static public int TUTORIALSEQUENCETABLE_076{ get { return table.TUTORIALSEQUENCETABLE_076; } }
		static public int TUTORIALSEQUENCETABLE_077{ get { return table.TUTORIALSEQUENCETABLE_077; } }
		static public int TUTORIALSEQUENCETABLE_078{ get { return table.TUTORIALSEQUENCETABLE_078; } }
		static public int TUTORIALSEQUENCETABLE_079{ get { return table.TUTORIALSEQUENCETABLE_079; } }
		static public int TIMELY_ITEM_B{ get { return table.TIMELY_ITEM_B; } }
		static public int TUTORIALSEQUENCETABLE_080{ get { return table.TUTORIALSEQUENCETABLE_080; } }
		static public int TUTORIALSEQUENCETABLE_081{ get { return table.TUTORIALSEQUENCETABLE_081; } }
		static public int TUTORIALSEQUENCETABLE_082{ get { return table.TUTORIALSEQUENCETABLE_082; } }
		static public int TIMELY_ITEM{ get { return table.TIMELY_ITEM; } }
		static public int TUTORIALSEQUENCETABLE_083{ get { return table.TUTORIALSEQUENCETABLE_083; } }
		static public int TUTORIALSEQUENCETABLE_084{ get { return table.TUTORIALSEQUENCETABLE_084; } }
		static public int TUTORIALSEQUENCETABLE_085{ get { return table.TUTORIALSEQUENCETABLE_085; } }
		static public int END1000{ get { return table.END1000; } }
		static public int TIMELY_TRAINING{ get { return table.TIMELY_TRAINING; } }
		static public int TUTORIALSEQUENCETABLE_086{ get { return table.TUTORIALSEQUENCETABLE_086; } }
		static public int TUTORIALSEQUENCETABLE_087{ get { return table.TUTORIALSEQUENCETABLE_087; } }
		static public int TUTORIALSEQUENCETABLE_088{ get { return table.TUTORIALSEQUENCETABLE_088; } }
		static public int END1100{ get { return table.END1100; } }
		static public int TIMELY_TREATMENT{ get { return table.TIMELY_TREATMENT; } }
		static public int TUTORIALSEQUENCETABLE_089{ get { return table.TUTORIALSEQUENCETABLE_089; } }
		static public int TUTORIALSEQUENCETABLE_090{ get { return table.TUTORIALSEQUENCETABLE_090; } }
		static public int TUTORIALSEQUENCETABLE_091{ get { return table.TUTORIALSEQUENCETABLE_091; } }
		static public int END1200{ get { return table.END1200; } }
		static public int TIMELY_FELLOWS_A{ get { return table.TIMELY_FELLOWS_A; } }
		static public int TUTORIALSEQUENCETABLE_092{ get { return table.TUTORIALSEQUENCETABLE_092; } }
		static public int TUTORIALSEQUENCETABLE_093{ get { return table.TUTORIALSEQUENCETABLE_093; } }
		static public int TUTORIALSEQUENCETABLE_094{ get { return table.TUTORIALSEQUENCETABLE_094; } }
		static public int END1300{ get { return table.END1300; } }
		static public int TIMELY_FELLOWS_B{ get { return table.TIMELY_FELLOWS_B; } }
		static public int TUTORIALSEQUENCETABLE_095{ get { return table.TUTORIALSEQUENCETABLE_095; } }
		static public int TUTORIALSEQUENCETABLE_096{ get { return table.TUTORIALSEQUENCETABLE_096; } }
		static public int TUTORIALSEQUENCETABLE_097{ get { return table.TUTORIALSEQUENCETABLE_097; } }
		static public int END1400{ get { return table.END1400; } }
		static public int TIMELY_SCOUT{ get { return table.TIMELY_SCOUT; } }
		static public int TUTORIALSEQUENCETABLE_098{ get { return table.TUTORIALSEQUENCETABLE_098; } }
		static public int TUTORIALSEQUENCETABLE_099{ get { return table.TUTORIALSEQUENCETABLE_099; } }
		static public int TUTORIALSEQUENCETABLE_100{ get { return table.TUTORIALSEQUENCETABLE_100; } }
		static public int TUTORIALSEQUENCETABLE_101{ get { return table.TUTORIALSEQUENCETABLE_101; } }
		static public int TUTORIALSEQUENCETABLE_102{ get { return table.TUTORIALSEQUENCETABLE_102; } }
		static public int TUTORIALSEQUENCETABLE_103{ get { return table.TUTORIALSEQUENCETABLE_103; } }
		static public int TUTORIALSEQUENCETABLE_104{ get { return table.TUTORIALSEQUENCETABLE_104; } }
		/// <summary>
		/// These are plain ints, not enum members, so nothing stops a table supplied through the
		/// first Create overload from holding two fields with the same value. The uniqueness seen
		/// in the default build holds only for that build.
		/// </summary>
		static public int PARTY{ get { return table.PARTY; } }
		static public int TUTORIALSEQUENCETABLE_105{ get { return table.TUTORIALSEQUENCETABLE_105; } }
		static public int TUTORIALSEQUENCETABLE_106{ get { return table.TUTORIALSEQUENCETABLE_106; } }
		static public int TUTORIALSEQUENCETABLE_107{ get { return table.TUTORIALSEQUENCETABLE_107; } }
		static public int TUTORIALSEQUENCETABLE_108{ get { return table.TUTORIALSEQUENCETABLE_108; } }
		static public int TUTORIALSEQUENCETABLE_109{ get { return table.TUTORIALSEQUENCETABLE_109; } }
		static public int TUTORIALSEQUENCETABLE_110{ get { return table.TUTORIALSEQUENCETABLE_110; } }
		/// <summary>
		/// Under the default table this returns 142, after TIMELY_SCOUT at 127. For this pair the B
		/// entry comes later, unlike the ITEM pair, so letter suffixes give no reliable order.
		/// </summary>
		static public int TIMELY_SCOUT_B{ get { return table.TIMELY_SCOUT_B; } }
		static public int TUTORIALSEQUENCETABLE_111{ get { return table.TUTORIALSEQUENCETABLE_111; } }
		static public int TUTORIALSEQUENCETABLE_112{ get { return table.TUTORIALSEQUENCETABLE_112; } }
		static public int TUTORIALSEQUENCETABLE_113{ get { return table.TUTORIALSEQUENCETABLE_113; } }
		static public int TUTORIALSEQUENCETABLE_114{ get { return table.TUTORIALSEQUENCETABLE_114; } }
		static public int TUTORIALSEQUENCETABLE_115{ get { return table.TUTORIALSEQUENCETABLE_115; } }
		static public int TUTORIALSEQUENCETABLE_116{ get { return table.TUTORIALSEQUENCETABLE_116; } }
		static public int TUTORIALSEQUENCETABLE_117{ get { return table.TUTORIALSEQUENCETABLE_117; } }
		static public int TUTORIALSEQUENCETABLE_118{ get { return table.TUTORIALSEQUENCETABLE_118; } }
		static public int TUTORIALSEQUENCETABLE_119{ get { return table.TUTORIALSEQUENCETABLE_119; } }
		static public int TUTORIALSEQUENCETABLE_120{ get { return table.TUTORIALSEQUENCETABLE_120; } }
		static public int TUTORIALSEQUENCETABLE_121{ get { return table.TUTORIALSEQUENCETABLE_121; } }
		static public int TUTORIALSEQUENCETABLE_122{ get { return table.TUTORIALSEQUENCETABLE_122; } }
		static public int TUTORIALSEQUENCETABLE_123{ get { return table.TUTORIALSEQUENCETABLE_123; } }
		static public int TUTORIALSEQUENCETABLE_124{ get { return table.TUTORIALSEQUENCETABLE_124; } }
		static public int PARTY_B{ get { return table.PARTY_B; } }
		static public int TUTORIALSEQUENCETABLE_125{ get { return table.TUTORIALSEQUENCETABLE_125; } }
		static public int TUTORIALSEQUENCETABLE_126{ get { return table.TUTORIALSEQUENCETABLE_126; } }
		static public int TUTORIALSEQUENCETABLE_127{ get { return table.TUTORIALSEQUENCETABLE_127; } }
		static public int TUTORIALSEQUENCETABLE_128{ get { return table.TUTORIALSEQUENCETABLE_128; } }
		static public int TUTORIALSEQUENCETABLE_129{ get { return table.TUTORIALSEQUENCETABLE_129; } }
		static public int TUTORIALSEQUENCETABLE_130{ get { return table.TUTORIALSEQUENCETABLE_130; } }
		static public int TUTORIALSEQUENCETABLE_131{ get { return table.TUTORIALSEQUENCETABLE_131; } }
		static public int TUTORIALSEQUENCETABLE_132{ get { return table.TUTORIALSEQUENCETABLE_132; } }
		static public int TIMELY_PARTY{ get { return table.TIMELY_PARTY; } }
		static public int TUTORIALSEQUENCETABLE_133{ get { return table.TUTORIALSEQUENCETABLE_133; } }
		static public int TUTORIALSEQUENCETABLE_134{ get { return table.TUTORIALSEQUENCETABLE_134; } }
		static public int TUTORIALSEQUENCETABLE_135{ get { return table.TUTORIALSEQUENCETABLE_135; } }
		static public int TUTORIALSEQUENCETABLE_136{ get { return table.TUTORIALSEQUENCETABLE_136; } }
		static public int TUTORIALSEQUENCETABLE_137{ get { return table.TUTORIALSEQUENCETABLE_137; } }
		static public int TUTORIALSEQUENCETABLE_138{ get { return table.TUTORIALSEQUENCETABLE_138; } }
		/// <summary>
		/// Reading MAX has the same precondition as every other property, so a loop bounded by it
		/// must run after Create. The default table gives 173, but a supplied table may carry a
		/// different bound. A bound read once and kept goes stale if Create is called again.
		/// </summary>
		static public int MAX{ get { return table.MAX; } }
		// AUTO_CSV_INJECTION_END_SECTION
		//=============================================================================================
		
	}
}
