/*
 * Sends product_id and a fixed device_type of 2 to purchase_verify.php, then parses the
 * bridge_trans_id and product_id from the reply into the result for the callback. The
 * bridge_trans_id field has the same name as the one bsNetReqPurchaseDeposit sends with a deposit.
 */
using System;
using UnityEngine;


/// <summary>
/// 商品購入処理の結果
/// </summary>
public class PurchaseVerifyResultProtocol : BaseResultProtocol
{
	public BODY body {
		get; set;
	}
	
	public class BODY {
		public string bridge_trans_id;
		public string product_id;
	}
}

/// <summary>
/// 商品購入処理
/// </summary>
public class bsNetReqPurchaseVerify : bsNetReqBase
{
	private Action<PurchaseVerifyResultProtocol> m_callback;
	private PurchaseVerifyResultProtocol m_result;

	private string m_product_id;

	//	通信リクエストを作成して、リクエスト開始
	public bsNetReqPurchaseVerify(
		Action<PurchaseVerifyResultProtocol> callback, 
		string product_id
	) {
		m_callback	= callback;
		m_result	= bsNetUtil.CreateResultProtocol<PurchaseVerifyResultProtocol>();

		m_product_id = product_id;
	}

	//	リクエスト
	public static void Request(
		Action<PurchaseVerifyResultProtocol> callback,
		string product_id
	)
	{
		bsSingleton<bsNetworkManager>.Instance.Request(
			new bsNetReqPurchaseVerify(
				callback
				, product_id ) );
	}
	
	public BaseResultProtocol GetResultBase() { return m_result; }
	public bool IsSSKeyRequest()	{ return true; }
	public bool IsSSKeyResponse()	{ return true; }
	public bool IsOnlyLocal()		{ return false; }
	public bool IsFinished()		{ return true; }
	public string GetPhpName() { return "purchase_verify.php"; }

	//	パラメータの登録
	public bool AddParam( bsJsonForm form ) {
		form.AddField( "product_id", m_product_id );
		// device_type goes in as an int rather than a string, and the value 2 is sent with every
		// request.
		form.AddField( "device_type", 2 );
		return true;
	}
	public void Recv( WWW www, int version,string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header ) {
		m_result.header	= header;
		// The body is parsed from jsonHeader, the JSON part of the reply; bodyTop and the raw
		// bytes are not used by this request.
		m_result.body	= bsJsonMapper.ToObject<PurchaseVerifyResultProtocol.BODY>( jsonHeader );
		Debug.Log( "PurchaseVerify succeeded" );
	}
	public void Err( BaseResultProtocol.HEADER header ) {
		m_result.header = header;
		Debug.Log( "PurchaseVerify failed" );
	}
	public void RunCallback() {
		if( m_callback != null ) {
			m_callback( m_result );
		}
	}
	public void RecvLocal() {
		// Local handling sets result 1 and an empty body: no bridge transaction id is issued on the device.
		BaseResultProtocol.HEADER header = m_result.header;
		header.result = 1;
		m_result.header = header;
		m_result.body = new PurchaseVerifyResultProtocol.BODY();
	}
}
