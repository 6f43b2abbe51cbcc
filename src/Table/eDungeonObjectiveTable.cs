/*
 * Static holder for objective constants backed by one shared table object. Create() sets NULL 0,
 * DESCEND 1, DEFEAT_BOSS 2, COOPDUN 3, ENEMY_DESTROY 4 and MAX 5, and Create(_table) adopts a
 * supplied object instead. MvTable_DungeonObjectiveTable.Item uses MAX as its upper index bound.
 * Every getter reads the table on each call, so each throws NullReferenceException while IsNull is
 * true.
 */
namespace Table
{

/// eDungeonObjectiveTable
public static class eDungeonObjectiveTable
{
	public static MasterConstTbResultProtocol.MASTER_ConstDungeonObjectiveTable_a table = null;

	/// Create
	public static void Create(MasterConstTbResultProtocol.MASTER_ConstDungeonObjectiveTable_a _table)
	{
		table = _table;
	}

	/// Isnull
	public static bool IsNull
	{
		get { return null == table; }
	}

	///<summary>
	///Create
	///</summary>
	public static void Create()
	{
		table = new MasterConstTbResultProtocol.MASTER_ConstDungeonObjectiveTable_a();
		table.NULL = 0;
		table.DESCEND = 1;
		table.DEFEAT_BOSS = 2;
		table.COOPDUN = 3;
		table.ENEMY_DESTROY = 4;
		table.MAX = 5;
	}

	// NULL
	public static int NULL
	{
		get
		{
			return table.NULL;
		}
	}

	// DESCEND
	public static int DESCEND
	{
		get
		{
			return table.DESCEND;
		}
	}

	// DEFEAT_BOSS
	public static int DEFEAT_BOSS
	{
		get
		{
			return table.DEFEAT_BOSS;
		}
	}

	// COOPDUN
	public static int COOPDUN
	{
		get
		{
			return table.COOPDUN;
		}
	}

	// ENEMY_DESTROY
	public static int ENEMY_DESTROY
	{
		get
		{
			return table.ENEMY_DESTROY;
		}
	}

	// MAX
	public static int MAX
	{
		get
		{
			return table.MAX;
		}
	}

}
}
