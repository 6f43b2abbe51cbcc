/*
 * Picks a weapon and shield pair at random from the equipment master rows of one lot type,
 * weighting each row by its equip ratio. When the lot is the NULL lot or no row qualifies, both
 * outputs stay at their tables' NULL ids and the method returns false.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

using Table;


/**
 * 
 * キャラ装備類ドローユーティリティクラス
 * 
 **/
public class CharaEquipDrawingUtil
{
	public CharaEquipDrawingUtil()
	{
	}

	public static bool Execute(int master_equip_lot_id, out int out_weapon_id, out int out_shield_id)
	{
		// 定数
		int null_equip_lot = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstEquipLotTable_a().NULL;
		int null_weapon = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstWeaponTable_a().NULL;
		int null_shield = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstShieldTable_a().NULL;

		out_weapon_id = null_weapon;
		out_shield_id = null_shield;
		if (null_equip_lot == master_equip_lot_id)
			return false;


		// 装備テーブルから候補選抜
		List<MvTable_EquipTable.ParamSeri> allEquip = bsSingleton<gdTableHolder>.Instance.Equip.list;
		int ratioTotal = 0;
		List<MvTable_EquipTable.ParamSeri> candidate_table = new List<MvTable_EquipTable.ParamSeri>();

		// Rows that are invalid, of another lot type or with a ratio of zero or less are left out,
		// so they can never be drawn.
		foreach (MvTable_EquipTable.ParamSeri row in allEquip)
		{
			if (row.m_invalid[0] != 0)
				continue;
			if (master_equip_lot_id != row.m_lotType)
				continue;

			int equipRatio = row.m_equipRatio;
			if (0 >= equipRatio)
				continue;

			ratioTotal += equipRatio;
			candidate_table.Add(row);
		}

		if (candidate_table.Count == 0)
			return false;

		// Unity's integer Range excludes its upper bound, so this draws 1 to ratioTotal. With
		// ratios 10, 30 and 60 and a draw of 25, the running sums 10 and 40 pick the second row.
		int rand = UnityEngine.Random.Range(1, ratioTotal + 1);
		int check_ratio = 0;
		foreach (MvTable_EquipTable.ParamSeri cadidate in candidate_table)
		{
			check_ratio += cadidate.m_equipRatio;
			if (rand <= check_ratio)
			{
				out_weapon_id = cadidate.m_weaponId;
				out_shield_id = cadidate.m_shieldId;
				return true;
			}
		}

		return false;
	}
}
