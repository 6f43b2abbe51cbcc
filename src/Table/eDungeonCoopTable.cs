/*
 * Holds coop dungeon codes in a static class whose values come from a table set by Create, or,
 * with no argument, filled with DUNGEONCOOP_000 at 0 and MAX at 28.
 */
namespace Table
{
    public static class eDungeonCoopTable
    {
        public static MasterConstTbResultProtocol.MASTER_ConstDungeonCoopTable_a table = null;

        public static void Create(MasterConstTbResultProtocol.MASTER_ConstDungeonCoopTable_a _table)
        {
            table = _table;
        }

        public static bool IsNull
        {
            get { return null == table; }
        }

        public static void Create()
        {
            table = new MasterConstTbResultProtocol.MASTER_ConstDungeonCoopTable_a();
            table.DUNGEONCOOP_000 = 0;
            table.MAX = 28;
        }

        /// <summary>
        /// Reads throw NullReferenceException until Create runs.
        /// </summary>
        public static int DUNGEONCOOP_000 { get { return table.DUNGEONCOOP_000; } }
        public static int MAX { get { return table.MAX; } }
    }
}
