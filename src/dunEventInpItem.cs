/*
 * Item input: operator, target index, item id, carry slot, throw flag and player point.
 */
using UnityEngine;

public sealed class dunEventInpItem : dunEventInp
{
	public int OperatorIndex;
	public int TargetIndex;
	public int ItemId;
	public bsPoint Point;	// プレイヤーの座標
	public int Slot;
	public bool IsThrowMode;
}
