/*
 * Fetches the bridge token from bridge_token.php, sending only a fixed client version. On success
 * Recv copies the register and continue URLs from the reply into the static bsNetDefine fields. A
 * failure only records the header and logs an error. IsOnlyLocal returns true. RecvLocal yields an
 * empty body with result 1 and leaves the bsNetDefine URLs untouched.
 */
using UnityEngine;

public class bsNetReqBridgeToken : bsNetReqBase
{
	public bsNetReqBridgeToken(System.Action<BridgeTokenResultProtocol> callback)
	{
		m_callback = callback;
		m_result = bsNetUtil.CreateResultProtocol<BridgeTokenResultProtocol> ();
	}
	
	static public void Request(System.Action<BridgeTokenResultProtocol> callback)
	{
		bsNetReqBridgeToken bridgeToken = new bsNetReqBridgeToken (callback);
		bsSingleton<bsNetworkManager>.Instance.Request (bridgeToken);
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
		return false;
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
		return "bridge_token.php";
	}
	
	public bool AddParam(bsJsonForm form)
	{
		form.AddField("client_version",   40000);

		return true;
	}
	
	public void Recv(WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header)
	{
		m_result.header = header;
		m_result.body = bsJsonMapper.ToObject<BridgeTokenResultProtocol.BODY> (jsonHeader);
		
		NativeLog.nPrintI("bsNetReqBridgeToken.Recv -> BridgeToken succeeded!");
		
		// These static fields are shared by the whole client; each successful token reply
		// overwrites them.
		bsNetDefine.BRIDGE_REGISTER_URL = m_result.body.bridge_register_url;
		bsNetDefine.BRIDGE_CONTINUE_URL = m_result.body.bridge_continue_url;
	}
	
	public void Err(BaseResultProtocol.HEADER header)
	{
		m_result.header = header;
		
		NativeLog.nPrintE("BridgeToken failed");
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
		// A fresh result replaces the one made in the constructor, so the callback receives this
		// local reply.
		m_result = bsNetUtil.CreateResultProtocol<BridgeTokenResultProtocol> ();
		
		m_result.header = new BaseResultProtocol.HEADER ();
		m_result.body = new BridgeTokenResultProtocol.BODY ();
		
		m_result.header.result = 1;
	}
	
	private System.Action<BridgeTokenResultProtocol>	m_callback = null;
	private BridgeTokenResultProtocol					m_result = null;
}
