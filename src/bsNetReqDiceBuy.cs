/*
 * Buys dice. GetPhpName names dice_buy.php, IsOnlyLocal returns true, and RecvLocal replays the
 * purchase against LocalUserData. RecvLocal prices each entry from the dice master table,
 * splitting its count into normal and sale units during a timed sale, and checks the sum against
 * the caller's jewel total. It then raises the character cap, adds the dice and removes the
 * jewels. The response carries the updated dice list, jewel wallet and user max record.
 */
using System;
using System.Collections.Generic;

public class DiceBuyResultProtocol : BaseResultProtocol
{
	public BODY body{ set; get; }
	public class BODY
	{
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_dice> dice_array;
		public bsNetJewelData jewel_data;
		public UserDataTbResultProtocol.USER_DATA_RECORD_user_max user_max;
	}
}

public class bsNetReqDiceBuy : bsNetReqBase
{
	Action<DiceBuyResultProtocol> m_callback;
	DiceBuyResultProtocol m_result;
	RequestData m_requestData;
	
	public bsNetReqDiceBuy(Action<DiceBuyResultProtocol> callback, RequestData requestData)
	{
		m_callback = callback;
		m_result = bsNetUtil.CreateResultProtocol<DiceBuyResultProtocol>();
		
		m_requestData = requestData;
	}
	
	public static void Request(Action<DiceBuyResultProtocol> callback, RequestData requestData)
	{
		bsSingleton<bsNetworkManager>.Instance.Request(
			new bsNetReqDiceBuy(callback, requestData) );
	}

	#region アクセサ
	public BaseResultProtocol GetResultBase()
	{
		return m_result;
	}
	
	public bool IsSSKeyRequest()
	{
		return true;
	}
	
	public bool IsSSKeyResponse()
	{
		return true;
	}
	
	public bool IsOnlyLocal()
	{
		return true;
	}
	
	public bool IsFinished()
	{
		return true;
	}
	
	public string GetPhpName()
	{
		return "dice_buy.php";
	}
	#endregion
	
	public bool AddParam(bsJsonForm form)
	{
		// A null request stops here with false, before the request_data field is added.
		if(m_requestData == null)
		{
			UnityEngine.Debug.LogWarning("m_requestData null");
			return false;
		}
		
		form.AddField("request_data", m_requestData);
		
		return true;
	}
	
	public void Recv(UnityEngine.WWW www,int version,string jsonHeader,int bodyTop,BaseResultProtocol.HEADER header)
	{
		m_result.header = header;
		
		m_result.body = bsJsonMapper.ToObject<DiceBuyResultProtocol.BODY>(jsonHeader);
		
		UnityEngine.Debug.Log("ダイス購入成功");
	}

	public void Err(BaseResultProtocol.HEADER header)
	{
		m_result.header = header;
		UnityEngine.Debug.Log("ダイス購入失敗");
	}

	public void RunCallback()
	{
		if(m_callback != null)
		{
			m_callback(m_result);
		}
	}

	public void RecvLocal()
	{
		// レスポンス初期化
		m_result = bsNetUtil.CreateResultProtocol<DiceBuyResultProtocol>();
		// Header and body are made fresh here, so the error codes and fields written below always
		// have an object to land on.
		m_result.header = new BaseResultProtocol.HEADER();
		m_result.body   = new DiceBuyResultProtocol.BODY();
		
		// These are running totals across all entries: jewels to pay, character cap to add, and
		// dice count per master ID.
		int localTotalPrice = 0;
		int localAdd = 0;
		Dictionary<int, int> diceIdList = new Dictionary<int, int>();
		
		foreach(DiceData diceData in m_requestData.dice_data_array)
		{
			// リクエストパラメータ取得
			int masterDiceId = diceData.master_dice_id;
			int count = diceData.count;
			if(count < 1) { continue; }
			
			// 通常/時限特価の個数を決める
			Table.MvTable_DiceTable.Param diceParam = bsSingleton<gdTableHolder>.Instance.Dice.Item( masterDiceId );
			if( diceParam == null )
			{
				// An unknown master ID ends the run with an error. It comes before any local
				// change, so nothing is applied even if earlier entries were fine.
				m_result.header.result = Table.eResponseCodeTable.DICE_BUY_ERROR_MASTER_DICE_ID_INVALID;
				return;
			}
			
			int price = diceParam.m_price;
			int addCharaMax = diceParam.m_addCharaMax;
			int salePrice = diceParam.m_salePrice;
			int saleLimitPerDay = diceParam.m_saleLimitPerDay;
			int setPrice = price;
			int normalCount = count;
			int saleCount = 0;
			// The sale split runs only when the sale price differs from the normal price, since
			// otherwise the total is the same however it splits, and only within the sale period,
			// as the scout screen prices it. For example, with a limit of 3 and a count of 5,
			// there are 2 normal and 3 sale.
			if( 0 < saleLimitPerDay && salePrice != setPrice && IsSalePeriod( diceParam ) )
			{
				int currentDay = 0;
				// With currentDay at 0, the remaining sale count is the whole daily limit. A limit
				// of 3 and a count of 2 puts both units at the sale price and none at the normal
				// price.
				int remainSaleCount = saleLimitPerDay - currentDay ;
				if( remainSaleCount <= 0)
				{
					normalCount = count;
					saleCount   = 0;
				}
				else if( remainSaleCount >= count)
				{
					normalCount = 0;
					saleCount   = count;
				}
				else
				{
					normalCount = count - remainSaleCount;
					saleCount   = remainSaleCount;
				}
			}
			
			// Example: price 100, sale price 60, 2 normal and 3 sale adds 200 + 180 = 380 jewels.
			localTotalPrice += price * normalCount
				+ salePrice * saleCount;
			
			// Repeated entries for one master ID are merged, so counts of 2 and 3 for ID 5 become
			// one entry of 5.
			if( !diceIdList.ContainsKey(masterDiceId) )
			{
				diceIdList.Add(masterDiceId, count);
			}
			else
			{
				diceIdList[masterDiceId] += count;
			}
			
			// The cap gain uses the full count, whatever the normal and sale split.
			localAdd += addCharaMax * count;
		}
		
		// The caller's jewel_total must match the computed price exactly. The check runs before
		// any change, so a mismatch leaves local data untouched.
		if(m_requestData.jewel_total != localTotalPrice)
		{
			m_result.header.result = Table.eResponseCodeTable.DICE_BUY_ERROR_JEWEL_TOTAL_INVALID;
			return;
		}
		
		if(0 < localAdd)
		{
			int extensionMasterId = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstExtensionTable_a().FIGURE;
			Table.MvTable_ExtensionTable.Param exTableParam = bsSingleton<gdTableHolder>.Instance.ExtensionTable.Item( extensionMasterId );
			if( exTableParam == null )
			{
				m_result.header.result = Table.eResponseCodeTable.DICE_BUY_ERROR_EXTENSION;
				return;
			}
			
			int charaMaxLimit = exTableParam.m_max_ext;
			UserDataTbResultProtocol.USER_DATA_RECORD_user_max userMax = bsSingleton<LocalUserData>.Instance.UserMax.Data;

			// Nothing is added once the current cap has reached the extension limit. The else
			// branch also runs when there is no user max record.
			if(userMax != null && charaMaxLimit <= userMax.chara_max)
			{
			}
			else
			{
				bsSingleton<LocalUserData>.Instance.UserMax.AddCharaMax(localAdd, charaMaxLimit);
			}
		}
		
		// ダイス追加
		foreach( KeyValuePair<int, int> diceData in diceIdList )
		{
			bsSingleton<LocalUserData>.Instance.Dice.AddDice( diceData.Key, diceData.Value );
		}
		
		
		// JEWEL
		bsSingleton<LocalUserData>.Instance.UserParam.RemoveJewel(localTotalPrice);

		// Result 1 is set only after the cap, dice and jewels are updated; the body then reads the
		// updated local lists.
		m_result.header.result = 1;
		
		// レスポンス作成
		m_result.body.dice_array = bsSingleton<LocalUserData>.Instance.Dice.List;
		m_result.body.jewel_data = new bsNetJewelData(bsSingleton<LocalUserData>.Instance.UserParam.Data.jewel_wallet, true);
		m_result.body.user_max = bsSingleton<LocalUserData>.Instance.UserMax.Data;
	}
	
	// 時限特価の期間内か (cityUIScoutTop.GetPrice と同じ判定)
	static bool IsSalePeriod( Table.MvTable_DiceTable.Param diceParam )
	{
		// The start hour is inclusive and the end hour exclusive, so a sale ending at hour 12
		// covers 11:59 but not 12:00. The DateTime constructor throws if a table field is out of
		// range, such as month 0.
		DateTime now = bsSingleton<bsNetworkManager>.Instance.ServerTime.GetDateTimeNow();
		DateTime start = new DateTime( diceParam.m_saleStartY, diceParam.m_saleStartM, diceParam.m_saleStartD, diceParam.m_saleStartH, 0, 0 );
		DateTime end = new DateTime( diceParam.m_saleEndY, diceParam.m_saleEndM, diceParam.m_saleEndD, diceParam.m_saleEndH, 0, 0 );
		return start <= now && end > now;
	}
	
	public class DiceData
	{
		public int master_dice_id;
		public int count;
	}
	/// <summary>
	/// This object is posted whole as the request_data field.
	/// </summary>
	public class RequestData
	{
		public List< bsNetReqDiceBuy.DiceData > dice_data_array;
		public int jewel_total;
	}
}
