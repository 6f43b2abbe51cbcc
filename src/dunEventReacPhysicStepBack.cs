/*
 * Reaction type with no data of its own; its Reaction does nothing and returns false.
 */
using UnityEngine;
using System.Collections.Generic;

public sealed class dunEventReacPhysicStepBack : dunEventReac
{
	public dunEventReacPhysicStepBack() { }

	public override bool Reaction(ref List<dunOpeBase> list)
	{
		return false;
	}
}
