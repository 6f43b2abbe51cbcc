using static MasterConstTbResultProtocol;

namespace Table
{
	/// <summary>
	/// eタイプテーブル.
	/// </summary>
	public static class ePedestalTable
	{
		/// <summary>
		/// テーブル.
		/// </summary>
		public static MASTER_ConstPedestalTable_a table = null;

		/// <summary>
		/// テーブル作成.
		/// </summary>
		public static void Create( MASTER_ConstPedestalTable_a _table )
		{
			// Stores the passed table as is, null included, and replaces any table set earlier.
			// IsNull reports true after a null is passed.
			table = _table;
		}

		/// <summary>
		/// 中身が入ってるかどうか
		/// </summary>
		public static bool IsNull
		{
			get{
				// True until one of the Create overloads has assigned a table. The size getters
				// read table directly, so check this before using them.
				return null == table;
			}
		}

		/// <summary>
		/// テーブル作成.
		/// </summary>
		public static void Create()
		{
			// Fills in the default values. NULL is 0, each size follows in order, and MAX is 7,
			// one past the last size, so the valid sizes are 1 to 6.
			table 				= new MASTER_ConstPedestalTable_a();
			table.NULL       	= 0; // 0
			table.s1x1       	= 1; // 1
			table.s2x1       	= 2; // 2
			table.s1x2       	= 3; // 3
			table.s3x1       	= 4; // 4
			table.s2x2       	= 5; // 5
			table.s3x2       	= 6; // 6
			table.MAX        	= 7; // 7
		}
		/// <summary>
		/// NULL
		/// </summary>
		public static int NULL       	{ get { return table.NULL       	;} }
		/// <summary>
		/// 1x1
		/// </summary>
		public static int s1x1       	{ get { return table.s1x1       	;} }
		/// <summary>
		/// 2x1
		/// </summary>
		public static int s2x1       	{ get { return table.s2x1       	;} }
		/// <summary>
		/// 1x2
		/// </summary>
		public static int s1x2       	{ get { return table.s1x2       	;} }
		/// <summary>
		/// 3x1
		/// </summary>
		public static int s3x1       	{ get { return table.s3x1       	;} }
		/// <summary>
		/// 2x2
		/// </summary>
		public static int s2x2       	{ get { return table.s2x2       	;} }
		/// <summary>
		/// 3x2
		/// </summary>
		public static int s3x2       	{ get { return table.s3x2       	;} }
		/// <summary>
		/// MAX
		/// </summary>
		public static int MAX        	{ get { return table.MAX        	;} }
	}
}
