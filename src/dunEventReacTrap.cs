/*
 * Gimmick reaction data. dunEventActOpenTB fills it when a box trap fires, using ItemId 0, Status
 * 0 and Type MAX when no item is carried out.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public sealed class dunEventReacTrap : dunEventReac
{
	public dunEventReacTrap() { }

	public int GimmickId { get; set; }
	public int SequenceId { get; set; }
	public bool IsAwake { get; set; }

	public int ItemId { get; set; }
	public int Status { get; set; }
	public gdUserDataCommon.Item.TYPE Type { get; set; }

	public override bool Reaction(ref List<dunOpeBase> list)
	{
		return false;
	}
}
