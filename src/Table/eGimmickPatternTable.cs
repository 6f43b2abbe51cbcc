/*
 * Holds the gimmick pattern constant ids in one shared static object, set by either Create
 * overload; the properties throw while IsNull is true.
 */
namespace Table
{
	public static class eGimmickPatternTable
	{
		public static MasterConstTbResultProtocol.MASTER_ConstGimmickPatternTable_a table = null;
		public static void	Create(MasterConstTbResultProtocol.MASTER_ConstGimmickPatternTable_a _table)
		{
			table = _table;
		}

		static public bool	IsNull
		{
			get {return (null == table);}
		}
	
		public static void	Create()
		{
			table				= new MasterConstTbResultProtocol.MASTER_ConstGimmickPatternTable_a();

			table.NULL = 0;
			// Defaults give NULL 0 and MAX 104.
			table.MAX = 104;
		}
		public static int NULL { get { return table.NULL; } }
		public static int MAX { get { return table.MAX; } }
	}
}
