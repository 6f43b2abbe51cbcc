/*
 * Turns an ST open action into a reaction. If the grid at Point holds an object and Serial
 * resolves to a party, a REAC_OPENST event naming the actor is attached to that object and the
 * object is queued. It returns true either way.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public sealed class dunEventActOpenST : dunEventAct
{
	public bsPoint Point;	// プレイヤーの座標

	public override bool Reaction(ref List<dunOpeBase> list)
	{
		var stair = bsSingleton<dunManager>.Instance.MapManager.Simulator.GetGrid(Point).Object;
		var actor = bsSingleton<dunManager>.Instance.Holder.FindFromSerial(Serial) as dunOpeParty;

		if (stair != null && actor != null)
		{
			var react = new dunEventReacOpenST();
			react.EventId = EventId.REAC_OPENST;
			react.Serial = stair.Serial;
			react.ActionSerial = actor.Serial;

			stair.RecvEvent = (react);
			list.Add(stair);
		}
		return true;
	}
}
