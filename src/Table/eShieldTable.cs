//----------------------------------------------
// Table Classes : eShieldTable
//----------------------------------------------

namespace Table
{
public static class eShieldTable
{
/// <summary>
/// Shared static state that every getter reads through, and it stays null until a Create overload
/// runs.
/// </summary>
public static MasterConstTbResultProtocol.MASTER_ConstShieldTable_a table = null;
public static void Create(MasterConstTbResultProtocol.MASTER_ConstShieldTable_a _table) { table = _table;}
public static bool IsNull { get { return table == null; } }
public static void Create()
{
	table = new MasterConstTbResultProtocol.MASTER_ConstShieldTable_a();
	table.NULL = 0;
	table.MAX = 789;
}
/// <summary>
/// Both getters throw NullReferenceException while IsNull is true.
/// </summary>
public static int NULL {get{return table.NULL;}}
public static int MAX {get{return table.MAX;}}
}
}
