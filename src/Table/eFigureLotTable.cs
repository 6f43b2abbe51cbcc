/*
 * Stores the figure lot ids in a static table, which Create(_table) supplies or Create() builds
 * with defaults, and IsNull reports whether a table is set. Only NULL and MAX have accessors;
 * every other lot id is read through the public table field.
 */
namespace Table {
public static class eFigureLotTable
{
    public static MasterConstTbResultProtocol.MASTER_ConstFigureLotTable_a table = null;

    public static void Create(MasterConstTbResultProtocol.MASTER_ConstFigureLotTable_a _table)
    {
        table = _table;
    }

    public static bool IsNull
    {
        get{ return (null == table);}
    }

    public static void Create()
    {
        table = new MasterConstTbResultProtocol.MASTER_ConstFigureLotTable_a();
        table.NULL	= 0;
        table.FIXED	= 1;
        table.DEFAULT	= 2;
        table.CLASS_CHANGE	= 3;
        table.GACHA_TUTO	= 4;
        // After GACHA_TUTO, each GACHA entry is followed by its _ACE variant at the next id, for
        // example GACHA_EVENT_B at 13 and GACHA_EVENT_B_ACE at 14.
        table.GACHA_NORMAL	= 5;
        table.GACHA_NORMAL_ACE	= 6;
        table.GACHA_MONSTER	= 7;
        table.GACHA_MONSTER_ACE	= 8;
        table.GACHA_RARITYUP_EXP	= 9;
        table.GACHA_RARITYUP_EXP_ACE	= 10;
        table.GACHA_EVENT_A	= 11;
        table.GACHA_EVENT_A_ACE	= 12;
        table.GACHA_EVENT_B	= 13;
        table.GACHA_EVENT_B_ACE	= 14;
        table.GACHA_EVENT_C	= 15;
        table.GACHA_EVENT_C_ACE	= 16;
        table.COFFIN_A	= 17;
        table.COFFIN_B	= 18;
        table.COFFIN_C	= 19;
        table.COFFIN_D	= 20;
        table.COFFIN_E	= 21;
        table.COFFIN_F	= 22;
        // The rank-up entries run rarity by rarity with five elements each: UC from 23 to 27, R
        // from 28 to 32 and SR from 33 to 37, then the RANDOM entries from 38 to 40.
        table.COFFIN_RANKUP_FIRE_UC	= 23;
        table.COFFIN_RANKUP_ICE_UC	= 24;
        table.COFFIN_RANKUP_THUNDER_UC	= 25;
        table.COFFIN_RANKUP_LIGHT_UC	= 26;
        table.COFFIN_RANKUP_DARK_UC	= 27;
        table.COFFIN_RANKUP_FIRE_R	= 28;
        table.COFFIN_RANKUP_ICE_R	= 29;
        table.COFFIN_RANKUP_THUNDER_R	= 30;
        table.COFFIN_RANKUP_LIGHT_R	= 31;
        table.COFFIN_RANKUP_DARK_R	= 32;
        table.COFFIN_RANKUP_FIRE_SR	= 33;
        table.COFFIN_RANKUP_ICE_SR	= 34;
        table.COFFIN_RANKUP_THUNDER_SR	= 35;
        table.COFFIN_RANKUP_LIGHT_SR	= 36;
        table.COFFIN_RANKUP_DARK_SR	= 37;
        table.COFFIN_RANKUP_RANDOM_UC	= 38;
        table.COFFIN_RANKUP_RANDOM_R	= 39;
        table.COFFIN_RANKUP_RANDOM_SR	= 40;
        table.COFFIN_ANTIAGING_GOOD	= 41;
        table.COFFIN_ANTIAGING_NORMAL	= 42;
        table.FIGURELOTTABLE_000	= 43;
        table.FIGURELOTTABLE_001	= 44;
        table.FIGURELOTTABLE_002	= 45;
        // MAX (46) is one past the last default id, so ids 0 to 45 can index an array of length
        // MAX.
        table.MAX	= 46;
 
    }

    public static int NULL
    {
        get{ return table.NULL;}
    }
    public static int MAX
    {
        get{ return table.MAX;}
    }
}
}
