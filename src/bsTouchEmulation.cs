/*
 * A settable value type with touch fields named like those of Unity's Touch, so code can fill in
 * touch data itself.
 */
using UnityEngine;

public struct bsTouchEmulation
{
	// **********
	// 再実装必要なプロパティ
	// **********

	public Vector2 deltaPosition { get; set; }
	public float deltaTime  { get; set; }
	public int fingerId  { get; set; }
	public TouchPhase phase  { get; set; }
	public Vector2 position  { get; set; }
	public int tapCount  { get; set; }
}
