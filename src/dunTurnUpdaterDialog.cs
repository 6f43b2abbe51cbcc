/*
 * Runs the dungeon's party-wipe and member-loss sequences as Unity coroutines that open dialogs
 * through the shared cmnUIDialogCtrl and then poll cmnUIDialog's result once per frame.
 * PlayerDowned loops over an annihilation prompt whose revive button DialogSettingAnnihilation
 * sets up as either a carried TalisMiracle or a jewel purchase, with a retire prompt behind the
 * other button. A revival either consumes the item locally or sends a server revival request, then
 * plays the player's two-step revival action. PlayerLosted shows a lost-character dialog, creating
 * that dialog the first time it is needed.
 */
using UnityEngine;
using System.Collections;

using Table;

/**
 * ダンジョンメイン通常ターン進行(ダイアログ関連)クラス
 */
public class dunTurnUpdaterDialog : MonoBehaviour
{
	/// <summary>
	/// Tells PlayerDowned which revival route the annihilation dialog's right button offered;
	/// DialogSettingAnnihilation never returns MAX.
	/// </summary>
	enum ANIHILATION_BTN
	{
		ITEM = 0,
		JEWEL,
		MAX,
	}

	/**
	 * プレイヤー全滅処理
	 */
	public IEnumerator PlayerDowned(bool is_break=false)
	{
		// With the new camera, the view is reset to frame the whole party before any dialog opens:
		// the player object becomes the only target, and angle, rotation and zoom go back to their
		// defaults.
		if (bsSingleton<dunManager>.Instance.CamCtrl.IsNewCamera)
		{ // 新カメラ
			//showing full party info
			bsSingleton<dunManager>.Instance.CamCtrl.Target        = bsSingleton<dunManager>.Instance.Holder.m_player.gameObject;
			bsSingleton<dunManager>.Instance.CamCtrl.Target2       = null;
			bsSingleton<dunManager>.Instance.CamCtrl.Angle         = dunCamCtrl.ANGLE.NORMAL;
			bsSingleton<dunManager>.Instance.CamCtrl.Rotation      = dunCamCtrl.ROTATION.NONE;
			bsSingleton<dunManager>.Instance.CamCtrl.Zoom          = dunCamCtrl.ZOOM.NORMAL; 
		}
		dunUIMenu.GetInstance().Invisible();
		dunUISysMenu.GetInstance().Invisible();

		bool is_alive = false;
		// Each pass re-opens the annihilation prompt; the loop ends only by retiring, by reviving,
		// or by a forced scene change after the revival request.
		while ( true )
		{
			ANIHILATION_BTN btn_type = DialogSettingAnnihilation();
			// Results at or below NONE count as still open, so the coroutine yields one frame at a
			// time until a button result arrives.
			while ( cmnUIDialog.eRESULT.NONE >= cmnUIDialog.GetInstance().GetResult() )
			{ // 結果が出るまで待つ
				yield return null;
			}

			switch ( cmnUIDialog.GetInstance().GetResult() )
			{ // 選択結果
				// The left button declines revival and leads to the retire confirmation; that
				// dialog's left button falls through to continue and shows the annihilation prompt
				// again.
				case cmnUIDialog.eRESULT.LEFT:
				{ // いいえ
					DialogSettingAnnihilationRetire();
					while ( cmnUIDialog.eRESULT.NONE >= cmnUIDialog.GetInstance().GetResult() )
					{ // 結果が出るまで待つ
						yield return null;
					}
					switch ( cmnUIDialog.GetInstance().GetResult() )
					{ // 選択結果
						case cmnUIDialog.eRESULT.LEFT: // はい
						{
							break;
						}
						case cmnUIDialog.eRESULT.RIGHT: // いいえ
						{
							// 帰還する
							cmnUIDialogCtrl.GetInstance().OpenDialog( cmnUIDialog.eTYPE.NONE, dunUtil.GetDlString(eStringDownloadTable.DUNDialog_DoungeonFailure) );
							// The failure notice is opened with eTYPE.NONE and polled until its
							// result leaves NONE; only then is the run recorded as an escape and
							// the failure jingle played.
							while ( cmnUIDialog.eRESULT.NONE == cmnUIDialog.GetInstance().GetResult() )
							{
								yield return null;
							}

							bsSingleton<dunManager>.Instance.MapManager.SetClearType(dunMapManager.CLEAR_TYPE.ESCAPE);
							bsSingleton<bsSoundManager>.Instance.SE.Play(eSoundSETable.JINGLE_DUN_FAILURE);

							// Unless is_break is true, the coroutine keeps yielding every frame
							// from here and does not finish; with is_break it ends right after the
							// jingle.
							bool is_true = true;
							if(is_break) is_true = false;
								
							while ( is_true )
							{
								yield return null;
							}

							yield break; // ここまで
						}
					}
					continue;
				}
				case cmnUIDialog.eRESULT.RIGHT: // はい
				{
					yield return null;

					if ( btn_type == ANIHILATION_BTN.ITEM )
					{ // アイテム
						DialogSettingAnnihilationRevivalItem();
						while ( cmnUIDialog.eRESULT.NONE >= cmnUIDialog.GetInstance().GetResult() )
						{ // 結果が出るまで待つ
							yield return null;
						}
						switch ( cmnUIDialog.GetInstance().GetResult() )
						{ // 選択結果
							case cmnUIDialog.eRESULT.LEFT: // いいえ
							{
								break;
							}
							case cmnUIDialog.eRESULT.RIGHT: // はい
							{

								// Only the first carried entry that has the TalisMiracle id and
								// ITEM type is consumed. If none is found the error is logged,
								// is_alive stays false and the loop returns to the annihilation
								// prompt.
								int slot_id = -1;
								for ( int i = 0; i < bsSingleton<gdUserData>.Instance.Common.ItemInfo.m_carry.Count; i++ )
								{
									gdUserDataCommon.Item.Element ie = bsSingleton<gdUserData>.Instance.Common.ItemInfo.m_carry[i];
									if ( ie.m_itemId == Table.eItemTable.TalisMiracle && ie.m_type == gdUserDataCommon.Item.TYPE.ITEM )
									{ // IDとタイプ合致
										slot_id = i;
										break;
									}
								}
								if ( slot_id == -1 )
								{ // わかっているはず
									Debug.LogError( "not found TalisMiracle" );
								}
								else
								{ // 発見した
									bsSingleton<gdUserData>.Instance.Common.ItemInfo.RemoveCarryLocal( slot_id );
									is_alive = true;
								}
								break;
							}
						}
					}
					else
					{ // ジュエル
						// A price equal to the jewel balance counts as affordable, e.g. a price of
						// 50 with exactly 50 jewels in the wallet.
						int price = MvItemUtil.CityItemUtil.GetPriceGoodsRelief( Table.eGoodsReliefTable.DUNGEON_REVIVAL_ALL );
						if ( price <= bsSingleton<LocalUserData>.Instance.UserParam.Data.jewel_wallet )
						{ // 購入可能
							DialogSettingAnnihilationRevivalJewel();
							while ( cmnUIDialog.eRESULT.NONE >= cmnUIDialog.GetInstance().GetResult() )
							{ // 結果が出るまで待つ
								yield return null;
							}
							switch ( cmnUIDialog.GetInstance().GetResult() )
							{ // 選択結果
								case cmnUIDialog.eRESULT.LEFT: // いいえ
								{
									break;
								}
								case cmnUIDialog.eRESULT.RIGHT: // はい
								{
									// The request carries the dungeon record id, the price and the
									// total turn count; when the response demands a scene change,
									// the default scene is loaded and the coroutine ends without
									// reviving.
									cmnNetDungeonRevivalAll net = new cmnNetDungeonRevivalAll( null, bsSingleton<gdUserData>.Instance.Dungeon.RecId, price, bsSingleton<gdUserData>.Instance.Dungeon.TotalTurn );
									while ( net.IsFinished() == false )
									{
										yield return null;
									}
									if ( net.IsChangeScene() )
									{ // シーン強制遷移をしなければならない
										net.ChangeDefaultScene(); yield break;
									}
									is_alive = true;
									break;
								}
							}
						}
						else
						{ // 購入できない
							// When jewels are short, an OK dialog is shown; a RIGHT result opens
							// the jewel window as a child of this object, waits for it to close
							// and then destroys it. Either way the loop returns to the
							// annihilation prompt.
							cmnUIDialogCtrl.GetInstance().OpenDialog(cmnUIDialog.eTYPE.OK, cmnUIString.GetStringDL(eStringDownloadTable.CITY_ScountErrorMsg00) );

							while ( 1 >= (int)cmnUIDialog.GetInstance().GetResult() )
							{
								yield return null;
							}
							if ( cmnUIDialog.GetInstance().GetResult() == cmnUIDialog.eRESULT.RIGHT )
							{
								GameObject jewel_go = new GameObject();
								jewel_go.transform.parent = gameObject.transform;
								jewel_go.transform.localScale    = Vector3.one;
								jewel_go.transform.localPosition = Vector3.zero;
								cmnUIWizJewelWindow jewel_window = jewel_go.AddComponent< cmnUIWizJewelWindow >();
								jewel_window.OpenExplanation();
								while ( jewel_window.IsClose() == false )
								{ // 実行しなければ閉じないので閉じるのを待っているのでやめた
									yield return null;
								}
								GameObject.Destroy(jewel_window);
								jewel_go.transform.parent = null;
								GameObject.Destroy(jewel_go);
							}

							continue;
						}
					}
					// Revival runs in two phases: RevivalAllPre with a ref point returns whether a
					// warp is needed and fills the destination, and the overload taking those
					// values is called only after the first action has finished playing.
					if ( is_alive )
					{ // プレイヤーが生き残った
						dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;
						if ( player )
						{
							bsPoint pt = new bsPoint();
							bool is_warp = player.RevivalAllPre( ref pt );

							while ( player.IsPlayingAction() )
							{ // まだ実行中
								yield return null;
							}
							player.RevivalAllPre(is_warp, pt);
							while ( player.IsPlayingAction() )
							{ // まだ実行中
								yield return null;
							}
						}
						// Once the revival notice returns a result, the main dungeon UI is deleted
						// and the coroutine ends.
						DialogSettingAnnihilationRevival();
						while ( cmnUIDialog.eRESULT.NONE == cmnUIDialog.GetInstance().GetResult() )
						{ // 実行しなければ閉じないので閉じるのを待っているのでやめた
							yield return null;
						}
						dunUIMain.DeleteUI();
						yield break;
					}
					continue;
				}
			}
		}
	}

	/// <summary>
	/// Builds the annihilation prompt and reports what its right button stands for: ITEM when at
	/// least one TalisMiracle is carried, with the count in the label, otherwise JEWEL with the
	/// revival price in the label. The main dungeon UI is deleted each time the prompt is rebuilt.
	/// </summary>
	private ANIHILATION_BTN DialogSettingAnnihilation()
	{
		dunUIMain.DeleteUI();

		ANIHILATION_BTN btn_type = ANIHILATION_BTN.JEWEL;

		cmnUIDialogCtrl.GetInstance().OpenModalDialog(cmnUIDialog.eTYPE.CANCELOK, dunUtil.GetDlString(eStringDownloadTable.DUNDialog_Annihilation));
		int num = bsSingleton<gdUserData>.Instance.Common.ItemInfo.GetCarryLocalNum( eItemTable.TalisMiracle );
		string lbl = string.Empty;
		if ( num > 0 )
		{ // トリプロンが所持できた
			lbl = string.Format( dunUtil.GetDlString( eStringDownloadTable.DUNDialog_AnnihilationB00 ), num );
			btn_type = ANIHILATION_BTN.ITEM;
		}
		else
		{
			int price = MvItemUtil.CityItemUtil.GetPriceGoodsRelief( Table.eGoodsReliefTable.DUNGEON_REVIVAL_ALL );
			lbl = string.Format( dunUtil.GetDlString( eStringDownloadTable.DUNDialog_AnnihilationB01 ), price );
		}
		cmnUIDialogCtrl.GetInstance().SetDialogButton(cmnUIDialog.eBUTTON.RIGHT, lbl);
		cmnUIDialogCtrl.GetInstance().SetDialogButton(cmnUIDialog.eBUTTON.LEFT , dunUtil.GetDlString(eStringDownloadTable.DUNDialog_AnnihilationB10));

		return btn_type;
	}

	private void DialogSettingAnnihilationRetire()
	{
		cmnUIDialogCtrl.GetInstance().OpenModalDialog(cmnUIDialog.eTYPE.CANCELOK, dunUtil.GetDlString(eStringDownloadTable.DUNDialog_AnnihilationRetire));
		cmnUIDialogCtrl.GetInstance().SetDialogButton(cmnUIDialog.eBUTTON.RIGHT, dunUtil.GetDlString(eStringDownloadTable.DUNDialog_AnnihilationRetireB10));
		cmnUIDialogCtrl.GetInstance().SetDialogButton(cmnUIDialog.eBUTTON.LEFT , dunUtil.GetDlString(eStringDownloadTable.DUNDialog_AnnihilationRetireB00));
	}

	private void DialogSettingAnnihilationRevival()
	{
		cmnUIDialogCtrl.GetInstance().OpenDialog( cmnUIDialog.eTYPE.NONE, dunUtil.GetDlString(eStringDownloadTable.DUNLog_AnnihilationRevival ), false );
	}

	private void DialogSettingAnnihilationRevivalItem()
	{
		cmnUIDialogCtrl.GetInstance().OpenModalDialog(cmnUIDialog.eTYPE.CANCELOK, string.Format(dunUtil.GetDlString(eStringDownloadTable.DUNDialog_AnnihilationRevival00)));
		cmnUIDialogCtrl.GetInstance().SetDialogButton(cmnUIDialog.eBUTTON.RIGHT, dunUtil.GetDlString(eStringDownloadTable.DUNDialog_AnnihilationRevivalB10));
		cmnUIDialogCtrl.GetInstance().SetDialogButton(cmnUIDialog.eBUTTON.LEFT, dunUtil.GetDlString(eStringDownloadTable.DUNDialog_AnnihilationRevivalB00));
	}

	private void DialogSettingAnnihilationRevivalJewel()
	{

		int price = MvItemUtil.CityItemUtil.GetPriceGoodsRelief( Table.eGoodsReliefTable.DUNGEON_REVIVAL_ALL );
		cmnUIDialogCtrl.GetInstance().OpenModalDialog(cmnUIDialog.eTYPE.CANCELOK, string.Format(dunUtil.GetDlString(eStringDownloadTable.DUNDialog_AnnihilationRevival01), price));
		cmnUIDialogCtrl.GetInstance().SetDialogButton(cmnUIDialog.eBUTTON.RIGHT, dunUtil.GetDlString(eStringDownloadTable.DUNDialog_AnnihilationRevivalB10));
		cmnUIDialogCtrl.GetInstance().SetDialogButton(cmnUIDialog.eBUTTON.LEFT,  dunUtil.GetDlString(eStringDownloadTable.DUNDialog_AnnihilationRevivalB00));
	}

	/**
	 * プレイヤーが喪失した時
	 */
	enum PLAYERLOST_BTN
	{
		ITEM = 0,
		JEWEL,
		MAX,
	}
	/// <summary>
	/// Picks the first party member whose status includes EXTINCT and resolves the character
	/// through the active party's CharaId at that member's DefPos; if either is missing, the
	/// coroutine ends silently. When no lost dialog instance exists, one is created under the 2D
	/// GUI camera. The coroutine waits for any dialog already open to close, opens it for the
	/// character, and waits again until it closes.
	/// </summary>
	public IEnumerator PlayerLosted()
	{
		dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;

		dunOpePartyMember member = player.Members.Find( p => p.Apply.IsSts( eStatusTable.EXTINCT ) );
		if ( member == null )
		{ // 本当は必ずメンバーいるはずだが何かあったら怖いので
			yield break;
		}

		gdUserDataParty.PartyInfo info = bsSingleton<gdUserData>.Instance.Party.ActiveParty;
		gdCharacter gdc = bsSingleton<gdUserData>.Instance.Character.Character[ info.CharaId[ member.DefPos ] ];
		if ( gdc == null )
		{ // 本当は必ずキャラを持っているはずなのでいないのはおかしい
			yield break;
		}

		if ( null == cmnUILostDialog.GetInstance() )
		{
			GameObject camera = GameObject.Find( "/" + bs.gui2D + "/" + bs.cam2D );

			GameObject go = cmnUIUtility.CreatePrefab(eResourceTable.lost_menu, false);

			go.transform.parent        = camera.transform;
			go.transform.localScale    = Vector3.one;

			go.AddComponent< cmnUILostDialog >();

			// インスタンス化待ち
			yield return null;
		}

		// 開いてるかもなので閉じるまで待つ
		while ( cmnUILostDialog.GetInstance()._is_open )
		{
			yield return null;
		}

		cmnUILostDialog.GetInstance().Open( gdc );

		// 閉じるまで待つ
		while ( cmnUILostDialog.GetInstance()._is_open )
		{
			yield return null;
		}

		yield break;
	}

	/**
	 * プレイヤーが撤退した時
	 */
	public IEnumerator PlayerRetire()
	{	
		yield break;
	}
}
