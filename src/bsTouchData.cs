using UnityEngine;

/// <summary>
/// One finger's touch as bsInputTouch passes it to its events: where and when it began and where
/// it is now (screen pixels).
/// </summary>
public class bsTouchData
{
	public Vector2	PositionStart	{ get; set; }	// タッチ開始位置.
	public Vector2	PositionCur		{ get; set; }	// 現在位置.
	public float	TimeStart		{ get; set; }	// タッチ開始時間(Time.time).
}
