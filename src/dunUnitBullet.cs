/*
 * Flies a spell bullet with an effect id chosen by the caller in a straight line across map chips.
 * Discharge cuts the target short at the first wall or occupied chip on the line and scales the
 * chip distance by the spell bullet speed to get a travel time. It then runs a coroutine that
 * attaches the looping effect, tweens the object there and destroys the effect.
 */
using System.Collections;
using System.Collections.Generic;
using System;
using UnityEngine;

/// <summary>
/// バトルユニット弾丸
/// </summary>
public sealed class dunUnitBullet : dunUnitBase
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
		int bulletEffectId	// エフェクトID
		, bsPoint srcChip		// 発射座標.
		, bsPoint dstChip	// 目標座標.
		)
	{
		dstChip = IsCollide(srcChip, dstChip);

		bsPoint point = dstChip - srcChip;
		float dist = Math.Max( Math.Abs( point.X ), Math.Abs( point.Y ) );

		if (bsSingleton<dunManager>.Instance == null)
		{
			// Without a dunManager, a fixed 0.15 per chip is used, and IsCollide returns the
			// target unchanged.
			dist *= 0.15f;
		}
		else
		{
			dist *= bsSingleton<dunManager>.Instance.Param.BulletSpeeds.spell;
		}
		
		StartCoroutine( Routine( bulletEffectId, dstChip, dist ) );
	}

	/// <summary>
	/// Routine the specified target and time.
	/// メソッド処理終了要求実行ルーチン
	/// </summary>
	private IEnumerator Routine(
		int		bulletEffectId	// エフェクトＩＤ
		, bsPoint		target		// 目標チップ座標.
		, float		time		// 目標地点への到達時間.
		)
	{
		// Busy stays true from here until the tween's completion callback clears Tween and the
		// effect is destroyed, so callers can poll it to wait for the bullet to arrive.
		Busy = true;

		bsEffectHandle handle = bsEffectFactory.GetProduct( bulletEffectId, gameObject.transform, 1f );
		handle.Loop = true;
		handle.transform.parent = gameObject.transform;

		Vector3 pos = dunOpeBase.ChipToWorld( target.X, target.Y );
		pos.y = transform.position.y;
		handle.transform.LookAt( pos );

		// 移動.
		Tween = true;
		var tm = gameObject.GetComponent<bsTweenMove>();
		// bsTweenMove is the component added in Awake. Its callback clears Tween, which the loop
		// below checks once per frame.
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
			if (gsm.Grid.GetPoint() == src)
			{
				continue;
			}

			if (gsm.Grid.GetType() == GRID_TYPE.WALL)
			{
				return gsm.Grid.GetPoint();
			}

			// A chip counts as occupied only when the first slot of PartyArray holds a party.
			if (gsm.PartyArray[0] != null)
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
