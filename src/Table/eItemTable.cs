/*
 * Holds one shared set of named integer item codes in a static field and exposes each code through
 * a read-only static property. The set comes either from an object passed to Create(_table) or
 * from the parameterless Create, which fills codes 0 through 174 in declaration order. Every
 * property reads the field at call time, so a Create overload has to run before any read, and
 * whichever overload runs last decides the values. MvTable_ItemTable.Item reads MAX as its index
 * bound, and IsNull lets callers check the state without triggering an exception.
 */
using UnityEngine;

namespace Table
{
	/// <summary>
	/// Static, so all callers share one table, and a later Create replaces it for everyone.
	/// </summary>
	public static class eItemTable{
		/// <summary>
		/// Null until a Create overload runs; while it is null, every code property throws
		/// NullReferenceException when read.
		/// </summary>
		public static MasterConstTbResultProtocol.MASTER_ConstItemTable_a	table = null;
		
		/// <summary>
		/// Stores the caller's object by reference, so the codes are whatever values it holds,
		/// which may differ from the defaults below. Later changes to that object show through the
		/// properties at once. Passing null returns the class to the uninitialized state that
		/// IsNull reports.
		/// </summary>
		public static void Create(MasterConstTbResultProtocol.MASTER_ConstItemTable_a _table)
		{
			table = _table;
		}
		
		/// <summary>
		/// True before any Create or after Create(null). Reading it never throws, so it is the
		/// check to use when initialization order is uncertain.
		/// </summary>
		public static bool IsNull
		{
			get { return (null == table); }
		}
		
		/// <summary>
		/// Replaces any current table with a new object holding default codes; references to the
		/// old object keep the old values. Codes rise by one per entry, so a code equals its
		/// position counting NULL as position 0, not its numeric suffix. For example, ITEMTABLE_050
		/// is the 56th entry after NULL and gets 56.
		/// </summary>
		public static void Create(){
			table = new MasterConstTbResultProtocol.MASTER_ConstItemTable_a();
			// NULL takes 0, so real entries start at 1.
			table.NULL = 0;
			// Suffix and value start one apart: ITEMTABLE_000 is 1.
			table.ITEMTABLE_000 = 1;
			table.ITEMTABLE_001 = 2;
			table.ITEMTABLE_002 = 3;
			table.ITEMTABLE_003 = 4;
			table.ITEMTABLE_004 = 5;
			table.ITEMTABLE_005 = 6;
			table.ITEMTABLE_006 = 7;
			table.ITEMTABLE_007 = 8;
			table.ITEMTABLE_008 = 9;
			table.ITEMTABLE_009 = 10;
			table.ITEMTABLE_010 = 11;
			table.ITEMTABLE_011 = 12;
			// Each named entry placed between numbered ones widens the gap: Mad_Dios takes 13, so
			// ITEMTABLE_012 is 14, two above its suffix.
			table.Mad_Dios = 13;
			table.ITEMTABLE_012 = 14;
			table.ITEMTABLE_013 = 15;
			table.ITEMTABLE_014 = 16;
			table.ITEMTABLE_015 = 17;
			// Mad_Latumofis takes 18, so ITEMTABLE_016 becomes 19 and the gap grows to three.
			table.Mad_Latumofis = 18;
			table.ITEMTABLE_016 = 19;
			table.ITEMTABLE_017 = 20;
			table.ITEMTABLE_018 = 21;
			table.ITEMTABLE_019 = 22;
			table.ITEMTABLE_020 = 23;
			table.ITEMTABLE_021 = 24;
			table.ITEMTABLE_022 = 25;
			table.ITEMTABLE_023 = 26;
			table.ITEMTABLE_024 = 27;
			table.ITEMTABLE_025 = 28;
			table.ITEMTABLE_026 = 29;
			table.ITEMTABLE_027 = 30;
			table.ITEMTABLE_028 = 31;
			table.ITEMTABLE_029 = 32;
			table.ITEMTABLE_030 = 33;
			table.ITEMTABLE_031 = 34;
			// Three named entries take 35 to 37, which pushes ITEMTABLE_032 to 38, a gap of six.
			table.TalisMiracle = 35;
			table.TalisSoul = 36;
			table.Encyclopedia = 37;
			table.ITEMTABLE_032 = 38;
			table.ITEMTABLE_033 = 39;
			table.ITEMTABLE_034 = 40;
			table.ITEMTABLE_035 = 41;
			table.ITEMTABLE_036 = 42;
			table.ITEMTABLE_037 = 43;
			table.ITEMTABLE_038 = 44;
			table.ITEMTABLE_039 = 45;
			table.ITEMTABLE_040 = 46;
			table.ITEMTABLE_041 = 47;
			table.ITEMTABLE_042 = 48;
			table.ITEMTABLE_043 = 49;
			table.ITEMTABLE_044 = 50;
			table.ITEMTABLE_045 = 51;
			table.ITEMTABLE_046 = 52;
			table.ITEMTABLE_047 = 53;
			table.ITEMTABLE_048 = 54;
			table.ITEMTABLE_049 = 55;
			table.ITEMTABLE_050 = 56;
			table.ITEMTABLE_051 = 57;
			table.ITEMTABLE_052 = 58;
			table.ITEMTABLE_053 = 59;
			table.ITEMTABLE_054 = 60;
			table.ITEMTABLE_055 = 61;
			table.ITEMTABLE_056 = 62;
			table.ITEMTABLE_057 = 63;
			table.ITEMTABLE_058 = 64;
			table.ITEMTABLE_059 = 65;
			table.ITEMTABLE_060 = 66;
			table.ITEMTABLE_061 = 67;
			table.ITEMTABLE_062 = 68;
			table.ITEMTABLE_063 = 69;
			table.ITEMTABLE_064 = 70;
			table.ITEMTABLE_065 = 71;
			table.ITEMTABLE_066 = 72;
			table.ITEMTABLE_067 = 73;
			table.ITEMTABLE_068 = 74;
			table.ITEMTABLE_069 = 75;
			table.ITEMTABLE_070 = 76;
			table.ITEMTABLE_071 = 77;
			table.ITEMTABLE_072 = 78;
			table.ITEMTABLE_073 = 79;
			// LOKTOFEITO at 80 makes the gap seven: ITEMTABLE_074 is 81.
			table.LOKTOFEITO = 80;
			table.ITEMTABLE_074 = 81;
			table.ITEMTABLE_075 = 82;
			table.ITEMTABLE_076 = 83;
			table.ITEMTABLE_077 = 84;
			table.ITEMTABLE_078 = 85;
			table.ITEMTABLE_079 = 86;
			// Six Coffin entries fill 87 to 92 and four RECRUITING entries fill 93 to 96, so
			// ITEMTABLE_080 lands on 97, seventeen above its suffix.
			table.Coffin = 87;
			table.CoffinRare = 88;
			table.CoffinUnknown = 89;
			table.CoffinReserved03 = 90;
			table.CoffinReserved04 = 91;
			table.CoffinReserved05 = 92;
			table.RECRUITING_NORMAL_AUXILIARY = 93;
			table.RECRUITING_NORMAL = 94;
			table.RECRUITING_GOOD = 95;
			table.RECRUITING_DUMMY00 = 96;
			table.ITEMTABLE_080 = 97;
			table.ITEMTABLE_081 = 98;
			table.ITEMTABLE_082 = 99;
			table.ITEMTABLE_083 = 100;
			table.ITEMTABLE_084 = 101;
			table.ITEMTABLE_085 = 102;
			// Five HolyWater entries take 103 to 107; ITEMTABLE_086 follows at 108, and the gap of
			// 22 holds through ITEMTABLE_151 at 173.
			table.HolyWater_small = 103;
			table.HolyWater_half = 104;
			table.HolyWater_many = 105;
			table.HolyWater_full = 106;
			table.HolyWater_murky = 107;
			table.ITEMTABLE_086 = 108;
			table.ITEMTABLE_087 = 109;
			table.ITEMTABLE_088 = 110;
			table.ITEMTABLE_089 = 111;
			table.ITEMTABLE_090 = 112;
			table.ITEMTABLE_091 = 113;
			table.ITEMTABLE_092 = 114;
			table.ITEMTABLE_093 = 115;
			table.ITEMTABLE_094 = 116;
			table.ITEMTABLE_095 = 117;
			table.ITEMTABLE_096 = 118;
			table.ITEMTABLE_097 = 119;
			table.ITEMTABLE_098 = 120;
			table.ITEMTABLE_099 = 121;
			table.ITEMTABLE_100 = 122;
			table.ITEMTABLE_101 = 123;
			table.ITEMTABLE_102 = 124;
			table.ITEMTABLE_103 = 125;
			table.ITEMTABLE_104 = 126;
			table.ITEMTABLE_105 = 127;
			table.ITEMTABLE_106 = 128;
			table.ITEMTABLE_107 = 129;
			table.ITEMTABLE_108 = 130;
			table.ITEMTABLE_109 = 131;
			table.ITEMTABLE_110 = 132;
			table.ITEMTABLE_111 = 133;
			table.ITEMTABLE_112 = 134;
			table.ITEMTABLE_113 = 135;
			table.ITEMTABLE_114 = 136;
			table.ITEMTABLE_115 = 137;
			table.ITEMTABLE_116 = 138;
			table.ITEMTABLE_117 = 139;
			table.ITEMTABLE_118 = 140;
			table.ITEMTABLE_119 = 141;
			table.ITEMTABLE_120 = 142;
			table.ITEMTABLE_121 = 143;
			table.ITEMTABLE_122 = 144;
			table.ITEMTABLE_123 = 145;
			table.ITEMTABLE_124 = 146;
			table.ITEMTABLE_125 = 147;
			table.ITEMTABLE_126 = 148;
			table.ITEMTABLE_127 = 149;
			table.ITEMTABLE_128 = 150;
			table.ITEMTABLE_129 = 151;
			table.ITEMTABLE_130 = 152;
			table.ITEMTABLE_131 = 153;
			table.ITEMTABLE_132 = 154;
			table.ITEMTABLE_133 = 155;
			table.ITEMTABLE_134 = 156;
			table.ITEMTABLE_135 = 157;
			table.ITEMTABLE_136 = 158;
			table.ITEMTABLE_137 = 159;
			table.ITEMTABLE_138 = 160;
			table.ITEMTABLE_139 = 161;
			table.ITEMTABLE_140 = 162;
			table.ITEMTABLE_141 = 163;
			table.ITEMTABLE_142 = 164;
			table.ITEMTABLE_143 = 165;
			table.ITEMTABLE_144 = 166;
			table.ITEMTABLE_145 = 167;
			table.ITEMTABLE_146 = 168;
			table.ITEMTABLE_147 = 169;
			table.ITEMTABLE_148 = 170;
			table.ITEMTABLE_149 = 171;
			table.ITEMTABLE_150 = 172;
			table.ITEMTABLE_151 = 173;
			// MAX is one past the last code: 152 numbered and 21 named entries use 1 to 173.
			// MvTable_ItemTable.Item treats it as an exclusive bound, so index 173 passes and 174
			// logs an error. Inserting an entry anywhere above shifts every later code and MAX up
			// by one, which also moves that bound.
			table.MAX = 174;
		}
		
		/// <summary>
		/// Each property reads table on every call and caches nothing, so its value follows the
		/// most recent Create. NULL returns 0 by default, and every property below follows the same
		/// pattern, differing only in the field it reads.
		/// </summary>
		public static int NULL{get{return table.NULL;}}
		/// <summary>
		/// Returns 1 by default, not 0; code 0 belongs to NULL.
		/// </summary>
		public static int ITEMTABLE_000{get{return table.ITEMTABLE_000;}}
		public static int ITEMTABLE_001{get{return table.ITEMTABLE_001;}}
		public static int ITEMTABLE_002{get{return table.ITEMTABLE_002;}}
		public static int ITEMTABLE_003{get{return table.ITEMTABLE_003;}}
		public static int ITEMTABLE_004{get{return table.ITEMTABLE_004;}}
		public static int ITEMTABLE_005{get{return table.ITEMTABLE_005;}}
		public static int ITEMTABLE_006{get{return table.ITEMTABLE_006;}}
		public static int ITEMTABLE_007{get{return table.ITEMTABLE_007;}}
		public static int ITEMTABLE_008{get{return table.ITEMTABLE_008;}}
		public static int ITEMTABLE_009{get{return table.ITEMTABLE_009;}}
		public static int ITEMTABLE_010{get{return table.ITEMTABLE_010;}}
		public static int ITEMTABLE_011{get{return table.ITEMTABLE_011;}}
		/// <summary>
		/// Named entries are read the same way as numbered ones; under the default Create this
		/// returns 13.
		/// </summary>
		public static int Mad_Dios{get{return table.Mad_Dios;}}
		public static int ITEMTABLE_012{get{return table.ITEMTABLE_012;}}
		public static int ITEMTABLE_013{get{return table.ITEMTABLE_013;}}
		public static int ITEMTABLE_014{get{return table.ITEMTABLE_014;}}
		public static int ITEMTABLE_015{get{return table.ITEMTABLE_015;}}
		/// <summary>
		/// Returns 18 by default. Between Mad_Dios and here, numbered entries sit two above their
		/// suffix; for example, ITEMTABLE_015 returns 17.
		/// </summary>
		public static int Mad_Latumofis{get{return table.Mad_Latumofis;}}
		public static int ITEMTABLE_016{get{return table.ITEMTABLE_016;}}
		public static int ITEMTABLE_017{get{return table.ITEMTABLE_017;}}
		public static int ITEMTABLE_018{get{return table.ITEMTABLE_018;}}
		public static int ITEMTABLE_019{get{return table.ITEMTABLE_019;}}
		public static int ITEMTABLE_020{get{return table.ITEMTABLE_020;}}
		public static int ITEMTABLE_021{get{return table.ITEMTABLE_021;}}
		public static int ITEMTABLE_022{get{return table.ITEMTABLE_022;}}
		public static int ITEMTABLE_023{get{return table.ITEMTABLE_023;}}
		public static int ITEMTABLE_024{get{return table.ITEMTABLE_024;}}
		public static int ITEMTABLE_025{get{return table.ITEMTABLE_025;}}
		public static int ITEMTABLE_026{get{return table.ITEMTABLE_026;}}
		public static int ITEMTABLE_027{get{return table.ITEMTABLE_027;}}
		public static int ITEMTABLE_028{get{return table.ITEMTABLE_028;}}
		public static int ITEMTABLE_029{get{return table.ITEMTABLE_029;}}
		public static int ITEMTABLE_030{get{return table.ITEMTABLE_030;}}
		public static int ITEMTABLE_031{get{return table.ITEMTABLE_031;}}
		/// <summary>
		/// Returns 35 after the default Create; TalisSoul and Encyclopedia follow at 36 and 37.
		/// </summary>
		public static int TalisMiracle{get{return table.TalisMiracle;}}
		public static int TalisSoul{get{return table.TalisSoul;}}
		public static int Encyclopedia{get{return table.Encyclopedia;}}
		public static int ITEMTABLE_032{get{return table.ITEMTABLE_032;}}
		public static int ITEMTABLE_033{get{return table.ITEMTABLE_033;}}
		public static int ITEMTABLE_034{get{return table.ITEMTABLE_034;}}
		public static int ITEMTABLE_035{get{return table.ITEMTABLE_035;}}
		public static int ITEMTABLE_036{get{return table.ITEMTABLE_036;}}
		public static int ITEMTABLE_037{get{return table.ITEMTABLE_037;}}
		public static int ITEMTABLE_038{get{return table.ITEMTABLE_038;}}
		public static int ITEMTABLE_039{get{return table.ITEMTABLE_039;}}
		/// <summary>
		/// Returns 46 by default: suffix 40 plus the gap of six left by the named entries at 13, 18
		/// and 35 to 37.
		/// </summary>
		public static int ITEMTABLE_040{get{return table.ITEMTABLE_040;}}
		public static int ITEMTABLE_041{get{return table.ITEMTABLE_041;}}
		public static int ITEMTABLE_042{get{return table.ITEMTABLE_042;}}
		public static int ITEMTABLE_043{get{return table.ITEMTABLE_043;}}
		public static int ITEMTABLE_044{get{return table.ITEMTABLE_044;}}
		public static int ITEMTABLE_045{get{return table.ITEMTABLE_045;}}
		public static int ITEMTABLE_046{get{return table.ITEMTABLE_046;}}
		public static int ITEMTABLE_047{get{return table.ITEMTABLE_047;}}
		public static int ITEMTABLE_048{get{return table.ITEMTABLE_048;}}
		public static int ITEMTABLE_049{get{return table.ITEMTABLE_049;}}
		public static int ITEMTABLE_050{get{return table.ITEMTABLE_050;}}
		public static int ITEMTABLE_051{get{return table.ITEMTABLE_051;}}
		public static int ITEMTABLE_052{get{return table.ITEMTABLE_052;}}
		public static int ITEMTABLE_053{get{return table.ITEMTABLE_053;}}
		public static int ITEMTABLE_054{get{return table.ITEMTABLE_054;}}
		public static int ITEMTABLE_055{get{return table.ITEMTABLE_055;}}
		public static int ITEMTABLE_056{get{return table.ITEMTABLE_056;}}
		public static int ITEMTABLE_057{get{return table.ITEMTABLE_057;}}
		public static int ITEMTABLE_058{get{return table.ITEMTABLE_058;}}
		public static int ITEMTABLE_059{get{return table.ITEMTABLE_059;}}
		public static int ITEMTABLE_060{get{return table.ITEMTABLE_060;}}
		public static int ITEMTABLE_061{get{return table.ITEMTABLE_061;}}
		public static int ITEMTABLE_062{get{return table.ITEMTABLE_062;}}
		public static int ITEMTABLE_063{get{return table.ITEMTABLE_063;}}
		public static int ITEMTABLE_064{get{return table.ITEMTABLE_064;}}
		public static int ITEMTABLE_065{get{return table.ITEMTABLE_065;}}
		public static int ITEMTABLE_066{get{return table.ITEMTABLE_066;}}
		public static int ITEMTABLE_067{get{return table.ITEMTABLE_067;}}
		public static int ITEMTABLE_068{get{return table.ITEMTABLE_068;}}
		public static int ITEMTABLE_069{get{return table.ITEMTABLE_069;}}
		public static int ITEMTABLE_070{get{return table.ITEMTABLE_070;}}
		public static int ITEMTABLE_071{get{return table.ITEMTABLE_071;}}
		public static int ITEMTABLE_072{get{return table.ITEMTABLE_072;}}
		public static int ITEMTABLE_073{get{return table.ITEMTABLE_073;}}
		/// <summary>
		/// Returns 80 by default; it is the only named entry between ITEMTABLE_073 and
		/// ITEMTABLE_074.
		/// </summary>
		public static int LOKTOFEITO{get{return table.LOKTOFEITO;}}
		public static int ITEMTABLE_074{get{return table.ITEMTABLE_074;}}
		public static int ITEMTABLE_075{get{return table.ITEMTABLE_075;}}
		public static int ITEMTABLE_076{get{return table.ITEMTABLE_076;}}
		public static int ITEMTABLE_077{get{return table.ITEMTABLE_077;}}
		public static int ITEMTABLE_078{get{return table.ITEMTABLE_078;}}
		public static int ITEMTABLE_079{get{return table.ITEMTABLE_079;}}
		/// <summary>
		/// By default the Coffin and RECRUITING properties return 87 through 96, in the order
		/// declared here.
		/// </summary>
		public static int Coffin{get{return table.Coffin;}}
		public static int CoffinRare{get{return table.CoffinRare;}}
		public static int CoffinUnknown{get{return table.CoffinUnknown;}}
		public static int CoffinReserved03{get{return table.CoffinReserved03;}}
		public static int CoffinReserved04{get{return table.CoffinReserved04;}}
		public static int CoffinReserved05{get{return table.CoffinReserved05;}}
		/// <summary>
		/// Returns 93 by default; RECRUITING_DUMMY00 at 96 is the last of the four before numbered
		/// entries resume.
		/// </summary>
		public static int RECRUITING_NORMAL_AUXILIARY{get{return table.RECRUITING_NORMAL_AUXILIARY;}}
		public static int RECRUITING_NORMAL{get{return table.RECRUITING_NORMAL;}}
		public static int RECRUITING_GOOD{get{return table.RECRUITING_GOOD;}}
		public static int RECRUITING_DUMMY00{get{return table.RECRUITING_DUMMY00;}}
		public static int ITEMTABLE_080{get{return table.ITEMTABLE_080;}}
		public static int ITEMTABLE_081{get{return table.ITEMTABLE_081;}}
		public static int ITEMTABLE_082{get{return table.ITEMTABLE_082;}}
		public static int ITEMTABLE_083{get{return table.ITEMTABLE_083;}}
		public static int ITEMTABLE_084{get{return table.ITEMTABLE_084;}}
		public static int ITEMTABLE_085{get{return table.ITEMTABLE_085;}}
		/// <summary>
		/// By default the HolyWater properties return 103 through 107.
		/// </summary>
		public static int HolyWater_small{get{return table.HolyWater_small;}}
		public static int HolyWater_half{get{return table.HolyWater_half;}}
		public static int HolyWater_many{get{return table.HolyWater_many;}}
		public static int HolyWater_full{get{return table.HolyWater_full;}}
		public static int HolyWater_murky{get{return table.HolyWater_murky;}}
		/// <summary>
		/// Returns 108 by default. From here through ITEMTABLE_151, every default code equals its
		/// suffix plus 22.
		/// </summary>
		public static int ITEMTABLE_086{get{return table.ITEMTABLE_086;}}
		public static int ITEMTABLE_087{get{return table.ITEMTABLE_087;}}
		public static int ITEMTABLE_088{get{return table.ITEMTABLE_088;}}
		public static int ITEMTABLE_089{get{return table.ITEMTABLE_089;}}
		public static int ITEMTABLE_090{get{return table.ITEMTABLE_090;}}
		public static int ITEMTABLE_091{get{return table.ITEMTABLE_091;}}
		public static int ITEMTABLE_092{get{return table.ITEMTABLE_092;}}
		public static int ITEMTABLE_093{get{return table.ITEMTABLE_093;}}
		public static int ITEMTABLE_094{get{return table.ITEMTABLE_094;}}
		public static int ITEMTABLE_095{get{return table.ITEMTABLE_095;}}
		public static int ITEMTABLE_096{get{return table.ITEMTABLE_096;}}
		public static int ITEMTABLE_097{get{return table.ITEMTABLE_097;}}
		public static int ITEMTABLE_098{get{return table.ITEMTABLE_098;}}
		public static int ITEMTABLE_099{get{return table.ITEMTABLE_099;}}
		/// <summary>
		/// Returns 122 by default: suffix 100 plus the gap of 22.
		/// </summary>
		public static int ITEMTABLE_100{get{return table.ITEMTABLE_100;}}
		public static int ITEMTABLE_101{get{return table.ITEMTABLE_101;}}
		public static int ITEMTABLE_102{get{return table.ITEMTABLE_102;}}
		public static int ITEMTABLE_103{get{return table.ITEMTABLE_103;}}
		public static int ITEMTABLE_104{get{return table.ITEMTABLE_104;}}
		public static int ITEMTABLE_105{get{return table.ITEMTABLE_105;}}
		public static int ITEMTABLE_106{get{return table.ITEMTABLE_106;}}
		public static int ITEMTABLE_107{get{return table.ITEMTABLE_107;}}
		public static int ITEMTABLE_108{get{return table.ITEMTABLE_108;}}
		public static int ITEMTABLE_109{get{return table.ITEMTABLE_109;}}
		public static int ITEMTABLE_110{get{return table.ITEMTABLE_110;}}
		public static int ITEMTABLE_111{get{return table.ITEMTABLE_111;}}
		public static int ITEMTABLE_112{get{return table.ITEMTABLE_112;}}
		public static int ITEMTABLE_113{get{return table.ITEMTABLE_113;}}
		public static int ITEMTABLE_114{get{return table.ITEMTABLE_114;}}
		public static int ITEMTABLE_115{get{return table.ITEMTABLE_115;}}
		public static int ITEMTABLE_116{get{return table.ITEMTABLE_116;}}
		public static int ITEMTABLE_117{get{return table.ITEMTABLE_117;}}
		public static int ITEMTABLE_118{get{return table.ITEMTABLE_118;}}
		public static int ITEMTABLE_119{get{return table.ITEMTABLE_119;}}
		public static int ITEMTABLE_120{get{return table.ITEMTABLE_120;}}
		public static int ITEMTABLE_121{get{return table.ITEMTABLE_121;}}
		public static int ITEMTABLE_122{get{return table.ITEMTABLE_122;}}
		public static int ITEMTABLE_123{get{return table.ITEMTABLE_123;}}
		public static int ITEMTABLE_124{get{return table.ITEMTABLE_124;}}
		public static int ITEMTABLE_125{get{return table.ITEMTABLE_125;}}
		public static int ITEMTABLE_126{get{return table.ITEMTABLE_126;}}
		public static int ITEMTABLE_127{get{return table.ITEMTABLE_127;}}
		public static int ITEMTABLE_128{get{return table.ITEMTABLE_128;}}
		public static int ITEMTABLE_129{get{return table.ITEMTABLE_129;}}
		public static int ITEMTABLE_130{get{return table.ITEMTABLE_130;}}
		public static int ITEMTABLE_131{get{return table.ITEMTABLE_131;}}
		public static int ITEMTABLE_132{get{return table.ITEMTABLE_132;}}
		public static int ITEMTABLE_133{get{return table.ITEMTABLE_133;}}
		public static int ITEMTABLE_134{get{return table.ITEMTABLE_134;}}
		public static int ITEMTABLE_135{get{return table.ITEMTABLE_135;}}
		public static int ITEMTABLE_136{get{return table.ITEMTABLE_136;}}
		public static int ITEMTABLE_137{get{return table.ITEMTABLE_137;}}
		public static int ITEMTABLE_138{get{return table.ITEMTABLE_138;}}
		public static int ITEMTABLE_139{get{return table.ITEMTABLE_139;}}
		public static int ITEMTABLE_140{get{return table.ITEMTABLE_140;}}
		public static int ITEMTABLE_141{get{return table.ITEMTABLE_141;}}
		public static int ITEMTABLE_142{get{return table.ITEMTABLE_142;}}
		public static int ITEMTABLE_143{get{return table.ITEMTABLE_143;}}
		public static int ITEMTABLE_144{get{return table.ITEMTABLE_144;}}
		public static int ITEMTABLE_145{get{return table.ITEMTABLE_145;}}
		public static int ITEMTABLE_146{get{return table.ITEMTABLE_146;}}
		public static int ITEMTABLE_147{get{return table.ITEMTABLE_147;}}
		public static int ITEMTABLE_148{get{return table.ITEMTABLE_148;}}
		public static int ITEMTABLE_149{get{return table.ITEMTABLE_149;}}
		public static int ITEMTABLE_150{get{return table.ITEMTABLE_150;}}
		/// <summary>
		/// Holds the highest entry code, 173 by default, one below MAX.
		/// </summary>
		public static int ITEMTABLE_151{get{return table.ITEMTABLE_151;}}
		/// <summary>
		/// MvTable_ItemTable.Item reads this for its bounds check; the default is 174. When the
		/// table came from Create(_table), the bound is whatever that object holds.
		/// </summary>
		public static int MAX{get{return table.MAX;}}
	}
}
