/// <summary>
/// ステータス対象表
/// </summary>

using UnityEngine;
using TableFunc;

using static MasterConstTbResultProtocol;

namespace Table {
	/// <summary>
	/// Holds the shared target-kind ids UNIT 0 and GROUP 1; every getter throws
	/// NullReferenceException until a Create overload has set table.
	/// </summary>
	public static class eStatusTable_Target {
		static public MASTER_ConstStatusTable_Target table = null;

		static public void Create( MASTER_ConstStatusTable_Target _table )
		{
			table = _table;
		}
		static public bool IsNull {
			get { return null == table; }
		}

		static public void Create()
		{
			table = new MASTER_ConstStatusTable_Target();
			table.UNIT          = 0;	// 単体
			table.GROUP         = 1;	// 群体

			// MAX 2 is one past GROUP, so the valid ids are 0 and 1.
			table.MAX           = 2;
		}

		static public int UNIT {
			get{ return table.UNIT; }
		}
		static public int GROUP {
			get{ return table.GROUP; }
		}
		static public int MAX {
			get{ return table.MAX; }
		}
	}
}
