/*
 * Requests the bridge user profile from bridge_user_info.php. The three constructor flags become 1
 * or 0 ints and are sent as get_bridge_profile, get_bridge_ext_profile and get_money_field;
 * passing true, false, true sends 1, 0, 1. Recv stores the header and parses the body from
 * jsonHeader, while Err stores only the header. RecvLocal builds no body: it only sets result to 1
 * on the header already held by m_result.
 */
using UnityEngine;

public class bsNetReqBridgeUserInfo : bsNetReqBase
{
	public bsNetReqBridgeUserInfo(System.Action<BridgeUserInfoResultProtocol> callback, bool get_bridge_profile, bool get_bridge_ext_profile, bool get_money_field)
	{
		m_callback = callback;
		m_result = bsNetUtil.CreateResultProtocol<BridgeUserInfoResultProtocol> ();
		
		m_get_bridge_profile = get_bridge_profile ? 1 : 0;
		m_get_bridge_ext_profile = get_bridge_ext_profile ? 1 : 0;
		m_get_money_field = get_money_field ? 1 : 0;
	}
	
	static public void Request(System.Action<BridgeUserInfoResultProtocol> callback, bool get_bridge_profile, bool get_bridge_ext_profile, bool get_money_field)
	{
		bsNetReqBridgeUserInfo bridgeUserInfo = new bsNetReqBridgeUserInfo (callback, get_bridge_profile, get_bridge_ext_profile, get_money_field);
		bsSingleton<bsNetworkManager>.Instance.Request (bridgeUserInfo);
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
		return "bridge_user_info.php";
	}
	
	public bool AddParam(bsJsonForm form)
	{
		form.AddField ("get_bridge_profile", m_get_bridge_profile);
		form.AddField ("get_bridge_ext_profile", m_get_bridge_ext_profile);
		form.AddField ("get_money_field", m_get_money_field);

		return true;
	}
	
	public void Recv(WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header)
	{
		m_result.header = header;
		m_result.body = bsJsonMapper.ToObject<BridgeUserInfoResultProtocol.BODY> (jsonHeader);
		
		Debug.Log("BridgeUserInfo succeeded");
	}
	
	public void Err(BaseResultProtocol.HEADER header)
	{
		m_result.header = header;
		
		Debug.Log("BridgeUserInfo failed");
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
		// Unlike the bridge login and token RecvLocal methods, m_result is not recreated, so the
		// result from CreateResultProtocol is reused and its body is left as it was.
		BaseResultProtocol.HEADER header = m_result.header;
		header.result = 1;
		m_result.header = header;
	}
	
	private System.Action<BridgeUserInfoResultProtocol>		m_callback = null;
	private BridgeUserInfoResultProtocol					m_result = null;

	/// <summary>
	/// Stored as 1 or 0 from the constructor's bools and sent to the server as these ints.
	/// </summary>
	private int 											m_get_bridge_profile = 0;
	private int 											m_get_bridge_ext_profile = 0;
	private int 											m_get_money_field = 0;
}
