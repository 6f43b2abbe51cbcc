/*
 * Refuses a friend request by ID, in the same flow as accepting one. The guide opens with the
 * request and the response closes it; the caller's callback may stop processing. Success refreshes
 * the friend list, the requests and the referenced users.
 */
using UnityEngine;

public class cmnNetFriendRefuse : cmnNetBase
{
	private ResponseFriendRefuse m_callback;

	public cmnNetFriendRefuse( ResponseFriendRefuse callback, long request_id )
	{
		this.m_callback = callback;
		// The long ID is narrowed to int. An explicit cast in the default unchecked context keeps
		// only the low 32 bits, so IDs above 2147483647 change value.
		bsNetReqFriendRefuseRequest.Request( this.OnResponseFriendRefuse, (int)request_id);
		cmnUINetGuide.Open ();

	}

	public void OnResponseFriendRefuse(FriendRefuseRequestResultProtocol result)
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

	public delegate bool ResponseFriendRefuse( FriendRefuseRequestResultProtocol _result );
}
