/*
 * Sends a friend code to friend_search.php and turns the answer into ready-to-use objects for the
 * caller. Request queues an instance with bsNetworkManager, AddParam adds the code, Recv or Err
 * fills m_result, and RunCallback passes it to the callback. Recv decodes every reference-data
 * string with LocalUserData.DeserializeNetUserReferenceDataa. RecvLocal answers with an error code
 * plus the locally stored friend list and reference data.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// Looks up a user by friend code. The found user's reference data is deserialized into
/// user_info; the local friend data is left as it is.
/// </summary>
public class bsNetReqFriendSearch : bsNetReqBase
{
	//---- フィールド(リクエスト用)-----------------------------------------------------
	private string m_friend_code;

	//---- フィールド(レスポンス用)-----------------------------------------------------
	private Action<FriendSearchResultProtocol> m_callback;
	/// <summary>
	/// Recv and Err fill this instance in place, whereas RecvLocal replaces it with a new one.
	/// </summary>
	private FriendSearchResultProtocol m_result;

	public bsNetReqFriendSearch(Action<FriendSearchResultProtocol> callback, string friend_code)
	{
		//---- リクエスト用フィールドに、指定された引数を設定する ----
		m_friend_code = friend_code;

		//---- 引数で指定されたコールバック関数を登録する ----
		m_callback = callback;

		//---- レスポンス用フィールドを生成する ----
		m_result = bsNetUtil.CreateResultProtocol<FriendSearchResultProtocol>();
	}

	//---------------------------------------------------------------
	// リクエスト登録メソッド
	//---------------------------------------------------------------
	public static void Request(Action<FriendSearchResultProtocol> callback, string friend_code)
	{
		bsSingleton<bsNetworkManager>.Instance.Request(
			new bsNetReqFriendSearch(callback, friend_code));
	}

	//---------------------------------------------------------------
	// 応答結果取得
	//---------------------------------------------------------------
	public BaseResultProtocol GetResultBase()
	{
		return m_result;
	}

	//---------------------------------------------------------------
	// 常設フラグ
	//---------------------------------------------------------------
	public bool IsSSKeyRequest()
	{
		// サーバSS鍵付与HTTPヘッダを使用するかどうか
		return true;
	}

	public bool IsSSKeyResponse()
	{
		// サーバSS鍵付与HTTPヘッダを期待するかどうか
		return true;
	}

	public bool IsOnlyLocal()
	{
		// サーバにリクエストを送るかどうか
		// trueの場合RecvLocal()が、falseの場合Recv()が呼び出される
		return false;
	}

	public bool IsFinished()
	{
		return true;
	}

	//---------------------------------------------------------------
	// リクエストするPHP名を返します
	//---------------------------------------------------------------
	public string GetPhpName()
	{
		return "friend_search.php";
	}

	//---------------------------------------------------------------
	// 送信json作成
	//---------------------------------------------------------------
	public bool AddParam( bsJsonForm form )
	{
		// The code is sent exactly as given, with no format check here.
		form.AddField("friend_code",m_friend_code);

		return true;
	}

	//---------------------------------------------------------------
	// 受信パース処理
	//---------------------------------------------------------------
	public void Recv ( WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header)
	{
		//---- リクエスト送信に成功した時の処理 ----
		//---- ヘッダー情報を保存する ----
		m_result.header = header;

		//---- ボディ情報を保存する ----
		m_result.body = bsJsonMapper.ToObject<FriendSearchResultProtocol.BODY>(jsonHeader);

		// user_info is optional in the answer; when it is absent, m_result.user_info is not
		// assigned here.
		if( m_result.body.user_info != null )
		{
			m_result.user_info = LocalUserData.DeserializeNetUserReferenceDataa(m_result.body.user_info.data);
		}

		// This list is always built, so after Recv user_reference_data_array is non-null even if
		// the body has no array. Strings that decode to null are dropped, e.g. three strings with
		// one undecodable give two entries.
		List<bsNetUserReferenceData>			userReferenceData	= new List<bsNetUserReferenceData> ();
		if( m_result.body.user_reference_data_array != null )
		{
			foreach (bsNetUserReferenceDataString userReferenceString in m_result.body.user_reference_data_array)
			{
				bsNetUserReferenceData data = LocalUserData.DeserializeNetUserReferenceDataa(userReferenceString.data);
				if (data != null)
				{
					userReferenceData.Add( data );
				}
			}
		}
		m_result.user_reference_data_array = userReferenceData;
	}

	//---------------------------------------------------------------
	// エラーパース処理
	//---------------------------------------------------------------
	public void Err (BaseResultProtocol.HEADER header)
	{
		//---- リクエスト送信に失敗した時の処理 ----
		//---- ヘッダー情報を保存する ----
		m_result.header = header;

		// Only the header is stored; the body and the decoded lists keep their earlier values.
		Debug.Log("FriendSearch failed.");
	}

	//---------------------------------------------------------------
	// コールバック処理
	//---------------------------------------------------------------
	public void RunCallback()
	{
		//---- コールバック関数を実行する ----
		if (m_callback != null) {
			m_callback(m_result);
		}
	}

	//---------------------------------------------------------------
	// ローカルサーバ処理
	//---------------------------------------------------------------
	public void RecvLocal ()
	{
		// オフラインでは他のユーザーを探せないので、見つからなかった扱い
		m_result = bsNetUtil.CreateResultProtocol<FriendSearchResultProtocol>();
		m_result.header = new BaseResultProtocol.HEADER ();
		m_result.body = new FriendSearchResultProtocol.BODY ();

		// Along with the ERROR code, the caller still gets the local friend list and the stored
		// reference data.
		m_result.header.result			= Table.eResponseCodeTable.ERROR;
		m_result.body.friend_list		= bsSingleton<LocalUserData>.Instance.Friend.GetFriendList();
		m_result.user_reference_data_array = bsSingleton<LocalUserData>.Instance.NetUserReference.NetUserReferenceData;
	}
}
