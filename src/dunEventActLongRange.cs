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
		dunMapSimulator simu = bsSingleton<dunManager>.Instance.MapManager.Simulator;
		var actor = bsSingleton<dunManager>.Instance.Holder.FindFromSerial(Serial) as dunOpeParty;
		dunOpeParty target = null;

		var line = new List<GridSimu>();
		if (actor != null && actor.Point != Point && simu.GetGridStraight(ref line, actor.Point, Point, null))
		{
			foreach (GridSimu g in line)
			{
				if (g == null || g.Grid.GetType() == GRID_TYPE.WALL)
				{
					break;
				}
				if (g.Party != null && g.Party.Serial != Serial && !g.Party.SceneLeave)
				{
					target = g.Party;
					break;
				}
			}
		}
		else
		{
			GridSimu g = simu.GetGrid(Point);
			target = (g != null) ? g.Party : null;
		}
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
