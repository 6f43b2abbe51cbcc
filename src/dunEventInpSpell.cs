/*
 * Spell input: operator index, target index, spell id and the player's grid point.
 */
using UnityEngine;

public sealed class dunEventInpSpell : dunEventInp
{
	public int OperatorIndex;
	public int TargetIndex;
	public int SpellId;
	public bsPoint Point;	// プレイヤーの座標
}
