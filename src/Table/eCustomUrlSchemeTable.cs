/*
 * Holds the eCustomUrlSchemeTable constants in one static instance, which one of the Create
 * overloads must set before any property is read. The fallback gives NULL 0, CUSTOMURLSCHEME__000
 * 1 and MAX 2, the bound that MvTable_CustomUrlSchemeTable.Item checks against.
 */
using static MasterConstTbResultProtocol;

namespace Table
{
    public static class eCustomUrlSchemeTable
    {
        public static MASTER_ConstCustomUrlSchemeTable_a table = null;
        public static void Create(MASTER_ConstCustomUrlSchemeTable_a _table)
        {
            table = _table;
        }
        
        public static bool IsNull { get { return null == table; } }

        // 暫定テーブル作成データ
        public static void Create()
        {
            table = new MASTER_ConstCustomUrlSchemeTable_a();
            table.NULL = 0;
            table.CUSTOMURLSCHEME__000 = 1;
            table.MAX = 2;
        }

        public static int NULL
        {
            get { return table.NULL; }
        }

        public static int CUSTOMURLSCHEME__000
        {
            get { return table.CUSTOMURLSCHEME__000; }
        }

        public static int MAX
        {
            get { return table.MAX; }
        }
    }
}
