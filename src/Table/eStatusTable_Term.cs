/// <summary>
/// ステータス寿命表
/// </summary>

using UnityEngine;
using TableFunc;

using static MasterConstTbResultProtocol;

namespace Table {
	/// <summary>
	/// Holds the shared lifespan-kind ids, read through static properties; a Create overload must
	/// run first, or the getters throw NullReferenceException on the null table.
	/// </summary>
	public static class eStatusTable_Term {
		static public MASTER_ConstStatusTable_Term table = null;

		static public void Create( MASTER_ConstStatusTable_Term _table )
		{
			table = _table;
		}
		static public bool IsNull {
			get { return null == table; }
		}

		static public void Create()
		{
			table = new MASTER_ConstStatusTable_Term();
			// NULL 0 marks no lifespan; TURN through ETERNITY follow as 1 to 4.
			table.NULL          = 0;	// なし
			table.TURN          = 1;	// ターン
			table.FLOOR         = 2;	// フロア
			table.DUNGEON       = 3;	// ダンジョン
			table.ETERNITY      = 4;	// 永続

			// MAX 5 is one past ETERNITY, which makes the valid ids 0 to 4.
			table.MAX           = 5;
		}

		static public int NULL {
			get{ return table.NULL; }
		}

		static public int TURN {
			get{ return table.TURN; }
		}
		static public int FLOOR {
			get{ return table.FLOOR; }
		}
		static public int DUNGEON {
			get{ return table.DUNGEON; }
		}
		static public int ETERNITY {
			get{ return table.ETERNITY; }
		}
		static public int MAX {
			get{ return table.MAX; }
		}
	}
}
