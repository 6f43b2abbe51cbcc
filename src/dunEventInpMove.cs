/*
 * Movement input; Point is a movement amount, not a position, and Type chooses NORMAL or FAST.
 */
using UnityEngine;
using System;

public sealed class dunEventInpMove : dunEventInp
{
	public enum TYPE
	{
		NORMAL,
		FAST,
	}

	public bsPoint Point;	// 移動量
	public TYPE Type;
}
