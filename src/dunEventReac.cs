/*
 * Abstract base for reaction events. Subclasses implement Reaction, and each reaction records
 * ActionSerial, the serial of its source action, along with a Range value.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public abstract class dunEventReac : dunEvent
{
	public abstract bool Reaction(ref List<dunOpeBase> list);

	protected dunEventReac() { }
	
	public int ActionSerial { get; set; }
	public int Range { get; set; }
}
