/*
 * Keeps a row of party status-effect icons, one per active status, centred below this object.
 * Awake keeps pt_eff_ic00 as a hidden template, moving it to the parent, and destroys the
 * placeholder children pt_eff_ic01 to pt_eff_ic13. Each UpdateStatus call handles one status
 * change: AddState matches the changed type against each listed status and either clones the
 * template with that status's party icon or destroys the matching icon. All icons that remain are
 * then laid out left to right. Statuses missing from the UpdateStatus list never get an icon.
 */
using UnityEngine;
using System.Collections.Generic;

public class dunUIPartyStateIcon : MonoBehaviour
{
	/// <summary>
	/// Pairs a status id with the icon clone shown for it; AddStateIcon checks before adding, so
	/// _list holds at most one entry per status.
	/// </summary>
	class CIconInfo
	{
		// Member
		public GameObject	_prefab = null;
		public int			_state = Table.eStatusTable.NULL;

		public CIconInfo( int state, GameObject go)
		{
			_state   = state;
			_prefab  = go;
		}
	}

	private static dunUIPartyStateIcon _instance = null;

	private static	GameObject	_prefab = null;

	private	List<CIconInfo> _list = null;

	private	const int ICON_SIZE = 52;

	// Accessor
	public static dunUIPartyStateIcon GetInstance()
	{
		return _instance;
	}

	///////////////////////////////////////////////////////////////////////////
	// Unity Event
	///////////////////////////////////////////////////////////////////////////
	private void Awake()
	{
		_instance = this.gameObject.GetComponent<dunUIPartyStateIcon>();

		_prefab = gameObject.FindInChildren("pt_eff_ic00");
		// Moved to the parent so the template is not among this object's children; clones sit
		// under this object only once AddStateIcon parents them.
		_prefab.transform.parent = this.gameObject.transform.parent;
		_prefab.transform.localScale = Vector3.one;
		_prefab.SetActive( false );

		// Each of the 13 names must exist, or go is null and the call on it throws. Detaching
		// first removes them from this object's children at once, since Destroy takes effect only
		// at the end of the frame.
		for( int i=1; i <= 13;i++ )
		{
			GameObject go = gameObject.FindInChildren( string.Format("pt_eff_ic{0:D2}", i) );
			go.transform.parent = null;
			go.SetActive( false );
			Destroy( go );
		}

		_list = new List<CIconInfo>();
	}

	private void OnDestroy()
	{
		_prefab = null;
		_instance = null;
	}

	///////////////////////////////////////////////////////////////////////////
	// public method
	///////////////////////////////////////////////////////////////////////////
	public void UpdateStatus( dunOpeParty player, dunOpePartyApplySts info_update, bool enable )
	{
		Debug.Log( "dunUIPartyStateIcon.UpdateStatus()" + info_update.Type );

		if( player == null )
		{
			return;	// 未生成
		}

		AddState( player, info_update.Type, enable, Table.eStatusTable.SILENCE );// 沈黙
		AddState( player, info_update.Type, enable, Table.eStatusTable.SLEEP );// 眠り
		AddState( player, info_update.Type, enable, Table.eStatusTable.AWAKE );// 起床(起床状態→通常状態への変化を抑制する状態異常)
		AddState( player, info_update.Type, enable, Table.eStatusTable.DRAGON );// 竜の末裔
		AddState( player, info_update.Type, enable, Table.eStatusTable.WEAK );// 虚弱
		AddState( player, info_update.Type, enable, Table.eStatusTable.QUICK );// 早行
		AddState( player, info_update.Type, enable, Table.eStatusTable.SLOW );// 鈍行
		AddState( player, info_update.Type, enable, Table.eStatusTable.ENDURE );// 耐久
		AddState( player, info_update.Type, enable, Table.eStatusTable.SAVE );// 倹約
		AddState( player, info_update.Type, enable, Table.eStatusTable.WASTE );// 浪費
		AddState( player, info_update.Type, enable, Table.eStatusTable.BERSERKER );// 狂戦
		AddState( player, info_update.Type, enable, Table.eStatusTable.IRON_WALL );// 鉄壁
		AddState( player, info_update.Type, enable, Table.eStatusTable.TELL );// 明るみ
		AddState( player, info_update.Type, enable, Table.eStatusTable.FLOAT );// 浮遊
		AddState( player, info_update.Type, enable, Table.eStatusTable.LAMP );// ランプ
		AddState( player, info_update.Type, enable, Table.eStatusTable.SURVEY );// 安否
		AddState( player, info_update.Type, enable, Table.eStatusTable.SEARCH );// 探索
		AddState( player, info_update.Type, enable, Table.eStatusTable.HAWK_EYE );// 鷹の目
		AddState( player, info_update.Type, enable, Table.eStatusTable.WEARINESS );// 疲労
		AddState( player, info_update.Type, enable, Table.eStatusTable.SECRET );// 隠密

		// ステートがある場合、中央寄せにする
		if( 0 < _list.Count )
		{
			// Integer arithmetic; with 3 icons and this object at local x 0, left starts at
			// -3*52/2 = -78, which places the icons at -78, -26 and 26. Subtracting this object's
			// own x centres the row on the parent's origin rather than on this object.
			float	left = -_list.Count * ICON_SIZE/2 - this.gameObject.transform.localPosition.x;
			for( int i=0; i < _list.Count; i++ )
			{
				_list[i]._prefab.transform.localPosition = new Vector3( left, 0, 0 );
				// Clones come from a deactivated template, so they stay hidden until this layout
				// pass activates them.
				_list[i]._prefab.SetActive( true );
				left += ICON_SIZE;
			}
		}
	}

	private void AddState( dunOpeParty player, int check_state, bool enable, int state)
	{
		if( player == null )
		{
			return;	// 未生成
		}

		// Only the call whose status equals the changed type does anything; all the others return
		// here.
		if( check_state != state )
		{
			return;	// 引数と違う
		}

		if( enable )
		{
			AddStateIcon( state );
		}
		else
		{
			DeleteStateIcon( state );
		}
	}

	private void AddStateIcon( int state )
	{
		CIconInfo icon = null;
		foreach( CIconInfo i in _list )
		{
			if( i._state == state )
			{
				icon = i;
				break;
			}
		}

		if( icon == null )
		{
			GameObject	ui_item = Instantiate(_prefab) as GameObject;

			ui_item.transform.parent = this.gameObject.transform;
			ui_item.transform.localScale = Vector3.one;

			// The sprite name comes from the status table's m_party_icon entry for this state.
			ui_item.GetComponent<UISprite>().spriteName = bsSingleton<gdTableHolder>.Instance.Status.Item( state ).m_party_icon;

			_list.Add( new CIconInfo( state, ui_item ) );
		}
	}

	private void DeleteStateIcon( int state )
	{
		CIconInfo icon = null;
		foreach( CIconInfo i in _list )
		{
			if( i._state == state )
			{
				icon = i;
				break;
			}
		}

		if( icon != null )
		{
			icon._prefab.transform.parent = null;
			icon._prefab.SetActive( false );
			Destroy( icon._prefab );
			// Removed after the loop has broken out, so the list is not changed during
			// enumeration.
			_list.Remove( icon );
		}
	}

}
