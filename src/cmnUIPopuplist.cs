using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Wraps an NGUI UIPopupList: fills its items, sets a value without firing onChange, reads the
/// selection back as text or index and plays the change SE when enabled.
/// </summary>
public class cmnUIPopuplist : MonoBehaviour
{
	private UIPopupList	_popup				= null;
	private bool		_is_force			= false;

	// 選択変更時にSEを鳴らすか
	public bool EnableOnChangeSE { get; set; }

	public void Init( ref UIPopupList popup )
	{
		_popup				= popup;
		EventDelegate.Add( _popup.onChange, OnChangeSE );
	}

	public void Add( string item )
	{
		_popup.items.Add( item );
	}

	public void Clear()
	{
		_popup.items.Clear();
	}

	/// <summary>
	/// Selects the item at index without running the change callbacks. An index outside the items
	/// selects the first one.
	/// </summary>
	public void SetForceValue( int index = 0 )
	{
		if( 0 >= _popup.items.Count )
		{
			return;
		}
		if( 0 > index || _popup.items.Count <= index )
		{
			index			= 0;
		}
		List<EventDelegate> callbacks	= new List<EventDelegate>( _popup.onChange );
		_popup.onChange.Clear();
		_is_force			= true;
		_popup.value		= _popup.items[index];
		_is_force			= false;
		_popup.onChange.AddRange( callbacks );
	}

	public void SetCallBackFunc( EventDelegate.Callback func )
	{
		EventDelegate.Add( _popup.onChange, func );
	}

	public void RemoveCallBackFunc( EventDelegate.Callback func )
	{
		EventDelegate.Remove( _popup.onChange, func );
	}

	// 選択中の文字列
	public string Value()
	{
		return _popup.value;
	}

	// 選択中の番号（無ければ -1）
	public int Index()
	{
		return _popup.items.IndexOf( _popup.value );
	}

	public int GetValue()
	{
		return Index();
	}

	void OnChangeSE()
	{
		if( EnableOnChangeSE && !_is_force )
		{
			cmnUIUtility.PlayTapSE();
		}
	}
}
