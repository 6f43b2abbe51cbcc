/*
 * Shares one monster behavior constants object. Create(table) installs it, and Create() sets the
 * defaults NULL 0 and MAX 286. Both getters throw NullReferenceException until one Create has run.
 */
namespace Table 
{
	public static class eMonsterBehaviorTable
	{
		public static MasterConstTbResultProtocol.MASTER_ConstMonsterBehaviorTable_a table = null;
		
		public static void Create( MasterConstTbResultProtocol.MASTER_ConstMonsterBehaviorTable_a _table)
		{
			table = _table;
		}

		public static bool IsNull { get {return (null == table); } }

		public static void Create()
		{
			table = new MasterConstTbResultProtocol.MASTER_ConstMonsterBehaviorTable_a();
			table.NULL = 0;
			table.MAX = 286;
		}
		public static int NULL { get { return table.NULL; } }
		
		public static int MAX { get { return table.MAX; } }
	}
}
