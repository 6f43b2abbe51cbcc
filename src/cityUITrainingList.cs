/*
 * Runs the city training panel for one chosen character in three modes: class change, power-up by
 * feeding partner figures, and rank-up with material characters picked automatically. Awake pulls
 * each list's row template out of the scene and hands it to a UiListController. The Visible* entry
 * points set _type, show the matching list and cost blocks, and fill the lists and the base
 * character's slot. Picks made in the lists fill shared fields (_chara_id, _job_id, _gold, _exp,
 * _exp_no_used), which the confirm dialogs and the network coroutines read later, so a Visible*
 * call must come before any execute button is used. Each coroutine polls its request object and
 * then either returns to the training top through CallBackDlgStatus or hands over to
 * cityUITrainingExecute's after-animation, whose end callbacks open the status view.
 */
using UnityEngine;

using System.Collections;

using System.Collections.Generic;



/// <summary>
/// One instance is tracked in the static _instance; other training panels reach it through
/// GetInstance.
/// </summary>
public class cityUITrainingList : MonoBehaviour
{
	GameObject	_list_classchange;
	GameObject	_list_partner;
	/// <summary>
	/// Row template for the class-change list. Awake takes it out of the hierarchy, reparents it
	/// inactive, and gives it to the list controller as partsPrefab.
	/// </summary>
	GameObject	_classchange_parts;
	GameObject	_partner_parts;
	UiListController _lc_classchange;
	UiListController _lc_partner;
	/// <summary>
	/// Party-number badge on the figure slot, shown only when the base character is in a party.
	/// </summary>
	GameObject	_pt_num_chr00;
	GameObject	_cost_classchange;
	GameObject	_cost_powerup;
	GameObject	_cost_rankup;
	/// <summary>
	/// Base character being trained, or -1 until a Visible* or Update* call sets it; every
	/// Character[...] lookup for the base uses it.
	/// </summary>
	long		_chara_id = -1;
	/// <summary>
	/// Job picked in the class-change list. It is set only when that pick passed IsClassChange, and
	/// RoutineClassChange sends it.
	/// </summary>
	int			_job_id = -1;
	bool		_is_equip_change = true;
	int			_now_state = Table.eStatusTable.NULL;
	/// <summary>
	/// Cost of the current operation. SetGold and VisibleRankUpNew write it; the wallet checks and
	/// the requests read it.
	/// </summary>
	int			_gold;
	/// <summary>
	/// Exp the base character can really gain after GetAfterExp caps the total at the max-level
	/// threshold.
	/// </summary>
	int			_exp;
	/// <summary>
	/// Feed exp that would be lost above that cap; a positive value makes RoutinePowerup show a
	/// warning first.
	/// </summary>
	int			_exp_no_used;
	/// <summary>
	/// Preview gauge fill before the gain, read through GetExpBefore; set to 0 when the gain
	/// crosses a level.
	/// </summary>
	float		_exp_before;
	/// <summary>
	/// Set by ResponseNet when the server response asks for an error message. Each coroutine clears
	/// it before sending and treats it as a failure afterwards.
	/// </summary>
	bool		_b_error_msg;

	/// <summary>
	/// Mode chosen by the last Visible* call. It decides which cost block shows and how UpdateSlot
	/// draws the exp area.
	/// </summary>
	eType	_type;

	enum eType
	{
	    POWERUP,
		RANKUP,
	    CHANGE,

		MAX
	};

	/// <summary>
	/// Material character ids for rank-up. VisibleRankUpNew collects them and RoutineRankup sends
	/// them unchanged.
	/// </summary>
	List<long>	_list_id = new List<long>();

	// シーン
	static cityUITrainingList	_instance = null;

	public float GetExpBefore()
	{
		return (_exp_before);
	}
	public long GetCharaID()
	{
		return (_chara_id);
	}
	public int GetJobID()
	{
		return (_job_id);
	}
	/// <summary>
	/// Returns null before Awake runs and after OnDestroy.
	/// </summary>
	public static cityUITrainingList GetInstance()
 	{
		return (_instance);
	}

	//==============================================================
	// [SSignal]: PROC,
	//==============================================================
	void Awake()
	{
		// GetComponent on its own object returns this component. OnDestroy clears the static
		// again.
		_instance = gameObject.GetComponent<cityUITrainingList>();

		_list_classchange = bsExtensionGameObject.FindInChildren(gameObject, "list_classchange");
		// The template is taken out of the hierarchy first, so the cleanup loop below cannot find
		// it and destroy it.
		_classchange_parts = bsExtensionGameObject.FindInChildren(_list_classchange, "training_classchange_list_parts");
		_classchange_parts.transform.parent = null;

		// go_figure is reused: first for the figure slot button, then for each leftover list row.
		GameObject	go_figure = bsExtensionGameObject.FindInChildren(gameObject, "btn_figure_slot");
		_pt_num_chr00			= bsExtensionGameObject.FindInChildren(go_figure, "pt_num chr00");
		cmnUIVisibleCtrl.SetLabelEnable(bsExtensionGameObject.FindInChildren(go_figure, "Label_num_00"), false);
		UIEventTrigger	trigger = go_figure.GetComponentInChildren<UIEventTrigger>();
		// Press and release together make a long press. CallBackPress attaches a cmnUIPress, and
		// CallBackRelease removes it and opens the selector.
		EventDelegate.Set(trigger.onPress, CallBackPress);
		EventDelegate.Set(trigger.onRelease, CallBackRelease);

		go_figure = bsExtensionGameObject.FindInChildren(_list_classchange, "training_classchange_list_parts");
		// Removes every other row with the template's name. Each row is detached before Destroy
		// because Unity defers Destroy to the end of the frame; left in place, FindInChildren
		// would return the same object again and the loop would never end.
		while (go_figure)
		{
			go_figure.transform.parent = null;
			 go_figure.SetActive(false);
			Destroy(go_figure);
			go_figure = bsExtensionGameObject.FindInChildren(_list_classchange, "training_classchange_list_parts");
		}
		// The template goes back under the list but inactive, so it stays with the panel and is
		// never shown itself.
		_classchange_parts.transform.parent		= _list_classchange.transform;
		_classchange_parts.SetActive(false);

		// The controller is added at runtime on the scroll view. rootGoName and partsPrefab must
		// be set before InitClassChange calls its Init.
		_lc_classchange  = bsExtensionGameObject.FindInChildren(_list_classchange, "list_scroll").AddComponent<UiListController>();
		_lc_classchange.rootGoName	= "list_classchange";
		_lc_classchange.partsPrefab = _classchange_parts;

		_list_partner = bsExtensionGameObject.FindInChildren(gameObject, "list_partner");
		// Same template extraction and cleanup as above, applied to the partner list.
		_partner_parts = bsExtensionGameObject.FindInChildren(_list_partner, "training_partner_list_parts");
		_partner_parts.transform.parent = null;
		go_figure = bsExtensionGameObject.FindInChildren(_list_partner, "training_partner_list_parts");
		while (go_figure)
		{
			go_figure.transform.parent = null;
			 go_figure.SetActive(false);
			Destroy(go_figure);
			go_figure = bsExtensionGameObject.FindInChildren(_list_partner, "training_partner_list_parts");
		}
		_partner_parts.transform.parent		= _list_partner.transform;
		_partner_parts.SetActive(false);

		_lc_partner	= bsExtensionGameObject.FindInChildren(_list_partner, "list_scroll").AddComponent<UiListController>();
		_lc_partner.rootGoName		= "list_partner";
		_lc_partner.partsPrefab = _partner_parts;

		GameObject	go_cost	= bsExtensionGameObject.FindInChildren(gameObject, "cost");
		// The three cost blocks are siblings under "cost"; each mode shows at most one of them.
		_cost_classchange	= bsExtensionGameObject.FindInChildren(go_cost, "classchange");
		_cost_powerup		= bsExtensionGameObject.FindInChildren(go_cost, "powerup");
		_cost_rankup		= bsExtensionGameObject.FindInChildren(go_cost, "rankup");
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(_cost_powerup, "Label_skill_00"), cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_UI_BUFF_EXP));
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(_cost_powerup, "Label_skill_01"), "COST");
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(_cost_classchange, "Label_skill_00"), "COST");
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(_cost_rankup, "Label_skill_00"), "COST");

		// Fixed labels are set once here; per-mode labels are set in the Visible* methods.
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(gameObject, "Label_btn_add_00"), cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_TrainingPowerUpAddFigureLabel00));
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(gameObject, "Label_btn_add_01"), cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_TrainingPowerUpAddFigureLabel01));
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(gameObject, "prerequisite_00"), cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Param_STR));
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(gameObject, "prerequisite_01"), cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Param_INT));
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(gameObject, "prerequisite_02"), cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Param_PIE));
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(gameObject, "prerequisite_03"), cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Param_VIT));
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(gameObject, "prerequisite_04"), cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Param_AGI));
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(gameObject, "prerequisite_05"), cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Param_LUC));
	}

	void Start()
	{
		// The execute button starts disabled. It is enabled only after a valid class pick or a
		// valid partner set.
		cmnUIVisibleCtrl.SetButtonEnable(bsExtensionGameObject.FindInChildren(gameObject, "btn_exe"), false, true);

		// The panel hides itself after setup. The Visible* entry points show it again through
		// SetVisible.
		gameObject.SetActive(false);
	}

	void OnDestroy()
	{
		_instance = null;
	}

	//==============================================================
	// [Signal]: EVENT,
	//==============================================================

	public void VisibleClassChange(long chara_id)
	{
		// Sets the mode before anything is drawn, so UpdateSlot takes the CHANGE branch: a
		// level-1, zero-exp preview.
		_type = eType.CHANGE;
		SetVisible(true);

		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(gameObject, "Label_btn_exe"), cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_TrainingButtonExeJobChange));
		cmnUIVisibleCtrl.SetButtonEnable(bsExtensionGameObject.FindInChildren(gameObject, "btn_exe"), false, true);

		_list_classchange.SetActive(true);
		_list_partner.SetActive(false);
		_cost_classchange.SetActive(true);
		_cost_powerup.SetActive(false);
		_cost_rankup.SetActive(false);
		// Cost reads 0 until a row is picked; CallBackClassSelect then replaces it.
		SetGold(_cost_classchange, 0);

		UpdateClassChange(chara_id);
	}
	/// <summary>
	/// The partner rows come from cityUITrainingFigureSelect's slot list, which must already hold
	/// the chosen materials.
	/// </summary>
	public void VisiblePowerUp(long chara_id)
	{
		_type = eType.POWERUP;
		SetVisible(true);

		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(gameObject, "Label_btn_exe"), cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_TrainingButtonExePowerUp));
		cmnUIVisibleCtrl.SetButtonEnable(bsExtensionGameObject.FindInChildren(gameObject, "btn_exe"), false, true);

		VisiblePartner(chara_id);
		// The footer is set last because SetVisible resets it to NONE.
		cityUIFooter.GetInstance().SetFooterLabel(cityUIFooter.eFooter.TRAINING_PUP_EXEC);
	}
	/// <summary>
	/// Has no selection UI. It finds the material characters itself, then goes straight to the
	/// execute animation and the request.
	/// </summary>
	public void VisibleRankUpNew(long chara_id)
	{
		_type = eType.RANKUP;
		SetVisible(true);

		_list_classchange.SetActive(false);
		_list_partner.SetActive(false);
		_cost_classchange.SetActive(false);
		_cost_powerup.SetActive(false);
		_cost_rankup.SetActive(false);

		_chara_id = chara_id;
		_list_id.Clear();

		gdCharacter base_chara = bsSingleton<gdUserData>.Instance.Character.Character[_chara_id];

		// Target rarity is one above the current one; for example, rarity 2 looks for rows whose
		// m_rarity_dst is 3.
		int	rarity = base_chara.figure.rarity + 1;
	    for (int ii = Table.eRarityUpTable.NULL + 1; ii < Table.eRarityUpTable.MAX; ++ii)
	    {
	        Table.MvTable_RarityUpTable.Param   param = bsSingleton<gdTableHolder>.Instance.RarityUp.Item(ii);
	        if (param.m_rarity_dst == rarity)
	        {
	            var count   = 0;
	            // For each matching row, takes up to m_count owned characters whose rarity_up_id
	            // equals that row and whose attr matches the base. The count restarts for each
	            // row, so several matching rows can each add their own count.
	            foreach (var it in bsSingleton<gdUserData>.Instance.Character.CharacterList) {
	                if ((it.figure.rarity_up_id == ii) && (it.potential.attr == base_chara.potential.attr)) {
						_list_id.Add(it.id);
	                    ++count;
	                    if (count >= param.m_count) {
	                        break;
	                    }
	                }
	            }
	        }
	    }

		// Cost is the promotion cost of the target rarity. It is stored in _gold for the request.
		_gold = bsSingleton<gdTableHolder>.Instance.Rarity.Item(rarity).m_promotionCost;
		// If the execute panel refuses, the error dialog opens and the panel returns to the top
		// without sending anything.
		if (false == cityUITrainingExecute.GetInstance().VisibleRankup(_chara_id, _list_id)) {
			CallBackDlgError();
			return;
		};

		bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.SYS_TRAINING);
		// The coroutine is started by name, so the string must match the method name exactly.
		StartCoroutine("RoutineRankup");
	}
	void VisiblePartner(long chara_id)
	{
		_list_classchange.SetActive(false);
		_list_partner.SetActive(true);

		_cost_classchange.SetActive(false);
		// Cost block visibility follows _type; the class-change block is always hidden here.
		_cost_powerup.SetActive((_type == eType.POWERUP) ? true : false);
		_cost_rankup.SetActive((_type == eType.RANKUP) ? true : false);

		UpdatePartner(chara_id);
	}

	//==============================================================
	// [Method]: ACCESS,
	//==============================================================
	public void SetVisible(bool flag)
	{
		// Always resets the footer to NONE, so callers that want a footer label must set it
		// afterwards.
		cityUIFooter.GetInstance().SetFooterLabel(cityUIFooter.eFooter.NONE);

		gameObject.SetActive(flag);
	}
	/// <summary>
	/// Return callback handed to the figure selector. The id is ignored; the panel is only
	/// reactivated if it is hidden.
	/// </summary>
	void Visibled(long param)
	{
		cityUIFooter.GetInstance().SetFooterLabel(cityUIFooter.eFooter.NONE);

		if (false == gameObject.activeInHierarchy) {
			gameObject.SetActive(true);
		}
	}
	/// <summary>
	/// Makes two passes over the same job range with the same filters. The first pass counts rows
	/// so PartsReset can size the list; the second fills them in the same order through ptr. The
	/// filters must stay identical, or GetGo(ptr) would go past the count.
	/// </summary>
	void InitClassChange()
	{
		gdCharacter	Chara = bsSingleton<gdUserData>.Instance.Character.Character[_chara_id];
		int	ii, count = 0;

		// Covers FIGHTER through HIGH_NINJA inclusive. It skips the current job, missing or
		// invalid rows, rows not marked as a change destination, and jobs whose rarity mask lacks
		// the character's rarity bit.
		for (ii = Table.eJobTable.FIGHTER; ii <= Table.eJobTable.HIGH_NINJA; ii++)
		{
			if (ii == Chara.figure.job) {
				continue;
			}
			Table.MvTable_JobTable.Param	param = bsSingleton<gdTableHolder>.Instance.Job.Item(ii);
			if (null == param) {
				continue;
			}
			if (param.m_invalid != 0) {
				continue;
			}
			if (param.m_jobChangeDst != 1) {
				// 遷移先は不可
				continue;
			}
			// Shift binds tighter than &, so this tests bit "rarity" of the flag; for example,
			// rarity 3 tests mask 8.
			if ((1 << Chara.figure.rarity & param.m_classCngRarityFlag) == 0) {
				// 遷移不可
				continue;
			}
			count++;
		}

		// The controller is initialised only once; later calls reuse it and only reset the part
		// count.
		if (false == this._lc_classchange.isStandby()) {
			this._lc_classchange.Init();
		}

		this._lc_classchange.PartsReset(count);
		this._lc_classchange.UpdateScrollBar(0.0f);

		int		ptr = 0;
		for (ii = Table.eJobTable.FIGHTER; ii <= Table.eJobTable.HIGH_NINJA; ii++)
		{
			if (ii == Chara.figure.job) {
				continue;
			}
			Table.MvTable_JobTable.Param	param = bsSingleton<gdTableHolder>.Instance.Job.Item(ii);
			if (null == param) {
				continue;
			}
			if (param.m_invalid != 0) {
				continue;
			}
			if (param.m_jobChangeDst != 1) {
				// 遷移先は不可
				continue;
			}
			if ((1 << Chara.figure.rarity & param.m_classCngRarityFlag) == 0) {
				// 遷移不可
				continue;
			}
			GameObject	go = _lc_classchange.GetGo(ptr);
			GameObject	btn = bsExtensionGameObject.FindInChildren(go, "btn_confirm");

			go.SetActive(true);
			cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(go, "Label_list00"), cmnUIString.GetStringJob(ii));
			// Rows that fail IsClassChange are still listed; the flag only changes what a tap on
			// the row does.
			bool	ischange = IsClassChange(ref Chara, ref param);
			{
				UIEventTrigger	trigger = btn.GetComponent<UIEventTrigger>();
				// Copies into locals inside the block. ii is declared outside the loop, so
				// closures capturing it would all see its final value past HIGH_NINJA.
				int		job		= ii;
				bool	flag	= ischange;
				EventDelegate.Set(trigger.onClick, delegate() {
					PlaySE();
					this.CallBackClassInfo(job, flag);
				});
			}
			{
				UIEventTrigger	trigger = go.GetComponent<UIEventTrigger>();
				int		job		= ii;
				// Personality is captured so that selecting the row can fill the personality
				// requirement label.
				int		per		= Chara.potential.personality;
				bool	flag	= ischange;
				EventDelegate.Set(trigger.onSelect, delegate() {
					PlaySE();
					this.CallBackClassSelect(job, per, flag);
				});
			}
			ptr++;
		}
		// Requirement labels show hyphens until a row is selected.
		InitLabelClassChange();
	}
	/// <summary>
	/// Rebuilds the partner list from the selector's slot list, adding up feed exp along the way.
	/// It runs again from CallBackPartner after each removal, so costs and previews always match
	/// the current slots.
	/// </summary>
	void InitPartner()
	{
		if (false == this._lc_partner.isStandby()) {
			this._lc_partner.Init();
		}
		int	ii;

		// The list is sized from the slot count before any row is filled.
		int	count = cityUITrainingFigureSelect.GetInstance().GetSlotList().Count;
		this._lc_partner.PartsReset(count);
		this._lc_partner.UpdateScrollBar(0.0f);

		int	ptr = 0;
		float	exp = 0.0f;
		List<int>	list_rarity_up = new List<int>();
		bool	is_age_figure = false;
		for (ii = 0; ii < cityUITrainingFigureSelect.GetInstance().GetSlotList().Count; ii++)
		{
			long	chara_id = cityUITrainingFigureSelect.GetInstance().GetSlotList()[ii];
			GameObject	go = _lc_partner.GetGo(ptr);
            gdCharacter user_chara  = bsSingleton<gdUserData>.Instance.Character.Character[chara_id];
            cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(go, "Label_list00"), user_chara.name);
            cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(go, "Label_list01_num"), user_chara.potential.level.ToString());
            // Races at or above MONSTER get no job label. An AGE figure among them sets
            // is_age_figure, which later lets power-up run even at max level.
            if (Table.eRaceTable.MONSTER <= user_chara.figure.race)
			{
                cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(go, "Label_list02"), string.Empty);
				if (Table.eRaceTable.AGE == user_chara.figure.race) {
					is_age_figure = true;
				}
			}
			else
			{
                cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(go, "Label_list02"), cmnUIString.GetStringJob(user_chara.figure.job));
			}

			{
				UIEventTrigger trigger = go.GetComponent<UIEventTrigger>();
				// Each closure captures its own copy of the id, not the loop state.
				long temp_charaId		= chara_id;
				EventDelegate.Set(trigger.onClick, delegate() {
					PlaySE();
					cityUITrainingFigureStatus.GetInstance().VisibleView(temp_charaId);
				});
			}
			{
                GameObject removeButton     = bsExtensionGameObject.FindInChildren(go, "btn_remove");
				UIEventTrigger trigger		= removeButton.GetComponent<UIEventTrigger>();
                cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(removeButton, "Label_btn_remove"), cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_PartyButtonRemove));
				long temp_charaId = chara_id;
				EventDelegate.Set(trigger.onClick, delegate() {
					PlaySE();
					this.CallBackPartner(temp_charaId);
				});
			}
			// Each material's ToExp value against the base is added as a float; it is rounded up
			// only once, at the end.
			exp += ToExp(bsSingleton<gdUserData>.Instance.Character.Character[_chara_id], user_chara);
			list_rarity_up.Add(user_chara.figure.rarity_up_id);

			ptr++;
		}

		// ボタン追加
		GameObject	btn = bsExtensionGameObject.FindInChildren(gameObject, "btn_add");
		// The add button stays enabled below 10 materials. It hides this panel and returns to the
		// selector through CallBackPowerupContinue.
		if (cityUITrainingFigureSelect.GetInstance().GetSlotList().Count < 10) {
			cmnUIVisibleCtrl.SetButtonEnable(btn, true, true);
			{
				UIEventTrigger trigger = btn.GetComponent<UIEventTrigger>();
				EventDelegate.Set(trigger.onClick, delegate() {
					PlaySE();
					gameObject.SetActive(false);
					cityUITrainingTop.GetInstance().CallBackPowerupContinue();
				});
			}
		} else {
			cmnUIVisibleCtrl.SetButtonEnable(btn, false, true);
		}
		GameObject	figure_num = bsExtensionGameObject.FindInChildren(gameObject, "figure_num");
		// Shows the material count against the limit of 10.
		cmnUIVisibleCtrl.SetLabel(figure_num, string.Format(cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_VALUE_XXslashXX), cityUITrainingFigureSelect.GetInstance().GetSlotList().Count, 10));

		if (_type == eType.POWERUP)
		{
			gdCharacter	Chara = bsSingleton<gdUserData>.Instance.Character.Character[_chara_id];
			// Gold cost is base level × 100 × material count; for example, level 12 with 3
			// materials costs 3600.
			SetGold(_cost_powerup, Chara.potential.level * 100 * cityUITrainingFigureSelect.GetInstance().GetSlotList().Count);
			// EXP上昇サービス支援チェック
			System.DateTime	buffStDate;
			System.DateTime	buffEdDate;
			System.DateTime	serverDate;
			// When GetBuffEffectInfo reports the training-exp buff as active, the summed exp is
			// multiplied by that table row's m_value before rounding.
			bool	isBuff = UiSubScene_Item_BuyEffect_dialog.GetBuffEffectInfo(Table.eBuffEffectTable.TRAINING_EXP, out buffStDate, out buffEdDate, out serverDate);
			if (isBuff)
			{
				exp = exp * bsSingleton<gdTableHolder>.Instance.BuffEffect.Item(Table.eBuffEffectTable.TRAINING_EXP).m_value;
			}
			// CeilToInt rounds up, so 120.2 becomes 121.
			SetExp((int)Mathf.CeilToInt(exp));
			btn = bsExtensionGameObject.FindInChildren(gameObject, "btn_exe");
			// ptr counts the rows filled. With no materials left, the panel goes back to the
			// training top instead of enabling execute.
			if (0 < ptr) 
			{
				int	maxlevel = cmnUIUtility.GetLevelMax(Chara.figure.rarity);
				// At max level the execute button is disabled, unless an AGE figure is among the
				// materials.
				if (maxlevel <= Chara.potential.level && !is_age_figure)
				{
                    cmnUIVisibleCtrl.SetButtonEnable(btn, false, true);
				}
				else
				{
                    cmnUIVisibleCtrl.SetButtonEnable(btn, true, true);
					{
						UIEventTrigger trigger = btn.GetComponent<UIEventTrigger>();
						EventDelegate.Set(trigger.onClick, delegate() {
							PlaySE();
							this.CallBackExePowerup(is_age_figure);
						});
					}
				}
			}
			else
			{
				cityUITrainingTop.GetInstance().CallBackTop(GetCharaID());
			}
		}
	}
	void InitLabelClassChange()
	{
		// Resets all seven requirement values, personality included, to the hyphen string.
		GameObject	go = bsExtensionGameObject.FindInChildren(gameObject, "prerequisite");
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(go, "d_num_00"), cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Hyphen));
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(go, "d_num_01"), cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Hyphen));
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(go, "d_num_02"), cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Hyphen));
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(go, "d_num_03"), cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Hyphen));
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(go, "d_num_04"), cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Hyphen));
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(go, "d_num_05"), cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Hyphen));
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(go, "d_num_06"), cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_VALUE_Hyphen));
	}
	/// <summary>
	/// Draws the base character's slot card; the exp area depends on _type.
	/// </summary>
	void UpdateSlot(GameObject go, long id_chara)
	{
		gdCharacter	Chara = bsSingleton<gdUserData>.Instance.Character.Character[id_chara];
		bool	is_already_binding = false;

		List<dunOpePartyApplySts> character_sts = cmnInitFaces.GetCharaStateList(id_chara);
		// A condition icon other than NULL marks the character as already bound, and
		// UpdateSlotInfo receives that flag.
		if (Table.eStatusTable.NULL != cmnInitFaces.UpdateConditionIcon(bsExtensionGameObject.FindInChildren(go, "pt_ic"), character_sts)) {
			is_already_binding = true;
		}
		cmnUIFigureSelect.UpdateSlotInfo(go, ref Chara, is_already_binding);

        // Names longer than 20 characters are cut to their first 20.
        string      name    = (20 < Chara.name.Length) ? Chara.name.Substring(0, 20) : Chara.name;
        cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(go, "Label_list_chr00"), name);

		// The badge sprite name is built from the party number; for example, 2 gives "pt_num02". A
		// negative number hides the badge.
		int		party_no = cmnUIUtility.GetPartyNo(id_chara, 0);
		if (0 <= party_no)
		{
			_pt_num_chr00.SetActive(true);
			_pt_num_chr00.GetComponent<UISprite>().spriteName = "pt_num0" + party_no;
		}
		else
		{
			_pt_num_chr00.SetActive(false);
		}

		_now_state = cmnUIStatusIcon.ChangeStateIcon(bsExtensionGameObject.FindInChildren(go, "state_ic00"), Table.eStatusTable.MAX, false, character_sts);
        cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(go, "lv_num"), Chara.potential.level.ToString());

		switch (_type)
		{
		    // Class change previews a reset to level 1 with 0 exp and an empty gauge.
		    case eType.CHANGE:
                cmnUIVisibleCtrl.SetLabelEnable(bsExtensionGameObject.FindInChildren(go, "lv_num_arrow"), true);
                cmnUIVisibleCtrl.SetLabelEnable(bsExtensionGameObject.FindInChildren(go, "lv_num01"), true);
                cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(go, "lv_num01"), "1");
                cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(go, "exp_num"), "0");
                UIProgressBar  gauge    = (UIProgressBar)bsExtensionGameObject.FindInChildren(go, "exp_gauge_base00").GetComponent<UISlider>();
                gauge.value = 0.0f;
                cmnUIVisibleCtrl.SetSpriteEnable(bsExtensionGameObject.FindInChildren(go, "exp_gauge_base01"), false);

			break;
		    // Power-up shows the current exp and gauge; SetExp later adds the gain preview and the
		    // level arrow.
		    case eType.POWERUP:
                cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(go, "exp_num"), Chara.potential.exp.ToString());
                UIProgressBar  gauge2    = (UIProgressBar)bsExtensionGameObject.FindInChildren(go, "exp_gauge_base00").GetComponent<UISlider>();
                gauge2.value = cmnUIFigureStatus.GetNextExpOffset(Chara.figure.job, Chara.potential.level, Chara.potential.exp);
			break;
		    default:
                cmnUIVisibleCtrl.SetLabelEnable(bsExtensionGameObject.FindInChildren(go, "lv_num_arrow"), false);
                cmnUIVisibleCtrl.SetLabelEnable(bsExtensionGameObject.FindInChildren(go, "lv_num01"), false);
                cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(go, "exp_num"), Chara.potential.exp.ToString());
                UIProgressBar  gauge3    = (UIProgressBar)bsExtensionGameObject.FindInChildren(go, "exp_gauge_base00").GetComponent<UISlider>();
                gauge3.value = cmnUIFigureStatus.GetNextExpOffset(Chara.figure.job, Chara.potential.level, Chara.potential.exp);
                cmnUIVisibleCtrl.SetSpriteEnable(bsExtensionGameObject.FindInChildren(go, "exp_gauge_base01"), false);
			break;
		}
	}
	/// <summary>
	/// The panel is activated before the list is built, so its children are active when rows are
	/// filled.
	/// </summary>
	void UpdateClassChange(long chara_id)
	{
		_chara_id = chara_id;
		gameObject.SetActive(true);

		InitClassChange();

		UpdateSlot(bsExtensionGameObject.FindInChildren(gameObject, "figure_training_select"), chara_id);
	}
	void UpdatePartner(long chara_id)
	{
		_chara_id = chara_id;

		InitPartner();

		UpdateSlot(bsExtensionGameObject.FindInChildren(gameObject, "figure_training_select"), chara_id);
	}
	/// <summary>
	/// Returns true only if all six stats meet the job's minimums and the current job's bit is in
	/// the source mask. For high jobs, the character must also not have the CLASS_CHANGED condition
	/// bit and must be at least the configured level. Both parameters are passed by ref but are not
	/// modified.
	/// </summary>
	bool IsClassChange(ref gdCharacter Chara, ref Table.MvTable_JobTable.Param param)
	{
		if (param.m_classCngStr > Chara.potential.str) {
			return false;
		}
		if (param.m_classCngItl > Chara.potential.itl) {
			return false;
		}
		if (param.m_classCngPie > Chara.potential.pie) {
			return false;
		}
		if (param.m_classCngVit > Chara.potential.vit) {
			return false;
		}
		if (param.m_classCngAgi > Chara.potential.agi) {
			return false;
		}
		if (param.m_classCngLuc > Chara.potential.luc) {
			return false;
		}
		// Shift binds tighter than &; job 4 tests mask 16 of m_classCngSrcFlag.
		if ((1 << Chara.figure.job & param.m_classCngSrcFlag) == 0) {
			return false;
		}
		if (param.m_isHigh != 0) {
			if ((1 << Table.eFigureConditionTable.CLASS_CHANGED & Chara.figure.condition_flag) != 0) {
				return false;
			}
			if (bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().HIGH_CLASS_CHANGE_LEVEL_LOWER_LIMIT > Chara.potential.level) {
				return false;
			}
		}

		return true;
	}

	void CallBackSelect()
	{
		// Hides this panel and opens the figure selector. Choosing a figure goes to
		// cityUITrainingTop.SetCharacter; returning goes to Visibled.
		gameObject.SetActive(false);
		switch (_type)
		{
		    case eType.POWERUP:
			    cityUITrainingFigureSelect.GetInstance().VisibleNormal(cityUITrainingTop.GetInstance().SetCharacter, Visibled);
				break;
		    case eType.RANKUP:
			    cityUITrainingFigureSelect.GetInstance().VisibleNormal(cityUITrainingTop.GetInstance().SetCharacter, Visibled);
				break;
		    default:
			    cityUITrainingFigureSelect.GetInstance().VisibleNormal(cityUITrainingTop.GetInstance().SetCharacter, Visibled);
				break;
		}
	}
	void CallBackPress()
	{
		// Adds a cmnUIPress only if none is attached, so repeated presses keep a single one. Its
		// callback opens the status view for _chara_id.
		cmnUIPress	press = gameObject.GetComponent<cmnUIPress>();
		if (null == press) {
			press = gameObject.AddComponent<cmnUIPress>();
			press.SetCallback(()=>{
				PlaySE();
				cityUITrainingFigureStatus.GetInstance().VisibleView(_chara_id);

			});
		}
	}
	void CallBackRelease()
	{
		// Acts only while the cmnUIPress added on press is still attached: it removes it and opens
		// the selector.
		cmnUIPress	press = gameObject.GetComponent<cmnUIPress>();
		if (null != press)
		{
			Destroy(press);
			PlaySE();
			CallBackSelect();
		}
	}
	void CallBackClassInfo(int job, bool ischange)
	{
		// A valid pick opens the class-change preview; an invalid one shows a modal text built for
		// that character and job.
		if (ischange)
		{
			cityUITrainingFigureStatus.GetInstance().VisibleBeforeClassChange(_chara_id, job);
		}
		else
		{
            cmnUIDialogCtrl.GetInstance().OpenModalDialog(cmnUIDialog.eTYPE.OK, cmnUIString.GetStringClassChangeDlg(_chara_id, job), false);
		}
	}
	void SetGold(GameObject go, int gold)
	{
		// Writes both the field and the Label_cost of the block passed in, so the block decides
		// which cost label changes.
		_gold = gold;
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(go, "Label_cost"), _gold.ToString());
	}
	/// <summary>
	/// Previews the gain on the slot card. If the level reached with exp+gain differs from the
	/// current level, the arrow and new level show and the gauge fills. Otherwise the gauge shows
	/// the fill with the gain, and _exp_before keeps the fill without it.
	/// </summary>
	void SetExp(int exp)
	{
		GameObject	go = bsExtensionGameObject.FindInChildren(gameObject, "figure_training_select");
        gdCharacter Chara = bsSingleton<gdUserData>.Instance.Character.Character[_chara_id];

        cmnUIVisibleCtrl.SetSpriteEnable(bsExtensionGameObject.FindInChildren(go, "exp_gauge_base01"), true);
        int     level   = cmnUIUtility.GetLevel(Chara.figure.job, Chara.figure.rarity, Chara.potential.exp + exp);
		if (level != Chara.potential.level)
		{
            cmnUIVisibleCtrl.SetLabelEnable(bsExtensionGameObject.FindInChildren(go, "lv_num_arrow"), true);
            cmnUIVisibleCtrl.SetLabelEnable(bsExtensionGameObject.FindInChildren(go, "lv_num01"), true);
            cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(go, "lv_num01"), level.ToString());
            UIProgressBar  gauge = (UIProgressBar)bsExtensionGameObject.FindInChildren(go, "exp_gauge_base01").GetComponent<UISlider>();
            gauge.value = 1.0f;
			_exp_before = 0.0f;
		}
		else
		{
            cmnUIVisibleCtrl.SetLabelEnable(bsExtensionGameObject.FindInChildren(go, "lv_num_arrow"), false);
            cmnUIVisibleCtrl.SetLabelEnable(bsExtensionGameObject.FindInChildren(go, "lv_num01"), false);
            UIProgressBar  gauge = (UIProgressBar)bsExtensionGameObject.FindInChildren(go, "exp_gauge_base01").GetComponent<UISlider>();
            gauge.value = cmnUIFigureStatus.GetNextExpOffset(Chara.figure.job, Chara.potential.level, Chara.potential.exp + exp);
			_exp_before = cmnUIFigureStatus.GetNextExpOffset(Chara.figure.job, Chara.potential.level, Chara.potential.exp);
		}
		// Example: current exp 900, gain 300, cap 1000 gives _exp 100 and _exp_no_used 200.
		_exp = GetAfterExp(Chara.figure.job, Chara.figure.rarity, Chara.potential.exp + exp) - Chara.potential.exp;
		_exp_no_used = exp - _exp;
        cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(_cost_powerup, "Label_exp"), _exp.ToString());
	}
	/// <summary>
	/// Returns the total unchanged below max level. At max level it returns GetNextExp for the max
	/// level, which clamps the total.
	/// </summary>
	int GetAfterExp(int job, int rarity, int exp)
	{
		int	level = cmnUIUtility.GetLevel(job, rarity, exp);
		int max = cmnUIUtility.GetLevelMax(rarity);
		if (level < max) {
			return exp;
		}
		return cmnUIUtility.GetNextExp(job, max);
	}
	/// <summary>
	/// Computes the feed value of one material. RARITYUP, EXP and AGE races give exp/level, ×1.2 on
	/// matching attr. Other races give exp/level plus rarity and equipment bonuses, with up to two
	/// more multipliers.
	/// </summary>
	float ToExp(gdCharacter dstChara, gdCharacter srcChara)
	{
		float exp = 0.0f;

		if ((Table.eRaceTable.RARITYUP == srcChara.figure.race) ||
			(Table.eRaceTable.EXP == srcChara.figure.race) ||
			(Table.eRaceTable.AGE == srcChara.figure.race))
		{
			exp = (float)srcChara.potential.exp / (float)srcChara.potential.level;
			if (srcChara.potential.attr == dstChara.potential.attr) {
				exp *= 1.2f;
			}
			return exp;
		}
		// At level 1 or below, a tenth of the job's level-2 threshold replaces exp/level.
		if (1 >= srcChara.potential.level)
		{
			Table.MvTable_LevelUpExpTable.Param	param = bsSingleton<gdTableHolder>.Instance.LevelUpExp.Item(2);
			exp = (float)cmnUIUtility.GetJobNextExp(srcChara.figure.job, param) / 10.0f;
		}
		else
		{
			exp = (float)srcChara.potential.exp / (float)srcChara.potential.level;
		}
		// Example: level 5 with 1000 exp gives 200; a rarity bonus of 50 makes 250; same attr
		// gives 300; then same race, sex, personality and job gives 360.
		exp += (float)bsSingleton<gdTableHolder>.Instance.Rarity.Item(srcChara.figure.rarity).m_strengthenExp;
		foreach (gdEquipInfo item in srcChara.equip.info)
		{
			// A negative dbId is an empty equipment slot and is skipped.
			if (0 > item.dbId) {
				continue;
			}
			if (bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().EQUIP_TYPE_WEAPON == item.type) {
				exp += bsSingleton<gdTableHolder>.Instance.Weapon.Item(item.id).m_strengthenExp;
			} else if (bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().EQUIP_TYPE_SHIELD == item.type) {
				exp += bsSingleton<gdTableHolder>.Instance.Shield.Item(item.id).m_strengthenExp;
			}
		}
		if (srcChara.potential.attr == dstChara.potential.attr) {
			exp *= 1.2f;
		}
		// The job multiplier applies only when race, sex and personality all match the base.
		if ((srcChara.figure.race != dstChara.figure.race) ||
			(srcChara.figure.sex != dstChara.figure.sex) ||
			(srcChara.potential.personality != dstChara.potential.personality)) {
			return exp;
		}
		if (srcChara.figure.job == dstChara.figure.job) {
			exp *= 1.2f;
		}
		else
		{
			Table.MvTable_JobTable.Param	param = bsSingleton<gdTableHolder>.Instance.Job.Item(srcChara.figure.job);
			// A different job still gives ×1.15 when the material job's m_similarJob mask has the
			// base job's bit.
			if (0 != (param.m_similarJob & (1 << dstChara.figure.job))) {
				exp *= 1.15f;
			}
		}
		return exp;
	}
	void CallBackClassSelect(int job, int per, bool ischange)
	{
	    // Cost comes from GetExpense for the base rarity and the picked job; the float is
	    // truncated to int.
	    SetGold(_cost_classchange, (int)GetExpense(bsSingleton<gdUserData>.Instance.Character.Character[_chara_id].figure.rarity, job));

		GameObject	go = bsExtensionGameObject.FindInChildren(gameObject, "btn_exe");
		// The execute button is enabled and wired only for a valid pick, and only then is _job_id
		// updated.
		if (ischange)
		{
			_job_id = job;
            cmnUIVisibleCtrl.SetButtonEnable(go, true, true);
			{
				UIEventTrigger trigger = go.GetComponent<UIEventTrigger>();
				EventDelegate.Set(trigger.onClick, delegate() {
					PlaySE();
					CallBackDlgClassChange();
                });
			}
		}
		else
		{
            cmnUIVisibleCtrl.SetButtonEnable(go, false, true);
		}

		Table.MvTable_JobTable.Param	param = bsSingleton<gdTableHolder>.Instance.Job.Item(job);
		GameObject	go_gyou = bsExtensionGameObject.FindInChildren(gameObject, "prerequisite");
		// Each requirement gets a different opening color tag when the base stat is below it; both
		// forms close with the same tag.
		if (bsSingleton<gdUserData>.Instance.Character.Character[_chara_id].potential.str < param.m_classCngStr) {
            cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(go_gyou, "d_num_00"), string.Format("[FF0000]{0}[FFFFFF]", param.m_classCngStr));
		} else {
            cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(go_gyou, "d_num_00"), string.Format("[FFFFFF]{0}[FFFFFF]", param.m_classCngStr));
		}
		if (bsSingleton<gdUserData>.Instance.Character.Character[_chara_id].potential.itl < param.m_classCngItl) {
            cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(go_gyou, "d_num_01"), string.Format("[FF0000]{0}[FFFFFF]", param.m_classCngItl));
		} else {
            cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(go_gyou, "d_num_01"), string.Format("[FFFFFF]{0}[FFFFFF]", param.m_classCngItl));
		}
		if (bsSingleton<gdUserData>.Instance.Character.Character[_chara_id].potential.pie < param.m_classCngPie) {
            cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(go_gyou, "d_num_02"), string.Format("[FF0000]{0}[FFFFFF]", param.m_classCngPie));
		} else {
            cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(go_gyou, "d_num_02"), string.Format("[FFFFFF]{0}[FFFFFF]", param.m_classCngPie));
		}
		if (bsSingleton<gdUserData>.Instance.Character.Character[_chara_id].potential.vit < param.m_classCngVit) {
            cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(go_gyou, "d_num_03"), string.Format("[FF0000]{0}[FFFFFF]", param.m_classCngVit));
		} else {
            cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(go_gyou, "d_num_03"), string.Format("[FFFFFF]{0}[FFFFFF]", param.m_classCngVit));
		}
		if (bsSingleton<gdUserData>.Instance.Character.Character[_chara_id].potential.agi < param.m_classCngAgi) {
            cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(go_gyou, "d_num_04"), string.Format("[FF0000]{0}[FFFFFF]", param.m_classCngAgi));
		} else {
            cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(go_gyou, "d_num_04"), string.Format("[FFFFFF]{0}[FFFFFF]", param.m_classCngAgi));
		}
		if (bsSingleton<gdUserData>.Instance.Character.Character[_chara_id].potential.luc < param.m_classCngLuc) {
            cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(go_gyou, "d_num_05"), string.Format("[FF0000]{0}[FFFFFF]", param.m_classCngLuc));
		} else {
            cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(go_gyou, "d_num_05"), string.Format("[FFFFFF]{0}[FFFFFF]", param.m_classCngLuc));
		}

        cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(go_gyou, "d_num_06"), cmnUIString.GetStringPersonality(per));
    }
	void CallBackDlgClassChange()
	{
		// Checks the wallet first, then checks storage space for the equipment returned by the
		// change. Only then does it show the confirm dialog.
		if (_gold > bsSingleton<gdUserData>.Instance.Common.GoldWallet) {
            cmnUIDialogCtrl.GetInstance().OpenDialog(cmnUIDialog.eTYPE.OK, cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_TrainingMsgNoMoneyClassChange), false);
		}
		else
		{
			gdCharacter Chara = bsSingleton<gdUserData>.Instance.Character.Character[_chara_id];

			// 一時預かり所が一杯か
			if (IsSpaceEquip(Chara.equip))
			{
				// The dialog is opened before its callback and button labels are set, because
				// those calls act on the dialog instance just opened.
				cmnUIDialogCtrl.GetInstance().OpenDialog(cmnUIDialog.eTYPE.CANCELOK, string.Format(cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_TrainingMsgClassChange), Chara.name, cmnUIString.GetStringJob(_job_id)), false);
				_is_equip_change = true;
				cmnUIDialog.GetInstance().SetCallback(cmnUIDialog.eBUTTON.RIGHT, delegate(cmnUIDialog.eRESULT result) { CallBackExeClassChange(); });
				cmnUIDialogCtrl.GetInstance().SetDialogButton(cmnUIDialog.eBUTTON.LEFT, cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_TrainingButtonJobChangeCancel));
				cmnUIDialogCtrl.GetInstance().SetDialogButton(cmnUIDialog.eBUTTON.RIGHT, cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_TrainingButtonJobChangeOk));
				cmnUIDialog.GetInstance().SetButtonSE(cmnUIDialog.eBUTTON.RIGHT, Table.eSoundSETable.SYS_TAP_BIG);
			}
			else
			{
				cmnUIDialogCtrl.GetInstance().OpenDialog(cmnUIDialog.eTYPE.OK, cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeInfoMessageOverItem), false);
			}
		}
	}
	void CallBackExeClassChange()
	{
		// Lists are hidden before the execute panel takes over.
		_list_classchange.SetActive(false);
		_list_partner.SetActive(false);
		// If the execute panel refuses, the error dialog opens and no request is sent.
		if (false == cityUITrainingExecute.GetInstance().VisibleClasschange(_chara_id)) {
			CallBackDlgError();
			return;
		};

		bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.SYS_TRAINING);
		StartCoroutine("RoutineClassChange");
	}
	void CallBackDlgError()
	{
        // Shows the error, hides the execute panel and returns to the training top.
        cmnUIDialogCtrl.GetInstance().OpenDialog(cmnUIDialog.eTYPE.OK, cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_TrainingMsgError), false);
		cityUITrainingExecute.GetInstance().Invisible();
		CallBackDlgStatus();
	}
	/// <summary>
	/// Final step after every outcome: refreshes the header, the training top and the party info,
	/// then hides this panel.
	/// </summary>
	void CallBackDlgStatus()
	{
		cityUIHeader.GetInstance().DisableHeaderButton();
		cityUITrainingTop.GetInstance().SetCharacter(GetCharaID());
		cityUIHeader.GetInstance().UpdateState();
		cmnInitFaces.GetInstance().UpdatePartyInfo(null);

		SetVisible(false);
	}
	void CallBackPartner(long chara_id)
	{
		// Remove returns false when the id is not in the list; in that case nothing is rebuilt.
		if (cityUITrainingFigureSelect.GetInstance().GetSlotList().Remove(chara_id))	{
			InitPartner();
		}
	}
	void CallBackExePowerup(bool is_age_figure)
	{
		// _gold here is the power-up cost that InitPartner set.
		if (_gold > bsSingleton<gdUserData>.Instance.Common.GoldWallet) {
            cmnUIDialogCtrl.GetInstance().OpenDialog(cmnUIDialog.eTYPE.OK, cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_TrainingMsgNoMoneyTraining), false);
		}
		else
		{
			StartCoroutine(RoutinePowerup(is_age_figure));
		}
	}
	void CallBackDlgPowerupLvup()
	{
		// Opens the status view for the character reported in the last strengthen response.
		cityUITrainingFigureStatus.GetInstance().VisiblePowerup(cmnNetStrengthenPromotion.LevelupCharactrer.Id);
		cityUITrainingFigureStatus.GetInstance().SetCallbackClose(CallBackDlgStatus);
	}

	// 強化終わり
	public void funcPowerupEnd()
	{
		// レベルがアップしてるなら演出表示
		if ((0 < cmnNetStrengthenPromotion.LevelupCharactrer.Level) || (0 != cmnNetStrengthenPromotion.LevelupCharactrer.Age))
		{
        	// Reads the static result of the last cmnNetStrengthenPromotion. The level-up dialog
        	// shows when the level rose or the age changed; otherwise the status view opens
        	// directly.
        	cityUITrainingDialog.GetInstance().Visible(CallBackDlgPowerupLvup);
		}
		else
		{
			cityUITrainingFigureStatus.GetInstance().VisiblePowerup(_chara_id);
			cityUITrainingFigureStatus.GetInstance().SetCallbackClose(CallBackDlgStatus);
		}
	}

	// レアリティアップ終わり
	public void funcRankupEnd()
	{
		// After rank-up the status view uses the power-up layout for the base character.
		cityUITrainingFigureStatus.GetInstance().VisiblePowerup(_chara_id);
		cityUITrainingFigureStatus.GetInstance().SetCallbackClose(CallBackDlgStatus);
	}
	
	// 職業変更終わり
	public void funcClassChangeEnd()
	{
		// Closing the status view runs CallBackDlgStatus, which returns to the training top.
		cityUITrainingFigureStatus.GetInstance().VisibleClassChange(_chara_id);
		cityUITrainingFigureStatus.GetInstance().SetCallbackClose(CallBackDlgStatus);
	}

	//==============================================================
	// [Method]: WORK,
	//==============================================================
	bool ResponseNet(BaseResultProtocol result)
	{
        // Always returns true. It only records a DISP_ERROR_MESSAGE behavior in _b_error_msg for
        // the waiting coroutine.
        MasterTbResultProtocol.MASTER_RECORD_ResponseCodeTable  responseCode = result.GetResponseCodeTb();
        if (null != responseCode) {
            var behaviorType    = (cmnNetBase.BEHAVIOR)responseCode.behaviorType;
            if (behaviorType == cmnNetBase.BEHAVIOR.DISP_ERROR_MESSAGE) {
			    _b_error_msg = true;
            }
		}

		return true;
    }
	IEnumerator RoutineClassChange()
	{
		// Equipment is fetched before sending; the loop that runs after a successful response
		// walks it.
		gdEquip	equip = bsSingleton<gdUserData>.Instance.Character.Character[_chara_id].equip;

		bsNetReqClassChange.RequestData	req = new bsNetReqClassChange.RequestData();
		req.chara_id		= bsSingleton<gdUserData>.Instance.Character.Character[_chara_id].id;
		req.job_id			= _job_id;
		req.gold			= _gold;

		_b_error_msg			= false;
		cmnNetClassChange		nchange = new cmnNetClassChange(ResponseNet, req);

		// Polls once per frame until the request object reports finished.
		while (false == nchange.IsFinished())
		{
			yield return null;
		}

		// A scene change hands control to the request object and ends the coroutine.
		if (nchange.IsChangeScene())
		{
			nchange.ChangeDefaultScene();
			yield break;
		}

Debug.Log ("RoutineClassChange");
Debug.Log (nchange.Result);
		// Any non-success result, or a recorded error-message behavior, returns to the top without
		// touching storage.
		if ((nchange.Result != cmnNetBase.RESULT.SUCCESS) || _b_error_msg)
		{
			cityUITrainingExecute.GetInstance().Invisible();
			CallBackDlgStatus();
			yield break;
		}

		// 一時預かり所に装備追加
		foreach (gdEquipInfo item in equip.info)
		{
			// Only filled weapon and shield slots are added, each as a single item with m_uniqId
			// -1 and its slot state.
			if (0 > item.dbId)
			{
				continue;
			}
			if ((bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().EQUIP_TYPE_WEAPON == item.type) ||
				(bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().EQUIP_TYPE_SHIELD == item.type))
			{
		        gdUserDataCommon.Item.Element   element = new gdUserDataCommon.Item.Element();
		        element.m_dbId      = item.dbId;
		        element.m_itemId    = item.id;
		        element.m_num       = 1;
		        element.m_uniqId    = -1;
		        element.m_status    = item.state;
		        element.m_type      = gdUserDataCommon.GetEquipType(item.type);
				bsSingleton<gdUserData>.Instance.Common.ItemInfo.m_storage.Add(element);
			}
		}

		cityUITrainingExecute.GetInstance().VisibleClasschangeAfter(_chara_id);
	}
	/// <summary>
	/// Runs up to three confirmations, then the request: a waste warning when _exp_no_used is
	/// positive, a rarity warning, and an age warning. Any result other than RIGHT stops before
	/// sending.
	/// </summary>
	IEnumerator RoutinePowerup(bool is_age_figure)
	{
		if (0 < _exp_no_used)
		{
			gdCharacter	gdc = bsSingleton<gdUserData>.Instance.Character.Character[_chara_id];
			// The message is formatted with the capped total exp and the amount that would be
			// lost.
			cmnUIDialogCtrl.GetInstance().OpenDialog(cmnUIDialog.eTYPE.CANCELOK, string.Format(cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_TrainingPowerUpWarningMsg00), GetAfterExp(gdc.figure.job, gdc.figure.rarity, gdc.potential.exp + _exp), _exp_no_used), false);
			while (cmnUIDialogCtrl.GetInstance().IsOpenDialog())
			{
				yield return null;
			}
			if (cmnUIDialog.GetInstance().GetResult() != cmnUIDialog.eRESULT.RIGHT)
			{
				yield break;
			}
		}

		bool	 	is_rare = false;
		bool	 	is_eq_rare = false;
		int		 	age	    = 0;
		List<long>	list_id = new List<long>();
		// Material ids whose Character entry is null are skipped. AGE materials add their day_old
		// to age.
		foreach (long id in cityUITrainingFigureSelect.GetInstance().GetSlotList())
		{
			gdCharacter	gdc = bsSingleton<gdUserData>.Instance.Character.Character[id];
			if (null != gdc) {
				list_id.Add(id);
				// レアか？
				if (Table.eRarityTable.R <= gdc.figure.rarity) {
					is_rare = true;
				}
				// 子供か？
				if (Table.eRaceTable.AGE == gdc.figure.race) {
					age += gdc.potential.day_old;
				}
				 // 装備がレアか？
				if (false == is_eq_rare) {
					// Once one rare item is found, equipment of the later materials is no longer
					// scanned.
					foreach (gdEquipInfo item in gdc.equip.info)
					{
						if (0 > item.dbId) {
							continue;
						}
						if (bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().EQUIP_TYPE_WEAPON == item.type) {
							if (Table.eRarityTable.R <= bsSingleton<gdTableHolder>.Instance.Weapon.Item(item.id).m_rank) {
								is_eq_rare = true;
							}
						} else if (bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().EQUIP_TYPE_SHIELD == item.type) {
							if (Table.eRarityTable.R <= bsSingleton<gdTableHolder>.Instance.Shield.Item(item.id).m_rank) {
								is_eq_rare = true;
							}
						}
					}
				}
			}
		}
		// Exactly one of these dialogs opens. Rare figure takes priority over rare equipment,
		// which takes priority over the normal message.
		if (is_rare)
		{
			cmnUIDialogCtrl.GetInstance().OpenDialog(cmnUIDialog.eTYPE.CANCELOK, cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_TrainingMsgRareFigure), false);
		}
		else if (is_eq_rare)
		{
			cmnUIDialogCtrl.GetInstance().OpenDialog(cmnUIDialog.eTYPE.CANCELOK, cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_TrainingMsgRareEquip), false);
		}
		else
		{
			cmnUIDialogCtrl.GetInstance().OpenDialog(cmnUIDialog.eTYPE.CANCELOK, cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_TrainingMsgNormalFigure), false);
		}
		cmnUIDialog.GetInstance().SetButtonSE(cmnUIDialog.eBUTTON.RIGHT, Table.eSoundSETable.SYS_TAP_BIG);
		while (cmnUIDialogCtrl.GetInstance().IsOpenDialog())
		{
			yield return null;
		}
		if (cmnUIDialog.GetInstance().GetResult() != cmnUIDialog.eRESULT.RIGHT)
		{
			yield break;
		}
		// Example: DAYS_OF_YEAR 365 and CHARA_AGE_RANDOM_MIN 15 give a limit of 5475; a base
		// day_old of 6000 minus 800 from materials is 5200, which is below the limit, so the
		// warning shows.
		if ((bsSingleton<gdUserData>.Instance.Character.Character[_chara_id].potential.day_old - age) < (bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().DAYS_OF_YEAR * bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().CHARA_AGE_RANDOM_MIN))
		{
			cmnUIDialogCtrl.GetInstance().OpenDialog(cmnUIDialog.eTYPE.CANCELOK, cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_TrainingMsgAgeOver), false);
			cmnUIDialog.GetInstance().SetButtonSE(cmnUIDialog.eBUTTON.RIGHT, Table.eSoundSETable.SYS_TAP_BIG);
			while (cmnUIDialogCtrl.GetInstance().IsOpenDialog())
			{
				yield return null;
			}
			if (cmnUIDialog.GetInstance().GetResult() != cmnUIDialog.eRESULT.RIGHT)
			{
				yield break;
			}
		}
		bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.SYS_TRAINING);
		_list_classchange.SetActive(false);
		_list_partner.SetActive(false);
		// If the execute panel refuses, the error dialog opens and no request is sent.
		if (false == cityUITrainingExecute.GetInstance().VisiblePowerup(_chara_id, list_id)) {
			CallBackDlgError();
			yield break;
		};

		bsNetReqStrengthenPromotion.RequestData	req = new bsNetReqStrengthenPromotion.RequestData();
		// is_promotion false selects power-up. Material ids are read again from the slot list,
		// through each Character entry's id.
		req.is_promotion = false;
		req.base_chara_id = bsSingleton<gdUserData>.Instance.Character.Character[_chara_id].id;
		req.material_chara_id_array = new System.Collections.Generic.List<long>();
		req.gold_total = _gold;
		foreach (long id in cityUITrainingFigureSelect.GetInstance().GetSlotList())
		{
			req.material_chara_id_array.Add(bsSingleton<gdUserData>.Instance.Character.Character[id].id);
		}

		_b_error_msg			= false;
		cmnNetStrengthenPromotion	nstrengthen = new cmnNetStrengthenPromotion(ResponseNet, req);

		while (false == nstrengthen.IsFinished())
		{
			yield return null;
		}

		if (nstrengthen.IsChangeScene())
		{
			nstrengthen.ChangeDefaultScene();
			yield break;
		}

		// Failure returns to the top; on success the after-animation runs and later calls
		// funcPowerupEnd.
		if ((nstrengthen.Result != cmnNetBase.RESULT.SUCCESS) || _b_error_msg)
		{
			cityUITrainingExecute.GetInstance().Invisible();
			CallBackDlgStatus();
			yield break;
		}

		cityUITrainingExecute.GetInstance().VisiblePowerupAfter(_chara_id);
	}
	/// <summary>
	/// Same request as power-up but with is_promotion true and the ids gathered in
	/// VisibleRankUpNew.
	/// </summary>
	IEnumerator RoutineRankup()
	{
		bsNetReqStrengthenPromotion.RequestData	req = new bsNetReqStrengthenPromotion.RequestData();
		req.is_promotion = true;
		req.base_chara_id = bsSingleton<gdUserData>.Instance.Character.Character[_chara_id].id;
		req.material_chara_id_array = new System.Collections.Generic.List<long>();
		req.gold_total = _gold;
		foreach (long id in _list_id)
		{
			req.material_chara_id_array.Add(id);
		}

		_b_error_msg			= false;
		cmnNetStrengthenPromotion	nstrengthen = new cmnNetStrengthenPromotion(ResponseNet, req);

		while (false == nstrengthen.IsFinished())
		{
			yield return null;
		}

		if (nstrengthen.IsChangeScene())
		{
			nstrengthen.ChangeDefaultScene();
			yield break;
		}

		// Failure returns to the top; on success the after-animation runs and later calls
		// funcRankupEnd.
		if ((nstrengthen.Result != cmnNetBase.RESULT.SUCCESS) || _b_error_msg)
		{
			cityUITrainingExecute.GetInstance().Invisible();
			CallBackDlgStatus();
			yield break;
		}

		cityUITrainingExecute.GetInstance().VisibleRankupAfter(_chara_id);
	}

	//==============================================================
	// [Static]: METHOD,
	//==============================================================
	static float GetExpense(int rarity, int job)
	{
		// Cost is 500 × rarity rate × job rate; for example, rates 2 and 1.5 give 1500.
		float	expense = 500.0f;
		Table.MvTable_RarityTable.Param	param = bsSingleton<gdTableHolder>.Instance.Rarity.Item(rarity);
		expense *= param.m_classCngCostRate;
		Table.MvTable_JobTable.Param	param2 = bsSingleton<gdTableHolder>.Instance.Job.Item(job);
		expense *= param2.m_classCngCostRate;

		return (expense);
	}
	/// <summary>
	/// Returns true when any equipped weapon, shield or armor has the bit for job in its
	/// m_equipRace mask.
	/// </summary>
	static bool IsEquip(gdEquip equip, int job)
	{
		foreach (gdEquipInfo item in equip.info)
		{
			if (bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().EQUIP_TYPE_WEAPON == item.type) {
				if (0 != (bsSingleton<gdTableHolder>.Instance.Weapon.Item(item.id).m_equipRace & (1 << job))) {
					return true;
				}
			} else if (bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().EQUIP_TYPE_SHIELD == item.type) {
				if (0 != (bsSingleton<gdTableHolder>.Instance.Shield.Item(item.id).m_equipRace & (1 << job))) {
					return true;
				}
			} else if (bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().EQUIP_TYPE_ARMOR == item.type) {
				if (0 != (bsSingleton<gdTableHolder>.Instance.Armor.Item(item.id).m_equipRace & (1 << job))) {
					return true;
				}
			}
		}
		return false;
	}
	static bool IsSpaceEquip(gdEquip equip)
	{
		// Counts entries whose type is 1 or 2 and compares the count with free storage (StorageMax
		// minus the current count). For example, 2 items with 1 free slot returns false.
		int	cnt = 0;
		foreach (gdEquipInfo item in equip.info)
		{
			if ((1 == item.type) || (2 == item.type))
			{
				cnt++;
			}
		}
		if (cnt > (bsSingleton<gdUserData>.Instance.Common.ItemInfo.StorageMax - bsSingleton<gdUserData>.Instance.Common.ItemInfo.m_storage.Count)) {
			return false;
		}
		return true;
	}

	void OnCreateTetxture(long Id, Texture2D texture)
	{
		// Sets the slot icon only when the texture belongs to the current base character;
		// otherwise it only logs.
		if (_chara_id == Id)
		{
			GameObject go = bsExtensionGameObject.FindInChildren(bsExtensionGameObject.FindInChildren(gameObject, "btn_figure_slot"), "Icon 0");
			UITexture Icon = go.GetComponent<UITexture>();
			Icon.mainTexture	= texture;
			Icon.depth			= 62;
		}
		else
		{
			Debug.Log("OnCreateTetxture Error Id:" + Id);
		}
	}
	void PlaySE()
	{
		// Short tap sound played by the row, button and dialog callbacks before they act.
		bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.SYS_TAP_SMALL);
	}
}
