/*
 * Validates and applies a class change for one character on the device, using the same result
 * object that a server reply would fill. Request queues a new instance with bsNetworkManager, and
 * because IsOnlyLocal is true the RecvLocal path applies. RecvLocal runs ClassChange, which reads
 * RequestData, the master tables and LocalUserData and then returns either an error code or OK.
 * ClassChange calls DecideFigureRecord to draw the new figure, and every error return comes before
 * any change to the character, its equipment or the gold. RunCallback then hands m_result to the
 * caller, while Recv and Err fill it from a server answer instead.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Changes a character's class. When IsOnlyLocal is true, RecvLocal checks the job's conditions
/// and the price, then resets the character to level 1 of the new class, draws its new figure
/// and moves its weapon and shield to the cloakroom.
/// </summary>
public class bsNetReqClassChange : bsNetReqBase
{
	/// <summary>
	/// May be null, in which case RunCallback does nothing and the result is only reachable through
	/// GetResultBase.
	/// </summary>
	Action<ClassChangeResultProtocol> m_callback;
	/// <summary>
	/// RecvLocal replaces this with a fresh object, so the callback sees whatever the last Recv,
	/// Err or RecvLocal stored.
	/// </summary>
	ClassChangeResultProtocol m_result;
	/// <summary>
	/// Supplied by the caller and read by both AddParam and ClassChange.
	/// </summary>
	RequestData m_requestData;

	public bsNetReqClassChange(Action<ClassChangeResultProtocol> callback, RequestData requestData)
	{
		m_callback = callback;
		m_result = bsNetUtil.CreateResultProtocol<ClassChangeResultProtocol>();

		m_requestData = requestData;
	}

	public static void Request(Action<ClassChangeResultProtocol> callback, RequestData requestData)
	{
		bsSingleton<bsNetworkManager>.Instance.Request(
			new bsNetReqClassChange(callback, requestData) );
	}

	#region アクセサ
	public BaseResultProtocol GetResultBase()
	{
		return m_result;
	}

	public bool IsSSKeyRequest()
	{
		return true;
	}

	public bool IsSSKeyResponse()
	{
		return true;
	}

	public bool IsOnlyLocal()
	{
		return true;
	}

	public bool IsFinished()
	{
		return true;
	}

	public string GetPhpName()
	{
		return "class_change.php";
	}
	#endregion

	public bool AddParam(bsJsonForm form)
	{
		// Returning false reports that no form could be built for this request.
		if(m_requestData == null)
		{
			UnityEngine.Debug.LogWarning("m_requestData null");
			return false;
		}

		form.AddField("request_data", m_requestData);

		return true;
	}

	public void Recv(UnityEngine.WWW www,int version,string jsonHeader,int bodyTop,BaseResultProtocol.HEADER header)
	{
		m_result.header = header;

		m_result.body = bsJsonMapper.ToObject<ClassChangeResultProtocol.BODY>(jsonHeader);

		UnityEngine.Debug.Log("転職成功");
	}

	public void Err(BaseResultProtocol.HEADER header)
	{
		m_result.header = header;
		UnityEngine.Debug.Log("転職失敗");
	}

	public void RunCallback()
	{
		if(m_callback != null)
		{
			m_callback(m_result);
		}
	}

	public void RecvLocal()
	{
		// レスポンス初期化
		m_result = bsNetUtil.CreateResultProtocol<ClassChangeResultProtocol>();
		// ClassChange writes user_param and chara_data into the body on success, so the body must
		// exist before it runs.
		m_result.header = new BaseResultProtocol.HEADER();
		m_result.body   = new ClassChangeResultProtocol.BODY();

		int result_code = ClassChange();
		// Any code other than OK goes into the header unchanged, and OK itself is reported to the
		// caller as Success.
		if(result_code != Table.eResponseCodeTable.OK)
		{
			Debug.LogWarning("ERROR! ClassChange FAIL " + result_code);
			m_result.header.result = result_code;
			return;
		}

		m_result.header.result = Table.eResponseCodeTable.Success;
	}

	int ClassChange()
	{
		MasterConstTbResultProtocol.MASTER_ConstTable const_table = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable();

		// キャラ
		bsNetCharaData chara_data = bsNetCharaData.CreateByCharaID(m_requestData.chara_id);
		// Both a missing record and a record without chara data are rejected with the same code.
		if(chara_data == null || chara_data.chara == null)
		{
			return Table.eResponseCodeTable.CLASSCHANGE_ERROR_CHARA_INVALID;
		}
		UserDataTbResultProtocol.USER_DATA_RECORD_chara chara = chara_data.chara;
		long out_chara_id = -1;
		// A character that IsValidDungeonChara accepts for the user's current dungeon is refused;
		// out_chara_id is not used afterwards.
		if(CharaUtil.IsValidDungeonChara(LocalUserData.Instance.Dungeon, LocalUserData.Instance.DungeonChara, new List<long>{ chara.id }, out out_chara_id))
		{
			return Table.eResponseCodeTable.CLASSCHANGE_ERROR_CHARA_INVALID;
		}
		// 昇華・経験値・年齢キャラとモンスターは転職できない
		if(chara_data.IsRarityUp() || chara_data.IsExp() || chara_data.IsAge() || chara_data.IsMonster())
		{
			return Table.eResponseCodeTable.CLASSCHANGE_ERROR_RACE_INVALID;
		}
		// condition_flag is a bit set indexed by the figure-condition constants; if
		// CLASS_CHANGE_DISABLE were 3, a flag containing 0b1000 would block the change.
		if((chara.condition_flag & (1 << bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstFigureConditionTable_a().CLASS_CHANGE_DISABLE)) != 0)
		{
			return Table.eResponseCodeTable.CLASSCHANGE_ERROR_FIGURE_CONDITION_INVALID;
		}

		// 職業
		Table.MvTable_JobTable.Param job = bsSingleton<gdTableHolder>.Instance.Job.Item(m_requestData.job_id);
		// Changing into the job the character already has counts as invalid, just like a missing
		// or invalidated job.
		if(job == null || job.m_invalid != 0 || job.m_id == chara.job)
		{
			return Table.eResponseCodeTable.CLASSCHANGE_ERROR_JOB_INVALID;
		}
		// m_classCngSrcFlag is a bit mask of the jobs allowed to change into this one.
		if(((1 << chara.job) & job.m_classCngSrcFlag) == 0)
		{
			return Table.eResponseCodeTable.CLASSCHANGE_ERROR_SRC_JOB;
		}
		// Same mask test for rarity: a character of rarity 3 needs bit 8 (1 << 3) set in
		// m_classCngRarityFlag.
		if(((1 << chara.rarity) & job.m_classCngRarityFlag) == 0)
		{
			return Table.eResponseCodeTable.CLASSCHANGE_ERROR_RARITY_INVALID;
		}
		bool is_high = job.m_isHigh != 0;
		int class_changed_bit = 1 << bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstFigureConditionTable_a().CLASS_CHANGED;
		// A high class can be reached only once per character, because the CLASS_CHANGED bit set
		// near the end blocks a second high change; a minimum level also applies.
		if(is_high)
		{
			if((chara.condition_flag & class_changed_bit) != 0)
			{
				return Table.eResponseCodeTable.CLASSCHANGE_ERROR_CLASS_CHANGED;
			}
			if(chara.level < const_table.HIGH_CLASS_CHANGE_LEVEL_LOWER_LIMIT)
			{
				return Table.eResponseCodeTable.CLASSCHANGE_ERROR_LEVEL_LIMIT;
			}
		}
		// 特性値
		if(chara.strength < job.m_classCngStr || chara.iq < job.m_classCngItl || chara.piety < job.m_classCngPie
			|| chara.vitality < job.m_classCngVit || chara.agility < job.m_classCngAgi || chara.luck < job.m_classCngLuc)
		{
			return Table.eResponseCodeTable.CLASSCHANGE_ERROR_CHARACTERISTIC_INVALID;
		}
		// 年齢
		int age_limit = is_high ? const_table.HIGH_CLASS_CHANGE_AGE_UPPER_LIMIT : const_table.CLASS_CHANGE_AGE_UPPER_LIMIT;
		// day_old counts days. With an age limit of 50 and 365 days a year, a character aged 18250
		// days or more is refused, while one at 18249 passes.
		if(age_limit * const_table.DAYS_OF_YEAR <= chara.day_old)
		{
			return Table.eResponseCodeTable.CLASSCHANGE_ERROR_AGE_LIMIT;
		}

		// 費用
		Table.MvTable_RarityTable.Param rarity = bsSingleton<gdTableHolder>.Instance.Rarity.Item(chara.rarity);
		if(rarity == null)
		{
			return Table.eResponseCodeTable.CLASSCHANGE_ERROR_RARITY_INVALID;
		}
		// The cast truncates the product, e.g. base 1000 × rarity rate 1.5 × job rate 1.25 =
		// 1875.0 gives 1875 gold.
		int gold_total = (int)(const_table.CLASS_CHANGE_COST_BASE * rarity.m_classCngCostRate * job.m_classCngCostRate);
		// The client's price must match exactly; a different amount is refused, not corrected.
		if(m_requestData.gold != gold_total)
		{
			return Table.eResponseCodeTable.CLASSCHANGE_ERROR_GOLD_INVALID;
		}
		// Gold is checked and later removed on this working table, which is stored back into
		// LocalUserData.Instance.UserParam only at the end.
		UserParamTable tempUserParamTable = new UserParamTable(LocalUserData.Instance.UserParam.Data);
		if(tempUserParamTable.Data.gold_wallet < gold_total)
		{
			return Table.eResponseCodeTable.CLASSCHANGE_ERROR_GOLD_WALLET_SHORTAGE;
		}

		// 新しい姿
		Table.MvTable_FigureTable.Param figure = DecideFigureRecord(bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstFigureLotTable_a().CLASS_CHANGE, chara.rarity, job.m_id);
		// Null means the figure table has no drawable row for this rarity and job.
		if(figure == null)
		{
			return Table.eResponseCodeTable.CLASSCHANGE_ERROR_CLASS_CHANGE_GACHA;
		}

		// 武器と盾は預かり所へ
		int equip_type_weapon = const_table.EQUIP_TYPE_WEAPON;
		int equip_type_shield = const_table.EQUIP_TYPE_SHIELD;
		int location_cloakroom = const_table.ITEM_LOCATION_TYPE_CLOAKROOM;
		List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip> move_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip>();
		// Matching equipment is only collected here, because removing items from equip_array
		// inside this foreach would invalidate its enumerator.
		foreach(var equip in chara_data.equip_array)
		{
			if(equip.equip_type == equip_type_weapon || equip.equip_type == equip_type_shield)
			{
				move_array.Add(equip);
			}
		}
		if(0 < move_array.Count)
		{
			// Example: with a maximum of 100 and 98 items already in the cloakroom, moving 2 gives
			// 100 and passes, but moving 3 gives 101 and is refused.
			int cloakroom_count = LocalUserData.Instance.Item.GetItemByLocationType(location_cloakroom)
				+ LocalUserData.Instance.CharaEquip.GetCharaEquipTableArrayByLocationType(location_cloakroom).Count;
			if(LocalUserData.Instance.UserMax.Data.item_cloakroom_max < cloakroom_count + move_array.Count)
			{
				return Table.eResponseCodeTable.CLASSCHANGE_ERROR_CLOAKROOM_OVER;
			}
		}

		// The achievement counter is the last step that can fail; everything after it changes the
		// character, its equipment and the gold.
		if(!LocalUserData.Instance.AchieveTypeCounter.AddCountName(
			bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstAchievementTable_AchieveType().FIGURE_CLASSCHANGE, 1))
		{
			return Table.eResponseCodeTable.CLASSCHANGE_ERROR_ACHIEVEMENT;
		}

		// ここから反映
		tempUserParamTable.RemoveGold(gold_total);
		string date_now = LocalUserData.DateNow();
		foreach(var equip in move_array)
		{
			// Each moved item loses its owner through CHARA_ID_INVALID, gets the cloakroom
			// location and is dropped from the character's own list.
			equip.chara_id = const_table.CHARA_ID_INVALID;
			equip.location_type = location_cloakroom;
			equip.update_date = date_now;
			chara_data.equip_array.Remove(equip);
		}

		// The body armour follows the new figure, as in promotion.
		int equip_type_armor = const_table.EQUIP_TYPE_ARMOR;
		// A new body armour record, built from the figure's m_armor, replaces any armour the
		// character currently wears.
		CharaFigureEquipInfo info = new CharaFigureEquipInfo(const_table.EQUIP_PART_TYPE_BODY, equip_type_armor, figure.m_armor);
		UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip equip_new = LocalUserData.Instance.CharaEquip.CharaEquip(info);
		// Only the first armour entry is removed, and the break right after Remove also stops the
		// foreach from going on over the changed list.
		foreach(var equip in chara_data.equip_array)
		{
			if(equip.equip_type == equip_type_armor)
			{
				chara_data.equip_array.Remove(equip);
				LocalUserData.Instance.CharaEquip.RemoveCharaEquip(equip);
				break;
			}
		}
		// The new record is tied to this character and added both to its own list and to the
		// user's equipment table.
		equip_new.chara_id = chara.id;
		chara_data.equip_array.Add(equip_new);
		LocalUserData.Instance.CharaEquip.Add(equip_new);

		// 能力値：上級職は職業の値、それ以外は種族の値から
		Table.MvTable_RaceTable.Param race = bsSingleton<gdTableHolder>.Instance.Race.Item(chara.race);
		// High classes take fixed stats from the job row and set CLASS_CHANGED. Other classes
		// reset to the race's base stats, and if the race row is missing the old stats stay.
		if(is_high)
		{
			chara.strength = job.m_highClassStr;
			chara.iq       = job.m_highClassItl;
			chara.piety    = job.m_highClassPie;
			chara.vitality = job.m_highClassVit;
			chara.agility  = job.m_highClassAgi;
			chara.luck     = job.m_highClassLuc;
			chara.condition_flag |= class_changed_bit;
		}
		else if(race != null)
		{
			chara.strength = race.m_str;
			chara.iq       = race.m_itl;
			chara.piety    = race.m_pie;
			chara.vitality = race.m_vit;
			chara.agility  = race.m_agi;
			chara.luck     = race.m_luc;
		}
		chara.job = job.m_id;
		chara.master_figure_id = figure.m_id;
		// The character restarts at level 1 with no experience in its new job and figure.
		chara.level = 1;
		chara.exp = 0;
		// HP is recalculated for the new job and level. A result of 0 or less leaves hp_max and
		// hp_cur as they were; otherwise the character is fully healed.
		int hp_max = CharaUtil.CalcHPMax(chara);
		if(0 < hp_max)
		{
			chara.hp_max = hp_max;
			chara.hp_cur = hp_max;
		}
		// 転職で年を取る
		int age_year = LocalUserData.ThrowDice(const_table.CLASS_CHANGE_DICE_AGE_FACE, const_table.CLASS_CHANGE_DICE_AGE_CNT, const_table.CLASS_CHANGE_DICE_AGE_ADD);
		chara.day_old += const_table.DAYS_OF_YEAR * age_year;
		chara.update_date = date_now;

		// Commits the paid-for gold, and the body then returns the stored user data together with
		// the updated character.
		LocalUserData.Instance.UserParam = new UserParamTable(tempUserParamTable.Data);

		m_result.body.user_param = LocalUserData.Instance.UserParam.Data;
		m_result.body.chara_data = chara_data;
		return Table.eResponseCodeTable.OK;
	}

	/// <summary>
	/// Picks the new figure by weight among the rows of the class-change lot with this rarity and
	/// job.
	/// </summary>
	Table.MvTable_FigureTable.Param DecideFigureRecord(int lot_type, int rarity, int job)
	{
		List<Table.MvTable_FigureTable.Param> record_array = bsSingleton<gdTableHolder>.Instance.Figure.GetList();
		if(record_array == null)
		{
			return null;
		}
		// Rows are skipped if they have the NULL figure id, are invalid, belong to another lot
		// type, rarity or job, or have a weight of zero or less.
		int null_id = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstFigureTable_a().NULL;
		int ratio_total = 0;
		List<Table.MvTable_FigureTable.Param> record_list = new List<Table.MvTable_FigureTable.Param>();
		foreach(var record in record_array)
		{
			if(record.m_id == null_id || record.m_invalid != 0 || record.m_lotType != lot_type) { continue; }
			if(record.m_rarity != rarity || record.m_job != job || record.m_figureRatio <= 0) { continue; }
			ratio_total += record.m_figureRatio;
			record_list.Add(record);
		}
		// With no candidates, null is returned, and ClassChange turns that into
		// CLASSCHANGE_ERROR_CLASS_CHANGE_GACHA.
		if(record_list.Count <= 0)
		{
			return null;
		}
		// Unity's integer Range excludes its maximum, so the roll lies in 1..ratio_total. Weights
		// 10, 30 and 60 give rolls 1..100; a roll of 35 passes the running sum 10, reaches 40 at
		// the second row and picks that row.
		int dice_out = UnityEngine.Random.Range(1, ratio_total + 1);
		int ratio_current = 0;
		foreach(var record in record_list)
		{
			ratio_current += record.m_figureRatio;
			if(dice_out <= ratio_current)
			{
				return record;
			}
		}
		return null;
	}

	/// <summary>
	/// AddParam serializes this whole object as request_data, and gold must equal the price that
	/// ClassChange computes.
	/// </summary>
	public class RequestData
	{
		public long chara_id;
		public int job_id;
		public int gold;
	}
}
