/*
 * Holds the gacha category constant ids in one shared static object, set from a supplied
 * MASTER_ConstGachaTable_Category or from defaults; every property reads through it and throws
 * while IsNull is true.
 */
using UnityEngine;

namespace Table
{
	public static class eGachaTable_Category
	{
		public static MasterConstTbResultProtocol.MASTER_ConstGachaTable_Category table = null;
		public static void	Create(MasterConstTbResultProtocol.MASTER_ConstGachaTable_Category _table)
		{
			table = _table;
		}

		static public bool	IsNull
		{
			get {return (null == table);}
		}
	
		/// <summary>
		/// Defaults run NULL 0 to EVENT1 3, with MAX 4 one past the last.
		/// </summary>
		public static void	Create()
		{
			table				= new MasterConstTbResultProtocol.MASTER_ConstGachaTable_Category();

			table.NULL = 0;
			table.NORMAL = 1;
			table.EVENT0 = 2;
			table.EVENT1 = 3;
			table.MAX = 4;
		}
		public static int NULL { get { return table.NULL; } }
		public static int NORMAL { get { return table.NORMAL; } }
		public static int EVENT0 { get { return table.EVENT0; } }
		public static int EVENT1 { get { return table.EVENT1; } }
		public static int MAX { get { return table.MAX; } }
	}
}
