/*
 * Static helpers for NGUI screens. They switch objects and widgets on and off, set sprite,
 * texture, toggle, label, popup and slider content, and start tweens. They also fill in party and
 * player panels, manage a screen-wide transparent mask under the 2D camera, and mark an area with
 * two corner objects. Almost every helper returns quietly, or returns null, false or an empty
 * value, when the GameObject is null. SetLayer and SetPopup are exceptions and expect a live
 * object. GetArea reads the corner objects that CreateArea places, and SetTransparentMaskCallback
 * needs the mask that SetTransparentMask(true) creates.
 */
using UnityEngine;
using Table;

/// <summary>
/// UI表示コントロール
/// </summary>
public class cmnUIVisibleCtrl
{
	/// <summary>
	/// UIオブジェクト表示オン
	/// </summary>
	/// <param name="go">UIGameObject</param>
	public static void SetObjectActive(GameObject go)
	{
		if (null == go)
		{
			return ;
		}

		// Already self-active objects return here, so the widget refresh below only runs when the
		// object goes from inactive to active. activeSelf ignores parents, so under an inactive
		// parent the object becomes self-active but stays hidden.
		if (go.activeSelf)
		{
			return;
		}

		// 親の表示を変更したが、子がまともに働かないので
		// 一旦下位まで表示したあと、子供ごとに差分を見る

		// UIのアクティブをオン
		// ビューがアクティブになるだけで、子の部品がアクティブになるわけではない
		go.SetActive(true);

		// 子供を検索してアクティブ出来てない場合は、アクティブする
		UIWidget[] wds = go.GetComponentsInChildren<UIWidget>();
		// Without includeInactive, only widgets on objects that are active after the SetActive
		// call are collected, so children that are switched off themselves are skipped.
		// MarkAsChanged makes each collected widget be rebuilt by its panel.
		foreach (UIWidget child in wds)
		{
			child.MarkAsChanged();
		}
	}

	/// <summary>
	/// UIオブジェクト表示オフ
	/// </summary>
	/// <param name="go">UIGameObject</param>
	public static void SetObjectDeactive(GameObject go)
	{
		if (null == go)
		{
			return ;
		}

		// Only a self-active object is switched off. An object that is already inactive is left as
		// it is.
		if (! go.activeSelf)
		{
			return;
		}

		// ビュー部品をアクティブオフ
		go.SetActive(false);
	}

	/// <summary>
	/// ボタン部品の有効化
	/// </summary>
	/// <param name="go">対象のGameObject</param>
	/// <param name="flag">表示設定の値</param>
	/// <param name="is_child">子の部品も含める</param>
	public static void SetButtonEnable(GameObject go, bool flag, bool is_child=true)
	{
		if( null == go )
		{
			return;
		}

		// is_child picks the scope. GetComponentsInChildren covers the object and its active
		// descendants, and GetComponents covers only the object itself. The same choice is made
		// for UIButton below and for colliders in SetButtonColliderEnable.
		if (is_child)
		{
			//---------------------------------
			// ImageButton
			//---------------------------------
			foreach (UIImageButton child in go.GetComponentsInChildren<UIImageButton>())
			{
				if (child.isEnabled != flag)
				{
					child.isEnabled = flag;
				}
			}
		}
		else
		{
			//---------------------------------
			// ImageButton
			//---------------------------------
			foreach (UIImageButton child in go.GetComponents<UIImageButton>())
			{
				if (child.isEnabled != flag)
				{
					child.isEnabled = flag;
				}
			}
		}

		// ボタンの使用有り無し状態でボタンの表示が変更なしや、有効でボタンを使用開始
		if( is_child )
		{
			//---------------------------------
			// Button
			//---------------------------------
			foreach( UIButton child in go.GetComponentsInChildren<UIButton>() )
			{
				// The check is on the component's enabled flag, not isEnabled. A button whose
				// component already matches flag keeps its isEnabled and its colour untouched.
				if( child.enabled != flag )
				{
					child.enabled = flag;

					child.isEnabled = flag;

					if( null != child.tweenTarget )
					{
						// The target's colour is snapped straight to the default or disabled
						// colour. A zero duration and a disabled TweenColor keep a running fade
						// from overwriting it.
						TweenColor tc = child.tweenTarget.GetComponent<TweenColor>();
						tc.value = flag? child.defaultColor : child.disabledColor;
						tc.duration = 0f;
						tc.enabled = false;
					}
				}
			}
		}
		else
		{
			//---------------------------------
			// Button
			//---------------------------------
			foreach( UIButton child in go.GetComponents<UIButton>() )
			{
				if( child.enabled != flag )
				{
					child.enabled = flag;

					child.isEnabled = flag;

					if( null != child.tweenTarget )
					{
						TweenColor tc = child.tweenTarget.GetComponent<TweenColor>();
						tc.value = flag? child.defaultColor : child.disabledColor;
						tc.duration = 0f;
						tc.enabled = false;
					}
				}
			}
		}
	}

	/// <summary>
	/// ボタン部品の有効化
	/// </summary>
	/// <param name="go">対象のGameObject</param>
	/// <param name="flag">表示設定の値</param>
	/// <param name="is_child">子の部品も含める</param>
	public static void SetButtonColliderEnable(GameObject go, bool flag, bool is_child=true)
	{
		if (null == go)
		{
			return ;
		}

		// Buttons are updated first with the same flag and scope, then every BoxCollider in that
		// scope. A disabled control therefore also stops taking touches through its collider.
		SetButtonEnable(go, flag, is_child);

		//---------------------------------
		// コライダー
		//---------------------------------
		if (is_child)
		{
			foreach (BoxCollider child in go.GetComponentsInChildren<BoxCollider>())
			{
				if (child.enabled != flag)
				{
					child.enabled = flag;
				}
			}
		}
		else
		{
			foreach (BoxCollider child in go.GetComponents<BoxCollider>())
			{
				if (child.enabled != flag)
				{
					child.enabled = flag;
				}
			}
		}
	}

	/// <summary>
	/// UISpriteの表示有り無し
	/// </summary>
	/// <param name="go">UIGameObject</param>
	/// <param name="disp">表示フラグ</param>
	public static void SetSpriteEnable(GameObject go, bool disp)
	{
		if (null == go)
		{
			return ;
		}

		// 非アクティブだと表示の切り替えが出来ないっぽいので
		// 表示オフ前にアクティブだけオンする
		if (! go.gameObject.activeInHierarchy && disp)
		{
			// Only a show request (disp true) activates the object itself; a hide request never
			// activates anything. If a parent is inactive, the object stays hidden even though it
			// is self-active.
			go.gameObject.SetActive(disp);
		}
        // includeInactive true also gathers sprites on inactive descendants, so their enabled flag
        // is already set when those objects are shown later.
        UISprite[] spriteList = go.GetComponentsInChildren<UISprite>(true);
        foreach (UISprite child in spriteList)
        {
            if (disp != child.enabled)
            {
                child.enabled = disp;
            }
        }
	}

	/// <summary>
	/// UISpriteの.alpha設定
	/// </summary>
	/// <param name="go">UIGameObject</param>
	/// <param name="alpha">透明度</param>
	public static void SetSpriteAlpha(GameObject go, float alpha)
	{
		if (null == go)
		{
			return ;
		}

		// Only one sprite is changed. GetComponentInChildren checks the object itself before its
		// descendants and skips inactive objects.
		UISprite sprite = go.GetComponentInChildren<UISprite>();
		if (null != sprite)
		{
			sprite.alpha = alpha;
		}
	}

	/// <summary>
	/// UISpriteのspriteName設定
	/// </summary>
	/// <param name="go">UIGameObject</param>
	/// <param name="name">スプライト名</param>
	public static void SetSprite(GameObject go, string name)
	{
		if (null == go)
		{
			return ;
		}

		UISprite sprite = go.GetComponentInChildren<UISprite>();
		// The name is written only when it differs, so repeated calls with the same sprite name
		// leave the sprite unchanged.
		if (null != sprite && sprite.spriteName != name)
		{
			sprite.spriteName = name;
		}
	}

	/// <summary>
	/// UISpriteの色指定
	/// </summary>
	/// <param name="go">対象のGameObject</param>
	/// <param name="color">色の指定</param>
	public static void SetSpriteColor(GameObject go, Color color)
	{
		if (null == go)
		{
			Debug.Log("SetSpriteColor GameObject null");
			return ;
		}
		
		// Every active sprite under go, the object included, gets the colour, with no check for an
		// unchanged value.
		foreach (UISprite child in go.GetComponentsInChildren<UISprite>())
		{
			child.color = color;
		}
	}


	/// <summary>
	/// UITextureの表示有り無し
	/// </summary>
	/// <param name="go">UIGameObject</param>
	/// <param name="disp">表示フラグ</param>
	public static void SetTextureEnable(GameObject go, bool disp)
	{
		if (null == go)
		{
			return ;
		}

		// 非アクティブだと表示の切り替えが出来ないっぽいので
		// 表示オフ前にアクティブだけオンする
		if (! go.gameObject.activeInHierarchy && disp)
		{
			go.gameObject.SetActive(disp);
		}

		UITexture[] texArr = go.GetComponentsInChildren<UITexture>(true);
		foreach (UITexture child in texArr)
		{
			if (disp != child.enabled)
			{
				child.enabled = disp;
			}
		}
	}

	/// <summary>
	/// UITextureのテクスチャ指定
	/// </summary>
	/// <param name="go">UIGameObject</param>
	/// <param name="id">テクスチャ番号</param>
	public static void SetTexture(GameObject go, int id)
	{
		if (null == go)
		{
			return ;
		}

		UITexture tex = go.GetComponentInChildren<UITexture>();
		if (null != tex)
		{
			// The texture is loaded synchronously by resource id under the SCENE scope and set on
			// the first active UITexture found. With no UITexture, nothing is loaded.
			tex.mainTexture = bsResourceManager.LoadSyncDownload<Texture>(id, gdAssetBundleHolder.SCOPE.SCENE);
		}
	}

	/// <summary>
	/// toggleの値取得.
	/// </summary>
	/// <returns></returns>
	/// <param name="go">対象のgameObject.</param>
	public static bool IsCheckToggle(GameObject go)
	{
		if (null == go)
		{
			return false;
		}

		// Inactive toggles are included, so a checked toggle on a hidden object still gives true.
		// The result is false for a null object or when no toggle is checked.
		UIToggle[] tglArr = go.GetComponentsInChildren<UIToggle>(true);
		foreach (UIToggle child in tglArr)
		{
			if (child.value)
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// UIToggleのvalue指定
	/// </summary>
	/// <param name="go">UIGameObject</param>
	public static void SetToggle(GameObject go, bool flag)
	{
		if( null == go )
		{
			return;
		}
		
		// Unlike IsCheckToggle, only toggles on active objects are changed.
		UIToggle[] tglArr = go.GetComponentsInChildren<UIToggle>();
		foreach (UIToggle child in tglArr)
		{
			// rigidbody2effectの後処理とか
			// OptionCanBeNoneの値関係なくtoggleのvalue変更時にEventDelegateがTrueで処理されちゃうので
			// https://github.com/NGUI/ngui/blob/master/ngui/Runtime/NGUI/Scripts/Interaction/UIToggle.cs の
			// コードコメントにOptionCanBeNoneの値と関係なくEventDelegateがTrueで処理されちゃうよって仕様で書いてあったので、対応。
			var org = child.optionCanBeNone;
			child.optionCanBeNone = true;
			child.value = flag;
			// The original optionCanBeNone is restored straight after the assignment, so later
			// taps follow the toggle's own setting again.
			child.optionCanBeNone = org;
		}
	}

	/// <summary>
	/// Turns on every active toggle under go that is off and leaves those already on alone. Returns
	/// false only for a null object, and true otherwise, even when no toggle exists.
	/// </summary>
	public static bool InitToggleOn(GameObject go)
	{
		if (null == go)
		{
			return false;
		}

		UIToggle[] tglArr = go.GetComponentsInChildren<UIToggle>();
		foreach (UIToggle child in tglArr)
		{
			if (child.value)
			{
				continue;
			}
			// 必ずon決める
			// rigidbody2effectの後処理とか
			// OptionCanBeNoneの値関係なくtoggleのvalue変更時にEventDelegateがTrueで処理されちゃうので
			var org = child.optionCanBeNone;
			child.optionCanBeNone = true;
			child.value = true;
			child.optionCanBeNone = org;
		}

		return true;
	}



	/// <summary>
	/// UILabelのテキスト設定
	/// </summary>
	/// <param name="go">UIGameObject</param>
	/// <param name="text">設定する文字列</param>
	public static void SetLabel(GameObject go, string text)
	{
		if (null == go)
		{
			Debug.Log("cmnUIVisibleCtrl.SetLabel -> GameObject is null");
			return ;
		}

		// Only the first active UILabel, the object itself first, receives the text. Other labels
		// under go keep their text.
		UILabel label = go.GetComponentInChildren<UILabel>();
		if (null == label)
		{
			Debug.Log("cmnUIVisibleCtrl.SetLabel -> UILabel is null");
			return ;
		}

		label.text = text;
	}

	/// <summary>
	/// UILabelのテキスト取得.
	/// </summary>
	/// <returns>文字列.</returns>
	/// <param name="go">UIGameObject</param>
	public static string GetLabel(GameObject go)
	{
		if (null == go)
		{
			Debug.Log("cmnUIVisibleCtrl.GetLabel -> GameObject is null");
			// Both failure cases return null, not an empty string, so a caller can tell a missing
			// label from an empty one.
			return null;
		}
		
		UILabel label = go.GetComponentInChildren<UILabel>();
		if (null == label)
		{
			Debug.Log("cmnUIVisibleCtrl.GetLabel -> UILabel is null");
			return null;
		}

		return label.text;
	}

	/// <summary>
	/// Label表示設定
	/// </summary>
	/// <param name="go">GameObject</param>
	/// <param name="enabled">表示ON/OFF</param>
	public static void SetLabelEnable(GameObject go , bool enabled )
	{
		if (null == go)
		{
			Debug.Log("cmnUIVisibleCtrl.SetLabelEnable -> GameObject is null");
			return ;
		}

		UILabel[] labels = go.GetComponentsInChildren<UILabel>();
		if (null == labels)
		{
			Debug.Log("cmnUIVisibleCtrl.SetLabelEnable -> UILabel is null");
			return ;
		}

		// All active labels under go get the same enabled flag. An object with no labels gives an
		// empty array, so nothing changes.
		foreach( UILabel child in labels )
		{
			child.enabled = enabled;
		}
	}


	/// <summary>
	/// Labelをクリア.
	/// </summary>
	/// <param name="go">対象のGameObject.</param>
	public static void ClearLabels(GameObject go)
	{
		if (null == go)
		{
			Debug.Log("cmnUIVisibleCtrl.ClearLabels -> GameObject is null");
			return ;
		}

		UILabel[] arr = go.GetComponentsInChildren<UILabel>();
		foreach (UILabel child in arr)
		{
			// Every active label, the object included, is emptied. Labels on inactive objects keep
			// their text.
			child.text = string.Empty;
		}
		return ;
	}


	/// <summary>
	/// テキスト色設定
	/// </summary>
	/// <param name="go">GameObject</param>
	/// <param name="color">カラー</param>
	public static void SetLabelColor(GameObject go, Color color)
	{
		if (null == go)
		{
			Debug.Log("cmnUIVisibleCtrl.SetLabelColor -> GameObject is null");
			return ;
		}

		UILabel[] labels = go.GetComponentsInChildren<UILabel>();
		foreach( UILabel child in labels )
		{
			child.color = color;
		}
	}

	/// <summary>
	/// TweenScale起動
	/// </summary>
	/// <param name="go">GameObject</param>
	public static TweenScale StartTweenScale(GameObject go, bool playback)
	{
		if (null == go)
		{
			return null;
		}

		// TweenScale
		TweenScale tw = go.GetComponent<TweenScale>();
		if (null == tw)
		{
			return null;
		}

		// The tween is first jumped to `from`. When playback is true, it is then played in reverse,
		// so it runs from `to` back to `from`.
		tw.value = tw.from;

		// Begin restarts the tween from the component's current value toward tw.to over
		// tw.duration. Resetting value to from first makes each call start at from, even after an
		// earlier run left it elsewhere.
		TweenScale ret = TweenScale.Begin(go, tw.duration, tw.to);
		if (playback)
		{
			// For playback, the factor and value are moved to the end first, so PlayReverse starts
			// at to without a jump.
			ret.tweenFactor = 1f;
			ret.value = ret.to;
			ret.PlayReverse();
		}
		return ret;
	}

	/// <summary>
	/// TweenAlpha起動
	/// </summary>
	/// <param name="go">GameObject</param>
	public static TweenAlpha StartTweenAlpha(GameObject go, bool playback)
	{
		if (null == go)
		{
			return null;
		}

		// TweenAlpha
		TweenAlpha tw = go.GetComponent<TweenAlpha>();
		if (null == tw)
		{
			return null;
		}

		// The same rule applies here: when playback is true, the alpha runs from `to` back to
		// `from`.
		tw.value = tw.from;

		// Same sequence as StartTweenScale for a TweenAlpha on go itself. Returns null when go or
		// its TweenAlpha is missing.
		TweenAlpha ret = TweenAlpha.Begin(go, tw.duration, tw.to);
		if (playback)
		{
			ret.tweenFactor = 1f;
			ret.value = ret.to;
			ret.PlayReverse();
		}
		return ret;
	}

	/// <summary>
	/// TweenColor起動
	/// </summary>
	/// <param name="go">GameObject</param>
	public static TweenColor StartTweenColor(GameObject go, bool playback)
	{
		if (null == go)
		{
			return null;
		}

		// TweenColor
		TweenColor tw = go.GetComponent<TweenColor>();
		if (null == tw)
		{
			return null;
		}

		// The same rule applies here: when playback is true, the colour runs from `to` back to
		// `from`.
		tw.value = tw.from;

		// Same sequence as StartTweenScale for a TweenColor on go itself.
		TweenColor ret = TweenColor.Begin(go, tw.duration, tw.to);
		if (playback)
		{
			ret.tweenFactor = 1f;
			ret.value = ret.to;
			ret.PlayReverse();
		}
		return ret;
	}

	/// <summary>
	/// TweenPosition起動
	/// </summary>
	/// <param name="go">GameObject.</param>
	/// <param name="playback">change from to.</param>
	public static TweenPosition StartTweenPos(GameObject go, bool playback)
	{
		if (null == go)
		{
			return null;
		}

		// TweenPosition
		TweenPosition tw = go.GetComponent<TweenPosition>();
		if (null == tw)
		{
			return null;
		}

		// The same rule applies here: when playback is true, the position runs from `to` back to
		// `from`.
		tw.value = tw.from;

		// Same sequence as StartTweenScale for a TweenPosition on go itself.
		TweenPosition ret = TweenPosition.Begin(go, tw.duration, tw.to);
		if (playback)
		{
			ret.tweenFactor = 1f;
			ret.value = ret.to;
			ret.PlayReverse();
		}
		return ret;
	}

	/// <summary>
	/// Same steps as StartTweenPos for a TweenPositionRelative on go itself. Returns null when go
	/// or that component is missing.
	/// </summary>
	public static TweenPositionRelative StartTweenPosRelative(GameObject go, bool playback)
	{
		if (null == go)
		{
			return null;
		}
		
		TweenPositionRelative tw = go.GetComponent<TweenPositionRelative>();
		if (null == tw)
		{
			return null;
		}
		
		// The same rule applies here: when playback is true, the relative position runs from `to`
		// back to `from`.
		tw.value = tw.from;
			
		TweenPositionRelative ret = TweenPositionRelative.Begin(go, tw.duration, tw.to);
		if (playback)
		{
			ret.tweenFactor = 1f;
			ret.value = ret.to;
			ret.PlayReverse();
		}
		return ret;
	}

	/// <summary>
	/// Tween起動.
	/// </summary>
	/// <param name="go">UIObject.</param>
	/// <param name="cb">EventDelegate.Callback.</param>
	/// <param name="is_reverse">is_reverse.</param>
	public static void StartTween(GameObject go, EventDelegate.Callback cb = null, bool is_reverse = false, bool is_children = false)
	{
		if (null == go)
		{
			return ;
		}

		// Tweenの再生
		UITweener[] arr = null;
		// is_children selects the object plus its active descendants. Otherwise only tweeners on
		// go itself are played.
		if (is_children)
		{
			arr = go.GetComponentsInChildren<UITweener>();
		}
		else
		{
			arr = go.GetComponents<UITweener>();
		}

		if (arr == null) {
			return;
		}

		UITweener tw_chk = null;
		foreach (UITweener child in arr)
		{
			// Tweeners on objects that carry a UIButton or UIImageButton are skipped, so button
			// tweens are neither restarted nor given the callback.
			if (null != child.gameObject.GetComponent<UIButton>())
			{
				continue;
			}

			if (null != child.gameObject.GetComponent<UIImageButton>())
			{
				continue;
			}

			// Each handled tweener loses its old onFinished entries, so a callback from an earlier
			// StartTween does not fire again.
			child.onFinished.Clear();

			if (null == tw_chk)
			{
				// 初期だけはたす
				tw_chk = child;
				continue;
			}

			// tween時間がでっかいのだけCallbackつけといて、そいつのEventDelegateを最後に実行
			if (tw_chk.duration+tw_chk.delay < child.duration+child.delay)
			{
				StartTweenPlay(tw_chk, is_reverse);
				tw_chk = child;
			}
			else
			{
				StartTweenPlay(child, is_reverse);
			}
		}

		// The held tweener, the longest by duration plus delay, starts last, with cb set as its
		// only onFinished entry. If every tweener was skipped, nothing plays and cb is never set.
		if (null != tw_chk)
		{
			if (is_reverse)
			{
				if (tw_chk.tweenFactor == 0f)
				{
					// すでにendの状態の場合はstartにいったん戻す
					// おまじない.
					tw_chk.ResetToBeginning();
				}
				EventDelegate.Set(tw_chk.onFinished, cb);			
				tw_chk.PlayReverse();
			}
			else
			{
				if (tw_chk.tweenFactor == 1f)
				{
					// すでにendの状態の場合はstartにいったん戻す
					// おまじない.
					tw_chk.ResetToBeginning();
				}
				EventDelegate.Set(tw_chk.onFinished, cb);			
				tw_chk.PlayForward();
			}
		}
	}
	
	/// <summary>
	/// Tween再生の補助
	/// </summary>
	private static void StartTweenPlay(UITweener tw, bool is_reverse)
	{
		// Same reset-then-play rule as the end of StartTween, but with no callback. Every played
		// tweener except the longest one goes through here.
		if (is_reverse)
		{
			if (tw.tweenFactor == 0f)
			{
				// すでにendの状態の場合はstartにいったん戻す
				// おまじない.
				tw.ResetToBeginning();
			}

			tw.PlayReverse();
		}
		else
		{
			if (tw.tweenFactor == 1f)
			{
				// すでにendの状態の場合はstartにいったん戻す
				// おまじない.
				tw.ResetToBeginning();
			}
			tw.PlayForward();
		}
	}

	/// <summary>
	/// Tweenを子供含め起動する.
	/// </summary>
	/// <param name="go">UIObject.</param>
	/// <param name="cb">EventDelegate.Callback.</param>
	/// <param name="is_reverse">is_reverse.</param>
	public static void StartTweenInChildren(GameObject go, EventDelegate.Callback cb = null, bool is_reverse = false)
	{
		// Shorthand for StartTween with is_children set, so tweeners on active descendants are
		// played too.
		StartTween(go, cb, is_reverse, true);
	}

	/// <summary>
	/// Widgetの変更通知（レイヤの切り替えなどで使用）
	/// </summary>
	/// <param name="go">GameObject</param>
	public static void NoticeChanged(GameObject go)
	{
		if (null == go)
		{
			return ;
		}

		// Only widgets on active objects, go included, are marked to be rebuilt.
		UIWidget[] widgets = go.GetComponentsInChildren<UIWidget>();
		foreach( UIWidget child in widgets )
		{
			child.MarkAsChanged();
		}
	}

	/// <summary>
	/// レイヤ変更
	/// </summary>
	/// <param name="go"></param>
	/// <param name="layer"></param>
	public static void SetLayer(GameObject go, int layer)
	{
		// go must be non-null. The object itself and its active descendants get the layer, and
		// inactive descendants keep their old one.
		Transform[] objs = go.GetComponentsInChildren<Transform>();
		foreach( Transform child in objs )
		{
			child.gameObject.layer = layer;
		}
	}

	/// <summary>
	/// UIPopupListのテキスト設定
	/// </summary>
	/// <param name="go">UIGameObject</param>
	/// <param name="text">設定する文字列</param>
	public static void SetPopup( GameObject go , string text )
	{
		UIPopupList popup = go.GetComponent<UIPopupList>();

		// The popup's item list is replaced by the single text, which is then selected. go must
		// carry a UIPopupList itself.
		popup.items.Clear();
		popup.items.Add( text );
		popup.value = text;
	}

	/// <summary>
	/// 値の適用.
	/// </summary>
	/// <param name="go">UIGameObject</param>
	/// <param name="value">値（0.0f～1.0fの範囲でお願いします）</param>
	public static void SetSlider(GameObject go, float value)
	{
		if (null == go)
		{
			return ;
		}

		UISlider slider = go.GetComponentInChildren<UISlider>();
		if (null != slider)
		{
			// Out-of-range input is clamped: 1.3 becomes 1.0 and -0.2 becomes 0.0. Only the first
			// active UISlider found is set.
			slider.value = Mathf.Clamp(value, 0.0f, 1.0f);
		}
	}
	

	/// <summary>
	/// パーティー相手情報の作成.
	/// </summary>
	/// <param name="go">UI.</param>
	/// <param name="element">相手情報.</param>
	public static void CreateUserInfo(ref GameObject go, ref cmnUIVisibleCtrl.Element element)
	{
		// インフォ
		int resId = bsSingleton<gdTableHolder>.Instance.Face.Item(element._icon_id).m_resIdM;
		MvTable_ResourceTable.Param param = bsSingleton<gdTableHolder>.Instance.Resource.Item(resId);
		// The face table entry for element._icon_id gives a resource id. Its texture is loaded
		// synchronously and shown on the face_ic00 child, which must carry a UITexture.
		Texture tex = bsResourceManager.LoadSyncDownload<Texture>(resId, gdAssetBundleHolder.SCOPE.SCENE);

		bsExtensionGameObject.FindInChildren(go, "face_ic00").GetComponent<UITexture>().mainTexture = tex;

		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(go, "Label_player_infor_00"), element._name);
		// The rank label fills the downloaded CMN_UserRank format string with element._level.
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(go, "Label_player_infor_01"), string.Format(cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_UserRank), element._level));

		System.TimeSpan ts = bsSingleton<bsNetworkManager>.Instance.ServerTime.GetDateTimeNow().Subtract(element._lastLogin);
		// Label_player_infor_02 is cleared to an empty string on every call.
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(go, "Label_player_infor_02"), string.Empty);

		// The fourth label fills the CMN_UserPartyInfo format with attack first, then defence.
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(go, "Label_player_infor_03"), string.Format(cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_UserPartyInfo), element._attack, element._defence));
	}
	
	/// <summary>
	/// パーティー情報の作成.
	/// </summary>
	/// <param name="go">UI.</param>
	/// <param name="party">party情報.</param>
	public static void CreatePartyInfo(ref GameObject go, ref gdUserDataParty.PartyInfo party)
	{
		System.Collections.Generic.List<long> charaIdList = new System.Collections.Generic.List<long>();
		// A live dunManager means the dungeon is running. Then the six slots follow formation
		// positions NowPos 0 to 5, each mapped through DefPos to an id in the active party, with
		// -1 for an empty position. Otherwise the given party's ids are copied in order.
		if (null != bsSingleton<dunManager>.Instance)
		{
			// ダンジョン中の配置
			dunOpePartyPlayer ppp = bsSingleton<dunManager>.Instance.Holder.m_player;

			for (int ii = 0; ii < 6; ++ii)
			{
				dunOpePartyMember mmb = ppp.Members.Find( delegate( dunOpePartyMember x ) { return x.NowPos == ii ; } );
				if (null != mmb)
				{
					charaIdList.Add(bsSingleton<gdUserData>.Instance.Party.ActiveParty.CharaId[mmb.DefPos]);
				}
				else
				{
					charaIdList.Add(-1);
				}

			}
		}
		else
		{
			foreach (long ct in party.CharaId)
			{
				charaIdList.Add(ct);
			}
		}
	
		int skillIndex = 0;
		int cur_pos = 0;
		// Six entries, with -1 meaning empty, filled in slot order and passed to the attack and
		// armour calculations below.
		long[] charaids_list = { -1, -1, -1, -1, -1, -1};
		// Index 0 of each slot array stays 0, and indices 1 to 7 sum the spell slots of every
		// present character. For example, mage[1] values of 2 and 3 give mageslot[1] = 5.
		sbyte[] mageslot = new sbyte[8];
		sbyte[] priestslot = new sbyte[8];

		foreach (long characterId in charaIdList)
		{
			charaids_list[cur_pos] = characterId;
			// Negative ids mark empty slots. They still take a position in charaids_list but add
			// no spells or skills.
			if (0 <= characterId)
			{
				gdCharacter c_data = bsSingleton<gdUserData>.Instance.Character.Character[characterId];

				for (int ii = 1; ii <= 7; ii++)
				{
					mageslot[ii]	+= c_data.spell.mage[ii];
					priestslot[ii]	+= c_data.spell.pri[ii];
				}

				string string_skill = cmnUIString.GetStringSkill(c_data);
				// Skill labels are packed with no gaps. If positions 0 and 2 have skill text and
				// position 1 has none, Label_skill_00 and Label_skill_01 are filled, and the loop
				// below clears 02 to 05.
				if (0 < string_skill.Length) {
					cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(go, string.Format("Label_skill_{0:D2}", skillIndex)), string_skill);
					// skillの次のindexをインクリメント
					skillIndex++;
				}
			}
			cur_pos++;
		}

		if (null != bsSingleton<dunManager>.Instance)
		{
			// In the dungeon, each label is a coloured string built from two calculations, the
			// second called with true. Outside the dungeon, only the plain first value is shown.
			cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(go, "Label_maxatk" ), cmnUIString.GetColorAttack(cmnUICalculation.CalcAttackParty(charaids_list), cmnUICalculation.CalcAttackParty(charaids_list, true)));
			cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(go, "Label_maxdef" ), cmnUIString.GetColorAC(cmnUICalculation.CalcAcParty(charaids_list), cmnUICalculation.CalcAcParty(charaids_list, true)));
		}
		else
		{
			cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(go, "Label_maxatk" ), cmnUICalculation.CalcAttackParty(charaids_list).ToString());
			cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(go, "Label_maxdef" ), cmnUICalculation.CalcAcParty(charaids_list).ToString());
		}

		// skillの情報が残っていたら、クリアする
		for (;skillIndex < 6; skillIndex++) {
			// Clearing the remaining labels up to index 5 keeps text from a party shown earlier
			// from staying on screen.
			cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(go, string.Format("Label_skill_{0:D2}", skillIndex)), string.Empty);
		}

		// 魔法スロット数
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(go, "Label_magic_atk" ), string.Format(cmnUIString.GetStringDL(eStringDownloadTable.CMN_VALUE_SlotXX),mageslot[1],mageslot[2],mageslot[3],mageslot[4],mageslot[5],mageslot[6],mageslot[7] ));
		// Both slot labels use the same CMN_VALUE_SlotXX format with seven arguments, taken from
		// indices 1 to 7.
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(go, "Label_magic_priest" ), string.Format(cmnUIString.GetStringDL(eStringDownloadTable.CMN_VALUE_SlotXX),priestslot[1],priestslot[2],priestslot[3],priestslot[4],priestslot[5],priestslot[6],priestslot[7] ));
	}

	/// <summary>
	/// 透明な全画面マスクを埋め込みます
	/// </summary>
	/// <param name="enabled"></param>
	public static void SetTransparentMask(bool enabled)
	{
		// The mask is found by its full path under the 2D GUI root and camera. GameObject.Find
		// only returns active objects, so an inactive mask counts as absent.
		GameObject obj = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/mask_transparent");

		if (enabled)
		{
			// Enabling is idempotent: an existing mask is kept and no second one is built.
			if( null != obj )
			{
				return;
			}

			// マスク利用
			obj = new GameObject("mask_transparent");

			obj.transform.parent = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D).transform;
			obj.transform.localPosition = Vector3.zero;
			obj.transform.localScale = Vector3.one;
			obj.layer = LayerMask.NameToLayer("Gui2DDai");
			
			UIPanel pnl = obj.AddComponent<UIPanel>();
			// A panel depth of 19 decides where the mask sits in drawing and touch order among the
			// other UI panels.
			pnl.depth = 19;
			
			UIEventTrigger et = obj.AddComponent<UIEventTrigger>();
			// The empty click handler lets the collider take taps and do nothing with them.
			// SetTransparentMaskCallback can replace it later.
			EventDelegate.Set(et.onClick, delegate()
			{
				// マスクをタップしたとしても何もしない
			});

			BoxCollider bc = obj.AddComponent<BoxCollider>();
			// The collider spans 1365 by 768 units around the camera's origin, which is the area
			// the mask covers.
			bc.size = new Vector3( 1365, 768, 0 );

			UISprite isp = obj.AddComponent<UISprite>();
		}
		else
		{
			if( null == obj )
			{
				return;
			}

			// Detaching and deactivating make the path lookup fail at once, although Destroy only
			// takes effect at the end of the frame. An enable in the same frame therefore builds a
			// fresh mask.
			obj.transform.parent = null;
			obj.SetActive(false);
			UnityEngine.Object.Destroy(obj);
		}
	}

	/// <summary>
	/// 透明な全画面マスクにコールバックを登録します
	/// </summary>
	/// <param name="action"></param>
	public static void SetTransparentMaskCallback(EventDelegate.Callback action)
	{
		GameObject obj = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/mask_transparent");
		if( obj == null )
		{
			Debug.LogError("TransparentMaskがありません");
			return;
		}
		// A null action clears every click handler. Any other action replaces the handlers with
		// that one alone.
		if( action == null )
		{
			obj.GetComponent<UIEventTrigger>().onClick.Clear();
		}
		else
		{
			EventDelegate.Set(obj.GetComponent<UIEventTrigger>().onClick, action);
		}
	}
	
	/// <summary>
	/// 透明な全画面マスクオブジェクトを取得します
	/// </summary>
	/// <returns></returns>
	public static GameObject GetTransparentMaskGameObject()
	{
		// Returns null when no active mask exists at that path.
		GameObject obj = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/mask_transparent");
		
		return obj;
	}
		
	/// <summary>
	/// エリア作成
	/// </summary>
	public static bool CreateArea( GameObject go )
	{
		// メインカメラ
		if( null == go )
		{
			Debug.Log("CreateArea GameObject error");
			return false;
		}
		// The 2D GUI camera is found by path. Its Camera component is required, and go must carry
		// a BoxCollider.
		GameObject uiCameraObj = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D);
		Camera cam2D = uiCameraObj.GetComponent<Camera>();
		if( null == cam2D )
		{
			Debug.Log("CreateArea Camera error");
			return false;
		}
		BoxCollider boxcol = go.GetComponent<BoxCollider>();
		if( null == boxcol )
		{
			Debug.Log("CreateArea BoxCollider error");
			return false;
		}
    
		// 左上追加
		GameObject objLT = bsExtensionGameObject.FindInChildren( go, "goLT" );
		if( null == objLT )
		{
			objLT = new GameObject("goLT");
		}
		objLT.transform.parent = go.transform;
		objLT.transform.localScale = Vector3.one;
		// The markers sit at the collider's corners in local space. With size (200,100) and center
		// (10,0), goLT lands at (-90,50) and goRB at (110,-50). Existing markers are reused and
		// moved.
		objLT.transform.localPosition = new Vector3( -boxcol.size.x / 2.0f + boxcol.center.x, boxcol.size.y / 2.0f + boxcol.center.y, 0 );
		// 右下追加
		GameObject objRB = bsExtensionGameObject.FindInChildren( go, "goRB" );
		if( null == objRB )
		{
			objRB = new GameObject("goRB");
		}
		objRB.transform.parent = go.transform;
		objRB.transform.localScale = Vector3.one;
		objRB.transform.localPosition = new Vector3( boxcol.size.x / 2.0f + boxcol.center.x, -boxcol.size.y / 2.0f + boxcol.center.y, 0 );
    
		// ワールド座標→スクリーン座標
		Vector3 sp1 = cam2D.WorldToScreenPoint( objLT.transform.position );
		Vector3 sp2 = cam2D.WorldToScreenPoint( objRB.transform.position );
    
		return true;
	}
    
    
	/// <summary>
	/// エリア作成
	/// </summary>
	public static Rect GetArea( GameObject go )
	{
		// A zero rect is returned when go, the camera or either corner marker is missing.
		Rect rc = new Rect( 0,0,0,0 );
		// メインカメラ
		if( null == go )
		{
			return rc;
		}
		GameObject uiCameraObj = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D);
		Camera cam2D = uiCameraObj.GetComponent<Camera>();
		if( null == cam2D )
		{
			return rc;
		}
    
		// The corner markers come from CreateArea, so it has to run on the same object before
		// GetArea gives a non-zero result.
		GameObject objLT = bsExtensionGameObject.FindInChildren( go, "goLT" );
		if( null == objLT )
		{
			return rc;
		}
		GameObject objRB = bsExtensionGameObject.FindInChildren( go, "goRB" );
		if( null == objRB )
		{
			return rc;
		}
    
		// ワールド座標→スクリーン座標
		Vector3 sp1 = cam2D.WorldToScreenPoint( objLT.transform.position );
		// Both corners are projected through the 2D GUI camera, so the values are screen-space
		// positions for the current resolution.
		Vector3 sp2 = cam2D.WorldToScreenPoint( objRB.transform.position );

		rc.Set( sp1.x, sp1.y, sp2.x, sp2.y );
    
		return rc;
	}

	/// <summary>
	/// アバター＆プレイヤー情報.
	/// </summary>
	public class Element {
		/// <summary>
		/// 顔画像になるキャラID.
		/// </summary>
		public int _icon_id;
		/// <summary>
		/// プレイヤー名.
		/// </summary>
		public string _name;
		/// <summary>
		/// プレイヤーレベル.
		/// </summary>
		public int _level;
		/// <summary>
		/// 最終ログイン時間.
		/// </summary>
		public System.DateTime _lastLogin;
		/// <summary>
		/// 攻撃力.
		/// </summary>
		public int _attack;
		/// <summary>
		/// 守備力.
		/// </summary>
		public int _defence;
		/// <summary>
		/// ユーザID.
		/// </summary>
		public long _user_id;
	}
}
