/*
 * Holds a goods table's enumerated ids in one shared static object. Create(_table) stores the
 * given object, and Create() builds a default with only NULL at 0 and MAX at 1.
 */
using UnityEngine;

//EnumNames,EnumReferences項目対応
namespace Table {
public static class eGoodsJewelTable{
	public static MasterConstTbResultProtocol.MASTER_ConstGoodsJewelTable_a table = null;
	public static void Create(MasterConstTbResultProtocol.MASTER_ConstGoodsJewelTable_a _table)
	{
		table = _table;
	}
	public static bool IsNull { get { return (null == (System.Object)table); } }
	public static void Create(){
		table = new MasterConstTbResultProtocol.MASTER_ConstGoodsJewelTable_a();
		table.NULL = 0;
		table.MAX = 1;
	}
	public static int NULL { get { return table.NULL; } }
	public static int MAX { get { return table.MAX; } }
}
}	//namespace Table
