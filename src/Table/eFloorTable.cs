/*
 * Holds the floor table's static constants object, filled by Create( _table ) or by the built-in
 * defaults. NULL and MAX dereference it, so IsNull should be checked first.
 */
namespace Table
{
	public static class eFloorTable
	{
		public static MasterConstTbResultProtocol.MASTER_ConstFloorTable_a table = null;
		public static void Create( MasterConstTbResultProtocol.MASTER_ConstFloorTable_a _table )
		{
			table = _table;
		}

		public static bool IsNull{
			get{ return ( null == table ); }
		}

		public static void Create()
		{
			table = new MasterConstTbResultProtocol.MASTER_ConstFloorTable_a
			{
				NULL	= 0,
				MAX	= 1085
			};
		}

		public static int NULL{ get{ return table.NULL; } }
		public static int MAX{ get{ return table.MAX; } }
	}
}
