/*
 * Reaction data for an item hit. TargetZone starts at -1, meaning no zone, until NewReacEvent
 * fills it from GetTargetZone.
 */
using UnityEngine;
using System.Collections.Generic;

public sealed class dunEventReacItem : dunEventReac
{
	public dunEventReacItem()
	{
		TargetZone = -1;
	}

	public int AttackIndex { get; set; }
	public int ItemId { get; set; }
	public gdUserDataCommon.Item.TYPE ItemType { get; set; }
	public bool IsThrowMode { get; set; }
	public int TargetZone { get; set; }

	public override bool Reaction(ref List<dunOpeBase> list)
	{
		return false;
	}
}
