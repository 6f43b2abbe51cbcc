/*
 * Switches the ranking window between its menu, the daily list and the total list, one panel at a
 * time. Awake attaches the menu and list components to their child objects and sets the toggle
 * labels. Visible first runs the hide callback stored by the previous call. It then shows the
 * requested panel, stores a callback that hides it, and points the top screen's close action and
 * the header's back button at the next state.
 */
using Table;
using UnityEngine;
using System;

/*
 * Web GUI ランキング用UIウインドウ
 */
public class cityUIHomeRanking : MonoBehaviour
{
	/* 表示状態 */
	public enum eType
	{
		/// <summary>
		/// Has no case in Visible, so Visible(CLOSE) only runs the pending hide callback and leaves
		/// every panel hidden.
		/// </summary>
		CLOSE,

		MENU,
		LIST_DAY,
		LIST_TOTAL,
		MAX,
	};

	/* 共通通知コールバック */
	Action<int>		_callback	= null;

	//==============================================================================
	// MonoBehaviour functions
	//==============================================================================
	/*
	 * インスタンス
	 */
	private static cityUIHomeRanking _instance = null;
	public static cityUIHomeRanking GetInstance(){ return _instance; }
	
	void Awake()
	{
	    // Child components for the menu and list panels are added here; Visible reaches them later
	    // through their GetInstance methods.
	    _instance = gameObject.GetComponent<cityUIHomeRanking>();

		// メニューコンポーネント
		gameObject.FindInChildren("ranking_menu").AddComponent<cityUIHomeRankingMenu>();

		// ボタンA非表示
		GameObject btn_a = gameObject.FindInChildren("btn_A");
		btn_a.SetActive(false);

		// リストコンポーネント
		gameObject.FindInChildren("ranking_list").AddComponent<cityUIHomeRankingList>();
		
		// ボタン文言セット
		SetButtonLabel();

	}
	
	void OnDestroy()
	{
		_instance	= null;
	}

	//==============================================================================
	// Function 
	//==============================================================================

	/* 表示状態切り替え */
	public	void Visible(eType disp_type)
	{
		// 前回表示をどうするか
		if (_callback != null)
		{
			// Runs the hide callback of the panel shown last and then clears it, so only one panel
			// stays visible and a repeated call does not hide twice.
			_callback(0);
			_callback = null;
		}

		switch (disp_type)
		{
			// デイリーランキング一覧表示
			case eType.LIST_DAY:
				// The daily and total views share one list component, which is told which ranking
				// to show through currentRanktype before it is made visible.
				cityUIHomeRankingList.GetInstance().currentRanktype = bsNetReqRankingList.RANK_TYPE_DAILY;
				cityUIHomeRankingList.GetInstance().SetVisible(true);

				// 個別のリストに表示を任せる
				SetCallback((int result_this) => {
					cityUIHomeRankingList.GetInstance().SetVisible(false);
				});

				// シーンインスタンス依存
				cityUIHomeTop.GetInstance().SetCallBackClose( (int result)=>
					{
						Visible( eType.CLOSE );
					}
				);

				// ヘッダー
				cityUIHeader.GetInstance().EnableHeaderButton( cmnUIString.GetStringDL( eStringDownloadTable.CITY_HeaderButtonBack ), (int result)=>
					{
						// メニューに戻す
						Visible( eType.MENU );
					}
				);
				// The back button set above returns the daily list to the menu, whereas the total
				// list and the menu leave ranking mode through CallbackSub.
				cityUIHeader.GetInstance().SetHeaderLabel( cityUIHeader.eHeader.RANKING_DAILY );
				break;

			// トータルランキング
			case eType.LIST_TOTAL:
				cityUIHomeRankingList.GetInstance().currentRanktype = bsNetReqRankingList.RANK_TYPE_TOTAL;
				cityUIHomeRankingList.GetInstance().SetVisible(true);

				// 個別のリストに表示を任せる
				SetCallback((int result_this) => {
					cityUIHomeRankingList.GetInstance().SetVisible(false);
				});

				// シーンインスタンス依存
				cityUIHomeTop.GetInstance().SetCallBackClose( (int result)=>
					{
						Visible( eType.CLOSE );
					}
				);

				// ヘッダー
				cityUIHeader.GetInstance().EnableHeaderButton( cmnUIString.GetStringDL( eStringDownloadTable.CITY_HeaderButtonBack ), (int result)=>
					{
						// モードを戻す
						cityUIHomeTop.GetInstance().CallbackSub( cityUIHomeTop.eSubType.NULL );
					}
				);
				cityUIHeader.GetInstance().SetHeaderLabel( cityUIHeader.eHeader.RANKING_WEEKLY );
				break;

			// メニュー
			case eType.MENU:
				cityUIHomeRankingMenu.GetInstance().SetVisible(true);

				// 個別のリストに表示を任せる
				SetCallback((int result_this) => {
					cityUIHomeRankingMenu.GetInstance().SetVisible(false);
				});

				// シーンインスタンス依存
				cityUIHomeTop.GetInstance().SetCallBackClose( (int result)=>
					{
						Visible( eType.CLOSE );
					}
				);

				// ヘッダー
				cityUIHeader.GetInstance().EnableHeaderButton( cmnUIString.GetStringDL( eStringDownloadTable.CITY_HeaderButtonBack ), (int result)=>
					{
						// モードを戻す
						cityUIHomeTop.GetInstance().CallbackSub( cityUIHomeTop.eSubType.NULL );
					}
				);
				cityUIHeader.GetInstance().SetHeaderLabel( cityUIHeader.eHeader.RANKING_TOP );
				// Only the menu sets a footer label.
				cityUIFooter.GetInstance().SetFooterLabel( cityUIFooter.eFooter.RANKING_TOP );
				break;
		}
	}

	/*
	 * コールバック設定
	 */
	void	SetCallback( Action<int> cb )
	{
		// Holds a single callback; a new one replaces the old one without calling it, which is why
		// Visible runs the old one first.
		_callback = cb;
	}

	/*
	 * ボタン文言設定
	 */
	void SetButtonLabel()
	{
		// メニュー
		// = なんら処理をせず表示のみ
		
		// デイリーランキング
		var go = this.gameObject;
		cmnUIVisibleCtrl.SetLabel(go.FindInChildren("Toggle_00").FindInChildren("Label_toggle_00"), cmnUIString.GetStringDL(eStringDownloadTable.CITY_HomeRanking_list_tgl0));
		cmnUIVisibleCtrl.SetLabel(go.FindInChildren("Toggle_01").FindInChildren("Label_toggle_01"), cmnUIString.GetStringDL(eStringDownloadTable.CITY_HomeRanking_list_tgl1));

		// 暫定対応
		// 無効
		// = 現状、ランキングはトップメニュー非表示中
		// ◆開発側がm指示出したら表示できる
		go.FindInChildren("btn_00").SetActive(false);
		go.FindInChildren("btn_01").SetActive(false);
		// トップメニューページへのボタンは特別に非表示制御をします。
		if(bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().RANKINGLIST_WEBVIEW_BUTTON_ENABLE == 0)
		{
			go.FindInChildren("btn_00").SetActive(false);
		}
	}
}
