/*
 * Calls session_keep.php with no parameters to keep the server session alive, sending and
 * expecting the session key. The reply body type has no fields, so only the header carries
 * information to the callback. RecvLocal sets result 1.
 */
using System;
using UnityEngine;


//	セッション保持の結果
public class SessionKeepResultProtocol : BaseResultProtocol
{
	public BODY body {
		get; set;
	}
	
	public class BODY {
	}
}

//	セッション保持
public class bsNetReqSessionKeep : bsNetReqBase
{
	private Action<SessionKeepResultProtocol> m_callback;
	private SessionKeepResultProtocol m_result;
	
	public bsNetReqSessionKeep(
		Action<SessionKeepResultProtocol> callback	 ) {
		m_callback	= callback;
		m_result	= bsNetUtil.CreateResultProtocol<SessionKeepResultProtocol>();
	}

	//	リクエスト
	public static void Request(
		Action<SessionKeepResultProtocol> callback
	)
	{
		bsSingleton<bsNetworkManager>.Instance.Request(
			new bsNetReqSessionKeep(
				callback ) );
	}
	
	public BaseResultProtocol GetResultBase() { return m_result; }
	public bool IsSSKeyRequest()	{ return true; }
	public bool IsSSKeyResponse()	{ return true; }
	public bool IsOnlyLocal()		{ return false; }
	public bool IsFinished()		{ return true; }
	public string GetPhpName() { return "session_keep.php"; }

	//	パラメータの登録
	public bool AddParam( bsJsonForm form ) {
		// No fields are added here, and true is returned as in the other requests.
		return true;
	}
	public void Recv( WWW www, int version,string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header ) {
		m_result.header	= header;
		m_result.body	= bsJsonMapper.ToObject<SessionKeepResultProtocol.BODY>( jsonHeader );
		Debug.Log( "セッション維持成功" );
	}
	public void Err( BaseResultProtocol.HEADER header ) {
		m_result.header = header;
		Debug.Log( "セッション維持失敗" );
	}
	public void RunCallback() {
		if( m_callback != null ) {
			m_callback( m_result );
		}
	}
	public void RecvLocal() {
		BaseResultProtocol.HEADER header = m_result.header;
		header.result = 1;
		m_result.header = header;
	}
}
