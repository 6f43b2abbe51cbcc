//----------------------------------------------
// Table Classes : eSoundBGMTable
//----------------------------------------------

namespace Table
{
public static class eSoundBGMTable
{
/// <summary>
/// A single static table shared by all callers. Create(_table) swaps in a new object, and every
/// getter then reflects its values.
/// </summary>
public static MasterConstTbResultProtocol.MASTER_ConstSoundBGMTable_a table = null;
public static void Create(MasterConstTbResultProtocol.MASTER_ConstSoundBGMTable_a _table) { table = _table;}
public static bool IsNull { get { return table == null; } }
/// <summary>
/// Builds local defaults without any external data. NONE is 0, the named BGM entries are 1 to 18,
/// and MAX is 19.
/// </summary>
public static void Create()
{
	table = new MasterConstTbResultProtocol.MASTER_ConstSoundBGMTable_a();
	table.NONE = 0;
	table.BGM_TITLE = 1;
	table.BGM_TOWN_TOP = 2;
	table.BGM_TOWN_BAR = 3;
	table.BGM_TOWN_INN = 4;
	table.BGM_TOWN_SHOP = 5;
	table.BGM_TOWN_TEMPLE = 6;
	table.BGM_TOWN_STORAGE = 7;
	table.BGM_TOWN_TRAINING = 8;
	table.BGM_TOWN_REF_ROOM = 9;
	table.BGM_TOWN_DUNGEON = 10;
	table.BGM_PROLOGUE = 11;
	table.BGM_DUN_NORMAL = 12;
	table.BGM_DUN_EVENT = 13;
	table.BGM_DUN_COOP = 14;
	table.BGM_DUN_BATTLE = 15;
	table.BGM_DUN_BATTLE_BOSS = 16;
	table.BGM_DUN_RECRUITING = 17;
	table.BGM_DUN_END_STORY = 18;
	// MAX is one past BGM_DUN_END_STORY, so MvTable_SoundBGMTable.Item accepts indexes 0 to 18,
	// and each constant above lands inside that range.
	table.MAX = 19;
}
/// <summary>
/// Each getter dereferences table on every call, so check IsNull first or call Create before
/// reading.
/// </summary>
public static int NONE {get{return table.NONE;}}
public static int BGM_TITLE {get{return table.BGM_TITLE;}}
public static int BGM_TOWN_TOP {get{return table.BGM_TOWN_TOP;}}
public static int BGM_TOWN_BAR {get{return table.BGM_TOWN_BAR;}}
public static int BGM_TOWN_INN {get{return table.BGM_TOWN_INN;}}
public static int BGM_TOWN_SHOP {get{return table.BGM_TOWN_SHOP;}}
public static int BGM_TOWN_TEMPLE {get{return table.BGM_TOWN_TEMPLE;}}
public static int BGM_TOWN_STORAGE {get{return table.BGM_TOWN_STORAGE;}}
public static int BGM_TOWN_TRAINING {get{return table.BGM_TOWN_TRAINING;}}
public static int BGM_TOWN_REF_ROOM {get{return table.BGM_TOWN_REF_ROOM;}}
public static int BGM_TOWN_DUNGEON {get{return table.BGM_TOWN_DUNGEON;}}
public static int BGM_PROLOGUE {get{return table.BGM_PROLOGUE;}}
public static int BGM_DUN_NORMAL {get{return table.BGM_DUN_NORMAL;}}
public static int BGM_DUN_EVENT {get{return table.BGM_DUN_EVENT;}}
public static int BGM_DUN_COOP {get{return table.BGM_DUN_COOP;}}
public static int BGM_DUN_BATTLE {get{return table.BGM_DUN_BATTLE;}}
public static int BGM_DUN_BATTLE_BOSS {get{return table.BGM_DUN_BATTLE_BOSS;}}
public static int BGM_DUN_RECRUITING {get{return table.BGM_DUN_RECRUITING;}}
public static int BGM_DUN_END_STORY {get{return table.BGM_DUN_END_STORY;}}
public static int MAX {get{return table.MAX;}}
}
}
