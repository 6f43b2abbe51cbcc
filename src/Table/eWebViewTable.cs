/*
 * Keeps the ids of the WebView table entries in one shared static table object and exposes each id
 * through a read-only static property. The table is filled in one of two ways. Create(_table)
 * stores the caller's object as given. The parameterless Create builds a table with ids 0 through
 * 123 in order and MAX set to 124. Every getter reads the shared field when it is called, so a
 * Create overload must run first, and IsNull reports whether one has. MvTable_WebViewTable.Item
 * reads MAX from here as its upper index bound.
 */
namespace Table
{
	public static class eWebViewTable
	{
		/// <summary> テーブルデータを保持するメンバ変数 </summary>
		public static MasterConstTbResultProtocol.MASTER_ConstWebViewTable_a table = null;
		/// <summary>テーブルデータ生成関数</summary>
		/// <param name="_table">テーブルデータ</param>
		public static void Create( MasterConstTbResultProtocol.MASTER_ConstWebViewTable_a _table )
		{
			// Stores the reference itself, so later changes made to the _table object are seen
			// through these getters. Passing null puts the class back into the IsNull state.
			table = _table;
		}
		public static bool IsNull
		{
			// True until a Create overload has run, and true again after Create(null). While it is
			// true, every getter below throws NullReferenceException.
			get{ return ( null == table );}
		}
		/// <summary>
		/// Builds a new table object on each call and replaces whatever was installed before,
		/// including one passed to Create(_table). Code that kept a reference to the old object
		/// still sees the old values.
		/// </summary>
		public static void Create()
		{
			table = new MasterConstTbResultProtocol.MASTER_ConstWebViewTable_a();
			// The values rise in steps of one from NULL = 0, so in this default table each id
			// equals its position among these assignments.
			table.NULL = 0;
			table.HOME_RANKING_REWARD = 1;
			table.HOME_HELP_TOP = 2;
			table.HOME_CONTACT_TOP = 3;
			table.HOME_TERMS_TOP = 4;
			table.HOME_OFFICIAL_TOP = 5;
			table.HOME_ADVERTISEMENT_TOP = 6;
			table.HOME_USE_DATA = 7;
			table.HOME_RANKING_TOTAL_REWARD = 8;
			table.HOME_RANKING_TOTAL_PASTEVENTS = 9;
			table.HOME_RANKING_DAILY_REWARD = 10;
			table.HOME_RANKING_DAILY_PASTEVENTS = 11;
			// HOME_ETC_04 to HOME_ETC_09 follow right after HOME_RANKING_DAILY_PASTEVENTS and take
			// 12 to 17.
			table.HOME_ETC_04 = 12;
			table.HOME_ETC_05 = 13;
			table.HOME_ETC_06 = 14;
			table.HOME_ETC_07 = 15;
			table.HOME_ETC_08 = 16;
			table.HOME_ETC_09 = 17;
			// The two billing ids sit at 18 and 19, between HOME_ETC_09 and HOME_BUNNER_POPUP at
			// 20.
			table.BILLING_INFO_SETTLEMENT = 18;
			table.BILLING_INFO_TRANSACTIONS = 19;
			table.HOME_BUNNER_POPUP = 20;
			// TITLE_BUNNER_AD00 through AD30 take 21 to 51, which is 31 ids. Entry n is 21 + n, so
			// TITLE_BUNNER_AD05 = 26.
			table.TITLE_BUNNER_AD00 = 21;
			table.TITLE_BUNNER_AD01 = 22;
			table.TITLE_BUNNER_AD02 = 23;
			table.TITLE_BUNNER_AD03 = 24;
			table.TITLE_BUNNER_AD04 = 25;
			table.TITLE_BUNNER_AD05 = 26;
			table.TITLE_BUNNER_AD06 = 27;
			table.TITLE_BUNNER_AD07 = 28;
			table.TITLE_BUNNER_AD08 = 29;
			table.TITLE_BUNNER_AD09 = 30;
			table.TITLE_BUNNER_AD10 = 31;
			table.TITLE_BUNNER_AD11 = 32;
			table.TITLE_BUNNER_AD12 = 33;
			table.TITLE_BUNNER_AD13 = 34;
			table.TITLE_BUNNER_AD14 = 35;
			table.TITLE_BUNNER_AD15 = 36;
			table.TITLE_BUNNER_AD16 = 37;
			table.TITLE_BUNNER_AD17 = 38;
			table.TITLE_BUNNER_AD18 = 39;
			table.TITLE_BUNNER_AD19 = 40;
			table.TITLE_BUNNER_AD20 = 41;
			table.TITLE_BUNNER_AD21 = 42;
			table.TITLE_BUNNER_AD22 = 43;
			table.TITLE_BUNNER_AD23 = 44;
			table.TITLE_BUNNER_AD24 = 45;
			table.TITLE_BUNNER_AD25 = 46;
			table.TITLE_BUNNER_AD26 = 47;
			table.TITLE_BUNNER_AD27 = 48;
			table.TITLE_BUNNER_AD28 = 49;
			table.TITLE_BUNNER_AD29 = 50;
			table.TITLE_BUNNER_AD30 = 51;
			// HOME_BUNNER_AD00 through AD40 take 52 to 92, which is 41 ids. For example,
			// HOME_BUNNER_AD10 = 52 + 10 = 62.
			table.HOME_BUNNER_AD00 = 52;
			table.HOME_BUNNER_AD01 = 53;
			table.HOME_BUNNER_AD02 = 54;
			table.HOME_BUNNER_AD03 = 55;
			table.HOME_BUNNER_AD04 = 56;
			table.HOME_BUNNER_AD05 = 57;
			table.HOME_BUNNER_AD06 = 58;
			table.HOME_BUNNER_AD07 = 59;
			table.HOME_BUNNER_AD08 = 60;
			table.HOME_BUNNER_AD09 = 61;
			table.HOME_BUNNER_AD10 = 62;
			table.HOME_BUNNER_AD11 = 63;
			table.HOME_BUNNER_AD12 = 64;
			table.HOME_BUNNER_AD13 = 65;
			table.HOME_BUNNER_AD14 = 66;
			table.HOME_BUNNER_AD15 = 67;
			table.HOME_BUNNER_AD16 = 68;
			table.HOME_BUNNER_AD17 = 69;
			table.HOME_BUNNER_AD18 = 70;
			table.HOME_BUNNER_AD19 = 71;
			table.HOME_BUNNER_AD20 = 72;
			table.HOME_BUNNER_AD21 = 73;
			table.HOME_BUNNER_AD22 = 74;
			table.HOME_BUNNER_AD23 = 75;
			table.HOME_BUNNER_AD24 = 76;
			table.HOME_BUNNER_AD25 = 77;
			table.HOME_BUNNER_AD26 = 78;
			table.HOME_BUNNER_AD27 = 79;
			table.HOME_BUNNER_AD28 = 80;
			table.HOME_BUNNER_AD29 = 81;
			table.HOME_BUNNER_AD30 = 82;
			table.HOME_BUNNER_AD31 = 83;
			table.HOME_BUNNER_AD32 = 84;
			table.HOME_BUNNER_AD33 = 85;
			table.HOME_BUNNER_AD34 = 86;
			table.HOME_BUNNER_AD35 = 87;
			table.HOME_BUNNER_AD36 = 88;
			table.HOME_BUNNER_AD37 = 89;
			table.HOME_BUNNER_AD38 = 90;
			table.HOME_BUNNER_AD39 = 91;
			table.HOME_BUNNER_AD40 = 92;
			// SCOUT_BUNNER_00 through 30 take 93 to 123, which is 31 ids. For example,
			// SCOUT_BUNNER_15 = 93 + 15 = 108.
			table.SCOUT_BUNNER_00 = 93;
			table.SCOUT_BUNNER_01 = 94;
			table.SCOUT_BUNNER_02 = 95;
			table.SCOUT_BUNNER_03 = 96;
			table.SCOUT_BUNNER_04 = 97;
			table.SCOUT_BUNNER_05 = 98;
			table.SCOUT_BUNNER_06 = 99;
			table.SCOUT_BUNNER_07 = 100;
			table.SCOUT_BUNNER_08 = 101;
			table.SCOUT_BUNNER_09 = 102;
			table.SCOUT_BUNNER_10 = 103;
			table.SCOUT_BUNNER_11 = 104;
			table.SCOUT_BUNNER_12 = 105;
			table.SCOUT_BUNNER_13 = 106;
			table.SCOUT_BUNNER_14 = 107;
			table.SCOUT_BUNNER_15 = 108;
			table.SCOUT_BUNNER_16 = 109;
			table.SCOUT_BUNNER_17 = 110;
			table.SCOUT_BUNNER_18 = 111;
			table.SCOUT_BUNNER_19 = 112;
			table.SCOUT_BUNNER_20 = 113;
			table.SCOUT_BUNNER_21 = 114;
			table.SCOUT_BUNNER_22 = 115;
			table.SCOUT_BUNNER_23 = 116;
			table.SCOUT_BUNNER_24 = 117;
			table.SCOUT_BUNNER_25 = 118;
			table.SCOUT_BUNNER_26 = 119;
			table.SCOUT_BUNNER_27 = 120;
			table.SCOUT_BUNNER_28 = 121;
			table.SCOUT_BUNNER_29 = 122;
			table.SCOUT_BUNNER_30 = 123;
			// MAX is one past the last id, SCOUT_BUNNER_30 = 123, so 0 <= id < 124 covers every id
			// set here.
			table.MAX = 124;
			return;
		}
		/// <summary>
		/// None of the getters below caches a value. Each reads the current table at call time, so
		/// a later Create call changes what all of them return.
		/// </summary>
		public static int NULL
		{
			// Reading this with no table installed throws NullReferenceException, because it
			// dereferences the null field. Check IsNull first when the startup order is not
			// certain.
			get{ return ( table.NULL );}
		}
		public static int HOME_RANKING_REWARD
		{
			get{ return ( table.HOME_RANKING_REWARD );}
		}
		public static int HOME_HELP_TOP
		{
			get{ return ( table.HOME_HELP_TOP );}
		}
		public static int HOME_CONTACT_TOP
		{
			get{ return ( table.HOME_CONTACT_TOP );}
		}
		public static int HOME_TERMS_TOP
		{
			get{ return ( table.HOME_TERMS_TOP );}
		}
		public static int HOME_OFFICIAL_TOP
		{
			get{ return ( table.HOME_OFFICIAL_TOP );}
		}
		public static int HOME_ADVERTISEMENT_TOP
		{
			get{ return ( table.HOME_ADVERTISEMENT_TOP );}
		}
		public static int HOME_USE_DATA
		{
			get{ return ( table.HOME_USE_DATA );}
		}
		public static int HOME_RANKING_TOTAL_REWARD
		{
			get{ return ( table.HOME_RANKING_TOTAL_REWARD );}
		}
		public static int HOME_RANKING_TOTAL_PASTEVENTS
		{
			get{ return ( table.HOME_RANKING_TOTAL_PASTEVENTS );}
		}
		public static int HOME_RANKING_DAILY_REWARD
		{
			get{ return ( table.HOME_RANKING_DAILY_REWARD );}
		}
		public static int HOME_RANKING_DAILY_PASTEVENTS
		{
			get{ return ( table.HOME_RANKING_DAILY_PASTEVENTS );}
		}
		public static int HOME_ETC_04
		{
			get{ return ( table.HOME_ETC_04 );}
		}
		public static int HOME_ETC_05
		{
			get{ return ( table.HOME_ETC_05 );}
		}
		public static int HOME_ETC_06
		{
			get{ return ( table.HOME_ETC_06 );}
		}
		public static int HOME_ETC_07
		{
			get{ return ( table.HOME_ETC_07 );}
		}
		public static int HOME_ETC_08
		{
			get{ return ( table.HOME_ETC_08 );}
		}
		public static int HOME_ETC_09
		{
			get{ return ( table.HOME_ETC_09 );}
		}
		public static int BILLING_INFO_SETTLEMENT
		{
			get{ return ( table.BILLING_INFO_SETTLEMENT );}
		}
		public static int BILLING_INFO_TRANSACTIONS
		{
			get{ return ( table.BILLING_INFO_TRANSACTIONS );}
		}
		/// <summary>
		/// Returns 20 with the default table, the id just before the title banner block starts.
		/// </summary>
		public static int HOME_BUNNER_POPUP
		{
			get{ return ( table.HOME_BUNNER_POPUP );}
		}
		/// <summary>
		/// With the default table the title banner getters return 21 to 51 in order, so
		/// TITLE_BUNNER_AD00 + n equals TITLE_BUNNER_ADn for n from 0 to 30. This class only
		/// guarantees that spacing for the table built by the parameterless Create, not for one
		/// given to Create(_table).
		/// </summary>
		public static int TITLE_BUNNER_AD00
		{
			get{ return ( table.TITLE_BUNNER_AD00 );}
		}
		public static int TITLE_BUNNER_AD01
		{
			get{ return ( table.TITLE_BUNNER_AD01 );}
		}
		public static int TITLE_BUNNER_AD02
		{
			get{ return ( table.TITLE_BUNNER_AD02 );}
		}
		public static int TITLE_BUNNER_AD03
		{
			get{ return ( table.TITLE_BUNNER_AD03 );}
		}
		public static int TITLE_BUNNER_AD04
		{
			get{ return ( table.TITLE_BUNNER_AD04 );}
		}
		public static int TITLE_BUNNER_AD05
		{
			get{ return ( table.TITLE_BUNNER_AD05 );}
		}
		public static int TITLE_BUNNER_AD06
		{
			get{ return ( table.TITLE_BUNNER_AD06 );}
		}
		public static int TITLE_BUNNER_AD07
		{
			get{ return ( table.TITLE_BUNNER_AD07 );}
		}
		public static int TITLE_BUNNER_AD08
		{
			get{ return ( table.TITLE_BUNNER_AD08 );}
		}
		public static int TITLE_BUNNER_AD09
		{
			get{ return ( table.TITLE_BUNNER_AD09 );}
		}
		public static int TITLE_BUNNER_AD10
		{
			get{ return ( table.TITLE_BUNNER_AD10 );}
		}
		public static int TITLE_BUNNER_AD11
		{
			get{ return ( table.TITLE_BUNNER_AD11 );}
		}
		public static int TITLE_BUNNER_AD12
		{
			get{ return ( table.TITLE_BUNNER_AD12 );}
		}
		public static int TITLE_BUNNER_AD13
		{
			get{ return ( table.TITLE_BUNNER_AD13 );}
		}
		public static int TITLE_BUNNER_AD14
		{
			get{ return ( table.TITLE_BUNNER_AD14 );}
		}
		public static int TITLE_BUNNER_AD15
		{
			get{ return ( table.TITLE_BUNNER_AD15 );}
		}
		/// <summary>
		/// With the default table this returns 37, that is 21 + 16.
		/// </summary>
		public static int TITLE_BUNNER_AD16
		{
			get{ return ( table.TITLE_BUNNER_AD16 );}
		}
		public static int TITLE_BUNNER_AD17
		{
			get{ return ( table.TITLE_BUNNER_AD17 );}
		}
		public static int TITLE_BUNNER_AD18
		{
			get{ return ( table.TITLE_BUNNER_AD18 );}
		}
		public static int TITLE_BUNNER_AD19
		{
			get{ return ( table.TITLE_BUNNER_AD19 );}
		}
		public static int TITLE_BUNNER_AD20
		{
			get{ return ( table.TITLE_BUNNER_AD20 );}
		}
		public static int TITLE_BUNNER_AD21
		{
			get{ return ( table.TITLE_BUNNER_AD21 );}
		}
		public static int TITLE_BUNNER_AD22
		{
			get{ return ( table.TITLE_BUNNER_AD22 );}
		}
		public static int TITLE_BUNNER_AD23
		{
			get{ return ( table.TITLE_BUNNER_AD23 );}
		}
		public static int TITLE_BUNNER_AD24
		{
			get{ return ( table.TITLE_BUNNER_AD24 );}
		}
		public static int TITLE_BUNNER_AD25
		{
			get{ return ( table.TITLE_BUNNER_AD25 );}
		}
		public static int TITLE_BUNNER_AD26
		{
			get{ return ( table.TITLE_BUNNER_AD26 );}
		}
		public static int TITLE_BUNNER_AD27
		{
			get{ return ( table.TITLE_BUNNER_AD27 );}
		}
		public static int TITLE_BUNNER_AD28
		{
			get{ return ( table.TITLE_BUNNER_AD28 );}
		}
		public static int TITLE_BUNNER_AD29
		{
			get{ return ( table.TITLE_BUNNER_AD29 );}
		}
		public static int TITLE_BUNNER_AD30
		{
			// Last title banner id; with the default table it returns 51, and HOME_BUNNER_AD00
			// follows at 52.
			get{ return ( table.TITLE_BUNNER_AD30 );}
		}
		/// <summary>
		/// With the default table the home banner getters return 52 to 92 in order, so
		/// HOME_BUNNER_AD00 + n equals HOME_BUNNER_ADn for n from 0 to 40. A table passed to
		/// Create(_table) may carry other values, which these getters return unchanged.
		/// </summary>
		public static int HOME_BUNNER_AD00
		{
			get{ return ( table.HOME_BUNNER_AD00 );}
		}
		public static int HOME_BUNNER_AD01
		{
			get{ return ( table.HOME_BUNNER_AD01 );}
		}
		public static int HOME_BUNNER_AD02
		{
			get{ return ( table.HOME_BUNNER_AD02 );}
		}
		public static int HOME_BUNNER_AD03
		{
			get{ return ( table.HOME_BUNNER_AD03 );}
		}
		public static int HOME_BUNNER_AD04
		{
			get{ return ( table.HOME_BUNNER_AD04 );}
		}
		public static int HOME_BUNNER_AD05
		{
			get{ return ( table.HOME_BUNNER_AD05 );}
		}
		public static int HOME_BUNNER_AD06
		{
			get{ return ( table.HOME_BUNNER_AD06 );}
		}
		public static int HOME_BUNNER_AD07
		{
			get{ return ( table.HOME_BUNNER_AD07 );}
		}
		public static int HOME_BUNNER_AD08
		{
			get{ return ( table.HOME_BUNNER_AD08 );}
		}
		public static int HOME_BUNNER_AD09
		{
			get{ return ( table.HOME_BUNNER_AD09 );}
		}
		public static int HOME_BUNNER_AD10
		{
			get{ return ( table.HOME_BUNNER_AD10 );}
		}
		public static int HOME_BUNNER_AD11
		{
			get{ return ( table.HOME_BUNNER_AD11 );}
		}
		public static int HOME_BUNNER_AD12
		{
			get{ return ( table.HOME_BUNNER_AD12 );}
		}
		public static int HOME_BUNNER_AD13
		{
			get{ return ( table.HOME_BUNNER_AD13 );}
		}
		public static int HOME_BUNNER_AD14
		{
			get{ return ( table.HOME_BUNNER_AD14 );}
		}
		public static int HOME_BUNNER_AD15
		{
			get{ return ( table.HOME_BUNNER_AD15 );}
		}
		public static int HOME_BUNNER_AD16
		{
			get{ return ( table.HOME_BUNNER_AD16 );}
		}
		public static int HOME_BUNNER_AD17
		{
			get{ return ( table.HOME_BUNNER_AD17 );}
		}
		public static int HOME_BUNNER_AD18
		{
			get{ return ( table.HOME_BUNNER_AD18 );}
		}
		public static int HOME_BUNNER_AD19
		{
			get{ return ( table.HOME_BUNNER_AD19 );}
		}
		/// <summary>
		/// With the default table this returns 72, that is 52 + 20.
		/// </summary>
		public static int HOME_BUNNER_AD20
		{
			get{ return ( table.HOME_BUNNER_AD20 );}
		}
		public static int HOME_BUNNER_AD21
		{
			get{ return ( table.HOME_BUNNER_AD21 );}
		}
		public static int HOME_BUNNER_AD22
		{
			get{ return ( table.HOME_BUNNER_AD22 );}
		}
		public static int HOME_BUNNER_AD23
		{
			get{ return ( table.HOME_BUNNER_AD23 );}
		}
		public static int HOME_BUNNER_AD24
		{
			get{ return ( table.HOME_BUNNER_AD24 );}
		}
		public static int HOME_BUNNER_AD25
		{
			get{ return ( table.HOME_BUNNER_AD25 );}
		}
		public static int HOME_BUNNER_AD26
		{
			get{ return ( table.HOME_BUNNER_AD26 );}
		}
		public static int HOME_BUNNER_AD27
		{
			get{ return ( table.HOME_BUNNER_AD27 );}
		}
		public static int HOME_BUNNER_AD28
		{
			get{ return ( table.HOME_BUNNER_AD28 );}
		}
		public static int HOME_BUNNER_AD29
		{
			get{ return ( table.HOME_BUNNER_AD29 );}
		}
		public static int HOME_BUNNER_AD30
		{
			get{ return ( table.HOME_BUNNER_AD30 );}
		}
		public static int HOME_BUNNER_AD31
		{
			get{ return ( table.HOME_BUNNER_AD31 );}
		}
		public static int HOME_BUNNER_AD32
		{
			get{ return ( table.HOME_BUNNER_AD32 );}
		}
		public static int HOME_BUNNER_AD33
		{
			get{ return ( table.HOME_BUNNER_AD33 );}
		}
		public static int HOME_BUNNER_AD34
		{
			get{ return ( table.HOME_BUNNER_AD34 );}
		}
		public static int HOME_BUNNER_AD35
		{
			get{ return ( table.HOME_BUNNER_AD35 );}
		}
		public static int HOME_BUNNER_AD36
		{
			get{ return ( table.HOME_BUNNER_AD36 );}
		}
		public static int HOME_BUNNER_AD37
		{
			get{ return ( table.HOME_BUNNER_AD37 );}
		}
		public static int HOME_BUNNER_AD38
		{
			get{ return ( table.HOME_BUNNER_AD38 );}
		}
		public static int HOME_BUNNER_AD39
		{
			get{ return ( table.HOME_BUNNER_AD39 );}
		}
		public static int HOME_BUNNER_AD40
		{
			// Last home banner id; with the default table it returns 92, and SCOUT_BUNNER_00
			// follows at 93.
			get{ return ( table.HOME_BUNNER_AD40 );}
		}
		/// <summary>
		/// With the default table the scout banner getters return 93 to 123 in order, so
		/// SCOUT_BUNNER_00 + n equals SCOUT_BUNNER_n for n from 0 to 30.
		/// </summary>
		public static int SCOUT_BUNNER_00
		{
			get{ return ( table.SCOUT_BUNNER_00 );}
		}
		public static int SCOUT_BUNNER_01
		{
			get{ return ( table.SCOUT_BUNNER_01 );}
		}
		public static int SCOUT_BUNNER_02
		{
			get{ return ( table.SCOUT_BUNNER_02 );}
		}
		public static int SCOUT_BUNNER_03
		{
			get{ return ( table.SCOUT_BUNNER_03 );}
		}
		public static int SCOUT_BUNNER_04
		{
			get{ return ( table.SCOUT_BUNNER_04 );}
		}
		public static int SCOUT_BUNNER_05
		{
			get{ return ( table.SCOUT_BUNNER_05 );}
		}
		public static int SCOUT_BUNNER_06
		{
			get{ return ( table.SCOUT_BUNNER_06 );}
		}
		public static int SCOUT_BUNNER_07
		{
			get{ return ( table.SCOUT_BUNNER_07 );}
		}
		public static int SCOUT_BUNNER_08
		{
			get{ return ( table.SCOUT_BUNNER_08 );}
		}
		public static int SCOUT_BUNNER_09
		{
			get{ return ( table.SCOUT_BUNNER_09 );}
		}
		public static int SCOUT_BUNNER_10
		{
			get{ return ( table.SCOUT_BUNNER_10 );}
		}
		public static int SCOUT_BUNNER_11
		{
			get{ return ( table.SCOUT_BUNNER_11 );}
		}
		public static int SCOUT_BUNNER_12
		{
			get{ return ( table.SCOUT_BUNNER_12 );}
		}
		public static int SCOUT_BUNNER_13
		{
			get{ return ( table.SCOUT_BUNNER_13 );}
		}
		public static int SCOUT_BUNNER_14
		{
			get{ return ( table.SCOUT_BUNNER_14 );}
		}
		public static int SCOUT_BUNNER_15
		{
			get{ return ( table.SCOUT_BUNNER_15 );}
		}
		public static int SCOUT_BUNNER_16
		{
			get{ return ( table.SCOUT_BUNNER_16 );}
		}
		public static int SCOUT_BUNNER_17
		{
			get{ return ( table.SCOUT_BUNNER_17 );}
		}
		public static int SCOUT_BUNNER_18
		{
			get{ return ( table.SCOUT_BUNNER_18 );}
		}
		/// <summary>
		/// With the default table this returns 112, that is 93 + 19.
		/// </summary>
		public static int SCOUT_BUNNER_19
		{
			get{ return ( table.SCOUT_BUNNER_19 );}
		}
		public static int SCOUT_BUNNER_20
		{
			get{ return ( table.SCOUT_BUNNER_20 );}
		}
		public static int SCOUT_BUNNER_21
		{
			get{ return ( table.SCOUT_BUNNER_21 );}
		}
		public static int SCOUT_BUNNER_22
		{
			get{ return ( table.SCOUT_BUNNER_22 );}
		}
		public static int SCOUT_BUNNER_23
		{
			get{ return ( table.SCOUT_BUNNER_23 );}
		}
		public static int SCOUT_BUNNER_24
		{
			get{ return ( table.SCOUT_BUNNER_24 );}
		}
		public static int SCOUT_BUNNER_25
		{
			get{ return ( table.SCOUT_BUNNER_25 );}
		}
		public static int SCOUT_BUNNER_26
		{
			get{ return ( table.SCOUT_BUNNER_26 );}
		}
		public static int SCOUT_BUNNER_27
		{
			get{ return ( table.SCOUT_BUNNER_27 );}
		}
		public static int SCOUT_BUNNER_28
		{
			get{ return ( table.SCOUT_BUNNER_28 );}
		}
		public static int SCOUT_BUNNER_29
		{
			get{ return ( table.SCOUT_BUNNER_29 );}
		}
		public static int SCOUT_BUNNER_30
		{
			// Highest id in the default table, 123, one below MAX.
			get{ return ( table.SCOUT_BUNNER_30 );}
		}
		/// <summary>
		/// MvTable_WebViewTable.Item compares non-negative indices against this value and logs an
		/// error for any index at or above it. Reading it with no table installed throws
		/// NullReferenceException before that comparison can run.
		/// </summary>
		public static int MAX
		{
			get{ return ( table.MAX );}
		}
	}
}
