/*
 * Fetches character data through chara_data_get.php, sending the caller's RequestData as one
 * request_data field. Recv parses the id and data lists from the reply. RecvLocal builds the same
 * shape from LocalUserData: every owned character id and, for each character found by id, its
 * equipment, spell skill counts and learning flags. RequestData is ignored on the local path, so
 * is_request_chara_id and chara_id_array affect only the server request.
 */
using System.Collections.Generic;

using UnityEngine;

public class bsNetReqCharaDataGet : bsNetReqBase
{
	/// <summary>
	/// AddParam serializes this whole object into the request_data field.
	/// </summary>
	public class RequestData
	{
		public bool is_request_chara_id = false;

		//キャラクターIDのリスト
		public List<long> chara_id_array;
	}

	public bsNetReqCharaDataGet(System.Action<CharaDataGetResultProtocol> callback, RequestData requestData)
	{
		m_callback = callback;
		m_result = bsNetUtil.CreateResultProtocol<CharaDataGetResultProtocol> ();
		
		m_requestData = requestData;
	}
	
	static public void Request(System.Action<CharaDataGetResultProtocol> callback, RequestData requestData)
	{
		bsNetReqCharaDataGet charaDataGet = new bsNetReqCharaDataGet (callback, requestData);
		bsSingleton<bsNetworkManager>.Instance.Request (charaDataGet);
	}
	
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
		return "chara_data_get.php";
	}
	
	public bool AddParam(bsJsonForm form)
	{
		// A null RequestData stops the form from being built and is logged as a warning.
		if(m_requestData == null)
		{
			Debug.LogWarning ("m_requestData null");
			return false;
		}
		
		form.AddField<RequestData> ("request_data",    m_requestData);
		
		return true;
	}
	
	public void Recv(WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header)
	{
		m_result.header = header;
		m_result.body = bsJsonMapper.ToObject<CharaDataGetResultProtocol.BODY> (jsonHeader);
		
		Debug.Log("bsNetReqCharaDataGet.Recv (Character data acquisition success)");
	}
	
	public void Err(BaseResultProtocol.HEADER header)
	{
		m_result.header = header;
		Debug.Log("キャラクターデータ取得失敗");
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
		m_result = bsNetUtil.CreateResultProtocol<CharaDataGetResultProtocol> ();
		
		m_result.header = new BaseResultProtocol.HEADER ();
		m_result.body = new CharaDataGetResultProtocol.BODY ();
		
		m_result.header.result = 1;

		// The ids are copied into a new list, so the reply does not share LocalUserData's list
		// object.
		List<long> charaIdList = new List<long>();
		charaIdList.AddRange(bsSingleton<LocalUserData>.Instance.Chara.GetCharaIdList());

		List<bsNetCharaData> charaDataList = new List<bsNetCharaData>();

		foreach(long charaId in charaIdList)
		{
			bsNetCharaData charaData = new bsNetCharaData();

			charaData.chara = bsSingleton<LocalUserData>.Instance.Chara.GetById(charaId);

			// An id with no character record is left out of chara_data_array but still appears in
			// chara_id_array, so the two lists can differ in length.
			if (charaData.chara != null)
			{
				// Each list is a new List built from what LocalUserData returns for this id.
				charaData.equip_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip>(bsSingleton<LocalUserData>.Instance.CharaEquip.GetByCharaId(charaId));
				
				charaData.spell_skill_count_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_spell_skill_count>(bsSingleton<LocalUserData>.Instance.CharaSpellSkillCount.GetByCharaId(charaId));
				charaData.spell_skill_lerning_flag_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_spell_skill_lerning_flag>(bsSingleton<LocalUserData>.Instance.CharaSpellSkillLerningFlag.GetByCharaId(charaId));
				
				charaDataList.Add(charaData);
			}
		}
		
		m_result.body.chara_id_array = charaIdList;
		m_result.body.chara_data_array = charaDataList;
	}

	private System.Action<CharaDataGetResultProtocol>	m_callback = null;
	private CharaDataGetResultProtocol					m_result = null;

	private RequestData									m_requestData;
}
