/*
 * Teleporter trap: after any open dialog closes it plays the execute effect, waits 1.3 seconds,
 * and sets the player's WarpMove flag. Once the execute effect ends, it starts the looping wait
 * effect.
 */
using System.Collections;
using UnityEngine;

public class dunOpeObjectTrapTeleporter : dunOpeObjectTrap
{
	private void Update()
	{
	}

	public override void Action()
	{
		UnityEngine.Debug.Log("dunOpeObjectTrapTeleporter#Action");
	}

	public override void Reaction_Core()
	{
		UnityEngine.Debug.Log("dunOpeObjectTrapTeleporter#ReAction");
		StartCoroutine(Routine(new IEnumerator[] { Routine_TrapTeleporter() }, true));
	}

	private IEnumerator Routine_TrapTeleporter()
	{
		while (cmnUIDialogCtrl.GetInstance().IsOpenDialog())
		{
			yield return null;
		}
		PlayEffect(GetEffectId(1), false);
		yield return new WaitForSeconds(1.3f);
		dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;
		// If no player is held, the warp flag is skipped but the effects still run.
		if (player != null)
		{
			player.WarpMove = true;
		}
		while (EffectIsPlaying())
		{
			yield return null;
		}
		PlayEffect(GetEffectId(0), true);
	}
}
