/*
 * Chute trap: its reaction logs a fall message, then plays the execute effect and the opening
 * animations before settling into the looping wait effect.
 */
using System.Collections;
using System.Collections.Generic;
using Table;

public class dunOpeObjectTrapChute : dunOpeObjectTrap
{
	private static readonly Dictionary<eSTATE, string> dicAnim = new Dictionary<eSTATE, string>
	{
		{
			eSTATE.BEFORE_ACTION,
			"A_hole_00_close"
		},
		{
			eSTATE.ACTION,
			"A_hole_00_close_open"
		},
		{
			eSTATE.AFTER_ACTION,
			"A_hole_00_open_close"
		}
	};

	private bool Find;

	private void Update()
	{
	}

	public override void Action()
	{
		UnityEngine.Debug.Log("dunOpeObjectTrapChute#Action");
	}

	public override void Reaction_Core()
	{
		UnityEngine.Debug.Log("dunOpeObjectTrapChute#ReAction");
		bsSingleton<dunManager>.Instance.UILog.SetString(dunUtil.GetDlString(eStringDownloadTable.DUNLog_TrapFall));
		StartCoroutine(Routine(new IEnumerator[] { Routine_TrapChute() }, true));
	}

	/// <summary>
	/// Once the trap has been shown even once, Find stays true, and from then on the floor grid
	/// under it is shown exactly when the trap is hidden.
	/// </summary>
	public override void SetVisible(bool visible)
	{
		base.SetVisible(visible);
		if (visible)
		{
			Find = true;
		}
		if (Find)
		{
			base.Grid.SetVisible(!visible);
		}
	}

	private IEnumerator Routine_TrapChute()
	{
		// Waits for any open dialog to close before the sequence starts; each later step then
		// waits for its clip or effect to finish.
		while (cmnUIDialogCtrl.GetInstance().IsOpenDialog())
		{
			yield return null;
		}
		PlayEffect(GetEffectId(1), false);
		base.gameObject.animation.Play(dicAnim[eSTATE.ACTION]);
		while (base.gameObject.animation.IsPlaying(dicAnim[eSTATE.ACTION]))
		{
			yield return null;
		}
		base.gameObject.animation.Play("A_hole_00_open");
		while (base.gameObject.animation.IsPlaying("A_hole_00_open"))
		{
			yield return null;
		}
		while (EffectIsPlaying())
		{
			yield return null;
		}
		PlayEffect(GetEffectId(0), true);
	}
}
