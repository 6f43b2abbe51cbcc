using UnityEngine;

/// <summary>
/// Fetches the history of one co-op dungeon during a run: the keys other players have unlocked
/// and the boss damage so far. New unlocks by other players are kept as the co-op diff.
/// </summary>
public class cmnNetCoopHistoryReceive : cmnNetBase
{
	private ResponseCoopHistoryReceive m_callback;

	public cmnNetCoopHistoryReceive( ResponseCoopHistoryReceive callback, long coop_dungeon_id )
	{
		this.m_callback = callback;
		bsNetReqCoopInfoReceive.Request( this.OnResponseCoopHistoryReceive, coop_dungeon_id );
	}

	public void OnResponseCoopHistoryReceive(CoopInfoReceiveResultProtocol result)
	{
		if (m_callback != null) {
			if (m_callback (result) == false) {
				return;
			}
		}

		if(result.header.result == BaseResultProtocol.RESULT_SUCCESS)
		{
			Result = RESULT.SUCCESS;
			gdUserDataCoop coop = bsSingleton<gdUserData>.Instance.Coop;
			coop.UpdateCoopUnlock(result.body.coop_dungeon_unlock_array, true);
			coop.UpdateCoopDamage(result.body.coop_dungeon_boss_damage_array);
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

	public delegate bool ResponseCoopHistoryReceive( CoopInfoReceiveResultProtocol _result );
}
