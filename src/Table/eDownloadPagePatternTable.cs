/*
 * Holds the eDownloadPagePatternTable constants in one static instance, set by Create from a
 * supplied object or by the parameterless Create with NULL 0, DL_FIRST 1, DL_NORMAL 2 and MAX 3.
 * Each property reads table directly, so check IsNull before reading if no Create overload has run
 * yet.
 */
using static MasterConstTbResultProtocol;

namespace Table
{
    public static class eDownloadPagePatternTable
    {
        public static MASTER_ConstDownloadPagePatternTable_a table = null;
        public static void Create(MASTER_ConstDownloadPagePatternTable_a _table)
        {
            table = _table;
        }
        
        public static bool IsNull { get { return null == table; } }

        // 暫定テーブル作成データ
        public static void Create()
        {
            table = new MASTER_ConstDownloadPagePatternTable_a();
            table.NULL = 0;
            table.DL_FIRST = 1;
            table.DL_NORMAL = 2;
            table.MAX = 3;
        }

        public static int NULL
        {
            get { return table.NULL; }
        }

        public static int DL_FIRST
        {
            get { return table.DL_FIRST; }
        }

        public static int DL_NORMAL
        {
            get { return table.DL_NORMAL; }
        }

        public static int MAX
        {
            get { return table.MAX; }
        }
    }
}
