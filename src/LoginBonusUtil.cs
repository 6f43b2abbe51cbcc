/*
 * Shared login bonus helpers: an index of the login bonus master rows by group and count, and the
 * expansion of one row into gift records. DistributeLoginBonus builds the index once per call,
 * then calls AddGift for each row it picks. AddGift creates one gift per reward kind through
 * AddGiftTable. Each gift draws a fresh id from the LocalUserData gift counter.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class LoginBonusUtil
{
/// <summary>
/// Keys rows by m_group_ and then by m_count, keeping every row that shares both keys, in table
/// order. Rows with any nonzero m_invalid, negative included, are left out. Returns null with a
/// warning when the master list is missing or empty, and an empty map when all rows are invalid.
/// </summary>
public static Dictionary<int, Dictionary<int, List<Table.MvTable_LoginBonusTable.Param>>> GetMasterLoginBonusArrayKeyGroupCount()
{
	/// マスターテーブルデータ
	List<Table.MvTable_LoginBonusTable.Param> master_login_bonus_record_array = bsSingleton<gdTableHolder>.Instance.LoginBonus.GetList();
	if(master_login_bonus_record_array == null || master_login_bonus_record_array.Count <= 0) {
		Debug.LogWarning("ERROR: login_bonus_record_array == null || login_bonus_record_array.Count <= 0");
		return null;
	}

	Dictionary<int, Dictionary<int, List<Table.MvTable_LoginBonusTable.Param>>> master_login_bonus_array_key_group_count = new Dictionary<int, Dictionary<int, List<Table.MvTable_LoginBonusTable.Param>>>();
	foreach(Table.MvTable_LoginBonusTable.Param master_login_bonus_record in master_login_bonus_record_array) {
		if(master_login_bonus_record.m_invalid != 0) {
			continue;
		}
		int master_login_bonus_group = master_login_bonus_record.m_group_;
		int master_login_bonus_count = master_login_bonus_record.m_count;
		if(master_login_bonus_array_key_group_count.ContainsKey(master_login_bonus_group) == false) {
			master_login_bonus_array_key_group_count.Add(master_login_bonus_group, new Dictionary<int, List<Table.MvTable_LoginBonusTable.Param>>());
		}
		if(master_login_bonus_array_key_group_count[master_login_bonus_group].ContainsKey(master_login_bonus_count) == false) {
			master_login_bonus_array_key_group_count[master_login_bonus_group].Add(master_login_bonus_count, new List<Table.MvTable_LoginBonusTable.Param>());
		}
		master_login_bonus_array_key_group_count[master_login_bonus_group][master_login_bonus_count].Add(master_login_bonus_record);
	}
	return master_login_bonus_array_key_group_count;
}

/// <summary>
/// Expands one login bonus row into up to nine gifts, always in the order item, figure, weapon,
/// shield, dice, dungeon map, goods effect, gold, jewel. An id column is used when it differs from
/// its table's NULL constant; gold and jewel are used only when positive. A row with an item id,
/// gold 500 and m_rewardCount 1 yields an item gift and a gold gift whose variable_id is 500, both
/// with count 1.
/// </summary>
public static List<UserDataTbResultProtocol.USER_DATA_RECORD_gift> AddGift(string datetime_now, Table.MvTable_LoginBonusTable.Param master_login_bonus_record)
{
	int item = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstItemTable_a().NULL;
	int figure = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstFigureTable_a().NULL;
	int weapon = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstWeaponTable_a().NULL;
	int shield = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstShieldTable_a().NULL;
	int dice = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstDiceTable_a().NULL;
	int dungeon_map = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstDungeonMapTable_a().NULL;
	int goods_effect = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstGoodsEffectTable_a().NULL;
	int contents_type_item = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstGiftContentsTypeTable_a().ITEM;
	int contents_type_figure = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstGiftContentsTypeTable_a().FIGURE;
	int contents_type_dice = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstGiftContentsTypeTable_a().DICE;
	int contents_type_gold = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstGiftContentsTypeTable_a().GOLD;
	int contents_type_jewel = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstGiftContentsTypeTable_a().JEWEL;
	int contents_type_dungeon_map = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstGiftContentsTypeTable_a().DUNGEON_MAP;
	int contents_type_goods_effect = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstGiftContentsTypeTable_a().GOODS_EFFECT;
	int contents_type_weapon = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstGiftContentsTypeTable_a().WEAPON;
	int contents_type_shield = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstGiftContentsTypeTable_a().SHIELD;
	int item_id = master_login_bonus_record.m_item;
	int figure_id = master_login_bonus_record.m_figure;
	int weapon_id = master_login_bonus_record.m_weapon;
	int shield_id = master_login_bonus_record.m_shield;
	int dice_id = master_login_bonus_record.m_dice;
	int dungeon_map_id = master_login_bonus_record.m_dungeonMap;
	int goods_effect_id = master_login_bonus_record.m_goodsEffect;
	int gold = master_login_bonus_record.m_gold;
	int jewel = master_login_bonus_record.m_jewel;
	int reward_count = master_login_bonus_record.m_rewardCount;
	int gift_msg = master_login_bonus_record.m_giftMsg;

	List<UserDataTbResultProtocol.USER_DATA_RECORD_gift> gift_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_gift>();
	// A zero or negative m_rewardCount turns the whole row into no gifts, whatever the other
	// columns hold.
	if(reward_count <= 0) {
		return gift_array;
	}
	//item
	if(item != item_id) {
		gift_array.Add( AddGiftTable(datetime_now, contents_type_item, item_id, reward_count, gift_msg) );
	}
	if(figure != figure_id) {
		gift_array.Add(AddGiftTable(datetime_now, contents_type_figure, figure_id, reward_count, gift_msg));
	}
	if(weapon != weapon_id) {
		gift_array.Add(AddGiftTable(datetime_now, contents_type_weapon, weapon_id, reward_count, gift_msg));
	}
	if(shield != shield_id) {
		gift_array.Add(AddGiftTable(datetime_now, contents_type_shield, shield_id, reward_count, gift_msg));
	}
	if(dice != dice_id) {
		gift_array.Add(AddGiftTable(datetime_now, contents_type_dice, dice_id, reward_count, gift_msg));
	}
	if(dungeon_map != dungeon_map_id) {
		gift_array.Add(AddGiftTable(datetime_now, contents_type_dungeon_map, dungeon_map_id, reward_count, gift_msg));
	}
	// Goods effect gifts come only from login bonus rows; the gacha bonus expansion does not read
	// such a column.
	if(goods_effect != goods_effect_id) {
		gift_array.Add(AddGiftTable(datetime_now, contents_type_goods_effect, goods_effect_id, reward_count, gift_msg));
	}
	if(0 < gold) {
		gift_array.Add(AddGiftTable(datetime_now, contents_type_gold, gold, reward_count, gift_msg));
	}
	if(0 < jewel) {
		gift_array.Add(AddGiftTable(datetime_now, contents_type_jewel, jewel, reward_count, gift_msg));
	}
	
	return gift_array;
}

/// <summary>
/// Builds one unreceived login bonus gift. Its end date comes from LocalUserData.DateNow with
/// LOGIN_BONUS_STORAGE_PERIOD, its insert and update dates take the caller's timestamp, and
/// string_gift_id carries the row's m_giftMsg.
/// </summary>
public static UserDataTbResultProtocol.USER_DATA_RECORD_gift AddGiftTable(string datetime_now, int contents_type, int variable_id, int reward_count, int gift_msg)
{
	UserDataTbResultProtocol.USER_DATA_RECORD_gift gift_table = new UserDataTbResultProtocol.USER_DATA_RECORD_gift();
	int storage_period = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().LOGIN_BONUS_STORAGE_PERIOD;
	string end_date = LocalUserData.DateNow(storage_period);

	// The counter is advanced before LastId is read, so this gift takes the newly advanced id;
	// each call advances it exactly once.
	bsSingleton<LocalUserData>.Instance.Gift.IncrementId();

	gift_table.id = bsSingleton<LocalUserData>.Instance.Gift.LastId;
	gift_table.user_id = bsSingleton<LocalUserData>.Instance.User.user_id;
	gift_table.gift_type = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstGiftTypeTable_a().LOGIN_BONUS;
	gift_table.contents_type = contents_type;
	// variable_id holds an id for most kinds but the amount for gold and jewel; the int is widened
	// to long here.
	gift_table.variable_id = (long)(variable_id);
	gift_table.count = reward_count;
	gift_table.string_gift_id = gift_msg;
	gift_table.is_received = 0;
	gift_table.end_date = end_date;
	gift_table.insert_date = datetime_now;
	gift_table.update_date = datetime_now;
	return gift_table;
}
}
