/*
 * Static holder for the reward table's NULL and MAX; MvTable_DungeonRewardTable.Item logs any
 * index at or past MAX. Create() sets NULL 0 and MAX 289, and Create(_table) adopts a supplied
 * object instead. The getters throw until one of the two has run.
 */
namespace Table
{

/// eDungeonRewardTable
public static class eDungeonRewardTable
{
	public static MasterConstTbResultProtocol.MASTER_ConstDungeonRewardTable_a table = null;

	/// Create
	public static void Create(MasterConstTbResultProtocol.MASTER_ConstDungeonRewardTable_a _table)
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
		table = new MasterConstTbResultProtocol.MASTER_ConstDungeonRewardTable_a();
		table.NULL = 0;
		table.MAX = 289;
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
