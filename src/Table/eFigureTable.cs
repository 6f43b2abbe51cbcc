/*
 * Holds one shared figure-table reference; Create replaces it, and IsNull reports whether it is
 * unset.
 */
namespace Table{
public static partial class eFigureTable{
	public static MasterConstTbResultProtocol.MASTER_ConstFigureTable_a table = null;

	public static void Create( MasterConstTbResultProtocol.MASTER_ConstFigureTable_a _table )
	{
		table = _table;
	}

	public static bool IsNull{
		// The object cast forces a plain reference check, skipping any overloaded == on the table
		// type.
		get{ return null == (object)table;}
	}
}//eFigureTable
}//namespace
