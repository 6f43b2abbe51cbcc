/*
 * Shows the home quest (achievement) list with a filter pull-down and a sort pull-down, building
 * the rows from the achievement table and the user's achievement progress. SetVisible builds the
 * prefab on first display and starts a short frame-by-frame state sequence in Update; on later
 * displays it jumps straight to RUN. RUN restores the saved pull-down choices, rebuilds the list
 * through UpdateList, attaches the change handlers from AddCallback, and then restores the UI
 * camera input restriction that SetVisible saved and overrode. Changing either pull-down stores
 * its index in local user data and rebuilds the list, and OnDestroy saves those filter settings.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using UnityEngine;
using Table;
using LitJson;

public class cityUIHomeQuest : MonoBehaviour
{
	//==============================================================================
	// private	variables
	//==============================================================================
	// 状態
	enum eType
	{
		IDLE,		// ボタン待ち受け中
		INIT,		// 初期化
		START,		// 開始待ち
		RESTART,	// 再開始待ち
		RUN,		// 処理中
		MAX,
	}

	/// <summary>
	/// Row template taken out of the list prefab in CreateInstance; it is kept inactive under this
	/// object and given to the list controller as its parts prefab.
	/// </summary>
	GameObject		_prefab		= null;

	GameObject		_quest_list	= null;
	UiListController	_lc		= null;

	/// <summary>
	/// Gates the tap sound in the pull-down handlers; it is false while RUN sets up the pull-downs,
	/// so selection changes made by code stay silent.
	/// </summary>
	bool			_play_se	= false;
	private eType	_state		= eType.IDLE;

	/// <summary>
	/// UICamera input restriction captured by SetVisible before it overrides it; RUN writes these
	/// values back once the list is ready.
	/// </summary>
	bool			_mask		= false;
	Vector3			_mask_rect	= Vector3.zero;

	//==============================================================================
	// MonoBehaviour functions
	//==============================================================================
	//------------------------------------------------------------------------------
	/*!
	 * @brief	インスタンスの取得
	 * @note
	 * @param
	 * @retval
	 */
	//------------------------------------------------------------------------------
	static cityUIHomeQuest	_instance	= null;
	public	static	cityUIHomeQuest	GetInstance()	{	return _instance;	}
	
	//------------------------------------------------------------------------------
	/*!
	 * @brief	Awake関数
	 * @note	生成時に１回だけ呼ばれる関数
	 * @param
	 * @retval
	 */
	//------------------------------------------------------------------------------
    void Awake()
    {
        _instance = gameObject.GetComponent<cityUIHomeQuest>();
    }
	
	//------------------------------------------------------------------------------
	/*!
	 * @brief	Update関数
	 * @note	状態遷移
	 * @param
	 * @retval
	 */
	//------------------------------------------------------------------------------
	void Update()
	{
		// Each intermediate state lasts one frame: INIT, START and RESTART each advance one step,
		// so the list is built on the fourth Update after SetVisible sets INIT. RUN returns to
		// IDLE, where Update does nothing.
		switch( _state ) {
			case eType.INIT:
				_state = eType.START;
				break;
			
			case eType.START:
				_state = eType.RESTART;
				break;
			
			case eType.RESTART:
				_state = eType.RUN;
				break;
				
			// リストの設定
			// 設定している間はボタンを反応させない
			case eType.RUN:
				// Sound stays off while the saved selections are applied and the list is rebuilt,
				// and is switched on only after AddCallback has attached the change handlers.
				_play_se	= false;
				SetButtonIndex();
				UpdateList();
				AddCallback();
				
				_play_se	= true;

				// Puts back the restriction saved in SetVisible, which used a zero rectangle to
				// keep buttons from reacting while the list was being built.
				UICamera.enableInputRestrict	= _mask;
				UICamera.mInputRestrict			= _mask_rect;
				{
					_state	= eType.IDLE;
				}
				break;

		}

	}

	void	OnDestroy()
	{
		//	各フィルター（絞り込み条件）の情報を保存しておくASync関数
		bsSingleton<gdUserData>.Instance.Local.AutoSaveItemListFilter();
		
		_instance	= null;
	}

	//==============================================================================
	// Function private
	//==============================================================================
	//------------------------------------------------------------------------------
	/*!
	 * @brief	表示非表示
	 * @note
	 * @param
	 * @retval
	 */
	//------------------------------------------------------------------------------
	public	void	SetVisible( bool disp )
	{
		// The first display creates the prefab and fills the labels and pull-down items once, then
		// waits through the INIT sequence. A repeated display reuses the existing hierarchy, drops
		// the old onChange handlers so that AddCallback in RUN does not stack a second set, and
		// goes straight to RUN.
		if ( disp ) {
			if ( _quest_list == null ) {
				CreateInstance();

				cmnUIVisibleCtrl.SetLabel( _quest_list.FindInChildren( "Label_toggle_00" ), cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_HomeQuestList ) );

				SetButtonLabel();

				_state = eType.INIT;
			}
			else {
				_quest_list.SetActive( true );

				ClearCallback();

				_state = eType.RUN;
			}
            // SetCallback replaces each pull-down's onChange with the label update, and
            // AddCallback adds the filter and sort handlers after it in RUN, so this has to happen
            // before RUN.
            SetCallback();

			// Saves the current restriction before overwriting it, so the zero rectangle set below
			// lasts only until RUN restores these values.
			_mask			= UICamera.enableInputRestrict;			// 以前の値
			_mask_rect		= UICamera.mInputRestrict;				// 以前の値
			UICamera.enableInputRestrict	= true;
			UICamera.mInputRestrict			= Vector3.zero;
		}
		else {
			// Hiding only deactivates the hierarchy; the rows, handlers and state are kept for the
			// next display.
			_quest_list.SetActive( false );
		}
	}

	void	CreateInstance()
	{
		// Instantiates the list prefab under this object with zero offset and unit scale.
		_quest_list		= cmnUIUtility.CreatePrefab( eResourceTable.quest_list );
		_quest_list.transform.parent		= gameObject.transform;
		_quest_list.transform.localPosition	= Vector3.zero;
		_quest_list.transform.localScale	= Vector3.one;

		_prefab		= _quest_list.FindInChildren( "quest_list_parts" );
		// The row template is moved out of the list hierarchy before the cleanup loop below runs.
		// The loop searches by the same name, so it no longer finds the template, and the template
		// survives as the parts prefab.
		_prefab.transform.parent			= gameObject.transform;
		_prefab.SetActive( false );

		// 今まで生成されてるものを削除しておく
		var go		= _quest_list.FindInChildren( "quest_list_parts" );
		// Each leftover row is detached before Destroy because Unity destroys objects only at the
		// end of the frame. Without detaching, FindInChildren would keep returning the same object
		// and the loop would never end.
		while ( go != null ) {
			go.transform.parent			= null;
			go.SetActive( false );
			Destroy( go );

			go		= _quest_list.FindInChildren( "quest_list_parts" );
		}


		// list
		_lc								= _quest_list.FindInChildren( "list_scroll" ).AddComponent< UiListController >();
		// The controller creates its rows from partsPrefab; UpdateList later sizes it with
		// PartsReset.
		_lc.rootGoName					= "quest_list";
		_lc.partsPrefab					= _prefab;
	}

	void	SetButtonIndex()
	{
		// pulldown menu
		UIPopupList	pull_down		= _quest_list.FindInChildren( "pull_down00" ).GetComponent< UIPopupList >();
		// The saved indices are used directly as positions in the items lists filled by
		// SetButtonLabel, so they must be 0 to 2 for the filter and 0 to 1 for the sort.
		Int32	filter				= bsSingleton<gdUserData>.Instance.Local.GetItemListInfo( gdUserDataLocal.eItemListFilter.AchievementFilter );
		pull_down.value				= pull_down.items[ filter ];

		pull_down					= _quest_list.FindInChildren( "pull_down01" ).GetComponent< UIPopupList >();
		Int32	sort				= bsSingleton<gdUserData>.Instance.Local.GetItemListInfo( gdUserDataLocal.eItemListFilter.AchievementSort );
		pull_down.value				= pull_down.items[ sort ];
	}
	
	void	SetButtonLabel()
	{
		// pulldown menu
		UIPopupList	pull_down		= _quest_list.FindInChildren( "pull_down00" ).GetComponent< UIPopupList >();
		// Item order fixes the index that GetIndex reads back and that UpdateList casts to
		// FilterQuestIndex and SortQuestIndex.
		pull_down.items.Clear();
		pull_down.items.Add( cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_HomeQuestFilter00 ) );
		pull_down.items.Add( cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_HomeQuestFilter01 ) );
		pull_down.items.Add( cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_HomeQuestFilter02 ) );

		pull_down					= _quest_list.FindInChildren( "pull_down01" ).GetComponent< UIPopupList >();
		pull_down.items.Clear();
		pull_down.items.Add( cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_HomeQuestSort00 ) );
		pull_down.items.Add( cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_HomeQuestSort01 ) );

		// SetSE adds a handler rather than replacing one, and it is called only here, which runs
		// once for each created prefab.
		SetSE( _quest_list.FindInChildren( "pull_down00" ) );
		SetSE( _quest_list.FindInChildren( "pull_down01" ) );
	}
	
	// SEのコールバック
	void	SetSE( GameObject go )
	{
		if ( go == null )	return;

		var trigger		= go.GetComponent<UIEventTrigger>();
		// Adds a UIEventTrigger when the pull-down has none, so the release sound has a trigger to
		// attach to.
		if ( trigger == null ) {
			go.AddComponent<UIEventTrigger>();
			trigger		= go.GetComponent<UIEventTrigger>();
		}
		EventDelegate.Add( trigger.onRelease, ()=>
			{
				if ( _play_se ) {
					bsSingleton<bsSoundManager>.Instance.SE.Play( Table.eSoundSETable.SYS_TAP_SMALL );
				}
			}
		);
	}
	
	// コールバックの設定
	void	SetCallback()
	{
		// ラベル更新のコールバックを設定
		UIPopupList		pop		= _quest_list.FindInChildren( "pull_down00" ).GetComponent< UIPopupList >();
		var label				= _quest_list.FindInChildren( "pull_down00" ).FindInChildren( "Label_pull_down00" ).GetComponent<UILabel>();
		// EventDelegate.Set replaces any handlers already on onChange, which is why AddCallback
		// must run after this and use Add.
		EventDelegate.Set( pop.onChange, label.SetCurrentSelection );

		pop																 = _quest_list.FindInChildren( "pull_down01" ).GetComponent< UIPopupList >();
		label																= _quest_list.FindInChildren( "pull_down01" ).FindInChildren( "Label_pull_down00" ).GetComponent<UILabel>();
		EventDelegate.Set( pop.onChange, label.SetCurrentSelection );
	}
	
	// コールバックの削除
	void	ClearCallback()
	{
		// コールバックの削除
		UIPopupList		pop		= _quest_list.FindInChildren( "pull_down00" ).GetComponent< UIPopupList >();
		pop.onChange.Clear();
		pop								= _quest_list.FindInChildren( "pull_down01" ).GetComponent< UIPopupList >();
		pop.onChange.Clear();

	}
	
	// コールバックの追加
	void	AddCallback()
	{
		UIPopupList		pop_filter		= _quest_list.FindInChildren( "pull_down00" ).GetComponent< UIPopupList >();
		var label						= _quest_list.FindInChildren( "pull_down00" ).FindInChildren( "Label_pull_down00" ).GetComponent<UILabel>();

		// Each handler stores the newly chosen index in local user data, where SetButtonIndex
		// reads it on the next display and OnDestroy saves it, and then rebuilds the list.
		EventDelegate.Add( pop_filter.onChange, ()=>
			{
				if ( _play_se ) {
					bsSingleton<bsSoundManager>.Instance.SE.Play( Table.eSoundSETable.SYS_TAP_SMALL );
				}

				bsSingleton<gdUserData>.Instance.Local.SetItemListInfo( gdUserDataLocal.eItemListFilter.AchievementFilter, MvDungeonUtil.CityDungeonUtil.GetIndex( pop_filter ) );

				// リストの更新
				UpdateList();
			}
		);
		
		UIPopupList		pop_sort		= _quest_list.FindInChildren( "pull_down01" ).GetComponent< UIPopupList >();
		label							= _quest_list.FindInChildren( "pull_down01" ).FindInChildren( "Label_pull_down00" ).GetComponent<UILabel>();
		
		EventDelegate.Add( pop_sort.onChange, ()=>
			{
				if ( _play_se ) {
					bsSingleton<bsSoundManager>.Instance.SE.Play( Table.eSoundSETable.SYS_TAP_SMALL );
				}

				bsSingleton<gdUserData>.Instance.Local.SetItemListInfo( gdUserDataLocal.eItemListFilter.AchievementSort, MvDungeonUtil.CityDungeonUtil.GetIndex( pop_sort ) );

				// リストの更新
				UpdateList();
			}
		);
	}

	void	UpdateList()
	{
		// Reads the current pull-down positions, builds the list of displayable achievements,
		// filters and sorts it, drops unachieved negative entries, and fills the list controller's
		// rows in that order.
		UIPopupList filter_popup	= _quest_list.FindInChildren( "pull_down00" ).GetComponent< UIPopupList >();
		var filter_index			= MvDungeonUtil.CityDungeonUtil.GetIndex( filter_popup );
		UIPopupList sort_popup		= _quest_list.FindInChildren( "pull_down01" ).GetComponent< UIPopupList >();
		var sort_index				= MvDungeonUtil.CityDungeonUtil.GetIndex( sort_popup );
		
		List<MvDungeonUtil.CityDungeonUtil.tagQuestItem>	list	= new List<MvDungeonUtil.CityDungeonUtil.tagQuestItem>();
		// 抽出
		{
			var table				= bsSingleton<gdTableHolder>.Instance.Achievement;
			// Scans every achievement ID after ARCHIEVEMENTTABLE_000 up to but not including MAX,
			// skipping missing and invalid entries.
			for( Int32 i=Table.eAchievementTable.ARCHIEVEMENTTABLE_000+1;i<Table.eAchievementTable.MAX;i++ ) {
				var param			= table.Item( i );
				if ( param==null )	continue;		// 無し

				// 無効判定
				if( param.m_invalid != 0 ) continue;	// 無効

				// 表示条件
				// クエストID0は表示するから、最終のクエストID以下
				if ( (Table.eAchievementTable.ARCHIEVEMENTTABLE_000+1) <= param.m_dispCondition && param.m_dispCondition < Table.eAchievementTable.MAX ) {
					// A display condition inside the ID range hides the entry until that
					// achievement is cleared. It also hides the entry when the user's achievement
					// list has no element at that index. Any other value, including 0, shows the
					// entry.
					if ( bsSingleton<gdUserData>.Instance.Achieve.AchieveInfo.achieve.Count > param.m_dispCondition ) {
						var param2	= bsSingleton<gdUserData>.Instance.Achieve.AchieveInfo.GetAchieve( param.m_dispCondition );
					
						// クリアしてなければ
						if ( false==param2.isAchieve )	continue;
					}
					else	continue;
				}

				// 情報を探す
				var info			= bsSingleton<gdUserData>.Instance.Achieve.AchieveInfo.GetAchieve( i );

				MvDungeonUtil.CityDungeonUtil.tagQuestItem	item;
				item.index		= i;
				item.text		= cmnUIString.GetStringGift(param.m_name);
				item.bClear		= info.isAchieve;
				// A zero target falls back to the table count; for example, now 3 with m_count 10
				// gives a rate of 0.3.
				if ( info.target == 0 )	info.target	= param.m_count;
				item.rateText	= string.Format( cmnUIString.GetStringDL( Table.eStringDownloadTable.CMN_VALUE_XXslashXX ), info.now, info.target );
				item.rate		= (Single)info.now / (Single)info.target;
				item.type		= param.m_sortKey;
				item.bNegative	= (0 == param.m_negative) ? false : true;
				list.Add( item );
			}
		}

		// フィルタリング
		IEnumerable<MvDungeonUtil.CityDungeonUtil.tagQuestItem>	out_list			= null;
		{
			switch ( (MvDungeonUtil.CityDungeonUtil.FilterQuestIndex)filter_index ) {
				// 未達成のみ
				case MvDungeonUtil.CityDungeonUtil.FilterQuestIndex.NOT_ACHIEVE:
					out_list		= MvDungeonUtil.CityDungeonUtil.Linq_notAchieveSelect( list );
					break;
				// 達成のみ
				case MvDungeonUtil.CityDungeonUtil.FilterQuestIndex.ACHIEVE:
					out_list		= MvDungeonUtil.CityDungeonUtil.Linq_achieveSelect( list );
					break;
				// 全て
				case MvDungeonUtil.CityDungeonUtil.FilterQuestIndex.ALL:
					out_list		= MvDungeonUtil.CityDungeonUtil.Linq_allSelect( list );
					break;
			}
		}

		// ソーティング
		{
			// The sort runs on the filtered sequence; a sort index that matches neither case keeps
			// the filtered order.
			switch ( (MvDungeonUtil.CityDungeonUtil.SortQuestIndex)sort_index ) {
				// タイプ順
				case MvDungeonUtil.CityDungeonUtil.SortQuestIndex.TYPE:
					out_list	= MvDungeonUtil.CityDungeonUtil.Linq_typeOrder( out_list );
					break;
				// 進捗順
				case MvDungeonUtil.CityDungeonUtil.SortQuestIndex.RATE:
					out_list	= MvDungeonUtil.CityDungeonUtil.Linq_rateOrder( out_list );
					break;
			}
		}
		Debug.Log(	"cityUIHomeQuest.UpdateList -> FilterQuestIndex: " + 
						(MvDungeonUtil.CityDungeonUtil.FilterQuestIndex)filter_index +
					", SortQuestIndex: " + 
						(MvDungeonUtil.CityDungeonUtil.SortQuestIndex)sort_index +
					", outList.Count: " +
						out_list.Count() );

		//必要な部分だけを新しく再抽出する
		List<MvDungeonUtil.CityDungeonUtil.tagQuestItem> check_list		= new List<MvDungeonUtil.CityDungeonUtil.tagQuestItem>();
		foreach ( var v in out_list ) {
			//追加対象の条件を満たしているかをチェックする
			if ( (v.bNegative == true) && (v.bClear == false) ) {
				continue ;
			}
			else {
				check_list.Add( v );
			}
		}

		Debug.Log( "CityDungeonUtil.tagQuestItem list.Count = " + check_list.Count +", all.Count = " + list.Count );

		// リストの作成
		{
			// The controller is initialised on first use, then resized to the row count and
			// scrolled back to the top.
			if ( _lc.isStandby() == false ) {
				_lc.Init();
			}
			_lc.PartsReset((Int32) check_list.Count());
			_lc.UpdateScrollBar(0.0f);
		}
		
		// ソートに沿って生成
		Int32	idx				= 0;
		{
			foreach( var v in check_list ) {
				GameObject	go		= _lc.GetGo( idx );
				// Stops at the first missing row, so idx ends up as the number of rows actually
				// filled.
				if ( go == null  ) {
					break;
				}
				go.SetActive( true );
				idx++;

				// Row text and progress are read again by ID from the table and user data, rather
				// than from the item's own text and rate fields.
				var table			= bsSingleton<gdTableHolder>.Instance.Achievement;
				var param			= table.Item( v.index );
				var info			= bsSingleton<gdUserData>.Instance.Achieve.AchieveInfo.GetAchieve( v.index );

				// 文字列
				cmnUIVisibleCtrl.SetLabel( go.FindInChildren( "Label_list00" ), cmnUIString.GetStringGift( param.m_name ) );
				// 進捗
				GameObject	rate				= go.FindInChildren( "Label_list01" );
				GameObject	clear				= go.FindInChildren( "comp_ic" );
				//レート表示/非表示
				{
					//クエスト達成ダイアログを一度でも見たクエストかどうか
					bool	bNew	= bsSingleton<gdUserData>.Instance.Local.IsFirstLookAchieve( v.index );

					//クエストを達成できているか
					if( bsSingleton<gdUserData>.Instance.Achieve.AchieveInfo.GetAchieve( v.index ).isAchieve )
						bNew = false;

					//NEW!!マークを表示/非表示
					cmnUIVisibleCtrl.SetSpriteEnable( go.FindInChildren( "new_ic" ), bNew );
				}				
				// Achieved rows show the completion sprite in place of the progress label. Other
				// rows show the label, again falling back to the table count when the target is
				// zero.
				if ( v.bClear == true ) {
					rate.GetComponent<UILabel>().enabled	= false;
					clear.GetComponent<UISprite>().enabled	= true;
				}
				else {
					rate.GetComponent<UILabel>().enabled	= true;
					// 目標値
					if ( info.target == 0 )	info.target	= param.m_count;
					cmnUIVisibleCtrl.SetLabel( rate, string.Format( cmnUIString.GetStringDL( Table.eStringDownloadTable.CMN_VALUE_XXslashXX ), info.now, info.target ) );
					clear.GetComponent<UISprite>().enabled	= false;
				}
				// The ID is copied into a local for the click closure. Set replaces the row's
				// previous click handler, so a reused row never fires a stale one.
				var	index			= v.index;
				EventDelegate.Set( go.GetComponent<UIEventTrigger>().onClick, ()=>{
					//new マークを消す
					cmnUIVisibleCtrl.SetSpriteEnable( go.FindInChildren( "new_ic" ), false );
					funcSelect( index );
				} );
			}
		}

		// 空テキスト
		cmnUIVisibleCtrl.SetLabel( _quest_list.FindInChildren( "Label_empty" ), cmnUIString.GetStringDL( Table.eStringDownloadTable.CityKey07 ) );
		// The empty message shows only when no row was filled.
		cmnUIVisibleCtrl.SetLabelEnable( _quest_list.FindInChildren( "Label_empty" ), (0 < idx) ? false : true );
	}

	void	funcSelect( Int32 id )
	{
		MvDungeonUtil.CityDungeonUtil.funcAchievementPopupWindowt( id );
	}


}
