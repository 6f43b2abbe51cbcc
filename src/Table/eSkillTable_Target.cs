//----------------------------------------------
// Table Classes : eSkillTable_Target
//----------------------------------------------

namespace Table
{
public static class eSkillTable_Target
{
/// <summary>
/// Process-wide static table, so a Create call replaces the values seen by every caller at once.
/// </summary>
public static MasterConstTbResultProtocol.MASTER_ConstSkillTable_Target table = null;
public static void Create(MasterConstTbResultProtocol.MASTER_ConstSkillTable_Target _table) { table = _table;}
public static bool IsNull { get { return table == null; } }
/// <summary>
/// The defaults number the targets 0 to 5, and MAX, at 6, is one past the last value, so it equals
/// their count.
/// </summary>
public static void Create()
{
	table = new MasterConstTbResultProtocol.MASTER_ConstSkillTable_Target();
	table.SELF = 0;
	table.SELF_FRONT = 1;
	table.SELF_BACK = 2;
	table.SELF_RIGHT = 3;
	table.SELF_LEFT = 4;
	table.ENEMY = 5;
	table.MAX = 6;
}
/// <summary>
/// Getters read the current table on each call and throw NullReferenceException if no Create has
/// run.
/// </summary>
public static int SELF {get{return table.SELF;}}
public static int SELF_FRONT {get{return table.SELF_FRONT;}}
public static int SELF_BACK {get{return table.SELF_BACK;}}
public static int SELF_RIGHT {get{return table.SELF_RIGHT;}}
public static int SELF_LEFT {get{return table.SELF_LEFT;}}
public static int ENEMY {get{return table.ENEMY;}}
public static int MAX {get{return table.MAX;}}
}
}
