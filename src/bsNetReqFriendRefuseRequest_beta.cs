/*
 * Declines a pending friend request and refreshes the cached friend state from the reply. Request
 * queues an instance that posts request_id to friend_refuse_request.php. Recv parses the body and
 * decodes the user reference strings, skipping entries that fail to decode and the player's own
 * entry. It keeps only friend entries whose user has a decoded reference, then writes the request
 * list, references and friend list into LocalUserData. RecvLocal copies that cached state into a
 * fresh result instead, and RunCallback hands the result to the caller.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class FriendRefuseRequestResultProtocol : BaseResultProtocol
{
	/* protocol body section */
	public BODY body { get; set; }

	/* protocol variable section */
	public class BODY
	{
		/// <summary>
		/// Body as parsed from JSON; the string reference entries here become the outer decoded
		/// list in Recv.
		/// </summary>
		public List<bsFrinedInfo>					friend_list;			/* フレンドリスト */
		public List<bsNetUserReferenceDataString>	user_reference_data_array;/* フレンドリストに入っているユーザのユーザ参照情報 */
		public List<bsFriendRequestData>			friend_request_array;	/* リクエストリスト */
	}

	/* custom variable section */

	public List<bsNetUserReferenceData>			user_reference_data_array;/* フレンドリストに入っているユーザのユーザ参照情報 */
}

public class bsNetReqFriendRefuseRequest : bsNetReqBase
{
	//---- フィールド(リクエスト用)-----------------------------------------------------
	private int m_request_id;

	//---- フィールド(レスポンス用)-----------------------------------------------------
	private Action<FriendRefuseRequestResultProtocol> m_callback;
	/// <summary>
	/// Set up by the constructor and replaced in RecvLocal; the callback gets the current instance.
	/// </summary>
	private FriendRefuseRequestResultProtocol m_result;

	public bsNetReqFriendRefuseRequest(Action<FriendRefuseRequestResultProtocol> callback, int request_id)
	{
		//---- リクエスト用フィールドに、指定された引数を設定する ----
		m_request_id = request_id;

		//---- 引数で指定されたコールバック関数を登録する ----
		m_callback = callback;

		//---- レスポンス用フィールドを生成する ----
		m_result = bsNetUtil.CreateResultProtocol<FriendRefuseRequestResultProtocol>();
	}

	//---------------------------------------------------------------
	// リクエスト登録メソッド
	//---------------------------------------------------------------
	public static void Request(Action<FriendRefuseRequestResultProtocol> callback,int request_id )
	{
		bsSingleton<bsNetworkManager>.Instance.Request(
			new bsNetReqFriendRefuseRequest(callback, request_id));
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
		return "friend_refuse_request.php";
	}


	//---------------------------------------------------------------
	// 送信json作成
	//---------------------------------------------------------------
	public bool AddParam( bsJsonForm form )
	{
		// request_id is held as an int in this class and sent under this key.
		form.AddField("request_id",m_request_id);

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
		m_result.body = bsJsonMapper.ToObject<FriendRefuseRequestResultProtocol.BODY>(jsonHeader);

		// userIds ends up as the set of users allowed to stay in friend_list.
		List<long>								userIds				= new List<long>();
		List<bsNetUserReferenceData>			userReferenceData	= new List<bsNetUserReferenceData> ();

		// If the reply has no reference array, nothing is collected and every friend entry is
		// removed below.
		if( m_result.body.user_reference_data_array != null )
		{
			foreach (bsNetUserReferenceDataString userReferenceString in m_result.body.user_reference_data_array)
			{
				// Entries that decode to null are dropped and contribute no id.
				bsNetUserReferenceData data = LocalUserData.DeserializeNetUserReferenceDataa(userReferenceString.data);
				if (data != null)
				{
					// Skipping the player here also removes any friend row naming the player.
					if( data.user_id != bsSingleton<LocalUserData>.Instance.User.user_id )	// 自分自身のデータは除く
					{
						userReferenceData.Add( data );
						userIds.Add( data.user_id );
					}
				}
			}
		}

		// ユーザ情報が自分自身かnullのフレンドリストは除く
		for(int i=m_result.body.friend_list.Count-1; 0<=i; --i)
		{
			// Removing from the back keeps unvisited indexes stable: for [X, Y, Z] where only X
			// and Z decoded, Y is removed at i=1, leaving [X, Z].
			if( userIds.Contains( m_result.body.friend_list[i].user_id ) )
			{
				continue;
			}
			m_result.body.friend_list.RemoveAt( i );
		}

		m_result.user_reference_data_array = userReferenceData;
		// The request list is stored exactly as received; only the friend list is filtered.
		bsSingleton<LocalUserData>.Instance.FriendRequest.Set( m_result.body.friend_request_array );
		bsSingleton<LocalUserData>.Instance.NetUserReference.Set( userReferenceData );
		// Runs last, so the friend list is rebuilt after the references it depends on are in
		// place.
		bsSingleton<LocalUserData>.Instance.Friend.CreateFriendList( m_result.body.friend_list );
	}

	//---------------------------------------------------------------
	// エラーパース処理
	//---------------------------------------------------------------
	public void Err (BaseResultProtocol.HEADER header)
	{
		//---- リクエスト送信に失敗した時の処理 ----
		//---- ヘッダー情報を保存する ----
		m_result.header = header;

		Debug.Log("FriendRefuseRequest failed.");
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
	// local server
	//---------------------------------------------------------------
	public void RecvLocal()
	{
		// Builds the reply from cached LocalUserData only; the body's string reference array stays
		// null and the decoded list is set on the outer field.
		m_result = bsNetUtil.CreateResultProtocol<FriendRefuseRequestResultProtocol>();
		m_result.header = new BaseResultProtocol.HEADER();
		m_result.body = new FriendRefuseRequestResultProtocol.BODY();

		m_result.header.result			= Table.eResponseCodeTable.SUCCESS;
		m_result.body.friend_list		= bsSingleton<LocalUserData>.Instance.Friend.GetFriendList();
		m_result.user_reference_data_array = bsSingleton<LocalUserData>.Instance.NetUserReference.NetUserReferenceData;
		m_result.body.friend_request_array = bsSingleton<LocalUserData>.Instance.FriendRequest.FriendRequestData;
	}
}
