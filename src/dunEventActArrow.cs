using UnityEngine;
using System;
using System.Collections.Generic;

public sealed class dunEventActArrow : dunEventAct
{
	public bsPoint Point;	// 目標

	public dunEventActArrow() { }

	/// <summary>
	/// The arrow flies along the straight line to Point and hits the first party on it, stopping
	/// at a wall; a target off the straight lines is hit only on its own cell. The hit party gets
	/// a REAC_ARROW event.
	/// </summary>
	public override bool Reaction(ref List<dunOpeBase> list)
	{
		dunOpeParty target = GetFirstPartyOnLine(Point);
		if (target == null || target.SceneLeave || target.Serial == Serial)
		{
			return false;
		}

		var react = new dunEventReacArrow();
		react.EventId = EventId.REAC_ARROW;
		react.Serial = target.Serial;
		react.ActionSerial = Serial;
		react.AttackIndex = Index;
		target.RecvEvent = (react);
		list.Add(target);
		return true;
	}
}
