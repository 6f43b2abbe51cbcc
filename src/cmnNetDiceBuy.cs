/*
 * Sends the prepared dice purchase. On success the handler sets SUCCESS, then stores the returned
 * dice stock and applies the same user_max to both the common limits and the character limit. It
 * also updates the jewel balance. Failures go to ErrorHandling.
 */
using UnityEngine;

/// <summary>
/// Buys dice with jewels and applies the new dice stock, limits and jewel balance on success.
/// </summary>
public class cmnNetDiceBuy : cmnNetBase
{
	private ResponseDiceBuy m_callback;

	public cmnNetDiceBuy( ResponseDiceBuy callback, bsNetReqDiceBuy.RequestData req )
	{
		this.m_callback = callback;

		bsNetReqDiceBuy.Request( this.OnResponseDiceBuy, req );
	}

	//結果処理
	public void OnResponseDiceBuy(DiceBuyResultProtocol result)
	{
		cmnUINetGuide.Close();

		if (m_callback != null) {
			if (m_callback(result) == false) {
				return;
			}
		}

		if (result.header.result == BaseResultProtocol.RESULT_SUCCESS) {
			// Result is set first, but the updates below run in the same call.
			Result = RESULT.SUCCESS;
			bsSingleton<gdUserData>.Instance.Common.UpdateDiceData (result.body.dice_array);
			bsSingleton<gdUserData>.Instance.Common.UpdateUserMaxData (result.body.user_max);
			bsSingleton<gdUserData>.Instance.Character.UpdateCharacterMax (result.body.user_max);
			bsSingleton<gdUserData>.Instance.Common.UpdateJewelData (result.body.jewel_data);
		} else {
			ErrorHandling(result);
		}
	}

	//固有エラー処理
	protected override bool ErrorHandlingUnique( BaseResultProtocol result )
	{
		Debug.Log ("ErrorHandlingUnique\n");
		return false;
	}

	public delegate bool ResponseDiceBuy( DiceBuyResultProtocol _result );
}
