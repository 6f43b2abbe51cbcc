/*
 * Builds a two-level index of the gacha bonus master rows, keyed first by group and then by count.
 * DistributeGachaBonus uses it to find the rows for one position in a group's cycle.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class GachaBonusUtil
{
/// <summary>
/// Returns null when the master list is missing or empty, and an empty map when every row is
/// invalid. Rows that share both a group and a count are all kept, in table order. The index is
/// rebuilt on every call.
/// </summary>
public static Dictionary<int, Dictionary<int, List<Table.MvTable_GachaBonusTable.Param>>> GetMasterGachaBonusArrayKeyGroupCount()
{
	/// マスターテーブルデータ
	List<Table.MvTable_GachaBonusTable.Param> master_gacha_bonus_record_array = bsSingleton<gdTableHolder>.Instance.GachaBonus.GetList();
	if(master_gacha_bonus_record_array == null || master_gacha_bonus_record_array.Count <= 0) {
		return null;
	}

	Dictionary<int, Dictionary<int, List<Table.MvTable_GachaBonusTable.Param>>> master_gacha_bonus_array_key_group_count = new Dictionary<int, Dictionary<int, List<Table.MvTable_GachaBonusTable.Param>>>();
	foreach(Table.MvTable_GachaBonusTable.Param master_gacha_bonus_record in master_gacha_bonus_record_array) {
		if(master_gacha_bonus_record.m_invalid > 0) {
			continue;
		}
		int master_gacha_bonus_group = master_gacha_bonus_record.m_group_;
		int master_gacha_bonus_count = master_gacha_bonus_record.m_count;
		if(master_gacha_bonus_array_key_group_count.ContainsKey(master_gacha_bonus_group) == false) {
			master_gacha_bonus_array_key_group_count.Add(master_gacha_bonus_group, new Dictionary<int, List<Table.MvTable_GachaBonusTable.Param>>());
		}
		if(master_gacha_bonus_array_key_group_count[master_gacha_bonus_group].ContainsKey(master_gacha_bonus_count) == false) {
			master_gacha_bonus_array_key_group_count[master_gacha_bonus_group].Add(master_gacha_bonus_count, new List<Table.MvTable_GachaBonusTable.Param>());
		}
		master_gacha_bonus_array_key_group_count[master_gacha_bonus_group][master_gacha_bonus_count].Add(master_gacha_bonus_record);
	}
	return master_gacha_bonus_array_key_group_count;
}
}
