/*
 * A version-check request that bsNetworkManager sends and answers through the bsNetReqBase
 * methods. AddParam fills the form with the device type and a fixed client version. Recv parses
 * the body and stores its redirect server in bsNetDefine, while Err records only the header.
 * RunCallback passes m_result to the caller's callback.
 */
using UnityEngine;
using System;
/// <summary>
/// バージョン確認
/// </summary>
public class bsNetReqVersionCheck :bsNetReqBase
{
	private Action<VersionCheckResultProtocol> m_callback = null;
	private VersionCheckResultProtocol m_result = null;

	public bsNetReqVersionCheck(Action<VersionCheckResultProtocol> callback)
    {
		m_callback = callback;
		// Created through CreateResultProtocol, so the result has its response-code functions set
		// from the start.
		m_result = bsNetUtil.CreateResultProtocol<VersionCheckResultProtocol>();
    }
	public static void Request(Action<VersionCheckResultProtocol> callback)
	{
		bsSingleton<bsNetworkManager>.Instance.Request(new bsNetReqVersionCheck(callback));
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
		return "version_check.php";
	}
	  //override
	public bool AddParam(bsJsonForm form)
    {
		//デバイス種別
		bsNetDefine.DEVICE_TYPE deviceType = bsNetUtil.GetDeviceType();
		// The enum is sent as its integer value.
		form.AddField("device_type", (int)deviceType);
		//バージョン
		form.AddField("client_version", 40000);

		return true;
	}

	  //override
	public void Recv(WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header)
    {
		m_result.header = header;
		// The body is parsed from the jsonHeader argument.
		m_result.body = bsJsonMapper.ToObject<VersionCheckResultProtocol.BODY>(jsonHeader);
		
		//レスポンスに値が有った場合は設定する
		bsNetDefine.REDIRECT_WIZ_SERVER = m_result.body.redirect_wiz_server;
		Debug.Log("bsNetReqVersionCheck.Recv (Redirect for WIZ server = "
				 +(string.IsNullOrEmpty(m_result.body.redirect_wiz_server)?" (empty))":m_result.body.redirect_wiz_server+")"));

		Debug.Log("bsNetReqVersionCheck.Recv (Version confirmation success)");
	}
  	//override
	public void Err(BaseResultProtocol.HEADER header)
    {
		m_result.header = header;//エラーのときはコード類だけしか設定しない。

		Debug.Log("bsNetReqVersionCheck.Err (Version check failure)");
	}
	//override
	public void RunCallback()
	{
		//コールバック実行
		if (m_callback != null) m_callback(m_result);
	}

	/// <summary>
	/// Builds a success result (header result 1, empty body) without contacting the server, and
	/// does not run the callback.
	/// </summary>
	public void RecvLocal()
	{
		m_result = bsNetUtil.CreateResultProtocol<VersionCheckResultProtocol>();

		m_result.header = new BaseResultProtocol.HEADER();
		m_result.header.result = 1;
		m_result.body = new VersionCheckResultProtocol.BODY();
	}
}
