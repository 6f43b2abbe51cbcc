/*
 * Shows one character's status window in the dungeon through a cmnUIFigureStatus component added
 * in Awake, and tracks whether that character's equipment changed while it was open. VisibleView
 * stores the character id, opens the two-button view, shows conditions, enables or disables the
 * mage and priest icons, and snapshots the equipped db ids. Closing the window, or closing a spell
 * list opened from it, calls ChangeEquip. When SetEquipChange has been called, ChangeEquip
 * compares the snapshot with the current equipment and sets or clears the player's EquipChange.
 * CallbackClose then runs ChangeEquipExecute and hides the window.
 */
using System.Collections.Generic;
using UnityEngine;

public class dunUIStatus : MonoBehaviour
{

	private static dunUIStatus _instance = null;

	// Member
	private List<long>	_equip_id = new List<long>();
	private bool		_is_equip_change = false;

	/// <summary>
	/// Static character id; -1 means none, and CallbackEquip acts only when it is non-negative.
	/// </summary>
	private static long _chara = -1;

	///////////////////////////////////////////////////////////////////////////
	// 状態異常
	///////////////////////////////////////////////////////////////////////////
	private static int	_now_state = Table.eStatusTable.NULL;

	// Accessor
	public static dunUIStatus GetInstance()
	{
		return _instance;
	}

	/////////////////////////////////////////////////////
	// 装備系
	public void SetEquipChange()
	{
		_is_equip_change = true;
	}

	///////////////////////////////////////////////////////////////////////////
	// Unity Event
	///////////////////////////////////////////////////////////////////////////
	private void Awake()
	{
		_instance = this.gameObject.GetComponent<dunUIStatus>();

	    // win00 is the visible panel, and SetCamera takes its TopLeft and BottomRight corners to
	    // place the character view.
	    gameObject.FindInChildren( "win00" ).SetActive( true );
	    gameObject.FindInChildren( "win01" ).SetActive( false );

		this.gameObject.AddComponent<cmnUIFigureStatus>();
	}

	private void OnDestroy()
	{
		// 破棄時にアイテム一覧のフィルタを保存する
		bsSingleton<gdUserData>.Instance.Local.AutoSaveItemListFilter();

		_instance = null;
	}

	///////////////////////////////////////////////////////////////////////////
	// public method
	///////////////////////////////////////////////////////////////////////////
	// 表示をセットする
	public void VisibleView( long chara )
	{
		SetCamera( true );

		_chara = chara;
		cmnUIFigureStatus.GetInstance().OpenTwoButton( bsSingleton<gdUserData>.Instance.Character.Character[chara], CallbackClose, CallbackEquip );
		cmnUIFigureStatus.GetInstance().SetTwoButton( cmnUIString.GetString(Table.eStringTable.BUTTONclose), cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_Equip_Button) );
		cmnUIFigureStatus.GetInstance().UpdateCondition( cmnInitFaces.GetCharaStateList(_chara) );
		
		InitCallback();

		// 装備追加
		_equip_id.Clear();
		// Reset so a SetEquipChange left over from an earlier view does not trigger a comparison
		// against this new snapshot.
		_is_equip_change = false;
		gdCharacter	ch = bsSingleton<gdUserData>.Instance.Character.Character[chara];
		if( ch != null )
		{
			foreach( gdEquipInfo eq in ch.equip.info )
			{
				// A negative dbId marks an empty slot; ChangeEquip skips it the same way, so both
				// sides compare the same set.
				if( 0 > eq.dbId )
				{
					continue;
				}

				_equip_id.Add( eq.dbId );
			}
		}
	}

	public void Invisible()
	{
		SetCamera( false );
		cmnUIVisibleCtrl.StartTween( gameObject.FindInChildren("figure_status_a"), ()=>{ cmnUIFigureStatus.GetInstance().Invisible(); }, true, false );
	}

	private void SetCamera( bool flag )
	{
		if( flag )
		{
			GameObject w = gameObject.FindInChildren( "win00" );
			cmnUICamera.GetInstance().SetVisibleNormalChara( flag, w.FindInChildren("TopLeft").transform, w.FindInChildren("BottomRight").transform );
		}
		else
		{
			cmnUICamera.GetInstance().SetVisibleNormalChara( flag, null, null );
		}
	}

	///////////////////////////////////////////////////////////////////////////
	// そのほかメソッド
	///////////////////////////////////////////////////////////////////////////
	private void InitCallback()
	{
		gdCharacter	ch = bsSingleton<gdUserData>.Instance.Character.Character[_chara];

		dunOpePartyMember	member = cmnUIUtility.CharaToMember( _chara );
		// A spell icon gets a callback only if the character has that genre and the player allows
		// both spells and actions for the member; the priest check below follows the same rule.
		if( !cmnUIUtility.IsSpellGenreExist( ch, Table.eSpellGenreTable.Mage ) ||
			!bsSingleton<dunManager>.Instance.Holder.m_player.CanSpell( member ) || !bsSingleton<dunManager>.Instance.Holder.m_player.CanAction( member ))
		{
			// 魔術アイコンがない
			cmnUIFigureStatus.GetInstance().SetCallbackMag( false, null );
		}
		else
		{
			// 魔術アイコンがある
			cmnUIFigureStatus.GetInstance().SetCallbackMag( true, CallbackMag );
		}

		if( !cmnUIUtility.IsSpellGenreExist( ch, Table.eSpellGenreTable.Priest ) ||
			!bsSingleton<dunManager>.Instance.Holder.m_player.CanSpell( member ) || !bsSingleton<dunManager>.Instance.Holder.m_player.CanAction( member ))
		{
			// 祈祷アイコンがない
			cmnUIFigureStatus.GetInstance().SetCallbackPri( false, null );
		}
		else
		{
			// 祈祷アイコンがある
			cmnUIFigureStatus.GetInstance().SetCallbackPri( true, CallbackPri );
		}
	}

	///////////////////////////////////////////////////////////////////////////
	// Callback Event
	///////////////////////////////////////////////////////////////////////////
	private void CallbackClose()
	{
		// 装備変更確認
		ChangeEquip();

		dunOpePartyPlayer	player = bsSingleton<dunManager>.Instance.Holder.m_player;
		if( null != player )
	    {
	    	// Runs whether or not ChangeEquip set EquipChange, so the value left there decides
	    	// what is applied.
	    	player.ChangeEquipExecute();
	    }

		Invisible();
	}

	private void ChangeEquip()
	{
		// 装備変更確認
		if( _is_equip_change )
		{
			bool	is_change = false;
			gdCharacter	ch = bsSingleton<gdUserData>.Instance.Character.Character[_chara];
			dunOpePartyPlayer	player = bsSingleton<dunManager>.Instance.Holder.m_player;
			if( ch != null && null != player )
			{
				foreach( gdEquipInfo eq in ch.equip.info )
				{
					if( 0 > eq.dbId )
					{
						continue;
					}

					// Each current id removes one matching snapshot entry. An id not found means
					// new equipment, and entries left over mean something was taken off. Snapshot
					// {10, 20} against current {10, 30} fails on 30; against current {10}, 20 is
					// left over.
					if( !_equip_id.Remove( eq.dbId ) )
					{
						is_change = true;
						break;
					}
				}
				if( is_change || 0 < _equip_id.Count )
				{
					Debug.Log("equip change");

					player.EquipChange = new dunOpePartyPlayer.EquipChangeInfo( cmnUIUtility.CharaToPosition(_chara), ch );
				}
				else
				{
					Debug.Log("equip no change");
					player.EquipChange = null;
				}
			}

			// Snapshot and flag are reset after one comparison, so later calls do nothing until
			// SetEquipChange is called again.
			_equip_id.Clear();
			_is_equip_change = false;
		}
	}

	private void CallbackEquip()
	{
		if( 0 <= _chara )
		{
			cmnUIListEquip.GetInstance().Open( cmnUIListEquip.eType.CARRY, _chara );
			// The character camera is off while the equipment list is open and is turned back on
			// by that list's close callback.
			SetCamera( false );
			cmnUIListBaseMagicAndItem.GetInstance().SetCallbackClose(()=>{ SetCamera( true ); });
		}
	}

	private void CallbackMag()
	{
		if( !gdUserDataParty.IsInvalid(_chara) )
		{
			// The status window is hidden before the spell list opens; when the list closes,
			// equipment is compared and the face callback runs.
			Invisible();

			dunUIListMage.GetInstance().Open( cmnUIListMage.eType.MAGE, _chara );
			cmnUIListBaseMagicAndItem.GetInstance().SetCallbackClose(()=>{ ChangeEquip(); cmnInitFaces.GetInstance().CallbackFaceDisable(); });
		}
	}

	private void CallbackPri()
	{
		if( !gdUserDataParty.IsInvalid(_chara) )
		{
			Invisible();

			dunUIListMage.GetInstance().Open( cmnUIListMage.eType.PRI, _chara );
			cmnUIListBaseMagicAndItem.GetInstance().SetCallbackClose(()=>{ ChangeEquip(); cmnInitFaces.GetInstance().CallbackFaceDisable(); });
		}
	}
}
