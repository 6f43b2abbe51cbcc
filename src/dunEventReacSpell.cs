/*
 * Spell reaction data. TargetZone starts at -1, meaning no zone, and its Reaction does nothing and
 * returns false.
 */
using UnityEngine;
using System.Collections.Generic;

public sealed class dunEventReacSpell : dunEventReac
{
	public dunEventReacSpell()
	{
		TargetZone = -1;
	}

	public int AttackIndex { get; set; }
	public int SpellId { get; set; }
	public int TargetZone { get; set; }

	public override bool Reaction(ref List<dunOpeBase> list)
	{
		return false;
	}
}
