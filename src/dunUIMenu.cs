/*
 * Drives the per-character action menu in the dungeon. It shows one party member's stats at that
 * member's screen slot, enables or disables seven action buttons by the member's state, and sends
 * taps to status, spell lists, arrow aiming, items, searching or the menu button's open action.
 * SetVisible shows the menu together with the dunUIMenuBG backdrop, rebinds the callbacks and
 * fills the panel through ResetVisible. The static _index holds the slot the menu was opened for,
 * and handlers reset it to -1 once an action is chosen or the menu closes.
 */
using UnityEngine;

public class dunUIMenu : MonoBehaviour
{
	private static dunUIMenu _instance;
	/// <summary>
	/// Slot the menu currently shows, or -1 when there is none; button handlers read it, so it must
	/// still hold the slot while a handler runs.
	/// </summary>
	private static int _index = -1;

	//ストラクタ
	public static dunUIMenu GetInstance()
	{
		return _instance;
	}

	void Awake()
	{
		_instance = gameObject.GetComponent<dunUIMenu>();

		// The six slot colliders chr_menu_collider_00 to _05 start disabled; ResetVisible later
		// reparents the button panel under the collider of the chosen slot.
		for (int i = 0; 6 > i; i++)
		{
			BoxCollider coll = bsExtensionGameObject.FindInChildren(gameObject, string.Format("chr_menu_collider_{0:D2}", i)).GetComponent<BoxCollider>();
			coll.enabled = false;
		}

		//文字列設定
		SetLabel();
	}

	void Start()
	{
		//非表示
		gameObject.SetActive(false);
	}

	void OnDestroy()
	{
		_instance = null;
	}

	public bool IsVisible()
	{
		return gameObject.activeInHierarchy;
	}

	//表示
	public void SetVisible(bool disp, int index)
	{
		if (disp != gameObject.activeSelf)
		{
			gameObject.SetActive(disp);
		}

		dunUIMenuBG.GetInstance().SetVisible(disp);

		//コールバック設定
		if (disp)
		{
			// Handlers are rebound on every show through EventDelegate.Set, which replaces any
			// earlier handler on each trigger.
			InitCallback();
			ResetVisible(index);
			dunUIAction.ExecAction();
		}

		//回数０に巻戻されないようにしておく処理
		if (0 <= _index)
		{
			if (!disp)
			{
				_index = -1;
			}
		}
	}

	public void Invisible()
	{
		//非表示
		if (gameObject.activeSelf)
		{
			gameObject.SetActive(false);
		}

		dunUIMenuBG.GetInstance().SetVisible(false);
	}

	//位置を再設定
	public void ResetVisible(int index)
	{
		gdUserDataParty.PartyInfo p = bsSingleton<gdUserData>.Instance.Party.ActiveParty;
		gdUserDataCharacter character_info = bsSingleton<gdUserData>.Instance.Character;

		//ボタン場所
		GameObject menu_btn_target = bsExtensionGameObject.FindInChildren(gameObject, "btn_menu01");
		// The caller must pass a slot a member stands on; until a match is found, chara_no stays
		// -1 and current_member stays null.
		int chara_no = -1;
		bool death = false;

		//プレイヤー
		dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;

		//座標から場所を知る
		dunOpePartyMember current_member = null;
		for (int i = 0; i < player.Members.Count; i++)
		{
			dunOpePartyMember member = player.Members[i];
			if (member.NowPos == index)
			{
				current_member = member;
				chara_no = member.DefPos;
				//現在地点から技を出せるかチェック
				if (0 >= member.NowHP)
				{
					death = true;
				}

				//ＨＰ表示
				cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(menu_btn_target, "Label_hp_num"), string.Format("{0}/{1}", member.NowHP, member.MaxHP));

				break;
			}
		}

		// DefPos, not the current slot, indexes CharaId, so a member with DefPos 0 standing in
		// slot 3 still shows the character in CharaId[0].
		gdCharacter character = character_info.Character[p.CharaId[chara_no]];
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(menu_btn_target, "Label_name")
								, character.name);
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(menu_btn_target, "Label_lv")
								, string.Format("Lv.{0}", character.potential.level));
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(menu_btn_target, "Label_personality")
								, cmnUIString.GetStringPersonality(character.potential.personality));
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(menu_btn_target, "Label_job")
								, cmnUIString.GetStringJob(character.figure.job));
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(menu_btn_target, "Label_race")
								, cmnUIString.GetStringRace(character.figure.race));
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(menu_btn_target, "Label_type")
								, cmnUIString.GetStringAttribute(character.potential.attr));

		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(menu_btn_target, "Label_state"), cmnUIString.GetStringState(current_member.Apply, " "));

		// AC計算
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(menu_btn_target, "Label_ac_num"), cmnUICalculation.CalcAcCharacterAfter(character).ToString());

		//配置
		menu_btn_target = bsExtensionGameObject.FindInChildren(gameObject, "btn_menu01").transform.parent.gameObject;
		menu_btn_target.transform.parent = bsExtensionGameObject.FindInChildren(gameObject, string.Format("chr_menu_collider_{0:D2}", index)).transform;
		menu_btn_target.transform.localPosition = Vector3.zero;

		//技リストの文字を変えちゃう
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(gameObject, "Label_btn_menu02"), cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_PartyInfoMagicA));
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(gameObject, "Label_btn_menu03"), cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_PartyInfoMagicB));
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(gameObject, "Label_btn_menu04"), "Fire Arrow");
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(gameObject, "Label_btn_menu05"), cmnUIString.GetStringDL(Table.eStringDownloadTable.CityKey08));
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(gameObject, "Label_btn_menu06"), "Look Down");
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(gameObject, "Label_btn_menu07"), cmnUIString.GetStringDL(Table.eStringDownloadTable.Name_Icon_018));

		if (death)
		{
			//行動不能なら何も行動が取れない
			cmnUIVisibleCtrl.SetButtonEnable(bsExtensionGameObject.FindInChildren(gameObject, "btn_menu02"), false, true);
			cmnUIVisibleCtrl.SetButtonEnable(bsExtensionGameObject.FindInChildren(gameObject, "btn_menu03"), false, true);
			cmnUIVisibleCtrl.SetButtonEnable(bsExtensionGameObject.FindInChildren(gameObject, "btn_menu04"), false, true);
			cmnUIVisibleCtrl.SetButtonEnable(bsExtensionGameObject.FindInChildren(gameObject, "btn_menu05"), false, true);
			cmnUIVisibleCtrl.SetButtonEnable(bsExtensionGameObject.FindInChildren(gameObject, "btn_menu06"), false, true);
			cmnUIVisibleCtrl.SetButtonEnable(bsExtensionGameObject.FindInChildren(gameObject, "btn_menu07"), false, true);
		}
		else
		{
			//技が使えないならボタンを押せなくする
			if (!cmnUIUtility.IsSpellGenreExist(character_info.Character[p.CharaId[chara_no]], Table.eSpellGenreTable.Mage) ||
				!player.CanSpell(current_member) ||
				!player.CanAction(current_member))
			{
				cmnUIVisibleCtrl.SetButtonEnable(bsExtensionGameObject.FindInChildren(gameObject, "btn_menu02"), false, true);
			}
			else
			{
				cmnUIVisibleCtrl.SetButtonEnable(bsExtensionGameObject.FindInChildren(gameObject, "btn_menu02"), true, true);
			}

			// The priest button (03) follows the same three checks with the Priest genre.
			if (!cmnUIUtility.IsSpellGenreExist(character_info.Character[p.CharaId[chara_no]], Table.eSpellGenreTable.Priest) ||
				!player.CanSpell(current_member) ||
				!player.CanAction(current_member))
			{
				cmnUIVisibleCtrl.SetButtonEnable(bsExtensionGameObject.FindInChildren(gameObject, "btn_menu03"), false, true);
			}
			else
			{
				cmnUIVisibleCtrl.SetButtonEnable(bsExtensionGameObject.FindInChildren(gameObject, "btn_menu03"), true, true);
			}

			// The arrow check takes the slot index, not the member, and is then combined with
			// CanAction.
			if (!player.IsShootArrow(index) || !player.CanAction(current_member))
			{
				cmnUIVisibleCtrl.SetButtonEnable(bsExtensionGameObject.FindInChildren(gameObject, "btn_menu04"), false, true);
			}
			else
			{
				cmnUIVisibleCtrl.SetButtonEnable(bsExtensionGameObject.FindInChildren(gameObject, "btn_menu04"), true, true);
			}

			//アイテムが使えないならボタンを押せなくする
			if (!player.CanAction(current_member))
			{
				cmnUIVisibleCtrl.SetButtonEnable(bsExtensionGameObject.FindInChildren(gameObject, "btn_menu05"), false, true);
				cmnUIVisibleCtrl.SetButtonEnable(bsExtensionGameObject.FindInChildren(gameObject, "btn_menu06"), false, true);
				cmnUIVisibleCtrl.SetButtonEnable(bsExtensionGameObject.FindInChildren(gameObject, "btn_menu07"), false, true);
			}
			else
			{
				cmnUIVisibleCtrl.SetButtonEnable(bsExtensionGameObject.FindInChildren(gameObject, "btn_menu05"), true, true);
				cmnUIVisibleCtrl.SetButtonEnable(bsExtensionGameObject.FindInChildren(gameObject, "btn_menu06"), true, true);
				cmnUIVisibleCtrl.SetButtonEnable(bsExtensionGameObject.FindInChildren(gameObject, "btn_menu07"), true, true);
			}
		}

		//キー保持
		_index = index;
	}

	private void SetLabel()
	{

	}

	//コールバックの登録
	private void InitCallback()
	{
		//背景
		GameObject obj = dunUIMenuBG.GetInstance().GetObjectBk();
		UIEventTrigger comp = obj.GetComponentInChildren<UIEventTrigger>();
		// A tap on the backdrop closes the menu through CallbackBack.
		EventDelegate.Set(comp.onClick, CallbackBack);

		for (int i = 1; i <= 7; i++)
		{
			obj = bsExtensionGameObject.FindInChildren(gameObject, string.Format("btn_menu{0:D2}", i));
			comp = obj.GetComponent<UIEventTrigger>();

			//ボタン
			//NGUIがfor文に対応しておらんのでこの書き方＆保持が必要
			int menu_no = i;
			EventDelegate.Set(comp.onClick, () =>
			{
				bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.SYS_TAP_SMALL);
				CallbackMenu(menu_no);
			});
		}
	}

	//メニューボタン
	private void CallbackMenu(int menu_no)
	{
		//インスタンス更新前に取ってメニュー非表示
		Invisible();

		switch (menu_no)
		{
			case 1:
				//ステータス確認
				//フェイスが浮いているのをもどす
				cmnInitFaces.GetInstance().CallbackFaceDisable();
				// The slot in _index is passed through PositionToChara before each view is opened.
				dunUIStatus.GetInstance().VisibleView(cmnUIUtility.PositionToChara(_index));
				break;

			case 2:
				//魔法リスト
				//フェイスが浮いているのをもどす
				dunUIListMage.GetInstance().Open(cmnUIListMage.eType.MAGE, cmnUIUtility.PositionToChara(_index));
				// The close callback is set on the shared list instance after Open, so the faces
				// are restored when the list closes.
				cmnUIListBaseMagicAndItem.GetInstance().SetCallbackClose(() =>
				{
					cmnInitFaces.GetInstance().CallbackFaceDisable();
				});
				break;

			case 3:
				//僧侶リスト
				//フェイスが浮いているのをもどす
				dunUIListMage.GetInstance().Open(cmnUIListMage.eType.PRI, cmnUIUtility.PositionToChara(_index));
				cmnUIListBaseMagicAndItem.GetInstance().SetCallbackClose(() =>
				{
					cmnInitFaces.GetInstance().CallbackFaceDisable();
				});
				break;

			case 4:
				//フェイスが浮いているのをもどす
				cmnInitFaces.GetInstance().CallbackFaceDisable();

				//矢操作に切り替え
				bsSingleton<dunManager>.Instance.InputAdapter.SetArrow(_index, 0);
				dunUITopBar.GetInstance().Visible("Click on floor tile to shot arrow in that direction");
				dunUIAction.ExecAction();
				break;

			case 5:
				//アイテムリスト
				dunUIListItem.GetInstance().Open(cmnUIUtility.PositionToChara(_index));
				cmnUIListBaseMagicAndItem.GetInstance().SetCallbackClose(() =>
				{
					cmnInitFaces.GetInstance().CallbackFaceDisable();
				});
				break;

			case 6:
				//調べる
				CallbackSearch();
				break;

			case 7:
				//フェイスが浮いているのをもどす
				cmnInitFaces.GetInstance().CallbackFaceDisable();

				//キャラチェン
				dunUIMenuButton.GetInstance().CallbackOpen();
				break;
		}

		// Runs after every case, including search, so callbacks created above must copy the slot
		// beforehand.
		_index = -1;
	}

	//バック
	private void CallbackBack()
	{
		DeleteMenu();
	}

	//メニューを閉じる
	public void DeleteMenu()
	{
		//フェイスが浮いているのをもどす
		cmnInitFaces.GetInstance().CallbackFaceDisable();
		// Used by the backdrop tap and by the search paths; it clears _index before hiding the
		// menu and backdrop.
		_index = -1;

		//メニュー非表示
		Invisible();
	}

	//調べる
	private void CallbackSearch()
	{
		//調べる
		GridSimu g = bsSingleton<dunManager>.Instance.MapManager.Simulator.GetGrid(bsSingleton<dunManager>.Instance.Holder.m_player.Point);

		switch (g.Grid.GetType())
		{
			case GRID_TYPE.STAIRS_U:
				DeleteMenu();

				PlayerStair(bsSingleton<dunManager>.Instance.MapManager.CheckStair());
				break;

			case GRID_TYPE.STAIRS_D:
				DeleteMenu();

				PlayerStair(bsSingleton<dunManager>.Instance.MapManager.CheckStair());
				break;

			default:
				if (dunTurnUpdater.IsOnItemBase(bsSingleton<dunManager>.Instance.Holder.m_player.Point))
				{
					//アイテムは持ち物と交換
					if (bsSingleton<gdUserData>.Instance.Common.ItemInfo.m_carry.Count >= bsSingleton<gdUserData>.Instance.Common.ItemInfo.CarryMax)
					{
						// The slot is copied now because CallbackMenu sets _index to -1 right
						// after this returns, before the dialog's Yes callback can run.
						int pos = _index;
						dunOpeObjectItem item = g.Object as dunOpeObjectItem;
						// 拾えませんメッセージ表示、持ち物と交換しますか
						cmnUIDialogCtrl.GetInstance().OpenDialog(cmnUIDialog.eTYPE.NOYES, string.Format(cmnUIString.GetStringDL(Table.eStringDownloadTable.DUN_UI_BASE_MSG_GETITEM), cmnUIString.GetStringAllItem(g.Object.Param, g.Object.ElementType, gdUserDataCommon.Item.IsJudge(g.Object.Param2))), false);
						// Yes opens the item list in replace mode for the saved slot; every other
						// outcome only restores the faces.
						cmnUIDialog.GetInstance().SetCallback(cmnUIDialog.eBUTTON.RIGHT, (cmnUIDialog.eRESULT result) =>
						{
							//アイテムリストを開く
							dunUIListItem.GetInstance().OpenReplace(cmnUIUtility.PositionToChara(pos));
							cmnUIListBaseMagicAndItem.GetInstance().SetCallbackClose(() =>
							{
								cmnInitFaces.GetInstance().CallbackFaceDisable();
							});
						});
						cmnUIDialog.GetInstance().SetCallback(cmnUIDialog.eBUTTON.LEFT, (cmnUIDialog.eRESULT result) =>
						{
							cmnInitFaces.GetInstance().CallbackFaceDisable();
						});
						cmnUIDialog.GetInstance().SetCallback(cmnUIDialog.eBUTTON.CLOSE, (cmnUIDialog.eRESULT result) =>
						{
							cmnInitFaces.GetInstance().CallbackFaceDisable();
						});
						cmnUIDialog.GetInstance().SetCallbackBack((cmnUIDialog.eRESULT result) =>
						{
							cmnInitFaces.GetInstance().CallbackFaceDisable();
						});
						cmnUIDialog.GetInstance().SetCallbackTimeOut((cmnUIDialog.eRESULT result) =>
						{
							cmnInitFaces.GetInstance().CallbackFaceDisable();
						});
					}
					else
					{
						DeleteMenu();
						bsSingleton<dunManager>.Instance.InputAdapter.PickupObject();
					}
				}
				else
				{
					//アイテムがないのメッセージ
					cmnUIDialogCtrl.GetInstance().OpenDialog(cmnUIDialog.eTYPE.NONE, cmnUIString.GetStringDL(Table.eStringDownloadTable.DUNDialog_CheckStep), false);
					cmnUIDialog.GetInstance().SetCallbackBack((cmnUIDialog.eRESULT result) =>
					{
						cmnInitFaces.GetInstance().CallbackFaceDisable();
					});
					cmnUIDialog.GetInstance().SetCallbackTimeOut((cmnUIDialog.eRESULT result) =>
					{
						cmnInitFaces.GetInstance().CallbackFaceDisable();
					});
				}
				break;
		}
	}

	private void PlayerStair(dunMapManager.STAIR_TYPE st)
	{
		// id stays -1 for any stair type not listed, and then no dialog is shown.
		int id = -1;

		switch (st)
		{
			case dunMapManager.STAIR_TYPE.CLEAR:
				id = Table.eStringDownloadTable.DUNDialog_StairConfClear;
				break;

			case dunMapManager.STAIR_TYPE.FORWARD:
				id = Table.eStringDownloadTable.DUNDialog_StairConfForward;
				break;

			case dunMapManager.STAIR_TYPE.BACK:
				id = Table.eStringDownloadTable.DUNDialog_StairConfBack;
				break;

			case dunMapManager.STAIR_TYPE.TOWN:
				id = Table.eStringDownloadTable.DUNDialog_StairConfTown;
				break;
		}

		if (-1 != id)
		{
			cmnUIDialogCtrl.GetInstance().OpenDialog(cmnUIDialog.eTYPE.CANCELOK, dunUtil.GetDlString(id), false);
			cmnUIDialog.GetInstance().SetCallback(cmnUIDialog.eBUTTON.RIGHT, (cmnUIDialog.eRESULT result) =>
			{
				// Confirming only raises IsStairsExecute on the turn updater; nothing here moves
				// the player.
				bsSingleton<dunManager>.Instance.TurnUpdater.IsStairsExecute = true;
			});
		}
	}

	//ボタン取得
	public GameObject GetButton(dunUIAction.eType type)
	{
		// Maps an action type to its button: mage 02, priest 03, arrow 04, item 05; any other type
		// returns null.
		switch (type)
		{
			case dunUIAction.eType.MAGE:
				return bsExtensionGameObject.FindInChildren(gameObject, "btn_menu02");
			case dunUIAction.eType.PRIEST:
				return bsExtensionGameObject.FindInChildren(gameObject, "btn_menu03");
			case dunUIAction.eType.ARROW:
				return bsExtensionGameObject.FindInChildren(gameObject, "btn_menu04");
			case dunUIAction.eType.ITEM:
				return bsExtensionGameObject.FindInChildren(gameObject, "btn_menu05");
		}

		return null;
	}
}
