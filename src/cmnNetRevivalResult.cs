/*
 * Reports a revival result for one character in a dungeon, together with the item used. The
 * request is built once in the constructor and kept in ReqData so that SessionRetryAfterRequest
 * can resend exactly the same data. The response closes the network guide and goes to the caller's
 * callback first, then sets Result or calls ErrorHandling.
 */
using System.Collections.Generic;
using UnityEngine;

public class cmnNetRevivalResult : cmnNetBase
{
	private ResponseRevivalResult m_callback = null;

	public cmnNetRevivalResult(ResponseRevivalResult callback, long dungeon_id, long chara_id, int state , int old , long item_id)
	{
		this.m_callback = callback;
		ReqData = new bsNetReqDungeonRevivalResult.RequestData ();
		ReqData.dungeon_id = dungeon_id;
		ReqData.item_id = item_id;
		bsNetReqDungeonRevivalResult.CharaData charaData = new bsNetReqDungeonRevivalResult.CharaData ();
		charaData.chara_id = chara_id;
		charaData.day_old = old;
		charaData.state_flag = state;
		// The request always holds a list with just this one character.
		ReqData.chara_data_array = new List<bsNetReqDungeonRevivalResult.CharaData> () {
			charaData	
		};
		bsNetReqDungeonRevivalResult.Request (OnResponseRevivalResult, ReqData);
	}
	/// <summary>
	/// Holds the request built in the constructor for reuse on retry.
	/// </summary>
	private bsNetReqDungeonRevivalResult.RequestData ReqData {
		get;
		set;
	} 


	/// <summary>
	/// Resends the stored request to the same handler and reports true.
	/// </summary>
	public override bool	SessionRetryAfterRequest()
	{
		bsNetReqDungeonRevivalResult.Request (OnResponseRevivalResult, ReqData);
		return true;
	}

	public void OnResponseRevivalResult(DungeonRevivalResultResultProtocol result)
	{
		cmnUINetGuide.Close();
		if (this.m_callback != null)
		{
			// A false return from the callback skips both the success and error handling below.
			if (this.m_callback(result) != true) return; 
		}

		if(result.header.result == BaseResultProtocol.RESULT_SUCCESS)
		{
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

	public delegate bool ResponseRevivalResult(DungeonRevivalResultResultProtocol _result);

	#endregion //Callback
}
