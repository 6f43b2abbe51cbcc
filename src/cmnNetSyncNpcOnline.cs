/*
 * Sends the party and reference data strings with a floor count to the server. No caller callback
 * or network guide is involved; the response only sets Result to SUCCESS or goes to ErrorHandling.
 */
using UnityEngine;

public class cmnNetSyncNpcOnline : cmnNetBase
{
	public cmnNetSyncNpcOnline(string party_data , string ref_data , int floor_count)
	{
		bsNetReqSyncNpcPartyData.Request(OnResponseSyncNpcOnline, party_data,ref_data, floor_count);
	}

	public void OnResponseSyncNpcOnline(SyncNpcPartyDataResultProtocol result)
	{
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
}
