/*
 * Keeps the rarity constants in one static instance of the protocol type, filled either from a
 * supplied instance or with built-in values. Each named property reads through that instance.
 */
using static MasterConstTbResultProtocol;


namespace Table
{
    public static class eRarityTable
    {
        public static MasterConstTbResultProtocol.MASTER_ConstRarityTable_a table = null;

        public static void Create(MasterConstTbResultProtocol.MASTER_ConstRarityTable_a _table)
        {
            table = _table;
        }

        public static bool IsNull
        {
            get { return null == table; }
        }

        /// <summary>
        /// Fallback defaults. MAX 4 becomes the upper index bound in MvTable_RarityTable.Item.
        /// </summary>
        public static void Create()
        {
            table = new MasterConstTbResultProtocol.MASTER_ConstRarityTable_a();


			table.C = 0;
			table.UC = 1;
			table.R = 2;
			table.SR = 3;
			table.MAX = 4;
		}

        /// <summary>
        /// Reading any property before a Create call throws NullReferenceException, because table
        /// starts as null.
        /// </summary>
        public static int C => table.C;
        public static int UC => table.UC;
        public static int R => table.R;
        public static int SR => table.SR;
        public static int MAX => table.MAX;
    }
}
