/*
 * Builds a list of friends from user data and reorders it by the option chosen in a pull-down.
 * Init fills the "pull_down01" popup with nine sort labels, restores the saved choice, and binds a
 * change handler that plays a sound, re-sorts and saves the new index. SetFilter rebuilds
 * _list_info from the friend list, and SetSort reads the popup index, sorts a copy, writes it back
 * into the same list and then calls the callback given to Init. SetFilter has to run before
 * SetSort for new friend data to appear. Awake makes sure the popup helper component exists before
 * Init uses it.
 */
using UnityEngine;
using System;
using System.Collections.Generic;


//==========================================================================
/// <summary>
/// フェロー一覧 プルダウン
/// </summary>
public class cmnUIFellowPop : MonoBehaviour {
	public class CInfo {
		public int		id;
		public int		rank;
		public int		atk;
		public int		ac;
		public long		update;
		public long		add_time;

		/// <summary>
		/// Only the first character of the user's name is kept, so the NAME sort compares that one
		/// character and breaks ties by add_time.
		/// </summary>
		public char		name;
	}

	public delegate void Callback();

	// ソート
	private enum eSort {
		/// <summary>
		/// SetSort casts the popup index straight to eSort, so these nine values must stay in the
		/// same order as the nine labels added in Init.
		/// </summary>
		TIME = 0,
		NAME,
		RANK_A,
		RANK_D,
		ATK_A,
		ATK_D,
		AC_A,
		AC_D,
		UPDATE,
		MAX
	}

	public List<CInfo>	_list_info = new List<CInfo>();
	Callback			_cb;


	//--------------------------------------------------------------------------
	/// <summary>
	/// 毎回呼ばれる 初期化
	/// </summary>
	public void Init(Callback cb)
	{
		_cb = cb;

		// プルダウンリスト設定＆イベント登録
		GameObject go = bsExtensionGameObject.FindInChildren(gameObject, "pull_down01");
		cmnUIPopuplist    list = go.GetComponent<cmnUIPopuplist>();
		UIPopupList       pop  = go.GetComponent<UIPopupList>();
		// Init runs each time the list is shown, so the old change handler is cleared before the
		// entries are rebuilt.
		pop.onChange.Clear();
		list.Clear();
		list.Init(ref pop);
		list.Add( cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_FellowsSort00) );
		list.Add( cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_FellowsSort01) );
		list.Add( cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_FellowsSort02) );
		list.Add( cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_FellowsSort03) );
		list.Add( cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_FellowsSort04) );
		list.Add( cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_FellowsSort05) );
		list.Add( cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_FellowsSort06) );
		list.Add( cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_FellowsSort07) );
		list.Add( cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_FellowsSort08) );
		// Restores the index that the change handler below saved with SetItemListInfo.
		list.SetForceValue( bsSingleton<gdUserData>.Instance.Local.GetItemListInfo(gdUserDataLocal.eItemListFilter.FellowsSort) );
		// Awake turns the change sound off; it is turned on here only after the entries and saved
		// value are in place.
		list.EnableOnChangeSE = true;
		EventDelegate.Set(
			pop.onChange,
			() => {
				bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.SYS_TAP_SMALL);
				SetSort();
				bsSingleton<gdUserData>.Instance.Local.SetItemListInfo(
						gdUserDataLocal.eItemListFilter.FellowsSort,
						MvDungeonUtil.CityDungeonUtil.GetIndex(pop)
					);
			}
		);
	}

	public void Disable()
	{
		// プルダウンリストのイベント解除
		GameObject go = bsExtensionGameObject.FindInChildren(gameObject, "pull_down01");
		UIPopupList       pop  = go.GetComponent<UIPopupList>();
		pop.onChange.Clear();

		// Init does not set enabled back to true, so the component stays disabled after this call.
		enabled = false;
	}


	//--------------------------------------------------------------------------
	/// <summary>
	/// リスト セット
	/// </summary>
	public void SetFilter()
	{
		_list_info.Clear();
		// Friends whose id is missing from UserRefPool are skipped, so _list_info can hold fewer
		// entries than the friend list.
		for(int i2=0; bsSingleton<gdUserData>.Instance.Friend.FriendInfo.m_list.Count>i2; ++i2)
		{
			cmnUIVisibleCtrl.Element elem = new cmnUIVisibleCtrl.Element();
			gdUserDataFriend.Friend.Element el2 = bsSingleton<gdUserData>.Instance.Friend.FriendInfo.m_list[i2];

			if( ! bsSingleton<gdUserData>.Instance.Common.UserRefPool.ContainsKey(el2.m_id) ) {
				continue;
			}
			gdUserDataCommon.UserRef ur = bsSingleton<gdUserData>.Instance.Common.UserRefPool[el2.m_id];

			// 表示情報
			CInfo info = new CInfo();
			info.id = el2.m_id;
			info.name   = ur.m_name[0];
			info.rank   = ur.m_level;
			info.atk    = ur.m_attack;
			info.ac     = ur.m_defense;
			// Dates are stored as Ticks so the sorts compare them as plain long numbers.
			info.update = ur.m_lastUpdate.dt.Ticks;
			info.add_time = el2.m_insert_date.dt.Ticks;
			_list_info.Add( info );
		}
	}


	//--------------------------------------------------------------------------
	/// <summary>
	/// ソート
	/// </summary>
	public void SetSort()
	{
		GameObject go = bsExtensionGameObject.FindInChildren(gameObject, "pull_down01");
		cmnUIPopuplist    list = go.GetComponent<cmnUIPopuplist>();
		// An index at MAX or beyond matches no case below, so the list keeps its current order but
		// is still written back and the callback still runs.
		eSort filter = (eSort)list.Index();
		cmnUIVisibleCtrl.SetLabel(go, list.Value());

		CInfo[] arr = _list_info.ToArray();
		switch(filter)
		{
			case eSort.TIME:
				// Ascending add_time puts the friend added earliest first.
				Array.Sort(arr, (x, y) => x.add_time.CompareTo(y.add_time) );
				break;

			case eSort.NAME:
				Array.Sort(arr, (x, y) => {
					int re = x.name.CompareTo(y.name);
					if(re!=0) return re;
					return x.add_time.CompareTo(y.add_time);
				} );
				break;

			case eSort.RANK_A:
				Array.Sort(arr, (x, y) => {
					int re = x.rank.CompareTo(y.rank);
					if(re!=0) return re;
					return x.add_time.CompareTo(y.add_time);
				} );
				break;

			case eSort.RANK_D:
				Array.Sort(arr, (x, y) => {
					// Negating the comparison gives a descending order: for ranks 5 and 3,
					// CompareTo returns 1, negated to -1, so rank 5 comes first; equal ranks still
					// put the earliest added first.
					int re = -x.rank.CompareTo(y.rank);
					if(re!=0) return re;
					return x.add_time.CompareTo(y.add_time);
				} );
				break;

			case eSort.ATK_A:
				Array.Sort(arr, (x, y) => {
					int re = x.atk.CompareTo(y.atk);
					if(re!=0) return re;
					return x.add_time.CompareTo(y.add_time);
				} );
				break;

			case eSort.ATK_D:
				Array.Sort(arr, (x, y) => {
					int re = -x.atk.CompareTo(y.atk);
					if(re!=0) return re;
					return x.add_time.CompareTo(y.add_time);
				} );
				break;

			case eSort.AC_A:
				Array.Sort(arr, (x, y) => {
					int re = x.ac.CompareTo(y.ac);
					if(re!=0) return re;
					return x.add_time.CompareTo(y.add_time);
				} );
				break;

			case eSort.AC_D:
				Array.Sort(arr, (x, y) => {
					int re = -x.ac.CompareTo(y.ac);
					if(re!=0) return re;
					return x.add_time.CompareTo(y.add_time);
				} );
				break;

			case eSort.UPDATE:
				Array.Sort(arr, (x, y) => {
					// Descending by last update, so the most recently updated friend comes first.
					int re = 0-x.update.CompareTo(y.update);
					if(re!=0) return re;
					return x.add_time.CompareTo(y.add_time);
				} );
				break;
		}
		// The sorted array is copied back into the existing list rather than replacing it, so the
		// public _list_info keeps the same List object.
		_list_info.Clear();
		foreach(CInfo e in arr){
			_list_info.Add(e);
		}

		// The callback runs after every sort, including those started from the pull-down, and is
		// skipped when Init was given null.
		if(_cb != null){
			_cb();
		}
	}
	
	/// <summary>
	/// Adds cmnUIPopuplist when missing so that Init and SetSort always find one on "pull_down01".
	/// </summary>
	void Awake()
	{
		GameObject go = bsExtensionGameObject.FindInChildren(gameObject, "pull_down01");
		if(go.GetComponent<cmnUIPopuplist>() == null){
			go.AddComponent<cmnUIPopuplist>();
		}
		go.GetComponent<cmnUIPopuplist>().EnableOnChangeSE = false;
	}
}
