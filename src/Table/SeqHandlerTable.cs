/*
 * Holds named integer codes for several lookup tables, with one static class per table, each
 * wrapping a single shared instance of its matching MASTER_Const type. A caller either installs a
 * table it already has through Create(table) or calls the parameterless Create() to build one
 * filled with built-in codes. Those codes run from 0 upward, and MAX is set to the entry count.
 * After that, every read-only property forwards to a field of the installed instance, so callers
 * see whatever numbers the last installed table holds. The classes share no state with each other.
 */
using UnityEngine;
using static MasterConstTbResultProtocol;
namespace Table{
			/// <summary>
			/// Codes for the Type table, the largest here with 142 entries. The static field is the
			/// only state, and one of the Create methods must run before any property is read,
			/// because each getter dereferences it.
			/// </summary>
			public static class eSequenceTable_Type
		{
			/// <summary>
			/// Shared instance that every property reads. It is public and static, so any code can
			/// replace it, and a replacement takes effect on the next property read.
			/// </summary>
			public   static MASTER_ConstSequenceTable_Type	table = null;
			
			/// <summary>
			/// Installs a caller-supplied table as is, with no check. Passing null returns the
			/// class to the not-created state that IsNull reports.
			/// </summary>
			public static void Create(MASTER_ConstSequenceTable_Type _table)
			{
				table = _table;
			}
			/// <summary>
			/// Reports whether a table is installed. Reading any property while this is true throws
			/// NullReferenceException, since the getters dereference the field directly.
			/// </summary>
			public static bool IsNull
			{
				// Casting to object forces a plain reference comparison, so any == operator
				// defined on the table type plays no part in the check.
				get{ return (null == (object)table);}
			}

			/// <summary>
			/// Builds the default table in place of any installed one. Codes are consecutive from
			/// NULL at 0, so each value also works as a zero-based index, and MAX at 142 equals the
			/// number of codes before it, usable as an array length.
			/// </summary>
			public static void Create()
			{			
				// A fresh object is made on each call, so a table installed earlier through
				// Create(table) is no longer reachable from this class and is not modified.
				table = new MASTER_ConstSequenceTable_Type();
				table.NULL=0;
				table.SLEEP=1;
				table.PARALYSIS=2;
				table.POISON=3;
				table.STONE=4;
				table.DEAD=5;
				table.ASH=6;
				table.EXTINCT=7;
				// IGN_ANTI_ entries 29 to 33 use the five-element order FIRE, ICE, THUNER, LIGHT,
				// DARK. The same order recurs at 45 to 49, in SPE_AVO_ at 74 to 78, in SPE_ATK_ at
				// 125 to 129 and in SPE_DMG_ at 130 to 134.
				table.DECLINE=8;
				table.SILENCE=9;
				table.TELL=10;
				table.FLOAT=11;
				table.LAMP=12;
				table.WEAK=13;
				table.DRAGON=14;
				table.QUICK=15;
				table.SLOW=16;
				table.SURVEY=17;
				table.SEARCH=18;
				table.HAWK_EYE=19;
				table.REINFORCE=20;
				table.ENDURE=21;
				table.SAVE=22;
				table.WASTE=23;
				table.WEARINESS=24;
				table.AWAKE=25;
				table.SECRET=26;
				table.BERSERKER=27;
				table.IRON_WALL=28;
				table.IGN_ANTI_FIRE=29;
				table.IGN_ANTI_ICE=30;
				table.IGN_ANTI_THUNER=31;
				table.IGN_ANTI_LIGHT=32;
				table.IGN_ANTI_DARK=33;
				table.GLUTTONY=34;
				table.TWICE=35;
				table.DECISION=36;
				table.SPELL_WASTE=37;
				table.OVERCOMP=38;
				table.AUTO_REVIVED=39;
				table.PHY_HIT=40;
				table.ENEMY_SENSOR=41;
				table.ITEM_SENSOR=42;
				table.BREATH_SEALED=43;
				table.AUTO_RECVUP=44;
				table.FIRE=45;
				table.ICE=46;
				table.THUNDER=47;
				table.LIGHT=48;
				table.DARK=49;
				table.LIGHT_DEATH=50;
				table.DARK_DEATH=51;
				table.LIGHT_DYING=52;
				table.CRITICAL_DEATH=53;
				table.STR=54;
				table.INT=55;
				table.PIE=56;
				table.VIT=57;
				table.AGL=58;
				table.LUC=59;
				// ENE_AVO_, ENE_CRI_ and ENE_ATK_ each hold 14 codes in the same suffix order, but
				// the runs are not evenly spaced. ST_WASTE at 95 sits between the first two, so
				// ENE_AVO_FIG is 81, ENE_CRI_FIG is 96 and ENE_ATK_FIG is 110.
				table.AC_A=60;
				table.AC_S=61;
				table.GET_EXP=62;
				table.GET_GOLD=63;
				table.GET_DROP=64;
				table.GET_EXP_STONE=65;
				table.GET_GOLD_STONE=66;
				table.GET_DROP_STONE=67;
				table.PHY_ATK=68;
				table.SPE_ATK=69;
				table.PHY_DEF=70;
				table.ALL_ATK=71;
				table.ALL_DMG=72;
				table.PHY_SELF_DMG=73;
				table.SPE_AVO_FIRE=74;
				table.SPE_AVO_ICE=75;
				table.SPE_AVO_THUNDER=76;
				table.SPE_AVO_LIGHT=77;
				table.SPE_AVO_DARK=78;
				table.PHY_AVO=79;
				table.CRITICAL=80;
				table.ENE_AVO_FIG=81;
				table.ENE_AVO_MAG=82;
				table.ENE_AVO_PRI=83;
				table.ENE_AVO_THI=84;
				table.ENE_AVO_GIA=85;
				table.ENE_AVO_MID=86;
				table.ENE_AVO_MIT=87;
				table.ENE_AVO_DRA=88;
				table.ENE_AVO_ANI=89;
				table.ENE_AVO_LYC=90;
				table.ENE_AVO_UND=91;
				table.ENE_AVO_DEM=92;
				table.ENE_AVO_INC=93;
				table.ENE_AVO_ENC=94;
				table.ST_WASTE=95;
				table.ENE_CRI_FIG=96;
				table.ENE_CRI_MAG=97;
				table.ENE_CRI_PRI=98;
				table.ENE_CRI_THI=99;
				table.ENE_CRI_GIA=100;
				table.ENE_CRI_MID=101;
				table.ENE_CRI_MIT=102;
				table.ENE_CRI_DRA=103;
				table.ENE_CRI_ANI=104;
				table.ENE_CRI_LYC=105;
				table.ENE_CRI_UND=106;
				table.ENE_CRI_DEM=107;
				table.ENE_CRI_INC=108;
				table.ENE_CRI_ENC=109;
				table.ENE_ATK_FIG=110;
				table.ENE_ATK_MAG=111;
				table.ENE_ATK_PRI=112;
				table.ENE_ATK_THI=113;
				table.ENE_ATK_GIA=114;
				table.ENE_ATK_MID=115;
				table.ENE_ATK_MIT=116;
				table.ENE_ATK_DRA=117;
				table.ENE_ATK_ANI=118;
				table.ENE_ATK_LYC=119;
				table.ENE_ATK_UND=120;
				table.ENE_ATK_DEM=121;
				table.ENE_ATK_INC=122;
				table.ENE_ATK_ENC=123;
				table.ARROW_CRI=124;
				table.SPE_ATK_FIRE=125;
				table.SPE_ATK_ICE=126;
				table.SPE_ATK_THUNER=127;
				table.SPE_ATK_LIGHT=128;
				table.SPE_ATK_DARK=129;
				table.SPE_DMG_FIRE=130;
				table.SPE_DMG_ICE=131;
				table.SPE_DMG_THUNER=132;
				table.SPE_DMG_LIGHT=133;
				table.SPE_DMG_DARK=134;
				table.SPE_RECOVER=135;
				table.AUTO_RECOVER=136;
				table.ALL=137;
				table.DESTRUCT=138;
				table.SUICIDE=139;
				table.ITEM=140;
				table.GOLD=141;
				// MAX comes last and is one past the highest real code, which is 141 for GOLD, so
				// a loop running while i < MAX visits every code once.
				table.MAX=142;
			}
			/// <summary>
			/// Each getter below returns the matching field of the installed table. After
			/// Create(table), these values can differ from the defaults above, so reading them here
			/// rather than using literal numbers keeps callers in step with whichever table is
			/// installed.
			/// </summary>
			public static int NULL
			{
				get{ return table.NULL;}
			}
			public static int SLEEP
			{
				get{ return table.SLEEP;}
			}
			public static int PARALYSIS
			{
				get{ return table.PARALYSIS;}
			}
			public static int POISON
			{
				get{ return table.POISON;}
			}
			public static int STONE
			{
				get{ return table.STONE;}
			}
			public static int DEAD
			{
				get{ return table.DEAD;}
			}
			public static int ASH
			{
				get{ return table.ASH;}
			}
			public static int EXTINCT
			{
				get{ return table.EXTINCT;}
			}
			public static int DECLINE
			{
				get{ return table.DECLINE;}
			}
			public static int SILENCE
			{
				get{ return table.SILENCE;}
			}
			public static int TELL
			{
				get{ return table.TELL;}
			}
			public static int FLOAT
			{
				get{ return table.FLOAT;}
			}
			public static int LAMP
			{
				get{ return table.LAMP;}
			}
			public static int WEAK
			{
				get{ return table.WEAK;}
			}
			public static int DRAGON
			{
				get{ return table.DRAGON;}
			}
			public static int QUICK
			{
				get{ return table.QUICK;}
			}
			public static int SLOW
			{
				get{ return table.SLOW;}
			}
			public static int SURVEY
			{
				get{ return table.SURVEY;}
			}
			public static int SEARCH
			{
				get{ return table.SEARCH;}
			}
			public static int HAWK_EYE
			{
				get{ return table.HAWK_EYE;}
			}
			public static int REINFORCE
			{
				get{ return table.REINFORCE;}
			}
			public static int ENDURE
			{
				get{ return table.ENDURE;}
			}
			public static int SAVE
			{
				get{ return table.SAVE;}
			}
			public static int WASTE
			{
				get{ return table.WASTE;}
			}
			public static int WEARINESS
			{
				get{ return table.WEARINESS;}
			}
			public static int AWAKE
			{
				get{ return table.AWAKE;}
			}
			public static int SECRET
			{
				get{ return table.SECRET;}
			}
			public static int BERSERKER
			{
				get{ return table.BERSERKER;}
			}
			public static int IRON_WALL
			{
				get{ return table.IRON_WALL;}
			}
			public static int IGN_ANTI_FIRE
			{
				get{ return table.IGN_ANTI_FIRE;}
			}
			public static int IGN_ANTI_ICE
			{
				get{ return table.IGN_ANTI_ICE;}
			}
			public static int IGN_ANTI_THUNER
			{
				get{ return table.IGN_ANTI_THUNER;}
			}
			public static int IGN_ANTI_LIGHT
			{
				get{ return table.IGN_ANTI_LIGHT;}
			}
			public static int IGN_ANTI_DARK
			{
				get{ return table.IGN_ANTI_DARK;}
			}
			public static int GLUTTONY
			{
				get{ return table.GLUTTONY;}
			}
			public static int TWICE
			{
				get{ return table.TWICE;}
			}
			public static int DECISION
			{
				get{ return table.DECISION;}
			}
			public static int SPELL_WASTE
			{
				get{ return table.SPELL_WASTE;}
			}
			public static int OVERCOMP
			{
				get{ return table.OVERCOMP;}
			}
			public static int AUTO_REVIVED
			{
				get{ return table.AUTO_REVIVED;}
			}
			public static int PHY_HIT
			{
				get{ return table.PHY_HIT;}
			}
			public static int ENEMY_SENSOR
			{
				get{ return table.ENEMY_SENSOR;}
			}
			public static int ITEM_SENSOR
			{
				get{ return table.ITEM_SENSOR;}
			}
			public static int BREATH_SEALED
			{
				get{ return table.BREATH_SEALED;}
			}
			public static int AUTO_RECVUP
			{
				get{ return table.AUTO_RECVUP;}
			}
			public static int FIRE
			{
				get{ return table.FIRE;}
			}
			public static int ICE
			{
				get{ return table.ICE;}
			}
			public static int THUNDER
			{
				get{ return table.THUNDER;}
			}
			public static int LIGHT
			{
				get{ return table.LIGHT;}
			}
			public static int DARK
			{
				get{ return table.DARK;}
			}
			public static int LIGHT_DEATH
			{
				get{ return table.LIGHT_DEATH;}
			}
			public static int DARK_DEATH
			{
				get{ return table.DARK_DEATH;}
			}
			public static int LIGHT_DYING
			{
				get{ return table.LIGHT_DYING;}
			}
			public static int CRITICAL_DEATH
			{
				get{ return table.CRITICAL_DEATH;}
			}
			public static int STR
			{
				get{ return table.STR;}
			}
			public static int INT
			{
				get{ return table.INT;}
			}
			public static int PIE
			{
				get{ return table.PIE;}
			}
			public static int VIT
			{
				get{ return table.VIT;}
			}
			public static int AGL
			{
				get{ return table.AGL;}
			}
			public static int LUC
			{
				get{ return table.LUC;}
			}
			public static int AC_A
			{
				get{ return table.AC_A;}
			}
			public static int AC_S
			{
				get{ return table.AC_S;}
			}
			public static int GET_EXP
			{
				get{ return table.GET_EXP;}
			}
			public static int GET_GOLD
			{
				get{ return table.GET_GOLD;}
			}
			public static int GET_DROP
			{
				get{ return table.GET_DROP;}
			}
			public static int GET_EXP_STONE
			{
				get{ return table.GET_EXP_STONE;}
			}
			public static int GET_GOLD_STONE
			{
				get{ return table.GET_GOLD_STONE;}
			}
			public static int GET_DROP_STONE
			{
				get{ return table.GET_DROP_STONE;}
			}
			public static int PHY_ATK
			{
				get{ return table.PHY_ATK;}
			}
			public static int SPE_ATK
			{
				get{ return table.SPE_ATK;}
			}
			public static int PHY_DEF
			{
				get{ return table.PHY_DEF;}
			}
			public static int ALL_ATK
			{
				get{ return table.ALL_ATK;}
			}
			public static int ALL_DMG
			{
				get{ return table.ALL_DMG;}
			}
			public static int PHY_SELF_DMG
			{
				get{ return table.PHY_SELF_DMG;}
			}
			public static int SPE_AVO_FIRE
			{
				get{ return table.SPE_AVO_FIRE;}
			}
			public static int SPE_AVO_ICE
			{
				get{ return table.SPE_AVO_ICE;}
			}
			public static int SPE_AVO_THUNDER
			{
				get{ return table.SPE_AVO_THUNDER;}
			}
			public static int SPE_AVO_LIGHT
			{
				get{ return table.SPE_AVO_LIGHT;}
			}
			public static int SPE_AVO_DARK
			{
				get{ return table.SPE_AVO_DARK;}
			}
			public static int PHY_AVO
			{
				get{ return table.PHY_AVO;}
			}
			public static int CRITICAL
			{
				get{ return table.CRITICAL;}
			}
			public static int ENE_AVO_FIG
			{
				get{ return table.ENE_AVO_FIG;}
			}
			public static int ENE_AVO_MAG
			{
				get{ return table.ENE_AVO_MAG;}
			}
			public static int ENE_AVO_PRI
			{
				get{ return table.ENE_AVO_PRI;}
			}
			public static int ENE_AVO_THI
			{
				get{ return table.ENE_AVO_THI;}
			}
			public static int ENE_AVO_GIA
			{
				get{ return table.ENE_AVO_GIA;}
			}
			public static int ENE_AVO_MID
			{
				get{ return table.ENE_AVO_MID;}
			}
			public static int ENE_AVO_MIT
			{
				get{ return table.ENE_AVO_MIT;}
			}
			public static int ENE_AVO_DRA
			{
				get{ return table.ENE_AVO_DRA;}
			}
			public static int ENE_AVO_ANI
			{
				get{ return table.ENE_AVO_ANI;}
			}
			public static int ENE_AVO_LYC
			{
				get{ return table.ENE_AVO_LYC;}
			}
			public static int ENE_AVO_UND
			{
				get{ return table.ENE_AVO_UND;}
			}
			public static int ENE_AVO_DEM
			{
				get{ return table.ENE_AVO_DEM;}
			}
			public static int ENE_AVO_INC
			{
				get{ return table.ENE_AVO_INC;}
			}
			public static int ENE_AVO_ENC
			{
				get{ return table.ENE_AVO_ENC;}
			}
			public static int ST_WASTE
			{
				get{ return table.ST_WASTE;}
			}
			public static int ENE_CRI_FIG
			{
				get{ return table.ENE_CRI_FIG;}
			}
			public static int ENE_CRI_MAG
			{
				get{ return table.ENE_CRI_MAG;}
			}
			public static int ENE_CRI_PRI
			{
				get{ return table.ENE_CRI_PRI;}
			}
			public static int ENE_CRI_THI
			{
				get{ return table.ENE_CRI_THI;}
			}
			public static int ENE_CRI_GIA
			{
				get{ return table.ENE_CRI_GIA;}
			}
			public static int ENE_CRI_MID
			{
				get{ return table.ENE_CRI_MID;}
			}
			public static int ENE_CRI_MIT
			{
				get{ return table.ENE_CRI_MIT;}
			}
			public static int ENE_CRI_DRA
			{
				get{ return table.ENE_CRI_DRA;}
			}
			public static int ENE_CRI_ANI
			{
				get{ return table.ENE_CRI_ANI;}
			}
			public static int ENE_CRI_LYC
			{
				get{ return table.ENE_CRI_LYC;}
			}
			public static int ENE_CRI_UND
			{
				get{ return table.ENE_CRI_UND;}
			}
			public static int ENE_CRI_DEM
			{
				get{ return table.ENE_CRI_DEM;}
			}
			public static int ENE_CRI_INC
			{
				get{ return table.ENE_CRI_INC;}
			}
			public static int ENE_CRI_ENC
			{
				get{ return table.ENE_CRI_ENC;}
			}
			public static int ENE_ATK_FIG
			{
				get{ return table.ENE_ATK_FIG;}
			}
			public static int ENE_ATK_MAG
			{
				get{ return table.ENE_ATK_MAG;}
			}
			public static int ENE_ATK_PRI
			{
				get{ return table.ENE_ATK_PRI;}
			}
			public static int ENE_ATK_THI
			{
				get{ return table.ENE_ATK_THI;}
			}
			public static int ENE_ATK_GIA
			{
				get{ return table.ENE_ATK_GIA;}
			}
			public static int ENE_ATK_MID
			{
				get{ return table.ENE_ATK_MID;}
			}
			public static int ENE_ATK_MIT
			{
				get{ return table.ENE_ATK_MIT;}
			}
			public static int ENE_ATK_DRA
			{
				get{ return table.ENE_ATK_DRA;}
			}
			public static int ENE_ATK_ANI
			{
				get{ return table.ENE_ATK_ANI;}
			}
			public static int ENE_ATK_LYC
			{
				get{ return table.ENE_ATK_LYC;}
			}
			public static int ENE_ATK_UND
			{
				get{ return table.ENE_ATK_UND;}
			}
			public static int ENE_ATK_DEM
			{
				get{ return table.ENE_ATK_DEM;}
			}
			public static int ENE_ATK_INC
			{
				get{ return table.ENE_ATK_INC;}
			}
			public static int ENE_ATK_ENC
			{
				get{ return table.ENE_ATK_ENC;}
			}
			public static int ARROW_CRI
			{
				get{ return table.ARROW_CRI;}
			}
			public static int SPE_ATK_FIRE
			{
				get{ return table.SPE_ATK_FIRE;}
			}
			public static int SPE_ATK_ICE
			{
				get{ return table.SPE_ATK_ICE;}
			}
			public static int SPE_ATK_THUNER
			{
				get{ return table.SPE_ATK_THUNER;}
			}
			public static int SPE_ATK_LIGHT
			{
				get{ return table.SPE_ATK_LIGHT;}
			}
			public static int SPE_ATK_DARK
			{
				get{ return table.SPE_ATK_DARK;}
			}
			public static int SPE_DMG_FIRE
			{
				get{ return table.SPE_DMG_FIRE;}
			}
			public static int SPE_DMG_ICE
			{
				get{ return table.SPE_DMG_ICE;}
			}
			public static int SPE_DMG_THUNER
			{
				get{ return table.SPE_DMG_THUNER;}
			}
			public static int SPE_DMG_LIGHT
			{
				get{ return table.SPE_DMG_LIGHT;}
			}
			public static int SPE_DMG_DARK
			{
				get{ return table.SPE_DMG_DARK;}
			}
			public static int SPE_RECOVER
			{
				get{ return table.SPE_RECOVER;}
			}
			public static int AUTO_RECOVER
			{
				get{ return table.AUTO_RECOVER;}
			}
			public static int ALL
			{
				get{ return table.ALL;}
			}
			public static int DESTRUCT
			{
				get{ return table.DESTRUCT;}
			}
			public static int SUICIDE
			{
				get{ return table.SUICIDE;}
			}
			public static int ITEM
			{
				get{ return table.ITEM;}
			}
			public static int GOLD
			{
				get{ return table.GOLD;}
			}
			/// <summary>
			/// Reads the installed table's MAX, which is 142 under the defaults and matches the
			/// count of codes.
			/// </summary>
			public static int MAX
			{
				get{ return table.MAX;}
			}

	}
			/// <summary>
			/// Codes for the Target table, following the same install-or-build pattern as the Type
			/// class with a separate static field of its own, so creating one class never creates
			/// another.
			/// </summary>
			public static class eSequenceTable_Target
		{
			public   static MASTER_ConstSequenceTable_Target	table = null;
			
			/// <summary>
			/// As in the Type class, the supplied table is stored as is and replaces the current
			/// one, and null makes IsNull true again.
			/// </summary>
			public static void Create(MASTER_ConstSequenceTable_Target _table)
			{
				table = _table;
			}
			public static bool IsNull
			{
				get{ return (null == (object)table);}
			}

			/// <summary>
			/// Default Target codes run from SELF at 0 to SELECTOR at 12, with MAX at 13. Unlike
			/// the Type table there is no NULL entry, so 0 here means SELF and cannot serve as an
			/// empty marker.
			/// </summary>
			public static void Create()
			{			
				table = new MASTER_ConstSequenceTable_Target();
				table.SELF=0;
				table.SELF_UNIT=1;
				table.SELF_GROUP=2;
				table.ENEMY_UNIT=3;
				table.ENEMY_GROUP=4;
				table.ENEMY_LINE_VER=5;
				table.ENEMY_LINE_HOR=6;
				table.ENEMY_UNIT_FORTUNE=7;
				table.ENEMY_ROOM=8;
				table.ENEMY_FLOOR=9;
				table.ENEMY_U_LV7=10;
				table.TRESURE_BOX=11;
				table.SELECTOR=12;
				table.MAX=13;
			}
			public static int SELF
			{
				get{ return table.SELF;}
			}
			public static int SELF_UNIT
			{
				get{ return table.SELF_UNIT;}
			}
			public static int SELF_GROUP
			{
				get{ return table.SELF_GROUP;}
			}
			public static int ENEMY_UNIT
			{
				get{ return table.ENEMY_UNIT;}
			}
			public static int ENEMY_GROUP
			{
				get{ return table.ENEMY_GROUP;}
			}
			public static int ENEMY_LINE_VER
			{
				get{ return table.ENEMY_LINE_VER;}
			}
			public static int ENEMY_LINE_HOR
			{
				get{ return table.ENEMY_LINE_HOR;}
			}
			public static int ENEMY_UNIT_FORTUNE
			{
				get{ return table.ENEMY_UNIT_FORTUNE;}
			}
			public static int ENEMY_ROOM
			{
				get{ return table.ENEMY_ROOM;}
			}
			public static int ENEMY_FLOOR
			{
				get{ return table.ENEMY_FLOOR;}
			}
			public static int ENEMY_U_LV7
			{
				get{ return table.ENEMY_U_LV7;}
			}
			public static int TRESURE_BOX
			{
				get{ return table.TRESURE_BOX;}
			}
			public static int SELECTOR
			{
				get{ return table.SELECTOR;}
			}
			/// <summary>
			/// Under the defaults this is 13, the count of the target codes SELF through SELECTOR.
			/// </summary>
			public static int MAX
			{
				get{ return table.MAX;}
			}

	}
			/// <summary>
			/// Codes for the Exception table, built and read the same way as the classes above
			/// through its own static field.
			/// </summary>
			public static class eSequenceTable_Exception
		{
			public   static MASTER_ConstSequenceTable_Exception	table = null;
			
			public static void Create(MASTER_ConstSequenceTable_Exception _table)
			{
				table = _table;
			}
			public static bool IsNull
			{
				get{ return (null == (object)table);}
			}

			/// <summary>
			/// Default Exception codes start at NULL 0 and end with MAX 7, which counts NULL plus
			/// the six named codes.
			/// </summary>
			public static void Create()
			{			
				table = new MASTER_ConstSequenceTable_Exception();
				table.NULL=0;
				table.UNDEAD=1;
				table.UNDEADxULV8=2;
				// DEAD here is 3, while the Type table's DEAD is 5. Names repeat across tables,
				// but each value belongs to its own table and they are not interchangeable.
				table.DEAD=3;
				table.FORMIDABLE=4;
				table.FORMIDABLE_HALF=5;
				table.AUTOREVIVED=6;
				table.MAX=7;
			}
			public static int NULL
			{
				get{ return table.NULL;}
			}
			public static int UNDEAD
			{
				get{ return table.UNDEAD;}
			}
			public static int UNDEADxULV8
			{
				get{ return table.UNDEADxULV8;}
			}
			public static int DEAD
			{
				get{ return table.DEAD;}
			}
			public static int FORMIDABLE
			{
				get{ return table.FORMIDABLE;}
			}
			public static int FORMIDABLE_HALF
			{
				get{ return table.FORMIDABLE_HALF;}
			}
			public static int AUTOREVIVED
			{
				get{ return table.AUTOREVIVED;}
			}
			public static int MAX
			{
				get{ return table.MAX;}
			}

	}
			/// <summary>
			/// Codes for the Fortune table, using the same install-or-build pattern with its own
			/// static field.
			/// </summary>
			public static class eSequenceTable_Fortune
		{
			public   static MASTER_ConstSequenceTable_Fortune	table = null;
			
			public static void Create(MASTER_ConstSequenceTable_Fortune _table)
			{
				table = _table;
			}
			public static bool IsNull
			{
				get{ return (null == (object)table);}
			}

			/// <summary>
			/// NULL is 0 and VALUE1 to VALUE5 equal their own suffix numbers, 1 to 5, so MAX is 6.
			/// </summary>
			public static void Create()
			{			
				table = new MASTER_ConstSequenceTable_Fortune();
				table.NULL=0;
				table.VALUE1=1;
				table.VALUE2=2;
				table.VALUE3=3;
				table.VALUE4=4;
				table.VALUE5=5;
				table.MAX=6;
			}
			public static int NULL
			{
				get{ return table.NULL;}
			}
			public static int VALUE1
			{
				get{ return table.VALUE1;}
			}
			public static int VALUE2
			{
				get{ return table.VALUE2;}
			}
			public static int VALUE3
			{
				get{ return table.VALUE3;}
			}
			public static int VALUE4
			{
				get{ return table.VALUE4;}
			}
			public static int VALUE5
			{
				get{ return table.VALUE5;}
			}
			public static int MAX
			{
				get{ return table.MAX;}
			}

	}
			/// <summary>
			/// Codes for the Range table, the smallest here, with the same install-or-build
			/// pattern.
			/// </summary>
			public static class eSequenceTable_Range
		{
			public   static MASTER_ConstSequenceTable_Range	table = null;
			
			public static void Create(MASTER_ConstSequenceTable_Range _table)
			{
				table = _table;
			}
			public static bool IsNull
			{
				get{ return (null == (object)table);}
			}

			/// <summary>
			/// Only two codes, BOX at 0 and DIRECTION at 1, with MAX at 2. As in Target, 0 is a
			/// real code rather than an empty value.
			/// </summary>
			public static void Create()
			{			
				table = new MASTER_ConstSequenceTable_Range();
				table.BOX=0;
				table.DIRECTION=1;
				table.MAX=2;
			}
			public static int BOX
			{
				get{ return table.BOX;}
			}
			public static int DIRECTION
			{
				get{ return table.DIRECTION;}
			}
			public static int MAX
			{
				get{ return table.MAX;}
			}

	}
			/// <summary>
			/// Codes for the Point table, following the same pattern with its own static field.
			/// </summary>
			public static class eSequenceTable_Point
		{
			public   static MASTER_ConstSequenceTable_Point	table = null;
			
			public static void Create(MASTER_ConstSequenceTable_Point _table)
			{
				table = _table;
			}
			public static bool IsNull
			{
				get{ return (null == (object)table);}
			}

			/// <summary>
			/// Eight codes run from NULL at 0 to DIRECT_MAP at 7, with MAX at 8.
			/// </summary>
			public static void Create()
			{			
				table = new MASTER_ConstSequenceTable_Point();
				table.NULL=0;
				table.DIRECT=1;
				table.STRAIGHT=2;
				table.STRAIGHT_STOP=3;
				table.PARA=4;
				table.BREATH=5;
				table.POINT=6;
				table.DIRECT_MAP=7;
				table.MAX=8;
			}
			public static int NULL
			{
				get{ return table.NULL;}
			}
			public static int DIRECT
			{
				get{ return table.DIRECT;}
			}
			public static int STRAIGHT
			{
				get{ return table.STRAIGHT;}
			}
			public static int STRAIGHT_STOP
			{
				get{ return table.STRAIGHT_STOP;}
			}
			public static int PARA
			{
				get{ return table.PARA;}
			}
			public static int BREATH
			{
				get{ return table.BREATH;}
			}
			public static int POINT
			{
				get{ return table.POINT;}
			}
			public static int DIRECT_MAP
			{
				get{ return table.DIRECT_MAP;}
			}
			public static int MAX
			{
				get{ return table.MAX;}
			}

	}
			/// <summary>
			/// Codes for the Calc table, following the same pattern with its own static field.
			/// </summary>
			public static class eSequenceTable_Calc
		{
			public   static MASTER_ConstSequenceTable_Calc	table = null;
			
			public static void Create(MASTER_ConstSequenceTable_Calc _table)
			{
				table = _table;
			}
			public static bool IsNull
			{
				get{ return (null == (object)table);}
			}

			/// <summary>
			/// Six codes run from NULL at 0 through SELF_HP_DYING at 5, with MAX at 6.
			/// </summary>
			public static void Create()
			{			
				table = new MASTER_ConstSequenceTable_Calc();
				table.NULL=0;
				table.MEM_PERSONALITY=1;
				table.MEM_DEAD=2;
				table.MEM_ALIVE=3;
				table.SELF_HP_5PEROVER=4;
				table.SELF_HP_DYING=5;
				table.MAX=6;
			}
			public static int NULL
			{
				get{ return table.NULL;}
			}
			public static int MEM_PERSONALITY
			{
				get{ return table.MEM_PERSONALITY;}
			}
			public static int MEM_DEAD
			{
				get{ return table.MEM_DEAD;}
			}
			public static int MEM_ALIVE
			{
				get{ return table.MEM_ALIVE;}
			}
			public static int SELF_HP_5PEROVER
			{
				get{ return table.SELF_HP_5PEROVER;}
			}
			public static int SELF_HP_DYING
			{
				get{ return table.SELF_HP_DYING;}
			}
			public static int MAX
			{
				get{ return table.MAX;}
			}

	}
			/// <summary>
			/// Codes for the Mutual table, following the same pattern with its own static field.
			/// </summary>
			public static class eSequenceTable_Mutual
		{
			public   static MASTER_ConstSequenceTable_Mutual	table = null;
			
			public static void Create(MASTER_ConstSequenceTable_Mutual _table)
			{
				table = _table;
			}
			public static bool IsNull
			{
				get{ return (null == (object)table);}
			}

			/// <summary>
			/// Default codes are NULL 0, F 1, B 2, L 3, R 4, FB 5, LR 6 and MAX 7. FB and LR are
			/// separate codes, not sums or bit unions of the single-letter ones: F plus B gives 3,
			/// which is L.
			/// </summary>
			public static void Create()
			{			
				table = new MASTER_ConstSequenceTable_Mutual();
				table.NULL=0;
				table.F=1;
				table.B=2;
				table.L=3;
				table.R=4;
				table.FB=5;
				table.LR=6;
				table.MAX=7;
			}
			public static int NULL
			{
				get{ return table.NULL;}
			}
			public static int F
			{
				get{ return table.F;}
			}
			public static int B
			{
				get{ return table.B;}
			}
			public static int L
			{
				get{ return table.L;}
			}
			public static int R
			{
				get{ return table.R;}
			}
			public static int FB
			{
				get{ return table.FB;}
			}
			public static int LR
			{
				get{ return table.LR;}
			}
			public static int MAX
			{
				get{ return table.MAX;}
			}

	}
			/// <summary>
			/// Codes for the Sex table. Its instance type is MASTER_ConstSexTable_a rather than the
			/// MASTER_ConstSequenceTable_ naming of the others, but install, build and reads work
			/// the same way.
			/// </summary>
			public static class eSexTable
		{
			/// <summary>
			/// Shared instance for this table only, and independent of every sequence table field
			/// above.
			/// </summary>
			public   static MASTER_ConstSexTable_a	table = null;
			
			public static void Create(MASTER_ConstSexTable_a _table)
			{
				table = _table;
			}
			public static bool IsNull
			{
				get{ return (null == (object)table);}
			}

			/// <summary>
			/// Three codes, MALE 0, FEMALE 1 and UNKNOWN 2, with MAX 3. There is no NULL entry, so
			/// an int left at its default of 0 matches MALE when compared against this table.
			/// </summary>
			public static void Create()
			{			
				table = new MASTER_ConstSexTable_a();
				table.MALE=0;
				table.FEMALE=1;
				table.UNKNOWN=2;
				table.MAX=3;
			}
			public static int MALE
			{
				get{ return table.MALE;}
			}
			public static int FEMALE
			{
				get{ return table.FEMALE;}
			}
			public static int UNKNOWN
			{
				get{ return table.UNKNOWN;}
			}
			/// <summary>
			/// Under the defaults this is 3, so an array sized by MAX has one slot for each code.
			/// </summary>
			public static int MAX
			{
				get{ return table.MAX;}
			}

	}
}
