/*
 * Floor switch gimmick with OFF and ON states. Setup finds the animation clip for each state, and
 * the State setter plays the clip, starts or drops the looping wait effect and refreshes
 * renderers. A reaction event runs Routine_Switch inside Routine, which keeps Busy true until it
 * ends, and the switch then notifies its group.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class dunOpeObjectSwitch : dunOpeObject
{
	public enum eSTATE
	{
		OFF,
		ON,
		MAX
	}

	public eSTATE _state;

	private Dictionary<eSTATE, string> AnimationState = new Dictionary<eSTATE, string>();

	public eSTATE State
	{
		get
		{
			return _state;
		}
		set
		{
			_state = value;
			ChangeAnimation(value);
			if (value == eSTATE.ON)
			{
				PlayEffect(GetEffectId(0), true);
			}
			else
			{
				ReleaseEffect();
			}
			base.Render.ResetRenderers();
		}
	}

	public bool Busy
	{
		get;
		private set;
	}

	public override bool IsPlayingAction()
	{
		return Busy;
	}

	public override bool IsOverlapParty()
	{
		return true;
	}

	public override bool isSwitch()
	{
		return true;
	}

	public override void Setup()
	{
		base.Setup();
		if (base.animation == null)
		{
			UnityEngine.Debug.LogError("this.animation == null ");
			return;
		}
		// A clip whose name contains "off" becomes the OFF clip and one containing "on" the ON
		// clip. With several matches the last one wins, and a state with no match plays nothing.
		foreach (UnityEngine.AnimationState item in base.animation)
		{
			if (item.name.IndexOf("off") != -1)
			{
				AnimationState[eSTATE.OFF] = item.name;
			}
			if (item.name.IndexOf("on") != -1)
			{
				AnimationState[eSTATE.ON] = item.name;
			}
		}
		State = eSTATE.OFF;
	}

	public void ChangeAnimation(eSTATE state)
	{
		if (AnimationState.ContainsKey(state))
		{
			base.gameObject.animation.Play(AnimationState[state]);
		}
		if (state == eSTATE.OFF)
		{
			ReleaseEffect();
		}
	}

	public override void Reaction()
	{
		// The event must be a dunEventReacSwitch; any other type throws InvalidCastException here.
		dunEventReacSwitch evt = (dunEventReacSwitch)RecvEvent;
		StartCoroutine(Routine(new IEnumerator[] { Routine_Switch(evt) }));
	}

	protected IEnumerator Routine(IEnumerable<IEnumerator> routines)
	{
		Busy = true;
		foreach (IEnumerator routine in routines)
		{
			yield return StartCoroutine(routine);
		}
		Busy = false;
	}

	protected virtual IEnumerator Routine_Switch(dunEventReacSwitch e)
	{
		PlayEffect(GetEffectId(1), false);
		State = eSTATE.ON;
		if (Group == null)
		{
			UnityEngine.Debug.LogError("no foun group");
		}
		else
		{
			Group.MakeReaction(new List<dunOpeBase>(), this);
		}
		bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.GIMMICK_FLOOR_SWITCH);
		yield break;
	}

	public void SwitchOff()
	{
		State = eSTATE.OFF;
	}
}
