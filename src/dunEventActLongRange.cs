using UnityEngine;
using System;
using System.Collections.Generic;

public sealed class dunEventActLongRange : dunEventAct
{
	public bsPoint Point;	// 目標

	public dunEventActLongRange() { }

	/// <summary>
	/// The party on the target cell gets a REAC_LONGRANGE event; AttackIndex names the shooter
	/// (-1 for a volley of every able member).
	/// </summary>
	public override bool Reaction(ref List<dunOpeBase> list)
	{
		var target = bsSingleton<dunManager>.Instance.MapManager.Simulator.GetGrid(Point).Party;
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
