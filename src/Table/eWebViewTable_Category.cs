/*
 * Holds the WebView category ids in one shared static table and serves each id through a read-only
 * static getter. The table comes either from an object passed to Create(_table) or from the
 * parameterless Create, which sets ids 0 to 12 in order and MAX to 13. The getters read the shared
 * field on every call, so they throw NullReferenceException until a Create overload has run, and
 * IsNull tells whether one has.
 */
namespace Table
{
	public static class eWebViewTable_Category
	{
		/// <summary> テーブルデータを保持するメンバ変数 </summary>
		public static MasterConstTbResultProtocol.MASTER_ConstWebViewTable_Category table = null;
		/// <summary>テーブルデータ生成関数</summary>
		/// <param name="_table">テーブルデータ</param>
		public static void Create( MasterConstTbResultProtocol.MASTER_ConstWebViewTable_Category _table )
		{
			// Stores the given reference as it is, so passing null returns the class to the IsNull
			// state.
			table = _table;
		}
		public static bool IsNull
		{
			get{ return ( null == table );}
		}
		public static void Create()
		{
			// Replaces any table installed earlier with a new object.
			table = new MasterConstTbResultProtocol.MASTER_ConstWebViewTable_Category();
			table.BUNNER_TITLE_AD = 0;
			table.BUNNER_CITY_AD = 1;
			table.BUNNER_INFO_AD = 2;
			table.SCOUT = 3;
			table.HELP = 4;
			table.CONTACT = 5;
			table.TERMS = 6;
			table.OFFICIAL = 7;
			table.ADVERTISEMENT = 8;
			table.RANKING_REWARD = 9;
			table.USE_DATA = 10;
			table.BILLING_INFO = 11;
			// DUMMY takes 12, the last id before MAX, so with this table an id v is in range when
			// 0 <= v < 13.
			table.DUMMY = 12;
			table.MAX = 13;
			return;
		}
		public static int BUNNER_TITLE_AD
		{
			get{ return ( table.BUNNER_TITLE_AD );}
		}
		public static int BUNNER_CITY_AD
		{
			get{ return ( table.BUNNER_CITY_AD );}
		}
		public static int BUNNER_INFO_AD
		{
			get{ return ( table.BUNNER_INFO_AD );}
		}
		public static int SCOUT
		{
			get{ return ( table.SCOUT );}
		}
		public static int HELP
		{
			get{ return ( table.HELP );}
		}
		public static int CONTACT
		{
			get{ return ( table.CONTACT );}
		}
		public static int TERMS
		{
			get{ return ( table.TERMS );}
		}
		public static int OFFICIAL
		{
			get{ return ( table.OFFICIAL );}
		}
		public static int ADVERTISEMENT
		{
			get{ return ( table.ADVERTISEMENT );}
		}
		public static int RANKING_REWARD
		{
			get{ return ( table.RANKING_REWARD );}
		}
		public static int USE_DATA
		{
			get{ return ( table.USE_DATA );}
		}
		public static int BILLING_INFO
		{
			get{ return ( table.BILLING_INFO );}
		}
		public static int DUMMY
		{
			get{ return ( table.DUMMY );}
		}
		public static int MAX
		{
			get{ return ( table.MAX );}
		}
	}
}
