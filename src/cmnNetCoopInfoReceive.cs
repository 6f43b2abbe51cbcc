/*
 * The constructor sends the request and opens the communicating guide, and the reply handler
 * closes it. On success the handler stores the dungeon's user record, its unlocks and its boss
 * damage in the local co-op data. On failure it calls ErrorHandling.
 */
using UnityEngine;

/// <summary>
/// Fetches one co-op dungeon and applies its record, unlocked keys and boss damage to the local
/// co-op data on success.
/// </summary>
public class cmnNetCoopInfoReceive : cmnNetBase
{
	private ResponseCoopInfoReceive m_callback;

	public cmnNetCoopInfoReceive( ResponseCoopInfoReceive callback, long coop_dungeon_id )
	{
		this.m_callback = callback;
		bsNetReqCoopInfoReceive.Request( this.OnResponseCoopInfoReceive, coop_dungeon_id );
		cmnUINetGuide.Open ();
	}

	public void OnResponseCoopInfoReceive(CoopInfoReceiveResultProtocol result)
	{
		cmnUINetGuide.Close ();

		if (m_callback != null) {
			if (m_callback (result) == false) {
				return;
			}
		}

		if(result.header.result == BaseResultProtocol.RESULT_SUCCESS)
		{
			// Result is set before the co-op data is updated, but all of it happens within this
			// one call.
			Result = RESULT.SUCCESS;
			gdUserDataCoop coop = bsSingleton<gdUserData>.Instance.Coop;
			coop.UpdateCoopUser(result.body.coop_dungeon);
			// cmnNetCoopHistoryReceive makes this same call with true; this fetch passes false.
			coop.UpdateCoopUnlock(result.body.coop_dungeon_unlock_array, false);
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

	public delegate bool ResponseCoopInfoReceive( CoopInfoReceiveResultProtocol _result );
}
