using static MasterConstTbResultProtocol;

namespace Table
{
	/// <summary>
	/// eタイプテーブル.
	/// </summary>
	public static class eRankEventPointRewardTable
	{
		/// <summary>
		/// テーブル.
		/// </summary>
		public static MASTER_ConstRankEventPointRewardTable_a table = null;

		/// <summary>
		/// テーブル作成.
		/// </summary>
		public static void Create( MASTER_ConstRankEventPointRewardTable_a _table )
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
			// Only NULL (0) and MAX (31) are set, and MAX bounds the reward row index.
			table 				= new MASTER_ConstRankEventPointRewardTable_a();
			table.NULL       	= 0; // 0
			table.MAX        	= 31; // 31
		}
		/// <summary>
		/// NULL
		/// </summary>
		public static int NULL       	{ get { return table.NULL       	;} }
		/// <summary>
		/// MAX
		/// </summary>
		public static int MAX        	{ get { return table.MAX        	;} }
	}
}
