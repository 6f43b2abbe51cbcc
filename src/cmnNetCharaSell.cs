/*
 * The constructor remembers the character id and sends it with the gold total. On a successful
 * reply the handler updates the wallet from the reply and removes that remembered id from the
 * local characters before setting SUCCESS. A poller therefore sees the new state once IsFinished
 * turns true.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Sells a character and removes it, with its party slots, from local data on success.
/// </summary>
public class cmnNetCharaSell : cmnNetBase
{
	private ResponseCharaSell m_callback = null;
	private long _chara_id = -1;

	public cmnNetCharaSell(ResponseCharaSell callback, long chara_id, int gold)
	{
		this.m_callback = callback;
		// Kept for OnResponseCharaSell, which removes this id from the local characters on
		// success.
		_chara_id = chara_id;

		bsNetReqCharaSell.RequestData req = new bsNetReqCharaSell.RequestData ();
		req.chara_id   = chara_id;
		req.gold_total = gold;
		bsNetReqCharaSell.Request (OnResponseCharaSell, req);
	}

	public void OnResponseCharaSell(CharaSellResultProtocol result)
	{
		cmnUINetGuide.Close();
		if (this.m_callback != null)
		{
			if (this.m_callback(result) != true) return;
		}

		if(result.header.result == BaseResultProtocol.RESULT_SUCCESS)
		{
			bsSingleton<gdUserData>.Instance.Common.UpdateUserParamData(result.body.user_param);
			bsSingleton<gdUserData>.Instance.Character.RemoveCharacter(new List<long>{ _chara_id });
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

	public delegate bool ResponseCharaSell(CharaSellResultProtocol _result);

	#endregion //Callback
}
