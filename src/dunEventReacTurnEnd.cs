/*
 * Data-less reaction type; its Reaction does nothing and returns false.
 */
using UnityEngine;
using System.Collections.Generic;

public sealed class dunEventReacTurnEnd : dunEventReac
{
	public dunEventReacTurnEnd() { }

	public override bool Reaction(ref List<dunOpeBase> list)
	{
		return false;
	}
}
