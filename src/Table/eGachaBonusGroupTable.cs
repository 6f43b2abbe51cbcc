/*
 * Holds a static constants object for the gacha bonus groups: NULL, six named entries and MAX.
 * Create( _table ) installs a supplied object, and Create() builds defaults. Every property reads
 * through table, so each throws a null reference until one Create runs. Passing null to Create
 * leaves IsNull true.
 */
namespace Table
{
	public static class eGachaBonusGroupTable
	{
		public static MasterConstTbResultProtocol.MASTER_ConstGachaBonusGroupTable_a table = null;
		public static void Create( MasterConstTbResultProtocol.MASTER_ConstGachaBonusGroupTable_a _table )
		{
			table = _table;
		}

		public static bool IsNull{
			get{ return ( null == table ); }
		}

		/// <summary>
		/// Defaults keep 0 for NULL and number the six named entries 1 to 6. MAX is 7, one past the
		/// last entry, and MvTable_GachaBonusGroupTable.Item uses it as its bound.
		/// </summary>
		public static void Create()
		{
			table = new MasterConstTbResultProtocol.MASTER_ConstGachaBonusGroupTable_a
			{
				NULL	= 0,
				GACHABONUSGROUPTABLE_000	= 1,
				GACHABONUSGROUPTABLE_001	= 2,
				GACHABONUSGROUPTABLE_002	= 3,
				GACHABONUSGROUPTABLE_003	= 4,
				GACHABONUSGROUPTABLE_004	= 5,
				GACHABONUSGROUPTABLE_005	= 6,
				MAX	= 7
			};
		}

		public static int NULL{ get{ return table.NULL; } }
		public static int GACHABONUSGROUPTABLE_000{ get{ return table.GACHABONUSGROUPTABLE_000; } }
		public static int GACHABONUSGROUPTABLE_001{ get{ return table.GACHABONUSGROUPTABLE_001; } }
		public static int GACHABONUSGROUPTABLE_002{ get{ return table.GACHABONUSGROUPTABLE_002; } }
		public static int GACHABONUSGROUPTABLE_003{ get{ return table.GACHABONUSGROUPTABLE_003; } }
		public static int GACHABONUSGROUPTABLE_004{ get{ return table.GACHABONUSGROUPTABLE_004; } }
		public static int GACHABONUSGROUPTABLE_005{ get{ return table.GACHABONUSGROUPTABLE_005; } }
		public static int MAX{ get{ return table.MAX; } }
	}
}
