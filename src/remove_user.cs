/*
 * Asks user_remove.php to delete the user identified by native_user_id, then passes the parsed
 * result, whose body holds a single int val, to the callback. This request neither sends nor
 * expects a session key. RecvLocal only sets result 1 on the existing header.
 */
using System;
using UnityEngine;


/// <summary>
/// ユーザーデータ削除処理
/// </summary>
public class bsNetReqRemoveUserProtocol : BaseResultProtocol
{
	public BODY body {
		get; set;
	}
	
	public class BODY {
		public int val {
			get; set;
		}
	}
}

/// <summary>
/// ユーザーデータ削除処理
/// </summary>
public class bsNetReqRemoveUser : bsNetReqBase
{
	private Action<bsNetReqRemoveUserProtocol> m_callback;
	private bsNetReqRemoveUserProtocol m_result;
	
	/// <summary>
	/// Sent unchanged as the native_user_id field; it is not checked for null or empty here.
	/// </summary>
	string native_user_id;
	
	//	通信リクエストを作成して、リクエスト開始
	public bsNetReqRemoveUser(
		Action<bsNetReqRemoveUserProtocol> callback, 
		string native_user_id
	) {
		m_callback	= callback;
		m_result	= bsNetUtil.CreateResultProtocol<bsNetReqRemoveUserProtocol>();
		
		this.native_user_id = native_user_id;
		
		// Logs a warning every time a removal request is built, including when it is built through
		// Request.
		Debug.LogWarning("bsNetReqRemoveUser");
	}

	//	リクエスト
	public static void Request(
     Action<bsNetReqRemoveUserProtocol> callback,
		string native_user_id
	)
	{
		bsSingleton<bsNetworkManager>.Instance.Request(
			new bsNetReqRemoveUser(
				callback,
				native_user_id ) );
	}
	
	public BaseResultProtocol GetResultBase() { return m_result; }
	public bool IsSSKeyRequest()	{ return false; }
	public bool IsSSKeyResponse()	{ return false; }
	public bool IsOnlyLocal()		{ return false; }
	public bool IsFinished()		{ return true; }
	public string GetPhpName() { return "user_remove.php"; }

	//	パラメータの登録
	public bool AddParam( bsJsonForm form ) {
		form.AddField( "native_user_id", native_user_id );

		return true;
	}
	public void Recv( WWW www, int version,string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header ) {
		m_result.header	= header;
		m_result.body	= bsJsonMapper.ToObject<bsNetReqRemoveUserProtocol.BODY>( jsonHeader );
	}
	public void Err( BaseResultProtocol.HEADER header ) {
		// A failure only records the header; unlike the other requests, nothing is logged.
		m_result.header = header;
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
