/*
 * Provides four static constant tables (monster text patterns, monster types, NPC events and NPC
 * parties), each of which keeps one shared protocol object that every caller reads. A class gets
 * its object either from Create(table), which stores the one passed in, or from Create(), which
 * builds one with fixed default numbers. Every int property reads straight through to that object,
 * so reading one before any Create call dereferences a null field and throws; IsNull lets a caller
 * check first. The matching MvTable_* assets use each MAX as the upper bound in their Item index
 * checks.
 */
using UnityEngine;

namespace Table {
public static class eMonsterTextPatternTable
{
	/// <summary>
	/// Starts null and is shared by every reader; each later Create call replaces it for all of
	/// them.
	/// </summary>
	public static MasterConstTbResultProtocol.MASTER_ConstMonsterTextPatternTable_a table = null;
	/// <summary>
	/// Stores the argument as given with no check, so passing null returns the class to the IsNull
	/// state.
	/// </summary>
	public static void Create(MasterConstTbResultProtocol.MASTER_ConstMonsterTextPatternTable_a _table)
	{
		table = _table;
	}
	public static bool IsNull
	{
		get
		{
			return (null == table);
		}
	}
	/// <summary>
	/// Defaults number the entries 1 to 3 after NULL at 0, so MAX = 4 is one past the last entry
	/// and also counts the NULL slot.
	/// </summary>
	public static void Create()
	{
		table = new MasterConstTbResultProtocol.MASTER_ConstMonsterTextPatternTable_a();
		table.NULL = 0;
		table.MONSTERTEXTPATTERNTABLE_000 = 1;
		table.MONSTERTEXTPATTERNTABLE_001 = 2;
		table.MONSTERTEXTPATTERNTABLE_002 = 3;
		table.MAX = 4;
	}
	public static int NULL
	{
		get
		{
			return table.NULL;
		}
	}
	public static int MONSTERTEXTPATTERNTABLE_000
	{
		get
		{
			return table.MONSTERTEXTPATTERNTABLE_000;
		}
	}
	public static int MONSTERTEXTPATTERNTABLE_001
	{
		get
		{
			return table.MONSTERTEXTPATTERNTABLE_001;
		}
	}
	public static int MONSTERTEXTPATTERNTABLE_002
	{
		get
		{
			return table.MONSTERTEXTPATTERNTABLE_002;
		}
	}
	/// <summary>
	/// MvTable_MonsterTextPatternTable.Item treats this as an exclusive bound; with the defaults,
	/// indices 0 through 3 pass and 4 logs an error.
	/// </summary>
	public static int MAX
	{
		get
		{
			return table.MAX;
		}
	}

}

public static class eMonsterTypeTable
{
	public static MasterConstTbResultProtocol.MASTER_ConstMonsterTypeTable_a table = null;
	public static void Create(MasterConstTbResultProtocol.MASTER_ConstMonsterTypeTable_a _table)
	{
		table = _table;
	}
	public static bool IsNull
	{
		get
		{
			return (null == table);
		}
	}
	/// <summary>
	/// Default type numbers run from 0 to 13 with no NULL slot, so MAX = 14 equals the number of
	/// types.
	/// </summary>
	public static void Create()
	{
		table = new MasterConstTbResultProtocol.MASTER_ConstMonsterTypeTable_a();
		table.MONSTERTYPE_E_FIG = 0;
		table.MONSTERTYPE_E_MAG = 1;
		table.MONSTERTYPE_E_PRI = 2;
		table.MONSTERTYPE_E_THI = 3;
		table.MONSTERTYPE_GIANT = 4;
		table.MONSTERTYPE_MIDGET = 5;
		table.MONSTERTYPE_MITHICAL = 6;
		table.MONSTERTYPE_DRAGON = 7;
		table.MONSTERTYPE_ANIMAL = 8;
		table.MONSTERTYPE_LYCANTH = 9;
		table.MONSTERTYPE_UNDEAD = 10;
		table.MONSTERTYPE_DEMON = 11;
		table.MONSTERTYPE_INCECT = 12;
		table.MONSTERTYPE_ENCHANTED = 13;
		table.MAX = 14;
	}
	public static int MONSTERTYPE_E_FIG
	{
		get
		{
			return table.MONSTERTYPE_E_FIG;
		}
	}
	public static int MONSTERTYPE_E_MAG
	{
		get
		{
			return table.MONSTERTYPE_E_MAG;
		}
	}
	public static int MONSTERTYPE_E_PRI
	{
		get
		{
			return table.MONSTERTYPE_E_PRI;
		}
	}
	public static int MONSTERTYPE_E_THI
	{
		get
		{
			return table.MONSTERTYPE_E_THI;
		}
	}
	public static int MONSTERTYPE_GIANT
	{
		get
		{
			return table.MONSTERTYPE_GIANT;
		}
	}
	public static int MONSTERTYPE_MIDGET
	{
		get
		{
			return table.MONSTERTYPE_MIDGET;
		}
	}
	public static int MONSTERTYPE_MITHICAL
	{
		get
		{
			return table.MONSTERTYPE_MITHICAL;
		}
	}
	public static int MONSTERTYPE_DRAGON
	{
		get
		{
			return table.MONSTERTYPE_DRAGON;
		}
	}
	public static int MONSTERTYPE_ANIMAL
	{
		get
		{
			return table.MONSTERTYPE_ANIMAL;
		}
	}
	public static int MONSTERTYPE_LYCANTH
	{
		get
		{
			return table.MONSTERTYPE_LYCANTH;
		}
	}
	public static int MONSTERTYPE_UNDEAD
	{
		get
		{
			return table.MONSTERTYPE_UNDEAD;
		}
	}
	public static int MONSTERTYPE_DEMON
	{
		get
		{
			return table.MONSTERTYPE_DEMON;
		}
	}
	public static int MONSTERTYPE_INCECT
	{
		get
		{
			return table.MONSTERTYPE_INCECT;
		}
	}
	public static int MONSTERTYPE_ENCHANTED
	{
		get
		{
			return table.MONSTERTYPE_ENCHANTED;
		}
	}
	/// <summary>
	/// Exclusive bound for MvTable_MonsterTypeTable.Item; with the defaults, index 13 passes and 14
	/// logs an error.
	/// </summary>
	public static int MAX
	{
		get
		{
			return table.MAX;
		}
	}

}

public static class eNpcEventTable
{
	public static MasterConstTbResultProtocol.MASTER_ConstNpcEventTable_a table = null;
	public static void Create(MasterConstTbResultProtocol.MASTER_ConstNpcEventTable_a _table)
	{
		table = _table;
	}
	public static bool IsNull
	{
		get
		{
			return (null == table);
		}
	}
	/// <summary>
	/// Only NULL and MAX get default values here, so with these defaults MvTable_NpcEventTable.Item
	/// accepts indices 0 through 53.
	/// </summary>
	public static void Create()
	{
		table = new MasterConstTbResultProtocol.MASTER_ConstNpcEventTable_a();
		table.NULL = 0;
		table.MAX = 54;
	}
	public static int NULL
	{
		get
		{
			return table.NULL;
		}
	}
	public static int MAX
	{
		get
		{
			return table.MAX;
		}
	}

}

public static class eNpcPartyTable
{
	public static MasterConstTbResultProtocol.MASTER_ConstNpcPartyTable_a table = null;
	public static void Create(MasterConstTbResultProtocol.MASTER_ConstNpcPartyTable_a _table)
	{
		table = _table;
	}
	public static bool IsNull
	{
		get
		{
			return (null == table);
		}
	}
	/// <summary>
	/// Only NULL and MAX get default values here, so with these defaults MvTable_NpcPartyTable.Item
	/// accepts indices 0 through 27.
	/// </summary>
	public static void Create()
	{
		table = new MasterConstTbResultProtocol.MASTER_ConstNpcPartyTable_a();
		table.NULL = 0;
		table.MAX = 28;
	}
	public static int NULL
	{
		get
		{
			return table.NULL;
		}
	}
	public static int MAX
	{
		get
		{
			return table.MAX;
		}
	}

}
}
