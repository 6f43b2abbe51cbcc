/*
 * Holds the figure condition ids in a static table, set either by Create(_table) or by the
 * defaults in Create(), and exposes each id as a property that reads the current table.
 */
namespace Table {
public static class eFigureConditionTable
{
    public static MasterConstTbResultProtocol.MASTER_ConstFigureConditionTable_a table = null;

    public static void Create(MasterConstTbResultProtocol.MASTER_ConstFigureConditionTable_a _table)
    {
        table = _table;
    }

    public static bool IsNull
    {
        get{ return (null == table);}
    }

    public static void Create()
    {
        table = new MasterConstTbResultProtocol.MASTER_ConstFigureConditionTable_a();
        // Unlike the other id tables there is no NULL entry, so 0 is CLASS_CHANGE_DISABLE itself,
        // and MAX (4) equals the number of conditions.
        table.CLASS_CHANGE_DISABLE	= 0;
        table.EQUIP_CHANGE_DISABLE	= 1;
        table.NAME_CHANGE_DISABLE	= 2;
        table.CLASS_CHANGED	= 3;
        table.MAX	= 4;
 
    }

    public static int CLASS_CHANGE_DISABLE
    {
        get{ return table.CLASS_CHANGE_DISABLE;}
    }
    public static int EQUIP_CHANGE_DISABLE
    {
        get{ return table.EQUIP_CHANGE_DISABLE;}
    }
    public static int NAME_CHANGE_DISABLE
    {
        get{ return table.NAME_CHANGE_DISABLE;}
    }
    public static int CLASS_CHANGED
    {
        get{ return table.CLASS_CHANGED;}
    }
    public static int MAX
    {
        get{ return table.MAX;}
    }
}
}
