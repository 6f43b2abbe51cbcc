/*
 * Exposes attribute ids as static int getters that read one shared table object. The object is
 * either stored as given or, with no argument, built holding NONE=0 through DARK=5 and MAX=6.
 */
using UnityEngine;

namespace Table
{
	/// <summary>
	/// enum.
	/// Access index.
	/// インデックスアクセス
	/// </summary>
	public static class eAttributeTable
	{
		public static MasterConstTbResultProtocol.MASTER_ConstAttributeTable_a table = null;

		public static void Create( MasterConstTbResultProtocol.MASTER_ConstAttributeTable_a _table) {
			table = _table;
		}

		public static bool IsNull {
			get { return null == table; }
		}
		
		public static void Create() {
			table = new MasterConstTbResultProtocol.MASTER_ConstAttributeTable_a();
			table.NONE = 0;
			table.FIRE = 1;
			table.ICE = 2;
			table.THUNDER = 3;
			table.LIGHT = 4;
			table.DARK = 5;
			table.MAX = 6;
		}

		/// <summary>
		/// Every getter dereferences table and throws NullReferenceException while it is null, so
		/// check IsNull first.
		/// </summary>
		public static int NONE { get { return table.NONE; } }
		public static int FIRE { get { return table.FIRE; } }
		public static int ICE { get { return table.ICE; } }
		public static int THUNDER { get { return table.THUNDER; } }
		public static int LIGHT { get { return table.LIGHT; } }
		public static int DARK { get { return table.DARK; } }
		public static int MAX { get { return table.MAX; } }
	}
}
