/*
 * Drives a character status panel. It fills labels, face icons, rank, experience and HP gauges,
 * stats and up to three equipment rows for one character, binds a chosen button layout to caller
 * callbacks, and shows a slowly rotating 3D figure of the character. Each Open method goes through
 * Visible, which stores the character, switches the button groups, activates the panel, runs
 * UpdateStatus and arms the model loader. Most openers then start a tween whose completion arms
 * the loader again. Update walks _load_state from START through mesh download and model creation
 * to IDLE, and it also keeps the status-ailment icon in step with the party state. The registered
 * instance, the icon state and the refresh counter are static, so all panels share them.
 */
using System.Collections.Generic;
using UnityEngine;

public class cmnUIFigureStatus : MonoBehaviour
{
	//-----------------------------------------------------------------------------
	// Constant
	//-----------------------------------------------------------------------------
	private const int _COUNT_MAX = 100;
	/// <summary>
	/// Sentinel held in character fields such as race, sex, face, personality, hp_max, skill and
	/// the six base stats. UpdateStatus shows the placeholder string in place of these fields, and
	/// Compensation_gdCharacter swaps a sentinel appearance for a fixed one before a model is
	/// built.
	/// </summary>
	private const int RANDOMNUMBER = -2;


	//-----------------------------------------------------------------------------
	// Member
	//-----------------------------------------------------------------------------
	private gdCharacter _chara;
	/// <summary>
	/// Button groups, one per layout: Visible turns on _btn00 for TWO_BUTTON, _btn01 for
	/// FIVE_BUTTON, _btn02 for ONE_BUTTON, _btn03 for THREE_BUTTON and _btn04 for FOUR_BUTTON.
	/// Their btn_XX_YY children get labels and handlers from the Open methods. _chara, above, is
	/// assigned in Visible and read by Update every frame.
	/// </summary>
	private GameObject _btn00;
	private GameObject _btn01;
	private GameObject _btn02;
	private GameObject _btn03;
	private GameObject _btn04;
	/// <summary>
	/// The spawned 3D figure, created by SetModel once loading finishes. Invisible destroys it,
	/// while Hide and SetVisibleModel only toggle it.
	/// </summary>
	private GameObject _model;
	/// <summary>
	/// Rank icon instantiated once in Awake under the status block. UpdateStatus sets its sprite
	/// from the character's rarity.
	/// </summary>
	private GameObject _modelicon;
	/// <summary>
	/// Window whose 3d_bg child gets the rarity background texture. Awake prefers an active win01
	/// and falls back to win00.
	/// </summary>
	private GameObject _modelwnd;
	private GameObject _data_chr;
	private GameObject _sts_ash;
	private GameObject _sts_dead;
	private GameObject _sts_stone;
	/// <summary>
	/// Status-ailment icon under data_chr. GetStateObject exposes it, and Update and
	/// UpdateCondition redraw it.
	/// </summary>
	private GameObject _state;
	private GameObject _figure_status_a;
	/// <summary>
	/// Current step of the model loader run in Update. IDLE means no load is pending, and the
	/// existing model, if any, just rotates.
	/// </summary>
	private eState _load_state = eState.IDLE;

	//-----------------------------------------------------------------------------
	// Enum
	//-----------------------------------------------------------------------------
	public enum eType
	{
		/// <summary>
		/// Button layouts accepted by Visible. The numeric order does not follow the button count,
		/// since THREE_BUTTON and FOUR_BUTTON come after NONE_BUTTON, so compare by name and not by
		/// ordinal. MAX matches no case in Visible and leaves the groups as they were.
		/// </summary>
		ONE_BUTTON,
		TWO_BUTTON,
		FIVE_BUTTON,
		NONE_BUTTON,
		THREE_BUTTON,
		FOUR_BUTTON,
		MAX,
	}

	/// <summary>
	/// Loader steps: START checks the character, PRELOAD requests meshes and PRELOAD_RUNNING waits
	/// for the downloads. TRANSFORM waits for the mesh transducer, LOAD builds the model, and
	/// LOAD_RUNNING spends one frame before IDLE.
	/// </summary>
	private enum eState
	{
		IDLE,
		START,
		PRELOAD,
		PRELOAD_RUNNING,
		TRANSFORM,
		LOAD,
		LOAD_RUNNING,
		MAX,
	}

	//-----------------------------------------------------------------------------
	// Variable
	//-----------------------------------------------------------------------------
	private static eType _type = eType.TWO_BUTTON;
	/// <summary>
	/// Shared by all instances. Awake and SetInstance set it and OnDestroy of any instance clears
	/// it, so static callers see whichever instance registered last, or null.
	/// </summary>
	private static cmnUIFigureStatus _instance = null;
	private static int _count = 0;
	/// <summary>
	/// Status id the ailment icon currently shows. It starts at MAX, is replaced by whatever
	/// ChangeStateIcon returns, and UpdateCondition resets it to NULL.
	/// </summary>
	private static int _now_state = Table.eStatusTable.MAX;

	//-----------------------------------------------------------------------------
	// Function
	//-----------------------------------------------------------------------------
	public static GameObject GetStateObject()
	{
		// Returns null when no instance is registered, so static callers can probe the panel
		// before it exists.
		if (null == GetInstance())
		{
			return null;
		}

		return GetInstance()._state;
	}

	/// <summary>
	/// Points _modelwnd at win00 unconditionally, overriding Awake's choice of win01. Later
	/// UpdateStatus calls then put the rarity background on win00.
	/// </summary>
	public void SetModelwnd()
	{
		_modelwnd = (bsExtensionGameObject.FindInChildren(gameObject, "win00"));
	}

	public void SetInstance()
	{
Debug.Log("SET INSTANCE FACES!");
		_instance = this;
	}

	public static cmnUIFigureStatus GetInstance()
	{
		return ( _instance );
	}

	/// <summary>
	/// Caches the child objects the other methods read through fields. This runs before Start hides
	/// the panel. _data_chr is found first because the four lookups after it search beneath it.
	/// </summary>
	private void Awake()
	{
		_btn00 = (bsExtensionGameObject.FindInChildren(gameObject, "btn00"));
		_btn01 = (bsExtensionGameObject.FindInChildren(gameObject, "btn01"));
		_btn02 = (bsExtensionGameObject.FindInChildren(gameObject, "btn02"));
		_btn03 = (bsExtensionGameObject.FindInChildren(gameObject, "btn03"));
		_btn04 = (bsExtensionGameObject.FindInChildren(gameObject, "btn04"));

		_data_chr = (bsExtensionGameObject.FindInChildren(gameObject, "data_chr"));
		_sts_ash = (bsExtensionGameObject.FindInChildren(_data_chr, "status_ailment_ash"));
		_sts_dead = (bsExtensionGameObject.FindInChildren(_data_chr, "status_ailment_dead"));
		_sts_stone = (bsExtensionGameObject.FindInChildren(_data_chr, "status_ailment_stoned"));
		_state = (bsExtensionGameObject.FindInChildren(_data_chr, "state_ic00"));

		_figure_status_a = (bsExtensionGameObject.FindInChildren(gameObject, "figure_status_a"));

		// Registers the first cmnUIFigureStatus on this object as the static instance, as
		// SetInstance does.
		_instance = gameObject.GetComponent<cmnUIFigureStatus>();

		// The rank icon is created once per panel and reparented under the status block with unit
		// scale. Hide toggles it together with the block.
		_modelicon = cmnUIUtility.CreatePrefab(Table.eResourceTable.figure_status_rank, false);
		_modelicon.transform.parent = _figure_status_a.transform;
		_modelicon.transform.localScale = Vector3.one;

		// win01 is used only when it exists and is active by itself. Otherwise win00 receives the
		// rarity background in UpdateStatus.
		_modelwnd = ( bsExtensionGameObject.FindInChildren(gameObject, "win01"));
		if (null == _modelwnd)
		{
			_modelwnd = (bsExtensionGameObject.FindInChildren(gameObject, "win00"));
		}
		else if (false == _modelwnd.activeSelf)
		{
			_modelwnd = (bsExtensionGameObject.FindInChildren(gameObject, "win00"));
		}

		// SetButtonLabel ends by applying the view wording to _btn04, so the four-button group
		// starts with that wording.
		SetButtonLabel();
	}

	private void Start()
	{
		// Panels start hidden. Deactivating the object also stops Update until Visible reactivates
		// it, and Visible assigns _chara before doing so.
		Invisible();
	}

	/// <summary>
	/// Advances the model loader by at most one step per frame, then keeps the ailment icon
	/// current.
	/// </summary>
	private void Update()
	{
		switch (_load_state)
		{
			// A character that is null or has no equipment info never gets a model, and the loader
			// parks in IDLE.
			case eState.START:
				if (SetModelCheck() == true)
				{
					_load_state = eState.PRELOAD;
				}
				else
				{
					_load_state = eState.IDLE;
				}
				break;
			case eState.PRELOAD:
				// The state moves on before the requests go out, so the mesh requests are issued
				// only once per load.
				_load_state = eState.PRELOAD_RUNNING;
				SetModelPreload(_chara);
				break;
			case eState.PRELOAD_RUNNING:
				// Waits until the resource manager reports every download complete. The transducer
				// is then created if missing, and the model is built on the next frame.
				if (bsSingleton<bsResourceManager>.Instance.IsCompleteLoadDownload())
				{
					_load_state = eState.LOAD;
					AwakeTransducer();
				}
				break;
			case eState.TRANSFORM:
				// Alternate wait path: holds until the transducer reports it is finished, then
				// builds.
				if (bsSingleton<dunUnitMeshTransducer>.Instance.IsFinish())
				{
					_load_state = eState.LOAD;
				}
				break;
			case eState.LOAD:
				// The transducer singleton is destroyed right after the model is built, so the
				// AwakeTransducer call in the next load cycle creates a new one.
				_load_state = eState.LOAD_RUNNING;
				SetModel();
				bsSingleton<dunUnitMeshTransducer>.Instance.Destroy();
				bsSingleton<dunUnitMeshTransducer>.DestroyInstance();
				break;
			case eState.LOAD_RUNNING:
				// One extra frame passes before IDLE, after which the new model starts rotating.
				_load_state = eState.IDLE;
				break;
			case eState.IDLE:
				if (null != _model)
				{
					// Turns 45 degrees per second around Y, scaled by deltaTime so it does not
					// depend on frame rate. A full turn takes 8 seconds.
					_model.transform.Rotate(new Vector3(0, 45, 0) * Time.deltaTime);
				}
				break;
		}

		// The post-increment compares the old count. Old values 0 through 100 take the cheap
		// branch, and old value 101 forces a redraw and resets the count to 0, so one forced
		// refresh happens every 102 frames.
		if (_COUNT_MAX < _count++)
		{
			_count = 0;
			// The forced path redraws with the character's live condition list without asking
			// IsNowState first.
			_now_state = cmnUIStatusIcon.ChangeStateIcon(GetStateObject(),_now_state, false, cmnInitFaces.GetCharaStateList(_chara.id));
		}
		else
		{
			// Between forced refreshes the icon is redrawn only when IsNowState says the shown
			// state no longer matches the list.
			List<dunOpePartyApplySts> list = cmnInitFaces.GetCharaStateList(_chara.id);
			if (false == cmnInitFaces.IsNowState(_now_state, list))
			{
				_now_state = cmnUIStatusIcon.ChangeStateIcon(GetStateObject(), _now_state, false, list);
			}
		}
	}

	private void OnDestroy()
	{
		// Clears the shared instance, so GetInstance and GetStateObject return null once a panel
		// is destroyed.
		_instance = null;
	}

	/// <summary>
	/// Sets the fixed wording of every button and status caption from the string tables; Awake
	/// calls it once. Specific Open methods later rewrite btn_00_00, btn_03_01 and the _btn04
	/// children.
	/// </summary>
	private void SetButtonLabel()
	{
		cmnUIVisibleCtrl.SetLabel((bsExtensionGameObject.FindInChildren(gameObject, "btn_rename")), cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_PartyButtonName));
		cmnUIVisibleCtrl.SetLabel((bsExtensionGameObject.FindInChildren(_btn00, "btn_00_00")), cmnUIString.GetString(Table.eStringTable.BUTTONcancel));
		cmnUIVisibleCtrl.SetLabel((bsExtensionGameObject.FindInChildren(_btn00, "btn_00_01")), cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_PartyButtonChange));
		cmnUIVisibleCtrl.SetLabel((bsExtensionGameObject.FindInChildren(_btn01, "btn_01_00")), cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_PartyButtonTraining));
		cmnUIVisibleCtrl.SetLabel((bsExtensionGameObject.FindInChildren(_btn01, "btn_01_01")), cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_PartyButtonName));
		cmnUIVisibleCtrl.SetLabel((bsExtensionGameObject.FindInChildren(_btn01, "btn_01_02")), cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_PartyButtonSell));
		cmnUIVisibleCtrl.SetLabel((bsExtensionGameObject.FindInChildren(_btn01, "btn_01_03")), cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_PartyButtonRemove));
		cmnUIVisibleCtrl.SetLabel((bsExtensionGameObject.FindInChildren(_btn01, "btn_01_04")), cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_PartyButtonChange));
		cmnUIVisibleCtrl.SetLabel((bsExtensionGameObject.FindInChildren(_btn02, "btn_02_00")), cmnUIString.GetString(Table.eStringTable.BUTTONclose));
		cmnUIVisibleCtrl.SetLabel((bsExtensionGameObject.FindInChildren(_btn03, "btn_03_00")), cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_Equip_Button));
		cmnUIVisibleCtrl.SetLabel((bsExtensionGameObject.FindInChildren(_btn03, "btn_03_01")), cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_PartyButtonRemove));
		cmnUIVisibleCtrl.SetLabel((bsExtensionGameObject.FindInChildren(_btn03, "btn_03_02")), cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_PartyButtonChange));
		GameObject status = bsExtensionGameObject.FindInChildren(gameObject, "figure_status_a");
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(status, "figure_tokuseichi_00"), cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Param_STR));
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(status, "figure_tokuseichi_01"), cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Param_INT));
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(status, "figure_tokuseichi_02"), cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Param_PIE));
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(status, "figure_tokuseichi_03"), cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Param_VIT));
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(status, "figure_tokuseichi_04"), cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Param_AGI));
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(status, "figure_tokuseichi_05"), cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Param_LUC));
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(status, "figure_magician"), cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Magician));
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(status, "figure_sp"), cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Special));
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(status, "figure_priest"), cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Priest));
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(status, "figure_atk"), cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Attack));
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(status, "figure_toubatsu"), cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Kill));
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(status, "figure_dead"), cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Dead));
		// The three mastery captions share one string. Each row's values are filled per equipment
		// slot in SetEquipInfo.
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(status, "figure_equip_mastery_00"), cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Skill));
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(status, "figure_equip_mastery_01"), cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Skill));
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(status, "figure_equip_mastery_02"), cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Skill));
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(status, "Label_btn07"), cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_Equip_Job_PRIEST));
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(status, "Label_btn08"), cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_Equip_Job_MAGICIAN));
		SetButtonLabelView();
	}

	/// <summary>
	/// Relabels the four-button group with cancel, equip, remove and change wording. This method
	/// and SetButtonLabelView overwrite the same four labels, so the last one called wins.
	/// </summary>
	public void SetButtonLabelPartySrc()
	{
		cmnUIVisibleCtrl.SetLabel((bsExtensionGameObject.FindInChildren(_btn04, "btn_04_00")), cmnUIString.GetString(Table.eStringTable.BUTTONcancel));
		cmnUIVisibleCtrl.SetLabel((bsExtensionGameObject.FindInChildren(_btn04, "btn_04_01")), cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_Equip_Button));
		cmnUIVisibleCtrl.SetLabel((bsExtensionGameObject.FindInChildren(_btn04, "btn_04_02")), cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_PartyButtonRemove));
		cmnUIVisibleCtrl.SetLabel((bsExtensionGameObject.FindInChildren(_btn04, "btn_04_03")), cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_PartyButtonChange));
	}

	/// <summary>
	/// View wording for the four-button group: close, equip, training and sell. Awake applies it by
	/// default.
	/// </summary>
	public void SetButtonLabelView()
	{
		cmnUIVisibleCtrl.SetLabel((bsExtensionGameObject.FindInChildren(_btn04, "btn_04_00")), cmnUIString.GetString(Table.eStringTable.BUTTONclose));
		cmnUIVisibleCtrl.SetLabel((bsExtensionGameObject.FindInChildren(_btn04, "btn_04_01")), cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_Equip_Button));
		cmnUIVisibleCtrl.SetLabel((bsExtensionGameObject.FindInChildren(_btn04, "btn_04_02")), cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_PartyButtonTraining));
		cmnUIVisibleCtrl.SetLabel((bsExtensionGameObject.FindInChildren(_btn04, "btn_04_03")), cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_PartyButtonSell));
	}

	/// <summary>
	/// Overrides both labels of the TWO_BUTTON group. Both two-button openers rewrite btn_00_00's
	/// text, so call this after opening if custom text must stay.
	/// </summary>
	public void SetTwoButton(string left, string right)
	{
		cmnUIVisibleCtrl.SetLabel((bsExtensionGameObject.FindInChildren(_btn00, "btn_00_00")), left);
		cmnUIVisibleCtrl.SetLabel((bsExtensionGameObject.FindInChildren(_btn00, "btn_00_01")), right);
	}

	/// <summary>
	/// Parameterless action that the Open methods run after the tap sound.
	/// </summary>
	public delegate void Callback();

	/// <summary>
	/// Shows the panel with no button group and binds only the shared btn_close. No tween runs, so
	/// _load_state stays at START from Visible and the model starts loading on the next Update.
	/// </summary>
	public void OpenNoneButton(gdCharacter Chara, Callback close)
	{
		Visible(eType.NONE_BUTTON, Chara);
		UIEventTrigger cancel = bsExtensionGameObject.FindInChildren(gameObject, "btn_close").GetComponent<UIEventTrigger>();
		// EventDelegate.Set replaces the handler list, so opening again does not stack handlers
		// from earlier opens.
		EventDelegate.Set(cancel.onClick, delegate()
		{
			PlaySE();
			close();
		});
	}

	/// <summary>
	/// Single-button layout with an optional rename. Instead of OpenBase it runs its own tween,
	/// which skips the widget refresh but calls open once the tween finishes and the loader is
	/// armed. disp_equip is passed on to UpdateStatus.
	/// </summary>
	public void OpenOneButton(gdCharacter Chara, Callback open, Callback rename, Callback ok, bool disp_equip = true)
	{
		Visible(eType.ONE_BUTTON, Chara, disp_equip);
		if (null == rename)
		{
			// A null rename hides the rename button. In this class only OpenFourButton turns it
			// back on.
			cmnUIVisibleCtrl.SetObjectDeactive(bsExtensionGameObject.FindInChildren(gameObject, "btn_rename"));
		}
		else
		{
			UIEventTrigger trigger00 = bsExtensionGameObject.FindInChildren(gameObject, "btn_rename").GetComponent<UIEventTrigger>();
			EventDelegate.Set(trigger00.onClick, delegate()
			{
				PlaySE();
				rename();
			});
		}

		UIEventTrigger trigger01 = bsExtensionGameObject.FindInChildren(_btn02, "btn_02_00").GetComponent<UIEventTrigger>();
		EventDelegate.Set(trigger01.onClick, delegate()
		{
			PlaySE();
			ok();
		});

		// Visible armed the loader, and resetting to IDLE holds model loading back until the tween
		// completes.
		_load_state = eState.IDLE;
		cmnUIVisibleCtrl.StartTween(_figure_status_a, delegate()
		{
			_load_state = eState.START;
			if (null != open)
			{
				open();
			}
		}, false);
	}

	public GameObject GetButtonClose()
	{
		return ( bsExtensionGameObject.FindInChildren(_btn02, "btn_02_00") );
	}

	/// <summary>
	/// Shared ending for most openers. It holds the loader in IDLE during the tween, then arms it
	/// and marks every UIWidget under the status block as changed, so NGUI rebuilds them with the
	/// values UpdateStatus set.
	/// </summary>
	private void OpenBase()
	{
		_load_state = eState.IDLE;
		cmnUIVisibleCtrl.StartTween(_figure_status_a, delegate()
		{
			_load_state = eState.START;
			UIWidget[] Widgets = _figure_status_a.GetComponentsInChildren<UIWidget>();
			foreach (UIWidget widget in Widgets)
			{
				widget.MarkAsChanged();
			}
		}, false);
	}

	/// <summary>
	/// Two-button layout: btn_00_00 closes with cancel wording, and btn_00_01 runs change. Rename
	/// is always hidden here.
	/// </summary>
	public void OpenTwoButton(gdCharacter Chara, Callback close, Callback change)
	{
		Visible(eType.TWO_BUTTON, Chara);
		cmnUIVisibleCtrl.SetObjectDeactive(bsExtensionGameObject.FindInChildren(gameObject, "btn_rename"));
		UIEventTrigger cancel = bsExtensionGameObject.FindInChildren(_btn00, "btn_00_00").GetComponent<UIEventTrigger>();
		EventDelegate.Set(cancel.onClick, delegate()
		{
			PlaySE();
			close();
		});
		// The label is rewritten on every open because OpenTwoButtonSrc puts remove wording on
		// this same button.
		cmnUIVisibleCtrl.SetLabel((bsExtensionGameObject.FindInChildren(_btn00, "btn_00_00")), cmnUIString.GetString(Table.eStringTable.BUTTONcancel));
		UIEventTrigger trigger00 = bsExtensionGameObject.FindInChildren(_btn00, "btn_00_01").GetComponent<UIEventTrigger>();
		EventDelegate.Set(trigger00.onClick, delegate ()
		{
			PlaySE();
			change();
		});
		OpenBase();
	}

	/// <summary>
	/// Same layout as OpenTwoButton, except btn_00_00 runs remove and carries remove wording.
	/// </summary>
	public void OpenTwoButtonSrc(gdCharacter Chara, Callback close, Callback remove, Callback change)
	{
		Visible(eType.TWO_BUTTON, Chara);
		cmnUIVisibleCtrl.SetObjectDeactive(bsExtensionGameObject.FindInChildren(gameObject, "btn_rename"));
		UIEventTrigger trigger00 = bsExtensionGameObject.FindInChildren(_btn00, "btn_00_00").GetComponent<UIEventTrigger>();
		EventDelegate.Set(trigger00.onClick, delegate()
		{
			PlaySE();
			remove();
		});
		cmnUIVisibleCtrl.SetLabel((bsExtensionGameObject.FindInChildren(_btn00, "btn_00_00")), cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_PartyButtonRemove));
		UIEventTrigger trigger01 = bsExtensionGameObject.FindInChildren(_btn00, "btn_00_01").GetComponent<UIEventTrigger>();
		EventDelegate.Set(trigger01.onClick, delegate()
		{
			PlaySE();
			change();
		});
		OpenBase();
	}

	/// <summary>
	/// Three-button layout plus the shared btn_close. btn_03_01 also closes, and it is relabelled
	/// cancel each time because OpenThreeButtonSrc reuses it for remove.
	/// </summary>
	public void OpenThreeButton(gdCharacter Chara, Callback close, Callback equip, Callback change)
	{
		Visible(eType.THREE_BUTTON, Chara);
		UIEventTrigger trigger00 = bsExtensionGameObject.FindInChildren(gameObject, "btn_close").GetComponent<UIEventTrigger>();
		EventDelegate.Set(trigger00.onClick, delegate ()
		{
			PlaySE();
			close();
		});
		UIEventTrigger trigger01 = bsExtensionGameObject.FindInChildren(_btn03, "btn_03_00").GetComponent<UIEventTrigger>();
		EventDelegate.Set(trigger01.onClick, delegate ()
		{
			PlaySE();
			equip();
		});

		UIEventTrigger trigger02 = bsExtensionGameObject.FindInChildren(_btn03, "btn_03_01").GetComponent<UIEventTrigger>();
		EventDelegate.Set(trigger02.onClick, delegate ()
		{
			PlaySE();
			close();
		});
		cmnUIVisibleCtrl.SetLabel((bsExtensionGameObject.FindInChildren(_btn03, "btn_03_01")), cmnUIString.GetString(Table.eStringTable.BUTTONcancel));

		UIEventTrigger trigger03 = bsExtensionGameObject.FindInChildren(_btn03, "btn_03_02").GetComponent<UIEventTrigger>();
		EventDelegate.Set(trigger03.onClick, delegate ()
		{
			PlaySE();
			change();
		});
		OpenBase();
	}

	/// <summary>
	/// Variant of OpenThreeButton in which btn_03_01 runs remove with remove wording. btn_close,
	/// btn_03_00 and btn_03_02 are bound the same way.
	/// </summary>
	public void OpenThreeButtonSrc(gdCharacter Chara, Callback close, Callback equip, Callback remove, Callback change)
	{
		Visible(eType.THREE_BUTTON, Chara);
		UIEventTrigger trigger00 = bsExtensionGameObject.FindInChildren(gameObject, "btn_close").GetComponent<UIEventTrigger>();
		EventDelegate.Set(trigger00.onClick, delegate ()
		{
			PlaySE();
			close();
		});
		UIEventTrigger trigger01 = bsExtensionGameObject.FindInChildren(_btn03, "btn_03_00").GetComponent<UIEventTrigger>();
		EventDelegate.Set(trigger01.onClick, delegate ()
		{
			PlaySE();
			equip();
		});

		UIEventTrigger trigger02 = bsExtensionGameObject.FindInChildren(_btn03, "btn_03_01").GetComponent<UIEventTrigger>();
		EventDelegate.Set(trigger02.onClick, delegate ()
		{
			PlaySE();
			remove();
		});
		cmnUIVisibleCtrl.SetLabel((bsExtensionGameObject.FindInChildren(_btn03, "btn_03_01")), cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_PartyButtonRemove));

		UIEventTrigger trigger03 = bsExtensionGameObject.FindInChildren(_btn03, "btn_03_02").GetComponent<UIEventTrigger>();
		EventDelegate.Set(trigger03.onClick, delegate ()
		{
			PlaySE();
			change();
		});
		OpenBase();
	}

	/// <summary>
	/// Four-button layout on _btn04 in which every callback is optional. A null callback greys its
	/// button out through SetButtonEnable(false, true), and a non-null one re-enables the button
	/// and binds it, so each open overwrites the enable state left by an earlier one.
	/// </summary>
	public void OpenFourButton(gdCharacter Chara, Callback rename, Callback close, Callback equip, Callback powerup, Callback sell)
	{
		Visible(eType.FOUR_BUTTON, Chara);

		GameObject go_rename = bsExtensionGameObject.FindInChildren(gameObject, "btn_rename");
		if (null == rename)
		{
			cmnUIVisibleCtrl.SetObjectDeactive(go_rename);
		}
		else
		{
			// An earlier open may have deactivated the rename button, so it is turned back on
			// whenever a rename callback is supplied.
			if (false == go_rename.activeSelf)
			{
				cmnUIVisibleCtrl.SetObjectActive(go_rename);
			}
			UIEventTrigger trigger00 = go_rename.GetComponent<UIEventTrigger>();
			EventDelegate.Set(trigger00.onClick, delegate()
			{
				PlaySE();
				rename();
			});
		}

		// The non-null path re-enables the button explicitly because an earlier open with a null
		// callback may have left it disabled.
		if (null == close)
		{
			cmnUIVisibleCtrl.SetButtonEnable(bsExtensionGameObject.FindInChildren(_btn04, "btn_04_00"), false, true);
		}
		else
		{
			cmnUIVisibleCtrl.SetButtonEnable(bsExtensionGameObject.FindInChildren(_btn04, "btn_04_00"), true);
			UIEventTrigger trigger01 = bsExtensionGameObject.FindInChildren(_btn04, "btn_04_00").GetComponent<UIEventTrigger>();
			EventDelegate.Set(trigger01.onClick, delegate ()
			{
				PlaySE();
				close();
			});
		}
		if (null == equip)
		{
			cmnUIVisibleCtrl.SetButtonEnable(bsExtensionGameObject.FindInChildren(_btn04, "btn_04_01"), false, true);
		}
		else
		{
			cmnUIVisibleCtrl.SetButtonEnable(bsExtensionGameObject.FindInChildren(_btn04, "btn_04_01"), true);
			UIEventTrigger trigger02 = bsExtensionGameObject.FindInChildren(_btn04, "btn_04_01").GetComponent<UIEventTrigger>();
			EventDelegate.Set(trigger02.onClick, delegate ()
			{
				PlaySE();
				equip();
			});
		}
		if (null == powerup)
		{
			cmnUIVisibleCtrl.SetButtonEnable(bsExtensionGameObject.FindInChildren(_btn04, "btn_04_02"), false, true);
		}
		else
		{
			cmnUIVisibleCtrl.SetButtonEnable(bsExtensionGameObject.FindInChildren(_btn04, "btn_04_02"), true);
			UIEventTrigger trigger03 = bsExtensionGameObject.FindInChildren(_btn04, "btn_04_02").GetComponent<UIEventTrigger>();
			EventDelegate.Set(trigger03.onClick, delegate ()
			{
				PlaySE();
				powerup();
			});
		}
		if (null == sell)
		{
			cmnUIVisibleCtrl.SetButtonEnable(bsExtensionGameObject.FindInChildren(_btn04, "btn_04_03"), false, true);
		}
		else
		{
			cmnUIVisibleCtrl.SetButtonEnable(bsExtensionGameObject.FindInChildren(_btn04, "btn_04_03"), true);
			UIEventTrigger trigger04 = bsExtensionGameObject.FindInChildren(_btn04, "btn_04_03").GetComponent<UIEventTrigger>();
			EventDelegate.Set(trigger04.onClick, delegate ()
			{
				PlaySE();
				sell();
			});
		}
		OpenBase();
	}

	/// <summary>
	/// Five-button layout on _btn01 plus the shared btn_close, which always calls close. The
	/// optional callbacks follow the same enable-or-disable pattern as OpenFourButton.
	/// </summary>
	public void OpenFiveButton(gdCharacter Chara, Callback close, Callback powerup, Callback rename, Callback sell, Callback remove, Callback change)
	{
		Visible(eType.FIVE_BUTTON, Chara);
		UIEventTrigger closeTrigger = bsExtensionGameObject.FindInChildren(gameObject, "btn_close").GetComponent<UIEventTrigger>();
		EventDelegate.Set(closeTrigger.onClick, delegate()
		{
			PlaySE();
			close();
		});

		if (null == powerup)
		{
			cmnUIVisibleCtrl.SetButtonEnable(bsExtensionGameObject.FindInChildren(_btn01, "btn_01_00"), false, true);
		}
		else
		{
			cmnUIVisibleCtrl.SetButtonEnable(bsExtensionGameObject.FindInChildren(_btn01, "btn_01_00"), true);
			UIEventTrigger trigger00 = bsExtensionGameObject.FindInChildren(_btn01, "btn_01_00").GetComponent<UIEventTrigger>();
			EventDelegate.Set(trigger00.onClick, delegate ()
			{
				PlaySE();
				powerup();
			});
		}

		if (null == rename)
		{
			cmnUIVisibleCtrl.SetButtonEnable(bsExtensionGameObject.FindInChildren(_btn01, "btn_01_01"), false, true);
		}
		else
		{
			cmnUIVisibleCtrl.SetButtonEnable(bsExtensionGameObject.FindInChildren(_btn01, "btn_01_01"), true);
			UIEventTrigger trigger01 = bsExtensionGameObject.FindInChildren(_btn01, "btn_01_01").GetComponent<UIEventTrigger>();
			EventDelegate.Set(trigger01.onClick, delegate ()
			{
				PlaySE();
				rename();
			});
		}

		if (null == sell)
		{
			cmnUIVisibleCtrl.SetButtonEnable(bsExtensionGameObject.FindInChildren(_btn01, "btn_01_02"), false, true);
		}
		else
		{
			cmnUIVisibleCtrl.SetButtonEnable(bsExtensionGameObject.FindInChildren(_btn01, "btn_01_02"), true);
			UIEventTrigger trigger02 = bsExtensionGameObject.FindInChildren(_btn01, "btn_01_02").GetComponent<UIEventTrigger>();
			EventDelegate.Set(trigger02.onClick, delegate ()
			{
				PlaySE();
				sell();
			});
		}

		if (null == remove)
		{
			cmnUIVisibleCtrl.SetButtonEnable(bsExtensionGameObject.FindInChildren(_btn01, "btn_01_03"), false, true);
		}
		else
		{
			cmnUIVisibleCtrl.SetButtonEnable(bsExtensionGameObject.FindInChildren(_btn01, "btn_01_03"), true);
			UIEventTrigger trigger03 = bsExtensionGameObject.FindInChildren(_btn01, "btn_01_03").GetComponent<UIEventTrigger>();
			EventDelegate.Set(trigger03.onClick, delegate ()
			{
				PlaySE();
				remove();
			});
		}

		if (null == change)
		{
			cmnUIVisibleCtrl.SetButtonEnable(bsExtensionGameObject.FindInChildren(_btn01, "btn_01_04"), false, true);
		}
		else
		{
			cmnUIVisibleCtrl.SetButtonEnable(bsExtensionGameObject.FindInChildren(_btn01, "btn_01_04"), true);
			UIEventTrigger trigger04 = bsExtensionGameObject.FindInChildren(_btn01, "btn_01_04").GetComponent<UIEventTrigger>();
			EventDelegate.Set(trigger04.onClick, delegate ()
			{
				PlaySE();
				change();
			});
		}
		OpenBase();
	}

	/// <summary>
	/// Reward preview: hides win01 and disables both spell buttons, then shows the single-button
	/// layout with rename hidden and btn_02_00 running ok. No tween runs, so the model loads from
	/// the next Update.
	/// </summary>
	public void OpenOneButtonForReward(gdCharacter Chara, Callback close, Callback ok)
	{
		// Deactivating win01 does not change _modelwnd, which Awake already chose; SetModelwnd can
		// point it at win00.
		GameObject win01 = bsExtensionGameObject.FindInChildren(gameObject, "win01");
		win01.SetActive(false);

		GameObject btn_spell_pri = bsExtensionGameObject.FindInChildren(gameObject, "btn_spell_pri");
		cmnUIVisibleCtrl.SetButtonEnable(btn_spell_pri, false, true);

		GameObject btn_spell_mag = bsExtensionGameObject.FindInChildren(gameObject, "btn_spell_mag");
		cmnUIVisibleCtrl.SetButtonEnable(btn_spell_mag, false, true);

		Visible(eType.ONE_BUTTON, Chara);
		cmnUIVisibleCtrl.SetObjectDeactive(bsExtensionGameObject.FindInChildren(gameObject, "btn_rename"));
		UIEventTrigger trigger01 = bsExtensionGameObject.FindInChildren(_btn02, "btn_02_00").GetComponent<UIEventTrigger>();
		EventDelegate.Set(trigger01.onClick, delegate ()
		{
			PlaySE();
			ok();
		});
	}

	/// <summary>
	/// Destroys the spawned model so the next open builds a new one, then deactivates the whole
	/// panel, which also stops Update.
	/// </summary>
	public void Invisible()
	{
		if (null != _model)
		{
			Destroy(_model);
			_model = null;
		}
		gameObject.SetActive(false);
	}

	/// <summary>
	/// Hides or shows the model, the status block and the rank icon while the panel object stays
	/// active, so Update keeps running.
	/// </summary>
	public void Hide(bool is_hide)
	{
		bool flag = !is_hide;
		if (null != _model)
		{
			_model.SetActive(flag);
		}
		_figure_status_a.SetActive(flag);
		_modelicon.SetActive(flag);
	}

	/// <summary>
	/// Common entry for every opener: stores the character and layout, switches the button groups,
	/// reactivates the panel, refreshes all labels and arms the loader. The null checks let a
	/// prefab that lacks some groups still open.
	/// </summary>
	private void Visible(eType button_type, gdCharacter Chara, bool disp_equip = true)
	{
		_chara = Chara;
		_type = button_type;

		switch (_type)
		{
			case eType.ONE_BUTTON:
				if (null != _btn00) { _btn00.SetActive(false); }
				if (null != _btn01) { _btn01.SetActive(false); }
				if (null != _btn02) { _btn02.SetActive(true); }
				if (null != _btn03) { _btn03.SetActive(false); }
				if (null != _btn04) { _btn04.SetActive(false); }
				break;

			case eType.TWO_BUTTON:
				if (null != _btn00) { _btn00.SetActive(true); }
				if (null != _btn01) { _btn01.SetActive(false); }
				if (null != _btn02) { _btn02.SetActive(false); }
				if (null != _btn03) { _btn03.SetActive(false); }
				if (null != _btn04) { _btn04.SetActive(false); }
				break;

			case eType.FIVE_BUTTON:
				if (null != _btn00) { _btn00.SetActive(false); }
				if (null != _btn01) { _btn01.SetActive(true); }
				if (null != _btn02) { _btn02.SetActive(false); }
				if (null != _btn03) { _btn03.SetActive(false); }
				if (null != _btn04) { _btn04.SetActive(false); }
				break;

			case eType.NONE_BUTTON:
				if (null != _btn00) { _btn00.SetActive(false); }
				if (null != _btn01) { _btn01.SetActive(false); }
				if (null != _btn02) { _btn02.SetActive(false); }
				if (null != _btn03) { _btn03.SetActive(false); }
				if (null != _btn04) { _btn04.SetActive(false); }
				break;

			case eType.THREE_BUTTON:
				if (null != _btn00) { _btn00.SetActive(false); }
				if (null != _btn01) { _btn01.SetActive(false); }
				if (null != _btn02) { _btn02.SetActive(false); }
				if (null != _btn03) { _btn03.SetActive(true); }
				if (null != _btn04) { _btn04.SetActive(false); }
				break;

			case eType.FOUR_BUTTON:
				if (null != _btn00) { _btn00.SetActive(false); }
				if (null != _btn01) { _btn01.SetActive(false); }
				if (null != _btn02) { _btn02.SetActive(false); }
				if (null != _btn03) { _btn03.SetActive(false); }
				if (null != _btn04) { _btn04.SetActive(true); }
				break;
		}

		// Status
		cmnUIVisibleCtrl.SetObjectActive(gameObject);

		// Labels are refreshed after the panel is active, and the loader is armed last. Openers
		// that tween set it back to IDLE straight away.
		UpdateStatus(Chara, disp_equip);
		_load_state = eState.START;
	}


	/// <summary>
	/// Toggles only the model, leaving the panel and the loader alone. It does nothing before a
	/// model exists.
	/// </summary>
	public void SetVisibleModel (bool enabled) {
		if (_model != null) {
			_model.SetActive(enabled);
		}
	}
	/// <summary>
	/// Normalizes _chara in place and reports whether a model can be built. A missing character or
	/// missing equipment info both stop the load.
	/// </summary>
	private bool SetModelCheck() {
		_chara = Compensation_gdCharacter(_chara);
		if (null == _chara) {
			return ( false );
		}

		if (null == _chara.equip.info) {
			return ( false );
		}
		return ( true );
	}

	/// <summary>
	/// Requests a synchronous-download load, scoped to the scene, for every mesh id the figure
	/// factory and the pedestal factory list for the character. Update then polls
	/// IsCompleteLoadDownload before building.
	/// </summary>
	public static void SetModelPreload(gdCharacter Chara)
	{
		List<int> resources00 = dunUnitFigureFactory.GetResources(Chara);
		foreach (int id in resources00)
		{
			bsResourceManager.LoadSyncDownload<Mesh>((int)id, gdAssetBundleHolder.SCOPE.SCENE);
		}

		List<int> resources01 = dunUnitPedestalFactory.GetResources(Chara);
		foreach (int id in resources01)
		{
			bsResourceManager.LoadSyncDownload<Mesh>((int)id, gdAssetBundleHolder.SCOPE.SCENE);
		}

	}

	/// <summary>
	/// Issues the same requests as SetModelPreload, for callers outside the loader.
	/// </summary>
	public static void SetModelLoad(gdCharacter Chara)
	{
		List<int> resources00 = dunUnitFigureFactory.GetResources(Chara);
		foreach (int id in resources00)
		{
			bsResourceManager.LoadSyncDownload<Mesh>((int)id, gdAssetBundleHolder.SCOPE.SCENE);
		}

		List<int> resources01 = dunUnitPedestalFactory.GetResources(Chara);
		foreach (int id in resources01)
		{
			bsResourceManager.LoadSyncDownload<Mesh>((int)id, gdAssetBundleHolder.SCOPE.SCENE);
		}

	}

	/// <summary>
	/// Builds the model and parents it to the panel. It then sets the RenderTexture layer on the
	/// root and every descendant, because GetComponentsInChildren returns the root's own Transform
	/// too.
	/// </summary>
	private void SetModel()
	{
		_model = CreateModel(_chara);

		_model.transform.parent = gameObject.transform;
		_model.layer = LayerMask.NameToLayer("RenderTexture");
		Transform[] obj = _model.GetComponentsInChildren<Transform>();
		foreach (Transform obj_child in obj)
		{
			obj_child.gameObject.layer = _model.layer;
		}
		_model.transform.localPosition = Vector3.zero;
		// Placed at the panel's local origin with a uniform scale of 380.
		_model.transform.localScale = new Vector3(380.0f, 380.0f, 380.0f);
	}

	/// <summary>
	/// Picks what to show from a status bitmask. Ash and death replace the figure with a common
	/// unit on the pedestal. Any other state places the character's own figure there with a stone,
	/// poison or normal shader keyword.
	/// </summary>
	public static GameObject CreateModel(gdCharacter Chara)
	{
		Debug.Log("cmnUIFigureStatus.CreateModel id: " + Chara.id);
		Debug.Log("cmnUIFigureStatus.CreateModel race: " + Chara.figure.race);
		Debug.Log("cmnUIFigureStatus.CreateModel name: " + Chara.name);
		GameObject result = null;

		// Stored status bits are the default. When a dunManager instance exists, a party member's
		// live state takes over.
		long sts = Chara.potential.status;
		if (null != bsSingleton<dunManager>.Instance)
		{
			dunOpePartyMember member = cmnUIUtility.CharaToMember(Chara.id);
			// A character that CharaToMember does not find keeps the stored status.
			if (null == member)
			{
			}
			else if (member.Apply.IsSts(Table.eStatusTable.ASH))
			{
				// Live state is reduced to a single bit, checked in the order ash, dead, stone. A
				// member both dead and stoned gets only the dead bit and shows a grave. Any other
				// member gets 0, so poison alone shows the normal shader.
				sts = (1 << Table.eStatusTable.ASH);
			}
			else if (member.Apply.IsSts(Table.eStatusTable.DEAD))
			{
				sts = (1 << Table.eStatusTable.DEAD);
			}
			else if (member.Apply.IsSts(Table.eStatusTable.STONE))
			{
				sts = (1 << Table.eStatusTable.STONE);
			}
			else {
				sts = 0;
			}
		}

		// Ash wins over every other bit, then dead, so a mask carrying both ash and dead bits
		// yields the ash unit.
		if ((sts & (1 << Table.eStatusTable.ASH)) != 0)
		{
			dunUnitCommon unit = dunUnitCommonFactory.GetProduct(dunUnitCommonFactory.TYPE.ASH);
			result = dunUnitPedestalFactory.GetProduct(Chara).gameObject;
			if (null != result)
			{
				result.GetComponent<dunUnitPedestal>().SetUnit(unit);
			}
		}
		else if ((sts & (1 << Table.eStatusTable.DEAD)) != 0)
		{
			dunUnitCommon unit = dunUnitCommonFactory.GetProduct(dunUnitCommonFactory.TYPE.GRAVE);
			result = dunUnitPedestalFactory.GetProduct(Chara).gameObject;
			if (null != result)
			{
				result.GetComponent<dunUnitPedestal>().SetUnit(unit);
			}
		}
		else
		{
			dunUnitFigure figure = dunUnitFigureFactory.GetProduct(Chara);
			if ((sts & (1 << Table.eStatusTable.STONE)) != 0)
			{
				// Renderer.material hands each renderer its own material instance, so the keywords
				// affect only this figure. The keyword list is replaced outright, not appended to.
				Renderer[] array = figure.gameObject.GetComponentsInChildren<Renderer>();
				foreach (Renderer rend in array)
				{
					rend.material.shaderKeywords = new string[] { "PS_STONE" };
				}
			}
			else if ((sts & (1 << Table.eStatusTable.POISON)) != 0)
			{
				Renderer[] array = figure.gameObject.GetComponentsInChildren<Renderer>();
				foreach (Renderer rend in array)
				{
					rend.material.shaderKeywords = new string[] { "PS_POISON" };
				}
			}
			else {
				Renderer[] array = figure.gameObject.GetComponentsInChildren<Renderer>();
				foreach (Renderer rend in array)
				{
					rend.material.shaderKeywords = new string[] { "PS_NORMAL" };
				}
			}

			// Whichever unit was chosen is mounted on a pedestal built for the character, and that
			// pedestal's object is returned.
			result = dunUnitPedestalFactory.GetProduct(Chara).gameObject;
			if (null != result)
			{
				result.GetComponent<dunUnitPedestal>().SetUnit(figure);
			}
		}
		return ( result );
	}

	/// <summary>
	/// Returns null for null input. If race, sex or face holds the sentinel, all three are
	/// overwritten with human, male and the first face after NULL. The change is written into the
	/// given character, so _chara keeps it.
	/// </summary>
	public gdCharacter Compensation_gdCharacter(gdCharacter Chara) {
		if ( Chara == null) {
			return null;
		}

		if (Chara.figure.race == cmnUIFigureStatus.RANDOMNUMBER ||
			Chara.figure.sex == cmnUIFigureStatus.RANDOMNUMBER ||
			Chara.figure.face == cmnUIFigureStatus.RANDOMNUMBER) {
			Chara.figure.race = Table.eRaceTable.HUMAN;
			Chara.figure.sex = Table.eSexTable.MALE;
			Chara.figure.face = Table.eFaceTable.NULL + 1;
		}
		return ( Chara );
	}

	/// <summary>
	/// Refreshes every text and gauge, using _chara when no character is passed, so one of the two
	/// must be set. _none is the placeholder shown for sentinel fields.
	/// </summary>
	public void UpdateStatus(gdCharacter Chara = null, bool disp_equip = true)
	{
		string _none = cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_DungeonRewardWin_Random);
		if (null == Chara)
		{
			Chara = _chara;
		}

		GameObject go = bsExtensionGameObject.FindInChildren(gameObject, "data_chr");
		SetFace(go, Chara);

		// info_status
		go = bsExtensionGameObject.FindInChildren(gameObject, "main_info");
		string name_buf = Chara.name;
		// Names are cut to their first 20 characters; shorter names pass through unchanged.
		if ( 20 < name_buf.Length ) {name_buf = name_buf.Substring(0,20);}
		
		cmnUIVisibleCtrl.SetLabel((bsExtensionGameObject.FindInChildren(go, "figure_name")), name_buf);
		// The RARITYUP, EXP and AGE races show rarity and attribute instead of personality and
		// job, and take their race line from their own strings. The same three races also get no
		// skill text and no equipment rows further down.
		if (Table.eRaceTable.RARITYUP == Chara.figure.race || Table.eRaceTable.EXP == Chara.figure.race || Table.eRaceTable.AGE == Chara.figure.race )
		{
			cmnUIVisibleCtrl.SetLabel((bsExtensionGameObject.FindInChildren(go, "figure_type_00")), cmnUIString.GetStringRarity(Chara.figure.rarity) + " " +  cmnUIString.GetStringAttribute(Chara.potential.attr));	
			string race = cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_STATUS_RACE_RUP);
			if (Table.eRaceTable.EXP == Chara.figure.race)
			{
				race = cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_STATUS_RACE_EXP);
			}
			else if (Table.eRaceTable.AGE == Chara.figure.race)
			{
				// AGE puts day_old divided by the table's DAYS_OF_YEAR into its format string.
				race = string.Format(cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_STATUS_RACE_AGE_plus), Chara.potential.day_old / bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().DAYS_OF_YEAR);
			}
			cmnUIVisibleCtrl.SetLabel((bsExtensionGameObject.FindInChildren(go, "figure_type_01")), race);
		}
		else
		{
			cmnUIVisibleCtrl.SetSpriteEnable((bsExtensionGameObject.FindInChildren(go, "figure_type_00")), true);
			string personality = Chara.potential.personality == cmnUIFigureStatus.RANDOMNUMBER ? _none : cmnUIString.GetStringPersonality(Chara.potential.personality);
			// Parts are joined with U+3000, the ideographic space.
			cmnUIVisibleCtrl.SetLabel((bsExtensionGameObject.FindInChildren(go, "figure_type_00")), personality + "\u3000" + cmnUIString.GetStringJob(Chara.figure.job) + "\u3000" + cmnUIString.GetStringAttribute(Chara.potential.attr));
			string race = Chara.figure.race == cmnUIFigureStatus.RANDOMNUMBER ? _none : cmnUIString.GetStringRace(Chara.figure.race);
			string sex = Chara.figure.sex == cmnUIFigureStatus.RANDOMNUMBER ? _none : cmnUIString.GetStringSex(Chara.figure.sex);
			cmnUIVisibleCtrl.SetLabel((bsExtensionGameObject.FindInChildren(go, "figure_type_01")), race + "\u3000" + sex + "\u3000" + string.Format(cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Age),cmnUIUtility.GetAge(Chara)));
		}

		// Exactly one of the four rank labels is enabled: 03 for SR, 02 for R, 01 for UC and 00
		// for any other rarity.
		if (Table.eRarityTable.SR == Chara.figure.rarity)
		{
			cmnUIVisibleCtrl.SetLabelEnable((bsExtensionGameObject.FindInChildren(go, "Label_rank_00")), false);
			cmnUIVisibleCtrl.SetLabelEnable((bsExtensionGameObject.FindInChildren(go, "Label_rank_01")), false);
			cmnUIVisibleCtrl.SetLabelEnable((bsExtensionGameObject.FindInChildren(go, "Label_rank_02")), false);
			cmnUIVisibleCtrl.SetLabelEnable((bsExtensionGameObject.FindInChildren(go, "Label_rank_03")), true);
		}
		else if (Table.eRarityTable.R == Chara.figure.rarity)
		{
			cmnUIVisibleCtrl.SetLabelEnable((bsExtensionGameObject.FindInChildren(go, "Label_rank_00")), false);
			cmnUIVisibleCtrl.SetLabelEnable((bsExtensionGameObject.FindInChildren(go, "Label_rank_01")), false);
			cmnUIVisibleCtrl.SetLabelEnable((bsExtensionGameObject.FindInChildren(go, "Label_rank_02")), true);
			cmnUIVisibleCtrl.SetLabelEnable((bsExtensionGameObject.FindInChildren(go, "Label_rank_03")), false);
		}
		else if (Table.eRarityTable.UC == Chara.figure.rarity)
		{
			cmnUIVisibleCtrl.SetLabelEnable((bsExtensionGameObject.FindInChildren(go, "Label_rank_00")), false);
			cmnUIVisibleCtrl.SetLabelEnable((bsExtensionGameObject.FindInChildren(go, "Label_rank_01")), true);
			cmnUIVisibleCtrl.SetLabelEnable((bsExtensionGameObject.FindInChildren(go, "Label_rank_02")), false);
			cmnUIVisibleCtrl.SetLabelEnable((bsExtensionGameObject.FindInChildren(go, "Label_rank_03")), false);
		}
		else
		{
			cmnUIVisibleCtrl.SetLabelEnable((bsExtensionGameObject.FindInChildren(go, "Label_rank_00")), true);
			cmnUIVisibleCtrl.SetLabelEnable((bsExtensionGameObject.FindInChildren(go, "Label_rank_01")), false);
			cmnUIVisibleCtrl.SetLabelEnable((bsExtensionGameObject.FindInChildren(go, "Label_rank_02")), false);
			cmnUIVisibleCtrl.SetLabelEnable((bsExtensionGameObject.FindInChildren(go, "Label_rank_03")), false);
		}

		// Both the rank sprite and the 3D window background are looked up by rarity.
		cmnUIVisibleCtrl.SetSprite(_modelicon, bsSingleton<gdTableHolder>.Instance.Rarity.Item(Chara.figure.rarity).m_icon3DName);
		cmnUIVisibleCtrl.SetTexture(bsExtensionGameObject.FindInChildren(_modelwnd, "3d_bg"), bsSingleton<gdTableHolder>.Instance.Rarity.Item(Chara.figure.rarity).m_resIdM);

		int lv_next = cmnUIUtility.GetLevelMax(Chara.figure.rarity);
		cmnUIVisibleCtrl.SetLabel((bsExtensionGameObject.FindInChildren(gameObject, "figure_lv_num")), Chara.potential.level + cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Slash) + lv_next);
		UISlider exp_gauge_base00 = bsExtensionGameObject.FindInChildren( gameObject , "exp_gauge_base00" ).GetComponent<UISlider>();

		// Below the level cap the label shows exp plus aexp, while the gauge uses exp alone
		// through GetNextExpOffset. At or above the cap the number is blanked and the gauge is
		// full and tinted (1, 0.196, 0).
		if (lv_next > Chara.potential.level)
		{
			cmnUIVisibleCtrl.SetLabel((bsExtensionGameObject.FindInChildren(gameObject, "figure_exp")), cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Exp));
			int exp_total = Chara.potential.exp + Chara.potential.aexp;
			cmnUIVisibleCtrl.SetLabel((bsExtensionGameObject.FindInChildren(gameObject, "figure_exp_num")), exp_total.ToString());
			if ( null != exp_gauge_base00 )
			{
				bsExtensionGameObject.FindInChildren( exp_gauge_base00.gameObject,"exp_gauge00").GetComponent<UISprite>().color = Color.white;
				exp_gauge_base00.value =  GetNextExpOffset(Chara.figure.job, Chara.potential.level, Chara.potential.exp);
			}
		}
		else
		{
			cmnUIVisibleCtrl.SetLabel((bsExtensionGameObject.FindInChildren(gameObject, "figure_exp")), cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_PartyLocateLevelMax));
			cmnUIVisibleCtrl.SetLabel((bsExtensionGameObject.FindInChildren(gameObject, "figure_exp_num")), string.Empty);
			if ( null != exp_gauge_base00 )
			{
				bsExtensionGameObject.FindInChildren( exp_gauge_base00.gameObject,"exp_gauge00").GetComponent<UISprite>().color = new Color(1.0f,0.196f,0.0f,1.0f);
				exp_gauge_base00.value =  1.0f;
			}
		}

		if( cmnUIFigureStatus.RANDOMNUMBER == Chara.potential.hp_max )
		{
			string hp_v = cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_DungeonRewardWin_RandomSlashRandom);
			cmnUIVisibleCtrl.SetLabel((bsExtensionGameObject.FindInChildren(gameObject, "figure_hp_num")), hp_v);
			bsExtensionGameObject.FindInChildren( gameObject, "exp_gauge_base01" ).GetComponent<UISlider>().value =  1.0f;
		}
		else
		{
			int hp = Chara.potential.hp;
			// When the character is found in the party, the member's NowHP replaces the stored hp.
			// The gauge is that HP over hp_max, so 30 of 120 gives 0.25.
			dunOpePartyMember member = cmnInitFaces.GetPartyMember(Chara.id);
			if (null != member)
			{
				hp = member.NowHP;
			}
			cmnUIVisibleCtrl.SetLabel((bsExtensionGameObject.FindInChildren(gameObject, "figure_hp_num")), string.Format(cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_VALUE_XXslashXX), hp, Chara.potential.hp_max));
			bsExtensionGameObject.FindInChildren( gameObject, "exp_gauge_base01" ).GetComponent<UISlider>().value =  (float)hp / (float)Chara.potential.hp_max;
		}

		string atk = _none;
		// Attack details are shown only for a real skill value, while AC, defeats and deaths are
		// always shown.
		if (cmnUIFigureStatus.RANDOMNUMBER != Chara.potential.skill)
		{
		atk = cmnUIString.GetStringAttackDetails(Chara);
		}
		cmnUIVisibleCtrl.SetLabel((bsExtensionGameObject.FindInChildren(gameObject, "figure_atk_num")), atk);
		cmnUIVisibleCtrl.SetLabel((bsExtensionGameObject.FindInChildren(gameObject, "figure_ac_num")), cmnUIString.GetStringACDetails(Chara));
		cmnUIVisibleCtrl.SetLabel((bsExtensionGameObject.FindInChildren(gameObject, "figure_toubatsu_num")), Chara.potential.defeat.ToString());
		cmnUIVisibleCtrl.SetLabel((bsExtensionGameObject.FindInChildren(gameObject, "figure_dead_num")), Chara.potential.dead.ToString());
		
		// Each spell school's slot format gets seven counts, from indexes 1 through 7; index 0 is
		// not displayed.
		cmnUIVisibleCtrl.SetLabel((bsExtensionGameObject.FindInChildren(gameObject, "figure_magician_num")), string.Format(cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Slot),  Chara.spell.mage[1], Chara.spell.mage[2], Chara.spell.mage[3], Chara.spell.mage[4], Chara.spell.mage[5], Chara.spell.mage[6], Chara.spell.mage[7]));
		cmnUIVisibleCtrl.SetLabel((bsExtensionGameObject.FindInChildren(gameObject, "figure_priest_num")), string.Format(cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Slot),  Chara.spell.pri[1], Chara.spell.pri[2], Chara.spell.pri[3], Chara.spell.pri[4], Chara.spell.pri[5], Chara.spell.pri[6], Chara.spell.pri[7]));
		// The special caption and its value are always hidden in this panel.
		cmnUIVisibleCtrl.SetLabelEnable((bsExtensionGameObject.FindInChildren(gameObject, "figure_sp")), false);
		cmnUIVisibleCtrl.SetLabelEnable((bsExtensionGameObject.FindInChildren(gameObject, "figure_sp_num")), false);

		// Stats come from the live party calculation when one is available, and otherwise from
		// stored potentials plus weapon bonuses.
		bool got_bbs_status = false;
		if ( null != bsSingleton<dunManager>.Instance )
		{
			dunHolder Holder = bsSingleton<dunManager>.Instance.Holder;
			if ( null != Holder )
			{
				dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;
				if ( null != player )
				{
					gdUserDataParty.PartyInfo party = bsSingleton<gdUserData>.Instance.Party.ActiveParty;
					// Scans the six active-party slots. The matching member is found by its
					// default position, evaluated at its current position, and the loop stops at
					// the first match.
					for ( int i = 0; i < 6; i++ ) {
						if ( party.CharaId[i] == Chara.id ) {
							dunOpePartyMember chara = player.Members.Find(e => e.DefPos == i );
							dunCalcMember ccm = new dunCalcMember(player, chara.NowPos);
							cmnUIVisibleCtrl.SetLabel((bsExtensionGameObject.FindInChildren(gameObject, "figure_d_strength_num")), ccm.GetStr().ToString());
							cmnUIVisibleCtrl.SetLabel((bsExtensionGameObject.FindInChildren(gameObject, "figure_d_iq_num")), ccm.GetItl().ToString());
							cmnUIVisibleCtrl.SetLabel((bsExtensionGameObject.FindInChildren(gameObject, "figure_d_piety_num")), ccm.GetPie().ToString());
							cmnUIVisibleCtrl.SetLabel((bsExtensionGameObject.FindInChildren(gameObject, "figure_d_vitality_num")), ccm.GetVit().ToString());
							cmnUIVisibleCtrl.SetLabel((bsExtensionGameObject.FindInChildren(gameObject, "figure_d_agility_num")), ccm.GetAgi().ToString());
							cmnUIVisibleCtrl.SetLabel((bsExtensionGameObject.FindInChildren(gameObject, "figure_d_luck_num")), ccm.GetLuc().ToString());
							got_bbs_status = true;
							break;
						}
					}
				}
			}
		}

		if ( !got_bbs_status ) {
			// Fallback: base stats plus the bonuses of every equipped weapon whose id lies
			// strictly between NULL and MAX. For example, str 12 with a +2 weapon shows 14.
			int str = Chara.potential.str;
			int itl = Chara.potential.itl;
			int pie = Chara.potential.pie;
			int vit = Chara.potential.vit;
			int agi = Chara.potential.agi;
			int luc = Chara.potential.luc;
			if ( null != Chara.equip.info ) {
				foreach( gdEquipInfo equip in Chara.equip.info ) {
					if ( bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().EQUIP_TYPE_WEAPON == equip.type ) {
						if ( Table.eWeaponTable.NULL < equip.id && Table.eWeaponTable.MAX > equip.id ) {
							Table.MvTable_WeaponTable.Param weapon_table = bsSingleton<gdTableHolder>.Instance.Weapon.Item(equip.id);
							str = str + weapon_table.m_staBnsStr;
							itl = itl + weapon_table.m_staBnsInt;
							pie = pie + weapon_table.m_staBnsPie;
							vit = vit + weapon_table.m_staBnsVit;
							agi = agi + weapon_table.m_staBnsAgl;
							luc = luc + weapon_table.m_staBnsLuc;
						}
					}
				}
			}
			// A stat whose base value is the sentinel shows the placeholder even though weapon
			// bonuses changed the sum.
			cmnUIVisibleCtrl.SetLabel((bsExtensionGameObject.FindInChildren(gameObject, "figure_d_strength_num")),
									  Chara.potential.str == cmnUIFigureStatus.RANDOMNUMBER ? _none : str.ToString());
			cmnUIVisibleCtrl.SetLabel((bsExtensionGameObject.FindInChildren(gameObject, "figure_d_iq_num")),
									  Chara.potential.itl == cmnUIFigureStatus.RANDOMNUMBER ? _none : itl.ToString());
			cmnUIVisibleCtrl.SetLabel((bsExtensionGameObject.FindInChildren(gameObject, "figure_d_piety_num")),
									  Chara.potential.pie == cmnUIFigureStatus.RANDOMNUMBER ? _none : pie.ToString());
			cmnUIVisibleCtrl.SetLabel((bsExtensionGameObject.FindInChildren(gameObject, "figure_d_vitality_num")),
									  Chara.potential.vit == cmnUIFigureStatus.RANDOMNUMBER ? _none : vit.ToString());
			cmnUIVisibleCtrl.SetLabel((bsExtensionGameObject.FindInChildren(gameObject, "figure_d_agility_num")),
									  Chara.potential.agi == cmnUIFigureStatus.RANDOMNUMBER ? _none : agi.ToString());
			cmnUIVisibleCtrl.SetLabel((bsExtensionGameObject.FindInChildren(gameObject, "figure_d_luck_num")),
									  Chara.potential.luc == cmnUIFigureStatus.RANDOMNUMBER ? _none : luc.ToString());
		}

		string skill = string.Empty;
		string exp = string.Empty;
		// A sentinel skill shows placeholders in both labels, and the special races get empty
		// text. Any other character gets its skill name and description.
		if (Chara.potential.skill == cmnUIFigureStatus.RANDOMNUMBER)
		{
			skill = _none;
			exp = _none;
		}
		else if (!(Table.eRaceTable.RARITYUP == Chara.figure.race || Table.eRaceTable.EXP == Chara.figure.race || Table.eRaceTable.AGE == Chara.figure.race))
		{
			skill = cmnUIString.GetStringSkill(Chara);
			exp = cmnUIString.GetStringSkillInfo(Chara);
		}
		cmnUIVisibleCtrl.SetLabel((bsExtensionGameObject.FindInChildren(gameObject, "figure_skillname_00")), skill);
		cmnUIVisibleCtrl.SetLabel((bsExtensionGameObject.FindInChildren(gameObject, "figure_skill_explain")), exp);

		// id counts the filled equipment rows, and each branch leaves it at the first row that
		// still needs clearing.
		int id = 0;
		if (Table.eRaceTable.RARITYUP == Chara.figure.race || Table.eRaceTable.EXP == Chara.figure.race || Table.eRaceTable.AGE == Chara.figure.race)
		{
			// NONE
		}
		else if (disp_equip)
		{
			if (null != Chara.equip.info)
			{
				foreach (var equip in Chara.equip.info)
				{
					// id advances only when a row is filled, so skipped items leave no gap. With
					// two items where the first has a negative dbId, the second lands in row 0.
					// SetEquipInfo refuses ids of 3 or more, so items beyond three filled rows are
					// ignored.
					if (SetEquipInfo (id, equip, Chara.potential.level))
					{
						id += 1;
					}
				}
			}
		}
		else
		{
			// With equipment hidden, all three rows show the placeholder name, 0% and an empty
			// gauge. id ends at 3, so the reset loop below does nothing.
			for (; 3 > id; id++)
			{
				var label = bsExtensionGameObject.FindInChildren(gameObject, string.Format("figure_equip_name_{0:D2}", id));
				cmnUIVisibleCtrl.SetLabelEnable(label, true);
				cmnUIVisibleCtrl.SetLabel(label, _none);

				label = bsExtensionGameObject.FindInChildren(gameObject, string.Format("figure_equip_mastery_{0:D2}", id));
				cmnUIVisibleCtrl.SetLabelEnable(label, true);

				label = bsExtensionGameObject.FindInChildren(gameObject, string.Format("figure_mastery_{0:D2}", id));
				cmnUIVisibleCtrl.SetLabelEnable(label, true);
				cmnUIVisibleCtrl.SetLabel(label, string.Format(cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Percent), 0) );

				var sprite = bsExtensionGameObject.FindInChildren(gameObject, string.Format("skill_gauge_base{0:D2}", id));
				cmnUIVisibleCtrl.SetSpriteEnable(sprite, true);
				cmnUIVisibleCtrl.SetSlider(sprite, 0.0f);
			}
		}
		// Hides the rows from id through 2. For the special races this clears all three.
		for (; 3 > id; id++)
		{
			ResetEquipInfo (id);
		}
	}

	/// <summary>
	/// Dresses a data_chr-shaped object with the character's face, frame, background, job and juwel
	/// icons. It is static so GetFace can apply it to a cloned copy.
	/// </summary>
	public static void SetFace(GameObject go, gdCharacter Chara)
	{
		const bool EXTENSION = true;
		cmnInitFaces.ResetFace(EXTENSION, bsExtensionGameObject.FindInChildren(go, "face_ic00"), ref Chara, EXTENSION);
		cmnInitFaces.ResetFrame(EXTENSION, bsExtensionGameObject.FindInChildren(go, "pt_ic_frame"), ref Chara, EXTENSION);
		cmnInitFaces.ResetBG(EXTENSION, bsExtensionGameObject.FindInChildren(go, "pt_ic_bg"), ref Chara, EXTENSION);
		cmnInitFaces.ResetJob(EXTENSION, bsExtensionGameObject.FindInChildren(go, "job_ic00"), ref Chara);
		cmnInitFaces.ResetJuwel(EXTENSION, bsExtensionGameObject.FindInChildren(go, "juwel_ic00"), ref Chara);
	}

	/// <summary>
	/// Clones _data_chr and fills the clone with the face of the stored character with this id; the
	/// caller owns the clone. Returns null with a native log line when the character table is
	/// missing or lacks the id.
	/// </summary>
	public GameObject GetFace(long id) {
		if (bsSingleton<gdUserData>.Instance.Character.Character == null)
		{
			NativeLog.nPrintM("GetFace gdUserData.Instance.Character.Character is null!");
			return ( null );
		}

		if ( !bsSingleton<gdUserData>.Instance.Character.Character.ContainsKey(id) )
		{
			NativeLog.nPrintM("GetFace gdUserData.Instance.Character.Character ContainsKey == false!");
			return ( null );
		}

		GameObject go = GameObject.Instantiate( _data_chr ) as GameObject;
		
		gdCharacter Chara = bsSingleton<gdUserData>.Instance.Character.Character[id];
		SetFace(go, Chara);

		return ( go );
	}

	/// <summary>
	/// Experience still needed for the next level: the table requirement for level + 1 minus exp. A
	/// requirement of 500 with exp 320 gives 180. A level at the table's MAX, or a negative table
	/// value, gives 0.
	/// </summary>
	public static float GetNextExp_(int job, int level, int exp)
	{
		if (Table.eLevelUpExpTable.MAX <= level)
		{
			return (0);
		}

		float nextexp = cmnUIUtility.GetNextExp(job, level + 1);

		if (0 > nextexp)
		{
			return 0;
		}
		else {
			return ( nextexp - exp );
		}
	}

	/// <summary>
	/// Fraction of progress through the current level, used as the gauge value: (exp - need(level))
	/// / (need(level+1) - need(level)). Needs of 200 and 500 with exp 320 give 120 / 300 = 0.4. A
	/// level at MAX, or a negative next requirement, gives 0.
	/// </summary>
	public static float GetNextExpOffset(int job, int level, int exp)
	{
		if (Table.eLevelUpExpTable.MAX <= level)
		{
			return (0);
		}

		float nowexp = cmnUIUtility.GetNextExp(job, level);
		float nextexp = cmnUIUtility.GetNextExp(job, level + 1);
		
		if (0 > nextexp)
		{
			return 0;
		}
		else {
			return ( ( exp - nowexp ) / ( nextexp - nowexp ) );
		}
	}

	/// <summary>
	/// Resets the shared icon state to NULL and redraws the icon. It then shows the conditions on
	/// the face and in the condition text, or the normal state when the list is null or empty.
	/// Update may redraw the icon again at its next check.
	/// </summary>
	public void UpdateCondition(List<dunOpePartyApplySts> condition)
	{
		_now_state = Table.eStatusTable.NULL;
		cmnUIStatusIcon.SetStateIcon(_state, _now_state, false);
		if (null != condition && 0 < condition.Count)
		{
			cmnInitFaces.UpdateConditionIcon(bsExtensionGameObject.FindInChildren(gameObject, "data_chr"), condition);
			UpdateConditionStr(cmnUIString.GetStringStateList(condition, " "));
		}
		else
		{
			cmnInitFaces.ResetFaceStatus(bsExtensionGameObject.FindInChildren(gameObject, "data_chr"));
			UpdateConditionStr(cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_STATE_Normal));
		}
	}

	public void UpdateConditionStr(string condition)
	{
		cmnUIVisibleCtrl.SetLabel((bsExtensionGameObject.FindInChildren(gameObject, "figure_condition")), cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_STATE_State) + " " + condition);
	}

	/// <summary>
	/// Re-dresses the existing model with _chara's equipment, then reapplies the RenderTexture
	/// layer to every descendant. Does nothing when no model exists.
	/// </summary>
	public void UpdateModel()
	{
		if (null != _model)
		{
			dunUnitPlayerFactory.UpdateEquipment(_model, _chara);
			_model.layer = LayerMask.NameToLayer("RenderTexture");
		
			Transform[] obj = _model.GetComponentsInChildren<Transform>();
			foreach (Transform obj_child in obj)
			{
				obj_child.gameObject.layer = _model.layer;
			}
		}
	}

	/// <summary>
	/// Fills equipment row id (0 to 2) with the item name, the mastery percent and the gauge. It
	/// returns false, leaving the row free for the next item, when id is out of range, dbId is
	/// negative or no name is found.
	/// </summary>
	private bool SetEquipInfo(int id, gdEquipInfo ei, int level)
	{
		if (3 <= id || 0 > id)
		{
			return (false);
		}

		if (0 > ei.dbId)
		{
			return ( false );
		}

		cmnUIVisibleCtrl.SetLabelEnable (bsExtensionGameObject.FindInChildren (gameObject, string.Format("figure_equip_name_{0:D2}", id)), true);
		cmnUIVisibleCtrl.SetLabelEnable (bsExtensionGameObject.FindInChildren (gameObject, string.Format("figure_equip_mastery_{0:D2}", id)), true);
		cmnUIVisibleCtrl.SetLabelEnable (bsExtensionGameObject.FindInChildren (gameObject, string.Format("figure_mastery_{0:D2}", id)), true);
		cmnUIVisibleCtrl.SetSpriteEnable(bsExtensionGameObject.FindInChildren(gameObject, string.Format("skill_gauge_base{0:D2}", id)), true);

		string equip = string.Empty; float value = 1.0f;
		GameObject equip_name = bsExtensionGameObject.FindInChildren(gameObject, string.Format("figure_equip_name_{0:D2}", id));
		equip_name.SetActive(true);
		// Name and mastery depend on the equip type, and weapon and shield names get an extra flag
		// when the item is not judged. The mastery ratio is the growth value divided by
		// GrowthParamFactor.
		if (bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().EQUIP_TYPE_WEAPON == ei.type)
		{
			equip = cmnUIString.GetStringWeapon(ei.id, gdUserDataCommon.Item.IsJudge(ei.state) == false);
			value = (float)cmnUICalculation.GrowthWeapon(ei.id, level) / (float)cmnUICalculation.GrowthParamFactor();
		}
		else if (bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().EQUIP_TYPE_SHIELD == ei.type)
		{
			equip = cmnUIString.GetStringShield(ei.id, gdUserDataCommon.Item.IsJudge(ei.state) == false);
			value = (float)cmnUICalculation.GrowthShield(ei.id, level) / (float)cmnUICalculation.GrowthParamFactor();
		}
		else if (bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().EQUIP_TYPE_ARMOR == ei.type)
		{
			equip = cmnUIString.GetStringArmor(ei.id);
			value = (float)cmnUICalculation.GrowthArmor(ei.id, level) / (float)cmnUICalculation.GrowthParamFactor();
		}

		// An unmatched type or an empty name hides the row again and returns false, so
		// UpdateStatus reuses this row for the next item.
		if (0 >= equip.Length)
		{
			ResetEquipInfo (id);
			return ( false );
		}

		cmnUIVisibleCtrl.SetLabel(equip_name, equip);
		// The percent is truncated: a ratio of 0.456 shows 45, while the gauge gets the unrounded
		// 0.456.
		int per = (int)(value * 100);
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(gameObject, string.Format("figure_mastery_{0:D2}", id)), string.Format(cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Percent), per));
		cmnUIVisibleCtrl.SetSlider(bsExtensionGameObject.FindInChildren(gameObject, string.Format("skill_gauge_base{0:D2}", id)), value);

		return true;
	}


	/// <summary>
	/// Hides the four widgets of one equipment row, and ignores ids outside 0 to 2.
	/// </summary>
	private void ResetEquipInfo(int id)
	{
		if ( 3 <= id || 0 > id )
		{
			return;
		}

		cmnUIVisibleCtrl.SetLabelEnable(bsExtensionGameObject.FindInChildren(gameObject, string.Format("figure_equip_name_{0:D2}", id)), false);
		cmnUIVisibleCtrl.SetLabelEnable(bsExtensionGameObject.FindInChildren(gameObject, string.Format("figure_equip_mastery_{0:D2}", id)), false);
		cmnUIVisibleCtrl.SetLabelEnable(bsExtensionGameObject.FindInChildren(gameObject, string.Format("figure_mastery_{0:D2}", id)), false);
		cmnUIVisibleCtrl.SetSpriteEnable(bsExtensionGameObject.FindInChildren(gameObject, string.Format("skill_gauge_base{0:D2}", id)), false);
	}
	/// <summary>
	/// Either enables the mage spell button and binds cb behind the tap sound, or disables the
	/// button. SetCallbackPri does the same for the priest button.
	/// </summary>
	public void SetCallbackMag(bool use, EventDelegate.Callback cb)
	{
		GameObject mag = bsExtensionGameObject.FindInChildren(gameObject, "btn_spell_mag");
		if (use)
		{
			cmnUIVisibleCtrl.SetButtonEnable(mag, true);
			UIEventTrigger trigger = mag.GetComponent<UIEventTrigger>();
			EventDelegate.Set(trigger.onClick, delegate ()
			{
				PlaySE();
				cb();
			});
		}
		else
		{
			cmnUIVisibleCtrl.SetButtonEnable(mag, false, true);
		}
	}

	public void SetCallbackPri(bool use, EventDelegate.Callback cb)
	{
		GameObject pri = bsExtensionGameObject.FindInChildren(gameObject, "btn_spell_pri");
		if (use)
		{
			cmnUIVisibleCtrl.SetButtonEnable(pri, true);
			UIEventTrigger trigger = pri.GetComponent<UIEventTrigger>();
			EventDelegate.Set(trigger.onClick, delegate ()
			{
				PlaySE();
				cb();
			});
		}
		else
		{
			cmnUIVisibleCtrl.SetButtonEnable(pri, false, true);
		}
	}

	//-----------------------------------------------------------------------------

	private void AwakeTransducer()
	{
		// Creates the transducer singleton only when none exists. The LOAD step destroys it, so
		// each model load gets a new one.
		if (null == bsSingleton<dunUnitMeshTransducer>.Instance)
		{
			bsSingleton<dunUnitMeshTransducer>.CreateInstance();
			bsSingleton<dunUnitMeshTransducer>.Instance.Create();
		}
	}

	/// <summary>
	/// Every button handler in this class plays this small tap sound before running its callback.
	/// </summary>
	private void PlaySE()
	{
		bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.SYS_TAP_SMALL);
	}

	//-----------------------------------------------------------------------------
}
