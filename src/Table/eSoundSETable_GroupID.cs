//----------------------------------------------
// Table Classes : eSoundSETable_GroupID
//----------------------------------------------

namespace Table
{
/// <summary>
/// Sound effect group IDs.
/// </summary>
public static class eSoundSETable_GroupID
{
public static MasterConstTbResultProtocol.MASTER_ConstSoundSETable_GroupID table = null;
public static void Create(MasterConstTbResultProtocol.MASTER_ConstSoundSETable_GroupID _table) { table = _table;}
public static bool IsNull { get { return table == null; } }
/// <summary>
/// Defaults: only NULL (0) is defined, so MAX is 1.
/// </summary>
public static void Create()
{
	table = new MasterConstTbResultProtocol.MASTER_ConstSoundSETable_GroupID();
	table.NULL = 0;
	table.MAX = 1;
}
public static int NULL {get{return table.NULL;}}
public static int MAX {get{return table.MAX;}}
}
}
