/*
 * Stores one static resource table through Create; IsNull stays true until then.
 */
namespace Table
{
	public static partial class eResourceTable
	{
		public static MasterConstTbResultProtocol.MASTER_ConstResourceTable_a table = null;
		
		public static void Create(MasterConstTbResultProtocol.MASTER_ConstResourceTable_a _table)
		{
			table = _table;
		}
		
		public static bool IsNull
		{
			get
			{
				// The object cast ensures a reference check, ignoring any overloaded equality
				// operator.
				return null == (object)table;
			}
		}
	}
}
