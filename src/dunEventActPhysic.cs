using UnityEngine;
using System;
using System.Collections.Generic;

public sealed class dunEventActPhysic : dunEventAct
{
	public bsPoint Point;	// 攻撃先

	public dunEventActPhysic() { }

	/// <summary>
	/// The party on the attacked cell (after this turn's moves) gets a REAC_PHYSIC event; an empty
	/// cell gives no reaction.
	/// </summary>
	public override bool Reaction(ref List<dunOpeBase> list)
	{
		var target = bsSingleton<dunManager>.Instance.MapManager.Simulator.GetGrid(Point).Party;
		if (target == null || target.SceneLeave || target.Serial == Serial)
		{
			return false;
		}

		var react = new dunEventReacPhysic();
		react.EventId = EventId.REAC_PHYSIC;
		react.Serial = target.Serial;
		react.ActionSerial = Serial;
		react.Index = Index;
		target.RecvEvent = (react);
		list.Add(target);
		return true;
	}
}
