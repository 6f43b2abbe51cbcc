/*
 * Keeps one static table shared program-wide; Create stores it and IsNull reports whether it is
 * unset.
 */
using UnityEngine;

namespace Table
{
    public static partial class eAssetBundleTable
    {
        public static MasterConstTbResultProtocol.MASTER_ConstAssetBundleTable_a table = null;

        public static void Create(MasterConstTbResultProtocol.MASTER_ConstAssetBundleTable_a _table)
        {
            // Overwrites any earlier table, and passing null makes IsNull true again.
            table = _table;
        }

        public static bool IsNull
        {
            get
            {
                return (table == null);
            }
        }
    }


}
