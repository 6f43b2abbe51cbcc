/*
 * Reaction data copied from dunEventActPickup, holding the pickup kind and the slot; its own
 * Reaction returns false.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public sealed class dunEventReacPickup : dunEventReac
{
	public dunEventReacPickup() { }

	public dunEventActPickup.TYPE Type { get; set; }
	public int Slot { get; set; }

	public override bool Reaction(ref List<dunOpeBase> list)
	{
		return false;
	}
}
