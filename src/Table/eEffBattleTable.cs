//----------------------------------------------
// Table Classes : eEffBattleTable
//----------------------------------------------

namespace Table
{
/// <summary>
/// Battle effect IDs. Each ID is a row index of MvTable_EffBattleTable; NULL means no effect.
/// </summary>
public static class eEffBattleTable
{
/// <summary>
/// Shared by every accessor below: it is null until a Create overload runs, and until then each
/// getter throws NullReferenceException, so check IsNull first.
/// </summary>
public static MasterConstTbResultProtocol.MASTER_ConstEffBattleTable_a table = null;
/// <summary>
/// Installs the given table as is, so all values come from it instead of the defaults; passing null
/// returns to the IsNull state.
/// </summary>
public static void Create(MasterConstTbResultProtocol.MASTER_ConstEffBattleTable_a _table) { table = _table;}
public static bool IsNull { get { return table == null; } }
/// <summary>
/// Defaults: NULL is 0, the effects run from 1 to 43 in steps of one, and MAX (44) is one past the
/// last effect. MvTable_EffBattleTable.Item checks its row index against this MAX.
/// </summary>
public static void Create()
{
	// Each call replaces whatever table was set before, including one handed to the other
	// overload.
	table = new MasterConstTbResultProtocol.MASTER_ConstEffBattleTable_a();
	table.NULL = 0;
	// IDs are not grouped by kind: HIT_ARROW is 1 while ATTACK_ARROW is 32, so no range test can
	// tell hits from attacks.
	table.HIT_ARROW = 1;
	table.HIT_CRITICAL = 2;
	table.WEAK_FIRE = 3;
	table.WEAK_ICE = 4;
	table.WEAK_THUNDER = 5;
	table.WEAK_LIGHT = 6;
	table.WEAK_DARK = 7;
	table.STATUS_DEAD_MEMBER = 8;
	table.STATUS_DEAD_BOSS = 9;
	table.STATUS_DEAD_MONSTER = 10;
	table.HIT_DISABLE = 11;
	table.ATTACK_CLOSE = 12;
	table.ATTACK_SWORD_L = 13;
	table.ATTACK_NAIL_S = 14;
	table.ATTACK_NAIL_L = 15;
	table.ATTACK_FANG = 16;
	table.ATTACK_FANG_L = 17;
	table.ATTACK_SWORD_S = 18;
	table.ATTACK_SWORD = 19;
	table.ATTACK_AXE = 20;
	table.ATTACK_KNIFE = 21;
	table.HIT_SLASH = 22;
	table.ATTACK_THROW = 23;
	table.ATTACK_BEAT = 24;
	table.ATTACK_BEAT_L = 25;
	table.ATTACK_RAM = 26;
	table.ATTACK_RAM_L = 27;
	table.ATTACK_WAND = 28;
	table.ATTACK_HAMMER = 29;
	table.ATTACK_FLAME = 30;
	table.HIT_SHOCK = 31;
	table.ATTACK_ARROW = 32;
	table.TRAP_TELEPORTER_ON = 33;
	table.TRIGGER_SKILL = 34;
	table.OPEN_TRESURE_BOX_COFFIN_RARE = 35;
	table.OPEN_TRESURE_BOX_COFFIN = 36;
	table.OPEN_TRESURE_BOX = 37;
	table.TRANSFORM_MONSTER = 38;
	table.MIMIC = 39;
	table.PARTY_SLEEPING = 40;
	table.STATUS_PARALYSIS = 41;
	table.WARP_MOVE = 42;
	table.SUMMON_MONSTER = 43;
	// MAX must stay one past the highest ID (43 + 1 = 44); adding an effect as 44 means raising
	// MAX to 45, or that ID falls outside the range.
	table.MAX = 44;
}
/// <summary>
/// Each getter reads the current table on every call, so the values follow whichever Create ran
/// last, while a number read before a later Create keeps its old value.
/// </summary>
public static int NULL {get{return table.NULL;}}
public static int HIT_ARROW {get{return table.HIT_ARROW;}}
public static int HIT_CRITICAL {get{return table.HIT_CRITICAL;}}
public static int WEAK_FIRE {get{return table.WEAK_FIRE;}}
public static int WEAK_ICE {get{return table.WEAK_ICE;}}
public static int WEAK_THUNDER {get{return table.WEAK_THUNDER;}}
public static int WEAK_LIGHT {get{return table.WEAK_LIGHT;}}
public static int WEAK_DARK {get{return table.WEAK_DARK;}}
public static int STATUS_DEAD_MEMBER {get{return table.STATUS_DEAD_MEMBER;}}
public static int STATUS_DEAD_BOSS {get{return table.STATUS_DEAD_BOSS;}}
public static int STATUS_DEAD_MONSTER {get{return table.STATUS_DEAD_MONSTER;}}
public static int HIT_DISABLE {get{return table.HIT_DISABLE;}}
public static int ATTACK_CLOSE {get{return table.ATTACK_CLOSE;}}
public static int ATTACK_SWORD_L {get{return table.ATTACK_SWORD_L;}}
public static int ATTACK_NAIL_S {get{return table.ATTACK_NAIL_S;}}
public static int ATTACK_NAIL_L {get{return table.ATTACK_NAIL_L;}}
public static int ATTACK_FANG {get{return table.ATTACK_FANG;}}
public static int ATTACK_FANG_L {get{return table.ATTACK_FANG_L;}}
public static int ATTACK_SWORD_S {get{return table.ATTACK_SWORD_S;}}
public static int ATTACK_SWORD {get{return table.ATTACK_SWORD;}}
public static int ATTACK_AXE {get{return table.ATTACK_AXE;}}
public static int ATTACK_KNIFE {get{return table.ATTACK_KNIFE;}}
public static int HIT_SLASH {get{return table.HIT_SLASH;}}
public static int ATTACK_THROW {get{return table.ATTACK_THROW;}}
public static int ATTACK_BEAT {get{return table.ATTACK_BEAT;}}
public static int ATTACK_BEAT_L {get{return table.ATTACK_BEAT_L;}}
public static int ATTACK_RAM {get{return table.ATTACK_RAM;}}
public static int ATTACK_RAM_L {get{return table.ATTACK_RAM_L;}}
public static int ATTACK_WAND {get{return table.ATTACK_WAND;}}
public static int ATTACK_HAMMER {get{return table.ATTACK_HAMMER;}}
public static int ATTACK_FLAME {get{return table.ATTACK_FLAME;}}
public static int HIT_SHOCK {get{return table.HIT_SHOCK;}}
public static int ATTACK_ARROW {get{return table.ATTACK_ARROW;}}
public static int TRAP_TELEPORTER_ON {get{return table.TRAP_TELEPORTER_ON;}}
public static int TRIGGER_SKILL {get{return table.TRIGGER_SKILL;}}
public static int OPEN_TRESURE_BOX_COFFIN_RARE {get{return table.OPEN_TRESURE_BOX_COFFIN_RARE;}}
public static int OPEN_TRESURE_BOX_COFFIN {get{return table.OPEN_TRESURE_BOX_COFFIN;}}
public static int OPEN_TRESURE_BOX {get{return table.OPEN_TRESURE_BOX;}}
public static int TRANSFORM_MONSTER {get{return table.TRANSFORM_MONSTER;}}
public static int MIMIC {get{return table.MIMIC;}}
public static int PARTY_SLEEPING {get{return table.PARTY_SLEEPING;}}
public static int STATUS_PARALYSIS {get{return table.STATUS_PARALYSIS;}}
public static int WARP_MOVE {get{return table.WARP_MOVE;}}
public static int SUMMON_MONSTER {get{return table.SUMMON_MONSTER;}}
/// <summary>
/// MAX counts the rows including NULL: with the defaults that is 44 rows, IDs 0 to 43.
/// </summary>
public static int MAX {get{return table.MAX;}}
}
}
