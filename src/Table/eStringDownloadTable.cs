/*
 * Keeps one shared static table reference, null until Create stores it; IsNull reports whether
 * that has happened yet.
 */
namespace Table
{
public static partial class eStringDownloadTable
{
        public static MasterConstTbResultProtocol.MASTER_ConstStringDownloadTable_a table = null;
        public static void Create(MasterConstTbResultProtocol.MASTER_ConstStringDownloadTable_a _table)
        {
                table = _table;
        }
	public static bool IsNull
	{
		get
		{
			// Casting to object makes this a plain reference check, skipping any == overload on
			// the table type.
			return null == (object)table;
		}
	}
}
}
