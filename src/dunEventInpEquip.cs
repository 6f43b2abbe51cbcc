/*
 * Input event carrying the list of long ids for an equipment change.
 */
using UnityEngine;
using System.Collections.Generic;

public sealed class dunEventInpEquip : dunEventInp
{
	public dunEventInpEquip() { }
	
	public List<long> ChangeIds { get; set; }
}
