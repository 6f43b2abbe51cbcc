/*
 * Answers questions about the player's active buffs by matching LocalUserData buff records against
 * master buff effect ids and checking each record's period. Both checks use the same clock, UTC
 * shifted by one hour. An empty buff list makes both methods return false.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UserDataTbResultProtocol;

/**
 * 
 * バフ効果ユーティリティクラス
 * 
 **/
public class BuffEffectUtil
{
	/// <summary>
	/// バフ効果クラス
	/// </summary>
	public BuffEffectUtil()
	{
	}

	/// <summary>
	/// バフ効果全てが有効かをチェック
	/// </summary>
	public static bool IsBuffEffectAllValid()
	{
		// With no buff records the answer is false, not vacuously true.
		List<USER_DATA_RECORD_buff_effect> buff_effect_list = bsSingleton<LocalUserData>.Instance.BuffEffect.List;

		if(0 >= buff_effect_list.Count)
			return false;

		int[] array = new int[]
		{
			bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstBuffEffectTable_a().EXP,
			bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstBuffEffectTable_a().GOLD,
			bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstBuffEffectTable_a().STAMINA,
			bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstBuffEffectTable_a().HP_RECOVER,
			bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstBuffEffectTable_a().TBOX,
			bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstBuffEffectTable_a().TRAINING_EXP,
			bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstBuffEffectTable_a().DP_MAX_ADD,
		};

		// 現在時刻がバフを受けられる期間だったら適用
		DateTime now = System.DateTime.UtcNow.AddHours(1);

		// Every one of the seven listed buff ids needs at least one matching record that is in
		// period at the same moment. The first id without one ends the check with false.
		foreach (int master_buff_effect_id in array)
		{
			bool check = false;
			foreach (USER_DATA_RECORD_buff_effect row in buff_effect_list)
			{
				if (row.master_buff_effect_id != master_buff_effect_id)
					continue;

				if (false == BuffEffectTable.IsEnablePeriod(row, now))
					continue;

				check = true;
				break;
			}

			if (false == check)
				return false;
		}

		return true;
	}

	/// <summary>
	/// バフ効果を取得
	/// </summary>
	/// <param name="buff_effect_id">バフ効果Id</param>
	/// <param name="out_value">バフ効果値</param>
	public static bool GetBuffEffectValue(int buff_effect_id, out float out_value)
	{
		// Stays 0 on every false return.
		out_value = 0;

		List<USER_DATA_RECORD_buff_effect> buff_effect_list = bsSingleton<LocalUserData>.Instance.BuffEffect.List;
		if (0 >= buff_effect_list.Count)
			return false;

		// バフ効果マスタ
		Table.MvTable_BuffEffectTable.Param master_buff_effect_record = bsSingleton<gdTableHolder>.Instance.BuffEffect.Item(buff_effect_id);
		if (master_buff_effect_record == null)
		{
			Debug.LogWarning("ERROR: master_buff_effect_record == null");
			return false;
		}

		// 効果値
		float value = (float)master_buff_effect_record.m_value;

		// 現在時刻がバフを受けられる期間だったら適用
		DateTime now = System.DateTime.UtcNow.AddHours(1);

		// プレイヤー所持バフ効果
		foreach (USER_DATA_RECORD_buff_effect row in buff_effect_list)
		{
			if (row.master_buff_effect_id != buff_effect_id)
				continue;

			if (false == BuffEffectTable.IsEnablePeriod(row, now))
				continue;

			out_value = value;

			return true;
		}

		return false;
	}
}
