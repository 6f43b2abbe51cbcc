/*
 * Input event whose only data is the player's grid point.
 */
using UnityEngine;

public sealed class dunEventInpTurn : dunEventInp
{
	public bsPoint Point;	// プレイヤーの座標
}
