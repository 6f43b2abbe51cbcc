/*
 * Shows the choices offered when the player's own character is lost. A first panel (dialog_b)
 * offers revive or give up, a second panel (dialog_a) asks for confirmation, and the chosen action
 * goes to the server as a cmnNetLostCharaProcedure. Open picks how the revive is paid: with a
 * TalisSoul item, or with jewels priced from the GoodsRelief table. Button handlers close the
 * current panel with a tween and run the next step in its finish callback, so each panel change
 * waits for the close animation. After a successful request a modal message opens, and its back or
 * timeout runs CallbackClose, which fires the SetClose callback once and hides everything.
 */
using UnityEngine;
using System.Collections;



// 自キャラのプレイヤーが死んだ際に表示する蘇生とあきらめるコンファームのクラス
public class cmnUILostDialog : MonoBehaviour
{
	/// <summary>
	/// Looks up both panels and the background by name first, because SetLable and SetCallback
	/// search inside _dialog_b and _dialog_a.
	/// </summary>
	void Awake()
	{
		_instance = gameObject.GetComponent<cmnUILostDialog>();	// インスタンツの取得
		
		// ダイアログのゲームオブジェクト取得
		_dialog_a = bsExtensionGameObject.FindInChildren(gameObject, "dialog_lost_a");
		_dialog_b = bsExtensionGameObject.FindInChildren(gameObject, "dialog_lost_b");
		
		// バックグランドのゲームオブジェクト取得
		_bk = bsExtensionGameObject.FindInChildren(gameObject, "bk");
		
		SetLable();		// ラベルの設定
		SetCallback();	// コールバックの設定
	}
	
	// Use this for initialization
	void Start ()
	{
		// Start runs after Awake, so the button wiring is already in place when the object is
		// hidden here.
		SetVisible(false);	// 画面なしで開始
	}
	
	/// <summary>
	/// Shows panel B for character gdc and fills its texts. It is also how panel A's left button
	/// and the failed jewel check return to this first choice.
	/// </summary>
	public void Open(gdCharacter gdc)
	{
		_gdc = gdc;
		SetVisible(true);		// 開く
		_dialog_a.SetActive(false);	// confirmA側を非表示
		_dialog_b.SetActive(true);	// 最初はconfirmB側を表示
		
		string msg_title = string.Empty;
		// Counts TalisSoul carried locally. Outside a dungeon (no dunManager) with none carried,
		// the stored count is used instead. Example: 0 carried and 3 stored in town gives item_num
		// 3 and the item route; 0 carried inside a dungeon gives 0 and the jewel route.
		int item_num = bsSingleton<gdUserData>.Instance.Common.ItemInfo.GetCarryLocalNum(Table.eItemTable.TalisSoul);
		if(0 >= item_num && null == bsSingleton<dunManager>.Instance)
		{
			item_num = bsSingleton<gdUserData>.Instance.Common.ItemInfo.GetStorageLocalNum(Table.eItemTable.TalisSoul);
		}
		string msg_functitle = string.Empty;
		
		// With at least one item, the texts show the item count and _type becomes ITEM.
		if(item_num > 0)
		{
			msg_title = string.Format(
										dunUtil.GetDlString(Table.eStringDownloadTable.DUNDialog_FigureLost00),
										_gdc.name,
										_gdc.potential.level,
										cmnUIString.GetStringJob(_gdc.figure.job),
										cmnUIString.GetStringRarity(_gdc.figure.rarity)
									);
			
			msg_functitle = string.Format(
										dunUtil.GetDlString(Table.eStringDownloadTable.DUNDialog_FigureLostB00),
										item_num
									);
			
			_type = eType.ITEM;
		}
		else
		{
			// The jewel route reads the LOST_REVIVAL price into _price. The texts show this price,
			// and RoutineTreatment compares it with the user's Jewel and sends it to the server.
			Table.MvTable_GoodsReliefTable.Param param = bsSingleton<gdTableHolder>.Instance.GoodsRelief.Item(Table.eGoodsReliefTable.LOST_REVIVAL);
			_price = param.m_price;
			msg_title = string.Format(
										dunUtil.GetDlString(Table.eStringDownloadTable.DUNDialog_FigureLost01),
										_gdc.name,
										_gdc.potential.level,
										cmnUIString.GetStringJob(_gdc.figure.job),
										cmnUIString.GetStringRarity(_gdc.figure.rarity),
										_price
									);
			
			msg_functitle = string.Format(
										dunUtil.GetDlString(Table.eStringDownloadTable.DUNDialog_FigureLostB01),
										_price
									);
				
			_type = eType.JEWEL;
		}
		
		// Panel B's title label and its revive button (btn_menu_00) get the composed texts before
		// the open tween starts.
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(_dialog_b, "Label_cap_title"), msg_title);
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(_dialog_b, "btn_menu_00"), msg_functitle);

		// The third argument is false here when opening and true in CloseBase when closing.
		cmnUIVisibleCtrl.StartTween(_dialog_b, null, false, false);
	}
	
	void OnDestroy()
	{
		// Clears the static reference so GetInstance returns null once this object is gone.
		_instance = null;
	}
	
	// confirmA側を開く
	public void OpenCheckB()
	{
		// Shows panel A alone. Callers then fill its labels and replace its right-button handler.
		SetVisible(true);		// 開く
		_dialog_a.SetActive(true);	// confirmA側を表示
		_dialog_b.SetActive(false);	// confirmB側を非表示
		
		cmnUIVisibleCtrl.StartTween(_dialog_a, null, false, false);
	}
	
	public delegate void Callback();
	
	public void SetClose(Callback cb)
	{
		// CallbackClose clears this after one run, so it must be set again for each loss.
		_callback_close = cb;
		
		Debug.Log(_callback_close);
		
		if(false == _is_open)
		{
			return;
		}
	}
	
	// ダイアログを閉じる時に実行する共通処理部分
	void CloseBase(Callback cb)
	{
		// Closes whichever panel is active. If both are active, panel B is chosen because it is
		// checked last. With neither active, the dialog is just hidden and cb is never called.
		GameObject dialog = null;
		
		// open状態を見て、閉じるポップを指定する
		if(_dialog_a.activeSelf)	dialog = _dialog_a;
		if(_dialog_b.activeSelf)	dialog = _dialog_b;
		
		// もしポップを指定できなかった場合はそのまま非表示にする
		if(null == dialog)
		{
			SetVisible(false);
			return;
		}

		// 指定したポップを閉じるトゥイーンを実行し、終了時にコールバック関数を実行
		cmnUIVisibleCtrl.StartTween(
				 					dialog,
									delegate
									{
										// cb runs only when the close tween has finished.
										cb();
									},
									true, false
									);
	}

	// ダイアログを閉じた際に処理を実行
	void CloseBaseEnd()
	{
		// Called from the close-tween callbacks before the server routines start, so no panel
		// stays shown while they run.
		if(_dialog_a.activeSelf)	_dialog_a.SetActive(false);
		if(_dialog_b.activeSelf)	_dialog_b.SetActive(false);
	}

	// UI表示の変更
	void SetVisible(bool flag)
	{
		// _is_open follows the requested state even when the GameObject is already in that state.
		_is_open = flag;
		
		// ダイアログの表示オンオフ
		if(gameObject.activeSelf != flag)
		{
			gameObject.SetActive(flag);
		}
	}

	// labelの設定
	void SetLable()
	{
		// btn_menuLabel
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(_dialog_b, "btn_menu_01"),				// ゲームオブジェクト
									 cmnUIString.GetStringDL(Table.eStringDownloadTable.DUNDialog_FigureLostConfirmB10));				// テキスト
	}
	
	// callback関数の登録
	void SetCallback()
	{
		// confirmB系
		EventDelegate.Set(bsExtensionGameObject.FindInChildren(_dialog_b, "btn_menu_00").GetComponent<UIEventTrigger>().onClick, delegate 
		{
			// Revive on panel B: close panel B, then fill panel A with the revive confirmation.
			CloseBase(CallbackTreatment);
		});

		EventDelegate.Set(bsExtensionGameObject.FindInChildren(_dialog_b, "btn_menu_01").GetComponent<UIEventTrigger>().onClick, delegate 
		{
			// Give up on panel B: close panel B, then fill panel A with the give-up confirmation.
			CloseBase(CallbackLost);
		});

		// confirmA系
		EventDelegate.Set(bsExtensionGameObject.FindInChildren(_dialog_a, "btn_dialog_l").GetComponent<UIEventTrigger>().onClick, delegate 
		{
			// Panel A's left button returns to panel B by running Open again for the same
			// character, which recomputes the payment type and price.
			CloseBase(delegate 
						{
							Open(_gdc);
						});
		});
	}
	
	// 結果ダイアログを閉じた時のコールバック関数
	void CallbackClose()
	{
		Debug.Log(_callback_close);
		
		if(null != _callback_close)
		{
			// Cleared right after the call so the callback runs at most once per SetClose.
			_callback_close();
			_callback_close = null;
		}
		
		// ダイアログを閉じる
		SetVisible(false);
	}

	// 蘇生選択時コールバック関数
	void CallbackTreatment()
	{
		// Confirmにて確認をとりに行く
		OpenCheckB();

		// The ITEM route sets _price to 0, so the server request carries no jewel cost. The jewel
		// route keeps the table price set in Open.
		switch(_type)
		{
			case eType.ITEM:
				cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(_dialog_a, "Label_dialog"),
											string.Format(
															cmnUIString.GetStringDL(Table.eStringDownloadTable.DUNDialog_FigureRevival00),
															_gdc.name,
															_gdc.potential.level,
															cmnUIString.GetStringJob(_gdc.figure.job),
															cmnUIString.GetStringRarity(_gdc.figure.rarity)
														)
										);
				_price = 0;
				break;
				
			default:
				cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(_dialog_a, "Label_dialog"),
											string.Format(
															cmnUIString.GetStringDL(Table.eStringDownloadTable.DUNDialog_FigureRevival01),
															_gdc.name,
															_gdc.potential.level,
															cmnUIString.GetStringJob(_gdc.figure.job),
															cmnUIString.GetStringRarity(_gdc.figure.rarity),
															_price
														)
										);
				break;
		}
		
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(_dialog_a, "btn_dialog_l"),
									cmnUIString.GetStringDL(Table.eStringDownloadTable.DUNDialog_FigureRevivalB00)
								);

		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(_dialog_a, "btn_dialog_r"),
									cmnUIString.GetStringDL(Table.eStringDownloadTable.DUNDialog_FigureRevivalB10)
								);

		// 蘇生をするを押下した時の処理
		EventDelegate.Set(bsExtensionGameObject.FindInChildren(_dialog_a, "btn_dialog_r").GetComponent<UIEventTrigger>().onClick, delegate 
		{
			// サウンド
			PlaySE();

			// The server routine starts only after panel A's close tween ends and both panels are
			// deactivated.
			CloseBase(delegate
			{
				CloseBaseEnd();	// 表示を消す

				funcTreatment();
			});
		});
	}

	// あきらめる選択時コールバック関数
	void CallbackLost()
	{
		// Confirmにて確認をとりに行く
		OpenCheckB();

		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(_dialog_a, "Label_dialog"),
									string.Format(
													cmnUIString.GetStringDL(Table.eStringDownloadTable.DUNDialog_FigureLostConfirm),
													_gdc.name, _gdc.potential.level,
													cmnUIString.GetStringJob(_gdc.figure.job),
													cmnUIString.GetStringRarity(_gdc.figure.rarity)
									)
								);


		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(_dialog_a, "btn_dialog_l"),
										  cmnUIString.GetStringDL(Table.eStringDownloadTable.DUNDialog_FigureLostConfirmB00)
								);

		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(_dialog_a, "btn_dialog_r"),
										  cmnUIString.GetStringDL(Table.eStringDownloadTable.DUNDialog_FigureLostConfirmB10)
								);

		// あきらめるを押下した時の処理
		EventDelegate.Set(bsExtensionGameObject.FindInChildren(_dialog_a, "btn_dialog_r").GetComponent<UIEventTrigger>().onClick, delegate 
		{
			// サウンド
			PlaySE();

			CloseBase(delegate
			{
				CloseBaseEnd();	// 表示を消す
				
				funcLost();
			});
		});
	}

	void funcTreatment()
	{
		// Started by name, so the coroutine method must keep the name RoutineTreatment.
		StartCoroutine("RoutineTreatment");
	}

	void funcLost()
	{
		// Started by name, so the coroutine method must keep the name RoutineLost.
		StartCoroutine("RoutineLost");
	}
	
	// 蘇生
	public IEnumerator RoutineTreatment()
	{
		// JEWEL消費かつ課金石の並列値を下回る場合は購入の確認に移行する（JEWELじゃなければ通さない）
		if(eType.JEWEL == _type && bsSingleton<gdUserData>.Instance.Common.Jewel < _price)
		{
			// Too few jewels: shows a notice and waits. A result of WAIT or any lower value means
			// no answer yet.
			cmnUIDialogCtrl.GetInstance().OpenDialog(cmnUIDialog.eTYPE.OK, cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_ScountErrorMsg00), false);	// 未所持であることを通知
			while (cmnUIDialog.eRESULT.WAIT >= cmnUIDialog.GetInstance().GetResult())
			{
				yield return null;
			}
			
			// On RIGHT, a jewel purchase window is built on a new child object, and the background
			// is hidden while it is open.
			if (cmnUIDialog.GetInstance().GetResult() == cmnUIDialog.eRESULT.RIGHT)
			{
				// ジェムを購入するダイアログ表示
				_bk.SetActive(false);
				GameObject go = new GameObject();
				go.transform.parent = gameObject.transform;
				go.transform.localScale = Vector3.one;
				go.transform.localPosition = Vector3.zero;
				
				cmnUIWizJewelWindow wnd = go.AddComponent<cmnUIWizJewelWindow>();
				wnd.OpenExplanation();
				while (wnd.IsClose() == false)
				{
					yield return null;
				}
				_bk.SetActive(true);
				// Once the window closes, its component and holder are destroyed, and the holder
				// is detached from this object first.
				Destroy(wnd);
				go.transform.parent = null;
				Destroy(go);
			}
			
			// 選択に戻る
			Open(_gdc);
			// Whatever the answer, the player is sent back to panel B through Open, so the price
			// check runs again against the current balance.
			yield break;
		}
		
		// Without a dungeon manager, rec_id -1 and totalturn 0 are sent. Inside a dungeon, the
		// current record id and total turn come from the user's dungeon data.
		long rec_id = -1;
        int totalturn = 0;
        if (null != bsSingleton<dunManager>.Instance)
        {
            rec_id = bsSingleton<gdUserData>.Instance.Dungeon.RecId;
            totalturn = bsSingleton<gdUserData>.Instance.Dungeon.TotalTurn;
        }

        // true marks a revive, and _price is its cost (0 on the item route).
        cmnNetLostCharaProcedure ndra = new cmnNetLostCharaProcedure(null, _gdc.id, rec_id, totalturn, true, _price);
        while (false == ndra.IsFinished())
		{
			yield return null;
		}

		// シーン切り替えが必要な場合
		if (ndra.IsChangeScene() == true)
		{
			// When the response needs a scene change, ChangeDefaultScene handles it and the
			// routine ends without showing a message.
			ndra.ChangeDefaultScene();
			yield break;
		}
		
		// On any other result nothing further runs here.
		if (cmnNetBase.RESULT.SUCCESS == ndra.Result)
		{
			// ダンジョン中だったら
			if (null != bsSingleton<dunManager>.Instance)
			{
				// Inside a dungeon, the player's revive action plays to the end before the message
				// opens.
				bsSingleton<dunManager>.Instance.Holder.m_player.Revival();
				while (bsSingleton<dunManager>.Instance.Holder.m_player.IsPlayingAction())
				{
					yield return null;
				}
			}
			
			cmnUIDialogCtrl.GetInstance().OpenModalDialog(cmnUIDialog.eTYPE.NONE, 
															string.Format(
																cmnUIString.GetStringDL(Table.eStringDownloadTable.DUNDialog_FigureRevivalDone),
																_gdc.name,
																_gdc.potential.level,
																cmnUIString.GetStringJob(_gdc.figure.job),
																cmnUIString.GetStringRarity(_gdc.figure.rarity)
															), false);
			// Both the back and timeout results of the modal message run CallbackClose, so the
			// dialog hides and the SetClose callback fires however the message ends.
			cmnUIDialog.GetInstance().SetCallbackBack((cmnUIDialog.eRESULT result) =>
			{
				CallbackClose();
			});

			cmnUIDialog.GetInstance().SetCallbackTimeOut((cmnUIDialog.eRESULT result) =>
			{
				CallbackClose();
			});
			
			bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.SYS_REVIVAL);
		}
	}

	// あきらめる
	public IEnumerator RoutineLost()
	{
		long rec_id = -1;
        int totalturn = 0;
        if (null != bsSingleton<dunManager>.Instance)
        {
            rec_id = bsSingleton<gdUserData>.Instance.Dungeon.RecId;
            totalturn = bsSingleton<gdUserData>.Instance.Dungeon.TotalTurn;
        }

        // false and 0 request a give-up at no cost.
        cmnNetLostCharaProcedure ndra = new cmnNetLostCharaProcedure(null, _gdc.id, rec_id, totalturn, false, 0);
        while (false == ndra.IsFinished())
		{
			yield return null;
		}
		
		// シーン切り替えが必要な場合
		if (ndra.IsChangeScene() == true)
		{
			ndra.ChangeDefaultScene();
			yield break;
		}
		
		if (cmnNetBase.RESULT.SUCCESS == ndra.Result)
		{
            // ダンジョン中だったら復帰させる
            if (null != bsSingleton<dunManager>.Instance)
			{
				// Inside a dungeon, the player object is told of the loss. Unlike revive, there is
				// no wait for an action to finish.
				bsSingleton<dunManager>.Instance.Holder.m_player.CallbackLost();
			}
			
			cmnUIDialogCtrl.GetInstance().OpenModalDialog(cmnUIDialog.eTYPE.NONE,
														string.Format(
																cmnUIString.GetStringDL(Table.eStringDownloadTable.DUNDialog_FigureLostDone),
																_gdc.name, _gdc.potential.level,
																cmnUIString.GetStringJob(_gdc.figure.job),
																cmnUIString.GetStringRarity(_gdc.figure.rarity)
															), false);
			
			cmnUIDialog.GetInstance().SetCallbackBack((cmnUIDialog.eRESULT result) =>
			{
				CallbackClose();
			});

			cmnUIDialog.GetInstance().SetCallbackTimeOut((cmnUIDialog.eRESULT result) =>
			{
				CallbackClose();
			});

			bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.JINGLE_LOST);
		}
	}

	private void PlaySE()
	{
		// サウンド
		bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.SYS_TAP_SMALL);
	}
	
	enum eType
	{
		ITEM,			// アイテムが足りるかどうか
		JEWEL,			// 課金石で
		MAX
	};


	//family--------------------------------

	static cmnUILostDialog _instance = null;				// 自分自身
	/// <summary>
	/// Returns the component recorded in Awake, or null once OnDestroy has run.
	/// </summary>
	public static cmnUILostDialog GetInstance()
	{
		return _instance;
	}

	Callback _callback_close;								// 閉じるを押されたときに実行する関数

	GameObject _dialog_a;									// confirmA側の親
	GameObject _dialog_b;									// confirmB側の親
	GameObject _bk;											// バックグランドのゲームオブジェクト部分
	eType _type;											// 蘇生に使う消費の種類
	int _price = 0;											// 蘇生にかかるお金
	
	gdCharacter _gdc;										// リザルトのキャラ
	
	/// <summary>
	/// Starts true; SetVisible keeps it in step with the active state it requests for the object.
	/// </summary>
	public bool _is_open = true;							// UIが開いているかどうか
};
