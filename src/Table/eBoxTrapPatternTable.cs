/// <summary>
/// テーブル宣言.
/// </summary>
using static MasterConstTbResultProtocol;

namespace Table
{
	/// <summary>
	/// Static access point for one shared MASTER_ConstBoxTrapPatternTable_a instance: a caller
	/// installs it with either Create overload and then reads its values through the static
	/// properties below. The field starts as null, and every property getter dereferences it, so
	/// reading any of them before a Create call throws a NullReferenceException; check IsNull first
	/// when the order of calls is not certain.
	/// </summary>
	public static class eBoxTrapPatternTable
	{
		/// <summary>
		/// テーブル
		/// </summary>
		public static MASTER_ConstBoxTrapPatternTable_a table = null ;
		/// <summary>
		/// Installs a table built elsewhere; only the reference is stored, so later changes made to
		/// that object through other references show up in every getter here.
		/// </summary>
		public static void Create(MASTER_ConstBoxTrapPatternTable_a _table)
		{
			// No null or value check is made on the incoming table, so passing null puts the class
			// back into the state that IsNull reports as true.
			table = _table ;
		}
		/// <summary>
		/// True until a Create call has stored a table, and true again after Create(null); it reads
		/// the field directly, so unlike the value getters it never throws.
		/// </summary>
		public static bool IsNull { get { return null == table; } }
		/// <summary>
		/// Builds the table from numbers written out below instead of taking one from outside,
		/// replacing whatever was stored before, including a table passed to the other overload.
		/// </summary>
		public static void Create()
		{
			// A new object is made on every call, so code that kept a reference to the previous
			// table keeps seeing its old values while the getters here see only the newest one.
			table = new MASTER_ConstBoxTrapPatternTable_a();
			// NULL takes 0, so no numbered entry shares its value; each BOXTRAPPATTERNTABLE_nnn
			// then takes nnn plus one, which makes the entry values run from 1 to 106 without
			// gaps.
			table.NULL = 0;
			// Worked example of the numbering: _000 is 1 and _001 is 2, so subtracting 1 from an
			// entry's value gives back its suffix.
			table.BOXTRAPPATTERNTABLE_000 = 1;
			table.BOXTRAPPATTERNTABLE_001 = 2;
			table.BOXTRAPPATTERNTABLE_002 = 3;
			table.BOXTRAPPATTERNTABLE_003 = 4;
			table.BOXTRAPPATTERNTABLE_004 = 5;
			table.BOXTRAPPATTERNTABLE_005 = 6;
			table.BOXTRAPPATTERNTABLE_006 = 7;
			table.BOXTRAPPATTERNTABLE_007 = 8;
			table.BOXTRAPPATTERNTABLE_008 = 9;
			table.BOXTRAPPATTERNTABLE_009 = 10;
			// The same step of one continues past the first ten: _010 is 11 and _020 a few lines
			// down is 21.
			table.BOXTRAPPATTERNTABLE_010 = 11;
			table.BOXTRAPPATTERNTABLE_011 = 12;
			table.BOXTRAPPATTERNTABLE_012 = 13;
			table.BOXTRAPPATTERNTABLE_013 = 14;
			table.BOXTRAPPATTERNTABLE_014 = 15;
			table.BOXTRAPPATTERNTABLE_015 = 16;
			table.BOXTRAPPATTERNTABLE_016 = 17;
			table.BOXTRAPPATTERNTABLE_017 = 18;
			table.BOXTRAPPATTERNTABLE_018 = 19;
			table.BOXTRAPPATTERNTABLE_019 = 20;
			table.BOXTRAPPATTERNTABLE_020 = 21;
			table.BOXTRAPPATTERNTABLE_021 = 22;
			table.BOXTRAPPATTERNTABLE_022 = 23;
			table.BOXTRAPPATTERNTABLE_023 = 24;
			table.BOXTRAPPATTERNTABLE_024 = 25;
			table.BOXTRAPPATTERNTABLE_025 = 26;
			table.BOXTRAPPATTERNTABLE_026 = 27;
			table.BOXTRAPPATTERNTABLE_027 = 28;
			table.BOXTRAPPATTERNTABLE_028 = 29;
			table.BOXTRAPPATTERNTABLE_029 = 30;
			table.BOXTRAPPATTERNTABLE_030 = 31;
			table.BOXTRAPPATTERNTABLE_031 = 32;
			table.BOXTRAPPATTERNTABLE_032 = 33;
			table.BOXTRAPPATTERNTABLE_033 = 34;
			table.BOXTRAPPATTERNTABLE_034 = 35;
			table.BOXTRAPPATTERNTABLE_035 = 36;
			table.BOXTRAPPATTERNTABLE_036 = 37;
			table.BOXTRAPPATTERNTABLE_037 = 38;
			table.BOXTRAPPATTERNTABLE_038 = 39;
			table.BOXTRAPPATTERNTABLE_039 = 40;
			table.BOXTRAPPATTERNTABLE_040 = 41;
			table.BOXTRAPPATTERNTABLE_041 = 42;
			table.BOXTRAPPATTERNTABLE_042 = 43;
			table.BOXTRAPPATTERNTABLE_043 = 44;
			table.BOXTRAPPATTERNTABLE_044 = 45;
			table.BOXTRAPPATTERNTABLE_045 = 46;
			table.BOXTRAPPATTERNTABLE_046 = 47;
			table.BOXTRAPPATTERNTABLE_047 = 48;
			table.BOXTRAPPATTERNTABLE_048 = 49;
			// Midpoint check of the sequence: _049 gets 50, still suffix plus one; a wrong number
			// typed here would break the gapless run and could equal a neighbouring entry's value.
			table.BOXTRAPPATTERNTABLE_049 = 50;
			table.BOXTRAPPATTERNTABLE_050 = 51;
			table.BOXTRAPPATTERNTABLE_051 = 52;
			table.BOXTRAPPATTERNTABLE_052 = 53;
			table.BOXTRAPPATTERNTABLE_053 = 54;
			table.BOXTRAPPATTERNTABLE_054 = 55;
			table.BOXTRAPPATTERNTABLE_055 = 56;
			table.BOXTRAPPATTERNTABLE_056 = 57;
			table.BOXTRAPPATTERNTABLE_057 = 58;
			table.BOXTRAPPATTERNTABLE_058 = 59;
			table.BOXTRAPPATTERNTABLE_059 = 60;
			table.BOXTRAPPATTERNTABLE_060 = 61;
			table.BOXTRAPPATTERNTABLE_061 = 62;
			table.BOXTRAPPATTERNTABLE_062 = 63;
			table.BOXTRAPPATTERNTABLE_063 = 64;
			table.BOXTRAPPATTERNTABLE_064 = 65;
			table.BOXTRAPPATTERNTABLE_065 = 66;
			table.BOXTRAPPATTERNTABLE_066 = 67;
			table.BOXTRAPPATTERNTABLE_067 = 68;
			table.BOXTRAPPATTERNTABLE_068 = 69;
			table.BOXTRAPPATTERNTABLE_069 = 70;
			table.BOXTRAPPATTERNTABLE_070 = 71;
			table.BOXTRAPPATTERNTABLE_071 = 72;
			table.BOXTRAPPATTERNTABLE_072 = 73;
			table.BOXTRAPPATTERNTABLE_073 = 74;
			table.BOXTRAPPATTERNTABLE_074 = 75;
			table.BOXTRAPPATTERNTABLE_075 = 76;
			table.BOXTRAPPATTERNTABLE_076 = 77;
			table.BOXTRAPPATTERNTABLE_077 = 78;
			table.BOXTRAPPATTERNTABLE_078 = 79;
			table.BOXTRAPPATTERNTABLE_079 = 80;
			table.BOXTRAPPATTERNTABLE_080 = 81;
			table.BOXTRAPPATTERNTABLE_081 = 82;
			table.BOXTRAPPATTERNTABLE_082 = 83;
			table.BOXTRAPPATTERNTABLE_083 = 84;
			table.BOXTRAPPATTERNTABLE_084 = 85;
			table.BOXTRAPPATTERNTABLE_085 = 86;
			table.BOXTRAPPATTERNTABLE_086 = 87;
			table.BOXTRAPPATTERNTABLE_087 = 88;
			table.BOXTRAPPATTERNTABLE_088 = 89;
			table.BOXTRAPPATTERNTABLE_089 = 90;
			table.BOXTRAPPATTERNTABLE_090 = 91;
			table.BOXTRAPPATTERNTABLE_091 = 92;
			table.BOXTRAPPATTERNTABLE_092 = 93;
			table.BOXTRAPPATTERNTABLE_093 = 94;
			table.BOXTRAPPATTERNTABLE_094 = 95;
			table.BOXTRAPPATTERNTABLE_095 = 96;
			table.BOXTRAPPATTERNTABLE_096 = 97;
			table.BOXTRAPPATTERNTABLE_097 = 98;
			table.BOXTRAPPATTERNTABLE_098 = 99;
			table.BOXTRAPPATTERNTABLE_099 = 100;
			table.BOXTRAPPATTERNTABLE_100 = 101;
			table.BOXTRAPPATTERNTABLE_101 = 102;
			table.BOXTRAPPATTERNTABLE_102 = 103;
			table.BOXTRAPPATTERNTABLE_103 = 104;
			table.BOXTRAPPATTERNTABLE_104 = 105;
			// _105 is the last numbered entry and takes 106; a new entry would take the next
			// value, 107, and MAX would then have to rise by one to stay one past the highest
			// value.
			table.BOXTRAPPATTERNTABLE_105 = 106;
			// 107 is one past the highest entry value 106 and equals the count of values 0 through
			// 106, NULL included; a loop with i < MAX therefore visits NULL and all 106 numbered
			// entries.
			table.MAX = 107;
		}
		/// <summary>
		/// Each getter reads the field of the currently stored table at call time rather than
		/// caching it, so its value follows whichever Create ran last; with the table built by
		/// Create() this one returns 0.
		/// </summary>
		public static int NULL { get { return table.NULL; } }
		/// <summary>
		/// Returns 1 with the table built by Create(); a table passed to Create(_table) may hold
		/// any number here, since that overload checks nothing.
		/// </summary>
		public static int BOXTRAPPATTERNTABLE_000 { get { return table.BOXTRAPPATTERNTABLE_000; } }
		public static int BOXTRAPPATTERNTABLE_001 { get { return table.BOXTRAPPATTERNTABLE_001; } }
		public static int BOXTRAPPATTERNTABLE_002 { get { return table.BOXTRAPPATTERNTABLE_002; } }
		public static int BOXTRAPPATTERNTABLE_003 { get { return table.BOXTRAPPATTERNTABLE_003; } }
		public static int BOXTRAPPATTERNTABLE_004 { get { return table.BOXTRAPPATTERNTABLE_004; } }
		public static int BOXTRAPPATTERNTABLE_005 { get { return table.BOXTRAPPATTERNTABLE_005; } }
		public static int BOXTRAPPATTERNTABLE_006 { get { return table.BOXTRAPPATTERNTABLE_006; } }
		public static int BOXTRAPPATTERNTABLE_007 { get { return table.BOXTRAPPATTERNTABLE_007; } }
		public static int BOXTRAPPATTERNTABLE_008 { get { return table.BOXTRAPPATTERNTABLE_008; } }
		public static int BOXTRAPPATTERNTABLE_009 { get { return table.BOXTRAPPATTERNTABLE_009; } }
		public static int BOXTRAPPATTERNTABLE_010 { get { return table.BOXTRAPPATTERNTABLE_010; } }
		public static int BOXTRAPPATTERNTABLE_011 { get { return table.BOXTRAPPATTERNTABLE_011; } }
		public static int BOXTRAPPATTERNTABLE_012 { get { return table.BOXTRAPPATTERNTABLE_012; } }
		public static int BOXTRAPPATTERNTABLE_013 { get { return table.BOXTRAPPATTERNTABLE_013; } }
		public static int BOXTRAPPATTERNTABLE_014 { get { return table.BOXTRAPPATTERNTABLE_014; } }
		public static int BOXTRAPPATTERNTABLE_015 { get { return table.BOXTRAPPATTERNTABLE_015; } }
		public static int BOXTRAPPATTERNTABLE_016 { get { return table.BOXTRAPPATTERNTABLE_016; } }
		public static int BOXTRAPPATTERNTABLE_017 { get { return table.BOXTRAPPATTERNTABLE_017; } }
		public static int BOXTRAPPATTERNTABLE_018 { get { return table.BOXTRAPPATTERNTABLE_018; } }
		public static int BOXTRAPPATTERNTABLE_019 { get { return table.BOXTRAPPATTERNTABLE_019; } }
		public static int BOXTRAPPATTERNTABLE_020 { get { return table.BOXTRAPPATTERNTABLE_020; } }
		public static int BOXTRAPPATTERNTABLE_021 { get { return table.BOXTRAPPATTERNTABLE_021; } }
		public static int BOXTRAPPATTERNTABLE_022 { get { return table.BOXTRAPPATTERNTABLE_022; } }
		public static int BOXTRAPPATTERNTABLE_023 { get { return table.BOXTRAPPATTERNTABLE_023; } }
		public static int BOXTRAPPATTERNTABLE_024 { get { return table.BOXTRAPPATTERNTABLE_024; } }
		public static int BOXTRAPPATTERNTABLE_025 { get { return table.BOXTRAPPATTERNTABLE_025; } }
		public static int BOXTRAPPATTERNTABLE_026 { get { return table.BOXTRAPPATTERNTABLE_026; } }
		public static int BOXTRAPPATTERNTABLE_027 { get { return table.BOXTRAPPATTERNTABLE_027; } }
		public static int BOXTRAPPATTERNTABLE_028 { get { return table.BOXTRAPPATTERNTABLE_028; } }
		public static int BOXTRAPPATTERNTABLE_029 { get { return table.BOXTRAPPATTERNTABLE_029; } }
		public static int BOXTRAPPATTERNTABLE_030 { get { return table.BOXTRAPPATTERNTABLE_030; } }
		public static int BOXTRAPPATTERNTABLE_031 { get { return table.BOXTRAPPATTERNTABLE_031; } }
		public static int BOXTRAPPATTERNTABLE_032 { get { return table.BOXTRAPPATTERNTABLE_032; } }
		public static int BOXTRAPPATTERNTABLE_033 { get { return table.BOXTRAPPATTERNTABLE_033; } }
		public static int BOXTRAPPATTERNTABLE_034 { get { return table.BOXTRAPPATTERNTABLE_034; } }
		public static int BOXTRAPPATTERNTABLE_035 { get { return table.BOXTRAPPATTERNTABLE_035; } }
		public static int BOXTRAPPATTERNTABLE_036 { get { return table.BOXTRAPPATTERNTABLE_036; } }
		public static int BOXTRAPPATTERNTABLE_037 { get { return table.BOXTRAPPATTERNTABLE_037; } }
		public static int BOXTRAPPATTERNTABLE_038 { get { return table.BOXTRAPPATTERNTABLE_038; } }
		public static int BOXTRAPPATTERNTABLE_039 { get { return table.BOXTRAPPATTERNTABLE_039; } }
		public static int BOXTRAPPATTERNTABLE_040 { get { return table.BOXTRAPPATTERNTABLE_040; } }
		public static int BOXTRAPPATTERNTABLE_041 { get { return table.BOXTRAPPATTERNTABLE_041; } }
		public static int BOXTRAPPATTERNTABLE_042 { get { return table.BOXTRAPPATTERNTABLE_042; } }
		public static int BOXTRAPPATTERNTABLE_043 { get { return table.BOXTRAPPATTERNTABLE_043; } }
		public static int BOXTRAPPATTERNTABLE_044 { get { return table.BOXTRAPPATTERNTABLE_044; } }
		public static int BOXTRAPPATTERNTABLE_045 { get { return table.BOXTRAPPATTERNTABLE_045; } }
		public static int BOXTRAPPATTERNTABLE_046 { get { return table.BOXTRAPPATTERNTABLE_046; } }
		public static int BOXTRAPPATTERNTABLE_047 { get { return table.BOXTRAPPATTERNTABLE_047; } }
		public static int BOXTRAPPATTERNTABLE_048 { get { return table.BOXTRAPPATTERNTABLE_048; } }
		public static int BOXTRAPPATTERNTABLE_049 { get { return table.BOXTRAPPATTERNTABLE_049; } }
		/// <summary>
		/// Returns 51 under the numbering built by Create(), the suffix 050 plus one.
		/// </summary>
		public static int BOXTRAPPATTERNTABLE_050 { get { return table.BOXTRAPPATTERNTABLE_050; } }
		public static int BOXTRAPPATTERNTABLE_051 { get { return table.BOXTRAPPATTERNTABLE_051; } }
		public static int BOXTRAPPATTERNTABLE_052 { get { return table.BOXTRAPPATTERNTABLE_052; } }
		public static int BOXTRAPPATTERNTABLE_053 { get { return table.BOXTRAPPATTERNTABLE_053; } }
		public static int BOXTRAPPATTERNTABLE_054 { get { return table.BOXTRAPPATTERNTABLE_054; } }
		public static int BOXTRAPPATTERNTABLE_055 { get { return table.BOXTRAPPATTERNTABLE_055; } }
		public static int BOXTRAPPATTERNTABLE_056 { get { return table.BOXTRAPPATTERNTABLE_056; } }
		public static int BOXTRAPPATTERNTABLE_057 { get { return table.BOXTRAPPATTERNTABLE_057; } }
		public static int BOXTRAPPATTERNTABLE_058 { get { return table.BOXTRAPPATTERNTABLE_058; } }
		public static int BOXTRAPPATTERNTABLE_059 { get { return table.BOXTRAPPATTERNTABLE_059; } }
		public static int BOXTRAPPATTERNTABLE_060 { get { return table.BOXTRAPPATTERNTABLE_060; } }
		public static int BOXTRAPPATTERNTABLE_061 { get { return table.BOXTRAPPATTERNTABLE_061; } }
		public static int BOXTRAPPATTERNTABLE_062 { get { return table.BOXTRAPPATTERNTABLE_062; } }
		public static int BOXTRAPPATTERNTABLE_063 { get { return table.BOXTRAPPATTERNTABLE_063; } }
		public static int BOXTRAPPATTERNTABLE_064 { get { return table.BOXTRAPPATTERNTABLE_064; } }
		public static int BOXTRAPPATTERNTABLE_065 { get { return table.BOXTRAPPATTERNTABLE_065; } }
		public static int BOXTRAPPATTERNTABLE_066 { get { return table.BOXTRAPPATTERNTABLE_066; } }
		public static int BOXTRAPPATTERNTABLE_067 { get { return table.BOXTRAPPATTERNTABLE_067; } }
		public static int BOXTRAPPATTERNTABLE_068 { get { return table.BOXTRAPPATTERNTABLE_068; } }
		public static int BOXTRAPPATTERNTABLE_069 { get { return table.BOXTRAPPATTERNTABLE_069; } }
		public static int BOXTRAPPATTERNTABLE_070 { get { return table.BOXTRAPPATTERNTABLE_070; } }
		public static int BOXTRAPPATTERNTABLE_071 { get { return table.BOXTRAPPATTERNTABLE_071; } }
		public static int BOXTRAPPATTERNTABLE_072 { get { return table.BOXTRAPPATTERNTABLE_072; } }
		public static int BOXTRAPPATTERNTABLE_073 { get { return table.BOXTRAPPATTERNTABLE_073; } }
		public static int BOXTRAPPATTERNTABLE_074 { get { return table.BOXTRAPPATTERNTABLE_074; } }
		public static int BOXTRAPPATTERNTABLE_075 { get { return table.BOXTRAPPATTERNTABLE_075; } }
		public static int BOXTRAPPATTERNTABLE_076 { get { return table.BOXTRAPPATTERNTABLE_076; } }
		public static int BOXTRAPPATTERNTABLE_077 { get { return table.BOXTRAPPATTERNTABLE_077; } }
		public static int BOXTRAPPATTERNTABLE_078 { get { return table.BOXTRAPPATTERNTABLE_078; } }
		public static int BOXTRAPPATTERNTABLE_079 { get { return table.BOXTRAPPATTERNTABLE_079; } }
		public static int BOXTRAPPATTERNTABLE_080 { get { return table.BOXTRAPPATTERNTABLE_080; } }
		public static int BOXTRAPPATTERNTABLE_081 { get { return table.BOXTRAPPATTERNTABLE_081; } }
		public static int BOXTRAPPATTERNTABLE_082 { get { return table.BOXTRAPPATTERNTABLE_082; } }
		public static int BOXTRAPPATTERNTABLE_083 { get { return table.BOXTRAPPATTERNTABLE_083; } }
		public static int BOXTRAPPATTERNTABLE_084 { get { return table.BOXTRAPPATTERNTABLE_084; } }
		public static int BOXTRAPPATTERNTABLE_085 { get { return table.BOXTRAPPATTERNTABLE_085; } }
		public static int BOXTRAPPATTERNTABLE_086 { get { return table.BOXTRAPPATTERNTABLE_086; } }
		public static int BOXTRAPPATTERNTABLE_087 { get { return table.BOXTRAPPATTERNTABLE_087; } }
		public static int BOXTRAPPATTERNTABLE_088 { get { return table.BOXTRAPPATTERNTABLE_088; } }
		public static int BOXTRAPPATTERNTABLE_089 { get { return table.BOXTRAPPATTERNTABLE_089; } }
		public static int BOXTRAPPATTERNTABLE_090 { get { return table.BOXTRAPPATTERNTABLE_090; } }
		public static int BOXTRAPPATTERNTABLE_091 { get { return table.BOXTRAPPATTERNTABLE_091; } }
		public static int BOXTRAPPATTERNTABLE_092 { get { return table.BOXTRAPPATTERNTABLE_092; } }
		public static int BOXTRAPPATTERNTABLE_093 { get { return table.BOXTRAPPATTERNTABLE_093; } }
		public static int BOXTRAPPATTERNTABLE_094 { get { return table.BOXTRAPPATTERNTABLE_094; } }
		public static int BOXTRAPPATTERNTABLE_095 { get { return table.BOXTRAPPATTERNTABLE_095; } }
		public static int BOXTRAPPATTERNTABLE_096 { get { return table.BOXTRAPPATTERNTABLE_096; } }
		public static int BOXTRAPPATTERNTABLE_097 { get { return table.BOXTRAPPATTERNTABLE_097; } }
		public static int BOXTRAPPATTERNTABLE_098 { get { return table.BOXTRAPPATTERNTABLE_098; } }
		public static int BOXTRAPPATTERNTABLE_099 { get { return table.BOXTRAPPATTERNTABLE_099; } }
		public static int BOXTRAPPATTERNTABLE_100 { get { return table.BOXTRAPPATTERNTABLE_100; } }
		public static int BOXTRAPPATTERNTABLE_101 { get { return table.BOXTRAPPATTERNTABLE_101; } }
		public static int BOXTRAPPATTERNTABLE_102 { get { return table.BOXTRAPPATTERNTABLE_102; } }
		public static int BOXTRAPPATTERNTABLE_103 { get { return table.BOXTRAPPATTERNTABLE_103; } }
		public static int BOXTRAPPATTERNTABLE_104 { get { return table.BOXTRAPPATTERNTABLE_104; } }
		/// <summary>
		/// Returns 106 with the table built by Create(), the highest numbered value.
		/// </summary>
		public static int BOXTRAPPATTERNTABLE_105 { get { return table.BOXTRAPPATTERNTABLE_105; } }
		/// <summary>
		/// Returns 107 with the table built by Create(); like the other getters it throws while no
		/// table is stored, so a range check that uses MAX must run after a Create call.
		/// </summary>
		public static int MAX { get { return table.MAX; } }
	}
}
