/*
 * Holds one static instance of MASTER_ConstCoopLevelUpExpTable_a and exposes each of its values as
 * a read-only property. Create with an argument installs a supplied instance. Create without one
 * builds a fallback in which LEVEL0 to LEVEL11 equal 0 to 11 and MAX equals 12, the count of
 * levels. Every property reads table directly, so a caller must check IsNull or run a Create
 * overload first, or the read throws NullReferenceException.
 */
using static MasterConstTbResultProtocol;

namespace Table
{
    public static class eCoopLevelUpExpTable
    {
        public static MASTER_ConstCoopLevelUpExpTable_a table = null;
        /// <summary>
        /// Replaces any earlier table, including a fallback. It also accepts null, which makes
        /// IsNull true again.
        /// </summary>
        public static void Create(MASTER_ConstCoopLevelUpExpTable_a _table)
        {
            table = _table;
        }
        
        public static bool IsNull { get { return null == table; } }

        // 暫定テーブル作成データ
        public static void Create()
        {
            table = new MASTER_ConstCoopLevelUpExpTable_a();
            table.LEVEL0 = 0;
            table.LEVEL1 = 1;
            table.LEVEL2 = 2;
            table.LEVEL3 = 3;
            table.LEVEL4 = 4;
            table.LEVEL5 = 5;
            table.LEVEL6 = 6;
            table.LEVEL7 = 7;
            table.LEVEL8 = 8;
            table.LEVEL9 = 9;
            table.LEVEL10 = 10;
            table.LEVEL11 = 11;
            table.MAX = 12;
        }

        public static int LEVEL0
        {
            get { return table.LEVEL0; }
        }

        public static int LEVEL1
        {
            get { return table.LEVEL1; }
        }

        public static int LEVEL2
        {
            get { return table.LEVEL2; }
        }

        public static int LEVEL3
        {
            get { return table.LEVEL3; }
        }

        public static int LEVEL4
        {
            get { return table.LEVEL4; }
        }

        public static int LEVEL5
        {
            get { return table.LEVEL5; }
        }

        public static int LEVEL6
        {
            get { return table.LEVEL6; }
        }

        public static int LEVEL7
        {
            get { return table.LEVEL7; }
        }

        public static int LEVEL8
        {
            get { return table.LEVEL8; }
        }

        public static int LEVEL9
        {
            get { return table.LEVEL9; }
        }

        public static int LEVEL10
        {
            get { return table.LEVEL10; }
        }

        public static int LEVEL11
        {
            get { return table.LEVEL11; }
        }

        /// <summary>
        /// One past the last level. With the fallback values it is 12, so a loop from LEVEL0 while
        /// below MAX covers 12 levels.
        /// </summary>
        public static int MAX
        {
            get { return table.MAX; }
        }
    }
}
