/*
 * Exposes named integer constants for the icon table through static getters that read from one
 * shared table object. Create(_table) installs an object supplied by the caller, while Create()
 * builds a default one with consecutive values from 0 to MAX. Whichever call ran last decides what
 * every getter returns. Until one of them runs, table is null and each getter throws a
 * NullReferenceException; IsNull lets callers check for that first. MvTable_IconTable.Item uses
 * MAX as its upper index bound.
 */
namespace Table
{
public static class eIconTable
{
        /// <summary>
        /// Public and static, so the whole program shares it, and it can also be replaced directly
        /// without going through Create.
        /// </summary>
        public static MasterConstTbResultProtocol.MASTER_ConstIconTable_a table = null;
        /// <summary>
        /// Stores the given reference itself. Later changes to that object's fields show through
        /// the getters, and passing null puts the class back into the state where IsNull is true.
        /// </summary>
        public static void Create( MasterConstTbResultProtocol.MASTER_ConstIconTable_a _table )
        {
                table = _table;
        }
        /// <summary>
        /// True until a Create call stores a non-null table, so it is the check to make before
        /// touching any getter.
        /// </summary>
        public static bool IsNull
        {
        	get
        	{
                	// Reads the field each time, so it reflects the latest Create call or direct
                	// assignment.
                	return null == table;
        	}
        }

        /// <summary>
        /// Builds the default table: each member gets the next integer, from NULL at 0 up to
        /// R_AGE_ICON at 72. MAX at 73 is one past the last entry, so valid row indices run from 0
        /// to 72.
        /// </summary>
        public static void Create()
        {
                // A fresh object replaces any table set earlier, including one passed to
                // Create(_table).
                table  = new MasterConstTbResultProtocol.MASTER_ConstIconTable_a();
                table.NULL = 0;
                table.ITEM_ALL = 1;
                table.ITEM_STONE = 2;
                table.ITEM_ODDLY = 3;
                table.ITEM_MEDICINE = 4;
                table.ITEM_RING = 5;
                table.ITEM_CHARM = 6;
                table.ITEM_BOOK = 7;
                table.ITEM_FOOD = 8;
                table.ITEM_ORB = 9;
                table.ITEM_SCROLL = 10;
                table.ITEM_ROD = 11;
                table.ITEM_CASE = 12;
                table.ITEM_COFFIN = 13;
                table.ITEM_COFFIN_RARE = 14;
                table.ITEM_COFFIN_UNKNOWN = 15;
                table.ITEM_MAP = 16;
                table.ITEM_TICKET_FREE_AUX = 17;
                table.ITEM_TICKET_FREE = 18;
                table.ITEM_TICKET_PAY = 19;
                table.ITEM_OTHER = 20;
                table.ITEM_KEY = 21;
                // WEAPON, SHIELD, RANKPOINT and FIGURE each take a run of four consecutive values:
                // 22 to 25, 26 to 29, 30 to 33 and, further down, 48 to 51.
                table.ITEM_WEAPON_C = 22;
                table.ITEM_WEAPON_UC = 23;
                table.ITEM_WEAPON_R = 24;
                table.ITEM_WEAPON_SR = 25;
                table.ITEM_SHIELD_C = 26;
                table.ITEM_SHIELD_UC = 27;
                table.ITEM_SHIELD_R = 28;
                table.ITEM_SHIELD_SR = 29;
                table.ITEM_RANKPOINT_C = 30;
                table.ITEM_RANKPOINT_UC = 31;
                table.ITEM_RANKPOINT_R = 32;
                table.ITEM_RANKPOINT_SR = 33;
                // The MAIL and MAILGIFT entries alternate UNOPEN and OPEN across 34 to 37.
                table.ITEM_MAIL_UNOPEN = 34;
                table.ITEM_MAIL_OPEN = 35;
                table.ITEM_MAILGIFT_UNOPEN = 36;
                table.ITEM_MAILGIFT_OPEN = 37;
                table.ITEM_RG = 38;
                table.ITEM_EXTENSION_ITEM = 39;
                table.ITEM_EXTENSION_FIGURE = 40;
                table.ITEM_BUFF_HP = 41;
                table.ITEM_BUFF_TBOX = 42;
                table.ITEM_BUFF_STAMINA = 43;
                table.ITEM_BUFF_EXP = 44;
                table.ITEM_BUFF_GOLD = 45;
                table.ITEM_BUFF_TRAINING = 46;
                table.ITEM_BUFF_ALL = 47;
                table.ITEM_FIGURE_C = 48;
                table.ITEM_FIGURE_UC = 49;
                table.ITEM_FIGURE_R = 50;
                table.ITEM_FIGURE_SR = 51;
                table.ITEM_COIN_G = 52;
                table.ITEM_BUFF_LC = 53;
                table.ITEM_BUFF_SHORTTIME_TBOX = 54;
                table.ITEM_BUFF_SHORTTIME_EXP = 55;
                table.ITEM_BUFF_SHORTTIME_GOLD = 56;
                // The nine UPGRADE entries span 57 to 65 in three runs of SUN, MOON and STAR.
                table.UPGRADE_UC_SUN = 57;
                table.UPGRADE_UC_MOON = 58;
                table.UPGRADE_UC_STAR = 59;
                table.UPGRADE_R_SUN = 60;
                table.UPGRADE_R_MOON = 61;
                table.UPGRADE_R_STAR = 62;
                table.UPGRADE_SR_SUN = 63;
                table.UPGRADE_SR_MOON = 64;
                table.UPGRADE_SR_STAR = 65;
                // EXP_ICON has four members, 66 to 69, while the AGE_ICON run that follows has
                // three, 70 to 72.
                table.C_EXP_ICON = 66;
                table.UC_EXP_ICON = 67;
                table.R_EXP_ICON = 68;
                table.SR_EXP_ICON = 69;
                table.C_AGE_ICON = 70;
                table.UC_AGE_ICON = 71;
                table.R_AGE_ICON = 72;
                // MAX equals the count of entries set above it, 73, since numbering starts at 0.
                table.MAX = 73;
        }
	/// <summary>
	/// Each getter reads table at call time rather than a cached copy. After Create(_table), the
	/// values may differ from the defaults set in Create(), and code that writes the default
	/// numbers as literals would then disagree with these properties.
	/// </summary>
	public static
	int NULL { get{ return table.NULL; } }
	public static
	int ITEM_ALL { get{ return table.ITEM_ALL; } }
	public static
	int ITEM_STONE { get{ return table.ITEM_STONE; } }
	public static
	int ITEM_ODDLY { get{ return table.ITEM_ODDLY; } }
	public static
	int ITEM_MEDICINE { get{ return table.ITEM_MEDICINE; } }
	public static
	int ITEM_RING { get{ return table.ITEM_RING; } }
	public static
	int ITEM_CHARM { get{ return table.ITEM_CHARM; } }
	public static
	int ITEM_BOOK { get{ return table.ITEM_BOOK; } }
	public static
	int ITEM_FOOD { get{ return table.ITEM_FOOD; } }
	public static
	int ITEM_ORB { get{ return table.ITEM_ORB; } }
	public static
	int ITEM_SCROLL { get{ return table.ITEM_SCROLL; } }
	public static
	int ITEM_ROD { get{ return table.ITEM_ROD; } }
	public static
	int ITEM_CASE { get{ return table.ITEM_CASE; } }
	public static
	int ITEM_COFFIN { get{ return table.ITEM_COFFIN; } }
	public static
	int ITEM_COFFIN_RARE { get{ return table.ITEM_COFFIN_RARE; } }
	public static
	int ITEM_COFFIN_UNKNOWN { get{ return table.ITEM_COFFIN_UNKNOWN; } }
	public static
	int ITEM_MAP { get{ return table.ITEM_MAP; } }
	public static
	int ITEM_TICKET_FREE_AUX { get{ return table.ITEM_TICKET_FREE_AUX; } }
	public static
	int ITEM_TICKET_FREE { get{ return table.ITEM_TICKET_FREE; } }
	public static
	int ITEM_TICKET_PAY { get{ return table.ITEM_TICKET_PAY; } }
	public static
	int ITEM_OTHER { get{ return table.ITEM_OTHER; } }
	public static
	int ITEM_KEY { get{ return table.ITEM_KEY; } }
	public static
	int ITEM_WEAPON_C { get{ return table.ITEM_WEAPON_C; } }
	public static
	int ITEM_WEAPON_UC { get{ return table.ITEM_WEAPON_UC; } }
	public static
	int ITEM_WEAPON_R { get{ return table.ITEM_WEAPON_R; } }
	public static
	int ITEM_WEAPON_SR { get{ return table.ITEM_WEAPON_SR; } }
	public static
	int ITEM_SHIELD_C { get{ return table.ITEM_SHIELD_C; } }
	public static
	int ITEM_SHIELD_UC { get{ return table.ITEM_SHIELD_UC; } }
	public static
	int ITEM_SHIELD_R { get{ return table.ITEM_SHIELD_R; } }
	public static
	int ITEM_SHIELD_SR { get{ return table.ITEM_SHIELD_SR; } }
	public static
	int ITEM_RANKPOINT_C { get{ return table.ITEM_RANKPOINT_C; } }
	public static
	int ITEM_RANKPOINT_UC { get{ return table.ITEM_RANKPOINT_UC; } }
	public static
	int ITEM_RANKPOINT_R { get{ return table.ITEM_RANKPOINT_R; } }
	public static
	int ITEM_RANKPOINT_SR { get{ return table.ITEM_RANKPOINT_SR; } }
	public static
	int ITEM_MAIL_UNOPEN { get{ return table.ITEM_MAIL_UNOPEN; } }
	public static
	int ITEM_MAIL_OPEN { get{ return table.ITEM_MAIL_OPEN; } }
	public static
	int ITEM_MAILGIFT_UNOPEN { get{ return table.ITEM_MAILGIFT_UNOPEN; } }
	public static
	int ITEM_MAILGIFT_OPEN { get{ return table.ITEM_MAILGIFT_OPEN; } }
	public static
	int ITEM_RG { get{ return table.ITEM_RG; } }
	public static
	int ITEM_EXTENSION_ITEM { get{ return table.ITEM_EXTENSION_ITEM; } }
	public static
	int ITEM_EXTENSION_FIGURE { get{ return table.ITEM_EXTENSION_FIGURE; } }
	public static
	int ITEM_BUFF_HP { get{ return table.ITEM_BUFF_HP; } }
	public static
	int ITEM_BUFF_TBOX { get{ return table.ITEM_BUFF_TBOX; } }
	public static
	int ITEM_BUFF_STAMINA { get{ return table.ITEM_BUFF_STAMINA; } }
	public static
	int ITEM_BUFF_EXP { get{ return table.ITEM_BUFF_EXP; } }
	public static
	int ITEM_BUFF_GOLD { get{ return table.ITEM_BUFF_GOLD; } }
	public static
	int ITEM_BUFF_TRAINING { get{ return table.ITEM_BUFF_TRAINING; } }
	public static
	int ITEM_BUFF_ALL { get{ return table.ITEM_BUFF_ALL; } }
	public static
	int ITEM_FIGURE_C { get{ return table.ITEM_FIGURE_C; } }
	public static
	int ITEM_FIGURE_UC { get{ return table.ITEM_FIGURE_UC; } }
	public static
	int ITEM_FIGURE_R { get{ return table.ITEM_FIGURE_R; } }
	public static
	int ITEM_FIGURE_SR { get{ return table.ITEM_FIGURE_SR; } }
	public static
	int ITEM_COIN_G { get{ return table.ITEM_COIN_G; } }
	public static
	int ITEM_BUFF_LC { get{ return table.ITEM_BUFF_LC; } }
	public static
	int ITEM_BUFF_SHORTTIME_TBOX { get{ return table.ITEM_BUFF_SHORTTIME_TBOX; } }
	public static
	int ITEM_BUFF_SHORTTIME_EXP { get{ return table.ITEM_BUFF_SHORTTIME_EXP; } }
	public static
	int ITEM_BUFF_SHORTTIME_GOLD { get{ return table.ITEM_BUFF_SHORTTIME_GOLD; } }
	/// <summary>
	/// The getters follow the same order as the assignments in Create(), so a getter's position in
	/// this list matches its default number.
	/// </summary>
	public static
	int UPGRADE_UC_SUN { get{ return table.UPGRADE_UC_SUN; } }
	public static
	int UPGRADE_UC_MOON { get{ return table.UPGRADE_UC_MOON; } }
	public static
	int UPGRADE_UC_STAR { get{ return table.UPGRADE_UC_STAR; } }
	public static
	int UPGRADE_R_SUN { get{ return table.UPGRADE_R_SUN; } }
	public static
	int UPGRADE_R_MOON { get{ return table.UPGRADE_R_MOON; } }
	public static
	int UPGRADE_R_STAR { get{ return table.UPGRADE_R_STAR; } }
	public static
	int UPGRADE_SR_SUN { get{ return table.UPGRADE_SR_SUN; } }
	public static
	int UPGRADE_SR_MOON { get{ return table.UPGRADE_SR_MOON; } }
	public static
	int UPGRADE_SR_STAR { get{ return table.UPGRADE_SR_STAR; } }
	public static
	int C_EXP_ICON { get{ return table.C_EXP_ICON; } }
	public static
	int UC_EXP_ICON { get{ return table.UC_EXP_ICON; } }
	public static
	int R_EXP_ICON { get{ return table.R_EXP_ICON; } }
	public static
	int SR_EXP_ICON { get{ return table.SR_EXP_ICON; } }
	public static
	int C_AGE_ICON { get{ return table.C_AGE_ICON; } }
	public static
	int UC_AGE_ICON { get{ return table.UC_AGE_ICON; } }
	public static
	int R_AGE_ICON { get{ return table.R_AGE_ICON; } }
	/// <summary>
	/// Upper bound for MvTable_IconTable.Item: indices from MAX up are logged as out of range
	/// there, for example index 73 with the default table.
	/// </summary>
	public static
	int MAX { get{ return table.MAX; } }
}
}
