using UnityEngine;

/// <summary>
/// Answers a co-op dungeon invitation (join or decline). An invitation whose dungeon has closed
/// is reported through is_coop_dungeon_closed instead of an error dialog, so the caller can tell
/// the player why.
/// </summary>
public class cmnNetCoopReceipt : cmnNetBase
{
	/// <summary>
	/// Set by each reply; true when the invitation was no longer valid.
	/// </summary>
	static public bool is_coop_dungeon_closed = false;

	private ResponseCoopReceipt m_callback;

	public cmnNetCoopReceipt( ResponseCoopReceipt callback, long coop_dungeon_invite_id, bool is_join )
	{
		this.m_callback = callback;
		is_coop_dungeon_closed = false;
		bsNetReqCoopInviteReply.Request( this.OnResponseCoopReceipt, coop_dungeon_invite_id, is_join );
		cmnUINetGuide.Open ();
	}

	public void OnResponseCoopReceipt(CoopInviteReplyResultProtocol result)
	{
		cmnUINetGuide.Close ();

		if (m_callback != null) {
			if (m_callback (result) == false) {
				return;
			}
		}

		if(result.header.result == BaseResultProtocol.RESULT_SUCCESS)
		{
			Result = RESULT.SUCCESS;
		}
		else if(result.header.result == Table.eResponseCodeTable.COOP_INVITE_REPLY_ERROR_COOP_INVITE_ID_INVALID)
		{
			is_coop_dungeon_closed = true;
			Result = RESULT.FAIL;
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

	public delegate bool ResponseCoopReceipt( CoopInviteReplyResultProtocol _result );
}
