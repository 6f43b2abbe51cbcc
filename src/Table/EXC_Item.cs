/*
 * Holds the item currency and item type constants, each in one shared static table. Each class
 * keeps a MasterConstTbResultProtocol object in a static field. That object is either the instance
 * passed to Create(table) or one filled with built-in defaults by Create(), and IsNull reports
 * whether neither has run yet. eItemTable_Type wraps each value in a static getter that reads the
 * current table at call time, so a later Create call changes every later read. Reading one of
 * those getters before any Create throws NullReferenceException.
 */
using UnityEngine;

namespace Table
{
    /// <summary>
    /// アイテム価格種類
    /// </summary>
    public static class eItemTable_Currency
    {
        /// <summary>
        /// Shared by every caller and null until one of the Create overloads runs; it is public, so
        /// it can also be read or replaced directly.
        /// </summary>
        static public MasterConstTbResultProtocol.MASTER_ConstItemTable_Currency table = null;

        /// <summary>
        /// Keeps the given reference as it is rather than copying it, so later changes to that
        /// object show through here; passing null puts the class back into the IsNull state.
        /// </summary>
        public static void Create(MasterConstTbResultProtocol.MASTER_ConstItemTable_Currency _table)
        {
            table = _table;
        }

        /// <summary>
        /// True until either Create overload has run, and again after Create(null).
        /// </summary>
        public static bool IsNull
        {
            get
            {
                return null == table;
            }
        }

        /// <summary>
        /// Fallback defaults: G, RG and MONEY_YEN take 0 to 2, and MAX is 3, one past the last
        /// value, so it works as an exclusive bound. Any table set earlier is replaced.
        /// </summary>
        public static void Create()
        {
            table = new MasterConstTbResultProtocol.MASTER_ConstItemTable_Currency();
            table.G = 0;
            table.RG = 1;
            table.MONEY_YEN = 2;
            table.MAX = 3;
        }
    }

    /// <summary>
    /// アイテム種類
    /// </summary>
    public static class eItemTable_Type
    {
        /// <summary>
        /// Same lifecycle as the currency table: null until Create runs, and read by every getter
        /// below.
        /// </summary>
        static public MasterConstTbResultProtocol.MASTER_ConstItemTable_Type table = null;

        public static void Create(MasterConstTbResultProtocol.MASTER_ConstItemTable_Type _table)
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
        /// The defaults number the 23 kinds from NULL = 0 to OTHER = 22 with no gaps, and MAX = 23
        /// equals that count, so 0 &lt;= type &lt; MAX covers exactly the defined kinds.
        /// </summary>
        public static void Create()
        {
            table = new MasterConstTbResultProtocol.MASTER_ConstItemTable_Type();
            table.NULL = 0;
            table.STONE = 1;
            table.ODDLY = 2;
            table.MEDICINE = 3;
            table.RING = 4;
            table.CHARM = 5;
            table.BOOK = 6;
            table.FOOD = 7;
            table.ORB = 8;
            table.SCROLL = 9;
            table.ROD = 10;
            table.CASE = 11;
            table.DICE1 = 12;
            table.DICE2 = 13;
            table.DICE3 = 14;
            table.DICE4 = 15;
            table.MAIL = 16;
            table.MAILGIFT = 17;
            table.TBOX = 18;
            table.RG = 19;
            table.EXTENSION = 20;
            table.BUFF = 21;
            table.OTHER = 22;
            table.MAX = 23;
        }

        /// <summary>
        /// Each getter dereferences table on every call with no IsNull check, so values follow
        /// whichever table was set last.
        /// </summary>
        public static int NULL
        {
            get { return table.NULL; }
        }

        public static int STONE
        {
            get { return table.STONE; }
        }

        public static int ODDLY
        {
            get { return table.ODDLY; }
        }

        public static int MEDICINE
        {
            get { return table.MEDICINE; }
        }

        public static int RING
        {
            get { return table.RING; }
        }

        public static int CHARM
        {
            get { return table.CHARM; }
        }

        public static int BOOK
        {
            get { return table.BOOK; }
        }

        public static int FOOD
        {
            get { return table.FOOD; }
        }

        public static int ORB
        {
            get { return table.ORB; }
        }

        public static int SCROLL
        {
            get { return table.SCROLL; }
        }

        public static int ROD
        {
            get { return table.ROD; }
        }

        public static int CASE
        {
            get { return table.CASE; }
        }

        public static int DICE1
        {
            get { return table.DICE1; }
        }

        public static int DICE2
        {
            get { return table.DICE2; }
        }

        public static int DICE3
        {
            get { return table.DICE3; }
        }

        public static int DICE4
        {
            get { return table.DICE4; }
        }

        public static int MAIL
        {
            get { return table.MAIL; }
        }

        public static int MAILGIFT
        {
            get { return table.MAILGIFT; }
        }

        public static int TBOX
        {
            get { return table.TBOX; }
        }

        public static int RG
        {
            get { return table.RG; }
        }

        public static int EXTENSION
        {
            get { return table.EXTENSION; }
        }

        public static int BUFF
        {
            get { return table.BUFF; }
        }

        public static int OTHER
        {
            get { return table.OTHER; }
        }

        /// <summary>
        /// One past the highest kind in the defaults; with a table from Create(table) it is
        /// whatever that object holds.
        /// </summary>
        public static int MAX
        {
            get { return table.MAX; }
        }
    }
}
