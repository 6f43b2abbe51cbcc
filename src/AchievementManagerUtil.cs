/*
 * Grants every achievement the player has earned but not yet claimed, and builds the reward gifts
 * for each one. Create keeps the achievement flag table and the achievement type counter table,
 * then appends flag rows until the bit ranges cover the achievement maximum. AchiveAll walks every
 * unset bit of those rows and looks up the master achievement with the same id. It checks the
 * player's counter for that achievement type, sets the bit and collects gift records. Gift ids and
 * user ids come from the shared LocalUserData singleton, whose gift id counter advances once per
 * gift built.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

using Table;
using UserDataTbResultProtocol;


/**
 * 
 * アチーブメントマネージャデータクラス
 * 
 **/
public class AchievementManagerUtil
{
	/// <summary>
	/// Rows of achievement bits; each row covers bit_offset up to bit_offset + bit_count, and
	/// achievement id N maps to bit N - bit_offset of the row covering it.
	/// </summary>
	private AchievementFlagTable achievement_flag_table_array;
	/// <summary>
	/// Per-type progress counters that IsAchieveRecord compares against a master achievement's
	/// required count.
	/// </summary>
	private AchieveTypeCounterTable achieve_type_cnt_table_array;

	public AchievementManagerUtil()
	{
	}

	/// <summary>
	/// Must run before AchiveAll, which reads both tables. It returns true whenever it returns,
	/// because AddAchievementFlagTable has no false path.
	/// </summary>
	public bool Create(AchievementFlagTable _achievement_flag_table_array, AchieveTypeCounterTable _achieve_type_cnt_table_array)
	{
		this.achievement_flag_table_array = _achievement_flag_table_array;
		this.achieve_type_cnt_table_array = _achieve_type_cnt_table_array;

		if (this.AddAchievementFlagTable() == false)
			return false;

		return true;
	}

	public bool AddAchievementFlagTable()
	{
		// Ends as the first bit past the highest range among the existing rows (max of offset +
		// count), which is where new rows start.
		int num = 0;
		if (0 < this.achievement_flag_table_array.Count)
		{
			foreach (UserDataTbResultProtocol.USER_DATA_RECORD_achievement_flag achievement_flag_table in this.achievement_flag_table_array.List)
			{
				int gauge = achievement_flag_table.bit_offset + achievement_flag_table.bit_count;
				num = Mathf.Max(num, gauge);
			}
		}

		int max = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstAchievementTable_a().MAX;
		// Nothing is added once the existing ranges already reach past MAX.
		if (max < num)
			return true;

		int count = 0;
		while (true)
		{
			count++;
			// The loop adds at most 100 rows in one call.
			if (100 < count)
				break;

			// Say rows end at 64, BIT_COUNT is 64 and MAX is 150: a row at offset 64 is added (num
			// 128, not above 150), then a row at 128 (num 192) ends the loop.
			UserDataTbResultProtocol.USER_DATA_RECORD_achievement_flag row = new UserDataTbResultProtocol.USER_DATA_RECORD_achievement_flag();
			// The id counter is advanced before LastId is read, so each new row takes a fresh id.
			bsSingleton<LocalUserData>.Instance.AchievementFlag.IncrementId();
			row.id = bsSingleton<LocalUserData>.Instance.AchievementFlag.LastId;
			row.user_id = bsSingleton<LocalUserData>.Instance.User.user_id;
			row.bit_offset = num;
			row.bit_count = AchievementFlagTable.BIT_COUNT;
			row.bit_flag = 0;
			row.insert_date = LocalUserData.DateNow();
			row.update_date = LocalUserData.DateNow();

			num = row.bit_offset + row.bit_count;

			this.achievement_flag_table_array.Add(row);

			if (max < num)
				break;
		}

		return true;
	}

	/// <summary>
	/// Returns true only for a valid master record whose type has a counter at or above the
	/// required count. Only the first counter row with a matching type is checked. A type with no
	/// counter row returns false.
	/// </summary>
	private bool IsAchieveRecord(Table.MvTable_AchievementTable.Param master_achievement_record)
	{
		if (master_achievement_record.m_invalid != 0)
			return false;

		int type = master_achievement_record.m_type;
		int count = master_achievement_record.m_count;

		foreach (UserDataTbResultProtocol.USER_DATA_RECORD_achieve_type_counter master_achieve_type_count_record in this.achieve_type_cnt_table_array.List)
		{
			if (type != master_achieve_type_count_record.master_achieve_type)
				continue;

			if (count > master_achieve_type_count_record.count)
				return false;

			return true;
		}

		return false;
	}

	/// <summary>
	/// 全部実績解除
	/// </summary>
	public bool AchiveAll(out List<UserDataTbResultProtocol.USER_DATA_RECORD_gift> gift_list)
	{
		// The list is created before any early return, so callers get an empty list even when the
		// method returns false.
		gift_list = new List<USER_DATA_RECORD_gift>();
		List<Table.MvTable_AchievementTable.Param> achievement_list = bsSingleton<gdTableHolder>.Instance.Achievement.GetList();
		// False is returned only when the master achievement list is missing; having nothing to
		// unlock still returns true.
		if (achievement_list == null)
			return false;

		int max = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstAchievementTable_a().MAX;
		foreach (UserDataTbResultProtocol.USER_DATA_RECORD_achievement_flag record in this.achievement_flag_table_array.List)
		{
			for (int i = 0; i < record.bit_count; ++i)
			{
				long check_bit = 1L << i;
				// A set bit is an achievement already granted, so it is skipped.
				if ((check_bit & record.bit_flag) != 0)
					continue;

				int id = record.bit_offset + i;
				// Ids at or past MAX end this row's scan, but later rows are still scanned.
				if (max <= id)
					break;

				Table.MvTable_AchievementTable.Param master_achievement_record = null;
				// Fast path for when the master list is ordered by id with no gaps, so index id
				// holds id. Otherwise the linear search below finds the row, and ids with no
				// master row are skipped.
				if (achievement_list.Count > id && id == achievement_list[id].m_id)
				{
					master_achievement_record = achievement_list[id];
				}

				if (master_achievement_record == null)
				{
					foreach (Table.MvTable_AchievementTable.Param star_achievement_record in achievement_list)
					{
						if (id != star_achievement_record.m_id)
							continue;

						master_achievement_record = star_achievement_record;
						break;
					}

					if (master_achievement_record == null)
						continue;
				}

				if (this.IsAchieveRecord(master_achievement_record) == false)
					continue;

				// Gifts are added only when the flag table accepts setting this bit.
				if (this.achievement_flag_table_array.SetAchievementFlag(record, id) == false)
					continue;

				// Each achievement gets one timestamp, shared by all of its gifts.
				gift_list.AddRange(this.AddGift(LocalUserData.DateNow(), master_achievement_record));
			}
		}

		return true;
	}

	/// <summary>
	/// Builds one gift per reward column set on the master record, each with the same reward count
	/// and message. Item, figure, weapon, shield, dice and goods effect columns count as set when
	/// they differ from that table's NULL constant. Gold counts when it is above zero.
	/// </summary>
	private List<USER_DATA_RECORD_gift> AddGift(string datetime_now, Table.MvTable_AchievementTable.Param master_achievement_record)
	{
		int null_item = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstItemTable_a().NULL;
		int null_figure = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstFigureTable_a().NULL;
		int null_weapon = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstWeaponTable_a().NULL;
		int null_shield = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstShieldTable_a().NULL;
		int null_dice = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstDiceTable_a().NULL;
		int null_goodseffect = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstGoodsEffectTable_a().NULL;
		int gift_contents_type_item = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstGiftContentsTypeTable_a().ITEM;
		int gift_contents_type_figure = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstGiftContentsTypeTable_a().FIGURE;
		int gift_contents_type_dice = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstGiftContentsTypeTable_a().DICE;
		int gift_contents_type_gold = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstGiftContentsTypeTable_a().GOLD;
		int gift_contents_type_goods_effect = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstGiftContentsTypeTable_a().GOODS_EFFECT;
		int gift_contents_type_weapon = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstGiftContentsTypeTable_a().WEAPON;
		int gift_contents_type_shield = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstGiftContentsTypeTable_a().SHIELD;
		int gift_type_achievement_reward = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstGiftTypeTable_a().ACHIEVEMENT_REWARD;
		int storage_period = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().ACHIEVEMENT_REWARD_STORAGE_PERIOD;
		DateTime storage_limit = DateTime.UtcNow.AddHours(1);
		storage_limit = storage_limit.AddDays(storage_period);
		int master_item_id = master_achievement_record.m_item;
		int master_figure_id = master_achievement_record.m_figure;
		int master_weapon_id = master_achievement_record.m_weapon;
		int master_shield_id = master_achievement_record.m_shield;
		int master_dice_id = master_achievement_record.m_dice;
		int master_gold_id = master_achievement_record.m_gold;
		int master_goods_effect_id = master_achievement_record.m_goods_effect;
		int reward_count = master_achievement_record.m_rewardCount;
		int gift_msg = master_achievement_record.m_giftMsg;

		List<USER_DATA_RECORD_gift> gift_list = new List<USER_DATA_RECORD_gift>();

		// A record with no positive reward count yields an empty list, even if reward columns are
		// set.
		if (0 >= reward_count)
			return gift_list;

		if (null_item != master_item_id)
		{
			gift_list.Add(AddGiftTable(datetime_now, gift_contents_type_item, master_item_id, reward_count, gift_msg));
		}

		if (null_figure != master_figure_id)
		{
			gift_list.Add(AddGiftTable(datetime_now, gift_contents_type_figure, master_figure_id, reward_count, gift_msg));
		}

		if (null_weapon != master_weapon_id)
		{
			gift_list.Add(AddGiftTable(datetime_now, gift_contents_type_weapon, master_weapon_id, reward_count, gift_msg));
		}

		if (null_shield != master_shield_id)
		{
			gift_list.Add(AddGiftTable(datetime_now, gift_contents_type_shield, master_shield_id, reward_count, gift_msg));
		}

		if (null_dice != master_dice_id)
		{
			gift_list.Add(AddGiftTable(datetime_now, gift_contents_type_dice, master_dice_id, reward_count, gift_msg));
		}

		if (null_goodseffect != master_goods_effect_id)
		{
			gift_list.Add(AddGiftTable(datetime_now, gift_contents_type_goods_effect, master_goods_effect_id, reward_count, gift_msg));
		}

		if (0 < master_gold_id)
		{
			gift_list.Add(AddGiftTable(datetime_now, gift_contents_type_gold, master_gold_id, reward_count, gift_msg));
		}

		return gift_list;
	}

	/// <summary>
	/// Builds a single unclaimed achievement reward gift. The end date comes from
	/// LocalUserData.DateNow given the reward storage period, and the gift id is taken from the
	/// shared gift counter after incrementing it.
	/// </summary>
	public static USER_DATA_RECORD_gift AddGiftTable(string datetime_now, int contents_type, int variable_id, int reward_count, int gift_msg)
	{
		USER_DATA_RECORD_gift row = new USER_DATA_RECORD_gift();

		int gift_storage_period = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().ACHIEVEMENT_REWARD_STORAGE_PERIOD;
		string end_date = LocalUserData.DateNow(gift_storage_period);
		bsSingleton<LocalUserData>.Instance.Gift.IncrementId();
		row.id = bsSingleton<LocalUserData>.Instance.Gift.LastId;
		row.user_id = bsSingleton<LocalUserData>.Instance.User.user_id;
		row.gift_type = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstGiftTypeTable_a().ACHIEVEMENT_REWARD;
		row.contents_type = contents_type;
		row.variable_id = variable_id;
		row.count = reward_count;
		row.string_gift_id = gift_msg;
		row.is_received = 0;
		row.end_date = end_date;
		row.insert_date = datetime_now;
		row.update_date = datetime_now;

		return row;
	}
}
