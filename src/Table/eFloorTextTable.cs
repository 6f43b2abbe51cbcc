/*
 * Static holder for the floor text table's constants. Either Create overload replaces the stored
 * object, and NULL and MAX read from whichever object is current.
 */
namespace Table
{
	public static class eFloorTextTable
	{
		public static MasterConstTbResultProtocol.MASTER_ConstFloorTextTable_a table = null;
		public static void Create( MasterConstTbResultProtocol.MASTER_ConstFloorTextTable_a _table )
		{
			table = _table;
		}

		public static bool IsNull{
			get{ return ( null == table ); }
		}

		public static void Create()
		{
			table = new MasterConstTbResultProtocol.MASTER_ConstFloorTextTable_a
			{
				NULL	= 0,
				MAX	= 161
			};
		}

		public static int NULL{ get{ return table.NULL; } }
		public static int MAX{ get{ return table.MAX; } }
	}
}
