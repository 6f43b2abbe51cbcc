/*
 * Fills a twelve-slot figure selection panel with the character ids from the latest gacha result
 * and routes its buttons. Awake registers the static instance and adds a cmnUIFigureSelect to the
 * same object, which the other methods reach through its GetInstance. VisibleNormal shows the
 * panel, wires the close button to CallbackReturn and slot taps to CallbackSlot, then copies
 * cmnNetCharaGacha._chara_id into the list and refreshes the slots. Closing runs RoutineClose,
 * which may first show a bonus message before it hides the panel and restores the scout top
 * screen.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

//=====================================================================
/* cityUIScoutFigureSelect
 * @brief ガチャ結果表示フキダシクラス
 */
//=====================================================================
public class cityUIScoutFigureSelect : MonoBehaviour
{
    //=========================================================================
    /**
     * @brief	表示数
     */
    //=========================================================================
    private const int SLOT_NUM = 12;

    //=========================================================================
    /**
     * @brief	ガチャ結果
     */
    //=========================================================================
    private List<long> _list_charaid = new List<long>();
    
    //=========================================================================
    /**
     * @brief	ガチャ結果を取得する
     */
    //=========================================================================
    public List<long> GetSlotList()
    {
        // Returns the live list rather than a copy, so any edit by a caller changes what the next
        // UpdateList shows.
        return _list_charaid;
    }
    
    //=========================================================================
    /**
     * @brief	インスタンスを取得する
     */
    //=========================================================================
    private static cityUIScoutFigureSelect _instance = null;
    public static cityUIScoutFigureSelect GetInstance()
    {
        // Null before Awake and after OnDestroy.
        return _instance;
    }
    
    //=========================================================================
    /**
    * @brief	起動
    */
    //=========================================================================
    void Awake()
    {
        _instance = gameObject.GetComponent<cityUIScoutFigureSelect>();

        // The methods below reach this added component only through
        // cmnUIFigureSelect.GetInstance().
        gameObject.AddComponent<cmnUIFigureSelect>();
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
    //!	一括で表示する場合
    /**
    * @return	なし
    */
    //=========================================================================
    public void VisibleNormal()
    {
        cmnUIFigureSelect.GetInstance().Visible(-1);

        // The mode, callbacks and button label are set after the panel is made visible, and the
        // slot contents are filled last.
        cmnUIFigureSelect.GetInstance().SetMode(cmnUIFigureSelect.eMode.VIEW);
        SetCallbackNormal();
        cmnUIFigureSelect.GetInstance().SetGachaButtonLabel(cmnUIString.GetString(Table.eStringTable.BUTTONclose));
        
        //-------------------------
        GetSlotList().Clear();
        // The list is cleared first so entries from an earlier gacha do not stay mixed in.
        foreach(long l in cmnNetCharaGacha._chara_id)
        {
            GetSlotList().Add(l);
        }
        UpdateList();
        cityUIScoutTop.GetInstance().SetMask(false);
    }
    
    //=========================================================================
    //!	ルーレットへ戻る場合
    /**
    * @return	なし
    */
    //=========================================================================
    public void Invisible()
    {
        // Runs as a coroutine because closing may have to wait on a modal dialog.
        StartCoroutine(RoutineClose());
    }

    //=========================================================================
    //!	通常のコールバック設定
    /**
    * @return	なし
    */
    //=========================================================================
    private void SetCallbackNormal()    //通常
    {
        cmnUIFigureSelect.GetInstance().SetCallBackGachaButton(CallbackReturn);
        cmnUIFigureSelect.GetInstance().SetCallBackSlot(CallbackSlot);
    }
    
    //=========================================================================
    //!	表示データ更新
    /**
    * @return	なし
    */
    //=========================================================================
    public void UpdateList()
    {
        int i = 0;
        // i carries over into the second loop. With 5 results, slots 0 to 4 get characters and
        // slots 5 to 11 are emptied. With more than 12 results, only the first 12 are shown.
        for(;SLOT_NUM > i && _list_charaid.Count > i;++i)
        {
            cmnUIFigureSelect.GetInstance().UpdateSlot(i, _list_charaid[i]);
        }
        for(;SLOT_NUM > i;++i)
        {
            cmnUIFigureSelect.GetInstance().EmptySlot(i);
        }

        Debug.Log("UpdateList()");
    }
    
    //=========================================================================
    //!	戻る
    /**
    * @return	なし
    */
    //=========================================================================
    private void CallbackReturn()
    {
        Invisible();
    }

    //=========================================================================
    //!	スロットをタップ
    /**
    * @return	なし
    */
    //=========================================================================
    private void CallbackSlot(long chara)
    {
        // The select panel is hidden before the status view opens. CallbackCloseSimple in
        // cityUIScoutFigureStatus shows it again and refills it from this list.
        cmnUIFigureSelect.GetInstance().Invisible();
        cityUIScoutFigureStatus.GetInstance().VisibleSimple(chara);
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
        // Each bonus check below is skipped when no gacha is recorded, the entry has no bonus
        // group, the group row is missing, or the user has no count for that group.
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
                        // The user's count is folded into the range 1 to m_divisor, with a
                        // remainder of 0 mapped to m_divisor itself. With a divisor of 10, a count
                        // of 23 gives 3 and a count of 20 gives 10.
                        int count = (element.m_count % param_group.m_divisor); if(0 == count) count = param_group.m_divisor;
                        for(int i = 0;bsSingleton<gdTableHolder>.Instance.GachaBonus.Count() > i;++i)
                        {
                            Table.MvTable_GachaBonusTable.Param param_gacha = bsSingleton<gdTableHolder>.Instance.GachaBonus.Item(i);
                            // A GachaBonus row matches when both its group and its count equal the
                            // folded values.
                            if((null != param_gacha) && (group == param_gacha.m_group_) && (count == param_gacha.m_count))
                            {
                                cmnUIDialogCtrl.GetInstance().OpenModalDialog(cmnUIDialog.eTYPE.NONE, cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_ScoutMessage01), false);
                                // Waits one frame at a time while the dialog result, read as an
                                // int, is 1 or less. The break then ends the search, so at most
                                // one dialog appears.
                                while(1 >= (int)cmnUIDialog.GetInstance().GetResult()){yield return null;}
                                break;
                            }
                        }
                    }
                }
            }
        }

        //---------------------------------
        cmnUIFigureSelect.GetInstance().Invisible();
        // After the optional dialog, the select panel is hidden and the scout top screen is shown
        // again.
        cityUIScoutTop.GetInstance().HideTop(false);
        yield break;
    }
}
