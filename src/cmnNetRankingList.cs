/*
 * Requests the ranking list for one rank type and shows the network guide while it waits. The
 * response handler closes the guide and passes the result to the caller's callback first; a false
 * return stops there. Otherwise success sets Result to SUCCESS and any other result goes to
 * ErrorHandling.
 */
using UnityEngine;

public class cmnNetRankingList : cmnNetBase
{
	private ResponseRankingList m_callback = null;

	public cmnNetRankingList(ResponseRankingList callback , int rank_type)
	{
		this.m_callback = callback;
		bsNetReqRankingList.Request(OnResponseRankingList,rank_type);
		cmnUINetGuide.Open();
	}


	public void OnResponseRankingList(RankingListResultProtocol result)
	{
		cmnUINetGuide.Close();

		if (this.m_callback != null)
		{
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

	public delegate bool ResponseRankingList(RankingListResultProtocol _result);

	#endregion //Callback
}
