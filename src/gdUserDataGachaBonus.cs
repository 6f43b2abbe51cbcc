/*
 * Keeps the user's gacha bonus records as a list of Bonus.Element values built from the user-data
 * response. Init passes gacha_bonus_array to UpdateBonus, which clears the list before copying
 * each record, so a null array leaves the list empty. Clear does nothing, so the list holds its
 * contents until the next update.
 */
using System.Collections.Generic;

public class gdUserDataGachaBonus
{
	// クラス定義=========================================================================
	public class Bonus
	{
		public class Element
		{
			public long m_id;					// id
			public long m_bonus_group;			// ボーナスグループ
			public int  m_count;				// 回数
			public DTWrap	m_date;				// 更新日
		};
	
		public Bonus()
		{
			m_list	= new List<Element>();
		}
	
		public List<Element> m_list;
	};


    // publicメンバ変数====================================================================
	public gdUserDataGachaBonus(){ BonusInfo = new Bonus(); }
    public Bonus BonusInfo { get; set; }


    // publicメンバ関数====================================================================
	~gdUserDataGachaBonus(){}
	
	// クリア
	public void Clear()
	{
	}
	
	// 初期化
	public void Init(ref UserDataGetResultProtocol _resultUserDataGet)
	{
		UpdateBonus(_resultUserDataGet.body.gacha_bonus_array);
	}
	
	// ボーナスリスト更新
	public void UpdateBonus( List<UserDataTbResultProtocol.USER_DATA_RECORD_gacha_bonus> list )
	{
		// 一旦クリアして
		BonusInfo.m_list.Clear();
	
		// 更新
		if( null == list ){ return; }
		foreach( var N in list )
		{
			Bonus.Element add	= new Bonus.Element();
			add.m_id			= N.id;
			add.m_bonus_group	= N.bonus_group;
			add.m_count			= N.count;
			// update_date text is turned into a DTWrap by the shared converter in gdUserData.
			add.m_date			= gdUserData.ConvertDateFromString(N.update_date);
			
			BonusInfo.m_list.Add(add);
		}
	}
}
