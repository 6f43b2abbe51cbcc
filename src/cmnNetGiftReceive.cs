/*
 * Sends a gift-receive request and, on success, records what the gift added before merging the
 * response into gdUserData. Gold and jewel gains are the response's new totals minus the totals
 * held locally, so they must be read before UpdateUserParamData and UpdateJewelData overwrite
 * those totals. The caller's callback sees the raw response first and can stop all local
 * processing by returning false. _result keeps the response body for later reading.
 */
using UnityEngine;
using System.Collections.Generic;

public class cmnNetGiftReceive : cmnNetBase
{
	public delegate bool ResponseGiftReceive(GiftReceiveResultProtocol _result);
	/// <summary>
	/// Indexed by Table.eDiceTable values; slot 0 is zeroed, and the rest are read from DiceInfo
	/// before UpdateDiceData applies this response.
	/// </summary>
	public int[] _dice = new int[Table.eDiceTable.MAX];  // ダイス数

	ResponseGiftReceive m_callback;
	public int _gold = 0;
	public int _jewel = 0;
	public bsNetReqGiftReceive.RequestData _req = null;
	public List<int> _map = new List<int>(); // 新規ダンジョン開放リスト

	public GiftReceiveResultProtocol.BODY _result = null;	// 応答結果

	public cmnNetGiftReceive(ResponseGiftReceive callback,bsNetReqGiftReceive.RequestData req)
	{
		m_callback = callback;
		_req = req;
		bsNetReqGiftReceive.Request(new System.Action<GiftReceiveResultProtocol>(OnResponseGiftReceive), req);
	}

	public void OnResponseGiftReceive(GiftReceiveResultProtocol result)
	{
		cmnUINetGuide.Close();

		if (m_callback!=null)
		{
			if (m_callback(result)==false) return;
		}

		if (result.header.result == BaseResultProtocol.RESULT_SUCCESS)
		{
			Result = RESULT.SUCCESS;
			
			_gold = 0;
			if( result.body.user_param != null )
			{
				// Example: a response wallet of 1500 and a local wallet of 1200 give _gold 300; it
				// stays 0 when user_param is null.
				_gold = result.body.user_param.gold_wallet - gdUserData.Instance.Common.GoldWallet;
			}
			_jewel = 0;
			if( result.body.jewel_data != null && result.body.jewel_data.is_enable )
			{
				_jewel = result.body.jewel_data.jewel- gdUserData.Instance.Common.Jewel;
			}

			_dice[0] =0 ;
			for( int i = Table.eDiceTable.RECRUITING_NORMAL_AUXILIARY; i < Table.eDiceTable.MAX; i++ )
			{
				_dice[i] = gdUserData.Instance.Common.DiceInfo.GetNum(i);
			}

			// Cleared so that only dungeon maps from this response are listed.
			_map.Clear();
			if( result.body.dungeon_map_array != null )
			{
				foreach( UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_map data in result.body.dungeon_map_array )
				{
					_map.Add(data.master_dungeon_map_id);
				}
			}

			gdUserData.Instance.Common.UpdateUserParamData(result.body.user_param);
			gdUserData.Instance.Common.AddItemData(result.body.item_array);
			gdUserData.Instance.Common.AddEquipData(result.body.chara_equip_array);
			gdUserData.Instance.Common.UpdateJewelData(result.body.jewel_data);
			gdUserData.Instance.Gift.UpdateGift(result.body.gift_array);
			gdUserData.Instance.Character.AddCharacter(result.body.chara_data_array);
			gdUserData.Instance.Common.UpdateDiceData( result.body.dice_array );
			gdUserData.Instance.Common.AddDungeonMapData(result.body.dungeon_map_array);
			gdUserData.Instance.Common.UpdateBuffEffectData(result.body.buff_effect_array);
			gdUserData.Instance.Common.UpdateUserDungeonData(result.body.user_dungeon);

			_result = result.body;
		} else 
		{ 
			ErrorHandling(result);
		}
	}

	protected override bool ErrorHandlingUnique(BaseResultProtocol result)
	{
		Debug.Log ("ErrorHandlingUnique\n");

		return false;
	}
}
