/*
 * Turns a pickup, replace or place action into a REAC_PICKUP reaction for the item object found by
 * Serial, carrying Type, Slot and Index. It returns false and queues nothing when Serial does not
 * resolve to an item object.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public sealed class dunEventActPickup : dunEventAct
{
	public dunEventActPickup() { }

	public enum TYPE
	{
		PICKUP,
		REPLACE,
		PLACE,
		MAX,
	}

	public TYPE Type { get; set; }
	public int Slot { get; set; }

	public override bool Reaction(ref List<dunOpeBase> list)
	{
		var item = bsSingleton<dunManager>.Instance.Holder.FindFromSerial(Serial) as dunOpeObject;
		Debug.Log("reaction");

		if (item is dunOpeObjectItem)
		{
			Debug.Log("reaction");
			var ret = new dunEventReacPickup();
			ret.EventId = EventId.REAC_PICKUP;
			ret.Serial = item.Serial;
			ret.Index = Index;
			ret.Type = Type;
			ret.Slot = Slot;
			item.RecvEvent = (ret);
			list.Add(item);

			return true;
		}

		return false;
	}
}
