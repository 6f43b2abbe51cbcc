/*
 * Sends the iOS device token, Android registration id and birth year-month to
 * bridge_user_update.php. All three strings are added to the form as given, with no check for null
 * or empty. The reply has no body: Recv and Err only store the header, and RecvLocal sets result 1
 * on the header already held. RunCallback passes m_result to the caller's callback whichever path
 * ran.
 */
using UnityEngine;

public class bsNetReqBridgeUserUpdate : bsNetReqBase
{
	public bsNetReqBridgeUserUpdate(System.Action<BridgeUserUpdateResultProtocol> callback, string ios_device_token, string android_registration_id, string birth_year_month)
	{
		m_callback = callback;
		m_result = bsNetUtil.CreateResultProtocol<BridgeUserUpdateResultProtocol> ();
		
		m_ios_device_token = ios_device_token;
		m_android_registration_id = android_registration_id;
		m_birth_year_month = birth_year_month;
	}
	
	static public void Request(System.Action<BridgeUserUpdateResultProtocol> callback, string ios_device_token, string android_registration_id, string birth_year_month)
	{
		bsNetReqBridgeUserUpdate bridgeUserUpdate = new bsNetReqBridgeUserUpdate (callback, ios_device_token, android_registration_id, birth_year_month);
		bsSingleton<bsNetworkManager>.Instance.Request (bridgeUserUpdate);
	}
	
	public BaseResultProtocol GetResultBase()
	{
		return m_result;
	}
	
	/// <summary>
	/// Both SSKey methods return true here, whereas bsNetReqBridgeLogin returns false for the
	/// request and true for the response.
	/// </summary>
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
		return "bridge_user_update.php";
	}
	
	public bool AddParam(bsJsonForm form)
	{
		form.AddField ("ios_device_token",            m_ios_device_token);
		form.AddField ("android_registration_id",     m_android_registration_id);
		form.AddField ("birth_year_month",            m_birth_year_month);
		
		return true;
	}
	
	public void Recv(WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header)
	{
		// No body is parsed, since BridgeUserUpdateResultProtocol declares none.
		m_result.header = header;
		
		Debug.Log("BridgeUserUpdate succeeded");
	}
	
	public void Err(BaseResultProtocol.HEADER header)
	{
		m_result.header = header;
		
		Debug.Log("BridgeUserUpdate failed");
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
		// m_result is kept from the constructor rather than recreated, so only its result changes.
		BaseResultProtocol.HEADER header = m_result.header;
		header.result = 1;
		m_result.header = header;
	}
	
	private System.Action<BridgeUserUpdateResultProtocol>	m_callback = null;
	private BridgeUserUpdateResultProtocol					m_result = null;

	private string											m_ios_device_token;
	private string											m_android_registration_id;
	private string											m_birth_year_month;
}
