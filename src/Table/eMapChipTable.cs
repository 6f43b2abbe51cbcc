/*
 * Holds the map chip constants in one shared protocol object, set by Create(_table) or by Create()
 * with NULL 0 and MAX 3. MvTable_MapChipTable.Item treats MAX as an exclusive bound, so indices 0
 * to 2 pass without a log.
 */
using UnityEngine;

namespace Table
{
	/// <summary>
	/// 定数参照
	/// </summary>
	public static class eMapChipTable
	{

		public static MasterConstTbResultProtocol.MASTER_ConstMapChipTable_a table = null;
	
		public static void Create(MasterConstTbResultProtocol.MASTER_ConstMapChipTable_a _table)
		{ 
			eMapChipTable.table = _table;
		}	
	
		public static bool IsNull
		{ 
			get
			{
				return null == eMapChipTable.table;
			}
		}	

		public static void Create()
		{
			table = new MasterConstTbResultProtocol.MASTER_ConstMapChipTable_a();
		
			eMapChipTable.table.NULL = 0;
			eMapChipTable.table.MAX = 3;
		}	
	
		public static int NULL
		{ 
			get
			{
				return table.NULL;
			}
		}	
		public static int MAX
		{ 
			get
			{
				return table.MAX;
			}
		}	
	
	}

}
