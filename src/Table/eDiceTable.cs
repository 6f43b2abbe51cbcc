/*
 * Holds the eDiceTable constants in one static instance and exposes them as properties that throw
 * NullReferenceException while table is null. Create with an argument installs the supplied set.
 * The parameterless Create builds a fallback with NULL 0, four RECRUITING entries numbered 1 to 4
 * and MAX 5.
 */
using static MasterConstTbResultProtocol;

namespace Table
{
    public static class eDiceTable
    {
        public static MASTER_ConstDiceTable_a table = null;
        public static void Create(MASTER_ConstDiceTable_a _table)
        {
            table = _table;
        }
        
        public static bool IsNull { get { return null == table; } }

        // 暫定テーブル作成データ
        public static void Create()
        {
            table = new MASTER_ConstDiceTable_a();
            table.NULL = 0;
            table.RECRUITING_NORMAL_AUXILIARY = 1;
            table.RECRUITING_NORMAL = 2;
            table.RECRUITING_GOOD = 3;
            table.RECRUITING_GOOD11 = 4;
            table.MAX = 5;
        }

        public static int NULL
        {
            get { return table.NULL; }
        }

        public static int RECRUITING_NORMAL_AUXILIARY
        {
            get { return table.RECRUITING_NORMAL_AUXILIARY; }
        }

        public static int RECRUITING_NORMAL
        {
            get { return table.RECRUITING_NORMAL; }
        }

        public static int RECRUITING_GOOD
        {
            get { return table.RECRUITING_GOOD; }
        }

        public static int RECRUITING_GOOD11
        {
            get { return table.RECRUITING_GOOD11; }
        }

        /// <summary>
        /// This is the bound used by MvTable_DiceTable.Item; with the fallback it admits indexes 0
        /// to 4.
        /// </summary>
        public static int MAX
        {
            get { return table.MAX; }
        }
    }
}
