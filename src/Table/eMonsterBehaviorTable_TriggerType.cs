/*
 * Exposes monster trigger type constants through one shared table object that every getter reads.
 * Create() fills consecutive values from NULL 0 through ENEMY_LEN_LESS 18, with MAX 19 one past
 * the last. Create(table) replaces them with a supplied object, and either call overwrites the
 * previous table for all readers. Until one runs, every getter throws NullReferenceException, and
 * IsNull tells callers whether that is so.
 */
namespace Table 
{
	public static class eMonsterBehaviorTable_TriggerType
	{
		public static MasterConstTbResultProtocol.MASTER_ConstMonsterBehaviorTable_TriggerType table = null;
		
		public static void Create( MasterConstTbResultProtocol.MASTER_ConstMonsterBehaviorTable_TriggerType _table)
		{
			table = _table;
		}

		/// <summary>
		/// True while no Create has set table, meaning any getter would throw.
		/// </summary>
		public static bool IsNull { get {return (null == table); } }

		public static void Create()
		{
			// The defaults are consecutive, so with them a loop from 1 while below MAX visits each
			// named type once: 1 is AC_DOWN and 18 is ENEMY_LEN_LESS.
			table = new MasterConstTbResultProtocol.MASTER_ConstMonsterBehaviorTable_TriggerType();
			table.NULL = 0;
			table.AC_DOWN = 1;
			table.AC_UP = 2;
			table.STR_DOWN = 3;
			table.STR_UP = 4;
			table.REST_PER_HP_SELF = 5;
			table.REST_PER_HP_SELF_UNIT = 6;
			table.REST_PER_HP_UNIT = 7;
			table.ITEM_CHANGE = 8;
			table.ITEM_REDUCE = 9;
			table.STOLE_ITEM = 10;
			table.STOLE_GOLD = 11;
			table.INSTANT = 12;
			table.SLOW_SELF = 13;
			table.SLOW_ENEMY = 14;
			table.QUICK_SELF = 15;
			table.QUICK_ENEMY = 16;
			table.ENEMY_LEN_MORE = 17;
			table.ENEMY_LEN_LESS = 18;
			table.MAX = 19;
		}
		public static int NULL { get { return table.NULL; } }
		public static int AC_DOWN { get { return table.AC_DOWN; } }
		public static int AC_UP { get { return table.AC_UP; } }
		public static int STR_DOWN { get { return table.STR_DOWN; } }
		public static int STR_UP { get { return table.STR_UP; } }
		public static int REST_PER_HP_SELF { get { return table.REST_PER_HP_SELF; } }
		public static int REST_PER_HP_SELF_UNIT { get { return table.REST_PER_HP_SELF_UNIT; } }
		public static int REST_PER_HP_UNIT { get { return table.REST_PER_HP_UNIT; } }
		public static int ITEM_CHANGE { get { return table.ITEM_CHANGE; } }
		public static int ITEM_REDUCE { get { return table.ITEM_REDUCE; } }
		public static int STOLE_ITEM { get { return table.STOLE_ITEM; } }
		public static int STOLE_GOLD { get { return table.STOLE_GOLD; } }
		public static int INSTANT { get { return table.INSTANT; } }
		public static int SLOW_SELF { get { return table.SLOW_SELF; } }
		public static int SLOW_ENEMY { get { return table.SLOW_ENEMY; } }
		public static int QUICK_SELF { get { return table.QUICK_SELF; } }
		public static int QUICK_ENEMY { get { return table.QUICK_ENEMY; } }
		public static int ENEMY_LEN_MORE { get { return table.ENEMY_LEN_MORE; } }
		public static int ENEMY_LEN_LESS { get { return table.ENEMY_LEN_LESS; } }
		
		public static int MAX { get { return table.MAX; } }
	}
}
