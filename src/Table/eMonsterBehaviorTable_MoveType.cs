/*
 * Exposes monster move type constants through one shared object set by Create. Create() numbers
 * NULL 0, NORMAL 1, ESCAPE 2, FLASH 3, KEEP_1 4, KEEP_2 5 and MAX 6, one past the last value.
 * Create(table) instead installs a supplied object. Getters throw NullReferenceException while
 * table is null, which IsNull reports.
 */
namespace Table 
{
	public static class eMonsterBehaviorTable_MoveType
	{
		public static MasterConstTbResultProtocol.MASTER_ConstMonsterBehaviorTable_MoveType table = null;
		
		public static void Create( MasterConstTbResultProtocol.MASTER_ConstMonsterBehaviorTable_MoveType _table)
		{
			table = _table;
		}

		public static bool IsNull { get {return (null == table); } }

		public static void Create()
		{
			table = new MasterConstTbResultProtocol.MASTER_ConstMonsterBehaviorTable_MoveType();
			table.NULL = 0;
			table.NORMAL = 1;
			table.ESCAPE = 2;
			table.FLASH = 3;
			table.KEEP_1 = 4;
			table.KEEP_2 = 5;
			table.MAX = 6;
		}
		public static int NULL { get { return table.NULL; } }
		public static int NORMAL { get { return table.NORMAL; } }
		public static int ESCAPE { get { return table.ESCAPE; } }
		public static int FLASH { get { return table.FLASH; } }
		public static int KEEP_1 { get { return table.KEEP_1; } }
		public static int KEEP_2 { get { return table.KEEP_2; } }
		
		public static int MAX { get { return table.MAX; } }
	}
}
