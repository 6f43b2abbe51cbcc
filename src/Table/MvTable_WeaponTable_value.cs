
/*
 * Static holders expose weapon type and attack type constants as integer properties, each backed
 * by one shared table object per class. A table is set either from a supplied object or by the
 * parameterless Create, which writes fixed values.
 */
namespace Table{
	public static class eWeaponTable_Type {
		/// <summary>
		/// Every property below reads this field. While it is null, reading any of them throws
		/// NullReferenceException, so a Create overload must run first.
		/// </summary>
		public static MasterConstTbResultProtocol.MASTER_ConstWeaponTable_Type table = null;
		/// <summary>
		/// Replaces any earlier table with the given object. Passing null returns the class to the
		/// state IsNull reports.
		/// </summary>
		public static void Create(MasterConstTbResultProtocol.MASTER_ConstWeaponTable_Type _table)
		{
			table = _table;
        }
		public static bool IsNull{ get{ return null == table; } }
		/// <summary>
		/// NULL is 0, the kinds run 1 to 7, and MAX is 8, one past SPEAR.
		/// </summary>
		public static void Create()
		{
			
			table = new MasterConstTbResultProtocol.MASTER_ConstWeaponTable_Type();
			table.NULL = 0;
			table.SWORD = 1;
			table.BOW = 2;
			table.SHORTSWORD = 3;
			table.STAFF = 4;
			table.MACE = 5;
			table.AXE = 6;
			table.SPEAR = 7;
			table.MAX = 8;
			
		}
		public static int NULL{ get { return table.NULL; } }
		public static int SWORD{ get { return table.SWORD; } }
		public static int BOW{ get { return table.BOW; } }
		public static int SHORTSWORD{ get { return table.SHORTSWORD; } }
		public static int STAFF{ get { return table.STAFF; } }
		public static int MACE{ get { return table.MACE; } }
		public static int AXE{ get { return table.AXE; } }
		public static int SPEAR{ get { return table.SPEAR; } }
		public static int MAX{ get { return table.MAX; } }
	}
	public static class eWeaponTable_AtkType {
		public static MasterConstTbResultProtocol.MASTER_ConstWeaponTable_AtkType table = null;
		public static void Create(MasterConstTbResultProtocol.MASTER_ConstWeaponTable_AtkType _table)
		{
			table = _table;
        }
		public static bool IsNull{ get{ return null == table; } }
		/// <summary>
		/// Assigns 0 to 10 in declaration order, with MAX 11 one past B_3_F_3.
		/// </summary>
		public static void Create()
		{
			
			table = new MasterConstTbResultProtocol.MASTER_ConstWeaponTable_AtkType();
			table.NULL = 0;
			table.F_1 = 1;
			table.F_B_1 = 2;
			table.F_3 = 3;
			table.F_B_3 = 4;
			table.F_3_B_3 = 5;
			table.B_1 = 6;
			table.B_F_1 = 7;
			table.B_3 = 8;
			table.B_F_3 = 9;
			table.B_3_F_3 = 10;
			table.MAX = 11;
			
		}
		public static int NULL{ get { return table.NULL; } }
		public static int F_1{ get { return table.F_1; } }
		public static int F_B_1{ get { return table.F_B_1; } }
		public static int F_3{ get { return table.F_3; } }
		public static int F_B_3{ get { return table.F_B_3; } }
		public static int F_3_B_3{ get { return table.F_3_B_3; } }
		public static int B_1{ get { return table.B_1; } }
		public static int B_F_1{ get { return table.B_F_1; } }
		public static int B_3{ get { return table.B_3; } }
		public static int B_F_3{ get { return table.B_F_3; } }
		public static int B_3_F_3{ get { return table.B_3_F_3; } }
		public static int MAX{ get { return table.MAX; } }
	}
	
}
