/*
 * Runs the town-screen dialog for entering a dungeon. It shows a dialog object found under a fixed
 * 2D GUI path, fills its title, coin-cost slots and text labels, and wires its right, left and
 * close buttons. Pressing the right button runs CallBackEnter's checks: a usable party member, the
 * owned character count, dungeon points, and the admission rules. The first failing check shows a
 * message and re-enables the right button; when all pass, RoutineEnter runs the network entry
 * steps, sets the dungeon state for the dungeon's kind and changes to the dungeon scene. While it
 * waits on network or fade steps, bNowCmnNetDungeonUpdate is raised so the dialog buttons ignore
 * clicks.
 */
using UnityEngine;
using System.Collections;
using Table;
using System.Collections.Generic;

/// <summary>
/// 地上画面 - 迷宮情報.
/// </summary>
public class cityUiDungeonConfirmDialog : MonoBehaviour
{
	#region [[ UNITY ]] //////////////////////////////////////////

	/// <summary>
	/// dicGo.
	/// </summary>
	public cmnDicGo dicGo = null;

	/// <summary>
	/// インスタンス.
	/// </summary>
	private static cityUiDungeonTop _instance = null;

	/// <summary>
	/// Holds the dialog's right-hand button, set by RoutineConfirmDia. The message routines and
	/// RoutineEnter re-enable its collider, so they expect RoutineConfirmDia to have run first.
	/// </summary>
	private GameObject btnDiaR_Go = null;
	

	/// <summary>
	/// Released the game object.
	/// </summary>
	private void OnDestroy()
	{
		Debug.Log (this.name + " OnDestroy");
		// _instance and _top are static and shared by every instance, so clearing them here leaves
		// them null until another instance's Awake fills them again.
		if (null != _instance)
		{
			_instance = null;
			Debug.Log("Clear " + this.name + "._instance");
		}
		
		_top = null;
	}

	/// <summary>
	/// Awake this instance.
	/// </summary>
	private void Awake()
	{
		// The target must exist when Awake runs, because the next line calls GetComponent on the
		// result.
		_top = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/town_dungeon");

		_instance = _top.GetComponent<cityUiDungeonTop>();
	}
	
	/// <summary>
	/// Start this instance.
	/// </summary>
	private void Start()
	{
		this.dicGo = new cmnDicGo();
		// Registers the children named "dialog_dun_entrance" and "bk" under _top, keyed by the
		// public id fields, which the Unity inspector may override.
		this.dicGo.Add(_top, goId_dialog_dun_entrance, "dialog_dun_entrance");
		this.dicGo.Add(_top, goId_bk, "bk");
	}
	
	/// <summary>
	/// Updates this instance.
	/// </summary>
	private void Update()
	{
	}

	#endregion
	
	#region [[ PROTECTED ]] //////////////////////////////////////
	
	/// <summary>
	/// Static, so every instance of this dialog shares the same root object.
	/// </summary>
	private static GameObject _top = null;
	/// <summary>
	/// いつものダイアログ.
	/// </summary>
	public int goId_bk = 30;
	
	
	//dialog_dun_entrance (ダンジョン探索する際のダイアログ)
	public int goId_dialog_dun_entrance = 31;

	#endregion



	#region: インスタンス変数

	/// <summary>
	/// Written by CallBack_cmnNetDungeon during the network entry and read by RoutineEnter once the
	/// request has finished.
	/// </summary>
	private bool CallBack_cmnNetDungeon_success = false;
	/// <summary>
	/// Raised while RoutineEnter waits on network or fade steps; each button handler does nothing
	/// while it is true.
	/// </summary>
	private bool bNowCmnNetDungeonUpdate = false;//2014.12.1 ボタンのダブり制御用

	#endregion


	#region: メソッド
	
	// protect
	
	/// <summary>
	/// （団体戦対応）ダンジョンに入る前の、入場可能データが合っているか確認.
	/// </summary>
	private bool CheckAdmissionLimit(MvCityUiDunData.DunInfoObj d, ref string s)
	{
		// Cleared first so that every passing path returns an empty message.
		s = string.Empty;

		// Dungeon ids of zero or below, a missing table row, and an admission limit of 0 all count
		// as a pass.
		if(0 >= d.dungeonId)
		{
			return true;
		}

		MvTable_DungeonTable.Param tDunP = bsSingleton<gdTableHolder>.Instance.Dungeon.Item(d.dungeonId);
		if(null == tDunP)
		{
			//不正？
			return true;
		}
		if(0 == tDunP.m_admissionLimit)
		{
			//無効
			return true;
		}
		


		//キャラ情報一覧
		int tPartyCharaCount = bsSingleton<gdUserData>.Instance.Party.ActiveParty.CharaId.Count;
		//入場可能人数
		int tCharaCount = 0;
		//改善リスト
		List<string> tList = new List<string>();

		// These two strings are appended after the character name and after each failure reason to
		// build one line per character.
		string tChara = bsSingleton<gdTableHolder>.Instance.StringDl.Item(Table.eStringDownloadTable.CITY_Dungeon_Msg_AdmissionLimit_c1).m_strA0;
		string tDungeon = bsSingleton<gdTableHolder>.Instance.StringDl.Item(Table.eStringDownloadTable.CITY_Dungeon_Msg_AdmissionLimit_c2).m_strA0;

		// Slots with a negative id are empty and are skipped, so tCharaCount counts only filled
		// slots.
		for(int i = 0; i < tPartyCharaCount; i++)
		{
			long tCharaId = bsSingleton<gdUserData>.Instance.Party.ActiveParty.CharaId[i];

			if(0 > tCharaId)
			{
				continue;
			}

			gdCharacter tChaData = bsSingleton<gdUserData>.Instance.Character.Character[tCharaId];

			tCharaCount++;


			string tName = tChaData.name + tChara;
			bool bWork = true;
			// Each rule is a bit mask indexed by the character's value. For example, personality 3
			// gives the mask 8, which passes only if bit 3 is set in m_alPersonalityFlag.
			int tPersonality = 1 << tChaData.potential.personality;
			if(0 == (tDunP.m_alPersonalityFlag & tPersonality))
			{
				//条件未達
				tName += bsSingleton<gdTableHolder>.Instance.StringDl.Item(Table.eStringDownloadTable.CITY_Dungeon_Msg_AdmissionLimit_personality).m_strA0 + tDungeon;
				bWork = false;
			}

			int tAttr = 1 << tChaData.potential.attr;
			if(0 == (tDunP.m_alAttributeFlag & tAttr))
			{
				//条件未達
				tName += bsSingleton<gdTableHolder>.Instance.StringDl.Item(Table.eStringDownloadTable.CITY_Dungeon_Msg_AdmissionLimit_attr).m_strA0 + tDungeon;
				bWork = false;
			}

			int tRace = 1 << tChaData.figure.race;
			if(0 == (tDunP.m_alRaceFlag & tRace))
			{
				//条件未達
				tName += bsSingleton<gdTableHolder>.Instance.StringDl.Item(Table.eStringDownloadTable.CITY_Dungeon_Msg_AdmissionLimit_race).m_strA0 + tDungeon;
				bWork = false;
			}

			int tJob = 1 << tChaData.figure.job;
			if(0 == (tDunP.m_alJobFlag & tJob))
			{
				//条件未達
				tName += bsSingleton<gdTableHolder>.Instance.StringDl.Item(Table.eStringDownloadTable.CITY_Dungeon_Msg_AdmissionLimit_job).m_strA0 + tDungeon;
				bWork = false;
			}

			int tLv = tChaData.potential.level;
			// The allowed level range is inclusive. With min 10 and max 20, level 9 picks the
			// LevelMin text, level 25 picks the LevelMax text, and levels 10 to 20 pass.
			if(tDunP.m_alCharaLevelMin > tLv || tDunP.m_alCharaLevelMax < tLv)
			{
				//条件未達
				string tKugiri = (tDunP.m_alCharaLevelMin > tLv) ? bsSingleton<gdTableHolder>.Instance.StringDl.Item(Table.eStringDownloadTable.CITY_Dungeon_Msg_AdmissionLimit_LevelMin).m_strA0 : bsSingleton<gdTableHolder>.Instance.StringDl.Item(Table.eStringDownloadTable.CITY_Dungeon_Msg_AdmissionLimit_LevelMax).m_strA0;
				tName += tKugiri + tDungeon;
				bWork = false;
			}

			// A character that fails several rules adds one line that joins all its failure
			// reasons.
			if(false == bWork)
			{
				tList.Add(tName);
			}
		}

		//入場可能人数チェック
		bool bCharaCount = tDunP.m_alCharaCountMax < tCharaCount;

		// The count fails when more slots are filled than m_alCharaCountMax allows; for example,
		// with a max of 3, four filled slots fail.
		if(0 == tList.Count && false == bCharaCount)
		{
			//全条件クリア
			return true;
		}


		// The leading newline separates these details from the heading that CallBackEnter puts in
		// front of them.
		s += "\n";
		
		// When the count is too high, only that message is returned and the per-character lines
		// are dropped.
		if(false != bCharaCount)
		{
			//入場可能キャラ人数オーバー
			s += bsSingleton<gdTableHolder>.Instance.StringDl.Item(Table.eStringDownloadTable.CITY_Dungeon_Msg_AdmissionLimit_CountMax).m_strA0;
			s += "\n";
			return false;
		}


		//入場条件オーバー可能人数オーバー
		foreach(string tStr in tList)
		{
			// Each failing character's line is followed by a newline.
			s += tStr;
			s += "\n";
		}
		return false;
	}

	/// <summary>
	/// 選択したパーティにHPがあるキャラがいるか.
	/// </summary>
	private bool CheckEnabledParty()
	{
		int tPartyCharasCount = bsSingleton<gdUserData>.Instance.Party.ActiveParty.CharaId.Count;

		long tState = 0;
		// Builds a mask with one bit each for the stone, dead and ash statuses.
		tState += 1 << (int)Table.eStatusTable.STONE;
		tState += 1 << (int)Table.eStatusTable.DEAD;
		tState += 1 << (int)Table.eStatusTable.ASH;

		//パーティに組み込まれるHPがNullじゃないか探す
		for(int tPartyCharaPos = 0; tPartyCharaPos < tPartyCharasCount; tPartyCharaPos++)
		{
			long tCharaID = bsSingleton<gdUserData>.Instance.Party.ActiveParty.CharaId[tPartyCharaPos];//キャラクターID

			if(0 > tCharaID)
			{
				continue;
			}
			
			gdCharacter tCharaData =  bsSingleton<gdUserData>.Instance.Character.Character[tCharaID];

			// A character whose status has none of those bits can enter, and the loop returns true
			// at the first such character.
			long tBlockState = tCharaData.potential.status & tState;

			if(0 == tBlockState)
			{
Debug.Log("yamada 迷宮に入れるキャラ " + tCharaData.name);
				return true;
			}
		}

		// Reached when every slot is empty or every filled slot is blocked, so a party with no
		// members also gives false.
		return false;
	}





	/// <summary>
	/// キャラ人数の数を確認.
	/// </summary>
	private bool CheckFigureNum()
	{
		//所持数
		int tHaveCount = bsSingleton<gdUserData>.Instance.Character.Character.Count;
		//所持上限
		int tMaxFigureCount = bsSingleton<gdUserData>.Instance.Character.CharacterMax;
		
		// Passing includes being exactly at the limit: owning 100 of a 100 maximum gives true, and
		// owning 101 gives false.
		bool ret = ( tHaveCount <= tMaxFigureCount );
		
		return ret;
	}

	#endregion
	
	
	#region: 通信系処理

	/// <summary>
	/// Routine キャラがいない等.
	/// </summary>
	public void CallBackCannotEnter(string msg)
	{
		// Shows msg in a modal OK dialog and then restores the right button.
		StartCoroutine("RoutineCannotEnter", msg);
	}

	private IEnumerator RoutineCannotEnter(string msg)
	{
		cmnUIDialogCtrl.GetInstance().OpenDialog(cmnUIDialog.eTYPE.OK, msg, false);

		// Waits while the dialog result, as an integer, is 1 or less, and moves on once a higher
		// value appears.
		while(1 >= (int)cmnUIDialog.GetInstance().GetResult())
		{
			yield return null;
		}
		
		// The right button's click handler disabled this collider, so the player could not press
		// again until the message was closed.
		if(this.btnDiaR_Go.collider.enabled == false)
		{
			this.btnDiaR_Go.collider.enabled = true;
		}
	}

	/// <summary>
	/// ダンジョン行く際のダイアログ.
	/// </summary>
	public void CallBackConfirmDia(MvCityUiDunData.DunInfoObj param)
	{
		StartCoroutine("RoutineConfirmDia", param);
	}

	/// <summary>
	/// ダンジョン行く際のダイアログ   仕様変更前
	/// </summary>
	protected  IEnumerator RoutineConfirmDia(MvCityUiDunData.DunInfoObj param)
	{
Debug.Log ("cityUiDungeonConfirmDialog.RoutineConfirmDia (Normal Labyrinth: Start confirmation dialog)");

		int useGoId = 0;
		// Both branches choose the same dialog id and activate the same objects, so bCoop does not
		// change what is shown.
		if(false == param.bCoop)
		{
			useGoId = goId_dialog_dun_entrance;
			dicGo.SetActive(useGoId, true);
			dicGo.SetActive(goId_bk, true);
		}
		else
		{

			useGoId = goId_dialog_dun_entrance;
			dicGo.SetActive(useGoId, true);
			dicGo.SetActive(goId_bk, true);
		}

		GameObject tGo = dicGo.GetValue(useGoId);
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(tGo, "btn_dialog_l"), bsSingleton<gdTableHolder>.Instance.StringDl.Item(Table.eStringDownloadTable.CITY_Dungeon_ConfirmDia_CancelButton).m_strA0);

		var tBtnDiaR_Go = bsExtensionGameObject.FindInChildren(tGo, "btn_dialog_r");
		cmnUIVisibleCtrl.SetLabel(tBtnDiaR_Go, bsSingleton<gdTableHolder>.Instance.StringDl.Item(Table.eStringDownloadTable.CITY_Dungeon_ConfirmDia_OK_Button).m_strA0);


		// Reset so that a newly opened dialog accepts clicks even if an earlier entry attempt left
		// the flag raised.
		bNowCmnNetDungeonUpdate = false;

		GameObject go = dicGo.GetValue(useGoId);
		// Stored in the field so that the later routines can re-enable this button's collider.
		btnDiaR_Go   = bsExtensionGameObject.FindInChildren(go, "btn_dialog_r");
		GameObject btnDiaL_Go   = bsExtensionGameObject.FindInChildren(go, "btn_dialog_l");
		GameObject btnClose_Go  = bsExtensionGameObject.FindInChildren(go, "btn_close");
		UIEventTrigger trig;
		trig = btnDiaR_Go.GetComponent<UIEventTrigger>();
		// EventDelegate.Set replaces the existing handlers, so reopening the dialog does not stack
		// extra handlers on the buttons.
		EventDelegate.Set(trig.onClick, delegate() {
			if(false == bNowCmnNetDungeonUpdate)
			{
				MvItemUtil.CityItemUtil.PlaySE_OK();
				// Disabling the collider blocks a second press until a failure path turns it back
				// on or the scene changes.
				btnDiaR_Go.collider.enabled = false;
				CallBackEnter(param);
			}
		});

		trig = btnDiaL_Go.GetComponent<UIEventTrigger>();
		// The left button plays the cancel sound and the close button plays none; both hide the
		// dialog and its backdrop.
		EventDelegate.Set(trig.onClick, delegate() {
			if(false == bNowCmnNetDungeonUpdate)
			{
				MvItemUtil.CityItemUtil.PlaySE_CANCEL();
				dicGo.SetActive(useGoId, false);
				dicGo.SetActive(goId_bk, false);
			}
		});
		
		trig = btnClose_Go.GetComponent<UIEventTrigger>();
		EventDelegate.Set(trig.onClick, delegate() {
			if(false == bNowCmnNetDungeonUpdate)
			{
				dicGo.SetActive(useGoId, false);
				dicGo.SetActive(goId_bk, false);
			}
		});

Debug.Log ("cityUiDungeonConfirmDialog.RoutineConfirmDia (Entering the labyrinth)");

		//ダンジョンバナー対応
		string title = param.cateName + " " + param.dunName;
		MvItemUtil.CityItemUtil.SetText_NguiLabel(go, "Label_cap_title00", title);

		//-------------------------------------------------------------------
		//DP表示の修正
		//-------------------------------------------------------------------
		System.DateTime e,f,g;
		// Only the first out value is used, as the buff's expiry time compared against server
		// time.
		bool tBuffRiyou = UiSubScene_Item_BuyEffect_dialog.GetBuffEffectInfoLPNODECREMENT(out e, out f, out g);
		if(true == tBuffRiyou)
		{
			//有効期限を確認する
			System.DateTime tNowTime = bsSingleton<bsNetworkManager>.Instance.ServerTime.GetDateTimeNow();
			
			// The buff counts as expired when its expiry time is at or before the current server
			// time.
			if(e <= tNowTime)
			{
				//有効切れ
				tBuffRiyou = false;
			}
		}
		
		int origCost = param.costDp;
		int hoseiCost = origCost;
		
		//消費大金貨を修正
		if(true == tBuffRiyou)
		{
			// An active buff lowers the cost by one, and the result is clamped at zero.
			hoseiCost--;
		}
		hoseiCost = System.Math.Max(0, hoseiCost);

		// Slot i is shown when i is below the original cost and is marked unused when i is at or
		// above the reduced cost. For example, a cost of 3 with the buff shows slots 0 to 2, marks
		// slot 2 as unused and hides slots 3 and 4. A cost above 5 still shows only five slots.
		for(int i = 0; i < 5; i++)
		{
			string IconName = string.Format("lc_slot_{0:D2}", i);
			string UnUName = string.Format("Label_lc_unused_{0:D2}", i);

			GameObject IconGo = bsExtensionGameObject.FindInChildren(go, IconName);
			GameObject UnUGo = bsExtensionGameObject.FindInChildren(go, UnUName);


			bool bIcon = false;
			bool bUnU = false;

			bIcon = (i < origCost);
			if(bIcon)
			{
				bUnU = (i >= hoseiCost);
			}
			IconGo.SetActive(bIcon);
			UnUGo.SetActive(bUnU);
		}
		//金貨置き換え


		MvItemUtil.CityItemUtil.SetText_NguiLabel(go, "Label_dialog_00", param.scenario);

		MvItemUtil.CityItemUtil.SetText_NguiLabel(go, "Label_dialog_01", param.status);
		MvItemUtil.CityItemUtil.SetText_NguiLabel(go, "Label_dialog_02", param.statusFirstClearReward);
		
		// All of the work happens on the first step, so the coroutine ends without waiting on
		// anything.
		yield break;
	}
	
	/// <summary>
	/// ダンジョンポイントが足りません.
	/// </summary>
	/// <param name="msg">Message.</param>
	public void CallBackCannotEnter_LCshotage(string msg)
	{
		StartCoroutine("LCshotageDialogProc", msg);
	}

	/// <summary>
	/// ダンジョンポイントが足りません.
	/// </summary>
	private IEnumerator LCshotageDialogProc()
	{
Debug.Log("新ＤＰ全回復（１００Ｊ）");

		// A temporary object under this dialog hosts the dungeon point window; it is unparented
		// and destroyed once the window closes.
		GameObject go = new GameObject();
		go.transform.parent = this.gameObject.transform;
		go.transform.localScale = Vector3.one;
		go.transform.localPosition = Vector3.zero;
		
		cmnUILcWindow wnd = go.AddComponent<cmnUILcWindow>();
		
		wnd.OpenExplanation(true);
		
		// Polls every frame until the window reports that it is closed.
		while(false == wnd.IsClose())
		{
			yield return null;
		}
		
		Object.Destroy(wnd);
		go.transform.parent = null;
		GameObject.Destroy(go);








		// Restores the right button, as RoutineCannotEnter does.
		if(this.btnDiaR_Go.collider.enabled == false)
		{
			this.btnDiaR_Go.collider.enabled = true;
		}
	}

	/// <summary>
	/// ダンジョンに実際に入る前（入場できるか確認）
	/// </summary>
	public void CallBackEnter(MvCityUiDunData.DunInfoObj param)
	{
		MvCityUiDunData.InNetDungeonObj  tmpNetDungeonParam = param.netDungeonParam; 
		// Copies the table dungeon id into the entry data, where RoutineEnter uses it to look up
		// the floor range.
		tmpNetDungeonParam.dungeon_master_id = param.dungeonId;

		bool bCheck = false;

		//チュートリアルならチェックはしない
		bCheck = (Table.eDungeonCategoryTable_Type.TUTORIAL == param.netDungeonParam.type);

		// Tutorial dungeons skip every check. Otherwise the checks run in a fixed order (party,
		// owned count, dungeon points, admission), and the first failure shows its message and
		// stops.
		if(true == bCheck)
		{
			StartCoroutine("RoutineEnter", tmpNetDungeonParam);
		}
		else
		{
			//パーティの組み込まれるキャラの状態判定
			bool bCharasEnabled = CheckEnabledParty();
			//資格無し
			if(false == bCharasEnabled)
			{
				//迷宮に入れるキャラが存在しない
				string tMsg = bsSingleton<gdTableHolder>.Instance.StringDl.Item(Table.eStringDownloadTable.CITY_Dungeon_Msg_EnabledParty).m_strA0;
				StartCoroutine("RoutineCannotEnter", tMsg);
				return;
			}

			//所持出来るキャラ数の確認
			bool bFigureNum = CheckFigureNum();
			
			//所持出来るキャラの数以下
			if(false == bFigureNum)
			{
				//キャラクターが一杯です
				string tMsg = bsSingleton<gdTableHolder>.Instance.StringDl.Item(Table.eStringDownloadTable.CITY_Dungeon_Msg_FigureNum).m_strA0;
				StartCoroutine("RoutineCannotEnter", tMsg);
				return;
			}

			

			//-------------------------------------------------------------------
			//DP表示の修正
			//-------------------------------------------------------------------
			System.DateTime e,f,g;
			// Uses the same buff expiry test as RoutineConfirmDia, so the displayed cost and the
			// cost checked here agree.
			bool tBuffRiyou = UiSubScene_Item_BuyEffect_dialog.GetBuffEffectInfoLPNODECREMENT(out e, out f, out g);
			if(true == tBuffRiyou)
			{
				//有効期限を確認する
				System.DateTime tNowTime = bsSingleton<bsNetworkManager>.Instance.ServerTime.GetDateTimeNow();
				
				if(e <= tNowTime)
				{
					//有効切れ
					tBuffRiyou = false;
				}
			}


// CheckDp is given the unreduced cost and the buff flag as separate arguments.
Debug.LogWarning("COST: "+param.costDp+" = minus: "+tBuffRiyou+" = "+(int)bsSingleton<gdUserData>.Instance.Common.DungeonPoint);
			//所持ダンジョンポイントを確認
			if(false == MvItemUtil.CityItemUtil.CheckDp(param.costDp, tBuffRiyou))
			{
				//ダンジョンポイントが足りません
				var tMsg = bsSingleton<gdTableHolder>.Instance.StringDl.Item(Table.eStringDownloadTable.CITY_Dungeon_Msg_LC_Shortage).m_strA0;
				// Opens the dungeon point window, which re-enables the right button once it
				// closes.
				StartCoroutine("LCshotageDialogProc", tMsg);
				return;
			}
			

			string tStr = string.Empty;
			//団体戦対応によりパーティに組み込まれる特定のキャラの状態を確認して無理であった場合はダイアログを変化させる
			bool bAdmission = CheckAdmissionLimit(param, ref tStr);
			if(false == bAdmission)
			{
				//資格無し
				string tMsg = bsSingleton<gdTableHolder>.Instance.StringDl.Item(Table.eStringDownloadTable.CITY_Dungeon_Msg_AdmissionLimit).m_strA0;
				
				// The heading is followed by the detail lines from CheckAdmissionLimit.
				StartCoroutine("RoutineCannotEnter", tMsg + "\n" + tStr);
				return;
			}
			
			StartCoroutine("RoutineEnter", tmpNetDungeonParam);
		}
	}
	
	/// <summary>
	/// ダンジョンに行く際のコールバック.
	/// </summary>
	private bool CallBack_cmnNetDungeon( DungeonInsertResultProtocol result )
	{
		// Entry succeeds only when the header result equals 1; returning true ends the callback's
		// handling.
		this.CallBack_cmnNetDungeon_success = (1 == result.header.result) ? true : false;
		
		//処理終了
		return true;
	}
	
	/// <summary>
	/// ダンジョンに入る
	/// </summary>
	private IEnumerator RoutineEnter(MvCityUiDunData.InNetDungeonObj param)
	{
		// Tutorials set the record id to -1 and change scene without any entry request.
		if( bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstDungeonCategoryTable_Type().TUTORIAL == param.type )
		{
			bsSingleton<gdUserData>.Instance.Dungeon.DungeonId = (int)param.dungeonId;
			bsSingleton<gdUserData>.Instance.Dungeon.RecId = -1;
			bsSingleton<gdUserData>.Instance.Dungeon.StartTutorialSetting( (int)param.dungeonId);
			yield return StartCoroutine( cityMain.GetInstance().ChangeScene( bsSCENEID.DUNGEON ) );
		}
		else
		{
			//--------------------------
			//2014.08.21 共闘用迷宮だったら特別に扱う（迷宮入口で共闘BOSS情報を受ける）
			//--------------------------
			if( param.dungeonType == bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstDungeonCategoryTable_Type().COOP )
			{
				//共闘BOSS情報を受ける
				cmnNetCoopInfoReceive ncir = new cmnNetCoopInfoReceive( null, param.dungeonId );
				// Co-op dungeons first fetch boss information; the busy flag stays raised while it
				// loads.
				while( false == ncir.IsFinished() )
				{
					bNowCmnNetDungeonUpdate = true;
					yield return null;
				}
				bNowCmnNetDungeonUpdate = false;

				//処理で画面遷移要求が出た等の場合、シーン変更して処理終了
				if(ncir.IsChangeScene())
				{
					//フェードアウト
					bsSingleton<bsFadeManager>.Instance.Play(false);
					while( false == bsSingleton<bsFadeManager>.Instance.IsFinish() )
					{
						bNowCmnNetDungeonUpdate = true;
						yield return null;
					}
					bNowCmnNetDungeonUpdate = false;
					ncir.ChangeDefaultScene();
					yield break;
				}
			}



			// For the NULL and STANDARD categories, dungeonType keeps its value; any other
			// category overwrites dungeonType with type before the request is sent.
			if( (param.type == bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstDungeonCategoryTable_Type().NULL)
				||  (param.type == bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstDungeonCategoryTable_Type().STANDARD) )
			{
			}
			else
			{
				param.dungeonType = param.type;
			}

			long tmpID;
			tmpID = bsSingleton<gdUserData>.Instance.Dungeon.RecId;
Debug.Log("cityUiDungeonConfirmDialog.RoutineEnter -> tmpID: "+tmpID);	
Debug.Log("cityUiDungeonConfirmDialog.RoutineEnter -> Test RoutineEnter, dungeonType: "+param.dungeonType+", dungeonId: "+param.dungeonId+", partyId: "+param.partyId);
			
			// **************************************
			// *NPC連携データ
			// ************************************** 
			// サーバに送るNPCデータ
			string party_data = LocalUserData.SerializeNetNpcPartyData();
			// The NPC sync runs only when both serialized strings are non-empty; otherwise it is
			// skipped with a warning.
			string ref_data = LocalUserData.SerializeNetUserReferenceData();

			//存在しない可能性もある。当面は無敵のキャラの位置を確定させて置くか
			if(false == string.IsNullOrEmpty(party_data) && false == string.IsNullOrEmpty(ref_data) )
			{
				Table.MvTable_DungeonTable.Param dp = bsSingleton<gdTableHolder>.Instance.Dungeon.Item( param.dungeon_master_id );
				// The floor count is inclusive, so floors 1 to 5 give 5.
				int floor_count = dp.m_floorEnd - dp.m_floorStart + 1;
				
				cmnNetSyncNpcOnline cmnSyncNpc = new cmnNetSyncNpcOnline( party_data, ref_data, floor_count );
				while( !cmnSyncNpc.IsFinished() ) 
				{
					yield return null;
				}
				
				//シーンチェンジ要求が出た場合，シーンチェンジして処理終了
				if( cmnSyncNpc.IsChangeScene() )
				{
					cmnSyncNpc.ChangeDefaultScene();
					yield break;
				}
			}
			else
			{
				Debug.LogWarning("ERROR! string.IsNullOrEmpty(party_data) == false && string.IsNullOrEmpty(ref_data) == false");
			}

			// Reset before the request so that a success flag left over from an earlier attempt
			// cannot be read as this one's result.
			this.CallBack_cmnNetDungeon_success = false;
			cmnNetDungeon netDungeon = new cmnNetDungeon( CallBack_cmnNetDungeon, param.dungeonType,  param.dungeonId, param.partyId );
			while( false == netDungeon.IsFinished() )
			{
				bNowCmnNetDungeonUpdate = true;
				yield return null;
			}
			bNowCmnNetDungeonUpdate = false;

			//エラー発生
			if ( netDungeon.IsChangeScene() )
			{
				//フェードアウト
				bsSingleton<bsFadeManager>.Instance.Play(false);
				while( false == bsSingleton<bsFadeManager>.Instance.IsFinish() )
				{
					yield return null;
				}
				
				netDungeon.ChangeDefaultScene();
				// Error path: after the fade, change to the default scene and re-enable the right
				// button.
				this.btnDiaR_Go.collider.enabled = true;
				yield break;
			}
			
			// A failed server result ends here with the button re-enabled and no scene change.
			if (false == CallBack_cmnNetDungeon_success)
			{
				this.btnDiaR_Go.collider.enabled = true;
				yield break;
			}

			tmpID = bsSingleton<gdUserData>.Instance.Dungeon.RecId;
			Debug.Log("cityUiDungeonConfirmDialog.RoutineEnter -> tmpID 2: "+tmpID);	
			//・・・・・・・・・・・・・・・・・・
			//迷宮開始フラグ処理
			//自動地図管理の為、迷宮IDが必要
			//・・・・・・・・・・・・・・・・・・
			// Eventは安全な通信処理がない為、ここで行う
			if (param.dungeonType == bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstDungeonCategoryTable_Type().COOP)
			{
				// The co-op record is looked up by record id, first in the user list and then in
				// the invite list.
				gdUserDataCoop.Dungeon dun = bsSingleton<gdUserData>.Instance.Coop.CoopInfo.user.Find(delegate(gdUserDataCoop.User e) {
					return (param.dungeonId == e.recId);
				});

				//見つからなかったら招待タブを見る
				if(null == dun)
				{
					dun = bsSingleton<gdUserData>.Instance.Coop.CoopInfo.invite.Find(delegate(gdUserDataCoop.Invite e) {
						return (param.dungeonId == e.recId);
					});
				}

				if (null == dun)
				{
					Debug.LogError("cityUiDungeonConfirmDialog.RoutineEnter -> (Not found cooperation dungeon)");
					yield break;
				}

				bsSingleton<gdUserData>.Instance.Dungeon.StartCoopSetting(dun.dungeonCoopId, dun.recId);
			}
			else if (param.dungeonType == Table.eDungeonCategoryTable_Type.MAP)
			{
				Debug.Log("cityUiDungeonConfirmDialog.RoutineEnter -> (Map dungeon)");
				gdUserDataCommon.DungeonMap mi = bsSingleton<gdUserData>.Instance.Common.DungeonMapInfo;
				if (null == mi || null == mi.m_list)
				{
					Debug.LogError("");
					yield break;
				}

				// A map dungeon is resolved in steps: list element, then map table row, then
				// dungeon table row. If any step is missing, the error is logged and the coroutine
				// ends without changing scene.
				gdUserDataCommon.DungeonMap.Element el = bsSingleton<gdUserData>.Instance.Common.DungeonMapInfo.m_list.Find(delegate(gdUserDataCommon.DungeonMap.Element e) {
												return (e.m_dbId == param.dungeonId) ;
											});
				if (null == el)
				{
					Debug.LogError("");
					yield break;
				}

				MvTable_DungeonMapTable.Param mp = bsSingleton<gdTableHolder>.Instance.DungeonMap.Item(el.m_dungeonMapId);
				if (null == mp)
				{
					Debug.LogError("");
					yield break;
				};

				MvTable_DungeonTable.Param d = bsSingleton<gdTableHolder>.Instance.Dungeon.Item(mp.m_dungeonId);
				if (null == d)
				{
					Debug.LogError("");
					yield break;
				}
				
				// Passes the dungeon id from the map table together with the record id from the
				// entry data.
				bsSingleton<gdUserData>.Instance.Dungeon.StartMapSetting(mp.m_dungeonId, param.dungeonId);
			}
			else
			{
				bsSingleton<gdUserData>.Instance.Dungeon.StartSetting( (int)param.dungeonId);
			}




			//StartSettingでシーンチェンジ要求が出る可能性があるので
			//再度チェンジ要求をチェック
			if( true == netDungeon.IsChangeScene() )
			{
				// The setting calls above can request a scene change, so the request is checked
				// again before moving on.
				netDungeon.ChangeDefaultScene();
				yield break;
			}

			if(	param.dungeonType == Table.eDungeonCategoryTable_Type.MAP )
			{
				// After setup, the map is flagged as played and then removed from the map list.
				bsSingleton<gdUserData>.Instance.Common.SetPlayFlagInDungeonMap( param.dungeonId );
				bsSingleton<gdUserData>.Instance.Common.RemoveDungeonMap( param.dungeonId );
			}

			// Waits for the scene change to finish before the coroutine ends.
			yield return StartCoroutine( cityMain.GetInstance().ChangeScene( bsSCENEID.DUNGEON ) );
		}
	}
	
	#endregion
}
