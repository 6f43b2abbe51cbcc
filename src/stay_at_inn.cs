using System;
using System.Collections.Generic;
using UnityEngine;


//	宿泊の結果
public class StayAtInnResultProtocol : BaseResultProtocol
{
	public BODY body {
		get; set;
	}
	
	/// <summary>
	/// The character records sent back with the inn stay result.
	/// </summary>
	public class BODY {
		public List<bsNetCharaData> chara_data_array;
	}
}

//	宿泊
public class bsNetReqStayAtInn : bsNetReqBase
{
	/// <summary>
	/// Inn stay. It sends the session key and expects one back, and the reply's character list is
	/// mapped into BODY.
	/// </summary>
	private Action<StayAtInnResultProtocol> m_callback;
	private StayAtInnResultProtocol m_result;


	public bsNetReqStayAtInn(
		Action<StayAtInnResultProtocol> callback ) {
		m_callback	= callback;
		m_result	= bsNetUtil.CreateResultProtocol<StayAtInnResultProtocol>();
	}

	//	リクエスト
	public static void Request(
		Action<UserCreateResultProtocol> callback
	)
	{
	}
	
	public BaseResultProtocol GetResultBase() { return m_result; }
	public bool IsSSKeyRequest()	{ return true; }
	public bool IsSSKeyResponse()	{ return true; }
	public bool IsOnlyLocal()		{ return false; }
	public bool IsFinished()		{ return true; }
	public string GetPhpName() { return "stay_at_inn.php"; }

	//	パラメータの登録
	public bool AddParam( bsJsonForm form ) {
		return false;
	}
	public void Recv( WWW www, int version,string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header ) {
		m_result.header	= header;
		m_result.body	= bsJsonMapper.ToObject<StayAtInnResultProtocol.BODY>( jsonHeader );
	}

	public void Err( BaseResultProtocol.HEADER header ) {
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
