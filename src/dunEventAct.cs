using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// Base for action events. Reaction hands the matching reaction events to the parties and objects
/// it reaches, adds them to the list and returns whether any reaction follows.
/// </summary>
public abstract class dunEventAct : dunEvent
{
	public abstract bool Reaction(ref List<dunOpeBase> list);

	protected dunEventAct() { }

	// 反応を待たずに次の対象へ進める (最後の対象だけ待つ)
	public bool Throuth { get; set; }
}
