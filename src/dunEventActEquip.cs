/*
 * Action event carrying equipment change ids; its Reaction queues nothing and returns false.
 */
using UnityEngine;
using System.Collections.Generic;

public sealed class dunEventActEquip : dunEventAct
{
	public dunEventActEquip() { }

	public List<long> ChangeIds { get; set; }

	public override bool Reaction(ref List<dunOpeBase> list)
	{
		return false;
	}
}
