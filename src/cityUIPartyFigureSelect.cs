/*
 * Runs a character figure picker in four ways: plain viewing, adding to the active party, swapping
 * a party member, or treatment. Drawing is left to the cmnUIFigureSelect widget attached in Awake.
 * Each Visible* method stores the mode in static _type and keeps exactly one filter pop component,
 * whose callback re-sorts. It then sets the widget mode and wires the widget's callbacks. SortOnly
 * copies ids from that pop, drops some, and rebuilds paging; UpdateList draws the current page.
 * Page state is static, so it is shared by every instance; slot taps and the close button route to
 * other screens according to _type and the widget mode.
 */
using UnityEngine;
using System.Collections.Generic;

public class cityUIPartyFigureSelect : MonoBehaviour {

  public enum eType
  {
    NORMAL,
    ADD,
    CHANGE,
    MAX
  }

  //-----------------------------------------------------------------------------
  private const int SLOT_NUM = 12;

  /// <summary>
  /// Chooses where CallbackReturn and CallbackSlot send the user; treatment also uses NORMAL and is
  /// told apart by the widget mode.
  /// </summary>
  private static eType _type;
  /// <summary>
  /// Zero-based current page; _page_top is the first page of the five-wide page button window;
  /// _page_max is the page count, which is at least 1 even for an empty list.
  /// </summary>
  private static int _page = 0;
  private static int _page_top = 0;
  private static int _page_max = 0;
  private static cityUIPartyFigureSelect _instance;
  /// <summary>
  /// Ids in display order after SortOnly's filtering.
  /// </summary>
  private List<long> _list_chara = new List<long>();
  /// <summary>
  /// The member being replaced in CHANGE mode, handed on to the status screen.
  /// </summary>
  private static long _src_chara = -1;

  public static cityUIPartyFigureSelect GetInstance()
  {
    return _instance;
  }

  private void Awake()
  {
    // Register first; the Visible* methods reach the added widget through its own GetInstance, so
    // it must exist before any of them runs.
    _instance = gameObject.GetComponent<cityUIPartyFigureSelect>();

    gameObject.AddComponent<cmnUIFigureSelect>();
  }

  private void OnDestroy()
  {
    // Persists the list filter settings whenever this screen is torn down.
    bsSingleton<gdUserData>.Instance.Local.AutoSaveItemListFilter();
    _instance = null;
  }

  //-----------------------------------------------------------------------------

  private void InitVisible()
  {
    // Only one pop exists at a time, so at most one of these is enabled; the widget's events are
    // then routed into this class.
    cmnUIFigurePopNormal figure_pop_normal = cmnUIFigureSelect.Get_cmnUIFigurePopNormal(gameObject);
    if (null != figure_pop_normal)
    {
      figure_pop_normal.Enable();
    }
    cmnUIFigurePopTreatment figure_pop_tretment = cmnUIFigureSelect.Get_cmnUIFigurePopTreatment(gameObject);
    if (null != figure_pop_tretment)
    {
      figure_pop_tretment.Enable();
    }

    cmnUIFigureSelect.GetInstance().SetCallBackCloseButton(CallbackReturn);
    cmnUIFigureSelect.GetInstance().SetCallBackPageButton(CallbackPage);
    cmnUIFigureSelect.GetInstance().SetCallBackSlot(CallbackSlot);
    cmnUIFigureSelect.GetInstance().SetCallBackShift(CallbackShift);
    cmnUIFigureSelect.GetInstance().SetCloseButtonLabel(cmnUIString.GetString(Table.eStringTable.BUTTONclose));
    cmnUIFigureSelect.GetInstance().SetFigureLabel(cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_PartyFigureNum));
  }

  /// <summary>
  /// A non-negative id makes the first sort open on the page holding that character.
  /// </summary>
  public void VisibleNormal(long id = -1)
  {
    _type = eType.NORMAL;
    // -1 passes no party index, unlike ADD and CHANGE, which pass the active party.
    cmnUIFigureSelect.GetInstance().Visible(-1);
    // The treatment pop must go, because SortOnly reads it after the normal pop and would
    // overwrite the normal list.
    if (null != gameObject.GetComponent<cmnUIFigurePopTreatment>())
    {
      cmnUIFigurePopTreatment fp = gameObject.GetComponent<cmnUIFigurePopTreatment>();
      fp.Disable();
      Destroy(fp);
    }
    // The pop is added only once, so its callback keeps the id captured by the call that created
    // it.
    if (null == gameObject.GetComponent<cmnUIFigurePopNormal>())
    {
      cmnUIFigureSelect.Add_cmnUIFigurePopNormal(gameObject, delegate()
      {
        UpdateSort(id);
      });
    }
    cmnUIFigureSelect.GetInstance().SetMode(cmnUIFigureSelect.eMode.VIEW);
    InitVisible();
  }

  public void VisibleAdd()
  {
    _type = eType.ADD;
    cmnUIFigureSelect.GetInstance().Visible(bsSingleton<gdUserData>.Instance.Party.ActivePartyIndex);
    if (null != gameObject.GetComponent<cmnUIFigurePopTreatment>())
    {
      cmnUIFigurePopTreatment fp = gameObject.GetComponent<cmnUIFigurePopTreatment>();
      fp.Disable();
      Destroy(fp);
    }
    if (null == gameObject.GetComponent<cmnUIFigurePopNormal>())
    {
      cmnUIFigureSelect.Add_cmnUIFigurePopNormal(gameObject, delegate()
      {
        UpdateSort();
      });
    }
    cmnUIFigureSelect.GetInstance().SetMode(cmnUIFigureSelect.eMode.PARTY);
    InitVisible();
  }

  /// <summary>
  /// Stores the member being swapped out before showing the picker.
  /// </summary>
  public void VisibleChange(long src_chara)
  {
    _src_chara = src_chara;
    _type = eType.CHANGE;
    cmnUIFigureSelect.GetInstance().Visible(bsSingleton<gdUserData>.Instance.Party.ActivePartyIndex);
    if (null != gameObject.GetComponent<cmnUIFigurePopTreatment>())
    {
      cmnUIFigurePopTreatment fp = gameObject.GetComponent<cmnUIFigurePopTreatment>();
      fp.Disable();
      Destroy(fp);
    }
    if (null == gameObject.GetComponent<cmnUIFigurePopNormal>())
    {
      cmnUIFigureSelect.Add_cmnUIFigurePopNormal(gameObject, delegate()
      {
        UpdateSort();
      });
    }
    cmnUIFigureSelect.GetInstance().SetMode(cmnUIFigureSelect.eMode.PARTY);
    InitVisible();
  }

  public void VisibleTreatment()
  {
    // Treatment keeps _type NORMAL; the TREATMENT widget mode set below is what the callbacks
    // branch on.
    _type = eType.NORMAL;
    cmnUIFigureSelect.GetInstance().Visible(-1);
    if(null != gameObject.GetComponent<cmnUIFigurePopNormal>())
    {
      cmnUIFigurePopNormal fp = gameObject.GetComponent<cmnUIFigurePopNormal>();
      fp.Disable();
      Destroy(fp);
    }
    if(null == gameObject.GetComponent<cmnUIFigurePopTreatment>())
    {
      cmnUIFigureSelect.Add_cmnUIFigurePopTreatment(gameObject, delegate()
      {
        UpdateSort();
      });
    }
    cmnUIFigureSelect.GetInstance().SetMode(cmnUIFigureSelect.eMode.TREATMENT);
    InitVisible();
  }

  public void Invisible()
  {
    cmnUIFigureSelect.GetInstance().Invisible();
  }

  //-----------------------------------------------------------------------------

  private void UpdateSort(long id = -1)
  {
    SortOnly();
    UpdateList(id);
  }

  private void SortOnly()
  {
    // Rebuilds the id list from whichever pop exists; if both existed, the treatment list would
    // win.
    cmnUIFigurePopNormal fp = cmnUIFigureSelect.Get_cmnUIFigurePopNormal(gameObject);
    if(null != fp)
    {
      _list_chara.Clear();
      foreach(var info in fp._list_info)
      {
        _list_chara.Add(info.id);
      }
    }

    cmnUIFigurePopTreatment tp = cmnUIFigureSelect.Get_cmnUIFigurePopTreatment(gameObject);
    if(null != tp)
    {
      _list_chara.Clear();
      foreach(var info in tp._list_info)
      {
        _list_chara.Add(info.id);
      }
    }

    // i advances only when nothing was removed, because Remove shifts later ids down into slot i.
    for( int i=0; i<_list_chara.Count; )
    {
      var id = _list_chara[i];
      bool is_remove = false;
      //通常、編成はキャラレベルアップ演出中を除外
      switch(cmnUIFigureSelect.GetMode())
      {
      // Only NORMAL and PARTY modes filter; VIEW and TREATMENT keep every character, including
      // those whose figure race is RARITYUP, EXP or AGE.
      case cmnUIFigureSelect.eMode.NORMAL:
      case cmnUIFigureSelect.eMode.PARTY:
        var character = bsSingleton<gdUserData>.Instance.Character.Character[id];
        if(Table.eRaceTable.RARITYUP == character.figure.race || Table.eRaceTable.EXP == character.figure.race ||  Table.eRaceTable.AGE == character.figure.race)
        {
          is_remove = true;
        }
        break;

      }
      if(is_remove)
      {
        // Remove takes the first match of id; the fallback increment prevents an endless loop if
        // it fails.
        if(false == _list_chara.Remove(id))
        {
          i++;
        }
      }
      else{ i++; }
    }

    // Page count is (count-1)/12+1, with an empty list giving 1. For example, 12 ids give 1 page,
    // 13 give 2 and 25 give 3. Sorting always returns to the first page.
    _page = 0;
    _page_top = 0;
    int page_max = _list_chara.Count;
    if(0 < page_max) { page_max--; }
    _page_max = (page_max / SLOT_NUM) + 1;

    // Shows the shown-count over the character cap.
    cmnUIFigureSelect.GetInstance().SetFigureNumLabel(string.Format(cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_VALUE_XXslashXX), _list_chara.Count, bsSingleton<gdUserData>.Instance.Character.CharacterMax));

    cmnUIFigureSelect.GetInstance().SetPageButton(_page_max);
  }

  private void UpdateList(long id = -1)
  {
    Table.MvTable_StringDownloadTable table_str = bsSingleton<gdTableHolder>.Instance.StringDl;
    // Without the string table, no slots are touched.
    if(null == table_str)
    {
      Debug.Log(table_str);
      return;
    }

    // Finds the page holding id; for example, index 13 gives page 13/12 = 1. An id not found
    // leaves page 0.
    if(0 <= id)
    {
      //ページをアップデートする時、SLOT_NUMの倍数の位置に来たらページを更新[指定キャラからでないときはページトップ。
      _page = 0;
      for(int i=0; _list_chara.Count > i; i++)
      {
        if(_list_chara[i] == id)
        {
          _page = i / SLOT_NUM;
          break;
        }
      }
    }

    int start = _page * SLOT_NUM;

    //１ページ表示
    int s = 0;
    // For example, 14 ids on page 1 start at index 12: slots 0–1 get ids 12 and 13, and the next
    // loop blanks slots 2–11.
    for( ; SLOT_NUM > s && _list_chara.Count > (s + start); s++)
    {//１ページ表示
      cmnUIFigureSelect.GetInstance().UpdateSlot(s, _list_chara[s + start]);
    }
    for( ; SLOT_NUM > s; s++)
    {//空きスロット
      cmnUIFigureSelect.GetInstance().EmptySlot(s);
    }
    Debug.Log("cityUIPartyFigureSelect UpdateList()");
  }

  /// <summary>
  /// Blanks every slot and unhooks the close button so it cannot fire afterwards.
  /// </summary>
  public void UpdateClear()
  {
    for( int s = 0; SLOT_NUM > s; s++)
    {//空きスロット
      cmnUIFigureSelect.GetInstance().EmptySlot(s);
    }
    cmnUIFigureSelect.GetInstance().SetCallBackCloseButton(null);
  }

  private void CallbackReturn()
  {
    // Reopens the screen the picker was entered from, then hides the picker.
    switch(_type)
    {
    case eType.NORMAL: 
      {
        switch(cmnUIFigureSelect.GetMode())
        {
        case cmnUIFigureSelect.eMode.NORMAL:
        case cmnUIFigureSelect.eMode.VIEW:
          cityUIPartySelect.GetInstance().SetVisible(true);
          //装備解除して戻って来てるかもしれないので更新
          cityUIPartySelect.GetInstance().UpdateEquip();
          break;
        case cmnUIFigureSelect.eMode.TREATMENT:
          // The treatment screen may be gone, so it is called only when present.
          if(cityUIPartyTreatment.GetInstance() != null)
          { cityUIPartyTreatment.GetInstance().EndPartyTreatment(); }
          break;
        }
      }
      break;
    case eType.ADD:
      cityUIPartyEdit.GetInstance().SetVisible(true, bsSingleton<gdUserData>.Instance.Party.ActivePartyIndex);
      break;
    case eType.CHANGE:
      cityUIPartyEdit.GetInstance().SetVisible(true, bsSingleton<gdUserData>.Instance.Party.ActivePartyIndex);
      break;
    }
    Invisible();
  }

  //------------------------------------------

  private void CallbackSlot (long chara)
  {
    // In ADD and CHANGE, a character already in the active party is refused with a dialog and no
    // further routing.
    int partyno = cmnUIUtility.GetPartyNo(chara, 0);
    if(eType.ADD == _type || eType.CHANGE == _type)
    {
      if(bsSingleton<gdUserData>.Instance.Party.ActivePartyIndex == partyno)
      {//編成中のキャラは選択できません
        cmnUIDialogCtrl.GetInstance().OpenDialog(cmnUIDialog.eTYPE.NONE, "It's a party member", false);
        return;
      }
    }
    switch(_type)
    {
    case eType.NORMAL: 
      switch(cmnUIFigureSelect.GetMode())
      {
      case cmnUIFigureSelect.eMode.NORMAL:
      case cmnUIFigureSelect.eMode.VIEW:
        // Viewing hides the picker and opens the status screen. When the status screen reports an
        // update, the picker reappears and ResetPage re-filters, since the character may no longer
        // match.
        cmnUIFigureSelect.GetInstance().Invisible();
        cityUIPartyStatus.GetInstance().VisibleView(chara);
        cityUIPartyStatus.GetInstance().SetCallbackUpdate(delegate()
        {
          cmnUIFigureSelect.GetInstance().Visible();
          ResetPage();
        });
        break;
      case cmnUIFigureSelect.eMode.TREATMENT:
        if(cityUIPartyTreatment.GetInstance() != null)
        { cityUIPartyTreatment.GetInstance().SelectedCharaFunc(chara); }
        break;
      }
      break;
    case eType.ADD:
      cityUIPartyStatus.GetInstance().VisibleAdd(chara);
      break;
    case eType.CHANGE:
      cityUIPartyStatus.GetInstance().VisibleChange(chara, _src_chara);
      break;
    }
  }

  //----------------------------------
  private void  ResetPage()
  {
    //キャラクター再フィルター
    int p_s = _page;
    // Saves the page state first, because SortOnly resets it to zero.
    int p_t = _page_top;
    int p_m = _page_max;
    // The pops re-filter and re-sort before SortOnly copies their lists.
    cmnUIFigurePopNormal fp = cmnUIFigureSelect.Get_cmnUIFigurePopNormal(gameObject);
    if(null != fp)
    {
      fp.SetFilter();
      fp.SortOnly();
    }
    cmnUIFigurePopTreatment tp = cmnUIFigureSelect.Get_cmnUIFigurePopTreatment(gameObject);
    if(null != tp)
    {
      tp.SetFilter();
      tp.SortOnly();
    }
    SortOnly();

    // When the page count changed, pull the window back one step if it would run past the end, and
    // clamp the page. For example, with top 2, page 6 and the max dropping from 7 to 6, 2+4 ≥ 6
    // gives top 1 and page 5.
    if(p_m != _page_max)
    {
      if(((p_t + 5 - 1) >= _page_max) && 0 < p_t)
      { _page_top = p_t - 1; }
      else
      { _page_top = p_t; }

      if(p_s >= _page_max)
      { _page = _page_max - 1; }
      else
      { _page = p_s; }
    }
    else
    { _page = p_s; _page_top = p_t; }

    // Redraws without an id, so the restored page is kept.
    UpdateList();
    cmnUIFigureSelect.GetInstance().UpdatePageButton(_page_top, _page_max, _page);

  }

  /// <summary>
  /// index is relative to the button window; for example, top 3 and index 2 give page 5. Pages past
  /// the end are ignored, and the buttons are not refreshed here.
  /// </summary>
  private void CallbackPage(long index)
  {
    long set = _page_top + index;
    if(_page_max <= set)
    {
      return;
    }

    _page = (int)set;
    UpdateList();
  }

  private void CallbackShift(cmnUIFigureSelect.eMove shift)
  {
    bool is_update_list = false;
    bool is_update_button = false;
    // Moves the page and slides the five-button window to keep it visible. For example, top 0 and
    // page 4 with > gives page 5; since 0+5 ≤ 5, top becomes 1.
    switch(shift)
    {
    case cmnUIFigureSelect.eMove.MIN://<<
      if(0 < _page)
      { _page = 0; is_update_list = true; }
      if(0 < _page_top)
      { _page_top = 0; is_update_button = true; }
      break;
    case cmnUIFigureSelect.eMove.LEFT://<
      if(0 < _page)
      { _page--; is_update_list = true; }
      if(_page < _page_top)
      {_page_top = _page; is_update_button = true; }
     break;
    case cmnUIFigureSelect.eMove.RIGHT://>
      if((_page_max - 1) > _page)
      { _page++; is_update_list = true; }
      if(_page_top + 5 <= _page)
      { _page_top = _page - 5 + 1; is_update_button = true; }
      break;
    case cmnUIFigureSelect.eMove.MAX://>>
      if((_page_max - 1) > _page)
      { _page = _page_max - 1; is_update_list = true; }
      if(_page_top + 5 <= _page)
      { _page_top = _page - 5 + 1; is_update_button = true; }
      break;
    }
    Debug.Log(string.Format("_page_top:{0}, _page_max:{1}, _page:{2}", _page_top, _page_max, _page));

    // A list redraw also refreshes the buttons; a window-only move refreshes just the buttons.
    if(is_update_list)
    {
      UpdateList();
      cmnUIFigureSelect.GetInstance().UpdatePageButton(_page_top, _page_max, _page);
    }
    else
    if(is_update_button)
    {
      cmnUIFigureSelect.GetInstance().UpdatePageButton(_page_top, _page_max, _page);
    }
  }

  /// <summary>
  /// Showing redraws the current page from the existing list without re-sorting.
  /// </summary>
  public void SetVisible(bool visible)
  {
    if(visible)
    {
      cmnUIFigureSelect.GetInstance().Visible();
      UpdateList();
    }
    else
    {
      cmnUIFigureSelect.GetInstance().Invisible();
    }
  }
}
