/*
 * Static holder for delete-type constants. Create() sets END_ALL 0, END_SUCCESS 1 and MAX 2, one
 * past the last value, and Create(_table) swaps in a supplied object instead. Every getter
 * dereferences the shared table, so check IsNull or call a Create first; a later Create replaces
 * the values all getters return.
 */
namespace Table
{

/// eDungeonMapTable_DeleteType
public static class eDungeonMapTable_DeleteType
{
	public static MasterConstTbResultProtocol.MASTER_ConstDungeonMapTable_DeleteType table = null;

	/// Create
	public static void Create(MasterConstTbResultProtocol.MASTER_ConstDungeonMapTable_DeleteType _table)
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
		table = new MasterConstTbResultProtocol.MASTER_ConstDungeonMapTable_DeleteType();
		table.END_ALL = 0;
		table.END_SUCCESS = 1;
		table.MAX = 2;
	}

	// END_ALL
	public static int END_ALL
	{
		get
		{
			return table.END_ALL;
		}
	}

	// END_SUCCESS
	public static int END_SUCCESS
	{
		get
		{
			return table.END_SUCCESS;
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
