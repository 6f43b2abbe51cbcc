/*
 * Keeps the eCoopRewardTable constants in one static instance, set by Create from a supplied
 * object or by the parameterless Create as a fallback with NULL 0 and MAX 353.
 * MvTable_CoopRewardTable.Item bounds its index by MAX, and every property here throws while table
 * is null.
 */
using static MasterConstTbResultProtocol;

namespace Table
{
    public static class eCoopRewardTable
    {
        public static MASTER_ConstCoopRewardTable_a table = null;
        public static void Create(MASTER_ConstCoopRewardTable_a _table)
        {
            table = _table;
        }
        
        public static bool IsNull { get { return null == table; } }

        // 暫定テーブル作成データ
        public static void Create()
        {
            table = new MASTER_ConstCoopRewardTable_a();
            table.NULL = 0;
            table.MAX = 353;
        }

        public static int NULL
        {
            get { return table.NULL; }
        }

        public static int MAX
        {
            get { return table.MAX; }
        }
    }
}
