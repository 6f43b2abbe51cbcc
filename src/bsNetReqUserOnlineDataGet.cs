/*
 * Fetches data that exists only online. Recv parses the body, then turns each user reference
 * string into an object with LocalUserData.DeserializeNetUserReferenceDataa and saves the list as
 * the local NetUserReference. It also parses each NPC party JSON string into an object. RecvLocal
 * returns empty friend and NPC lists together with a copy of the references already stored on the
 * device.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// オンラインのみのユーザーデータ取得 (フレンド、他ユーザーの参照情報、NPCパーティ)
/// 参照情報とNPCパーティは文字列で届くので、読んで結果に入れる
/// </summary>
public class bsNetReqUserOnlineDataGet : bsNetReqBase
{
	private Action<UserOnlineDataGetResultProtocol> m_callback = null;
	private UserOnlineDataGetResultProtocol m_result = null;

	public bsNetReqUserOnlineDataGet(Action<UserOnlineDataGetResultProtocol> callback)
	{
		m_callback = callback;
		m_result = bsNetUtil.CreateResultProtocol<UserOnlineDataGetResultProtocol>();
	}
	public static void Request(Action<UserOnlineDataGetResultProtocol> callback)
	{
		bsSingleton<bsNetworkManager>.Instance.Request(new bsNetReqUserOnlineDataGet(callback));
	}
	//override
	public BaseResultProtocol GetResultBase()
	{
		return m_result;
	}
	//override
	public bool IsSSKeyRequest(){ return false; }
	//override
	public bool IsSSKeyResponse(){ return false; }
	//override
	public bool IsOnlyLocal(){ return false; }
	//override
	public bool IsFinished(){ return true; }

	//override
	public string GetPhpName()
	{
		return "user_online_data_get.php";
	}
	//override
	public bool AddParam(bsJsonForm form)
	{
		form.AddField("native_user_id", cmnNetEasyLogin.GetDeviceID().ToString());
		form.AddField("device_type", (int)bsNetUtil.GetDeviceType());
		form.AddField("client_version", bsNetDefine.CLIENT_VERSION);
		return true;
	}
	//override
	public void Recv(WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header)
	{
		m_result.header = header;
		// An exception from here on, such as a null body, is caught by bsSession.SendRequest and
		// reported through Err as a receive-data error.
		m_result.body = bsJsonMapper.ToObject<UserOnlineDataGetResultProtocol.BODY>(jsonHeader);

		// The converted lists are created even when the body arrays are null, so the callback gets
		// empty lists, never null.
		m_result.user_reference_data_array = new List<bsNetUserReferenceData>();
		// When the array is missing, the stored references are left as they are; when it is
		// present but empty, they are replaced with an empty list.
		if (m_result.body.user_reference_data_array != null)
		{
			foreach (bsNetUserReferenceDataString v in m_result.body.user_reference_data_array)
			{
				bsNetUserReferenceData data = LocalUserData.DeserializeNetUserReferenceDataa(v.data);
				// A string that does not deserialize yields null and is dropped, so the list can
				// be shorter than the one received.
				if (data != null)
				{
					m_result.user_reference_data_array.Add(data);
				}
			}
			bsSingleton<LocalUserData>.Instance.NetUserReference.Set(m_result.user_reference_data_array);
		}
		m_result.npc_party_data_array = new List<bsNetNpcPartyData>();
		if (m_result.body.npc_party_data_array != null)
		{
			foreach (bsNetNpcPartyDataString v in m_result.body.npc_party_data_array)
			{
				// Null or empty strings are skipped; the parsed object is added without a null
				// check.
				if (!string.IsNullOrEmpty(v.data))
				{
					m_result.npc_party_data_array.Add(bsJsonMapper.ToObject<bsNetNpcPartyData>(v.data));
				}
			}
		}
	}
	//override
	public void Err(BaseResultProtocol.HEADER header)
	{
		m_result.header = header;
		Debug.Log("bsNetReqUserOnlineDataGet.Err (Online data acquisition failure)");
	}
	//override
	public void RunCallback()
	{
		if (m_callback != null) m_callback(m_result);
	}

	/// <summary>
	/// オフラインではフレンドは無く、参照情報は端末に残っているものを使う
	/// </summary>
	public void RecvLocal()
	{
		m_result = bsNetUtil.CreateResultProtocol<UserOnlineDataGetResultProtocol>();
		m_result.header = new BaseResultProtocol.HEADER();
		m_result.body = new UserOnlineDataGetResultProtocol.BODY();
		m_result.body.friend_list = new List<bsFrinedInfo>();
		m_result.body.friend_request_array = new List<bsFriendRequestData>();
		m_result.body.friend_requested_list = new List<int>();
		m_result.body.user_reference_data_array = new List<bsNetUserReferenceDataString>();
		// A new list is built from the stored references, so the caller cannot change the stored
		// list through it.
		m_result.user_reference_data_array = new List<bsNetUserReferenceData>(bsSingleton<LocalUserData>.Instance.NetUserReference.Get());
		m_result.npc_party_data_array = new List<bsNetNpcPartyData>();
		m_result.header.result = Table.eResponseCodeTable.Success;
	}
}
