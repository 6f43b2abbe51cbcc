/*
 * Holds a fixed set of integer game constants in one private array and exposes each through a
 * read-only property of the same name. A matching set of public static index fields gives each
 * constant's slot in that array, and each property reads its slot directly. Item gives
 * bounds-checked access by raw slot number and returns 0 for any slot outside the array. SetTable
 * copies every constant, by name, from the ConstTable held by the gdTableHolder singleton into a
 * MASTER_ConstTable object. The index fields, the array entries and the properties all follow one
 * order, and that shared order is what makes each name return its own value.
 */
using System.Collections.Generic;

namespace Table{
/// <summary>
/// A Unity ScriptableObject, so Unity creates it through ScriptableObject.CreateInstance or by
/// loading an asset. No member of this class writes to ary after it is built. Each instance
/// therefore returns the same constants that the array initializer lists.
/// </summary>
public class MvTable_ConstTable : UnityEngine.ScriptableObject {
/// <summary>
/// Each static index field holds the slot in ary read by the property whose name drops the leading
/// e. The slots are numbered 0 to 169 in declaration order, with no gaps. These are the slot
/// numbers, not the constants themselves. For example, eCHARA_DEFAULT_MAX is 0, while
/// CHARA_DEFAULT_MAX returns ary[0], which is 60.
/// </summary>
public static int eCHARA_DEFAULT_MAX         = 0;
/// <summary>
/// The static index fields are neither const nor readonly. Assigning one at runtime changes the
/// slot read by the matching property, by every SetTable copy and by every caller passing it to
/// Item, on all instances at once.
/// </summary>
public static int ePARTY_DEFAULT_MAX         = 1;
public static int eITEM_BAGGAGE_DEFAULT_MAX  = 2;
public static int eITEM_CLOAKROOM_DEFAULT_MAX = 3;
public static int ePARTY_CHARA_MAX           = 4;
public static int eGOLD_WALLET_DEFAULT       = 5;
public static int eGOLD_CLOAKROOM_DEFAULT    = 6;
/// <summary>
/// Slots 7 and 8 hold 9999999. That is well inside the int range, so reading either value can't
/// overflow.
/// </summary>
public static int eGOLD_WALLET_MAX           = 7;
public static int eGOLD_CLOAKROOM_MAX        = 8;
public static int eUSER_NAME_MAX             = 9;
public static int eCHARA_NAME_MAX            = 10;
/// <summary>
/// Slot 11 holds -1, the only negative value in ary. Item(11) returns -1, which callers can tell
/// apart from the 0 that Item returns for an out-of-range slot.
/// </summary>
public static int eCHARA_ID_INVALID          = 11;
public static int eCHARA_POSSESION_LIMIT     = 12;
/// <summary>
/// Slot 13 holds 365.
/// </summary>
public static int eDAYS_OF_YEAR              = 13;
/// <summary>
/// Slots 14 to 16 hold 60, 30 and 30 in that order.
/// </summary>
public static int eWWW_TIMEOUT_SEC           = 14;
public static int eMAIL_RECEIVE_REQUEST_INTERVAL = 15;
public static int eRANKINGLIST_RECEIVE_REQUEST_INTERVAL = 16;
/// <summary>
/// Slots 17, 19 and 20 hold 0, 1 and 1. The shipped data uses only 0 and 1 for these three names.
/// </summary>
public static int eRANKINGLIST_WEBVIEW_BUTTON_ENABLE = 17;
public static int eRANKING_CALCULATION_TIME  = 18;
public static int eDAYLYRANKING_BUTTON_ENABLE = 19;
public static int eRANKING_BUTTON_ENABLE     = 20;
/// <summary>
/// Slots 21 and 22 both hold 5.
/// </summary>
public static int eLOGIN_WAIT_AFTER_ERROR    = 21;
public static int eGACHA_BONUS_ADD_DICE_FACE = 22;
/// <summary>
/// Slots 23, 24 and 26 hold 30. Slot 25, between them, holds 65535.
/// </summary>
public static int eACHIEVEMENT_REWARD_STORAGE_PERIOD = 23;
public static int eRANK_EVENT_POINT_REWARD_STORAGE_PERIOD = 24;
public static int eLOST_CHARA_COMPENSATION_STORAGE_PERIOD = 25;
public static int eGACHA_BONUS_STORAGE_PERIOD = 26;
/// <summary>
/// Slot 27 holds 0 and slot 28 holds 1.
/// </summary>
public static int eITEM_CLOAKROOM_MAX_ADD_BY_BUY_J_ITEM = 27;
public static int eCHARA_MAX_ADD_BY_BUY_DICE = 28;
public static int eUSER_DATA_VERSION_UP_ENABLE = 29;
/// <summary>
/// Slot 30 holds 100.
/// </summary>
public static int eNET_CHARA_DATA_GET_MAX    = 30;
/// <summary>
/// Slots 31 to 35 hold the values 0 to 4, and slot 36 holds 5, one past the highest of them. If a
/// location value is added, slot 36 keeps that pattern only if it is raised as well. Don't confuse
/// these values with the index fields, which are 31 to 36.
/// </summary>
public static int eITEM_LOCATION_TYPE_TOWN_BAGGAGE = 31;
public static int eITEM_LOCATION_TYPE_CLOAKROOM = 32;
public static int eITEM_LOCATION_TYPE_DUN_BAGGAGE = 33;
public static int eITEM_LOCATION_TYPE_DUN_PLACEMENT = 34;
public static int eITEM_LOCATION_TYPE_EQUIP  = 35;
public static int eITEM_LOCATION_TYPE_MAX    = 36;
/// <summary>
/// Slot 37 holds 50. For example, Item(eSHOP_ITEM_SALE_RATE) is Item(37), which returns 50.
/// </summary>
public static int eSHOP_ITEM_SALE_RATE       = 37;
/// <summary>
/// Slots 38 to 40 hold 0, 1 and 2, and slot 41 holds 3, one past the last. The equip part group at
/// slots 42 to 45 repeats the same 0, 1, 2 then 3 layout.
/// </summary>
public static int eEQUIP_TYPE_WEAPON         = 38;
public static int eEQUIP_TYPE_SHIELD         = 39;
public static int eEQUIP_TYPE_ARMOR          = 40;
public static int eEQUIP_TYPE_MAX            = 41;
/// <summary>
/// This group repeats the numbering of the group above. A property here can return the same value
/// as one there, for example EQUIP_TYPE_WEAPON and EQUIP_PART_TYPE_RIGHT_HAND both return 0. So
/// values are only unique within their own group.
/// </summary>
public static int eEQUIP_PART_TYPE_RIGHT_HAND = 42;
public static int eEQUIP_PART_TYPE_LEFT_HAND = 43;
public static int eEQUIP_PART_TYPE_BODY      = 44;
public static int eEQUIP_PART_TYPE_MAX       = 45;
/// <summary>
/// Slots 46 and 47 hold 60 and 30.
/// </summary>
public static int eDUNGEON_POINT_RECOVERY_TIME = 46;
public static int eDUNGEON_SUCCESS_REWARD_STORAGE_PERIOD = 47;
/// <summary>
/// Slots 48 to 60 hold the values 0 to 12 in order, and slot 61 holds 13. The RESERVE4 to RESERVE9
/// entries fill values 4 to 9, so the sequence stays unbroken from READY at 0 up to END_FAILURE at
/// 12.
/// </summary>
public static int eDUNGEON_STATE_READY       = 48;
public static int eDUNGEON_STATE_QUEST       = 49;
public static int eDUNGEON_STATE_RESCUE      = 50;
public static int eDUNGEON_STATE_SUSPEND     = 51;
/// <summary>
/// The RESERVE entries hold 4 through 9, matching the digit in each name, e.g.
/// DUNGEON_STATE_RESERVE7 returns ary[55], which is 7.
/// </summary>
public static int eDUNGEON_STATE_RESERVE4    = 52;
public static int eDUNGEON_STATE_RESERVE5    = 53;
public static int eDUNGEON_STATE_RESERVE6    = 54;
public static int eDUNGEON_STATE_RESERVE7    = 55;
/// <summary>
/// Slots 62 to 64 hold 0, 1 and 2, and slot 65 holds 3, one past the last flag value.
/// </summary>
public static int eDUNGEON_STATE_RESERVE8    = 56;
public static int eDUNGEON_STATE_RESERVE9    = 57;
public static int eDUNGEON_STATE_END_NORMAL  = 58;
public static int eDUNGEON_STATE_END_SUCCESS = 59;
/// <summary>
/// Slots 66 to 74 hold 0 to 8 in order. Unlike the neighbouring groups, this group has no MAX slot
/// after its last value.
/// </summary>
public static int eDUNGEON_STATE_END_FAILURE = 60;
public static int eDUNGEON_STATE_MAX         = 61;
public static int eDUNGEON_FLAG_TYPE_PLAY    = 62;
public static int eDUNGEON_FLAG_TYPE_CLEAR1  = 63;
public static int eDUNGEON_FLAG_TYPE_CLEAR2  = 64;
public static int eDUNGEON_FLAG_TYPE_MAX     = 65;
public static int eDUNGEON_NOTIFY_NONE       = 66;
public static int eDUNGEON_NOTIFY_FORCE_TERM_CLOSED_SUCCESS = 67;
public static int eDUNGEON_NOTIFY_FORCE_TERM_TIME_OUT = 68;
/// <summary>
/// Slot 71 holds 5, the same value as the state MAX at slot 53's group member
/// DUNGEON_STATE_RESERVE5. Values from different groups can match, so compare notify values only
/// with other notify values.
/// </summary>
public static int eDUNGEON_NOTIFY_FORCE_TERM_LOCK_EXIST = 69;
public static int eDUNGEON_NOTIFY_UNLOCK_FAILED_UNLOCK_ALREADY = 70;
public static int eDUNGEON_NOTIFY_UNLOCK_ALL = 71;
public static int eDUNGEON_NOTIFY_DAMAGE_FAILED_CLOSED_SUCCESS = 72;
public static int eDUNGEON_NOTIFY_DAMAGE_FAILED_TIME_OUT = 73;
public static int eDUNGEON_NOTIFY_BOSS_DEFEAT = 74;
/// <summary>
/// Slots 75 to 81 hold 0, 10, 3, 30, 7, 33 and 10.
/// </summary>
public static int eCOOP_DUNGEON_INCIDENCE    = 75;
public static int eCOOP_DUNGEON_INVITE_STOCK_MAX = 76;
public static int eCOOP_DUNGEON_ENTRY_MAX    = 77;
public static int eCOOP_DUNGEON_STORAGE_PERIOD = 78;
public static int eCOOP_DUNGEON_DELETE_PERIOD = 79;
public static int eCOOP_DUNGEON_FAILED_EXP_RATE = 80;
public static int eCOOP_DUNGEON_LEVEL_CAP    = 81;
/// <summary>
/// Slots 82 to 85 hold 0 to 3, and slot 86 holds 4, one past the last.
/// </summary>
public static int eCOOP_DUNGEON_STATE_DISCOVER = 82;
public static int eCOOP_DUNGEON_STATE_INVITED = 83;
public static int eCOOP_DUNGEON_STATE_SUCCESS = 84;
public static int eCOOP_DUNGEON_STATE_TIME_OUT = 85;
public static int eCOOP_DUNGEON_STATE_MAX    = 86;
/// <summary>
/// Slots 87 to 91 hold 0 to 4, and slot 92 holds 5, one past the last.
/// </summary>
public static int eCOOP_DUNGEON_USER_STATE_ENTRY = 87;
public static int eCOOP_DUNGEON_USER_STATE_JOIN = 88;
public static int eCOOP_DUNGEON_USER_STATE_REWARD = 89;
public static int eCOOP_DUNGEON_USER_STATE_ACHIEVE = 90;
public static int eCOOP_DUNGEON_USER_STATE_END_ONLY_ENTRY = 91;
public static int eCOOP_DUNGEON_USER_STATE_MAX = 92;
/// <summary>
/// Slot 93 holds 5, which is nonzero, and slot 94 holds 1. Slots 95 and 96 hold 50 and 150, so in
/// the shipped data MIN is below MAX.
/// </summary>
public static int eNPC_PARTY_COUNT_CALC_DENOMINATOR = 93;
public static int eNPC_PARTY_COUNT_CALC_ADD  = 94;
public static int eNPC_PARTY_COUNT_CALC_RAND_MIN = 95;
public static int eNPC_PARTY_COUNT_CALC_RAND_MAX = 96;
/// <summary>
/// Slots 97 and 98 both hold 50.
/// </summary>
public static int eNPC_PARTY_SELECT_RATIO_FRIEND = 97;
public static int eNPC_PARTY_SELECT_RATIO_SAME_DUNGEON = 98;
/// <summary>
/// Slot 99 holds 0 and slot 100 holds 30.
/// </summary>
public static int eLOGIN_BONUS_SWITCH_HOUR   = 99;
public static int eLOGIN_BONUS_STORAGE_PERIOD = 100;
/// <summary>
/// Slot 101 holds 100, and slots 102 to 104 hold 120, 115 and 120.
/// </summary>
public static int eSTRENGTHEN_COST_BASE      = 101;
public static int eSTRENGTHEN_EXP_BONUS_MATCH = 102;
public static int eSTRENGTHEN_EXP_BONUS_SIMILAR = 103;
public static int eSTRENGTHEN_EXP_BONUS_ATTRIBUTE = 104;
/// <summary>
/// Slots 105 to 107 hold 1, 0 and 10, and slot 108 holds 500.
/// </summary>
public static int eCLASS_CHANGE_DICE_AGE_FACE = 105;
public static int eCLASS_CHANGE_DICE_AGE_CNT = 106;
public static int eCLASS_CHANGE_DICE_AGE_ADD = 107;
public static int eCLASS_CHANGE_COST_BASE    = 108;
/// <summary>
/// Slots 109 to 111 hold 45, 40 and 45. The second age limit is lower than the first.
/// </summary>
public static int eCLASS_CHANGE_AGE_UPPER_LIMIT = 109;
public static int eHIGH_CLASS_CHANGE_AGE_UPPER_LIMIT = 110;
public static int eHIGH_CLASS_CHANGE_LEVEL_LOWER_LIMIT = 111;
/// <summary>
/// Slots 112 to 114 hold 10, 5 and 50. The names are spelled JUGDMENT, and the properties and
/// SetTable use that same spelling.
/// </summary>
public static int eITEM_JUGDMENT_BASE        = 112;
public static int eITEM_JUGDMENT_POWER       = 113;
public static int eITEM_JUGDMENT_ENCYCLOPEDIA = 114;
/// <summary>
/// Slots 115 and 116 hold 14 and 16, so MIN is below MAX in the shipped data.
/// </summary>
public static int eCHARA_AGE_RANDOM_MIN      = 115;
public static int eCHARA_AGE_RANDOM_MAX      = 116;
/// <summary>
/// Slots 117 to 120 hold FACE 100, CNT 1, ADD 0 and THRESHOLD 25. Slots 121 to 124 repeat that
/// FACE, CNT, ADD, THRESHOLD layout with 6, 1, 0 and 1.
/// </summary>
public static int eLVUP_PARAM_CHANGE_DICE_FACE = 117;
public static int eLVUP_PARAM_CHANGE_DICE_CNT = 118;
public static int eLVUP_PARAM_CHANGE_DICE_ADD = 119;
public static int eLVUP_PARAM_CHANGE_THRESHOLD = 120;
public static int eLVUP_PARAM_MAX_DOWN_DICE_FACE = 121;
public static int eLVUP_PARAM_MAX_DOWN_DICE_CNT = 122;
public static int eLVUP_PARAM_MAX_DOWN_DICE_ADD = 123;
public static int eLVUP_PARAM_MAX_DOWN_THRESHOLD = 124;
/// <summary>
/// Slot 125 holds 2 and slot 126 holds 10.
/// </summary>
public static int eLVUP_UP_DOWN_PARAM_COUNT  = 125;
public static int eSENILITY_HP_MIN           = 126;
/// <summary>
/// Slot 127 holds 3000, slot 128 holds 5000 and slot 129 holds 1000. The shipped data keeps MAX_MIN
/// at or below DEFAULT, and DEFAULT at or below MAX_MAX.
/// </summary>
public static int eSTAMINA_DEFAULT           = 127;
public static int eSTAMINA_MAX_MAX           = 128;
public static int eSTAMINA_MAX_MIN           = 129;
/// <summary>
/// Slots 130 to 132 hold 1000, 50 and 100, and slot 133 holds 1.
/// </summary>
public static int eAUTO_RECOVER_UNIT         = 130;
public static int eAUTO_RECOVER_TURN         = 131;
public static int eAUTO_RECOVER_TURN_HI_FIG  = 132;
public static int eCHARA_DUNGEON_REVIVE_AGE_ADD = 133;
/// <summary>
/// Slots 134 and 135 both hold 100. Slots 136 and 137 hold 50 and 25.
/// </summary>
public static int eATK_DAMAGE_ADJUST         = 134;
public static int eATK_DISP_ADJUST           = 135;
public static int ePROFICIENCY_DAMAGE_ADJUST = 136;
public static int ePROFICIENCY_AC_ADJUST     = 137;
/// <summary>
/// Slots 138 to 143 all hold 200. Slots 144 and 145 hold 2000, and slot 146 holds 3000.
/// </summary>
public static int eCLG_POINT_MAX_TURN        = 138;
public static int eCLG_POINT_MAX_LEVEL       = 139;
public static int eCLG_POINT_MAX_SPELL       = 140;
public static int eCLG_POINT_MAX_DEFEAT      = 141;
public static int eCLG_POINT_MAX_DAMAGE      = 142;
public static int eCLG_POINT_MAX_TRAP        = 143;
public static int eCLG_POINT_MAX_BOSS_DAMAGE = 144;
public static int eCLG_POINT_MAX_BOX_FIGURE  = 145;
public static int eCLG_POINT_MAX_INFINITE_FLOOR = 146;
/// <summary>
/// Slot 147 holds 10. Slots 148 to 150 hold 100, 100 and 50.
/// </summary>
public static int eCLG_BOX_FIGURE_MAX        = 147;
public static int eCLG_POINT_RESULT_COEFF_SUCCESS = 148;
public static int eCLG_POINT_RESULT_COEFF_NORMAL = 149;
public static int eCLG_POINT_RESULT_COEFF_FAILURE = 150;
/// <summary>
/// Slots 151 and 152 hold 0 and 1, and slot 153 holds 200.
/// </summary>
public static int eDISABLE_LONGRANGE_ATTACK  = 151;
public static int eDISABLE_DISP_UI_ATTACK_COUNT = 152;
public static int eGROWTH_PARAM_FACTOR_MAX   = 153;
/// <summary>
/// Slot 154 holds 5. Slots 155 to 160 hold 100, 5, 50, 5, 20 and 100.
/// </summary>
public static int eSTATUS_CALC_SUCCESS_MIN   = 154;
public static int eSTATUS_BERSERKER_ATTACK   = 155;
public static int eSTATUS_BERSERKER_AC       = 156;
public static int eSTATUS_IRONWALL_ATTACK    = 157;
public static int eSTATUS_IRONWALL_AC        = 158;
public static int eSTATUS_REINFORCE_ATTACK   = 159;
public static int eSTATUS_AUTO_RECV_UP_VALUE = 160;
/// <summary>
/// Slots 161 and 162 hold 21 and 29, so MIN is below MAX in the shipped data.
/// </summary>
public static int eTUTORIAL_GACHA_DICE_RANGE_MIN = 161;
public static int eTUTORIAL_GACHA_DICE_RANGE_MAX = 162;
/// <summary>
/// Slots 163 and 164 hold 5000 and 50. Slots 165 and 166 both hold 200.
/// </summary>
public static int eAUTO_RECOVER_LONGRANGESPELL_UNIT = 163;
public static int eAUTO_RECOVER_LONGRANGESPELL_TURN = 164;
public static int eHI_JOB_SPELL_ATK_FACTOR   = 165;
public static int eHI_JOB_SPELL_REC_FACTOR   = 166;
/// <summary>
/// Slots 167 to 169 hold 99, 200 and 0.
/// </summary>
public static int eHI_THIEF_TB_UNLOCK_SUCCESS = 167;
public static int eHI_THIEF_ARROW_FACTOR     = 168;
/// <summary>
/// This is the last index, 169, one below the array length of 170. A new constant needs four
/// matching edits: index 170 here, a new entry at the end of ary, a property, and a line in
/// SetTable.
/// </summary>
public static int eHI_THIEF_ARROW_RECOVER    = 169;
/// <summary>
/// The backing store for every property, with one entry per index field, each followed by a comment
/// naming its field and slot. Entries are matched to names purely by position. Inserting or
/// removing an entry anywhere but the end shifts every later property onto a neighbour's value,
/// with no error.
/// </summary>
private int[] ary = new int[]{
60    //	eCHARA_DEFAULT_MAX = 0
,3	//	ePARTY_DEFAULT_MAX = 1
,12	//	eITEM_BAGGAGE_DEFAULT_MAX = 2
,50	//	eITEM_CLOAKROOM_DEFAULT_MAX = 3
,6	//	ePARTY_CHARA_MAX = 4
,5000	//	eGOLD_WALLET_DEFAULT = 5
,0	//	eGOLD_CLOAKROOM_DEFAULT = 6
,9999999	//	eGOLD_WALLET_MAX = 7
,9999999	//	eGOLD_CLOAKROOM_MAX = 8
,12	//	eUSER_NAME_MAX = 9
,10	//	eCHARA_NAME_MAX = 10
,-1	//	eCHARA_ID_INVALID = 11
,400	//	eCHARA_POSSESION_LIMIT = 12
,365	//	eDAYS_OF_YEAR = 13
,60	//	eWWW_TIMEOUT_SEC = 14
,30	//	eMAIL_RECEIVE_REQUEST_INTERVAL = 15
,30	//	eRANKINGLIST_RECEIVE_REQUEST_INTERVAL = 16
,0	//	eRANKINGLIST_WEBVIEW_BUTTON_ENABLE = 17
,30	//	eRANKING_CALCULATION_TIME = 18
,1	//	eDAYLYRANKING_BUTTON_ENABLE = 19
,1	//	eRANKING_BUTTON_ENABLE = 20
,5	//	eLOGIN_WAIT_AFTER_ERROR = 21
,5	//	eGACHA_BONUS_ADD_DICE_FACE = 22
,30	//	eACHIEVEMENT_REWARD_STORAGE_PERIOD = 23
,30	//	eRANK_EVENT_POINT_REWARD_STORAGE_PERIOD = 24
,65535	//	eLOST_CHARA_COMPENSATION_STORAGE_PERIOD = 25
,30	//	eGACHA_BONUS_STORAGE_PERIOD = 26
,0	//	eITEM_CLOAKROOM_MAX_ADD_BY_BUY_J_ITEM = 27
,1	//	eCHARA_MAX_ADD_BY_BUY_DICE = 28
,1	//	eUSER_DATA_VERSION_UP_ENABLE = 29
,100	//	eNET_CHARA_DATA_GET_MAX = 30
,0	//	eITEM_LOCATION_TYPE_TOWN_BAGGAGE = 31
,1	//	eITEM_LOCATION_TYPE_CLOAKROOM = 32
,2	//	eITEM_LOCATION_TYPE_DUN_BAGGAGE = 33
,3	//	eITEM_LOCATION_TYPE_DUN_PLACEMENT = 34
,4	//	eITEM_LOCATION_TYPE_EQUIP = 35
,5	//	eITEM_LOCATION_TYPE_MAX = 36
,50	//	eSHOP_ITEM_SALE_RATE = 37
,0	//	eEQUIP_TYPE_WEAPON = 38
,1	//	eEQUIP_TYPE_SHIELD = 39
,2	//	eEQUIP_TYPE_ARMOR = 40
,3	//	eEQUIP_TYPE_MAX = 41
,0	//	eEQUIP_PART_TYPE_RIGHT_HAND = 42
,1	//	eEQUIP_PART_TYPE_LEFT_HAND = 43
,2	//	eEQUIP_PART_TYPE_BODY = 44
,3	//	eEQUIP_PART_TYPE_MAX = 45
,60	//	eDUNGEON_POINT_RECOVERY_TIME = 46
,30	//	eDUNGEON_SUCCESS_REWARD_STORAGE_PERIOD = 47
,0	//	eDUNGEON_STATE_READY = 48
,1	//	eDUNGEON_STATE_QUEST = 49
,2	//	eDUNGEON_STATE_RESCUE = 50
,3	//	eDUNGEON_STATE_SUSPEND = 51
,4	//	eDUNGEON_STATE_RESERVE4 = 52
,5	//	eDUNGEON_STATE_RESERVE5 = 53
,6	//	eDUNGEON_STATE_RESERVE6 = 54
,7	//	eDUNGEON_STATE_RESERVE7 = 55
,8	//	eDUNGEON_STATE_RESERVE8 = 56
,9	//	eDUNGEON_STATE_RESERVE9 = 57
,10	//	eDUNGEON_STATE_END_NORMAL = 58
,11	//	eDUNGEON_STATE_END_SUCCESS = 59
,12	//	eDUNGEON_STATE_END_FAILURE = 60
,13	//	eDUNGEON_STATE_MAX = 61
,0	//	eDUNGEON_FLAG_TYPE_PLAY = 62
,1	//	eDUNGEON_FLAG_TYPE_CLEAR1 = 63
,2	//	eDUNGEON_FLAG_TYPE_CLEAR2 = 64
,3	//	eDUNGEON_FLAG_TYPE_MAX = 65
,0	//	eDUNGEON_NOTIFY_NONE = 66
,1	//	eDUNGEON_NOTIFY_FORCE_TERM_CLOSED_SUCCESS = 67
,2	//	eDUNGEON_NOTIFY_FORCE_TERM_TIME_OUT = 68
,3	//	eDUNGEON_NOTIFY_FORCE_TERM_LOCK_EXIST = 69
,4	//	eDUNGEON_NOTIFY_UNLOCK_FAILED_UNLOCK_ALREADY = 70
,5	//	eDUNGEON_NOTIFY_UNLOCK_ALL = 71
,6	//	eDUNGEON_NOTIFY_DAMAGE_FAILED_CLOSED_SUCCESS = 72
,7	//	eDUNGEON_NOTIFY_DAMAGE_FAILED_TIME_OUT = 73
,8	//	eDUNGEON_NOTIFY_BOSS_DEFEAT = 74
,0	//	eCOOP_DUNGEON_INCIDENCE = 75
,10	//	eCOOP_DUNGEON_INVITE_STOCK_MAX = 76
,3	//	eCOOP_DUNGEON_ENTRY_MAX = 77
,30	//	eCOOP_DUNGEON_STORAGE_PERIOD = 78
,7	//	eCOOP_DUNGEON_DELETE_PERIOD = 79
,33	//	eCOOP_DUNGEON_FAILED_EXP_RATE = 80
,10	//	eCOOP_DUNGEON_LEVEL_CAP = 81
,0	//	eCOOP_DUNGEON_STATE_DISCOVER = 82
,1	//	eCOOP_DUNGEON_STATE_INVITED = 83
,2	//	eCOOP_DUNGEON_STATE_SUCCESS = 84
,3	//	eCOOP_DUNGEON_STATE_TIME_OUT = 85
,4	//	eCOOP_DUNGEON_STATE_MAX = 86
,0	//	eCOOP_DUNGEON_USER_STATE_ENTRY = 87
,1	//	eCOOP_DUNGEON_USER_STATE_JOIN = 88
,2	//	eCOOP_DUNGEON_USER_STATE_REWARD = 89
,3	//	eCOOP_DUNGEON_USER_STATE_ACHIEVE = 90
,4	//	eCOOP_DUNGEON_USER_STATE_END_ONLY_ENTRY = 91
,5	//	eCOOP_DUNGEON_USER_STATE_MAX = 92
,5	//	eNPC_PARTY_COUNT_CALC_DENOMINATOR = 93
,1	//	eNPC_PARTY_COUNT_CALC_ADD = 94
,50	//	eNPC_PARTY_COUNT_CALC_RAND_MIN = 95
,150	//	eNPC_PARTY_COUNT_CALC_RAND_MAX = 96
,50	//	eNPC_PARTY_SELECT_RATIO_FRIEND = 97
,50	//	eNPC_PARTY_SELECT_RATIO_SAME_DUNGEON = 98
,0	//	eLOGIN_BONUS_SWITCH_HOUR = 99
,30	//	eLOGIN_BONUS_STORAGE_PERIOD = 100
,100	//	eSTRENGTHEN_COST_BASE = 101
,120	//	eSTRENGTHEN_EXP_BONUS_MATCH = 102
,115	//	eSTRENGTHEN_EXP_BONUS_SIMILAR = 103
,120	//	eSTRENGTHEN_EXP_BONUS_ATTRIBUTE = 104
,1	//	eCLASS_CHANGE_DICE_AGE_FACE = 105
,0	//	eCLASS_CHANGE_DICE_AGE_CNT = 106
,10	//	eCLASS_CHANGE_DICE_AGE_ADD = 107
,500	//	eCLASS_CHANGE_COST_BASE = 108
,45	//	eCLASS_CHANGE_AGE_UPPER_LIMIT = 109
,40	//	eHIGH_CLASS_CHANGE_AGE_UPPER_LIMIT = 110
,45	//	eHIGH_CLASS_CHANGE_LEVEL_LOWER_LIMIT = 111
,10	//	eITEM_JUGDMENT_BASE = 112
,5	//	eITEM_JUGDMENT_POWER = 113
,50	//	eITEM_JUGDMENT_ENCYCLOPEDIA = 114
,14	//	eCHARA_AGE_RANDOM_MIN = 115
,16	//	eCHARA_AGE_RANDOM_MAX = 116
,100	//	eLVUP_PARAM_CHANGE_DICE_FACE = 117
,1	//	eLVUP_PARAM_CHANGE_DICE_CNT = 118
,0	//	eLVUP_PARAM_CHANGE_DICE_ADD = 119
,25	//	eLVUP_PARAM_CHANGE_THRESHOLD = 120
,6	//	eLVUP_PARAM_MAX_DOWN_DICE_FACE = 121
,1	//	eLVUP_PARAM_MAX_DOWN_DICE_CNT = 122
,0	//	eLVUP_PARAM_MAX_DOWN_DICE_ADD = 123
,1	//	eLVUP_PARAM_MAX_DOWN_THRESHOLD = 124
,2	//	eLVUP_UP_DOWN_PARAM_COUNT = 125
,10	//	eSENILITY_HP_MIN = 126
,3000	//	eSTAMINA_DEFAULT = 127
,5000	//	eSTAMINA_MAX_MAX = 128
,1000	//	eSTAMINA_MAX_MIN = 129
,1000	//	eAUTO_RECOVER_UNIT = 130
,50	//	eAUTO_RECOVER_TURN = 131
,100	//	eAUTO_RECOVER_TURN_HI_FIG = 132
,1	//	eCHARA_DUNGEON_REVIVE_AGE_ADD = 133
,100	//	eATK_DAMAGE_ADJUST = 134
,100	//	eATK_DISP_ADJUST = 135
,50	//	ePROFICIENCY_DAMAGE_ADJUST = 136
,25	//	ePROFICIENCY_AC_ADJUST = 137
,200	//	eCLG_POINT_MAX_TURN = 138
,200	//	eCLG_POINT_MAX_LEVEL = 139
,200	//	eCLG_POINT_MAX_SPELL = 140
,200	//	eCLG_POINT_MAX_DEFEAT = 141
,200	//	eCLG_POINT_MAX_DAMAGE = 142
,200	//	eCLG_POINT_MAX_TRAP = 143
,2000	//	eCLG_POINT_MAX_BOSS_DAMAGE = 144
,2000	//	eCLG_POINT_MAX_BOX_FIGURE = 145
,3000	//	eCLG_POINT_MAX_INFINITE_FLOOR = 146
,10	//	eCLG_BOX_FIGURE_MAX = 147
,100	//	eCLG_POINT_RESULT_COEFF_SUCCESS = 148
,100	//	eCLG_POINT_RESULT_COEFF_NORMAL = 149
,50	//	eCLG_POINT_RESULT_COEFF_FAILURE = 150
,0	//	eDISABLE_LONGRANGE_ATTACK = 151
,1	//	eDISABLE_DISP_UI_ATTACK_COUNT = 152
,200	//	eGROWTH_PARAM_FACTOR_MAX = 153
,5	//	eSTATUS_CALC_SUCCESS_MIN = 154
,100	//	eSTATUS_BERSERKER_ATTACK = 155
,5	//	eSTATUS_BERSERKER_AC = 156
,50	//	eSTATUS_IRONWALL_ATTACK = 157
,5	//	eSTATUS_IRONWALL_AC = 158
,20	//	eSTATUS_REINFORCE_ATTACK = 159
,100	//	eSTATUS_AUTO_RECV_UP_VALUE = 160
,21	//	eTUTORIAL_GACHA_DICE_RANGE_MIN = 161
,29	//	eTUTORIAL_GACHA_DICE_RANGE_MAX = 162
,5000	//	eAUTO_RECOVER_LONGRANGESPELL_UNIT = 163
,50	//	eAUTO_RECOVER_LONGRANGESPELL_TURN = 164
,200	//	eHI_JOB_SPELL_ATK_FACTOR = 165
,200	//	eHI_JOB_SPELL_REC_FACTOR = 166
,99	//	eHI_THIEF_TB_UNLOCK_SUCCESS = 167
,200	//	eHI_THIEF_ARROW_FACTOR = 168
,0	//	eHI_THIEF_ARROW_RECOVER = 169
}
/// <summary>
/// This closes the initializer at 170 entries, so ary.Length is 170. That is the bound Item checks
/// against, and one past the highest index field.
/// </summary>
;


/// <summary>
/// The Serializable attribute lets Unity store ParamSeri records inside the public list field
/// below, as part of the asset.
/// </summary>
[System.Serializable]
public class ParamSeri{
	/// <summary>
	/// Two string fields per record. No member of this class reads them.
	/// </summary>
	public string m_KeyLabel;
	public string m_KeyReference;
	/// <summary>
	/// Starts at 0 unless Unity deserializes a different value into it.
	/// </summary>
	public int	m_value = 0;
	/// <summary>
	/// Every new ParamSeri gets its own one-element byte array set to 0, so records never share
	/// this array.
	/// </summary>
	public byte[] m_invalid = new byte[1]{0};
}
/// <summary>
/// A public field, so Unity serializes it with the asset. It starts empty. The properties and Item
/// read only ary, so adding or editing entries here changes none of the values they return.
/// </summary>
public List<ParamSeri> list = new List<ParamSeri>();
/// <summary>
/// Every property follows this pattern: it indexes ary with its static slot field and has no bounds
/// check. For example, CHARA_DEFAULT_MAX reads ary[0] and returns 60. If a slot field were set
/// outside 0 to 169, the property would throw IndexOutOfRangeException, where Item would return 0.
/// </summary>
public int CHARA_DEFAULT_MAX { get { return ary[eCHARA_DEFAULT_MAX]; } }
public int PARTY_DEFAULT_MAX { get { return ary[ePARTY_DEFAULT_MAX]; } }
public int ITEM_BAGGAGE_DEFAULT_MAX { get { return ary[eITEM_BAGGAGE_DEFAULT_MAX]; } }
public int ITEM_CLOAKROOM_DEFAULT_MAX { get { return ary[eITEM_CLOAKROOM_DEFAULT_MAX]; } }
public int PARTY_CHARA_MAX { get { return ary[ePARTY_CHARA_MAX]; } }
public int GOLD_WALLET_DEFAULT { get { return ary[eGOLD_WALLET_DEFAULT]; } }
public int GOLD_CLOAKROOM_DEFAULT { get { return ary[eGOLD_CLOAKROOM_DEFAULT]; } }
public int GOLD_WALLET_MAX { get { return ary[eGOLD_WALLET_MAX]; } }
public int GOLD_CLOAKROOM_MAX { get { return ary[eGOLD_CLOAKROOM_MAX]; } }
public int USER_NAME_MAX { get { return ary[eUSER_NAME_MAX]; } }
public int CHARA_NAME_MAX { get { return ary[eCHARA_NAME_MAX]; } }
/// <summary>
/// Returns ary[11], which is -1. This is the only property whose shipped value is negative.
/// </summary>
public int CHARA_ID_INVALID { get { return ary[eCHARA_ID_INVALID]; } }
public int CHARA_POSSESION_LIMIT { get { return ary[eCHARA_POSSESION_LIMIT]; } }
public int DAYS_OF_YEAR { get { return ary[eDAYS_OF_YEAR]; } }
public int WWW_TIMEOUT_SEC { get { return ary[eWWW_TIMEOUT_SEC]; } }
public int MAIL_RECEIVE_REQUEST_INTERVAL { get { return ary[eMAIL_RECEIVE_REQUEST_INTERVAL]; } }
public int RANKINGLIST_RECEIVE_REQUEST_INTERVAL { get { return ary[eRANKINGLIST_RECEIVE_REQUEST_INTERVAL]; } }
public int RANKINGLIST_WEBVIEW_BUTTON_ENABLE { get { return ary[eRANKINGLIST_WEBVIEW_BUTTON_ENABLE]; } }
public int RANKING_CALCULATION_TIME { get { return ary[eRANKING_CALCULATION_TIME]; } }
public int DAYLYRANKING_BUTTON_ENABLE { get { return ary[eDAYLYRANKING_BUTTON_ENABLE]; } }
public int RANKING_BUTTON_ENABLE { get { return ary[eRANKING_BUTTON_ENABLE]; } }
public int LOGIN_WAIT_AFTER_ERROR { get { return ary[eLOGIN_WAIT_AFTER_ERROR]; } }
public int GACHA_BONUS_ADD_DICE_FACE { get { return ary[eGACHA_BONUS_ADD_DICE_FACE]; } }
public int ACHIEVEMENT_REWARD_STORAGE_PERIOD { get { return ary[eACHIEVEMENT_REWARD_STORAGE_PERIOD]; } }
public int RANK_EVENT_POINT_REWARD_STORAGE_PERIOD { get { return ary[eRANK_EVENT_POINT_REWARD_STORAGE_PERIOD]; } }
public int LOST_CHARA_COMPENSATION_STORAGE_PERIOD { get { return ary[eLOST_CHARA_COMPENSATION_STORAGE_PERIOD]; } }
public int GACHA_BONUS_STORAGE_PERIOD { get { return ary[eGACHA_BONUS_STORAGE_PERIOD]; } }
public int ITEM_CLOAKROOM_MAX_ADD_BY_BUY_J_ITEM { get { return ary[eITEM_CLOAKROOM_MAX_ADD_BY_BUY_J_ITEM]; } }
public int CHARA_MAX_ADD_BY_BUY_DICE { get { return ary[eCHARA_MAX_ADD_BY_BUY_DICE]; } }
public int USER_DATA_VERSION_UP_ENABLE { get { return ary[eUSER_DATA_VERSION_UP_ENABLE]; } }
public int NET_CHARA_DATA_GET_MAX { get { return ary[eNET_CHARA_DATA_GET_MAX]; } }
/// <summary>
/// Returns ary[31], which is 0. The slot field eITEM_LOCATION_TYPE_TOWN_BAGGAGE is 31, so passing
/// the slot field where a value is expected gives a different number.
/// </summary>
public int ITEM_LOCATION_TYPE_TOWN_BAGGAGE { get { return ary[eITEM_LOCATION_TYPE_TOWN_BAGGAGE]; } }
public int ITEM_LOCATION_TYPE_CLOAKROOM { get { return ary[eITEM_LOCATION_TYPE_CLOAKROOM]; } }
public int ITEM_LOCATION_TYPE_DUN_BAGGAGE { get { return ary[eITEM_LOCATION_TYPE_DUN_BAGGAGE]; } }
public int ITEM_LOCATION_TYPE_DUN_PLACEMENT { get { return ary[eITEM_LOCATION_TYPE_DUN_PLACEMENT]; } }
public int ITEM_LOCATION_TYPE_EQUIP { get { return ary[eITEM_LOCATION_TYPE_EQUIP]; } }
/// <summary>
/// Returns ary[36], which is 5, one past the 0 to 4 returned by the five properties above.
/// </summary>
public int ITEM_LOCATION_TYPE_MAX { get { return ary[eITEM_LOCATION_TYPE_MAX]; } }
public int SHOP_ITEM_SALE_RATE { get { return ary[eSHOP_ITEM_SALE_RATE]; } }
public int EQUIP_TYPE_WEAPON { get { return ary[eEQUIP_TYPE_WEAPON]; } }
public int EQUIP_TYPE_SHIELD { get { return ary[eEQUIP_TYPE_SHIELD]; } }
public int EQUIP_TYPE_ARMOR { get { return ary[eEQUIP_TYPE_ARMOR]; } }
public int EQUIP_TYPE_MAX { get { return ary[eEQUIP_TYPE_MAX]; } }
public int EQUIP_PART_TYPE_RIGHT_HAND { get { return ary[eEQUIP_PART_TYPE_RIGHT_HAND]; } }
public int EQUIP_PART_TYPE_LEFT_HAND { get { return ary[eEQUIP_PART_TYPE_LEFT_HAND]; } }
public int EQUIP_PART_TYPE_BODY { get { return ary[eEQUIP_PART_TYPE_BODY]; } }
public int EQUIP_PART_TYPE_MAX { get { return ary[eEQUIP_PART_TYPE_MAX]; } }
public int DUNGEON_POINT_RECOVERY_TIME { get { return ary[eDUNGEON_POINT_RECOVERY_TIME]; } }
public int DUNGEON_SUCCESS_REWARD_STORAGE_PERIOD { get { return ary[eDUNGEON_SUCCESS_REWARD_STORAGE_PERIOD]; } }
public int DUNGEON_STATE_READY { get { return ary[eDUNGEON_STATE_READY]; } }
public int DUNGEON_STATE_QUEST { get { return ary[eDUNGEON_STATE_QUEST]; } }
public int DUNGEON_STATE_RESCUE { get { return ary[eDUNGEON_STATE_RESCUE]; } }
public int DUNGEON_STATE_SUSPEND { get { return ary[eDUNGEON_STATE_SUSPEND]; } }
public int DUNGEON_STATE_RESERVE4 { get { return ary[eDUNGEON_STATE_RESERVE4]; } }
public int DUNGEON_STATE_RESERVE5 { get { return ary[eDUNGEON_STATE_RESERVE5]; } }
public int DUNGEON_STATE_RESERVE6 { get { return ary[eDUNGEON_STATE_RESERVE6]; } }
public int DUNGEON_STATE_RESERVE7 { get { return ary[eDUNGEON_STATE_RESERVE7]; } }
public int DUNGEON_STATE_RESERVE8 { get { return ary[eDUNGEON_STATE_RESERVE8]; } }
public int DUNGEON_STATE_RESERVE9 { get { return ary[eDUNGEON_STATE_RESERVE9]; } }
public int DUNGEON_STATE_END_NORMAL { get { return ary[eDUNGEON_STATE_END_NORMAL]; } }
public int DUNGEON_STATE_END_SUCCESS { get { return ary[eDUNGEON_STATE_END_SUCCESS]; } }
public int DUNGEON_STATE_END_FAILURE { get { return ary[eDUNGEON_STATE_END_FAILURE]; } }
/// <summary>
/// Returns ary[61], which is 13, one past END_FAILURE's 12.
/// </summary>
public int DUNGEON_STATE_MAX { get { return ary[eDUNGEON_STATE_MAX]; } }
public int DUNGEON_FLAG_TYPE_PLAY { get { return ary[eDUNGEON_FLAG_TYPE_PLAY]; } }
public int DUNGEON_FLAG_TYPE_CLEAR1 { get { return ary[eDUNGEON_FLAG_TYPE_CLEAR1]; } }
public int DUNGEON_FLAG_TYPE_CLEAR2 { get { return ary[eDUNGEON_FLAG_TYPE_CLEAR2]; } }
public int DUNGEON_FLAG_TYPE_MAX { get { return ary[eDUNGEON_FLAG_TYPE_MAX]; } }
public int DUNGEON_NOTIFY_NONE { get { return ary[eDUNGEON_NOTIFY_NONE]; } }
public int DUNGEON_NOTIFY_FORCE_TERM_CLOSED_SUCCESS { get { return ary[eDUNGEON_NOTIFY_FORCE_TERM_CLOSED_SUCCESS]; } }
public int DUNGEON_NOTIFY_FORCE_TERM_TIME_OUT { get { return ary[eDUNGEON_NOTIFY_FORCE_TERM_TIME_OUT]; } }
public int DUNGEON_NOTIFY_FORCE_TERM_LOCK_EXIST { get { return ary[eDUNGEON_NOTIFY_FORCE_TERM_LOCK_EXIST]; } }
public int DUNGEON_NOTIFY_UNLOCK_FAILED_UNLOCK_ALREADY { get { return ary[eDUNGEON_NOTIFY_UNLOCK_FAILED_UNLOCK_ALREADY]; } }
public int DUNGEON_NOTIFY_UNLOCK_ALL { get { return ary[eDUNGEON_NOTIFY_UNLOCK_ALL]; } }
public int DUNGEON_NOTIFY_DAMAGE_FAILED_CLOSED_SUCCESS { get { return ary[eDUNGEON_NOTIFY_DAMAGE_FAILED_CLOSED_SUCCESS]; } }
public int DUNGEON_NOTIFY_DAMAGE_FAILED_TIME_OUT { get { return ary[eDUNGEON_NOTIFY_DAMAGE_FAILED_TIME_OUT]; } }
/// <summary>
/// Returns ary[74], which is 8, the highest notify value.
/// </summary>
public int DUNGEON_NOTIFY_BOSS_DEFEAT { get { return ary[eDUNGEON_NOTIFY_BOSS_DEFEAT]; } }
public int COOP_DUNGEON_INCIDENCE { get { return ary[eCOOP_DUNGEON_INCIDENCE]; } }
public int COOP_DUNGEON_INVITE_STOCK_MAX { get { return ary[eCOOP_DUNGEON_INVITE_STOCK_MAX]; } }
public int COOP_DUNGEON_ENTRY_MAX { get { return ary[eCOOP_DUNGEON_ENTRY_MAX]; } }
public int COOP_DUNGEON_STORAGE_PERIOD { get { return ary[eCOOP_DUNGEON_STORAGE_PERIOD]; } }
public int COOP_DUNGEON_DELETE_PERIOD { get { return ary[eCOOP_DUNGEON_DELETE_PERIOD]; } }
public int COOP_DUNGEON_FAILED_EXP_RATE { get { return ary[eCOOP_DUNGEON_FAILED_EXP_RATE]; } }
public int COOP_DUNGEON_LEVEL_CAP { get { return ary[eCOOP_DUNGEON_LEVEL_CAP]; } }
public int COOP_DUNGEON_STATE_DISCOVER { get { return ary[eCOOP_DUNGEON_STATE_DISCOVER]; } }
public int COOP_DUNGEON_STATE_INVITED { get { return ary[eCOOP_DUNGEON_STATE_INVITED]; } }
public int COOP_DUNGEON_STATE_SUCCESS { get { return ary[eCOOP_DUNGEON_STATE_SUCCESS]; } }
public int COOP_DUNGEON_STATE_TIME_OUT { get { return ary[eCOOP_DUNGEON_STATE_TIME_OUT]; } }
public int COOP_DUNGEON_STATE_MAX { get { return ary[eCOOP_DUNGEON_STATE_MAX]; } }
public int COOP_DUNGEON_USER_STATE_ENTRY { get { return ary[eCOOP_DUNGEON_USER_STATE_ENTRY]; } }
public int COOP_DUNGEON_USER_STATE_JOIN { get { return ary[eCOOP_DUNGEON_USER_STATE_JOIN]; } }
public int COOP_DUNGEON_USER_STATE_REWARD { get { return ary[eCOOP_DUNGEON_USER_STATE_REWARD]; } }
public int COOP_DUNGEON_USER_STATE_ACHIEVE { get { return ary[eCOOP_DUNGEON_USER_STATE_ACHIEVE]; } }
public int COOP_DUNGEON_USER_STATE_END_ONLY_ENTRY { get { return ary[eCOOP_DUNGEON_USER_STATE_END_ONLY_ENTRY]; } }
public int COOP_DUNGEON_USER_STATE_MAX { get { return ary[eCOOP_DUNGEON_USER_STATE_MAX]; } }
/// <summary>
/// Returns ary[93], which is 5.
/// </summary>
public int NPC_PARTY_COUNT_CALC_DENOMINATOR { get { return ary[eNPC_PARTY_COUNT_CALC_DENOMINATOR]; } }
public int NPC_PARTY_COUNT_CALC_ADD { get { return ary[eNPC_PARTY_COUNT_CALC_ADD]; } }
public int NPC_PARTY_COUNT_CALC_RAND_MIN { get { return ary[eNPC_PARTY_COUNT_CALC_RAND_MIN]; } }
public int NPC_PARTY_COUNT_CALC_RAND_MAX { get { return ary[eNPC_PARTY_COUNT_CALC_RAND_MAX]; } }
public int NPC_PARTY_SELECT_RATIO_FRIEND { get { return ary[eNPC_PARTY_SELECT_RATIO_FRIEND]; } }
public int NPC_PARTY_SELECT_RATIO_SAME_DUNGEON { get { return ary[eNPC_PARTY_SELECT_RATIO_SAME_DUNGEON]; } }
public int LOGIN_BONUS_SWITCH_HOUR { get { return ary[eLOGIN_BONUS_SWITCH_HOUR]; } }
public int LOGIN_BONUS_STORAGE_PERIOD { get { return ary[eLOGIN_BONUS_STORAGE_PERIOD]; } }
public int STRENGTHEN_COST_BASE { get { return ary[eSTRENGTHEN_COST_BASE]; } }
public int STRENGTHEN_EXP_BONUS_MATCH { get { return ary[eSTRENGTHEN_EXP_BONUS_MATCH]; } }
public int STRENGTHEN_EXP_BONUS_SIMILAR { get { return ary[eSTRENGTHEN_EXP_BONUS_SIMILAR]; } }
public int STRENGTHEN_EXP_BONUS_ATTRIBUTE { get { return ary[eSTRENGTHEN_EXP_BONUS_ATTRIBUTE]; } }
public int CLASS_CHANGE_DICE_AGE_FACE { get { return ary[eCLASS_CHANGE_DICE_AGE_FACE]; } }
public int CLASS_CHANGE_DICE_AGE_CNT { get { return ary[eCLASS_CHANGE_DICE_AGE_CNT]; } }
public int CLASS_CHANGE_DICE_AGE_ADD { get { return ary[eCLASS_CHANGE_DICE_AGE_ADD]; } }
public int CLASS_CHANGE_COST_BASE { get { return ary[eCLASS_CHANGE_COST_BASE]; } }
public int CLASS_CHANGE_AGE_UPPER_LIMIT { get { return ary[eCLASS_CHANGE_AGE_UPPER_LIMIT]; } }
public int HIGH_CLASS_CHANGE_AGE_UPPER_LIMIT { get { return ary[eHIGH_CLASS_CHANGE_AGE_UPPER_LIMIT]; } }
public int HIGH_CLASS_CHANGE_LEVEL_LOWER_LIMIT { get { return ary[eHIGH_CLASS_CHANGE_LEVEL_LOWER_LIMIT]; } }
public int ITEM_JUGDMENT_BASE { get { return ary[eITEM_JUGDMENT_BASE]; } }
public int ITEM_JUGDMENT_POWER { get { return ary[eITEM_JUGDMENT_POWER]; } }
public int ITEM_JUGDMENT_ENCYCLOPEDIA { get { return ary[eITEM_JUGDMENT_ENCYCLOPEDIA]; } }
public int CHARA_AGE_RANDOM_MIN { get { return ary[eCHARA_AGE_RANDOM_MIN]; } }
public int CHARA_AGE_RANDOM_MAX { get { return ary[eCHARA_AGE_RANDOM_MAX]; } }
public int LVUP_PARAM_CHANGE_DICE_FACE { get { return ary[eLVUP_PARAM_CHANGE_DICE_FACE]; } }
public int LVUP_PARAM_CHANGE_DICE_CNT { get { return ary[eLVUP_PARAM_CHANGE_DICE_CNT]; } }
public int LVUP_PARAM_CHANGE_DICE_ADD { get { return ary[eLVUP_PARAM_CHANGE_DICE_ADD]; } }
public int LVUP_PARAM_CHANGE_THRESHOLD { get { return ary[eLVUP_PARAM_CHANGE_THRESHOLD]; } }
public int LVUP_PARAM_MAX_DOWN_DICE_FACE { get { return ary[eLVUP_PARAM_MAX_DOWN_DICE_FACE]; } }
public int LVUP_PARAM_MAX_DOWN_DICE_CNT { get { return ary[eLVUP_PARAM_MAX_DOWN_DICE_CNT]; } }
public int LVUP_PARAM_MAX_DOWN_DICE_ADD { get { return ary[eLVUP_PARAM_MAX_DOWN_DICE_ADD]; } }
public int LVUP_PARAM_MAX_DOWN_THRESHOLD { get { return ary[eLVUP_PARAM_MAX_DOWN_THRESHOLD]; } }
public int LVUP_UP_DOWN_PARAM_COUNT { get { return ary[eLVUP_UP_DOWN_PARAM_COUNT]; } }
public int SENILITY_HP_MIN { get { return ary[eSENILITY_HP_MIN]; } }
/// <summary>
/// These three return 3000, 5000 and 1000, from slots 127 to 129.
/// </summary>
public int STAMINA_DEFAULT { get { return ary[eSTAMINA_DEFAULT]; } }
public int STAMINA_MAX_MAX { get { return ary[eSTAMINA_MAX_MAX]; } }
public int STAMINA_MAX_MIN { get { return ary[eSTAMINA_MAX_MIN]; } }
public int AUTO_RECOVER_UNIT { get { return ary[eAUTO_RECOVER_UNIT]; } }
public int AUTO_RECOVER_TURN { get { return ary[eAUTO_RECOVER_TURN]; } }
public int AUTO_RECOVER_TURN_HI_FIG { get { return ary[eAUTO_RECOVER_TURN_HI_FIG]; } }
public int CHARA_DUNGEON_REVIVE_AGE_ADD { get { return ary[eCHARA_DUNGEON_REVIVE_AGE_ADD]; } }
public int ATK_DAMAGE_ADJUST { get { return ary[eATK_DAMAGE_ADJUST]; } }
public int ATK_DISP_ADJUST { get { return ary[eATK_DISP_ADJUST]; } }
public int PROFICIENCY_DAMAGE_ADJUST { get { return ary[ePROFICIENCY_DAMAGE_ADJUST]; } }
public int PROFICIENCY_AC_ADJUST { get { return ary[ePROFICIENCY_AC_ADJUST]; } }
public int CLG_POINT_MAX_TURN { get { return ary[eCLG_POINT_MAX_TURN]; } }
public int CLG_POINT_MAX_LEVEL { get { return ary[eCLG_POINT_MAX_LEVEL]; } }
public int CLG_POINT_MAX_SPELL { get { return ary[eCLG_POINT_MAX_SPELL]; } }
public int CLG_POINT_MAX_DEFEAT { get { return ary[eCLG_POINT_MAX_DEFEAT]; } }
public int CLG_POINT_MAX_DAMAGE { get { return ary[eCLG_POINT_MAX_DAMAGE]; } }
public int CLG_POINT_MAX_TRAP { get { return ary[eCLG_POINT_MAX_TRAP]; } }
public int CLG_POINT_MAX_BOSS_DAMAGE { get { return ary[eCLG_POINT_MAX_BOSS_DAMAGE]; } }
public int CLG_POINT_MAX_BOX_FIGURE { get { return ary[eCLG_POINT_MAX_BOX_FIGURE]; } }
public int CLG_POINT_MAX_INFINITE_FLOOR { get { return ary[eCLG_POINT_MAX_INFINITE_FLOOR]; } }
/// <summary>
/// Returns ary[147], which is 10.
/// </summary>
public int CLG_BOX_FIGURE_MAX { get { return ary[eCLG_BOX_FIGURE_MAX]; } }
public int CLG_POINT_RESULT_COEFF_SUCCESS { get { return ary[eCLG_POINT_RESULT_COEFF_SUCCESS]; } }
public int CLG_POINT_RESULT_COEFF_NORMAL { get { return ary[eCLG_POINT_RESULT_COEFF_NORMAL]; } }
public int CLG_POINT_RESULT_COEFF_FAILURE { get { return ary[eCLG_POINT_RESULT_COEFF_FAILURE]; } }
public int DISABLE_LONGRANGE_ATTACK { get { return ary[eDISABLE_LONGRANGE_ATTACK]; } }
public int DISABLE_DISP_UI_ATTACK_COUNT { get { return ary[eDISABLE_DISP_UI_ATTACK_COUNT]; } }
public int GROWTH_PARAM_FACTOR_MAX { get { return ary[eGROWTH_PARAM_FACTOR_MAX]; } }
public int STATUS_CALC_SUCCESS_MIN { get { return ary[eSTATUS_CALC_SUCCESS_MIN]; } }
public int STATUS_BERSERKER_ATTACK { get { return ary[eSTATUS_BERSERKER_ATTACK]; } }
public int STATUS_BERSERKER_AC { get { return ary[eSTATUS_BERSERKER_AC]; } }
public int STATUS_IRONWALL_ATTACK { get { return ary[eSTATUS_IRONWALL_ATTACK]; } }
public int STATUS_IRONWALL_AC { get { return ary[eSTATUS_IRONWALL_AC]; } }
public int STATUS_REINFORCE_ATTACK { get { return ary[eSTATUS_REINFORCE_ATTACK]; } }
public int STATUS_AUTO_RECV_UP_VALUE { get { return ary[eSTATUS_AUTO_RECV_UP_VALUE]; } }
public int TUTORIAL_GACHA_DICE_RANGE_MIN { get { return ary[eTUTORIAL_GACHA_DICE_RANGE_MIN]; } }
public int TUTORIAL_GACHA_DICE_RANGE_MAX { get { return ary[eTUTORIAL_GACHA_DICE_RANGE_MAX]; } }
public int AUTO_RECOVER_LONGRANGESPELL_UNIT { get { return ary[eAUTO_RECOVER_LONGRANGESPELL_UNIT]; } }
public int AUTO_RECOVER_LONGRANGESPELL_TURN { get { return ary[eAUTO_RECOVER_LONGRANGESPELL_TURN]; } }
public int HI_JOB_SPELL_ATK_FACTOR { get { return ary[eHI_JOB_SPELL_ATK_FACTOR]; } }
public int HI_JOB_SPELL_REC_FACTOR { get { return ary[eHI_JOB_SPELL_REC_FACTOR]; } }
public int HI_THIEF_TB_UNLOCK_SUCCESS { get { return ary[eHI_THIEF_TB_UNLOCK_SUCCESS]; } }
public int HI_THIEF_ARROW_FACTOR { get { return ary[eHI_THIEF_ARROW_FACTOR]; } }
/// <summary>
/// Reads the last slot, ary[169], and returns 0.
/// </summary>
public int HI_THIEF_ARROW_RECOVER { get { return ary[eHI_THIEF_ARROW_RECOVER]; } }
/// <summary>
/// Copies every constant into _table, using 170 assignments in the same order as the slot fields.
/// Each line reads one property of the singleton's ConstTable and writes it to the member of the
/// same name. Values are taken as the source returns them at call time, so any change to the source
/// made before the call is carried over.
/// </summary>
public static void SetTable( MasterConstTbResultProtocol.MASTER_ConstTable _table )
{
      // Reads Instance.ConstTable once into a local, so all 170 copies below come from that single
      // object.
      var table = bsSingleton<gdTableHolder>.Instance.ConstTable;
      // The left side is the _table argument and the right side is the held table. Swapping the
      // sides would write into the held table instead of filling _table.
      _table.CHARA_DEFAULT_MAX = table .CHARA_DEFAULT_MAX;
      _table.PARTY_DEFAULT_MAX = table .PARTY_DEFAULT_MAX;
      _table.ITEM_BAGGAGE_DEFAULT_MAX = table .ITEM_BAGGAGE_DEFAULT_MAX;
      _table.ITEM_CLOAKROOM_DEFAULT_MAX = table .ITEM_CLOAKROOM_DEFAULT_MAX;
      _table.PARTY_CHARA_MAX = table .PARTY_CHARA_MAX;
      _table.GOLD_WALLET_DEFAULT = table .GOLD_WALLET_DEFAULT;
      _table.GOLD_CLOAKROOM_DEFAULT = table .GOLD_CLOAKROOM_DEFAULT;
      _table.GOLD_WALLET_MAX = table .GOLD_WALLET_MAX;
      _table.GOLD_CLOAKROOM_MAX = table .GOLD_CLOAKROOM_MAX;
      _table.USER_NAME_MAX = table .USER_NAME_MAX;
      _table.CHARA_NAME_MAX = table .CHARA_NAME_MAX;
      // Copies CHARA_ID_INVALID, whose value in ary is -1.
      _table.CHARA_ID_INVALID = table .CHARA_ID_INVALID;
      _table.CHARA_POSSESION_LIMIT = table .CHARA_POSSESION_LIMIT;
      _table.DAYS_OF_YEAR = table .DAYS_OF_YEAR;
      _table.WWW_TIMEOUT_SEC = table .WWW_TIMEOUT_SEC;
      _table.MAIL_RECEIVE_REQUEST_INTERVAL = table .MAIL_RECEIVE_REQUEST_INTERVAL;
      _table.RANKINGLIST_RECEIVE_REQUEST_INTERVAL = table .RANKINGLIST_RECEIVE_REQUEST_INTERVAL;
      _table.RANKINGLIST_WEBVIEW_BUTTON_ENABLE = table .RANKINGLIST_WEBVIEW_BUTTON_ENABLE;
      _table.RANKING_CALCULATION_TIME = table .RANKING_CALCULATION_TIME;
      _table.DAYLYRANKING_BUTTON_ENABLE = table .DAYLYRANKING_BUTTON_ENABLE;
      _table.RANKING_BUTTON_ENABLE = table .RANKING_BUTTON_ENABLE;
      _table.LOGIN_WAIT_AFTER_ERROR = table .LOGIN_WAIT_AFTER_ERROR;
      _table.GACHA_BONUS_ADD_DICE_FACE = table .GACHA_BONUS_ADD_DICE_FACE;
      _table.ACHIEVEMENT_REWARD_STORAGE_PERIOD = table .ACHIEVEMENT_REWARD_STORAGE_PERIOD;
      _table.RANK_EVENT_POINT_REWARD_STORAGE_PERIOD = table .RANK_EVENT_POINT_REWARD_STORAGE_PERIOD;
      _table.LOST_CHARA_COMPENSATION_STORAGE_PERIOD = table .LOST_CHARA_COMPENSATION_STORAGE_PERIOD;
      _table.GACHA_BONUS_STORAGE_PERIOD = table .GACHA_BONUS_STORAGE_PERIOD;
      _table.ITEM_CLOAKROOM_MAX_ADD_BY_BUY_J_ITEM = table .ITEM_CLOAKROOM_MAX_ADD_BY_BUY_J_ITEM;
      _table.CHARA_MAX_ADD_BY_BUY_DICE = table .CHARA_MAX_ADD_BY_BUY_DICE;
      _table.USER_DATA_VERSION_UP_ENABLE = table .USER_DATA_VERSION_UP_ENABLE;
      _table.NET_CHARA_DATA_GET_MAX = table .NET_CHARA_DATA_GET_MAX;
      _table.ITEM_LOCATION_TYPE_TOWN_BAGGAGE = table .ITEM_LOCATION_TYPE_TOWN_BAGGAGE;
      _table.ITEM_LOCATION_TYPE_CLOAKROOM = table .ITEM_LOCATION_TYPE_CLOAKROOM;
      _table.ITEM_LOCATION_TYPE_DUN_BAGGAGE = table .ITEM_LOCATION_TYPE_DUN_BAGGAGE;
      _table.ITEM_LOCATION_TYPE_DUN_PLACEMENT = table .ITEM_LOCATION_TYPE_DUN_PLACEMENT;
      _table.ITEM_LOCATION_TYPE_EQUIP = table .ITEM_LOCATION_TYPE_EQUIP;
      _table.ITEM_LOCATION_TYPE_MAX = table .ITEM_LOCATION_TYPE_MAX;
      _table.SHOP_ITEM_SALE_RATE = table .SHOP_ITEM_SALE_RATE;
      _table.EQUIP_TYPE_WEAPON = table .EQUIP_TYPE_WEAPON;
      _table.EQUIP_TYPE_SHIELD = table .EQUIP_TYPE_SHIELD;
      _table.EQUIP_TYPE_ARMOR = table .EQUIP_TYPE_ARMOR;
      _table.EQUIP_TYPE_MAX = table .EQUIP_TYPE_MAX;
      _table.EQUIP_PART_TYPE_RIGHT_HAND = table .EQUIP_PART_TYPE_RIGHT_HAND;
      _table.EQUIP_PART_TYPE_LEFT_HAND = table .EQUIP_PART_TYPE_LEFT_HAND;
      _table.EQUIP_PART_TYPE_BODY = table .EQUIP_PART_TYPE_BODY;
      _table.EQUIP_PART_TYPE_MAX = table .EQUIP_PART_TYPE_MAX;
      _table.DUNGEON_POINT_RECOVERY_TIME = table .DUNGEON_POINT_RECOVERY_TIME;
      _table.DUNGEON_SUCCESS_REWARD_STORAGE_PERIOD = table .DUNGEON_SUCCESS_REWARD_STORAGE_PERIOD;
      _table.DUNGEON_STATE_READY = table .DUNGEON_STATE_READY;
      _table.DUNGEON_STATE_QUEST = table .DUNGEON_STATE_QUEST;
      _table.DUNGEON_STATE_RESCUE = table .DUNGEON_STATE_RESCUE;
      _table.DUNGEON_STATE_SUSPEND = table .DUNGEON_STATE_SUSPEND;
      _table.DUNGEON_STATE_RESERVE4 = table .DUNGEON_STATE_RESERVE4;
      _table.DUNGEON_STATE_RESERVE5 = table .DUNGEON_STATE_RESERVE5;
      _table.DUNGEON_STATE_RESERVE6 = table .DUNGEON_STATE_RESERVE6;
      _table.DUNGEON_STATE_RESERVE7 = table .DUNGEON_STATE_RESERVE7;
      _table.DUNGEON_STATE_RESERVE8 = table .DUNGEON_STATE_RESERVE8;
      _table.DUNGEON_STATE_RESERVE9 = table .DUNGEON_STATE_RESERVE9;
      _table.DUNGEON_STATE_END_NORMAL = table .DUNGEON_STATE_END_NORMAL;
      _table.DUNGEON_STATE_END_SUCCESS = table .DUNGEON_STATE_END_SUCCESS;
      _table.DUNGEON_STATE_END_FAILURE = table .DUNGEON_STATE_END_FAILURE;
      _table.DUNGEON_STATE_MAX = table .DUNGEON_STATE_MAX;
      _table.DUNGEON_FLAG_TYPE_PLAY = table .DUNGEON_FLAG_TYPE_PLAY;
      _table.DUNGEON_FLAG_TYPE_CLEAR1 = table .DUNGEON_FLAG_TYPE_CLEAR1;
      _table.DUNGEON_FLAG_TYPE_CLEAR2 = table .DUNGEON_FLAG_TYPE_CLEAR2;
      _table.DUNGEON_FLAG_TYPE_MAX = table .DUNGEON_FLAG_TYPE_MAX;
      _table.DUNGEON_NOTIFY_NONE = table .DUNGEON_NOTIFY_NONE;
      _table.DUNGEON_NOTIFY_FORCE_TERM_CLOSED_SUCCESS = table .DUNGEON_NOTIFY_FORCE_TERM_CLOSED_SUCCESS;
      _table.DUNGEON_NOTIFY_FORCE_TERM_TIME_OUT = table .DUNGEON_NOTIFY_FORCE_TERM_TIME_OUT;
      _table.DUNGEON_NOTIFY_FORCE_TERM_LOCK_EXIST = table .DUNGEON_NOTIFY_FORCE_TERM_LOCK_EXIST;
      _table.DUNGEON_NOTIFY_UNLOCK_FAILED_UNLOCK_ALREADY = table .DUNGEON_NOTIFY_UNLOCK_FAILED_UNLOCK_ALREADY;
      _table.DUNGEON_NOTIFY_UNLOCK_ALL = table .DUNGEON_NOTIFY_UNLOCK_ALL;
      _table.DUNGEON_NOTIFY_DAMAGE_FAILED_CLOSED_SUCCESS = table .DUNGEON_NOTIFY_DAMAGE_FAILED_CLOSED_SUCCESS;
      _table.DUNGEON_NOTIFY_DAMAGE_FAILED_TIME_OUT = table .DUNGEON_NOTIFY_DAMAGE_FAILED_TIME_OUT;
      _table.DUNGEON_NOTIFY_BOSS_DEFEAT = table .DUNGEON_NOTIFY_BOSS_DEFEAT;
      _table.COOP_DUNGEON_INCIDENCE = table .COOP_DUNGEON_INCIDENCE;
      _table.COOP_DUNGEON_INVITE_STOCK_MAX = table .COOP_DUNGEON_INVITE_STOCK_MAX;
      _table.COOP_DUNGEON_ENTRY_MAX = table .COOP_DUNGEON_ENTRY_MAX;
      _table.COOP_DUNGEON_STORAGE_PERIOD = table .COOP_DUNGEON_STORAGE_PERIOD;
      _table.COOP_DUNGEON_DELETE_PERIOD = table .COOP_DUNGEON_DELETE_PERIOD;
      _table.COOP_DUNGEON_FAILED_EXP_RATE = table .COOP_DUNGEON_FAILED_EXP_RATE;
      _table.COOP_DUNGEON_LEVEL_CAP = table .COOP_DUNGEON_LEVEL_CAP;
      _table.COOP_DUNGEON_STATE_DISCOVER = table .COOP_DUNGEON_STATE_DISCOVER;
      _table.COOP_DUNGEON_STATE_INVITED = table .COOP_DUNGEON_STATE_INVITED;
      _table.COOP_DUNGEON_STATE_SUCCESS = table .COOP_DUNGEON_STATE_SUCCESS;
      _table.COOP_DUNGEON_STATE_TIME_OUT = table .COOP_DUNGEON_STATE_TIME_OUT;
      _table.COOP_DUNGEON_STATE_MAX = table .COOP_DUNGEON_STATE_MAX;
      _table.COOP_DUNGEON_USER_STATE_ENTRY = table .COOP_DUNGEON_USER_STATE_ENTRY;
      _table.COOP_DUNGEON_USER_STATE_JOIN = table .COOP_DUNGEON_USER_STATE_JOIN;
      _table.COOP_DUNGEON_USER_STATE_REWARD = table .COOP_DUNGEON_USER_STATE_REWARD;
      _table.COOP_DUNGEON_USER_STATE_ACHIEVE = table .COOP_DUNGEON_USER_STATE_ACHIEVE;
      _table.COOP_DUNGEON_USER_STATE_END_ONLY_ENTRY = table .COOP_DUNGEON_USER_STATE_END_ONLY_ENTRY;
      _table.COOP_DUNGEON_USER_STATE_MAX = table .COOP_DUNGEON_USER_STATE_MAX;
      _table.NPC_PARTY_COUNT_CALC_DENOMINATOR = table .NPC_PARTY_COUNT_CALC_DENOMINATOR;
      _table.NPC_PARTY_COUNT_CALC_ADD = table .NPC_PARTY_COUNT_CALC_ADD;
      _table.NPC_PARTY_COUNT_CALC_RAND_MIN = table .NPC_PARTY_COUNT_CALC_RAND_MIN;
      _table.NPC_PARTY_COUNT_CALC_RAND_MAX = table .NPC_PARTY_COUNT_CALC_RAND_MAX;
      _table.NPC_PARTY_SELECT_RATIO_FRIEND = table .NPC_PARTY_SELECT_RATIO_FRIEND;
      _table.NPC_PARTY_SELECT_RATIO_SAME_DUNGEON = table .NPC_PARTY_SELECT_RATIO_SAME_DUNGEON;
      _table.LOGIN_BONUS_SWITCH_HOUR = table .LOGIN_BONUS_SWITCH_HOUR;
      _table.LOGIN_BONUS_STORAGE_PERIOD = table .LOGIN_BONUS_STORAGE_PERIOD;
      _table.STRENGTHEN_COST_BASE = table .STRENGTHEN_COST_BASE;
      _table.STRENGTHEN_EXP_BONUS_MATCH = table .STRENGTHEN_EXP_BONUS_MATCH;
      _table.STRENGTHEN_EXP_BONUS_SIMILAR = table .STRENGTHEN_EXP_BONUS_SIMILAR;
      _table.STRENGTHEN_EXP_BONUS_ATTRIBUTE = table .STRENGTHEN_EXP_BONUS_ATTRIBUTE;
      _table.CLASS_CHANGE_DICE_AGE_FACE = table .CLASS_CHANGE_DICE_AGE_FACE;
      _table.CLASS_CHANGE_DICE_AGE_CNT = table .CLASS_CHANGE_DICE_AGE_CNT;
      _table.CLASS_CHANGE_DICE_AGE_ADD = table .CLASS_CHANGE_DICE_AGE_ADD;
      _table.CLASS_CHANGE_COST_BASE = table .CLASS_CHANGE_COST_BASE;
      _table.CLASS_CHANGE_AGE_UPPER_LIMIT = table .CLASS_CHANGE_AGE_UPPER_LIMIT;
      _table.HIGH_CLASS_CHANGE_AGE_UPPER_LIMIT = table .HIGH_CLASS_CHANGE_AGE_UPPER_LIMIT;
      _table.HIGH_CLASS_CHANGE_LEVEL_LOWER_LIMIT = table .HIGH_CLASS_CHANGE_LEVEL_LOWER_LIMIT;
      _table.ITEM_JUGDMENT_BASE = table .ITEM_JUGDMENT_BASE;
      _table.ITEM_JUGDMENT_POWER = table .ITEM_JUGDMENT_POWER;
      _table.ITEM_JUGDMENT_ENCYCLOPEDIA = table .ITEM_JUGDMENT_ENCYCLOPEDIA;
      _table.CHARA_AGE_RANDOM_MIN = table .CHARA_AGE_RANDOM_MIN;
      _table.CHARA_AGE_RANDOM_MAX = table .CHARA_AGE_RANDOM_MAX;
      _table.LVUP_PARAM_CHANGE_DICE_FACE = table .LVUP_PARAM_CHANGE_DICE_FACE;
      _table.LVUP_PARAM_CHANGE_DICE_CNT = table .LVUP_PARAM_CHANGE_DICE_CNT;
      _table.LVUP_PARAM_CHANGE_DICE_ADD = table .LVUP_PARAM_CHANGE_DICE_ADD;
      _table.LVUP_PARAM_CHANGE_THRESHOLD = table .LVUP_PARAM_CHANGE_THRESHOLD;
      _table.LVUP_PARAM_MAX_DOWN_DICE_FACE = table .LVUP_PARAM_MAX_DOWN_DICE_FACE;
      _table.LVUP_PARAM_MAX_DOWN_DICE_CNT = table .LVUP_PARAM_MAX_DOWN_DICE_CNT;
      _table.LVUP_PARAM_MAX_DOWN_DICE_ADD = table .LVUP_PARAM_MAX_DOWN_DICE_ADD;
      _table.LVUP_PARAM_MAX_DOWN_THRESHOLD = table .LVUP_PARAM_MAX_DOWN_THRESHOLD;
      _table.LVUP_UP_DOWN_PARAM_COUNT = table .LVUP_UP_DOWN_PARAM_COUNT;
      _table.SENILITY_HP_MIN = table .SENILITY_HP_MIN;
      _table.STAMINA_DEFAULT = table .STAMINA_DEFAULT;
      _table.STAMINA_MAX_MAX = table .STAMINA_MAX_MAX;
      _table.STAMINA_MAX_MIN = table .STAMINA_MAX_MIN;
      _table.AUTO_RECOVER_UNIT = table .AUTO_RECOVER_UNIT;
      _table.AUTO_RECOVER_TURN = table .AUTO_RECOVER_TURN;
      _table.AUTO_RECOVER_TURN_HI_FIG = table .AUTO_RECOVER_TURN_HI_FIG;
      _table.CHARA_DUNGEON_REVIVE_AGE_ADD = table .CHARA_DUNGEON_REVIVE_AGE_ADD;
      _table.ATK_DAMAGE_ADJUST = table .ATK_DAMAGE_ADJUST;
      _table.ATK_DISP_ADJUST = table .ATK_DISP_ADJUST;
      _table.PROFICIENCY_DAMAGE_ADJUST = table .PROFICIENCY_DAMAGE_ADJUST;
      _table.PROFICIENCY_AC_ADJUST = table .PROFICIENCY_AC_ADJUST;
      _table.CLG_POINT_MAX_TURN = table .CLG_POINT_MAX_TURN;
      _table.CLG_POINT_MAX_LEVEL = table .CLG_POINT_MAX_LEVEL;
      _table.CLG_POINT_MAX_SPELL = table .CLG_POINT_MAX_SPELL;
      _table.CLG_POINT_MAX_DEFEAT = table .CLG_POINT_MAX_DEFEAT;
      _table.CLG_POINT_MAX_DAMAGE = table .CLG_POINT_MAX_DAMAGE;
      _table.CLG_POINT_MAX_TRAP = table .CLG_POINT_MAX_TRAP;
      _table.CLG_POINT_MAX_BOSS_DAMAGE = table .CLG_POINT_MAX_BOSS_DAMAGE;
      _table.CLG_POINT_MAX_BOX_FIGURE = table .CLG_POINT_MAX_BOX_FIGURE;
      _table.CLG_POINT_MAX_INFINITE_FLOOR = table .CLG_POINT_MAX_INFINITE_FLOOR;
      _table.CLG_BOX_FIGURE_MAX = table .CLG_BOX_FIGURE_MAX;
      _table.CLG_POINT_RESULT_COEFF_SUCCESS = table .CLG_POINT_RESULT_COEFF_SUCCESS;
      _table.CLG_POINT_RESULT_COEFF_NORMAL = table .CLG_POINT_RESULT_COEFF_NORMAL;
      _table.CLG_POINT_RESULT_COEFF_FAILURE = table .CLG_POINT_RESULT_COEFF_FAILURE;
      _table.DISABLE_LONGRANGE_ATTACK = table .DISABLE_LONGRANGE_ATTACK;
      _table.DISABLE_DISP_UI_ATTACK_COUNT = table .DISABLE_DISP_UI_ATTACK_COUNT;
      _table.GROWTH_PARAM_FACTOR_MAX = table .GROWTH_PARAM_FACTOR_MAX;
      _table.STATUS_CALC_SUCCESS_MIN = table .STATUS_CALC_SUCCESS_MIN;
      _table.STATUS_BERSERKER_ATTACK = table .STATUS_BERSERKER_ATTACK;
      _table.STATUS_BERSERKER_AC = table .STATUS_BERSERKER_AC;
      _table.STATUS_IRONWALL_ATTACK = table .STATUS_IRONWALL_ATTACK;
      _table.STATUS_IRONWALL_AC = table .STATUS_IRONWALL_AC;
      _table.STATUS_REINFORCE_ATTACK = table .STATUS_REINFORCE_ATTACK;
      _table.STATUS_AUTO_RECV_UP_VALUE = table .STATUS_AUTO_RECV_UP_VALUE;
      _table.TUTORIAL_GACHA_DICE_RANGE_MIN = table .TUTORIAL_GACHA_DICE_RANGE_MIN;
      _table.TUTORIAL_GACHA_DICE_RANGE_MAX = table .TUTORIAL_GACHA_DICE_RANGE_MAX;
      _table.AUTO_RECOVER_LONGRANGESPELL_UNIT = table .AUTO_RECOVER_LONGRANGESPELL_UNIT;
      _table.AUTO_RECOVER_LONGRANGESPELL_TURN = table .AUTO_RECOVER_LONGRANGESPELL_TURN;
      _table.HI_JOB_SPELL_ATK_FACTOR = table .HI_JOB_SPELL_ATK_FACTOR;
      _table.HI_JOB_SPELL_REC_FACTOR = table .HI_JOB_SPELL_REC_FACTOR;
      _table.HI_THIEF_TB_UNLOCK_SUCCESS = table .HI_THIEF_TB_UNLOCK_SUCCESS;
      _table.HI_THIEF_ARROW_FACTOR = table .HI_THIEF_ARROW_FACTOR;
      // The last copy. A constant left out of this list keeps whatever value _table already held
      // for that member.
      _table.HI_THIEF_ARROW_RECOVER = table .HI_THIEF_ARROW_RECOVER;
  }

  public static void Create( MasterConstTbResultProtocol.MASTER_ConstTable _table )
  {
  }
  
  /// <summary>
  /// Returns the value at a raw slot. Any slot below 0 or at or above ary.Length returns 0 instead
  /// of throwing. For example, Item(0) is 60, Item(11) is -1, and both Item(170) and Item(-3) are
  /// 0. Several real slots also hold 0, such as slot 6, so a 0 result doesn't show whether the slot
  /// was out of range.
  /// </summary>
  public int Item( int index )
  {
  	// Negative slots stop here. Without this check, ary[index] would throw
  	// IndexOutOfRangeException.
  	if( 0 > index ) return 0;
  	// The limit comes from ary.Length rather than a fixed 170, so adding entries to the array
  	// widens the accepted range automatically.
  	if( ary.Length <= index ) return 0;	
  	// Only slots 0 to 169 reach this line. The usual argument is one of the static slot fields,
  	// e.g. Item(eDUNGEON_STATE_MAX) returns 13.
  	return ary[ index ];
  }
}
}
