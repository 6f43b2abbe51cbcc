/*
 * Static holder for obtain-type constants, read through one shared table object. Create() fills
 * PLACE 0, ENEMY_DROP 1 and MAX 2, so MAX is one past the last named value; Create(_table) adopts
 * a supplied object instead. The getters read the table on each call and throw
 * NullReferenceException while IsNull is true.
 */
namespace Table
{

/// eDungeonDrawingTable_ObtainType
public static class eDungeonDrawingTable_ObtainType
{
	public static MasterConstTbResultProtocol.MASTER_ConstDungeonDrawingTable_ObtainType table = null;

	/// Create
	public static void Create(MasterConstTbResultProtocol.MASTER_ConstDungeonDrawingTable_ObtainType _table)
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
		table = new MasterConstTbResultProtocol.MASTER_ConstDungeonDrawingTable_ObtainType();
		table.PLACE = 0;
		table.ENEMY_DROP = 1;
		table.MAX = 2;
	}

	// PLACE
	public static int PLACE
	{
		get
		{
			return table.PLACE;
		}
	}

	// ENEMY_DROP
	public static int ENEMY_DROP
	{
		get
		{
			return table.ENEMY_DROP;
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
