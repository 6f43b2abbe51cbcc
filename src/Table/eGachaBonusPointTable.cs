/*
 * Holds a static constants object for the gacha bonus points: seven named entries and MAX, with no
 * NULL member. Create( _table ) installs a supplied object, and Create() installs defaults.
 * Reading any property before either Create throws a null reference, and IsNull reports whether a
 * table is set.
 */
namespace Table
{
	public static class eGachaBonusPointTable
	{
		public static MasterConstTbResultProtocol.MASTER_ConstGachaBonusPointTable_a table = null;
		public static void Create( MasterConstTbResultProtocol.MASTER_ConstGachaBonusPointTable_a _table )
		{
			table = _table;
		}

		public static bool IsNull{
			get{ return ( null == table ); }
		}

		/// <summary>
		/// Defaults number the seven entries from 0 to 6, with no slot kept for NULL. MAX is
		/// therefore 7, equal to the entry count.
		/// </summary>
		public static void Create()
		{
			table = new MasterConstTbResultProtocol.MASTER_ConstGachaBonusPointTable_a
			{
				GACHABONUSPOINTTABLE_000	= 0,
				GACHABONUSPOINTTABLE_001	= 1,
				GACHABONUSPOINTTABLE_002	= 2,
				GACHABONUSPOINTTABLE_003	= 3,
				GACHABONUSPOINTTABLE_004	= 4,
				GACHABONUSPOINTTABLE_005	= 5,
				GACHABONUSPOINTTABLE_006	= 6,
				MAX	= 7
			};
		}

		public static int GACHABONUSPOINTTABLE_000{ get{ return table.GACHABONUSPOINTTABLE_000; } }
		public static int GACHABONUSPOINTTABLE_001{ get{ return table.GACHABONUSPOINTTABLE_001; } }
		public static int GACHABONUSPOINTTABLE_002{ get{ return table.GACHABONUSPOINTTABLE_002; } }
		public static int GACHABONUSPOINTTABLE_003{ get{ return table.GACHABONUSPOINTTABLE_003; } }
		public static int GACHABONUSPOINTTABLE_004{ get{ return table.GACHABONUSPOINTTABLE_004; } }
		public static int GACHABONUSPOINTTABLE_005{ get{ return table.GACHABONUSPOINTTABLE_005; } }
		public static int GACHABONUSPOINTTABLE_006{ get{ return table.GACHABONUSPOINTTABLE_006; } }
		public static int MAX{ get{ return table.MAX; } }
	}
}
