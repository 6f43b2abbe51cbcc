using static MasterConstTbResultProtocol;

namespace Table
{
	/// <summary>
	/// eタイプテーブル.
	/// </summary>
	public static class eRaceTable
	{
		/// <summary>
		/// テーブル.
		/// </summary>
		public static MASTER_ConstRaceTable_a table = null;

		/// <summary>
		/// テーブル作成.
		/// </summary>
		public static void Create( MASTER_ConstRaceTable_a _table )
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
			// The six races take 0 to 5 and UNKNOWN is 6. RARITYUP, EXP and AGE take 7 to 9 in the
			// same sequence, and MAX is 10.
			table 				= new MASTER_ConstRaceTable_a();
			table.HUMAN      	= 0; // 0
			table.ELF        	= 1; // 1
			table.DWARF      	= 2; // 2
			table.GNOME      	= 3; // 3
			table.HOBBIT     	= 4; // 4
			table.MONSTER    	= 5; // 5
			table.UNKNOWN    	= 6; // 6
			table.RARITYUP   	= 7; // 7
			table.EXP        	= 8; // 8
			table.AGE        	= 9; // 9
			// MAX also bounds MvTable_RaceTable.Item, so with 10 entries indexes 0 to 9 are
			// accepted.
			table.MAX        	= 10; // 10
		}
		/// <summary>
		/// HUMAN
		/// </summary>
		public static int HUMAN      	{ get { return table.HUMAN      	;} }
		/// <summary>
		/// ELF
		/// </summary>
		public static int ELF        	{ get { return table.ELF        	;} }
		/// <summary>
		/// DWARF
		/// </summary>
		public static int DWARF      	{ get { return table.DWARF      	;} }
		/// <summary>
		/// GNOME
		/// </summary>
		public static int GNOME      	{ get { return table.GNOME      	;} }
		/// <summary>
		/// HOBBIT
		/// </summary>
		public static int HOBBIT     	{ get { return table.HOBBIT     	;} }
		/// <summary>
		/// MONSTER
		/// </summary>
		public static int MONSTER    	{ get { return table.MONSTER    	;} }
		/// <summary>
		/// UNKNOWN
		/// </summary>
		public static int UNKNOWN    	{ get { return table.UNKNOWN    	;} }
		/// <summary>
		/// RARITYUP
		/// </summary>
		public static int RARITYUP   	{ get { return table.RARITYUP   	;} }
		/// <summary>
		/// EXP
		/// </summary>
		public static int EXP        	{ get { return table.EXP        	;} }
		/// <summary>
		/// AGE
		/// </summary>
		public static int AGE        	{ get { return table.AGE        	;} }
		/// <summary>
		/// MAX
		/// </summary>
		public static int MAX        	{ get { return table.MAX        	;} }
	}
}
