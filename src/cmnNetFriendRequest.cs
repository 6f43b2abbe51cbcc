/*
 * Sends a friend request to a user. The target ID is kept so SessionRetryAfterRequest can resend
 * the same request with the guide reopened. On success the response refreshes the friend list,
 * sent and received requests and referenced users, and sets FriendRequest; on failure it clears
 * FriendRequest and runs base ErrorHandling.
 */
using UnityEngine;

public class cmnNetFriendRequest : cmnNetBase
{	
	private ResponseFriendRequest m_callback;

	public cmnNetFriendRequest( ResponseFriendRequest callback, int user_id )
	{
		this.m_callback = callback;
		this.TargetUserId = user_id;

		bsNetReqFriendRequest.Request( this.OnResponseFriendRequest, this.TargetUserId );
		cmnUINetGuide.Open ();
	}

	// Target user id to request
	// 申請したいユーザのＩＤ
	private int TargetUserId
	{
		get;
		set;
	}

	// State flag for friend request. Valid upon completion.
	// フレンド申請するという状態を示すフラグ。完了時に効きます。
	public bool FriendRequest
	{
		get;
		set;
	}

	/// <summary>
	/// Resends the request for the stored TargetUserId and returns true.
	/// </summary>
	public override bool SessionRetryAfterRequest()
	{
		bsNetReqFriendRequest.Request( this.OnResponseFriendRequest, this.TargetUserId );
		cmnUINetGuide.Open ();

		return true;
	}

	public void OnResponseFriendRequest(FriendRequestResultProtocol result)
	{
		cmnUINetGuide.Close ();

		if (m_callback != null) {
			// If this returns false, FriendRequest keeps its previous value and nothing else runs.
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
			bsSingleton<gdUserData>.Instance.Friend.UpdateFriendRequested (result.body.friend_requested_list);
			bsSingleton<gdUserData>.Instance.Common.UpdateUserRef(result.user_reference_data_array, false);
			this.FriendRequest = true;
		}
		else
		{
			this.FriendRequest = false;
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
	/// Resumes the request queue and resets Result to NONE; the dialog result is not used.
	/// </summary>
	protected void Throught( cmnUIDialog.eRESULT result )
	{
		bsSingleton<bsNetworkManager>.Instance.ResumeRequestQueue();
		Result = RESULT.NONE;
	}

	public delegate bool ResponseFriendRequest( FriendRequestResultProtocol _result );
}
