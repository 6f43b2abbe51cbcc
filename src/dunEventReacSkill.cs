/*
 * Skill reaction data with an attack index and a skill id; its Reaction does nothing and returns
 * false.
 */
using UnityEngine;
using System.Collections.Generic;

public sealed class dunEventReacSkill : dunEventReac
{
	public dunEventReacSkill() { }

	public int AttackIndex { get; set; }
	public int SkillId { get; set; }

	public override bool Reaction(ref List<dunOpeBase> list)
	{
		return false;
	}
}
