/*
 * Fetches user reference data, or syncs reference data already fetched back to the server. The
 * one-argument constructor requests the data, and its handler stores the result in result_Data
 * only on success. The two-argument constructor serializes each entry of a received result with
 * LocalUserData and sends those strings with the matching user ids in one SyncAllData request. Its
 * sync handler does not call the caller's callback.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class cmnNetUserRefDataGet : cmnNetBase
{
	private ResponseUserRefDataGet m_callback = null;

	public cmnNetUserRefDataGet(ResponseUserRefDataGet callback)
	{
		this.m_callback = callback;
		bsNetReqUserRefDataGet.Request(OnResponseUserRefDataGet);
	}

	public cmnNetUserRefDataGet(ResponseUserRefDataGet callback, UserRefDataGetResultProtocol result)
	{
		this.m_callback = callback;

		var data_array = result.body.user_reference_data_array;
		var serialize = new List<string>();
		var user_id = new List<long>();
		// The two lists are filled in step, so index i of serialize belongs to index i of user_id.
		foreach (var d in data_array)
		{
			serialize.Add(LocalUserData.SerializeNetUserReferenceData(d));
			user_id.Add(d.user_id);
		}
		Debug.LogWarning ("COUNT: " + serialize.Count);
		bsNetReqSyncAllData.Request(OnResponseUserRefDataGetSync, serialize, user_id);
	}

	public void OnResponseUserRefDataGetSync(SyncAllDataResultProtocol result)
	{
		cmnUINetGuide.Close();

		if(result.header.result == BaseResultProtocol.RESULT_SUCCESS)
		{
			Result = RESULT.SUCCESS;
			Debug.LogWarning ("SUCCESS!");
		}
		else
		{
			ErrorHandling(result);
		}
	}

	/// <summary>
	/// Unlike the other handlers, the callback here runs after Result and ErrorHandling, so it
	/// cannot stop them.
	/// </summary>
	public void OnResponseUserRefDataGet(UserRefDataGetResultProtocol result)
	{
		cmnUINetGuide.Close();

		if(result.header.result == BaseResultProtocol.RESULT_SUCCESS)
		{
			Result = RESULT.SUCCESS;
			result_Data = result;
		}
		else
		{
			ErrorHandling(result);
		}	
		if (this.m_callback != null)
		{
			if (this.m_callback(result) != true) return; 
		}
	}

	/// <summary>
	/// Null until a fetch succeeds; a failed fetch leaves it unchanged.
	/// </summary>
	public UserRefDataGetResultProtocol result_Data = null;


	protected override bool ErrorHandlingUnique(BaseResultProtocol result)
	{
		Debug.Log("ErrorHandlingUnique\n");
		return(false);
	}


	#region Callback

	public delegate bool ResponseUserRefDataGet(UserRefDataGetResultProtocol _result);

	#endregion //Callback
}
