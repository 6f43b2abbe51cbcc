/*
 * Keeps a filtered, sorted copy of a user item list for a dungeon item popup, driven by two NGUI
 * popup lists found by child name: "pull_down00" picks the category filter and "pull_down01" picks
 * the sort order. Init fills both lists and stores a callback. Enable restores the saved choices,
 * attaches change handlers and builds the list, and Disable detaches the handlers. Each rebuild
 * runs SetFilter and then SetSort, which reorders _list_info in place and then invokes the
 * callback, so the callback sees the finished list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Table;

public class dunUIListItemPop : MonoBehaviour
{
	public class CInfo
	{
		public string sname;
		public gdUserDataCommon.Item.Element data;
	};
	public delegate void Callback();
	private dunUIListItemPop.Callback _cb;
	/// <summary>
	/// Holds the result: SetFilter rebuilds it and SortOnly reorders it in place, and it is what
	/// exists when the Init callback runs.
	/// </summary>
	public List<MvItemUtil.CityItemUtil.tagUserItem> _list_info = new List<MvItemUtil.CityItemUtil.tagUserItem>();
	/// <summary>
	/// Values are cast from the filter popup index, so their order must match the nine entries Init
	/// adds to "pull_down00"; MAX is not one of them.
	/// </summary>
	private enum eFilter
	{
		ALL,
		KUSURI,
		GOFU,
		KIMYOU,
		SEISUI,
		MAKIMONO,
		ISHI,
		WEAPON,
		SHIELD,

		MAX
	};
	/// <summary>
	/// Cast from the sort popup index; the four entries added in Init map in order to NEW, GET,
	/// NAME and KIND.
	/// </summary>
	enum eSort
	{
		NEW,
		GET,
		NAME,
		KIND,

		MAX
	};
	
	/// <summary>
	/// Must run before Enable. It stores the callback that SetSort invokes, and it clears each
	/// popup's onChange list before calling Init and Clear and adding the entries.
	/// </summary>
	public void Init(Callback cb)
	{
		this._cb = cb;
		
		// ソート
		GameObject obj_pd00 = bsExtensionGameObject.FindInChildren(this.gameObject, "pull_down01");
		cmnUIPopuplist pd00 = obj_pd00.GetComponent<cmnUIPopuplist>();
		UIPopupList pdc00 = obj_pd00.GetComponent<UIPopupList>();
		pdc00.onChange.Clear();
		pd00.Init(ref pdc00);
		pd00.Clear();
		// The order of these entries defines the eSort index: 0 NEW, 1 GET, 2 NAME, 3 KIND.
		pd00.Add(cmnUIString.GetStringDL(Table.eStringDownloadTable.Dun_Item_SortNew));
		pd00.Add(cmnUIString.GetStringDL(Table.eStringDownloadTable.Dun_Item_SortOld));
		pd00.Add(cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_Item_SortName));
		pd00.Add(cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_Item_SortType));
		
		// フィルタ
		GameObject obj_pd01 = bsExtensionGameObject.FindInChildren(this.gameObject, "pull_down00");
		cmnUIPopuplist pd01 = obj_pd01.GetComponent<cmnUIPopuplist>();
		UIPopupList pdc01 = obj_pd01.GetComponent<UIPopupList>();
		pdc01.onChange.Clear();
		pd01.Init(ref pdc01);
		pd01.Clear();
		// Nine entries in eFilter order, from ALL at index 0 to SHIELD at index 8.
		pd01.Add(cmnUIString.GetStringDL(Table.eStringDownloadTable.Name_Icon_ALL));
		pd01.Add(cmnUIString.GetStringDL(Table.eStringDownloadTable.Name_Icon_002));
		pd01.Add(cmnUIString.GetStringDL(Table.eStringDownloadTable.Name_Icon_004));
		pd01.Add(cmnUIString.GetStringDL(Table.eStringDownloadTable.Name_Icon_001));
		pd01.Add(cmnUIString.GetStringDL(Table.eStringDownloadTable.Name_Icon_010));
		pd01.Add(cmnUIString.GetStringDL(Table.eStringDownloadTable.Name_Icon_008));
		pd01.Add(cmnUIString.GetStringDL(Table.eStringDownloadTable.Name_Icon_000));
		pd01.Add(cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_Equip_Filter_02));
		pd01.Add(cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_Equip_Filter_03));
	}
	
	/// <summary>
	/// Restores the saved sort and filter indices, attaches change handlers, then builds the list
	/// once. In a tutorial dungeon both indices start at 0 (NEW and ALL) and changes are not saved.
	/// Both handlers capture inList and enumerate it again on every change, so it must stay valid
	/// while the popup is enabled.
	/// </summary>
	public void Enable(IEnumerable<MvItemUtil.CityItemUtil.tagUserItem> inList)
	{
		int idx = 0;
		if (dunUtil.IsTutorial(bsSingleton<gdUserData>.Instance.Dungeon.DungeonId) == false)
		{
			idx = bsSingleton<gdUserData>.Instance.Local.GetItemListInfo(gdUserDataLocal.eItemListFilter.UseItemSort);
		}
		
		GameObject obj_pd00 = bsExtensionGameObject.FindInChildren(this.gameObject, "pull_down01");
		UIPopupList pdc00 = obj_pd00.GetComponent<UIPopupList>();
		// Handlers are cleared, and the new one is attached only after the saved index is forced
		// in; the first build comes from the explicit calls at the end of the method.
		pdc00.onChange.Clear();
		cmnUIPopuplist pd00 = obj_pd00.GetComponent<cmnUIPopuplist>();
		
		pd00.SetForceValue( idx );
		pd00.EnableOnChangeSE = true;
		
		// A sort change also refilters. SortOnly reorders _list_info in place and NEW reverses
		// whatever order it finds, so sorting again without a fresh filter would undo an earlier
		// reversal.
		EventDelegate.Set( pdc00.onChange , delegate() 
		{
			bsSingleton<bsSoundManager>.Instance.SE.Play(eSoundSETable.SYS_TAP_SMALL);
			SetFilter(inList);
			SetSort();
			if (dunUtil.IsTutorial(bsSingleton<gdUserData>.Instance.Dungeon.DungeonId) == false)
			{
				bsSingleton<gdUserData>.Instance.Local.SetItemListInfo(gdUserDataLocal.eItemListFilter.UseItemSort,pd00.Index());
			}
		});
		
		int _idx = 0;
		if (dunUtil.IsTutorial(bsSingleton<gdUserData>.Instance.Dungeon.DungeonId) == false)
		{
			_idx = bsSingleton<gdUserData>.Instance.Local.GetItemListInfo(gdUserDataLocal.eItemListFilter.UseItemFilter);
		}

		GameObject obj_pd01 = bsExtensionGameObject.FindInChildren(this.gameObject, "pull_down00");
		UIPopupList pdc01 = obj_pd01.GetComponent<UIPopupList>();
		pdc01.onChange.Clear();
		cmnUIPopuplist pd01 = obj_pd01.GetComponent<cmnUIPopuplist>();
		
		pd01.SetForceValue(_idx);
		pd01.EnableOnChangeSE = true;
		
		EventDelegate.Set( pdc01.onChange , delegate() 
		{
			bsSingleton<bsSoundManager>.Instance.SE.Play(eSoundSETable.SYS_TAP_SMALL);
			SetFilter(inList);
			SetSort();
			if (dunUtil.IsTutorial(bsSingleton<gdUserData>.Instance.Dungeon.DungeonId) == false)
			{
				bsSingleton<gdUserData>.Instance.Local.SetItemListInfo(gdUserDataLocal.eItemListFilter.UseItemFilter,pd01.Index());
			}
		});
		
		SetFilter(inList);
		SetSort();
	}
	
	/// <summary>
	/// Detaches both change handlers so the popups stop rebuilding the list and invoking the
	/// callback; the entries and saved indices are left as they are.
	/// </summary>
	public void Disable()
	{
		GameObject obj_pd00 = bsExtensionGameObject.FindInChildren(this.gameObject, "pull_down01");
		UIPopupList pdc00 = obj_pd00.GetComponent<UIPopupList>();
		pdc00.onChange.Clear();
		
		GameObject obj_pd01 = bsExtensionGameObject.FindInChildren(this.gameObject, "pull_down00");
		UIPopupList pdc01 = obj_pd01.GetComponent<UIPopupList>();
		pdc01.onChange.Clear();
	}

	/// <summary>
	/// Rebuilds _list_info from scratch in inList order, keeping only entries whose category
	/// matches the filter popup. Entries with an item id of 0 or less are dropped under every
	/// filter, ALL included.
	/// </summary>
	public void SetFilter(IEnumerable<MvItemUtil.CityItemUtil.tagUserItem> inList)
	{
		GameObject obj_pd01 = bsExtensionGameObject.FindInChildren(this.gameObject, "pull_down00");
		cmnUIPopuplist pd01 = obj_pd01.GetComponent<cmnUIPopuplist>();
		eFilter idx = (eFilter)pd01.Index();
		
		// Shows the text of the selected entry on the popup's label.
		cmnUIVisibleCtrl.SetLabel(obj_pd01, pd01.Value() );
		
		this._list_info.Clear();
		foreach(MvItemUtil.CityItemUtil.tagUserItem info in inList)
		{
			if( 0 >= info.data.m_itemId )
			{
				continue;
			}
			
			switch(idx)
			{
			case eFilter.ALL:
				this._list_info.Add( info );
				break;
			case eFilter.KUSURI:
				// Consumable categories need both the ITEM type and a matching icon id from the
				// item table, so an entry of another type with the same icon does not pass.
				if( info.data.m_type == gdUserDataCommon.Item.TYPE.ITEM &&
				    Table.eIconTable.ITEM_MEDICINE == bsSingleton<gdTableHolder>.Instance.Item.Item(info.data.m_itemId).m_iconId )
				{
					this._list_info.Add(info);
				}
				
				break;
			case eFilter.GOFU:
				if ( info.data.m_type == gdUserDataCommon.Item.TYPE.ITEM &&
				    Table.eIconTable.ITEM_CHARM == bsSingleton<gdTableHolder>.Instance.Item.Item(info.data.m_itemId).m_iconId )
				{
					this._list_info.Add(info);
				}
				
				break;
				
			case eFilter.KIMYOU:
				if ( info.data.m_type == gdUserDataCommon.Item.TYPE.ITEM &&
				    Table.eIconTable.ITEM_ODDLY == bsSingleton<gdTableHolder>.Instance.Item.Item(info.data.m_itemId).m_iconId )
				{
					this._list_info.Add(info);
				}
				
				break;
				
			case eFilter.SEISUI:
				if ( info.data.m_type == gdUserDataCommon.Item.TYPE.ITEM &&
				    Table.eIconTable.ITEM_CASE == bsSingleton<gdTableHolder>.Instance.Item.Item(info.data.m_itemId).m_iconId )
				{
					this._list_info.Add(info);
				}
				
				break;
				
			case eFilter.MAKIMONO:
				if ( info.data.m_type == gdUserDataCommon.Item.TYPE.ITEM &&
				    Table.eIconTable.ITEM_SCROLL == bsSingleton<gdTableHolder>.Instance.Item.Item(info.data.m_itemId).m_iconId )
				{
					this._list_info.Add(info);
				}
				
				break;
				
			case eFilter.ISHI:
				if ( info.data.m_type == gdUserDataCommon.Item.TYPE.ITEM &&
				    Table.eIconTable.ITEM_STONE == bsSingleton<gdTableHolder>.Instance.Item.Item(info.data.m_itemId).m_iconId )
				{
					this._list_info.Add(info);
				}
				
				break;
			// Weapons and shields are matched on type alone, without a table lookup.
			case eFilter.WEAPON:
				if( info.data.m_type == gdUserDataCommon.Item.TYPE.WEAPON )
				{
					this._list_info.Add(info);
				}
				
				break;
			case eFilter.SHIELD:
				if( info.data.m_type == gdUserDataCommon.Item.TYPE.SHIELD )
				{
					this._list_info.Add(info);
				}
				
				break;
			}
		}
	}

	/// <summary>
	/// Sorts and then notifies; SortOnly reorders without invoking the callback.
	/// </summary>
	public void SetSort()
	{
		this.SortOnly();
		
		if (this._cb != null)
		{
			this._cb();
		}
	}

	/// <summary>
	/// Reorders _list_info according to the sort popup. Only NAME and KIND actually sort. NEW
	/// reverses the filtered order, and GET leaves it as SetFilter built it, in inList order. For
	/// inList A, B, C, NEW gives C, B, A and GET keeps A, B, C.
	/// </summary>
	public void SortOnly()
	{
		GameObject obj_pd00 = bsExtensionGameObject.FindInChildren(this.gameObject, "pull_down01");
		cmnUIPopuplist pd00 = obj_pd00.GetComponent<cmnUIPopuplist>();
		eSort idx = (eSort)pd00.Index();

		cmnUIVisibleCtrl.SetLabel(obj_pd00, pd00.Value() );
		
		// Sorting works on a copy; the second switch rewrites _list_info from it.
		MvItemUtil.CityItemUtil.tagUserItem[] array = this._list_info.ToArray();
		
		switch(idx)
		{
		case eSort.KIND:
			// KIND orders by item type, then, for ITEM entries only, by icon id and then display
			// name. Other entries that share a type compare equal, and Array.Sort is not stable,
			// so their relative order is not fixed.
			System.Array.Sort(
				array, 
				delegate(MvItemUtil.CityItemUtil.tagUserItem x, MvItemUtil.CityItemUtil.tagUserItem y)
				{
					int ret = x.data.m_type.CompareTo(y.data.m_type);
					if ( ret == 0 && x.data.m_type == gdUserDataCommon.Item.TYPE.ITEM )
					{
						ret = bsSingleton<gdTableHolder>.Instance.Item.Item(x.data.m_itemId).m_iconId.CompareTo( bsSingleton<gdTableHolder>.Instance.Item.Item(y.data.m_itemId).m_iconId );
						
						if (ret == 0)
						{
							// ConvMikanteiName supplies the name that both name-based sorts
							// compare; string.CompareTo compares using the current culture.
							String name1 = MvItemUtil.CityItemUtil.ConvMikanteiName(x);
							String name2 = MvItemUtil.CityItemUtil.ConvMikanteiName(y);
							
							return name1.CompareTo(name2);
						}
					}
					
					return ret;
				}
			);
			
			break;
		case eSort.NAME:
			System.Array.Sort(
				array,
				delegate(MvItemUtil.CityItemUtil.tagUserItem x, MvItemUtil.CityItemUtil.tagUserItem y)
				{
					String name1 = MvItemUtil.CityItemUtil.ConvMikanteiName(x);
					String name2 = MvItemUtil.CityItemUtil.ConvMikanteiName(y);
					return name1.CompareTo(name2);
				}
			);
			break;
		}

		// GET has no case here, so _list_info keeps its filtered order.
		switch(idx)
		{
		case eSort.NAME:
		case eSort.KIND:
			this._list_info.Clear();
			
			foreach( MvItemUtil.CityItemUtil.tagUserItem data in array )
			{
				this._list_info.Add(data);
			}
			
			break;

		case eSort.NEW:
			
			// count is taken before Clear. The array still holds the filtered order, so walking it
			// from the last index adds the entries reversed. An empty list gives count -1 and the
			// loop never runs.
			int count = this._list_info.Count - 1;
			this._list_info.Clear();
			
            for (int i = count; 0 <= i; i--)
            {
				MvItemUtil.CityItemUtil.tagUserItem data = array[i];
				this._list_info.Add(data);
			}
			
			break;
		}
	}
}
