/*
 * Accepts a friend request by ID. The constructor sends the request and opens the net guide; the
 * response closes it and gives the caller's callback the first look. On success it refreshes the
 * friend list, pending requests and referenced users; otherwise the result goes to base
 * ErrorHandling.
 */
using UnityEngine;

public class cmnNetFriendReceipt : cmnNetBase
{
	private ResponseFriendReceipt m_callback;

	public cmnNetFriendReceipt( ResponseFriendReceipt callback, long request_id )
	{
		this.m_callback = callback;
		bsNetReqFriendAcceptRequest.Request( this.OnResponseFriendReceipt, request_id);
		cmnUINetGuide.Open ();
	}

	public void OnResponseFriendReceipt(FriendAcceptRequestResultProtocol result)
	{
		cmnUINetGuide.Close ();

		if (m_callback != null) {
			// Returning false leaves Result and the stored friend data untouched.
			bool isContinue = m_callback(result);
			if (isContinue == false) {
				return;
			}
		}

		if(result.header.result == (int)Table.eResponseCodeTable.SUCCESS)
		{
			Result = RESULT.SUCCESS;
			bsSingleton<gdUserData>.Instance.Friend.UpdateFriendList (result.body.friend_list);
			bsSingleton<gdUserData>.Instance.Friend.UpdateFriendRequest (result.body.friend_request_array);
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

	public delegate bool ResponseFriendReceipt( FriendAcceptRequestResultProtocol _result );
}
