/*
 * Sends an item purchase request and, when the server reports success, applies the returned user
 * parameters, capacity limits, new items, equipment and jewel data to gdUserData. The caller's
 * callback runs first, and returning false skips setting Result and every local update.
 */
using UnityEngine;

public class cmnNetItemBuy : cmnNetBase
{
	public delegate bool ResponseItemBuy(ItemBuyResultProtocol _result);

	ResponseItemBuy m_callback;

	public cmnNetItemBuy(ResponseItemBuy callback, bsNetReqItemBuy.RequestData request_id)
	{
		m_callback = callback;
		bsNetReqItemBuy.Request(new System.Action<ItemBuyResultProtocol>(OnResponseItemBuy), request_id);
	}

	public void OnResponseItemBuy(ItemBuyResultProtocol result)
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
			gdUserData.Instance.Common.UpdateUserMaxData(result.body.user_max);
			// user_max is applied twice: to the common limits and to the character side's maximum.
			gdUserData.Instance.Character.UpdateCharacterMax(result.body.user_max);
			gdUserData.Instance.Common.AddItemData(result.body.item_array);
			gdUserData.Instance.Common.AddEquipData(result.body.chara_equip_array);
			gdUserData.Instance.Common.UpdateJewelData(result.body.jewel_data);
		}
		else { ErrorHandling(result); }
	}

	protected override bool ErrorHandlingUnique(BaseResultProtocol result)
	{
		Debug.Log ("ErrorHandlingUnique\n");

		return false;
	}
}
