/*
 * Sends the prepared class change request. On success the handler applies the returned wallet and
 * the single returned character to local data, then sets SUCCESS, so pollers see updated data when
 * IsFinished turns true. Failures go to the base ErrorHandling.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Changes a character's class and applies the new wallet and character on success.
/// </summary>
public class cmnNetClassChange : cmnNetBase
{
	private ResponseClassChange m_callback = null;

	public cmnNetClassChange(ResponseClassChange callback, bsNetReqClassChange.RequestData req)
	{
		this.m_callback = callback;
		bsNetReqClassChange.Request (OnResponseClassChange, req);
	}

	public void OnResponseClassChange(ClassChangeResultProtocol result)
	{
		cmnUINetGuide.Close();
		if (this.m_callback != null)
		{
			if (this.m_callback(result) != true) return;
		}

		if(result.header.result == BaseResultProtocol.RESULT_SUCCESS)
		{
			bsSingleton<gdUserData>.Instance.Common.UpdateUserParamData(result.body.user_param);
			// UpdateCharacter takes a list, so the one changed character is wrapped in a new list.
			List<bsNetCharaData> charas = new List<bsNetCharaData> ();
			charas.Add (result.body.chara_data);
			bsSingleton<gdUserData>.Instance.Character.UpdateCharacter (charas);
			Result = RESULT.SUCCESS;
		}
		else
		{
			ErrorHandling(result);
		}
	}

	protected override bool ErrorHandlingUnique(BaseResultProtocol result)
	{
		Debug.Log("ErrorHandlingUnique\n");
		return(false);
	}


	#region Callback

	public delegate bool ResponseClassChange(BaseResultProtocol _result);

	#endregion //Callback
}
