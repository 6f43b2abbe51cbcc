/*
 * Exposes the login bonus group type constants as static int properties read from one shared
 * protocol object in table. Create(_table) installs that object, and Create() fills it with
 * defaults. A getter read before either one runs throws NullReferenceException, which IsNull lets
 * callers avoid.
 */
using UnityEngine;

namespace Table
{
	/// <summary>
	/// 定数参照
	/// </summary>
	public static class eLoginBonusGroupTable_Type
	{

		public static MasterConstTbResultProtocol.MASTER_ConstLoginBonusGroupTable_Type table = null;
	
		public static void Create(MasterConstTbResultProtocol.MASTER_ConstLoginBonusGroupTable_Type _table)
		{ 
			eLoginBonusGroupTable_Type.table = _table;
		}	
	
		public static bool IsNull
		{ 
			get
			{
				return null == eLoginBonusGroupTable_Type.table;
			}
		}	

		/// <summary>
		/// Replaces any installed table. The defaults are NULL 0, MONTHLY 1, CAMPAIGN 2, TOTAL 3
		/// and CONTINUATION 4, with MAX 5 one past the last value.
		/// </summary>
		public static void Create()
		{
			table = new MasterConstTbResultProtocol.MASTER_ConstLoginBonusGroupTable_Type();
		
			eLoginBonusGroupTable_Type.table.NULL = 0;
			eLoginBonusGroupTable_Type.table.MONTHLY = 1;
			eLoginBonusGroupTable_Type.table.CAMPAIGN = 2;
			eLoginBonusGroupTable_Type.table.TOTAL = 3;
			eLoginBonusGroupTable_Type.table.CONTINUATION = 4;
			eLoginBonusGroupTable_Type.table.MAX = 5;
		}	
	
		public static int NULL
		{ 
			get
			{
				return table.NULL;
			}
		}	
		public static int MONTHLY
		{ 
			get
			{
				return table.MONTHLY;
			}
		}	
		public static int CAMPAIGN
		{ 
			get
			{
				return table.CAMPAIGN;
			}
		}	
		public static int TOTAL
		{ 
			get
			{
				return table.TOTAL;
			}
		}	
		public static int CONTINUATION
		{ 
			get
			{
				return table.CONTINUATION;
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
