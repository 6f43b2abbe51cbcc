/*
 * Runs the map-friend event on a dungeon floor as one coroutine that waits on the fade, the
 * message window, an optional tutorial, two dialogs and a network request, in that order. The NPC
 * party for the floor is looked up in the user's dungeon data; if there is none, or either dialog
 * object is missing, the coroutine ends before showing anything. The skill dialog can grant the
 * NPC's skill to one random party member. The friend-request dialog is offered only when the
 * friend list has room and the NPC is not already a friend or requested. Button callbacks write
 * m_ReusltDialog, and the coroutine polls it each frame.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using Table;

public class dunMapFriendSequence : MonoBehaviour {
	GameObject m_friend_request_dialog;
	GameObject m_friend_skill_dialog;
	/// <summary>
	/// Shared between the button callbacks and FriendSequence: the coroutine resets it to None and
	/// then waits each frame until a click writes a result.
	/// </summary>
	eReusltDialog m_ReusltDialog;
	int SkillId { get; set; }

	void Awake() {
	}

	void Start() {
	}

	/// <summary>
	/// Must be run as a coroutine so that each yield lets the UI and fade progress; player supplies
	/// the members and models that can get the skill, and floorId selects the NPC party.
	/// </summary>
	public IEnumerator FriendSequence(dunOpePartyPlayer player,int floorId){
		// This first lookup only writes diagnostic logs about the skill and its members; the flow
		// below does its own lookup.
		var npcp = bsSingleton<gdUserData>.Instance.Dungeon.UserNpcInfo.m_list.Find(
			e => e.m_floor == floorId);
		if ( npcp != null ) {
			var sp =  bsSingleton<gdTableHolder>.Instance.Skill.Item(npcp.m_skill);
			if ( npcp.m_skill == 0 ) {
				Debug.Log("npcp.m_skill == 0");
			}
			if ( sp == null ) {
				Debug.Log("sp == null");
			}
			foreach ( var list_member in npcp.m_list ) {
				if ( list_member != null ) {
					Debug.Log("list_member.skill = "+list_member.potential.skill);
				}
			}
		}

		// The window is put into event mode and the coroutine waits for any running fade before
		// anything is shown.
		cmnUIMessageWindow.GetInstance().SetMode(cmnUIMessageWindow.eMode.EVENT);
		while ( bsSingleton<bsFadeManager>.Instance.IsFinish() == false ) {
			yield return 0;
		}

		var npcp2 = bsSingleton<gdUserData>.Instance.Dungeon.UserNpcInfo.m_list.Find(
			e => e.m_floor == floorId);
		if ( npcp2 == null ) {
			// Ending here means no message, dialog or fade is started for floors without an NPC
			// party.
			yield break;
		}

		// ゲームオブジェクトの取得
		m_friend_request_dialog = null;
		m_friend_skill_dialog = null;
		// Both dialogs live under the 2D GUI camera's dungeon_menu; missing either one stops the
		// whole sequence.
		var menu_obj = GameObject.Find("/"+bs.gui2D+"/"+bs.cam2D+"/dungeon_menu");
		if ( menu_obj != null ) {
			m_friend_request_dialog = menu_obj.FindInChildren("friend_request_dialog");
			m_friend_skill_dialog = menu_obj.FindInChildren("friend_skill_dialog");
		}
		if ( m_friend_skill_dialog == null || m_friend_request_dialog == null ) {
			yield break;
		}


		string format = cmnUIString.GetStringDL( Table.eStringDownloadTable.DUN_MAPFRIEND_Start );
		if( null == format) Debug.LogError("format == null");
		if( null == npcp2.m_user.m_name) Debug.LogError("npc_p.m_user.m_name == null");
		// The downloaded format string takes the NPC user's name as its first argument.
		string msg = string.Format( format, npcp2.m_user.m_name );
		bool resultMessage = false;
		// The close callback only sets a flag, so the loop below yields until the player dismisses
		// the caption.
		cmnUIMessageWindow.GetInstance().Open( () => { resultMessage = true; } );
		cmnUIMessageWindow.GetInstance().SetCaption( msg );

		while( false == resultMessage ) {
			yield return 0;
		}
		cmnUIMessageWindow.GetInstance().Close();

		// Waiting for the close to finish keeps the tutorial or skill dialog from appearing over a
		// closing window.
		while( false == cmnUIMessageWindow.GetInstance().IsClose() ) {
			yield return 0;
		}

		//仲間チュートリアル
		if( tutorialSequence.GetInstance().IsEnable() == false && cityUITutorial.CheckAndStart(cityUITutorial.eType.FELLOWS_B) ) {
			GameObject root = GameObject.Find("/"+bs.gui2D+"/"+bs.cam2D);
			GameObject tutorial_finger = null;
			GameObject tutorial_objective_window = null;
			GameObject tutorial_window = null;

			// チュートリアルで使用する画面を作る
			if( null == cmnUITutorialFinger.GetInstance() ) {
				tutorial_finger = new GameObject();
				tutorial_finger.transform.parent = root.transform;
				tutorial_finger.AddComponent<cmnUITutorialFinger>();
			}
			if( null == cmnUITutorialObjectiveWindow.GetInstance() ) {
				tutorial_objective_window = new GameObject();
				tutorial_objective_window.transform.parent = root.transform;
				tutorial_objective_window.AddComponent<cmnUITutorialObjectiveWindow>();
			}
			if( null == cmnUITutorialWindow.GetInstance() ) {
				tutorial_window = new GameObject();
				tutorial_window.transform.parent = root.transform;
				tutorial_window.AddComponent<cmnUITutorialWindow>();
			}

			tutorialSequence.GetInstance().StartSequence(Table.eTutorialSequenceTable.TIMELY_FELLOWS_B);
			// Control returns here only after the tutorial sequence reports it is no longer
			// enabled.
			while( tutorialSequence.GetInstance().IsEnable() ) {
				yield return 0;
			}

			// チュートリアル用に作った画面を破棄
			if( null != tutorial_finger ) Destroy(tutorial_finger);
			if( null != tutorial_objective_window ) Destroy(tutorial_objective_window);
			if( null != tutorial_window ) Destroy(tutorial_window);
		}

		bool skillAppend = false;
		m_friend_skill_dialog.SetActive(true);
		SetCallBack_SkillDialog();
		SetLabel_SkillDialog(npcp2);
		// Cancel (close button or background) is neither Yes nor No, so the loop resets the result
		// and keeps waiting with the dialog still shown.
		while( true ) {
			m_ReusltDialog = eReusltDialog.None;
			while( m_ReusltDialog == eReusltDialog.None ) {
				yield return 0;
			}

			if ( m_ReusltDialog == eReusltDialog.Yes ) {
				m_friend_skill_dialog.SetActive(false);
				skillAppend = true;
				break;
			} else if ( m_ReusltDialog == eReusltDialog.No ) {
				m_friend_skill_dialog.SetActive(false);
				skillAppend = false;
				break;
			}
		}
		if ( skillAppend ) {
			// Yes path: the skill from the NPC party goes to one member chosen at random from the
			// best available pool.
			var skill_idx = npcp2.m_skill;
			var sk_data = bsSingleton<gdTableHolder>.Instance.Skill.Item(skill_idx);

			// 習得可能なパーティメンバーを取得
			var append_member_list = new List<dunOpePartyMember>();
			var Active_party = bsSingleton<gdUserData>.Instance.Party.ActiveParty;
			// First pool: living, non-petrified members whose job is allowed by the skill's
			// equip-job mask; a missing skill entry leaves this pool empty.
			foreach( var mem in player.Members ) {
				if( mem.NowHP == 0 )continue; //死んでいる
				if( mem.Apply.IsSts(eStatusTable.STONE) )continue; //石化
				// DefPos indexes the active party's character ids, which in turn index the user's
				// character table.
				gdCharacter table = bsSingleton<gdUserData>.Instance.Character.Character[Active_party.CharaId[mem.DefPos]];
				if( null == sk_data || EnableSkillAppend( table, sk_data ) == false )continue;
				append_member_list.Add(mem);
			}
			// 習得可能なメンバーがいない
			if( append_member_list.Count == 0 ) { 
				// Fallback pool: every living, non-petrified member regardless of job.
				foreach( var mem in player.Members ) {
					if( mem.NowHP == 0 )continue; //死んでいる
					if( mem.Apply.IsSts(eStatusTable.STONE) )continue; //石化
					append_member_list.Add(mem);
				}
			}
			// 全滅・・・
			if( append_member_list.Count == 0 ) {
				// Last fallback: every member, so the pool is empty only if player.Members is.
				foreach( var mem in player.Members ) {
					append_member_list.Add(mem);
				}
			}
			// Random.Range with ints excludes the upper bound; with 3 candidates it returns 0, 1
			// or 2. The chosen member's Index then indexes both Members and Models.
			var append_member_index = append_member_list[UnityEngine.Random.Range(0, append_member_list.Count)].Index;


			// The trigger effect plays only for a found, valid skill whose timing is not START,
			// but AppendSkill below runs in every case.
			if( null != sk_data && sk_data.m_invalid == 0 && sk_data.m_timing != eSkillTable_Timing.START ) {
				bsEffectFactory.GetProduct (eEffBattleTable.TRIGGER_SKILL, player.Models[append_member_index].Figure);
			}
			player.Members[append_member_index].AppendSkill(skill_idx);
			bsSingleton<bsSoundManager>.Instance.SE.Play(eSoundSETable.DUN_SKILL_SUPPORT);
			// Fixed three-second pause before the confirmation message.
			yield return new WaitForSeconds(3.0f);

			string format_skill = cmnUIString.GetStringDL(eStringDownloadTable.DUN_MAPFRIEND_AppendSkill);
			var ss = bsSingleton<gdTableHolder>.Instance.Skill.Item(npcp2.m_skill);
			// A missing skill entry gives an empty name in the message.
			string skill_name = null != ss ? cmnUIString.GetStringDL(ss.m_nameId) : string.Empty;
			string msg_skill = string.Format( format_skill, skill_name );
			cmnUIDialogCtrl.GetInstance().OpenDialog(cmnUIDialog.eTYPE.NONE, msg_skill, false);
			// Keeps yielding while the dialog's result compares at or below eRESULT.YES.
			while( cmnUIDialog.GetInstance().GetResult() <= cmnUIDialog.eRESULT.YES ) {
				yield return 0;
			}
		}


		// When the friend list is at its maximum, the request dialog is skipped and the flow goes
		// straight to the end message.
		if ( IsFullFriend() == false ) {
			// 既にフレンドか、フレンド申請済みかを確認する。
			bool found = false;
			// An NPC already in the friend list or in the requested id list is not offered again.
			if ( bsSingleton<gdUserData>.Instance.Friend.FriendInfo.m_list.Find( e => npcp2.m_id == e.m_id ) != null ) {
				Debug.Log("FriendList.Find");
				found = true;
			} else {
				foreach ( var list_friend_req in bsSingleton<gdUserData>.Instance.Friend.FriendInfo.m_requested ) {
					if ( list_friend_req == npcp2.m_id ) {
						Debug.Log("RequestedList.Find");
						found = true;
						break;
					}
				}
			}

			bool friend_request = false;
			if ( found == false ) {
				m_friend_request_dialog.SetActive(true);
				SetCallBack_FriendlRequestDialog();
				SetLabel_FriendlRequestDialog(npcp2);
				while( true ) {
					m_ReusltDialog = eReusltDialog.None;
					while( m_ReusltDialog == eReusltDialog.None ) {
						yield return 0;
					}

					if ( m_ReusltDialog == eReusltDialog.Yes ) {
						m_friend_request_dialog.SetActive(false);
						bsSingleton<bsSoundManager>.Instance.SE.Play(eSoundSETable.SYS_MAIL_OPEN);
						friend_request = false;

						// In offline mode an error dialog is shown and the loop exits without
						// sending a request.
						if ( bsSingleton<bsNetworkManager>.Instance.IsOfflineMode ) {
							cmnUIErrorDialog.Open(cmnUIErrorDialog.eType.OK,
										          "This operation is only available in [ff0000]online[ffffff] mode.\n");
							while ( cmnUIErrorDialog.Result() == cmnUIErrorDialog.eButton.NULL ) {
								yield return 0;
							}
							break;
						}
						// The request runs asynchronously; the coroutine polls until it reports
						// finished.
						var friendreq = new cmnNetFriendRequest( null, npcp2.m_id );
						while ( friendreq.IsFinished() == false ){
							yield return 0;
						}

						// When the request demands a scene change, the screen fades out and the
						// coroutine ends without the end message or the dialog cleanup below.
						if ( friendreq.IsChangeScene() ) {
							bsSingleton<bsFadeManager>.Instance.Play(false);
							while ( bsSingleton<bsFadeManager>.Instance.IsFinish() == false ){
								yield return 0;
							}
							friendreq.ChangeDefaultScene();
							yield break;
						}
						// Only a successful request shows the sent message.
						friend_request = friendreq.FriendRequest;

						if ( friend_request ) {
							string format_friend_req = cmnUIString.GetStringDL(eStringDownloadTable.DUN_MAPFRIEND_FriendlRequestSendMes);
							cmnUIDialogCtrl.GetInstance().OpenDialog(cmnUIDialog.eTYPE.NONE, format_friend_req, false);
							while( cmnUIDialog.GetInstance().GetResult() <= cmnUIDialog.eRESULT.YES ) {
								yield return 0;
							}
						}
						break;
					} else if ( m_ReusltDialog == eReusltDialog.No ) {
						m_friend_request_dialog.SetActive(false);
						break;
					}
				}
		    }
		 }

		// Same open, wait, close pattern as the start message, using the end string.
		var end_msg = cmnUIString.GetStringDL( Table.eStringDownloadTable.DUN_MAPFRIEND_End );
		bool endMessage = false;
		cmnUIMessageWindow.GetInstance().Open( () => { endMessage = true; } );
		cmnUIMessageWindow.GetInstance().SetCaption( end_msg );

		while( false == endMessage ) {
			yield return 0;
		}
		cmnUIMessageWindow.GetInstance().Close();


		// After the fade-out finishes, both dialogs are hidden and the references cleared, so a
		// later run must find them again.
		bsSingleton<bsFadeManager>.Instance.Play(false);
		while ( bsSingleton<bsFadeManager>.Instance.IsFinish() == false ){
			yield return 0;
		}
		m_friend_request_dialog.SetActive(false);
		m_friend_request_dialog = null;
		m_friend_skill_dialog.SetActive(false);
		m_friend_skill_dialog = null;
		yield break;
	}

	/// <summary>
	/// Single sink for every dialog button; the waiting loops in FriendSequence read the stored
	/// value.
	/// </summary>
	void Callback_DlgPushBtn( eReusltDialog result ) {
		m_ReusltDialog = result;
	}

	enum eReusltDialog {
		/// <summary>
		/// Sentinel the coroutine writes before each wait; no button produces it.
		/// </summary>
		None = -1,
		No = 0,
		Yes = 1,
		Cancel = 2,
	}

	/// <summary>
	/// True when the friend count has reached or passed FriendMax; with a max of 50, a count of 50
	/// returns true.
	/// </summary>
	bool IsFullFriend() {
		if ( bsSingleton<gdUserData>.Instance.Friend.FriendInfo.m_list.Count >= bsSingleton<gdUserData>.Instance.Friend.FriendInfo.FriendMax ) {
			return true;
		}
		return false;
	}
	/// <summary>
	/// Searches inactive children too, so the buttons are wired even while parts of the dialog are
	/// hidden. Close and background give Cancel, the left button No and the right button Yes.
	/// </summary>
	void SetCallBack_SkillDialog(){
		if ( m_friend_skill_dialog == null ) {
			return;
		}
		var obj_uies = m_friend_skill_dialog.GetComponentsInChildren<UIEventTrigger>(true);
		foreach ( var uies in obj_uies ) {
			switch ( uies.gameObject.name ) {
			case "btn_close":
			case "bk":
				EventDelegate.Set( uies.onClick, ()=>{
					PlayTapSE();
					Callback_DlgPushBtn(eReusltDialog.Cancel);
				});
				break;
			case "btn_dialog_l":
				EventDelegate.Set( uies.onClick, ()=>{
					PlayTapSE();
					Callback_DlgPushBtn(eReusltDialog.No);
				});
				break;
			case "btn_dialog_r":
				EventDelegate.Set( uies.onClick, ()=>{
					PlayTapSEBig();
					Callback_DlgPushBtn(eReusltDialog.Yes);
				});
				break;
			}
		}
	}
	/// <summary>
	/// Fills button captions, the message with the NPC user's name, and the skill name and
	/// description; when the skill entry tests false, both skill labels are set to empty strings.
	/// </summary>
	void SetLabel_SkillDialog( gdUserDataDungeon.UserNpc.Party npc_p ){
		if ( m_friend_skill_dialog == null ) {
			return;
		}
		{
			var label = cmnUIString.GetStringDL( Table.eStringDownloadTable.DUN_MAPFRIEND_SkillDlgNoBtn );
			var go = m_friend_skill_dialog.FindInChildren("btn_dialog_l");
			var go2 = go.FindInChildren("Label_btn_infor00");
			cmnUIVisibleCtrl.SetLabel(go2,label);
		}

		{
			var label = cmnUIString.GetStringDL( Table.eStringDownloadTable.DUN_MAPFRIEND_SkillDlgYesBtn );
			var go = m_friend_skill_dialog.FindInChildren("btn_dialog_r");
			var go2 = go.FindInChildren("Label_btn_infor00");
			cmnUIVisibleCtrl.SetLabel(go2,label);
		}

		{
			var label = cmnUIString.GetStringDL( Table.eStringDownloadTable.DUN_MAPFRIEND_SkillDlgMes );
			var label2 = string.Format( label, npc_p.m_user.m_name );
			var go = m_friend_skill_dialog.FindInChildren("Label_txt_a");
			cmnUIVisibleCtrl.SetLabel(go,label2);
		}

		{
			var sp = bsSingleton<gdTableHolder>.Instance.Skill.Item(npc_p.m_skill);
			var label = sp ? cmnUIString.GetStringDL(sp.m_nameId) : string.Empty;
			var go = m_friend_skill_dialog.FindInChildren("Label_skill_name00");
			cmnUIVisibleCtrl.SetLabel(go,label);
		}
		{
			var sp = bsSingleton<gdTableHolder>.Instance.Skill.Item(npc_p.m_skill);
			var label = sp ? cmnUIString.GetStringDL(sp.m_descId) : string.Empty;
			var go = m_friend_skill_dialog.FindInChildren("Label_skill_name01");
			cmnUIVisibleCtrl.SetLabel(go,label);
		}
	}

	/// <summary>
	/// Same button-to-result mapping as the skill dialog, applied to the friend-request dialog.
	/// </summary>
	void SetCallBack_FriendlRequestDialog(){
		if ( m_friend_request_dialog == null ) {
			return;
		}
		var obj_uies = m_friend_request_dialog.GetComponentsInChildren<UIEventTrigger>(true);
		foreach ( var uies in obj_uies ) {
			switch ( uies.gameObject.name ) {
			case "btn_close":
			case "bk":
				EventDelegate.Set( uies.onClick, ()=>{
					PlayTapSE();
					Callback_DlgPushBtn(eReusltDialog.Cancel);
				});
				break;
			case "btn_dialog_l":
				EventDelegate.Set( uies.onClick, ()=>{
					PlayTapSE();
					Callback_DlgPushBtn(eReusltDialog.No);
				});
				break;
			case "btn_dialog_r":
				EventDelegate.Set( uies.onClick, ()=>{
					PlayTapSEBig();
					Callback_DlgPushBtn(eReusltDialog.Yes);
				});
				break;
			}
		}
	}
	/// <summary>
	/// Sets the captions and message, then builds the player info panel from the NPC user's attack,
	/// defence, face icon, last update time, level and name.
	/// </summary>
	void SetLabel_FriendlRequestDialog( gdUserDataDungeon.UserNpc.Party npc_p ){
		if ( m_friend_request_dialog == null ) {
			return;
		}
		{
			var label = cmnUIString.GetStringDL( Table.eStringDownloadTable.DUN_MAPFRIEND_FriendlRequestNoBtn );
			var go = m_friend_request_dialog.FindInChildren("btn_dialog_l");
			var go2 = go.FindInChildren("Label_btn_infor00");
			cmnUIVisibleCtrl.SetLabel(go2,label);
		}

		{
			var label = "申請する";
			label = cmnUIString.GetStringDL( Table.eStringDownloadTable.DUN_MAPFRIEND_FriendlRequestYesBtn );
			var go = m_friend_request_dialog.FindInChildren("btn_dialog_r");
			var go2 = go.FindInChildren("Label_btn_infor00");
			cmnUIVisibleCtrl.SetLabel(go2,label);
		}

		{
			var label = cmnUIString.GetStringDL( Table.eStringDownloadTable.DUN_MAPFRIEND_FriendlRequestDlgMes );
			var go = m_friend_request_dialog.FindInChildren("Label_txt_a");
			cmnUIVisibleCtrl.SetLabel(go,label);
		}

		{
			var command_window = m_friend_request_dialog.FindInChildren( "player_infor_win" );
			var p = new cmnUIVisibleCtrl.Element();
			p._attack     = npc_p.m_user.m_attack;
			p._defence    = npc_p.m_user.m_defense;
			p._icon_id    = npc_p.m_user.m_face;
			p._lastLogin  = npc_p.m_user.m_lastUpdate.dt;
			p._level      = npc_p.m_user.m_level;
			p._name       = npc_p.m_user.m_name;
			// The window object and element are passed by ref to the shared user-info builder.
			cmnUIVisibleCtrl.CreateUserInfo( ref command_window, ref p );
		}
	}

	/// <summary>
	/// Small tap sound for Cancel and No; the big one is used for Yes.
	/// </summary>
	void PlayTapSE(){
		bsSingleton<bsSoundManager>.Instance.SE.Play(eSoundSETable.SYS_TAP_SMALL);
	}
	void PlayTapSEBig(){
		bsSingleton<bsSoundManager>.Instance.SE.Play(eSoundSETable.SYS_TAP_BIG);
	}
	/// <summary>
	/// A character can receive a skill when its figure's job bit is set in the skill's m_equipJob
	/// mask.
	/// </summary>
	bool EnableSkillAppend( gdCharacter ch, MvTable_SkillTable.Param sp ) {
		return IsSkillAppendJob( ch.figure.job, sp.m_equipJob );
	}
	/// <summary>
	/// Tests one bit: job 3 gives mask 8, so job_flag 10 (binary 1010) returns true and job_flag 5
	/// (binary 0101) returns false.
	/// </summary>
	bool IsSkillAppendJob( int job, int job_flag ) {
		return ((job_flag&(1<<job))==(1<<job));
	}
}
