//----------------------------------------------
// Table Classes : eSkillTable_Timing
//----------------------------------------------

namespace Table
{
public static class eSkillTable_Timing
{
/// <summary>
/// Static and null until Create, and every getter below reads it on each call.
/// </summary>
public static MasterConstTbResultProtocol.MASTER_ConstSkillTable_Timing table = null;
public static void Create(MasterConstTbResultProtocol.MASTER_ConstSkillTable_Timing _table) { table = _table;}
public static bool IsNull { get { return table == null; } }
/// <summary>
/// The defaults run from NULL at 0 to PHYSIC_MISS at 6. MAX, at 7, is one past the last value, so 0
/// &lt;= v &lt; MAX covers every timing.
/// </summary>
public static void Create()
{
	table = new MasterConstTbResultProtocol.MASTER_ConstSkillTable_Timing();
	table.NULL = 0;
	table.START = 1;
	table.DEAD = 2;
	table.FLOOR = 3;
	table.DAMAGE = 4;
	table.PHYSIC = 5;
	table.PHYSIC_MISS = 6;
	table.MAX = 7;
}
/// <summary>
/// Throws NullReferenceException while IsNull is true.
/// </summary>
public static int NULL {get{return table.NULL;}}
public static int START {get{return table.START;}}
public static int DEAD {get{return table.DEAD;}}
public static int FLOOR {get{return table.FLOOR;}}
public static int DAMAGE {get{return table.DAMAGE;}}
public static int PHYSIC {get{return table.PHYSIC;}}
public static int PHYSIC_MISS {get{return table.PHYSIC_MISS;}}
public static int MAX {get{return table.MAX;}}
}
}
