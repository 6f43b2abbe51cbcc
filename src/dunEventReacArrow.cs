/*
 * Arrow reaction data holding an attack index; its Reaction does nothing and returns false.
 */
using UnityEngine;
using System.Collections.Generic;

public sealed class dunEventReacArrow : dunEventReac
{
	public dunEventReacArrow() { }

	public int AttackIndex { get; set; }

	public override bool Reaction(ref List<dunOpeBase> list)
	{
		return false;
	}
}
