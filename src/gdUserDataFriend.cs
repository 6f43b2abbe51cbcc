/*
 * Holds the player's friend data in memory: accepted friends, outgoing requests with their ids and
 * dates, and the ids of users who have sent the player a request. The constructor calls Clear,
 * which builds an empty Friend container with a limit of 10. Init then takes the limit from the
 * local user data and passes each non-null list in the response to its Update method. Each Update
 * method empties its list before rebuilding it, so a null argument leaves the list empty; Init
 * instead skips null lists and keeps what was already there.
 */
using System;
using System.Collections.Generic;

public class gdUserDataFriend
{
	// クラス定義=========================================================================
	public class Friend
	{
		public class Element
		{
			public int m_id;
			public DTWrap m_insert_date;
		};

		public class Detail
		{
			public int m_id;
		};

        public class Request
        {
            public int m_id;
            public long m_reqId;
			public DTWrap m_date;
		};
	
	    public Friend(){}
	
		public List<Element> m_list		= new List<Element>();
		public List<Detail>  m_detail	= new List<Detail>();
		public List<Request> m_request	= new List<Request>();
		public List<int>     m_requested= new List<int>();

		/// <summary>
		/// Clear sets this to 10, and Init replaces it with the limit read from LocalUserData.
		/// </summary>
		public int FriendMax { get; set; }
	};


    // publicメンバ変数====================================================================
	public gdUserDataFriend(){ Clear(); }
    public Friend FriendInfo { get; set; }


    // publicメンバ関数====================================================================
	~gdUserDataFriend(){}
	
	// クリア
	public void Clear()
	{
		FriendInfo = new Friend();
		FriendInfo.FriendMax = 10;
	}

	// 初期化
	public void Init(ref UserOnlineDataGetResultProtocol _resultUserDataGet)
	{
		// The limit is read from LocalUserData, not from the response passed in.
		FriendInfo.FriendMax = bsSingleton<LocalUserData>.Instance.UserMax.Data.friend_max;

		if (_resultUserDataGet.body.friend_list != null) {
			UpdateFriendList(_resultUserDataGet.body.friend_list);
        }

		if (_resultUserDataGet.body.friend_request_array != null) {
            UpdateFriendRequest(_resultUserDataGet.body.friend_request_array);
        }

        if (_resultUserDataGet.body.friend_requested_list != null){
            UpdateFriendRequested(_resultUserDataGet.body.friend_requested_list);
        }

	}

	// フレンドリスト作成
	public void UpdateFriendList(List<bsFrinedInfo> list)
	{
		// 一旦クリアして
		FriendInfo.m_list.Clear();

		// 更新
		if( null == list ){ return; }
		foreach( var N in list )
		{
			Friend.Element add	= new Friend.Element();
			add.m_id			= N.user_id;
			// Friend dates go through the shared string converter in gdUserData.
			add.m_insert_date	= gdUserData.ConvertDateFromString(N.insert_date);
			
			FriendInfo.m_list.Add(add);
		}
	}
	
	// フレンドリクエスト作成
    public void UpdateFriendRequest(List<bsFriendRequestData> list)
	{
		// 一旦クリアして
        FriendInfo.m_request.Clear();

		// 更新
		if( null == list ){ return; }
		foreach( var N in list )
		{
			Friend.Request add = new Friend.Request();
			add.m_id	= N.user_id;
            add.m_reqId = N.request_id;
			// Unlike the other lists, the request date is parsed here with DateTime.TryParse; when
			// parsing fails, m_date keeps its default value, so readers must allow for that.
			DateTime wrkDate = new DateTime();
			if (DateTime.TryParse(N.request_date, out wrkDate ))
			{
				add.m_date = new DTWrap(true, wrkDate);
			}
			
            FriendInfo.m_request.Add(add);
		}
	}
	
	// フレンドリクエスト相手作成
	public void UpdateFriendRequested( List<int> list )
	{
		// 一旦クリアして
        FriendInfo.m_requested.Clear();

		// 更新
		if( null == list ){ return; }
		foreach( var N in list )
		{
            // Ids are copied in order, and duplicates are kept.
            FriendInfo.m_requested.Add(N);
		}
	}
}
