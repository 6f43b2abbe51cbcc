/*
 * Static holder for the scenario string table's NULL and MAX constants, backed by one shared table
 * object. Create() sets NULL 0 and MAX 299, and Create(_table) adopts a supplied object instead; a
 * later call replaces the earlier table. Both getters read the table on each call and throw
 * NullReferenceException while IsNull is true.
 */
namespace Table
{

/// eDungeonScenarioStringTable
public static class eDungeonScenarioStringTable
{
	public static MasterConstTbResultProtocol.MASTER_ConstDungeonScenarioStringTable_a table = null;

	/// Create
	public static void Create(MasterConstTbResultProtocol.MASTER_ConstDungeonScenarioStringTable_a _table)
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
		table = new MasterConstTbResultProtocol.MASTER_ConstDungeonScenarioStringTable_a();
		table.NULL = 0;
		table.MAX = 299;
	}

	// NULL
	public static int NULL
	{
		get
		{
			return table.NULL;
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
