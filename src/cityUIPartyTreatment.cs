/*
 * Runs the town party treatment screen as a state machine that Update advances once per frame.
 * Awake caches the static UI objects, hides them and wires the button callbacks.
 * StartPartyTreatment then sets the step to Init, and the flow moves through character selection,
 * then either the revive menu or a plain gold confirm dialog, then the TreatmentProc coroutine
 * that confirms the price and sends the request, then a timed result demo and, when needed, the
 * lost dialog. After that it returns to selection. Button handlers and dialog callbacks only write
 * result fields or m_ProcStep, and Update acts on those values on a later frame. Gold cost and
 * success ratio come from the treatment table entry picked by status priority, optionally raised
 * by the correct-table entry at m_GoldUpgradeNum minus one.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Awake stores this component and the dialog objects in static fields, and OnDestroy clears them.
/// GetInstance therefore returns null before Awake has run and after the component is destroyed.
/// </summary>
public class cityUIPartyTreatment : MonoBehaviour
{
	public int _active_party_no {get; set;}

	/// <summary>
	/// Signature of the completion handler that StartPartyTreatment stores and EndPartyTreatment
	/// invokes once.
	/// </summary>
	public delegate void Callback();

	/// <summary>
	/// Passed to the result dialog's wait timer in StartTreatmentDemo, which sets how long that
	/// dialog waits before its timeout callback can move to the second demo stage.
	/// </summary>
	private const float c_TreatmentResultDemo_Time		= 6f;	// 演出の表示時間.
	/// <summary>
	/// Split evenly across the demo strings to get the delay between segments. With four strings, 4
	/// / 4 gives one second per extra segment.
	/// </summary>
	private const float c_TreatmentResultDemo_MesTime	= 4f;	// <処理中>メッセージの表示時間.

	/// <summary>
	/// A value of -1 means no character is chosen. Get_gdCharacter returns null for any negative
	/// id, so every lookup through this field yields null until a pick is made.
	/// </summary>
	private long				m_SelectCharaId;
	/// <summary>
	/// 0 means no upgrade. A positive value n selects correct-table entry n-1, which raises both
	/// cost and ratio. The revive menu's AddGold and Real100p choices set it to CORRECT10+1, the
	/// top entry.
	/// </summary>
	private int					m_GoldUpgradeNum;
	/// <summary>
	/// Selects jewel payment in TreatmentProc, but only when m_GoldUpgradeNum is positive. The
	/// Real100p menu choice is the only path in Update that sets it to true.
	/// </summary>
	private bool				m_IsUseJewel;
	/// <summary>
	/// Set to -1 at the start of each TreatmentProc run and set to 0 only when the character's
	/// status bits changed after the request. EndTreatment starts the result demo only when the
	/// value is 0.
	/// </summary>
	private int					m_TreatmentProcError;
	/// <summary>
	/// Snapshot of the selected character's status bits taken before the request. TreatmentProc
	/// compares it afterwards to detect success, and PlayTreatmentSE uses it to choose the revival
	/// or cure sound.
	/// </summary>
	private long				m_tmp_status;
	/// <summary>
	/// Handle of the jingle that is playing. 0 means none, and each stop resets it to 0, so the
	/// OnTap stage and PlayTreatmentSE do not both stop the same handle.
	/// </summary>
	private uint				m_hJINGLE;
	private Callback			_callback;
	/// <summary>
	/// RealTime.time recorded when the result demo starts. The TreatmentResultDemo_Running step
	/// measures elapsed time from this value to decide how many demo strings to show.
	/// </summary>
	private float				m_TreatmentResultDemo_StartTime;
	private eProcStep			m_ProcStep;
	/// <summary>
	/// Set true at the end of Awake so that OnDestroy unregisters the tap handler and clears the
	/// statics only for an instance that finished setting up.
	/// </summary>
	private bool				m_create;
	/// <summary>
	/// This field and the next are written by button callbacks and polled by Update. None (-1)
	/// means no button has been pressed yet.
	/// </summary>
	private eReviveMenuResult	m_ReviveMenuResult;
	private eAddGoldResult		m_AddGoldResult;

	/// <summary>
	/// The order of steps matters here. The root object must be found before the child lookups, and
	/// the dialog statics must be set before SetCallback_ReviveMenu and SetCallback_AddGold walk
	/// their triggers. Hiding the root and setting the step to None keeps Update idle until
	/// StartPartyTreatment is called.
	/// </summary>
	private void Awake()
	{
		_active_party_no = 0;

		m_SelectCharaId			= -1;
		m_GoldUpgradeNum		= 0;
		m_IsUseJewel			= false;

		_party_treatment		= GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/town_party/cure");
		_instance				= _party_treatment.GetComponent<cityUIPartyTreatment>();
		_revive_menu			= _party_treatment.FindInChildren("revive_menu_dialog");

		// Both total labels inside the revive menu are hidden once here, and nothing later in this
		// class shows them again.
		_revive_menu.FindInChildren("contribute_total").SetActive(false);
		_revive_menu.FindInChildren("success_total").SetActive(false);

		_success_select_num_dialog			= _party_treatment.FindInChildren("success_select_num_dialog");
		_success_select_num_dialog__perNum	= _success_select_num_dialog.FindInChildren("Label_num00");
		_success_select_num_dialog__goldNum	= _success_select_num_dialog.FindInChildren("Label_total01");

		_party_treatment.SetActive(false);
		m_ProcStep			= eProcStep.None;

		AddInputTouchEvent();

		SetCallback_ReviveMenu();
		SetCallback_AddGold();

		m_create = true;
	}

	/// <summary>
	/// The filter save runs before the m_create check, so it happens even for an instance whose
	/// Awake never reached its end.
	/// </summary>
	private void OnDestroy()
	{
		// 装備フィルター状態を保存
		bsSingleton<gdUserData>.Instance.Local.AutoSaveItemListFilter();

		if ( !m_create ) {
			return;
		}

		RemoveInputTouchEvent();

		m_create = false;

		// Clearing the statics makes GetInstance and the SetActive helpers see null, so the
		// helpers return early instead of touching destroyed objects.
		cityUIPartyTreatment._party_treatment = null;
		cityUIPartyTreatment._revive_menu = null;
		cityUIPartyTreatment._success_select_num_dialog = null;
		cityUIPartyTreatment._success_select_num_dialog__perNum = null;
		cityUIPartyTreatment._success_select_num_dialog__goldNum = null;

		cityUIPartyTreatment._instance = null;
	}

	private static GameObject _party_treatment			= null;
	private static cityUIPartyTreatment _instance		= null;
	public static cityUIPartyTreatment GetInstance()
	{
		return _instance;
	}

	/// <summary>
	/// Each case does one step of work and usually just chooses the next step. The cases named
	/// Running only wait, and their exits come from button callbacks, SelectedCharaFunc, dialog
	/// callbacks or the TreatmentProc coroutine.
	/// </summary>
	private void Update()
	{
		switch (m_ProcStep) {
		case eProcStep.Init:
			{
				// Clears any pick and upgrade left over from the previous run before the selection
				// screen opens.
				m_SelectCharaId			= -1;
				m_GoldUpgradeNum		= 0;

				m_ProcStep				= eProcStep.FigureSelect_Start;
			}
			break;

		case eProcStep.End:
			{
				EndPartyTreatment();
			}
			break;

		case eProcStep.FigureSelect_Start:
		case eProcStep.FigureSelect_Restart:
			{
				// If no owned character has a treatable status, an OK dialog is shown and the
				// whole flow ends at once. On a restart, the dialog's center button and back
				// action also queue the BGM_TOWN_BAR track.
				if ( !IsTreatmentCharacter() ) {
					string msg = cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_PartyTreatment_NoCharacter);
					cmnUIDialogCtrl.GetInstance().OpenModalDialog(cmnUIDialog.eTYPE.OK, msg);

					if ( m_ProcStep == eProcStep.FigureSelect_Restart )
					{
						cmnUIDialog.GetInstance().SetCallback(
							cmnUIDialog.eBUTTON.CENTER,
							(cmnUIDialog.eRESULT result) =>
							{
								cityMain.GetInstance().SoundManager.PlayReserve(Table.eSoundBGMTable.BGM_TOWN_BAR);
							}
						);

						cmnUIDialog.GetInstance().SetCallbackBack(
							(cmnUIDialog.eRESULT result) =>
							{
								cityMain.GetInstance().SoundManager.PlayReserve(Table.eSoundBGMTable.BGM_TOWN_BAR);
							}
						);
					}

					// EndPartyTreatment sets the step to None, and the break skips the code that
					// would show the selection screen.
					EndPartyTreatment();
					break;
				}

				m_SelectCharaId			= -1;
				m_GoldUpgradeNum		= 0;
				// Shows the selection UI in treatment mode. Only SelectedCharaFunc moves this step
				// from Running to FigureSelect_End, and it stores the chosen id at the same time.
				cityUIPartyFigureSelect.GetInstance().VisibleTreatment();
				m_ProcStep				= eProcStep.FigureSelect_Running;
			}
			break;

		case eProcStep.FigureSelect_Running:
			break;

		case eProcStep.FigureSelect_End:
			{
				// An id of -1 means the selection closed without a pick, so the flow ends.
				if ( m_SelectCharaId == -1 ) {
					m_ProcStep			= eProcStep.End;
					break;
				}

				m_GoldUpgradeNum		= 0;
				m_IsUseJewel			= false;

				// A character with no treatment entry, or with a base ratio of 100 or more, skips
				// the revive menu and gets the plain gold confirm dialog instead.
				if ( IsEnableContribution(m_SelectCharaId) )
					m_ProcStep			= eProcStep.TreatmentMenu_Start;
				else
					m_ProcStep			= eProcStep.TreatmentConfirm_Start;
			}
			break;

		case eProcStep.TreatmentConfirm_Start:
			{
				// OpenTreatmentConfirmDialog returns false only when the selected character can no
				// longer be found, and the flow then goes back to selection.
				if ( OpenTreatmentConfirmDialog() ) {
					m_ProcStep			= eProcStep.TreatmentConfirm_Running;
				} else {
					m_ProcStep			= eProcStep.FigureSelect_Restart;
				}
			}
			break;

		case eProcStep.TreatmentConfirm_Running:
			{
				// 確認ダイアログが開閉いじょう中.
				if ( IsRunningCommonDialog() ) {
					break;
				}

				m_ProcStep				= eProcStep.TreatmentConfirm_End;
			}
			break;

		case eProcStep.TreatmentConfirm_End:
			{
				// Any result other than LEFT, CANCEL or RIGHT leaves the step at
				// TreatmentConfirm_End, so this switch is evaluated again on the next frame.
				switch ( GetResultCommonDialog() ) {
				case cmnUIDialog.eRESULT.LEFT:
				case cmnUIDialog.eRESULT.CANCEL:
					m_ProcStep					= eProcStep.FigureSelect_Restart;
					break;
				case cmnUIDialog.eRESULT.RIGHT:
					// StartTreatment sets the step to TreatmentProc_Running, and from then on the
					// coroutine decides every following step.
					StartTreatment();
					break;
				} 
			}
			break;

		case eProcStep.TreatmentMenu_Start:
			{
				// The labels are rebuilt each time the menu opens, because the selected character,
				// the upgrade number and the buff state can differ between openings.
				SetActive_ReviveMenu( true );
				SetLabelText_ReviveMenu();
				// Clears any earlier press so that the Running step waits for a new button press.
				m_ReviveMenuResult				= eReviveMenuResult.None;
				m_ProcStep						= eProcStep.TreatmentMenu_Running;
			}
			break;

		case eProcStep.TreatmentMenu_Running:
			{
				if ( m_ReviveMenuResult != eReviveMenuResult.None ) {
					m_ProcStep					= eProcStep.TreatmentMenu_End;
				}
			}
			break;

		case eProcStep.TreatmentMenu_End:
			{
				SetActive_ReviveMenu( false );
				switch ( m_ReviveMenuResult ) {
				case eReviveMenuResult.Cancel:
				default:
					m_ProcStep					= eProcStep.FigureSelect_Restart;
					break;
				case eReviveMenuResult.Run:
					// Run is the plain treatment, so the upgrade number is reset and no correction
					// is applied.
					m_GoldUpgradeNum = 0;
					StartTreatment();
					break;
				case eReviveMenuResult.AddGold:
					// AddGold jumps straight to the top correction: upgrade number CORRECT10+1
					// maps to table index CORRECT10. If the wallet cannot pay, the shortage dialog
					// opens and the number is reset to 0 so that later screens show the base cost.
					m_GoldUpgradeNum = Table.eTreatmentCorrectTable.CORRECT10+1;
					m_IsUseJewel = false;

					if ( CheckGoldWalletShortage() ) {
						m_ProcStep				= eProcStep.FigureSelect_Restart;
						m_GoldUpgradeNum		= 0;
					} else {
						StartTreatment();
					}
					break;
				case eReviveMenuResult.Real100p:
					{
						// ジュエル不足チェック.
						int needJewel = bsSingleton<gdTableHolder>.Instance.TreatmentCorrect.Item(Table.eTreatmentCorrectTable.CORRECT10).m_jewel;
						if ( bsSingleton<gdUserData>.Instance.Common.Jewel < needJewel ) {
							string errMes = cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_ScountErrorMsg00 );
							cmnUIDialogCtrl.GetInstance().OpenDialog( cmnUIDialog.eTYPE.OK, errMes );
						} else {
							m_GoldUpgradeNum = Table.eTreatmentCorrectTable.CORRECT10+1;
							m_IsUseJewel = true;

							StartTreatment();
						}
					}
					break;
				}

				// Cleared after handling. Any branch that left the step unchanged therefore lands
				// in the default case on the next frame.
				m_ReviveMenuResult				= eReviveMenuResult.None;
			}
			break;

		case eProcStep.TreatmentJewel_Running:
			break;

		case eProcStep.TreatmentNoJewel_Running:
			break;

		case eProcStep.TreatmentAddGold_Start:
			{
				// Opens the number-entry dialog. Its plus, minus, max and reset buttons change
				// m_GoldUpgradeNum directly and refresh the ratio and cost labels.
				SetActive_SuccessSelectNumDialog( true );
				SetLabelText_AddGold();
				SetLabelNumberText_AddGold();
				m_AddGoldResult					= eAddGoldResult.None;
				m_ProcStep						= eProcStep.TreatmentAddGold_Running;
			}
			break;

		case eProcStep.TreatmentAddGold_Running:
			{
				if ( m_AddGoldResult != eAddGoldResult.None ) {
					m_ProcStep					= eProcStep.TreatmentAddGold_End;

					// The money sound plays for any result other than Cancel, on the same frame
					// the step moves to TreatmentAddGold_End.
					if ( m_AddGoldResult != eAddGoldResult.Cancel ) {
						bsSingleton<bsSoundManager>.Instance.SE.Play( Table.eSoundSETable.SYS_MONEY );
					}
				}
			}
			break;

		case eProcStep.TreatmentAddGold_End:
			{
				SetActive_SuccessSelectNumDialog( false );
				// Cancel returns to the revive menu, not to selection. Run checks the wallet again
				// at the chosen upgrade number before starting the treatment.
				switch (m_AddGoldResult ) {
				case eAddGoldResult.Cancel:
				default:
					m_ProcStep					= eProcStep.TreatmentMenu_Start;
					break;
				case eAddGoldResult.Run:
					if ( CheckGoldWalletShortage() ) {
						m_ProcStep				= eProcStep.FigureSelect_Restart;
					} else {
						StartTreatment();
					}
					break;
				}
			}
			break;

		case eProcStep.TreatmentProc_Start:
			StartTreatment();
			break;

		case eProcStep.TreatmentProc_Running:
				break;

		case eProcStep.TreatmentProc_End:
				EndTreatment();
				break;

		case eProcStep.TreatmentResultDemo_Start:
				StartTreatmentDemo();
				break;

		case eProcStep.TreatmentResultDemo_Running:
				{
					// Worked example with four strings: one_time is 1 second, so at 2.5 seconds
					// elapsed the integer part is 2, and adding 1 shows 3 strings. The clamp keeps
					// at least one string visible at time 0 and no more than all four.
					int strNum = s_TreatmentResultDemo_StrId.Length;
					float one_time = c_TreatmentResultDemo_MesTime / strNum;
					int viewStrNum = (int)((RealTime.time - m_TreatmentResultDemo_StartTime) / one_time);
					viewStrNum++;

					viewStrNum = Mathf.Clamp( viewStrNum, 1, strNum );

					string resultStr = GetTreatmentResultDemoString( viewStrNum );
					// The dialog text is rewritten every frame. The step leaves this state only
					// through the back or timeout callbacks set in StartTreatmentDemo.
					SetCommonDialogLabelText( resultStr );

					// スキップかチェック.
					bool nextProc = false;
					if ( GetResultCommonDialog() != cmnUIDialog.eRESULT.NONE ) {
						nextProc = true;
					}
					else if ( viewStrNum >= strNum ) {
						nextProc = true;
					}

					if ( nextProc ) {
					}
				}
				break;

		case eProcStep.TreatmentResultDemo_Running2_Start:
				{
					// Refreshes the header and party faces so they show the status after
					// treatment, then plays the result sound before the result text appears.
					UpdateView_PostTreatment();
					PlayTreatmentSE();

					string mes = string.Empty;
					gdCharacter chara = GetSelectedChara_gdCharacter();
					if ( chara != null ) {
						// The result text is a format string whose single argument is the
						// character name.
						mes = string.Format( GetTreatmentResultString(), chara.name );
					} else {
						mes = string.Format( GetTreatmentResultString(), string.Empty );
					}

					cmnUIDialogCtrl.GetInstance().OpenDialog( cmnUIDialog.eTYPE.NONE, mes );
					// Back and timeout both lead to the OnTap step. Each handler then replaces
					// both callbacks with empty ones, so a second trigger cannot repeat the
					// transition.
					cmnUIDialog.GetInstance().SetCallbackBack(
							(cmnUIDialog.eRESULT result) => {
								m_ProcStep				= eProcStep.TreatmentResultDemo_Running2_OnTap;
								cmnUIDialog.GetInstance().SetCallbackBack( (cmnUIDialog.eRESULT result_b) => {} );
								cmnUIDialog.GetInstance().SetCallbackTimeOut( (cmnUIDialog.eRESULT result_b) => {} );
							}
						);
					cmnUIDialog.GetInstance().SetCallbackTimeOut(
							(cmnUIDialog.eRESULT result) => {
								m_ProcStep				= eProcStep.TreatmentResultDemo_Running2_OnTap;
								cmnUIDialog.GetInstance().SetCallbackBack( (cmnUIDialog.eRESULT result_b) => {} );
								cmnUIDialog.GetInstance().SetCallbackTimeOut( (cmnUIDialog.eRESULT result_b) => {} );
							}
						);
					m_ProcStep				= eProcStep.TreatmentResultDemo_Running2;
				}
				break;
		case eProcStep.TreatmentResultDemo_Running2:
				{
					// スキップかチェック.
					bool nextProc = false;
					if ( GetResultCommonDialog() != cmnUIDialog.eRESULT.NONE ) {
						nextProc = true;
					}


					if ( nextProc ) {
					}
				}
				break;

		case eProcStep.TreatmentResultDemo_Running2_OnTap:
				{
					// JINGLE停止.
					if ( m_hJINGLE != 0 ) {
						// Stops the jingle that PlayTreatmentSE may still be playing, then clears
						// the handle.
						bsSingleton<bsSoundManager>.Instance.SE.Stop( m_hJINGLE, 0.1f );
						m_hJINGLE = 0u;
					}

					// The city sound manager is aborted here, and the End step then queues the
					// BGM_TOWN_TEMPLE track.
					cityMain.GetInstance().SoundManager.Abort();

					m_ProcStep = eProcStep.TreatmentResultDemo_End;
				}
				break;

		case eProcStep.TreatmentResultDemo_End:
				{
					Debug.Log("BGM再生");
					// BGM再生.
					cityMain.GetInstance().SoundManager.PlayReserve(Table.eSoundBGMTable.BGM_TOWN_TEMPLE);

					UpdateView_PostTreatment();

					// 消滅していたらロストダイアログ.
					gdCharacter chara = GetSelectedChara_gdCharacter();
					if ( chara != null ) {
						// A character whose status now has the EXTINCT bit gets the lost dialog
						// instead of returning directly to selection.
						if( (chara.potential.status & (1 << Table.eStatusTable.EXTINCT)) != 0 ) {
							m_ProcStep							= eProcStep.TreatmentLost_Start;
							break;
						}
					}

					m_ProcStep = eProcStep.FigureSelect_Restart;
				}
				break;

		case eProcStep.TreatmentLost_Start:
				{
					// The lost dialog's close callback is the only thing that moves the step from
					// TreatmentLost_Running to TreatmentLost_End.
					cmnUILostDialog.GetInstance().Open( GetSelectedChara_gdCharacter() );
					cmnUILostDialog.GetInstance().SetClose( () => {
						m_ProcStep = eProcStep.TreatmentLost_End;
					});
					m_ProcStep = eProcStep.TreatmentLost_Running;
				}
				break;

		case eProcStep.TreatmentLost_Running:
				// cmnUILostDialog.

				break;

		case eProcStep.TreatmentLost_End:
				// Refreshes the header and party view again after the lost dialog, then returns to
				// selection.
				UpdateView_PostTreatment();

				m_ProcStep = eProcStep.FigureSelect_Restart;
				break;
		}
	}

	/// <summary>
	/// Only prepares state. The real work starts on the next Update, in the Init step. Any callback
	/// stored earlier is replaced, not chained.
	/// </summary>
	public void StartPartyTreatment( Callback cb )
	{
		_callback = cb;

		m_ProcStep = eProcStep.Init;
		_party_treatment.SetActive( true );
		cityUIPartyFigureSelect.GetInstance().UpdateClear();
		SetActive_ReviveMenu( false );
		SetActive_SuccessSelectNumDialog( false );
	}

	/// <summary>
	/// Called by the End step and from other code. The stored callback runs once and is then set to
	/// null, so calling this again does not run it a second time.
	/// </summary>
	public void EndPartyTreatment()
	{
		m_ProcStep = eProcStep.None;
		_party_treatment.SetActive( false );
		SetActive_ReviveMenu( false );
		SetActive_SuccessSelectNumDialog( false );
		cityUIPartyFigureSelect.GetInstance().Invisible();
		if ( _callback != null )
		{
			_callback();
			_callback = null;
		}
	}

	/// <summary>
	/// Ignored unless the selection screen is running, so late or repeated picks cannot interrupt a
	/// treatment already in progress. Passing -1 makes FigureSelect_End end the flow.
	/// </summary>
	public void SelectedCharaFunc( long chara )
	{
		if (m_ProcStep == eProcStep.FigureSelect_Running) {
			m_ProcStep		= eProcStep.FigureSelect_End;
			m_SelectCharaId	= chara;
		}
	}

// ================================================================================

	// 治療処理開始.
	private void StartTreatment()
	{
		// The step is set before the coroutine starts, so Update's TreatmentProc_Running case only
		// waits while the coroutine sets every later step.
		m_ProcStep = eProcStep.TreatmentProc_Running;
		StartCoroutine( TreatmentProc() );
	}

	// 治療処理（確認ダイアログ→通信→結果判定）.
	private IEnumerator TreatmentProc()
	{
		m_TreatmentProcError = -1;

		{
			gdCharacter chara		= GetSelectedChara_gdCharacter();
			if ( chara == null ) {
				EndTreatment();
				yield break;
			}
			m_tmp_status			= chara.potential.status;
		}

		// Starting values for the request: the cost and correct-table index at the current
		// upgrade. correctIdGold is n-1 for upgrade n, which gives -1 when there is no upgrade.
		int gold					= GetTreatmentGold( m_SelectCharaId, m_GoldUpgradeNum );
		int jewel					= 0;
		int ratio					= GetTreatmentRatio( m_SelectCharaId, m_GoldUpgradeNum );
		int correctIdGold			= m_GoldUpgradeNum - 1;
		int correctIdJewel			= -1;

		// Only ASH or DEAD characters get this priced confirmation. Any other treatable status
		// goes straight to the request with the values computed above.
		bool isAsh					= ( m_tmp_status & (1 << Table.eStatusTable.ASH) ) != 0;
		bool isDead					= ( m_tmp_status & (1 << Table.eStatusTable.DEAD) ) != 0;
		if ( isAsh || isDead ) {
			// Buff data is refreshed before the NO_AGING check, so the age line reflects the
			// current buffs.
			bsSingleton<gdUserData>.Instance.Common.UpdateBuffEffectDataLocal();
			bool is_buf				= bsSingleton<gdUserData>.Instance.Common.IsBuffEffectExist( Table.eBuffEffectTable.NO_AGING );

			string titleMes			= cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_PartyTreatment_DialogMsg01 );
			string costMes			= cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_PartyTreatment_DialogMsg04 );
			int viewRatio			= GetTreatmentRatio( m_SelectCharaId, 0 );
			string ageMes;
			if ( is_buf ) {
				ageMes				= cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_PartyTreatment_DialogMsg08 );
			} else {
				// When NO_AGING is absent, the age message shows the m_age_gold value from the
				// character's treatment entry.
				int ageGold			= GetTreatmentTableParam( GetSelectedChara_gdCharacter() ).m_age_gold;
				ageMes				= string.Format( cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_PartyTreatment_DialogMsg07 ), ageGold );
			}

			// Plain revival: in this path both the gold and jewel amounts sent are 0, and both
			// correct ids are -1.
			if ( m_GoldUpgradeNum <= 0 ) {
				// 通常治療.
				gold				= 0;
				jewel				= 0;
				correctIdGold		= -1;
				correctIdJewel		= -1;
			}
			else if ( !m_IsUseJewel ) {
				// ゴールドで特殊治療.
				gold				= GetTreatmentGold( m_SelectCharaId, Table.eTreatmentCorrectTable.CORRECT10+1 );
				jewel				= 0;
				correctIdGold		= Table.eTreatmentCorrectTable.CORRECT10;
				correctIdJewel		= -1;
				titleMes			= cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_PartyTreatment_DialogMsg02 );
				costMes				= string.Format( cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_PartyTreatment_DialogMsg05 ), gold );
				viewRatio			= GetTreatmentRatio( m_SelectCharaId, Table.eTreatmentCorrectTable.CORRECT10+1 );
			}
			else {
				// ジュエルで特殊治療.
				gold				= 0;
				// The jewel price is the m_jewel value of entry CORRECT10, and in this branch the
				// age message is always the NO_AGING variant.
				jewel				= bsSingleton<gdTableHolder>.Instance.TreatmentCorrect.Item(Table.eTreatmentCorrectTable.CORRECT10).m_jewel;
				correctIdGold		= -1;
				correctIdJewel		= Table.eTreatmentCorrectTable.CORRECT10;
				titleMes			= cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_PartyTreatment_DialogMsg03 );
				costMes				= string.Format( cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_PartyTreatment_DialogMsg06 ), jewel );
				viewRatio			= GetTreatmentRatio( m_SelectCharaId, Table.eTreatmentCorrectTable.CORRECT10+1 );
				ageMes				= cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_PartyTreatment_DialogMsg08 );
			}

			// The format arguments are title, character name, cost text, success ratio and age
			// text, in that order.
			string msg				= string.Format( cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_PartyTreatment_DialogMsg00 ),
														titleMes, GetSelectedChara_gdCharacter().name, costMes, viewRatio, ageMes );
			cmnUIDialogCtrl.GetInstance().OpenModalDialog( cmnUIDialog.eTYPE.NOYES, msg );

			// ダイアログ表示中.
			while ( IsRunningCommonDialog() ) {
				yield return null;
			}

			// Any answer other than RIGHT returns to the revive menu without sending a request.
			if ( GetResultCommonDialog() != cmnUIDialog.eRESULT.RIGHT ) {
				m_ProcStep			= eProcStep.TreatmentMenu_Start;
				yield break;
			}
		}

		// 治療通信.
		long charaId				= m_SelectCharaId;
		// The coroutine polls the request every frame. If the request asks for a scene change, a
		// fade-out plays and the coroutine exits without setting m_ProcStep.
		if ( charaId >= 0 ) {
			cmnNetTreatment net		= new cmnNetTreatment( null, charaId, gold, jewel, correctIdGold, correctIdJewel );
			while ( !net.IsFinished() ) {
				yield return null;
			}

			if ( net.IsChangeScene() ) {
				bsSingleton<bsFadeManager>.Instance.Play( false );
				while ( !bsSingleton<bsFadeManager>.Instance.IsFinish() ) {
					yield return null;
				}
				net.ChangeDefaultScene();
				yield break;
			}
		}

		{
			// The character is looked up again after the request, because its status may have been
			// updated by then.
			gdCharacter chara		= GetSelectedChara_gdCharacter();
			if ( chara == null ) {
				EndTreatment();
				yield break;
			}

			// ステータスが変化していたら成功扱い.
			if ( m_tmp_status != chara.potential.status ) {
				m_TreatmentProcError = 0;
			}
		}

		EndTreatment();
	}

	/// <summary>
	/// Shared exit of TreatmentProc. Only a changed status leads to the result demo, and every
	/// other outcome ends the whole flow.
	/// </summary>
	private void EndTreatment()
	{
		if ( m_TreatmentProcError == 0 ) {
			StartTreatmentDemo();
		} else {
			m_ProcStep				= eProcStep.End;
		}
	}

	// 治療演出開始.
	private void StartTreatmentDemo()
	{
		cityMain.GetInstance().SoundManager.Stop();
		m_hJINGLE							= bsSingleton<bsSoundManager>.Instance.SE.Play( Table.eSoundSETable.JINGLE_TREATMENT );
		m_TreatmentResultDemo_StartTime		= RealTime.time;

		cmnUIDialogCtrl.GetInstance().OpenDialog( cmnUIDialog.eTYPE.NONE, string.Empty );
		cmnUIDialog.GetInstance().SetCallbackBack(
				(cmnUIDialog.eRESULT result) => {
					m_ProcStep				= eProcStep.TreatmentResultDemo_Running2_Start;
				}
			);
		cmnUIDialog.GetInstance().SetCallbackTimeOut(
				(cmnUIDialog.eRESULT result) => {
					m_ProcStep				= eProcStep.TreatmentResultDemo_Running2_Start;
				}
			);

		cmnUIDialog.CWatiTimer timer		= cmnUIDialog.GetInstance().GetWaitTimer();
		if ( timer != null ) {
			timer.ResetWaitTime( c_TreatmentResultDemo_Time );
		}

		m_ProcStep							= eProcStep.TreatmentResultDemo_Running;
	}

	// 治療結果メッセージ.
	private string GetTreatmentResultString()
	{
		gdCharacter chara		= GetSelectedChara_gdCharacter();
		if ( chara == null ) {
			return null;
		}

		long status				= chara.potential.status;
		string result			= string.Empty;
		if ( ( status & (1 << Table.eStatusTable.EXTINCT) ) != 0 ) {
			result				= cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_PartyTreatment_Result_EXTINCT );
		}
		else if ( ( status & (1 << Table.eStatusTable.ASH) ) != 0 ) {
			result				= cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_PartyTreatment_Result_ASH );
		}
		else {
			result				= cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_PartyTreatment_Result_Success );
		}
		return result;
	}

	// 治療結果SE.
	private void PlayTreatmentSE()
	{
		gdCharacter chara		= GetSelectedChara_gdCharacter();
		if ( chara == null ) {
			return;
		}

		if ( m_hJINGLE != 0 ) {
			bsSingleton<bsSoundManager>.Instance.SE.Stop( m_hJINGLE, 0.1f );
			m_hJINGLE			= 0u;
		}

		// Full success requires the status to be exactly 0. The extra sound then depends on the
		// snapshot taken before treatment, checked in the order EXTINCT, ASH, DEAD, STONE, and
		// EXTINCT adds no sound.
		if ( chara.potential.status == 0 ) {
			// 成功.
			m_hJINGLE			= bsSingleton<bsSoundManager>.Instance.SE.Play( Table.eSoundSETable.JINGLE_TREATMENT_SUCCESS );

			if ( ( m_tmp_status & (1 << Table.eStatusTable.EXTINCT) ) != 0 ) {
			}
			else if ( ( m_tmp_status & (1 << Table.eStatusTable.ASH) ) != 0 ) {
				bsSingleton<bsSoundManager>.Instance.SE.Play( Table.eSoundSETable.SYS_REVIVAL );
			}
			else if ( ( m_tmp_status & (1 << Table.eStatusTable.DEAD) ) != 0 ) {
				bsSingleton<bsSoundManager>.Instance.SE.Play( Table.eSoundSETable.SYS_REVIVAL );
			}
			else if ( ( m_tmp_status & (1 << Table.eStatusTable.STONE) ) != 0 ) {
				bsSingleton<bsSoundManager>.Instance.SE.Play( Table.eSoundSETable.SYS_CURE );
			}
		} else {
			// 失敗.
			if ( ( chara.potential.status & (1 << Table.eStatusTable.EXTINCT) ) != 0 ) {
				bsSingleton<bsSoundManager>.Instance.SE.Play( Table.eSoundSETable.HIT_EXTINCTION );
			}
			else if ( ( chara.potential.status & (1 << Table.eStatusTable.ASH) ) != 0 ) {
				bsSingleton<bsSoundManager>.Instance.SE.Play( Table.eSoundSETable.SYS_ASH );
			}
		}
	}

	// 再生メニュー.
	private static GameObject _revive_menu				= null;
	/// <summary>
	/// Turns the collider on the bk child on or off together with the menu. The null check makes
	/// this a no-op once OnDestroy has cleared the statics.
	/// </summary>
	private void SetActive_ReviveMenu( bool active)
	{
		if ( cityUIPartyTreatment._revive_menu == null ) {
			return;
		}

		cityUIPartyTreatment._revive_menu.SetActive( active );

		// BoxColliderが付いていたら無効化する.
		GameObject obj = cityUIPartyTreatment._revive_menu.FindInChildren( "bk" );
		if ( obj != null && obj.GetComponent<BoxCollider>() != null ) {
			obj.GetComponent<BoxCollider>().enabled = active;
		}
	}
	/// <summary>
	/// Fills the face, state icon, title and four button labels. When the NO_AGING buff is active,
	/// the B variants of the texts are used and the jewel button is disabled.
	/// </summary>
	private void SetLabelText_ReviveMenu()
	{
		if ( cityUIPartyTreatment._revive_menu == null ) {
			return;
		}

		gdCharacter character = GetSelectedChara_gdCharacter();
		if ( character == null ) {
			return;
		}

		cmnUIFigureStatus.SetFace( cityUIPartyTreatment._revive_menu.FindInChildren("data_chr"), character );

		// ステート顔アイコン 検索.
		List<dunOpePartyApplySts> list				= cmnInitFaces.GetCharaStateList( m_SelectCharaId );
		bool	isFindSeries						= false;
		if ( ( list != null ) && ( 0 < list.Count ) ) {
			// （生きていると仮定）ステート顔アイコン 設定.
			int stateNum							= cmnInitFaces.UpdateConditionIcon( this.gameObject.FindInChildren("data_chr"), list );
			cmnUIStatusIcon.SetStateIcon( cityUIPartyTreatment._revive_menu.FindInChildren("data_chr").FindInChildren("state_ic00"), stateNum, true );
			isFindSeries						= true;
		}
		if ( isFindSeries == false ) {
			// ステート顔アイコン 設定無し.
			cmnInitFaces.ResetFaceStatus( cityUIPartyTreatment._revive_menu.FindInChildren("data_chr") );
			cmnUIStatusIcon.SetStateIcon( cityUIPartyTreatment._revive_menu.FindInChildren("data_chr").FindInChildren("state_ic00"), Table.eStatusTable.NULL, true );
		}

		bsSingleton<gdUserData>.Instance.Common.UpdateBuffEffectDataLocal();
		bool is_buf = bsSingleton<gdUserData>.Instance.Common.IsBuffEffectExist( Table.eBuffEffectTable.NO_AGING );

		string mainMessage							= string.Format(
														cmnUIString.GetStringDL(	is_buf
																						? Table.eStringDownloadTable.CITY_PartyTreatment_ReviveMenu_TitleB
																						: Table.eStringDownloadTable.CITY_PartyTreatment_ReviveMenu_Title ), character.name );

		GameObject label							= _revive_menu.FindInChildren("Label_message");
		cmnUIVisibleCtrl.SetLabel( label, mainMessage );

		// The gold shown in btn01's text uses the current m_GoldUpgradeNum, which FigureSelect_End
		// sets to 0 before the menu opens.
		int gold									= cityUIPartyTreatment.GetTreatmentGold( m_SelectCharaId, m_GoldUpgradeNum );
		int ratio									= cityUIPartyTreatment.GetTreatmentRatio( m_SelectCharaId, m_GoldUpgradeNum );
		string btn00Msg								= cmnUIString.GetStringDL(	is_buf
																					? Table.eStringDownloadTable.CITY_PartyTreatment_ReviveMenu_btn00B
																					: Table.eStringDownloadTable.CITY_PartyTreatment_ReviveMenu_btn00 );
		GameObject btn00							= _revive_menu.FindInChildren("Label_btn00");
		cmnUIVisibleCtrl.SetLabel( btn00, btn00Msg );		// 特殊治療.

		string btn01Msg								= string.Format(
														cmnUIString.GetStringDL(	is_buf
																						? Table.eStringDownloadTable.CITY_PartyTreatment_ReviveMenu_btn01B
																						: Table.eStringDownloadTable.CITY_PartyTreatment_ReviveMenu_btn01 ), gold );
		GameObject btn01							= _revive_menu.FindInChildren("Label_btn01");
		cmnUIVisibleCtrl.SetLabel( btn01, btn01Msg );

		int jewel									= bsSingleton<gdTableHolder>.Instance.TreatmentCorrect.Item(Table.eTreatmentCorrectTable.CORRECT10).m_jewel;
		string btn02Msg								= string.Format( cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_PartyTreatment_ReviveMenu_btn02 ), jewel );
		GameObject btn02							= _revive_menu.FindInChildren("Label_btn02");
		cmnUIVisibleCtrl.SetLabel( btn02, btn02Msg );
		// The jewel button is enabled only while the NO_AGING buff is absent.
		cmnUIVisibleCtrl.SetButtonEnable( _revive_menu.FindInChildren("btn_02"), !is_buf, true );

		string btn03Msg								= cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_PartyTreatment_ReviveMenu_btn03 );
		GameObject btn03							= _revive_menu.FindInChildren("Label_btn03");
		cmnUIVisibleCtrl.SetLabel( btn03, btn03Msg );
	}

	/// <summary>
	/// Wires the menu's triggers by GameObject name, including inactive children. btn_03 and
	/// btn_close both mean Cancel. EventDelegate.Set replaces the existing handlers, so running
	/// this again does not stack them.
	/// </summary>
	private void SetCallback_ReviveMenu()
	{
		if ( cityUIPartyTreatment._revive_menu == null ) {
			return;
		}

		UIEventTrigger[] uiEventTriggers = _revive_menu.GetComponentsInChildren<UIEventTrigger>(true);
		foreach ( UIEventTrigger trigger in uiEventTriggers ) {
			switch ( trigger.gameObject.name ) {
			case "btn_00":
				EventDelegate.Set( trigger.onClick, () => { Callback_ReviveMenuPushBtn(eReviveMenuResult.Run); } );
				break;
			case "btn_01":
				EventDelegate.Set( trigger.onClick, () => { Callback_ReviveMenuPushBtn(eReviveMenuResult.AddGold); } );
				break;
			case "btn_02":
				EventDelegate.Set( trigger.onClick, () => { Callback_ReviveMenuPushBtn(eReviveMenuResult.Real100p); } );
				break;
			case "btn_03":
			case "btn_close":
				EventDelegate.Set( trigger.onClick, () => { Callback_ReviveMenuPushBtn(eReviveMenuResult.Cancel); } );
				break;
			}
		}
	}

	/// <summary>
	/// Only stores the choice. Update reads it in TreatmentMenu_Running on a later frame.
	/// </summary>
	private void Callback_ReviveMenuPushBtn( eReviveMenuResult result )
	{
		m_ReviveMenuResult = result;
	}

	// 追加金入力ダイアログ.
	private static GameObject _success_select_num_dialog				= null;
	private static GameObject _success_select_num_dialog__perNum		= null;
	private static GameObject _success_select_num_dialog__goldNum		= null;
	/// <summary>
	/// Same pattern as SetActive_ReviveMenu: the dialog and the collider on its bk child are
	/// toggled together, and nothing happens once the statics are null.
	/// </summary>
	private void SetActive_SuccessSelectNumDialog( bool active)
	{
		if ( cityUIPartyTreatment._success_select_num_dialog == null ) {
			return;
		}

		cityUIPartyTreatment._success_select_num_dialog.SetActive( active );

		// BoxColliderが付いていたら無効化する.
		GameObject obj = cityUIPartyTreatment._success_select_num_dialog.FindInChildren( "bk" );
		if ( obj != null && obj.GetComponent<BoxCollider>() != null ) {
			obj.GetComponent<BoxCollider>().enabled = active;
		}
	}


	// データのコントリビューションが可能かどうか.
	private bool IsEnableContribution( long chara_id )
	{
		gdCharacter character = Get_gdCharacter( chara_id );
		if ( character == null ) {
			return false;
		}
		return IsEnableContribution( character );
	}
	private bool IsEnableContribution( gdCharacter character )
	{
		Table.MvTable_TreatmentTable.Param uiparam = cityUIPartyTreatment.GetTreatmentTableParam( character );

		// 蘇生テーブルID取得できない.
		if ( uiparam == null ) {
			return false;
		}

		// 成功率100％（コントリビューション意味ない）.
		if ( uiparam.m_ratio >= 100 ) {
			return false;
		}

		return true;
	}

	/// <summary>
	/// Sets the fixed texts of the number-entry dialog. The changing numbers are written separately
	/// by SetLabelNumberText_AddGold.
	/// </summary>
	private void SetLabelText_AddGold()
	{
		GameObject obj = _success_select_num_dialog;
		if ( obj == null ) {
			return;
		}

		gdCharacter character = GetSelectedChara_gdCharacter();
		if ( character == null ) {
			return;
		}

		string guideMessage					= cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_PartyTreatment_AddGold_guide );
		GameObject guideMessageLabel		= obj.FindInChildren("Label_guide");
		cmnUIVisibleCtrl.SetLabel( guideMessageLabel, guideMessage );

		string contriStrMes					= cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_PartyTreatment_AddGold_totalgold );
		GameObject contriStr				= obj.FindInChildren("Label_total00");
		cmnUIVisibleCtrl.SetLabel( contriStr, contriStrMes );

		string gold							= cityUIPartyTreatment.GetGoldStr();
		GameObject goldStr					= obj.FindInChildren("Label_total02");
		cmnUIVisibleCtrl.SetLabel( goldStr, gold );

		string btn01Mes						= cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_PartyTreatment_AddGold_btn01 );
		GameObject btn01					= obj.FindInChildren("Label_btn01");
		cmnUIVisibleCtrl.SetLabel( btn01, btn01Mes );

		string btn02Mes						= cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_PartyTreatment_AddGold_btn00 );
		GameObject btn02					= obj.FindInChildren("Label_btn00");
		cmnUIVisibleCtrl.SetLabel( btn02, btn02Mes );

		string btn03Mes						= cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_PartyTreatment_AddGold_max );
		GameObject btn03					= obj.FindInChildren("Label_btn_max");
		cmnUIVisibleCtrl.SetLabel( btn03, btn03Mes );

		string btn04Mes						= cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_PartyTreatment_AddGold_reset );
		GameObject btn04					= obj.FindInChildren("Label_btn_reset");
		cmnUIVisibleCtrl.SetLabel( btn04, btn04Mes );
	}

	/// <summary>
	/// Refreshes only the ratio and cost numbers, and is called after every upgrade change. A ratio
	/// of 70, for example, shows as 70％ with a full-width percent sign.
	/// </summary>
	private void SetLabelNumberText_AddGold()
	{
		if ( cityUIPartyTreatment._success_select_num_dialog == null ) {
			return;
		}

		if ( cityUIPartyTreatment._success_select_num_dialog__perNum == null ) {
			return;
		}

		if ( cityUIPartyTreatment._success_select_num_dialog__goldNum == null ) {
			return;
		}

		int gold				= cityUIPartyTreatment.GetTreatmentGold( m_SelectCharaId, m_GoldUpgradeNum );
		int ratio				= cityUIPartyTreatment.GetTreatmentRatio( m_SelectCharaId, m_GoldUpgradeNum );

		cmnUIVisibleCtrl.SetLabel( _success_select_num_dialog__perNum, ratio.ToString() + "％" );
		cmnUIVisibleCtrl.SetLabel( _success_select_num_dialog__goldNum, gold.ToString() );
	}

	/// <summary>
	/// Wires the number-entry dialog by child name. btn_close and btn_select_num00 both cancel,
	/// while plus and minus step the upgrade by one.
	/// </summary>
	private void SetCallback_AddGold()
	{
		if ( cityUIPartyTreatment._success_select_num_dialog == null ) {
			return;
		}

		UIEventTrigger[] uiEventTriggers = _success_select_num_dialog.GetComponentsInChildren<UIEventTrigger>(true);
		foreach ( UIEventTrigger trigger in uiEventTriggers ) {
			switch ( trigger.gameObject.name ) {
			case "btn_select_num01":
				EventDelegate.Set( trigger.onClick, () => { Callback_AddGoldPushBtn(eAddGoldResult.Run); } );
				break;
			case "btn_close":
			case "btn_select_num00":
				EventDelegate.Set( trigger.onClick, () => { Callback_AddGoldPushBtn(eAddGoldResult.Cancel); } );
				break;
			case "btn_plus":
				EventDelegate.Set( trigger.onClick, () => { Callback_Goldupgrade_updown(1); } );
				break;
			case "btn_minus":
				EventDelegate.Set( trigger.onClick, () => { Callback_Goldupgrade_updown(-1); } );
				break;
			case "btn_max":
				EventDelegate.Set( trigger.onClick, Callback_Goldupgrade_Max );
				break;
			case "btn_reset":
				EventDelegate.Set( trigger.onClick, Callback_Goldupgrade_Min );
				break;
			}
		}
	}

	private void Callback_AddGoldPushBtn( eAddGoldResult result )
	{
		m_AddGoldResult					= result;
	}

	/// <summary>
	/// Clamps the value to the range 0 to GetGoldUpGradeNumMax(), then restores the old value if
	/// the wallet can no longer pay. Example with a maximum of 10: value 10 plus 1 stays at 10.
	/// </summary>
	private void Callback_Goldupgrade_updown( int add )
	{
		// 所持金が足りなかったらもとに戻す.
		int holdGoldupGradeNum	= m_GoldUpgradeNum;

		m_GoldUpgradeNum		+= add;
		if ( m_GoldUpgradeNum < 0 ) {
			m_GoldUpgradeNum	= 0;
		}
		if ( m_GoldUpgradeNum > cityUIPartyTreatment.GetGoldUpGradeNumMax() ) {
			m_GoldUpgradeNum	= cityUIPartyTreatment.GetGoldUpGradeNumMax();
		}

		if ( CheckGoldWalletShortage() ) {
			m_GoldUpgradeNum	= holdGoldupGradeNum;
		}

		SetLabelNumberText_AddGold();
	}

	/// <summary>
	/// Even a reset to 0 runs the shortage check, because the base cost alone may exceed the
	/// wallet. The previous value is kept in that case.
	/// </summary>
	private void Callback_Goldupgrade_Min()
	{
		// 所持金が足りなかったらもとに戻す.
		int holdGoldupGradeNum	= m_GoldUpgradeNum;

		m_GoldUpgradeNum		= 0;

		if ( CheckGoldWalletShortage() ) {
			m_GoldUpgradeNum	= holdGoldupGradeNum;
		}

		SetLabelNumberText_AddGold();
	}

	/// <summary>
	/// Jumps to the last correct entry. If the wallet cannot pay, the shortage dialog opens and the
	/// previous value stays.
	/// </summary>
	private void Callback_Goldupgrade_Max()
	{
		// 所持金が足りなかったらもとに戻す.
		int holdGoldupGradeNum	= m_GoldUpgradeNum;

		m_GoldUpgradeNum		= cityUIPartyTreatment.GetGoldUpGradeNumMax();

		if ( CheckGoldWalletShortage() ) {
			m_GoldUpgradeNum	= holdGoldupGradeNum;
		}

		SetLabelNumberText_AddGold();
	}

	private gdCharacter GetSelectedChara_gdCharacter()
	{
		return Get_gdCharacter( m_SelectCharaId );
	}

	/// <summary>
	/// Any negative id returns null without looking up the character store. Non-negative ids are
	/// read through its indexer directly.
	/// </summary>
	private static gdCharacter Get_gdCharacter( long charaId )
	{
		if ( charaId < 0 ) {
			return null;
		}

		return bsSingleton<gdUserData>.Instance.Character.Character[charaId];
	}

	// ゴールド単位の文字列.
	private static string GetGoldStr()
	{
		return "G";
	}

	// 所持ゴールドの取得.
	private int GetGoldWallet()
	{
		return bsSingleton<gdUserData>.Instance.Common.GoldWallet;
	}

	// 所持ゴールド不足かどうか.
	private bool IsGoldWalletShortage()
	{
		int gold			= GetTreatmentGold( m_SelectCharaId, m_GoldUpgradeNum );
		if ( GetGoldWallet() < gold ) {
			return true;
		}
		return false;
	}

	// 所持ゴールド不足メッセージ呼び出し。不足していたらtrue.
	private bool CheckGoldWalletShortage()
	{
		if ( !IsGoldWalletShortage() ) {
			return false;
		}

		string mes			= cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_PartyTreatment_GoldWalletShortage );
		cmnUIDialogCtrl.GetInstance().OpenDialog(cmnUIDialog.eTYPE.NONE, mes);

		return true;
	}

	/// <summary>
	/// Treatable status bits. Get_TreatmentTableId_Chara scans them in this order, but table
	/// priority picks the winner, and on equal priority the earlier bit wins because the comparison
	/// is strict.
	/// </summary>
	static private readonly int[] r_Treatment_eStatusTable = {
		Table.eStatusTable.DEAD,
		Table.eStatusTable.STONE,
		Table.eStatusTable.ASH,
	};

	// eStatusTableID から eTreatmentTable（MvTable_TreatmentTableのエントリ） に変換する.
	static public int Conv_eStatusTableId_To_eTreatmentTableId( int statusTableId )
	{
		if ( statusTableId == Table.eStatusTable.DEAD ) {
			return Table.eTreatmentTable.DEAD;
		}
		else if ( statusTableId == Table.eStatusTable.STONE ) {
			return Table.eTreatmentTable.STONE;
		}
		else if ( statusTableId == Table.eStatusTable.ASH ) {
			return Table.eTreatmentTable.ASH;
		}
		return Table.eTreatmentTable.MAX;
	}

	// キャラクターから、MvTable_TreatmentTableのIDを引く
	static public int Get_TreatmentTableId_Chara( gdCharacter character )
	{
		if ( character == null ) {
			return Table.eTreatmentTable.MAX;
		}

		// ステータスチェック.
		long status							= character.potential.status;

		Table.MvTable_TreatmentTable tableTreatment					= bsSingleton<gdTableHolder>.Instance.Treatment;
		int curPrio							= -1;
		int curTreatmentTableId				= Table.eTreatmentTable.MAX;
		foreach ( int i in r_Treatment_eStatusTable ) {
			long statusCheck				= 1 << i;
			if ( ( status & statusCheck ) != 0 ) {
				int treatmentTableId		= Conv_eStatusTableId_To_eTreatmentTableId( i );
				if ( treatmentTableId != Table.eTreatmentTable.MAX ) {
					Table.MvTable_TreatmentTable.Param itemPtr = tableTreatment.Item( treatmentTableId );
					if ( itemPtr != null && itemPtr.m_priority > curPrio ) {
						curPrio					= itemPtr.m_priority;
						curTreatmentTableId		= treatmentTableId;
					}
				}
			}
		}

		return curTreatmentTableId;
	}

	// キャラクターID→MvTable_TreatmentTable.Param型へ変換する.
	static private Table.MvTable_TreatmentTable.Param GetTreatmentTableParam( int chara_id )
	{
		return GetTreatmentTableParam( Get_gdCharacter( chara_id ) );
	}

	// gdCharacter型→MvTable_TreatmentTable.Param型へ変換する.
	static private Table.MvTable_TreatmentTable.Param GetTreatmentTableParam( gdCharacter character )
	{
		if ( character == null ) {
			return null;
		}

		Table.MvTable_TreatmentTable tableTreatment		= bsSingleton<gdTableHolder>.Instance.Treatment;

		int tableIndex			= Get_TreatmentTableId_Chara( character );
		if ( tableIndex == Table.eTreatmentTable.MAX ) {
			return null;
		}
		return tableTreatment.Item( tableIndex );
	}

	// アップグレード回数をMvTable_TreatmentCorrectTable.Param型へ変換する.
	static private Table.MvTable_TreatmentCorrectTable.Param GetTreatmentCorrectTableParam( int upgradeNum )
	{
		if ( upgradeNum <= 0 ) {
			return null;
		}
		int index								= upgradeNum - 1;
		Table.MvTable_TreatmentCorrectTable tableCorrect	= bsSingleton<gdTableHolder>.Instance.TreatmentCorrect;

		// 万が一存在しなかったらnullを返す事を期待.
		if ( index < 0 || index >= tableCorrect.Count() ) {
			return null;
		}

		return tableCorrect.Item( index );
	}

	/// <summary>
	/// Equals the table count, so the highest upgrade number maps to the last entry.
	/// </summary>
	static private int GetGoldUpGradeNumMax()
	{
		Table.MvTable_TreatmentCorrectTable tableCorrect	= bsSingleton<gdTableHolder>.Instance.TreatmentCorrect;
		return tableCorrect.Count();
	}

	/// <summary>
	/// Returns true as soon as one owned character has a treatable status, and false for an empty
	/// roster.
	/// </summary>
	static public bool IsTreatmentCharacter()
	{
		foreach ( long id in bsSingleton<gdUserData>.Instance.Character.Character.Keys ) {

			if ( IsTreatment( bsSingleton<gdUserData>.Instance.Character.Character[id] ) ) {
				return true;
			}
		}
		return false;
	}

	static public bool IsTreatment( gdCharacter character )
	{
		if ( character == null ) {
			return false;
		}

		if ( Get_TreatmentTableId_Chara( character ) != Table.eTreatmentTable.MAX ) {
			return true;
		}

		return false;
	}

	static public int GetTreatmentGold( long chara_id, int upgradeNum )
	{
		return GetTreatmentGold( Get_gdCharacter( chara_id ), upgradeNum );
	}

	/// <summary>
	/// Cost is m_gold_base times level, raised by m_gold_rate percent using integer division.
	/// Example: base 100, level 12 and rate 50 give 1200 + 1200*50/100 = 1800. Returns 0 for a null
	/// character or a missing entry.
	/// </summary>
	static public int GetTreatmentGold( gdCharacter character, int upgradeNum )
	{
		if ( character == null ) {
			return 0;
		}

		Table.MvTable_TreatmentTable.Param uiparam			= GetTreatmentTableParam( character );
		if ( uiparam == null ) {
			return 0;
		}
		int answer											= uiparam.m_gold_base;
		answer												*= character.potential.level;

		Table.MvTable_TreatmentCorrectTable.Param correct	= GetTreatmentCorrectTableParam( upgradeNum );
		if ( correct != null ) {
			answer											+= answer * correct.m_gold_rate / 100;
		}

		return answer;
	}

	static public int GetTreatmentRatio( long chara_id, int upgradeNum )
	{
		return GetTreatmentRatio( Get_gdCharacter( chara_id ), upgradeNum );
	}

	// 成功率(％)
	static public int GetTreatmentRatio( gdCharacter character, int upgradeNum )
	{
		if ( character == null ) {
			return 0;
		}

		Table.MvTable_TreatmentTable.Param uiparam			= GetTreatmentTableParam( character );
		if ( uiparam == null ) {
			return 0;
		}

		int answer											= uiparam.m_ratio;

		Table.MvTable_TreatmentCorrectTable.Param correct	= GetTreatmentCorrectTableParam( upgradeNum );
		if ( correct != null ) {
			answer											+= correct.m_add_ratio;
		}

		if ( answer > 100 ) {
			answer											= 100;
		}

		return answer;
	}

	/// <summary>
	/// The gold is formatted with D3, so 50 shows as 050. Update reads the yes or no answer through
	/// GetResultCommonDialog.
	/// </summary>
	private bool OpenTreatmentConfirmDialog()
	{
		gdCharacter character			= GetSelectedChara_gdCharacter();
		if ( character == null ) {
			return false;
		}

		string mes						= string.Empty;
		mes								= string.Format( cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_PartyTreatment_TreatmentConfirm_Title ), character.name );
		mes								+= "\n";
		int gold						= cityUIPartyTreatment.GetTreatmentGold( m_SelectCharaId, m_GoldUpgradeNum );
		string goldMes					= cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_PartyTreatment_TreatmentConfirm_mesgold );
		string arg0						= gold.ToString("D3");
		mes								+= string.Format( goldMes, arg0 );

		OpenYesNoCommonDialog( mes );
		return true;
	}

	private IEnumerator JewelDialogProc()
	{
		// ダイアログ表示中.
		while ( ((int)cmnUIDialog.GetInstance().GetResult()) <= ((int)cmnUIDialog.eRESULT.NONE) ) {
			yield return null;
		}

		if ( cmnUIDialog.GetInstance().GetResult() == cmnUIDialog.eRESULT.RIGHT ) {
			// ジュエルで回復.
			m_IsUseJewel					= true;
			StartTreatment();
		} else {
			m_ProcStep						= eProcStep.TreatmentMenu_Start;
		}
	}

	private IEnumerator NoJewelDialogProc()
	{
		// ダイアログ表示中.
		while ( ((int)cmnUIDialog.GetInstance().GetResult()) <= ((int)cmnUIDialog.eRESULT.NONE) ) {
			yield return null;
		}

		if ( cmnUIDialog.GetInstance().GetResult() == cmnUIDialog.eRESULT.RIGHT ) {
			// ジュエル増やすダイアログ.
			GameObject obj = new GameObject();
			obj.transform.parent						= this.gameObject.transform;
			obj.transform.localScale					= Vector3.one;
			obj.transform.localPosition					= Vector3.zero;
			cmnUIWizJewelWindow window					= obj.AddComponent<cmnUIWizJewelWindow>();
			window.OpenExplanation();
			while ( !window.IsClose() ) {
					yield return null;
			}
			MonoBehaviour.Destroy(window);
			obj.transform.parent						= null;
			MonoBehaviour.Destroy( obj );
		}

		m_ProcStep										= eProcStep.FigureSelect_End;
	}

	// 治療演出時間_文字列.

	private readonly int[] s_TreatmentResultDemo_StrId	= {
			Table.eStringDownloadTable.CITY_PartyTreatment_ResultDemoStr0,
			Table.eStringDownloadTable.CITY_PartyTreatment_ResultDemoStr1,
			Table.eStringDownloadTable.CITY_PartyTreatment_ResultDemoStr2,
			Table.eStringDownloadTable.CITY_PartyTreatment_ResultDemoStr3
		};

	/// <summary>
	/// Joins the first viewStrNum strings with a full-width dash separator and caps at the array
	/// length. A value of 0 or less yields an empty string. Example: 2 gives the first string, the
	/// separator, then the second.
	/// </summary>
	private string GetTreatmentResultDemoString( int viewStrNum )
	{
		string result			= string.Empty;

		int strNum				= viewStrNum;
		if ( strNum > s_TreatmentResultDemo_StrId.Length ) {
			strNum				= s_TreatmentResultDemo_StrId.Length;
		}

		for ( int i=0; i<strNum; i++ ) {
			string mes			= cmnUIString.GetStringDL( s_TreatmentResultDemo_StrId[i] );
			if ( i > 0 ) {
				result			+= "　－　";
			}
			result				+= mes;
		}

		return result;
	}

	/// <summary>
	/// Refreshes the header state and the party faces so they reflect the status after the request.
	/// </summary>
	private void UpdateView_PostTreatment()
	{
		cityUIHeader.GetInstance().UpdateState();
		cmnInitFaces.GetInstance().UpdatePartyInfo( null );
	}

	/// <summary>
	/// Any result at or below NONE counts as the common dialog still being open.
	/// </summary>
	private bool IsRunningCommonDialog()
	{
		if ( ((int)cmnUIDialog.GetInstance().GetResult()) <= ((int)cmnUIDialog.eRESULT.NONE) ) {
			return true;
		}
		return false;
	}

	private cmnUIDialog.eRESULT GetResultCommonDialog()
	{
		return cmnUIDialog.GetInstance().GetResult();
	}

	private void SetCommonDialogLabelText( string text )
	{
		cmnUIDialog.GetInstance().SetLabelText( text );
	}

	private void OpenYesNoCommonDialog( string msg )
	{
		cmnUIDialogCtrl.GetInstance().OpenDialog(cmnUIDialog.eTYPE.NOYES, msg);
	}

	/// <summary>
	/// Registered once in Awake and paired with RemoveInputTouchEvent in OnDestroy, so the handler
	/// is not attached twice.
	/// </summary>
	private void AddInputTouchEvent()
	{
		// タップイベント登録.
		bsSingleton<bsInputTouch>.Instance.OnTap				+= this.OnTap;
	}
	private void RemoveInputTouchEvent()
	{
		// タップイベント解除.
		bsSingleton<bsInputTouch>.Instance.OnTap				-= this.OnTap;
	}
	private void OnTap( bsTouchData touchData )
	{
		switch (m_ProcStep) {
		case eProcStep.TreatmentResultDemo_Running:
			{
				// 治療演出中.
			}
			break;
		case eProcStep.TreatmentResultDemo_Running2:
			{
				// 治療演出中.
			}
			break;
		}
	}

	/// <summary>
	/// Steps are only compared, never used as numbers. None (-1) makes Update do nothing, and End
	/// hands off to EndPartyTreatment.
	/// </summary>
	private enum eProcStep
	{
		None								= -1,
		Init								= 0,
		FigureSelect_Start					= 1,
		FigureSelect_Restart				= 2,
		FigureSelect_Running				= 3,
		FigureSelect_End					= 4,
		TreatmentConfirm_Start				= 5,
		TreatmentConfirm_Running			= 6,
		TreatmentConfirm_End				= 7,
		TreatmentMenu_Start					= 8,
		TreatmentMenu_Running				= 9,
		TreatmentMenu_End					= 10,
		TreatmentNoJewel_Running			= 11,
		TreatmentJewel_Running				= 12,
		TreatmentAddGold_Start				= 13,
		TreatmentAddGold_Running			= 14,
		TreatmentAddGold_End				= 15,
		TreatmentProc_Start					= 16,
		TreatmentProc_Running				= 17,
		TreatmentProc_End					= 18,
		TreatmentResultDemo_Start			= 19,
		TreatmentResultDemo_Running			= 20,
		TreatmentResultDemo_Running2_Start	= 21,
		TreatmentResultDemo_Running2		= 22,
		TreatmentResultDemo_Running2_OnTap	= 23,
		TreatmentResultDemo_End				= 24,
		TreatmentLost_Start					= 25,
		TreatmentLost_Running				= 26,
		TreatmentLost_End					= 27,
		End									= 28,
	}

	/// <summary>
	/// None (-1) is the idle value that TreatmentMenu_Running waits to see replaced.
	/// </summary>
	private enum eReviveMenuResult
	{
		None								= -1,
		Run									= 0,
		AddGold								= 1,
		Real100p							= 2,
		Cancel								= 3,
	}

	/// <summary>
	/// None (-1) is the idle value. Any other result moves TreatmentAddGold_Running to its End
	/// step.
	/// </summary>
	private enum eAddGoldResult
	{
		None								= -1,
		Run									= 0,
		Cancel								= 1,
	}
}
