/*
 * Runs the dungeon result scene as a state machine driven by frames. Awake and Start build the UI
 * objects, play a clear jingle chosen from the dungeon's category and start the Stay coroutine;
 * Stay's network wait sets m_create, which unlocks Update. Update then moves m_ProcStep through
 * texture pre-creation, an optional ranking window, the experience demo for each character, one
 * level-up dialog per changed character, and the coffin and figure pages. After that, RoutineTown
 * fades out, clears the result data and requests the city scene. Button callbacks and OnTap
 * advance the sequence only by writing m_ProcStep, which Update reads on its next frame. Widgets
 * are reached through m_GameObjectList, indexed by eGameObjet, while m_List_CharaPlt and
 * m_FigurePltList hold the state of each plate on the reward and figure screens.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class resultMain : MonoBehaviour

{
	//--------------------------------------

	private const float c_ExpDemoOneLevelUpTime = 0.7f;

	/// <summary>
	/// Count of numbered page toggles in the page selector; the names
	/// "Toggle_page00"/"Toggle_page01" and "Label_page00"/"Label_page01" are built from it in
	/// SetPageButton, OnPageButton and SetCallBack_PageBtn, so it must match the number of those
	/// children in the prefab.
	/// </summary>
	private const int c_PageToggleBtnNum = 2;

	//--------------------------------------

	private string c_ObjectRoot = "";

	//--------------------------------------

	List<GameObject> m_GameObjectList = new List<GameObject>();

	// キャラプレートの情報リスト.
	List<CharaPltInfo> m_List_CharaPlt = new List<CharaPltInfo>();

	/// <summary>
	/// Both dictionaries are keyed by the label's GameObject name and filled once in the Init step
	/// by CreateLabelList; later code looks labels up with TryGetValue, so a missing name is simply
	/// skipped.
	/// </summary>
	Dictionary<string, UILabel> m_LabelList_bg = new Dictionary<string, UILabel>();
	Dictionary<string, UILabel> m_LabelList_result_dialog = new Dictionary<string, UILabel>();

	/// <summary>
	/// Filled by Start_FigureWindow with one entry per slot position found, in creation order, so
	/// an entry's m_PltId equals its index in this list.
	/// </summary>
	public List<FigurePlt>	m_FigurePltList = new List<FigurePlt>();

	// 表示位置
	readonly string[] s_posObjName =
	{
		"figure_a",
		"figure_c",
		"figure_e",
		"figure_b",
		"figure_d",
		"figure_f"
	};

	/// <summary>
	/// Parent names of the figure slots, in the order slots are created; a missing child is
	/// skipped, so m_PltId counts only the slots actually found, up to eight.
	/// </summary>
	readonly string[] s_posParentObjName =
	{
		"figure_a",
		"figure_b",
		"figure_c",
		"figure_d",
		"figure_e",
		"figure_f",
		"figure_g",
		"figure_h"
	};

	/// <summary>
	/// Child names looked up on each character plate, in the same order as eCharaPltItemInfo, so
	/// ItemList[(int)eCharaPltItemInfo.x] is the label for x; reorder both together or labels will
	/// be swapped.
	/// </summary>
	readonly string[] s_CharaPltItemInfo_Name =
	{
		"label_exp",
		"label_lv",
		"Label_player_infor_00",
		"label_plus"
	};

	//--------------------------------------

	private cmnNetStay NetStay { get; set; }

	//--------------------------------------

	private void Awake()
	{
		//--------------------------------------
		// 暗転
		var exe = GameObject.Find("_exe");
		// カメラ(ダイアログ)
		exe.AddComponent<cmnUICamera>();

		// _exe is used without a null check, so the scene must contain it; render_tex under it
		// receives the gilgameshUITexture whose instance the End step asks to destroy before
		// leaving the scene.
		var renderTexObj = bsExtensionGameObject.FindInChildren(exe, "render_tex");
		renderTexObj.AddComponent<gilgameshUITexture>();

		//-
		for (var i = 0; i < (int)eGameObjet.NUM_GameObjet; ++i)
		{
			// Seeds one null slot per eGameObjet value so later code can assign by index; List
			// indexing past Count would throw, and lookups that never succeed stay null.
			m_GameObjectList.Add(null);
		}

		// Root path under the 2D GUI camera; InitGameObject appends "/result/..." to it for its
		// GameObject.Find calls.
		string parent = "/" + bs.gui2D + "/" + bs.cam2D;
		c_ObjectRoot = parent;

		//
		m_create = false;

		{
			// Looked up before LoadPrefab runs; the resultUIStatus added here is the instance
			// VisibleView_FigureStateDialog later reaches through resultUIStatus.GetInstance().
			m_GameObjectList[(int)eGameObjet.result_figure_status] = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/figure_status");
			if (m_GameObjectList[(int)eGameObjet.result_figure_status] != null)
			{
				m_GameObjectList[(int)eGameObjet.result_figure_status].AddComponent<resultUIStatus>();
			}
		}
		{
			GameObject parentGo = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D);
			// The magic/item list prefab is parented under the camera root with unit scale so it
			// keeps its authored size under the GUI camera.
			GameObject obj = cmnUIUtility.CreatePrefab(Table.eResourceTable.item_magic_list, false);
			obj.transform.parent = parentGo.transform;
			obj.transform.localScale = Vector3.one;
			obj.AddComponent<cmnUIListBaseMagicAndItem>();
			obj.AddComponent<cmnUIListMage>();
			obj.AddComponent<cityUIPartyMagic>();

			// Panel depths come from MvModDepth so the list window, its scroll view and its
			// pull-down draw in a fixed stacking order; the layer is moved to "Gui2DDai" for the
			// whole hierarchy.
			obj.GetComponent<UIPanel>().depth = (int)MvModDepth.MAGIC_WINDOW;
			cmnUIVisibleCtrl.SetLayer(obj, LayerMask.NameToLayer("Gui2DDai"));
			bsExtensionGameObject.FindInChildren(obj, "scrollview").GetComponent<UIPanel>().depth = (int)MvModDepth.MAGIC_WINDOW_SCROLL;
			bsExtensionGameObject.FindInChildren(obj, "pull_down").GetComponent<UIPanel>().depth = (int)MvModDepth.MAGIC_WINDOW_DOWN;
		}
		{
			GameObject parentGo = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D);
			GameObject obj = cmnUIUtility.CreatePrefab(Table.eResourceTable.item_magic_dialog, false);
			// This dialog's depth is the MAGIC_WINDOW_BUTTON value so it stacks with the list
			// window created just above.
			obj.GetComponent<UIPanel>().depth = (int)MvModDepth.MAGIC_WINDOW_BUTTON;
			obj.transform.parent = parentGo.transform;
			obj.transform.localScale = Vector3.one;
			obj.AddComponent<cmnUIDialogMagicAndItem>();
			cmnUIVisibleCtrl.SetLayer(obj, LayerMask.NameToLayer("Gui2DDai"));
		}
		{
			GameObject parentGo = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D);
			GameObject obj = cmnUIUtility.CreatePrefab(Table.eResourceTable.input_win, false);
			obj.transform.parent = parentGo.transform;
			obj.transform.localScale = Vector3.one;
			obj.AddComponent<cityUIPartyInput>();
		}

	}

	//--------------------------------------

	private void Start()
	{
		// The result effect created here is destroyed in OnDestroy, but only once m_create has
		// been set by Stay.
		bsSingleton<bsEffectUiManager>.Instance.CreateResultEffect();
		
		// Turns off the UICamera input restriction so taps reach the result widgets.
		UICamera.enableInputRestrict = false;

		//--------------------------------------

		// プレハブ読み込み.
		LoadPrefab();

		// 各種ゲームオブジェクトの初期化.
		InitGameObject();

		//--------------------------------------

		//ウィンドウ切り替え可能シーケンサ.
		m_ProcStep = eProcStep.Init;

		// Stay runs alongside Update; until it sets m_create, Update returns at once, so the Init
		// step waits for the network response.
		cmnUIUtility.SceneInitialize();
		StartCoroutine(Stay());

		// The jingle is chosen by the dungeon's category: an EVENT category wins first, then a
		// COOP type, otherwise the normal clear jingle; the returned handle lets Update start the
		// BGM once the jingle ends.
		Table.MvTable_DungeonTable.Param dungeonTable = bsSingleton<gdTableHolder>.Instance.Dungeon.Item(bsSingleton<gdUserData>.Instance.Dungeon.DungeonId);
		Table.MvTable_DungeonCategoryTable.Param dungeonCategoryTable = bsSingleton<gdTableHolder>.Instance.DungeonCate.Item(dungeonTable.m_category);

		if(dungeonCategoryTable.m_category == Table.eDungeonCategoryTable_Category.EVENT)
		{
			m_jingleHandle = bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.JINGLE_DUN_CLEAR_EVENT);
		}
		else if(dungeonCategoryTable.m_type == Table.eDungeonCategoryTable_Type.COOP)
		{
			m_jingleHandle = bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.JINGLE_DUN_CLEAR_COOP);
		}
		else
		{
			m_jingleHandle = bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.JINGLE_DUN_CLEAR);
		}
	}

	private void OnDestroy()
	{
		// Skips teardown when Stay never finished, mirroring the gate in Update.
		if (!m_create) return;

		// Unsubscribes from the bsInputTouch singleton so its OnTap event no longer points at this
		// destroyed component.
		RemoveInputTouchEvent();
		m_create = false;
		bsSingleton<bsEffectUiManager>.Instance.DestroyResultEffect();
	}

	//--------------------------------------

	//--------------------------------------

	private void Update()
	{
		// Nothing runs until Stay has received the party result, because later steps read
		// NetStay.LevelupCharactrer.
		if( !m_create ) return;

		// Starts the prologue BGM once, on the first frame after the clear jingle stops;
		// RoutineTown also sets m_isPlayBgm so the BGM is not restarted during the fade out.
		if (!m_isPlayBgm && !bsSingleton<bsSoundManager>.Instance.SE.IsPlaying(m_jingleHandle))
		{
			bsSingleton<bsSoundManager>.Instance.BGM.LoadPlay(Table.eSoundBGMTable.BGM_PROLOGUE);
			m_isPlayBgm = true;
		}

		//---
		switch(m_ProcStep)
		{
		//======
		case eProcStep.None:
		default:
			break;

		//======
		case eProcStep.Init:
			// 全てのコールバック設定.
			InitCallback();
			// Callbacks must be bound before AddInputTouchEvent and before any window is shown,
			// since the later steps only flip m_ProcStep and rely on the buttons already working.
			SetCallBack_PageBtn();

			// ラベル作成.
			CreateLabelList(bsExtensionGameObject.FindInChildren(m_GameObjectList[(int)eGameObjet.result], "bg") , m_LabelList_bg);
			// "result_dialog" is the level-up dialog created and renamed in LoadPrefab, so its
			// labels join m_LabelList_result_dialog.
			CreateLabelList(bsExtensionGameObject.FindInChildren(m_GameObjectList[(int)eGameObjet.result], "result_dialog") , m_LabelList_result_dialog);

			// デリゲート設定
			AddInputTouchEvent();

			// ラベル設定.
			Setting_CommonLabel();
			// Common dialog setup runs once here; OpenLevelupDialog later only clears and refills
			// the content of each character.
			Setting_LevelupDialogCommon();

			// Sent straight to texture pre-creation; ranking and reward come after it.
			m_ProcStep = eProcStep.Figure_FigureTexturePreCreate_Start;
			break;

		//======
		case eProcStep.End:
			// Asks the render texture created in Awake to release itself before the town
			// transition starts.
			gilgameshUITexture.GetInstance().DestroyRequest();
			// 終了.
			StartCoroutine("RoutineTown");
			// Moving to None right after starting RoutineTown keeps the coroutine from being
			// started again on the next frame.
			m_ProcStep = eProcStep.None;
			break;

		//======
		case eProcStep.Figure_FigureTexturePreCreate_Start:
			// With no coffins there is nothing to pre-create, so the step jumps to its end state;
			// the null check also guards the Count read.
			if (bsSingleton<gdUserData>.Instance.Result.CoffinList == null || bsSingleton<gdUserData>.Instance.Result.CoffinList.Count == 0)
			{
				m_ProcStep = eProcStep.Figure_FigureTexturePreCreate_End;
			}
			else
			{
				// The start time feeds the 20-second timeout in the Running step.
				m_FigureTexturePreCreate_StartTime = RealTime.time;
				m_FigureTexturePreCreate_FigureIndex = 0;
				m_ProcStep = eProcStep.Figure_FigureTexturePreCreate_Running;
			}
			break;

		//======
		case eProcStep.Figure_FigureTexturePreCreate_Running:
			// While the request flag is set, one coffin is requested per frame; with 3 coffins,
			// frames 1 to 3 request indices 0, 1 and 2, and on frame 4 the index 3 reaches Count
			// and the step ends.
			if (m_FigureTextureRequestCompFlg)
			{
				if (m_FigureTexturePreCreate_FigureIndex >= bsSingleton<gdUserData>.Instance.Result.CoffinList.Count)
				{
					m_ProcStep = eProcStep.Figure_FigureTexturePreCreate_End;
					break;
				}

				gdCharacter gdchara = bsSingleton<gdUserData>.Instance.Result.CoffinList[m_FigureTexturePreCreate_FigureIndex].character;
				FigureTextureRequestCreate(m_FigureTexturePreCreate_FigureIndex, gdchara);
				m_FigureTexturePreCreate_FigureIndex++;
			}
			else
			{
				// If the request flag stays false, the step gives up after more than 20 seconds of
				// real time, or at once if the clock reads earlier than the start time.
				float delatTime = RealTime.time - m_FigureTexturePreCreate_StartTime;
				if ((delatTime > 20.0f) || (delatTime < 0.0f))
				{
					m_ProcStep = eProcStep.Figure_FigureTexturePreCreate_End;
				}
			}
			break;

		//======
		case eProcStep.Figure_FigureTexturePreCreate_End:
			m_ProcStep = eProcStep.Ranking_Start;
			break;

		//======
		case eProcStep.Ranking_Start:
			// Fades the screen in (Play(true)); RoutineTown later calls Play(false) for the fade
			// out.
			bsSingleton<bsFadeManager>.Instance.Play(true);

			Table.MvTable_DungeonTable.Param dungeonTable = bsSingleton<gdTableHolder>.Instance.Dungeon.Item(bsSingleton<gdUserData>.Instance.Dungeon.DungeonId);
			Table.MvTable_DungeonCategoryTable.Param dungeonCategoryTable = bsSingleton<gdTableHolder>.Instance.DungeonCate.Item(dungeonTable.m_category);

			// The ranking window appears only when the dungeon's category has a rank event and the
			// run did not fail; otherwise the flow goes straight to the reward screen.
			if (Table.eRankEventTable.NULL != dungeonCategoryTable.m_rankEventId)
			{
				if (IsFailDun())
				{
					m_ProcStep = eProcStep.Reward_Start;
				}
				else
				{
					// ランキング開始.
					Start_RankingWindow();
					m_ProcStep = eProcStep.Ranking_Running;
				}
			}
			else
			{
				m_ProcStep = eProcStep.Reward_Start;
			}
			break;

		//======
		case eProcStep.Ranking_Running:
			// Waits here until StartRankingNext, bound to the ranking's next button, sets
			// Ranking_End.
			break;

		//======
		case eProcStep.Ranking_End:
			m_ProcStep = eProcStep.Reward_Start;
			break;

		//======
		case eProcStep.Reward_Start:
			// キャラクター情報のウインドウ開始.
			Start_CharaWindow();

			// Marks when the reward window appeared; Reward_GetExp_Start waits one second from it.
			m_Reward_StartTime = RealTime.time ;

			m_ProcStep = eProcStep.Reward_GetExp_Start;
			break;

		//======
		case eProcStep.Reward_GetExp_Start:
			// Holds for one second after the window opens; a negative delta (clock earlier than
			// the stored time) does not hold, so the demo still starts.
			float deltaTime = RealTime.time - m_Reward_StartTime;
			if (0.0f <= deltaTime && deltaTime < 1.0f)
			{
				break;
			}

			// 各キャラの順次結果取得のデモ開始.
			StartSettingExpDemoInfoAll();

			// From here a tap (OnTap) can jump straight to Reward_GetExp_End and skip the
			// animation.
			m_ProcStep = eProcStep.Reward_GetExp_Running;
			break;

		//======
		case eProcStep.Reward_GetExp_Running:
			// 各メンバのデモ更新.
			bool isCompExpDemoAll = UpdateExpDemoAll();

			// Finishes only when every plate has reached its target experience and no "Once"
			// level-up tween is still playing.
			if (isCompExpDemoAll)
			{
				// 各メンバの結果取得のデモ完了.
				m_ProcStep = eProcStep.Reward_GetExp_End;
			}
			break;

		//======
		case eProcStep.Reward_GetExp_End:
			// 各メンバの結果取得のデモ終了.
			CompSettingExpDemoInfoAll();

			// レベルアップデモを終了させる.
			End_LevelupDemoAll();

			// The level-up tweens are hidden before the dialogs start, so the dialogs and the
			// plate banners never show at once.
			m_ProcStep = eProcStep.Reward_LevelupDialog_Start;
			break;

		//======
		case eProcStep.Reward_LevelupDialog_Start:
			Start_LevelupDialog();

			// Start_LevelupDialog has reset the dialog index to 0, so Running_LevelupDialog starts
			// from the first party member.
			m_ProcStep = eProcStep.Reward_LevelupDialog_Running;
			break;

		//======
		case eProcStep.Reward_LevelupDialog_Running:
			// Running_LevelupDialog returns true once every party index has been checked and the
			// last dialog has closed.
			if (Running_LevelupDialog()) {
				m_ProcStep = eProcStep.Reward_LevelupDialog_End;
			}
			break;

		//======
		case eProcStep.Reward_LevelupDialog_End:
			m_ProcStep = eProcStep.Reward_End;
			break;

		//======
		case eProcStep.Reward_End:
			// 次へボタンを見えるようにする.
			if (m_GameObjectList [(int)eGameObjet.btn_next__result_01_reward] != null) {
				// The next button stays hidden through the demos and dialogs and is shown only
				// here.
				m_GameObjectList [(int)eGameObjet.btn_next__result_01_reward].SetActive (true);

				// With no coffins the button reads "to town", matching Reward_ToNext, which then
				// skips the figure screen.
				if (0 >= bsSingleton<gdUserData>.Instance.Result.CoffinList.Count) {
					//街に戻るボタンにする.
					cmnUIVisibleCtrl.SetLabel (m_GameObjectList [(int)eGameObjet.btn_next__result_01_reward], cmnUIString.GetStringDL(Table.eStringDownloadTable.DUN_RESULT_to_town));
				}
			}

			// m_tutorialId is only set by Stay for tutorial dungeons; in that case the next button
			// is hidden again until the tutorial component calls back.
			if (0 <= m_tutorialId) {
				resultUITutorial tutorial = base.gameObject.AddComponent<resultUITutorial> ();
				tutorial.SetTutorialId (m_tutorialId);

				if (m_GameObjectList [(int)eGameObjet.btn_next__result_01_reward] != null) {
					m_GameObjectList [(int)eGameObjet.btn_next__result_01_reward].SetActive (false);

					tutorial.SetCallback ( () => {
						m_GameObjectList [(int)eGameObjet.btn_next__result_01_reward].SetActive (true);
					});
				}
			}

			// Waits for input; the next button's callback sets Reward_ToNext.
			m_ProcStep = eProcStep.Reward_Running_Input;
			break;

		//======
		case eProcStep.Reward_Running_Input:
			break;

		//======
		case eProcStep.Reward_ToNext:
			// Without coffins there is no figure screen to show, so CallbackToTown jumps to
			// Figure_ViewStateFigureEff_End, which runs on through Figure_End and Figure_ToNext to
			// End.
			if (0 >= bsSingleton<gdUserData>.Instance.Result.CoffinList.Count) {
				//現在棺桶画面を作っていないので、力尽きた場合には直接街に戻る.
				CallbackToTown();
			}
			else
			{
				m_ProcStep = eProcStep.Figure_Start;
			}
			break;

		//======
		case eProcStep.Figure_Start:
			//報酬画面を隠す.
			GameObject goRescue = m_GameObjectList [(int)eGameObjet.result_01_reward];
			// The reward window is hidden before the figure window is built, since both sit under
			// the same result root.
			if (goRescue != null) {
				goRescue.SetActive (false);
			}

			//フィギュアスタート.
			Start_FigureWindow();
			// Start_FigureWindow has laid the first page out as coffins; the effects that turn
			// them into figures start next.
			m_ProcStep = eProcStep.Figure_ChangeFigureEff_Start;
			break;
			
		//======
		case eProcStep.Figure_ChangeFigureEff_Start:
			// One coffin-open sound is played for the whole page; PlayChangeFigureEff also plays a
			// reward sound for each plate.
			bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.RESULT_OPEN_COFFIN);

			PlayChangeFigureEffAll();
			m_ProcStep = eProcStep.Figure_ChangeFigureEff_Running;
			break;

		//======
		case eProcStep.Figure_ChangeFigureEff_Running:
			// A tap (OnTap) can end this step early by setting Figure_ChangeFigureEff_End.
			if (IsFinishChangeFigureEffAll()) {
				m_ProcStep = eProcStep.Figure_ChangeFigureEff_End;
			}
			break;

		//======
		case eProcStep.Figure_ChangeFigureEff_End:
			// Switches the current page's plates to figures, hides the effects and enables the
			// town button.
			CompSettingChangeFigureEffAll();
			m_ProcStep = eProcStep.Figure_ViewStateFigur_Start;
			break;

		//======
		case eProcStep.Figure_ViewStateFigur_Start:
			// Goes straight to the waiting step; the figure page stays up until the town button
			// calls CallbackToTown.
			m_ProcStep = eProcStep.Figure_ViewStateFigureEff_Running;
			break;

		//======
		case eProcStep.Figure_ViewStateFigureEff_Running:
			// Waits for input; CallbackToTown moves on to Figure_ViewStateFigureEff_End.
			break;

		//======
		case eProcStep.Figure_ViewStateFigureEff_End:
			m_ProcStep = eProcStep.Figure_End;
			break;


		//======
		case eProcStep.Figure_End:
			m_ProcStep = eProcStep.Figure_ToNext;
			break;

		//======
		case eProcStep.Figure_ToNext:
			//フィギュアの次へ押下時は、終了.
			m_ProcStep = eProcStep.End;
			break;
		}
	}


	//--------------------------------------

	// 各ボタンのコールバック設定.
	void InitCallback()
	{

		// "ダンジョン結果"の"次へ".
		GameObject go = m_GameObjectList[(int)eGameObjet.result_01_reward ];
		// Binds the reward window's "btn_next"; searching with includeInactive true finds it even
		// while the window is hidden.
		if( go != null ) {
			UIEventTrigger[] triggers = go.GetComponentsInChildren<UIEventTrigger>(true);
			foreach( UIEventTrigger ev in triggers ) {
				switch( ev.gameObject.name ) {
				// The tap sound plays before the step change so the click is heard even as the
				// screen moves on.
				case "btn_next":
					EventDelegate.Set( ev.onClick, delegate() {
						MvItemUtil.CityItemUtil.PlaySE_TAP();
						Callback_ToNext_CharaLevelup();
					});
					break;
				default:
					break;
				}
			}
		}

		go = m_GameObjectList[(int)eGameObjet.result_dialog ];
		if( go != null ) {
			UIEventTrigger[] triggers = go.GetComponentsInChildren<UIEventTrigger>(true);
			foreach( UIEventTrigger ev in triggers ) {
				switch( ev.gameObject.name ) {
				// "btn_dialog_c" is the level-up dialog's OK button; closing runs through
				// CloseLevelupDialog so m_OpenLevelupDialog is cleared only after the close tween.
				case "btn_dialog_c":
					EventDelegate.Set( ev.onClick, delegate() {
						MvItemUtil.CityItemUtil.PlaySE_TAP();
						Callback_LevelupDialog_OK();
					});
					break;
				case "btn_close":
					// The close button is hidden, so OK is the only way out of the level-up
					// dialog.
					ev.gameObject.SetActive(false);
					break;
				default:
					break;
				}
			}
		}

		
		// "フィギュア"の"町へ戻る".
		go = m_GameObjectList[(int)eGameObjet.result_02_figure ];
		if( go != null ) {
			UIEventTrigger[] triggers = go.GetComponentsInChildren<UIEventTrigger>(true);
			foreach( UIEventTrigger ev in triggers ) {
				switch( ev.gameObject.name ) {
				// The figure window's town button leads through CallbackToTown to the End step.
				case "btn_City":
					EventDelegate.Set( ev.onClick, delegate() {
						MvItemUtil.CityItemUtil.PlaySE_TAP();
						CallbackToTown();
					});
					break;
				default:
					break;
				}
			}
		}
	}

	//--------------------------------------

	//レベルアップ画面の次へ押した際のコールバック.
	void Callback_ToNext_CharaLevelup()
	{
		// 棺桶画面へ.
		m_ProcStep = eProcStep.Reward_ToNext;

	}

	//--------------------------------------

	//フィギュア画面の街に戻る押下コールバック.
	void CallbackToTown() {
		//フィギュア画面終了へ.
		m_ProcStep = eProcStep.Figure_ViewStateFigureEff_End;
	}

	//--------------------------------------

	// 街に戻る.
	IEnumerator RoutineTown() {
		// Tutorial characters are removed from the user data before the scene leaves the dungeon
		// result.
		if (dunUtil.IsTutorial (bsSingleton<gdUserData>.Instance.Dungeon.DungeonId)) {
			bsSingleton<gdUserData>.Instance.Dungeon.UpdateRemoveTutorialCharacter ();
		}

		// Setting this keeps Update from starting the BGM again while it is being faded out.
		m_isPlayBgm = true;
		// The BGM fades over 1.5 and the screen fades out at the same time; the loops below wait
		// for both.
		bsSingleton<bsSoundManager>.Instance.BGM.Stop(1.5f);
		bsSingleton<bsFadeManager>.Instance.Play(false);

		// Waits, one frame at a time, for the fade to finish and then for the BGM to stop.
		while( !bsSingleton<bsFadeManager>.Instance.IsFinish()) {
			yield return null;
		}

		while(bsSingleton<bsSoundManager>.Instance.BGM.IsPlaying())
		{
			yield return null;
		}

		// ダンジョン結果情報を消す.
		bsSingleton<gdUserData>.Instance.Result.Clear();

		// 次に行くシーンをセット.
		bsSingleton<bsSceneManager>.Instance.Request(bsSCENEID.CITY);
	}
		
	//==============================

	// GameOver時のレスポンス受け取り時の生死判定用
	public IEnumerator Stay() {
		// Tutorial dungeons skip the network call: the default cmnNetStay is created, the tutorial
		// id is read from the dungeon table and the scene is released at once.
		if (dunUtil.IsTutorial (bsSingleton<gdUserData>.Instance.Dungeon.DungeonId)) {
			m_tutorialId = bsSingleton<gdTableHolder>.Instance.Dungeon.Item(bsSingleton<gdUserData>.Instance.Dungeon.DungeonId).m_tutorialId;
			NetStay = new cmnNetStay();
			m_create = true;
			yield break;
		}

		// Party slots holding -1 are left out of the character ids sent with the request.
		var ids = bsSingleton<gdUserData>.Instance.Party.ActiveParty.CharaId.Where(p => p != -1L);
		NetStay = new cmnNetStay(null, ids.ToList());
		// Polled once per frame until the response has arrived.
		while (!NetStay.IsFinished()) {
			yield return null;
		}

		//通信完了
		m_create = true;
				
		//併設されている防衛ミッションを遊ぶ準備が出来ていない.
		if (NetStay.IsChangeScene()) {
			// When NetStay reports a scene change, the default scene is requested and the
			// coroutine ends.
			NetStay.ChangeDefaultScene();
			yield break;
		}
	}


	//--------------------------------------

	private void LoadPrefab()
	{
		// Order must match eGameObjet from prefab_top: ch_plt_01 is slot 0, figure_slot_a_result
		// is slot 1 and result is slot 2.
		int[] PrefabID = {
			Table.eResourceTable.ch_plt_01,
			Table.eResourceTable.figure_slot_a_result,
			Table.eResourceTable.result,
		};


		GameObject parentGo = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D);

		int num = 0;
		foreach (int i in PrefabID) {
			// Each prefab is made inactive right away; ch_plt_01 and figure_slot_a_result serve
			// only as sources for NGUITools.AddChild, and "result" is activated in InitGameObject.
			GameObject go = cmnUIUtility.CreatePrefab(i, false);
			go.transform.parent = parentGo.transform;
			go.transform.localScale = Vector3.one;
			go.SetActive(false);

			m_GameObjectList[num] = go;

			num++;
			// Stops after the slot prefab_bottom (result, index 2) is filled, so entries beyond it
			// would never be loaded.
			if (num > (int)eGameObjet.prefab_bottom) {
				break;
			}
		}

		GameObject goResultParent = m_GameObjectList [(int)eGameObjet.result];
		// The level-up dialog is built under the result object and renamed "result_dialog" so
		// InitGameObject can find it at "/result/result_dialog".
		GameObject goDialog = cmnUIUtility.CreatePrefab (Table.eResourceTable.lv_up_dialog, false) as GameObject;
		cmnUIDialogLvup.Setting_LevelupDialogCommon (goDialog, true);
		goDialog.name = "result_dialog";
		goDialog.transform.parent = goResultParent.transform;
		goDialog.transform.localScale = Vector3.one;
		goDialog.transform.localPosition = Vector3.zero;
	}

	//--------------------------------------

	private void InitGameObject()
	{
		//━━━━━━━━━━━━━━━━━━━━
		// "result"配下.
		//━━━━━━━━━━━━━━━━━━━━
		m_GameObjectList[(int)eGameObjet.result].SetActive(true);

		//-
		m_GameObjectList[(int)eGameObjet.result_point_list] = GameObject.Find(c_ObjectRoot + "/result/result_point_list");
		// "result" was activated first because GameObject.Find returns only active objects; each
		// child is looked up before it is made inactive for the same reason.
		if (m_GameObjectList[(int)eGameObjet.result_point_list] != null) {
			m_GameObjectList[(int)eGameObjet.result_point_list].AddComponent<resultUIRankingList>();
		}

		//-
		m_GameObjectList[(int)eGameObjet.result_01_reward] = GameObject.Find(c_ObjectRoot + "/result/result_01_reward");
		if (m_GameObjectList[(int)eGameObjet.result_01_reward] != null) {
			// The reward window starts hidden; Start_CharaWindow shows it in the Reward_Start
			// step.
			m_GameObjectList[(int)eGameObjet.result_01_reward].SetActive(false);
			
			//-
			m_GameObjectList[(int)eGameObjet.btn_next__result_01_reward] = bsExtensionGameObject.FindInChildren (m_GameObjectList [(int)eGameObjet.result_01_reward], "btn_next");
			// The next button is hidden until Reward_End, so the reward screen cannot be left
			// while the demos run.
			if (m_GameObjectList [(int)eGameObjet.btn_next__result_01_reward] != null) {
				m_GameObjectList [(int)eGameObjet.btn_next__result_01_reward].SetActive (false);
			}

			//-
			m_GameObjectList[(int)eGameObjet.reward_plt__result_01_reward] = bsExtensionGameObject.FindInChildren (m_GameObjectList [(int)eGameObjet.result_01_reward], "reward_plt");
			if (m_GameObjectList [(int)eGameObjet.reward_plt__result_01_reward] != null) {
				// The reward panel stays hidden unless Setting_CharaWindowLabel finds a successful
				// run.
				m_GameObjectList [(int)eGameObjet.reward_plt__result_01_reward].SetActive (false);
			}
		}

		//-
		m_GameObjectList[(int)eGameObjet.result_02_figure] = GameObject.Find(c_ObjectRoot + "/result/result_02_figure");
		if (m_GameObjectList[(int)eGameObjet.result_02_figure] != null) {
			m_GameObjectList[(int)eGameObjet.result_02_figure].SetActive( false );
		}

		// Stored without a check; GetPageSelectWin callers test the result for null before use.
		m_GameObjectList[(int)eGameObjet.page_select_win__result_02_figure] = bsExtensionGameObject.FindInChildren( m_GameObjectList[(int)eGameObjet.result_02_figure], "page_select_win");

		m_GameObjectList[(int)eGameObjet.result_dialog] = GameObject.Find( c_ObjectRoot + "/result/result_dialog" );
		if (m_GameObjectList[(int)eGameObjet.result_dialog] != null) {
			m_GameObjectList[(int)eGameObjet.result_dialog].SetActive( false );
		}
	}

	//--------------------------------------
	// ラベル作成.
	void CreateLabelList( GameObject go, Dictionary<string, UILabel> labelList)
	{
		// A missing root or dictionary leaves the dictionary unchanged.
		if(go == null)	return;
			
		if (labelList == null) return;

		//---
		UILabel[] labels = go.GetComponentsInChildren<UILabel>(true);
		foreach( UILabel label in labels ) {
			// Dictionary.Add throws on a duplicate key, so two labels with the same GameObject
			// name under one root would break Init.
			labelList.Add( label.gameObject.name, label );
		}
	}

	/// <summary>
	/// The result type has three outcomes as used here: success, fail, or neither, which
	/// Setting_CommonLabel shows as an escape.
	/// </summary>
	bool IsSuccessDun()
	{
		if (gdUserDataResult.TYPE.SUCCESS == bsSingleton<gdUserData>.Instance.Result.Type)
		{
			return true;
		}

		return false;
	}

	bool IsFailDun()
	{
		if (bsSingleton<gdUserData>.Instance.Result.Type == gdUserDataResult.TYPE.FAIL)
		{
			return true;
		}

		return false;
	}

	private int CharactrerNum()
	{
		// Counts party slots that gdUserDataParty.IsInvalid does not reject; Running_LevelupDialog
		// uses it as the upper bound of its character index.
		return bsSingleton<gdUserData>.Instance.Party.ActiveParty.CharaId.Count(e => !gdUserDataParty.IsInvalid(e));
	}

	//--------------------------------------
	// ダンジョン結果のラベルなど.
	void Setting_CommonLabel()
	{
		UILabel label;

		// Each label is optional; TryGetValue skips any name the prefab does not have.
		if (m_LabelList_bg.TryGetValue("label_title", out label)) {
			label.text = cmnUIString.GetStringDL(Table.eStringDownloadTable.DUN_RESULT_Title);//"ダンジョン名"
		}

		//
		if (m_LabelList_bg.TryGetValue("label_result", out label)) {
			// Text and gradient colours are picked by outcome: success first, then fail, and the
			// remaining case uses the escape text.
			if (IsSuccessDun()) {
				label.text = cmnUIString.GetStringDL(Table.eStringDownloadTable.DUN_RESULT_Dun_Success);

				label.gradientTop = new Color (255f / 255f, 240f / 255f, 160f / 255f);
				label.gradientBottom = new Color (255f / 255f, 175f / 255f, 120f / 255f);
			} else if (IsFailDun()) {
				label.text = cmnUIString.GetStringDL(Table.eStringDownloadTable.DUN_RESULT_Dun_Fail);
				label.gradientTop = new Color (255f / 255f, 200f / 255f, 190f / 255f);
				label.gradientBottom = new Color (240f / 255f, 80f / 255f, 80f / 255f);
			} else {
				label.text = cmnUIString.GetStringDL(Table.eStringDownloadTable.DUN_RESULT_Dun_Escape);
				label.gradientTop = new Color (210f / 255f, 228f / 255f, 250f / 255f);
				label.gradientBottom = new Color (106f / 255f, 140f / 255f, 190f / 255f);
			}
		}

		//
		if (m_LabelList_bg.TryGetValue("Label_head", out label)) {
			// The head label is blanked here and again when the figure window opens.
			label.text = string.Empty ;
		}
	}

	//--------------------------------------

	//ダンジョン結果、ランキング一覧画面開始.
	bool Start_RankingWindow()
	{
		// Without the point list there is nothing to show, and the method returns false before
		// touching the ranking instance.
		GameObject goRanking = m_GameObjectList[(int)eGameObjet.result_point_list];
		if (goRanking == null) {
			return false;
		}

		// The ranking list gets StartRankingNext as its callback, and the same method is bound to
		// the next button below, so either path ends the ranking step.
		resultUIRankingList.GetInstance().SetVisible (true, StartRankingNext);

		//=====
		GameObject goRankingNext = bsExtensionGameObject.FindInChildren( goRanking, "btn_next" );
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren( goRankingNext, "label_btn_dialog_c" ), cmnUIString.GetStringDL(Table.eStringDownloadTable.DUN_RESULT_next));
		UIEventTrigger	uiEventTrigger = goRankingNext.GetComponent<UIEventTrigger>() as UIEventTrigger;
		// EventDelegate.Set replaces any earlier handlers on the button instead of adding one
		// more.
		EventDelegate.Set( uiEventTrigger.onClick, this.StartRankingNext );

		return true;
	}

	//ダンジョン結果、ランキング一覧画面次へ押下コールバック.
	void StartRankingNext()
	{
		MvItemUtil.CityItemUtil.PlaySE_TAP();

		// Hides the ranking list before the step changes so the reward window does not open on top
		// of it.
		resultUIRankingList.GetInstance().SetVisible (false, null);

		//次の報酬画面へ.
		m_ProcStep = eProcStep.Ranking_End;
	}

	//--------------------------------------

	// キャラクター情報.
	bool Start_CharaWindow()
	{
		// "ダンジョン結果"のセットアップ.
		GameObject goParent = m_GameObjectList[(int)eGameObjet.result_01_reward];
		// Without the reward window no plates are built, and the method returns false.
		if( goParent == null ) return false;
		goParent.SetActive( true );
			
		GameObject goChr_Plt_Pos = bsExtensionGameObject.FindInChildren( goParent, "ch_plt_01_position" );
		GameObject objChr_Plt = m_GameObjectList[(int)eGameObjet.ch_plt_01];
		if( goChr_Plt_Pos != null && objChr_Plt != null ) {
			int chara_index = 0;

			// One plate per entry in NetStay.LevelupCharactrer, in that order; the plate index is
			// also the index used by every later lookup into LevelupCharactrer.
			foreach (var levelupChara in NetStay.LevelupCharactrer)
			{
				// Plate i is placed under the child named s_posObjName[i] of "ch_plt_01_position".
				GameObject goChr_Plt_parent = bsExtensionGameObject.FindInChildren(goChr_Plt_Pos, s_posObjName[chara_index]);

				if (goChr_Plt_parent != null)
				{
					// NGUITools.AddChild instantiates the inactive plate prefab under the slot, so
					// the copy has to be activated on the next line.
					GameObject goChr_Plt = NGUITools.AddChild(goChr_Plt_parent, objChr_Plt);

					if (goChr_Plt != null)
					{
						goChr_Plt.SetActive(true);

						CharaPltInfo chara = new CharaPltInfo();
						chara.PltGo = goChr_Plt;

						chara.ItemList = new List<CharaPltLabelItemInfo>();
						// An entry is added for every label name even when the child is missing,
						// so ItemList stays aligned with eCharaPltItemInfo; a missing label leaves
						// a null uiLabel that GetCharaPltLabel hands back as null.
						foreach (string labelname in s_CharaPltItemInfo_Name) {
							CharaPltLabelItemInfo item;
							item = new CharaPltLabelItemInfo ();

							// GameObject.
							GameObject itemGo = bsExtensionGameObject.FindInChildren (goChr_Plt, labelname);
							if (itemGo != null) {
								item.ItemGo = itemGo;

								item.uiLabel = itemGo.GetComponent<UILabel> ();
							}

							chara.ItemList.Add (item);
						}

						//加算値.
						this.SetCharaPltLabel( chara_index, eCharaPltItemInfo.label_plus, string.Empty );

						// 顔アイコンのUISprite.
						 chara.FaceIcon = null;
						GameObject goFace = bsExtensionGameObject.FindInChildren( goChr_Plt, "face_ic00" );
						if (goFace != null) {
							chara.FaceIcon = goFace;
						}

						//ターゲットのデフォルトスライダーセット.
						 chara.ExpBar = null;
						 chara.ExpBarSprite = null;
						// The slider sits on "exp_gauge_base00" and the fill sprite on its child
						// "exp_gauge00"; the sprite is the part recoloured at max level.
						GameObject goImage = bsExtensionGameObject.FindInChildren( goChr_Plt, "exp_gauge_base00" );
						if (goImage != null) {
							chara.ExpBar = goImage.GetComponent< UISlider >();

							goImage = bsExtensionGameObject.FindInChildren( goImage, "exp_gauge00" );
							if (goImage != null) {
								chara.ExpBarSprite = goImage.GetComponent< UISprite >();
							}
						}
							
						// LevelUpオブジェクトのTweenセット.
						chara.LevelupDemoInfo.GoUp	= bsExtensionGameObject.FindInChildren( goChr_Plt, "levelup");
						if (chara.LevelupDemoInfo.GoUp != null) {
							chara.LevelupDemoInfo.GoUp.SetActive( false );
						}
						chara.LevelupDemoInfo.GoMax = bsExtensionGameObject.FindInChildren( goChr_Plt, "levelmax");
						if (chara.LevelupDemoInfo.GoMax != null) {
							chara.LevelupDemoInfo.GoMax.SetActive( false );
						}

						//-
						m_List_CharaPlt.Add( chara );

					}
					// Fills name, level, experience, bar and face with the values before the level
					// up, so the demo starts from the old state.
					Init_CharaPlt( chara_index );
				}

				chara_index++;
				// At most s_posObjName.Length plates are built; any further characters get no
				// plate.
				if (chara_index >= s_posObjName.Length) break;
			}
		}


		// Labels are filled after the plates exist; "label_reward" is rebuilt from the result's
		// reward list.
		Setting_CharaWindowLabel();

		return true;
	}

	//--------------------------------------
	// ラベルの操作.
	void Setting_CharaWindowLabel()
	{
		// "Dialog"以下のラベルを設定.
		GameObject go = m_GameObjectList[(int)eGameObjet.result_01_reward];
		if( go == null ) return;

		// Scans every label under the reward window, inactive ones included, and fills the ones it
		// knows by name.
		UILabel[] labels = go.GetComponentsInChildren<UILabel>(true);
		foreach(UILabel label in labels) {
			switch( label.gameObject.name ) {
				case "label_btn_dialog_c":
					label.text = cmnUIString.GetStringDL(Table.eStringDownloadTable.DUN_RESULT_next);	//"　　次へ";
					break;

				case "label_reward_title":
					// The reward title and panel appear only for a successful run; fail and escape
					// leave the panel hidden.
					if (IsSuccessDun()) {
						label.text = cmnUIString.GetStringDL(Table.eStringDownloadTable.DUN_RESULT_reward_title);//"・ドロップアイテム＆報酬";

						//ドロップ等あるので、表示.
						m_GameObjectList[(int)eGameObjet.reward_plt__result_01_reward].SetActive( true );
					}
					break;

				case "label_reward":
					if (IsSuccessDun()) {

						Table.MvTable_ItemTable tableItem = bsSingleton<gdTableHolder>.Instance.Item;

						label.text = string.Empty;

						//--------------------
						Dictionary<int, int> DiceItemList = new Dictionary<int, int>();
						Dictionary<int, int> ItemList = new Dictionary<int, int>();
						Dictionary<int, int> FigureList = new Dictionary<int, int>();
						Dictionary<int, int> WeaponList = new Dictionary<int, int>();
						Dictionary<int, int> ShieldList = new Dictionary<int, int>();
						int Gold = 0;
						foreach (var Reward in bsSingleton<gdUserData>.Instance.Result.RewardList)
						{
							int ItemId = -1 ;
							// Reward types without a case here add nothing to the label.
							switch (Reward.type)
							{
							case gdUserDataResult.Reward.TYPE.DICE:
								// Rewards with id 0 or lower are ignored in every type, gold
								// included.
								if( 0 < Reward.id )
								{
									// Dice ids are converted to the item ids used for display; any
									// other dice id is shown as RECRUITING_NORMAL_AUXILIARY.
									if (Reward.id == Table.eDiceTable.RECRUITING_NORMAL_AUXILIARY)
									{
										ItemId = Table.eItemTable.RECRUITING_NORMAL_AUXILIARY;
									}
									else if (Reward.id == Table.eDiceTable.RECRUITING_NORMAL)
									{
										ItemId = Table.eItemTable.RECRUITING_NORMAL;
									}
									else if (Reward.id == Table.eDiceTable.RECRUITING_GOOD)
									{
										ItemId = Table.eItemTable.RECRUITING_GOOD;
									}
									else if (Reward.id == Table.eDiceTable.RECRUITING_GOOD11)
									{
										ItemId = Table.eItemTable.RECRUITING_DUMMY00;
									}
									else
									{
										ItemId = Table.eItemTable.RECRUITING_NORMAL_AUXILIARY;
									}

									if (!DiceItemList.ContainsKey(ItemId))
									{
										DiceItemList.Add(ItemId, Reward.count);
									}
									else
									{
										int count = DiceItemList[ItemId];
										DiceItemList[ItemId] = count + Reward.count;
									}
								}
								break;
								
							case gdUserDataResult.Reward.TYPE.ITEM:
								if( 0 < Reward.id )
								{
									if (!ItemList.ContainsKey(Reward.id))
									{
										ItemList.Add(Reward.id, Reward.count);
									}
									else
									{
										int count = ItemList[Reward.id];
										ItemList[Reward.id] = count + Reward.count;
									}
								}
								break;
								
							case gdUserDataResult.Reward.TYPE.FIGURE:
								if( 0 < Reward.id )
								{
									if (!FigureList.ContainsKey(Reward.id))
									{
										FigureList.Add(Reward.id, Reward.count);
									}
									else
									{
										int count = FigureList[Reward.id];
										FigureList[Reward.id] = count + Reward.count;
									}
								}
								break;
								
							case gdUserDataResult.Reward.TYPE.WEAPON:
								if( 0 < Reward.id )
								{
									if (!WeaponList.ContainsKey(Reward.id))
									{
										WeaponList.Add(Reward.id, Reward.count);
									}
									else
									{
										int count = WeaponList[Reward.id];
										WeaponList[Reward.id] = count + Reward.count;
									}
								}
								break;
								
							case gdUserDataResult.Reward.TYPE.SHIELD:
								if( 0 < Reward.id )
								{
									if (!ShieldList.ContainsKey(Reward.id))
									{
										ShieldList.Add(Reward.id, Reward.count);
									}
									else
									{
										int count = ShieldList[Reward.id];
										ShieldList[Reward.id] = count + Reward.count;
									}
								}
								break;

							case gdUserDataResult.Reward.TYPE.GOLD:
								if( 0 < Reward.id )
								{
									// For gold the id holds the amount, so it is multiplied by the
									// count: rewards (100, 1) and (50, 2) give 200.
									Gold += Reward.id * Reward.count;
								}
								break;
							}
						}

						// Lines are written in the order dice, items, figures, weapons, shields,
						// then gold, each group in dictionary enumeration order.
						foreach (var diceItem in DiceItemList)
						{
							int itemId = diceItem.Key;
							int count = diceItem.Value;

							// The downloaded format string receives the display name as {0} and
							// the count as {1}.
							string str = string.Format(cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeQuestMsg01), cmnUIString.GetStringItem(itemId, true), count.ToString());

							// A newline is added only before the second and later lines, so the
							// text never starts with a blank line.
							if (label.text != string.Empty)
							{
								label.text += "\n";
							}
							label.text += str;
						}

						foreach (var item in ItemList)
						{
							int itemId = item.Key;
							int count = item.Value;

							string str = string.Format(cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeQuestMsg01), cmnUIString.GetStringItem(itemId, true), count.ToString());

							if (label.text != string.Empty)
							{
								label.text += "\n";
							}
							label.text += str;
						}

						foreach (var figure in FigureList)
						{
							int figureid = figure.Key;
							int count = figure.Value;

							string str = string.Format(cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeQuestMsg01), cmnUIString.GetStringFigure(figureid), count.ToString());

							if (label.text != string.Empty)
							{
								label.text += "\n";
							}
							label.text += str;
						}

						foreach (var weapon in WeaponList)
						{
							int weaponid = weapon.Key;
							int count = weapon.Value;

							string str = string.Format(cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeQuestMsg01), cmnUIString.GetStringWeapon(weaponid), count.ToString());

							if (label.text != string.Empty)
							{
								label.text += "\n";
							}
							label.text += str;
						}

						foreach (var shield in ShieldList)
						{
							int shieldid = shield.Key;
							int count = shield.Value;

							string str = string.Format(cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeQuestMsg01), cmnUIString.GetStringShield(shieldid), count.ToString());

							if (label.text != string.Empty)
							{
								label.text += "\n";
							}
							label.text += str;
						}

						if (0 < Gold)
						{
							// Gold is written as the number followed by the downloaded gold word.
							string str = Gold.ToString() + " " + cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_Gold);

							if (label.text != string.Empty)
							{
								label.text += "\n";
							}
							label.text += str;
						}


						//---
						m_GameObjectList[(int)eGameObjet.reward_plt__result_01_reward].SetActive( true );
					}
					break;
			}
		}
	}


	/// <summary>
	/// Returns null for an out-of-range plate index or label id, and for a label that was missing
	/// from the plate; callers treat null as "skip".
	/// </summary>
	UILabel GetCharaPltLabel(int chara_index, eCharaPltItemInfo elabelId)
	{
		if( chara_index < 0 ) return null;
		if( chara_index >= m_List_CharaPlt.Count ) return null;

		CharaPltInfo chara = m_List_CharaPlt[ chara_index ];
		// The enum is compared as a value against ItemList.Count, so an id past the end is
		// rejected before indexing.
		if( elabelId >= (eCharaPltItemInfo)chara.ItemList.Count ) return null;

		return chara.ItemList[ (int)elabelId ].uiLabel;
	}

	void SetCharaPltLabel(int chara_index, eCharaPltItemInfo elabelId, string label_str)
	{
		UILabel uiLabel = GetCharaPltLabel( chara_index, elabelId );
		if( uiLabel == null ) return;
		uiLabel.text = label_str;
	}

	//--------------------------------------
	// 最初にキャラのプレートをセットアップ.
	void Init_CharaPlt( int chara_index )
	{
		if( chara_index < 0 ) return;
		// Plate index and LevelupCharactrer index must agree, so both lists are bounds-checked
		// before use.
		if( chara_index >= NetStay.LevelupCharactrer.Count ) return;
		if( chara_index >= m_List_CharaPlt.Count ) return;

		CharaPltInfo chara = m_List_CharaPlt[ chara_index ];
		
		var levelup  = NetStay.LevelupCharactrer[chara_index];
		// The character record is looked up by the id from the level-up diff; its current values
		// are the ones after the level up.
		gdCharacter plt_gd = bsSingleton<gdUserData>.Instance.Character.Character[levelup.Id];
		
		//---
		SetCharaPltLabel( chara_index, eCharaPltItemInfo.label_player , plt_gd.name );

		//---
		SetCharaPltInfo( chara_index, GetLevel_BeforeLevelup(chara_index), GetExp_BeforeLevelup(chara_index) );


		//---
		if( chara.FaceIcon != null ) {
			// The face icon is refreshed from the character record only when the plate has a
			// "face_ic00" child.
			cmnInitFaces.ResetFace( true, chara.FaceIcon, ref plt_gd, true );
		}

		//----
		SetCharaPltLabel( chara_index, eCharaPltItemInfo.label_plus , string.Empty );
	}



	//--------------------------------------
	// レベルアップ情報があるか.
	bool Get_LevelupDiff(int chara_index, ref cmnNetStay.LevelupDiff levelupDiff)
	{
		if( chara_index < 0 ) return false;
		if( chara_index >= NetStay.LevelupCharactrer.Count ) return false;

		levelupDiff = NetStay.LevelupCharactrer[ chara_index ];
		return true;
	}


	// キャラのステータスを取得.
	gdCharacter Get_gdCharacter(int chara_index)
	{
		cmnNetStay.LevelupDiff levelupDiff = new cmnNetStay.LevelupDiff();

		if( !Get_LevelupDiff(chara_index, ref levelupDiff ) ) return null;

		// The lookup uses the id from the level-up diff, so the result is null only for an index
		// outside LevelupCharactrer.
		var plt_gd = bsSingleton<gdUserData>.Instance.Character.Character[levelupDiff.Id];
		return plt_gd;
	}

	// キャラの情報.
	CharaPltInfo GetCharaPltInfo(int chara_index)
	{
		if( m_List_CharaPlt == null ) return null;

		if( chara_index < 0 || chara_index >= m_List_CharaPlt.Count ) return null;
		return m_List_CharaPlt[ chara_index ];
	}


	//--------------------------------------
	// レベルアップ前のレベルを返します.
	int GetLevel_BeforeLevelup( int chara_index )
	{
		gdCharacter plt_gd = Get_gdCharacter(chara_index);
		if (plt_gd == null) return 0;
		
		cmnNetStay.LevelupDiff levelup = new cmnNetStay.LevelupDiff();
		if( !Get_LevelupDiff(chara_index, ref levelup ) ) return 0;

		// Old level is the current level minus the levels gained, clamped to at least 1: level 12
		// with 3 gained gives 9, and level 2 with 5 gained gives 1.
		int before_lv = plt_gd.potential.level - levelup.Level;
		if(before_lv <= 0) before_lv = 1;

		return before_lv;
	}

	// レベルアップ後のレベルを返します.
	int GetLevel_AfterLevelup( int chara_index )
	{
		gdCharacter plt_gd = Get_gdCharacter(chara_index);
		if( plt_gd == null ) return 0;

		return plt_gd.potential.level;
	}

	// レベルアップ前の経験値を返します.
	int GetExp_BeforeLevelup( int chara_index )
	{
		//通常は減る事は無いが一応計算式が変わるとおかしくなるので避ける.
		gdCharacter plt_gd = Get_gdCharacter(chara_index);
		if( plt_gd == null ) return 0;

		cmnNetStay.LevelupDiff levelup = new cmnNetStay.LevelupDiff();

		if( !Get_LevelupDiff(chara_index, ref levelup ) ) return 0;
		// Old experience is the current value minus the gain, clamped at 0.
		int before_exp = plt_gd.potential.exp - levelup.AddExp;
		if( before_exp < 0 ) before_exp = 0;

		//---
		if (levelup.Level == 0 && plt_gd.potential.level == cmnUIUtility.GetLevelMax(plt_gd.figure.rarity) &&
			plt_gd.potential.exp == cmnUIUtility.GetNextExp(plt_gd.figure.job, plt_gd.potential.level)) {
			before_exp = plt_gd.potential.exp;
		}

		return before_exp;
	}

	// レベルアップ後の経験値を返します.
	int GetExp_AfterLevelup( int chara_index )
	{
		gdCharacter plt_gd = Get_gdCharacter(chara_index);
		if( plt_gd == null ) return 0;

		return plt_gd.potential.exp;
	}

	/// <summary>
	/// One below the size of the level-up experience table; UpdateExp_ExpDemo clamps the demo level
	/// to it.
	/// </summary>
	private int c_MaxLevel {
		get { return Table.eLevelUpExpTable.MAX - 1; }
	}

	// レベルアップに必要な経験値を返します.
	int GetLevelUpExp( int chara_index, int level)
	{
		gdCharacter plt_gd = Get_gdCharacter(chara_index);

		// Delegates to cmnUIDialogLvup, so the plate bar and the level-up dialog use the same
		// experience thresholds.
		return cmnUIDialogLvup.GetLevelUpExp(plt_gd, level);
	}


	//=================
	// エクスプログレスバー制御.
	// 幅を変更します.
	void SetExpBar( int chara_index, int level, int exp )
	{
		CharaPltInfo chara = GetCharaPltInfo(chara_index);
		if( chara == null ) return;
		if( chara.ExpBar == null ) return;

		// 前と後の経験値表示させる
		float leve_up_exp_nw = GetLevelUpExp(chara_index, level);
		float leve_up_exp_next = GetLevelUpExp(chara_index, (level + 1));
		float exp_all = 0f;

		// 割合を作る
		if (leve_up_exp_next - leve_up_exp_nw > 0)
		{
			exp_all = ((float)exp - leve_up_exp_nw) / (leve_up_exp_next - leve_up_exp_nw);
			if (exp_all < 0f) exp_all = 0f;
			if (exp_all > 1f) exp_all = 1f;
		}
		
		//
		chara.ExpBar.value = exp_all;
		// 経験値がMAXなら色変更
		if (level == cmnUIUtility.GetLevelMax(Get_gdCharacter(chara_index).figure.rarity)) {
			chara.ExpBar.value = 1f;
			chara.ExpBarSprite.color = new Color( 1f, 0.196f, 0f, 1f);
		}
	}

	// プロフィールラベルを変更します.
	void SetCharaPltInfo( int chara_index, int level, int exp )
	{
		//---
		string strResultTitle1 = cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_PartyLocateLevel);//"Lv.{0:D}";
		// The level label uses the downloaded format with the level as its argument.
		SetCharaPltLabel( chara_index, eCharaPltItemInfo.label_lv, string.Format(strResultTitle1, level.ToString ()));


		//---
		string strResultTitle2 = cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Exp);//"経験値";
		// Experience is shown as the downloaded word followed by the value as an integer.
		SetCharaPltLabel( chara_index, eCharaPltItemInfo.label_exp, string.Format("{0} {1:D}", strResultTitle2, exp ) );

		// ステータスを変更
		SetExpBar( chara_index, level, exp );
	}

	//--------------------------------------
	// 取得経験値の表示デモ.

	// 取得経験値の表示デモを開始させる.
	void StartSettingExpDemoInfo( int chara_index )
	{
		CharaPltInfo chara = GetCharaPltInfo(chara_index);
		if( chara == null ) return;

		// Any experience sound still playing for this plate is stopped before a new one can start;
		// a handle of 0 means none.
		if (chara.HandleSE != 0)
		{
			bsSingleton<bsSoundManager>.Instance.SE.Stop(chara.HandleSE, 0.1f);
			chara.HandleSE = 0;
		}

		gdCharacter plt_gd = Get_gdCharacter(chara_index);
		if( plt_gd == null ) return;

		//---
		chara.ExpDemoInfo.Exp		= GetExp_BeforeLevelup( chara_index );
		chara.ExpDemoInfo.DstExp	= GetExp_AfterLevelup( chara_index );
		chara.ExpDemoInfo.Level		= GetLevel_BeforeLevelup( chara_index );

		chara.ExpDemoInfo.StartTime	= RealTime.time;

		//経験値がMAXなら色変更
		if (chara.ExpDemoInfo.Level == cmnUIUtility.GetLevelMax(plt_gd.figure.rarity)) {
			chara.ExpBar.value = 1f;
			chara.ExpBarSprite.color = new Color( 1f, 0.196f, 0f, 1f);
		}

		//レベルアップの場合は、時間を経過させておく
		double maxLevelupTime = c_ExpDemoOneLevelUpTime;

		// Thresholds of the old level and the next one, used to place the timer as if the bar had
		// filled from the old level's threshold.
		double before_lv_info  = GetLevelUpExp( chara_index, chara.ExpDemoInfo.Level );   
		double after_lv_info = GetLevelUpExp( chara_index, (chara.ExpDemoInfo.Level + 1) );   

		double exp = GetExp_BeforeLevelup( chara_index );

		if(   (after_lv_info - before_lv_info) > 0
		   && (after_lv_info - exp) > 0
		   ) {
			// Moves StartTime back by the time the bar would already have spent: thresholds 400
			// and 600 with exp 450 give 0.7*150/200 = 0.525, so the shift is 0.175; after 0.175
			// the demo exp is 400+200*0.25 = 450, matching the start.
			double temp_time = maxLevelupTime * (after_lv_info - exp) / (after_lv_info - before_lv_info);
			temp_time = maxLevelupTime - temp_time;
			
			chara.ExpDemoInfo.StartTime -= (float)temp_time;
			
			// A shifted time below zero (very early in the app's run) is replaced by the current
			// time instead.
			if( chara.ExpDemoInfo.StartTime < 0f ) {
				chara.ExpDemoInfo.StartTime = RealTime.time;
			}

			// Sounds play only when there is a positive span and the old experience is still below
			// the next threshold; the looping increase sound's handle is kept so it can be stopped
			// later.
			bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.DUN_GET_REWARDS);
			chara.HandleSE = bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.SYS_EXP_INCREASE);
		}
	}

	void StartSettingExpDemoInfoAll()
	{
		// Each plate starts on the same frame, so all bars animate together.
		for( int i=0; i < m_List_CharaPlt.Count; i++ ) {
			StartSettingExpDemoInfo(i);
		}
	}

		
	// 取得経験値の表示デモ終了.
	void CompSettingExpDemoInfo( int chara_index )
	{
		CharaPltInfo chara = GetCharaPltInfo(chara_index);
		if( chara == null ) return;

		gdCharacter plt_gd = Get_gdCharacter(chara_index);
		if( plt_gd == null ) return;
		
		// Jumps straight to the final values; the Reward_GetExp_End step calls it for every plate,
		// and UpdateExpDemo calls it when a plate reaches its target.
		chara.ExpDemoInfo.DstExp 	= GetExp_AfterLevelup( chara_index );
		chara.ExpDemoInfo.Exp 		= chara.ExpDemoInfo.DstExp;
		chara.ExpDemoInfo.Level 	= GetLevel_AfterLevelup( chara_index );

		// The bar colour is reset to white first, so only plates ending at max level keep the
		// tint.
		chara.ExpBarSprite.color = Color.white ;

		chara.ExpDemoInfo.StartTime	= RealTime.time;
		
		// LEVEL UP ボタン
		if (    GetLevel_AfterLevelup(chara_index) > GetLevel_BeforeLevelup(chara_index)
			&& !IsActive_LevelupDemo( chara_index )
			) {
			Start_LevelupDemo( chara_index );
		}

		SetCharaPltInfo( chara_index, chara.ExpDemoInfo.Level, chara.ExpDemoInfo.Exp );

		//経験値がMAXなら色変更
		if (chara.ExpDemoInfo.Level == cmnUIUtility.GetLevelMax(plt_gd.figure.rarity)) {
			chara.ExpBar.value = 1f;
			chara.ExpBarSprite.color = new Color( 1f, 0.196f, 0f, 1f);
		}

		//---
		int gap_exp = GetExp_AfterLevelup(chara_index) - GetExp_BeforeLevelup (chara_index);
		// The "+n" label shows the whole gain, clamped at 0 for characters whose before-value was
		// pinned to the current one.
		gap_exp = Mathf.Max(gap_exp, 0);
		SetCharaPltLabel( chara_index, eCharaPltItemInfo.label_plus , string.Format("+{0:D}", gap_exp)	);

		//サウンド再生終了.
		if (chara.HandleSE != 0)
		{
			bsSingleton<bsSoundManager>.Instance.SE.Stop(chara.HandleSE, 0.1f);
			chara.HandleSE = 0;
		}
	}

	void CompSettingExpDemoInfoAll()
	{
		// Runs for every plate, including those already finished, which just rewrite the same
		// values.
		for( int i=0; i < m_List_CharaPlt.Count; i++ ) {
			CompSettingExpDemoInfo(i);
		}
	}


	// 取得経験値の表示デモ、更新.
	bool UpdateExp_ExpDemo( int chara_index )
	{
		bool is_lvup = false;

		//--------------------
		CharaPltInfo chara = GetCharaPltInfo(chara_index);
		if( chara == null ) return false;

		//スキップ.      
		if( chara.ExpDemoInfo.Exp >= chara.ExpDemoInfo.DstExp ) {
			return false;
		}

		//-- 
		double	before_lv_info  = GetLevelUpExp( chara_index, chara.ExpDemoInfo.Level );  
		// This level's threshold and the next one bound the bar segment currently being filled.
		int	after_lv_info = GetLevelUpExp( chara_index, (chara.ExpDemoInfo.Level+1) ); 

		double	bar_max = after_lv_info;
		double  time = RealTime.time - chara.ExpDemoInfo.StartTime;

		if(	( bar_max - before_lv_info ) > 0
		   ) {

			//ゲージを埋める要　秒数は0.7で固定　バーに　拡大してBar
			if( time > 0 ) {
				
				// Each level takes c_ExpDemoOneLevelUpTime seconds whatever its span: thresholds
				// 400 and 600 after 0.35 give 400 + 200*0.35/0.7 = 500.
				double num = ((bar_max - before_lv_info) * time) / c_ExpDemoOneLevelUpTime;
				double exp = (before_lv_info) + num;
				
				chara.ExpDemoInfo.Exp = (int)exp;
			}

			//------
			if( chara.ExpDemoInfo.Exp > chara.ExpDemoInfo.DstExp ) {
				
				// The animated value never passes the target, so the last segment stops part way.
				chara.ExpDemoInfo.Exp = chara.ExpDemoInfo.DstExp;
			}				
			
			//------
			if( chara.ExpDemoInfo.Exp >= after_lv_info ) {
				chara.ExpDemoInfo.Exp = (int)after_lv_info; //最初からオーバーしていたりする.

				chara.ExpDemoInfo.Level++;
				
				if( chara.ExpDemoInfo.Level > c_MaxLevel ) {
					chara.ExpDemoInfo.Level = c_MaxLevel;
				}				

				chara.ExpDemoInfo.StartTime = RealTime.time;
				is_lvup = true;
			}

		}

		return is_lvup;
	}

	// 取得経験値の表示デモ、更新.
	bool UpdateExpDemo( int chara_index )
	{
		bool is_finished = false;

		//---
		if( UpdateExp_ExpDemo( chara_index ) ) {
			// Each threshold crossed starts the level-up banner, so a plate gaining several levels
			// plays it once per level.
			Start_LevelupDemo( chara_index );
		}


		//----
		CharaPltInfo chara = GetCharaPltInfo(chara_index);
		if( chara == null ) return true;
				
		//---
		SetCharaPltInfo( chara_index, chara.ExpDemoInfo.Level, chara.ExpDemoInfo.Exp );

		//----
		int gap_exp = chara.ExpDemoInfo.DstExp - GetExp_BeforeLevelup(chara_index);
		gap_exp = Mathf.Max(gap_exp, 0);
		SetCharaPltLabel( chara_index, eCharaPltItemInfo.label_plus , string.Format("+{0:D}", gap_exp)	);

		//デモ終了時にはフラグを返す.
		if( chara.ExpDemoInfo.Exp >= chara.ExpDemoInfo.DstExp ) {
			// Once the target is reached the plate is finalised; this repeats on every later frame
			// while other plates still run, and the IsActive_LevelupDemo check inside keeps the
			// banner from restarting.
			CompSettingExpDemoInfo( chara_index );
			if(chara.HandleSE != 0)
			{
				bsSingleton<bsSoundManager>.Instance.SE.Stop(chara.HandleSE, 0.1f);
				chara.HandleSE = 0;
			}
			is_finished = true;
		}

		//---
		return is_finished;
	}

	// 各メンバ.
	bool UpdateExpDemoAll()
	{
		bool is_finished = true;
		// Every plate is updated each frame, even after one is found unfinished, so all bars keep
		// moving together.
		for( int i=0;  i < m_List_CharaPlt.Count; i++ ) {
			if( !UpdateExpDemo(i) ) {
				is_finished = false;
			}
		}

		// The step also waits for the level-up banners' "Once" tweens to end.
		if( !IsFinish_LevelupDemoAll() )  {
			is_finished = false;
		}

		return is_finished;
	}

	//--------------------------------------
	// レベルアップデモ.

	// LevelUpオブジェクトが有効か.
	bool IsActive_LevelupDemo( int chara_index )
	{
		CharaPltInfo chara = GetCharaPltInfo(chara_index);
		if( chara == null ) return false;

		// Checks activeSelf of each banner; Start_LevelupDemo shows exactly one of the two.
		if( chara.LevelupDemoInfo.GoUp.activeSelf ) return true;
		if( chara.LevelupDemoInfo.GoMax.activeSelf ) return true;

		return false;
	}

	// LevelUpオブジェクトのTweenセット.
	void Start_LevelupDemo( int chara_index )
	{
		CharaPltInfo chara = GetCharaPltInfo(chara_index);
		if( chara == null ) return;

		gdCharacter plt_gd = Get_gdCharacter(chara_index);

		// The choice uses the character's final level, not the demo's current level, so a
		// character whose final level is at the cap shows GoMax on every crossing.
		int max_level = cmnUIUtility.GetLevelMax(plt_gd.figure.rarity);

		if( max_level <= plt_gd.potential.level ) {
			chara.LevelupDemoInfo.GoMax.SetActive( true );
			// The banner is activated before its tweens are started so they run from the
			// beginning.
			cmnUIVisibleCtrl.StartTweenInChildren( chara.LevelupDemoInfo.GoMax, null );

			chara.LevelupDemoInfo.GoUp.SetActive( false );

		} else {

			chara.LevelupDemoInfo.GoUp.SetActive( true );
			cmnUIVisibleCtrl.StartTweenInChildren( chara.LevelupDemoInfo.GoUp, null );

			chara.LevelupDemoInfo.GoMax.SetActive( false );
		}

		//---
		bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.DUN_GET_REWARDS);
	}

	// LevelUpオブジェクトのTween終了.
	void End_LevelupDemo( int chara_index )
	{
		CharaPltInfo chara = GetCharaPltInfo(chara_index);
		if( chara == null ) return;

		// Hides both banners; the Reward_GetExp_End step calls this for all plates before the
		// dialogs open.
		chara.LevelupDemoInfo.GoUp.SetActive( false );
		chara.LevelupDemoInfo.GoMax.SetActive( false );
	}

	// "LevelUp"オブジェクトのTween各メンバ.
	void End_LevelupDemoAll()
	{
		for( int i=0; i < m_List_CharaPlt.Count; i++ ) {
			End_LevelupDemo(i);
		}
	}

	// LevelUpオブジェクトのTweenが終了しているか.
	bool IsFinish_LevelupDemo( int chara_index )
	{
		CharaPltInfo chara = GetCharaPltInfo(chara_index);
		if( chara == null ) return true;

		// Only "Once" tweens count; looping or ping-pong tweens never end, so they are skipped,
		// and an enabled "Once" tween means it is still playing.
		if( chara.LevelupDemoInfo.GoUp.activeInHierarchy ) {

			// このオブジェクト配下の、Styleが"Once"のTweenに絞る.
			var	tweenList = chara.LevelupDemoInfo.GoUp.GetComponentsInChildren<UITweener>();
			foreach( UITweener tween in tweenList) {
				if( tween.style != UITweener.Style.Once ) continue;
				if( tween.enabled ) return false;
			}
		}

		if( chara.LevelupDemoInfo.GoMax.activeInHierarchy ) {
			
			// このオブジェクト配下の、Styleが"Once"のTweenに絞る.
			var	tweenList = chara.LevelupDemoInfo.GoMax.GetComponentsInChildren<UITweener>();
			foreach( UITweener tween in tweenList) {
				if( tween.style != UITweener.Style.Once ) continue;
				if( tween.enabled ) return false;
			}
		}
		
		return true;
	}

	// LevelupDemoInfo. Tween終了を聴く各メンバ.
	bool IsFinish_LevelupDemoAll()
	{
		// Keeps checking after an unfinished plate is found; the result is true only when every
		// plate has finished.
		bool is_ok = true;

		for( int i=0; i < m_List_CharaPlt.Count; i++ ) {
			if( !IsFinish_LevelupDemo(i) ) {
				is_ok = false;
			}
		}
		return is_ok;
	}

	//------------------------------------------------
	// レベルアップダイアログ.
	private void Setting_LevelupDialogCommon()
	{
		// The level-up dialog found in InitGameObject gets the shared setup once, in the Init
		// step.
		cmnUIDialogLvup.Setting_LevelupDialogCommon(m_GameObjectList[(int)eGameObjet.result_dialog], true);
	}
		
	private void Setting_LevelupDialog(int chara_index, bool is_lvup)
	{
		cmnNetStay.LevelupDiff levelupDiff = new cmnNetStay.LevelupDiff();
		if( !Get_LevelupDiff(chara_index, ref levelupDiff ) ) return;

		gdCharacter plt_gd = Get_gdCharacter(chara_index);
		if( plt_gd == null ) return;

		// Fills the dialog with the character's record and diff; is_lvup tells the dialog whether
		// a level was gained or only stats changed.
		cmnUIDialogLvup.Setting_LevelupDialog(plt_gd, levelupDiff, m_GameObjectList[(int)eGameObjet.result_dialog], is_lvup);
	}


	bool IsLevelupChara(int chara_index)
	{
		cmnNetStay.LevelupDiff levelupDiff = new cmnNetStay.LevelupDiff();
		if( !Get_LevelupDiff(chara_index, ref levelupDiff ) ) return false;

		// A positive level difference means a level was gained and the full level-up dialog is
		// shown.
		if( levelupDiff.Level > 0 ) return true;
		
		return false;
	}

	bool IsDownChara(int chara_index)
	{
		cmnNetStay.LevelupDiff levelupDiff = new cmnNetStay.LevelupDiff();
		if( !Get_LevelupDiff(chara_index, ref levelupDiff ) ) return false;

		// Any nonzero stat difference, including a negative one, counts as a change and gets the
		// dialog without the level-up jingle.
		if( levelupDiff.Hp != (int)0 ) return true;
		if( levelupDiff.Str != (int)0 ) return true;
		if( levelupDiff.Itl != (int)0 ) return true;
		if( levelupDiff.Pie != (int)0 ) return true;
		if( levelupDiff.Vit != (int)0 ) return true;
		if( levelupDiff.Agi != (int)0 ) return true;
		if( levelupDiff.Luc != (int)0 ) return true;
		
		return false;
	}

	//--------
	void Start_LevelupDialog()
	{
		// Resets the dialog loop to the first party member with no dialog open.
		m_OpenLevelupDialog = false;
		m_LevelupDialog_CharaIndex	= 0;
	}

	// 
	// true == ダイアログ終了.
	bool Running_LevelupDialog()
	{
		//レベルアップダイアログが開いていない間は、次のレベルアップダイアログを開く.
		if (!m_OpenLevelupDialog) {

			// Handles one party index per frame while no dialog is open: with 3 members of whom
			// only the second changed, frame 1 skips index 0, frame 2 opens index 1, the loop then
			// waits for OK, skips index 2, and on index 3 finishes.
			if (m_LevelupDialog_CharaIndex >= CharactrerNum()) {

				GameObject o_dialog = m_GameObjectList[(int)eGameObjet.result_dialog];
				// Hides the dialog if it is still active before reporting the end.
				if ((null != o_dialog) && (o_dialog.activeSelf)) {
					o_dialog.SetActive (false);
				}
				return true;	// No more chara.
			} else if(IsLevelupChara (m_LevelupDialog_CharaIndex)) {
				//レベルアップしている場合
				//Open_Dialog.
				OpenLevelupDialog( m_LevelupDialog_CharaIndex, true);

			} else if(IsDownChara (m_LevelupDialog_CharaIndex)) {
				//パラメータアップだけしている場合.
				//Open_Dialog.
				OpenLevelupDialog( m_LevelupDialog_CharaIndex, false);
			}
			// The index advances whether or not a dialog opened, so characters without changes are
			// skipped.
			m_LevelupDialog_CharaIndex++;

		}
		
		// While a dialog is open the method returns false until the close tween clears
		// m_OpenLevelupDialog.
		return false;
	}

	//--------------------------------------
	// レベルアップダイアログを有効・無効にする.
	void SetActive_LevelupDialog(bool active)
	{
		GameObject dialogGo = m_GameObjectList[(int)eGameObjet.result_dialog];
		if( dialogGo == null ) return;
		dialogGo.SetActive(active);
	}

	//--------------------------------------
	//レベルアップダイアログ.
	// ダイアログ開く.
	// 文章セットと、アニメ0がループで回る.
	void OpenLevelupDialog(int chara_index, bool is_lvup = true) {
		// Only one dialog can be open; a second call is ignored until the close tween finishes.
		if( m_OpenLevelupDialog ) return;

		GameObject dialogGo = m_GameObjectList[(int)eGameObjet.result_dialog];
		if( dialogGo == null ) return;

		cmnUIVisibleCtrl.SetObjectActive( dialogGo );
		
		//Common.
		cmnUIDialogLvup.Clear_LevelupDialog(dialogGo);
		cmnUIVisibleCtrl.SetLabel( bsExtensionGameObject.FindInChildren( dialogGo, "Label_dialog_scrol"), string.Empty );
		// The content is filled from the tween's callback, after the "dialog_a" open tween ends;
		// the text is cleared first so old content does not show during the opening.
		cmnUIVisibleCtrl.StartTween( bsExtensionGameObject.FindInChildren( dialogGo, "dialog_a" ), delegate {
			Setting_LevelupDialog(chara_index, is_lvup);
			cmnUIVisibleCtrl.NoticeChanged(dialogGo);
		} );

		// The level-up jingle plays only when a level was gained.
		if(is_lvup)
			bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.JINGLE_LEVELUP);

		// The flag is set at once so Running_LevelupDialog waits from this frame on.
		m_OpenLevelupDialog = true;

		return;
	}


	// ダイアログ閉じる.
	void CloseLevelupDialog() {
		if( !m_OpenLevelupDialog ) return;

		GameObject dialogGo = m_GameObjectList[(int)eGameObjet.result_dialog];
		// With no dialog object there is nothing to animate, so the flag is cleared directly.
		if( dialogGo == null ) {
			m_OpenLevelupDialog = false;
			return;
		}
			
		StartCloseAnim_LevelupDialog();
	}

	// ダイアログ閉じアニメ開始.
	void StartCloseAnim_LevelupDialog() {
		GameObject dialogGo = m_GameObjectList[(int)eGameObjet.result_dialog];
		if( dialogGo == null ) return;

		//
		if( dialogGo.activeSelf ) 
			cmnUIVisibleCtrl.StartTween( bsExtensionGameObject.FindInChildren( dialogGo, "dialog_a" ), delegate{
				m_OpenLevelupDialog = false;
			}
			, true );
	}

	//--------------------------------------
	// LV UP Callback関数.
	void Callback_LevelupDialog_OK()
	{
		CloseLevelupDialog();
	}


	//--------------------------------------
	//------------------------------------------------
	//フィギュア画面.
	//--------------------------------------
	// フィギュアお窓開始.
	bool Start_FigureWindow()
	{

		//全部レスてば、表示しない.
		if( 0 >= bsSingleton<gdUserData>.Instance.Result.CoffinList.Count ) {
			// Returns false when there are no coffins; the Reward_ToNext step does not reach here
			// in that case.
			return false;
		}

		GameObject goParent = m_GameObjectList[(int)eGameObjet.result_02_figure];
		if( goParent == null ) return false;
		// Page count and current page are reset before the plates are built.
		goParent.SetActive( true );
		
		//-----
		m_FigurePltNum = 0;

		//----
		m_CurrentFigurePage = 0;

		//---
		Setting_FigureWindowLabel();
		
		//---
		GameObject goFigure_Pos = bsExtensionGameObject.FindInChildren(goParent, "figure_slot_a_position");
		GameObject prefabFigure = m_GameObjectList[(int)eGameObjet.figure_slot_a_result];
		int figurePltNo = 0;
		if( goFigure_Pos != null && prefabFigure != null ) {

			foreach( string posObjName in s_posParentObjName ) {
				GameObject goFigure_parent = bsExtensionGameObject.FindInChildren(goFigure_Pos, posObjName);
				if (goFigure_parent != null) {
					// Each slot gets a copy of the slot prefab loaded in LoadPrefab.
					GameObject goFigure = NGUITools.AddChild(goFigure_parent, prefabFigure);

					//--
					{
						FigurePlt figurePlt = new FigurePlt();

						figurePlt.m_resultMain			= this;
						figurePlt.m_FigurePltType		= FigurePlt.FigurePltType.None;
						// m_PltId counts the slots found, so plates are numbered 0, 1, 2 and so on
						// in creation order; m_FigureId -1 means no coffin assigned yet.
						figurePlt.m_PltId				= figurePltNo;
						figurePlt.m_FigureId			= -1;
						figurePlt.m_PltGameObject		= goFigure;

						//---
						figurePlt.m_Icon				= bsExtensionGameObject.FindInChildren(goFigure, "Icon 0");

						//---
						m_FigurePltList.Add( figurePlt );

						//---
						figurePltNo ++;

						//===
						if (goFigure != null) {
							UIEventTrigger[] triggers = goFigure.GetComponentsInChildren<UIEventTrigger>(true);
							foreach( UIEventTrigger ev in triggers ) {
								switch( ev.gameObject.name ) {
								case "Icon 0":			//棺桶ボタン.
									// figurePlt is declared inside the loop body, so each click
									// handler captures its own plate.
									EventDelegate.Set( ev.onClick, delegate() {
										this.Callback_FigureStateOpen( figurePlt.m_PltId );
									});
									break;

								default:
									break;
								}
							}
						}
					}
				}
			}

			m_FigurePltNum	= m_FigurePltList.Count;
			// Ceiling division: 10 coffins on 8 plates give (10+7)/8 = 2 pages.
			m_FigurePageNum	= (bsSingleton<gdUserData>.Instance.Result.CoffinList.Count + (m_FigurePltNum - 1) ) / m_FigurePltNum ;

		}

		//−−−−
		SettingFigurePage( m_CurrentFigurePage, FigurePlt.FigurePltType.Coffin );

		// The town button stays hidden until CompSettingChangeFigureEffAll, after the change
		// effects end.
		SetActive_GameObject_Figure( "btn_City", false );

		//		
		SetPageButton( -1, c_PageToggleBtnNum, m_FigurePageNum );

		return true;
	}

	// フィギュア開くボタンコールバック
	void Callback_FigureStateOpen( int pltId )
	{
		VisibleView_FigureStateDialog( pltId );
	}


	// ラベル設定.
	void Setting_FigureWindowLabel()
	{
		//"タイトル"
		UILabel label;
		// The head label in the background is blanked, and the figure window's own "Label_head"
		// gets its title below.
		if (m_LabelList_bg.TryGetValue("Label_head", out label)) {
			label.text = string.Empty ;
		}

		//---
		GameObject go = m_GameObjectList[(int)eGameObjet.result_02_figure];
		if( go == null ) return;
		
		UILabel[] labels = go.GetComponentsInChildren<UILabel>(true);
		foreach( UILabel uiLabel in labels ) {
			switch( uiLabel.gameObject.name) {

			default:
				break;

			case "Label_btn_dialog_c":
				uiLabel.text = cmnUIString.GetStringDL(Table.eStringDownloadTable.DUN_RESULT_to_town);	//"　　街に戻る";
				break;

			case "Label_head":
				uiLabel.text = cmnUIString.GetStringDL(Table.eStringDownloadTable.DUN_RESULT_figure_get_title);//"フィギュアはこちら！";
				break;
			}
		}
	}

	//--------------------------------------
	// 表示物、操作チェンジ.

	void SetActive_GameObject_Figure(string goName, bool active)
	{
		// Child toggling is scoped to the figure window.
		GameObject go = m_GameObjectList[(int)eGameObjet.result_02_figure];
		if( go == null ) return;

		SetActive_GameObject(go, goName, active);
	}


	FigurePlt GetFigurePlt(int pltId)
	{
		// Linear search by plate id; returns null if none matches.
		foreach (FigurePlt figurePlt in m_FigurePltList ) {
			if (figurePlt.m_PltId == pltId) return figurePlt;
		}

		return null;
	}

	FigurePlt GetFigurePlt_FigureId(long figureId)
	{
		foreach (FigurePlt figurePlt in m_FigurePltList ) {
			// Matches the coffin index stored in m_FigureId, not a table id.
			if (figurePlt.m_FigureId == figureId) return figurePlt;
		}
		
		return null;
	}

	void SetAcvtieFigurePltAll(bool active)
	{
		foreach (FigurePlt figurePlt in m_FigurePltList ) {
			// Plates without a GameObject are skipped.
			if (figurePlt.m_PltGameObject == null) continue;
			figurePlt.m_PltGameObject.SetActive(active);
		}
	}

	//-----
	void SettingFigurePlt_Coffin(int pltId, bool active = true)
	{
		FigurePlt figurePlt = GetFigurePlt(pltId);
		// figurePlt is dereferenced without a check, so callers pass ids of plates that exist.
		GameObject go = figurePlt.m_PltGameObject ;
		if( go == null ) return;

		// The plate is activated before its children are changed and given its final state at the
		// end.
		if( active && !go.activeSelf ) {
			go.SetActive(active);
		}

		figurePlt.m_FigurePltType = FigurePlt.FigurePltType.Coffin;

		//---------
		if (figurePlt.m_Icon != null) {
			UISprite uiSprite = figurePlt.m_Icon.GetComponent<UISprite>();
			if (uiSprite != null) {
			}
		}

		// フィギュアのステータスをUITextureに変更したので非アクティブ.
		SetActive_GameObject(go, "pt_ic", false);
		SetActive_GameObject(go, "pt_num", false);
		SetActive_GameObject(go, "status", false);

		//----
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren (go, "Label_list_chr00"), string.Empty);
		cmnUIVisibleCtrl.SetLabelEnable(bsExtensionGameObject.FindInChildren (go, "nameplate"), false);

		//----
		cmnUIVisibleCtrl.SetLabelEnable(bsExtensionGameObject.FindInChildren (go, "Label_skill_00"), false);
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren (go, "Label_skill_01"), string.Empty);
		
		//---
		if( active != go.activeSelf ) {
			go.SetActive(active);
		}
	}

	void SettingFigurePlt_Figure(int pltId, bool active = true)
	{
		FigurePlt figurePlt = GetFigurePlt(pltId);
		GameObject go = figurePlt.m_PltGameObject ;
		if( go == null ) return;

		if( active && !go.activeSelf ) {
			go.SetActive(active);
		}

		// GetCoffin needs m_FigureId to be set, so SettingFigurePage assigns it before calling
		// this.
		gdUserDataResult.Coffin coffin = figurePlt.GetCoffin();

		//---
		figurePlt.m_FigurePltType = FigurePlt.FigurePltType.Figure;

		if (figurePlt.m_Icon != null) {
			UISprite uiSprite = figurePlt.m_Icon.GetComponent<UISprite>();
			if (uiSprite != null) {
				uiSprite.spriteName = string.Empty;
			}
		}

		// The status children hidden for coffins are shown again, while the ailment markers stay
		// off.
		SetActive_GameObject(go, "pt_ic", true);
		SetActive_GameObject(go, "status", true);
		
		//---
		SetActive_GameObject(go, "state_ic00", false);
		SetActive_GameObject(go, "status_ailment_ash", false);
		SetActive_GameObject(go, "status_ailment_dead", false);
		SetActive_GameObject(go, "status_ailment_stoned", false);
		
		//---
		cmnUIVisibleCtrl.SetLabelEnable( bsExtensionGameObject.FindInChildren (go, "Label_list_chr00"), true);
		cmnUIVisibleCtrl.SetLabel( bsExtensionGameObject.FindInChildren (go, "Label_list_chr00"), coffin.character.name );

		//------------
		cmnUIFigureSelect.UpdateSlotInfo(figurePlt.m_Icon, ref coffin.character, false);

		//******** 棺桶のフィギュアTexture作成 再生成
		FigureTextureRequestCreate(figurePlt.m_FigureId, coffin.character);

		//---
		if( active != go.activeSelf ) {
			go.SetActive(active);
		}
	}

	//--------------------
	GameObject GetGameObject_ChangeFigureEff(int pltId)
	{
		FigurePlt figurePlt = GetFigurePlt(pltId);
		if (figurePlt == null) return null;

		GameObject go = figurePlt.m_PltGameObject ;
		if( go == null ) return null;
		
		// Each plate's change effect is its child named "eff_a".
		return bsExtensionGameObject.FindInChildren(go, "eff_a");
	}

	void PlayChangeFigureEff(int pltId)
	{
		GameObject eff = GetGameObject_ChangeFigureEff(pltId);
		if( eff == null ) return;
		eff.SetActive(true);

		// The result effect is placed at the world position of the plate's effect object.
		bsSingleton<bsEffectUiManager>.Instance.PutResultEffect(Table.eEffUiTable.open_coffin, eff.transform.position);

		// The effect's tweens are rewound and played forward from the start.
		ResetGameObjectTween(eff, true);

		bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.DUN_GET_REWARDS);
	}

	void PlayChangeFigureEffAll()
	{
		foreach (FigurePlt figurePlt in m_FigurePltList ) {
			// Only plates that have been given a coffin play; on a first page with 3 coffins and 8
			// plates, plates 0 to 2 do.
			if (figurePlt.m_FigureId != -1) {
				PlayChangeFigureEff(figurePlt.m_PltId);
			}
		}
	}

	bool IsFinishChangeFigureEff(int pltId)
	{
		GameObject eff = GetGameObject_ChangeFigureEff(pltId);
		// A plate without "eff_a" counts as not finished.
		if( eff == null ) return false;

		return IsFinishGameObjectTween(eff);
	}

	bool IsFinishChangeFigureEffAll()
	{
		// Goes over every plate in the list, including those that were not given a coffin.
		foreach (FigurePlt figurePlt in m_FigurePltList ) {
			if (!IsFinishChangeFigureEff(figurePlt.m_PltId) ) {
				return false;
			}
		}
		return true;
	}

	//----------
	// ページを読み込んで設定.
	void SettingFigurePage(int page, FigurePlt.FigurePltType setFigurePltType = FigurePlt.FigurePltType.None)
	{
		// Page indexes outside 0 to m_FigurePageNum-1 are ignored, leaving the current display as
		// it is.
		if( page < 0 || page >= m_FigurePageNum ) {
			return;
		}

		//全部一旦隠す.
		SetAcvtieFigurePltAll(false);

		//---
		int	figureId = page * m_FigurePltNum;
		// Plate i shows coffin page*plates+i: page 1 with 8 plates and 10 coffins puts coffins 8
		// and 9 on plates 0 and 1, then stops.
		for (int pltId = 0; pltId < m_FigurePltNum; pltId ++ , figureId ++) {
			if (figureId >= bsSingleton<gdUserData>.Instance.Result.CoffinList.Count) {
				//ここで抜けると残りは非アクティブのままになると思います
				break;
			}

			FigurePlt figurePlt = GetFigurePlt(pltId);
			if (figurePlt == null) continue;

			// The coffin index must be assigned before the plate is set up, because
			// SettingFigurePlt_Figure reads it through GetCoffin.
			figurePlt.m_FigureId		= figureId;		//SetActiveがtrueでfigureIdが確定してないと値が落ちるので、ルーチン分け.
			
			// None keeps each plate's existing type, so page changes keep coffins as coffins and
			// figures as figures.
			if (setFigurePltType != FigurePlt.FigurePltType.None) {
				figurePlt.m_FigurePltType = setFigurePltType;
			}

			switch(figurePlt.m_FigurePltType) {
				default:
					break;

				case FigurePlt.FigurePltType.Coffin:
					//アイコンセット.
					SettingFigurePlt_Coffin(pltId);
					break;

				case FigurePlt.FigurePltType.Figure:
					//アイコンセット.
					SettingFigurePlt_Figure(pltId);
					break;
			}
		}
	}

	//---
	void CompSettingChangeFigureEffAll()
	{
		//全部切り替え.
		SettingFigurePage(m_CurrentFigurePage, FigurePlt.FigurePltType.Figure);
		
		for (int pltNo = 0; pltNo < m_FigurePltNum; pltNo ++) {
			GameObject eff = GetGameObject_ChangeFigureEff(pltNo);
			if( eff == null ) continue;

			// Tweens are rewound without playing and the effect is hidden.
			ResetGameObjectTween(eff, false);
			eff.SetActive(false);
		}


		//街に戻るを、有効へ.
		SetActive_GameObject_Figure( "btn_City", true );
	}
	//--------------------------------------

	// FigureDataFu.
	void FigureTextureRequestCreate(long figureId , gdCharacter gdchara )
	{
		// Negative ids are ignored and leave the request flag unchanged.
		if (figureId < 0) return;

		SetFigureTexture(figureId, null);
		// Sets the request flag right away, so the pre-create loop in Update moves to the next
		// coffin on the next frame.
		m_FigureTextureRequestCompFlg = true;
	}	

	// ユニーク・フェイズ画像差し替え.
	void SetFigureTexture(long figureId, Texture2D texture)
	{
	}

	// ロード時コールバック.
	void OnCreateTetxture(long figureId, Texture2D texture)
	{
		// Sets the request flag that the pre-create step in Update polls.
		m_FigureTextureRequestCompFlg = true;
	}

	//--------
	// フィギュアステイテータス.
	// 街に戻るボタン、無効切替.
	void SetEnabelBtn_FigureStateDialog_DisableButton(bool enable)
	{
		GameObject goParent = m_GameObjectList[(int)eGameObjet.result_02_figure ];
		if( goParent == null ) return;

		// Both the town button and the whole page selector are switched while the status dialog is
		// shown.
		cmnUIVisibleCtrl.SetButtonEnable( bsExtensionGameObject.FindInChildren( goParent, "btn_City" ), enable , true);
		
		//	ページ数ボタンも無効.
		cmnUIVisibleCtrl.SetButtonEnable( GetPageSelectWin(), enable , true);
	}

	// フィギュアが引数1.フィギュアステイテータスを表示.
	public void VisibleView_FigureStateDialog(int pltId)
	{
		FigurePlt figurePlt = GetFigurePlt( pltId );
		if (figurePlt == null) return;

		// A plate without a valid coffin index logs and returns, so no status dialog opens.
		if (null == figurePlt.GetCoffin ()) {
			Debug.Log ("VisibleView_FigureStateDialog err::" + pltId);
			return;
		}

		//--------
		resultUIStatus.GetInstance().VisibleView(figurePlt.GetCoffin().character, CallbackClose_FigureStateDialog );

		// The town and page buttons are disabled while the status view is open.
		SetEnabelBtn_FigureStateDialog_DisableButton(false);
	}

	//フィギュアステイテータス閉まるボタン.
	public void Invisible_FigureStateDialog()
	{
		SetEnabelBtn_FigureStateDialog_DisableButton(true);

		// Enabling the selector turned every page button on, so SetPageButton recomputes which
		// toggles and arrows apply to the current page.
		SetPageButton( m_CurrentFigurePage, c_PageToggleBtnNum, m_FigurePageNum );
	}

	// ステイテータス用コールバック.
	private void CallbackClose_FigureStateDialog() {
		Invisible_FigureStateDialog();
	}

	//----
	GameObject GetPageSelectWin()
	{
		return m_GameObjectList[(int)eGameObjet.page_select_win__result_02_figure];
	}

	private	void SetButtonAndToggle(GameObject go, bool enable) 
	{
		if( null == go ) return;
		UIButton uiButton = go.GetComponent<UIButton>();
		if( uiButton != null ) {
			// Both the component and UIButton.isEnabled are set, so the button stops responding
			// and shows its disabled state.
			uiButton.enabled = enable;
			uiButton.isEnabled = enable;
		}
		
		UIToggle uiToggle = go.GetComponent<UIToggle>();
		if( uiToggle != null ) {
			// Only the toggle component is switched; its checked state is handled by the callers.
			uiToggle.enabled = enable;
		}
	}	

	private	void SetButton(GameObject go, bool enable) 
	{
		if( null == go ) return;
		UIButton uiButton = go.GetComponent<UIButton>();
		if( uiButton != null ) {
			uiButton.enabled = enable;
			// Like SetButtonAndToggle but for arrow buttons, which have no toggle.
			uiButton.isEnabled = enable;
		}
	}


	//-------------------------------
	// 数字ボタンをクリックしたときのコールバック登録関数.

	// 設定する.
	// 引数で現在のページと、数字ボタンの何個目を表示するか、ページ数.
	public int OnPageButton(int pageBtnIndex , int current_page ,int pageToggleBtnNum , int page_max)
	{
		GameObject goWin 	= GetPageSelectWin();
		if( goWin == null ) return -1;

		//現在そのページが正しいかどうかをラベルから判断
		int select_page = -1;
		for(int num = 0 ; pageToggleBtnNum > num; num++) {
			// Toggle names are built as "Toggle_page0" plus the index, so this scheme only covers
			// single-digit indexes.
			GameObject goTogglePage = bsExtensionGameObject.FindInChildren(goWin, "Toggle_page0"+num);

			if( goTogglePage != null ) {

				if (pageBtnIndex == num) {
					string pageLabelString = cmnUIVisibleCtrl.GetLabel( bsExtensionGameObject.FindInChildren(goWin, "Label_page0"+num) ) ;
					if (pageLabelString != null) {
						// The clicked page is read back from its label, which shows page numbers
						// from 1: a label "4" gives page 3. int.Parse throws if the label is not a
						// number.
						int pageLabelNum = int.Parse(pageLabelString) -1;
						if (pageLabelNum < 0) pageLabelNum = 0;

						select_page = pageLabelNum;
						break;
					}
				}
			}
		}

		// Returns -1 if the clicked toggle or its label is missing.
		if (select_page == -1) {
			return -1;
		}

		//選ばれたのはセットアップで作ったページなのでリセット
		SetPageButton(select_page , pageToggleBtnNum , page_max);

		//ページセットを呼ぶかどうか
		if(select_page == current_page) {
			//現在表示中のページを押したので、リターン.
			return -1;
		}

		//---
		//引数はページのほうでOK
		SettingFigurePage(select_page, FigurePlt.FigurePltType.None);

		//----
		return select_page;
	}
	
	//-----------------
	// 数字ボタンをクリックしたときのセットアップ.

	// 設定する.
	// 引数で現在のページと、数字ボタンの何個目を表示するか、ページ数.
	public void SetPageButton(int current_page,int pageToggleBtnNum, int page_max)
	{
		GameObject goWin 	= GetPageSelectWin();
		if( goWin == null ) return;

		//数字ボタン開始に設定するページ数を決める為の引数
		int	one_page = 0;

		// -1 means first setup: toggle 0 is checked, the row starts at page 0, and no label is
		// read.
		if( current_page == -1 ) {
			//ページ初期化.
			cmnUIVisibleCtrl.InitToggleOn(bsExtensionGameObject.FindInChildren(goWin, "Toggle_page00"));
			current_page = 0;
		} else {
			if (current_page == 0) {
				one_page = 0;
			} else if (current_page >= page_max) {
				current_page = page_max - 1;
				if (current_page < 0) current_page = 0;

				//---
				one_page = current_page - (pageToggleBtnNum - 1);
				
				//マイナス引かれちゃだめ
				if (one_page < 0) one_page = 0;

			} else {
				//〇ページ目  
				///----------現在のページで止めている
				string pageLabelString = cmnUIVisibleCtrl.GetLabel( bsExtensionGameObject.FindInChildren(goWin, "Label_page00") );
				if (pageLabelString != null) {

					one_page = int.Parse(pageLabelString) - 1;  //表示のページ番号なので　-1してページ取得
					
					
					//マイナス引かれちゃだめ
					if (one_page < 0) one_page = 0;
				}

				//マイナスじゃ無いけど同じになったみたい
				if (current_page < one_page) one_page = current_page;

				//押したのが２つ目だった場合.
				if (current_page >= (one_page + pageToggleBtnNum)) {
					one_page = current_page - (pageToggleBtnNum -1);
				}
			}

			//----------------------------------------------------
			//ページを数字ボタンの状態から見つける処理
			GameObject goToggle	   = bsExtensionGameObject.FindInChildren(goWin, "Toggle_page0" + (current_page - one_page));
			if( goToggle != null ) {
				cmnUIVisibleCtrl.SetToggle( goToggle, true);
			}
		}

		//-----------		
		for(int page = 0 ; pageToggleBtnNum > page; page++) {
			GameObject goLabelPage 	=  bsExtensionGameObject.FindInChildren(goWin, "Label_page0" + page );
			if( goLabelPage == null ) continue;

			// Labels show page numbers from 1, starting at one_page+1.
			cmnUIVisibleCtrl.SetLabel( goLabelPage, string.Format("{0}", (one_page + page + 1)) );
		}

		//--------------------------------------
		//ボタンが変わっちゃうんで 次へ処理を行ってから無効を行う
		for(int num = 0 ; pageToggleBtnNum > num; num++) {
			GameObject goTogglePage = bsExtensionGameObject.FindInChildren(goWin, "Toggle_page0"+num);
			if( goTogglePage == null ) continue;

			//---
			bool isBtnEnable = true;

			//数字を取得しMaxリストを超えていたら
			if(one_page + num >= page_max) {
				isBtnEnable = false;
			}

			//書き込みが出来たらボタンを無効
			SetButtonAndToggle( goTogglePage, isBtnEnable);

			//ページ無い場合がしようとしたボタンを押せないようにする
			if(!isBtnEnable) {
				cmnUIVisibleCtrl.SetToggle(goTogglePage, false);
			}
		}
		//--------------------------------------


		//--------------------------------------
		//左ボタンが効かない状態
		bool Prev_btn = true;	

		// The back arrows work when the row does not start at page 0, or when the current page is
		// not the first one in the row.
		if(one_page == 0) {
			//一個目が0なら戻るボタンは効かない
			Prev_btn = false;
		}

		if(one_page < current_page ) {
			Prev_btn = true;
		}	

		//ボタン外観設定	btn_page_l00
		GameObject goPageButtonL = bsExtensionGameObject.FindInChildren(goWin, "btn_page_l01");
		SetButton(goPageButtonL, Prev_btn);
		goPageButtonL = bsExtensionGameObject.FindInChildren(goWin, "btn_page_l00");
		SetButton(goPageButtonL, Prev_btn);

		//--------------------------------------
		bool Next_btn = true;

		// With one page the forward arrows are off; otherwise they are off when the row reaches
		// the last page, unless the current page is not yet on the row's last toggle.
		if(page_max == 1) {
			Next_btn = false;
		}else {
			//配列の最後に来たら\ボタン消す
			if(one_page + pageToggleBtnNum >= page_max) {
				Next_btn = false;
			}

			//最初だったら＞ボタン戻す
			if(one_page + pageToggleBtnNum - 1 > current_page) {
				Next_btn = true;
			}
		}


		GameObject goPageButtonR = bsExtensionGameObject.FindInChildren(goWin, "btn_page_r01");
		// Both arrow pairs share the same state; l00/r00 jump to the ends and l01/r01 move one
		// page (see SetCallBack_PageBtn).
		SetButton(goPageButtonR, Next_btn);
		goPageButtonR = bsExtensionGameObject.FindInChildren(goWin, "btn_page_r00");
		SetButton(goPageButtonR, Next_btn);
	}

	// コールバック設定.
	void SetCallBack_PageBtn()
	{
		GameObject goWin	= GetPageSelectWin();
		if( goWin == null ) return;

		//----
		UIEventTrigger[] triggers = goWin.GetComponentsInChildren<UIEventTrigger>(true);
		foreach( UIEventTrigger ev in triggers ) {
			for(int pageBtnIndex = 0; pageBtnIndex < c_PageToggleBtnNum; pageBtnIndex++) {
				string btnName = "Toggle_page0"+pageBtnIndex;
				if( ev.gameObject.name.Equals( btnName ) ) {
					// The loop index is copied because a for-loop variable is shared by every
					// delegate that captures it; without the copy each toggle would pass the value
					// after the loop.
					int param01 = pageBtnIndex;
					// EventDelegate.Set replaces any earlier handlers, so calling this twice does
					// not double the callbacks.
					EventDelegate.Set( ev.onClick, delegate() { CallbackPage(param01); } );
					break;
				}
			}

			switch( ev.gameObject.name ) {
			case "btn_page_l00":
				EventDelegate.Set( ev.onClick, delegate() { CallbackShift(eMove.MIN); } );
				break;
			case "btn_page_l01":
				EventDelegate.Set( ev.onClick, delegate() { CallbackShift(eMove.LEFT); } );
				break;
			case "btn_page_r01":
				EventDelegate.Set( ev.onClick, delegate() { CallbackShift(eMove.RIGHT); } );
				break;
			case "btn_page_r00":
				EventDelegate.Set( ev.onClick, delegate() { CallbackShift( eMove.MAX );  } );
				break;
			default:
				break;
			}
		}
	}


	// ページ番号ボタン押下コールバック.
	void CallbackPage( int pageBtnIndex)
	{
		// 同じページでは呼ばない.
		int select_page = OnPageButton(pageBtnIndex , m_CurrentFigurePage, c_PageToggleBtnNum, m_FigurePageNum);
		// The current page changes only when OnPageButton actually loaded a different page.
		if(select_page != -1) {
			m_CurrentFigurePage = select_page;
		}
	}

	//--
	public enum eMove {
		/// <summary>
		/// MIN and MAX jump to the first and last page; LEFT and RIGHT move by one.
		/// </summary>
		MIN = 0,
		LEFT,
		RIGHT,
		MAX,
	};
	// 送りボタン押下コールバック.
	void CallbackShift( eMove shift)
	{
		//-----
		int current_page = m_CurrentFigurePage;

		//-----
		switch(shift)
		{
		default:
			break;
		case eMove.LEFT:
			current_page--;
			// LEFT and RIGHT are clamped to 0 and m_FigurePageNum-1, so pressing at an end changes
			// nothing.
			if(current_page < 0) {
				current_page = 0;
			}
			break;
		case eMove.RIGHT:
			current_page++;
			if(current_page >= m_FigurePageNum) {
				current_page = m_FigurePageNum - 1;
			}
			break;
		case eMove.MIN:
			current_page = 0;
			break;
		case eMove.MAX:
			current_page = m_FigurePageNum - 1;
			break;
		}

		//------
		if(m_CurrentFigurePage != current_page) {

			// The toggle row is updated before the page loads; SetPageButton reads the current
			// first label to decide whether the row has to slide.
			SetPageButton(current_page , c_PageToggleBtnNum, m_FigurePageNum);

			//---
			SettingFigurePage(current_page, FigurePlt.FigurePltType.None);

			//----
			m_CurrentFigurePage = current_page;

		}
	}

	//-----------------------------------------

	//アクティブ切り替え.
	private void SetActive_GameObject(GameObject baseGo, string goName, bool active)
	{
		// Missing children are skipped.
		GameObject go = bsExtensionGameObject.FindInChildren(baseGo, goName);
		if( go == null ) return;
		go.SetActive(active);
	}

	//--------------------
	// 子要素のゲームオブジェクトを取得.
	private static GameObject[] FindInChildrens(GameObject go)
	{
		//* 引数値 コンポーネントを取得したい親GameObject.

		//* ゲームオブジェクト確保.
		ArrayList getChildObj = new ArrayList();
		
		//* 引数値 GameObjectから全Transform取得する.
		Transform[] transforms = go.GetComponentsInChildren<Transform>(true);
		
		//* Transform が null の場合は処理しない.
		if(transforms == null)									return null;
		
		//* Transform が 0 の場合は処理しない.
		if(transforms.Length == 0)							return null;

		//* 取得したTransformのゲームオブジェクトをしまう.
		for (int cnt = 0; cnt < transforms.Length; cnt++) {
			// The root object is left out, so only descendants are returned; an empty transform
			// list gives null.
			if(go == transforms[cnt].gameObject) continue;
			getChildObj.Add(transforms[cnt].gameObject);
		}
		
		return (GameObject[])getChildObj.ToArray(typeof(GameObject));
	}

	//---
	private static void SetLabelText( GameObject baseGo, string labelGameObjectName, string text )
	{
		// A null text leaves the label unchanged; only the first label with a matching name is
		// written.
		if( text == null ) return;
		
		UILabel[] uiLabels = baseGo.GetComponentsInChildren<UILabel>(true);
		foreach( UILabel uiLabel in uiLabels ) {
			if( uiLabel.gameObject.name.Equals( labelGameObjectName ) ) {
				uiLabel.text = text ;
				break;
			}
		}
	}

	//---
	void ResetGameObjectTween(GameObject go, bool play)
	{
		if( go == null ) return;

		var	tweenList = go.GetComponentsInChildren<UITweener>();

		if( tweenList == null ) return;

		foreach (UITweener tween in tweenList) {
			// PlayForward sets the forward direction first, so ResetToBeginning rewinds to the
			// start rather than the end; the second PlayForward then plays it again when play is
			// true.
			tween.PlayForward();
			tween.ResetToBeginning();
			if (play) {
				tween.PlayForward();
			}
		}
	}

	void FinishGameObjectTween(GameObject go, bool play)
	{
		if( go == null ) return;
		
		var	tweenList = go.GetComponentsInChildren<UITweener>();
		
		if( tweenList == null ) return;
		
		foreach (UITweener tween in tweenList) {
			// Reverse counterpart of ResetGameObjectTween: the reverse direction is set before the
			// reset, and play restarts it backwards.
			tween.PlayReverse();
			tween.ResetToBeginning();

			//---
			if (play) {
				tween.PlayReverse();
			}
		}
	}

	void PlayGameObjectTween(GameObject go)
	{
		if( go == null ) return;
		
		var	tweenList = go.GetComponentsInChildren<UITweener>();
		
		if( tweenList == null ) return;
		
		foreach (UITweener tween in tweenList) {
			// Plays every tween forward from where it stands, without rewinding.
			tween.PlayForward();
		}
	}


	bool IsFinishGameObjectTween(GameObject go)
	{
		if( go == null ) return true;
		
		var	tweenList = go.GetComponentsInChildren<UITweener>();
		
		if( tweenList == null ) return true;
		
		foreach (UITweener tween in tweenList) {
			// Only "Once" tweens are checked; one with zero duration or a factor of at least 1
			// counts as done, and other styles never block.
			if (tween.style == UITweener.Style.Once) {
				if( tween.duration ==  0.0f ||  tween.tweenFactor >= 1.0f) continue;
				return false;
			}
		}

		return true;
	}


	//------------------------
	// タッチイベント登録.
	private void AddInputTouchEvent()
	{
		// Added during the Init step and removed in OnDestroy; the bsInputTouch singleton outlives
		// the scene, so the handler must be removed.
		bsSingleton<bsInputTouch>.Instance.OnTap += OnTap;
	}

	private void RemoveInputTouchEvent()
	{
		bsSingleton<bsInputTouch>.Instance.OnTap -= OnTap;
	}
	private void OnTap(bsTouchData touchData)
	{
		// Taps skip the animations only: during the experience demo they jump to
		// Reward_GetExp_End, which finalises every plate, and during the figure change effect they
		// jump to Figure_ChangeFigureEff_End.
		switch(m_ProcStep) {
		default:
			break;

		//======
		case eProcStep.Init:
			// Taps during Init are dropped before any step is checked.
			return;

		//--------
		case eProcStep.Reward_Start:
			//何もしない
			break;

		//--------
		case eProcStep.Reward_GetExp_Start:
			//何もしない
			break;

		//--------
		case eProcStep.Reward_GetExp_Running:
			m_ProcStep = eProcStep.Reward_GetExp_End;
			break;

		//--------
		case eProcStep.Reward_GetExp_End:
			break;

		//--------
		case eProcStep.Reward_End:
			//特に何もしない
			break;

		//--------
		case eProcStep.Figure_ChangeFigureEff_Running:
			m_ProcStep = eProcStep.Figure_ChangeFigureEff_End;
			break;
		}
	}
	//------------------------

	enum eGameObjet {
		// Prefab_TopLayer
		prefab_top		= 0,
		/// <summary>
		/// prefab_top and prefab_bottom are aliases marking the range LoadPrefab fills in PrefabID
		/// order (indices 0 to 2); the values after them are filled by scene lookups.
		/// </summary>
		ch_plt_01		= prefab_top,
		figure_slot_a_result,

		// Prefab_BottomLayer
		result ,
		prefab_bottom	= result,

		result_point_list,
		result_01_reward,
		result_02_figure,
		result_dialog,

		result_figure_status,

		btn_next__result_01_reward,
		reward_plt__result_01_reward,

		/// <summary>
		/// The names after the double underscore give the window each child was found under.
		/// </summary>
		page_select_win__result_02_figure,


		//-
		NUM_GameObjet
	};


	//　キャラプレート単位の情報.
	private class CharaPltInfo
	{
		/// <summary>
		/// Root of the plate's cloned GameObject.
		/// </summary>
		public GameObject		PltGo;

		//
		public List<CharaPltLabelItemInfo> ItemList;

		//
		public GameObject		FaceIcon;
		/// <summary>
		/// Slider and sprite may be null when the plate lacks "exp_gauge_base00" or "exp_gauge00";
		/// SetExpBar checks only the slider.
		/// </summary>
		public UISlider			ExpBar;
		public UISprite			ExpBarSprite;

		/// <summary>
		/// A struct held in a field, so code like chara.ExpDemoInfo.Exp = … changes it in place;
		/// turning it into a property would make those writes act on a copy and fail to compile.
		/// </summary>
		public CharaPltExpDemoInfo	ExpDemoInfo;

		//
		public CharaPltLevelupDemoInfo LevelupDemoInfo = new CharaPltLevelupDemoInfo();

		/// <summary>
		/// Handle of the looping experience sound; 0 means nothing is playing, and every stop
		/// resets it to 0.
		/// </summary>
		public uint				HandleSE;//ドロップの時に流れるサウンド.
	};

	private struct CharaPltExpDemoInfo
	{
		/// <summary>
		/// Exp is the value shown now, DstExp the target, Level the level shown, and StartTime the
		/// start of the current segment in RealTime.time.
		/// </summary>
		public int		Exp;
		public int		DstExp;
		public int		Level;
		public float	StartTime;
	};

	private class CharaPltLevelupDemoInfo
	{
		/// <summary>
		/// GoUp is shown when the final level is below the rarity's max, and GoMax when it has
		/// reached it.
		/// </summary>
		public GameObject		GoUp;				//UP = Lv. MAX以下.
		public GameObject		GoMax;				//MAX= Lv. Maxの場合.
	};

	private struct CharaPltLabelItemInfo
	{
		/// <summary>
		/// Either member is null when the plate lacks the child with that name.
		/// </summary>
		public GameObject ItemGo;
		public UILabel uiLabel;
	};

	/// <summary>
	/// Values are indices into ItemList and follow the order of s_CharaPltItemInfo_Name.
	/// </summary>
	private enum eCharaPltItemInfo {
		label_exp = 0,
		label_lv,
		label_player,
		label_plus,
	};

	// フィギュア単位の情報.
	public class FigurePlt {
		/// <summary>
		/// m_FigureId is an index into Result.CoffinList, not a figure table id; -1 means no coffin
		/// assigned.
		/// </summary>
		public resultMain					m_resultMain;
		public FigurePlt.FigurePltType		m_FigurePltType;
		public int				m_PltId;
		public int				m_FigureId;
		public GameObject		m_PltGameObject;

		public GameObject		m_Icon;

		/// <summary>
		/// None in SettingFigurePage means "keep the plate's current type".
		/// </summary>
		public enum FigurePltType {
			None = -1,
			Figure = 0,
			Coffin,
		};

		public FigurePlt() {
			m_resultMain			= null;
			m_FigurePltType			= FigurePltType.None;
			m_PltId					= -1;
			m_FigureId				= -1;
			m_PltGameObject			= null;
		}

		public gdUserDataResult.Coffin GetCoffin()
		{
			// Returns null when the list is missing or the index is out of range, so a plate
			// without a coffin never reaches into the list.
			if (bsSingleton<gdUserData>.Instance.Result.CoffinList == null) return null;

			if( m_FigureId < 0 || m_FigureId >= bsSingleton<gdUserData>.Instance.Result.CoffinList.Count) {
				return null;
			}
			
			return bsSingleton<gdUserData>.Instance.Result.CoffinList[ m_FigureId ];
		}

		public int GetCoffinCharaId()
		{
			gdUserDataResult.Coffin coffin = GetCoffin();
			// Returns -1 when there is no coffin; the character id is cast to int.
			if( coffin == null ) return -1;
			
			return (int)coffin.character.id;

		}
	};


	// 現在、動作中のシーケンス.
	private enum eProcStep {
		/// <summary>
		/// None sends Update into its empty case, which stops the sequence after End.
		/// </summary>
		None = -1,

		Init,
	
		//フィギュアの画像作成開始.
		Figure_FigureTexturePreCreate_Start,

		//フィギュアの画像作成中.
		Figure_FigureTexturePreCreate_Running,

		//フィギュアの画像作成終了.
		Figure_FigureTexturePreCreate_End,

		//ダンジョン結果、ランキング一覧.
		Ranking_Start,
		/// <summary>
		/// Ranking_Running, Reward_Running_Input, Figure_ViewStateFigureEff_Running and Figure_End
		/// are the states where the sequence waits for a callback.
		/// </summary>
		Ranking_Running,	//   ユーザの入力待ち.
		Ranking_End,

		// ダンジョン結果、キャラ上昇.
		Reward_Start,
		Reward_GetExp_Start,		//   表示デモ用.
		Reward_GetExp_Running,		//   表示デモ用.
		Reward_GetExp_End,			//   表示デモ用.

		Reward_LevelupDialog_Start,
		Reward_LevelupDialog_Running,
		Reward_LevelupDialog_End,
		
		Reward_End,
		Reward_Running_Input,	//   ユーザの入力待ち.
		Reward_ToNext,


		// ダンジョン結果、棺桶ステータス.
		Figure_Start,

		// フィギュア切り替えアニメーション. 開始.
		Figure_ChangeFigureEff_Start,
		Figure_ChangeFigureEff_Running,				// アニメーション中.
		Figure_ChangeFigureEff_End,


		Figure_ViewStateFigur_Start,	//フィギュア選択ステートへ.
		Figure_ViewStateFigureEff_Running,	//   ユーザの入力待ち.
		Figure_ViewStateFigureEff_End,
		Figure_End,					//   ユーザの入力待ち.
		Figure_ToNext,

		End,
	};

	//==============================
	// メンバ.

	// 現在のシーケンス-.
	private eProcStep	m_ProcStep;
	/// <summary>
	/// Set by Stay after the network wait, or at once for tutorials; gates Update and OnDestroy.
	/// </summary>
	private bool		m_create;

	//-----
	private float	m_FigureTexturePreCreate_StartTime;
	/// <summary>
	/// Next coffin index to request during texture pre-creation.
	/// </summary>
	private int		m_FigureTexturePreCreate_FigureIndex;
	private float	m_Reward_StartTime;

	//リザルトジングルハンドル
	private uint m_jingleHandle;
	//ジングル終了後にタイトルbgm流す.
	private bool m_isPlayBgm;

	//レベルアップダイアログ.
	private bool	m_OpenLevelupDialog;
	/// <summary>
	/// Index of the next party member to check for a level-up dialog.
	/// </summary>
	private int		m_LevelupDialog_CharaIndex;

	//フィギュア画面.
	private int		m_FigurePltNum;
	/// <summary>
	/// Page count from Start_FigureWindow; stays 0 when no figure window was built, which makes
	/// SettingFigurePage ignore every page.
	/// </summary>
	private int		m_FigurePageNum;
	private int		m_CurrentFigurePage;

	/// <summary>
	/// -1 means no tutorial; Stay sets it for tutorial dungeons and Reward_End then adds the
	/// tutorial component.
	/// </summary>
	private int		m_tutorialId = -1;

	/// <summary>
	/// Starts true so the pre-create step requests the first coffin at once.
	/// </summary>
	private bool	m_FigureTextureRequestCompFlg = true;
}
