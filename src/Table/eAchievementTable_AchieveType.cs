/*
 * Exposes the achievement-type numbers as static int properties backed by one shared
 * MASTER_ConstAchievementTable_AchieveType instance. Create(_table) installs a table supplied by
 * the caller and stores the reference itself. Create() builds a default table numbered 0 through
 * 83 in declaration order. Every getter reads the current table on each access, so values change
 * as soon as a new table is installed. All getters throw NullReferenceException until one of the
 * Create overloads has run, and IsNull lets callers check first.
 */
using UnityEngine;
using static MasterConstTbResultProtocol;

/// <summary>
/// MasterConstTbResultProtocol
/// </summary>
namespace Table
{
	public static class eAchievementTable_AchieveType
	{
		/// <summary>
		/// Shared by every getter. It is null until Create is called and is replaced wholesale by
		/// each later Create call.
		/// </summary>
		public static MASTER_ConstAchievementTable_AchieveType table = null;
		/// <summary>
		/// Stores the given reference without copying, so later changes to _table show up through
		/// the getters. Passing null returns the class to its uninitialized state.
		/// </summary>
		public static void Create(MASTER_ConstAchievementTable_AchieveType _table)
		{
			table = _table;
		}

		/// <summary>
		/// True before either Create overload runs or after Create(null). The getters must not be
		/// read while it is true.
		/// </summary>
		public static bool IsNull
		{
			get{ return (null == table);}
		}

		/// <summary>
		/// Default numbering gives each constant the next integer after the previous one, starting
		/// from NULL = 0.
		/// </summary>
		public static void Create()
		{
			table = new MASTER_ConstAchievementTable_AchieveType();
			table.NULL = 0;
			// Values 1 to 14 cover the individual DEFEAT_ entries, and DEFEAT_ALL takes 15, right
			// after the last of them.
			table.DEFEAT_E_FIG = 1;
			table.DEFEAT_E_MAG = 2;
			table.DEFEAT_E_PRI = 3;
			table.DEFEAT_E_THI = 4;
			table.DEFEAT_MIDGET = 5;
			table.DEFEAT_GIANT = 6;
			table.DEFEAT_MITHICAL = 7;
			table.DEFEAT_DRAGON = 8;
			table.DEFEAT_ANIMAL = 9;
			table.DEFEAT_LYCANTH = 10;
			table.DEFEAT_UNDEAD = 11;
			table.DEFEAT_DEMON = 12;
			table.DEFEAT_INCECT = 13;
			table.DEFEAT_ENCHANTED = 14;
			table.DEFEAT_ALL = 15;
			table.CRITICAL_COUNT = 16;
			// REL_ runs from 17 to 27 and BOX_ from 28 to 38, with the same suffixes in the same
			// order. A BOX_ value is therefore its REL_ counterpart plus 11; for example, REL_BOMB
			// is 20 and BOX_BOMB is 31.
			table.REL_POISON = 17;
			table.REL_POISONBOMB = 18;
			table.REL_ARROW = 19;
			table.REL_BOMB = 20;
			table.REL_STUNNER = 21;
			table.REL_TELEPORTER = 22;
			table.REL_ARARM = 23;
			table.REL_DEVILEYE = 24;
			table.REL_CURSEOFCOBRA = 25;
			table.REL_HIGHVOLTAGE = 26;
			table.REL_MINIMIE = 27;
			table.BOX_POISON = 28;
			table.BOX_POISONBOMB = 29;
			table.BOX_ARROW = 30;
			table.BOX_BOMB = 31;
			table.BOX_STUNNER = 32;
			table.BOX_TELEPORTER = 33;
			table.BOX_ARARM = 34;
			table.BOX_DEVILEYE = 35;
			table.BOX_CURSEOFCOBRA = 36;
			table.BOX_HIGHVOLTAGE = 37;
			table.BOX_MINIMIE = 38;
			// DEF_ entries take 39 to 41, and COOP_ entries take 42 and 43.
			table.DEF_SPELL = 39;
			table.DEF_PHYSIC = 40;
			table.DEF_ARROW = 41;
			table.COOP_FIRSTATTCK = 42;
			table.COOP_LASTATTACK = 43;
			table.LEVELUP = 44;
			// STATUS_ entries take 45 to 50, and CHARA_ entries follow at 51 to 53.
			table.STATUS_SILENT = 45;
			table.STATUS_SLEEP = 46;
			table.STATUS_PARALYZE = 47;
			table.STATUS_POISON = 48;
			table.STATUS_STONE = 49;
			table.STATUS_ENEGYDRAIN = 50;
			table.CHARA_LOST = 51;
			table.CHARA_DEAD = 52;
			table.CHARA_ASH = 53;
			table.PLAYER_DESTROY = 54;
			table.RETURN_TOWN = 55;
			table.TREAD_CHUTE = 56;
			// PLAY_ entries take 57 to 60, with PLAY_ALL last. PLAY_MAP is outside this run and
			// sits at 82.
			table.PLAY_NORMAL = 57;
			table.PLAY_EVENT = 58;
			table.PLAY_COOP = 59;
			table.PLAY_ALL = 60;
			table.PLAYER_RANK = 61;
			table.INVITE_RECEIPT = 62;
			table.FIGURE_DICE = 63;
			table.FIGURE_DUNGEON = 64;
			table.FIGURE_ALL = 65;
			table.GOLD_TOTAL = 66;
			table.LOGIN_DAYS = 67;
			// REVIVAL_DEAD_ runs from 68 to 71 and REVIVAL_ASH_ from 72 to 75, both in TEMPLE,
			// ITEM, SPELL, ALL order. An ASH value is therefore its DEAD counterpart plus 4.
			table.REVIVAL_DEAD_TEMPLE = 68;
			table.REVIVAL_DEAD_ITEM = 69;
			table.REVIVAL_DEAD_SPELL = 70;
			table.REVIVAL_DEAD_ALL = 71;
			table.REVIVAL_ASH_TEMPLE = 72;
			table.REVIVAL_ASH_ITEM = 73;
			table.REVIVAL_ASH_SPELL = 74;
			table.REVIVAL_ASH_ALL = 75;
			table.FIGURE_COMBINE = 76;
			table.FIGURE_RARITYUP = 77;
			table.FIGURE_CLASSCHANGE = 78;
			table.TUTORIAL_CLEAR_00 = 79;
			table.TUTORIAL_CLEAR_01 = 80;
			table.TUTORIAL_CLEAR_02 = 81;
			table.PLAY_MAP = 82;
			// One past the highest entry, PLAY_MAP at 82. With these defaults, a check of value <
			// MAX accepts exactly the 83 entries from NULL through PLAY_MAP.
			table.MAX = 83;
		}

		/// <summary>
		/// Each getter below dereferences table, so reading any of them before Create throws
		/// NullReferenceException. They return whatever the installed table holds, which need not
		/// match the defaults above.
		/// </summary>
		public static int NULL
		{
			 get { return table.NULL; }
		}
		public static int DEFEAT_E_FIG
		{
			 get { return table.DEFEAT_E_FIG; }
		}
		public static int DEFEAT_E_MAG
		{
			 get { return table.DEFEAT_E_MAG; }
		}
		public static int DEFEAT_E_PRI
		{
			 get { return table.DEFEAT_E_PRI; }
		}
		public static int DEFEAT_E_THI
		{
			 get { return table.DEFEAT_E_THI; }
		}
		public static int DEFEAT_MIDGET
		{
			 get { return table.DEFEAT_MIDGET; }
		}
		public static int DEFEAT_GIANT
		{
			 get { return table.DEFEAT_GIANT; }
		}
		public static int DEFEAT_MITHICAL
		{
			 get { return table.DEFEAT_MITHICAL; }
		}
		public static int DEFEAT_DRAGON
		{
			 get { return table.DEFEAT_DRAGON; }
		}
		public static int DEFEAT_ANIMAL
		{
			 get { return table.DEFEAT_ANIMAL; }
		}
		public static int DEFEAT_LYCANTH
		{
			 get { return table.DEFEAT_LYCANTH; }
		}
		public static int DEFEAT_UNDEAD
		{
			 get { return table.DEFEAT_UNDEAD; }
		}
		public static int DEFEAT_DEMON
		{
			 get { return table.DEFEAT_DEMON; }
		}
		public static int DEFEAT_INCECT
		{
			 get { return table.DEFEAT_INCECT; }
		}
		public static int DEFEAT_ENCHANTED
		{
			 get { return table.DEFEAT_ENCHANTED; }
		}
		public static int DEFEAT_ALL
		{
			 get { return table.DEFEAT_ALL; }
		}
		public static int CRITICAL_COUNT
		{
			 get { return table.CRITICAL_COUNT; }
		}
		public static int REL_POISON
		{
			 get { return table.REL_POISON; }
		}
		public static int REL_POISONBOMB
		{
			 get { return table.REL_POISONBOMB; }
		}
		public static int REL_ARROW
		{
			 get { return table.REL_ARROW; }
		}
		public static int REL_BOMB
		{
			 get { return table.REL_BOMB; }
		}
		public static int REL_STUNNER
		{
			 get { return table.REL_STUNNER; }
		}
		public static int REL_TELEPORTER
		{
			 get { return table.REL_TELEPORTER; }
		}
		public static int REL_ARARM
		{
			 get { return table.REL_ARARM; }
		}
		public static int REL_DEVILEYE
		{
			 get { return table.REL_DEVILEYE; }
		}
		public static int REL_CURSEOFCOBRA
		{
			 get { return table.REL_CURSEOFCOBRA; }
		}
		public static int REL_HIGHVOLTAGE
		{
			 get { return table.REL_HIGHVOLTAGE; }
		}
		public static int REL_MINIMIE
		{
			 get { return table.REL_MINIMIE; }
		}
		public static int BOX_POISON
		{
			 get { return table.BOX_POISON; }
		}
		public static int BOX_POISONBOMB
		{
			 get { return table.BOX_POISONBOMB; }
		}
		public static int BOX_ARROW
		{
			 get { return table.BOX_ARROW; }
		}
		public static int BOX_BOMB
		{
			 get { return table.BOX_BOMB; }
		}
		public static int BOX_STUNNER
		{
			 get { return table.BOX_STUNNER; }
		}
		public static int BOX_TELEPORTER
		{
			 get { return table.BOX_TELEPORTER; }
		}
		public static int BOX_ARARM
		{
			 get { return table.BOX_ARARM; }
		}
		public static int BOX_DEVILEYE
		{
			 get { return table.BOX_DEVILEYE; }
		}
		public static int BOX_CURSEOFCOBRA
		{
			 get { return table.BOX_CURSEOFCOBRA; }
		}
		public static int BOX_HIGHVOLTAGE
		{
			 get { return table.BOX_HIGHVOLTAGE; }
		}
		public static int BOX_MINIMIE
		{
			 get { return table.BOX_MINIMIE; }
		}
		public static int DEF_SPELL
		{
			 get { return table.DEF_SPELL; }
		}
		public static int DEF_PHYSIC
		{
			 get { return table.DEF_PHYSIC; }
		}
		public static int DEF_ARROW
		{
			 get { return table.DEF_ARROW; }
		}
		public static int COOP_FIRSTATTCK
		{
			 get { return table.COOP_FIRSTATTCK; }
		}
		public static int COOP_LASTATTACK
		{
			 get { return table.COOP_LASTATTACK; }
		}
		public static int LEVELUP
		{
			 get { return table.LEVELUP; }
		}
		public static int STATUS_SILENT
		{
			 get { return table.STATUS_SILENT; }
		}
		public static int STATUS_SLEEP
		{
			 get { return table.STATUS_SLEEP; }
		}
		public static int STATUS_PARALYZE
		{
			 get { return table.STATUS_PARALYZE; }
		}
		public static int STATUS_POISON
		{
			 get { return table.STATUS_POISON; }
		}
		public static int STATUS_STONE
		{
			 get { return table.STATUS_STONE; }
		}
		public static int STATUS_ENEGYDRAIN
		{
			 get { return table.STATUS_ENEGYDRAIN; }
		}
		public static int CHARA_LOST
		{
			 get { return table.CHARA_LOST; }
		}
		public static int CHARA_DEAD
		{
			 get { return table.CHARA_DEAD; }
		}
		public static int CHARA_ASH
		{
			 get { return table.CHARA_ASH; }
		}
		public static int PLAYER_DESTROY
		{
			 get { return table.PLAYER_DESTROY; }
		}
		public static int RETURN_TOWN
		{
			 get { return table.RETURN_TOWN; }
		}
		public static int TREAD_CHUTE
		{
			 get { return table.TREAD_CHUTE; }
		}
		public static int PLAY_NORMAL
		{
			 get { return table.PLAY_NORMAL; }
		}
		public static int PLAY_EVENT
		{
			 get { return table.PLAY_EVENT; }
		}
		public static int PLAY_COOP
		{
			 get { return table.PLAY_COOP; }
		}
		public static int PLAY_ALL
		{
			 get { return table.PLAY_ALL; }
		}
		public static int PLAYER_RANK
		{
			 get { return table.PLAYER_RANK; }
		}
		public static int INVITE_RECEIPT
		{
			 get { return table.INVITE_RECEIPT; }
		}
		public static int FIGURE_DICE
		{
			 get { return table.FIGURE_DICE; }
		}
		public static int FIGURE_DUNGEON
		{
			 get { return table.FIGURE_DUNGEON; }
		}
		public static int FIGURE_ALL
		{
			 get { return table.FIGURE_ALL; }
		}
		public static int GOLD_TOTAL
		{
			 get { return table.GOLD_TOTAL; }
		}
		public static int LOGIN_DAYS
		{
			 get { return table.LOGIN_DAYS; }
		}
		/// <summary>
		/// Like every getter here, this reads the live table on each call, so a value a caller has
		/// cached goes stale if Create is called again.
		/// </summary>
		public static int REVIVAL_DEAD_TEMPLE
		{
			 get { return table.REVIVAL_DEAD_TEMPLE; }
		}
		public static int REVIVAL_DEAD_ITEM
		{
			 get { return table.REVIVAL_DEAD_ITEM; }
		}
		public static int REVIVAL_DEAD_SPELL
		{
			 get { return table.REVIVAL_DEAD_SPELL; }
		}
		public static int REVIVAL_DEAD_ALL
		{
			 get { return table.REVIVAL_DEAD_ALL; }
		}
		public static int REVIVAL_ASH_TEMPLE
		{
			 get { return table.REVIVAL_ASH_TEMPLE; }
		}
		public static int REVIVAL_ASH_ITEM
		{
			 get { return table.REVIVAL_ASH_ITEM; }
		}
		public static int REVIVAL_ASH_SPELL
		{
			 get { return table.REVIVAL_ASH_SPELL; }
		}
		public static int REVIVAL_ASH_ALL
		{
			 get { return table.REVIVAL_ASH_ALL; }
		}
		public static int FIGURE_COMBINE
		{
			 get { return table.FIGURE_COMBINE; }
		}
		public static int FIGURE_RARITYUP
		{
			 get { return table.FIGURE_RARITYUP; }
		}
		public static int FIGURE_CLASSCHANGE
		{
			 get { return table.FIGURE_CLASSCHANGE; }
		}
		public static int TUTORIAL_CLEAR_00
		{
			 get { return table.TUTORIAL_CLEAR_00; }
		}
		public static int TUTORIAL_CLEAR_01
		{
			 get { return table.TUTORIAL_CLEAR_01; }
		}
		public static int TUTORIAL_CLEAR_02
		{
			 get { return table.TUTORIAL_CLEAR_02; }
		}
		public static int PLAY_MAP
		{
			 get { return table.PLAY_MAP; }
		}
		/// <summary>
		/// Upper bound read from the installed table. With Create() it is 83, one more than
		/// PLAY_MAP.
		/// </summary>
		public static int MAX
		{
			 get { return table.MAX; }
		}
	}
}
