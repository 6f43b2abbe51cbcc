/*
 * Static holder for age-band constants, filled by either Create overload; the parameterless one
 * sets NULL to 0, AGE60S through AGE100S to 1 through 5, and MAX to 6. The properties read
 * straight from table, so they throw until Create runs.
 */
namespace Table
{
    public static class eSenilityTable
    {
		public static MasterConstTbResultProtocol.MASTER_ConstSenilityTable_a table = null;
		public static void Create(MasterConstTbResultProtocol.MASTER_ConstSenilityTable_a _table)
		{
			table = _table;
		}
		public static bool IsNull { get { return null == table; } }
		public static void Create()
		{
			table = new MasterConstTbResultProtocol.MASTER_ConstSenilityTable_a();
			table.NULL = 0;
			table.AGE60S = 1;
			table.AGE70S = 2;
			table.AGE80S = 3;
			table.AGE90S = 4;
			table.AGE100S = 5;
			table.MAX = 6;
		}
		public static int NULL { get { return table.NULL; } }
		public static int AGE60S { get { return table.AGE60S; } }
		public static int AGE70S { get { return table.AGE70S; } }
		public static int AGE80S { get { return table.AGE80S; } }
		public static int AGE90S { get { return table.AGE90S; } }
		public static int AGE100S { get { return table.AGE100S; } }
		public static int MAX { get { return table.MAX; } }
	}
}
