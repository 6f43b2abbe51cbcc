/*
 * Lowers the flags of daily dungeons once per day. IsResetNecessary compares the date part of the
 * stored update date with today's date. ResetFlag walks every master dungeon, keeps those whose
 * category type is DAILY, and lowers their play, clear and second-clear flags through the passed
 * DungeonFlagManagerUtil. It then stamps the update date so a second check on the same day gives
 * false.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// Daily dungeons can be played again each day: on the first login of a new day their played and
/// cleared flags are lowered.
/// </summary>
public class DungeonFlagResetUtil
{
	public DungeonFlagResetUtil()
	{
	}

	// 前回の更新が今日より前ならリセットする
	public bool IsResetNecessary(UserDungeonTable user_dungeon_table)
	{
		if (user_dungeon_table.Data == null)
		{
			return false;
		}
		DateTime last;
		// A date that cannot be parsed counts as needing a reset.
		if (!DateTime.TryParse(user_dungeon_table.Data.update_date, out last))
		{
			return true;
		}
		// Only the day is compared. A last update at 23:50 yesterday and a check at 00:10 today
		// give true.
		return last.Date < DateTime.Parse(LocalUserData.DateNow()).Date;
	}

	public bool ResetFlag(UserDungeonTable user_dungeon_table, DungeonFlagManagerUtil dungeon_flag_manager_util)
	{
		MasterConstTbResultProtocol.MASTER_ConstTable const_table = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable();
		int[] flag_type_array = { const_table.DUNGEON_FLAG_TYPE_PLAY, const_table.DUNGEON_FLAG_TYPE_CLEAR1, const_table.DUNGEON_FLAG_TYPE_CLEAR2 };
		int daily = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstDungeonCategoryTable_Type().DAILY;

		List<Table.MvTable_DungeonCategoryTable.Param> category_array = bsSingleton<gdTableHolder>.Instance.DungeonCate.GetList();
		foreach (Table.MvTable_DungeonTable.Param dungeon in bsSingleton<gdTableHolder>.Instance.Dungeon.GetList())
		{
			// m_category indexes the category list, so a negative or too large index is skipped
			// rather than thrown on.
			if (dungeon.m_category < 0 || category_array.Count <= dungeon.m_category)
			{
				continue;
			}
			if (category_array[dungeon.m_category].m_type != daily)
			{
				continue;
			}
			foreach (int flag_type in flag_type_array)
			{
				if (!dungeon_flag_manager_util.ResetFlag(dungeon.m_id, flag_type))
				{
					return false;
				}
			}
		}

		// Data must not be null here; IsResetNecessary gives false when it is.
		user_dungeon_table.Data.update_date = LocalUserData.DateNow();
		return true;
	}
}
