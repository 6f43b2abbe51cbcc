/*
 * Records one more draw against a gacha bonus group and turns the bonus rows for that draw's place
 * in the group's cycle into gift records. Execute checks the group id against the NULL constant
 * and the master table. It then finds the user's tally with GetGachaBonusTableExist, or starts one
 * with AddGachaBonusTable, and hands the tally to DistributeGachaBonus. That method picks bonus
 * rows from GachaBonusUtil's group/count index and expands each row with AddGift, which makes one
 * gift per reward kind through AddGiftTable. Each new tally and gift draws its id from a
 * LocalUserData counter.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

/**
 * @brief ガチャボーナス
 * @details ガチャボーナス
*/
public class GachaBonusManagerUtil
{

/// <summary>
/// Returns the user's gacha bonus records plus the touched tally. It returns null when the group id
/// equals the NULL constant, is unknown or is flagged invalid, and in those cases gift_list stays
/// an empty list. gift_list can also come back null when DistributeGachaBonus finds no matching
/// rows.
/// </summary>
public static List<UserDataTbResultProtocol.USER_DATA_RECORD_gacha_bonus> Execute(int master_gacha_bonus_group_id, out List<UserDataTbResultProtocol.USER_DATA_RECORD_gift> gift_list)
{
	gift_list = new List<UserDataTbResultProtocol.USER_DATA_RECORD_gift>();
	// A group id equal to this constant means no bonus applies, so nothing is counted or given.
	int NULL_id = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstGachaBonusGroupTable_a().NULL;
	if(master_gacha_bonus_group_id == NULL_id) {
		return null;
	}
	Table.MvTable_GachaBonusGroupTable.Param master_gacha_bonus_group_record = bsSingleton<gdTableHolder>.Instance.GachaBonusGroup.Item(master_gacha_bonus_group_id);
	// Any positive m_invalid disables the group; zero or negative values let it through.
	if(master_gacha_bonus_group_record == null || master_gacha_bonus_group_record.m_invalid > 0) {
		return null;
	}
	// A new list built from the user's records; the list returned to the caller is this new list,
	// not the LocalUserData list itself.
	List<UserDataTbResultProtocol.USER_DATA_RECORD_gacha_bonus> gacha_bonus_table_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_gacha_bonus>(bsSingleton<LocalUserData>.Instance.GachaBonus.List);
	int bonus_group = master_gacha_bonus_group_record.m_id;
	UserDataTbResultProtocol.USER_DATA_RECORD_gacha_bonus gacha_bonus_table = GetGachaBonusTableExist(bonus_group);
	// An existing tally goes up by one draw and takes the current time as its update date; a
	// missing one starts at count 1 through AddGachaBonusTable.
	if(gacha_bonus_table != null) {
		++(gacha_bonus_table.count);
		//日時の更新
		gacha_bonus_table.update_date = LocalUserData.DateNow();
		gacha_bonus_table_array.Add(gacha_bonus_table);
	}
	else {
		gacha_bonus_table = AddGachaBonusTable(bonus_group);
		gacha_bonus_table_array.Add(gacha_bonus_table);
	}
	// Distribution reads the tally's count after the step above, so the first draw in a group
	// selects the rows for count 1.
	gift_list = DistributeGachaBonus(master_gacha_bonus_group_record, gacha_bonus_table);
	return gacha_bonus_table_array;
}

/// <summary>
/// Scans a copy of the user's gacha bonus records and returns the first one whose bonus_group
/// matches. Returns null when there are no records or no match.
/// </summary>
public static UserDataTbResultProtocol.USER_DATA_RECORD_gacha_bonus GetGachaBonusTableExist(int master_gacha_bonus_group_id)
{
	List<UserDataTbResultProtocol.USER_DATA_RECORD_gacha_bonus> gacha_bonus_table_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_gacha_bonus>(bsSingleton<LocalUserData>.Instance.GachaBonus.List);
	if(gacha_bonus_table_array == null || gacha_bonus_table_array.Count <= 0) {
		return null;
	}
	foreach(UserDataTbResultProtocol.USER_DATA_RECORD_gacha_bonus gacha_bonus_table in gacha_bonus_table_array) {
		if(master_gacha_bonus_group_id == gacha_bonus_table.bonus_group) {
			return gacha_bonus_table;
		}
	}
	return null;
}

/// <summary>
/// Builds, but does not store, a new tally for the group: count 1, a fresh id, the current user,
/// and the current time as both insert and update date.
/// </summary>
public static UserDataTbResultProtocol.USER_DATA_RECORD_gacha_bonus AddGachaBonusTable(int master_gacha_bonus_group_id)
{
	UserDataTbResultProtocol.USER_DATA_RECORD_gacha_bonus gacha_bonus_table = new UserDataTbResultProtocol.USER_DATA_RECORD_gacha_bonus();
	// IncrementId runs before LastId is read, so the record takes the id just advanced to rather
	// than the previous one.
	bsSingleton<LocalUserData>.Instance.GachaBonus.IncrementId();
	gacha_bonus_table.id = bsSingleton<LocalUserData>.Instance.GachaBonus.LastId;
	gacha_bonus_table.user_id = bsSingleton<LocalUserData>.Instance.User.user_id;
	gacha_bonus_table.bonus_group = master_gacha_bonus_group_id;
	gacha_bonus_table.count = 1;
	gacha_bonus_table.insert_date = LocalUserData.DateNow();
	gacha_bonus_table.update_date = LocalUserData.DateNow();
	return gacha_bonus_table;
}

/// <summary>
/// Finds the bonus rows for the tally's position in the group's repeating cycle of m_divisor draws
/// and turns each row into gifts. Returns null when the master index is null or empty, when the
/// divisor is zero or less, or when no rows exist for that group and position.
/// </summary>
public static List<UserDataTbResultProtocol.USER_DATA_RECORD_gift> DistributeGachaBonus(
	Table.MvTable_GachaBonusGroupTable.Param master_gacha_bonus_group_record,
	UserDataTbResultProtocol.USER_DATA_RECORD_gacha_bonus gacha_bonus_table
)
{
	int master_id = master_gacha_bonus_group_record.m_id;
	int master_divisor = master_gacha_bonus_group_record.m_divisor;
	/// マスターテーブルデータ
	Dictionary<int, Dictionary<int, List<Table.MvTable_GachaBonusTable.Param>>> master_gacha_bonus_array_key_group_count = GachaBonusUtil.GetMasterGachaBonusArrayKeyGroupCount();
	if(master_gacha_bonus_array_key_group_count == null || master_gacha_bonus_array_key_group_count.Count <= 0) {
		return null;
	}
	int master_gacha_bonus_group_count = master_gacha_bonus_group_record.m_divisor;
	if(master_gacha_bonus_group_count <= 0) {
		return null;
	}
	// Maps the running count onto 1..divisor, with an exact multiple landing on the divisor
	// itself. With m_divisor 5: count 3 gives 3, count 5 gives 0 and so becomes 5, and count 7
	// gives 2.
	int next_bonus_count = gacha_bonus_table.count % master_gacha_bonus_group_count;
	if(next_bonus_count == 0) {
		next_bonus_count = master_gacha_bonus_group_count;
	}
	// Both the group and the cycle position must be keys in the index; if either is missing, this
	// draw earns nothing.
	if(master_gacha_bonus_array_key_group_count.ContainsKey(gacha_bonus_table.bonus_group) == false ||
		master_gacha_bonus_array_key_group_count[gacha_bonus_table.bonus_group].ContainsKey(next_bonus_count) == false) {
		return null;
	}
	List<Table.MvTable_GachaBonusTable.Param> master_gacha_bonus_record_array = master_gacha_bonus_array_key_group_count[gacha_bonus_table.bonus_group][next_bonus_count];
	if(master_gacha_bonus_record_array == null || master_gacha_bonus_record_array.Count <= 0) {
		return null;
	}
	
	List<UserDataTbResultProtocol.USER_DATA_RECORD_gift> gift_list = new List<UserDataTbResultProtocol.USER_DATA_RECORD_gift>();
	//プレゼント
	foreach(Table.MvTable_GachaBonusTable.Param master_gacha_bonus_record in master_gacha_bonus_record_array) {
		// DateNow is read once per row, so gifts made from different rows can carry different
		// timestamps.
		gift_list.AddRange(AddGift(LocalUserData.DateNow(), master_gacha_bonus_record));
	}

	return gift_list;
}

/// <summary>
/// Expands one bonus row into up to eight gifts, always in the order item, figure, weapon, shield,
/// dice, dungeon map, gold, jewel. An id column is used when it differs from its table's NULL
/// constant; gold and jewel are used only when positive. Every gift carries the row's m_rewardCount
/// and m_giftMsg.
/// </summary>
public static List<UserDataTbResultProtocol.USER_DATA_RECORD_gift> AddGift(string datetime_now, Table.MvTable_GachaBonusTable.Param master_gacha_bonus_record)
{
	int item = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstItemTable_a().NULL;
	int figure = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstFigureTable_a().NULL;
	int weapon = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstWeaponTable_a().NULL;
	int shield = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstShieldTable_a().NULL;
	int dice = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstDiceTable_a().NULL;
	int dungeon_map = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstDungeonMapTable_a().NULL;
	int contents_type_item = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstGiftContentsTypeTable_a().ITEM;
	int contents_type_figure = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstGiftContentsTypeTable_a().FIGURE;
	int contents_type_dice = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstGiftContentsTypeTable_a().DICE;
	int contents_type_gold = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstGiftContentsTypeTable_a().GOLD;
	int contents_type_jewel = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstGiftContentsTypeTable_a().JEWEL;
	int contents_type_dungeon_map = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstGiftContentsTypeTable_a().DUNGEON_MAP;
	int contents_type_weapon = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstGiftContentsTypeTable_a().WEAPON;
	int contents_type_shield = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstGiftContentsTypeTable_a().SHIELD;
	int item_id = master_gacha_bonus_record.m_item;
	int figure_id = master_gacha_bonus_record.m_figure;
	int weapon_id = master_gacha_bonus_record.m_weapon;
	int shield_id = master_gacha_bonus_record.m_shield;
	int dice_id = master_gacha_bonus_record.m_dice;
	int dungeon_map_id = master_gacha_bonus_record.m_dungeonMap;
	int gold = master_gacha_bonus_record.m_gold;
	int jewel = master_gacha_bonus_record.m_jewel;
	int reward_count = master_gacha_bonus_record.m_rewardCount;
	int gift_msg = master_gacha_bonus_record.m_giftMsg;

	List<UserDataTbResultProtocol.USER_DATA_RECORD_gift> gift_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_gift>();
	// A row whose reward count is zero or less yields no gifts at all, even if its ids are set.
	if(reward_count <= 0) {
		return gift_array;
	}
	//item
	if(item != item_id) {
		gift_array.Add(AddGiftTable(datetime_now, contents_type_item, item_id, reward_count, gift_msg));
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
	// For gold and jewel the amount itself goes into variable_id, while reward_count is still
	// stored as the gift's count.
	if(0 < gold) {
		gift_array.Add(AddGiftTable(datetime_now, contents_type_gold, gold, reward_count, gift_msg));
	}
	if(0 < jewel) {
		gift_array.Add(AddGiftTable(datetime_now, contents_type_jewel, jewel, reward_count, gift_msg));
	}
	
	return gift_array;
}

/// <summary>
/// Builds one unreceived gacha bonus gift with a new gift id. Its end date comes from
/// LocalUserData.DateNow given the GACHA_BONUS_STORAGE_PERIOD constant; insert and update dates
/// take the caller's timestamp.
/// </summary>
public static UserDataTbResultProtocol.USER_DATA_RECORD_gift AddGiftTable(string datetime_now, int contents_type, int variable_id, int reward_count, int gift_msg)
{
	UserDataTbResultProtocol.USER_DATA_RECORD_gift gift_table = new UserDataTbResultProtocol.USER_DATA_RECORD_gift();
	int storage_period = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().GACHA_BONUS_STORAGE_PERIOD;
	string end_date = LocalUserData.DateNow(storage_period);

	// The counter is advanced first so that LastId is this gift's id; each call advances it
	// exactly once.
	bsSingleton<LocalUserData>.Instance.Gift.IncrementId();

	gift_table.id = bsSingleton<LocalUserData>.Instance.Gift.LastId;
	gift_table.user_id = bsSingleton<LocalUserData>.Instance.User.user_id;
	gift_table.gift_type = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstGiftTypeTable_a().GACHA_BONUS;
	gift_table.contents_type = contents_type;
	gift_table.variable_id = variable_id;
	gift_table.count = reward_count;
	gift_table.string_gift_id = gift_msg;
	gift_table.is_received = 0;
	gift_table.end_date = end_date;
	gift_table.insert_date = datetime_now;
	gift_table.update_date = datetime_now;
	return gift_table;
}
}
