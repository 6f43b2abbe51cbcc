using UnityEngine;
using System;
using System.Collections.Generic;

public sealed class dunEventActMove : dunEventAct
{
	public bsPoint Point;	// 移動先

	public dunEventActMove() { }

	/// <summary>
	/// A step of the player onto a switch that is off sends it a REAC_SWITCH event.
	/// A step onto a trap cell (not a step in place) sends the trap a REAC_GIMMICK event. A trap
	/// that is not yet detected fires and the mover gets a REAC_GIMMICK too; a detected one
	/// misfires. Floating parties never trigger a trap.
	/// </summary>
	public override bool Reaction(ref List<dunOpeBase> list)
	{
		var actor = bsSingleton<dunManager>.Instance.Holder.FindFromSerial(Serial) as dunOpeParty;
		if (actor == null || actor.Point == Point)
		{
			return false;
		}
		// The player stepping onto a switch that is still off presses it (dunTurnUpdater.IsOnSwitch).
		var sw = bsSingleton<dunManager>.Instance.MapManager.Simulator.GetGrid(Point).Object as dunOpeObjectSwitch;
		if (sw != null && actor is dunOpePartyPlayer && sw.State == dunOpeObjectSwitch.eSTATE.OFF)
		{
			var press = new dunEventReacSwitch();
			press.EventId = EventId.REAC_SWITCH;
			press.Serial = sw.Serial;
			press.ActionSerial = actor.Serial;
			press.Index = Index;
			sw.RecvEvent = (press);
			list.Add(sw);
			return true;
		}
		if (actor.Apply.IsSts(Table.eStatusTable.FLOAT))
		{
			return false;
		}
		var trap = bsSingleton<dunManager>.Instance.MapManager.Simulator.GetGrid(Point).Object as dunOpeObjectTrap;
		if (trap == null || trap.SceneLeave)
		{
			return false;
		}

		bool awake = !trap.Detect;

		var react = new dunEventReacTrap();
		react.EventId = EventId.REAC_GIMMICK;
		react.Serial = trap.Serial;
		react.ActionSerial = actor.Serial;
		react.GimmickId = trap.GimmickID;
		react.SequenceId = trap.GetGimmickParam().m_sequenceId1;
		react.IsAwake = awake;
		react.Index = Index;
		react.Type = gdUserDataCommon.Item.TYPE.MAX;
		trap.RecvEvent = (react);
		list.Add(trap);

		if (awake)
		{
			var rep = new dunEventReacTrap();
			rep.EventId = EventId.REAC_GIMMICK;
			rep.Serial = trap.Serial;
			rep.ActionSerial = actor.Serial;
			rep.GimmickId = trap.GimmickID;
			rep.SequenceId = trap.GetGimmickParam().m_sequenceId1;
			rep.IsAwake = true;
			rep.Index = Index;
			rep.Type = gdUserDataCommon.Item.TYPE.MAX;
			actor.RecvEvent = (rep);
			list.Add(actor);
		}
		return true;
	}
}
