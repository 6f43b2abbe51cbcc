/*
 * Searches for a user by friend code. The response closes the net guide and offers the result to
 * the caller's callback. On success only Result is set and nothing is stored in gdUserData, so the
 * search data reaches the caller only through that callback.
 */
using UnityEngine;

public class cmnNetFriendSearch : cmnNetBase
{
	private ResponseFriendSearch m_callback;

	public cmnNetFriendSearch( ResponseFriendSearch callback, string friend_code )
	{
		this.m_callback = callback;
		bsNetReqFriendSearch.Request( this.OnResponseFriendSearch, friend_code);
		cmnUINetGuide.Open ();
	}

	public void OnResponseFriendSearch(FriendSearchResultProtocol result)
	{
		cmnUINetGuide.Close ();

		if (m_callback != null) {
			bool isContinue = m_callback (result);
			if (isContinue == false) {
				return;
			}
		}

		// Unlike other responses, members are called directly from responders.
		// 今までのレスポンスと違いメンバーが直で呼び出す方法です。
		if(result.header.result == (int)Table.eResponseCodeTable.SUCCESS)
		{
			Result = RESULT.SUCCESS;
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

	public delegate bool ResponseFriendSearch( FriendSearchResultProtocol _result );
}
