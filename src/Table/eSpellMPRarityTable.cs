//----------------------------------------------
// Table Classes : eSpellMPRarityTable
//----------------------------------------------

namespace Table
{
/// <summary>
/// Spell levels. Each level is a row index of MvTable_SpellMPRarityTable. CharaUtil counts the
/// levels from 1 up to, but not including, MAX; row 0 (NULL) is no level.
/// </summary>
public static class eSpellMPRarityTable
{
public static MasterConstTbResultProtocol.MASTER_ConstSpellMPRarityTable_a table = null;
public static void Create(MasterConstTbResultProtocol.MASTER_ConstSpellMPRarityTable_a _table) { table = _table;}
public static bool IsNull { get { return table == null; } }
/// <summary>
/// Defaults: NULL is 0, the spell levels run from 1 to 7, and MAX (8) is one past the last level.
/// </summary>
public static void Create()
{
	table = new MasterConstTbResultProtocol.MASTER_ConstSpellMPRarityTable_a();
	table.NULL = 0;
	table.MAX = 8;
}
public static int NULL {get{return table.NULL;}}
public static int MAX {get{return table.MAX;}}
}
}
