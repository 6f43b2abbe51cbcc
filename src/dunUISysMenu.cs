/*
 * Runs the dungeon system menu: six buttons open the status, party edit, option and help screens
 * or start the retire and end flows, and both the close button and the background just hide the
 * menu. GetInstance returns the instance set in Awake and cleared in OnDestroy, and Start wires
 * the buttons before hiding the object. Retire and end open modal dialogs whose callbacks start
 * coroutines by name. These coroutines fade out, report to the server unless in the tutorial, wait
 * for the jingle and then request the result or title scene. SaveMask and LoadMask store and
 * restore UICamera's input restriction around the retire flows.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class dunUISysMenu : MonoBehaviour {
	static bool		_anim_flag;
	/// <summary>
	/// Saved copy of UICamera's restriction flag and rect, written by SaveMask and read by
	/// LoadMask.
	/// </summary>
	protected bool			_is_mask;
	protected Vector4		_rect_mask	= Vector4.zero;
	static Dictionary<string, int> blx;
	static dunUISysMenu	_instance	= null;
	public static dunUISysMenu GetInstance() { return _instance; }
	
	/**
	 * マスクを保存
	 */
	void SaveMask() {
		// Each call overwrites the saved copy, so a second SaveMask before a LoadMask loses the
		// first state.
		this._is_mask	= UICamera.enableInputRestrict;
		this._rect_mask	= new Vector4( UICamera.mInputRestrict.x, UICamera.mInputRestrict.y, UICamera.mInputRestrict.z, UICamera.mInputRestrict.w );
	}
	
	/**
	 * マスクを復帰
	 */
	void LoadMask() {
		UICamera.enableInputRestrict	= this._is_mask;
		UICamera.mInputRestrict			= new Vector4( _rect_mask.x, _rect_mask.y, _rect_mask.z, _rect_mask.w );
	}
	
	void Awake() {
		_instance	= gameObject.GetComponent<dunUISysMenu>();
		// Labels are set in Awake so they are in place before Start hides the object.
		// Label_btn_dialog_NN matches the btn_dialog_NN wired in InitCallback.
		SetLabel();
	}
	
	void Start() {
		InitCallback();
		gameObject.SetActive(false);
	}
	
	void OnDestroy() {
		_instance	= null;
	}
	
	private void SetLabel(){
		cmnUIVisibleCtrl.SetLabel( bsExtensionGameObject.FindInChildren( gameObject, "Label_btn_dialog_00" ), cmnUIString.GetStringDL(Table.eStringDownloadTable.DUN_UI_BASE_MENU_STATUS) );
		cmnUIVisibleCtrl.SetLabel( bsExtensionGameObject.FindInChildren( gameObject, "Label_btn_dialog_01" ), cmnUIString.GetStringDL(Table.eStringDownloadTable.DUN_UI_BASE_MENU_EDIT) );
		cmnUIVisibleCtrl.SetLabel( bsExtensionGameObject.FindInChildren( gameObject, "Label_btn_dialog_02" ), cmnUIString.GetStringDL(Table.eStringDownloadTable.DUN_UI_BASE_MENU_OPTION) );
		cmnUIVisibleCtrl.SetLabel( bsExtensionGameObject.FindInChildren( gameObject, "Label_btn_dialog_03" ), cmnUIString.GetStringDL(Table.eStringDownloadTable.DUN_UI_BASE_MENU_HELP) );
		cmnUIVisibleCtrl.SetLabel( bsExtensionGameObject.FindInChildren( gameObject, "Label_btn_dialog_04" ), cmnUIString.GetStringDL(Table.eStringDownloadTable.DUN_UI_BASE_MENU_RETIRE) );
		cmnUIVisibleCtrl.SetLabel( bsExtensionGameObject.FindInChildren( gameObject, "Label_btn_dialog_05" ), cmnUIString.GetStringDL(Table.eStringDownloadTable.DUN_UI_BASE_MENU_END) );
	}

	public void SetVisible( bool flag ) {
		if ( flag ) {
			cmnInitFaces.GetInstance().CallbackFaceDisable();
			gameObject.SetActive(true);
			cmnUIVisibleCtrl.StartTween( bsExtensionGameObject.FindInChildren( gameObject, "menu_dialog" ), null, false, false );
		}
		else {
			// The object is deactivated only in the tween's completion callback, so it stays
			// active while the close tween plays.
			cmnUIVisibleCtrl.StartTween( bsExtensionGameObject.FindInChildren( gameObject, "menu_dialog" ), delegate() {
				gameObject.SetActive(false);
			}, true, false );
		}
	}

	/// <summary>
	/// Deactivates immediately with no tween.
	/// </summary>
	public void Invisible() {
		if ( gameObject.activeSelf ) {
			gameObject.SetActive(false);
		}
	}

	void InitCallback() {
		// Passing true includes inactive children, so buttons under hidden parts are also wired.
		var objs = gameObject.GetComponentsInChildren<UIEventTrigger>(true);
		foreach ( var obj in objs ) {
			// Buttons are matched by object name, and triggers with other names are left
			// untouched. EventDelegate.Set replaces any existing onClick handlers instead of
			// adding to them.
			switch ( obj.gameObject.name ) {
			case "btn_dialog_00":
				EventDelegate.Set( obj.onClick, delegate() {
					PlaySE();
					CallbackStatus();
				});
				break;
			case "btn_dialog_01":
				EventDelegate.Set( obj.onClick, delegate() {
					PlaySE();
					CallbackParty();
				});
				break;
			case "btn_dialog_02":
				EventDelegate.Set( obj.onClick, delegate() {
					PlaySE();
					CallbackOption();
				});
				break;
			case "btn_dialog_03":
				EventDelegate.Set( obj.onClick, delegate() {
					PlaySE();
					CallbackHelp();
				});
				break;
			case "btn_dialog_04":
				EventDelegate.Set( obj.onClick, delegate() {
					PlaySE();
					CallbackRetire();
				});
				break;
			case "btn_dialog_05":
				EventDelegate.Set( obj.onClick, delegate() {
					PlaySE();
					CallbackEnd();
				});
				break;
			case "btn_close":
				EventDelegate.Set( obj.onClick, delegate() {
					PlaySE();
					CallbackBack();
				});
				break;
			case "bk":
				EventDelegate.Set( obj.onClick, delegate() {
					PlaySE();
					CallbackBack();
				});
				break;
			}
		}
	}

	/// <summary>
	/// Each callback hides the menu first and then opens its target screen.
	/// </summary>
	void CallbackStatus() {
		SetVisible(false);
		dunUIDialogPartyStatus.GetInstance().Open();
	}

	void CallbackParty() {
		SetVisible(false);
		dunUIReorganization.GetInstance().SetVisible( true );
	}

	void CallbackOption() {
		SetVisible(false);
		dunUIOption.GetInstance().SetVisible(true);
	}

	void CallbackHelp() {
		SetVisible(false);
		dunUIHelp.GetInstance().SetVisible( true, Table.eWebViewTable.HOME_HELP_TOP );
	}

	void CallbackRetire() {
		SetVisible(false);
		// Three-button retire dialog with the escape price formatted into the text. BUTTON00 leads
		// to RoutineTown, BUTTON02 leads to RoutineJewel, and both BUTTON01 and back reopen the
		// menu.
		cmnUIDialogCtrl.GetInstance().OpenModalDialog( cmnUIDialog.eTYPE.THREE_BUTTON, string.Format( cmnUIString.GetStringDL(Table.eStringDownloadTable.DUNDialog_DoungeonRetire), MvItemUtil.CityItemUtil.GetPriceGoodsRelief(Table.eGoodsReliefTable.DUNGEON_ESCAPE) ) );
		cmnUIDialogCtrl.GetInstance().SetDialogButton( cmnUIDialog.eBUTTON.BUTTON00, cmnUIString.GetStringDL(Table.eStringDownloadTable.DUNDialog_DoungeonRetireB10) );
		cmnUIDialogCtrl.GetInstance().SetDialogButton( cmnUIDialog.eBUTTON.BUTTON01, cmnUIString.GetStringDL(Table.eStringDownloadTable.DUNDialog_DoungeonRetireB00) );
		cmnUIDialogCtrl.GetInstance().SetDialogButton( cmnUIDialog.eBUTTON.BUTTON02, string.Format( cmnUIString.GetStringDL(Table.eStringDownloadTable.DUNDialog_DoungeonRetireB20), MvItemUtil.CityItemUtil.GetPriceGoodsRelief(Table.eGoodsReliefTable.DUNGEON_ESCAPE) ) );
		cmnUIDialog.GetInstance().SetCallback( cmnUIDialog.eBUTTON.BUTTON00, delegate(cmnUIDialog.eRESULT result) {
			// Hide keeps the GameObject active, which StartCoroutine needs in Unity, while its
			// sprites and labels are switched off so nothing shows.
			Hide();
			StartCoroutine( "RoutineTown" );
		});
		cmnUIDialog.GetInstance().SetCallback( cmnUIDialog.eBUTTON.BUTTON01, delegate(cmnUIDialog.eRESULT result) {
			SetVisible(true);
		});
		cmnUIDialog.GetInstance().SetCallback( cmnUIDialog.eBUTTON.BUTTON02, delegate(cmnUIDialog.eRESULT result) {
			Hide();
			StartCoroutine( "RoutineJewel" );
		});
		cmnUIDialog.GetInstance().SetCallbackBack( delegate(cmnUIDialog.eRESULT result) {
			SetVisible(true);
		});
	}

	void CallbackEnd() {
		SetVisible(false);
		// Yes/no end dialog: RIGHT suspends through Routine_Interrupt, and LEFT, CLOSE and back
		// all reopen the menu.
		cmnUIDialogCtrl.GetInstance().OpenModalDialog( cmnUIDialog.eTYPE.NOYES, cmnUIString.GetStringDL(Table.eStringDownloadTable.DUNDialog_DoungeonSuspend0) );
		cmnUIDialogCtrl.GetInstance().SetDialogButton( cmnUIDialog.eBUTTON.RIGHT, cmnUIString.GetStringDL(Table.eStringDownloadTable.DUN_UI_BASE_MENU_END) );
		cmnUIDialogCtrl.GetInstance().SetDialogButton( cmnUIDialog.eBUTTON.LEFT, cmnUIString.GetStringDL(Table.eStringDownloadTable.DUNDialog_DoungeonSuspendB) );
		cmnUIDialog.GetInstance().SetCallback( cmnUIDialog.eBUTTON.RIGHT, delegate(cmnUIDialog.eRESULT result) {
			Hide();
			StartCoroutine( "Routine_Interrupt" );
		});
		cmnUIDialog.GetInstance().SetCallback( cmnUIDialog.eBUTTON.LEFT, delegate(cmnUIDialog.eRESULT result) {
			SetVisible(true);
		});
		cmnUIDialog.GetInstance().SetCallback( cmnUIDialog.eBUTTON.CLOSE, delegate(cmnUIDialog.eRESULT result) {
			SetVisible(true);
		});
		cmnUIDialog.GetInstance().SetCallbackBack( delegate(cmnUIDialog.eRESULT result) {
			SetVisible(true);
		});
	}

	void Hide() {
		gameObject.SetActive(true);
		cmnUIVisibleCtrl.SetSpriteEnable( gameObject, false );
		cmnUIVisibleCtrl.SetLabelEnable( gameObject, false );
	}

	/// <summary>
	/// Reverses Hide and then plays the normal open tween.
	/// </summary>
	void Show() {
		cmnUIVisibleCtrl.SetSpriteEnable( gameObject, true );
		cmnUIVisibleCtrl.SetLabelEnable( gameObject, true );
		SetVisible(true);
	}

	void CallbackBack() {
		SetVisible(false);
	}

	IEnumerator RoutineTown() {
		SaveMask();
		// Input restriction is switched on with a zero rect for the flow. The saved state comes
		// back through LoadMask in ResponseUpdate.
		UICamera.enableInputRestrict = true;
		UICamera.mInputRestrict = Vector4.zero;
		uint		m_jingleHandle	= bsSingleton<bsSoundManager>.Instance.SE.Play( Table.eSoundSETable.JINGLE_DUN_FAILURE );
		bsSingleton<dunManager>.Instance.Bgm.Stop( 0.5f );
		bsSingleton<bsFadeManager>.Instance.Play( false );
		while ( !bsSingleton<bsFadeManager>.Instance.IsFinish() ) {
			yield return null;
		}
		// Outside the tutorial a FAIL update is sent. If the request asks for a scene change, that
		// default scene is loaded and the routine stops.
		if ( !bsSingleton<dunManager>.Instance.IsTutorial ) {
			cmnNetDungeonUpdate ndu = new cmnNetDungeonUpdate( ResponseUpdate, cmnNetDungeonUpdate.SEND_TYPE.FAIL );
			while ( !ndu.IsFinished() ) {
				yield return null;
			}
			if ( ndu.IsChangeScene() ) {
				ndu.ChangeDefaultScene();
				yield break;
			}
			if ( ndu.Result != cmnNetBase.RESULT.SUCCESS ) {
			}
		}
		else {
			// The tutorial skips the server and updates local dungeon data instead.
			bsSingleton<gdUserData>.Instance.Dungeon.UpdateRemoveTutorialCharacter();
		}
		// Teardown waits for the jingle, so the failure sound is not cut off.
		while ( bsSingleton<bsSoundManager>.Instance.SE.IsPlaying( m_jingleHandle ) ) {
			yield return null;
		}

		bsSingleton<dunManager>.Instance.MapManager.Destroy();
		bsSingleton<dunManager>.Instance.Bgm.Destroy();
		// リザルトに遷移
		bsSingleton<gdUserData>.Instance.Result.Type = gdUserDataResult.TYPE.FAIL;
		bsSingleton<bsSceneManager>.Instance.Request( bsSCENEID.RESULT );
	}

	IEnumerator RoutineJewel() {
		SaveMask();
		UICamera.enableInputRestrict = true;
		UICamera.mInputRestrict = Vector4.zero;
		Debug.LogWarning( "JEWEL: " + bsSingleton<gdUserData>.Instance.Dungeon.JewelStart );
		// The check counts the wallet together with JewelStart. For example, a wallet of 40 and a
		// JewelStart of 20 against a price of 50 give 60, so the check passes.
		if ( bsSingleton<LocalUserData>.Instance.UserParam.Data.jewel_wallet + bsSingleton<gdUserData>.Instance.Dungeon.JewelStart < MvItemUtil.CityItemUtil.GetPriceGoodsRelief(Table.eGoodsReliefTable.DUNGEON_ESCAPE) ) {
			cmnUIDialogCtrl.GetInstance().OpenDialog( cmnUIDialog.eTYPE.OK, cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_ScountErrorMsg00) );
			LoadMask();
			// Polls until the dialog result's integer value exceeds 1.
			while ( 1 >= (int)cmnUIDialog.GetInstance().GetResult() ) {
				yield return null;
			}
			// A RIGHT answer opens the jewel explanation window on a temporary child, waits for it
			// to close and then destroys both.
			if (cmnUIDialog.GetInstance().GetResult() == cmnUIDialog.eRESULT.RIGHT)
			{
				GameObject go = new GameObject();
				go.transform.parent = gameObject.transform;
				go.transform.localScale = Vector3.one;
				go.transform.localPosition = Vector3.zero;

				cmnUIWizJewelWindow wnd	= go.AddComponent<cmnUIWizJewelWindow>();
				wnd.OpenExplanation();
				while ( !wnd.IsClose() ) {
					yield return null;
				}

				GameObject.Destroy( wnd );
				
				go.transform.parent = null;
				GameObject.Destroy( go );
			}
			// ダイヤが足りてない
			Show();
			yield break;
		}
		cmnUIDialogCtrl.GetInstance().OpenModalDialog( cmnUIDialog.eTYPE.NOYES, string.Format( cmnUIString.GetStringDL(Table.eStringDownloadTable.DUNDialog_DungeonRetireJewel), MvItemUtil.CityItemUtil.GetPriceGoodsRelief(Table.eGoodsReliefTable.DUNGEON_ESCAPE) ) );
		cmnUIDialogCtrl.GetInstance().SetDialogButton( cmnUIDialog.eBUTTON.RIGHT, cmnUIString.GetStringDL(Table.eStringDownloadTable.DUNDialog_DungeonRetireJewelB10) );
		cmnUIDialogCtrl.GetInstance().SetDialogButton( cmnUIDialog.eBUTTON.LEFT, cmnUIString.GetStringDL(Table.eStringDownloadTable.DUNDialog_DungeonRetireJewelB00) );
		// The mask is restored so the confirm dialog can take input, then re-restricted once the
		// answer arrives.
		LoadMask();
		while ( 1 >= (int)cmnUIDialog.GetInstance().GetResult() ) {
			yield return null;
		}
		UICamera.enableInputRestrict = true;
		UICamera.mInputRestrict = Vector4.zero;
		switch ( cmnUIDialog.GetInstance().GetResult() ) {
		case cmnUIDialog.eRESULT.RIGHT:
			break;
		case cmnUIDialog.eRESULT.LEFT:
		// Any result other than LEFT or CANCEL falls through and continues into the escape.
		case cmnUIDialog.eRESULT.CANCEL:
			Show();
			LoadMask();
			yield break;
		}
		uint		m_jingleHandle	= bsSingleton<bsSoundManager>.Instance.SE.Play( Table.eSoundSETable.JINGLE_DUN_RETREAT );
		bsSingleton<dunManager>.Instance.Bgm.Stop( 0.5f );
		bsSingleton<bsFadeManager>.Instance.Play( false );
		while ( !bsSingleton<bsFadeManager>.Instance.IsFinish() ) {
			yield return null;
		}

		// The mask is restored after the fade and before the network request.
		LoadMask();

		if ( !bsSingleton<dunManager>.Instance.IsTutorial ) {
			cmnNetDungeonUpdate ndu = new cmnNetDungeonUpdate( ResponseUpdate, cmnNetDungeonUpdate.SEND_TYPE.RETURN_J );
			while ( !ndu.IsFinished() ) {
				yield return null;
			}
			if ( ndu.IsChangeScene() ) {
				ndu.ChangeDefaultScene();
				yield break;
			}
			// The result is marked ESCAPE only on the non-tutorial path.
			bsSingleton<gdUserData>.Instance.Result.Type = gdUserDataResult.TYPE.ESCAPE;
		}
		else {
			bsSingleton<gdUserData>.Instance.Dungeon.UpdateRemoveTutorialCharacter();
		}
		while ( bsSingleton<bsSoundManager>.Instance.SE.IsPlaying( m_jingleHandle ) ) {
			yield return null;
		}

		bsSingleton<dunManager>.Instance.Bgm.Destroy();
		bsSingleton<bsSceneManager>.Instance.Request( bsSCENEID.RESULT );
	}

	/// <summary>
	/// Passed to cmnNetDungeonUpdate as its response callback, and it restores the saved input
	/// mask.
	/// </summary>
	bool ResponseUpdate( DungeonUpdateResultProtocol result ) {
		LoadMask();
		return true;
	}

	/// <summary>
	/// The end flow: it fades out, sends a suspend request outside the tutorial and saves local
	/// user data afterwards, then tears down and requests the title scene. It leaves the input mask
	/// unchanged.
	/// </summary>
	IEnumerator Routine_Interrupt() {
		uint		m_jingleHandle	= bsSingleton<bsSoundManager>.Instance.SE.Play( Table.eSoundSETable.JINGLE_DUN_RETREAT );
		bsSingleton<dunManager>.Instance.Bgm.Stop( 0.5f );
		bsSingleton<bsFadeManager>.Instance.Play( false );
		while ( !bsSingleton<bsFadeManager>.Instance.IsFinish() ) {
			yield return null;
		}

		if ( !bsSingleton<dunManager>.Instance.IsTutorial ) {
			cmnNetDungeonSuspend nds = new cmnNetDungeonSuspend( null );
			while ( !nds.IsFinished() ) {
				yield return null;
			}
			if ( nds.IsChangeScene() ) {
				nds.ChangeDefaultScene();
				yield break;
			}
			bs.Instance.SaveLocalUserData();
		}
		else {
			bsSingleton<gdUserData>.Instance.Dungeon.UpdateRemoveTutorialCharacter();
		}
		while ( bsSingleton<bsSoundManager>.Instance.SE.IsPlaying( m_jingleHandle ) ) {
			yield return null;
		}
		
		bsSingleton<dunManager>.Instance.MapManager.Destroy();
		bsSingleton<dunManager>.Instance.Bgm.Destroy();
		// タイトルに遷移
		bsSingleton<bsSceneManager>.Instance.Request( bsSCENEID.TITLE );
	}

	/// <summary>
	/// The tap sound plays before every button callback wired in InitCallback.
	/// </summary>
	private void PlaySE() {
		bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.SYS_TAP_SMALL);
	}
}
