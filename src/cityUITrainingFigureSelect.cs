/*
 * Drives the character selection popup used by training, on top of the shared cmnUIFigureSelect.
 * It has three modes. NORMAL picks one trainable character and closes. ADD_EXP picks up to ten
 * material characters. ADD_RANK picks rarity-up characters that match the base character. The
 * Visible* methods set the mode, callbacks and labels. UpdateSort builds the filtered slot list,
 * UpdateList draws one 12-slot page of it, and the slot, page and shift callbacks change the
 * selection or the page. The type, base character and paging fields are static, so they are shared
 * by every instance.
 */
using UnityEngine;
using Table;
using System;
using System.Collections.Generic;

public class cityUITrainingFigureSelect : MonoBehaviour
{
	/// <summary>
	/// Slots per page; every page index is multiplied by this to find the first list entry of that
	/// page.
	/// </summary>
	const int	SLOT_NUM = 12;
	
	public delegate void		CallbackL( long param );
	CallbackL					_cb_set;
	CallbackL					_cb_close;
	CallbackL					_cb_cansel;
	static eType				_type	= eType.NORMAL;

	/// <summary>
	/// IDs currently selected as materials. UpdateSort rebuilds each slot's _enabled flag from this
	/// list, so selections survive re-filtering and page changes.
	/// </summary>
	List<long>					_list_charaid	= new List<long>();
	/// <summary>
	/// _page is the page shown, _page_top is the first page number on the page-button strip, and
	/// _page_max is the page count.
	/// </summary>
	static int					_page		= 0;
	static int					_page_top	= 0;
	static int					_page_max	= 0;

	public enum eFilter
	{
		ALL = 0,
		MAX,
	};
	
	public enum eType
	{
		NORMAL	= 0,
		ADD_EXP,
		ADD_RANK,
		MAX,
	};

	static cityUITrainingFigureSelect	_instance = null;
	public static cityUITrainingFigureSelect GetInstance()
	{
		return _instance;
	}

	public List<long> GetSlotList()
	{
		return _list_charaid;
	}
	
	void Awake()
	{
		_instance = gameObject.GetComponent<cityUITrainingFigureSelect>();
		gameObject.AddComponent<cmnUIFigureSelect>();
	}

	void OnDestroy()
	{
		// キャラソートキーだけセーブする
		bsSingleton<gdUserData>.Instance.Local.AutoSaveItemListFilter();

		_instance = null;
	}


	public class CSlot
	{
		public bool _enabled = false;
		/// <summary>
		/// Default values used before the constructor sets them; _enabled starts off and is later
		/// taken from _list_charaid.
		/// </summary>
		public long _chara_id = -1;
		public int _rank_up_id = -1;
		
		public CSlot( long id, int rid ) {
			_chara_id = id;
			_rank_up_id = rid;
			_enabled = false;
		}
	};
	
	List<CSlot>			_list_chara	= new List<CSlot>();
	/// <summary>
	/// Base character of an add operation. It is left out of the material lists and passed back
	/// through the close callback.
	/// </summary>
	static long			_src_chara	= -1;

	private void InitVisible() {
		cmnUIFigurePopNormal pNormal = cmnUIFigureSelect.Get_cmnUIFigurePopNormal( gameObject );
		if( null != pNormal ) {
			pNormal.Enable();
		}
	}

	//--------------------------------------------------------------
	/// @brief		ノーマル用表示セット
	/// @param[in]	cb_set 			セット終了時のコールバック
	/// @param[in]	cb_close 		終了時のコールバック
	//--------------------------------------------------------------
	public void VisibleNormal( CallbackL cb_set, CallbackL cb_close ) {
		_cb_set = cb_set;
		_cb_close = cb_close;
		_type = eType.NORMAL;

		cmnUIFigureSelect.GetInstance().Visible();
		// The pop component is added only once; UpdateSort is handed to it, and that is the only
		// place the slot list is rebuilt.
		if( null == gameObject.GetComponent<cmnUIFigurePopNormal>() ) {
			cmnUIFigureSelect.Add_cmnUIFigurePopNormal( gameObject, UpdateSort );
		}

		cmnUIFigureSelect.GetInstance().SetMode( cmnUIFigureSelect.eMode.TRAINING );

		InitVisible();
		SetCallbackNormal();
		cmnUIFigureSelect.GetInstance().SetCloseButtonLabel(cmnUIString.GetString( eStringTable.BUTTONclose ));
		cmnUIFigureSelect.GetInstance().SetFigureLabel( cmnUIString.GetStringDL( eStringDownloadTable.CITY_PartyFigureNum ) );
	}
	//--------------------------------------------------------------
	/// @brief		追加経験値用キャラ選択
	/// @param[in]	cb_set		セット終了時のコールバック
	/// @param[in]	cb_close	終了時のコールバック
	//--------------------------------------------------------------
	public void VisibleAddExp( CallbackL cb_set, CallbackL cb_close, CallbackL cb_cansel, long src_chara ) {
		// A fresh exp selection starts empty. VisibleAddExpContinue keeps earlier picks and
		// enables OK at once.
		_list_charaid.Clear();
		_type = eType.ADD_EXP;
		VisibleAdd( cb_set, cb_close, cb_cansel, src_chara ) ;
	}
	
	public void VisibleAddExpContinue( CallbackL cb_set, CallbackL cb_close, CallbackL cb_cansel, long src_chara ) {
		_type = eType.ADD_EXP;
		VisibleAdd( cb_set, cb_close, cb_cansel, src_chara ) ;
		cmnUIFigureSelect.GetInstance().SetButtonOK(true);
	}	
	
	//--------------------------------------------------------------
	/// @brief		限界突破選択表示セット
	/// @param[in]	cb_set		セット終了時のコールバック
	/// @param[in]	cb_close	終了時のコールバック
	//--------------------------------------------------------------
	public void VisibleAddRank( CallbackL cb_set, CallbackL cb_close, CallbackL cb_cansel, long src_chara ) {
		// The rank-up selection list is not cleared here.
		_type = eType.ADD_RANK;
		VisibleAdd( cb_set, cb_close, cb_cansel, src_chara ) ;
	}
	
	private void VisibleAdd(CallbackL cb_set, CallbackL cb_close, CallbackL cb_cansel, long src_chara ) {
		_cb_set = cb_set;
		_cb_close = cb_close;
		_cb_cansel = cb_cansel;
		_src_chara = src_chara;
		
		cmnUIFigureSelect.GetInstance().Visible();
		if( null == gameObject.GetComponent<cmnUIFigurePopNormal>() ) {
			cmnUIFigureSelect.Add_cmnUIFigurePopNormal( gameObject, UpdateSort );
		}

		// CHECK mode uses the three-button layout; the labels follow the order in which
		// SetCallbackAdd registers remove, cancel and return.
		cmnUIFigureSelect.GetInstance().SetMode( cmnUIFigureSelect.eMode.CHECK );
		InitVisible();
		SetCallbackAdd();
		cmnUIFigureSelect.GetInstance().SetButtonsLabel(cmnUIString.GetStringDL( eStringDownloadTable.CITY_PartyButtonAllremove ), cmnUIString.GetStringDL( eStringDownloadTable.CITY_TrainingPowerUpAddFigureLabel02 ), cmnUIString.GetString( eStringTable.BUTTONok ));
		cmnUIFigureSelect.GetInstance().SetFigureLabel( cmnUIString.GetStringDL( eStringDownloadTable.CITY_PartyFigureNum ) );
	}
	
	//--------------------------------------------------------------
	/// @brief      表示OFF
	//--------------------------------------------------------------
	public void Invisible() {
		cmnUIFigureSelect.GetInstance().Invisible();
	}


	// ノーマル用コールバック登録
	void SetCallbackNormal()
	{
		cmnUIFigureSelect.GetInstance().SetCallBackCloseButton( CallbackReturn );
		cmnUIFigureSelect.GetInstance().SetCallBackPageButton( CallbackPage );
		cmnUIFigureSelect.GetInstance().SetCallBackSlot( CallbackSlot );
		cmnUIFigureSelect.GetInstance().SetCallBackShift( CallbackShift );
	}
	//
	// 追加経験値用コールバック登録
	void SetCallbackAdd()
	{
		// The order here must match the order of the labels set in VisibleAdd.
		cmnUIFigureSelect.GetInstance().SetCallBackButtons( CallbackRemove, CallbackCancel, CallbackReturn );
		cmnUIFigureSelect.GetInstance().SetCallBackPageButton( CallbackPage );
		cmnUIFigureSelect.GetInstance().SetCallBackSlot( CallbackSlotAdd );
		cmnUIFigureSelect.GetInstance().SetCallBackShift( CallbackShift );
	}
	

	private void UpdateSort() {
		
		// A new filter or sort always starts again at the first page and the first page button.
		_page      = 0;
		_page_top  = 0;
		
		cmnUIFigurePopNormal pNormal = cmnUIFigureSelect.Get_cmnUIFigurePopNormal( gameObject );
		if( null != pNormal ) {
			
			_list_chara.Clear();
			foreach( cmnUIFigurePopNormal.CInfo pInf in pNormal._list_info) {
				gdCharacter cc = bsSingleton<gdUserData>.Instance.Character.Character[pInf.id];
				
				if(_type == eType.ADD_EXP) {
					// 経験値用はベースと素材を区別する
					if( _src_chara != pInf.id ) {
						
						CSlot cslot = new CSlot( pInf.id, cc.figure.rarity_up_id );
						// The slot starts selected if its character was picked before the list was
						// rebuilt.
						cslot._enabled = (0 <= _list_charaid.IndexOf( cc.id ))?true:false;
						_list_chara.Add( cslot );
					}
				}
				else if( _type == eType.ADD_RANK ) {
					
					// 限界突破時はレアリティ＋１が合成対象
					gdCharacter cc_base = bsSingleton<gdUserData>.Instance.Character.Character[_src_chara];
					// A rank-up material must be a RARITYUP race figure whose target rarity is
					// exactly the base character's rarity + 1. For example, a base of rarity 3
					// accepts only rarity-up items whose m_rarity_dst is 4.
					if( _src_chara != pInf.id
					    &&	eRaceTable.RARITYUP == cc.figure.race
					    &&	bsSingleton<gdTableHolder>.Instance.RarityUp.Item(cc.figure.rarity_up_id).m_rarity_dst == (cc_base.figure.rarity + 1) ) {

						CSlot cslot = new CSlot( cc.id, cc.figure.rarity_up_id );
						cslot._enabled = (0 <= _list_charaid.IndexOf( cc.id ))?true:false;
						
						_list_chara.Add( cslot );
					}
				}
				else {
					// 素材系だけにする
					if(  eRaceTable.RARITYUP != cc.figure.race
					  && eRaceTable.EXP != cc.figure.race
					  && eRaceTable.AGE != cc.figure.race
					  && eRaceTable.UNKNOWN != cc.figure.race
					   ) {

						CSlot cslot = new CSlot( cc.id, cc.figure.rarity_up_id );
						cslot._enabled = (0 <= _list_charaid.IndexOf( cc.id ))?true:false;
						_list_chara.Add( cslot );
					}
				}
			}
		}
		
		// This is a ceiling division that never gives fewer than one page: 0 or 12 entries give 1
		// page, and 13 entries give 2.
		int n = (0 < _list_chara.Count) ? (_list_chara.Count - 1) : 0;
		_page_max = (int)(n / SLOT_NUM) + 1;
		
		// The count label shows the filtered entries against the user's character capacity, not
		// the total number of characters owned.
		cmnUIFigureSelect.GetInstance().SetFigureNumLabel(string.Format( cmnUIString.GetStringDL( eStringDownloadTable.CMN_VALUE_XXslashXX ), _list_chara.Count, bsSingleton<gdUserData>.Instance.Character.CharacterMax ) );

		cmnUIFigureSelect.GetInstance().SetPageButton( _page_max );
		
		UpdateList();
	}
	
	
	// キャラリスト更新
	void UpdateList()
	{
		// ここは必要応じて独自にテーブル使ったりする
		Table.MvTable_StringDownloadTable tStrTbl = bsSingleton<gdTableHolder>.Instance.StringDl;
		// Without the string table nothing is drawn, and the slots keep their previous content.
		if( null == tStrTbl ) {
			Debug.Log( tStrTbl );
			return;
		}

		// The first list index of the page; page 2 starts at entry 24.
		long idx = _page * SLOT_NUM;
		int i=0;
		for(; i<SLOT_NUM && _list_chara.Count > (i + idx); i++) {

			// キャラ上部
			cmnUIFigureSelect.GetInstance().UpdateSlot( i, _list_chara[(int)(i+idx)]._chara_id );
			cmnUIFigureSelect.GetInstance().SelectSlot( i, _list_chara[(int)(i+idx)]._enabled );
		}

		// 空いてる部分をOFFにしておく
		for(; i < SLOT_NUM; i++ ) {
			cmnUIFigureSelect.GetInstance().EmptySlot( i );
		}
	}
	
	// 戻るボタン
	void CallbackReturn() {
		// Every case breaks, so all types close the same way.
		switch( _type ) {
		case eType.NORMAL:
		case eType.ADD_EXP:
		case eType.ADD_RANK:
		default:
			break;
		}
		// The close callback gets the base character before the popup is hidden.
		_cb_close( _src_chara );
		Invisible();
	}

	// キャンセルボタン
	void CallbackCancel() {
		// Cancel always reports -1 instead of a character ID.
		_cb_cansel.Invoke( -1 );
		Invisible();
	}
	
	// はずすボタン
	void CallbackRemove() {
		// 全部はずしたので、全スロットOFF
		foreach( CSlot cSlot in _list_chara ) {
			// Flags on every page are cleared, not only those on the visible page, so other pages
			// show no stale selection.
			cSlot._enabled = false;
		}

		_list_charaid.Clear();
		for( int i=0; i<SLOT_NUM; i++ ) {
			cmnUIFigureSelect.GetInstance().SelectSlot( i, false );
		}
		cmnUIFigureSelect.GetInstance().SetButtonOK(false);
	}
	
	// キャラ選択スロットボタン
	void CallbackSlot( long chara ) {

		// Characters that fail IsTraining only get a message dialog, and the selection is left
		// unchanged.
		if( true != cmnUIUtility.IsTraining( chara ) ) {
			cmnUIDialogCtrl.GetInstance().OpenModalDialog( cmnUIDialog.eTYPE.OK, cmnUIString.GetStringDL( eStringDownloadTable.CITY_TrainingMsgCantTraining ), false );
			return;
		}
		
		switch( _type ) {
		case eType.NORMAL:
			// ノーマルの場合は、セットしてポップアップを閉じる
			Invisible();
			_cb_set( chara );
			break;
		case eType.ADD_EXP:
			break;
		}
	}
	
	
	// キャラ選択スロットボタン（追加経験値用）
	void CallbackSlotAdd( long chara )
	{
		if( true != cmnUIUtility.IsTraining( chara ) ) {
			cmnUIDialogCtrl.GetInstance().OpenModalDialog( cmnUIDialog.eTYPE.OK, cmnUIString.GetStringDL( eStringDownloadTable.CITY_TrainingMsgCantTraining ), false );
			return;
		}
		
		switch( _type ) {
		case eType.NORMAL:
			break;
		default: 
			// 経験値用は素材キャラをスロットに乗せる必要がある
			int n = cmnUIUtility.GetPartyNo( chara, 0 );
			if( _type == eType.ADD_EXP && 0 <= n ) {
				cmnUIDialogCtrl.GetInstance().OpenDialog( cmnUIDialog.eTYPE.NONE, "It's a party member", false );
				return;
			}		
			
			// A character missing from the filtered list changes nothing, but the OK state below
			// is still refreshed.
			CSlot cs = _list_chara.Find( delegate (CSlot x){
				return x._chara_id == chara;
			});

			if( null != cs ) {
				// すでに限界突破用選択されていて、今回のキャラがOFFの場合
				if( !cs._enabled && _type == eType.ADD_RANK && 0 < _list_charaid.Count ) {
					// ほかと異なるRARITYを選択できないようにする
					
					CSlot cs2 = _list_chara.Find( delegate (CSlot x){
						return x._chara_id == _list_charaid[0];
					});

					// A mismatched rank_up_id is rejected here, before the selection is toggled. A first
					// pick the filter has left out of the list is read from the character itself.
					int rank_up_id = (null != cs2) ? cs2._rank_up_id : bsSingleton<gdUserData>.Instance.Character.Character[_list_charaid[0]].figure.rarity_up_id;
					if( cs._rank_up_id != rank_up_id ) {
						return;
					}
				}
				
				// Exp material is capped at ten. An eleventh pick is ignored, while removing a
				// selected entry still works.
				if( !cs._enabled && _type == eType.ADD_EXP && 10 <= _list_charaid.Count ) {
					return;
				}
				
				cs._enabled = !cs._enabled;
				
				if( !cs._enabled ) {
					_list_charaid.Remove(cs._chara_id);
				}else {
					_list_charaid.Add(cs._chara_id);
				}
				
				// Only the slot on the current page is redrawn. A character on another page gets
				// its new flag when UpdateList draws that page.
				int page = _page * SLOT_NUM;
				for( int i=0; i<SLOT_NUM && _list_chara.Count > (i + page); i++ ) {
					if( cs._chara_id == _list_chara[(int)(i + page)]._chara_id ) {
						cmnUIFigureSelect.GetInstance().SelectSlot( i, cs._enabled );
						break;
					}
				}
				
				
			}
			break;
		}

		//選択されているパーティが０の時
		if(_list_charaid.Count > 0 )
			cmnUIFigureSelect.GetInstance().SetButtonOK(true);
		else
			cmnUIFigureSelect.GetInstance().SetButtonOK(false);

	}

	
	
	
	// ページボタン
	void CallbackPage( long index ) {
		// The button index is relative to the strip's first page; with _page_top 3, button 2 opens
		// page 5. Buttons beyond the last page are ignored.
		long offset = _page_top + index;
		if( _page_max <= offset ) {
			return;
		}
		_page = (int)offset;
		
		UpdateList();
	}
	
	// ページ送りボタン
	private void CallbackShift(cmnUIFigureSelect.eMove shift) {
		// The button strip shows five pages. LEFT and MIN pull _page_top back to the new page, and
		// RIGHT and MAX push it forward so the page is the last button.
		bool page_changed = false;		// _pageの変更を検知するフラグ
		bool disp_changed = false;		// _page_topの変更を検知するフラグ
		
		switch( shift ) {
		case cmnUIFigureSelect.eMove.MIN:
			if( 0 < _page ) {
				_page = 0;
				page_changed = true;
			}
			if( 0 < _page_top ) {
				_page_top = 0;
				disp_changed = true;
			}
			break;
		case cmnUIFigureSelect.eMove.LEFT:
			if( 0 < _page ) {
				_page--;
				page_changed = true;
			}
			if( _page < _page_top ) {
				_page_top = _page;
				disp_changed = true;
			}
			break;
		case cmnUIFigureSelect.eMove.RIGHT:
			if( (_page_max - 1) > _page ) {
				_page++;
				page_changed = true;
			}
			// For example, with _page_top 0, moving right to page 5 sets _page_top to 1.
			if( _page_top + 5 <= _page ) {
				_page_top = _page - 5 + 1;
				disp_changed = true;
			}
			break;
		case cmnUIFigureSelect.eMove.MAX:
			if( (_page_max - 1) > _page ) {
				_page = _page_max - 1;
				page_changed = true;
			}
			// With nine pages, MAX jumps to page 8 and sets _page_top to 4.
			if( _page_top + 5 <= _page ) {
				_page_top = _page - 5 + 1;
				disp_changed = true;
			}
			break;
		}
		Debug.Log(string.Format("_page_top:{0}, _page_max:{1}, _page:{2}", _page_top, _page_max, _page ));
		
		// The list is redrawn only when the page itself changed; a strip-only change just updates
		// the buttons.
		if( page_changed ) {
			UpdateList();
			cmnUIFigureSelect.GetInstance().UpdatePageButton(_page_top, _page_max, _page);
		}else if( disp_changed ) {
			cmnUIFigureSelect.GetInstance().UpdatePageButton(_page_top, _page_max, _page);
		}
	}
	
	// 表示のオンオフ
	public void SetVisible( bool visible ) {
		if( visible ) {
			cmnUIFigureSelect.GetInstance().Visible();
			// Showing the popup again redraws the existing list without refiltering, so the page
			// and the selections are kept.
			UpdateList();
		}else {
			cmnUIFigureSelect.GetInstance().Invisible();			
		}
	}
}
