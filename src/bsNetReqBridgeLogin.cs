/*
 * Sends the bridge login to bridge_login.php with the device type, a fixed client version and the
 * native session id, and reacts to the reply. A successful reply sets the network manager's
 * session flag from the header result and syncs the returned user into LocalUserData. Two
 * unregistered error codes also enable the session. RecvLocal instead builds a successful reply
 * from the local user record. Whichever path ran, RunCallback passes m_result to the caller's
 * callback.
 */
using UnityEngine;

public class bsNetReqBridgeLogin : bsNetReqBase
{
	public bsNetReqBridgeLogin(System.Action<BridgeLoginResultProtocol> callback, string native_session_id)
	{
		m_callback = callback;
		m_result = bsNetUtil.CreateResultProtocol<BridgeLoginResultProtocol> ();

		m_native_session_id = native_session_id;
	}

	static public void Request(System.Action<BridgeLoginResultProtocol> callback, string native_session_id)
	{
		bsNetReqBridgeLogin bridgeLogin = new bsNetReqBridgeLogin (callback, native_session_id);
		bsSingleton<bsNetworkManager>.Instance.Request (bridgeLogin);
	}

	public BaseResultProtocol GetResultBase()
	{
		return m_result;
	}

	public bool IsSSKeyRequest()
	{
		return false;
	}

	public bool IsSSKeyResponse()
	{
		return true;
	}

	public bool IsOnlyLocal()
	{
		return false;
	}

	public bool IsFinished()
	{
		return true;
	}

	public string GetPhpName()
	{
		return "bridge_login.php";
	}

	public bool AddParam(bsJsonForm form)
	{
		bsNetDefine.DEVICE_TYPE device_type = bsNetUtil.GetDeviceType();

		form.AddField("device_type",     (int)device_type);
		form.AddField("client_version",   40000);
		form.AddField("native_session_id", m_native_session_id);

		return true;
	}

	public void Recv(WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header)
	{
		m_result.header = header;
		// The body is parsed from the jsonHeader string; www and bodyTop are not used.
		m_result.body = bsJsonMapper.ToObject<BridgeLoginResultProtocol.BODY> (jsonHeader);

		// Only a result of exactly 1 enables the session; any other result, such as 0, passes
		// false and disables it.
		bool isSessionEnable = m_result.header.result == 1;

		bsSingleton<bsNetworkManager>.Instance.SetSessionEnable (isSessionEnable);

		bsSingleton<LocalUserData>.Instance.SyncUser (user: m_result.body.user);
	}

	public void Err(BaseResultProtocol.HEADER header)
	{
		m_result.header = header;

		// Both unregistered codes leave the session enabled even though the login failed; every
		// other error code leaves the flag as it was.
		if(m_result.header.result == Table.eResponseCodeTable.BRIDGE_LOGIN_UNREGISTERED ||
			m_result.header.result == Table.eResponseCodeTable.BRIDGE_LOGIN_WIZ_UNREGISTERED)
		{
			bsSingleton<bsNetworkManager>.Instance.SetSessionEnable (true);
		}

		Debug.Log("BridgeLogin failed");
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
		m_result = bsNetUtil.CreateResultProtocol<BridgeLoginResultProtocol> ();
		
		m_result.header = new BaseResultProtocol.HEADER ();
		m_result.body = new BridgeLoginResultProtocol.BODY ();
		
		bsNetUser user = new bsNetUser ();

		// With no created user data, a placeholder user with id 0 and user_data_created 0 is
		// returned; otherwise the stored id, name and codes are copied and user_data_created is 1.
		if (bsSingleton<LocalUserData>.Instance.IsUserDataCreated == false) {
			user.user_id = 0;
			user.user_name = "Adventurer";
			user.friend_code = 0;
			user.invite_code = string.Empty;
			user.user_data_created = 0;
		} else {
			user.user_id = bsSingleton<LocalUserData>.Instance.User.user_id;
			user.user_name = bsSingleton<LocalUserData>.Instance.User.user_name;
			user.friend_code = bsSingleton<LocalUserData>.Instance.User.friend_code;
			user.invite_code = bsSingleton<LocalUserData>.Instance.User.invite_code;
			user.user_data_created = 1;
		}
		
		// The local reply always reports result 1. It sets is_session_enable in the body but does
		// not call SetSessionEnable, unlike Recv.
		m_result.header.result = 1;
		m_result.body.is_session_enable = true;
		m_result.body.user = user;

		bsSingleton<LocalUserData>.Instance.SyncUser (user: m_result.body.user);
	}
	
	private System.Action<BridgeLoginResultProtocol>	m_callback = null;
	private BridgeLoginResultProtocol					m_result = null;

	private string										m_native_session_id;
}
