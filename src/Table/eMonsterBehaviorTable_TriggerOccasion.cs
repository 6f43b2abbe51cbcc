/*
 * Exposes trigger occasion constants through one shared object. Create() sets NULL 0, INIT 1,
 * BEFORE 2, BEHIND 3 and MAX 4, and Create(table) swaps in a supplied object instead. Each getter
 * reads table, so it throws NullReferenceException until a Create call, which IsNull can check.
 */
namespace Table 
{
	public static class eMonsterBehaviorTable_TriggerOccasion
	{
		public static MasterConstTbResultProtocol.MASTER_ConstMonsterBehaviorTable_TriggerOccasion table = null;
		
		public static void Create( MasterConstTbResultProtocol.MASTER_ConstMonsterBehaviorTable_TriggerOccasion _table)
		{
			table = _table;
		}

		public static bool IsNull { get {return (null == table); } }

		public static void Create()
		{
			table = new MasterConstTbResultProtocol.MASTER_ConstMonsterBehaviorTable_TriggerOccasion();
			table.NULL = 0;
			table.INIT = 1;
			table.BEFORE = 2;
			table.BEHIND = 3;
			table.MAX = 4;
		}
		public static int NULL { get { return table.NULL; } }
		public static int INIT { get { return table.INIT; } }
		public static int BEFORE { get { return table.BEFORE; } }
		public static int BEHIND { get { return table.BEHIND; } }
		
		public static int MAX { get { return table.MAX; } }
	}
}
