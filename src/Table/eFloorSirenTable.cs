/*
 * Keeps one static constants table for the dungeon layout rows, set by either Create overload. The
 * properties read through it, so they throw until a table is set.
 */
namespace Table
{
	public static class eFloorSirenTable
	{
		public static MasterConstTbResultProtocol.MASTER_ConstFloorSirenTable_a table = null;
		public static void Create( MasterConstTbResultProtocol.MASTER_ConstFloorSirenTable_a _table )
		{
			table = _table;
		}

		public static bool IsNull{
			get{ return ( null == table ); }
		}

		public static void Create()
		{
			table = new MasterConstTbResultProtocol.MASTER_ConstFloorSirenTable_a
			{
				NULL	= 0,
				MAX	= 180
			};
		}

		public static int NULL{ get{ return table.NULL; } }
		public static int MAX{ get{ return table.MAX; } }
	}
}
