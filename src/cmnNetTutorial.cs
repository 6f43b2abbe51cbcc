/*
 * Tells the server which tutorial ids are finished. The response closes the network guide and goes
 * to the caller's callback first, which can stop handling by returning false. On success Result is
 * set, the tutorial info is overridden, and the dice data from the response is stored; any other
 * result goes to ErrorHandling.
 */
using System.Collections.Generic;
using UnityEngine;

public class cmnNetTutorial : cmnNetBase
{
	private ResponseTutorial m_callback = null;
	
	public cmnNetTutorial (ResponseTutorial callback , List<int> flags)
	{
		bsNetReqTutorialFinish.RequestData req = new bsNetReqTutorialFinish.RequestData ();
		req.tutorial_id_array = flags;
		this.m_callback = callback;
		bsNetReqTutorialFinish.Request (OnResponseTutorial, req);
	}
	

	public void OnResponseTutorial(TutorialFinishResultProtocol result)
	{
		cmnUINetGuide.Close();
		if (this.m_callback != null)
		{
			if (this.m_callback(result) != true) return; 
		}

		if(result.header.result == BaseResultProtocol.RESULT_SUCCESS)
		{
			Result = RESULT.SUCCESS;
			bsSingleton<gdUserData>.Instance.Common.TutorialInfo.Override ();
			bsSingleton<gdUserData>.Instance.Common.UpdateDiceData( result.body.dice_array );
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

	public delegate bool ResponseTutorial(TutorialFinishResultProtocol _result);

	#endregion //Callback
}
