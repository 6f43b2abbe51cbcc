/*
 * Keeps the rarity-up constants in one static protocol instance, set from a supplied instance or
 * from built-in defaults. Each value is exposed as a read-through property.
 */
using static MasterConstTbResultProtocol;


namespace Table
{
    public static class eRarityUpTable
    {
        public static MasterConstTbResultProtocol.MASTER_ConstRarityUpTable_a table = null;

        /// <summary>
        /// Stores the given instance as is. Passing null makes IsNull true again and makes every
        /// property throw when read.
        /// </summary>
        public static void Create(MasterConstTbResultProtocol.MASTER_ConstRarityUpTable_a _table)
        {
            table = _table;
        }

        public static bool IsNull
        {
            get { return null == table; }
        }

        /// <summary>
        /// The defaults run from NULL at 0 through the A, B and C steps of UC, R and SR up to SR_C
        /// at 9. MAX at 10 bounds MvTable_RarityUpTable.Item.
        /// </summary>
        public static void Create()
        {
            table = new MasterConstTbResultProtocol.MASTER_ConstRarityUpTable_a();


			table.NULL = 0;
			table.UC_A = 1;
			table.UC_B = 2;
			table.UC_C = 3;
			table.R_A = 4;
			table.R_B = 5;
			table.R_C = 6;
			table.SR_A = 7;
			table.SR_B = 8;
			table.SR_C = 9;
			table.MAX = 10;
		}

        public static int NULL => table.NULL;
        public static int UC_A => table.UC_A;
        public static int UC_B => table.UC_B;
        public static int UC_C => table.UC_C;
        public static int R_A => table.R_A;
        public static int R_B => table.R_B;
        public static int R_C => table.R_C;
        public static int SR_A => table.SR_A;
        public static int SR_B => table.SR_B;
        public static int SR_C => table.SR_C;
        public static int MAX => table.MAX;
    }
}
