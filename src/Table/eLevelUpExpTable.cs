/*
 * Holds the experience table bounds in a shared static table, set from a passed object or filled
 * by Create() with the defaults LEVEL0 = 0 and MAX = 101.
 */
using UnityEngine;

namespace Table
{
    /// <summary>
    /// 経験値テーブル
    /// </summary>
    public static class eLevelUpExpTable
    {
        static public MasterConstTbResultProtocol.MASTER_ConstLevelUpExpTable_a table = null;

        public static void Create(MasterConstTbResultProtocol.MASTER_ConstLevelUpExpTable_a _table)
        {
            table = _table;
        }

        public static bool IsNull
        {
            get
            {
                return null == table;
            }
        }

        /// <summary>
        /// With these defaults, MvTable_LevelUpExpTable.Item accepts indexes 0 to 100, which is 101
        /// rows.
        /// </summary>
        public static void Create()
        {
            table = new MasterConstTbResultProtocol.MASTER_ConstLevelUpExpTable_a();
            table.LEVEL0 = 0;
            table.MAX = 101;
        }

        public static int LEVEL0
        {
            get { return table.LEVEL0; }
        }

        public static int MAX
        {
            get { return table.MAX; }
        }
    }
}
