/*
 * Holds the login bonus constants in one shared protocol object, set by Create(_table) or by
 * Create() with NULL 0 and MAX 578. MvTable_LoginBonusTable.Item reads MAX as its exclusive index
 * bound, so indices 0 to 577 pass.
 */
using UnityEngine;

namespace Table
{
	/// <summary>
	/// 定数参照
	/// </summary>
	public static class eLoginBonusTable
	{

		public static MasterConstTbResultProtocol.MASTER_ConstLoginBonusTable_a table = null;
	
		public static void Create(MasterConstTbResultProtocol.MASTER_ConstLoginBonusTable_a _table)
		{ 
			eLoginBonusTable.table = _table;
		}	
	
		public static bool IsNull
		{ 
			get
			{
				return null == eLoginBonusTable.table;
			}
		}	

		public static void Create()
		{
			table = new MasterConstTbResultProtocol.MASTER_ConstLoginBonusTable_a();
		
			eLoginBonusTable.table.NULL = 0;
			eLoginBonusTable.table.MAX = 578;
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
