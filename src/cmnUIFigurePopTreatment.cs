/*
 * Keeps a filtered, sorted list of the characters that cityUIPartyTreatment.IsTreatment selects,
 * driven by two dropdowns. "pull_down00" picks an eFilter by status bit and "pull_down01" picks an
 * eSort by time, gold or level. Init fills the dropdowns, restores saved positions and hooks
 * handlers. Enable or a pull_down00 change runs SetFilter then SetSort, while a pull_down01 change
 * only runs SetSort. SetSort runs the Init callback after reordering _list_info, and Disable
 * unhooks both handlers until Init runs again.
 */
using UnityEngine;
using System.Collections.Generic;

public class cmnUIFigurePopTreatment : MonoBehaviour
{
#region DELEGATE
	public delegate void Callback();
#endregion


#region PUBLIC VARIABLES

	public class CInfo
	{
		/// <summary>
		/// Built by SetFilter from each selected character: id, insert date, gold from
		/// GetTreatmentGold(data, 0) and level. The comparers read only these fields.
		/// </summary>
		public long		id;
		public long		time;

		public int		gold;
		public int		lv;
	}
	/// <summary>
	/// SetFilter clears and refills this list and SortOnly reorders it in place; the same list
	/// object is kept.
	/// </summary>
	public List<CInfo>	_list_info = new List<CInfo>();
#endregion // PUBLIC VARIABLES

	//	Use this for initialization
	void Awake()
	{
	}
	
	/// <summary>
	/// A stored position outside the range falls back to value_min on either side; with 0..3, a
	/// stored 5 becomes 0.
	/// </summary>
	private int GetItemListInfo( gdUserDataLocal.eItemListFilter filter, int value_min, int value_max )
	{
		int work = gdUserData.Instance.Local.GetItemListInfo( filter );
		if( value_min > work )			work = value_min;
		if( value_max < work )			work = value_min;
		return work;
	}
	
	
	/// <summary>
	/// Item positions in both dropdowns must match the member order of eFilter and eSort, which
	/// each have four selectable values.
	/// </summary>
	public void Init( Callback cb )
	{
		_cb = cb;

		// ソート
		{
			GameObject go_root		= bsExtensionGameObject.FindInChildren( this.gameObject, "pull_down00" );
			cmnUIPopuplist pop		= go_root.GetComponent<cmnUIPopuplist>();
			UIPopupList popupList	= go_root.GetComponent<UIPopupList>();
			pop.Init( ref popupList );
			pop.Clear();
			pop.Add( cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_TreatmentSort00 ) );
			pop.Add( cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_TreatmentSort01 ) );
			pop.Add( cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_TreatmentSort02 ) );
			pop.Add( cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_TreatmentSort03 ) );
			// The bound is eSort.MAX-1 = 3, which equals eFilter.MAX-1 because each enum has four
			// selectable members.
			pop.SetForceValue( GetItemListInfo( gdUserDataLocal.eItemListFilter.TreatmentSort, 0, (int)eSort.MAX-1 ) );
			pop.EnableOnChangeSE = true;
			
			popupList.onChange.Clear();
			EventDelegate.Set( popupList.onChange, delegate() {
				bsSingleton<bsSoundManager>.Instance.SE.Play( Table.eSoundSETable.SYS_TAP_SMALL );
				// Changing the status filter rebuilds the list before sorting; the new position is
				// saved afterwards.
				SetFilter();
				SetSort();

				gdUserData.Instance.Local.SetItemListInfo( gdUserDataLocal.eItemListFilter.TreatmentSort, pop.Index() );
			} );
		}

		// フィルタ
		{
			GameObject go_root		= bsExtensionGameObject.FindInChildren( this.gameObject, "pull_down01" );
			cmnUIPopuplist pop		= go_root.GetComponent<cmnUIPopuplist>();
			UIPopupList popupList	= go_root.GetComponent<UIPopupList>();
			pop.Init( ref popupList );
			pop.Clear();
			pop.Add( cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_TreatmentFilter00 ) );
			pop.Add( cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_TreatmentFilter02 ) );
			pop.Add( cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_TreatmentFilter03 ) );
			pop.Add( cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_TreatmentFilter04 ) );
			pop.SetForceValue( GetItemListInfo( gdUserDataLocal.eItemListFilter.TreatmentFilter, 0, (int)eFilter.MAX-1 ) );
			pop.EnableOnChangeSE = true;
			
			popupList.onChange.Clear();
			EventDelegate.Set( popupList.onChange, delegate() {
				bsSingleton<bsSoundManager>.Instance.SE.Play( Table.eSoundSETable.SYS_TAP_SMALL );
				// A sort change reorders the existing filtered entries only.
				SetSort();

				gdUserData.Instance.Local.SetItemListInfo( gdUserDataLocal.eItemListFilter.TreatmentFilter, pop.Index() );
			} );
		}
	}

	public void Enable()
	{
		SetFilter();
		SetSort();
	}

	/// <summary>
	/// Removes both change handlers and disables the component; dropdown changes do nothing until
	/// Init runs again.
	/// </summary>
	public void Disable()
	{
		{
			GameObject go_root		= bsExtensionGameObject.FindInChildren( this.gameObject, "pull_down00" );
			UIPopupList popupList	= go_root.GetComponent<UIPopupList>();
			popupList.onChange.Clear();
		}
		{
			GameObject go_root		= bsExtensionGameObject.FindInChildren( this.gameObject, "pull_down01" );
			UIPopupList popupList	= go_root.GetComponent<UIPopupList>();
			popupList.onChange.Clear();
		}
		enabled = false;
	}

	/// <summary>
	/// Only characters that pass IsTreatment are turned into CInfo entries. _list_info is then
	/// refilled with those whose status has the selected bit, or with all of them for ALL.
	/// </summary>
	public void SetFilter()
	{
		// filter
		GameObject go_root		= bsExtensionGameObject.FindInChildren( this.gameObject, "pull_down00" );
		cmnUIPopuplist pop		= go_root.GetComponent<cmnUIPopuplist>();
		eFilter filter			= (eFilter)pop.Index();
		cmnUIVisibleCtrl.SetLabel( go_root, pop.Value() );

		List<CInfo> temp = new List<CInfo>();
		foreach( gdCharacter data in gdUserData.Instance.Character.CharacterList )
		{
			if( cityUIPartyTreatment.IsTreatment( data ) )
			{
				CInfo load;
				load		= new CInfo();
				load.id		= data.id;
				load.time	= data.insert_date;
				load.gold	= cityUIPartyTreatment.GetTreatmentGold( data, 0 );
				load.lv		= data.potential.level;
				temp.Add( load );
			}
		}
		
		// フィルター
		_list_info.Clear();
		
		foreach( CInfo info in temp )
		{
			if( 0 > info.id )	continue;

			gdCharacter character = gdUserData.Instance.Character.Character[ info.id ];
			
			// An index with no case here matches no entry and leaves _list_info empty.
			switch( filter )
			{
			case eFilter.ALL:
				_list_info.Add( info );
				break;
			case eFilter.STONE:
				// status is tested as a bit set indexed by eStatusTable values, so a character
				// with both the STONE and DEAD bits set matches either filter.
				if( 0 != (character.potential.status & (1<<(int)Table.eStatusTable.STONE)) )		_list_info.Add( info );
				break;
			case eFilter.DEAD:
				if( 0 != (character.potential.status & (1<<(int)Table.eStatusTable.DEAD)) )			_list_info.Add( info );
				break;
			case eFilter.ASH:
				if( 0 != (character.potential.status & (1<<(int)Table.eStatusTable.ASH)) )			_list_info.Add( info );
				break;
			}
		}
	}
	
	public void SetSort()
	{
		SortOnly();
		
		if( null == _cb )	return;
		
		_cb();
	}
	
	/// <summary>
	/// Unlike the figure popup there is no party or race key. Each comparer orders one field,
	/// ascending except for descending level, and then falls back to id because Array.Sort is not
	/// stable.
	/// </summary>
	public void SortOnly()
	{
		GameObject go_root		= bsExtensionGameObject.FindInChildren( this.gameObject, "pull_down01" );
		cmnUIPopuplist pop		= go_root.GetComponent<cmnUIPopuplist>();
		eSort sort				= (eSort)pop.Index();
		cmnUIVisibleCtrl.SetLabel( go_root, pop.Value() );
		
		CInfo[] sort_list = _list_info.ToArray();
		
		switch( sort )
		{
		case eSort.TIME:
		{
			System.Array.Sort<CInfo>( sort_list,
				delegate( CInfo x, CInfo y )
				{
					int result;
					result = x.time.CompareTo( y.time );
					if( result != 0 )	return result;
					return	x.id.CompareTo( y.id );
				}
			);
		}
			break;
		case eSort.GOLD:
		{
			System.Array.Sort<CInfo>( sort_list,
				delegate( CInfo x, CInfo y )
				{
					int result;
					result = x.gold.CompareTo( y.gold );
					if( result != 0 )	return result;
					return	x.id.CompareTo( y.id );
				}
			);
		}
			break;
		case eSort.LV_A:
		{
			System.Array.Sort<CInfo>( sort_list,
				delegate( CInfo x, CInfo y )
				{
					int result;
					result = x.lv.CompareTo( y.lv );
					if( result != 0 )	return result;
					return	x.id.CompareTo( y.id );
				}
			);
		}
			break;
		case eSort.LV_D:
		{
			System.Array.Sort<CInfo>( sort_list,
				delegate( CInfo x, CInfo y )
				{
					int result;
					// Example: levels 3, 7, 3 with ids 4, 2, 1 sort as 7 (id 2), 3 (id 1), 3 (id
					// 4).
					result = 0 - x.lv.CompareTo( y.lv );
					if( result != 0 )	return result;
					return	x.id.CompareTo( y.id );
				}
			);
		}
			break;
		}		
		// ソートの更新
		_list_info.Clear();
		foreach( CInfo info in sort_list )
		{
			_list_info.Add( info );
		}
	}
#region DEFINE

	/// <summary>
	/// Member order must match pull_down00's four items, ALL followed by the three status filters,
	/// because SetFilter casts the item position.
	/// </summary>
	private enum eFilter
	{
		ALL,
		STONE,
		DEAD,
		ASH,
		
		MAX,
	}

	/// <summary>
	/// Member order must match pull_down01's four items, because SortOnly casts the item position.
	/// </summary>
	private enum eSort
	{
		TIME,
		GOLD,
		LV_A,		// Lv昇順
		LV_D,		// Lv降順
		
		MAX
	}




#endregion // DEFINE
#region PRIVATE VARIABLES
	/// <summary>
	/// Set by Init; SetSort calls it after each reorder when it is not null.
	/// </summary>
	private Callback	_cb;

#endregion // PRIVATE VARIABLES
	

}
