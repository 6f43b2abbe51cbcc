/*
 * Drives the city screen's status panel for one character, which it shows through the shared
 * cmnUIFigureStatus window. Each of the four Visible* methods picks a mode that decides which
 * buttons appear and what they do. The mode, the chosen character id and, for a change, the id
 * being replaced are kept in static fields, so a Visible* call must set them before any button
 * callback reads them. Button callbacks edit the party slot lists in the user data, send the
 * formation to the server and close the panel with a tween. Selling runs as a coroutine that shows
 * confirmation dialogs and then sends a sell request, and the character camera is hidden while
 * equipment, magic or rename screens cover the panel.
 */
using UnityEngine;
using System.Collections;

public class cityUIPartyStatus : MonoBehaviour
{
	//=========================================================================
	// メンバ変数
	//=========================================================================
	public delegate void Callback();
	/// <summary>
	/// One-shot callback run by CallbackUpdate when the panel closes. InitCallback clears it on
	/// every open, so SetCallbackUpdate has to be called after the Visible* call for the callback
	/// to fire.
	/// </summary>
	Callback _update = null;

	//=========================================================================
	// 定数
	//=========================================================================
	public enum eType
	{
		NORMAL_FREE = 0,
		NORMAL_PARTY,
		VIEW,
		ADD,
		CHANGE,

		MAX,
	};

	static eType _type;
	/// <summary>
	/// -1 means no character. The equip and magic callbacks only act when this is 0 or above.
	/// </summary>
	static long _chara = -1;
	/// <summary>
	/// Only VisibleChange sets this, and only the CHANGE branch of CallbackChange reads it.
	/// </summary>
	static long _src_chara = -1;

	/// <summary>
	/// Set in Awake and cleared in OnDestroy, so GetInstance returns null outside that span.
	/// </summary>
	static cityUIPartyStatus _instance = null;

	//===========================================================
	// シーケンス
	//===========================================================
	#region シーケンス
	public void SetCallbackUpdate(Callback update)
	{
		_update = update;
	}
	#endregion

	//==========================================================
	public bool IsPartyVisible()
	{
		// _type is static and is not reset on close, so this keeps reporting the last opened mode.
		return (_type == eType.NORMAL_PARTY);
	}

	//=========================================================================
	// UI制御
	//=========================================================================
	public static cityUIPartyStatus GetInstance()
	{
		return _instance;
	}

	void Awake()
	{
		// Registers this component as the instance, hides the win01 child and adds
		// cmnUIFigureStatus to the same object, whose GetInstance the display methods call.
		_instance = gameObject.GetComponent<cityUIPartyStatus>();

		GameObject win01 = bsExtensionGameObject.FindInChildren(gameObject, "win01");
		win01.SetActive(false);

		//-------------------------------------------------------
        gameObject.AddComponent<cmnUIFigureStatus>();
		//-------------------------------------------------------
	}

	void OnDestroy()
	{
		// Saves the item list filter locally before the instance is dropped.
		bsSingleton<gdUserData>.Instance.Local.AutoSaveItemListFilter();

		_instance = null;
	}

	//=========================================================================
	// 表示
	//=========================================================================
	public void VisibleNormalParty(long chara)
	{
		this.SetCamera(true);
		_chara = chara;
		_type = eType.NORMAL_PARTY;
		gdCharacter gdc = bsSingleton<gdUserData>.Instance.Character.Character[chara];
		// Characters of race RARITYUP, EXP or AGE only get a close button here. Every other race
		// gets equip, remove and change buttons with the party labels.
		if (Table.eRaceTable.RARITYUP == gdc.figure.race ||
			Table.eRaceTable.EXP == gdc.figure.race ||
			Table.eRaceTable.AGE == gdc.figure.race)
		{
			cmnUIFigureStatus.GetInstance().OpenOneButton(gdc, null, null, CallbackClose, true);
		}
		else
		{
			cmnUIFigureStatus.GetInstance().OpenFourButton(gdc, null,
				CallbackClose,
				this.CallbackEquip,
				this.CallbackRemove,
				this.CallbackChange);
			cmnUIFigureStatus.GetInstance().SetButtonLabelPartySrc();
		}

		// Refreshes the condition icons from the state list that cmnInitFaces holds for this
		// character.
		cmnUIFigureStatus.GetInstance().UpdateCondition(cmnInitFaces.GetCharaStateList(_chara));

		// Must come after _chara is set, because InitCallback looks the character up by it.
		this.InitCallback();
	}

	public void VisibleView(long chara)
	{
		this.SetCamera(true);
		_chara = chara;
		_type = eType.VIEW;
		gdCharacter gdc = bsSingleton<gdUserData>.Instance.Character.Character[chara];
		if ( Table.eRaceTable.RARITYUP == gdc.figure.race ||
			Table.eRaceTable.EXP == gdc.figure.race ||
			Table.eRaceTable.AGE == gdc.figure.race)
		{
			cmnUIFigureStatus.GetInstance().OpenFourButton(gdc, null,
				CallbackClose,
				null,
				null,
				this.CallbackSell);
		}
		else
		{
			// Tests the bit at position NAME_CHANGE_DISABLE in condition_flag. When that bit is
			// clear, the AND gives 0 and the rename button is wired. When it is set, the same
			// buttons are shown without rename.
			if (0 == (gdc.figure.condition_flag & ( 1 << Table.eFigureConditionTable.NAME_CHANGE_DISABLE)))
			{
				//通常キャラだけ
				cmnUIFigureStatus.GetInstance().OpenFourButton(gdc, this.CallbackRename,
					CallbackClose,
					this.CallbackEquip,
					this.CallbackTraining,
					this.CallbackSell);
			}
			else
			{
				//NPCは出る
				cmnUIFigureStatus.GetInstance().OpenFourButton(gdc, null,
					CallbackClose,
					this.CallbackEquip,
					this.CallbackTraining,
					this.CallbackSell);
			}
		}
		cmnUIFigureStatus.GetInstance().SetButtonLabelView();

		cmnUIFigureStatus.GetInstance().UpdateCondition(cmnInitFaces.GetCharaStateList(_chara));

		this.InitCallback();
	}

	/// <summary>
	/// Add mode shows cancel and change buttons, and CallbackChange then puts the character into
	/// the active party.
	/// </summary>
	public void VisibleAdd(long chara)
	{
		this.SetCamera(true);
		_chara = chara;
		_type = eType.ADD;
		cmnUIFigureStatus.GetInstance().OpenTwoButton(bsSingleton<gdUserData>.Instance.Character.Character[chara],
			CallbackClose, 
			CallbackChange);
		cmnUIFigureStatus.GetInstance().SetTwoButton(
				cmnUIString.GetString(Table.eStringTable.BUTTONcancel),
				cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_PartyButtonChange));
		cmnUIFigureStatus.GetInstance().UpdateCondition(cmnInitFaces.GetCharaStateList(_chara));

		this.InitCallback();
	}

	public void VisibleChange(long chara, long src_chara)
	{
		this.SetCamera(true);
		_chara = chara;
		// In change mode the character opened here takes the party slot of src_chara.
		_src_chara = src_chara;
		_type = eType.CHANGE;
		cmnUIFigureStatus.GetInstance().OpenTwoButton(bsSingleton<gdUserData>.Instance.Character.Character[chara],
			CallbackClose, 
			CallbackChange);
		cmnUIFigureStatus.GetInstance().SetTwoButton(
				cmnUIString.GetString(Table.eStringTable.BUTTONcancel),
				cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_PartyButtonChange));
		cmnUIFigureStatus.GetInstance().UpdateCondition(cmnInitFaces.GetCharaStateList(_chara));

		this.InitCallback();
	}

	/// <summary>
	/// Hides the camera at once, then tweens figure_status_a out and hides the figure status window
	/// when the tween completes.
	/// </summary>
	void Invisible()
	{
		this.SetCamera(false);
		GameObject fs_a = bsExtensionGameObject.FindInChildren(gameObject, "figure_status_a");
		cmnUIVisibleCtrl.StartTween(fs_a, () => {
			cmnUIFigureStatus.GetInstance().Invisible();
		}, true, false);
	}

	/// <summary>
	/// Unlike Invisible, this toggles the camera and the status window right away, with no tween
	/// and no change to the mode.
	/// </summary>
	public void Hide(bool is_hide)
	{
		bool visible_flg = !is_hide;
		this.SetCamera(visible_flg);
		cmnUIFigureStatus.GetInstance().Hide(is_hide);
	}

	/// <summary>
	/// When showing, the camera is framed by the TopLeft and BottomRight markers under win00. When
	/// hiding, no frame is passed.
	/// </summary>
	void SetCamera(bool flag)
	{
		if (flag)
		{
			GameObject win00 = bsExtensionGameObject.FindInChildren(gameObject, "win00");
			Transform tl = bsExtensionGameObject.FindInChildren(win00, "TopLeft").transform;
			Transform br = bsExtensionGameObject.FindInChildren(win00, "BottomRight").transform;
			cmnUICamera.GetInstance().SetVisibleNormalChara(flag, tl, br);
		}
		else
		{
			cmnUICamera.GetInstance().SetVisibleNormalChara(flag, null, null);
		}
	}

	//=========================================================================
	// UIタッチ処理
	//=========================================================================
	void InitCallback()
	{
		// The mage and priest buttons are enabled only if the character has a spell of that genre,
		// and they are disabled otherwise so no stale callback from the last character remains.
		gdCharacter gdc = bsSingleton<gdUserData>.Instance.Character.Character[_chara];

		if (cmnUIUtility.IsSpellGenreExist(gdc, Table.eSpellGenreTable.Mage))
		{
			cmnUIFigureStatus.GetInstance().SetCallbackMag(true, this.CallbackMag);
		}
		else
		{
			cmnUIFigureStatus.GetInstance().SetCallbackMag(false, null);
		}

		if (cmnUIUtility.IsSpellGenreExist(gdc, Table.eSpellGenreTable.Priest))
		{
			cmnUIFigureStatus.GetInstance().SetCallbackPri(true, this.CallbackPri);
		}
		else
		{
			cmnUIFigureStatus.GetInstance().SetCallbackPri(false, null);
		}

		_update = null;
	}

	void CallbackClose()
	{
		// In party mode, closing reopens the party edit screen on the active party. In any mode,
		// the one-shot update callback runs before the tween out.
		switch (_type)
		{
		case eType.NORMAL_PARTY:
			cityUIPartyEdit.GetInstance().SetVisible(true, bsSingleton<gdUserData>.Instance.Party.ActivePartyIndex);
			break;
		default:
			break;
		}

		this.CallbackUpdate();

		this.Invisible();
	}

	void CallbackTraining()
	{
		// When IsTraining returns false, an OK dialog is shown and the panel stays open. Otherwise
		// the panel closes and the footer jumps straight to training for this character.
		if (cmnUIUtility.IsTraining(_chara) == false)
		{
			cmnUIDialogCtrl.GetInstance().OpenModalDialog(
				cmnUIDialog.eTYPE.OK,
				cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_TrainingMsgCantTraining),
				false);
			return;
		}

		this.Invisible();
		cityUIFooter.GetInstance().shortcutTraining(_chara);
	}

	void CallbackRename()
	{
		//ヘッダーの戻るボタン
		Table.MvTable_StringDownloadTable.Param param = bsSingleton<gdTableHolder>.Instance.StringDl.Item( Table.eStringDownloadTable.CITY_HeaderButtonBack );
		// The header back button leaves rename the same way finishing input does, and also hides
		// the input panel.
		cityUIHeader.GetInstance().EnableHeaderButton( param.m_strA0, (result) => {
			this.ReturnRename();

			cityUIPartyInput.GetInstance().Invisible();
		} );
		cityUIHeader.GetInstance().EnablePanelHeaderButton();

		// The status panel is hidden while the name input is up. ReturnRename is handed to the
		// input as its completion, so both exits show the panel again.
		this.Hide(true);

		cityUIPartyInput.GetInstance().Visible(_chara, this.ReturnRename);
	}

	public void ReturnRename()
	{
		// Turns off the header back button that CallbackRename enabled, then shows the panel and
		// camera again.
		cityUIHeader.GetInstance().DisableHeaderButton();

		this.Hide(false);
	}

	void CallbackSell()
	{
		this.StartCoroutine(this.RoutineSell());
	}

	void CallbackUpdate()
	{
		// Cleared after running, so the callback fires at most once per open.
		if (_update != null)
		{
			_update();
			_update = null;
		}
	}

	//=========================================================================
	// キャラクター処理
	//=========================================================================
	void CallbackEquip()
	{
		// The camera is hidden while the equipment list covers the panel. The close callback set
		// on cmnUIListBaseMagicAndItem restores the camera.
		if (0 <= _chara)
		{
			cmnUIListEquip.GetInstance().Open(cmnUIListEquip.eType.STORAGE, _chara);

			//カメラ退避
			this.SetCamera(false);

            cmnUIListBaseMagicAndItem.GetInstance().SetCallbackClose(() => {
				//カメラ復帰
				this.SetCamera(true);
			});
		}
	}

	void CallbackRemove()
	{
		// Takes the character out of every party, sends the formation, reopens party edit and
		// refreshes the face list. Unlike CallbackClose, this does not run the _update callback.
		this.DeleteMember(_chara);
		this.SaveParty();
		cityUIPartyEdit.GetInstance().SetVisible(true, bsSingleton<gdUserData>.Instance.Party.ActivePartyIndex);
		cmnInitFaces.GetInstance().UpdatePartyInfo(null);

		this.Invisible();
	}

	void CallbackChange()
	{
		// In party mode this only hands off to character selection to choose a replacement and
		// returns without saving. In add and change modes, the character is first removed from
		// every party so it ends up in at most one.
		switch (_type)
		{
		case eType.NORMAL_PARTY:
			cityUIPartyFigureSelect.GetInstance().VisibleChange(_chara);
			this.Invisible();
			return;
		case eType.ADD:
			this.DeleteMember(_chara);
			// Fills the first empty slot of the active party. If the party is full, the character,
			// already removed, stays out of every party.
			this.AddMember(_chara);
			break;
		case eType.CHANGE:
			this.DeleteMember(_chara);
			// Example: party [5, 7, -1], _src_chara 7 and _chara 9 gives [5, 9, -1], so character
			// 7 leaves the party.
			this.ChangeMember(_src_chara, _chara);
			break;
		default:
			break;
		}

		// Every mode except party mode reaches here, so selection is closed, party edit reopened
		// and the faces refreshed after the formation is sent.
		this.SaveParty();
		cityUIPartyFigureSelect.GetInstance().Invisible();
		cityUIPartyEdit.GetInstance().SetVisible(true, bsSingleton<gdUserData>.Instance.Party.ActivePartyIndex);
		cmnInitFaces.GetInstance().UpdatePartyInfo(null);
		this.Invisible();
	}

	void CallbackMag()
	{
		if (0 <= _chara)
		{
			cityUIPartyMagic.GetInstance().Open(cmnUIListMage.eType.MAGE, _chara);

			//カメラ退避
			this.SetCamera(false);

            cmnUIListBaseMagicAndItem.GetInstance().SetCallbackClose(() => {
				//カメラ復帰
				this.SetCamera(true);
			});
		}
	}

	void CallbackPri()
	{
		if (0 <= _chara)
		{
			Debug.Log("IsNull = " + (cityUIPartyMagic.GetInstance() == null));

			cityUIPartyMagic.GetInstance().Open(cmnUIListMage.eType.PRI, _chara);

			//カメラ退避
			this.SetCamera(false);

            cmnUIListBaseMagicAndItem.GetInstance().SetCallbackClose(() =>
            {
                //カメラ復帰
                this.SetCamera(true);
            });
		}
	}

	/// <summary>
	/// Sends the edited parties, so the saved members (which a dungeon entry reads) are the formed
	/// ones. The callback gets the finished task and leaves for the title when the result asks.
	/// </summary>
	void SaveParty()
	{
		new cmnNetPartyFormation((result, net) => {
			if (net.IsChangeScene())
			{
				net.ChangeDefaultScene();
			}
			return true;
		});
	}

	/// <summary>
	/// Scans every party and clears at most the first slot holding the character in each one. -1
	/// marks an empty slot.
	/// </summary>
	void DeleteMember(long chara)
	{
		//==============================================
		// １キャラは１パテまで
		//==============================================
		for (int partyIndex = 0; partyIndex < bsSingleton<gdUserData>.Instance.Party.Info.Count; ++partyIndex)
		{
			gdUserDataParty.PartyInfo info = bsSingleton<gdUserData>.Instance.Party.Info[partyIndex];
			for (int charaIndex = 0; charaIndex < info.CharaId.Count; ++charaIndex)
			{
				if (chara == info.CharaId[charaIndex])
				{
					info.CharaId[charaIndex] = -1;

					//後衛を前衛に
					int backNum = bsSingleton<gdTableHolder>.Instance.ConstTable.PARTY_CHARA_MAX / 2;
					if ((charaIndex + backNum) < info.CharaId.Count &&
					    0 <= info.CharaId[charaIndex + backNum])
					{
						info.CharaId[charaIndex] = info.CharaId[charaIndex + backNum];
						info.CharaId[charaIndex + backNum] = -1;
					}
					break;
				}
			}
		}
	}

	/// <summary>
	/// Only the active party is searched, and any negative id counts as a free slot.
	/// </summary>
	void AddMember(long chara)
	{
		gdUserDataParty.PartyInfo info = bsSingleton<gdUserData>.Instance.Party.Info[bsSingleton<gdUserData>.Instance.Party.ActivePartyIndex];
		for (int charaIndex = 0; charaIndex < info.CharaId.Count; ++charaIndex)
		{
			//空きがある？
			if (0 > info.CharaId[charaIndex])
			{
				info.CharaId[charaIndex] = chara;
				return;
			}
		}
	}

	/// <summary>
	/// Replaces the first match in party order and stops. If delete_chara is in no party, nothing
	/// changes.
	/// </summary>
	void ChangeMember(long delete_chara, long add_chara)
	{
		for (int partyIndex = 0; partyIndex < bsSingleton<gdUserData>.Instance.Party.Info.Count; ++partyIndex)
		{
			gdUserDataParty.PartyInfo info = bsSingleton<gdUserData>.Instance.Party.Info[partyIndex];
			for (int charaIndex = 0; charaIndex < info.CharaId.Count; ++charaIndex)
			{
				if (delete_chara == info.CharaId[charaIndex])
				{
					info.CharaId[charaIndex] = add_chara;
					return;
				}
			}
		}
	}

	//=========================================================================
	// 売却
	//=========================================================================
	IEnumerator RoutineSell()
	{
		gdCharacter info = bsSingleton<gdUserData>.Instance.Character.Character[_chara];
		//==============================================
		// 主人公は売れない
		//==============================================
		if (Table.eRaceTable.HUMAN <= info.figure.race && Table.eRaceTable.HOBBIT >= info.figure.race)
		{
			int cnt = 0;
			foreach (long chara_id in bsSingleton<gdUserData>.Instance.Character.Character.Keys)
			{
				gdCharacter gdc = bsSingleton<gdUserData>.Instance.Character.Character[chara_id];
				if (Table.eRaceTable.HUMAN <= gdc.figure.race && Table.eRaceTable.HOBBIT >= gdc.figure.race)
				{
					++cnt;
				}
			}

			if (1 >= cnt)
			{
				cmnUIDialogCtrl.GetInstance().OpenDialog(cmnUIDialog.eTYPE.OK,
					cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_PartyLastFigureMsgSell),
					true);
				// The coroutine yields each frame until the dialog closes, then ends without
				// selling.
				while (cmnUIDialogCtrl.GetInstance().IsOpenDialog())
				{
					yield return null;
				}
				yield break;
			}
		}

		//=================================================
		// 確認
		//=================================================
		int sell = 0;
		bool rare_equip = false;

		if (
   			info.figure.race == Table.eRaceTable.RARITYUP ||
   			info.figure.race == Table.eRaceTable.EXP ||
   			info.figure.race == Table.eRaceTable.AGE)
		{
			// For these races the price is the rarity price alone, and equipment is neither priced
			// nor checked.
			sell = bsSingleton<gdTableHolder>.Instance.Rarity.Item(info.figure.rarity).m_sellPrice;
		}
		else
		{
			// Experience adds one coin per 100 points, rounded as the sale request rounds it
			// (CharaUtil.CalcSellPrice). For example, exp 250 adds 2 to the rarity price.
			sell = bsSingleton<gdTableHolder>.Instance.Rarity.Item(info.figure.rarity).m_sellPrice + 
				Mathf.RoundToInt(info.potential.exp / 100.0f);

			// Equipment entries with a negative dbId are skipped. Weapons and shields add their
			// table sell price and mark rare_equip at rank R or above, while other equipment types
			// add nothing.
			foreach (gdEquipInfo equip in info.equip.info)
			{
				if (0 > equip.dbId)
				{
					continue;
				}

				if (bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().EQUIP_TYPE_WEAPON == equip.type)
				{
					sell += bsSingleton<gdTableHolder>.Instance.Weapon.Item(equip.id).m_sellPrice;
					if (Table.eRarityTable.R <= bsSingleton<gdTableHolder>.Instance.Weapon.Item(equip.id).m_rank)
					{
						rare_equip = true;
					}
				}
				else if (bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().EQUIP_TYPE_SHIELD == equip.type)
				{
					sell += bsSingleton<gdTableHolder>.Instance.Shield.Item(equip.id).m_sellPrice;
					if (Table.eRarityTable.R <= bsSingleton<gdTableHolder>.Instance.Shield.Item(equip.id).m_rank)
					{
						rare_equip = true;
					}
				}
			}
		}

		//==============================================
		// 高レアリティは売れない
		//==============================================
		if (Table.eRarityTable.R <= info.figure.rarity)
		{
			// A character of rarity R or above gets this warning, and only otherwise can the
			// rare-equipment warning appear. Any result but RIGHT cancels the sale.
			cmnUIDialogCtrl.GetInstance().OpenDialog(cmnUIDialog.eTYPE.NOYES,
				cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_PartyRareFigureMsgSell),
				true);
			while (cmnUIDialogCtrl.GetInstance().IsOpenDialog())
			{
				yield return null;
			}
			if (cmnUIDialog.eRESULT.RIGHT != cmnUIDialog.GetInstance().GetResult())
			{
				yield break;
			}
		}
		else if (rare_equip)
		{
			cmnUIDialogCtrl.GetInstance().OpenDialog(cmnUIDialog.eTYPE.NOYES,
				cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_PartyRareEquipFigureMsgSell),
				true);
			while (cmnUIDialogCtrl.GetInstance().IsOpenDialog())
			{
				yield return null;
			}
			if (cmnUIDialog.eRESULT.RIGHT != cmnUIDialog.GetInstance().GetResult())
			{
				yield break;
			}
		}

		// Final confirmation showing the computed price and the character's name, where RIGHT
		// proceeds.
		cmnUIDialogCtrl.GetInstance().OpenDialog(cmnUIDialog.eTYPE.NOYES,
			string.Format(cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_PartyFigureMsgSell), sell, info.name),
			true);
		while (cmnUIDialogCtrl.GetInstance().IsOpenDialog())
		{
			yield return null;
		}
		if (cmnUIDialog.eRESULT.RIGHT != cmnUIDialog.GetInstance().GetResult())
		{
			yield break;
		}

		//=================================================
		// 売却
		//=================================================
		this.DeleteMember(_chara);

		// The character has already been removed from its party slots locally. The request sends
		// its id and the price shown, and the coroutine waits for it to finish, ending early if
		// the request asks for a scene change.
		if (info != null)
		{
			cmnNetCharaSell netCharaSell = new cmnNetCharaSell(null, info.id, sell);
			while (false == netCharaSell.IsFinished())
			{
				yield return null;
			}
			if (netCharaSell.IsChangeScene())
			{
				netCharaSell.ChangeDefaultScene();
				yield break;
			}
		}

		// After the sale the header state is refreshed and the money sound is played.
		// CallbackClose then runs the one-shot update and tweens the panel out.
		cityUIHeader.GetInstance().UpdateState();

		//SE再生
		bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.SYS_MONEY);

		this.CallbackClose();
	}
}
