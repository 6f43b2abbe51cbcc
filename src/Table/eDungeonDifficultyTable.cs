/*
 * Exposes difficulty constants through static properties backed by one shared table object. Either
 * Create overload sets that object: one adopts a table the caller supplies, the other builds
 * defaults NULL 0, BEGINNER 1, INTERMEDIATE 2, ADVANCED 3 and MAX 4. Every getter reads the table
 * when called, so each throws NullReferenceException until a Create has run, and a later Create
 * changes what they return.
 */
namespace Table
{

/// eDungeonDifficultyTable
public static class eDungeonDifficultyTable
{
	public static MasterConstTbResultProtocol.MASTER_ConstDungeonDifficultyTable_a table = null;

	/// Create
	public static void Create(MasterConstTbResultProtocol.MASTER_ConstDungeonDifficultyTable_a _table)
	{
		// Passing null leaves IsNull true and makes every getter throw.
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
		table = new MasterConstTbResultProtocol.MASTER_ConstDungeonDifficultyTable_a();
		table.NULL = 0;
		table.BEGINNER = 1;
		table.INTERMEDIATE = 2;
		table.ADVANCED = 3;
		table.MAX = 4;
	}

	// NULL
	public static int NULL
	{
		get
		{
			return table.NULL;
		}
	}

	// BEGINNER
	public static int BEGINNER
	{
		get
		{
			return table.BEGINNER;
		}
	}

	// INTERMEDIATE
	public static int INTERMEDIATE
	{
		get
		{
			return table.INTERMEDIATE;
		}
	}

	// ADVANCED
	public static int ADVANCED
	{
		get
		{
			return table.ADVANCED;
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
