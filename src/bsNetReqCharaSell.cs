/*
 * Sells one character. The request carries the character id and the gold total the caller computed
 * and is queued through bsNetworkManager. IsOnlyLocal is true, so the sale is done on the device
 * by RecvLocal, while AddParam, Recv and Err serve the server path of bsNetReqBase. RecvLocal
 * checks the character and works on new user param and party member tables built from the live
 * ones. It assigns them back only after every check passes, and RunCallback then hands m_result to
 * the callback.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Sells one character with its equipment. When IsOnlyLocal is true, RecvLocal checks the price
/// against CharaUtil.CalcSellPrice and pays it into the gold wallet.
/// </summary>
public class bsNetReqCharaSell : bsNetReqBase
{
	Action<CharaSellResultProtocol> m_callback;
	CharaSellResultProtocol m_result;
	RequestData m_requestData;

	public bsNetReqCharaSell(Action<CharaSellResultProtocol> callback, RequestData requestData)
	{
		m_callback = callback;
		// Created up front so RunCallback always has a result to pass; RecvLocal replaces it with
		// a fresh one.
		m_result = bsNetUtil.CreateResultProtocol<CharaSellResultProtocol>();

		m_requestData = requestData;
	}

	public static void Request(Action<CharaSellResultProtocol> callback, RequestData requestData)
	{
		bsSingleton<bsNetworkManager>.Instance.Request(
			new bsNetReqCharaSell(callback, requestData) );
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
		return "chara_sell.php";
	}
	#endregion

	public bool AddParam(bsJsonForm form)
	{
		if(m_requestData == null)
		{
			UnityEngine.Debug.LogWarning("m_requestData null");
			// Returning false tells the client not to send the request.
			return false;
		}

		form.AddField("request_data", m_requestData);

		return true;
	}

	public void Recv(UnityEngine.WWW www,int version,string jsonHeader,int bodyTop,BaseResultProtocol.HEADER header)
	{
		m_result.header = header;

		m_result.body = bsJsonMapper.ToObject<CharaSellResultProtocol.BODY>(jsonHeader);

		UnityEngine.Debug.Log("キャラ売却成功");
	}

	public void Err(BaseResultProtocol.HEADER header)
	{
		m_result.header = header;
		UnityEngine.Debug.Log("キャラ売却失敗");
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
		m_result = bsNetUtil.CreateResultProtocol<CharaSellResultProtocol>();
		// A fresh header and body hold the outcome. Each failure below sets only header.result and
		// returns before any table is removed or assigned.
		m_result.header = new BaseResultProtocol.HEADER();
		m_result.body   = new CharaSellResultProtocol.BODY();

		long chara_id = m_requestData.chara_id;
		UserDataTbResultProtocol.USER_DATA_RECORD_chara chara = LocalUserData.Instance.Chara.GetById(chara_id);
		if(chara == null)
		{
			m_result.header.result = Table.eResponseCodeTable.CHARA_SELL_ERROR_CHARA_INVALID;
			return;
		}
		// 最後の一人は売れない
		if(LocalUserData.Instance.Chara.List.Count <= 1)
		{
			m_result.header.result = Table.eResponseCodeTable.CHARA_SELL_ERROR_LAST_ONE;
			return;
		}
		// ダンジョンにいるキャラは売れない
		long out_chara_id = -1;
		// A true result means the character is in a dungeon, so the sale is refused; the out id is
		// not used.
		if(CharaUtil.IsValidDungeonChara(LocalUserData.Instance.Dungeon, LocalUserData.Instance.DungeonChara, new List<long>{ chara_id }, out out_chara_id))
		{
			m_result.header.result = Table.eResponseCodeTable.CHARA_SELL_ERROR_CHARA_INVALID;
			return;
		}

		// チェック(合計金額一致)
		int gold_total_server = CharaUtil.CalcSellPrice(chara);
		// Example: the client sends 500 but CalcSellPrice gives 480, so the sale fails with
		// GOLD_TOTAL_INVALID.
		if(m_requestData.gold_total != gold_total_server)
		{
			m_result.header.result = Table.eResponseCodeTable.CHARA_SELL_ERROR_GOLD_TOTAL_INVALID;
			return;
		}

		UserParamTable tempUserParamTable = new UserParamTable(LocalUserData.Instance.UserParam.Data);
		PartyMemberTable tempPartyMemberTable = new PartyMemberTable(LocalUserData.Instance.PartyMember.List);

		// Gold above the cap is lost, as for items.
		int MAX_GWALLET = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().GOLD_WALLET_MAX;
		// Example: a wallet of 9,900, a price of 300 and a cap of 10,000 give 10,000, and 200 is
		// lost.
		tempUserParamTable.Data.gold_wallet = System.Math.Min(tempUserParamTable.Data.gold_wallet + gold_total_server, MAX_GWALLET);
		tempUserParamTable.UpdateDate();

		List<long> chara_id_array = new List<long>{ chara_id };
		// Takes the sold character out of the new party table; failure ends the sale with a plain
		// ERROR.
		if(!PartyUtil.UpdatePartyMemberByDeleteChara(chara_id_array, tempPartyMemberTable))
		{
			m_result.header.result = Table.eResponseCodeTable.ERROR;
			return;
		}

		if(!LocalUserData.Instance.AchieveTypeCounter.AddCountName(
			bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstAchievementTable_AchieveType().GOLD_TOTAL,
			gold_total_server))
		{
			m_result.header.result = Table.eResponseCodeTable.CHARA_SELL_ERROR_ACHIEVEMENT;
			return;
		}

		// Committed only after every check has succeeded. The equipment goes with the character.
		LocalUserData.Instance.Chara.RemoveById(chara_id);
		LocalUserData.Instance.CharaEquip.RemoveByCharaId(chara_id);
		LocalUserData.Instance.CharaSpellSkillCount.RemoveByCharaId(chara_id);
		LocalUserData.Instance.CharaSpellSkillLerningFlag.RemoveByCharaId(chara_id);
		LocalUserData.Instance.UserParam = new UserParamTable(tempUserParamTable.Data);
		LocalUserData.Instance.PartyMember = new PartyMemberTable(tempPartyMemberTable.List);

		m_result.header.result = Table.eResponseCodeTable.Success;
		// The reply carries the updated user param row, so the caller can show the new gold.
		m_result.body.user_param = LocalUserData.Instance.UserParam.Data;
	}

	/// <summary>
	/// Sent whole as the request_data field by AddParam; RecvLocal reads chara_id and gold_total
	/// from it.
	/// </summary>
	public class RequestData
	{
		public long chara_id;
		public int gold_total;
	}
}
