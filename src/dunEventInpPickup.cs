/*
 * Input event carrying a pickup kind (pickup, replace or place) and a slot.
 */
using UnityEngine;
using System;

public sealed class dunEventInpPickup : dunEventInp
{
	public dunEventInpPickup() { }

	public dunEventActPickup.TYPE Type { get; set; }
	public int Slot { get; set; }
}
