/*
 * Holds the job kind constants in one shared static table. That table is either the
 * MasterConstTbResultProtocol object passed to Create(table) or one filled with defaults by
 * Create(). Each static getter reads the current table on every call, so Create must run first,
 * and a later Create changes every later read. MvTable_JobTable.Item and EnumerateNum check row
 * indexes against MAX here.
 */
using UnityEngine;

namespace Table
{
    /// <summary>
    /// ジョブ種類
    /// </summary>
    public static class eJobTable
    {
        /// <summary>
        /// Null until a Create overload runs; IsNull reports that state.
        /// </summary>
        static public MasterConstTbResultProtocol.MASTER_ConstJobTable_a table = null;

        /// <summary>
        /// Keeps the reference as given, without copying; null returns the class to the IsNull
        /// state.
        /// </summary>
        public static void Create(MasterConstTbResultProtocol.MASTER_ConstJobTable_a _table)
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
        /// Defaults: eight base jobs take 0 to 7 and their high versions 8 to 15 in the same order.
        /// The monster slots take 16 to 20, and MAX = 21 is the count of all kinds and the
        /// exclusive bound used by MvTable_JobTable.Item.
        /// </summary>
        public static void Create()
        {
            table = new MasterConstTbResultProtocol.MASTER_ConstJobTable_a();
            table.FIGHTER = 0;
            table.PRIEST = 1;
            table.MAGICIAN = 2;
            table.THIEF = 3;
            table.BISHOP = 4;
            table.SAMURAI = 5;
            table.LORD = 6;
            table.NINJA = 7;
            table.HIGH_FIGHTER = 8;
            table.HIGH_PRIEST = 9;
            table.HIGH_MAGICIAN = 10;
            table.HIGH_THIEF = 11;
            table.HIGH_BISHOP = 12;
            table.HIGH_SAMURAI = 13;
            table.HIGH_LORD = 14;
            table.HIGH_NINJA = 15;
            table.MONSTER0 = 16;
            table.MONSTER1 = 17;
            table.MONSTER2 = 18;
            table.MONSTER3 = 19;
            table.MONSTER4 = 20;
            table.MAX = 21;
        }

        /// <summary>
        /// Like every getter here, it dereferences table with no IsNull check, so it throws
        /// NullReferenceException before Create has run.
        /// </summary>
        public static int FIGHTER
        {
            get { return table.FIGHTER; }
        }

        public static int PRIEST
        {
            get { return table.PRIEST; }
        }

        public static int MAGICIAN
        {
            get { return table.MAGICIAN; }
        }

        public static int THIEF
        {
            get { return table.THIEF; }
        }

        public static int BISHOP
        {
            get { return table.BISHOP; }
        }

        public static int SAMURAI
        {
            get { return table.SAMURAI; }
        }

        public static int LORD
        {
            get { return table.LORD; }
        }

        public static int NINJA
        {
            get { return table.NINJA; }
        }

        public static int HIGH_FIGHTER
        {
            get { return table.HIGH_FIGHTER; }
        }

        public static int HIGH_PRIEST
        {
            get { return table.HIGH_PRIEST; }
        }

        public static int HIGH_MAGICIAN
        {
            get { return table.HIGH_MAGICIAN; }
        }

        public static int HIGH_THIEF
        {
            get { return table.HIGH_THIEF; }
        }

        public static int HIGH_BISHOP
        {
            get { return table.HIGH_BISHOP; }
        }

        public static int HIGH_SAMURAI
        {
            get { return table.HIGH_SAMURAI; }
        }

        public static int HIGH_LORD
        {
            get { return table.HIGH_LORD; }
        }

        public static int HIGH_NINJA
        {
            get { return table.HIGH_NINJA; }
        }

        public static int MONSTER0
        {
            get { return table.MONSTER0; }
        }

        public static int MONSTER1
        {
            get { return table.MONSTER1; }
        }

        public static int MONSTER2
        {
            get { return table.MONSTER2; }
        }

        public static int MONSTER3
        {
            get { return table.MONSTER3; }
        }

        public static int MONSTER4
        {
            get { return table.MONSTER4; }
        }

        public static int MAX
        {
            get { return table.MAX; }
        }
    }
}
