/*
 * Creates the bridge user through bridge_user_create.php. The constructor stores the name, invite
 * code, wiz-only flag, user_data_created flag and native user id. AddParam refuses to build the
 * form when the name is null or empty, and otherwise sends all of these plus the device type and a
 * fixed client version. A reply handled by Recv syncs the returned user into LocalUserData.
 * RecvLocal syncs a fixed placeholder user instead, whatever the constructor arguments were.
 * RunCallback hands m_result to the caller.
 */
using UnityEngine;

public class bsNetReqBridgeUserCreate : bsNetReqBase
{
	public bsNetReqBridgeUserCreate(System.Action<BridgeUserCreateResultProtocol> callback, string userName, string inviteCode, bool wizUserOnly, bool user_data_created, string native_user_id)
	{
		m_callback = callback;
		m_result = bsNetUtil.CreateResultProtocol<BridgeUserCreateResultProtocol> ();

		m_userName = userName;
		m_wizUserOnly = wizUserOnly;
		m_inviteCode = inviteCode;
		m_native_user_id = native_user_id;
		m_user_data_created = user_data_created;
	}

	static public void Request(System.Action<BridgeUserCreateResultProtocol> callback, string userName, string inviteCode, bool wizUserOnly, bool user_data_created, string native_user_id)
	{
		bsNetReqBridgeUserCreate bridgeUserCreate = new bsNetReqBridgeUserCreate (callback, userName, inviteCode, wizUserOnly, user_data_created, native_user_id);
		bsSingleton<bsNetworkManager>.Instance.Request (bridgeUserCreate);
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
		return false;
	}
	
	public bool IsFinished()
	{
		return true;
	}
	
	public string GetPhpName()
	{
		return "bridge_user_create.php";
	}
	
	public bool AddParam(bsJsonForm form)
	{
		// Returning false reports that no valid form was built; none of the fields below are
		// added.
		if (m_userName == null || m_userName.Length <= 0)
		{
			Debug.Log("ユーザー名未設定");
			return false;
		}
		
		form.AddField("user_name",       m_userName);

		form.AddField("wiz_user_only", m_wizUserOnly);

		form.AddField ("native_user_id", m_native_user_id);

		// A null invite code leaves the field out entirely; an empty string is still sent.
		if (m_inviteCode != null)
		{
			form.AddField("invite_code", m_inviteCode);
		}
		
		bsNetDefine.DEVICE_TYPE device_type = bsNetUtil.GetDeviceType();
		form.AddField ("device_type",    (int)device_type);
		form.AddField ("client_version", 40000);
		// This bool is sent as 1 or 0, while wiz_user_only above is passed to AddField as a bool.
		form.AddField ("user_data_created", m_user_data_created ? 1 : 0);

		return true;
	}
	
	public void Recv(WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header)
	{
		m_result.header = header;
		m_result.body = bsJsonMapper.ToObject<BridgeUserCreateResultProtocol.BODY> (jsonHeader);

		// Recv does not check header.result before syncing, so whatever user the body carries is
		// written to LocalUserData.
		bsSingleton<LocalUserData>.Instance.SyncUser (user: m_result.body.user);
	}
	
	public void Err(BaseResultProtocol.HEADER header)
	{
		m_result.header = header;
		
		Debug.Log("BridgeUserCreate failed");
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
		m_result = bsNetUtil.CreateResultProtocol<BridgeUserCreateResultProtocol> ();
		
		m_result.header = new BaseResultProtocol.HEADER ();
		m_result.body = new BridgeUserCreateResultProtocol.BODY ();
		
		// The placeholder matches the no-user case in bsNetReqBridgeLogin.RecvLocal: id 0, name
		// Adventurer, friend code 0, empty invite code.
		bsNetUser user = new bsNetUser ();
		user.user_id = 0;
		user.user_name = "Adventurer";
		user.friend_code = 0;
		user.invite_code = string.Empty;
		user.user_data_created = 0;
		
		m_result.header.result = 1;
		m_result.body.user = user;

		bsSingleton<LocalUserData>.Instance.SyncUser (user: m_result.body.user);
	}

	private System.Action<BridgeUserCreateResultProtocol>		m_callback = null;
	private BridgeUserCreateResultProtocol						m_result = null;
	
	private string												m_userName;
	private string												m_inviteCode;
	private bool												m_user_data_created = false;

	private bool												m_wizUserOnly;
	private string												m_native_user_id;
}
