/*
 * Holds the reward category constants as one static instance and exposes each one as a property.
 * Create with an argument installs a supplied set. The parameterless Create builds a fallback that
 * numbers NULL 0, then UNLOCK through OVER_KILL 1 to 6, with MAX 7 as the count. Properties read
 * table directly and throw NullReferenceException until a Create overload has run, which IsNull
 * lets callers test.
 */
using static MasterConstTbResultProtocol;

namespace Table
{
    public static class eCoopRewardTable_Category
    {
        public static MASTER_ConstCoopRewardTable_Category table = null;
        public static void Create(MASTER_ConstCoopRewardTable_Category _table)
        {
            table = _table;
        }
        
        public static bool IsNull { get { return null == table; } }

        // 暫定テーブル作成データ
        public static void Create()
        {
            table = new MASTER_ConstCoopRewardTable_Category();
            table.NULL = 0;
            table.UNLOCK = 1;
            table.BOSS_DAMAGE = 2;
            table.FIRST_ATTACK = 3;
            table.LAST_ATTACK = 4;
            table.JOIN = 5;
            table.OVER_KILL = 6;
            table.MAX = 7;
        }

        public static int NULL
        {
            get { return table.NULL; }
        }

        public static int UNLOCK
        {
            get { return table.UNLOCK; }
        }

        public static int BOSS_DAMAGE
        {
            get { return table.BOSS_DAMAGE; }
        }

        public static int FIRST_ATTACK
        {
            get { return table.FIRST_ATTACK; }
        }

        public static int LAST_ATTACK
        {
            get { return table.LAST_ATTACK; }
        }

        public static int JOIN
        {
            get { return table.JOIN; }
        }

        public static int OVER_KILL
        {
            get { return table.OVER_KILL; }
        }

        /// <summary>
        /// With the fallback values this is 7, one more than OVER_KILL, so values below it cover
        /// every category.
        /// </summary>
        public static int MAX
        {
            get { return table.MAX; }
        }
    }
}
