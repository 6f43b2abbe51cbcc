//----------------------------------------------
// Table Classes : eSoundTable
//----------------------------------------------

namespace Table
{
/// <summary>
/// Sound IDs. Each ID is a row index of MvTable_SoundTable.
/// </summary>
public static class eSoundTable
{
public static MasterConstTbResultProtocol.MASTER_ConstSoundTable_a table = null;
public static void Create(MasterConstTbResultProtocol.MASTER_ConstSoundTable_a _table) { table = _table;}
public static bool IsNull { get { return table == null; } }
/// <summary>
/// Defaults: only NULL (0) is defined, so MAX is 1.
/// </summary>
public static void Create()
{
	table = new MasterConstTbResultProtocol.MASTER_ConstSoundTable_a();
	table.NULL = 0;
	table.MAX = 1;
}
public static int NULL {get{return table.NULL;}}
public static int MAX {get{return table.MAX;}}
}
}
