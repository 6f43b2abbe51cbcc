using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// メールオンライン受信通知レスポンス.
/// </summary>
public class MailOnlineReceiveResultProtocol : BaseResultProtocol
{
	/// <summary>
	/// リクエスト付随データ.
	/// </summary>
	public class BODY
	{
		/// <summary>
		/// フレンドリクエスト配列.
		/// </summary>
		public List<bsFriendRequestData> friend_request_array;
		
		/// <summary>
		/// ユーザー参照用データ配列.
		/// </summary>
		public List<bsNetUserReferenceDataString> user_reference_data_array;
	}
	
	/// <summary>
	/// リクエスト付随データ.
	/// </summary>
	public BODY body{ get; set; }
	
	/// <summary>
	/// ユーザー参照用データ配列（設定した値を保存）.
	/// </summary>
	public List<bsNetUserReferenceData> user_reference_data_array;
}
	
//.
// メールオンライン受信.
//.
/// <summary>
/// メールオンライン受信通知.
/// </summary>
public class bsNetReqMailOnlineReceive : bsNetReqBase
{
	//.
	// 値.
	//.
	/// <summary>
	/// コールバック.
	/// </summary>
	private Action<MailOnlineReceiveResultProtocol> m_callback;
	
	/// <summary>
	/// 結果.
	/// </summary>
	private MailOnlineReceiveResultProtocol m_result;
	
	//.
	// 生成.
	//.
	/// <summary>
	/// コンストラクタ.
	/// </summary>
	/// <param name="callback">コールバック.</param>
	public bsNetReqMailOnlineReceive(Action<MailOnlineReceiveResultProtocol> callback)
	{
		m_callback = callback;
		m_result = bsNetUtil.CreateResultProtocol<MailOnlineReceiveResultProtocol >();
	}
	
	/// <summary>
	/// リクエスト.
	/// </summary>
	/// <param name="callback">コールバック.</param>
	public static void Request(Action<MailOnlineReceiveResultProtocol> callback)
	{
		bsSingleton<bsNetworkManager>.Instance.Request(new bsNetReqMailOnlineReceive(callback));
	}
	
	//.
	// 共通インターフェイス.
	//.
	#region 共通インターフェイス
	/// @cond
	/// <summary>
	/// 結果取得.
	/// </summary>
	public BaseResultProtocol GetResultBase()
	{
		return m_result;
	}
	
	/// <summary>
	/// サーバのsskeyを送信するか.
	/// </summary>
	public bool IsSSKeyRequest()
	{
		return true;
	}
	
	/// <summary>
	/// サーバからのレスポンスにsskeyが含まれるか.
	/// </summary>
	public bool IsSSKeyResponse()
	{
		return true;
	}
	
	/// <summary>
	/// サーバに通信しないか.
	/// </summary>
	public bool IsOnlyLocal()
	{
		return false;
	}

	/// <summary>
	/// リクエスト終了してよいか.
	/// </summary>
	public bool IsFinished()
	{
		return true;
	}

	/// <summary>
	/// php名を取得.
	/// </summary>
	public string GetPhpName()
	{
		return "mail_online_receive.php";
	}
	
	/// <summary>
	/// パラメータを追加.
	/// </summary>
	public bool AddParam(bsJsonForm form)
	{
		// This request sends no parameters of its own.
		return true;
	}
	
	/// <summary>
	/// データ受信.
	/// </summary>
	public void Recv(WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header)
	{
		m_result.header = header;
		m_result.body = bsJsonMapper.ToObject<MailOnlineReceiveResultProtocol.BODY>( jsonHeader );
		
		// フレンドリクエストを保存する.
		bsSingleton<LocalUserData>.Instance.FriendRequest.Set(m_result.body.friend_request_array);
		
		// ユーザー参照用データを保存する.
		List<bsNetUserReferenceData> user_reference_data_list = new List<bsNetUserReferenceData>();
		if (m_result.body.user_reference_data_array != null) {
			foreach (bsNetUserReferenceDataString v in m_result.body.user_reference_data_array) {
				// Each entry arrives as a serialized string. Entries that fail to deserialize are
				// dropped rather than failing the whole response.
				bsNetUserReferenceData work = LocalUserData.DeserializeNetUserReferenceDataa(v.data);
				if (work != null) {
					user_reference_data_list.Add(work);
				}
			}
		}
		// The result and the local store get the same parsed list. When the server sends no array,
		// both receive an empty list, not null.
		m_result.user_reference_data_array = user_reference_data_list;
		bsSingleton<LocalUserData>.Instance.NetUserReference.Set(user_reference_data_list);
	}
	
	/// <summary>
	/// エラー.
	/// </summary>
	public void Err(BaseResultProtocol.HEADER header)
	{
		m_result.header = header;
		Debug.Log( "メール受信失敗" );
	}
	
	/// <summary>
	/// コールバック実行.
	/// </summary>
	public void RunCallback()
	{
		if (m_callback != null) {
			m_callback (m_result);
		}
	}
	
	/// <summary>
	/// ローカル用のレスポンスを受信（実際にリクエストはしない）.
	/// </summary>
	public void RecvLocal()
	{
		// リザルトを作成.
		m_result = bsNetUtil.CreateResultProtocol<MailOnlineReceiveResultProtocol>();
		m_result.header = new BaseResultProtocol.HEADER();
		m_result.body = new MailOnlineReceiveResultProtocol.BODY();
	
		// 完全に行ったのでheaderを変更.
		m_result.header.result = Table.eResponseCodeTable.NO_ERROR;

		// フレンドリクエスト.
		m_result.body.friend_request_array = bsSingleton<LocalUserData>.Instance.FriendRequest.Get();
		// ユーザー参照用データ.
		m_result.user_reference_data_array = bsSingleton<LocalUserData>.Instance.NetUserReference.Get();
	}
	#endregion // 共通インターフェイス.
}
