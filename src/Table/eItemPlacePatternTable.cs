/*
 * Holds the item place pattern constants in one shared static table object, set by Create(_table)
 * or by Create(), which defines only NULL as 0 and MAX as 65. The getters throw while table is
 * null, and MAX bounds MvTable_ItemPlacePatternTable.Item.
 */
namespace Table
{
public static class eItemPlacePatternTable
{
        public static MasterConstTbResultProtocol.MASTER_ConstItemPlacePatternTable_a table = null;
        public static void Create( MasterConstTbResultProtocol.MASTER_ConstItemPlacePatternTable_a _table )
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
                table  = new MasterConstTbResultProtocol.MASTER_ConstItemPlacePatternTable_a();
                table.NULL = 0;
                table.MAX = 65;
        }
	public static
	int NULL { get{ return table.NULL; } }
	public static
	int MAX { get{ return table.MAX; } }
}
}
