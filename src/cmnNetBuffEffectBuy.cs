/*
 * Buys a goods effect. The constructor sends the request, and the reply handler closes the
 * communicating guide and lets the caller's callback stop further handling. On success it applies
 * the wallet and any new characters and sets SUCCESS; otherwise it passes the failure to the base
 * ErrorHandling.
 */
using UnityEngine;

/// <summary>
/// Buys a goods effect with jewels and applies the new wallet and the characters it brings on
/// success.
/// </summary>
public class cmnNetBuffEffectBuy : cmnNetBase
{
	private ResponseBuffEffectBuy m_callback;

	public cmnNetBuffEffectBuy( ResponseBuffEffectBuy callback
		, int goodsEffectId
		, int jewel )
	{
		this.m_callback = callback;

		bsNetReqBuffEffectBuy.Request( this.OnResponseBuffEffectBuy, goodsEffectId, jewel );
	}

	//結果処理
	public void OnResponseBuffEffectBuy(BuffEffectBuyResultProtocol result)
	{
		cmnUINetGuide.Close();

		if (m_callback != null) {
			// A false return leaves Result at NONE, so IsFinished keeps returning false for this
			// object.
			if (m_callback(result) == false) {
				return;
			}
		}

		if (result.header.result == BaseResultProtocol.RESULT_SUCCESS) {
			Result = RESULT.SUCCESS;
			bsSingleton<gdUserData>.Instance.Common.UpdateUserParamData (result.body.user_param);
			if (result.body.chara_data_array != null && 0 < result.body.chara_data_array.Count) {
				bsSingleton<gdUserData>.Instance.Character.AddCharacter (result.body.chara_data_array);
			}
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

	public delegate bool ResponseBuffEffectBuy( BuffEffectBuyResultProtocol _result );
}
