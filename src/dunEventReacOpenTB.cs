/*
 * Carries, in Release, the box-open outcome chosen by dunEventActOpenTB; its own Reaction does
 * nothing and returns false.
 */
using UnityEngine;
using System.Collections.Generic;

public sealed class dunEventReacOpenTB : dunEventReac
{
	public enum TYPE    // トラップ解除の種類
	{
		NONE,               // 未格納　箱は一生開けない
		RELEASE_SUCCESS,	// 解除成功 開け
		RELEASE_NO_TRAP,	// トラップ無しの解除開け
		TRAP_FIRE_TRY,		// トラップ発動開け
		TRAP_FIRE_OPEN,     // 解除失敗開け
		MAX,
	}

	public dunEventReacOpenTB() { }

	public TYPE Release { get; set; }

	public override bool Reaction(ref List<dunOpeBase> list)
	{
		return false;
	}
}
