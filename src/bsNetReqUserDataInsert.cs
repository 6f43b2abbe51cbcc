/*
 * Registers a new user. AddParam first makes sure the device holds initial user data, creating it
 * if needed, then sends the device id, device type, client version and a MakeLocalBody snapshot as
 * user_data. Recv and Err keep only the header. RecvLocal runs the same creation step and reports
 * Success without sending anything.
 */
using UnityEngine;
using System;

/// <summary>
/// ユーザーデータ登録
/// 新規ユーザーの初期データを端末内に作り、サーバーにはその写しを預ける
/// </summary>
public class bsNetReqUserDataInsert : bsNetReqBase
{
	private Action<UserDataInsertResultProtocol> m_callback = null;
	private UserDataInsertResultProtocol m_result = null;

	public bsNetReqUserDataInsert(Action<UserDataInsertResultProtocol> callback)
	{
		m_callback = callback;
		m_result = bsNetUtil.CreateResultProtocol<UserDataInsertResultProtocol>();
	}
	public static void Request(Action<UserDataInsertResultProtocol> callback)
	{
		bsSingleton<bsNetworkManager>.Instance.Request(new bsNetReqUserDataInsert(callback));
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
		return "user_data_insert.php";
	}
	//override
	public bool AddParam(bsJsonForm form)
	{
		// 送る前に端末内の初期データを作り、その写しを送る
		if (!bsSingleton<LocalUserData>.Instance.IsUserDataCreated)
		{
			// Creation runs while the form is built, before any reply, so the data stays on the
			// device even if the server later rejects the registration.
			bsSingleton<LocalUserData>.Instance.CreateNewUserData();
		}
		form.AddField("native_user_id", cmnNetEasyLogin.GetDeviceID().ToString());
		form.AddField("device_type", (int)bsNetUtil.GetDeviceType());
		form.AddField("client_version", bsNetDefine.CLIENT_VERSION);
		// The snapshot is taken after creation, so it carries the newly created data.
		form.AddField("user_data", bsNetReqUserDataGet.MakeLocalBody());
		return true;
	}
	//override
	public void Recv(WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header)
	{
		// The reply body is not read; only the result header reaches the callback.
		m_result.header = header;
		Debug.Log("bsNetReqUserDataInsert.Recv (User data registered)");
	}
	//override
	public void Err(BaseResultProtocol.HEADER header)
	{
		m_result.header = header;
		Debug.Log("bsNetReqUserDataInsert.Err (User data registration failure)");
	}
	//override
	public void RunCallback()
	{
		if (m_callback != null) m_callback(m_result);
	}

	public void RecvLocal()
	{
		m_result = bsNetUtil.CreateResultProtocol<UserDataInsertResultProtocol>();
		m_result.header = new BaseResultProtocol.HEADER();

		// The IsUserDataCreated guard keeps repeated calls from replacing data that already
		// exists.
		if (!bsSingleton<LocalUserData>.Instance.IsUserDataCreated)
		{
			bsSingleton<LocalUserData>.Instance.CreateNewUserData();
		}
		m_result.header.result = Table.eResponseCodeTable.Success;
	}
}
