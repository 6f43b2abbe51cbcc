/*
 * Keeps the user's gift box as a list of Gift.Element entries built from the user-data response.
 * Init hands gift_array to UpdateGift, which clears the list before copying each record's fields,
 * so old entries never survive an update and a null array leaves the list empty. Clear does
 * nothing, so the list is only replaced through UpdateGift.
 */
using System.Collections.Generic;

public class gdUserDataGift
{
	// クラス定義=========================================================================
	public class Gift
	{
		public class Element
		{
			public long m_id;					// id
			public int  m_type;					// プレゼントタイプ
			public int  m_contents;				// コンテンツID
			public long m_contentsId;			// バリアブルID
			public int  m_count;				// 個数
			public int  m_string_gift_id;		// コンテンツ時の付加情報
			/// <summary>
			/// Stored as the raw int from the server record; it is not converted to a bool.
			/// </summary>
			public int  m_is_received;			// すでに受け取っているかどうか
            public DTWrap  m_end_date;		    // 消滅日
			public DTWrap  m_date;				// 登録日
		};
	
		public Gift()
		{
			m_list	= new List<Element>();
		}
	
		public List<Element> m_list;
	};


    // publicメンバ変数====================================================================
	public gdUserDataGift(){ GiftInfo = new Gift(); }
    public Gift GiftInfo { get; set; }


    // publicメンバ関数====================================================================
	~gdUserDataGift(){}
	
	// クリア
	public void Clear()
	{
	}
	
	// 初期化
	public void Init(ref UserDataGetResultProtocol _resultUserDataGet)
	{
		UpdateGift(_resultUserDataGet.body.gift_array);
	}
	
	// プレゼントリスト更新
	public void UpdateGift( List<UserDataTbResultProtocol.USER_DATA_RECORD_gift> list )
	{
		// 一旦クリアして
		GiftInfo.m_list.Clear();
	
		// 更新
		if( null == list ){ return; }
		foreach( var N in list )
		{
			Gift.Element add		= new Gift.Element();
			add.m_id			    = N.id;
			add.m_type			    = N.gift_type;
			add.m_contents			= N.contents_type;
			add.m_contentsId		= N.variable_id;
			add.m_count			    = N.count;
			add.m_string_gift_id	= N.string_gift_id;
			add.m_is_received	    = N.is_received;
			// The expiry date and the insert date both go through the shared string converter in
			// gdUserData.
			add.m_end_date			= gdUserData.ConvertDateFromString(N.end_date);
			add.m_date			    = gdUserData.ConvertDateFromString(N.insert_date);
			
			GiftInfo.m_list.Add(add);
		}
	}
}
