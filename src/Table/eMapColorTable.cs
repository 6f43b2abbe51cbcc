/*
 * Holds two constants, NULL and MAX, in one shared protocol object, set by Create(_table) or by
 * Create() with NULL 0 and MAX 10. Both getters read table directly, so a Create overload must run
 * first or they throw NullReferenceException.
 */
using UnityEngine;

namespace Table
{
	/// <summary>
	/// 定数参照
	/// </summary>
	public static class eMapColorTable
	{

		public static MasterConstTbResultProtocol.MASTER_ConstMapColorTable_a table = null;
	
		public static void Create(MasterConstTbResultProtocol.MASTER_ConstMapColorTable_a _table)
		{ 
			eMapColorTable.table = _table;
		}	
	
		public static bool IsNull
		{ 
			get
			{
				return null == eMapColorTable.table;
			}
		}	

		public static void Create()
		{
			table = new MasterConstTbResultProtocol.MASTER_ConstMapColorTable_a();
		
			eMapColorTable.table.NULL = 0;
			eMapColorTable.table.MAX = 10;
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
