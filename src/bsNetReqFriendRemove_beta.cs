/*
 * Removes a friend and updates the cached friend data from the reply. Request queues an instance
 * that sends target_user_id to friend_remove.php. Recv parses the body and decodes the user
 * reference strings, discarding undecodable entries and the player's own entry. It drops friend
 * entries lacking a decoded reference, then stores the references and rebuilds the friend list in
 * LocalUserData. RecvLocal fills the result from LocalUserData without any removal, and
 * RunCallback passes it on.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class FriendRemoveResultProtocol : BaseResultProtocol
{
	/* protocol body section */
	public BODY body { get; set; }

	/* protocol variable section */
	public class BODY
	{
		/// <summary>
		/// Server body; Recv decodes the reference strings into the outer
		/// user_reference_data_array.
		/// </summary>
		public List<bsFrinedInfo> 					friend_list;	/* フレンドリスト */
		public List<bsNetUserReferenceDataString> user_reference_data_array;	/* フレンドリストに入っているユーザのユーザ参照情報 */
	}

	/* custom variable section */

	public List<bsNetUserReferenceData> user_reference_data_array;	/* フレンドリストに入っているユーザのユーザ参照情報 */

}

public class bsNetReqFriendRemove : bsNetReqBase
{
	//---- フィールド(リクエスト用)-----------------------------------------------------
	private int m_target_user_id;

	//---- フィールド(レスポンス用)-----------------------------------------------------
	private Action<FriendRemoveResultProtocol> m_callback;
	/// <summary>
	/// Created in the constructor; RecvLocal installs a new one.
	/// </summary>
	private FriendRemoveResultProtocol m_result;

	public bsNetReqFriendRemove(Action<FriendRemoveResultProtocol> callback, int target_user_id)
	{
		//---- リクエスト用フィールドに、指定された引数を設定する ----
		m_target_user_id = target_user_id;

		//---- 引数で指定されたコールバック関数を登録する ----
		m_callback = callback;

		//---- レスポンス用フィールドを生成する ----
		m_result = bsNetUtil.CreateResultProtocol<FriendRemoveResultProtocol>();
	}

	//---------------------------------------------------------------
	// リクエスト登録メソッド
	//---------------------------------------------------------------
	public static void Request(Action<FriendRemoveResultProtocol> callback,int target_user_id )
	{
		bsSingleton<bsNetworkManager>.Instance.Request(
			new bsNetReqFriendRemove(callback, target_user_id));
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
		return "friend_remove.php";
	}


	//---------------------------------------------------------------
	// 送信json作成
	//---------------------------------------------------------------
	public bool AddParam( bsJsonForm form )
	{
		// Sends the user to remove as target_user_id.
		form.AddField("target_user_id",m_target_user_id);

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
		m_result.body = bsJsonMapper.ToObject<FriendRemoveResultProtocol.BODY>(jsonHeader);

		// Only ids collected here keep their friend_list entries.
		List<long>								userIds				= new List<long>();
		List<bsNetUserReferenceData>			userReferenceData	= new List<bsNetUserReferenceData> ();

		// No reference array means no ids, so friend_list is emptied below.
		if( m_result.body.user_reference_data_array != null )
		{
			foreach (bsNetUserReferenceDataString userReferenceString in m_result.body.user_reference_data_array)
			{
				// Entries that fail to decode are skipped.
				bsNetUserReferenceData data = LocalUserData.DeserializeNetUserReferenceDataa(userReferenceString.data);
				if (data != null)
				{
					// The player's own reference is excluded, which also removes a friend row
					// naming the player.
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
			// Iterating backward so each RemoveAt leaves earlier indexes untouched: for ids 3, 4
			// and 8 with references only for 3 and 8, index 1 is removed and [3, 8] remains.
			if( userIds.Contains( m_result.body.friend_list[i].user_id ) )
			{
				continue;
			}
			m_result.body.friend_list.RemoveAt( i );
		}

		// The decoded list is handed to the result and to NetUserReference, and the filtered
		// friend list rebuilds Friend.
		m_result.user_reference_data_array = userReferenceData;
		bsSingleton<LocalUserData>.Instance.NetUserReference.Set( userReferenceData );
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

		Debug.Log("FriendRemove failed.");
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
		// The local reply reflects LocalUserData as it stands; no friend is removed on this path,
		// and the body's string reference array stays null.
		m_result = bsNetUtil.CreateResultProtocol<FriendRemoveResultProtocol>();
		m_result.header = new BaseResultProtocol.HEADER();
		m_result.body = new FriendRemoveResultProtocol.BODY();

		m_result.header.result			= Table.eResponseCodeTable.SUCCESS;
		m_result.body.friend_list		= bsSingleton<LocalUserData>.Instance.Friend.GetFriendList();
		m_result.user_reference_data_array = bsSingleton<LocalUserData>.Instance.NetUserReference.NetUserReferenceData;
	}
}
