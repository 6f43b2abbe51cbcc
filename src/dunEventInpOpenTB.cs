/*
 * Input event holding the player's grid point and the trap the player chose to disarm.
 */
using UnityEngine;

public sealed class dunEventInpOpenTB : dunEventInp
{
	public bsPoint Point;   // プレイヤーの座標
	public int SelectTrap;	// プレイヤーの解除を試みたトラップエリアの選択
}
