/*
 * Sends a gift delete request that takes no arguments. The response closes the net guide and lets
 * the caller's callback stop processing. On success it replaces the stored gifts with the returned
 * gift array; otherwise it runs base ErrorHandling.
 */
using UnityEngine;

public class cmnNetGiftDelete : cmnNetBase
{
	private ResponseGiftDelete m_callback;

	public cmnNetGiftDelete( ResponseGiftDelete callback )
	{
		this.m_callback = callback;
		bsNetReqGiftDelete.Request( this.OnResponseGiftDelete);
	}

	public void OnResponseGiftDelete(GiftDeleteResultProtocol result)
	{
		cmnUINetGuide.Close ();

		if (m_callback != null) {
			bool isContinue = m_callback (result);
			if (isContinue == false) {
				return;
			}
		}

		if(result.header.result == (int)Table.eResponseCodeTable.SUCCESS)
		{
			Result = RESULT.SUCCESS;
			bsSingleton<gdUserData>.Instance.Gift.UpdateGift( result.body.gift_array );

		}
		else
		{
			ErrorHandling(result);
		}
	}

	//-------------------------------------------------------------------
	protected override bool ErrorHandlingUnique( BaseResultProtocol result ) 
	{
		Debug.Log ("ErrorHandlingUnique\n");
		return false;
	}

	public delegate bool ResponseGiftDelete( GiftDeleteResultProtocol _result );
}
