/*
 * Exposes the login bonus group constants as static int properties backed by one shared protocol
 * object held in table. Create(_table) installs an object supplied by the caller. Create() builds
 * one with built-in values: NULL 0, GAME_START 1, the twenty entries LOGINBONUSGROUPTABLE_000 to
 * _019 as 2 to 21, and MAX 22. Every getter reads straight from table, so one Create overload has
 * to run before any property is read, and IsNull lets callers check that.
 * MvTable_LoginBonusGroupTable.Item reads MAX from here for its index check.
 */
using UnityEngine;

namespace Table
{
	/// <summary>
	/// 定数参照
	/// </summary>
	public static class eLoginBonusGroupTable
	{

		/// <summary>
		/// Static and shared by every reader. It is null until a Create overload runs, and the next
		/// Create call replaces it whole.
		/// </summary>
		public static MasterConstTbResultProtocol.MASTER_ConstLoginBonusGroupTable_a table = null;
	
		/// <summary>
		/// Stores the reference as given. Passing null puts the class back into the state that
		/// IsNull reports as true.
		/// </summary>
		public static void Create(MasterConstTbResultProtocol.MASTER_ConstLoginBonusGroupTable_a _table)
		{ 
			eLoginBonusGroupTable.table = _table;
		}	
	
		public static bool IsNull
		{ 
			get
			{
				return null == eLoginBonusGroupTable.table;
			}
		}	

		/// <summary>
		/// Allocates a fresh object and sets every field to the built-in numbers, discarding any
		/// table installed earlier. Each entry's value is its suffix plus 2, so
		/// LOGINBONUSGROUPTABLE_007 is 9.
		/// </summary>
		public static void Create()
		{
			table = new MasterConstTbResultProtocol.MASTER_ConstLoginBonusGroupTable_a();
		
			eLoginBonusGroupTable.table.NULL = 0;
			eLoginBonusGroupTable.table.GAME_START = 1;
			eLoginBonusGroupTable.table.LOGINBONUSGROUPTABLE_000 = 2;
			eLoginBonusGroupTable.table.LOGINBONUSGROUPTABLE_001 = 3;
			eLoginBonusGroupTable.table.LOGINBONUSGROUPTABLE_002 = 4;
			eLoginBonusGroupTable.table.LOGINBONUSGROUPTABLE_003 = 5;
			eLoginBonusGroupTable.table.LOGINBONUSGROUPTABLE_004 = 6;
			eLoginBonusGroupTable.table.LOGINBONUSGROUPTABLE_005 = 7;
			eLoginBonusGroupTable.table.LOGINBONUSGROUPTABLE_006 = 8;
			eLoginBonusGroupTable.table.LOGINBONUSGROUPTABLE_007 = 9;
			eLoginBonusGroupTable.table.LOGINBONUSGROUPTABLE_008 = 10;
			eLoginBonusGroupTable.table.LOGINBONUSGROUPTABLE_009 = 11;
			eLoginBonusGroupTable.table.LOGINBONUSGROUPTABLE_010 = 12;
			eLoginBonusGroupTable.table.LOGINBONUSGROUPTABLE_011 = 13;
			eLoginBonusGroupTable.table.LOGINBONUSGROUPTABLE_012 = 14;
			eLoginBonusGroupTable.table.LOGINBONUSGROUPTABLE_013 = 15;
			eLoginBonusGroupTable.table.LOGINBONUSGROUPTABLE_014 = 16;
			eLoginBonusGroupTable.table.LOGINBONUSGROUPTABLE_015 = 17;
			eLoginBonusGroupTable.table.LOGINBONUSGROUPTABLE_016 = 18;
			eLoginBonusGroupTable.table.LOGINBONUSGROUPTABLE_017 = 19;
			eLoginBonusGroupTable.table.LOGINBONUSGROUPTABLE_018 = 20;
			eLoginBonusGroupTable.table.LOGINBONUSGROUPTABLE_019 = 21;
			// MAX 22 equals the count of the values 0 to 21 above. If an entry is added without
			// raising MAX, Item in the group table logs that entry's index as out of range.
			eLoginBonusGroupTable.table.MAX = 22;
		}	
	
		/// <summary>
		/// There is no null check here: while table is null, this getter and every one below throws
		/// NullReferenceException.
		/// </summary>
		public static int NULL
		{ 
			get
			{
				return table.NULL;
			}
		}	
		public static int GAME_START
		{ 
			get
			{
				return table.GAME_START;
			}
		}	
		public static int LOGINBONUSGROUPTABLE_000 
		{ 
			get { return table.LOGINBONUSGROUPTABLE_000; }
		}
		public static int LOGINBONUSGROUPTABLE_001 
		{ 
			get { return table.LOGINBONUSGROUPTABLE_001; }
		}
		public static int LOGINBONUSGROUPTABLE_002 
		{ 
			get { return table.LOGINBONUSGROUPTABLE_002; }
		}
		public static int LOGINBONUSGROUPTABLE_003 
		{ 
			get { return table.LOGINBONUSGROUPTABLE_003; }
		}
		public static int LOGINBONUSGROUPTABLE_004 
		{ 
			get { return table.LOGINBONUSGROUPTABLE_004; }
		}
		public static int LOGINBONUSGROUPTABLE_005 
		{ 
			get { return table.LOGINBONUSGROUPTABLE_005; }
		}
		public static int LOGINBONUSGROUPTABLE_006 
		{ 
			get { return table.LOGINBONUSGROUPTABLE_006; }
		}
		public static int LOGINBONUSGROUPTABLE_007 
		{ 
			get { return table.LOGINBONUSGROUPTABLE_007; }
		}
		public static int LOGINBONUSGROUPTABLE_008 
		{ 
			get { return table.LOGINBONUSGROUPTABLE_008; }
		}
		public static int LOGINBONUSGROUPTABLE_009 
		{ 
			get { return table.LOGINBONUSGROUPTABLE_009; }
		}
		public static int LOGINBONUSGROUPTABLE_010 
		{ 
			get { return table.LOGINBONUSGROUPTABLE_010; }
		}
		public static int LOGINBONUSGROUPTABLE_011 
		{ 
			get { return table.LOGINBONUSGROUPTABLE_011; }
		}
		public static int LOGINBONUSGROUPTABLE_012 
		{ 
			get { return table.LOGINBONUSGROUPTABLE_012; }
		}
		public static int LOGINBONUSGROUPTABLE_013 
		{ 
			get { return table.LOGINBONUSGROUPTABLE_013; }
		}
		public static int LOGINBONUSGROUPTABLE_014 
		{ 
			get { return table.LOGINBONUSGROUPTABLE_014; }
		}
		public static int LOGINBONUSGROUPTABLE_015 
		{ 
			get { return table.LOGINBONUSGROUPTABLE_015; }
		}
		public static int LOGINBONUSGROUPTABLE_016 
		{ 
			get { return table.LOGINBONUSGROUPTABLE_016; }
		}
		public static int LOGINBONUSGROUPTABLE_017 
		{ 
			get { return table.LOGINBONUSGROUPTABLE_017; }
		}
		public static int LOGINBONUSGROUPTABLE_018 
		{ 
			get { return table.LOGINBONUSGROUPTABLE_018; }
		}
		public static int LOGINBONUSGROUPTABLE_019 
		{ 
			get { return table.LOGINBONUSGROUPTABLE_019; }
		}
		/// <summary>
		/// MvTable_LoginBonusGroupTable.Item uses this as an exclusive upper bound.
		/// </summary>
		public static int MAX
		{ 
			get
			{
				return table.MAX;
			}
		}	
	
	}

}
