/*
 * Holds response behavior-type constants in one static table object and exposes each as a
 * read-only property. The table comes either from outside through Create(_table) or from the
 * built-in values 0 to 9 in Create(), and a later Create call replaces it. Reading any property
 * before a Create call throws NullReferenceException, which IsNull lets callers check for.
 */
namespace Table
{
    public static class eResponseCodeTable_BehaviorType
    {
		public static MasterConstTbResultProtocol.MASTER_ConstResponseCodeTable_BehaviorType table = null;
		public static void Create(MasterConstTbResultProtocol.MASTER_ConstResponseCodeTable_BehaviorType _table)
		{
			table = _table;
		}
		public static bool IsNull { get { return null == table; } }
		public static void Create()
		{
			table = new MasterConstTbResultProtocol.MASTER_ConstResponseCodeTable_BehaviorType();
			table.NULL = 0;
			table.CONTINUE = 1;
			table.RETRY = 2;
			table.AUTO_RETRY = 3;
			table.TITLE = 4;
			table.DISP_ERROR_MSG = 5;
			table.MAINTENANCE = 6;
			table.INDIVIDUAL = 7;
			table.SESSION = 8;
			// MAX is one past the last value, SESSION at 8.
			table.MAX = 9;
		}
		public static int NULL { get { return table.NULL; } }
		public static int CONTINUE { get { return table.CONTINUE; } }
		public static int RETRY { get { return table.RETRY; } }
		public static int AUTO_RETRY { get { return table.AUTO_RETRY; } }
		public static int TITLE { get { return table.TITLE; } }
		public static int DISP_ERROR_MSG { get { return table.DISP_ERROR_MSG; } }
		public static int MAINTENANCE { get { return table.MAINTENANCE; } }
		public static int INDIVIDUAL { get { return table.INDIVIDUAL; } }
		public static int SESSION { get { return table.SESSION; } }
		public static int MAX { get { return table.MAX; } }
	}
}
