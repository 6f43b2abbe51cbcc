/*
 * Static holder for the drawing table's NULL and MAX; MvTable_DungeonDrawingTable.Item uses MAX as
 * its upper index bound. Create() sets NULL 0 and MAX 6188, and Create(_table) adopts a supplied
 * object instead. The getters read the shared table on each call and throw NullReferenceException
 * until one of the two has run.
 */
namespace Table
{

/// eDungeonDrawingTable
public static class eDungeonDrawingTable
{
	public static MasterConstTbResultProtocol.MASTER_ConstDungeonDrawingTable_a table = null;

	/// Create
	public static void Create(MasterConstTbResultProtocol.MASTER_ConstDungeonDrawingTable_a _table)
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
		table = new MasterConstTbResultProtocol.MASTER_ConstDungeonDrawingTable_a();
		table.NULL = 0;
		table.MAX = 6188;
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
