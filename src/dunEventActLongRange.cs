using UnityEngine;
using System;
using System.Collections.Generic;

public sealed class dunEventActLongRange : dunEventAct
{
	public bsPoint Point;	// 目標

	public dunEventActLongRange() { }

	/// <summary>
	/// The shot flies along the straight line to Point (the line's end, as the range pick gives it)
	/// and hits the first party on it, stopping at a wall; a target off the straight lines is hit
	/// only on its own cell. The hit party gets a REAC_LONGRANGE event; AttackIndex names the
	/// shooter (-1 for a volley of every able member).
	/// </summary>
	public override bool Reaction(ref List<dunOpeBase> list)
	{
		dunOpeParty target = GetFirstPartyOnLine(Point);
		if (target == null || target.SceneLeave || target.Serial == Serial)
		{
			return false;
		}

		var react = new dunEventReacLongRange();
		react.EventId = EventId.REAC_LONGRANGE;
		react.Serial = target.Serial;
		react.ActionSerial = Serial;
		react.AttackIndex = Index;
		target.RecvEvent = (react);
		list.Add(target);
		return true;
	}
}
