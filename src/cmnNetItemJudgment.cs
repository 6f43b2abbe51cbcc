/*
 * Builds and sends a judgment request for a single item or equipment piece, then marks the judged
 * ids locally. Both request lists are always created and the constructor fills exactly one of
 * them, so the other goes out empty. On success, each id the server returns as judged is flagged
 * through ItemInfo.SetJudged.
 */
using UnityEngine;
using System.Collections.Generic;

public class cmnNetItemJudgment : cmnNetBase
{
	public delegate bool ResponseItemJudgment(ItemJudgmentResultProtocol _result);

	ResponseItemJudgment m_callback;

	public cmnNetItemJudgment(ResponseItemJudgment callback, bsNetReqItemJudgment.ItemData inData, gdUserDataCommon.Item.TYPE type)
	{
		m_callback = callback;

		bsNetReqItemJudgment.RequestData rData = new bsNetReqItemJudgment.RequestData();
		{
		    rData.item_data_array = new List<bsNetReqItemJudgment.ItemData>();
		    rData.chara_equip_data_array = new List<bsNetReqItemJudgment.CharaEquipData>();
		    // Any type other than ITEM is treated as equipment: the ItemData's item_id is copied
		    // across as chara_equip_id, along with gold and chara_id.
		    if(type == gdUserDataCommon.Item.TYPE.ITEM)
		    {
		        rData.item_data_array.Add(inData);
		    }else
		    {
		        bsNetReqItemJudgment.CharaEquipData chara_equip_data = new bsNetReqItemJudgment.CharaEquipData();
		        chara_equip_data.chara_equip_id = inData.item_id;
		        chara_equip_data.gold = inData.gold;
		        chara_equip_data.chara_id = inData.chara_id;
		        rData.chara_equip_data_array.Add( chara_equip_data );
		    }
		}

        bsNetReqItemJudgment.Request(new System.Action<ItemJudgmentResultProtocol>(OnResponseItemJudgment), rData);
	}

	public void OnResponseItemJudgment(ItemJudgmentResultProtocol result)
	{
		cmnUINetGuide.Close();

		if (m_callback!=null)
		{
			if (m_callback(result)==false) return;
		}

		if (result.header.result == BaseResultProtocol.RESULT_SUCCESS)
		{
			Result = RESULT.SUCCESS;
			
			gdUserData.Instance.Common.UpdateUserParamData(result.body.user_param);
			foreach(long id in result.body.item_id_success_array)
			{
			    gdUserData.Instance.Common.ItemInfo.SetJudged(id,gdUserDataCommon.Item.TYPE.ITEM);
			}
			// Each successful equipment id is flagged under both the WEAPON and SHIELD types.
			foreach(long id in result.body.chara_equip_id_success_array)
			{
			    gdUserData.Instance.Common.ItemInfo.SetJudged(id,gdUserDataCommon.Item.TYPE.WEAPON);
			    gdUserData.Instance.Common.ItemInfo.SetJudged(id,gdUserDataCommon.Item.TYPE.SHIELD);
			}
		}
		else { ErrorHandling(result); }
	}

	protected override bool ErrorHandlingUnique(BaseResultProtocol result)
	{
		Debug.Log ("ErrorHandlingUnique\n");

		return false;
	}
}
