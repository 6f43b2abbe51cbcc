/*
 * Static holder for armor table constants. Create() sets NULL to 0 and MAX to 989, Create(_table)
 * installs a given table, and MvTable_ArmorTable.Item reads MAX, which throws until one of them
 * runs.
 */
using UnityEngine;
using static MasterConstTbResultProtocol;

/// <summary>
/// MasterConstTbResultProtocol
/// </summary>
namespace Table
{
	public static class eArmorTable
	{
		public static MASTER_ConstArmorTable_a table = null;
		public static void Create(MASTER_ConstArmorTable_a _table)
		{
			table = _table;
		}

		public static bool IsNull
		{
			get{ return (null == table);}
		}

		public static void Create()
		{
			table = new MASTER_ConstArmorTable_a();
			table.NULL = 0;
			table.MAX = 989;
		}

		public static int NULL
		{
			 get { return table.NULL; }
		}
		public static int MAX
		{
			 get { return table.MAX; }
		}
	}
}
