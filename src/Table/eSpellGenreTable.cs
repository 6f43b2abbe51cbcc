//----------------------------------------------
// Table Classes : eSpellGenreTable
//----------------------------------------------

namespace Table
{
/// <summary>
/// Spell genres. Each genre is a row index of MvTable_SpellGenreTable, whose m_spellStart is the
/// first spell ID of the genre. The user data reads the counts as types 1 to 3 (gdUserData), so row 0 is unused.
/// </summary>
public static class eSpellGenreTable
{
public static MasterConstTbResultProtocol.MASTER_ConstSpellGenreTable_a table = null;
public static void Create(MasterConstTbResultProtocol.MASTER_ConstSpellGenreTable_a _table) { table = _table;}
public static bool IsNull { get { return table == null; } }
/// <summary>
/// Defaults: Mage is 1, Priest 2, SpecialSkill 3, and MAX (4) is one past the last genre.
/// </summary>
public static void Create()
{
	table = new MasterConstTbResultProtocol.MASTER_ConstSpellGenreTable_a();
	table.Mage = 1;
	table.Priest = 2;
	table.SpecialSkill = 3;
	table.MAX = 4;
}
public static int Mage {get{return table.Mage;}}
public static int Priest {get{return table.Priest;}}
public static int SpecialSkill {get{return table.SpecialSkill;}}
public static int MAX {get{return table.MAX;}}
}
}
