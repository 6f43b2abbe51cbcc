/*
 * Fetches the friend list and caches it in LocalUserData. Request queues an instance for
 * friend_list.php with no parameters. Recv parses the body and decodes each user reference string,
 * keeping only non-null entries for users other than the player. It removes friend entries that
 * have no such reference, then stores the references and rebuilds the friend list. RecvLocal
 * answers from LocalUserData instead, and RunCallback delivers m_result.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public class FriendListResultProtocol : BaseResultProtocol
{
	/* protocol body section */
	public BODY body { get; set; }

	/* protocol variable section */
	public class BODY
	{
		/// <summary>
		/// Raw server body; Recv decodes the reference strings into the outer
		/// user_reference_data_array.
		/// </summary>
		public List<bsFrinedInfo> 					friend_list;	/* フレンドリスト */
		public List<bsNetUserReferenceDataString> user_reference_data_array;	/* フレンドリストに入っているユーザのユーザ参照情報 */
	}

	/* custom variable section */

	public List<bsNetUserReferenceData> user_reference_data_array;	/* フレンドリストに入っているユーザのユーザ参照情報 */

}

public class bsNetReqFriendList : bsNetReqBase
{
	//---- フィールド(レスポンス用)-----------------------------------------------------
	private Action<FriendListResultProtocol> m_callback;
	/// <summary>
	/// Created in the constructor; RecvLocal swaps in a new instance.
	/// </summary>
	private FriendListResultProtocol m_result;

	public bsNetReqFriendList(Action<FriendListResultProtocol> callback)
	{
		//---- 引数で指定されたコールバック関数を登録する ----
		m_callback = callback;

		//---- レスポンス用フィールドを生成する ----
		m_result = bsNetUtil.CreateResultProtocol<FriendListResultProtocol>();
	}

	//---------------------------------------------------------------
	// リクエスト登録メソッド
	//---------------------------------------------------------------
	public static void Request(Action<FriendListResultProtocol> callback)
	{
		bsSingleton<bsNetworkManager>.Instance.Request(
			new bsNetReqFriendList(callback) );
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
		return "friend_list.php";
	}

	//---------------------------------------------------------------
	// 送信json作成
	//---------------------------------------------------------------
	public bool AddParam( bsJsonForm form )
	{
		// Adds no fields and reports success.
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
		m_result.body = bsJsonMapper.ToObject<FriendListResultProtocol.BODY>(jsonHeader);

		// Collects the user ids that passed decoding and the self check; a friend entry survives
		// only if its user_id appears here.
		List<long>								userIds				= new List<long>();
		List<bsNetUserReferenceData>			userReferenceData	= new List<bsNetUserReferenceData> ();

		// A missing array leaves userIds empty, which empties friend_list below.
		if( m_result.body.user_reference_data_array != null )
		{
			foreach (bsNetUserReferenceDataString userReferenceString in m_result.body.user_reference_data_array)
			{
				bsNetUserReferenceData data = LocalUserData.DeserializeNetUserReferenceDataa(userReferenceString.data);
				if (data != null)
				{
					// The player's own entry is dropped, so a friend row naming the player is
					// removed too.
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
			// Backward iteration keeps indexes valid after each RemoveAt: friends with ids 5, 7
			// and 9, with references decoded only for 7, end as [7].
			if( userIds.Contains( m_result.body.friend_list[i].user_id ) )
			{
				continue;
			}
			m_result.body.friend_list.RemoveAt( i );
		}

		// The same decoded list goes to the result and to NetUserReference before the friend list
		// is rebuilt from the filtered entries.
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

		Debug.Log("FriendList failed");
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
		// Local path: a fresh result with SUCCESS, and the friend list and decoded references
		// taken from LocalUserData; the body's string reference array stays null.
		m_result = bsNetUtil.CreateResultProtocol<FriendListResultProtocol>();
		m_result.header = new BaseResultProtocol.HEADER ();
		m_result.body = new FriendListResultProtocol.BODY ();

		m_result.header.result			= Table.eResponseCodeTable.SUCCESS;
		m_result.body.friend_list		= bsSingleton<LocalUserData>.Instance.Friend.GetFriendList();
		m_result.user_reference_data_array = bsSingleton<LocalUserData>.Instance.NetUserReference.NetUserReferenceData;
	}
}
