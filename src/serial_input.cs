/*
 * Redeems a serial code by sending it to serial_input.php and parsing the gift lists in the reply.
 * When the reply reports success, each entry in gain_items gets a new local gift id and is added
 * to LocalUserData's gift list. RecvLocal only marks the header with result 1.
 */
using System;
using System.Collections.Generic;
using UnityEngine;


/// <summary>
/// シリアルコードのユーザー入力処理の結果
/// </summary>
public class SerialInputResultProtocol : BaseResultProtocol
{
	public BODY body {
		get; set;
	}
	
	public class BODY {
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_gift> gift_table_array;
		/// <summary>
		/// These entries are renumbered and stored on the device in Recv.
		/// </summary>
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_gift> gain_items;
	}
}

/// <summary>
/// シリアルコードのユーザー入力処理
/// </summary>
public class bsNetReqSerialInput : bsNetReqBase
{
	private Action<SerialInputResultProtocol> m_callback;
	private SerialInputResultProtocol m_result;


	string m_serial_code;

	//	通信リクエストを作成して、リクエスト開始
	public bsNetReqSerialInput(
		Action<SerialInputResultProtocol> callback, 
		string serial_code
	) {
		m_callback	= callback;
		m_result	= bsNetUtil.CreateResultProtocol<SerialInputResultProtocol>();

		m_serial_code = serial_code;
	}

	//	リクエスト
	public static void Request(
		Action<SerialInputResultProtocol> callback,
		string serial_code
	)
	{
		bsSingleton<bsNetworkManager>.Instance.Request(
			new bsNetReqSerialInput(
				callback
				, serial_code ) );
	}
	
	public BaseResultProtocol GetResultBase() { return m_result; }
	public bool IsSSKeyRequest()	{ return true; }
	public bool IsSSKeyResponse()	{ return true; }
	public bool IsOnlyLocal()		{ return false; }
	public bool IsFinished()		{ return true; }
	public string GetPhpName() { return "serial_input.php"; }

	//	パラメータの登録
	public bool AddParam( bsJsonForm form ) {
		form.AddField( "serial_code", m_serial_code );
		return true;
	}
	public void Recv( WWW www, int version,string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header ) {
		m_result.header	= header;
		m_result.body	= bsJsonMapper.ToObject<SerialInputResultProtocol.BODY>( jsonHeader );
		// The gifts the code gave go into the device's gift box, numbered on after its own gifts.
		if( header.result == Table.eResponseCodeTable.Success && m_result.body != null && m_result.body.gain_items != null ) {
			foreach( UserDataTbResultProtocol.USER_DATA_RECORD_gift gift in m_result.body.gain_items ) {
				// IncrementId runs before LastId is read, so each gift gets the next id; for
				// example, with LastId 5 and two gifts, they get 6 and 7. The gift objects from
				// the reply are changed in place, so the result's gain_items also show the new
				// ids.
				bsSingleton<LocalUserData>.Instance.Gift.IncrementId();
				gift.id = bsSingleton<LocalUserData>.Instance.Gift.LastId;
				bsSingleton<LocalUserData>.Instance.Gift.Add( gift );
			}
		}
		// This log line runs whatever header.result is.
		Debug.Log( "SerialInput succeeded" );
	}
	public void Err( BaseResultProtocol.HEADER header ) {
		m_result.header = header;
		Debug.Log( "SerialInput failed" );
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
