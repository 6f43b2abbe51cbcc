/*
 * Holds one shared equipment table for static access, set through Create and checked with IsNull.
 */
namespace Table
{
	public static partial class eEquipTable
    {
        public static MasterConstTbResultProtocol.MASTER_ConstEquipTable_a table = null;
		public static void Create( MasterConstTbResultProtocol.MASTER_ConstEquipTable_a _table ) { table = _table; }
        /// <summary>
        /// Casting to object forces a plain reference check, skipping any == overload on the table
        /// type.
        /// </summary>
        public static bool IsNull 	{ get { return null == (object)table; }}

	}
}
