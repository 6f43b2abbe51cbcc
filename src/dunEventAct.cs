using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// Base for action events. Reaction hands the matching reaction events to the parties and objects
/// it reaches, adds them to the list and returns whether any reaction follows.
/// </summary>
public abstract class dunEventAct : dunEvent
{
	public abstract bool Reaction(ref List<dunOpeBase> list);

	protected dunEventAct() { }

	// 反応を待たずに次の対象へ進める (最後の対象だけ待つ)
	public bool Throuth { get; set; }

	/// <summary>
	/// The first party on the straight line from the actor to point, stopping at a wall; a point
	/// off the straight lines reaches only the party on its own cell.
	/// </summary>
	protected dunOpeParty GetFirstPartyOnLine(bsPoint point)
	{
		dunMapSimulator simu = bsSingleton<dunManager>.Instance.MapManager.Simulator;
		var actor = bsSingleton<dunManager>.Instance.Holder.FindFromSerial(Serial) as dunOpeParty;
		dunOpeParty target = null;

		var line = new List<GridSimu>();
		if (actor != null && actor.Point != point && simu.GetGridStraight(ref line, actor.Point, point, null))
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
			GridSimu g = simu.GetGrid(point);
			target = (g != null) ? g.Party : null;
		}
		return target;
	}

	/// <summary>
	/// Hands a sequence's reaction to every party it reaches and adds them to the list. SELF
	/// targets reach the actor; room and floor targets reach every other party in the room of the
	/// target cell or on the floor, with Range set to the distance from that cell; the other
	/// targets reach the party found by the point type (DIRECT at the cell, STRAIGHT along the
	/// line up to m_length, BREATH in the cone). When isCheckZone says a zone is needed, a party
	/// with no zone to hit is skipped. target becomes the cell the sequence lands on.
	/// </summary>
	protected bool GetSequenceRangeReaction<T>(List<dunOpeBase> list, Table.MvTable_SequenceTable.Param param, dunOpeParty actor, bsPoint point, ref bsPoint target, Action<T, dunOpeParty, int, int> newReac, Func<dunOpeParty, int> getTargetZone, Func<bool> isCheckZone) where T : dunEventAct
	{
		dunMapSimulator simu = bsSingleton<dunManager>.Instance.MapManager.Simulator;
		target = point;
		var parties = new List<dunOpeParty>();
		var ranges = new List<int>();

		if (param.m_target == Table.eSequenceTable_Target.SELF ||
			param.m_target == Table.eSequenceTable_Target.SELF_UNIT ||
			param.m_target == Table.eSequenceTable_Target.SELF_GROUP)
		{
			target = actor.Point;
			parties.Add(actor);
			ranges.Add(0);
		}
		else if (param.m_target == Table.eSequenceTable_Target.ENEMY_ROOM ||
				 param.m_target == Table.eSequenceTable_Target.ENEMY_FLOOR)
		{
			GridSimu center = simu.GetGrid(point);
			IRoom room = (center != null) ? center.Grid.GetRoom() : null;
			var all = new List<dunOpeBase>();
			bsSingleton<dunManager>.Instance.Holder.GetParty(ref all, null);
			foreach (dunOpeBase ope in all)
			{
				dunOpeParty party = ope as dunOpeParty;
				if (party == null || party == actor || party.SceneLeave)
				{
					continue;
				}
				if (param.m_target == Table.eSequenceTable_Target.ENEMY_ROOM)
				{
					GridSimu g = simu.GetGrid(party.Point);
					if (room == null || g == null || g.Grid.GetRoom() != room)
					{
						continue;
					}
				}
				parties.Add(party);
				ranges.Add(Mathf.Max(Mathf.Abs(party.Point.X - point.X), Mathf.Abs(party.Point.Y - point.Y)));
			}
		}
		else if (param.m_pointType == Table.eSequenceTable_Point.STRAIGHT ||
				 param.m_pointType == Table.eSequenceTable_Point.STRAIGHT_STOP)
		{
			var line = new List<GridSimu>();
			if (simu.GetGridStraight(ref line, actor.Point, point, null))
			{
				int step = 0;
				foreach (GridSimu g in line)
				{
					if (g == null || g.Grid.GetType() == GRID_TYPE.WALL)
					{
						break;
					}
					if (param.m_length > 0 && step > param.m_length)
					{
						break;
					}
					++step;
					target = g.Grid.GetPoint();
					if (g.Party != null && g.Party != actor && !g.Party.SceneLeave)
					{
						parties.Add(g.Party);
						ranges.Add(0);
						break;
					}
				}
			}
		}
		else if (param.m_pointType == Table.eSequenceTable_Point.BREATH)
		{
			var cone = new List<GridSimu>();
			simu.GetGridBreath(ref cone, actor.Point, point);
			foreach (GridSimu g in cone)
			{
				if (g != null && g.Party != null && g.Party != actor && !g.Party.SceneLeave && !parties.Contains(g.Party))
				{
					parties.Add(g.Party);
					ranges.Add(0);
				}
			}
		}
		else
		{
			GridSimu g = simu.GetGrid(point);
			if (g != null && g.Party != null && !g.Party.SceneLeave)
			{
				parties.Add(g.Party);
				ranges.Add(0);
			}
		}

		bool isHit = false;
		for (int i = 0; i < parties.Count; i++)
		{
			dunOpeParty party = parties[i];
			if (isCheckZone() && getTargetZone(party) == -1)
			{
				continue;
			}
			newReac(this as T, party, party.Serial, -1);
			dunEventReac reac = party.RecvEvent as dunEventReac;
			if (reac != null)
			{
				reac.Range = ranges[i];
			}
			list.Add(party);
			isHit = true;
		}
		return isHit;
	}
}
