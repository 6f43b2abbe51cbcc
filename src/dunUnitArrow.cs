/*
 * Flies an arrow effect in a straight line across map chips. Discharge stops the target at the
 * first wall or party on the line and turns the chip distance into a travel time. It then starts a
 * coroutine that attaches a looping effect, tweens the object to the target and removes the
 * effect. Busy is true while that coroutine runs.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using UnityEngine;

/// <summary>
/// バトルユニット矢
/// </summary>
public sealed class dunUnitArrow : dunUnitBase
{	// Field
	private bool									Tween{ get; set; }

	// Accessor
	/// <summary>
	/// ビジー判定を外から取ります.
	/// </summary>
	public bool Busy{ get; private set; }

	// check
	#region

	/// <summary>
	/// メソッド処理開始
	/// </summary>
	public void Discharge(
		bsPoint srcChip		// 発射座標.
		, bsPoint dstChip	// 目標座標.
		)
	{
		dstChip = IsCollide(srcChip, dstChip);

		bsPoint point = dstChip - srcChip;
		// Distance is the larger of the X and Y chip differences, so a diagonal step counts as
		// one. For example, (2,3) to (5,4) gives 3, which becomes 0.45 seconds at the default 0.15
		// per chip.
		float dist = Math.Max( Math.Abs( point.X ), Math.Abs( point.Y ) );

		if (bsSingleton<dunManager>.Instance == null)
		{
			dist *= 0.15f;
		}
		else
		{
			dist *= bsSingleton<dunManager>.Instance.Param.BulletSpeeds.arrow;
		}

		StartCoroutine( Routine( dstChip, dist ) );
	}

	/// <summary>
	/// Routine the specified target and time.
	/// メソッド処理終了要求実行ルーチン
	/// </summary>
	private IEnumerator Routine(
		bsPoint		target		// 目標チップ座標.
		, float		time		// 目標地点への到達時間.
		)
	{
		Busy = true;

		bsEffectHandle handle = bsEffectFactory.GetProduct( Table.eEffBattleTable.ATTACK_ARROW, gameObject.transform, 1f );
		handle.Loop = true;
		handle.transform.parent = gameObject.transform;

		Vector3 pos = dunOpeBase.ChipToWorld( target.X, target.Y );
		pos.y = transform.position.y;
		handle.transform.LookAt( pos );

		// 移動.
		Tween = true;
		var tm = gameObject.GetComponent<bsTweenMove>();
		tm.Play( pos, time, bsTween.EaseType.linear, delegate {
			Tween = false;
		} );

		// 移動終了するまで回す.
		while( Tween ) yield return null;

		// リセット
		GameObject.Destroy( handle.gameObject );

		Busy = false;
	}

	/// <summary>
	/// Ises the collide.
	/// 衝突判定
	/// </summary>
	private static bsPoint IsCollide(
		bsPoint	src	// 開始チップ座標
		, bsPoint	dst	// 終了チップ座標
		)
	{
		if (bsSingleton<dunManager>.Instance == null)
		{
			return dst;
		}

		List<GridSimu> gridList = new List<GridSimu>();
		bsSingleton<dunManager>.Instance.MapManager.Simulator.GetGridStraight(ref gridList, src, dst, null);

		foreach (GridSimu gsm in gridList)
		{
			// The firing chip is skipped so the shooter's own party does not block the shot. A
			// wall or party chip is returned itself, so the arrow ends on the blocking chip rather
			// than in front of it.
			if (gsm.Grid.GetPoint() == src)
			{
				continue;
			}

			if (gsm.Grid.GetType() == GRID_TYPE.WALL)
			{
				return gsm.Grid.GetPoint();
			}

			if (gsm.Party != null)
			{
				return gsm.Grid.GetPoint();
			}
		}
	
		return dst;
	}

	#endregion

	//-------------------------------------------
	// MonoBehaviour region.
	//-------------------------------------------
	/// <summary>
	/// 有効になった時に実行される
	/// </summary>
	void Awake()
	{
		gameObject.AddComponent<bsTweenMove>();
	}
}
