/*
 * Keeps one shared monster party table in a static field: Create stores it, and IsNull reports
 * whether it is unset.
 */
namespace Table {
    public static partial class eMonsterPartyTable {
        static public MasterConstTbResultProtocol.MASTER_ConstMonsterPartyTable_a table = null;

        static public void Create(MasterConstTbResultProtocol.MASTER_ConstMonsterPartyTable_a _table) {
            // A later call replaces the earlier table, and passing null makes IsNull true again.
            table = _table;
        }

        static public bool IsNull {
            get {
                return null == table;
            }
        }
    }
}
