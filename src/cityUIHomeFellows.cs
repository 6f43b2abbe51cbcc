/*
 * Parent of the friends sections (menu, list, search, own id). Awake adds each section's
 * component, and Visible shows one section while storing in _callback how to hide it, so that the
 * next call hides it first. Each section sets its own header and footer labels, and the header
 * back button returns to the menu, or to home from the menu itself. CLOSE and MAX only hide the
 * current section and leave the header and the close callbacks unchanged.
 */
using Table;
using UnityEngine;
using System;

/*
 * 仲間（メニュー、一覧、検索、自分のID）の親ウインドウ
 */
public class cityUIHomeFellows : MonoBehaviour
{
	/* 表示状態 */
	public enum eType
	{
		CLOSE,

		MENU,
		LIST,
		SEARCH,
		USERS,
		MAX,
	};

	/* 前の表示を消すコールバック */
	Action<int>		_callback	= null;

	private static cityUIHomeFellows _instance = null;
	public static cityUIHomeFellows GetInstance(){ return _instance; }

	void Awake()
	{
		_instance = gameObject.GetComponent<cityUIHomeFellows>();

		gameObject.FindInChildren("fellows_menu").AddComponent<cityUIHomeFellowsMenu>();
		gameObject.FindInChildren("fellows_list").AddComponent<cityUIHomeFellowsList>();
		gameObject.FindInChildren("fellows_search").AddComponent<cityUIHomeFellowsSearch>();
		gameObject.FindInChildren("fellows_users").AddComponent<cityUIHomeFellowsUsers>();
	}

	void OnDestroy()
	{
		_instance = null;
	}

	/* 表示状態切り替え */
	public void Visible(eType disp_type)
	{
		// Only one section shows at a time: the one shown before is hidden first.
		if (_callback != null)
		{
			_callback(0);
			_callback = null;
		}

		cityUIHeader.eHeader header = cityUIHeader.eHeader.FELLOWS;
		cityUIFooter.eFooter footer = cityUIFooter.eFooter.FELLOWS;
		switch (disp_type)
		{
			case eType.MENU:
				cityUIHomeFellowsMenu.GetInstance().SetVisible(true);
				_callback = (int result) => { cityUIHomeFellowsMenu.GetInstance().SetVisible(false); };
				break;
			case eType.LIST:
				cityUIHomeFellowsList.GetInstance().SetVisible(true);
				_callback = (int result) => { cityUIHomeFellowsList.GetInstance().SetVisible(false); };
				header = cityUIHeader.eHeader.FELLOWS_LIST;
				footer = cityUIFooter.eFooter.FELLOWS_LIST;
				break;
			case eType.SEARCH:
				cityUIHomeFellowsSearch.GetInstance().SetVisible(true);
				_callback = (int result) => { cityUIHomeFellowsSearch.GetInstance().SetVisible(false); };
				header = cityUIHeader.eHeader.FELLOWS_SEARCH;
				footer = cityUIFooter.eFooter.FELLOWS_SEARCH;
				break;
			case eType.USERS:
				cityUIHomeFellowsUsers.GetInstance().SetVisible(true);
				_callback = (int result) => { cityUIHomeFellowsUsers.GetInstance().SetVisible(false); };
				header = cityUIHeader.eHeader.FELLOWS_MY_ID;
				footer = cityUIFooter.eFooter.FELLOWS_MY_ID;
				break;
			default:
				// CLOSE ends here after the earlier section is hidden, so nothing new is shown.
				return;
		}

		// シーンインスタンス依存
		cityUIHomeTop.GetInstance().SetCallBackClose((int result) => {
			// Any close from the home top runs Visible(CLOSE), which hides the current section
			// through _callback.
			Visible(eType.CLOSE);
		});

		// ヘッダー：メニューからはホームへ、それ以外はメニューへ戻る
		cityUIHeader.GetInstance().EnableHeaderButton(cmnUIString.GetStringDL(eStringDownloadTable.CITY_HeaderButtonBack), (int result) => {
			// disp_type is captured, so the button acts on the section that was shown when the
			// button was set.
			if (disp_type == eType.MENU)
			{
				cityUIHomeTop.GetInstance().CallbackSub(cityUIHomeTop.eSubType.NULL);
			}
			else
			{
				Visible(eType.MENU);
			}
		});
		cityUIHeader.GetInstance().SetHeaderLabel(header);
		cityUIFooter.GetInstance().SetFooterLabel(footer);
	}
}
