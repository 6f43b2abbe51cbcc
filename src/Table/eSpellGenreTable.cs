//----------------------------------------------
// Table Classes : eSpellGenreTable
//----------------------------------------------

namespace Table
{
/// <summary>
/// Spell genres. Each genre is a row index of MvTable_SpellGenreTable, whose m_spellStart is the
/// first spell ID of the genre. There is no NULL entry, so 0 is Mage, a real genre.
/// </summary>
public static class eSpellGenreTable
{
public static MasterConstTbResultProtocol.MASTER_ConstSpellGenreTable_a table = null;
public static void Create(MasterConstTbResultProtocol.MASTER_ConstSpellGenreTable_a _table) { table = _table;}
public static bool IsNull { get { return table == null; } }
/// <summary>
/// Defaults: Mage is 0, Priest 1, SpecialSkill 2, and MAX (3) is one past the last genre.
/// </summary>
public static void Create()
{
	table = new MasterConstTbResultProtocol.MASTER_ConstSpellGenreTable_a();
	table.Mage = 0;
	table.Priest = 1;
	table.SpecialSkill = 2;
	table.MAX = 3;
}
public static int Mage {get{return table.Mage;}}
public static int Priest {get{return table.Priest;}}
public static int SpecialSkill {get{return table.SpecialSkill;}}
public static int MAX {get{return table.MAX;}}
}
}
