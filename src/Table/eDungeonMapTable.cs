/*
 * Static holder for the map table's NULL and MAX; MvTable_DungeonMapTable.Item logs any index at
 * or past MAX. Create() gives NULL 0 and MAX 17, and Create(_table) uses the caller's object
 * instead. The getters need one of the two to have run first.
 */
namespace Table
{

/// eDungeonMapTable
public static class eDungeonMapTable
{
	public static MasterConstTbResultProtocol.MASTER_ConstDungeonMapTable_a table = null;

	/// Create
	public static void Create(MasterConstTbResultProtocol.MASTER_ConstDungeonMapTable_a _table)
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
		table = new MasterConstTbResultProtocol.MASTER_ConstDungeonMapTable_a();
		table.NULL = 0;
		table.MAX = 17;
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
