/*
 * Drives the city scout screen: up to three gacha tabs built from the gacha table by server time,
 * each with up to three pull buttons, plus dice counters and bonus countdown labels. Awake fills
 * each tab's slots in InitEvent, writes the labels, then selects a tab. Each button callback
 * checks the character limit, stores the chosen dice type in the static _use_id, disables the
 * buttons with Hide(true) and opens a confirmation dialog. Confirming runs RoutineGacha directly,
 * or runs RoutineBuy first when jewels pay for a die; both poll a network request each frame and
 * read _is_net_error, which the response callbacks set. Failure paths re-enable the buttons
 * through Hide(false), which re-runs UpdateInfo.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Linq;
using System.Collections.Generic;

public class cityUIScoutTop : MonoBehaviour
{
    #region variable
    /// <summary>
    /// Index of the selected tab, 0 to GACHA_MAX-1. It is static, so it outlives the instance, and
    /// every button callback uses it to pick the gacha id out of _gacha when its dialog is
    /// confirmed.
    /// </summary>
    static int				_enable_tab			= 0;    
	/// <summary>
	/// Dice id chosen by the last button callback. RoutineBuy and RoutineGacha read it later, so it
	/// must be set before either coroutine starts.
	/// </summary>
	static int				_use_id;	// ガチャ利用ダイス
	
	/// <summary>
	/// Holds up to three gacha ids for one tab: slot 1 for rows whose dice limit is
	/// RECRUITING_GOOD, slot 2 for RECRUITING_GOOD11, and slot 0 for any other dice limit. Each
	/// slot starts as Table.eGachaTable.NULL.
	/// </summary>
	class CGacha {
        public CGacha( )
        {
            _element = new int[] {Table.eGachaTable.NULL, Table.eGachaTable.NULL, Table.eGachaTable.NULL};
        }
        /// <summary>
        /// Returns the first non-NULL slot, checked in order 0, 1, 2, or NULL when all three are
        /// empty. InitEvent uses it both to decide whether a tab is shown and to pick the title
        /// written on the tab.
        /// </summary>
        public int GetId( )
        {
            for( int i=0; i<GACHA_MAX; i++ )
            {
                if( Table.eGachaTable.NULL != _element[i] )
                {
                    return _element[i];
                }
            }
            return Table.eGachaTable.NULL;
        }
        
        public int[] _element;
    }
	
	/// <summary>
	/// Number of tabs and also the number of slots per CGacha; the Toggle_00 to Toggle_02 children,
	/// _go_gacha and _gacha all follow it.
	/// </summary>
	const int				GACHA_MAX			= 3;	
	GameObject[]			_go_gacha			= new GameObject[GACHA_MAX];
	CGacha[]				_gacha				= new CGacha[GACHA_MAX];
    
    /// <summary>
    /// _is_mask and _rect_mask hold the UICamera input restriction saved by SetMask(true) and put
    /// back by SetMask(false).
    /// </summary>
    protected bool          _is_mask            = false;
    protected Vector4       _rect_mask          = Vector4.zero;
    /// <summary>
    /// Set by the response callbacks and read, then cleared, by RoutineBuy and RoutineGacha after
    /// their request finishes.
    /// </summary>
    protected bool          _is_net_error       = false;
    #endregion

    #region 静的メソッド
    private static cityUIScoutTop _instance = null;
    public static cityUIScoutTop GetInstance()
    {
        return _instance;
    }
    #endregion

    #region MonoBehaviour	
	// 初期化
	void Awake()
	{
        {
            // GetComponent on this object returns this component, so GetInstance hands out the
            // current instance until OnDestroy clears it.
            _instance = gameObject.GetComponent<cityUIScoutTop>();
        }
        
		// The arrays must be filled before InitEvent, which writes into every CGacha and reads
		// every toggle.
		for( int i=0; i < GACHA_MAX; i++ )
		{
			_go_gacha[i]	= gameObject.FindInChildren(string.Format( "Toggle_{0:D2}", i ));
			_gacha[i]		= new CGacha();
		}
		// Order matters: InitEvent fills the slots and picks the tab, and SetLabel writes the
		// generic texts. UpdateInfo runs after SetLabel, so its per-tab text for Label_btn_00
		// replaces the CITY_ButtonScout text that SetLabel writes there.
		InitEvent();
		SetLabel();
		UpdateInfo( _enable_tab );
		SetCallBack();
		// Deactivates the first objects named tab_ic_01a and tab_ic_01b found under the root,
		// after InitEvent has already set their sprite state.
		GameObject go_tmp = gameObject.FindInChildren("tab_ic_01a");
		if( null != go_tmp )
		{
			go_tmp.SetActive(false);
		}
		go_tmp = gameObject.FindInChildren("tab_ic_01b");
		if( null != go_tmp )
		{
			go_tmp.SetActive(false);
		}
	}
	void Start()
	{
		// The effect controller is initialised here in Start; RoutineGacha drives the same
		// instance later.
		cityUIScoutGachaEffectController.GetInstance().Init();
        
        //ガチャのタブが非アクティブになっていたら、ドラッグを外す
        int num_tab = 0;
        // Counts the tabs that InitEvent left active. With one or none, every tab's collider,
        // toggle and button components are switched off, so a single tab can't be clicked or
        // toggled.
        foreach (GameObject go in _go_gacha)
        {
            if (go.activeSelf == true)
            {
                num_tab++;
            }
        }

        foreach (GameObject go in _go_gacha)
        {
            // (1 < num_tab) is true only with two or three active tabs; inactive tabs receive the
            // same setting.
            go.GetComponent<BoxCollider>().enabled       = (1 < num_tab);
            go.GetComponent<UIToggle>().enabled          = (1 < num_tab);
            go.GetComponent<UIButton>().enabled          = (1 < num_tab);
            foreach (UIImageButton v in go.GetComponents<UIImageButton>())
            {
                v.enabled            = (1 < num_tab);
            }
        }
	}
	/// <summary>
	/// Clears the static instance so GetInstance returns null once this object is gone; _enable_tab
	/// and _use_id are static and keep their values.
	/// </summary>
	void OnDestroy()
	{
		_go_gacha       = null;
		_gacha          = null;        
        _instance       = null;
	}
	#endregion

	/// <summary>
	/// Activates or deactivates the root only when its state differs. On showing, it rebuilds the
	/// labels and tab info from current user data.
	/// </summary>
	void SetVisible( bool flag )
	{
		if( gameObject.activeSelf != flag )
		{
			gameObject.SetActive( flag );
		}
		if( flag )
		{
			SetLabel();
			UpdateInfo( _enable_tab );
		}
	}
	
	/// <summary>
	/// Rebuilds every tab's slots from the gacha table using server time, shows only the tabs that
	/// have at least one id, and selects the first tab shown.
	/// </summary>
	void InitEvent()
	{
		DateTime now_date = bsSingleton<bsNetworkManager>.Instance.ServerTime.GetDateTimeNow();
		Table.MvTable_GachaTable table = bsSingleton<gdTableHolder>.Instance.Gacha;
		bool tab_first = false;
		for( int tab=0; tab<GACHA_MAX; tab++ )
		{
			// Slots are reset first, so a tab whose rows have all left their window ends up empty
			// and hidden.
			_gacha[tab]._element[0]					= Table.eGachaTable.NULL;
			_gacha[tab]._element[1]					= Table.eGachaTable.NULL;
			_gacha[tab]._element[2]					= Table.eGachaTable.NULL;
			// Row indexes run from NULL+1 to Count()-1, and the tutorial row is never offered. A
			// later matching row overwrites an earlier one in the same slot, so the last row in
			// table order wins.
			for( int i=Table.eGachaTable.NULL+1; i<table.Count(); i++ )
			{
    			if( i == Table.eGachaTable.TUTORIAL )
    			{
    			    continue;
    			}
    			Table.MvTable_GachaTable.Param item		= table.Item(i);
    			if( null == item ){					continue; }
    			if( 0 != item.m_invalid ){			continue; }
    			// Category values are one-based: tab 0 takes category 1, tab 1 takes category 2
    			// and tab 2 takes category 3.
    			if( (tab + 1) != item.m_category ){	continue; }
    			// The window includes its start and excludes its end, at whole hours: a row ending
    			// at 12:00 is dropped at exactly 12:00 server time. The DateTime constructor
    			// throws if a table field is out of range.
    			DateTime start_date		= new DateTime( item.m_startY, item.m_startM, item.m_startD, item.m_startH, 0, 0 );
    			DateTime end_date		= new DateTime( item.m_endY, item.m_endM, item.m_endD, item.m_endH, 0, 0 );
    			if( start_date > now_date ){		continue; }
    			if( end_date <= now_date ){			continue; }
    			if( Table.eDiceTable.RECRUITING_GOOD == item.m_diceLimit )
    			{
    			    _gacha[tab]._element[1]		= i;
    			    continue;
    			}
    			if( Table.eDiceTable.RECRUITING_GOOD11 == item.m_diceLimit )
    			{
    			    _gacha[tab]._element[2]		= i;
    			    continue;
    			}
    			_gacha[tab]._element[0]			= i;
			}
			// go is the same toggle object as _go_gacha[tab], looked up again by name.
			GameObject go						= gameObject.FindInChildren( string.Format( "Toggle_{0:D2}", tab ) );
			// A tab with no id in any slot is hidden; any other tab is shown.
			if( Table.eGachaTable.NULL == _gacha[tab].GetId() )
			{
				if( _go_gacha[tab].activeSelf )
				{
					_go_gacha[tab].SetActive(false);
				}
			}
			else
			{
				if( _go_gacha[tab].activeSelf == false )
				{
					_go_gacha[tab].SetActive(true);
				}
				// Both icon sprites are enabled for every category except NORMAL.
				cmnUIVisibleCtrl.SetSpriteEnable(bsExtensionGameObject.FindInChildren(go, string.Format( "tab_ic_{0:D2}a", tab )), ((tab+1) != (int)Table.eGachaTable_Category.NORMAL));
				cmnUIVisibleCtrl.SetSpriteEnable(bsExtensionGameObject.FindInChildren(go, string.Format( "tab_ic_{0:D2}b", tab )), ((tab+1) != (int)Table.eGachaTable_Category.NORMAL));
				// Only the first shown tab sets _enable_tab; if no tab is shown, the previous
				// static value stays.
				if( false == tab_first )
				{
					_enable_tab						= tab;
					tab_first						= true;
				}
				cmnUIVisibleCtrl.SetLabel( go, cmnUIString.GetStringDL(table.Item(
				        _gacha[tab].GetId()).m_titleId));
				// Copies the loop index so each click handler keeps its own tab. A lambda
				// capturing tab directly would share the single loop variable and see GACHA_MAX
				// once the loop ends.
				int itab = tab;
				EventDelegate.Set(_go_gacha[tab].GetComponent<UIEventTrigger>().onClick, delegate() {
				    UpdateInfo(itab);
				});
			}
		}
		// Marks the selected toggle as on. This indexes _go_gacha with _enable_tab, so the value
		// must lie within 0 to GACHA_MAX-1.
		cmnUIVisibleCtrl.InitToggleOn(_go_gacha[_enable_tab]);
	}
	
	/// <summary>
	/// Makes tab the selected one and enables each of btn_00 to btn_02 only when that tab has an id
	/// in slot 0, 1 or 2. Hide(false) calls this to restore the buttons.
	/// </summary>
	void UpdateInfo( int tab )
	{
	    _enable_tab   = tab;
	    SetButtonEnable( gameObject.FindInChildren(
	            "btn_00"), Table.eGachaTable.NULL != _gacha[_enable_tab]._element[0] );
	    SetButtonEnable( gameObject.FindInChildren(
	            "btn_01"), Table.eGachaTable.NULL != _gacha[_enable_tab]._element[1] );
	    SetButtonEnable( gameObject.FindInChildren(
	            "btn_02"), Table.eGachaTable.NULL != _gacha[_enable_tab]._element[2] );
		Table.MvTable_GachaTable					table = bsSingleton<gdTableHolder>.Instance.Gacha;
		// Each guide label gets its default text first, and SetLabelBonus may then replace it with
		// the remaining-pull count. SetLabelBonus leaves the default in place when the gacha row
		// has no bonus group or no bonus row matches.
		cmnUIVisibleCtrl.SetLabel( gameObject.FindInChildren(
			    "Label_btn_guide00"), cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_ScoutLabel00 ) );
		SetLabelBonus( gameObject.FindInChildren(
		        "Label_btn_guide00"), table.Item(_gacha[_enable_tab]._element[0]).m_bonus , _enable_tab);
		cmnUIVisibleCtrl.SetLabel( gameObject.FindInChildren(
			    "Label_btn_guide01" ), cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_ScoutLabel01 ) );
		SetLabelBonus( gameObject.FindInChildren(
		        "Label_btn_guide01" ), table.Item(_gacha[_enable_tab]._element[1]).m_bonus, _enable_tab );
		cmnUIVisibleCtrl.SetLabel( gameObject.FindInChildren(
			    "Label_btn_guide02" ), cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_Scout11Label00 ) );
		SetLabelBonus( gameObject.FindInChildren(
		        "Label_btn_guide02" ), table.Item(_gacha[_enable_tab]._element[2]).m_bonus, _enable_tab );
		
		// Tab 0 labels the normal button "Adventurer" and any other tab "Material", matching the
		// wording SetLabelBonus picks from the same tab index.
		if(0 == _enable_tab)
		{
			cmnUIVisibleCtrl.SetLabel(gameObject.FindInChildren(
			    "Label_btn_00"), "Adventurer");
		}
		else
		{
			cmnUIVisibleCtrl.SetLabel(gameObject.FindInChildren(
			    "Label_btn_00"), "Material");
		}
	}
	
	// ボタンの活性非活性設定
	void SetButtonEnable(GameObject go, bool flag)
	{
	    // Missing buttons are skipped. Otherwise both the collider, which receives taps, and the
	    // button's look are switched.
	    if( null == go )    {	return;	}
	    go.GetComponent<BoxCollider>().enabled = flag;
	    cmnUIVisibleCtrl.SetButtonEnable(go, flag);
	}
	
	// ボーナス回数
	void SetLabelBonus( GameObject go, int group, int tab )
	{
	    // Returns early, keeping the current text, when the label, the bonus group or its group
	    // row is missing.
	    if( null == go )	    {	return;	}
	    if( Table.eGachaBonusGroupTable.NULL == group ){	return; }
		Table.MvTable_GachaBonusGroupTable.Param holder	= bsSingleton<gdTableHolder>.Instance.GachaBonusGroup.Item(group);	// ボーナステーブル
		if( null == holder ){									return; }
		// count is the user's pull count for this group, and 0 when the user has no entry for it.
		int count				= 0;														// 現在の回数
		gdUserDataGachaBonus.Bonus.Element element		= bsSingleton<gdUserData>.Instance.Bonus.BonusInfo.m_list.Find(
			(gdUserDataGachaBonus.Bonus.Element X) => { return X.m_bonus_group == group; });
		if( null != element )
		{
		    count				= element.m_count;
		}
		int bonus				= 0;
		int rest				= -1;
		// Scans every bonus row of this group. m_divisor is the cycle length and must be nonzero,
		// since it is used both as divisor and as modulus.
		for( int i=0; i<bsSingleton<gdTableHolder>.Instance.GachaBonus.Count(); i++ )
		{
			Table.MvTable_GachaBonusTable.Param param		= bsSingleton<gdTableHolder>.Instance.GachaBonus.Item(i);
			if( null != param && group == param.m_group_ )
			{
				bonus			+= (count / holder.m_divisor);
				if( (count % holder.m_divisor) >= param.m_count )
				{
					bonus		+= 1;
				}
				// rest_tmp is the number of pulls after the next one until count reaches
				// param.m_count modulo the cycle, so rest_tmp+1 is the pulls left to the bonus.
				// Example: divisor 10, m_count 5, count 2 gives (5+10-3)%10 = 2, so rest is 3, and
				// after 3 pulls count is 5. With count 4 it gives 0, so rest is 1.
				int rest_tmp	= (param.m_count + holder.m_divisor - ((count + 1) % holder.m_divisor)) % holder.m_divisor;
				// Keeps the smallest rest over all matching rows, so the label names the nearest
				// bonus; rest stays -1 when no row matched, and then no text is written.
				if( 0 > rest )
				{
					rest		= rest_tmp + 1;
				}
				else if( rest > rest_tmp )
				{
					rest		= rest_tmp + 1;
				}
			}
		}
		if( 0 <= rest )
		{
			// The text is built in code, not from the string table, and the plural "s" is added
			// only when rest is above 1.
			if(0 == tab)
			{
				cmnUIVisibleCtrl.SetLabel( go, string.Format( "{0} more bonus Adventurer{1}!", rest, (1 < rest) ? "s": string.Empty ) );
			}
			else
			{
				cmnUIVisibleCtrl.SetLabel( go, string.Format( "{0} more bonus Material{1}!", rest, (1 < rest) ? "s": string.Empty ) );
			}
		}
		
	}
	
	// ラベルの設定
	void SetLabel()
	{		
		// Rebuilds the dice counters and the captions of all three buttons and both toggle labels
		// from current user data.
		gdUserDataCommon.Dice dice_info			= bsSingleton<gdUserData>.Instance.Common.DiceInfo;
		
		SetLabelDice( gameObject, dice_info.GetNum( Table.eDiceTable.RECRUITING_NORMAL_AUXILIARY )
		    , dice_info.GetNum( Table.eDiceTable.RECRUITING_NORMAL )
		    , dice_info.GetNum( Table.eDiceTable.RECRUITING_GOOD )
		    , dice_info.GetNum( Table.eDiceTable.RECRUITING_GOOD11 ) );
		// num is the RECRUITING_GOOD dice count; together with the tutorial flag it decides which
		// layout btn_01 gets.
		int num = dice_info.GetNum(Table.eDiceTable.RECRUITING_GOOD);
		// チュートリアル処理
		if( false == bsSingleton<gdUserData>.Instance.Common.TutorialInfo.IsEnable( Table.eTutorialTable.DESC_SCOUT ) )
		{
		    // While the scout tutorial is still pending, btn_01 shows only its plain caption and
		    // the price parts stay hidden.
		    cmnUIVisibleCtrl.SetLabelEnable(
		            gameObject.FindInChildren("Label_btn_01"),true);
		    cmnUIVisibleCtrl.SetLabel(gameObject.FindInChildren("Label_btn_01"),
		            cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_ScoutButtonScoutGood));
            cmnUIVisibleCtrl.SetLabelEnable(
                    gameObject.FindInChildren("Label_btn_01b"),false);
            cmnUIVisibleCtrl.SetLabelEnable(
                    gameObject.FindInChildren("Label_btn_01c"),false);
            cmnUIVisibleCtrl.SetLabelEnable(
                    gameObject.FindInChildren("Label_x"),false);
            cmnUIVisibleCtrl.SetLabelEnable(
                    gameObject.FindInChildren("Label_btn_guide03"),false);
		}
		else if(0 < num)
		{
            // Same layout as the tutorial branch, used here because at least one RECRUITING_GOOD
            // die is owned.
            cmnUIVisibleCtrl.SetLabelEnable(
                    gameObject.FindInChildren("Label_btn_01"),true);
		    cmnUIVisibleCtrl.SetLabel(gameObject.FindInChildren("Label_btn_01"),
		            cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_ScoutButtonScoutGood));
            cmnUIVisibleCtrl.SetLabelEnable(
                    gameObject.FindInChildren("Label_btn_01b"),false);
            cmnUIVisibleCtrl.SetLabelEnable(
                    gameObject.FindInChildren("Label_btn_01c"),false);
            cmnUIVisibleCtrl.SetLabelEnable(
                    gameObject.FindInChildren("Label_x"),false);
            cmnUIVisibleCtrl.SetLabelEnable(
                    gameObject.FindInChildren("Label_btn_guide03"),false);
		}
		else
		{
    		// With no dice, the value of GetSaleCount picks one of three layouts. At 0,
    		// Label_btn_01 shows the current price. Below 0, the caption, the table price and the
    		// current price appear together with guide03. Above 0, the caption appears and
    		// Label_btn_01 shows the count itself.
    		int trial		= dice_info.GetSaleCount(Table.eDiceTable.RECRUITING_GOOD);
    		if( 0 == trial )
    		{
                cmnUIVisibleCtrl.SetLabelEnable(
                        gameObject.FindInChildren("Label_btn_01"),true);
    		    cmnUIVisibleCtrl.SetLabel(gameObject.FindInChildren("Label_btn_01"),
    		            string.Format(cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_Scout11Label01),GetPrice(Table.eDiceTable.RECRUITING_GOOD)));
                cmnUIVisibleCtrl.SetLabelEnable(
                        gameObject.FindInChildren("Label_btn_01b"),false);
                cmnUIVisibleCtrl.SetLabelEnable(
                        gameObject.FindInChildren("Label_btn_01c"),false);
                cmnUIVisibleCtrl.SetLabelEnable(
                        gameObject.FindInChildren("Label_x"),false);
                cmnUIVisibleCtrl.SetLabelEnable(
                        gameObject.FindInChildren("Label_btn_guide03"),false);
    		}
    		else if( 0 > trial )
    		{
                cmnUIVisibleCtrl.SetLabelEnable(
                        gameObject.FindInChildren("Label_btn_01"),false);
                cmnUIVisibleCtrl.SetLabelEnable(
                        gameObject.FindInChildren("Label_btn_01b"),true);
                cmnUIVisibleCtrl.SetLabelEnable(
                        gameObject.FindInChildren("Label_btn_01c"),true);
                cmnUIVisibleCtrl.SetLabelEnable(
                        gameObject.FindInChildren("Label_x"),true);
                cmnUIVisibleCtrl.SetLabel(gameObject.FindInChildren("Label_btn_01b"),
                        cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_ScoutButtonScoutGood));
                // Label_btn_01c is formatted with GetPriceSrc, the table price, and GetPrice,
                // which is the sale price inside the sale window.
                cmnUIVisibleCtrl.SetLabel(gameObject.FindInChildren("Label_btn_01c"),
                        string.Format(cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_Scout11Label02),
                        GetPriceSrc(Table.eDiceTable.RECRUITING_GOOD),GetPrice(Table.eDiceTable.RECRUITING_GOOD)));
                cmnUIVisibleCtrl.SetLabelEnable(
                        gameObject.FindInChildren("Label_btn_guide03"),true);
                cmnUIVisibleCtrl.SetLabel(gameObject.FindInChildren("Label_btn_01"),
                        cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_Scout11Label03));
    		}
    		else
    		{
                cmnUIVisibleCtrl.SetLabelEnable(
                        gameObject.FindInChildren("Label_btn_01"),false);
                cmnUIVisibleCtrl.SetLabelEnable(
                        gameObject.FindInChildren("Label_btn_01b"),true);
                cmnUIVisibleCtrl.SetLabelEnable(
                        gameObject.FindInChildren("Label_btn_01c"),true);
                cmnUIVisibleCtrl.SetLabelEnable(
                        gameObject.FindInChildren("Label_x"),true);
                cmnUIVisibleCtrl.SetLabel(gameObject.FindInChildren("Label_btn_01b"),
                        cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_ScoutButtonScoutGood));
                cmnUIVisibleCtrl.SetLabel(gameObject.FindInChildren("Label_btn_01c"),
                        string.Empty);
                cmnUIVisibleCtrl.SetLabelEnable(
                        gameObject.FindInChildren("Label_btn_guide03"),true);
                cmnUIVisibleCtrl.SetLabel(gameObject.FindInChildren("Label_btn_01"),
                        string.Format(cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_Scout11Label04),trial));
    		}
		}
		// These labels are written in every branch. Label_btn_00 gets CITY_ButtonScout here, and
		// UpdateInfo overwrites it whenever it runs afterwards.
		cmnUIVisibleCtrl.SetLabel(gameObject.FindInChildren("Label_btn_02"), string.Format(
		        cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_Scout11Label05), GetPrice( Table.eDiceTable.RECRUITING_GOOD11 ) ));
		cmnUIVisibleCtrl.SetLabel(gameObject.FindInChildren("Label_btn_00"),
		    cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_ButtonScout));
		cmnUIVisibleCtrl.SetLabel(gameObject.FindInChildren("Label_toggle_00"),
		    cmnUIString.GetStringDL( Table.eStringDownloadTable.GACHA_TITLE_NORMAL));
		cmnUIVisibleCtrl.SetLabel(gameObject.FindInChildren("Label_toggle_01"),
		    cmnUIString.GetStringDL( Table.eStringDownloadTable.GACHA_TITLE_SPECIAL));
	}
	
	/// <summary>
	/// Static so it can fill the same counters under any root object: it writes the dice name and
	/// formatted count into the labels Label_ticket_num00a to Label_ticket_num02b for the three
	/// dice types.
	/// </summary>
	public static void SetLabelDice( GameObject go_src, int num_3, int num_nml, int num_good, int num_dummy )
	{
	    cmnUIVisibleCtrl.SetLabel(
                go_src.FindInChildren("Label_ticket_num00a"),
	            cmnUIString.GetStringDice( Table.eDiceTable.RECRUITING_NORMAL_AUXILIARY));
		cmnUIVisibleCtrl.SetLabel(
                go_src.FindInChildren("Label_ticket_num00b"),
	            string.Format(cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_CountNum),  num_3));
	    cmnUIVisibleCtrl.SetLabel(
                go_src.FindInChildren("Label_ticket_num01a"),
	            cmnUIString.GetStringDice( Table.eDiceTable.RECRUITING_NORMAL));
		cmnUIVisibleCtrl.SetLabel(
                go_src.FindInChildren("Label_ticket_num01b"),
	            string.Format(cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_CountNum),  num_nml));
	    cmnUIVisibleCtrl.SetLabel(
                go_src.FindInChildren("Label_ticket_num02a"),
	            cmnUIString.GetStringDice( Table.eDiceTable.RECRUITING_GOOD));
		cmnUIVisibleCtrl.SetLabel(
                go_src.FindInChildren("Label_ticket_num02b"),
	            string.Format(cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_CountNum),  num_good));
	}

	/// <summary>
	/// Binds the three buttons. EventDelegate.Set replaces any earlier handlers, so calling this
	/// again doesn't stack callbacks. Each FindInChildren result is dereferenced directly.
	/// </summary>
	void SetCallBack()
	{
		UIEventTrigger event_trigger 					= gameObject.FindInChildren( "btn_00" ).GetComponent<UIEventTrigger>();
		EventDelegate.Set( event_trigger.onClick, new EventDelegate.Callback( CallBackNormal ) );
		event_trigger 									= gameObject.FindInChildren( "btn_01" ).GetComponent<UIEventTrigger>();
		EventDelegate.Set( event_trigger.onClick, new EventDelegate.Callback( CallBackGood ) );
		event_trigger 									= gameObject.FindInChildren( "btn_02" ).GetComponent<UIEventTrigger>();
		EventDelegate.Set( event_trigger.onClick, new EventDelegate.Callback( CallBack10Good ) );
	}
	
	public GameObject GetButtonGood( )
	{
	    return gameObject.FindInChildren( "btn_01" );
	}
	
	/// <summary>
	/// Handles btn_00: checks the character limit, picks a dice type, disables the buttons and asks
	/// for confirmation before RoutineGacha runs with slot 0 of the selected tab.
	/// </summary>
	void CallBackNormal()
	{   // 通常ガチャ呼び出し
        bsSingleton<bsSoundManager>.Instance.SE.Play( Table.eSoundSETable.SYS_TAP_SMALL );
		gdUserDataCommon.Dice dice			= bsSingleton<gdUserData>.Instance.Common.DiceInfo;
		// Blocks as soon as the owned character count has reached the limit, since one more
		// character would go past it.
		if( bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().CHARA_POSSESION_LIMIT <= bsSingleton<gdUserData>.Instance.Character.Character.Count )
		{
			cmnUIDialogCtrl.GetInstance().OpenModalDialog(cmnUIDialog.eTYPE.OK, cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_Scout11Label06), false);
			return;
		}
		// Auxiliary dice are used first, but only when at least 3 are owned. With 2 auxiliary and
		// 1 normal, normal is picked; with 2 auxiliary and no normal, the no-dice message is
		// shown.
		if( 3 <= dice.GetNum( Table.eDiceTable.RECRUITING_NORMAL_AUXILIARY ) )
		{
			_use_id				= Table.eDiceTable.RECRUITING_NORMAL_AUXILIARY;
		}
		else if( 0 < dice.GetNum( Table.eDiceTable.RECRUITING_NORMAL	) )
		{
			_use_id				= Table.eDiceTable.RECRUITING_NORMAL;
		}
		else
		{
			cmnUIDialogCtrl.GetInstance().OpenModalDialog(cmnUIDialog.eTYPE.OK, cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_ScountErrorMsg01), false);
			return ;
		}
	    // Buttons are disabled before the dialog opens. Cancel and back call Hide(false) to bring
	    // them back, while OK leaves them off for the gacha routine.
	    Hide(true);
		cmnUIDialogCtrl.GetInstance().OpenModalDialog(cmnUIDialog.eTYPE.CANCELOK, cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_CountDialogMessage02 ) );
		// The lambda reads _enable_tab when OK is pressed, not when the dialog opens.
		cmnUIDialog.GetInstance().SetCallback(cmnUIDialog.eBUTTON.RIGHT, (cmnUIDialog.eRESULT result) => {
            StartCoroutine(RoutineGacha( _gacha[_enable_tab]._element[0] ));
		});
		cmnUIDialog.GetInstance().SetCallback(cmnUIDialog.eBUTTON.LEFT, (cmnUIDialog.eRESULT result) => {
            Hide(false);
		});
        cmnUIDialog.GetInstance().SetCallbackBack((cmnUIDialog.eRESULT result) => {
            Hide(false);
		});
        cmnUIDialog.GetInstance().SetButtonSE(cmnUIDialog.eBUTTON.RIGHT, Table.eSoundSETable.SYS_TAP_BIG);
	}
	
	/// <summary>
	/// Handles btn_01 with three outcomes: use an owned RECRUITING_GOOD die or the tutorial pull,
	/// buy one die with jewels through RoutineBuy, or show the jewel shortage prompt.
	/// </summary>
	void CallBackGood()
	{   // ★ガチャ呼び出し
        bsSingleton<bsSoundManager>.Instance.SE.Play( Table.eSoundSETable.SYS_TAP_SMALL );
		gdUserDataCommon.Dice dice			= bsSingleton<gdUserData>.Instance.Common.DiceInfo;
        cityUIAction.ExecAction( );
		if( bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().CHARA_POSSESION_LIMIT <= bsSingleton<gdUserData>.Instance.Character.Character.Count )
		{
			cmnUIDialogCtrl.GetInstance().OpenModalDialog(cmnUIDialog.eTYPE.OK, cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_Scout11Label06), false);
			return;
		}
		// The tutorial case passes even with no dice, and RoutineGacha then swaps in the tutorial
		// gacha id.
		if( 0 < dice.GetNum( Table.eDiceTable.RECRUITING_GOOD )
		    || false == bsSingleton<gdUserData>.Instance.Common.TutorialInfo.IsEnable( Table.eTutorialTable.DESC_SCOUT ) )
		{
			_use_id				= Table.eDiceTable.RECRUITING_GOOD;
		    Hide(true);
			// The confirmation text also depends on the tutorial flag: CountDialogMessage03 during
			// the tutorial and CountDialogMessage01 otherwise.
			cmnUIDialogCtrl.GetInstance().OpenModalDialog(cmnUIDialog.eTYPE.CANCELOK, cmnUIString.GetStringDL(
			        false == bsSingleton<gdUserData>.Instance.Common.TutorialInfo.IsEnable( Table.eTutorialTable.DESC_SCOUT )
			        	?Table.eStringDownloadTable.CITY_CountDialogMessage03:Table.eStringDownloadTable.CITY_CountDialogMessage01 ) );
			cmnUIDialog.GetInstance().SetCallback(cmnUIDialog.eBUTTON.RIGHT, (cmnUIDialog.eRESULT result) => {
			    cityUIAction.ExecAction( );
	            StartCoroutine(RoutineGacha( _gacha[_enable_tab]._element[1] ));
    		});
    		cmnUIDialog.GetInstance().SetCallback(cmnUIDialog.eBUTTON.LEFT, (cmnUIDialog.eRESULT result) => {
	            Hide(false);
    		});
            cmnUIDialog.GetInstance().SetCallbackBack((cmnUIDialog.eRESULT result) => {
	            Hide(false);
    		});
            cmnUIDialog.GetInstance().SetButtonSE(cmnUIDialog.eBUTTON.RIGHT, Table.eSoundSETable.SYS_TAP_BIG);
		}
		else if( bsSingleton<gdUserData>.Instance.Common.Jewel >= GetPrice( Table.eDiceTable.RECRUITING_GOOD ) )
		{
			_use_id				= Table.eDiceTable.RECRUITING_GOOD;
		    Hide(true);
			cmnUIDialogCtrl.GetInstance().OpenModalDialog(cmnUIDialog.eTYPE.CANCELOK, 
			        string.Format(cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_CountDialogMessage00),
			        GetPrice( Table.eDiceTable.RECRUITING_GOOD ),
			        bsSingleton<gdTableHolder>.Instance.ExtensionTable.Item( Table.eExtensionTable.FIGURE ).m_max_ext ));
			cmnUIDialog.GetInstance().SetCallback(cmnUIDialog.eBUTTON.RIGHT, (cmnUIDialog.eRESULT result) => {
			    cityUIAction.ExecAction( );
	            StartCoroutine(RoutineBuy( _gacha[_enable_tab]._element[1] ));
    		});
    		cmnUIDialog.GetInstance().SetCallback(cmnUIDialog.eBUTTON.LEFT, (cmnUIDialog.eRESULT result) => {
	            Hide(false);
    		});
            cmnUIDialog.GetInstance().SetCallbackBack((cmnUIDialog.eRESULT result) => {
	            Hide(false);
    		});
            cmnUIDialog.GetInstance().SetButtonSE(cmnUIDialog.eBUTTON.RIGHT, Table.eSoundSETable.SYS_TAP_BIG);
		}
		else
		{	// ジェム売り場
		    // Started by its name string. Hide is not called on this path, so the buttons stay
		    // enabled while the prompt is up.
		    StartCoroutine("RoutineJewel");
		    return;
		}
	}
	
	/// <summary>
	/// Handles btn_02 like CallBackGood but with RECRUITING_GOOD11 and slot 2. It has no tutorial
	/// case, and its dialogs are captioned with the gacha title and carry the gift-map text.
	/// </summary>
	void CallBack10Good()
	{   // 10: ★ガチャ呼び出し
        bsSingleton<bsSoundManager>.Instance.SE.Play( Table.eSoundSETable.SYS_TAP_SMALL );
		gdUserDataCommon.Dice dice			= bsSingleton<gdUserData>.Instance.Common.DiceInfo;
		// Checks room for the whole batch: it blocks when count plus m_addCharaMax exceeds the
		// limit. Example: with limit 100 and m_addCharaMax 11, 89 owned gives 100 and passes,
		// while 90 owned gives 101 and is blocked.
		if( bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().CHARA_POSSESION_LIMIT < 
            bsSingleton<gdUserData>.Instance.Character.Character.Count + bsSingleton<gdTableHolder>.Instance.Dice.Item(Table.eDiceTable.RECRUITING_GOOD11).m_addCharaMax)
		{
			cmnUIDialogCtrl.GetInstance().OpenModalDialog(cmnUIDialog.eTYPE.OK, cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_Scout11Label06), false);
			return;
		}
		if( 0 < dice.GetNum( Table.eDiceTable.RECRUITING_GOOD11 ) )
		{
			_use_id				= Table.eDiceTable.RECRUITING_GOOD11;
		    Hide(true);
			cmnUIDialogCtrl.GetInstance().OpenModalDialog(cmnUIDialog.eTYPE.CAP_S_CANCELOK, string.Format(
			        cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_Scout11Label07),
			        GetStringGiftMap( _gacha[_enable_tab]._element[2] ), 
			        bsSingleton<gdTableHolder>.Instance.ExtensionTable.Item( Table.eExtensionTable.FIGURE ).m_max_ext ) );
			cmnUIDialog.GetInstance().SetCaption(cmnUIString.GetStringDL(
			        bsSingleton<gdTableHolder>.Instance.Gacha.Item( _gacha[_enable_tab]._element[2] ).m_titleId ));
			cmnUIDialog.GetInstance().SetCallback(cmnUIDialog.eBUTTON.RIGHT, (cmnUIDialog.eRESULT result) => {
	            StartCoroutine(RoutineGacha( _gacha[_enable_tab]._element[2] ));
    		});
    		cmnUIDialog.GetInstance().SetCallback(cmnUIDialog.eBUTTON.LEFT, (cmnUIDialog.eRESULT result) => {
	            Hide(false);
    		});
            cmnUIDialog.GetInstance().SetCallbackBack((cmnUIDialog.eRESULT result) => {
	            Hide(false);
    		});
            cmnUIDialog.GetInstance().SetButtonSE(cmnUIDialog.eBUTTON.RIGHT, Table.eSoundSETable.SYS_TAP_BIG);
		}
		else if( bsSingleton<gdUserData>.Instance.Common.Jewel >= GetPrice( Table.eDiceTable.RECRUITING_GOOD11 ) )
		{
			_use_id				= Table.eDiceTable.RECRUITING_GOOD11;
		    Hide(true);
			cmnUIDialogCtrl.GetInstance().OpenModalDialog(cmnUIDialog.eTYPE.CAP_S_CANCELOK, string.Format(
			        cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_Scout11Label08),
			        GetPrice( Table.eDiceTable.RECRUITING_GOOD11 ), 
			        GetStringGiftMap( _gacha[_enable_tab]._element[2] ), 
			        bsSingleton<gdTableHolder>.Instance.ExtensionTable.Item( Table.eExtensionTable.FIGURE ).m_max_ext ) );
			cmnUIDialog.GetInstance().SetCaption(cmnUIString.GetStringDL(
			        bsSingleton<gdTableHolder>.Instance.Gacha.Item( _gacha[_enable_tab]._element[2] ).m_titleId ));
			cmnUIDialog.GetInstance().SetCallback(cmnUIDialog.eBUTTON.RIGHT, (cmnUIDialog.eRESULT result) => {
	            StartCoroutine(RoutineBuy( _gacha[_enable_tab]._element[2] ));
    		});
    		cmnUIDialog.GetInstance().SetCallback(cmnUIDialog.eBUTTON.LEFT, (cmnUIDialog.eRESULT result) => {
	            Hide(false);
    		});
            cmnUIDialog.GetInstance().SetCallbackBack((cmnUIDialog.eRESULT result) => {
	            Hide(false);
    		});
            cmnUIDialog.GetInstance().SetButtonSE(cmnUIDialog.eBUTTON.RIGHT, Table.eSoundSETable.SYS_TAP_BIG);
		}
		else
		{	// ジェム売り場
		    StartCoroutine("RoutineJewel");
		    return;
		}
	}
	
	/// <summary>
	/// Returns the formatted dungeon-name text for the bonus row at the user's current position in
	/// this gacha's bonus cycle. It returns an empty string when there is no group, no group row,
	/// no user entry, no matching row or no dungeon name.
	/// </summary>
	string GetStringGiftMap( int gacha )
	{
		int group					= bsSingleton<gdTableHolder>.Instance.Gacha.Item(gacha).m_bonus;	// ボーナスグループID
		if( Table.eGachaBonusGroupTable.NULL != group ) 
		{
			Table.MvTable_GachaBonusGroupTable.Param holder	= bsSingleton<gdTableHolder>.Instance.GachaBonusGroup.Item(group);	// ボーナステーブル
			if( null != holder )
			{
				//ボーナスが完了している(=1周した)
    			gdUserDataGachaBonus.Bonus.Element element		= bsSingleton<gdUserData>.Instance.Bonus.BonusInfo.m_list.Find(
			(gdUserDataGachaBonus.Bonus.Element X) => { return X.m_bonus_group == group; });
    			if( null != element )
    			{
    				// A count that is a whole multiple of the cycle maps to the cycle length
    				// instead of 0. With divisor 10, counts 0, 10 and 20 give 10, and count 13
    				// gives 3.
    				int count				= element.m_count % holder.m_divisor;	// ボーナス内のガチャ回数
    				if( 0 == count )
    				{
    					count				= holder.m_divisor;
    				}
    				for( int i=0; i<bsSingleton<gdTableHolder>.Instance.GachaBonus.Count(); i++ )
    				{
    					Table.MvTable_GachaBonusTable.Param param		= bsSingleton<gdTableHolder>.Instance.GachaBonus.Item(i);
    					// Only a row whose m_count equals that position, and whose map and dungeon
    					// ids are non-NULL, yields text; the first such row with a non-empty name
    					// is returned.
    					if( null != param && group == param.m_group_ && count == param.m_count )
    					{
    						// ボーナスが存在したばあい
    						if( Table.eDungeonMapTable.NULL != param.m_dungeonMap )
    						{
        						int dungeon_id		= bsSingleton<gdTableHolder>.Instance.DungeonMap.Item(param.m_dungeonMap).m_dungeonId;
        						if( Table.eDungeonTable.NULL != dungeon_id )
        						{
        						    string name		= cmnUIString.GetStringDL(bsSingleton<gdTableHolder>.Instance.Dungeon.Item(dungeon_id).m_name);
        						    if( null != name && 0 < name.Length )
        						    {
    	    						    return string.Format( cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_Scout11Label09), name);
        						    }
        						}
    						}
    					}
    				}
    			}
			}
		}
		return string.Empty;
	}
	
	// 価格取得
	int GetPrice( int dice )
	{
		// Returns the dice's sale price while server time lies in the whole-hour window from sale
		// start up to, but excluding, sale end, and the regular price otherwise. The Item lookup's
		// fields are read without a null check.
		DateTime now_date		= bsSingleton<bsNetworkManager>.Instance.ServerTime.GetDateTimeNow();
		Table.MvTable_DiceTable.Param item	= bsSingleton<gdTableHolder>.Instance.Dice.Item(dice);
		DateTime start_date		= new DateTime( item.m_saleStartY, item.m_saleStartM, item.m_saleStartD, item.m_saleStartH, 0, 0 );
		DateTime end_date		= new DateTime( item.m_saleEndY, item.m_saleEndM, item.m_saleEndD, item.m_saleEndH, 0, 0 );
		if( start_date <= now_date && end_date > now_date )
		{
			return bsSingleton<gdTableHolder>.Instance.Dice.Item( dice ).m_salePrice;
		}
		return bsSingleton<gdTableHolder>.Instance.Dice.Item( dice ).m_price;
	}
	
	// 価格取得
	int GetPriceSrc( int dice )
	{
		// Regular table price, whatever the sale window; SetLabel shows it beside GetPrice.
		return bsSingleton<gdTableHolder>.Instance.Dice.Item( dice ).m_price;
	}
	
	/// <summary>
	/// Buys one die of _use_id for jewels, waits for the request, and on success hands over to
	/// RoutineGacha with the given gacha id. Error and failure exits re-enable the buttons, and a
	/// scene change leaves without doing so.
	/// </summary>
	System.Collections.IEnumerator RoutineBuy( int gacha )
	{   // ダイス購入
	    bsNetReqDiceBuy.RequestData req						= new bsNetReqDiceBuy.RequestData();
		req.dice_data_array									= new List<bsNetReqDiceBuy.DiceData>();
		bsNetReqDiceBuy.DiceData data						= new bsNetReqDiceBuy.DiceData();
		data.count											= 1;
		data.master_dice_id									= _use_id;
		req.dice_data_array.Add( data );
		// jewel_total is recomputed from server time at this point, so it can differ from the
		// price in the dialog if a sale boundary passes while the dialog is open.
		req.jewel_total										= GetPrice( _use_id );
		// Cleared before the request so an error left from an earlier call can't abort this one.
		_is_net_error										= false;
        
        cmnNetDiceBuy cn									= new cmnNetDiceBuy( ResponseDiceBuy, req );
		// Polls once per frame until the request object reports it is finished.
		while( !cn.IsFinished() )
		{
			yield return null;			
		}
		// A scene change is checked before the error flag and the result.
		if( cn.IsChangeScene() )
		{
			cn.ChangeDefaultScene();
			yield break;
		}
		if( _is_net_error )
		{
		    _is_net_error       = false;
		    Hide(false);
			yield break;
		}
		if( cn.Result == cmnNetBase.RESULT.SUCCESS )
		{
			cityUIHeader.GetInstance().UpdateState();
			// RoutineGacha is started as its own coroutine rather than yielded, so RoutineBuy ends
			// right after starting it.
			StartCoroutine(RoutineGacha( gacha ));
		}
		else
		{
			Hide(false);
			yield break;
		}
	}
	
	/// <summary>
	/// Header result 1 clears _is_net_error and any other value sets it; the method returns true in
	/// both cases.
	/// </summary>
	bool ResponseDiceBuy(DiceBuyResultProtocol result)
    {
		if(result.header.result != 1)
		{	// 失敗の場合
			_is_net_error = true;
		}
		else
		{
			_is_net_error = false;
		}
		return true;
	}
	
	/// <summary>
	/// Waits for any message window, tutorial window and open dialog to close, then shows the jewel
	/// shortage message. When the right button is chosen, it opens the jewel window on a temporary
	/// child object and destroys that object once the window closes.
	/// </summary>
	System.Collections.IEnumerator RoutineJewel( )
	{//--ウィンドウが表示されていたら、それが消えてからダイアログを開くことにする
        if (null != cmnUIMessageWindow.GetInstance())
        {
            while (cmnUIMessageWindow.GetInstance().IsClose() == false)
            {
                Debug.Log("メッセージウィンドウが表示中の場合は、閉じられるまで待つ" );
                yield return null;
            }
        }
        if (null != cmnUITutorialWindow.GetInstance())
        {
            while (cmnUITutorialWindow.GetInstance().IsClose() == false)
            {
                Debug.Log("チュートリアルウィンドウが表示中の場合は、閉じられるまで待つ");
                yield return null;
            }
        }
        while (cmnUIDialogCtrl.GetInstance().IsOpenDialog())
        {//ウィンドウが閉じるまで待つ。
            Debug.Log("ウィンドウが閉じるまで待つ:" + cmnUIDialogCtrl.GetInstance().IsOpenDialog());
            yield return null;
        }//--ここまで

		cmnUIDialogCtrl.GetInstance().OpenModalDialog( cmnUIDialog.eTYPE.OK, cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_ScountErrorMsg00 ) , false );
    	
		// Polls each frame until the dialog's result value is above 1, then checks whether that
		// result is RIGHT.
		while( 1 >= (int)cmnUIDialog.GetInstance().GetResult() )
		{
	    	yield return null;
		}
		
		if( cmnUIDialog.eRESULT.RIGHT == cmnUIDialog.GetInstance().GetResult() )
		{
			// The new object is parented under this screen with unit scale and zero position
			// before the window component is added. After the window closes, the component is
			// destroyed and the object is unparented and destroyed.
			GameObject go			= new GameObject( );
			go.transform.parent		= this.gameObject.transform;
			go.transform.localScale	= new Vector3( 1, 1, 1 );
			go.transform.localPosition    = Vector3.zero;
			cmnUIWizJewelWindow wnd = go.AddComponent<cmnUIWizJewelWindow>( );
			wnd.OpenExplanation( );
			while( false == wnd.IsClose() )	{   yield return null;  }
            Destroy( wnd );
            go.transform.parent     = null;
            Destroy( go );
		}
	}
	
	/// <summary>
	/// true saves the current UICamera input restriction and switches to restriction with a zero
	/// rect; false puts the saved state back. Calls must alternate, because a second true would
	/// save the masked state over the original one.
	/// </summary>
	public void SetMask( bool flag )
	{
        if( flag )
        {   // マスク状態
            _is_mask                = UICamera.enableInputRestrict;
            _rect_mask              = new Vector4( UICamera.mInputRestrict.x, UICamera.mInputRestrict.y, UICamera.mInputRestrict.z, UICamera.mInputRestrict.w );
		    UICamera.enableInputRestrict    = true;
		    UICamera.mInputRestrict         = Vector4.zero;
		}
		else
		{   // マスク解除
		    UICamera.enableInputRestrict    = _is_mask;
		    UICamera.mInputRestrict         = new Vector4( _rect_mask.x, _rect_mask.y, _rect_mask.z, _rect_mask.w );
		}
	}
	
	/// <summary>
	/// Prepares the dice effect, registers what to show when the animation finishes and sends the
	/// gacha request. On success it passes the three dice results to the effect controller; on an
	/// error or failed result it stops the effect and re-enables the buttons.
	/// </summary>
	System.Collections.IEnumerator RoutineGacha( int id )
	{
		// All three dice visuals use the dice type chosen by the calling button.
		cityUIScoutGachaEffectController.GetInstance().SetDice( 0, Vector3.zero, _use_id );
		cityUIScoutGachaEffectController.GetInstance().SetDice( 1, Vector3.zero, _use_id );
		cityUIScoutGachaEffectController.GetInstance().SetDice( 2, Vector3.zero, _use_id );
		// 演出開始
		cityUIScoutGachaEffectController.GetInstance().BeginAnim(()=>
		{
		    // This callback reads the character ids stored on cmnNetCharaGacha. With more than one
		    // id it opens the figure selection, re-enables the buttons and hides the top screen;
		    // otherwise it opens the status for element 0, so it expects at least one id.
		    Debug.Log("cityUIScoutTop.RoutineGacha: " + id);
		    SetLabel();
			int num	= cmnNetCharaGacha._chara_id.Count;
			if( 1 < num )
			{
				cityUIScoutFigureSelect.GetInstance().VisibleNormal();
				Hide( false );
				HideTop(true);
			}
			else
			{
				cityUIScoutFigureStatus.GetInstance().Visible( cmnNetCharaGacha._chara_id[0] );
			}
		} );
    	bsNetReqCharaGacha.RequestData req	                = new bsNetReqCharaGacha.RequestData();
		req.master_gacha_id									= id;
		// While the scout tutorial is pending, the tutorial gacha id replaces whatever id the
		// caller passed.
		if(false == bsSingleton<gdUserData>.Instance.Common.TutorialInfo.IsEnable( Table.eTutorialTable.DESC_SCOUT ) )
		{	// チュートリアル
		    req.master_gacha_id                             = Table.eGachaTable.TUTORIAL;
		}
		// Only ids strictly between NULL and MAX are sent; an empty NULL slot lands in the error
		// branch below with the CITY_ScountErrorMsg02 dialog.
		if( Table.eGachaTable.NULL < req.master_gacha_id
		    && Table.eGachaTable.MAX > req.master_gacha_id )
		{
    		//通信を受けての処理
    		req.master_dice_id			                    = _use_id;
    		_is_net_error                                   = false;
    		// Input is restricted to a zero rect while the request is running.
    		SetMask(true);
    		cmnNetCharaGacha cn 		                    = new cmnNetCharaGacha(ResponseCharaGacha, req);
    		while( false == cn.IsFinished() )
    		{
    			yield return null;
    		}
    		UICamera.enableInputRestrict	                = false;
    		// On a scene change the buttons are restored before leaving, unlike the same path in
    		// RoutineBuy.
    		if( cn.IsChangeScene() )
    		{   // 通信失敗でシーンを変更しないといけない
    		    Hide( false );
    			cn.ChangeDefaultScene();
    			yield break;
    		}
    		if( _is_net_error )
    		{   // 通信エラー
    		    _is_net_error                               = false;
    		    Hide(false);
    		    cityUIScoutGachaEffectController.GetInstance().ForcedStop();
    			yield break;
    		}
    		if( cn.Result == cmnNetBase.RESULT.SUCCESS )
    		{
    		    // A successful tutorial pull marks the DESC_SCOUT tutorial done, which changes
    		    // both SetLabel's layout and the later button callbacks.
    		    if( Table.eGachaTable.TUTORIAL == req.master_gacha_id )
    		    {
    		        bsSingleton<gdUserData>.Instance.Common.TutorialInfo.UpdateFlag( Table.eTutorialTable.DESC_SCOUT, true );
    		    }
    			Debug.Log( string.Format( "RoutineGacha -> Dice：{0} {1} {2}"
    			    , cmnNetCharaGacha._dice_result_array[0]
    			    , cmnNetCharaGacha._dice_result_array[1]
    			    , cmnNetCharaGacha._dice_result_array[2] ) );
    		    // The effect controller receives the three dice values and the gacha id actually
    		    // requested.
    		    cityUIScoutGachaEffectController.GetInstance().SetValue(
    		        cmnNetCharaGacha._dice_result_array[0],
    		        cmnNetCharaGacha._dice_result_array[1],
    		        cmnNetCharaGacha._dice_result_array[2], req.master_gacha_id
    		    );
    		}
    		else
    		{
    		    Hide(false);
    		    cityUIScoutGachaEffectController.GetInstance().ForcedStop();
    			yield break;
    		}
		}
		else
		{
            cmnUIDialogCtrl.GetInstance().OpenModalDialog(cmnUIDialog.eTYPE.OK, cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_ScountErrorMsg02) , false);
		    cityUIScoutGachaEffectController.GetInstance().ForcedStop();
	        Hide(false);
            yield break;
		}
	}
	
    /// <summary>
    /// true deactivates this screen's root through cmnUIVisibleCtrl and false reactivates it;
    /// RoutineGacha's callback calls HideTop(true) when several figures are returned.
    /// </summary>
    public void HideTop( bool flag )
    {
	    bool enable						= !flag;
	    if( enable )
	    {
            Debug.Log("reset hide" );
	    	cmnUIVisibleCtrl.SetObjectActive(gameObject);
	    }
	    else
	    {
            Debug.Log("set hide");
	    	cmnUIVisibleCtrl.SetObjectDeactive(gameObject);
	    }
    }
    
	// 操作を有効か無効
	public void Hide( bool flag )
	{
	    // flag true disables all three buttons. false calls UpdateInfo, which re-enables only the
	    // buttons whose slot in the selected tab holds an id.
	    bool enable						= !flag;
	    if( enable )
	    {
			UpdateInfo(_enable_tab);
	    }
	    else
	    {
	        SetButtonEnable( gameObject.FindInChildren( "btn_00" ), false );
	        SetButtonEnable( gameObject.FindInChildren( "btn_01" ), false );
	        SetButtonEnable( gameObject.FindInChildren( "btn_02" ), false );
	    }
	}
	
	/// <summary>
	/// Same success rule as ResponseDiceBuy: header result 1 clears _is_net_error and anything else
	/// sets it, and RoutineGacha checks the flag after the request ends.
	/// </summary>
	bool ResponseCharaGacha(CharaGachaResultProtocol result)
    {
		if(result.header.result != 1)
		{	// 失敗の場合
			_is_net_error = true;
		}
		else
		{
			_is_net_error = false;
		}
		return true;
	}
}
