/*
 * Drives a city screen's footer bar: six toggle buttons that switch the city sub-state, and a
 * guide label that scrolls as a marquee. Awake registers the static instance, binds the marquee to
 * the guide label and lays the buttons out for the screen aspect. It also re-runs that layout on
 * every screen resize until OnDestroy unsubscribes. Start fills button captions from the
 * downloaded string table and binds click handlers. SetFooterLabel and ReplaceLabelText change the
 * guide text and restart the marquee, and Update steps the marquee once per frame.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Table;

public class cityUIFooter : MonoBehaviour
{
	//=========================================================================
	// static
	//=========================================================================
	////////////////////////////////////////////////////////////////////////////
	// 定数
	private const int	ADJUST_WINDOW_WIDTH = 128+40;

	//=========================================================================
	// public
	//=========================================================================
	////////////////////////////////////////////////////////////////////////////
	// 定義

	public enum eFooter
	{
		/// <summary>
		/// NONE and MAX have no case in SetFooterLabel, so passing them blanks the guide label.
		/// </summary>
		NONE = 0,		//!< 定義なし
		TOWN,			//!< タウン
		INFO,			//!< 案内所
		QUEST,			//!< クエスト
		PARTY,			//!< プレイヤー情報
		FELLOWS,		//!< フレンド
		FELLOWS_LIST,	//!< フレンドリスト
		FELLOWS_SEARCH,	//!< フレンド検索
		FELLOWS_MY_ID,	//!< フレンドID
		TRAINING_TOP,	//!< 編成トップ
		TRAINING_SEL,	//!< 編成
		TRAINING_PUP,	//!< 編成コストアップ
		TRAINING_PUP_EXEC,	//!< 編成コストアップ
		TRAINING_RUP,	//!< 編成ランクアップ
		TRAINING_CC,	//!< 編成クラスチェンジ
		ITEM_TOP,		//!< ショップトップ
		ITEM_RG,		//!< レアガチャ
		ITEM_BUY,		//!< 装備の購入
		ITEM_SALE,		//!< 装備売却
		ITEM_TIDY,		//!< 装備整頓
		ETC,			//!< その他
		SCOUT,			//!< 強化
		DUNGEON_STD_ENTRY,		//!< スタンダードダンジョン(TOP)
		DUNGEON_STD_SELECT,		//!< スタンダードダンジョン(詳細選択画面)
		DUNGEON_STD_SELECT_COOP,//!< スタンダードダンジョン(詳細選択画面(協力セーブあり))
		DUNGEON_EVE_ENTRY,		//!< イベントダンジョン
		DUNGEON_EVE_SELECT,		//!< イベントダンジョン(詳細選択画面)
		DUNGEON_EVE_SELECT_RANKING,		//!< イベントダンジョン(詳細選択画面(ランキングあり))
		RANKING_TOP,			//!< イベントランキング
		RANKING_DAILY,			//!< デイリーランキング
		RANKING_WEEKLY,			//!< ウィークリーランキング
		RANKING_PASTEVENTS,		//!< 過去のイベントランキング
		RANKING_CALCULATION,	//!< 集計中
		RANKING_END,			//!< イベント終了
		MAX,
	}

	//=========================================================================
	// private
	//=========================================================================
	////////////////////////////////////////////////////////////////////////////
	// メンバ変数

	private static Dictionary<string, int> aly = null;

	/// <summary>
	/// Owned marquee state for the "Label_guide" child; it does nothing until Awake binds that
	/// object.
	/// </summary>
	private Marquee marquee = new Marquee();
	////////////////////////////////////////////////////////////////////////////
	// メンバ関数

	static cityUIFooter _instance = null;
	/// <summary>
	/// Returns null before Awake has run and after OnDestroy, so callers outside this object's
	/// lifetime get null.
	/// </summary>
	public static cityUIFooter GetInstance()
	{
		return _instance;
	}

	void Awake()
	{
		// Stores the first cityUIFooter found on this object; with one footer per object that is
		// this component.
		_instance = gameObject.GetComponent<cityUIFooter>();
		// The marquee must be bound before AdjustAspect, because AdjustAspect ends with
		// marquee.AdjustAspect, which returns early with no GameObject and would leave the panel
		// width at zero.
		marquee.Awake(bsExtensionGameObject.FindInChildren(gameObject, "Label_guide"));
		AdjustAspect();
		// Layout is recomputed on each resize; OnDestroy removes this handler so the static event
		// stops calling into a destroyed footer.
		UICamera.onScreenResize += AdjustAspect;
	}

	// Use this for initialization
	void Start()
	{
		// Runs after every Awake, so the string table holder and button children are in place
		// before captions and handlers are set.
		SetButtonLabel();
		SetCallBack();
	}

	// Update is called once per frame
	void Update()
	{
		// Advances the current marquee phase by one step each frame.
		marquee.Update();
	}

	void OnDestroy()
	{
		UICamera.onScreenResize -= AdjustAspect;
		_instance = null;
	}

	/*****************
	 * ボタンラベル  *
	 *****************/
	private void SetButtonLabel()
	{
		MvTable_StringDownloadTable table = bsSingleton<gdTableHolder>.Instance.StringDl;
		// Without a loaded string table the captions keep whatever text the prefab had.
		if (null == table)
		{
			Debug.Log(table);
			return;
		}
		MvTable_StringDownloadTable.Param table_param;

		// 拠点
		table_param = table.Item(Table.eStringDownloadTable.CITY_ButtonHome);
		// Each button has a normal and an "_on" label, and both get the same string so the caption
		// doesn't change when the toggle switches.
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(gameObject, "Label_btn00"), table_param.m_strA0);
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(gameObject, "Label_btn00_on"), table_param.m_strA0);
		// ダンジョン
		table_param = table.Item(Table.eStringDownloadTable.CITY_ButtonDungeon);
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(gameObject, "Label_btn01"), table_param.m_strA0);
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(gameObject, "Label_btn01_on"), table_param.m_strA0);
		// パーティ
		table_param = table.Item(Table.eStringDownloadTable.CITY_ButtonParty);
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(gameObject, "Label_btn02"), table_param.m_strA0);
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(gameObject, "Label_btn02_on"), table_param.m_strA0);
		// 強化
		table_param = table.Item(Table.eStringDownloadTable.CITY_ButtonScout);
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(gameObject, "Label_btn03"), table_param.m_strA0);
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(gameObject, "Label_btn03_on"), table_param.m_strA0);
		// 編成
		table_param = table.Item(Table.eStringDownloadTable.CITY_PartyButtonTraining);
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(gameObject, "Label_btn04"), table_param.m_strA0);
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(gameObject, "Label_btn04_on"), table_param.m_strA0);
		// ショップ
		table_param = table.Item(Table.eStringDownloadTable.CITY_ButtonItem);
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(gameObject, "Label_btn05"), table_param.m_strA0);
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(gameObject, "Label_btn05_on"), table_param.m_strA0);
	}

	/*********************
	 * フッターのラベル  *
	 *********************/
	public void SetFooterLabel(eFooter footer)
	{
		MvTable_StringDownloadTable table = bsSingleton<gdTableHolder>.Instance.StringDl;
		// Stays -1 for any footer value without a case below, which routes to the branch that
		// clears the guide label.
		int index = -1;
		switch (footer)
		{
		case eFooter.TOWN:					index = Table.eStringDownloadTable.GUIDE_MSG_000; break;
		case eFooter.INFO:					index = Table.eStringDownloadTable.GUIDE_MSG_008; break;
		case eFooter.QUEST:					index = Table.eStringDownloadTable.GUIDE_MSG_007; break;
		case eFooter.PARTY:					index = Table.eStringDownloadTable.GUIDE_MSG_015; break;
		case eFooter.FELLOWS:				index = Table.eStringDownloadTable.GUIDE_MSG_025; break;
		case eFooter.FELLOWS_LIST:			index = Table.eStringDownloadTable.GUIDE_MSG_026; break;
		case eFooter.FELLOWS_SEARCH:		index = Table.eStringDownloadTable.GUIDE_MSG_027; break;
		case eFooter.FELLOWS_MY_ID:			index = Table.eStringDownloadTable.GUIDE_MSG_028; break;
		case eFooter.TRAINING_TOP:			index = Table.eStringDownloadTable.GUIDE_MSG_017; break;
		case eFooter.TRAINING_SEL:			index = Table.eStringDownloadTable.GUIDE_MSG_016; break;
		case eFooter.TRAINING_PUP:			index = Table.eStringDownloadTable.GUIDE_MSG_018; break;
		case eFooter.TRAINING_PUP_EXEC:		index = Table.eStringDownloadTable.CITY_TrainingGuideMsg; break;
		case eFooter.TRAINING_RUP:			index = Table.eStringDownloadTable.GUIDE_MSG_019; break;
		case eFooter.TRAINING_CC:			index = Table.eStringDownloadTable.GUIDE_MSG_020; break;
		case eFooter.ITEM_TOP:				index = Table.eStringDownloadTable.GUIDE_MSG_009; break;
		case eFooter.ITEM_RG:				index = Table.eStringDownloadTable.GUIDE_MSG_011; break;
		case eFooter.ITEM_BUY:				index = Table.eStringDownloadTable.GUIDE_MSG_010; break;
		case eFooter.ITEM_SALE:				index = Table.eStringDownloadTable.GUIDE_MSG_013; break;
		case eFooter.ITEM_TIDY:				index = Table.eStringDownloadTable.GUIDE_MSG_012; break;
		case eFooter.ETC:					index = Table.eStringDownloadTable.GUIDE_MSG_031; break;
		case eFooter.SCOUT:					index = Table.eStringDownloadTable.GUIDE_MSG_021; break;
		case eFooter.DUNGEON_STD_ENTRY:		index = Table.eStringDownloadTable.GUIDE_MSG_001; break;
		case eFooter.DUNGEON_STD_SELECT:	index = Table.eStringDownloadTable.GUIDE_MSG_004; break;
		case eFooter.DUNGEON_STD_SELECT_COOP:index = Table.eStringDownloadTable.GUIDE_MSG_002; break;
		case eFooter.DUNGEON_EVE_ENTRY:		index = Table.eStringDownloadTable.GUIDE_MSG_003; break;
		case eFooter.DUNGEON_EVE_SELECT:	index = Table.eStringDownloadTable.GUIDE_MSG_005; break;
		case eFooter.DUNGEON_EVE_SELECT_RANKING: index = Table.eStringDownloadTable.GUIDE_MSG_006; break;
		case eFooter.RANKING_TOP:			index = Table.eStringDownloadTable.GUIDE_MSG_029; break;
		case eFooter.RANKING_DAILY:			index = Table.eStringDownloadTable.GUIDE_MSG_030; break;
		case eFooter.RANKING_WEEKLY:		index = Table.eStringDownloadTable.GUIDE_MSG_035; break;
		case eFooter.RANKING_PASTEVENTS:	index = Table.eStringDownloadTable.GUIDE_MSG_036; break;
		case eFooter.RANKING_CALCULATION:	index = Table.eStringDownloadTable.GUIDE_MSG_037; break;
		case eFooter.RANKING_END:			index = Table.eStringDownloadTable.GUIDE_MSG_038; break;
		}

		if(-1 < index && null != table)
		{
			// The table is checked for null in the condition above; without it the guide text is blanked.
			MvTable_StringDownloadTable.Param table_param = table.Item(index);
			cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(gameObject, "Label_guide"), table_param.m_strA0);
		}
		else
		{
			// Unmapped footers clear the text, but the marquee is still restarted afterwards, so
			// labelWidth is re-read for the empty label.
			cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(gameObject, "Label_guide"), string.Empty);
		}

		// マーキー
		marquee.Start();

	}

	/***************************
	 * フッターのラベル置き換え  *
	 ***************************/
	public void ReplaceLabelText( string oldChar, string newChar )
	{
		// Rewrites every occurrence of oldChar in the current guide text; if the label or its text
		// is missing, the marquee is not restarted. oldChar must be non-null and non-empty, as
		// string.Replace throws otherwise.
		GameObject obj = bsExtensionGameObject.FindInChildren( gameObject, "Label_guide" );
		if( null == obj ) { return; }

		string str = cmnUIVisibleCtrl.GetLabel( obj );
		if (null == str) { return; }

		string replace = str.Replace(oldChar, newChar);
		cmnUIVisibleCtrl.SetLabel( obj, replace );

		// マーキー
		marquee.Start();
	}

	/*****************
	 * ボタンゲット  *
	 *****************/
	public GameObject GetButton(cityMain.eSubType type)
	{
		// Maps the six footer sub-types to their buttons; any other sub-type, such as ITEMDUMMY,
		// returns null.
		switch(type)
		{
		case cityMain.eSubType.HOME:		return bsExtensionGameObject.FindInChildren(gameObject, "btn_footer00");
		case cityMain.eSubType.DUNGEON:		return bsExtensionGameObject.FindInChildren(gameObject, "btn_footer01");
		case cityMain.eSubType.PARTY:		return bsExtensionGameObject.FindInChildren(gameObject, "btn_footer02");
		case cityMain.eSubType.SCOUT:		return bsExtensionGameObject.FindInChildren(gameObject, "btn_footer03");
		case cityMain.eSubType.TRAINING:	return bsExtensionGameObject.FindInChildren(gameObject, "btn_footer04");
		case cityMain.eSubType.ITEM:		return bsExtensionGameObject.FindInChildren(gameObject, "btn_footer05");
		}
		return null;
	}

	/*****************
	 * ボタンコール  *
	 *****************/
	private void SetCallBack()
	{
		// 共通押下
		UIEventTrigger[] triggers = gameObject.GetComponentsInChildren<UIEventTrigger>();
		// Handlers are matched by GameObject name, and triggers on other children are left as they
		// are. EventDelegate.Set replaces the onClick list, so calling this again doesn't stack
		// handlers.
		foreach(UIEventTrigger trigger in triggers)
		{
			switch(trigger.gameObject.name)
			{
			case "btn_footer00":
				// Each anonymous delegate captures a constant sub-type, so tapping a button always
				// requests the same state.
				EventDelegate.Set(trigger.onClick,	delegate() {	CallbackSub(cityMain.eSubType.HOME); });
				break;
			case "btn_footer01":
				EventDelegate.Set(trigger.onClick,	delegate() {	CallbackSub(cityMain.eSubType.DUNGEON); });
				break;
			case "btn_footer02":
				EventDelegate.Set(trigger.onClick,	delegate() {	CallbackSub(cityMain.eSubType.PARTY); });
				break;
			case "btn_footer03":
				EventDelegate.Set(trigger.onClick,	delegate() {	CallbackSub(cityMain.eSubType.SCOUT); });
				break;
			case "btn_footer04":
				EventDelegate.Set(trigger.onClick,	delegate() {	CallbackSub(cityMain.eSubType.TRAINING); });
				break;
			case "btn_footer05":
				EventDelegate.Set(trigger.onClick,	delegate() {	CallbackSub(cityMain.eSubType.ITEM); });
				break;
			}
		}
	}
	/**********************
	 * コール後のトグル関連 *
	 **********************/
	private void CallbackSub(cityMain.eSubType sub_type)
	{
		// タップ時のSE再生
		bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.SYS_TAP_SMALL);
		// サブタイプチェンジ
		cityMain.GetInstance().SetState(sub_type, -1L, false);
		// キー更新
		cityUIAction.ExecAction();
	}

	/**************************
	 * 初期化のトグルON/OFF関連 *
	 **************************/
	public bool InitToggle()
	{
		// Returns whatever InitToggleOn reports for the home button.
		return cmnUIVisibleCtrl.InitToggleOn(bsExtensionGameObject.FindInChildren(gameObject, "btn_footer00"));
	}
	/// <summary>
	/// Shortcuts set the toggle and the state directly, without the tap sound or
	/// cityUIAction.ExecAction that CallbackSub adds. Home alone passes true as the third SetState
	/// argument.
	/// </summary>
	public void shortcutHome()
	{
		cmnUIVisibleCtrl.SetToggle(bsExtensionGameObject.FindInChildren(gameObject, "btn_footer00"), true);
		// サブタイプチェンジ
		cityMain.GetInstance().SetState(cityMain.eSubType.HOME, -1L, true);

	}
	public void shortcutTraining(long id)
	{
		cmnUIVisibleCtrl.SetToggle(bsExtensionGameObject.FindInChildren(gameObject, "btn_footer04"), true);
		// サブタイプチェンジ
		cityMain.GetInstance().SetState(cityMain.eSubType.TRAINING, id, false);
	}
	/// <summary>
	/// Lights the party button (btn_footer02) while entering PARTY with the given id.
	/// </summary>
	public void shortcutBackTraining(long id)
	{
		cmnUIVisibleCtrl.SetToggle(bsExtensionGameObject.FindInChildren(gameObject, "btn_footer02"), true);
		// サブタイプチェンジ
		cityMain.GetInstance().SetState(cityMain.eSubType.PARTY, id, false);
	}
	/// <summary>
	/// Lights the shop button (btn_footer05) but enters ITEMDUMMY rather than ITEM.
	/// </summary>
	public void shortcutItemDummy()
	{
		cmnUIVisibleCtrl.SetToggle(bsExtensionGameObject.FindInChildren(gameObject, "btn_footer05"), true);
		// サブタイプチェンジ
		cityMain.GetInstance().SetState(cityMain.eSubType.ITEMDUMMY, -1L, false);
	}

	// 自動調整処理
	private void AdjustAspect()
	{
		int width = ADJUST_WINDOW_WIDTH;

		// スクリーンサイズ取得
		UIRoot root = NGUITools.FindInParents<UIRoot>(gameObject);
		bsNGUIAdjustScreen adjust = root.gameObject.GetComponent<bsNGUIAdjustScreen>();
		int adjust_width = adjust.AdjustWidth;
		int adjust_height = adjust.AdjustHeight;
		// Ratio of the real screen aspect to the design aspect from bsNGUIAdjustScreen. For
		// example, a 1536x2048 screen with a 640x1136 design gives 1536*1136 / (2048*640) ≈ 1.33,
		// so width becomes (int)(168*1.33) = 223.
		float aspect = (float)(UnityEngine.Screen.width * adjust_height) / (float)(UnityEngine.Screen.height * adjust_width);
		// Clamping to 1 means buttons only ever widen past the base width; narrower screens keep
		// 168.
		if (aspect < 1f)
		{
			aspect = 1f;
		}
		width = (int)(width * aspect);

		// ボタンの幅を調整
		GameObject parent = null;
		GameObject child = null;
		UIWidget widget = null;

		int left_margin = 0;
		int right_margin = 0;

		// Button i is placed at width/2 + offset[i]. With width 168, btn_footer00 lands at 84-504
		// = -420 and btn_footer05 at 84+336 = 420, so the six buttons span -504 to 504, centred on
		// zero. Entries 6 and 7 place btn_footer06/07, if present, at width/2.
		int[] offset_width = new int[8]
		{
			-3 * width,
			-2 * width,
			-1 * width,
			 0 * width,
			 1 * width,
			 2 * width,
			left_margin,
			right_margin,
		};
		string[] obj_names = new string[3] { "Background", "Checkmark", "forcus" };
		for(int i = 0; i < 8; ++i)
		{
			// "{0:00}" yields btn_footer00 to btn_footer07; missing buttons are skipped.
			parent = bsExtensionGameObject.FindInChildren(gameObject, string.Format("btn_footer{0:00}", i));
			if(parent == null)
			{
				continue;
			}

			// 各ボタンの座標を再計算
			parent.transform.localPosition = new Vector3(width / 2 + offset_width[i], parent.transform.localPosition.y, parent.transform.localPosition.z);

			// A button without a BoxCollider keeps its new position, but neither its tap area nor
			// its child widgets are resized.
			BoxCollider collider = parent.GetComponent<BoxCollider>();
			if(collider == null)
			{
				continue;
			}

			// コライダーのサイズを変更
			collider.size = new Vector3(width, collider.size.y, collider.size.z);

			// The Background, Checkmark and "forcus" widgets all take the new width, so the
			// highlight matches the tap area.
			foreach(string obj_name in obj_names)
			{
				child = bsExtensionGameObject.FindInChildren(parent, obj_name);
				if(child == null)
				{
					continue;
				}
				// 点灯項目の幅丁度になるように再計算
				widget = child.GetComponent<UIWidget>();
				if(widget == null)
				{
					continue;
				}
				// 拡縮をローカルscale * nguiのScale * スクリーンサイズから取得した倍率が壊れてるかもしれないので置き換え・・・・
				widget.width = width;

			}
		}

		// Rereads the panel width so the marquee's off-screen limits follow the new screen size.
		marquee.AdjustAspect();
	}

	/// <summary>
	/// Loops the guide label through three phases: Seq0 holds it at x = 0 for three real-time
	/// seconds, and Seq1 scrolls it left until it has left the panel. Seq2 then brings it in from
	/// the right edge back to 0, and the cycle repeats.
	/// </summary>
	private sealed class Marquee
	{
		const int SEQ_MAX = 3;
		/// <summary>
		/// Scroll speed in local units per second; it is multiplied by Time.deltaTime, so scrolling
		/// follows Time.timeScale while Seq0's hold does not.
		/// </summary>
		const float step = 60f;

		/// <summary>
		/// Index into funcs of the running phase, kept in the range 0 to SEQ_MAX-1.
		/// </summary>
		int seq;
		System.Func<IEnumerator>[] funcs;

		GameObject gameObject;
		IEnumerator routine;
		/// <summary>
		/// Width captured at Start, so text changes only affect the scroll limits once Start runs
		/// again.
		/// </summary>
		int labelWidth;
		float panelWidth;

		public void Awake(GameObject g)
		{
			gameObject = g;
			funcs = new System.Func<IEnumerator>[]
			{
				Seq0,
				Seq1,
				Seq2,
			};
			AdjustAspect();
			Start();
		}

		/// <summary>
		/// Restarts at Seq0 with the label at x = 0. The generator body doesn't run until the first
		/// MoveNext in Update. Without a UILabel the routine is still reset, but labelWidth keeps
		/// its old value.
		/// </summary>
		public void Start()
		{
			if (gameObject == null) { return; }
			seq = 0;
			routine = Seq0();

			UILabel label = gameObject.GetComponent<UILabel>();
			if (label == null) { return; }
			labelWidth = label.width;

			gameObject.transform.localPosition = new Vector3(0f, gameObject.transform.localPosition.y, gameObject.transform.localPosition.z);
		}

		public void Update()
		{
			if (gameObject == null) { return; }
			if (routine == null) { return; }
			if (routine.MoveNext()) { return; }
			// Cycles 0→1→2→0. The new routine is first stepped on the next frame, so each phase
			// switch costs one frame.
			seq = (seq + 1) % SEQ_MAX;
			routine = funcs[seq]();
		}

		public void AdjustAspect()
		{
			if (gameObject == null) { return; }
			UIRoot root = NGUITools.FindInParents<UIRoot>(gameObject);
			// The panel width is read from the UIPanel on the UIRoot object, not from any panel
			// nearer the label.
			UIPanel panel = root.GetComponent<UIPanel>();
			panelWidth = panel.width;
		}

		IEnumerator Seq0()
		{
			SetX(0f);
			float fs = Time.realtimeSinceStartup;

			// Uses realtimeSinceStartup so the three-second hold runs even while the game is
			// paused by timeScale.
			while ((Time.realtimeSinceStartup - fs) < 3f)
			{
				yield return null;
			}
		}

		IEnumerator Seq1()
		{
			SetX(0f);
			while (true)
			{
				float x = gameObject.transform.localPosition.x - (step * Time.deltaTime);
				// Ends once the label centre passes half a label beyond the panel's left edge.
				// With a 640-wide panel and a 400-wide label that is x < -520, about 8.7 seconds
				// at 60 units per second.
				if (x < (-panelWidth * 0.5f - labelWidth * 0.5f))
				{
					break;
				}
				SetX(x);
				yield return null;
			}
		}

		IEnumerator Seq2()
		{
			// Starts at the mirror position to the right, +520 in the same example, so the label
			// re-enters from off-screen.
			SetX((panelWidth * 0.5f + labelWidth * 0.5f));
			while (true)
			{
				float x = gameObject.transform.localPosition.x - (step * Time.deltaTime);
				// Snaps to exactly 0 instead of overshooting, so the next Seq0 hold starts from
				// the same spot.
				if ( x < 0f )
				{
					SetX(0f);
					break;
				}
				SetX(x);
				yield return null;
			}
		}

		private void SetX( float x )
		{
			// Guards the coroutines, which otherwise touch gameObject without a null check.
			if( null == gameObject ) { return; }
			gameObject.transform.localPosition = new Vector3(x, gameObject.transform.localPosition.y, gameObject.transform.localPosition.z);
		}
	}
}
