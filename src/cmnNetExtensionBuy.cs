/*
 * Buys an extension item for a jewel amount. The constructor sends the request;
 * OnResponseExtensionBuy closes the net guide and lets the caller's callback see the result first.
 * On success it stores the new user limits, jewel data and character maximum in gdUserData; other
 * codes go to base ErrorHandling.
 */
using UnityEngine;

public class cmnNetExtensionBuy : cmnNetBase
{
	private ResponseExtensionBuy m_callback;

	public cmnNetExtensionBuy( ResponseExtensionBuy callback
		, int goodsExtensionId
		, int jewel )
	{
		this.m_callback = callback;

		bsNetReqExtensionBuy.Request( this.OnResponseExtensionBuy, goodsExtensionId, jewel );
	}

	//結果処理
	public void OnResponseExtensionBuy(ExtensionBuyResultProtocol result)
	{
		cmnUINetGuide.Close();

		if (m_callback != null) {
			// Returning false skips both the success update and error handling and leaves Result
			// unchanged.
			bool isContinue = m_callback(result);
			if (isContinue == false) {
				return;
			}
		}

		Debug.LogWarning ("result.header.result: " + result.header.result);

		if (result.header.result == (int)Table.eResponseCodeTable.SUCCESS) {
			Result = RESULT.SUCCESS;
			bsSingleton<gdUserData>.Instance.Common.UpdateUserMaxData (result.body.user_max);
			bsSingleton<gdUserData>.Instance.Common.UpdateJewelData (result.body.jewel_data);
			bsSingleton<gdUserData>.Instance.Character.UpdateCharacterMax (result.body.user_max);
		} else {
			ErrorHandling(result);
		}
	}

	//固有エラー処理（さらに直接呼び出さない限り処理はリターンされず正常終了した形になる）
	protected override bool ErrorHandlingUnique( BaseResultProtocol result ) 
	{
		Debug.Log ("ErrorHandlingUnique\n");
		//止める
		return false;
	}

	public delegate bool ResponseExtensionBuy( ExtensionBuyResultProtocol _result );
}
