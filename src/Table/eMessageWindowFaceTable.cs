/*
 * Holds the message window face constants as one shared object that all getters read.
 * Create(table) installs a supplied object. Create() builds defaults that number NULL as 0, the
 * named faces 1 to 11, and MAX as 12. Either call replaces what was there. Every getter
 * dereferences table, so it throws NullReferenceException until one Create has run, which IsNull
 * lets callers check.
 */
namespace Table 
{
	public static class eMessageWindowFaceTable
	{
		public static MasterConstTbResultProtocol.MASTER_ConstMessageWindowFaceTable_a table = null;
		
		public static void Create( MasterConstTbResultProtocol.MASTER_ConstMessageWindowFaceTable_a _table)
		{
			table = _table;
		}

		public static bool IsNull { get {return (null == table); } }

		public static void Create()
		{
			table = new MasterConstTbResultProtocol.MASTER_ConstMessageWindowFaceTable_a();
			table.NULL = 0;
			table.arahawi = 1;
			table.elfQueen = 2;
			table.lara = 3;
			table.muumuu = 4;
			table.metz = 5;
			table.bunny = 6;
			table.ranji = 7;
			table.richer = 8;
			table.retifu = 9;
			table.vivi = 10;
			table.jeanne = 11;
			table.MAX = 12;
		}
		public static int NULL { get { return table.NULL; } }
		public static int arahawi { get { return table.arahawi; } }
		public static int elfQueen { get { return table.elfQueen; } }
		public static int lara { get { return table.lara; } }
		public static int muumuu { get { return table.muumuu; } }
		public static int metz { get { return table.metz; } }
		public static int bunny { get { return table.bunny; } }
		public static int ranji { get { return table.ranji; } }
		public static int richer { get { return table.richer; } }
		public static int retifu { get { return table.retifu; } }
		public static int vivi { get { return table.vivi; } }
		public static int jeanne { get { return table.jeanne; } }
		
		/// <summary>
		/// One past the last face value; MvTable_MessageWindowFaceTable.Item uses it as its index
		/// bound.
		/// </summary>
		public static int MAX { get { return table.MAX; } }
	}
}
