/*
 * Builds and keeps a filtered, sorted list of the user's characters for a popup with two
 * dropdowns, each read by item position. The child "pull_down00" selects an eFilter and
 * "pull_down01" selects an eSort. Init fills both dropdowns, restores their saved positions and
 * hooks change handlers. Enable, or a change on pull_down00, runs SetFilter to rebuild _list_info
 * from the character data and then SetSort; a change on pull_down01 only re-sorts. After each
 * SetSort the callback given to Init runs so its owner can read _list_info, and Disable unhooks
 * both handlers until Init runs again.
 */
using UnityEngine;
using System.Collections.Generic;

public class cmnUIFigurePopNormal : MonoBehaviour
{
	/// <summary>
	/// Values are cast from pull_down00's item position, so member order must match the order of
	/// that dropdown's pop.Add calls in Init: ALL is item 0 and RC_OTHER is item 9. MAX (10) equals
	/// that item count and bounds the restored index.
	/// </summary>
	private enum eFilter
	{
		ALL,
		R_SR,
		R_R,
		R_UC,
		R_C,
		J_FRONT,
		J_BACK,
		RC_H,
		RC_UP,
		RC_OTHER,

		MAX
	}
	/// <summary>
	/// Values are cast from pull_down01's item position, so member order must match that dropdown's
	/// eleven pop.Add calls in Init. MAX (11) bounds the restored index to 10.
	/// </summary>
	private enum eSort
	{
		TIME,
		LV_A,		// Lv昇順
		LV_D,		// Lv降順
		RARE_A,		// レア昇順
		RARE_D,		// レア降順
		ATK_A,		// 攻撃順 昇順
		ATK_D,		// 攻撃順 降順
		AC_A,		// 防御順 昇順
		AC_D,		// 防御順 降順
		ATTR,		// 属性順
		PS,			// 性格順

		MAX
	}

	public delegate void Callback();
	/// <summary>
	/// Set by Init and invoked by SetSort after every re-sort; when it is null the call is simply
	/// skipped.
	/// </summary>
	private Callback	_cb;

	//-----------------------------------------------------

	public class CInfo
	{
		/// <summary>
		/// One CInfo per character is built by SetFilter. Its fields are copied values, so later
		/// changes to the character are only picked up when SetFilter runs again.
		/// </summary>
		public long		id;
		public long		time;
		
		public string	name;

		public int		job;
		public int		ps;
		public int		lv;
		public int		rare;

		public int		atk;
		public int		ac;

		public int		attr;

		/// <summary>
		/// Every comparer in SortOnly sorts on this key first, in ascending order.
		/// </summary>
		public int		party;
	}
	/// <summary>
	/// Shared result list. SetFilter clears and refills it, SortOnly reorders it, and the
	/// callback's owner reads it. The same list object is kept throughout.
	/// </summary>
	public List<CInfo>	_list_info = new List<CInfo>();

	//-----------------------------------------------------

	//	Use this for initialization
	void Awake()
	{
	}

	/// <summary>
	/// Reads a stored dropdown position and falls back to value_min when it lies outside
	/// value_min..value_max; both the low and the high case use value_min. Example with 0..9: a
	/// stored 4 stays 4, while -1 or 12 both become 0.
	/// </summary>
	private int GetItemListInfo( gdUserDataLocal.eItemListFilter filter, int value_min, int value_max )
	{
		int work = gdUserData.Instance.Local.GetItemListInfo( filter );
		if( value_min > work )			work = value_min;
		if( value_max < work )			work = value_min;
		return work;
	}

	/// <summary>
	/// Stores the callback, then sets up pull_down00 (filter) and pull_down01 (sort). Init does not
	/// build the list itself, so the first _list_info comes from Enable.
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
			
			pop.Add( cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_FigureSort00 ) );
			pop.Add( cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_FigureSort01 ) );
			pop.Add( cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_FigureSort02 ) );
			pop.Add( cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_FigureSort03 ) );
			pop.Add( cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_FigureSort04 ) );
			pop.Add( cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_FigureSortPlus00 ) );
			pop.Add( cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_FigureSortPlus01 ) );
			pop.Add( cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_FigureSortPlus02 ) );
			pop.Add( cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_FigureSortPlus03 ) );
			pop.Add( cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_FigureSortPlus04 ) );
			
			// This dropdown's index is read by SetFilter as an eFilter, so it is clamped to
			// eFilter.MAX-1 = 9, matching the ten items added above; its stored key is FigureSort.
			pop.SetForceValue( GetItemListInfo( gdUserDataLocal.eItemListFilter.FigureSort, 0, (int)eFilter.MAX-1 ) );
			pop.EnableOnChangeSE = true;
			
			// Clearing first and then calling EventDelegate.Set leaves exactly one handler, so
			// calling Init again does not stack handlers.
			popupList.onChange.Clear();
			EventDelegate.Set( popupList.onChange, delegate() {
				bsSingleton<bsSoundManager>.Instance.SE.Play( Table.eSoundSETable.SYS_TAP_SMALL );
				// A filter change must rebuild the list from character data before sorting.
				// SetSort then reorders it and runs the callback, and only afterwards is the new
				// position saved.
				SetFilter();
				SetSort();
				
				gdUserData.Instance.Local.SetItemListInfo( gdUserDataLocal.eItemListFilter.FigureSort, pop.Index() );
			} );
		}

		// フィルタ
		{
			GameObject go_root		= bsExtensionGameObject.FindInChildren( this.gameObject, "pull_down01" );
			cmnUIPopuplist pop		= go_root.GetComponent<cmnUIPopuplist>();
			UIPopupList popupList	= go_root.GetComponent<UIPopupList>();
			pop.Init( ref popupList );
			pop.Clear();
			pop.Add( cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_FigureFilter00 ) );
			pop.Add( cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_FigureFilter04 ) );
			pop.Add( cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_FigureFilter05 ) );
			pop.Add( cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_FigureFilter06 ) );
			pop.Add( cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_FigureFilter07 ) );
			pop.Add( cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_FigureFilter08 ) );
			pop.Add( cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_FigureFilter09 ) );
			pop.Add( cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_FigureFilter10 ) );
			pop.Add( cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_FigureFilter11 ) );
			pop.Add( cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_FigureFilterPlus00 ) );
			pop.Add( cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_FigureFilter03 ) );
			// Clamped to eSort.MAX-1 = 10, matching the eleven items added above, since SortOnly
			// casts this index to eSort.
			pop.SetForceValue( GetItemListInfo( gdUserDataLocal.eItemListFilter.FigureFilter, 0, (int)eSort.MAX-1 ) );
			pop.EnableOnChangeSE = true;
			
			popupList.onChange.Clear();
			EventDelegate.Set( popupList.onChange, delegate() {
				bsSingleton<bsSoundManager>.Instance.SE.Play( Table.eSoundSETable.SYS_TAP_SMALL );
				// A sort change keeps the currently filtered entries and only reorders them.
				SetSort();
				
				gdUserData.Instance.Local.SetItemListInfo( gdUserDataLocal.eItemListFilter.FigureFilter, pop.Index() );
			} );
		}
	}

	/// <summary>
	/// Rebuilds and sorts _list_info from the current dropdown positions and fires the callback. It
	/// does not re-attach handlers that Disable removed.
	/// </summary>
	public void Enable()
	{
		SetFilter();
		SetSort();
	}

	/// <summary>
	/// Removes both change handlers and disables the component. Until Init runs again, dropdown
	/// changes no longer refresh the list.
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
	/// Works in two passes: it first turns every character into a CInfo, then copies into
	/// _list_info only those that pass the eFilter selected in pull_down00. It neither sorts nor
	/// runs the callback, so callers follow it with SetSort.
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
			CInfo load;
			load = new CInfo();
			load.id		= data.id;
			load.time	= data.insert_date;
			
			load.name	= data.name;
			
			load.job	= data.figure.job;
			load.ps		= data.potential.personality;
			load.lv		= data.potential.level;
			load.rare	= data.figure.rarity;
			
			// Attack and ac are computed once here, so the comparers in SortOnly compare plain
			// ints instead of recalculating per comparison.
			load.atk	= cmnUICalculation.CalcAttackCharacterBefore( data );
			load.ac		= cmnUICalculation.CalcAcCharacterBefore( data );
			
			load.attr	= data.potential.attr;
			
			load.party	= cmnUIUtility.GetPartyNo( data.id, 0 );
			// A negative party number becomes PartyMax. Under the ascending party key this places
			// such characters after any character whose party number is below PartyMax.
			if( 0 > load.party )		load.party = gdUserData.Instance.Party.PartyMax;
			
			temp.Add( load );
		}

		// フィルター
		_list_info.Clear();

		foreach( CInfo info in temp )
		{
			// Entries with a negative id are dropped before the character lookup below.
			if( 0 > info.id )	continue;

			// CInfo holds no race, so the character is looked up again by id for the race and
			// rarity checks.
			gdCharacter character = gdUserData.Instance.Character.Character[ info.id ];
			
			// An index with no case here, such as MAX, matches no entry and leaves _list_info
			// empty.
			switch( filter )
			{
			case eFilter.ALL:
				_list_info.Add( info );
				break;
			case eFilter.R_SR:
				if( Table.eRarityTable.SR == character.figure.rarity )				_list_info.Add( info );
				break;
			case eFilter.R_R:
				if( Table.eRarityTable.R == character.figure.rarity )				_list_info.Add( info );
				break;
			case eFilter.R_UC:
				if( Table.eRarityTable.UC == character.figure.rarity )				_list_info.Add( info );
				break;
			case eFilter.R_C:
				if( Table.eRarityTable.C == character.figure.rarity )				_list_info.Add( info );
				break;
			
			case eFilter.J_FRONT:
				// Both job groups first require IsNormalRace, so characters of other races are
				// excluded from J_FRONT and J_BACK even when their job matches.
				if( cmnUIUtility.IsNormalRace( character.figure.race ) )
				{
					if( cmnUIUtility.IsFighter( character.figure.job ) ||
						cmnUIUtility.IsSamurai( character.figure.job ) ||
						cmnUIUtility.IsLord( character.figure.job ) ||
						cmnUIUtility.IsNinja( character.figure.job ) )
					{
						_list_info.Add( info );
					}
				}
				break;
			case eFilter.J_BACK:
				if( cmnUIUtility.IsNormalRace( character.figure.race ) )
				{
					if( cmnUIUtility.IsPriest( character.figure.job ) ||
						cmnUIUtility.IsMagican( character.figure.job ) ||
						cmnUIUtility.IsThief( character.figure.job ) ||
						cmnUIUtility.IsBishop( character.figure.job ) )
					{
						_list_info.Add( info );
					}
				}
				break;
			
			// MONSTER is accepted here and also by RC_OTHER, so monster characters appear under
			// both filters.
			case eFilter.RC_H:
				if(
					(Table.eRaceTable.HUMAN == character.figure.race) ||
					(Table.eRaceTable.ELF == character.figure.race) ||
					(Table.eRaceTable.DWARF == character.figure.race) ||
					(Table.eRaceTable.HOBBIT == character.figure.race) ||
					(Table.eRaceTable.GNOME == character.figure.race) ||
					(Table.eRaceTable.MONSTER == character.figure.race)
				)
				{
					_list_info.Add( info );
				}
				break;
			case eFilter.RC_UP:
				if(
					(Table.eRaceTable.RARITYUP == character.figure.race) ||
					(Table.eRaceTable.EXP == character.figure.race) ||
					(Table.eRaceTable.AGE == character.figure.race)
				)
				{
					_list_info.Add( info );
				}
				break;
			case eFilter.RC_OTHER:
				if(
					(Table.eRaceTable.MONSTER == character.figure.race)	||
					(Table.eRaceTable.UNKNOWN == character.figure.race)	
				)
				{
					_list_info.Add( info );
				}
				break;
			}
		}
	}
	
	/// <summary>
	/// Reorders _list_info and then notifies the owner; with no callback set it only sorts.
	/// </summary>
	public void SetSort()
	{
		SortOnly();

		if( null == _cb )	return;

		_cb();
	}

	/// <summary>
	/// Sorts _list_info by the eSort selected in pull_down01 without running the callback. Every
	/// comparer puts party first (ascending) and id last, so ties resolve by id even though
	/// Array.Sort is not stable. The attack, ac, attribute and personality sorts also put
	/// CompareRace right after party.
	/// </summary>
	public void SortOnly()
	{
		GameObject go_root		= bsExtensionGameObject.FindInChildren( this.gameObject, "pull_down01" );
		cmnUIPopuplist pop		= go_root.GetComponent<cmnUIPopuplist>();
		eSort sort				= (eSort)pop.Index();
		cmnUIVisibleCtrl.SetLabel( go_root, pop.Value() );

		// The sort runs on a copy, and the same list object is then refilled, so holders of
		// _list_info see the new order.
		CInfo[] sort_list = _list_info.ToArray();

		// An index with no case leaves the array in filter order, and that order is written back
		// unchanged.
		switch( sort )
		{
		case eSort.TIME:
		{
			System.Array.Sort<CInfo>( sort_list,
				delegate( CInfo x, CInfo y )
				{
					int result;
					result = x.party.CompareTo( y.party );
					if( result != 0 )	return result;
					result = x.time.CompareTo( y.time );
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
					result = x.party.CompareTo( y.party );
					if( result != 0 )	return result;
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
					result = x.party.CompareTo( y.party );
					if( result != 0 )	return result;
					// Negating CompareTo reverses only the level key, while party and id still
					// ascend. Example within one party: levels 5, 9, 9 with ids 3, 1, 2 sort as 9
					// (id 1), 9 (id 2), 5 (id 3).
					result = 0 - x.lv.CompareTo( y.lv );
					if( result != 0 )	return result;
					return	x.id.CompareTo( y.id );
				}
			);
		}
			break;
		case eSort.RARE_A:
		{
			System.Array.Sort<CInfo>( sort_list,
				delegate( CInfo x, CInfo y )
				{
					int result;
					result = x.party.CompareTo( y.party );
					if( result != 0 )	return result;
					result = x.rare.CompareTo( y.rare );
					if( result != 0 )	return result;
					return	x.id.CompareTo( y.id );
				}
			);
		}
			break;
		case eSort.RARE_D:
		{
			System.Array.Sort<CInfo>( sort_list,
				delegate( CInfo x, CInfo y )
				{
					int result;
					result = x.party.CompareTo( y.party );
					if( result != 0 )	return result;
					result = 0 - x.rare.CompareTo( y.rare );
					if( result != 0 )	return result;
					return	x.id.CompareTo( y.id );
				}
			);
		}
			break;
		case eSort.ATK_A:
		{
			System.Array.Sort<CInfo>( sort_list,
				delegate( CInfo x, CInfo y )
				{
					int result;
					result = x.party.CompareTo( y.party );
					if( result != 0 )	return result;
					// Within a party, characters whose race passes IsNormalAndMonsterRace come
					// before the rest, and only then is attack compared.
					result = CompareRace( x.id, y.id );
					if( result != 0 )	return result;
					result = x.atk.CompareTo( y.atk );
					if( result != 0 )	return result;
					return	x.id.CompareTo( y.id );
				}
			);
		}
			break;
		case eSort.ATK_D:
		{
			System.Array.Sort<CInfo>( sort_list,
				delegate( CInfo x, CInfo y )
				{
					int result;
					result = x.party.CompareTo( y.party );
					if( result != 0 )	return result;
					result = CompareRace( x.id, y.id );
					if( result != 0 )	return result;
					result = -x.atk.CompareTo( y.atk );
					if( result != 0 )	return result;
					return	x.id.CompareTo( y.id );
				}
			);
		}
			break;
		case eSort.AC_A:
		{
			System.Array.Sort<CInfo>( sort_list,
				delegate( CInfo x, CInfo y )
				{
					int result;
					result = x.party.CompareTo( y.party );
					if( result != 0 )	return result;
					result = CompareRace( x.id, y.id );
					if( result != 0 )	return result;
					result = x.ac.CompareTo( y.ac );
					if( result != 0 )	return result;
					return	x.id.CompareTo( y.id );
				}
			);
		}
			break;
		case eSort.AC_D:
		{
			System.Array.Sort<CInfo>( sort_list,
				delegate( CInfo x, CInfo y )
				{
					int result;
					result = x.party.CompareTo( y.party );
					if( result != 0 )	return result;
					result = CompareRace( x.id, y.id );
					if( result != 0 )	return result;
					result = -x.ac.CompareTo( y.ac );
					if( result != 0 )	return result;
					return	x.id.CompareTo( y.id );
				}
			);
		}
			break;
		case eSort.ATTR:
		{
			System.Array.Sort<CInfo>( sort_list,
				delegate( CInfo x, CInfo y )
				{
					int result;
					result = x.party.CompareTo( y.party );
					if( result != 0 )	return result;
					result = CompareRace( x.id, y.id );
					if( result != 0 )	return result;
					// Attribute values ascend, with NONE placed last by CompareAttr.
					result = CompareAttr( x.attr, y.attr );
					if( result != 0 )	return result;
					return	x.id.CompareTo( y.id );
				}
			);
		}
			break;
		case eSort.PS:
		{
			System.Array.Sort<CInfo>( sort_list,
				delegate( CInfo x, CInfo y )
				{
					int result;
					result = x.party.CompareTo( y.party );
					if( result != 0 )	return result;
					result = CompareRace( x.id, y.id );
					if( result != 0 )	return result;
					result = x.ps.CompareTo( y.ps );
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

	/// <summary>
	/// Takes two ids and looks each character up. It returns -1 when only x's race passes
	/// IsNormalAndMonsterRace, 1 when only y's does, and 0 when both or neither do, so it only
	/// splits the characters into two groups.
	/// </summary>
	static private int CompareRace(long x, long y)
	{
		bool rc_x		= cmnUIUtility.IsNormalAndMonsterRace( gdUserData.Instance.Character.Character[x].figure.race );
		bool rc_y		= cmnUIUtility.IsNormalAndMonsterRace( gdUserData.Instance.Character.Character[y].figure.race );

		if( rc_x &&  false == rc_y )		return -1;
		if( false == rc_x &&  rc_y )		return 1;

		return	0;
	}
	
	/// <summary>
	/// Equal values give 0. Otherwise NONE sorts after every other value and the rest ascend
	/// numerically; for example, attributes 2, NONE, 1 sort as 1, 2, NONE.
	/// </summary>
	static private int CompareAttr( int x, int y )
	{
		if( x == y )			return 0;

		if( Table.eAttributeTable.NONE == x )		return 1;
		if( Table.eAttributeTable.NONE == y )		return -1;

		return x.CompareTo( y );
	}
}
