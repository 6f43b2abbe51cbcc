/*
 * Filters and sorts a caller-supplied list of equipment rows using two pull-down menus under this
 * object: "pull_down00" for the filter and "pull_down01" for the sort. Init fills both menus with
 * their entries. Enable then restores each menu's saved selection from local user data and hooks
 * its change event. Each change, and Enable itself, rebuilds _list_info from the input list with
 * SetFilter, reorders it with SortOnly, and then invokes the callback given to Init so the owner
 * can read _list_info. Disable unhooks both menus.
 */
using System.Collections.Generic;
using System;
using UnityEngine;
using Table;

//UIListフィルタ選択系ポップアップ処理
public class cmnUIListEquipPop : MonoBehaviour
{
    /// <summary>
    /// Invoked by SetSort after each reorder; when null, nothing is notified.
    /// </summary>
    Callback _cb = null;
    /// <summary>
    /// Popup indexes of pull_down00 are cast straight to this enum, so member order must match the
    /// order of the entries added in Init: index 0 is ALL and 3 is SHIELD.
    /// </summary>
    enum eFilter
    {
        ALL,
        CAN_EQUIP,
        WEAPON,
        SHIELD,
        MAX
    }
    /// <summary>
    /// Cast the same way from the pull_down01 index, so the six sort entries added in Init map in
    /// order to KIND through RARE_D. MAX has no entry, and a value with no case below leaves the
    /// list in its filtered order.
    /// </summary>
    enum eSort
    {
        KIND,
        STRENGTH,
        NAME,
        GET,
        RARE_A,
        RARE_D,
        MAX
    }
    /// <summary>
    /// One row of the list. SetFilter reads is_can_equip, equip_type and data.m_dbId. SortOnly
    /// reads is_can_equip, data.m_status and the field of the chosen sort key.
    /// </summary>
    public class CInfo
    {
        public bool is_equip;   //装備している？
        public bool is_can_equip;   //キャラクターが装備可能か
        public int equip_type;  //武器/盾の区別
        public int strength;    //つよさ
        public int rare;        //レア度
        public string sname;    //名前
        public gdUserDataCommon.Item.Element data;  //データ本体
    }
    /// <summary>
    /// Filtered and sorted result owned by this component; cleared and rebuilt on every SetFilter
    /// and reordered in place by SortOnly.
    /// </summary>
    public List<CInfo> _list_info = new List<CInfo>();

    public delegate void Callback();

    /// <summary>
    /// Must run before Enable, since Enable and the filter and sort methods read the entries added
    /// here. Clearing onChange before popui.Init leaves each menu with no handler until Enable
    /// attaches one.
    /// </summary>
    public void Init( Callback cb )
    {
        _cb = cb;

        GameObject go = bsExtensionGameObject.FindInChildren(this.gameObject, "pull_down01");
        cmnUIPopuplist popui = go.GetComponent<cmnUIPopuplist>();
        UIPopupList pop = go.GetComponent<UIPopupList>();
        pop.onChange.Clear();
        popui.Init(ref pop);
        popui.Clear();
        // The order of these Add calls defines which eSort value each popup index stands for.
        popui.Add(cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_Equip_Sort_00));
        popui.Add(cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_Equip_Sort_01));
        popui.Add(cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_Equip_Sort_02));
        popui.Add(cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_Equip_Sort_03));
        popui.Add(cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_FigureFilter06));
        popui.Add(cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_FigureFilter07));

        GameObject go2 = bsExtensionGameObject.FindInChildren(this.gameObject, "pull_down00");
        cmnUIPopuplist popui2 = go2.GetComponent<cmnUIPopuplist>();
        UIPopupList pop2 = go2.GetComponent<UIPopupList>();
        pop2.onChange.Clear();
        popui2.Init(ref pop2);
        popui2.Clear();
        // The order of these Add calls defines which eFilter value each popup index stands for.
        popui2.Add(cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_Equip_Filter_00));
        popui2.Add(cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_Equip_Filter_01));
        popui2.Add(cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_Equip_Filter_02));
        popui2.Add(cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_Equip_Filter_03));
    }

    /// <summary>
    /// Both change handlers capture inList, so later menu changes keep filtering that same list
    /// until Enable is called again or Disable clears the handlers.
    /// </summary>
    public void Enable(List<CInfo> inList)
    {
        //ソートのポップアップを表示・初期化する
        {
            GameObject go = bsExtensionGameObject.FindInChildren(this.gameObject, "pull_down01");
            UIPopupList pop = go.GetComponent<UIPopupList>();
            // Clearing first means the forced value below is applied with no handler attached, and
            // EventDelegate.Set then leaves exactly one handler.
            pop.onChange.Clear();

            cmnUIPopuplist pop_ui = go.GetComponent<cmnUIPopuplist>();
            pop_ui.SetForceValue( bsSingleton<gdUserData>.Instance.Local.GetItemListInfo(gdUserDataLocal.eItemListFilter.EquipSort) );

            pop_ui.EnableOnChangeSE = true;
            EventDelegate.Set(pop.onChange,
                delegate ()
                {
                    bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.SYS_TAP_SMALL);

                    // A sort change still reruns SetFilter: SortOnly overwrites _list_info, and
                    // rebuilding it from inList restores input order, which the GET sort uses to
                    // break ties.
                    SetFilter(inList);
                    SetSort();
                    // The index is saved after the list is rebuilt, so the next Enable restores
                    // this choice through SetForceValue.
                    bsSingleton<gdUserData>.Instance.Local.SetItemListInfo(gdUserDataLocal.eItemListFilter.EquipSort, pop_ui.Index());
                }
            );
        }
        //フィルターのポップアップを表示・初期化
        {
            GameObject go = bsExtensionGameObject.FindInChildren(this.gameObject, "pull_down00");
            UIPopupList pop = go.GetComponent<UIPopupList>();
            pop.onChange.Clear();

            cmnUIPopuplist pop_ui = go.GetComponent<cmnUIPopuplist>();
            pop_ui.SetForceValue( bsSingleton<gdUserData>.Instance.Local.GetItemListInfo(gdUserDataLocal.eItemListFilter.EquipFilter) );

            pop_ui.EnableOnChangeSE = true;
            EventDelegate.Set(pop.onChange,
                delegate ()
                {
                    bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.SYS_TAP_SMALL);

                    SetFilter(inList);
                    SetSort();
                    bsSingleton<gdUserData>.Instance.Local.SetItemListInfo(gdUserDataLocal.eItemListFilter.EquipFilter, pop_ui.Index());
                }
            );
        }

        // Builds the first list for the restored selections and fires the callback once.
        SetFilter(inList);
        SetSort();
    }

    /// <summary>
    /// Removes both change handlers so the list captured by Enable is no longer used; the menu
    /// entries added by Init stay in place.
    /// </summary>
    public void Disable()
    {
        GameObject go = bsExtensionGameObject.FindInChildren(this.gameObject, "pull_down01");
        UIPopupList pop = go.GetComponent<UIPopupList>();
        pop.onChange.Clear();
        GameObject go2 = bsExtensionGameObject.FindInChildren(this.gameObject, "pull_down00");
        UIPopupList pop2 = go2.GetComponent<UIPopupList>();
        pop2.onChange.Clear();
    }

    /// <summary>
    /// Reads the filter index from pull_down00, writes the chosen entry's text to its label, and
    /// rebuilds _list_info from inList in input order. Rows whose data.m_dbId is negative are
    /// dropped under every filter, and an empty inList leaves _list_info empty.
    /// </summary>
    public void SetFilter(List<CInfo> inList)
    {
        GameObject frt = bsExtensionGameObject.FindInChildren(this.gameObject, "pull_down00");
        cmnUIPopuplist frt_ui = frt.GetComponent<cmnUIPopuplist>();
        eFilter f_type = (eFilter)frt_ui.Index();

        //選択中の位置を表示する
        cmnUIVisibleCtrl.SetLabel(frt, frt_ui.Value());

        //絞込み処理
        _list_info.Clear();
        foreach (CInfo info in inList)
        {
            //データがない場合は無視
            if (0 > info.data.m_dbId)
            {
                continue;
            }

            switch (f_type)
            {
            case eFilter.ALL:
                _list_info.Add(info);
                break;
            case eFilter.CAN_EQUIP:
                if (info.is_can_equip) _list_info.Add(info);
                break;
            case eFilter.WEAPON:
                // An equip_type equal to Table.eWeaponTable_Type.MAX marks a shield and any other
                // value a weapon, so each row falls into exactly one of these two filters.
                if (Table.eWeaponTable_Type.MAX != info.equip_type) _list_info.Add(info);
                break;
            case eFilter.SHIELD:
                if (Table.eWeaponTable_Type.MAX == info.equip_type) _list_info.Add(info);
                break;
            }
        }
    }

    /// <summary>
    /// SortOnly reorders without notifying anyone; this method also runs the Init callback, so the
    /// owner sees the new order.
    /// </summary>
    public void SetSort()
    {
        SortOnly();
        //、コールバック
        if (_cb != null)
        {
            _cb();
        }
    }

    /// <summary>
    /// Sorts the current _list_info by the sort menu's choice and writes the result back, leaving
    /// the set of rows unchanged. Every key first applies check_equip_judge_sort, so equippable
    /// rows come before the rest and IsJudge grouping comes next. The chosen field only breaks ties
    /// inside those groups.
    /// </summary>
    public void SortOnly()
    {
        GameObject sort = bsExtensionGameObject.FindInChildren(this.gameObject, "pull_down01");
        cmnUIPopuplist sort_ui = sort.GetComponent<cmnUIPopuplist>();
        eSort s_type = (eSort)sort_ui.Index();

        //選択中の位置を表示する
        cmnUIVisibleCtrl.SetLabel(sort, sort_ui.Value());

        //ソート処理
        CInfo[] sort_list = _list_info.ToArray();

        // Sorting a copy lets the GET comparer look up each row's position in the unchanged
        // _list_info.
        switch (s_type)
        {
        case eSort.KIND:
            {
                Array.Sort<cmnUIListEquipPop.CInfo>
                    (sort_list,
                        delegate(CInfo x, CInfo y)
                        {
                            int c = check_equip_judge_sort(x, y);
                            if ( 0 == c )
                            {
                                c = x.equip_type.CompareTo(y.equip_type);
                            }
                            return c;
                        }
                    );
            }
            break;

        case eSort.STRENGTH:
            {
                Array.Sort<cmnUIListEquipPop.CInfo>
                    (sort_list,
                        delegate(CInfo x, CInfo y)
                        {
                            int c = check_equip_judge_sort(x, y);
                            if (0 == c)
                            {
                                // Descending: with x at 30 and y at 50 this yields 20, so the row
                                // with 50 is placed first.
                                c = y.strength - x.strength;
                            }
                            return c;
                        }
                    );
            }
            break;

        case eSort.NAME:
            {
                Array.Sort<cmnUIListEquipPop.CInfo>
                    (sort_list,
                        delegate(CInfo x, CInfo y)
                        {
                            int c = check_equip_judge_sort(x, y);
                            if (0 == c)
                            {
                                // string.CompareTo is culture-sensitive, so name order follows the
                                // current culture's comparison rules.
                                c = x.sname.CompareTo(y.sname);
                            }
                            return c;
                        }
                    );
            }
            break;

        case eSort.GET:
            {
                Array.Sort<cmnUIListEquipPop.CInfo>
                    (sort_list,
                        delegate(CInfo x, CInfo y)
                        {
                            int c = check_equip_judge_sort(x, y);
                            if (0 == c)
                            {
                                // Ties keep the order the rows have in _list_info, since
                                // Array.Sort is not stable.
                                c = _list_info.IndexOf(x).CompareTo(_list_info.IndexOf(y));
                            }
                            return c;
                        }
                    );
            }
            break;

        case eSort.RARE_A:
            {
                Array.Sort<cmnUIListEquipPop.CInfo>
                    (sort_list,
                        delegate(CInfo x, CInfo y)
                        {
                            int c = check_equip_judge_sort(x, y);
                            if (0 == c)
                            {
                                // Ascending rarity; RARE_D below negates the same comparison to
                                // get descending order.
                                c = x.rare.CompareTo(y.rare);
                            }
                            return c;
                        }
                    );
            }
            break;

        case eSort.RARE_D:
            {
                Array.Sort<cmnUIListEquipPop.CInfo>
                    (sort_list,
                        delegate(CInfo x, CInfo y)
                        {
                            int c = check_equip_judge_sort(x, y);
                            if (0 == c)
                            {
                                c = 0 - x.rare.CompareTo(y.rare);
                            }
                            return c;
                        }
                    );
            }
            break;
        }
        // _list_info is refilled only after sorting finishes, because the GET comparer reads it
        // during the sort.
        _list_info.Clear();
        foreach (CInfo info in sort_list)
        {
            _list_info.Add(info);
        }
    }

    /// <summary>
    /// Primary key for every sort: a row with is_can_equip true returns -1 against one without,
    /// which places it first. When both rows share the flag, the result comes from
    /// check_judge_sort.
    /// </summary>
    private int check_equip_judge_sort(CInfo x, CInfo y)
    {
        if (x.is_can_equip)
        {
            if (y.is_can_equip)
            {
                return check_judge_sort(x, y);
            }
            else
            {
                // X is can. Y isn't. X is over Y.
                return -1;
            }
        }
        else
        {
            if (y.is_can_equip)
            {
                // X isn't can. Y is. Y is over X.
                return 1;
            }
            else
            {
                return check_judge_sort(x, y);
            }
        }
    }

    /// <summary>
    /// Secondary key: returns -1 when only x passes Item.IsJudge on its m_status, 1 when only y
    /// does, and 0 when both or neither do, leaving that tie to the sort-specific field.
    /// </summary>
    private int check_judge_sort(CInfo x, CInfo y)
    {
        if (gdUserDataCommon.Item.IsJudge(x.data.m_status))
        {
            if (gdUserDataCommon.Item.IsJudge(y.data.m_status))
            {
                // Both are judge.
                return 0;
            }
            else
            {
                // X is cant judge. Y is.
                return -1;
            }
        }
        else
        {
            if (gdUserDataCommon.Item.IsJudge(y.data.m_status))
            {
                // Y is cant judge. X is.
                return 1;
            }
            else
            {
                // Both are cant judge.
                return 0;
            }
        }
    }
};
