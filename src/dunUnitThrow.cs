/*
 * Plays a thrown item flying from this unit to a grid cell. Discharge shortens the target to the
 * first wall or occupied cell on the straight line, then derives the flight time from the larger
 * axis distance times a speed factor. It starts Routine, which spawns the item model and a looping
 * effect, tweens this object to the target and cleans up. Busy is true while Routine runs. Awake
 * adds the bsTweenMove that Routine relies on.
 */
using System.Collections;
using UnityEngine;

using Table;

public sealed class dunUnitThrow : dunUnitBase {
	public bool Busy {get; private set;}
	private bool Tween {get;set;}

	private int ItemId {get; set;}

	public void Discharge(bsPoint srcChip, bsPoint dstChip, int itemId, gdUserDataCommon.Item.TYPE type)
	{
		dstChip = IsCollide(srcChip, dstChip);
		bsPoint def = (dstChip - srcChip);
		// Example: from (2,3) to (5,4) gives def (3,1), so 3 × 0.15 = 0.45 when no dunManager
		// exists. That value is passed to the tween as its time.
		float speed = System.Math.Max(System.Math.Abs(def.X), System.Math.Abs(def.Y));
		if(bsSingleton<dunManager>.Instance == null)
        { 
			speed *= 0.15f;
		}
        else
        {
			speed *= bsSingleton<dunManager>.Instance.Param.BulletSpeeds.item;
        }
		
		ItemId = itemId;

        StartCoroutine(Routine(dstChip, speed, type));
	}

	private IEnumerator Routine(bsPoint target, float time, gdUserDataCommon.Item.TYPE type) {
		Busy = true;

        Table.MvTable_GimmickTable.Param gp = bsSingleton<gdTableHolder>.Instance.Gimmick.Item(eGimmickTable.mgitem00);
		GameObject go = GameObject.Instantiate(bsResourceManager.LoadSyncDownload<GameObject>(gp.m_assetsId, gdAssetBundleHolder.SCOPE.SCENE)) as GameObject;
		go.transform.parent = gameObject.transform;
		go.transform.localPosition = Vector3.zero;
		go.transform.localScale = Vector3.one;
		go.animation.Play(("item_throw"));


		// The item's icon id and importance flag are read from ItemId, which Discharge stores
		// before starting this coroutine.
		dunOpeObjectItem.UpdateItemUV(go, cmnUIUtility.GetItemIconId(ItemId, type), cmnUIUtility.GetItemIsImportant(ItemId, type));

		bsEffectHandle eff = null;
		MeshFilter mf = go.GetComponentInChildren<MeshFilter>();
		if(mf != null) {
			eff = bsEffectFactory.GetProduct(eEffBattleTable.ATTACK_THROW, mf.gameObject.transform, 1);
			eff.Loop = true;
			eff.transform.parent = gameObject.transform;
            eff.transform.rotation = gameObject.transform.rotation;
		}

        UnityEngine.Vector3 pos = dunOpeBase.ChipToWorld(target.X, target.Y);
        Tween = true;

        bsTweenMove tm = gameObject.GetComponent<bsTweenMove>();
        tm.Play(pos, time, bsTween.EaseType.linear, () => { Tween = false; });
        
		// The tween's completion callback clears Tween, which ends this wait and starts the
		// cleanup below.
		while(Tween) {
			yield return null;
		}
		
		Destroy(go);
		if(eff != null) {
			Destroy(eff.gameObject);
		}
		Busy = false;
	}

	private static bsPoint IsCollide(bsPoint src, bsPoint dst)
	{
		if(bsSingleton<dunManager>.Instance == null)
		{
			return dst;
		}
        System.Collections.Generic.List<GridSimu> list = new System.Collections.Generic.List<GridSimu>();
        bsSingleton<dunManager>.Instance.MapManager.Simulator.GetGridStraight(ref list, src, dst, null);
		foreach(GridSimu n in list) {
			// The start cell is skipped, so the thrower's own cell never stops the item.
			if(n.Grid.GetPoint() == src) {
				continue;
			}
			// A wall cell or a cell holding a party is returned itself, so the item lands on that
			// cell rather than in front of it.
			if(n.Grid.GetType() == GRID_TYPE.WALL) {
				return n.Grid.GetPoint();
			}
			if(n.Party != null) {
				return n.Grid.GetPoint();
			}
		}
		return dst;
	}

	/// <summary>
	/// The tween component must exist before Routine calls GetComponent&lt;bsTweenMove&gt;.
	/// </summary>
	private void Awake() {
        gameObject.AddComponent<bsTweenMove>();
	}
}
