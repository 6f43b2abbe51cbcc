/*
 * Holds item status constants in a shared static table object, installed by Create(_table) or
 * built by Create(), and reads each through a static getter that throws while table is null. MAX
 * bounds MvTable_ItemStatusTable.Item.
 */
namespace Table
{
public static class eItemStatusTable
{
        public static MasterConstTbResultProtocol.MASTER_ConstItemStatusTable_a table = null;
        public static void Create( MasterConstTbResultProtocol.MASTER_ConstItemStatusTable_a _table )
        {
                table = _table;
        }
        public static bool IsNull
        {
        	get
        	{
                	return null == table;
        	}
        }

        public static void Create()
        {
                table  = new MasterConstTbResultProtocol.MASTER_ConstItemStatusTable_a();
                table.UNKNOWN = 0;
                table.CURSE = 1;
                table.JUDGMENT_FAILURE = 2;
                // MAX is 3, one past JUDGMENT_FAILURE at 2, so indices 0 to 2 pass the check in
                // Item.
                table.MAX = 3;
        }
	public static
	int UNKNOWN { get{ return table.UNKNOWN; } }
	public static
	int CURSE { get{ return table.CURSE; } }
	public static
	int JUDGMENT_FAILURE { get{ return table.JUDGMENT_FAILURE; } }
	public static
	int MAX { get{ return table.MAX; } }
}
}
