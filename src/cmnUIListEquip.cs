/**
 * A界統一版に使用するインベントリリスト
 */

using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using MvItemUtil;


/**
 * インベントリリスト
 */
public class cmnUIListEquip : MonoBehaviour
{
	public cmnUIListEquip()
	{
	}

	//////////////////////////////////////////////////////////
	//定義
	//////////////////////////////////////////////////////////
	public enum eType
	{
		/// <summary>
		/// These values have two uses. Passed to Open, STORAGE takes the menu path: storage items
		/// are listed, a server request is sent and the party screen is updated; any other value
		/// takes the dungeon path. Inside the equip routine the same values record whether the
		/// chosen item was found in storage or in the carried list.
		/// </summary>
		STORAGE = 0,
		CARRY,

		MAX
	}

	/// <summary>
	/// The mode given to Open. It stays fixed until the next Open and decides which lists are shown
	/// and whether a server request is made.
	/// </summary>
	private eType _type;
	private GameObject _parts;
	private List<GameObject> _parts_list;

	/// <summary>
	/// Set by ResponseCharaEquip when the server answers. The equip routine reads it after the
	/// request finishes and clears it when it aborts.
	/// </summary>
	private bool _is_net_error;


	/// <summary>
	/// Entries built by MakeEquipListAll and handed to the pop component. The rows actually drawn
	/// come from the pop component's own _list_info, which it fills from this list.
	/// </summary>
	private List<cmnUIListEquipPop.CInfo> _list = new List<cmnUIListEquipPop.CInfo>();

	/// <summary>
	/// Key into the user data's character table. Every equip step looks the character up again by
	/// this id, so it must stay valid while the list is open.
	/// </summary>
	private long _chara_id = -1;
	private int _pos_id = -1;		//近衛兵、召喚獣ではない1〜4。


	//////////////////////////////////////////////////////////
	//パブリック
	//////////////////////////////////////////////////////////

	private static cmnUIListEquip _instance = null;
	/// <summary>
	/// Returns null before Awake runs, and after OnDestroy or ResetInstance.
	/// </summary>
	public static cmnUIListEquip GetInstance() { return _instance; }

	public void ResetInstance()
	{
		_instance = null;
	}

	void Awake()
	{
		// Sets the static singleton to this component, so a second instance would replace the
		// first.
		_instance = gameObject.GetComponent<cmnUIListEquip>();

		// パーツ。
		if (true)
		{
			Table.MvTable_ResourceTable.Param r = bsSingleton<gdTableHolder>.Instance.Resource.Item(Table.eResourceTable.equip_list_parts);
			Debug.Log(r.m_path);
			// Builds one row prefab under this object. It is kept hidden and passed by ref to
			// PartsReset together with the row count when the list is redrawn.
			_parts = cmnUIUtility.CreatePrefab(Table.eResourceTable.equip_list_parts, false);
			_parts.transform.parent = gameObject.transform;
			_parts.transform.localScale = Vector3.one;

			// Puts the row on the named GUI layer so that it renders with the rest of the list.
			cmnUIVisibleCtrl.SetLayer(_parts, LayerMask.NameToLayer("Gui2DDai"));
			_parts.SetActive(false);
		}

		// addcomponent。
		this.gameObject.AddComponent<cmnUIListEquipPop>();

	}

	/// <summary>
	/// Saves the list filter settings before the singleton reference is dropped.
	/// </summary>
	void OnDestroy()
	{
		bsSingleton<gdUserData>.Instance.Local.AutoSaveItemListFilter();

		_instance = null;
	}

	/*
	 * type：起動の形態(メニュー、装備など)
	 */
	public void Open(eType type, long chara_id)
	{
		// Both fields must be set before MakeEquipListAll runs, because it reads them to choose
		// the character and which item sources to list.
		_type = type;

		_chara_id = chara_id;
		_pos_id = cmnUIUtility.CharaToPosition(chara_id);

		cmnUIListEquipPop pop = this.gameObject.GetComponent<cmnUIListEquipPop>();
		// The pop component is disabled, given its redraw callback, and enabled again only once
		// _list has been rebuilt.
		pop.Disable();

		// From here on the pop component calls UpdateSortOnly whenever it needs the rows redrawn.
		pop.Init(this.UpdateSortOnly);

		cmnUIListBaseMagicAndItem.GetInstance().OpenEquip();


		GameObject obj = this.gameObject.FindInChildren("tab_list_00");

		cmnUIVisibleCtrl.SetLabel(
				obj.FindInChildren("Label_toggle_00"), cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_Equip_List_Header));

		// Clears and refills _list for the current character and mode.
		MakeEquipListAll();

		pop.Enable(_list);
	}

	/// <summary>
	/// Passes the current entries to the pop component and asks it to sort again. Nothing inside
	/// this class calls it.
	/// </summary>
	void UpdateList()
	{
		cmnUIListEquipPop pop = this.gameObject.GetComponent<cmnUIListEquipPop>();
		pop.SetFilter(_list);
		pop.SetSort();
	}

	void UpdateSortOnly()
	{
		cmnUIListEquipPop pop = this.gameObject.GetComponent<cmnUIListEquipPop>();
		// Reads the list the pop component has already filtered and sorted, not _list, so the row
		// order matches the pop component's order.
		List<cmnUIListEquipPop.CInfo> list = pop._list_info;
		int list_num = list.Count;

		GameObject content = this.gameObject.FindInChildren("list_scroll");

		GameObject grid = content.FindInChildren("uigrid");
		GameObject scroll_view = content.FindInChildren("scrollview");
		GameObject scroll_bar = content.FindInChildren("scrollbar");

		// Gets list_num rows under the grid. _parts_list[i] is then the row for the i-th entry.
		_parts_list = MvItemUtil.CityItemUtil.PartsReset(
			ref grid,
			ref scroll_view,
			ref _parts,
			list_num);

		// Moves the scroll bar back to 0 after the rows are rebuilt.
		MvItemUtil.CityItemUtil.UpdateScrollBar(
			ref scroll_bar,
			0.0f);

		
		int idx = 0;
		foreach(cmnUIListEquipPop.CInfo d in list)
		{
			GameObject parts = _parts_list[idx];
			GameObject list_area = null;

			// SE(タップ音)。
			foreach(UIEventTrigger t in parts.GetComponentsInChildren<UIEventTrigger>())
			{
				// Plays the small tap sound when any trigger in the row is released.
				EventDelegate.Add(t.onRelease,
					() => { bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.SYS_TAP_SMALL); });
			}

			// 装備可能(通常アイテム)。
			if(d.is_can_equip)
			{
				// Rows the character can equip use the list_a layout and show the equipped marker
				// when is_equip is set. Other rows use the greyed list_b layout and get no select
				// handler.
				list_area = parts.FindInChildren("list_a");

				parts.FindInChildren("list_b").SetActive(false);

				cmnUIVisibleCtrl.SetSpriteEnable(list_area.FindInChildren("equip_ic"), d.is_equip);
			}
			// 装備不可能(鑑定前などグレー)。
			else
			{
				list_area = parts.FindInChildren("list_b");

				parts.FindInChildren("list_a").SetActive(false);
			}

			// Name and small icon go into whichever layout is active.
			cmnUIVisibleCtrl.SetLabel(
				list_area.FindInChildren("Label_list00"),
				cmnUIUtility.GetItemName(d.data)
				);

			cmnUIVisibleCtrl.SetSprite(
				list_area.FindInChildren("ic_00"),
				GetEquipIcon(d.data, true)
				);

			// 情報。
			GameObject btn_info = list_area.FindInChildren("btn_infor");
			// The judge button is always hidden here; only the info button is shown.
			list_area.FindInChildren("btn_judge").SetActive(false);

			btn_info.SetActive(true);


			if(true)
			{
				// Each lambda captures this row's own entry, so a tap acts on the item shown in
				// that row.
				cmnUIListEquipPop.CInfo d_out = d;

				if(d_out.is_can_equip)
				{
					// タップ時処理。
					EventDelegate.Set(
						list_area.GetComponent<UIEventTrigger>().onClick,
						() => { funcItemSelect(d_out); });
				}

				// 情報ウィンドウ。
				EventDelegate.Set(
					btn_info.GetComponent<UIEventTrigger>().onClick,
					() =>
					{
						funcItemInfoWindow(d_out);
					});
			}

			// idx follows the foreach position, so it always stays within the rows that PartsReset
			// returned for list.Count.
			idx += 1;
		}

		// 中味。
		cmnUIVisibleCtrl.SetLabelEnable(this.gameObject.FindInChildren ("Label_empty"),	list.Count == 0);
	}


	/**
	 * OpenDialog
	 */
	static public IEnumerator OpenDialog
	(
		cmnUIDialog.eTYPE type
	,	string msg
	,	bool b_set_front = false
	,	string caption = null
	,	EventDelegate.Callback cb = null
	,	bool is_kantei = false
	)
	{
		// A coroutine that opens the shared dialog and yields until it closes. Callers either
		// start it alone for a plain message, or start it and then poll IsOpenDialog themselves,
		// as the equip routine does, to read the result.
		cmnUIDialogCtrl.GetInstance().OpenDialog(type, msg, b_set_front);

		if (caption != null)
		{
			cmnUIDialogCtrl.GetInstance().SetCaption( caption);
		}

		if(is_kantei)
		{
			// With is_kantei set, the three buttons get their labels from the download string
			// table.
			cmnUIDialog.GetInstance ().SetButton( cmnUIDialog.eBUTTON.BUTTON00
				,cmnUIString.GetStringDL( Table.eStringDownloadTable.CMN_Use_Item_Encyclopedia_Button_Label00));
			cmnUIDialog.GetInstance ().SetButton( cmnUIDialog.eBUTTON.BUTTON01
				,cmnUIString.GetStringDL( Table.eStringDownloadTable.CMN_Use_Item_Encyclopedia_Button_Label01));
			cmnUIDialog.GetInstance ().SetButton( cmnUIDialog.eBUTTON.BUTTON02
				,cmnUIString.GetStringDL( Table.eStringDownloadTable.CMN_Use_Item_Encyclopedia_Button_Label02));
		}
		int depth = 0;
		// Keeps the old depth of the dialog background so it can be put back. While the dialog is
		// open the depth is raised to 100 so it draws above the list.
		UIPanel panel = cmnUIDialog.GetInstance().GetBK().GetComponent<UIPanel>();
		if (null != panel)
		{
			depth = panel.depth;
			panel.depth = 100;
		}

		// The callback runs after the dialog and its buttons are set up, but before the wait
		// begins.
		if (cb != null)
		{
			cb( );
		}

		while (cmnUIDialogCtrl.GetInstance().IsOpenDialog())
		{
			yield return null;
		}

		// Restores the saved depth only after IsOpenDialog reports false.
		if (null != panel)
		{
			panel.depth = depth;
		}
	}


	////////////////////////
	// item
	////////////////////////
	private void funcItemSelect(cmnUIListEquipPop.CInfo d)
	{
		// Tapping an item that is already equipped only shows a message. Any other equippable item
		// starts the confirm-and-equip routine.
		if(d.is_equip)
		{
			//装備済みだった場合
			StartCoroutine(cmnUIListEquip.OpenDialog(cmnUIDialog.eTYPE.NONE, cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_Equip_Dialog_Msg01)));
		}
		else
		{
			StartCoroutine( _Routine_ItemEquip(d));

		}
	}

	//装備した場合
	public IEnumerator _Routine_ItemEquip(cmnUIListEquipPop.CInfo d)
	{

		// Tries to equip the chosen item. It checks the current slots, previews the stat change in
		// a yes/no dialog and, in STORAGE mode, sends attach and detach lists to the server. Only
		// after all that does it change the local equipment and item lists through ResetEquip. It
		// stops early when the item is missing, space runs out, a shield meets a two-handed
		// weapon, the user declines, or the server fails.
		gdCharacter gdc = bsSingleton<gdUserData>.Instance.Character.Character[_chara_id];
		gdUserDataCommon.Item.Element element = d.data;

		List<bsNetReqCharaEquipChange.CharaEquipAttach> chara_equip_attach_array = new List<bsNetReqCharaEquipChange.CharaEquipAttach>();
		List<bsNetReqCharaEquipChange.CharaEquipDetach> chara_equip_detach_array = new List<bsNetReqCharaEquipChange.CharaEquipDetach>();
		bsNetReqCharaEquipChange.CharaEquipAttach attach = new bsNetReqCharaEquipChange.CharaEquipAttach();
		attach.chara_id = _chara_id;
		bsNetReqCharaEquipChange.CharaEquipDetach detach = new bsNetReqCharaEquipChange.CharaEquipDetach();


		// tmp_type is where the item was found, which is separate from _type, the mode. ResetEquip
		// uses tmp_type to decide which list gets the items taken off.
		eType tmp_type = _type;
		//持ち物にある場合。
		if (null != bsSingleton<gdUserData>.Instance.Common.ItemInfo.m_carry.Find(
			(gdUserDataCommon.Item.Element x) => { return x.m_dbId == element.m_dbId; })
		)
		{
			tmp_type = eType.CARRY;
			detach.location_type =
				bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().ITEM_LOCATION_TYPE_TOWN_BAGGAGE;
		}
		//ロッカーにある場合。
		else if (null != bsSingleton<gdUserData>.Instance.Common.ItemInfo.m_storage.Find(
			(gdUserDataCommon.Item.Element x) => { return x.m_dbId == element.m_dbId; })
		)
		{
			tmp_type = eType.STORAGE;
			detach.location_type =
				bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().ITEM_LOCATION_TYPE_CLOAKROOM;
		}
		//その他
		else
		{
			// The item is neither carried nor in storage, so the routine stops without a dialog.
			Debug.Log("_Routine_ItemEquip error");
			yield break;
		}


		///////////////
		//確認。
		///////////////

		//武器。
		if (element.m_type == gdUserDataCommon.Item.TYPE.WEAPON)
		{
			// A weapon replaces the item in slot 0. That item is detached to the same place the
			// new weapon comes from.
			detach.equip_id = gdc.equip.info[0].dbId;

			gdEquipInfo ei = gdc.equip.info[1];

			//両手武器。
			if(bsSingleton<gdTableHolder>.Instance.Weapon.Item(element.m_itemId).m_isTowHand != 0)
			{
				// 左手に装備がある。
				if(0 <= ei.dbId)
				{
					// A two-handed weapon also frees the left hand, so the place the item came
					// from needs one more free spot. For example, CarryMax 20 with 20 carried
					// gives 20 − 20 = 0, which fails the check. The old right-hand item and the
					// new weapon simply trade places.
					int location_type = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().ITEM_LOCATION_TYPE_CLOAKROOM;
					// 移動先が足りない(＋１)。
					if(eType.CARRY == tmp_type)
					{
						// オーバー。
						if( (0) >= (bsSingleton<gdUserData>.Instance.Common.ItemInfo.CarryMax
							  - bsSingleton<gdUserData>.Instance.Common.ItemInfo.m_carry.Count) )
						{
							StartCoroutine(cmnUIListEquip.OpenDialog(cmnUIDialog.eTYPE.NONE, cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_Equip_Dialog_Msg02)));
							yield break;
						}

						// The left-hand item goes to the baggage when the weapon was carried.
						// Otherwise it goes to the cloakroom, the default set above.
						location_type = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().ITEM_LOCATION_TYPE_TOWN_BAGGAGE;
					}
					else if(eType.STORAGE == tmp_type)
					{
						// オーバー。
						if( (0) >= (bsSingleton<gdUserData>.Instance.Common.ItemInfo.StorageMax
							  - bsSingleton<gdUserData>.Instance.Common.ItemInfo.m_storage.Count) )
						{
							StartCoroutine(cmnUIListEquip.OpenDialog(cmnUIDialog.eTYPE.NONE, cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_Equip_Dialog_Msg02)));
							yield break;
						}
					}

					// 外す。
					bsNetReqCharaEquipChange.CharaEquipDetach detach_b = new bsNetReqCharaEquipChange.CharaEquipDetach();
					detach_b.location_type = location_type;
					detach_b.equip_id = ei.dbId;
					chara_equip_detach_array.Add(detach_b);
				}
				// 左手を消去。
				attach.left_hand_equip_id = -1;
			}
			else
			{
				attach.left_hand_equip_id = ei.dbId;
			}
			// The new weapon always goes in the right hand. The left hand keeps its item only when
			// the weapon is one-handed.
			attach.right_hand_equip_id = element.m_dbId;
		}
		//盾
		else if (element.m_type == gdUserDataCommon.Item.TYPE.SHIELD)
		{
			// A shield goes in slot 1 and replaces what was there. It is refused when slot 0 holds
			// a two-handed weapon.
			gdEquipInfo ei = gdc.equip.info[0];
			detach.equip_id = gdc.equip.info[1].dbId;
			if ((0 <= ei.dbId)  && (bsSingleton<gdTableHolder>.Instance.Weapon.Item(ei.id).m_isTowHand!=0))
			{
				StartCoroutine(cmnUIListEquip.OpenDialog(cmnUIDialog.eTYPE.NONE, cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_Equip_Dialog_Msg03)));
				yield break;
			}
			// Sends the right hand unchanged along with the new shield, because the attach request
			// carries both hands.
			attach.right_hand_equip_id = ei.dbId;
			attach.left_hand_equip_id = element.m_dbId;
		}

		///////////////
		///装備変更の差分
		///////////////
		gdCharacter gdc_dst = new gdCharacter();
		// A throwaway copy with the planned three slots. It is only passed to GetStringStatusSub,
		// together with the live character, to build the stat-difference text in the confirm
		// dialog.
		gdc_dst.potential = gdc.potential;
		gdc_dst.figure = gdc.figure;
		gdc_dst.equip.info = new gdEquipInfo[3];


		//武器。
		if(element.m_type == gdUserDataCommon.Item.TYPE.WEAPON)
		{
			gdc_dst.equip.info[0].dbId = element.m_dbId;
			gdc_dst.equip.info[0].id = element.m_itemId;
			gdc_dst.equip.info[0].type = gdUserDataCommon.GetEquipType(element.m_type);
			gdc_dst.equip.info[0].state = element.m_status;


			if(bsSingleton<gdTableHolder>.Instance.Weapon.Item(element.m_itemId).m_isTowHand!=0)
			{
				// A two-handed weapon empties the left slot in the preview, using the same empty
				// values that ResetEquip writes: dbId −1, id 0, type 0.
				gdc_dst.equip.info[1].dbId = -1;
				gdc_dst.equip.info[1].id = 0;
				gdc_dst.equip.info[1].type = 0;
			}
			else
			{
				gdc_dst.equip.info[1].dbId = gdc.equip.info[1].dbId;
				gdc_dst.equip.info[1].id = gdc.equip.info[1].id;
				gdc_dst.equip.info[1].type = gdc.equip.info[1].type;
				gdc_dst.equip.info[1].state = gdc.equip.info[1].state;
			}
		}
		//盾
		else if(element.m_type == gdUserDataCommon.Item.TYPE.SHIELD )
		{
			gdc_dst.equip.info[0].dbId = gdc.equip.info[0].dbId;
			gdc_dst.equip.info[0].id = gdc.equip.info[0].id;
			gdc_dst.equip.info[0].type = gdc.equip.info[0].type;
			gdc_dst.equip.info[0].state = gdc.equip.info[0].state;

			gdc_dst.equip.info[1].dbId = element.m_dbId;
			gdc_dst.equip.info[1].id = element.m_itemId;
			gdc_dst.equip.info[1].type = gdUserDataCommon.GetEquipType(element.m_type);
			gdc_dst.equip.info[1].state = element.m_status;
		}

		//２
		gdc_dst.equip.info[2].dbId = gdc.equip.info[2].dbId;
		// Slot 2 is never changed by this routine and is copied as it is.
		gdc_dst.equip.info[2].id = gdc.equip.info[2].id;
		gdc_dst.equip.info[2].type = gdc.equip.info[2].type;
		gdc_dst.equip.info[2].state = gdc.equip.info[2].state;



		// The yes/no dialog is started as its own coroutine. This routine then polls the same
		// dialog, so it can read the result once the dialog closes.
		StartCoroutine(cmnUIListEquip.OpenDialog(cmnUIDialog.eTYPE.NOYES
			, string.Format(cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_Equip_Dialog_Msg00),
							gdc.name, cmnUIString.GetStringItem(d.data), cmnUIString.GetStringStatusSub(gdc, gdc_dst)),
		  true
		));

		//ダイアログ。
		while (cmnUIDialogCtrl.GetInstance().IsOpenDialog())
		{
			yield return null;
		}
		// Only the RIGHT result counts as confirmation. Any other result leaves all data
		// unchanged.
		if (cmnUIDialog.GetInstance().GetResult() != cmnUIDialog.eRESULT.RIGHT)
		{
			yield break;
		}


		/////////////
		//確認OK
		/////////////
		chara_equip_attach_array.Add(attach);
		// The primary detach goes into the list only after confirmation. It follows any extra
		// left-hand detach added earlier.
		chara_equip_detach_array.Add(detach);

		//メニューの場合サーバー通信
		if (eType.STORAGE == _type)
		{
			cmnNetCharaEquipChange cn = new cmnNetCharaEquipChange(
				this.ResponseCharaEquip,
				chara_equip_attach_array,
				chara_equip_detach_array);

			// Waits for the request to finish. ResponseCharaEquip will have set _is_net_error by
			// then.
			while (!cn.IsFinished())
			{
				yield return null;
			}

			// A scene change takes priority: the routine switches to the default scene and skips
			// every local update.
			if (cn.IsChangeScene() == true)
			{
				cn.ChangeDefaultScene();
				yield break;
			}
			if (_is_net_error == true)
			{
				_is_net_error = false;
				yield break;
			}
		}

		//武器。
		if(element.m_type == gdUserDataCommon.Item.TYPE.WEAPON)
		{
			// Local data changes only after a successful response in STORAGE mode, or straight
			// away in any other mode. The right hand goes first, then the left hand is emptied, so
			// both removed items land in the list the new weapon came from.
			ResetEquip(gdEquip.TYPE.RIGHT_HAND, element, tmp_type);

			// 両手武器なら左手を外す。
			if( bsSingleton<gdTableHolder>.Instance.Weapon.Item(element.m_itemId).m_isTowHand != 0)
			{
				ResetEquip(gdEquip.TYPE.LEFT_HAND, null, tmp_type);
			}
		}
		//盾
		else if(element.m_type == gdUserDataCommon.Item.TYPE.SHIELD)
		{
			ResetEquip(gdEquip.TYPE.LEFT_HAND, element, tmp_type);
		}

		bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.SYS_EQUIP);

		// Refreshes the status view and the model from the updated character, and hides the list.
		cmnUIFigureStatus.GetInstance().UpdateStatus(gdc, true);

		// パーツとリストを消す。
		cmnUIListBaseMagicAndItem.GetInstance().Invisible();
		cmnUIFigureStatus.GetInstance().UpdateModel();

		// メニューの場合UI変更。
		if (eType.STORAGE == _type)
		{
			// In menu mode the party screen is told about the change only if one exists. The
			// dungeon status view is assumed to exist.
			if (cityUIPartySelect.GetInstance() != null)
			{
				cityUIPartySelect.GetInstance().SetCharaEquipChange (_chara_id);
			}
		}
		// ダンジョンならパラメータ計算。
		else
		{
			dunUIStatus.GetInstance().SetEquipChange();
		}


		yield break;
	}

	/// <summary>
	/// Applies one slot change to the local data. Any item already in the slot is rebuilt as a
	/// single-count element and added to the carry or storage list given by tmp_type. The slot then
	/// takes the new element, which is removed from that same list, or the slot is emptied when
	/// element is null.
	/// </summary>
	private void ResetEquip(gdEquip.TYPE slot_type, gdUserDataCommon.Item.Element element, eType tmp_type)
	{
		gdCharacter gdc = bsSingleton<gdUserData>.Instance.Character.Character[_chara_id];

		//装備が存在しているなら、外して所持している部分に入れる。
		if (0 <= gdc.equip.info[(int)slot_type].dbId)
		{
			// The rebuilt element takes its ids, status and type from the slot, with count 1 and
			// uniqId −1, the same values MakeEquipListAll uses for equipped items.
			gdUserDataCommon.Item.Element dummy_element = new gdUserDataCommon.Item.Element();
			dummy_element.m_dbId = gdc.equip.info[(int)slot_type].dbId;
			dummy_element.m_itemId = gdc.equip.info[(int)slot_type].id;
			dummy_element.m_num = 1;
			dummy_element.m_uniqId = -1;
			dummy_element.m_status = gdc.equip.info[(int)slot_type].state;
			dummy_element.m_type = gdUserDataCommon.GetEquipType(gdc.equip.info[(int)slot_type].type);

			switch (tmp_type)
			{
				case eType.CARRY:
					bsSingleton<gdUserData>.Instance.Common.ItemInfo.m_carry.Add(dummy_element);
					break;
				case eType.STORAGE:
					bsSingleton<gdUserData>.Instance.Common.ItemInfo.m_storage.Add(dummy_element);
					break;
			}
		}

		//装備の変更
		if (null != element)
		{
			gdc.equip.info[(int)slot_type].dbId = element.m_dbId;
			gdc.equip.info[(int)slot_type].id = element.m_itemId;
			gdc.equip.info[(int)slot_type].type = gdUserDataCommon.GetEquipType(element.m_type);
			gdc.equip.info[(int)slot_type].state = element.m_status;

			// Remove only succeeds when this exact element object is in the list. The routine
			// passes the object it found in the user's lists, so that holds there.
			switch (tmp_type)
			{
				case eType.CARRY:
					bsSingleton<gdUserData>.Instance.Common.ItemInfo.m_carry.Remove(element);
					break;
				case eType.STORAGE:
					bsSingleton<gdUserData>.Instance.Common.ItemInfo.m_storage.Remove(element);
					break;
			}
		}
		else
		{
			// The empty slot marker is dbId −1. Every check in this class treats a negative dbId
			// as "nothing equipped". state is left as it was.
			gdc.equip.info[(int)slot_type].dbId = -1;
			gdc.equip.info[(int)slot_type].id = 0;
			gdc.equip.info[(int)slot_type].type = 0;
		}
	}

	// リクエストの応答で呼ばれる。
	private bool ResponseCharaEquip( CharaEquipChangeResultProtocol result )
	{
		// Any header result other than 1 counts as failure. Returning true always reports the
		// response as handled.
		if(result.header.result != 1)
		{
			_is_net_error = true;
		}
		else
		{
			_is_net_error = false;
		}

		return true;
	}


	private void funcItemInfoWindow(cmnUIListEquipPop.CInfo d)
	{
		// Runs the info window as a coroutine. The routine itself fills the dialog in one pass and
		// ends without waiting.
		StartCoroutine(_Routine_ItemInfoWindow(d));
	}
	public IEnumerator _Routine_ItemInfoWindow(cmnUIListEquipPop.CInfo d, int effect = -1)
	{
		// 表示。
		GameObject diaRtGo =
			cmnUIDialogMagicAndItem.GetInstance().OpenItemDialog(
				() => { }
			);

		// 名前。
		cmnUIVisibleCtrl.SetLabel(diaRtGo.FindInChildren("Label_item_name00"), cmnUIUtility.GetItemName(d.data));

		// アイコン。
		cmnUIVisibleCtrl.SetSprite(diaRtGo.FindInChildren("item_ic"), GetEquipIcon(d.data, false));

		// 説明。
		string dest = GetItemDesc(d.data);

		// Counts lines as newlines plus one, then pads with newlines until there are at least 3.
		// For example, text with no newline gets two added; text with 2 or more newlines is left
		// as it is.
		int count = cmnUIUtility.GetNumChar(dest,'\n');
		int j = count + 1;

		while (3 > j)
		{
			dest += "\n";
			j++;
		}
		cmnUIVisibleCtrl.SetLabel(diaRtGo.FindInChildren("Label_item_name01"),dest);

		yield break;
	}


	//////////////////////////////////////////////////////////
	//プライベート：リストづくり
	//////////////////////////////////////////////////////////

	/*
	 * 装備品のリストを作る（全部）
	 */
	private void MakeEquipListAll()
	{
		// Rebuilds _list in this order: equipped weapons and shields first, then, unless equipment
		// change is blocked, storage items (menu mode only), then carried items.
		_list.Clear();

		gdCharacter ch = bsSingleton<gdUserData>.Instance.Character.Character[_chara_id];


		//右手、左手、腕輪の装備情報リスト
		foreach(gdEquipInfo e in ch.equip.info)
		{
			//そもそも装備が無い
			if(0 > e.dbId)
			{
				// Slots with a negative dbId are empty and are skipped.
				continue;
			}

			//武器か盾であれば、装備リストに格納
			if(bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().EQUIP_TYPE_WEAPON == e.type ||
				bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().EQUIP_TYPE_SHIELD == e.type )
			{
				// Equipped items have no element in the user's lists, so a new one is built from
				// the slot data, like the element ResetEquip builds.
				cmnUIListEquipPop.CInfo d = new cmnUIListEquipPop.CInfo();

				d.is_equip = true;
				d.is_can_equip = true;

				d.data = new gdUserDataCommon.Item.Element();
				d.data.m_dbId = e.dbId;
				d.data.m_itemId = e.id;
				d.data.m_num = 1;
				d.data.m_uniqId = -1;
				d.data.m_status = e.state;
				d.data.m_type = gdUserDataCommon.GetEquipType(e.type);

				d.sname = cmnUIUtility.GetItemSortName(d.data);
				d.equip_type = (d.data.m_type == gdUserDataCommon.Item.TYPE.WEAPON) ? bsSingleton<gdTableHolder>.Instance.Weapon.Item(e.id).m_type : Table.eWeaponTable_Type.MAX;
				// The attack count is clamped to at least 1 so the strength product never drops to
				// zero from a zero count.
				int attackCount = 1;
				attackCount = GetWeaponAtkCount(d.data);
				if (attackCount < 1)
				{
					attackCount = 1;
				}

				// Sort value: for a weapon, strength × hits + 1000; for a shield, 1 minus its
				// total AC. For example, strength 7 with 2 hits gives 1014, and a shield with AC
				// total 6 gives −5.
				d.strength = (d.data.m_type == gdUserDataCommon.Item.TYPE.WEAPON)
					? GetWeaponStrength(d.data) * attackCount + 1000
					: 1 - GetShieldStrength(d.data);
				// The rare value is the icon id from the weapon or shield table, as returned by
				// the two getters.
				d.rare = (d.data.m_type == gdUserDataCommon.Item.TYPE.WEAPON)
					? GetWeaponRare(d.data)
					: GetShieldRare(d.data);


				_list.Add(d);
			}
		}

		//装備変更が出来ない状態になっていないか
		if((1 << Table.eFigureConditionTable.EQUIP_CHANGE_DISABLE & ch.figure.condition_flag) != 0)
		{
			// The bit test parses as (1 << index) & flag. When the flag is set, only the equipped
			// items already added are listed.
			return;
		}

		//メニューの場合
		if (eType.STORAGE == _type)
		{
			//ロッカーの中のアイテムリスト
			foreach (gdUserDataCommon.Item.Element s in bsSingleton<gdUserData>.Instance.Common.ItemInfo.m_storage)
			{
				//武器か盾なら、装備リストに格納
				if (s.m_type == gdUserDataCommon.Item.TYPE.WEAPON ||
				    s.m_type == gdUserDataCommon.Item.TYPE.SHIELD)
				{
					cmnUIListEquipPop.CInfo d = new cmnUIListEquipPop.CInfo();

					d.is_equip = false;
					// is_can_equip depends on the character's job and decides which row layout is
					// used and whether tapping the row can equip the item.
					d.is_can_equip = IsEquip(s, ch.figure.job);

					d.data = s;

					d.sname = cmnUIUtility.GetItemSortName(d.data);
					d.equip_type = (d.data.m_type == gdUserDataCommon.Item.TYPE.WEAPON) ? bsSingleton<gdTableHolder>.Instance.Weapon.Item(d.data.m_itemId).m_type : Table.eWeaponTable_Type.MAX;
					int attackCount = 1;
					attackCount = GetWeaponAtkCount(d.data);
					if (attackCount < 1)
					{
						attackCount = 1;
					}
					d.strength = (d.data.m_type == gdUserDataCommon.Item.TYPE.WEAPON)
						? GetWeaponStrength(d.data) * attackCount + 1000
						: 1 - GetShieldStrength(d.data);
					d.rare = (d.data.m_type == gdUserDataCommon.Item.TYPE.WEAPON)
						? GetWeaponRare(d.data)
						: GetShieldRare(d.data);

					_list.Add(d);
				}
			}
		}

		// 持ち物にある装備リスト。
		foreach (gdUserDataCommon.Item.Element s in bsSingleton<gdUserData>.Instance.Common.ItemInfo.m_carry)
		{
			//武器か盾なら、装備リストに格納
			if (s.m_type == gdUserDataCommon.Item.TYPE.WEAPON ||
				s.m_type == gdUserDataCommon.Item.TYPE.SHIELD)
			{
				cmnUIListEquipPop.CInfo d = new cmnUIListEquipPop.CInfo();

				d.is_equip = false;
				// Carried items are listed in every mode, with the same fields as storage items.
				d.is_can_equip = IsEquip(s, ch.figure.job);

				d.data = s;

				d.sname = cmnUIUtility.GetItemSortName(d.data);
				d.equip_type = (d.data.m_type == gdUserDataCommon.Item.TYPE.WEAPON) ? bsSingleton<gdTableHolder>.Instance.Weapon.Item(d.data.m_itemId).m_type : Table.eWeaponTable_Type.MAX;
				int attackCount = 1;
				attackCount = GetWeaponAtkCount(d.data);
				if (attackCount < 1)
				{
					attackCount = 1;
				}
				d.strength = (d.data.m_type == gdUserDataCommon.Item.TYPE.WEAPON)
					? GetWeaponStrength(d.data) * attackCount + 1000
					: 1 - GetShieldStrength(d.data);
				d.rare = (d.data.m_type == gdUserDataCommon.Item.TYPE.WEAPON)
					? GetWeaponRare(d.data)
					: GetShieldRare(d.data);

				_list.Add(d);
			}
		}
	}


	/**
	 * get
	 */
	private static string GetEquipIcon(gdUserDataCommon.Item.Element element, bool is_small = false)
	{
		// Picks the small or large icon name through the weapon or shield table's icon id. Any
		// other item type gets an empty string.
		if( element.m_type == gdUserDataCommon.Item.TYPE.WEAPON )
		{
			if( is_small )
			{
				return bsSingleton<gdTableHolder>.Instance.Icon.Item(
					bsSingleton<gdTableHolder>.Instance.Weapon.Item(element.m_itemId).m_iconId).m_SmallName;
			}
			else
			{
				return bsSingleton<gdTableHolder>.Instance.Icon.Item(
					bsSingleton<gdTableHolder>.Instance.Weapon.Item(element.m_itemId).m_iconId).m_LargeName;
			}
		}
		// 盾
		else if( element.m_type == gdUserDataCommon.Item.TYPE.SHIELD )
		{
			if( is_small )
			{
				return bsSingleton<gdTableHolder>.Instance.Icon.Item(
					bsSingleton<gdTableHolder>.Instance.Shield.Item(element.m_itemId).m_iconId).m_SmallName;
			}
			else
			{
				return bsSingleton<gdTableHolder>.Instance.Icon.Item(
					bsSingleton<gdTableHolder>.Instance.Shield.Item(element.m_itemId).m_iconId).m_LargeName;
			}
		}
		// 基本来ない？
		else
		{
			return string.Empty;
		}
	}

	/**
	 *装備できる装備かを確認
	 */
	static private bool IsEquip(gdUserDataCommon.Item.Element element, int job)
	{
		if( element.m_type == gdUserDataCommon.Item.TYPE.WEAPON )
		{
			// m_equipRace is a bit mask indexed by job. For job 3 the test uses 1 << 3 = 8.
			if( 0 != ( bsSingleton<gdTableHolder>.Instance.Weapon.Item(element.m_itemId).m_equipRace & ( 1 << job ) ) )
			{
				return true;
			}
		}
		else if( element.m_type == gdUserDataCommon.Item.TYPE.SHIELD )
		{
			if( 0 != ( bsSingleton<gdTableHolder>.Instance.Shield.Item(element.m_itemId).m_equipRace & ( 1 << job ) ) )
			{
				return true;
			}
		}

		// Item types other than weapon and shield are never equippable.
		return false;
	}


	//////////////////////////////////////////////////////////
	//プライベート：InfoUI
	//////////////////////////////////////////////////////////
	public static string GetItemDesc(gdUserDataCommon.Item.Element element)
	{
		// The description is the job line, then the stats block, then the general item text,
		// joined with no extra separators.
		string desc = GetItemJob(element);
		desc += GetItemSpec(element);
		desc += cmnUIUtility.GetItemDesc(element);

		return desc;
	}

	static string GetItemJob(gdUserDataCommon.Item.Element element)
	{
		// Builds one line listing every valid job from FIGHTER to NINJA. Each name gets one of two
		// color tags, depending on whether the item can be equipped by that job.
		string ret = cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_Equip_Job_Header) + "\n";

		for(int i=Table.eJobTable.FIGHTER; i<=Table.eJobTable.NINJA; i++)
		{
			// Jobs with no table entry or with m_invalid set are left out.
			Table.MvTable_JobTable.Param d = bsSingleton<gdTableHolder>.Instance.Job.Item(i);

			if(null == d)
			{
				continue;
			}
			if(0 != d.m_invalid)
			{
				continue;
			}

			// The space is added whenever the job index is not 0.
			if(i != 0)
			{
				ret += " ";
			}

			if(IsEquip(element, i))
			{
				ret += "[FFFFFF]";
			}
			else
			{
				ret += "[7F7F7F]";
			}

			// The job's name string is found by offsetting from the FIGHTER key by the job's
			// distance from FIGHTER.
			ret += cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_Equip_Job_FIGHTER + i - Table.eJobTable.FIGHTER);
		}

		// Resets the color with a closing tag so the text that follows is not tinted.
		ret += "[FFFFFF]\n";

		return ret;
	}

	static string GetItemSpec(gdUserDataCommon.Item.Element element)
	{
		string spec = string.Empty;

		// While IsUnknown is true for the status, only the "unknown" text is shown, and no table
		// values appear.
		if(false == gdUserDataCommon.Item.IsUnknown (element.m_status))
		{
			//武器。
			if( element.m_type == gdUserDataCommon.Item.TYPE.WEAPON )
			{
				int attackCount = GetWeaponAtkCount(element);
				if (attackCount < 1)
				{
					attackCount = 1;
				}

				// The constant chooses the attack display. At 1 or less it shows per-hit strength
				// and hit count; at 2 it shows the total; anything else shows per-hit strength
				// only. For example, strength 7 with 2 hits shows 7 and 2, then 14, then 7.
				MasterConstTbResultProtocol.MASTER_ConstTable c = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable();
				// 定数1以下なら全て表示。
				if(1 >= c.DISABLE_DISP_UI_ATTACK_COUNT)
				{
					spec += string.Format(cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_Equip_Atk_Value), GetWeaponStrength(element));
					spec += string.Format(cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_Equip_AtkNum_Value), attackCount);
				}
				// 定数2ならトータルの攻撃力。
				else if(2 == c.DISABLE_DISP_UI_ATTACK_COUNT)
				{
					spec += string.Format(cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_Equip_Atk_Value), (GetWeaponStrength(element) * attackCount));
				}
				// 固定。
				else
				{
					spec += string.Format(cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_Equip_Atk_Value), GetWeaponStrength(element));
				}
			}
			// 盾。
			else if( element.m_type == gdUserDataCommon.Item.TYPE.SHIELD )
			{
				// The three AC values from the shield table fill the format string in table order.
				Table.MvTable_ShieldTable.Param shield = bsSingleton<gdTableHolder>.Instance.Shield.Item(element.m_itemId);
				spec += string.Format(cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_Equip_AC_Value)
					,shield.m_acGoo, shield.m_acNue, shield.m_acEvi);
			}
		}
		else
		{
			//武器。
			if( element.m_type == gdUserDataCommon.Item.TYPE.WEAPON )
			{
				spec += cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_Equip_Atk_unknown);
			}
			// 盾。
			else if( element.m_type == gdUserDataCommon.Item.TYPE.SHIELD )
			{
				spec += cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_Equip_AC_unknown);
			}
		}
		// Two newlines end the block, before the general description that GetItemDesc appends.
		spec += "\n\n";

		return spec;
	}


	/**
	 * 武器情報を取得する。
	 */
	static private int GetWeaponStrength(gdUserDataCommon.Item.Element element)
	{
		//基礎情報取得
		Table.MvTable_WeaponTable.Param baseData = bsSingleton<gdTableHolder>.Instance.Weapon.Item(element.m_itemId);

		//ダイスを乗算し、ボーナスを加算
		int diceCount = baseData.m_atkDiceCnt;
		int diceNum = baseData.m_atkDiceNum;
		int diceAdd = baseData.m_atkDiceAdd;
		// Integer division rounds the halved die down: with m_atkDiceNum 6, m_atkDiceCnt 2 and
		// m_atkDiceAdd 1, (6 + 1) / 2 = 3, and 3 × 2 + 1 = 7.
		int result = (int) ((diceNum + 1) / 2) * diceCount + diceAdd; 		//表示上は端数切り捨てなので

		return result;
	}

	static private int GetWeaponAtkCount(gdUserDataCommon.Item.Element element)
	{
		// 基礎情報取得。
		Table.MvTable_WeaponTable.Param baseData = bsSingleton<gdTableHolder>.Instance.Weapon.Item(element.m_itemId);

		// The raw hit count from the table. Callers clamp it to at least 1.
		return baseData.m_atkCnt;
	}

	static private int GetWeaponRare(gdUserDataCommon.Item.Element element)
	{
		// 基礎情報取得。
		Table.MvTable_WeaponTable.Param baseData = bsSingleton<gdTableHolder>.Instance.Weapon.Item(element.m_itemId);

		// The weapon's icon id is returned and used as the rare value in sorting.
		return baseData.m_iconId;
	}

	/**
	 * 盾情報を取得する。
	 */
	static private int GetShieldStrength(gdUserDataCommon.Item.Element element)
	{
		//基礎情報取得
		Table.MvTable_ShieldTable.Param baseData = bsSingleton<gdTableHolder>.Instance.Shield.Item(element.m_itemId);
		// The three AC values are summed. The list then stores 1 minus this total as a shield's
		// strength.
		int result = baseData.m_acGoo + baseData.m_acNue + baseData.m_acEvi;
		return result;
	}

	static private int GetShieldRare(gdUserDataCommon.Item.Element element)
	{
		//基礎情報取得
		Table.MvTable_ShieldTable.Param baseData = bsSingleton<gdTableHolder>.Instance.Shield.Item(element.m_itemId);
		// The shield's icon id is returned and used as the rare value in sorting.
		return baseData.m_iconId;
	}

}
