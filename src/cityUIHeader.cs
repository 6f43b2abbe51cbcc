/*
 * Runs the city screen's header bar. It shows the player's name, level, an experience bar, gem and
 * gold counts, up to five LC slots with a recovery countdown, and the active buff that ends first
 * with its remaining time. Awake caches widgets and the original layout of the four status
 * windows, then stretches them to the screen's aspect ratio and repeats that on every resize.
 * Start fills the labels and wires the click handlers. Update redraws the buff when the nested
 * CBuff tracker says a check is due, and redraws the LC countdown about once a second. One
 * instance is reachable through GetInstance from Awake until OnDestroy; clicks start coroutines
 * that switch screens, and the top-left button fires a one-shot callback.
 */
using System;
using System.Collections;
using Table;
using UnityEngine;

public class cityUIHeader : MonoBehaviour
{
	/// <summary>
	/// Title ids used by SetHeaderLabel; MAX has no title, so passing it leaves the current title
	/// unchanged.
	/// </summary>
	public enum eHeader : int
	{
        TOWN,               //	クエストからはいってねー
        INFO,               //	お知らせ
        PARTY,
        QUEST,
        ITEM,               //	持ち物
        BUYITEM,
        MANAGEITEM,
        BUYEFFECT,          //	追加効果
        BUYEXTENSION,       //	機能拡張
        BUYRG,              //	レッドジェム購入
        FELLOWS,
		FELLOWS_LIST,
		FELLOWS_SEARCH,
		FELLOWS_MY_ID,
		DUNGEONSELECT,
		RANKING_TOP,
		TRAINING,
		POWERUP,
		RANKUP,
		CLASSCHANGE,
        ETC,				//    その他
        SCOUT,				//	雇用募集
        RANKING_DAILY,
        RANKING_WEEKLY,
        RANKING_PASTEVENTS,
        MAX,
	}

	/// <summary>
	/// Top-left button. Awake gives it its own UIPanel so its draw depth can be changed apart from
	/// the rest of the header.
	/// </summary>
	GameObject _head_button;
	GameObject _icon_lc;
	/// <summary>
	/// Set by EnableHeaderButton and consumed at most once by CallbackClose, which clears it before
	/// calling it.
	/// </summary>
	Action<int> _callback;
	/// <summary>
	/// Time.time at which Update next calls UpdateLC; UpdateLC sets it one second ahead.
	/// </summary>
	float _count;

    /// <summary>
    /// Tracks the active buff with the earliest end time and when the header next needs to redraw
    /// it.
    /// </summary>
    class CBuff
    {
        public int _id = Table.eBuffEffectTable.NULL;
        public DateTime _dtEnd;
        /// <summary>
        /// Next moment Update should act; Timer spaces it further apart the more time remains.
        /// </summary>
        DateTime _dtNext;
        public CBuff()
        {
            Init();
        }
        /// <summary>
        /// Refreshes local buff data, then scans every id strictly between NULL and MAX and keeps
        /// the earliest first date that GetBuffEffectInfo returns. On a tie the lower id stays,
        /// because a candidate replaces it only when the stored date is strictly later. If no id
        /// reports true, _id stays NULL and _dtEnd keeps its old value.
        /// </summary>
        public void Init()
        {
            bsSingleton<gdUserData>.Instance.Common.UpdateBuffEffectDataLocal();
            _id = Table.eBuffEffectTable.NULL;
            DateTime dtEnd_work;
            for (int id = Table.eBuffEffectTable.NULL + 1; Table.eBuffEffectTable.MAX > id; ++id)
            {
                DateTime dt1, dt2, dtEnd;
                bool flag = UiSubScene_Item_BuyEffect_dialog.GetBuffEffectInfo(id, out dt1, out dt2, out dtEnd);
                if (false == flag) { continue; }
                if (Table.eBuffEffectTable.NULL == _id)
                {
                    _id = id;
                    _dtEnd = dt1;
                }
                else
                {
                    dtEnd_work = dt1;
                    // A positive CompareTo means the stored end is later than this candidate, so
                    // the candidate ends sooner and takes its place.
                    if (0 < _dtEnd.CompareTo(dtEnd_work))
                    {
                        _id = id;
                        _dtEnd = dt1;
                    }
                }
            }
            Timer();
        }

        /// <summary>
        /// Returns true only when a buff is tracked and _dtNext has passed. An expired buff
        /// triggers a rescan, which may move on to the next buff or to NULL; otherwise only the
        /// next check is rescheduled. While _id is NULL this never returns true.
        /// </summary>
        public bool Update()
        {
            if (Table.eBuffEffectTable.NULL != _id)
            {
                if (0 > _dtNext.CompareTo(bsSingleton<bsNetworkManager>.Instance.ServerTime.GetDateTimeNow()))
                {
                    if (0 > _dtEnd.CompareTo(bsSingleton<bsNetworkManager>.Instance.ServerTime.GetDateTimeNow()))
                    {
                        Init();
                    }
                    else
                    {
                        Timer();
                    }
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Picks the redraw interval from the time left: more than 2 hours gives 1 hour, more than
        /// 60 minutes gives 1 minute, otherwise 0.9 seconds. Example: 90 minutes left has
        /// TotalHours 1.5, which is not above 2, and TotalMinutes 90, which is above 60, so the
        /// next check comes in one minute.
        /// </summary>
        private void Timer()
        {
            _dtNext = bsSingleton<bsNetworkManager>.Instance.ServerTime.GetDateTimeNow();
            TimeSpan ts = _dtEnd - bsSingleton<bsNetworkManager>.Instance.ServerTime.GetDateTimeNow();
            if (2.0 < ts.TotalHours)
            {
                _dtNext = _dtNext.AddHours(1.0f);
            }
            else if (60.0 < ts.TotalMinutes)
            {
                _dtNext = _dtNext.AddMinutes(1.0f);
            }
            else
            {
                _dtNext = _dtNext.AddSeconds(0.9);
            }
        }
    }
    /// <summary>
    /// Built in the field initializer, so its first scan runs when the component is constructed,
    /// before Awake.
    /// </summary>
    CBuff _buff = new CBuff();

    /// <summary>
    /// Original x positions and widths of status_win00 to status_win03 as recorded in Awake; any
    /// window that is not found keeps 0.
    /// </summary>
    const int ADJUST_WINDOW_NUM = 4;
    float[] adjust_window_x = new float[ADJUST_WINDOW_NUM];
    int[] adjust_window_width = new int[ADJUST_WINDOW_NUM];

    static cityUIHeader _instance = null;
	/// <summary>
	/// Returns null when no header instance exists.
	/// </summary>
	public static GameObject GetIconLC()
	{
		if( null == GetInstance() )
		{
			return null;
		}
		return GetInstance()._icon_lc;
	}
	public static cityUIHeader GetInstance()
	{
		return _instance;
	}

	/// <summary>
	/// The layout arrays must be filled before AdjustAspect runs, because AdjustAspect computes
	/// everything from those stored originals. The parent object must carry a UIPanel.
	/// </summary>
	void Awake()
	{
		_head_button = bsExtensionGameObject.FindInChildren( gameObject, "header_btn_lt" );
		_head_button.AddComponent<UIPanel>();
		UIPanel panel = _head_button.GetComponent<UIPanel>();
		// One above the parent panel's depth, so the button draws over the header.
		panel.depth = this.gameObject.transform.parent.GetComponent<UIPanel>().depth + 1;

		_icon_lc = bsExtensionGameObject.FindInChildren( gameObject, "status_win00" );

		_instance = this.gameObject.GetComponent<cityUIHeader>();

        gameObject.AddComponent<cmnUIInputMask>();
        _mask = gameObject.GetComponent<cmnUIInputMask>();

		cmnUIVisibleCtrl.SetLabel( bsExtensionGameObject.FindInChildren( gameObject, "Label_next" ), cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_HeaderRecoveryNextLC ) );

		{
			GameObject go = null;
			UIWidget uiw = null;
			// Stores the unadjusted x and width once, so later resizes recompute from the
			// originals instead of compounding earlier changes.
			for( int wcnt = 0 ; wcnt < ADJUST_WINDOW_NUM ; ++ wcnt )
			{
				go = bsExtensionGameObject.FindInChildren(gameObject, string.Format("status_win{0:00}", wcnt));
				if( null == go )
				{
					continue;
				}
				//	元の座標とwidthを記憶する
				adjust_window_x[wcnt] = go.transform.localPosition.x;

				uiw = go.GetComponent<UIWidget>();
				if( null == uiw )
				{
					continue;
				}
				adjust_window_width[wcnt] = uiw.width;

			}
		}

		AdjustAspect();
		// Removed in OnDestroy so resize events never reach a destroyed header.
		UICamera.onScreenResize += AdjustAspect;
	}
	/// <summary>
	/// Labels are filled before handlers are wired.
	/// </summary>
	void Start()
	{
		UpdateState();
		SetCallBack();
	}
	/// <summary>
	/// Two independent refreshes: the buff label on CBuff's own schedule, and the LC countdown once
	/// per second through _count.
	/// </summary>
	void Update()
	{
        if (null != _buff)
        {
            if (_buff.Update())
            {
                UpdateBuff();
            }
        }
		if( Time.time > _count )
		{
			UpdateLC();
		}
	}
	void OnDestroy()
	{
        UICamera.onScreenResize -= AdjustAspect;
        _instance = null;
	}

	//	タイトルの更新
	public void SetHeaderLabel(cityUIHeader.eHeader header)
	{
		MvTable_StringDownloadTable str_table = bsSingleton<gdTableHolder>.Instance.StringDl;
		if (null == str_table)
		{
            Debug.Log(str_table);
			//	タイトル更新はしない
			return;
		}
		MvTable_StringDownloadTable.Param str_param;
		int str_enum = Table.eStringDownloadTable.MAX;
        switch (header)
        {
		case cityUIHeader.eHeader.TOWN:				str_enum = Table.eStringDownloadTable.CITY_HeaderTown;				break;
        case cityUIHeader.eHeader.INFO:             str_enum = Table.eStringDownloadTable.CITY_HeaderMail;				break;
        case cityUIHeader.eHeader.PARTY:            str_enum = Table.eStringDownloadTable.CITY_HeaderGilgamesh;			break;
        case cityUIHeader.eHeader.QUEST:            str_enum = Table.eStringDownloadTable.CITY_HeaderQuest;				break;
        case cityUIHeader.eHeader.ITEM:             str_enum = Table.eStringDownloadTable.CITY_HeaderItem;				break;
        case cityUIHeader.eHeader.BUYITEM:          str_enum = Table.eStringDownloadTable.CITY_HeaderBuyItem;			break;
        case cityUIHeader.eHeader.MANAGEITEM:       str_enum = Table.eStringDownloadTable.CITY_HeaderManageItem;		break;
        case cityUIHeader.eHeader.BUYEFFECT:        str_enum = Table.eStringDownloadTable.CITY_HeaderBuyEffect;			break;
        case cityUIHeader.eHeader.BUYEXTENSION:     str_enum = Table.eStringDownloadTable.CITY_HeaderBuyExtension;		break;
        case cityUIHeader.eHeader.BUYRG:            str_enum = Table.eStringDownloadTable.CITY_HeaderBuyRg;				break;
        case cityUIHeader.eHeader.FELLOWS:			str_enum = Table.eStringDownloadTable.CITY_HeaderFellows;			break;
        case cityUIHeader.eHeader.FELLOWS_LIST:		str_enum = Table.eStringDownloadTable.CITY_HeaderFellowsList;		break;
        case cityUIHeader.eHeader.FELLOWS_SEARCH:	str_enum = Table.eStringDownloadTable.CITY_HeaderFellowsSearch;		break;
        case cityUIHeader.eHeader.FELLOWS_MY_ID:	str_enum = Table.eStringDownloadTable.CITY_HeaderFellowsMyId;		break;
        case cityUIHeader.eHeader.DUNGEONSELECT:    str_enum = Table.eStringDownloadTable.CITY_HeaderDungeonSelect;     break;
		case cityUIHeader.eHeader.RANKING_TOP:		str_enum = Table.eStringDownloadTable.CITY_HeaderRanking;			break;
		case cityUIHeader.eHeader.TRAINING:			str_enum = Table.eStringDownloadTable.CITY_HeaderTraining;			break;
		case cityUIHeader.eHeader.POWERUP:			str_enum = Table.eStringDownloadTable.CITY_HeaderTrainingPowerup;	break;
		case cityUIHeader.eHeader.RANKUP:			str_enum = Table.eStringDownloadTable.CITY_HeaderTrainingRankup;	break;
		case cityUIHeader.eHeader.CLASSCHANGE:		str_enum = Table.eStringDownloadTable.CITY_HeaderClassChange;		break;
        case cityUIHeader.eHeader.ETC:              str_enum = Table.eStringDownloadTable.CITY_HeaderEtc;               break;
        case cityUIHeader.eHeader.SCOUT:            str_enum = Table.eStringDownloadTable.CITY_HeaderScout;             break;
        case cityUIHeader.eHeader.RANKING_DAILY:        str_enum = Table.eStringDownloadTable.CITY_HeaderRankingDaily;      break;
        case cityUIHeader.eHeader.RANKING_WEEKLY:       str_enum = Table.eStringDownloadTable.CITY_HeaderRankingWeekly;      break;
        case cityUIHeader.eHeader.RANKING_PASTEVENTS:   str_enum = Table.eStringDownloadTable.CITY_HeaderRankingPastEvents;      break;
        }
		if( Table.eStringDownloadTable.MAX != str_enum )
		{
			str_param = str_table.Item( str_enum );
			cmnUIVisibleCtrl.SetLabel( bsExtensionGameObject.FindInChildren( gameObject, "Label_head" ), str_param.m_strA0 );
		}
	}

	/// <summary>
	/// Works on whatever text the title label holds at call time, so it must run after
	/// SetHeaderLabel to affect a new title. Every occurrence is replaced, and an empty oldChar
	/// makes string.Replace throw.
	/// </summary>
	public void ReplaceLabelText( string oldChar, string newChar )
	{
		GameObject go = bsExtensionGameObject.FindInChildren( gameObject, "Label_head" );
		if( null == go )
		{
			return;
		}
		string text = cmnUIVisibleCtrl.GetLabel( go );
		if( null == text )
		{
			return;
		}
		string replaceText = text.Replace( oldChar, newChar );
		cmnUIVisibleCtrl.SetLabel( go, replaceText );
	}

	/// <summary>
	/// Redraws every header value from gdUserData and restarts the one-second LC interval by
	/// calling UpdateLC. The rank_exp_bar_base child must exist.
	/// </summary>
	public void UpdateState()
	{
		//	名前
		cmnUIVisibleCtrl.SetLabel( bsExtensionGameObject.FindInChildren( gameObject, "Label_account_name" ), bsSingleton<gdUserData>.Instance.UserName );
		cmnUIVisibleCtrl.SetLabel( bsExtensionGameObject.FindInChildren( gameObject, "Label_rank_num" ), string.Format( "{0}", bsSingleton<gdUserData>.Instance.Common.Level ) );
		UISlider slider = bsExtensionGameObject.FindInChildren( gameObject, "rank_exp_bar_base" ).GetComponent<UISlider>();
		slider.value = GetUserExp( bsSingleton<gdUserData>.Instance.Common.Level );

		//	ジェム
		cmnUIVisibleCtrl.SetLabel( bsExtensionGameObject.FindInChildren( gameObject, "Label_j_num" ), bsSingleton<gdUserData>.Instance.Common.Jewel.ToString() );
		cmnUIVisibleCtrl.SetLabel( bsExtensionGameObject.FindInChildren( gameObject, "Label_g_num" ), bsSingleton<gdUserData>.Instance.Common.GoldWallet.ToString() );

		//	基本
		UpdateLC();

        // The buff data is refreshed first. UpdateBuff runs whether or not _buff.Update reports a
        // change, so this always redraws.
        if (null != _buff)
        {
            bsSingleton<gdUserData>.Instance.Common.UpdateBuffEffectDataLocal();
            _buff.Update();
            UpdateBuff();
        }
	}

	/// <summary>
	/// Finds the first valid dungeon-category row whose rank equals the player's level and whose
	/// category and type are STANDARD; that row's index serves as the category id. It then returns
	/// cleared over total for the dungeons in that category. Example: 8 dungeons with 6 cleared
	/// gives 0.75. It returns 0 when no row matches or when the category has no dungeons.
	/// </summary>
	float GetUserExp( int user_rank )
	{
		int category = -1;
		int count = bsSingleton<gdTableHolder>.Instance.DungeonCate.Count();
		for( int ii = 0 ; count > ii ; ++ii )
		{
			Table.MvTable_DungeonCategoryTable.Param param = bsSingleton<gdTableHolder>.Instance.DungeonCate.Item( ii );
			if( null == param )
			{
				continue;
			}
			if( user_rank == param.m_rank && 
				Table.eDungeonCategoryTable_Category.STANDARD == param.m_category && 
				Table.eDungeonCategoryTable_Type.STANDARD == param.m_type && 
				param.m_invalid == 0 )
			{
				category = ii;
				break;
			}
		}
		if( 0 > category )
		{
			return 0.0f;
		}

		float pass_cnt = 0.0f;
		float  total_cnt = 0.0f;
		count = bsSingleton<gdTableHolder>.Instance.Dungeon.Count();
		for( int ii = 0 ; count > ii ; ++ii )
		{
			Table.MvTable_DungeonTable.Param param = bsSingleton<gdTableHolder>.Instance.Dungeon.Item( ii );
			if( null == param )
			{
				continue;
			}
			// The category is matched against the category row index found above.
			if( param.m_category == category )
			{
				++ total_cnt;

				// The progress list is read at the same index as the dungeon table row, so it
				// needs at least as many entries as there are dungeon rows.
				gdUserDataCommon.Progress.Element ele = bsSingleton<gdUserData>.Instance.Common.ProgressInfo.m_list[ii];
				if( null != ele && true == ele.m_clear )
				{
					++ pass_cnt;
				}
			}
		}

		//	数が合致しない時（GAMEデータ未設定）
		if( 0 >= total_cnt )
		{
			return 0;
		}
		return (pass_cnt / total_cnt);
	}

	/// <summary>
	/// Caps the display at five slots: lc_max is min(DungeonPointMax, 5) and now is min(whole
	/// DungeonPoint, lc_max). The countdown shows only while now is below lc_max.
	/// </summary>
	void UpdateLC()
	{
		_count = Time.time + 1.0f;

		//	ランク上限値を返してほしい
		const int RANK_MAX_LC = 5;//ステータスウィンドウに合わせて変更
		int lc_max = (RANK_MAX_LC > bsSingleton<gdUserData>.Instance.Common.DungeonPointMax ? bsSingleton<gdUserData>.Instance.Common.DungeonPointMax : RANK_MAX_LC );

		int now = ( lc_max > (int)bsSingleton<gdUserData>.Instance.Common.DungeonPoint ? (int)bsSingleton<gdUserData>.Instance.Common.DungeonPoint : lc_max );

		//	更新が必要か
		if( lc_max > now )
		{
			cmnUIVisibleCtrl.SetLabelEnable( bsExtensionGameObject.FindInChildren( gameObject, "Label_next" ), true );
			cmnUIVisibleCtrl.SetLabelEnable( bsExtensionGameObject.FindInChildren( gameObject, "Label_lc_num" ), true );
			// This is the remaining fraction of the point in progress. Example: DungeonPoint 2.25
			// gives now 2 and need 0.75; with a recovery time of 600, need_sec is 450 and the
			// format gets 7 and 30. A whole DungeonPoint gives need 1, which is a full interval.
			float need = (1.0f + now - bsSingleton<gdUserData>.Instance.Common.DungeonPoint);
			int need_sec = (int)(bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().DUNGEON_POINT_RECOVERY_TIME * need);
			cmnUIVisibleCtrl.SetLabel( bsExtensionGameObject.FindInChildren( gameObject, "Label_lc_num" ), string.Format( cmnUIString.GetStringDL( Table.eStringDownloadTable.CMN_UI_LC_MS ), (need_sec/60), (need_sec%60) ) );
		}
		else
		{
			cmnUIVisibleCtrl.SetLabelEnable( bsExtensionGameObject.FindInChildren( gameObject, "Label_next" ), false );
			cmnUIVisibleCtrl.SetLabelEnable( bsExtensionGameObject.FindInChildren( gameObject, "Label_lc_num" ), false );
		}
		UpdateLCGage( now, lc_max );
	}

	/// <summary>
	/// Fills slots in order: indexes below now show full, indexes up to lc_max show empty, and the
	/// rest up to five are hidden. Example: now 2 and lc_max 4 gives lc_slot_00 and lc_slot_01
	/// full, 02 and 03 empty, and 04 hidden.
	/// </summary>
	void UpdateLCGage( int now, int lc_max )
	{
        const int RANK_MAX_LC = 5;//ステータスウィンドウに合わせて変更
		int cnt = 0;
		for( ; now > cnt ; ++cnt )
		{
			GameObject go = bsExtensionGameObject.FindInChildren( gameObject, string.Format( "lc_slot_{0:D2}", cnt ) );
			cmnUIVisibleCtrl.SetSpriteEnable( go, true );
			cmnUIVisibleCtrl.SetSprite( go, "base_lc_full" );
		}
		for( ; lc_max > cnt ; ++cnt )
		{
			GameObject go = bsExtensionGameObject.FindInChildren( gameObject, string.Format( "lc_slot_{0:D2}", cnt ) );
			cmnUIVisibleCtrl.SetSpriteEnable( go, true );
			cmnUIVisibleCtrl.SetSprite( go, "base_lc_empty" );
		}
		for( ; RANK_MAX_LC > cnt ; ++cnt )
		{
			GameObject go = bsExtensionGameObject.FindInChildren( gameObject, string.Format( "lc_slot_{0:D2}", cnt ) );
			cmnUIVisibleCtrl.SetSpriteEnable( go, false );
		}
	}
    /// <summary>
    /// Reads the table row for _id even when it is NULL, so the name label takes that row's name.
    /// With no buff, the no-time text goes on Label_time01; otherwise Label_time00 shows _dtEnd
    /// minus server time.
    /// </summary>
    void UpdateBuff()
    {
        Table.MvTable_BuffEffectTable.Param param = bsSingleton<gdTableHolder>.Instance.BuffEffect.Item(_buff._id);
        cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(gameObject, "Label_buff"), cmnUIString.GetStringDL(param.m_nameId));
        if (Table.eBuffEffectTable.NULL == _buff._id)
        {
            cmnUIVisibleCtrl.SetLabelEnable(bsExtensionGameObject.FindInChildren(gameObject, "Label_time00"), false);
            cmnUIVisibleCtrl.SetLabelEnable(bsExtensionGameObject.FindInChildren(gameObject, "Label_time01"), true);
            cmnUIVisibleCtrl.SetLabel( bsExtensionGameObject.FindInChildren(gameObject, "Label_time01"), cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_UI_BUFF_NON_TIME));
        }
        else
        {
            TimeSpan ts = _buff._dtEnd - bsSingleton<bsNetworkManager>.Instance.ServerTime.GetDateTimeNow();
            cmnUIVisibleCtrl.SetLabelEnable(bsExtensionGameObject.FindInChildren(gameObject, "Label_time00"), true);
            cmnUIVisibleCtrl.SetLabelEnable(bsExtensionGameObject.FindInChildren(gameObject, "Label_time01"), false);
            cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(gameObject, "Label_time00"), cmnUIString.GetStringTime(ref ts));

        }
    }

    /// <summary>
    /// Only rescans. The labels change on the next UpdateState or when the tracker's next check
    /// comes due.
    /// </summary>
    public void StartBuff()
    {
        if (null != _buff)
        {
            _buff.Init();
        }
    }

	/// <summary>
	/// The header button closes through CallbackClose, and status windows are matched by GameObject
	/// name. The gold and gem windows both start CallbackGold. Coroutines are started by name
	/// string, so renaming those methods breaks the wiring.
	/// </summary>
	void SetCallBack()
	{
		UIEventTrigger et = _head_button.GetComponent<UIEventTrigger>();

		EventDelegate.Set( et.onClick, new EventDelegate.Callback( 
		                                                          () => {
			CallbackClose();
		}
		                                                          ) );

		UIEventTrigger[] ets = gameObject.GetComponentsInChildren<UIEventTrigger>();
		foreach( UIEventTrigger e in ets )
		{
			switch( e.gameObject.name )
			{
			case "status_account_name":
				EventDelegate.Set( e.onClick, new EventDelegate.Callback( 
				                                                         () => {
					StartCoroutine( "CallbackAccount" );
				}
				                                                         ) );
				break;
			case "status_g":
				EventDelegate.Set( e.onClick, new EventDelegate.Callback( 
				                                                         () => {
					StartCoroutine( "CallbackGold" );
				}
				                                                         ) );
				break;
			case "status_j":
				EventDelegate.Set( e.onClick, new EventDelegate.Callback( 
				                                                         () => {
					StartCoroutine( "CallbackGold" );
				}
					                                                      ) );
			break;
			}
		}
	}
	
	/// <summary>
	/// Clears _callback before invoking it, so a second click does nothing until EnableHeaderButton
	/// runs again, and the callback may install a new one. The callback always receives 0.
	/// </summary>
	public void CallbackClose()
	{
        //	クリック音は戻るを入れるだけで再生すればいいかも
        bsSingleton<bsSoundManager>.Instance.SE.Play( eSoundSETable.SYS_TAP_SMALL );
		if( null != _callback )
		{
			Action<int> callback = _callback;
			_callback = null;
			callback( 0 );
		}
	}
	/// <summary>
	/// Sets the item screen's begin scene before the shortcut, then waits until the sub type
	/// becomes ITEMDUMMY. If it already is, only the sound plays.
	/// </summary>
	public IEnumerator CallbackLC()
	{
        //	クリック音
        bsSingleton<bsSoundManager>.Instance.SE.Play( eSoundSETable.SYS_TAP_SMALL );
		if( cityMain.eSubType.ITEMDUMMY != cityMain.GetSubType() )
		{
			cityStateItem.beginScene = cityStateItem.eBeginScene.BuyLC;
			cityUIFooter.GetInstance().shortcutItemDummy();
			while( cityMain.eSubType.ITEMDUMMY != cityMain.GetSubType() )
			{
				yield return null;
			}
		}
	}

    /// <summary>
    /// If any buff entry ends after server time, shows the buff dialog and stops; otherwise it
    /// navigates to buff purchase the same way CallbackLC does.
    /// </summary>
    public IEnumerator CallbackBuff()
    {
        //	クリック音
        bsSingleton<bsSoundManager>.Instance.SE.Play( eSoundSETable.SYS_TAP_SMALL );
        bsSingleton<gdUserData>.Instance.Common.UpdateBuffEffectDataLocal();
        foreach (gdUserDataCommon.BuffEffect.Element data in bsSingleton<gdUserData>.Instance.Common.BuffEffectInfo.m_list)
        {
            DateTime dt = data.m_end_date.dt;
            if (0 < dt.CompareTo(bsSingleton<bsNetworkManager>.Instance.ServerTime.GetDateTimeNow()))
            {
                StartCoroutine(DialogBuff());
                yield break;
            }
        }
        if (cityMain.eSubType.ITEMDUMMY != cityMain.GetSubType())
        {
            cityStateItem.beginScene = cityStateItem.eBeginScene.BuyBuff;
            cityUIFooter.GetInstance().shortcutItemDummy();
            while (cityMain.eSubType.ITEMDUMMY != cityMain.GetSubType())
            {
                yield return null;
            }
        }
        Debug.Log("追加効果");
    }
    /// <summary>
    /// Builds one line per list entry, expired ones included, then waits while the dialog's cast
    /// result is 1 or less.
    /// </summary>
    IEnumerator DialogBuff()
    {
        //	クリック音
        bsSingleton<bsSoundManager>.Instance.SE.Play( eSoundSETable.SYS_TAP_SMALL );
        string msg = string.Empty;
        foreach (gdUserDataCommon.BuffEffect.Element data in bsSingleton<gdUserData>.Instance.Common.BuffEffectInfo.m_list)
        {
            DateTime dt = data.m_end_date.dt;
            TimeSpan ts = dt - bsSingleton<bsNetworkManager>.Instance.ServerTime.GetDateTimeNow();
            if (0 < msg.Length){msg += "\n";}
            msg += string.Format(cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_DialogBuffMsg),
                                       cmnUIString.GetStringDL(bsSingleton<gdTableHolder>.Instance.BuffEffect.Item(data.m_master_buff_effect_id).m_nameId),
                                       cmnUIString.GetStringTime(ref ts));
        }
        cmnUIDialogCtrl.GetInstance().OpenDialog(cmnUIDialog.eTYPE.CAP_S_OK, msg, false);
        cmnUIDialogCtrl.GetInstance().SetCaption(cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_DialogBuffCaption));
        while (1 >= (int)cmnUIDialog.GetInstance().GetResult())
        {
            yield return null;
        }
    }

	/// <summary>
	/// Input mask added in Awake; it blocks taps while CallbackAccount waits for the home screen.
	/// </summary>
	private cmnUIInputMask _mask = null;
	/// <summary>
	/// Switches to home if needed and polls until cityUIHomeTop exists, then opens its OTHERS sub
	/// screen with input unmasked.
	/// </summary>
	public IEnumerator CallbackAccount()
	{
        //	クリック音
        bsSingleton<bsSoundManager>.Instance.SE.Play( eSoundSETable.SYS_TAP_SMALL );

		_mask.SetMask( true );
		if( cityMain.eSubType.HOME != cityMain.GetSubType() )
		{
			cityUIFooter.GetInstance().shortcutHome();
			while( null == cityUIHomeTop.GetInstance() )
			{
				yield return null;
			}
		}
		_mask.SetMask( false );
		
		Debug.Log( "cityUIHomeTop.GetInstance().SetVisible(false);" );
		cityUIHomeTop.GetInstance().CallbackSub( cityUIHomeTop.eSubType.OTHERS );
	}
	/// <summary>
	/// Same navigation pattern as CallbackLC, but opens item purchase.
	/// </summary>
	public IEnumerator CallbackGold()
	{
        //	クリック音
        bsSingleton<bsSoundManager>.Instance.SE.Play( eSoundSETable.SYS_TAP_SMALL );

		//	お金かジェムかわからんけど、アイテム購入
		if( cityMain.eSubType.ITEMDUMMY != cityMain.GetSubType() )
		{
			cityStateItem.beginScene = cityStateItem.eBeginScene.BuyItem;
			cityUIFooter.GetInstance().shortcutItemDummy();
			while( cityMain.eSubType.ITEMDUMMY != cityMain.GetSubType() )
			{
				yield return null;
			}
		}
		Debug.Log( "cityUIHeader.CallbackGold -> Item purchase" );
	}
    /// <summary>
    /// Same navigation pattern, with the BuyWJ begin scene.
    /// </summary>
    public IEnumerator CallbackWJ()
	{
        //	クリック音
        bsSingleton<bsSoundManager>.Instance.SE.Play( eSoundSETable.SYS_TAP_SMALL );
            if (cityMain.eSubType.ITEMDUMMY != cityMain.GetSubType())
            {
                cityStateItem.beginScene = cityStateItem.eBeginScene.BuyWJ;
                cityUIFooter.GetInstance().shortcutItemDummy();
                while (cityMain.eSubType.ITEMDUMMY != cityMain.GetSubType())
                {
                    yield return null;
                }
            }
            Debug.Log("cityUIHeader.CallbackWJ -> WJ Purchase");
	}

	/// <summary>
	/// Replaces any callback set earlier and shows the button with the given text.
	/// </summary>
	public void EnableHeaderButton( string text, Action<int> cb )
	{
		_callback = cb;
		
		_head_button.SetActive( true );

		cmnUIVisibleCtrl.SetLabel( bsExtensionGameObject.FindInChildren( _head_button, "Label_btn_lt" ), text );
	}
	/// <summary>
	/// Fixed depth 22. DisableHeaderButton restores the parent-relative depth.
	/// </summary>
	public void EnablePanelHeaderButton()
	{
		_head_button.GetComponent<UIPanel>().depth = 22;
	}
	public void DisableHeaderButton()
	{
		_callback = null;
		_head_button.GetComponent<UIPanel>().depth = this.gameObject.transform.parent.GetComponent<UIPanel>().depth + 1;
		_head_button.SetActive( false );
	}

	/// <summary>
	/// ratio_work is the screen aspect divided by the reference aspect, clamped to at least 1 so
	/// windows only widen. Each window grows by width times (ratio minus 1). Example: reference
	/// 960x640 on a 2000x1000 screen gives 1.333, so a 300 wide window gains 100 and becomes 400.
	/// </summary>
	void AdjustAspect()
	{
		float[] adjust_window_w = new float[adjust_window_width.Length];

		UIRoot uiroot = NGUITools.FindInParents<UIRoot>( gameObject );
		bsNGUIAdjustScreen uia = uiroot.gameObject.GetComponent<bsNGUIAdjustScreen>();

		int width_work = uia.AdjustWidth;
		int height_work = uia.AdjustHeight;

		float ratio_work = (float)Screen.width * (float)height_work / ((float)Screen.height * (float)width_work);
		if( 1.0f > ratio_work )
		{
			ratio_work = 1.0f;
		}

		for( int wcnt = 0 ; wcnt < adjust_window_w.Length ; ++ wcnt )
		{
			adjust_window_w[wcnt] = -adjust_window_width[wcnt] + ((float)adjust_window_width[wcnt]*ratio_work);
		}

		{
			GameObject go = null;
			UIWidget uiw = null;
			// Window 2 keeps its x. Windows 1 and 0 move left by half their own growth plus the
			// growth between them and window 2's center, and window 3 moves right the same way, so
			// the windows spread symmetrically from window 2's centre.
			float[] status_win_x = new float[] { adjust_window_x[0] - adjust_window_w[0]*0.5f - adjust_window_w[1] - adjust_window_w[2]*0.5f,
												 adjust_window_x[1] - adjust_window_w[1]*0.5f - adjust_window_w[2]*0.5f,
												 adjust_window_x[2],
										   		 adjust_window_w[2]*0.5f + adjust_window_x[3] + adjust_window_w[3]*0.5f};

			for( int wcnt = 0 ; wcnt < ADJUST_WINDOW_NUM ; ++ wcnt )
			{
				go = bsExtensionGameObject.FindInChildren(gameObject, string.Format("status_win{0:00}", wcnt));
				if( null == go )
				{
					continue;
				}
				go.transform.localPosition = new Vector3( status_win_x[wcnt], go.transform.localPosition.y, go.transform.localPosition.z );

				uiw = go.GetComponent<UIWidget>();
				if( null == uiw )
				{
					continue;
				}
				// The width always comes from the stored original, so repeated resizes give the
				// same result.
				uiw.width = (int)((float)adjust_window_width[wcnt] + adjust_window_w[wcnt]);
			}
		}
	}

}
