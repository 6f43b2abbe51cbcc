//----------------------------------------------
// Table Classes : eSkillTable
//----------------------------------------------

namespace Table
{
public static class eSkillTable
{
/// <summary>
/// Null until Create runs, and every getter below dereferences it.
/// </summary>
public static MasterConstTbResultProtocol.MASTER_ConstSkillTable_a table = null;
public static void Create(MasterConstTbResultProtocol.MASTER_ConstSkillTable_a _table) { table = _table;}
public static bool IsNull { get { return table == null; } }
/// <summary>
/// Defaults set NULL to 0 and MAX to 314, and MvTable_SkillTable.Item uses MAX as its index bound.
/// </summary>
public static void Create()
{
	table = new MasterConstTbResultProtocol.MASTER_ConstSkillTable_a();
	table.NULL = 0;
	table.MAX = 314;
}
public static int NULL {get{return table.NULL;}}
public static int MAX {get{return table.MAX;}}
}
}
