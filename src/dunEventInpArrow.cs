/*
 * Input event holding an operator index and the player's grid point.
 */
using UnityEngine;

public sealed class dunEventInpArrow : dunEventInp
{
	public int OperatorIndex;
	public bsPoint Point;	// プレイヤーの座標
}
