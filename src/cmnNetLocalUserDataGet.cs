/*
 * Downloads the local user data stored on the server for a native user id and passes the whole
 * successful response to LocalUserData.OnSyncAll. There is no caller callback, so callers watch
 * Result, which is set to ERROR before ErrorHandling runs on failure.
 */
using UnityEngine;

public class cmnNetLocalUserDataGet : cmnNetBase
{
	public cmnNetLocalUserDataGet(string native_user_id)
	{
        bsNetReqLocalUserDataGet.Request(new System.Action<LocalUserDataGetResultProtocol>(OnResponseLocalUserDataGet), native_user_id);
	}

    public void OnResponseLocalUserDataGet(LocalUserDataGetResultProtocol result)
	{
		cmnUINetGuide.Close();

		if (result.header.result == BaseResultProtocol.RESULT_SUCCESS)
		{
			Result = RESULT.SUCCESS;
            Debug.LogWarning("Download LocalUserData SUCCESS!");
            
            LocalUserData.Instance.OnSyncAll(result);
            
		}else{
			Result = RESULT.ERROR;
		    Debug.LogWarning("Download LocalUserData ERROR! Code: " + result.header.result);
		    ErrorHandling(result);
		}
	}

	protected override bool ErrorHandlingUnique(BaseResultProtocol result)
	{
		Debug.Log ("ErrorHandlingUnique\n");

		return false;
	}
}
