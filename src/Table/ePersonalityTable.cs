using static MasterConstTbResultProtocol;

namespace Table
{
	/// <summary>
	/// eタイプテーブル.
	/// </summary>
	public static class ePersonalityTable
	{
		/// <summary>
		/// テーブル.
		/// </summary>
		public static MASTER_ConstPersonalityTable_a table = null;

		/// <summary>
		/// テーブル作成.
		/// </summary>
		public static void Create( MASTER_ConstPersonalityTable_a _table )
		{
			// Stores the passed table as is, null included, and replaces any table set earlier.
			table = _table;
		}

		/// <summary>
		/// 中身が入ってるかどうか
		/// </summary>
		public static bool IsNull
		{
			get{
				// True until a table has been assigned. The getters dereference table without a
				// check.
				return null == table;
			}
		}

		/// <summary>
		/// テーブル作成.
		/// </summary>
		public static void Create()
		{
			// GOOD, NEUTRAL and EVIL take 0 to 2, and MAX is 3, the count of personalities.
			table 				= new MASTER_ConstPersonalityTable_a();
			table.GOOD       	= 0; // 0
			table.NEUTRAL    	= 1; // 1
			table.EVIL       	= 2; // 2
			table.MAX        	= 3; // 3
		}
		/// <summary>
		/// GOOD
		/// </summary>
		public static int GOOD       	{ get { return table.GOOD       	;} }
		/// <summary>
		/// NEUTRAL
		/// </summary>
		public static int NEUTRAL    	{ get { return table.NEUTRAL    	;} }
		/// <summary>
		/// EVIL
		/// </summary>
		public static int EVIL       	{ get { return table.EVIL       	;} }
		/// <summary>
		/// MAX
		/// </summary>
		public static int MAX        	{ get { return table.MAX        	;} }
	}
}
