/*
 * Holds the item table's currency-type constants in one shared object, filled either from a master
 * table or by Create() with the fixed values G 0, RG 1 and MONEY_YEN 2.
 */
using UnityEngine;

namespace Table
{
	/// <summary>
	/// 定数の取得用（MASTER_ConstTbResultProtocol.csから定数を取得する）
	/// </summary>
	public static class eBoltacItemListTable_Currency {
		public static MasterConstTbResultProtocol.MASTER_ConstBoltacItemListTable_Currency table=null;

		/// <summary>
		/// インスタンスのセット
		/// </summary>
		public static void Create(MasterConstTbResultProtocol.MASTER_ConstBoltacItemListTable_Currency _table) { table=_table; }
		
		/// <summary>
		/// データセットが必要な場合のnull判定用
		/// </summary>
		public static bool IsNull{get{ return (null==table)?true:false;}}	
		
		/// <summary>
		/// 初期化時、強制的に値をセットする用
		/// </summary>
		public static void Create()
		{
			table = new MasterConstTbResultProtocol.MASTER_ConstBoltacItemListTable_Currency();
			table.G = 0;
			table.RG = 1;
			table.MONEY_YEN = 2;
			// MAX is one past the last value, so all three currency values fall from 0 up to but
			// not including MAX.
			table.MAX = 3;
		}
		
		public static int G { get { return table.G; } }
		public static int RG { get { return table.RG; } }
		public static int MONEY_YEN { get { return table.MONEY_YEN; } }
		public static int MAX { get { return table.MAX; } }
	}
}
