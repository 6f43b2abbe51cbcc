using static MasterConstTbResultProtocol;

namespace Table
{
	/// <summary>
	/// eタイプテーブル.
	/// </summary>
	public static class eRankEventTable
	{
		/// <summary>
		/// テーブル.
		/// </summary>
		public static MASTER_ConstRankEventTable_a table = null;

		/// <summary>
		/// テーブル作成.
		/// </summary>
		public static void Create( MASTER_ConstRankEventTable_a _table )
		{
			// Stores the passed table as is, null included.
			table = _table;
		}

		/// <summary>
		/// 中身が入ってるかどうか
		/// </summary>
		public static bool IsNull
		{
			get{
				return null == table;
			}
		}

		/// <summary>
		/// テーブル作成.
		/// </summary>
		public static void Create()
		{
			// NULL is 0 and the three events take 1 to 3, so MAX is 4. An added event has to come
			// before MAX, and MAX has to go up by one.
			table 				= new MASTER_ConstRankEventTable_a();
			table.NULL            	= 0; // 0
			table.RANKEVENTTABLE_000	= 1; // 1
			table.RANKEVENTTABLE_001	= 2; // 2
			table.RANKEVENTTABLE_002	= 3; // 3
			table.MAX             	= 4; // 4
		}
		/// <summary>
		/// NULL
		/// </summary>
		public static int NULL            	{ get { return table.NULL            	;} }
		/// <summary>
		/// イベント
		/// </summary>
		public static int RANKEVENTTABLE_000	{ get { return table.RANKEVENTTABLE_000	;} }
		/// <summary>
		/// イベント001
		/// </summary>
		public static int RANKEVENTTABLE_001	{ get { return table.RANKEVENTTABLE_001	;} }
		/// <summary>
		/// ★
		/// </summary>
		public static int RANKEVENTTABLE_002	{ get { return table.RANKEVENTTABLE_002	;} }
		/// <summary>
		/// MAX
		/// </summary>
		public static int MAX             	{ get { return table.MAX             	;} }
	}
}
