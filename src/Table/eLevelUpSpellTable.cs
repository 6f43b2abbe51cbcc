/*
 * Holds the level-up spell table index constants in one shared static table. That table is either
 * the object passed to Create(table) or one filled with defaults by Create(). The getters read the
 * current table on each call and throw NullReferenceException if neither Create has run.
 */
using UnityEngine;

namespace Table
{
    public static class eLevelUpSpellTable
    {
        /// <summary>
        /// Null until a Create overload runs; each later call replaces it whole rather than merging
        /// values.
        /// </summary>
        static public MasterConstTbResultProtocol.MASTER_ConstLevelUpSpellTable_a table = null;

        public static void Create(MasterConstTbResultProtocol.MASTER_ConstLevelUpSpellTable_a _table)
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
        /// Defaults give LEVELUPSPELLTABLE_000 to LEVELUPSPELLTABLE_010 the values 0 to 10,
        /// matching their suffixes. MAX = 11 is the count of those eleven constants, so 0 &lt;= i
        /// &lt; MAX covers them all.
        /// </summary>
        public static void Create()
        {
            table = new MasterConstTbResultProtocol.MASTER_ConstLevelUpSpellTable_a();
            table.LEVELUPSPELLTABLE_000 = 0;
            table.LEVELUPSPELLTABLE_001 = 1;
            table.LEVELUPSPELLTABLE_002 = 2;
            table.LEVELUPSPELLTABLE_003 = 3;
            table.LEVELUPSPELLTABLE_004 = 4;
            table.LEVELUPSPELLTABLE_005 = 5;
            table.LEVELUPSPELLTABLE_006 = 6;
            table.LEVELUPSPELLTABLE_007 = 7;
            table.LEVELUPSPELLTABLE_008 = 8;
            table.LEVELUPSPELLTABLE_009 = 9;
            table.LEVELUPSPELLTABLE_010 = 10;
            table.MAX = 11;
        }

        public static int LEVELUPSPELLTABLE_000
        {
            get { return table.LEVELUPSPELLTABLE_000; }
        }

        public static int LEVELUPSPELLTABLE_001
        {
            get { return table.LEVELUPSPELLTABLE_001; }
        }

        public static int LEVELUPSPELLTABLE_002
        {
            get { return table.LEVELUPSPELLTABLE_002; }
        }

        public static int LEVELUPSPELLTABLE_003
        {
            get { return table.LEVELUPSPELLTABLE_003; }
        }

        public static int LEVELUPSPELLTABLE_004
        {
            get { return table.LEVELUPSPELLTABLE_004; }
        }

        public static int LEVELUPSPELLTABLE_005
        {
            get { return table.LEVELUPSPELLTABLE_005; }
        }

        public static int LEVELUPSPELLTABLE_006
        {
            get { return table.LEVELUPSPELLTABLE_006; }
        }

        public static int LEVELUPSPELLTABLE_007
        {
            get { return table.LEVELUPSPELLTABLE_007; }
        }

        public static int LEVELUPSPELLTABLE_008
        {
            get { return table.LEVELUPSPELLTABLE_008; }
        }

        public static int LEVELUPSPELLTABLE_009
        {
            get { return table.LEVELUPSPELLTABLE_009; }
        }

        public static int LEVELUPSPELLTABLE_010
        {
            get { return table.LEVELUPSPELLTABLE_010; }
        }

        /// <summary>
        /// One past LEVELUPSPELLTABLE_010 in the defaults; a table from Create(table) may hold any
        /// value.
        /// </summary>
        public static int MAX
        {
            get { return table.MAX; }
        }
    }
}
