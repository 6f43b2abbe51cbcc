/*
 * Plays a unit's action motions as coroutines and waits for the projectiles they launch. Each
 * public Set call wraps its routine in Routine, which keeps Busy true until that routine and
 * everything it yields on have finished. The arrow, spell and item-throw routines play the motion,
 * then create a shot at the source chip, check its Busy every frame and destroy it when it is
 * done; warp only waits for its effect.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Figure of one party member or monster: plays its attack, spell, item, arrow and warp motions and
/// the projectiles they send out. Busy stays true until the motion and its projectile are done.
/// </summary>
public class dunUnitFigure : dunUnitBase {
	/// <summary>
	/// Name of the locator node that effects on the figure are attached to.
	/// </summary>
	public static readonly string	node_fx	= "locatorFX";

	// モーション名
	private static readonly string	anime_attack	= "attack";
	private static readonly string	anime_spell		= "spell";
	private static readonly string	anime_item		= "item";

	public int m_attribute;			// 画像アトリビュート

	public bool Busy { get; protected set; }
	// 簡易演出 (遠距離攻撃で全員が同時に撃つとき)
	public bool IsSimpleSpell { get; set; }
	/// <summary>
	/// Monster figures take this from the monster table, or 1.0 when the entry is missing or not
	/// positive.
	/// </summary>
	public float EffectScale { get; private set; }

	public void SetEffectScale(float scale) {
		EffectScale = scale;
	}

	public void SetAttack(int weaponId) {
		StartCoroutine(Routine(Routine_Anime(anime_attack)));
	}

	public void SetArrow(bsPoint src, bsPoint dst) {
		StartCoroutine(Routine(Routine_Arrow(src, dst)));
	}

	public void SetSpell(int spellId, bsPoint src, bsPoint dst, int zone) {
		StartCoroutine(Routine(Routine_Spell(src, dst)));
	}

	public void SetItem(int itemId, gdUserDataCommon.Item.TYPE type, bsPoint src, bsPoint dst, int zone, bool isThrow) {
		StartCoroutine(Routine(Routine_Item(itemId, type, src, dst, isThrow)));
	}

	public void SetWarp(bsPoint src, bsPoint dst) {
		StartCoroutine(Routine(Routine_Warp()));
	}

	private IEnumerator Routine(IEnumerator routine) {
		Busy = true;
		// Because this yields on the nested coroutine, Busy turns false only after the inner
		// routine and its own nested waits have completed.
		yield return StartCoroutine(routine);
		Busy = false;
	}

	// モーションがあれば再生して終わりを待つ
	private IEnumerator Routine_Anime(string name) {
		Animation anime = gameObject.animation;
		// A missing Animation component or clip ends the motion at once, so any shot follows
		// without delay.
		if (anime == null || anime[name] == null) {
			yield break;
		}
		anime.Play(name);
		while (anime.IsPlaying(name)) {
			yield return null;
		}
	}

	private IEnumerator Routine_Arrow(bsPoint src, bsPoint dst) {
		// With IsSimpleSpell set, the attack motion is skipped and the arrow leaves straight away.
		if (!IsSimpleSpell) {
			yield return StartCoroutine(Routine_Anime(anime_attack));
		}
		dunUnitArrow arrow = CreateShot<dunUnitArrow>("arrow", src);
		arrow.Discharge(src, dst);
		while (arrow.Busy) {
			yield return null;
		}
		Destroy(arrow.gameObject);
	}

	private IEnumerator Routine_Spell(bsPoint src, bsPoint dst) {
		if (!IsSimpleSpell) {
			yield return StartCoroutine(Routine_Anime(anime_spell));
		}
		// 自分のマス以外が目標なら弾を飛ばす
		if (src != dst) {
			dunUnitBullet bullet = CreateShot<dunUnitBullet>("bullet", src);
			bullet.Discharge(Table.eEffBattleTable.ATTACK_WAND, src, dst);
			while (bullet.Busy) {
				yield return null;
			}
			Destroy(bullet.gameObject);
		}
	}

	private IEnumerator Routine_Item(int itemId, gdUserDataCommon.Item.TYPE type, bsPoint src, bsPoint dst, bool isThrow) {
		// IsSimpleSpell does not skip the item motion; only a throw creates a shot, and otherwise
		// the motion is the whole action.
		yield return StartCoroutine(Routine_Anime(anime_item));
		if (isThrow) {
			dunUnitThrow shot = CreateShot<dunUnitThrow>("throw", src);
			shot.Discharge(src, dst, itemId, type);
			while (shot.Busy) {
				yield return null;
			}
			Destroy(shot.gameObject);
		}
	}

	private IEnumerator Routine_Warp() {
		bsEffectHandle handle = bsEffectFactory.GetProduct(Table.eEffBattleTable.WARP_MOVE, this);
		// A null handle skips the wait entirely.
		while (handle != null && handle.isPlaying()) {
			yield return null;
		}
	}

	// 発射体 (移動用の bsTweenMove は発射体が自分で付ける)
	private T CreateShot<T>(string name, bsPoint src) where T : dunUnitBase {
		GameObject go = new GameObject(name);
		Vector3 pos = dunOpeBase.ChipToWorld(src.X, src.Y);
		// The shot keeps the chip's x and z but takes the figure's own height.
		pos.y = transform.position.y;
		go.transform.position = pos;
		return go.AddComponent<T>();
	}
}
