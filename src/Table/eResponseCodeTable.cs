/*
 * Holds a single shared table of numeric response codes and exposes each code as a static int
 * property that reads through to it. A table gets in place in one of two ways. Create with an
 * argument adopts an object built elsewhere. Create without one builds a new object and numbers
 * each code in turn from 0, with NONE, up to 303, with MAX. Every getter dereferences the shared
 * field on each call, so a table must be installed before any code is read, and replacing the
 * table changes what all of them return from then on. A few extra names resolve to the same fields
 * as OK or ERROR instead of having numbers of their own.
 */
using UnityEngine;

namespace Table
{
	/// <summary>
	/// Static, so the table and all accessors belong to the whole process: only one table is active
	/// at a time, and nothing here can hold two side by side.
	/// </summary>
	public static class eResponseCodeTable
	{

		/// <summary>
		/// The one table behind every property. It starts null, so until a Create overload runs,
		/// any code getter throws NullReferenceException; IsNull reports that state. The field is
		/// public, so outside code can also assign it or change its members, and the getters pick
		/// up whatever object it holds at the moment of each call.
		/// </summary>
		public static MasterConstTbResultProtocol.MASTER_ConstResponseCodeTable_a table = null;
		/// <summary>
		/// Stores the reference it is given rather than copying its fields, so changes made later
		/// to that object through another reference show up in every getter here. It replaces any
		/// table already held, including one built by the parameterless overload. Passing null
		/// returns the class to the unset state, where IsNull is true again.
		/// </summary>
		public static void Create( MasterConstTbResultProtocol.MASTER_ConstResponseCodeTable_a _table ){ table = _table; }
		/// <summary>
		/// True before any table is installed, and again after Create(null) or a direct null
		/// assignment to table. Code that may run before setup should test this first, because no
		/// property below checks for null before dereferencing.
		/// </summary>
		public static bool IsNull{ get{ return null == table; } }

		/// <summary>
		/// Builds a default table in place, giving each code a literal value. It allocates a fresh
		/// object on every call, so it discards whatever table the other overload installed;
		/// anything still holding the old object no longer sees the values the getters return.
		/// </summary>
		public static void Create()
		{
			// The new object goes into the shared field before its codes are written, so IsNull
			// already reads false from this point on, while the assignments below are still
			// running.
			table = new MasterConstTbResultProtocol.MASTER_ConstResponseCodeTable_a();
			// Each value below is one more than the one before it, so a code's number equals its
			// position in this list counting from zero: NONE is 0 and MAX, the last line, is 303.
			// Because every value is a literal, inserting or deleting a line does not renumber its
			// neighbours; a new code needs its own literal, and MAX has to be raised by hand.
			table.NONE = 0;
			// The SUCCESS, Success and NO_ERROR properties read this same field, so changing the
			// number here moves all four together.
			table.OK = 1;
			table.EXCEPTION = 2;
			// DUMMY reads this field rather than holding a number of its own, so a different value
			// here changes DUMMY too.
			table.ERROR = 3;
			table.MAINTENANCE = 4;
			table.EXCEPTION2 = 5;
			table.WWW_ERROR = 6;
			table.SESSION_DISABLE = 7;
			table.TIME_OUT_ERROR = 8;
			table.ADD_PARAM_ERROR = 9;
			table.SSKEY_ERROR_SERVER = 10;
			table.SSKEY_ERROR_CLIENT = 11;
			// CLIENT_VERSION_OLD and CLIENT_VERSION_NEW take 12 and 13. MULTI_LOGIN_ERROR at 14 is
			// the last named code before the reserve block.
			table.CLIENT_VERSION_OLD = 12;
			table.CLIENT_VERSION_NEW = 13;
			table.MULTI_LOGIN_ERROR = 14;
			// COMMON_RESERVE_15 through COMMON_RESERVE_49 fill every value from 15 to 49, 35 codes
			// in all. The first operation code after them, LOGIN_ERROR_TERMINAL_ID_DUPLICATE,
			// therefore lands on 50.
			table.COMMON_RESERVE_15 = 15;
			table.COMMON_RESERVE_16 = 16;
			table.COMMON_RESERVE_17 = 17;
			table.COMMON_RESERVE_18 = 18;
			table.COMMON_RESERVE_19 = 19;
			table.COMMON_RESERVE_20 = 20;
			table.COMMON_RESERVE_21 = 21;
			table.COMMON_RESERVE_22 = 22;
			table.COMMON_RESERVE_23 = 23;
			table.COMMON_RESERVE_24 = 24;
			table.COMMON_RESERVE_25 = 25;
			table.COMMON_RESERVE_26 = 26;
			table.COMMON_RESERVE_27 = 27;
			table.COMMON_RESERVE_28 = 28;
			table.COMMON_RESERVE_29 = 29;
			table.COMMON_RESERVE_30 = 30;
			table.COMMON_RESERVE_31 = 31;
			table.COMMON_RESERVE_32 = 32;
			table.COMMON_RESERVE_33 = 33;
			table.COMMON_RESERVE_34 = 34;
			table.COMMON_RESERVE_35 = 35;
			table.COMMON_RESERVE_36 = 36;
			table.COMMON_RESERVE_37 = 37;
			table.COMMON_RESERVE_38 = 38;
			table.COMMON_RESERVE_39 = 39;
			table.COMMON_RESERVE_40 = 40;
			table.COMMON_RESERVE_41 = 41;
			table.COMMON_RESERVE_42 = 42;
			table.COMMON_RESERVE_43 = 43;
			table.COMMON_RESERVE_44 = 44;
			table.COMMON_RESERVE_45 = 45;
			table.COMMON_RESERVE_46 = 46;
			table.COMMON_RESERVE_47 = 47;
			table.COMMON_RESERVE_48 = 48;
			table.COMMON_RESERVE_49 = 49;
			// Operation-specific codes start here at 50 and run in groups by name prefix; the
			// login group covers 50 to 57.
			table.LOGIN_ERROR_TERMINAL_ID_DUPLICATE = 50;
			table.LOGIN_ERROR_USER_KEY_NOT_FOUND = 51;
			table.LOGIN_ERROR_USER_KEY_TERMINAL_ID_UNMATCH = 52;
			table.LOGIN_ERROR_USER_KEY_TERMINAL_ID_NONE = 53;
			table.LOGIN_ERROR_NEW_USER_NAME_NONE = 54;
			table.LOGIN_ERROR_FRIENDCODE_RESIST_FAILED = 55;
			table.LOGIN_ERROR_USER_NAME_NG_WORD = 56;
			table.LOGIN_ERROR_SESSION_USER_MAX = 57;
			table.USER_DATA_GET_ERROR_NOT_FOUND_USER_PARAM = 58;
			table.USER_DATA_GET_ERROR_NOT_FOUND_PARTY = 59;
			table.USER_DATA_GET_ERROR_NOT_FOUND_PARTY_MEMBER = 60;
			table.USER_NAME_CHANGE_ERROR_USER_NAME_NONE = 61;
			table.USER_NAME_CHANGE_ERROR_NG_WORD = 62;
			table.USER_NAME_CHANGE_ERROR_USER_NAME_OVER = 63;
			// ASSET_LIST_RECEIVE_ERROR is the only code with its prefix, at 64; the BRIDGE codes
			// that follow run from 65 to 81.
			table.ASSET_LIST_RECEIVE_ERROR = 64;
			table.BRIDGE_UTIL_ERROR_COMMON = 65;
			table.BRIDGE_UTIL_ERROR_GAME_SERVER = 66;
			table.BRIDGE_LOGIN_INVALID_SESSION_ID = 67;
			table.BRIDGE_LOGIN_UNREGISTERED = 68;
			table.BRIDGE_LOGIN_FRIENDCODE_RESIST_FAILED = 69;
			table.BRIDGE_LOGIN_WIZ_UNREGISTERED = 70;
			table.BRIDGE_LOGIN_ACCESS_REFUSED = 71;
			table.BRIDGE_USER_CREATE_INVALID_SESSION_ID = 72;
			table.BRIDGE_USER_CREATE_FRIENDCODE_RESIST_FAILED = 73;
			table.BRIDGE_USER_CREATE_INVALID_INVITE_CODE = 74;
			table.BRIDGE_USER_CREATE_USER_DUPLICATE = 75;
			table.BRIDGE_USER_CREATE_WIZ_USER_DUPLICATE = 76;
			table.BRIDGE_USER_CREATE_ERROR_USER_NAME_NG_WORD = 77;
			table.BRIDGE_USER_CREATE_ERROR_USER_NAME_OVER = 78;
			table.BRIDGE_USER_INFO_BRIDGE_USER_NOT_FOUND = 79;
			table.BRIDGE_USER_UPDATE_BRIDGE_USER_NOT_FOUND = 80;
			table.BRIDGE_USER_UPDATE_INVALID_BRITH_YEAR_MONTH = 81;
			table.BUFF_EFFECT_BUY_ERROR_USER_INVALID = 82;
			table.BUFF_EFFECT_BUY_ERROR_GOODS_INVALID = 83;
			table.BUFF_EFFECT_BUY_ERROR_JEWEL_INVALID = 84;
			table.BUFF_EFFECT_BUY_ERROR_OVER_PERIOD = 85;
			table.BUFF_EFFECT_BUY_ERROR_DICE = 86;
			table.CHARA_GACHA_ERROR_USER_INVALID = 87;
			table.CHARA_GACHA_ERROR_GACHA_FAILED = 88;
			table.CHARA_GACHA_ERROR_DICE = 89;
			table.CHARA_GACHA_ERROR_ACHIEVEMENT = 90;
			table.CHARA_GACHA_ERROR_TUTORIAL_FLAG = 91;
			table.CHARA_GACHA_ERROR_POSSESION_OVER = 92;
			table.CHARA_GACHA_ERROR_GACHA_BONUS = 93;
			table.CHARA_NAME_CHANGE_ERROR_USER_INVALID = 94;
			table.CHARA_NAME_CHANGE_ERROR_CHARA_INVALID = 95;
			table.CHARA_NAME_CHANGE_ERROR_CHARA_NAME_INVALID = 96;
			table.CHARA_NAME_CHANGE_ERROR_NG_WORD = 97;
			table.CHARA_NAME_CHANGE_ERROR_CHARA_NAME_OVER = 98;
			table.CHARA_SELL_ERROR_USER_INVALID = 99;
			table.CHARA_SELL_ERROR_CHARA_INVALID = 100;
			table.CHARA_SELL_ERROR_GOLD_TOTAL_INVALID = 101;
			table.CHARA_SELL_ERROR_ACHIEVEMENT = 102;
			table.CHARA_SELL_ERROR_LAST_ONE = 103;
			table.CLASSCHANGE_ERROR_USER_INVALID = 104;
			table.CLASSCHANGE_ERROR_CHARA_INVALID = 105;
			table.CLASSCHANGE_ERROR_FIGURE_CONDITION_INVALID = 106;
			table.CLASSCHANGE_ERROR_RACE_INVALID = 107;
			table.CLASSCHANGE_ERROR_JOB_INVALID = 108;
			table.CLASSCHANGE_ERROR_CHARACTERISTIC_INVALID = 109;
			table.CLASSCHANGE_ERROR_RARITY_INVALID = 110;
			table.CLASSCHANGE_ERROR_AGE_LIMIT = 111;
			table.CLASSCHANGE_ERROR_ACHIEVEMENT = 112;
			table.CLASSCHANGE_ERROR_CLASS_CHANGE_GACHA = 113;
			table.CLASSCHANGE_ERROR_GOLD_INVALID = 114;
			table.CLASSCHANGE_ERROR_GOLD_WALLET_SHORTAGE = 115;
			table.CLASSCHANGE_ERROR_EQUIP = 116;
			table.CLASSCHANGE_ERROR_CLOAKROOM_OVER = 117;
			table.CLASSCHANGE_ERROR_LEVEL_LIMIT = 118;
			table.CLASSCHANGE_ERROR_SRC_JOB = 119;
			table.CLASSCHANGE_ERROR_CLASS_CHANGED = 120;
			table.COOP_HISTORY_RECEIVE_ERROR_COOP_DUNGEON_ID_INVALID = 121;
			table.COOP_INFO_RECEIVE_ERROR_COOP_DUNGEON_ID_INVALID = 122;
			table.COOP_INVITE_REPLY_ERROR_USER_INVALID = 123;
			table.COOP_INVITE_REPLY_ERROR_COOP_INVITE_ID_INVALID = 124;
			table.COOP_INVITE_REPLY_ERROR_COOP_ENTRY_OVER = 125;
			table.COOP_INVITE_REPLY_ERROR_ACHIEVEMENT = 126;
			// The DUNGEON_INSERT_ERROR group is one of the largest runs, 127 through 143,
			// seventeen codes.
			table.DUNGEON_INSERT_ERROR_DUNGEON_POINT_SHORTAGE = 127;
			table.DUNGEON_INSERT_ERROR_PARTY_ID_INVALID = 128;
			table.DUNGEON_INSERT_ERROR_PARTY_MEMBER_INVALID = 129;
			table.DUNGEON_INSERT_ERROR_ALREADY_QUEST = 130;
			table.DUNGEON_INSERT_ERROR_CHARA_MAX_OVER = 131;
			table.DUNGEON_INSERT_ERROR_COOP_DUNGEON_NOT_FOUND = 132;
			table.DUNGEON_INSERT_ERROR_COOP_DUNGEON_CLOSED = 133;
			table.DUNGEON_INSERT_ERROR_COOP_DUNGEON = 134;
			table.DUNGEON_INSERT_ERROR_COOP_DUNGEON_APPEAR = 135;
			table.DUNGEON_INSERT_ERROR_DUNGEON_INVALID = 136;
			table.DUNGEON_INSERT_ERROR_DUNGEON_TYPE_INVALID = 137;
			table.DUNGEON_INSERT_ERROR_DUNGEON_MAP_NOT_FOUND = 138;
			table.DUNGEON_INSERT_ERROR_DAY_OF_THE_WEEK = 139;
			table.DUNGEON_INSERT_ERROR_OUT_OF_PERIOD = 140;
			table.DUNGEON_INSERT_ERROR_CHALLENGE_TICKET = 141;
			table.DUNGEON_INSERT_ERROR_RANK_EVENT = 142;
			table.DUNGEON_INSERT_ERROR_ADMISSION_LIMIT = 143;
			table.DUNGEON_E_ESCAPE_ERROR_DUNGEON_INVALID = 144;
			table.DUNGEON_UPDATE_ERROR_DUNGEON_INVALID = 145;
			table.DUNGEON_UPDATE_ERROR_CHARA_INVALID = 146;
			table.DUNGEON_UPDATE_ERROR_ITEM_INVALID = 147;
			table.DUNGEON_UPDATE_ERROR_COOP_DUNGEON = 148;
			table.DUNGEON_UPDATE_ERROR_REWARD = 149;
			table.DUNGEON_UPDATE_ERROR_TREASURE = 150;
			table.DUNGEON_UPDATE_ERROR_ACHIEVEMENT = 151;
			table.DUNGEON_UPDATE_ERROR_DUNGEON_FLAG = 152;
			table.DUNGEON_UPDATE_ERROR_DUNGEON_MAP = 153;
			table.DUNGEON_UPDATE_ERROR_RANK_EVENT = 154;
			table.DUNGEON_UPDATE_ERROR_JEWEL_INVALID = 155;
			table.DUNGEON_UPDATE_ERROR_CHARA_EQUIP_INVALID = 156;
			// DUNGEON_REVIVAL_ALL_ERROR_JEWEL_INVALID sits here at 157, but the other two codes
			// with the same prefix come much later, at 272 and 273. A prefix does not always mark
			// one contiguous range, so a check by numeric range on such a group would miss some of
			// its members.
			table.DUNGEON_REVIVAL_ALL_ERROR_JEWEL_INVALID = 157;
			table.DUNGEON_REVIVAL_RESULT_ERROR_USER_INVALID = 158;
			table.DUNGEON_REVIVAL_RESULT_ERROR_CHARA_INVALID = 159;
			table.DUNGEON_REVIVAL_RESULT_ERROR_ITEM_INVALID = 160;
			table.EXTENSION_BUY_ERROR_USER_INVALID = 161;
			table.EXTENSION_BUY_ERROR_GOODS_INVALID = 162;
			table.EXTENSION_BUY_ERROR_JEWEL_INVALID = 163;
			table.EXTENSION_BUY_ERROR_OVER_MAX_EXT = 164;
			table.FRIEND_ACCEPT_REQUEST_USER_NOT_EXIST = 165;
			table.FRIEND_ACCEPT_REQUEST_REQUEST_NOT_EXIST = 166;
			table.FRIEND_ACCEPT_REQUEST_FRIEND_MAX_EXCESS_SELF = 167;
			table.FRIEND_ACCEPT_REQUEST_FRIEND_MAX_EXCESS_TARGET = 168;
			table.FRIEND_REFUSE_REQUEST_REQUEST_NOT_FOUND = 169;
			table.FRIEND_REFUSE_REQUEST_REQUEST_NOT_OWN = 170;
			table.FRIEND_REMOVE_NOT_FRIEND = 171;
			table.FRIEND_REQUEST_FRIEND_MAX_EXCESS_SELF = 172;
			table.FRIEND_REQUEST_FRIEND_MAX_EXCESS_TARGET = 173;
			table.FRIEND_REQUEST_ALREADY_FRIEND = 174;
			table.FRIEND_REQUEST_ALREADY_REQUESTED = 175;
			table.FRIEND_REQUEST_REQUEST_TO_ONESELF = 176;
			table.FRIEND_REQUEST_ALREADY_REQUESTED_FROM_TARGET = 177;
			table.FRIEND_SEARCH_INVALID_FRIEND_CODE = 178;
			table.FRIEND_SEARCH_USER_NOT_FOUND = 179;
			table.FRIEND_SEARCH_FRIEND_ALREADY = 180;
			table.GIFT_DELETE_ERROR_USER_INVALID = 181;
			table.GIFT_DELETE_ERROR_GIFT_INVALID = 182;
			table.GIFT_RECEIVE_ERROR_USER_INVALID = 183;
			table.GIFT_RECEIVE_ERROR_GIFT_INVALID = 184;
			table.GIFT_RECEIVE_ERROR_ITEM_CLOAKROOM_OVER = 185;
			table.GIFT_RECEIVE_ERROR_CHARA_MAX_OVER = 186;
			table.GIFT_RECEIVE_ERROR_EXPIRATION = 187;
			table.GOLD_DEPOSIT_ERROR_USER_INVALID = 188;
			table.GOLD_DEPOSIT_ERROR_WALLET_SHORTAGE = 189;
			table.GOLD_DEPOSIT_ERROR_WALLET_OVER = 190;
			table.GOLD_DEPOSIT_ERROR_CLOAKROOM_SHORTAGE = 191;
			table.GOLD_DEPOSIT_ERROR_CLOAKROOM_OVER = 192;
			table.ITEM_BUY_ERROR_BAGGAGE_OVER = 193;
			table.ITEM_BUY_ERROR_CLOAKROOM_OVER = 194;
			table.ITEM_BUY_ERROR_GOLD_WALLET_SHORTAGE = 195;
			table.ITEM_BUY_ERROR_MASTER_SHOP_ITEM_ID_INVALID = 196;
			table.ITEM_BUY_ERROR_USER_LEVEL = 197;
			table.ITEM_BUY_ERROR_DAY_OF_THE_WEEK = 198;
			table.ITEM_BUY_ERROR_GOLD_TOTAL_INVALID = 199;
			table.ITEM_BUY_ERROR_JEWEL_TOTAL_INVALID = 200;
			table.ITEM_BUY_ERROR_EXTENSION = 201;
			table.ITEM_CLOAKROOM_ERROR_ITEM_ID_NOT_FOUND = 202;
			table.ITEM_CLOAKROOM_ERROR_ITEM_COUNT_SHORTAGE = 203;
			table.ITEM_CLOAKROOM_ERROR_ITEM_LOCATION_TYPE_INVALID = 204;
			table.ITEM_CLOAKROOM_ERROR_USER_ID_UNMATCH = 205;
			table.ITEM_CLOAKROOM_ERROR_BAGGAGE_OVER = 206;
			table.ITEM_CLOAKROOM_ERROR_CLOAKROOM_OVER = 207;
			table.ITEM_CLOAKROOM_ERROR_ITEM_COUNT_INVALID = 208;
			table.ITEM_CLOAKROOM_ERROR_CHARA_EQUIP_INVALID = 209;
			table.ITEM_CLOAKROOM_ERROR_CHARA_EQUIP_LOCATION_TYPE_INVALID = 210;
			table.ITEM_JUDGMENT_ERROR_USER_INVALID = 211;
			table.ITEM_JUDGMENT_ERROR_ITEM_INVALID = 212;
			table.ITEM_JUDGMENT_ERROR_ITEM_ALREADY_JUDGMENT = 213;
			table.ITEM_JUDGMENT_ERROR_ITEM_ALREADY_FAILURE = 214;
			table.ITEM_JUDGMENT_ERROR_CHARA_INVALID = 215;
			table.ITEM_JUDGMENT_ERROR_GOLD_WALLET_SHORTAGE = 216;
			table.ITEM_JUDGMENT_ERROR_GOLD_INVALID = 217;
			table.ITEM_JUDGMENT_ERROR_CHARA_EQUIP_INVALID = 218;
			table.ITEM_JUDGMENT_ERROR_CHARA_EQUIP_ALREADY_JUDGMENT = 219;
			table.ITEM_JUDGMENT_ERROR_CHARA_EQUIP_ALREADY_FAILURE = 220;
			table.ITEM_SELL_ERROR_ITEM_ID_INVALID = 221;
			table.ITEM_SELL_ERROR_USER_ID_UNMATCH = 222;
			table.ITEM_SELL_ERROR_ITEM_COUNT_SHORTAGE = 223;
			table.ITEM_SELL_ERROR_LOCATION_TYPE_INVALID = 224;
			table.ITEM_SELL_ERROR_NOT_SALE = 225;
			table.ITEM_SELL_ERROR_GOLD_WALLET_FULL = 226;
			table.ITEM_SELL_ERROR_GOLD_TOTAL_INVALID = 227;
			table.ITEM_SELL_ERROR_ACHIEVEMENT = 228;
			table.ITEM_SELL_ERROR_ITEM_COUNT_INVALID = 229;
			table.ITEM_SELL_ERROR_CHARA_EQUIP_INVALID = 230;
			table.MAIL_RECEIVE_ERROR_USER_INVALID = 231;
			table.PARTY_FORMATION_ERROR_USER_ID_INVALID = 232;
			table.PARTY_FORMATION_ERROR_MEMBER_NOT_FOUND = 233;
			table.PARTY_FORMATION_ERROR_MEMBER_NO_NOT_FOUND = 234;
			table.PARTY_FORMATION_ERROR_CHARA_INVALID = 235;
			table.PARTY_FORMATION_ERROR_PARTY_INVALID = 236;
			table.PARTY_FORMATION_ERROR_MEMBER_CHARA_DUPLICATE = 237;
			table.PURCHASE_DEPOSIT_INVALID_TRANS_ID = 238;
			table.PURCHASE_DEPOSIT_EMPTY_RECEIPT = 239;
			table.PURCHASE_DEPOSIT_BRIDGE_USER_NOT_FOUND = 240;
			table.PURCHASE_DEPOSIT_DUPLICATE_PURCHASE = 241;
			table.PURCHASE_DEPOSIT_DIFFERENT_PRODUCT_ID = 242;
			table.PURCHASE_DEPOSIT_INVALID_RECEIPT = 243;
			table.PURCHASE_VERIFY_PRODUCT_NOT_FOUND = 244;
			table.PURCHASE_VERIFY_PURCHASE_LIMIT_EXCESS = 245;
			table.PURCHASE_VERIFY_PURCHASE_SUSPENSION = 246;
			table.STAY_AT_INN_ERROR_USER_INVALID = 247;
			table.STAY_AT_INN_ERROR_CHARA_ID_INVALID = 248;
			table.STAY_AT_INN_ERROR_ACHIEVEMENT = 249;
			table.STRENGTHEN_PROMOTION_ERROR_USER_INVALID = 250;
			table.STRENGTHEN_PROMOTION_ERROR_BASE_CHARA_INVALID = 251;
			table.STRENGTHEN_PROMOTION_ERROR_MATERIAL_CHARA_INVALID = 252;
			table.STRENGTHEN_PROMOTION_ERROR_GOLD_WALLET_SHORTAGE = 253;
			table.STRENGTHEN_PROMOTION_ERROR_GOLD_TOTAL_INVALID = 254;
			table.STRENGTHEN_PROMOTION_ERROR_ACHIEVEMENT = 255;
			table.STRENGTHEN_PROMOTION_ERROR_EQUIP_INVALID = 256;
			table.TREATMENT_ERROR_USER_INVALID = 257;
			table.TREATMENT_ERROR_CHARA_INVALID = 258;
			table.TREATMENT_ERROR_ABNORMAL_STATE_NONE = 259;
			table.TREATMENT_ERROR_GOLD_TOTAL_INVALID = 260;
			table.TREATMENT_ERROR_CORRECT_GOLD_INVALID = 261;
			table.TREATMENT_ERROR_JEWEL_TOTAL_INVALID = 262;
			table.TREATMENT_ERROR_CORRECT_JEWEL_INVALID = 263;
			table.TREATMENT_ERROR_CORRECT_RATIO_OVER = 264;
			table.TREATMENT_ERROR_GOLD_WALLET_SHORTAGE = 265;
			table.TREATMENT_ERROR_ACHIEVEMENT = 266;
			table.SERIAL_INPUT_INVALID_SERIAL = 267;
			table.SERIAL_INPUT_USED_SERIAL = 268;
			table.DP_RECOVER_ERROR_USER_INVALID = 269;
			table.DP_RECOVER_ERROR_DP_MAX = 270;
			table.DP_RECOVER_ERROR_JEWEL_INVALID = 271;
			// These two DUNGEON_REVIVAL_ALL codes, 272 and 273, belong by name with 157 further up
			// but are numbered after the DP_RECOVER group.
			table.DUNGEON_REVIVAL_ALL_ERROR_DUNGEON_INVALID = 272;
			table.DUNGEON_REVIVAL_ALL_ERROR_CHARA_INVALID = 273;
			table.LOST_CHARA_PROCEDURE_ERROR_USER_INVALID = 274;
			table.LOST_CHARA_PROCEDURE_ERROR_CHARA_INVALID = 275;
			table.LOST_CHARA_PROCEDURE_ERROR_JEWEL_INVALID = 276;
			table.LOST_CHARA_PROCEDURE_ERROR_DUNGEON_INVALID = 277;
			table.LOST_CHARA_PROCEDURE_ERROR_ITEM_INVALID = 278;
			table.LOST_CHARA_PROCEDURE_ERROR_ACHIEVEMENT = 279;
			table.DUNGEON_SUSPEND_ERROR_USER_INVALID = 280;
			table.DUNGEON_SUSPEND_ERROR_DUNGEON_INVALID = 281;
			table.DUNGEON_RESUME_ERROR_USER_INVALID = 282;
			table.DUNGEON_RESUME_ERROR_DUNGEON_INVALID = 283;
			table.JEWEL_PAYMENT_ERROR_INSERT_EXCEPTION = 284;
			table.JEWEL_PAYMENT_ERROR_JEWEL_SHORTAGE = 285;
			table.JEWEL_PAYMENT_ERROR_GRANT_ITEM = 286;
			table.JEWEL_PAYMENT_ERROR_PAYMENT_INFORMATION = 287;
			table.JEWEL_PAYMENT_ERROR_DEPOSIT_INFORMATION = 288;
			// The two JEWEL_PAYMENT_WARNING codes, 289 and 290, are numbered in the same sequence
			// as the error codes around them; nothing in the table marks them apart from errors.
			table.JEWEL_PAYMENT_WARNING_BRIDGE_PAYMENT_INFORMATION_ZERO = 289;
			table.JEWEL_PAYMENT_WARNING_BRIDGE_DEPOSIT_INFORMATION_ZERO = 290;
			table.DICE_BUY_ERROR_MASTER_DICE_ID_INVALID = 291;
			table.DICE_BUY_ERROR_JEWEL_TOTAL_INVALID = 292;
			table.DICE_BUY_ERROR_EXTENSION = 293;
			table.TUTORIAL_FINISH_ERROR_TUTORIAL_FLAG = 294;
			table.TUTORIAL_FINISH_ERROR_ACHIEVEMENT = 295;
			table.TUTORIAL_FINISH_ERROR_DICE = 296;
			table.CHARA_EQUIP_CHANGE_ERROR_USER_INVALID = 297;
			table.CHARA_EQUIP_CHANGE_ERROR_CHARA_INVALID = 298;
			table.CHARA_EQUIP_CHANGE_ERROR_EQUIP_INVALID = 299;
			table.CHARA_EQUIP_CHANGE_ERROR_DUPLICATE = 300;
			table.CHARA_EQUIP_CHANGE_ERROR_BAGGAGE_OVER = 301;
			table.CHARA_EQUIP_CHANGE_ERROR_CLOAKROOM_OVER = 302;
			// MAX is 303, one above the last named code at 302, so it equals the count of codes 0
			// through 302; a loop from 0 while below MAX visits each of them once. A new code at
			// 303 would need MAX moved to 304.
			table.MAX = 303;
		}
		/// <summary>
		/// Every property from here on reads table on each call without caching. It throws
		/// NullReferenceException while table is null, and it reflects a replaced or edited table
		/// at once. NONE reads 0 under the default table.
		/// </summary>
		public static int NONE 
		{ 
			get{ return table.NONE; }
		}
		/// <summary>
		/// Reads 1 under the default table. The three success aliases below read the same field, so
		/// comparing a result against any of the four gives the same answer.
		/// </summary>
		public static int OK 
		{ 
			get{ return table.OK; }
		}
		/// <summary>
		/// Reads 2 under the default table; EXCEPTION2 is a separate field at 5, so a check against
		/// one does not match the other.
		/// </summary>
		public static int EXCEPTION 
		{ 
			get{ return table.EXCEPTION; }
		}
		/// <summary>
		/// Reads 3 under the default table, which DUMMY also returns.
		/// </summary>
		public static int ERROR 
		{ 
			get{ return table.ERROR; }
		}
		/// <summary>
		/// The names the request classes use for a successful result. They are OK under other names.
		/// </summary>
		public static int SUCCESS { get{ return table.OK; } }
		/// <summary>
		/// Differs from SUCCESS only in letter case; both resolve to table.OK, which is 1 after the
		/// parameterless Create.
		/// </summary>
		public static int Success { get{ return table.OK; } }
		/// <summary>
		/// Also table.OK, so for any code value, testing against NO_ERROR, SUCCESS, Success or OK
		/// yields the same result.
		/// </summary>
		public static int NO_ERROR { get{ return table.OK; } }
		/// <summary>
		/// Set by a local load that found no file: ERROR under another name, as
		/// bsNetReqMasterTable.RecvLocal sets 3 in the same case.
		/// </summary>
		public static int DUMMY { get{ return table.ERROR; } }
		/// <summary>
		/// Reads 4 under the default table. The aliases just above have no fields of their own, so
		/// they take no place in the numbering; ERROR at 3 is followed directly by MAINTENANCE at
		/// 4.
		/// </summary>
		public static int MAINTENANCE 
		{ 
			get{ return table.MAINTENANCE; }
		}
		/// <summary>
		/// Reads 5 under the default table, three above EXCEPTION.
		/// </summary>
		public static int EXCEPTION2 
		{ 
			get{ return table.EXCEPTION2; }
		}
		/// <summary>
		/// Reads 6 under the default table.
		/// </summary>
		public static int WWW_ERROR 
		{ 
			get{ return table.WWW_ERROR; }
		}
		/// <summary>
		/// Reads 7 under the default table.
		/// </summary>
		public static int SESSION_DISABLE 
		{ 
			get{ return table.SESSION_DISABLE; }
		}
		/// <summary>
		/// Reads 8 under the default table; ADD_PARAM_ERROR follows at 9.
		/// </summary>
		public static int TIME_OUT_ERROR 
		{ 
			get{ return table.TIME_OUT_ERROR; }
		}
		public static int ADD_PARAM_ERROR 
		{ 
			get{ return table.ADD_PARAM_ERROR; }
		}
		/// <summary>
		/// SSKEY_ERROR_SERVER and SSKEY_ERROR_CLIENT read 10 and 11 under the default table; they
		/// are distinct fields, so each side must be tested separately.
		/// </summary>
		public static int SSKEY_ERROR_SERVER 
		{ 
			get{ return table.SSKEY_ERROR_SERVER; }
		}
		public static int SSKEY_ERROR_CLIENT 
		{ 
			get{ return table.SSKEY_ERROR_CLIENT; }
		}
		/// <summary>
		/// CLIENT_VERSION_OLD reads 12 and CLIENT_VERSION_NEW reads 13 under the default table.
		/// </summary>
		public static int CLIENT_VERSION_OLD 
		{ 
			get{ return table.CLIENT_VERSION_OLD; }
		}
		public static int CLIENT_VERSION_NEW 
		{ 
			get{ return table.CLIENT_VERSION_NEW; }
		}
		/// <summary>
		/// Reads 14 under the default table, the last named code below the reserve block.
		/// </summary>
		public static int MULTI_LOGIN_ERROR 
		{ 
			get{ return table.MULTI_LOGIN_ERROR; }
		}
		/// <summary>
		/// COMMON_RESERVE_15 through COMMON_RESERVE_49 expose the reserve fields one by one; under
		/// the default table each property returns the number in its own name, so COMMON_RESERVE_15
		/// reads 15.
		/// </summary>
		public static int COMMON_RESERVE_15 
		{ 
			get{ return table.COMMON_RESERVE_15; }
		}
		public static int COMMON_RESERVE_16 
		{ 
			get{ return table.COMMON_RESERVE_16; }
		}
		public static int COMMON_RESERVE_17 
		{ 
			get{ return table.COMMON_RESERVE_17; }
		}
		public static int COMMON_RESERVE_18 
		{ 
			get{ return table.COMMON_RESERVE_18; }
		}
		public static int COMMON_RESERVE_19 
		{ 
			get{ return table.COMMON_RESERVE_19; }
		}
		public static int COMMON_RESERVE_20 
		{ 
			get{ return table.COMMON_RESERVE_20; }
		}
		public static int COMMON_RESERVE_21 
		{ 
			get{ return table.COMMON_RESERVE_21; }
		}
		public static int COMMON_RESERVE_22 
		{ 
			get{ return table.COMMON_RESERVE_22; }
		}
		public static int COMMON_RESERVE_23 
		{ 
			get{ return table.COMMON_RESERVE_23; }
		}
		public static int COMMON_RESERVE_24 
		{ 
			get{ return table.COMMON_RESERVE_24; }
		}
		public static int COMMON_RESERVE_25 
		{ 
			get{ return table.COMMON_RESERVE_25; }
		}
		public static int COMMON_RESERVE_26 
		{ 
			get{ return table.COMMON_RESERVE_26; }
		}
		public static int COMMON_RESERVE_27 
		{ 
			get{ return table.COMMON_RESERVE_27; }
		}
		public static int COMMON_RESERVE_28 
		{ 
			get{ return table.COMMON_RESERVE_28; }
		}
		public static int COMMON_RESERVE_29 
		{ 
			get{ return table.COMMON_RESERVE_29; }
		}
		public static int COMMON_RESERVE_30 
		{ 
			get{ return table.COMMON_RESERVE_30; }
		}
		public static int COMMON_RESERVE_31 
		{ 
			get{ return table.COMMON_RESERVE_31; }
		}
		public static int COMMON_RESERVE_32 
		{ 
			get{ return table.COMMON_RESERVE_32; }
		}
		public static int COMMON_RESERVE_33 
		{ 
			get{ return table.COMMON_RESERVE_33; }
		}
		public static int COMMON_RESERVE_34 
		{ 
			get{ return table.COMMON_RESERVE_34; }
		}
		public static int COMMON_RESERVE_35 
		{ 
			get{ return table.COMMON_RESERVE_35; }
		}
		public static int COMMON_RESERVE_36 
		{ 
			get{ return table.COMMON_RESERVE_36; }
		}
		public static int COMMON_RESERVE_37 
		{ 
			get{ return table.COMMON_RESERVE_37; }
		}
		public static int COMMON_RESERVE_38 
		{ 
			get{ return table.COMMON_RESERVE_38; }
		}
		public static int COMMON_RESERVE_39 
		{ 
			get{ return table.COMMON_RESERVE_39; }
		}
		public static int COMMON_RESERVE_40 
		{ 
			get{ return table.COMMON_RESERVE_40; }
		}
		public static int COMMON_RESERVE_41 
		{ 
			get{ return table.COMMON_RESERVE_41; }
		}
		public static int COMMON_RESERVE_42 
		{ 
			get{ return table.COMMON_RESERVE_42; }
		}
		public static int COMMON_RESERVE_43 
		{ 
			get{ return table.COMMON_RESERVE_43; }
		}
		public static int COMMON_RESERVE_44 
		{ 
			get{ return table.COMMON_RESERVE_44; }
		}
		public static int COMMON_RESERVE_45 
		{ 
			get{ return table.COMMON_RESERVE_45; }
		}
		public static int COMMON_RESERVE_46 
		{ 
			get{ return table.COMMON_RESERVE_46; }
		}
		public static int COMMON_RESERVE_47 
		{ 
			get{ return table.COMMON_RESERVE_47; }
		}
		public static int COMMON_RESERVE_48 
		{ 
			get{ return table.COMMON_RESERVE_48; }
		}
		/// <summary>
		/// The last reserve property, reading 49 under the default table; the next property, at 50,
		/// begins the operation codes.
		/// </summary>
		public static int COMMON_RESERVE_49 
		{ 
			get{ return table.COMMON_RESERVE_49; }
		}
		/// <summary>
		/// The LOGIN_ERROR properties read 50 through 57 under the default table.
		/// </summary>
		public static int LOGIN_ERROR_TERMINAL_ID_DUPLICATE 
		{ 
			get{ return table.LOGIN_ERROR_TERMINAL_ID_DUPLICATE; }
		}
		public static int LOGIN_ERROR_USER_KEY_NOT_FOUND 
		{ 
			get{ return table.LOGIN_ERROR_USER_KEY_NOT_FOUND; }
		}
		public static int LOGIN_ERROR_USER_KEY_TERMINAL_ID_UNMATCH 
		{ 
			get{ return table.LOGIN_ERROR_USER_KEY_TERMINAL_ID_UNMATCH; }
		}
		public static int LOGIN_ERROR_USER_KEY_TERMINAL_ID_NONE 
		{ 
			get{ return table.LOGIN_ERROR_USER_KEY_TERMINAL_ID_NONE; }
		}
		public static int LOGIN_ERROR_NEW_USER_NAME_NONE 
		{ 
			get{ return table.LOGIN_ERROR_NEW_USER_NAME_NONE; }
		}
		public static int LOGIN_ERROR_FRIENDCODE_RESIST_FAILED 
		{ 
			get{ return table.LOGIN_ERROR_FRIENDCODE_RESIST_FAILED; }
		}
		public static int LOGIN_ERROR_USER_NAME_NG_WORD 
		{ 
			get{ return table.LOGIN_ERROR_USER_NAME_NG_WORD; }
		}
		public static int LOGIN_ERROR_SESSION_USER_MAX 
		{ 
			get{ return table.LOGIN_ERROR_SESSION_USER_MAX; }
		}
		/// <summary>
		/// The USER_DATA_GET_ERROR properties read 58 through 60 under the default table.
		/// </summary>
		public static int USER_DATA_GET_ERROR_NOT_FOUND_USER_PARAM 
		{ 
			get{ return table.USER_DATA_GET_ERROR_NOT_FOUND_USER_PARAM; }
		}
		public static int USER_DATA_GET_ERROR_NOT_FOUND_PARTY 
		{ 
			get{ return table.USER_DATA_GET_ERROR_NOT_FOUND_PARTY; }
		}
		public static int USER_DATA_GET_ERROR_NOT_FOUND_PARTY_MEMBER 
		{ 
			get{ return table.USER_DATA_GET_ERROR_NOT_FOUND_PARTY_MEMBER; }
		}
		/// <summary>
		/// The USER_NAME_CHANGE_ERROR properties read 61 through 63 under the default table.
		/// </summary>
		public static int USER_NAME_CHANGE_ERROR_USER_NAME_NONE 
		{ 
			get{ return table.USER_NAME_CHANGE_ERROR_USER_NAME_NONE; }
		}
		public static int USER_NAME_CHANGE_ERROR_NG_WORD 
		{ 
			get{ return table.USER_NAME_CHANGE_ERROR_NG_WORD; }
		}
		public static int USER_NAME_CHANGE_ERROR_USER_NAME_OVER 
		{ 
			get{ return table.USER_NAME_CHANGE_ERROR_USER_NAME_OVER; }
		}
		/// <summary>
		/// Reads 64 under the default table.
		/// </summary>
		public static int ASSET_LIST_RECEIVE_ERROR 
		{ 
			get{ return table.ASSET_LIST_RECEIVE_ERROR; }
		}
		/// <summary>
		/// The BRIDGE properties read 65 through 81 under the default table: two UTIL, five LOGIN,
		/// seven USER_CREATE, one USER_INFO and two USER_UPDATE codes.
		/// </summary>
		public static int BRIDGE_UTIL_ERROR_COMMON 
		{ 
			get{ return table.BRIDGE_UTIL_ERROR_COMMON; }
		}
		public static int BRIDGE_UTIL_ERROR_GAME_SERVER 
		{ 
			get{ return table.BRIDGE_UTIL_ERROR_GAME_SERVER; }
		}
		public static int BRIDGE_LOGIN_INVALID_SESSION_ID 
		{ 
			get{ return table.BRIDGE_LOGIN_INVALID_SESSION_ID; }
		}
		public static int BRIDGE_LOGIN_UNREGISTERED 
		{ 
			get{ return table.BRIDGE_LOGIN_UNREGISTERED; }
		}
		public static int BRIDGE_LOGIN_FRIENDCODE_RESIST_FAILED 
		{ 
			get{ return table.BRIDGE_LOGIN_FRIENDCODE_RESIST_FAILED; }
		}
		public static int BRIDGE_LOGIN_WIZ_UNREGISTERED 
		{ 
			get{ return table.BRIDGE_LOGIN_WIZ_UNREGISTERED; }
		}
		public static int BRIDGE_LOGIN_ACCESS_REFUSED 
		{ 
			get{ return table.BRIDGE_LOGIN_ACCESS_REFUSED; }
		}
		public static int BRIDGE_USER_CREATE_INVALID_SESSION_ID 
		{ 
			get{ return table.BRIDGE_USER_CREATE_INVALID_SESSION_ID; }
		}
		public static int BRIDGE_USER_CREATE_FRIENDCODE_RESIST_FAILED 
		{ 
			get{ return table.BRIDGE_USER_CREATE_FRIENDCODE_RESIST_FAILED; }
		}
		public static int BRIDGE_USER_CREATE_INVALID_INVITE_CODE 
		{ 
			get{ return table.BRIDGE_USER_CREATE_INVALID_INVITE_CODE; }
		}
		public static int BRIDGE_USER_CREATE_USER_DUPLICATE 
		{ 
			get{ return table.BRIDGE_USER_CREATE_USER_DUPLICATE; }
		}
		public static int BRIDGE_USER_CREATE_WIZ_USER_DUPLICATE 
		{ 
			get{ return table.BRIDGE_USER_CREATE_WIZ_USER_DUPLICATE; }
		}
		public static int BRIDGE_USER_CREATE_ERROR_USER_NAME_NG_WORD 
		{ 
			get{ return table.BRIDGE_USER_CREATE_ERROR_USER_NAME_NG_WORD; }
		}
		public static int BRIDGE_USER_CREATE_ERROR_USER_NAME_OVER 
		{ 
			get{ return table.BRIDGE_USER_CREATE_ERROR_USER_NAME_OVER; }
		}
		public static int BRIDGE_USER_INFO_BRIDGE_USER_NOT_FOUND 
		{ 
			get{ return table.BRIDGE_USER_INFO_BRIDGE_USER_NOT_FOUND; }
		}
		public static int BRIDGE_USER_UPDATE_BRIDGE_USER_NOT_FOUND 
		{ 
			get{ return table.BRIDGE_USER_UPDATE_BRIDGE_USER_NOT_FOUND; }
		}
		public static int BRIDGE_USER_UPDATE_INVALID_BRITH_YEAR_MONTH 
		{ 
			get{ return table.BRIDGE_USER_UPDATE_INVALID_BRITH_YEAR_MONTH; }
		}
		/// <summary>
		/// The BUFF_EFFECT_BUY_ERROR properties read 82 through 86 under the default table.
		/// </summary>
		public static int BUFF_EFFECT_BUY_ERROR_USER_INVALID 
		{ 
			get{ return table.BUFF_EFFECT_BUY_ERROR_USER_INVALID; }
		}
		public static int BUFF_EFFECT_BUY_ERROR_GOODS_INVALID 
		{ 
			get{ return table.BUFF_EFFECT_BUY_ERROR_GOODS_INVALID; }
		}
		public static int BUFF_EFFECT_BUY_ERROR_JEWEL_INVALID 
		{ 
			get{ return table.BUFF_EFFECT_BUY_ERROR_JEWEL_INVALID; }
		}
		public static int BUFF_EFFECT_BUY_ERROR_OVER_PERIOD 
		{ 
			get{ return table.BUFF_EFFECT_BUY_ERROR_OVER_PERIOD; }
		}
		public static int BUFF_EFFECT_BUY_ERROR_DICE 
		{ 
			get{ return table.BUFF_EFFECT_BUY_ERROR_DICE; }
		}
		/// <summary>
		/// The CHARA_GACHA_ERROR properties read 87 through 93 under the default table.
		/// </summary>
		public static int CHARA_GACHA_ERROR_USER_INVALID 
		{ 
			get{ return table.CHARA_GACHA_ERROR_USER_INVALID; }
		}
		public static int CHARA_GACHA_ERROR_GACHA_FAILED 
		{ 
			get{ return table.CHARA_GACHA_ERROR_GACHA_FAILED; }
		}
		public static int CHARA_GACHA_ERROR_DICE 
		{ 
			get{ return table.CHARA_GACHA_ERROR_DICE; }
		}
		public static int CHARA_GACHA_ERROR_ACHIEVEMENT 
		{ 
			get{ return table.CHARA_GACHA_ERROR_ACHIEVEMENT; }
		}
		public static int CHARA_GACHA_ERROR_TUTORIAL_FLAG 
		{ 
			get{ return table.CHARA_GACHA_ERROR_TUTORIAL_FLAG; }
		}
		public static int CHARA_GACHA_ERROR_POSSESION_OVER 
		{ 
			get{ return table.CHARA_GACHA_ERROR_POSSESION_OVER; }
		}
		public static int CHARA_GACHA_ERROR_GACHA_BONUS 
		{ 
			get{ return table.CHARA_GACHA_ERROR_GACHA_BONUS; }
		}
		/// <summary>
		/// The CHARA_NAME_CHANGE_ERROR properties read 94 through 98 under the default table.
		/// </summary>
		public static int CHARA_NAME_CHANGE_ERROR_USER_INVALID 
		{ 
			get{ return table.CHARA_NAME_CHANGE_ERROR_USER_INVALID; }
		}
		public static int CHARA_NAME_CHANGE_ERROR_CHARA_INVALID 
		{ 
			get{ return table.CHARA_NAME_CHANGE_ERROR_CHARA_INVALID; }
		}
		public static int CHARA_NAME_CHANGE_ERROR_CHARA_NAME_INVALID 
		{ 
			get{ return table.CHARA_NAME_CHANGE_ERROR_CHARA_NAME_INVALID; }
		}
		public static int CHARA_NAME_CHANGE_ERROR_NG_WORD 
		{ 
			get{ return table.CHARA_NAME_CHANGE_ERROR_NG_WORD; }
		}
		public static int CHARA_NAME_CHANGE_ERROR_CHARA_NAME_OVER 
		{ 
			get{ return table.CHARA_NAME_CHANGE_ERROR_CHARA_NAME_OVER; }
		}
		/// <summary>
		/// The CHARA_SELL_ERROR properties read 99 through 103 under the default table.
		/// </summary>
		public static int CHARA_SELL_ERROR_USER_INVALID 
		{ 
			get{ return table.CHARA_SELL_ERROR_USER_INVALID; }
		}
		public static int CHARA_SELL_ERROR_CHARA_INVALID 
		{ 
			get{ return table.CHARA_SELL_ERROR_CHARA_INVALID; }
		}
		public static int CHARA_SELL_ERROR_GOLD_TOTAL_INVALID 
		{ 
			get{ return table.CHARA_SELL_ERROR_GOLD_TOTAL_INVALID; }
		}
		public static int CHARA_SELL_ERROR_ACHIEVEMENT 
		{ 
			get{ return table.CHARA_SELL_ERROR_ACHIEVEMENT; }
		}
		public static int CHARA_SELL_ERROR_LAST_ONE 
		{ 
			get{ return table.CHARA_SELL_ERROR_LAST_ONE; }
		}
		/// <summary>
		/// The CLASSCHANGE_ERROR properties read 104 through 120 under the default table, seventeen
		/// codes.
		/// </summary>
		public static int CLASSCHANGE_ERROR_USER_INVALID 
		{ 
			get{ return table.CLASSCHANGE_ERROR_USER_INVALID; }
		}
		public static int CLASSCHANGE_ERROR_CHARA_INVALID 
		{ 
			get{ return table.CLASSCHANGE_ERROR_CHARA_INVALID; }
		}
		public static int CLASSCHANGE_ERROR_FIGURE_CONDITION_INVALID 
		{ 
			get{ return table.CLASSCHANGE_ERROR_FIGURE_CONDITION_INVALID; }
		}
		public static int CLASSCHANGE_ERROR_RACE_INVALID 
		{ 
			get{ return table.CLASSCHANGE_ERROR_RACE_INVALID; }
		}
		public static int CLASSCHANGE_ERROR_JOB_INVALID 
		{ 
			get{ return table.CLASSCHANGE_ERROR_JOB_INVALID; }
		}
		public static int CLASSCHANGE_ERROR_CHARACTERISTIC_INVALID 
		{ 
			get{ return table.CLASSCHANGE_ERROR_CHARACTERISTIC_INVALID; }
		}
		public static int CLASSCHANGE_ERROR_RARITY_INVALID 
		{ 
			get{ return table.CLASSCHANGE_ERROR_RARITY_INVALID; }
		}
		public static int CLASSCHANGE_ERROR_AGE_LIMIT 
		{ 
			get{ return table.CLASSCHANGE_ERROR_AGE_LIMIT; }
		}
		public static int CLASSCHANGE_ERROR_ACHIEVEMENT 
		{ 
			get{ return table.CLASSCHANGE_ERROR_ACHIEVEMENT; }
		}
		public static int CLASSCHANGE_ERROR_CLASS_CHANGE_GACHA 
		{ 
			get{ return table.CLASSCHANGE_ERROR_CLASS_CHANGE_GACHA; }
		}
		public static int CLASSCHANGE_ERROR_GOLD_INVALID 
		{ 
			get{ return table.CLASSCHANGE_ERROR_GOLD_INVALID; }
		}
		public static int CLASSCHANGE_ERROR_GOLD_WALLET_SHORTAGE 
		{ 
			get{ return table.CLASSCHANGE_ERROR_GOLD_WALLET_SHORTAGE; }
		}
		public static int CLASSCHANGE_ERROR_EQUIP 
		{ 
			get{ return table.CLASSCHANGE_ERROR_EQUIP; }
		}
		public static int CLASSCHANGE_ERROR_CLOAKROOM_OVER 
		{ 
			get{ return table.CLASSCHANGE_ERROR_CLOAKROOM_OVER; }
		}
		public static int CLASSCHANGE_ERROR_LEVEL_LIMIT 
		{ 
			get{ return table.CLASSCHANGE_ERROR_LEVEL_LIMIT; }
		}
		public static int CLASSCHANGE_ERROR_SRC_JOB 
		{ 
			get{ return table.CLASSCHANGE_ERROR_SRC_JOB; }
		}
		public static int CLASSCHANGE_ERROR_CLASS_CHANGED 
		{ 
			get{ return table.CLASSCHANGE_ERROR_CLASS_CHANGED; }
		}
		/// <summary>
		/// The COOP properties read 121 through 126 under the default table: one HISTORY_RECEIVE,
		/// one INFO_RECEIVE and four INVITE_REPLY codes.
		/// </summary>
		public static int COOP_HISTORY_RECEIVE_ERROR_COOP_DUNGEON_ID_INVALID 
		{ 
			get{ return table.COOP_HISTORY_RECEIVE_ERROR_COOP_DUNGEON_ID_INVALID; }
		}
		public static int COOP_INFO_RECEIVE_ERROR_COOP_DUNGEON_ID_INVALID 
		{ 
			get{ return table.COOP_INFO_RECEIVE_ERROR_COOP_DUNGEON_ID_INVALID; }
		}
		public static int COOP_INVITE_REPLY_ERROR_USER_INVALID 
		{ 
			get{ return table.COOP_INVITE_REPLY_ERROR_USER_INVALID; }
		}
		public static int COOP_INVITE_REPLY_ERROR_COOP_INVITE_ID_INVALID 
		{ 
			get{ return table.COOP_INVITE_REPLY_ERROR_COOP_INVITE_ID_INVALID; }
		}
		public static int COOP_INVITE_REPLY_ERROR_COOP_ENTRY_OVER 
		{ 
			get{ return table.COOP_INVITE_REPLY_ERROR_COOP_ENTRY_OVER; }
		}
		public static int COOP_INVITE_REPLY_ERROR_ACHIEVEMENT 
		{ 
			get{ return table.COOP_INVITE_REPLY_ERROR_ACHIEVEMENT; }
		}
		/// <summary>
		/// The DUNGEON_INSERT_ERROR properties read 127 through 143 under the default table.
		/// </summary>
		public static int DUNGEON_INSERT_ERROR_DUNGEON_POINT_SHORTAGE 
		{ 
			get{ return table.DUNGEON_INSERT_ERROR_DUNGEON_POINT_SHORTAGE; }
		}
		public static int DUNGEON_INSERT_ERROR_PARTY_ID_INVALID 
		{ 
			get{ return table.DUNGEON_INSERT_ERROR_PARTY_ID_INVALID; }
		}
		public static int DUNGEON_INSERT_ERROR_PARTY_MEMBER_INVALID 
		{ 
			get{ return table.DUNGEON_INSERT_ERROR_PARTY_MEMBER_INVALID; }
		}
		public static int DUNGEON_INSERT_ERROR_ALREADY_QUEST 
		{ 
			get{ return table.DUNGEON_INSERT_ERROR_ALREADY_QUEST; }
		}
		public static int DUNGEON_INSERT_ERROR_CHARA_MAX_OVER 
		{ 
			get{ return table.DUNGEON_INSERT_ERROR_CHARA_MAX_OVER; }
		}
		public static int DUNGEON_INSERT_ERROR_COOP_DUNGEON_NOT_FOUND 
		{ 
			get{ return table.DUNGEON_INSERT_ERROR_COOP_DUNGEON_NOT_FOUND; }
		}
		public static int DUNGEON_INSERT_ERROR_COOP_DUNGEON_CLOSED 
		{ 
			get{ return table.DUNGEON_INSERT_ERROR_COOP_DUNGEON_CLOSED; }
		}
		public static int DUNGEON_INSERT_ERROR_COOP_DUNGEON 
		{ 
			get{ return table.DUNGEON_INSERT_ERROR_COOP_DUNGEON; }
		}
		public static int DUNGEON_INSERT_ERROR_COOP_DUNGEON_APPEAR 
		{ 
			get{ return table.DUNGEON_INSERT_ERROR_COOP_DUNGEON_APPEAR; }
		}
		public static int DUNGEON_INSERT_ERROR_DUNGEON_INVALID 
		{ 
			get{ return table.DUNGEON_INSERT_ERROR_DUNGEON_INVALID; }
		}
		public static int DUNGEON_INSERT_ERROR_DUNGEON_TYPE_INVALID 
		{ 
			get{ return table.DUNGEON_INSERT_ERROR_DUNGEON_TYPE_INVALID; }
		}
		public static int DUNGEON_INSERT_ERROR_DUNGEON_MAP_NOT_FOUND 
		{ 
			get{ return table.DUNGEON_INSERT_ERROR_DUNGEON_MAP_NOT_FOUND; }
		}
		public static int DUNGEON_INSERT_ERROR_DAY_OF_THE_WEEK 
		{ 
			get{ return table.DUNGEON_INSERT_ERROR_DAY_OF_THE_WEEK; }
		}
		public static int DUNGEON_INSERT_ERROR_OUT_OF_PERIOD 
		{ 
			get{ return table.DUNGEON_INSERT_ERROR_OUT_OF_PERIOD; }
		}
		public static int DUNGEON_INSERT_ERROR_CHALLENGE_TICKET 
		{ 
			get{ return table.DUNGEON_INSERT_ERROR_CHALLENGE_TICKET; }
		}
		public static int DUNGEON_INSERT_ERROR_RANK_EVENT 
		{ 
			get{ return table.DUNGEON_INSERT_ERROR_RANK_EVENT; }
		}
		public static int DUNGEON_INSERT_ERROR_ADMISSION_LIMIT 
		{ 
			get{ return table.DUNGEON_INSERT_ERROR_ADMISSION_LIMIT; }
		}
		/// <summary>
		/// Reads 144 under the default table, the only code with this prefix.
		/// </summary>
		public static int DUNGEON_E_ESCAPE_ERROR_DUNGEON_INVALID 
		{ 
			get{ return table.DUNGEON_E_ESCAPE_ERROR_DUNGEON_INVALID; }
		}
		/// <summary>
		/// The DUNGEON_UPDATE_ERROR properties read 145 through 156 under the default table.
		/// </summary>
		public static int DUNGEON_UPDATE_ERROR_DUNGEON_INVALID 
		{ 
			get{ return table.DUNGEON_UPDATE_ERROR_DUNGEON_INVALID; }
		}
		public static int DUNGEON_UPDATE_ERROR_CHARA_INVALID 
		{ 
			get{ return table.DUNGEON_UPDATE_ERROR_CHARA_INVALID; }
		}
		public static int DUNGEON_UPDATE_ERROR_ITEM_INVALID 
		{ 
			get{ return table.DUNGEON_UPDATE_ERROR_ITEM_INVALID; }
		}
		public static int DUNGEON_UPDATE_ERROR_COOP_DUNGEON 
		{ 
			get{ return table.DUNGEON_UPDATE_ERROR_COOP_DUNGEON; }
		}
		public static int DUNGEON_UPDATE_ERROR_REWARD 
		{ 
			get{ return table.DUNGEON_UPDATE_ERROR_REWARD; }
		}
		public static int DUNGEON_UPDATE_ERROR_TREASURE 
		{ 
			get{ return table.DUNGEON_UPDATE_ERROR_TREASURE; }
		}
		public static int DUNGEON_UPDATE_ERROR_ACHIEVEMENT 
		{ 
			get{ return table.DUNGEON_UPDATE_ERROR_ACHIEVEMENT; }
		}
		public static int DUNGEON_UPDATE_ERROR_DUNGEON_FLAG 
		{ 
			get{ return table.DUNGEON_UPDATE_ERROR_DUNGEON_FLAG; }
		}
		public static int DUNGEON_UPDATE_ERROR_DUNGEON_MAP 
		{ 
			get{ return table.DUNGEON_UPDATE_ERROR_DUNGEON_MAP; }
		}
		public static int DUNGEON_UPDATE_ERROR_RANK_EVENT 
		{ 
			get{ return table.DUNGEON_UPDATE_ERROR_RANK_EVENT; }
		}
		public static int DUNGEON_UPDATE_ERROR_JEWEL_INVALID 
		{ 
			get{ return table.DUNGEON_UPDATE_ERROR_JEWEL_INVALID; }
		}
		public static int DUNGEON_UPDATE_ERROR_CHARA_EQUIP_INVALID 
		{ 
			get{ return table.DUNGEON_UPDATE_ERROR_CHARA_EQUIP_INVALID; }
		}
		/// <summary>
		/// Reads 157 under the default table; the other DUNGEON_REVIVAL_ALL_ERROR properties
		/// further down read 272 and 273, so this prefix is not one numeric run.
		/// </summary>
		public static int DUNGEON_REVIVAL_ALL_ERROR_JEWEL_INVALID 
		{ 
			get{ return table.DUNGEON_REVIVAL_ALL_ERROR_JEWEL_INVALID; }
		}
		/// <summary>
		/// The DUNGEON_REVIVAL_RESULT_ERROR properties read 158 through 160 under the default
		/// table.
		/// </summary>
		public static int DUNGEON_REVIVAL_RESULT_ERROR_USER_INVALID 
		{ 
			get{ return table.DUNGEON_REVIVAL_RESULT_ERROR_USER_INVALID; }
		}
		public static int DUNGEON_REVIVAL_RESULT_ERROR_CHARA_INVALID 
		{ 
			get{ return table.DUNGEON_REVIVAL_RESULT_ERROR_CHARA_INVALID; }
		}
		public static int DUNGEON_REVIVAL_RESULT_ERROR_ITEM_INVALID 
		{ 
			get{ return table.DUNGEON_REVIVAL_RESULT_ERROR_ITEM_INVALID; }
		}
		/// <summary>
		/// The EXTENSION_BUY_ERROR properties read 161 through 164 under the default table.
		/// </summary>
		public static int EXTENSION_BUY_ERROR_USER_INVALID 
		{ 
			get{ return table.EXTENSION_BUY_ERROR_USER_INVALID; }
		}
		public static int EXTENSION_BUY_ERROR_GOODS_INVALID 
		{ 
			get{ return table.EXTENSION_BUY_ERROR_GOODS_INVALID; }
		}
		public static int EXTENSION_BUY_ERROR_JEWEL_INVALID 
		{ 
			get{ return table.EXTENSION_BUY_ERROR_JEWEL_INVALID; }
		}
		public static int EXTENSION_BUY_ERROR_OVER_MAX_EXT 
		{ 
			get{ return table.EXTENSION_BUY_ERROR_OVER_MAX_EXT; }
		}
		/// <summary>
		/// The FRIEND properties read 165 through 180 under the default table, covering the
		/// ACCEPT_REQUEST, REFUSE_REQUEST, REMOVE, REQUEST and SEARCH prefixes in that order.
		/// </summary>
		public static int FRIEND_ACCEPT_REQUEST_USER_NOT_EXIST 
		{ 
			get{ return table.FRIEND_ACCEPT_REQUEST_USER_NOT_EXIST; }
		}
		public static int FRIEND_ACCEPT_REQUEST_REQUEST_NOT_EXIST 
		{ 
			get{ return table.FRIEND_ACCEPT_REQUEST_REQUEST_NOT_EXIST; }
		}
		public static int FRIEND_ACCEPT_REQUEST_FRIEND_MAX_EXCESS_SELF 
		{ 
			get{ return table.FRIEND_ACCEPT_REQUEST_FRIEND_MAX_EXCESS_SELF; }
		}
		public static int FRIEND_ACCEPT_REQUEST_FRIEND_MAX_EXCESS_TARGET 
		{ 
			get{ return table.FRIEND_ACCEPT_REQUEST_FRIEND_MAX_EXCESS_TARGET; }
		}
		public static int FRIEND_REFUSE_REQUEST_REQUEST_NOT_FOUND 
		{ 
			get{ return table.FRIEND_REFUSE_REQUEST_REQUEST_NOT_FOUND; }
		}
		public static int FRIEND_REFUSE_REQUEST_REQUEST_NOT_OWN 
		{ 
			get{ return table.FRIEND_REFUSE_REQUEST_REQUEST_NOT_OWN; }
		}
		public static int FRIEND_REMOVE_NOT_FRIEND 
		{ 
			get{ return table.FRIEND_REMOVE_NOT_FRIEND; }
		}
		public static int FRIEND_REQUEST_FRIEND_MAX_EXCESS_SELF 
		{ 
			get{ return table.FRIEND_REQUEST_FRIEND_MAX_EXCESS_SELF; }
		}
		public static int FRIEND_REQUEST_FRIEND_MAX_EXCESS_TARGET 
		{ 
			get{ return table.FRIEND_REQUEST_FRIEND_MAX_EXCESS_TARGET; }
		}
		public static int FRIEND_REQUEST_ALREADY_FRIEND 
		{ 
			get{ return table.FRIEND_REQUEST_ALREADY_FRIEND; }
		}
		public static int FRIEND_REQUEST_ALREADY_REQUESTED 
		{ 
			get{ return table.FRIEND_REQUEST_ALREADY_REQUESTED; }
		}
		public static int FRIEND_REQUEST_REQUEST_TO_ONESELF 
		{ 
			get{ return table.FRIEND_REQUEST_REQUEST_TO_ONESELF; }
		}
		public static int FRIEND_REQUEST_ALREADY_REQUESTED_FROM_TARGET 
		{ 
			get{ return table.FRIEND_REQUEST_ALREADY_REQUESTED_FROM_TARGET; }
		}
		public static int FRIEND_SEARCH_INVALID_FRIEND_CODE 
		{ 
			get{ return table.FRIEND_SEARCH_INVALID_FRIEND_CODE; }
		}
		public static int FRIEND_SEARCH_USER_NOT_FOUND 
		{ 
			get{ return table.FRIEND_SEARCH_USER_NOT_FOUND; }
		}
		public static int FRIEND_SEARCH_FRIEND_ALREADY 
		{ 
			get{ return table.FRIEND_SEARCH_FRIEND_ALREADY; }
		}
		/// <summary>
		/// The GIFT properties read 181 through 187 under the default table: two DELETE_ERROR
		/// codes, then five RECEIVE_ERROR codes.
		/// </summary>
		public static int GIFT_DELETE_ERROR_USER_INVALID 
		{ 
			get{ return table.GIFT_DELETE_ERROR_USER_INVALID; }
		}
		public static int GIFT_DELETE_ERROR_GIFT_INVALID 
		{ 
			get{ return table.GIFT_DELETE_ERROR_GIFT_INVALID; }
		}
		public static int GIFT_RECEIVE_ERROR_USER_INVALID 
		{ 
			get{ return table.GIFT_RECEIVE_ERROR_USER_INVALID; }
		}
		public static int GIFT_RECEIVE_ERROR_GIFT_INVALID 
		{ 
			get{ return table.GIFT_RECEIVE_ERROR_GIFT_INVALID; }
		}
		public static int GIFT_RECEIVE_ERROR_ITEM_CLOAKROOM_OVER 
		{ 
			get{ return table.GIFT_RECEIVE_ERROR_ITEM_CLOAKROOM_OVER; }
		}
		public static int GIFT_RECEIVE_ERROR_CHARA_MAX_OVER 
		{ 
			get{ return table.GIFT_RECEIVE_ERROR_CHARA_MAX_OVER; }
		}
		public static int GIFT_RECEIVE_ERROR_EXPIRATION 
		{ 
			get{ return table.GIFT_RECEIVE_ERROR_EXPIRATION; }
		}
		/// <summary>
		/// The GOLD_DEPOSIT_ERROR properties read 188 through 192 under the default table.
		/// </summary>
		public static int GOLD_DEPOSIT_ERROR_USER_INVALID 
		{ 
			get{ return table.GOLD_DEPOSIT_ERROR_USER_INVALID; }
		}
		public static int GOLD_DEPOSIT_ERROR_WALLET_SHORTAGE 
		{ 
			get{ return table.GOLD_DEPOSIT_ERROR_WALLET_SHORTAGE; }
		}
		public static int GOLD_DEPOSIT_ERROR_WALLET_OVER 
		{ 
			get{ return table.GOLD_DEPOSIT_ERROR_WALLET_OVER; }
		}
		public static int GOLD_DEPOSIT_ERROR_CLOAKROOM_SHORTAGE 
		{ 
			get{ return table.GOLD_DEPOSIT_ERROR_CLOAKROOM_SHORTAGE; }
		}
		public static int GOLD_DEPOSIT_ERROR_CLOAKROOM_OVER 
		{ 
			get{ return table.GOLD_DEPOSIT_ERROR_CLOAKROOM_OVER; }
		}
		/// <summary>
		/// The ITEM_BUY_ERROR properties read 193 through 201 under the default table.
		/// </summary>
		public static int ITEM_BUY_ERROR_BAGGAGE_OVER 
		{ 
			get{ return table.ITEM_BUY_ERROR_BAGGAGE_OVER; }
		}
		public static int ITEM_BUY_ERROR_CLOAKROOM_OVER 
		{ 
			get{ return table.ITEM_BUY_ERROR_CLOAKROOM_OVER; }
		}
		public static int ITEM_BUY_ERROR_GOLD_WALLET_SHORTAGE 
		{ 
			get{ return table.ITEM_BUY_ERROR_GOLD_WALLET_SHORTAGE; }
		}
		public static int ITEM_BUY_ERROR_MASTER_SHOP_ITEM_ID_INVALID 
		{ 
			get{ return table.ITEM_BUY_ERROR_MASTER_SHOP_ITEM_ID_INVALID; }
		}
		public static int ITEM_BUY_ERROR_USER_LEVEL 
		{ 
			get{ return table.ITEM_BUY_ERROR_USER_LEVEL; }
		}
		public static int ITEM_BUY_ERROR_DAY_OF_THE_WEEK 
		{ 
			get{ return table.ITEM_BUY_ERROR_DAY_OF_THE_WEEK; }
		}
		public static int ITEM_BUY_ERROR_GOLD_TOTAL_INVALID 
		{ 
			get{ return table.ITEM_BUY_ERROR_GOLD_TOTAL_INVALID; }
		}
		public static int ITEM_BUY_ERROR_JEWEL_TOTAL_INVALID 
		{ 
			get{ return table.ITEM_BUY_ERROR_JEWEL_TOTAL_INVALID; }
		}
		public static int ITEM_BUY_ERROR_EXTENSION 
		{ 
			get{ return table.ITEM_BUY_ERROR_EXTENSION; }
		}
		/// <summary>
		/// The ITEM_CLOAKROOM_ERROR properties read 202 through 210 under the default table.
		/// </summary>
		public static int ITEM_CLOAKROOM_ERROR_ITEM_ID_NOT_FOUND 
		{ 
			get{ return table.ITEM_CLOAKROOM_ERROR_ITEM_ID_NOT_FOUND; }
		}
		public static int ITEM_CLOAKROOM_ERROR_ITEM_COUNT_SHORTAGE 
		{ 
			get{ return table.ITEM_CLOAKROOM_ERROR_ITEM_COUNT_SHORTAGE; }
		}
		public static int ITEM_CLOAKROOM_ERROR_ITEM_LOCATION_TYPE_INVALID 
		{ 
			get{ return table.ITEM_CLOAKROOM_ERROR_ITEM_LOCATION_TYPE_INVALID; }
		}
		public static int ITEM_CLOAKROOM_ERROR_USER_ID_UNMATCH 
		{ 
			get{ return table.ITEM_CLOAKROOM_ERROR_USER_ID_UNMATCH; }
		}
		public static int ITEM_CLOAKROOM_ERROR_BAGGAGE_OVER 
		{ 
			get{ return table.ITEM_CLOAKROOM_ERROR_BAGGAGE_OVER; }
		}
		public static int ITEM_CLOAKROOM_ERROR_CLOAKROOM_OVER 
		{ 
			get{ return table.ITEM_CLOAKROOM_ERROR_CLOAKROOM_OVER; }
		}
		public static int ITEM_CLOAKROOM_ERROR_ITEM_COUNT_INVALID 
		{ 
			get{ return table.ITEM_CLOAKROOM_ERROR_ITEM_COUNT_INVALID; }
		}
		public static int ITEM_CLOAKROOM_ERROR_CHARA_EQUIP_INVALID 
		{ 
			get{ return table.ITEM_CLOAKROOM_ERROR_CHARA_EQUIP_INVALID; }
		}
		public static int ITEM_CLOAKROOM_ERROR_CHARA_EQUIP_LOCATION_TYPE_INVALID 
		{ 
			get{ return table.ITEM_CLOAKROOM_ERROR_CHARA_EQUIP_LOCATION_TYPE_INVALID; }
		}
		/// <summary>
		/// The ITEM_JUDGMENT_ERROR properties read 211 through 220 under the default table.
		/// </summary>
		public static int ITEM_JUDGMENT_ERROR_USER_INVALID 
		{ 
			get{ return table.ITEM_JUDGMENT_ERROR_USER_INVALID; }
		}
		public static int ITEM_JUDGMENT_ERROR_ITEM_INVALID 
		{ 
			get{ return table.ITEM_JUDGMENT_ERROR_ITEM_INVALID; }
		}
		public static int ITEM_JUDGMENT_ERROR_ITEM_ALREADY_JUDGMENT 
		{ 
			get{ return table.ITEM_JUDGMENT_ERROR_ITEM_ALREADY_JUDGMENT; }
		}
		public static int ITEM_JUDGMENT_ERROR_ITEM_ALREADY_FAILURE 
		{ 
			get{ return table.ITEM_JUDGMENT_ERROR_ITEM_ALREADY_FAILURE; }
		}
		public static int ITEM_JUDGMENT_ERROR_CHARA_INVALID 
		{ 
			get{ return table.ITEM_JUDGMENT_ERROR_CHARA_INVALID; }
		}
		public static int ITEM_JUDGMENT_ERROR_GOLD_WALLET_SHORTAGE 
		{ 
			get{ return table.ITEM_JUDGMENT_ERROR_GOLD_WALLET_SHORTAGE; }
		}
		public static int ITEM_JUDGMENT_ERROR_GOLD_INVALID 
		{ 
			get{ return table.ITEM_JUDGMENT_ERROR_GOLD_INVALID; }
		}
		public static int ITEM_JUDGMENT_ERROR_CHARA_EQUIP_INVALID 
		{ 
			get{ return table.ITEM_JUDGMENT_ERROR_CHARA_EQUIP_INVALID; }
		}
		public static int ITEM_JUDGMENT_ERROR_CHARA_EQUIP_ALREADY_JUDGMENT 
		{ 
			get{ return table.ITEM_JUDGMENT_ERROR_CHARA_EQUIP_ALREADY_JUDGMENT; }
		}
		public static int ITEM_JUDGMENT_ERROR_CHARA_EQUIP_ALREADY_FAILURE 
		{ 
			get{ return table.ITEM_JUDGMENT_ERROR_CHARA_EQUIP_ALREADY_FAILURE; }
		}
		/// <summary>
		/// The ITEM_SELL_ERROR properties read 221 through 230 under the default table.
		/// </summary>
		public static int ITEM_SELL_ERROR_ITEM_ID_INVALID 
		{ 
			get{ return table.ITEM_SELL_ERROR_ITEM_ID_INVALID; }
		}
		public static int ITEM_SELL_ERROR_USER_ID_UNMATCH 
		{ 
			get{ return table.ITEM_SELL_ERROR_USER_ID_UNMATCH; }
		}
		public static int ITEM_SELL_ERROR_ITEM_COUNT_SHORTAGE 
		{ 
			get{ return table.ITEM_SELL_ERROR_ITEM_COUNT_SHORTAGE; }
		}
		public static int ITEM_SELL_ERROR_LOCATION_TYPE_INVALID 
		{ 
			get{ return table.ITEM_SELL_ERROR_LOCATION_TYPE_INVALID; }
		}
		public static int ITEM_SELL_ERROR_NOT_SALE 
		{ 
			get{ return table.ITEM_SELL_ERROR_NOT_SALE; }
		}
		public static int ITEM_SELL_ERROR_GOLD_WALLET_FULL 
		{ 
			get{ return table.ITEM_SELL_ERROR_GOLD_WALLET_FULL; }
		}
		public static int ITEM_SELL_ERROR_GOLD_TOTAL_INVALID 
		{ 
			get{ return table.ITEM_SELL_ERROR_GOLD_TOTAL_INVALID; }
		}
		public static int ITEM_SELL_ERROR_ACHIEVEMENT 
		{ 
			get{ return table.ITEM_SELL_ERROR_ACHIEVEMENT; }
		}
		public static int ITEM_SELL_ERROR_ITEM_COUNT_INVALID 
		{ 
			get{ return table.ITEM_SELL_ERROR_ITEM_COUNT_INVALID; }
		}
		public static int ITEM_SELL_ERROR_CHARA_EQUIP_INVALID 
		{ 
			get{ return table.ITEM_SELL_ERROR_CHARA_EQUIP_INVALID; }
		}
		/// <summary>
		/// Reads 231 under the default table, the only code with this prefix.
		/// </summary>
		public static int MAIL_RECEIVE_ERROR_USER_INVALID 
		{ 
			get{ return table.MAIL_RECEIVE_ERROR_USER_INVALID; }
		}
		/// <summary>
		/// The PARTY_FORMATION_ERROR properties read 232 through 237 under the default table.
		/// </summary>
		public static int PARTY_FORMATION_ERROR_USER_ID_INVALID 
		{ 
			get{ return table.PARTY_FORMATION_ERROR_USER_ID_INVALID; }
		}
		public static int PARTY_FORMATION_ERROR_MEMBER_NOT_FOUND 
		{ 
			get{ return table.PARTY_FORMATION_ERROR_MEMBER_NOT_FOUND; }
		}
		public static int PARTY_FORMATION_ERROR_MEMBER_NO_NOT_FOUND 
		{ 
			get{ return table.PARTY_FORMATION_ERROR_MEMBER_NO_NOT_FOUND; }
		}
		public static int PARTY_FORMATION_ERROR_CHARA_INVALID 
		{ 
			get{ return table.PARTY_FORMATION_ERROR_CHARA_INVALID; }
		}
		public static int PARTY_FORMATION_ERROR_PARTY_INVALID 
		{ 
			get{ return table.PARTY_FORMATION_ERROR_PARTY_INVALID; }
		}
		public static int PARTY_FORMATION_ERROR_MEMBER_CHARA_DUPLICATE 
		{ 
			get{ return table.PARTY_FORMATION_ERROR_MEMBER_CHARA_DUPLICATE; }
		}
		/// <summary>
		/// The PURCHASE_DEPOSIT properties read 238 through 243 under the default table.
		/// </summary>
		public static int PURCHASE_DEPOSIT_INVALID_TRANS_ID 
		{ 
			get{ return table.PURCHASE_DEPOSIT_INVALID_TRANS_ID; }
		}
		public static int PURCHASE_DEPOSIT_EMPTY_RECEIPT 
		{ 
			get{ return table.PURCHASE_DEPOSIT_EMPTY_RECEIPT; }
		}
		public static int PURCHASE_DEPOSIT_BRIDGE_USER_NOT_FOUND 
		{ 
			get{ return table.PURCHASE_DEPOSIT_BRIDGE_USER_NOT_FOUND; }
		}
		public static int PURCHASE_DEPOSIT_DUPLICATE_PURCHASE 
		{ 
			get{ return table.PURCHASE_DEPOSIT_DUPLICATE_PURCHASE; }
		}
		public static int PURCHASE_DEPOSIT_DIFFERENT_PRODUCT_ID 
		{ 
			get{ return table.PURCHASE_DEPOSIT_DIFFERENT_PRODUCT_ID; }
		}
		public static int PURCHASE_DEPOSIT_INVALID_RECEIPT 
		{ 
			get{ return table.PURCHASE_DEPOSIT_INVALID_RECEIPT; }
		}
		/// <summary>
		/// The PURCHASE_VERIFY properties read 244 through 246 under the default table.
		/// </summary>
		public static int PURCHASE_VERIFY_PRODUCT_NOT_FOUND 
		{ 
			get{ return table.PURCHASE_VERIFY_PRODUCT_NOT_FOUND; }
		}
		public static int PURCHASE_VERIFY_PURCHASE_LIMIT_EXCESS 
		{ 
			get{ return table.PURCHASE_VERIFY_PURCHASE_LIMIT_EXCESS; }
		}
		public static int PURCHASE_VERIFY_PURCHASE_SUSPENSION 
		{ 
			get{ return table.PURCHASE_VERIFY_PURCHASE_SUSPENSION; }
		}
		/// <summary>
		/// The STAY_AT_INN_ERROR properties read 247 through 249 under the default table.
		/// </summary>
		public static int STAY_AT_INN_ERROR_USER_INVALID 
		{ 
			get{ return table.STAY_AT_INN_ERROR_USER_INVALID; }
		}
		public static int STAY_AT_INN_ERROR_CHARA_ID_INVALID 
		{ 
			get{ return table.STAY_AT_INN_ERROR_CHARA_ID_INVALID; }
		}
		public static int STAY_AT_INN_ERROR_ACHIEVEMENT 
		{ 
			get{ return table.STAY_AT_INN_ERROR_ACHIEVEMENT; }
		}
		/// <summary>
		/// The STRENGTHEN_PROMOTION_ERROR properties read 250 through 256 under the default table.
		/// </summary>
		public static int STRENGTHEN_PROMOTION_ERROR_USER_INVALID 
		{ 
			get{ return table.STRENGTHEN_PROMOTION_ERROR_USER_INVALID; }
		}
		public static int STRENGTHEN_PROMOTION_ERROR_BASE_CHARA_INVALID 
		{ 
			get{ return table.STRENGTHEN_PROMOTION_ERROR_BASE_CHARA_INVALID; }
		}
		public static int STRENGTHEN_PROMOTION_ERROR_MATERIAL_CHARA_INVALID 
		{ 
			get{ return table.STRENGTHEN_PROMOTION_ERROR_MATERIAL_CHARA_INVALID; }
		}
		public static int STRENGTHEN_PROMOTION_ERROR_GOLD_WALLET_SHORTAGE 
		{ 
			get{ return table.STRENGTHEN_PROMOTION_ERROR_GOLD_WALLET_SHORTAGE; }
		}
		public static int STRENGTHEN_PROMOTION_ERROR_GOLD_TOTAL_INVALID 
		{ 
			get{ return table.STRENGTHEN_PROMOTION_ERROR_GOLD_TOTAL_INVALID; }
		}
		public static int STRENGTHEN_PROMOTION_ERROR_ACHIEVEMENT 
		{ 
			get{ return table.STRENGTHEN_PROMOTION_ERROR_ACHIEVEMENT; }
		}
		public static int STRENGTHEN_PROMOTION_ERROR_EQUIP_INVALID 
		{ 
			get{ return table.STRENGTHEN_PROMOTION_ERROR_EQUIP_INVALID; }
		}
		/// <summary>
		/// The TREATMENT_ERROR properties read 257 through 266 under the default table.
		/// </summary>
		public static int TREATMENT_ERROR_USER_INVALID 
		{ 
			get{ return table.TREATMENT_ERROR_USER_INVALID; }
		}
		public static int TREATMENT_ERROR_CHARA_INVALID 
		{ 
			get{ return table.TREATMENT_ERROR_CHARA_INVALID; }
		}
		public static int TREATMENT_ERROR_ABNORMAL_STATE_NONE 
		{ 
			get{ return table.TREATMENT_ERROR_ABNORMAL_STATE_NONE; }
		}
		public static int TREATMENT_ERROR_GOLD_TOTAL_INVALID 
		{ 
			get{ return table.TREATMENT_ERROR_GOLD_TOTAL_INVALID; }
		}
		public static int TREATMENT_ERROR_CORRECT_GOLD_INVALID 
		{ 
			get{ return table.TREATMENT_ERROR_CORRECT_GOLD_INVALID; }
		}
		public static int TREATMENT_ERROR_JEWEL_TOTAL_INVALID 
		{ 
			get{ return table.TREATMENT_ERROR_JEWEL_TOTAL_INVALID; }
		}
		public static int TREATMENT_ERROR_CORRECT_JEWEL_INVALID 
		{ 
			get{ return table.TREATMENT_ERROR_CORRECT_JEWEL_INVALID; }
		}
		public static int TREATMENT_ERROR_CORRECT_RATIO_OVER 
		{ 
			get{ return table.TREATMENT_ERROR_CORRECT_RATIO_OVER; }
		}
		public static int TREATMENT_ERROR_GOLD_WALLET_SHORTAGE 
		{ 
			get{ return table.TREATMENT_ERROR_GOLD_WALLET_SHORTAGE; }
		}
		public static int TREATMENT_ERROR_ACHIEVEMENT 
		{ 
			get{ return table.TREATMENT_ERROR_ACHIEVEMENT; }
		}
		/// <summary>
		/// SERIAL_INPUT_INVALID_SERIAL and SERIAL_INPUT_USED_SERIAL read 267 and 268 under the
		/// default table.
		/// </summary>
		public static int SERIAL_INPUT_INVALID_SERIAL 
		{ 
			get{ return table.SERIAL_INPUT_INVALID_SERIAL; }
		}
		public static int SERIAL_INPUT_USED_SERIAL 
		{ 
			get{ return table.SERIAL_INPUT_USED_SERIAL; }
		}
		/// <summary>
		/// The DP_RECOVER_ERROR properties read 269 through 271 under the default table.
		/// </summary>
		public static int DP_RECOVER_ERROR_USER_INVALID 
		{ 
			get{ return table.DP_RECOVER_ERROR_USER_INVALID; }
		}
		public static int DP_RECOVER_ERROR_DP_MAX 
		{ 
			get{ return table.DP_RECOVER_ERROR_DP_MAX; }
		}
		public static int DP_RECOVER_ERROR_JEWEL_INVALID 
		{ 
			get{ return table.DP_RECOVER_ERROR_JEWEL_INVALID; }
		}
		/// <summary>
		/// Reads 272 under the default table, and the next property 273; together with the one at
		/// 157 they are the three DUNGEON_REVIVAL_ALL_ERROR codes.
		/// </summary>
		public static int DUNGEON_REVIVAL_ALL_ERROR_DUNGEON_INVALID 
		{ 
			get{ return table.DUNGEON_REVIVAL_ALL_ERROR_DUNGEON_INVALID; }
		}
		public static int DUNGEON_REVIVAL_ALL_ERROR_CHARA_INVALID 
		{ 
			get{ return table.DUNGEON_REVIVAL_ALL_ERROR_CHARA_INVALID; }
		}
		/// <summary>
		/// The LOST_CHARA_PROCEDURE_ERROR properties read 274 through 279 under the default table.
		/// </summary>
		public static int LOST_CHARA_PROCEDURE_ERROR_USER_INVALID 
		{ 
			get{ return table.LOST_CHARA_PROCEDURE_ERROR_USER_INVALID; }
		}
		public static int LOST_CHARA_PROCEDURE_ERROR_CHARA_INVALID 
		{ 
			get{ return table.LOST_CHARA_PROCEDURE_ERROR_CHARA_INVALID; }
		}
		public static int LOST_CHARA_PROCEDURE_ERROR_JEWEL_INVALID 
		{ 
			get{ return table.LOST_CHARA_PROCEDURE_ERROR_JEWEL_INVALID; }
		}
		public static int LOST_CHARA_PROCEDURE_ERROR_DUNGEON_INVALID 
		{ 
			get{ return table.LOST_CHARA_PROCEDURE_ERROR_DUNGEON_INVALID; }
		}
		public static int LOST_CHARA_PROCEDURE_ERROR_ITEM_INVALID 
		{ 
			get{ return table.LOST_CHARA_PROCEDURE_ERROR_ITEM_INVALID; }
		}
		public static int LOST_CHARA_PROCEDURE_ERROR_ACHIEVEMENT 
		{ 
			get{ return table.LOST_CHARA_PROCEDURE_ERROR_ACHIEVEMENT; }
		}
		/// <summary>
		/// The DUNGEON_SUSPEND_ERROR properties read 280 and 281 under the default table.
		/// </summary>
		public static int DUNGEON_SUSPEND_ERROR_USER_INVALID 
		{ 
			get{ return table.DUNGEON_SUSPEND_ERROR_USER_INVALID; }
		}
		public static int DUNGEON_SUSPEND_ERROR_DUNGEON_INVALID 
		{ 
			get{ return table.DUNGEON_SUSPEND_ERROR_DUNGEON_INVALID; }
		}
		/// <summary>
		/// The DUNGEON_RESUME_ERROR properties read 282 and 283 under the default table.
		/// </summary>
		public static int DUNGEON_RESUME_ERROR_USER_INVALID 
		{ 
			get{ return table.DUNGEON_RESUME_ERROR_USER_INVALID; }
		}
		public static int DUNGEON_RESUME_ERROR_DUNGEON_INVALID 
		{ 
			get{ return table.DUNGEON_RESUME_ERROR_DUNGEON_INVALID; }
		}
		/// <summary>
		/// The JEWEL_PAYMENT_ERROR properties read 284 through 288 under the default table.
		/// </summary>
		public static int JEWEL_PAYMENT_ERROR_INSERT_EXCEPTION 
		{ 
			get{ return table.JEWEL_PAYMENT_ERROR_INSERT_EXCEPTION; }
		}
		public static int JEWEL_PAYMENT_ERROR_JEWEL_SHORTAGE 
		{ 
			get{ return table.JEWEL_PAYMENT_ERROR_JEWEL_SHORTAGE; }
		}
		public static int JEWEL_PAYMENT_ERROR_GRANT_ITEM 
		{ 
			get{ return table.JEWEL_PAYMENT_ERROR_GRANT_ITEM; }
		}
		public static int JEWEL_PAYMENT_ERROR_PAYMENT_INFORMATION 
		{ 
			get{ return table.JEWEL_PAYMENT_ERROR_PAYMENT_INFORMATION; }
		}
		public static int JEWEL_PAYMENT_ERROR_DEPOSIT_INFORMATION 
		{ 
			get{ return table.JEWEL_PAYMENT_ERROR_DEPOSIT_INFORMATION; }
		}
		/// <summary>
		/// The two JEWEL_PAYMENT_WARNING properties read 289 and 290 under the default table. Their
		/// values fall in the same range as the errors around them, so a numeric check cannot tell
		/// them apart.
		/// </summary>
		public static int JEWEL_PAYMENT_WARNING_BRIDGE_PAYMENT_INFORMATION_ZERO 
		{ 
			get{ return table.JEWEL_PAYMENT_WARNING_BRIDGE_PAYMENT_INFORMATION_ZERO; }
		}
		public static int JEWEL_PAYMENT_WARNING_BRIDGE_DEPOSIT_INFORMATION_ZERO 
		{ 
			get{ return table.JEWEL_PAYMENT_WARNING_BRIDGE_DEPOSIT_INFORMATION_ZERO; }
		}
		/// <summary>
		/// The DICE_BUY_ERROR properties read 291 through 293 under the default table.
		/// </summary>
		public static int DICE_BUY_ERROR_MASTER_DICE_ID_INVALID 
		{ 
			get{ return table.DICE_BUY_ERROR_MASTER_DICE_ID_INVALID; }
		}
		public static int DICE_BUY_ERROR_JEWEL_TOTAL_INVALID 
		{ 
			get{ return table.DICE_BUY_ERROR_JEWEL_TOTAL_INVALID; }
		}
		public static int DICE_BUY_ERROR_EXTENSION 
		{ 
			get{ return table.DICE_BUY_ERROR_EXTENSION; }
		}
		/// <summary>
		/// The TUTORIAL_FINISH_ERROR properties read 294 through 296 under the default table.
		/// </summary>
		public static int TUTORIAL_FINISH_ERROR_TUTORIAL_FLAG 
		{ 
			get{ return table.TUTORIAL_FINISH_ERROR_TUTORIAL_FLAG; }
		}
		public static int TUTORIAL_FINISH_ERROR_ACHIEVEMENT 
		{ 
			get{ return table.TUTORIAL_FINISH_ERROR_ACHIEVEMENT; }
		}
		public static int TUTORIAL_FINISH_ERROR_DICE 
		{ 
			get{ return table.TUTORIAL_FINISH_ERROR_DICE; }
		}
		/// <summary>
		/// The CHARA_EQUIP_CHANGE_ERROR properties read 297 through 302 under the default table.
		/// </summary>
		public static int CHARA_EQUIP_CHANGE_ERROR_USER_INVALID 
		{ 
			get{ return table.CHARA_EQUIP_CHANGE_ERROR_USER_INVALID; }
		}
		public static int CHARA_EQUIP_CHANGE_ERROR_CHARA_INVALID 
		{ 
			get{ return table.CHARA_EQUIP_CHANGE_ERROR_CHARA_INVALID; }
		}
		public static int CHARA_EQUIP_CHANGE_ERROR_EQUIP_INVALID 
		{ 
			get{ return table.CHARA_EQUIP_CHANGE_ERROR_EQUIP_INVALID; }
		}
		public static int CHARA_EQUIP_CHANGE_ERROR_DUPLICATE 
		{ 
			get{ return table.CHARA_EQUIP_CHANGE_ERROR_DUPLICATE; }
		}
		public static int CHARA_EQUIP_CHANGE_ERROR_BAGGAGE_OVER 
		{ 
			get{ return table.CHARA_EQUIP_CHANGE_ERROR_BAGGAGE_OVER; }
		}
		/// <summary>
		/// Reads 302 under the default table, the highest named code.
		/// </summary>
		public static int CHARA_EQUIP_CHANGE_ERROR_CLOAKROOM_OVER 
		{ 
			get{ return table.CHARA_EQUIP_CHANGE_ERROR_CLOAKROOM_OVER; }
		}
		/// <summary>
		/// Reads 303 under the default table, one above CHARA_EQUIP_CHANGE_ERROR_CLOAKROOM_OVER. It
		/// is the count of codes 0 through 302, so it suits a bound check such as code below MAX,
		/// though an adopted table may carry a different number.
		/// </summary>
		public static int MAX 
		{ 
			get{ return table.MAX; }
		}
	}
}
