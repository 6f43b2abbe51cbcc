/*
 * Removes a friend by user ID. The request is sent with the net guide open; the response closes
 * the guide and consults the caller's callback. On success it stores the new friend list and
 * referenced users.
 */
using UnityEngine;

public class cmnNetFriendRemove : cmnNetBase
{	
	private ResponseFriendRemove m_callback;

	public cmnNetFriendRemove( ResponseFriendRemove callback, int user_id)
	{
		this.m_callback = callback;
		bsNetReqFriendRemove.Request( OnResponseFriendRemove , user_id);
		cmnUINetGuide.Open ();
	}

	public void OnResponseFriendRemove(FriendRemoveResultProtocol result)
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
			bsSingleton<gdUserData>.Instance.Friend.UpdateFriendList (result.body.friend_list);
			bsSingleton<gdUserData>.Instance.Common.UpdateUserRef(result.user_reference_data_array, false);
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

	/// <summary>
	/// Resumes the network manager's request queue and resets Result to NONE; the dialog result
	/// argument is ignored.
	/// </summary>
	protected void Throught( cmnUIDialog.eRESULT result )
	{
		bsSingleton<bsNetworkManager>.Instance.ResumeRequestQueue();
		Result = RESULT.NONE;
	}

	public delegate bool ResponseFriendRemove( FriendRemoveResultProtocol _result );
}
