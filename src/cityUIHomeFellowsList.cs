/*
 * Runs the fellows list panel. Awake sets up a one-entry pulldown and detaches the row template,
 * which becomes the row prefab of a list controller. SetVisible(true) attaches a filter popup with
 * UpdateList as its callback, then starts ListReceive. ListReceive fetches the list from the
 * network and reapplies the filter and sort. UpdateList builds one row per id taken from the
 * popup's filtered info. Tapping a row opens a removal dialog; once the dialog closes, the filter
 * and sort are reapplied and the count label is refreshed.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using Object = UnityEngine.Object;

public class cityUIHomeFellowsList : MonoBehaviour
{
	cmnUIPopuplist _pop;

	private GameObject _prefab;
	private GameObject _fellows_num;
	private UiListController _lc;
	/// <summary>
	/// Holds user ids in the order of the filter popup's _list_info. UpdateList fills rows by
	/// position from this list.
	/// </summary>
	private List<int> _list_user = new List<int>();

	private static cityUIHomeFellowsList _instance = null;
	public static cityUIHomeFellowsList GetInstance() { return _instance; }

	/// ================================================================== ///

	void Awake()
	{
		// The static instance is needed by UpdateList, which finds the fellows_list child through
		// GetInstance.
		_instance = this.gameObject.GetComponent<cityUIHomeFellowsList>();

		GameObject pull = this.gameObject.FindInChildren("pull_down01");
		_pop = pull.AddComponent<cmnUIPopuplist>();

		UIPopupList list = pull.GetComponent<UIPopupList>();
		_pop.Init(ref list);
		_pop.Clear();

		_pop.Add( cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_HomeQuestSortAll ) );

		_pop.SetForceValue();

		_fellows_num = this.gameObject.transform.parent.gameObject.FindInChildren("fellows_num");

		_prefab = this.gameObject.FindInChildren("home_player_infor_win");
		// The template is moved out of this object's children so the cleanup loop below cannot
		// find and destroy it.
		_prefab.transform.parent = this.gameObject.transform.parent;

		var col0 = _prefab.FindInChildren("Background");
		col0.AddComponent<UIEventTrigger>();
		_prefab.SetActive(false);

		// Destroy only takes effect at the end of the frame. Each match is therefore detached
		// first; otherwise FindInChildren would keep returning the same object and the loop would
		// never end.
		for (;;) {
			var target = this.gameObject.FindInChildren("home_player_infor_win");
			if ( target == null ) {
				break;
			}
			target.transform.parent = null;
			Destroy(target);
			target.SetActive(false);
		}

		_lc = this.gameObject.FindInChildren("fellows_list").AddComponent<UiListController>();
		_lc.rootGoName = "fellows_list";
		_lc.partsPrefab = _prefab;
		// Init and ItemClear run only when the controller is not already in standby.
		if (_lc.isStandby() == false) {
			_lc.Init();
			_lc.ItemClear();
		}

		this.SetLabel();
	}

	void Start()
	{
		this.gameObject.SetActive(false);
		_fellows_num.SetActive(false);
	}

	void OnDestroy()
	{
		bsSingleton<gdUserData>.Instance.Local.AutoSaveItemListFilter();
		_instance = null;
	}

	//=====================================================================
	public void SetVisible(bool disp)
	{
		this.gameObject.SetActive(disp);
		_fellows_num.SetActive(disp);
		if (disp) {
			// The rows are reset to zero before the list is fetched again, and UpdateList later
			// re-sizes them.
			_lc.PartsReset(0);
			
			//フィルター
			if (null == this.gameObject.GetComponent<cmnUIFellowPop>()) {
				this.gameObject.AddComponent<cmnUIFellowPop>();
			}
			// The component is added only on the first show. Init runs on every show and binds
			// UpdateList again.
			var popup_fellow = this.gameObject.GetComponent<cmnUIFellowPop>();
			popup_fellow.Init(UpdateList);
			//リスト再取得
			StartCoroutine(this.ListReceive());

			UpdateNum();
		}
	}

	private void UpdateNum()
	{
		// The format string gets the current friend count as argument 0 and FriendMax as argument
		// 1.
		cmnUIVisibleCtrl.SetLabel(
			_fellows_num,
			string.Format( cmnUIString.GetStringDL( Table.eStringDownloadTable.CMN_VALUE_XXslashXX ),
					bsSingleton<gdUserData>.Instance.Friend.FriendInfo.m_list.Count,
					bsSingleton<gdUserData>.Instance.Friend.FriendInfo.FriendMax)
		);
	}

	private void SetLabel()
	{
		cmnUIVisibleCtrl.SetLabel(this.gameObject.FindInChildren("Toggle_00").FindInChildren("Label_toggle_00"), cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeFellowsButtonList ) );
	}

	//Friend list 更新通知
	void UpdateList()
	{
		var popup_fellow = this.gameObject.GetComponent<cmnUIFellowPop>();
		if ( popup_fellow != null) {
			// If there is no popup, the ids from the previous call are reused.
			_list_user.Clear();
			foreach (var inf in popup_fellow._list_info) {
				_list_user.Add(inf.id);
			}
		}
		// Rows are sized by the total friend count. The loop below indexes PartsList by position,
		// so it expects no more filtered ids than friends.
		_lc.PartsReset(bsSingleton<gdUserData>.Instance.Friend.FriendInfo.m_list.Count);
		Debug.Log(bsSingleton<gdUserData>.Instance.Friend.FriendInfo.m_list.Count);
		_lc.UpdateScrollBar(0);
		int idx = 0;
		foreach (var user_id in _list_user) {

			// A new Element is made for each user so each click closure captures its own user.
			var user_info = new cmnUIVisibleCtrl.Element() ;
			var user = bsSingleton<gdUserData>.Instance.Common.UserRefPool[user_id];

			user_info._icon_id = user.m_face;
			user_info._name = user.m_name;
			user_info._level = user.m_level;
			user_info._lastLogin = user.m_lastUpdate.dt;
			user_info._attack = user.m_attack;
			user_info._defence = user.m_defense;
			user_info._user_id = user_id;

			GameObject obj = _lc.PartsList[idx];
			obj.SetActive(true);

			// EventDelegate.Set replaces any earlier handler, so reused rows do not stack handlers
			// when the list is rebuilt.
			EventDelegate.Set(obj.FindInChildren("Background").GetComponent<UIEventTrigger>().onClick, delegate() {
				PlaySE();
				CallbackDelete(user_info);
			});

			cmnUIVisibleCtrl.CreateUserInfo(ref obj, ref user_info);
			idx++;
		}

		var fellows_list = cityUIHomeFellowsList.GetInstance().gameObject.FindInChildren("fellows_list");
		var label_empty = fellows_list.FindInChildren("Label_empty");
		cmnUIVisibleCtrl.SetLabel(label_empty, cmnUIString.GetStringDL(Table.eStringDownloadTable.CityKey07));
		// The empty-list label is shown only when no row was filled, for example when the filter
		// leaves zero ids.
		cmnUIVisibleCtrl.SetLabelEnable(label_empty, (0 < idx) ? false : true );
	}

	//=====================================================================
	// Callback:Parts
	// Buttom
	private void CallbackDelete(cmnUIVisibleCtrl.Element element)
	{
		StartCoroutine(this.StartRemoveCoroutine(element));
	}

	IEnumerator ListReceive()
	{
		cmnNetFriendList nfr = new cmnNetFriendList(null);
		// Polls the request once per frame. If the request asks for a scene change, it moves to
		// the default scene and skips the filter update.
		while (!nfr.IsFinished()) {
			yield return null;
		}
		if (nfr.IsChangeScene()) {
			nfr.ChangeDefaultScene();
			yield break;
		}
		
		cmnUIFellowPop pop = this.gameObject.GetComponent<cmnUIFellowPop>();
		if (pop != null) {
			pop.SetFilter();
			pop.SetSort();
		}
	}

	//=====================================================================
	IEnumerator StartRemoveCoroutine(cmnUIVisibleCtrl.Element element)
	{
		// The coroutine waits for the dialog to close, then reapplies the filter and sort and
		// refreshes the count, whatever the dialog's outcome.
		cityUIHomeRequestDlg.GetInstance().OpenRemove(element);

		while (cityUIHomeRequestDlg.GetInstance().IsOpen()) {
			yield return null;
		}

		cmnUIFellowPop pop = this.gameObject.GetComponent<cmnUIFellowPop>();
		if (pop != null) {
			pop.SetFilter();
			pop.SetSort();
		}
		UpdateNum();
	}
	//=====================================================================

	private void PlaySE()
	{
		bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.SYS_TAP_SMALL);
	}
	//=====================================================================
}
