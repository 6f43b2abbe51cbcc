/*
 * Holds the constants object that MvTable_MonsterPlacePatternTable.Item's bounds check depends on.
 * Set it with either Create overload before reading NULL or MAX, because both dereference table.
 */
namespace Table {
	public static class eMonsterPlacePatternTable{
		public static MasterConstTbResultProtocol.MASTER_ConstMonsterPlacePatternTable_a table = null;
		
		public static void Create(MasterConstTbResultProtocol.MASTER_ConstMonsterPlacePatternTable_a _table)
		{
			table = _table;
		}

		public static bool IsNull{
			get{
				return	null == table;
			}
		}
		
		public static void Create()
		{
			table = new MasterConstTbResultProtocol.MASTER_ConstMonsterPlacePatternTable_a();

			table.NULL = 0;
			table.MAX = 992;
		}

		public static int NULL{
			get{
				return table.NULL;
			}
		}
		public static int MAX{
			get{
				return table.MAX;
			}
		}
	}
}
