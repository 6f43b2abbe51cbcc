/*
 * Fetches the friend list. The constructor sends the request and opens the net guide; the response
 * closes it and offers the result to the caller's callback. On success it stores the friend list
 * and referenced users in gdUserData.
 */
using UnityEngine;

public class cmnNetFriendList : cmnNetBase
{
	private ResponseFriendList m_callback;

	public cmnNetFriendList( ResponseFriendList callback )
	{
		this.m_callback = callback;
		bsNetReqFriendList.Request( this.OnResponseFriendList);
		cmnUINetGuide.Open ();
	}

	public void OnResponseFriendList(FriendListResultProtocol result)
	{
		cmnUINetGuide.Close ();

		if (m_callback != null) {
			// A false return stops here, before Result is set or any error handling runs.
			bool isContinue = m_callback (result);
			if (isContinue == false) {
				return;
			}
		}

		if (result.header.result == (int)Table.eResponseCodeTable.SUCCESS) {
			Result = RESULT.SUCCESS;
			bsSingleton<gdUserData>.Instance.Friend.UpdateFriendList (result.body.friend_list);
			bsSingleton<gdUserData>.Instance.Common.UpdateUserRef(result.user_reference_data_array, false);
		} else {
			ErrorHandling(result);
		}
	}

	//-------------------------------------------------------------------
	protected override bool ErrorHandlingUnique( BaseResultProtocol result ) 
	{
		Debug.Log ("ErrorHandlingUnique\n");
		return false;
	}

	public delegate bool ResponseFriendList( FriendListResultProtocol _result );
}
