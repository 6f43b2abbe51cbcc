/*
 * Sends a store purchase for deposit. The bridge transaction id, plus the purchase info and data
 * signature from PurchaseData, go to purchase_deposit.php, and the coin counts in the reply are
 * parsed into the result for the callback. RecvLocal only marks success with result 1 and does not
 * set a body.
 */
using System;
using UnityEngine;


/// <summary>
/// 課金支払処理（入金）の結果
/// </summary>
public class PurchaseDepositResultProtocol : BaseResultProtocol
{
	public BODY body {
		get; set;
	}
	
	public class BODY {
		/// <summary>
		/// Coin counts from the reply, split into total, paid and free, all held as unsigned
		/// values.
		/// </summary>
		public uint total_coin;
		public uint paid_coin;
		public uint free_coin;
	}
}

/// <summary>
/// 課金支払処理（入金）
/// </summary>
public class bsNetReqPurchaseDeposit : bsNetReqBase
{
	private Action<PurchaseDepositResultProtocol> m_callback;
	private PurchaseDepositResultProtocol m_result;


	/// <summary>
	/// Supplies purchase_info and data_signature; AddParam dereferences it, so it must be non-null
	/// when parameters are registered.
	/// </summary>
	private PurchaseData m_purchase_data;
	private string m_bridge_trans_id;
	
	//	通信リクエストを作成して、リクエスト開始
	public bsNetReqPurchaseDeposit(
		Action<PurchaseDepositResultProtocol> callback
		, PurchaseData purhase_data
		, string bridge_trans_id
	 ) {
		m_callback	= callback;
		m_result	= bsNetUtil.CreateResultProtocol<PurchaseDepositResultProtocol>();
		m_purchase_data = purhase_data;
		m_bridge_trans_id = bridge_trans_id;
	}

	//	リクエスト
	public static void Request(
		Action<PurchaseDepositResultProtocol> callback
		, PurchaseData purhase_data
		, string bridge_trans_id
	)
	{
		bsSingleton<bsNetworkManager>.Instance.Request(
			new bsNetReqPurchaseDeposit(
				callback
				, purhase_data
				, bridge_trans_id ) );
	}
	

	public BaseResultProtocol GetResultBase() { return m_result; }
	/// <summary>
	/// Sends and expects the session key, unlike the first master request or user removal.
	/// </summary>
	public bool IsSSKeyRequest()	{ return true; }
	public bool IsSSKeyResponse()	{ return true; }
	public bool IsOnlyLocal()		{ return false; }
	public bool IsFinished()		{ return true; }
	public string GetPhpName() { return "purchase_deposit.php"; }

	//	パラメータの登録
	public bool AddParam( bsJsonForm form ) {
		form.AddField( "bridge_trans_id", m_bridge_trans_id );
		// The purchase info and signature are forwarded as given, with no check here.
		form.AddField( "purchase_info", m_purchase_data.purchase_info );
		form.AddField( "data_signature", m_purchase_data.data_signature );
		return true;
	}
	public void Recv( WWW www, int version,string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header ) {
		m_result.header	= header;
		m_result.body	= bsJsonMapper.ToObject<PurchaseDepositResultProtocol.BODY>( jsonHeader );
		Debug.Log( "PurchaseDeposit succeeded" );
	}
	public void Err( BaseResultProtocol.HEADER header ) {
		m_result.header = header;
		Debug.Log( "PurchaseDeposit failed" );
	}
	public void RunCallback() {
		if( m_callback != null ) {
			m_callback( m_result );
		}
	}
	public void RecvLocal() {
		// Copies the header out, sets result 1 and stores it back; the body is not touched on this
		// path.
		BaseResultProtocol.HEADER header = m_result.header;
		header.result = 1;
		m_result.header = header;
	}
}
