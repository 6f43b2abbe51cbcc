/*
 * Shows the detail status panel for one character from the user's character list after a gacha, in
 * two variants. Visible gives a button action that restores the scout top screen and runs
 * cityUIAction.ExecAction, and it offers rename only to some characters. Its close path runs
 * RoutineClose. VisibleSimple is opened from the figure select panel, always offers rename, and
 * its close path returns to the select list. Both store _chara, turn on the character camera with
 * SetCamera(true) and wire the mage and priest spell buttons. The rename and spell screens switch
 * the camera or the panel off and back on around themselves.
 */
using UnityEngine;
using System.Collections;

//=====================================================================
/* cityUIScoutFigureStatus
 * @brief ガチャ結果_Infoクラス
 */
//=====================================================================
public class cityUIScoutFigureStatus : MonoBehaviour {
    //=========================================================================
    //!	現在表示しているキャラのインデックス
    /**
    * @return	なし
    */
    //=========================================================================
	private long _chara = -1;

    //=========================================================================
    //Instance
    //=========================================================================
    private static cityUIScoutFigureStatus _instance = null;
    public static cityUIScoutFigureStatus GetInstance()
    {
        // Null before Awake and after OnDestroy.
        return _instance;
    }

    //=========================================================================
    //!	起動
    /**
    * MonoBehaviourメソッド
    * @param	なし
    * @return	なし
    */
    //=========================================================================
    void Awake ()
    {
        _instance = gameObject.GetComponent<cityUIScoutFigureStatus>();

        //--------------------------------
        GameObject win01 = bsExtensionGameObject.FindInChildren(gameObject, "win01");
        // A child named win01 must exist, and it starts hidden.
        win01.SetActive(false);

        // The rest of the class drives this added component through
        // cmnUIFigureStatus.GetInstance().
        gameObject.AddComponent<cmnUIFigureStatus>();
	}

    //=========================================================================
    //!	開放処理
    /**
    * @return	なし
    */
    //=========================================================================
    void OnDestroy()
    {
        _instance = null;
    }

    //=========================================================================
    //!	表示
    /**
    * @param	chara インデックス
    * @return	なし
    */
    //=========================================================================
    public void Visible(long chara)
    {
        // A negative index is logged as an error and ignored, and _chara keeps its previous value.
        if(0 > chara)
        {
            Debug.LogError(chara);
            return;
        }
        _chara = chara;

        //カメラを下げる
        SetCamera(true);

        //ステータス詳細
        if(Table.eRaceTable.RARITYUP != bsSingleton<gdUserData>.Instance.Character.Character[chara].figure.race &&
           Table.eRaceTable.EXP != bsSingleton<gdUserData>.Instance.Character.Character[chara].figure.race &&
           Table.eRaceTable.AGE != bsSingleton<gdUserData>.Instance.Character.Character[chara].figure.race)
        {
            // The shift is evaluated before the bitwise and, so this tests the single
            // NAME_CHANGE_DISABLE bit of condition_flag. Rename is passed only when that bit is
            // clear and the race is not RARITYUP, EXP or AGE.
            if((1 << Table.eFigureConditionTable.NAME_CHANGE_DISABLE & bsSingleton<gdUserData>.Instance.Character.Character[chara].figure.condition_flag) == 0)
            {
                cmnUIFigureStatus.GetInstance().OpenOneButton(bsSingleton<gdUserData>.Instance.Character.Character[chara], () =>
                {
                    cityUIScoutTop.GetInstance().Hide(false);
                    cityUIScoutTop.GetInstance().SetMask(false);
                    cityUIAction.ExecAction();
                },
                CallbackRename, CallbackClose, true);
            }
            else
            {
                // The same button action as above, but with null passed in place of
                // CallbackRename.
                cmnUIFigureStatus.GetInstance().OpenOneButton(bsSingleton<gdUserData>.Instance.Character.Character[chara], () =>
                {
                    cityUIScoutTop.GetInstance().Hide(false);
                    cityUIScoutTop.GetInstance().SetMask(false);
                    cityUIAction.ExecAction();
                },
                null, CallbackClose, true);
            }
        }
        else
        {
            // Characters of race RARITYUP, EXP or AGE get null in place of CallbackRename whatever
            // their condition flags are.
            cmnUIFigureStatus.GetInstance().OpenOneButton(bsSingleton<gdUserData>.Instance.Character.Character[chara], () =>
            {
                cityUIScoutTop.GetInstance().Hide(false);
                cityUIScoutTop.GetInstance().SetMask(false);
                cityUIAction.ExecAction();
                    },
            null, CallbackClose, true);
        }

        cmnUIFigureStatus.GetInstance().UpdateCondition(cmnInitFaces.GetCharaStateList(_chara));

        // InitCallback reads _chara, so it has to run after _chara is assigned above.
        InitCallback();
	}
    //=========================================================================
    //!	表示（簡易版 : ボタンは有効 / マスク非表示）
    /**
    * @param	chara インデックス
    * @return	なし
    */
    //=========================================================================
    public void VisibleSimple(long chara)
    {
        if(0 > chara)
        {
            Debug.LogError(chara);
            return;
        }
        _chara = chara;
        
        //カメラを下げる
        SetCamera(true);
        
        //ステータス詳細
        cmnUIFigureStatus.GetInstance().OpenOneButton(bsSingleton<gdUserData>.Instance.Character.Character[chara], () =>
        {
                                                      }, CallbackRename, CallbackCloseSimple, true);
        
        // Unlike Visible, this variant passes an empty button action and gives every character
        // CallbackRename.
        cmnUIFigureStatus.GetInstance().UpdateCondition(cmnInitFaces.GetCharaStateList(_chara));
        
        // The spell buttons are wired the same way as in Visible.
        InitCallback();
    }

    //=========================================================================
    //!	カメラを表示・非表示にする
    /**
    * @param	flag 表示フラグ
    * @return	なし
    */
    //=========================================================================
    private void SetCamera(bool flag)
    {
        if(flag)
        {
            // The character camera is framed by the TopLeft and BottomRight markers under the
            // child win00.
            GameObject win00 = bsExtensionGameObject.FindInChildren(gameObject, "win00");

            cmnUICamera.GetInstance().SetVisibleNormalChara(
                flag,
                bsExtensionGameObject.FindInChildren(win00, "TopLeft").transform,
                bsExtensionGameObject.FindInChildren(win00, "BottomRight").transform);
        }
        else
        {
            // Turning the camera off passes no frame markers.
            cmnUICamera.GetInstance().SetVisibleNormalChara(flag, null, null);
        }
    }

    //=========================================================================
    //!	魔法ボタンのコールバックを設定
    /**
    * @param	なし
    * @return	なし
    */
    //=========================================================================
    private void InitCallback()
    {
        gdCharacter character = bsSingleton<gdUserData>.Instance.Character.Character[_chara];
        // Each spell button gets a callback only when the character has a spell of that genre, and
        // otherwise it is set off with null.
        if(cmnUIUtility.IsSpellGenreExist(character, Table.eSpellGenreTable.Mage))
        {
            cmnUIFigureStatus.GetInstance().SetCallbackMag(true, CallbackMag);
        }
        else
        {
            cmnUIFigureStatus.GetInstance().SetCallbackMag(false, null);
        }

        //プリースト
        if(cmnUIUtility.IsSpellGenreExist(character, Table.eSpellGenreTable.Priest))
        {
            cmnUIFigureStatus.GetInstance().SetCallbackPri(true, CallbackPri);
        }
        else
        {
            cmnUIFigureStatus.GetInstance().SetCallbackPri(false, null);
        }

    }

    //=========================================================================
    //!	ステータス画面を閉じる
    /**
    * @return	なし
    */
    //=========================================================================
    private void CallbackClose()
    {
        //カメラを上げる
        SetCamera(false);

        // The camera is switched off first, and RoutineClose starts only once the hide tween on
        // figure_status_a has finished.
        cmnUIVisibleCtrl.StartTween(bsExtensionGameObject.FindInChildren(gameObject, "figure_status_a"), () =>
        {
            StartCoroutine(RoutineClose());
        }, true, false);
    }

    //=========================================================================
    //!	ステータスを閉じて、キャラの選択画面へ戻る
    /**
    * @return	なし
    */
    //=========================================================================
    private void CallbackCloseSimple()
    {
        //カメラを上げる
        SetCamera(false);
        
        cmnUIVisibleCtrl.StartTween(bsExtensionGameObject.FindInChildren(gameObject, "figure_status_a"), () =>
                                    {
                                        // After the tween, the status panel is hidden and the
                                        // select panel is shown again, then refilled from its
                                        // stored list.
                                        cmnUIFigureStatus.GetInstance().Invisible();
                                        
                                        cmnUIFigureSelect.GetInstance().Visible(-1);
                                        cityUIScoutFigureSelect.GetInstance().UpdateList();
                                    }, true, false);
    }

    //=========================================================================
    //!	ステータス詳細を表示・非表示にする
    /**
    * @param	is_hide true : 非表示
    * @return	なし
    */
    //=========================================================================
    public void Hide(bool is_hide)
    {
        // Inverts the argument, so hiding the panel also turns the character camera off and
        // showing it turns the camera back on.
        bool flag = (false == is_hide);

        SetCamera(flag);

        cmnUIFigureStatus.GetInstance().Hide(is_hide);
    }
    
    //=========================================================================
    //!	キャラクター名変更から戻るときのコールバック
    /**
    * @param	なし
    * @return	なし
    */
    //=========================================================================
    private void ReturnRename()
    {
        //ヘッダのボタンをOFF
        cityUIHeader.GetInstance().DisableHeaderButton();

        // Shows the status panel and its camera again after the rename screen closes.
        Hide(false);
    }
    
    //=========================================================================
    //!	キャラクター名変更
    /**
    * @param	なし
    * @return	なし
    */
    //=========================================================================
    private void CallbackRename()
    {
        Table.MvTable_StringDownloadTable stringTable = bsSingleton<gdTableHolder>.Instance.StringDl;
        
        // The header back button runs ReturnRename and then hides the name input. The input itself
        // also receives ReturnRename as its own return callback.
        cityUIHeader.GetInstance().EnableHeaderButton(stringTable.Item(Table.eStringDownloadTable.CITY_HeaderButtonBack).m_strA0, (int result) =>
        {
            ReturnRename();
            cityUIPartyInput.GetInstance().Invisible();
        });
        
        //ヘッダのボタンをON
        cityUIHeader.GetInstance().EnablePanelHeaderButton();
        // The status panel and camera are hidden while the name input is open.
        Hide(true);
        
        cityUIPartyInput.GetInstance().Visible(_chara, ReturnRename);
    }

    //=========================================================================
    //!	魔法情報（黒）
    /**
    * @param	なし
    * @return	なし
    */
    //=========================================================================
    private void CallbackMag()
    {
        if(0 <= _chara)
        {
            // The camera is switched off while the spell list is open, and the close callback set
            // just below switches it on again.
            cityUIPartyMagic.GetInstance().Open(cmnUIListMage.eType.MAGE, _chara);

            //カメラを上げる
            SetCamera(false);
            
            cmnUIListBaseMagicAndItem.GetInstance().SetCallbackClose(()=>
            {
                SetCamera(true);
            });
        }
    }

    //=========================================================================
    //!	魔法情報（白）
    /**
    * @param	なし
    * @return	なし
    */
    //=========================================================================
    private void CallbackPri()
    {
        if(0 <= _chara)
        {
            // Works the same way as CallbackMag but opens the priest spell list.
            cityUIPartyMagic.GetInstance().Open(cmnUIListMage.eType.PRI, _chara);
            
            //カメラを上げる
            SetCamera(false);
            
            cmnUIListBaseMagicAndItem.GetInstance().SetCallbackClose(() =>
            {
                SetCamera(true);
            });
        }
    }

    //=========================================================================
    //!	閉じるボタンを取得する
    /**
    * @return	閉じるボタン
    */
    //=========================================================================
    public GameObject GetButtonClose()
    {
        // Passes the close button of the underlying cmnUIFigureStatus through to callers.
        return cmnUIFigureStatus.GetInstance().GetButtonClose();
    }

    //=========================================================================
    //!	フキダシを非表示にする
    /**
    * @return	なし
    */
    //=========================================================================
    IEnumerator RoutineClose()
    {
        Table.MvTable_GachaTable gacha = bsSingleton<gdTableHolder>.Instance.Gacha;
        // Runs the same bonus check as cityUIScoutFigureSelect.RoutineClose, folding the user's
        // count into 1 to m_divisor and waiting on at most one dialog.
        if(Table.eGachaTable.NULL != cmnNetCharaGacha._master_dice_id)
        {
            int group = gacha.Item(cmnNetCharaGacha._master_dice_id).m_bonus;
            if(Table.eGachaBonusGroupTable.NULL != group)
            {
                Table.MvTable_GachaBonusGroupTable.Param param_group = bsSingleton<gdTableHolder>.Instance.GachaBonusGroup.Item(group);
                if(null != param_group)
                {
                    //得ているガチャカウント
                    gdUserDataGachaBonus.Bonus.Element element = bsSingleton<gdUserData>.Instance.Bonus.BonusInfo.m_list.Find((gdUserDataGachaBonus.Bonus.Element X) => {return X.m_bonus_group == group;});
                    if(null != element)
                    {
                        int count = (element.m_count % param_group.m_divisor); if(0 == count) count = param_group.m_divisor;
                        for(int i = 0;bsSingleton<gdTableHolder>.Instance.GachaBonus.Count() > i;++i)
                        {
                            Table.MvTable_GachaBonusTable.Param param_gacha = bsSingleton<gdTableHolder>.Instance.GachaBonus.Item(i);
                            if((null != param_gacha) && (group == param_gacha.m_group_) && (count == param_gacha.m_count))
                            {
                                cmnUIDialogCtrl.GetInstance().OpenModalDialog(cmnUIDialog.eTYPE.NONE, cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_ScoutMessage01), false);
                                while(1 >= (int)cmnUIDialog.GetInstance().GetResult()){yield return null;}
                                break;
                            }
                        }
                    }
                }
            }
        }

        //---------------------------------
        cityUIAction.ExecAction();
        // Unlike the select panel's close, this runs cityUIAction.ExecAction before hiding the
        // status panel, and it does not show the scout top screen again.
        cmnUIFigureStatus.GetInstance().Invisible();
        yield break;
    }
}
