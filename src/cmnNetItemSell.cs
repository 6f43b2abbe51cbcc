/*
 * Sends an item sale request and, on success, applies the returned user parameters to gdUserData.
 */
using UnityEngine;

public class cmnNetItemSell : cmnNetBase
{
	public delegate bool ResponseItemSell(ItemSellResultProtocol _result);

	ResponseItemSell m_callback;
    /// <summary>
    /// True when the response header reports success. It is set before the callback runs, so it
    /// holds even when the callback returns false and the later steps are skipped.
    /// </summary>
    public bool CallBack_cmnNet_success;

	public cmnNetItemSell(ResponseItemSell callback, bsNetReqItemSell.RequestData request_id)
	{
		m_callback = callback;
		bsNetReqItemSell.Request(new System.Action<ItemSellResultProtocol>(OnResponseItemSell), request_id);
	}

	public void OnResponseItemSell(ItemSellResultProtocol result)
	{
		cmnUINetGuide.Close();

        CallBack_cmnNet_success = BaseResultProtocol.RESULT_SUCCESS == result.header.result;

		if (m_callback!=null)
		{
			if (m_callback(result)==false) return;
		}

		if (result.header.result == BaseResultProtocol.RESULT_SUCCESS)
		{
			Result = RESULT.SUCCESS;
			
			gdUserData.Instance.Common.UpdateUserParamData(result.body.user_param);
		}
		else { ErrorHandling(result); }
	}

	protected override bool ErrorHandlingUnique(BaseResultProtocol result)
	{
		Debug.Log ("ErrorHandlingUnique\n");

		return false;
	}
}
