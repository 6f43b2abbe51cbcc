/*
 * Item row for the dungeon item list. PopulateListItemWithIndex unboxes a tagData, fills the name,
 * currency and icon, and binds the click handlers. A tap either replaces the item at once or opens
 * a five-button dialog: use, throw, put or change, judge, return. The dialog callbacks pass the
 * chosen action to dunManager's InputAdapter, or run the use and judgment coroutines. Every
 * handler reads the data field, whose _haveItem is set by the select or replace path before any
 * callback can fire. RootGoSetActive hides the "item_magic_list" object while a dialog is open and
 * shows it again afterwards.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using UnityEngine;
using MvItemUtil;

public sealed class InfiniteItemBehavior_Dun_Item : InfiniteItemBehaviorBase
{
	/// <summary>
	/// Row payload, stored boxed in the populator's ArrayList. _haveItem starts as whatever the
	/// caller passed and is overwritten with the chosen item when the row is tapped.
	/// </summary>
	public struct tagData {
		public MvItemUtil.CityItemUtil.tagUserItem userItem;
		public long _chara_id;
		public MvItemUtil.CityItemUtil.tagUserItem _haveItem;
		public int _pos_id;
		public dunUIListItem.eType _type;
		public tagData(MvItemUtil.CityItemUtil.tagUserItem userItem, long _chara_id, MvItemUtil.CityItemUtil.tagUserItem _haveItem, int _pos_id, dunUIListItem.eType _type)
		{
			 this.userItem = userItem;
			 this._chara_id = _chara_id;
			 this._haveItem = _haveItem;
			 this._pos_id = _pos_id;
			 this._type = _type; 
		}
	};
	
	/// <summary>
	/// A struct copy. Assigning data._haveItem changes only this row's copy, never the list entry.
	/// </summary>
	private tagData		data;

	public UILabel		labelName;

    public override void PopulateListItemWithIndex(ArrayList dataList, int dataIndex)
{
	// Wrapper used only so that the click closures below capture its userItem.
	MvItemUtil.CityItemUtil.tagInputChekMark src2 = new MvItemUtil.CityItemUtil.tagInputChekMark();

	// Unboxing. An element of any other type throws InvalidCastException.
	data = (tagData)dataList[dataIndex];
		
	MvItemUtil.CityItemUtil.tagUserItem src = data.userItem;
		
	GameObject parent = this.gameObject;

	// Add appends a tap sound to every UIEventTrigger under the row. The click bindings further
	// down use Set, which replaces earlier handlers instead.
	foreach (var et in this.GetComponentsInChildren<UIEventTrigger>())
	{
		EventDelegate.Add(et.onRelease, delegate() {
				bsSingleton<bsSoundManager>.Instance.SE.Play( Table.eSoundSETable.SYS_TAP_SMALL );
				});
	}
			
	src2.userItem = src;
		
	Table.MvTable_IconTable iconTable = bsSingleton<gdTableHolder>.Instance.Icon;
	Table.MvTable_IconTable.Param param = iconTable.Item(src2.userItem.iconId);

	// 名前
	CityItemUtil.SetText_NguiLabel( parent, "Label_list00", src.name );

	// 持ち金
	CityItemUtil.SetCurrency( parent, src2.userItem.currency);

	// 画像
	CityItemUtil.SetGraphic_NguiSprite( parent, "ic_00", param.m_SmallName);

	// カーソル移動ハイライト色の設定//////////////////////////////////

	UIButton[] uiBtns = this.GetComponents<UIButton>();
	// An opaque white disabled tint leaves a disabled button's colours unchanged. The colour is
	// reapplied right away.
	foreach(var n in uiBtns) {
		n.disabledColor = new Color(1.0f,1.0f, 1.0f, 1.0f);
		n.UpdateColor(true, false);
	}
	/////////////////////////////////////////////////////////////////
	///  選択情報
	if(data._type == dunUIListItem.eType.REPLACE) {
		EventDelegate.Set(parent.GetComponent<UIEventTrigger>().onClick, delegate() { funcItemReplace(src2.userItem); });
	} else {
		EventDelegate.Set(parent.GetComponent<UIEventTrigger>().onClick, delegate() { funcItemSelect(src2.userItem); });
	}

	//  ヘルプメッセージ登録
	GameObject obj = bsExtensionGameObject.FindInChildren(parent, "btn_infor");
	// When a dunUIAction instance exists, the info button acts like the row itself. Otherwise it
	// only opens the read-only info window.
	cmnUIVisibleCtrl.SetSpriteEnable( obj, true );
	
	if(null != dunUIAction.GetInstance()) {
		if(data._type == dunUIListItem.eType.REPLACE) {
			EventDelegate.Set(obj.GetComponent<UIEventTrigger>().onClick, delegate() { funcItemReplace(src2.userItem); });
		} else {
			EventDelegate.Set(obj.GetComponent<UIEventTrigger>().onClick, delegate() { funcItemSelect(src2.userItem); });
		}
	} else {
		EventDelegate.Set(obj.GetComponent<UIEventTrigger>().onClick, delegate() { funcItemInfoWindow(src2.userItem); });
	}
}

/// <summary>
/// The string form of StartCoroutine passes ItemData as the coroutine's single argument.
/// </summary>
void funcItemSelect(MvItemUtil.CityItemUtil.tagUserItem ItemData)
{
	StartCoroutine("Routine_ItemSelect", ItemData);
}


IEnumerator Routine_ItemSelect(MvItemUtil.CityItemUtil.tagUserItem ItemData)
{
	// kantei enables the judge button. It becomes true when the party character is valid and a
	// bishop, or when any carried ITEM entry is an Encyclopedia.
	bool kantei = false;
	
	////////////////////////////////////////////////////////////////////
	// キャラチェック
	if(!gdUserDataParty.IsInvalid(data._chara_id) && cmnUIUtility.IsBishop((int)bsSingleton<gdUserData>.Instance.Character.Character[data._chara_id].figure.job)) {
		kantei = true;
	}
	////////////////////////////////////////////////////////////////////
	if(false == kantei) {
		if(null != bsSingleton<gdUserData>.Instance.Common.ItemInfo.m_carry.Find(x => x.m_type == gdUserDataCommon.Item.TYPE.ITEM && x.m_itemId == Table.eItemTable.Encyclopedia)) {
			kantei = true;
		}
	}
	
	// Every later dialog callback acts on this item.
	data._haveItem = ItemData;
	
	// The list object is hidden while the dialog is up; CallbackClose and CallbackUse show it
	// again.
	RootGoSetActive(false);

	
	cmnUIDialogCtrl.GetInstance().OpenModalDialog(cmnUIDialog.eTYPE.FIVE_BUTTON, 
		string.Format( cmnUIString.GetStringDL(Table.eStringDownloadTable.DUNDialog_ItemSelect), ItemData.name), false);
	cmnUIDialogCtrl.GetInstance().SetCaption( string.Format( cmnUIString.GetStringDL(Table.eStringDownloadTable.DUNDialog_ItemSelect), ItemData.name) );
	cmnUIDialog.GetInstance().SetButton( cmnUIDialog.eBUTTON.BUTTON00, cmnUIString.GetStringDL(Table.eStringDownloadTable.DUN_UI_BASE_ITEM_USE) );
	cmnUIDialog.GetInstance().SetButton( cmnUIDialog.eBUTTON.BUTTON01, cmnUIString.GetStringDL(Table.eStringDownloadTable.DUN_UI_BASE_ITEM_THROW) );
	// The label chosen here and the callback chosen at the matching test further down both depend
	// on whether the player stands on an item tile.
	if(dunTurnUpdater.IsOnItemBase( bsSingleton<dunManager>.Instance.Holder.m_player.Point)) {
		cmnUIDialog.GetInstance().SetButton( cmnUIDialog.eBUTTON.BUTTON02, cmnUIString.GetStringDL(Table.eStringDownloadTable.DUN_UI_BASE_ITEM_CHANGE) );
	} else {
		cmnUIDialog.GetInstance().SetButton( cmnUIDialog.eBUTTON.BUTTON02, cmnUIString.GetStringDL(Table.eStringDownloadTable.DUN_UI_BASE_ITEM_PUT) );
	}
	cmnUIDialog.GetInstance().SetButton( cmnUIDialog.eBUTTON.BUTTON03, cmnUIString.GetStringDL(Table.eStringDownloadTable.DUN_UI_BASE_ITEM_KANTEI) );
	cmnUIDialog.GetInstance().SetButton( cmnUIDialog.eBUTTON.BUTTON04, cmnUIString.GetStringDL(Table.eStringDownloadTable.DUN_UI_BASE_ITEM_RETURN) );

	dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;
	bool bUse = player.CanUseItem( ItemData.data.m_itemId, ItemData.data.m_type );

	// Use is blocked for weapons, shields and anything CanUseItem rejects. Other non-ITEM types go
	// straight to CallbackUse.
	if(gdUserDataCommon.Item.TYPE.WEAPON == ItemData.data.m_type || gdUserDataCommon.Item.TYPE.SHIELD == ItemData.data.m_type
                || bUse == false) {
		cmnUIDialog.GetInstance().SetButtonEnable( cmnUIDialog.eBUTTON.BUTTON00, false );
	} else {
		if (ItemData.data.m_type != gdUserDataCommon.Item.TYPE.ITEM) {
			cmnUIDialog.GetInstance().SetCallback(cmnUIDialog.eBUTTON.BUTTON00, delegate( cmnUIDialog.eRESULT result ) {
				CallbackUse();
			});
		} else {
			Table.MvTable_ItemTable.Param itemTable_param =	bsSingleton<gdTableHolder>.Instance.Item.Item(ItemData.data.m_itemId);
			// && binds tighter than ||, so use is blocked when the id lies in the enum range
			// Coffin..RECRUITING_GOOD inclusive, or when the item type is ORB.
			if (Table.eItemTable.Coffin <= ItemData.data.m_itemId && Table.eItemTable.RECRUITING_GOOD >= ItemData.data.m_itemId ||
                Table.eItemTable_Type.ORB == itemTable_param.m_type) {
                //棺桶、言霊の場合は使用不可
                cmnUIDialog.GetInstance().SetButtonEnable(cmnUIDialog.eBUTTON.BUTTON00, false);
			} else {
				cmnUIDialog.GetInstance().SetCallback(cmnUIDialog.eBUTTON.BUTTON00, delegate( cmnUIDialog.eRESULT result ) {
					CallbackUse();
				});
			}
		}
	}
	// Weapons and shields can always be thrown. Other items cannot be thrown when m_isImportant is
	// nonzero or the type is ORB.
	if(gdUserDataCommon.Item.TYPE.WEAPON == ItemData.data.m_type || gdUserDataCommon.Item.TYPE.SHIELD == ItemData.data.m_type) {
		//武器の場合はCallback設定
		cmnUIDialog.GetInstance().SetCallback(cmnUIDialog.eBUTTON.BUTTON01, delegate( cmnUIDialog.eRESULT result ) {
			CallbackThrow();
		});
	} else {
		//通常アイテムで破棄不能アイテムの場合
		Table.MvTable_ItemTable.Param itemTable_param =	bsSingleton<gdTableHolder>.Instance.Item.Item(ItemData.data.m_itemId);
		if (0 != itemTable_param.m_isImportant || Table.eItemTable_Type.ORB == itemTable_param.m_type) {
			cmnUIDialog.GetInstance().SetButtonEnable( cmnUIDialog.eBUTTON.BUTTON01, false );
		} else {
			cmnUIDialog.GetInstance().SetCallback(cmnUIDialog.eBUTTON.BUTTON01, delegate( cmnUIDialog.eRESULT result ) {
				CallbackThrow();
			});
		}
	}

	if(dunTurnUpdater.IsOnItemBase(bsSingleton<dunManager>.Instance.Holder.m_player.Point)) {
		cmnUIDialog.GetInstance().SetCallback(cmnUIDialog.eBUTTON.BUTTON02, delegate( cmnUIDialog.eRESULT result ) {
			CallbackChange();
		});
	} else {
		cmnUIDialog.GetInstance().SetCallback(cmnUIDialog.eBUTTON.BUTTON02, delegate( cmnUIDialog.eRESULT result ) {
			CallbackPut();
		});
	}
	
	// Judging is offered only when kantei holds and the item is still unjudged.
	if(kantei && ItemData.judge == MvItemUtil.Judgment.Not) {
		cmnUIDialog.GetInstance().SetCallback(cmnUIDialog.eBUTTON.BUTTON03, delegate( cmnUIDialog.eRESULT result ) {
			CallbackJudgment();
		});
	} else {
		cmnUIDialog.GetInstance().SetButtonEnable( cmnUIDialog.eBUTTON.BUTTON03, false );
	}

	cmnUIDialog.GetInstance().SetCallback(cmnUIDialog.eBUTTON.BUTTON04, delegate( cmnUIDialog.eRESULT result ) {
		CallbackClose();
	});

	// The return button and the close box both reopen the list, whereas the back action destroys
	// it through CallbackBack.
	cmnUIDialog.GetInstance().SetCallback(cmnUIDialog.eBUTTON.CLOSE, delegate( cmnUIDialog.eRESULT result ) {
		CallbackClose();
	});
																
	cmnUIDialog.GetInstance().SetCallbackBack(delegate( cmnUIDialog.eRESULT result ) {
		CallbackBack();
	});
	
	// Runs only after every button has been wired.
	dunUIAction.ExecAction();
	
	yield break;
}

/// <summary>
/// Shows the list again before the use flow; each branch below that opens a dialog hides it again.
/// </summary>
void CallbackUse()
{
	RootGoSetActive(true);
	StartCoroutine("RoutineUseItem");
}

IEnumerator RoutineUseItem()
{
	int target = 0;

	// These three items only show their description dialog and end without queuing a use.
	if (data._haveItem.data.m_type == gdUserDataCommon.Item.TYPE.ITEM) {	//アイテムの場合
		if (Table.eItemTable.TalisMiracle == data._haveItem.data.m_itemId) {
			yield return StartCoroutine( cmnUIListEquip.OpenDialog(cmnUIDialog.eTYPE.OK, cmnUIString.GetStringDL( Table.eStringDownloadTable.Desc_Item_034 ), false, null, null) );
			yield break;
		} else if (Table.eItemTable.TalisSoul == data._haveItem.data.m_itemId) {
			yield return StartCoroutine( cmnUIListEquip.OpenDialog(cmnUIDialog.eTYPE.OK, cmnUIString.GetStringDL( Table.eStringDownloadTable.Desc_Item_035 ), false, null, null) );
			yield break;
		} else if (Table.eItemTable.Encyclopedia == data._haveItem.data.m_itemId) {
			yield return StartCoroutine( cmnUIListEquip.OpenDialog(cmnUIDialog.eTYPE.OK, cmnUIString.GetStringDL( Table.eStringDownloadTable.Desc_Item_036 ), false, null, null) );
			yield break; 
		}
	}

	{
		// The sequence target decides the flow. SELF_UNIT opens party selection and returns
		// without calling SetItemUse. SELF targets _pos_id. Enemy targets show a prompt in the top
		// bar. Any other target, or a null paramItem, keeps target at 0.
		Table.MvTable_ItemTable.Param paramItem = bsSingleton<gdTableHolder>.Instance.Item.Item( data._haveItem.data.m_itemId ); 
		if (null!=paramItem) {
			Table.MvTable_SequenceTable.Param paramSeq = bsSingleton<gdTableHolder>.Instance.Sequence.Item (paramItem.m_useSeqId);

			if (Table.eSequenceTable_Target.SELF_UNIT == paramSeq.m_target) {

				cmnInitFaces.GetInstance().CallbackFaceDisable();

				// 対象キャラ選択
				dunUIPartySelect.GetInstance().SetPartySelect( dunUIPartySelect.eType.ITEM, data._haveItem.slotId );
				// Waits for the character-select dialog. dunUIAction.ExecAction is handed over as
				// its action, so the use is not queued here.
				yield return StartCoroutine( cmnUIListEquip.OpenDialog(cmnUIDialog.eTYPE.CHR_SELECT, null, false, 
					string.Format( cmnUIString.GetStringDL(Table.eStringDownloadTable.DUNDialog_ItemUseSelect), cmnUIString.GetStringItem(data._haveItem.data.m_itemId, 0 == data._haveItem.data.m_status)), 
					dunUIAction.ExecAction)); 
				dunUIListItem.DestroyGameObject();

				// 発生させたら戻す
				RootGoSetActive(false);
				yield break;	
			
			} else if (Table.eSequenceTable_Target.SELF == paramSeq.m_target) {
				target = data._pos_id;
				dunUIListItem.DestroyGameObject();		
			} else if (cmnUIUtility.IsSequenceTargetEnemy(paramSeq)) {
				dunUITopBar.GetInstance().Visible(string.Format(cmnUIString.GetStringDL(Table.eStringDownloadTable.DUNDialog_ItemUseSelect), cmnUIString.GetStringItem(data._haveItem.data.m_itemId, 0 == data._haveItem.data.m_status)) );
				dunUIListItem.DestroyGameObject();
			}
		}
		
	}
	// 魔道書の場合
	if(data._haveItem.data.m_type == gdUserDataCommon.Item.TYPE.ITEM && Table.eItemTable.LOKTOFEITO == data._haveItem.data.m_itemId) {
		Debug.Log( bsSingleton<gdUserData>.Instance.Common.IsLoktofeitUse );
		if(false == bsSingleton<gdUserData>.Instance.Common.IsLoktofeitUse) {
			yield return StartCoroutine( cmnUIListEquip.OpenDialog(cmnUIDialog.eTYPE.NONE, cmnUIString.GetStringDL( Table.eStringDownloadTable.DUN_DialogMessageMagicNoUseLOKTOFEITO ), false, null, null) );
			yield break;
		} else {
			// 上書きの可否をたずねる
			yield return StartCoroutine( cmnUIListEquip.OpenDialog(cmnUIDialog.eTYPE.NOYES, cmnUIString.GetStringDL( Table.eStringDownloadTable.DUN_DialogMessageMagicUseLOKTOFEITO ), false, null, null) );
			if(cmnUIDialog.GetInstance().GetResult() != cmnUIDialog.eRESULT.RIGHT) {
				yield break; // YESでなければ戻る
			}
		}
	}

	// Queues the use with the item id, own position, target and slot, then stops the action UI and
	// hides the list.
	cmnUIListBaseMagicAndItem.GetInstance().Invisible();
	// 選択位置確定
	bsSingleton<dunManager>.Instance.InputAdapter.SetItemUse(data._haveItem.data.m_itemId, data._pos_id, target, data._haveItem.slotId );
	dunUIAction.ExecStop();
	RootGoSetActive(false);
	yield break;
}

/// <summary>
/// Skips the dialog. _haveItem must be set before CallbackChange reads its slot.
/// </summary>
void funcItemReplace(MvItemUtil.CityItemUtil.tagUserItem ItemData)
{
	data._haveItem = ItemData;
	CallbackChange();
}

void funcItemInfoWindow(MvItemUtil.CityItemUtil.tagUserItem ItemData)
{
	StartCoroutine(_Routine_ItemInfoWindow(ItemData, -1));
}

/// <summary>
/// Opens the item dialog with an empty close callback. The description is padded to at least three
/// lines: "A\nB" has one newline, so lines is 2 and one "\n" is added. The first child named
/// item_ic that has a UISprite gets the large icon. When effect is 0 or more, a temporary child
/// placed at the sprite's left edge supplies the world position for the effect. The default of -1
/// from funcItemInfoWindow plays no effect.
/// </summary>
public IEnumerator _Routine_ItemInfoWindow(MvItemUtil.CityItemUtil.tagUserItem ItemData, int effect = -1)
{
	GameObject dialogRoot = cmnUIDialogMagicAndItem.GetInstance().OpenItemDialog(delegate() {});
	CityItemUtil.SetText_NguiLabel( dialogRoot, "Label_item_name00", ItemData.name );

	// 説明文は3行以上にそろえる
	string dest = ItemData.dest;
	int lines = cmnUIUtility.GetNumChar(ItemData.dest, '\n') + 1;
	for(; 3 > lines; lines++) {
		dest += "\n";
	}
	CityItemUtil.SetText_NguiLabel( dialogRoot, "Label_item_name01", dest );

	foreach(Transform t in dialogRoot.GetComponentsInChildren<Transform>()) {
		if("item_ic" != t.gameObject.name) {
			continue;
		}
		UISprite sp = t.gameObject.GetComponent<UISprite>();
		if(null == sp) {
			continue;
		}
		Table.MvTable_IconTable.Param paramIcon = bsSingleton<gdTableHolder>.Instance.Icon.Item(ItemData.iconId);
		CityItemUtil.SetGraphic_NguiSprite( t.gameObject, "item_ic", paramIcon.m_LargeName );
		Debug.Log("dev 使用アイコン Name:" + paramIcon.m_LargeName);
		if(0 <= effect) {
			GameObject go = new GameObject();
			go.transform.parent = t;
			go.transform.localScale = Vector3.one;
			go.transform.localPosition = new Vector3(sp.drawingDimensions.x, 0f, 0f);
			bsSingleton<bsEffectUiManager>.Instance.PutDungeonEffect(effect, t, go.transform.position, bsEffectUiManager.eRenderQueue.Overlay_keyGetEffect);
			// Destroy is deferred to the end of the frame, after the effect has already read the
			// position.
			Destroy(go);
		}
		break;
	}
	yield break;
}

/// <summary>
/// A target of -1 is passed for throws; the top bar then prompts for the throw direction.
/// </summary>
void CallbackThrow()
{
	cmnUIListBaseMagicAndItem.GetInstance().Invisible();
	bsSingleton<dunManager>.Instance.InputAdapter.SetItemThrow(data._haveItem.data.m_itemId, data._pos_id, -1, data._haveItem.slotId);
	dunUITopBar.GetInstance().Visible(string.Format( cmnUIString.GetStringDL(Table.eStringDownloadTable.DUNDialog_ItemThrowSelect), cmnUIString.GetStringItem(data._haveItem.data)) );
}

/// <summary>
/// Put and change both call ReplaceObject with the slot; only the log text differs.
/// </summary>
void CallbackPut()
{
	cmnUIListBaseMagicAndItem.GetInstance().Invisible();
	Debug.Log("置く slot:" + data._haveItem.slotId.ToString());
	bsSingleton<dunManager>.Instance.InputAdapter.ReplaceObject(data._haveItem.slotId);
}

void CallbackChange()
{
	cmnUIListBaseMagicAndItem.GetInstance().Invisible();
	Debug.Log("交換する slot:" + data._haveItem.slotId.ToString());
	bsSingleton<dunManager>.Instance.InputAdapter.ReplaceObject(data._haveItem.slotId);
}

/// <summary>
/// Shows the list again and runs the judgment dialogs.
/// </summary>
void CallbackJudgment()
{
	RootGoSetActive(true);
	StartCoroutine("RoutineJudgment");
}

/// <summary>
/// Tries to judge the chosen item. If an Encyclopedia is carried, the player is offered to spend
/// one first. Otherwise a valid character rolls against a level-based chance.
/// </summary>
IEnumerator RoutineJudgment()
{
	gdCharacter ch = gdUserDataParty.IsInvalid(data._chara_id) ? null : bsSingleton<gdUserData>.Instance.Character.Character[data._chara_id];
	bool is_bishop = null != ch && cmnUIUtility.IsBishop( (int)ch.figure.job );
	
	// The foreach further down assigns elem.m_status, which compiles only for a class. So Element
	// is a reference type, and writes through selectlem change the carried entry itself.
	gdUserDataCommon.Item.Element selectlem =  bsSingleton<gdUserData>.Instance.Common.ItemInfo.m_carry[data._haveItem.slotId];
	
	
	Debug.Log(selectlem.m_status);
	

	// num totals every Encyclopedia stack and slot keeps the index of the first one. For example,
	// stacks of 3 and 1 give num 4 and slot pointing at the stack of 3.
	int num = 0;
	int slot= -1;
	
	foreach(var elem in bsSingleton<gdUserData>.Instance.Common.ItemInfo.m_carry) {
		if(gdUserDataCommon.Item.TYPE.ITEM == elem.m_type && elem.m_itemId == Table.eItemTable.Encyclopedia) {
			num += elem.m_num;
			if(0 > slot) {
				slot = bsSingleton<gdUserData>.Instance.Common.ItemInfo.m_carry.IndexOf(elem);
			}
		}
	}
	
	
	
	// Bishops get a three-button dialog and everyone else gets NOYES. RIGHT or BUTTON00 accepts,
	// LEFT or BUTTON02 cancels, and any other result falls through to the character roll below.
	if(0 < num) {
		if(is_bishop) {
			yield return StartCoroutine( cmnUIListEquip.OpenDialog(cmnUIDialog.eTYPE.THREE_BUTTON, string.Format(cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_Use_Item_Encyclopedia_Msg00), num), false, null, null, true) );
		} else {
			yield return StartCoroutine( cmnUIListEquip.OpenDialog(cmnUIDialog.eTYPE.NOYES, string.Format(cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_Use_Item_Encyclopedia_Msg00), num), false, null, null) );
		}
		if(cmnUIDialog.GetInstance().GetResult() == cmnUIDialog.eRESULT.RIGHT || cmnUIDialog.GetInstance().GetResult() == cmnUIDialog.eRESULT.BUTTON00) {
			// Spends from the first Encyclopedia slot, then marks the chosen item judged.
			bsSingleton<gdUserData>.Instance.Common.ItemInfo.RemoveCarryLocal(slot);

			selectlem.m_status = 0;
			
			yield return StartCoroutine( cmnUIListEquip.OpenDialog(cmnUIDialog.eTYPE.OK, string.Format(cmnUIString.GetStringDL(Table.eStringDownloadTable.DUNDialog_JudgmentSuccess), (null != ch) ? ch.name : string.Empty, cmnUIString.GetStringAllItem(data._haveItem.data.m_itemId, data._haveItem.data.m_type, false), cmnUIString.GetStringAllItem(data._haveItem.data.m_itemId, data._haveItem.data.m_type, true)), false, null, null) );

			// Range(0, 100) returns 0 to 99. With a constant of 20, the values 0 to 20 pass, which
			// is 21 chances in 100. On a pass, every carried entry with a nonzero status is reset,
			// and a message is shown only if at least one changed.
			if( UnityEngine.Random.Range( 0, 100 ) <= bsSingleton<gdTableHolder>.Instance.ConstTable.ITEM_JUGDMENT_ENCYCLOPEDIA ) {
				// 抹消チェック
				bool is_done = false;
				foreach(var elem in bsSingleton<gdUserData>.Instance.Common.ItemInfo.m_carry) {
					if(elem.m_status != 0) {
						elem.m_status = 0;
						is_done = true;
					}
				}
				if(is_done) {
					yield return StartCoroutine( cmnUIListEquip.OpenDialog(cmnUIDialog.eTYPE.NONE, cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_Use_Item_Encyclopedia_Msg01), false, null, null) );
				}
			}
			cmnUIListBaseMagicAndItem.GetInstance().Invisible();
			yield break; // 成功したなら戻る
		} else if(cmnUIDialog.GetInstance().GetResult() == cmnUIDialog.eRESULT.LEFT || cmnUIDialog.GetInstance().GetResult() == cmnUIDialog.eRESULT.BUTTON02) {
			yield break; // キャンセル
		}
	}

	// Without a valid character there is no skill roll.
	if(null == ch) {
		yield break;
	}
	// Once bit 0x04 of m_status is set, later calls stop at the "already" message without rolling.
	if((selectlem.m_status & 0x04) == 0) {

		// The threshold is BASE + POWER × level, read from DBMasterConst rather than the
		// ConstTable used above. For example, BASE 10, POWER 2 and level 15 give 40, so 0 to 40
		// pass, which is 41 in 100.
		if(UnityEngine.Random.Range(0,100) <= bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().ITEM_JUGDMENT_BASE + bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().ITEM_JUGDMENT_POWER * (int)ch.potential.level ) {
			selectlem.m_status = 0;
			Debug.Log(selectlem.m_status);
			
			yield return StartCoroutine( cmnUIListEquip.OpenDialog(cmnUIDialog.eTYPE.OK, string.Format(cmnUIString.GetStringDL(Table.eStringDownloadTable.DUNDialog_JudgmentSuccess), ch.name, cmnUIString.GetStringAllItem(data._haveItem.data.m_itemId, data._haveItem.data.m_type, false), cmnUIString.GetStringAllItem(data._haveItem.data.m_itemId, data._haveItem.data.m_type, true)), false, null, null) );
			cmnUIListBaseMagicAndItem.GetInstance().Invisible();
			yield break;
		}
	} else {
		yield return StartCoroutine( cmnUIListEquip.OpenDialog(cmnUIDialog.eTYPE.OK, cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_Item_Judgment_bishop_Already_Failure), false, null, null) );
		yield break;
	}
	// Reached only after a failed roll: the bit is set and the failure message is shown.
	selectlem.m_status |= 0x04;
	Debug.Log(selectlem.m_status);
	yield return StartCoroutine( cmnUIListEquip.OpenDialog(cmnUIDialog.eTYPE.OK, cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_Item_Judgment_bishop_Failure), false, null, null) );
	cmnUIListBaseMagicAndItem.GetInstance().Invisible();
	yield break;
}

/// <summary>
/// Reopens the list that was hidden when the dialog opened.
/// </summary>
void CallbackClose()
{
	RootGoSetActive(true);
}

protected override void Start ()
{
	base.Start ();
}

protected override void Update ()
{
	base.Update ();
}

/// <summary>
/// Visibility is tested on labelName rather than on the backgroundSprite used by CheckVisibilty.
/// </summary>
public override bool verifyVisibility ()
{
	return panel.IsVisible(labelName);
}

/// <summary>
/// Forwards this row's data index, not its itemNumber, to the populator.
/// </summary>
protected override void OnClick ()
{
	listPopulator.itemClicked(itemDataIndex);
}

protected override void OnDrag (Vector2 delta)
{
}

protected override void OnPress (bool isDown)
{
	listPopulator.itemIsPressed(itemDataIndex, isDown);
}

/// <summary>
/// Looks up the dialog camera root by the absolute path built from bs.gui2D and bs.cam2D. If the
/// root or "item_magic_list" is not found, it returns and does nothing.
/// </summary>
void RootGoSetActive( bool b)
{
	string TargetName = "item_magic_list";
	GameObject DialogCameraRoot = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D);
	
	if(null==DialogCameraRoot) {
		return;
	}	
	GameObject target = bsExtensionGameObject.FindInChildren( DialogCameraRoot, TargetName);
	
	if(null == target) {
		return;
	}
	target.SetActive(b);
}

/// <summary>
/// The back action destroys the whole list instead of reopening it.
/// </summary>
void CallbackBack()
{
	dunUIListItem.DestroyGameObject();
}
}
