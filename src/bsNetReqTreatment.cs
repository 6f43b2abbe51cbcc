/*
 * Decides and applies a temple treatment on the device. Request queues an instance, and RecvLocal
 * finds the character, picks the treatment row for its most urgent state and recomputes gold and
 * jewel prices from the chosen corrections. It then compares those prices with RequestData, pays,
 * rolls for success and writes the new state back. GetCorrect turns a correction id into a row or
 * null, and RunCallback passes m_result on, while Recv and Err fill it from a server answer
 * instead.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Treats a stoned, dead or ashen character in town. When IsOnlyLocal is true, RecvLocal checks
/// the price, pays it and rolls the treatment on the saved data.
/// </summary>
public class bsNetReqTreatment : bsNetReqBase
{
	Action<TreatmentResultProtocol> m_callback;
	TreatmentResultProtocol m_result;
	/// <summary>
	/// Read by AddParam and RecvLocal; AddParam refuses to build a form when it is null.
	/// </summary>
	RequestData m_requestData;

	public bsNetReqTreatment(Action<TreatmentResultProtocol> callback, RequestData requestData)
	{
		m_callback = callback;
		m_result = bsNetUtil.CreateResultProtocol<TreatmentResultProtocol>();

		m_requestData = requestData;
	}

	public static void Request(Action<TreatmentResultProtocol> callback, RequestData requestData)
	{
		bsSingleton<bsNetworkManager>.Instance.Request(
			new bsNetReqTreatment(callback, requestData) );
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
		return "treatment.php";
	}
	#endregion

	public bool AddParam(bsJsonForm form)
	{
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

		m_result.body = bsJsonMapper.ToObject<TreatmentResultProtocol.BODY>(jsonHeader);

		UnityEngine.Debug.Log("治療成功");
	}

	public void Err(BaseResultProtocol.HEADER header)
	{
		m_result.header = header;
		UnityEngine.Debug.Log("治療失敗");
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
		m_result = bsNetUtil.CreateResultProtocol<TreatmentResultProtocol>();
		m_result.header = new BaseResultProtocol.HEADER();
		m_result.body   = new TreatmentResultProtocol.BODY();

		bsNetCharaData chara_data = bsNetCharaData.CreateByCharaID(m_requestData.target_chara_id);
		if(chara_data == null || chara_data.chara == null)
		{
			m_result.header.result = Table.eResponseCodeTable.ERROR;
			return;
		}

		// 治療テーブル：状態ビットのうち優先度の一番高いもの
		Table.MvTable_TreatmentTable.Param treatment = null;
		// The two arrays are parallel, so index i pairs a state bit with its treatment row. When
		// several bits are set, the row with the higher m_priority wins, and on a tie the earlier
		// of DEAD, STONE and ASH stays.
		int[] status_array = { Table.eStatusTable.DEAD, Table.eStatusTable.STONE, Table.eStatusTable.ASH };
		int[] treatment_array = { Table.eTreatmentTable.DEAD, Table.eTreatmentTable.STONE, Table.eTreatmentTable.ASH };
		for(int i = 0; i < status_array.Length; ++i)
		{
			// state_flag is a long, so the shift uses 1L to reach bits above 31.
			if((chara_data.chara.state_flag & (1L << status_array[i])) == 0) { continue; }
			Table.MvTable_TreatmentTable.Param param = bsSingleton<gdTableHolder>.Instance.Treatment.Item(treatment_array[i]);
			if(param != null && (treatment == null || param.m_priority > treatment.m_priority))
			{
				treatment = param;
			}
		}
		// No matching state bit or no table row means there is nothing to treat, which is reported
		// as ERROR.
		if(treatment == null)
		{
			m_result.header.result = Table.eResponseCodeTable.ERROR;
			return;
		}
		bool is_revival = treatment.m_status == Table.eStatusTable.DEAD || treatment.m_status == Table.eStatusTable.ASH;

		// 金額チェック
		int gold_total = 0;
		int add_ratio = 0;
		Table.MvTable_TreatmentCorrectTable.Param correct_gold = GetCorrect(m_requestData.treatment_correct_id_gold);
		Table.MvTable_TreatmentCorrectTable.Param correct_jewel = GetCorrect(m_requestData.treatment_correct_id_jewel);
		if(correct_gold != null)
		{
			// Example: m_gold_base 100 at level 5 costs 500, and a correction with m_gold_rate 20
			// adds 500 * 20 / 100 = 100, giving 600; integer division drops any fraction.
			gold_total = treatment.m_gold_base * chara_data.chara.level;
			gold_total += gold_total * correct_gold.m_gold_rate / 100;
			add_ratio = correct_gold.m_add_ratio;
		}
		else if(!is_revival)
		{
			// A plain treatment of stone costs the base price; dead and ash are treated for age.
			gold_total = treatment.m_gold_base * chara_data.chara.level;
		}
		int jewel_total = 0;
		if(correct_jewel != null)
		{
			jewel_total = correct_jewel.m_jewel;
			// When both corrections are given, the jewel correction's add_ratio replaces the gold
			// correction's.
			add_ratio = correct_jewel.m_add_ratio;
		}
		// Both totals must match the client's exactly, and any mismatch ends with ERROR before
		// anything is paid.
		if(m_requestData.gold_total != gold_total || m_requestData.jewel_total != jewel_total)
		{
			m_result.header.result = Table.eResponseCodeTable.ERROR;
			return;
		}

		UserParamTable userParamTable = new UserParamTable(LocalUserData.Instance.UserParam.Data);
		if(userParamTable.Data.gold_wallet < gold_total || userParamTable.Data.jewel_wallet < jewel_total)
		{
			m_result.header.result = Table.eResponseCodeTable.ERROR;
			return;
		}
		if(0 < gold_total)
		{
			userParamTable.RemoveGold(gold_total);
		}
		if(0 < jewel_total)
		{
			userParamTable.RemoveJewel(jewel_total);
		}

		// 成功判定
		int ratio = Mathf.Min(treatment.m_ratio + add_ratio, 100);
		long status_bit = 1L << treatment.m_status;
		// A roll at or below ratio clears the treated state bit; revivals also count achievements
		// and raise hp_cur to at least 1.
		if(LocalUserData.ThrowDice(100, 1, 0) <= ratio)
		{
			chara_data.chara.state_flag &= ~status_bit;
			if(is_revival)
			{
				// 寺院での蘇生の実績
				bool is_dead = treatment.m_status == Table.eStatusTable.DEAD;
				MasterConstTbResultProtocol.MASTER_ConstAchievementTable_AchieveType achieve_type = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstAchievementTable_AchieveType();
				// Both the temple counter and the overall counter must accept the count. If either
				// fails, ERROR is returned after the state bit was cleared but before UserParam is
				// reassigned.
				if(!LocalUserData.Instance.AchieveTypeCounter.AddCountName(is_dead ? achieve_type.REVIVAL_DEAD_TEMPLE : achieve_type.REVIVAL_ASH_TEMPLE, 1)
					|| !LocalUserData.Instance.AchieveTypeCounter.AddCountName(is_dead ? achieve_type.REVIVAL_DEAD_ALL : achieve_type.REVIVAL_ASH_ALL, 1))
				{
					m_result.header.result = Table.eResponseCodeTable.ERROR;
					return;
				}
				chara_data.chara.hp_cur = Mathf.Max(chara_data.chara.hp_cur, 1);
				// Reviving ages the character unless the no-aging buff is on; jewels age by their own
				// column.
				float no_aging = 0.0f;
				int buff_type = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstBuffEffectTable_a().NO_AGING;
				// GetBuffEffectValue returning true means the no-aging buff is active, so aging is
				// skipped. Otherwise, paying with jewels uses m_age_jewel years and paying with
				// gold uses m_age_gold, e.g. 2 years at 365 days a year adds 730 to day_old.
				if(!BuffEffectUtil.GetBuffEffectValue(buff_type, out no_aging))
				{
					int age_year = (correct_jewel != null) ? treatment.m_age_jewel : treatment.m_age_gold;
					chara_data.chara.day_old += bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().DAYS_OF_YEAR * age_year;
				}
			}
		}
		else if(treatment.m_failed_status != treatment.m_status)
		{
			// 失敗：次の状態へ（死→灰など）
			chara_data.chara.state_flag &= ~status_bit;
			// On a failed roll, a row whose m_failed_status differs moves the character into that
			// state, e.g. from dead to ash. When the two are equal the state stays the same, and
			// the price is still paid.
			chara_data.chara.state_flag |= (1L << treatment.m_failed_status);
		}
		chara_data.chara.update_date = LocalUserData.DateNow();

		LocalUserData.Instance.UserParam = new UserParamTable(userParamTable.Data);

		// Success means the treatment was paid for and carried out, whether or not the roll
		// succeeded; the caller reads the outcome from target_chara_data.
		m_result.header.result = Table.eResponseCodeTable.Success;

		// レスポンス作成
		m_result.body.user_param = LocalUserData.Instance.UserParam.Data;
		m_result.body.target_chara_data = chara_data;
		// jewel_data is only filled when jewels were actually spent.
		if(0 < jewel_total)
		{
			m_result.body.jewel_data = new bsNetJewelData(LocalUserData.Instance.UserParam.Data.jewel_wallet, true);
		}
	}

	Table.MvTable_TreatmentCorrectTable.Param GetCorrect(int correct_id)
	{
		// Any id outside the table, such as -1, yields null, so that way of paying adds no price
		// and no extra chance.
		if(correct_id < 0 || correct_id >= bsSingleton<gdTableHolder>.Instance.TreatmentCorrect.Count())
		{
			return null;
		}
		return bsSingleton<gdTableHolder>.Instance.TreatmentCorrect.Item(correct_id);
	}

	/// <summary>
	/// gold_total and jewel_total must equal the prices RecvLocal computes from the two correction
	/// ids, or the request ends with ERROR.
	/// </summary>
	public class RequestData
	{
		public long target_chara_id;
		public int gold_total;
		public int jewel_total;
		public int treatment_correct_id_gold;
		public int treatment_correct_id_jewel;
	}
}
