/*
 * Drives a six-slot party formation screen. Awake caches each slot's icon, labels, gauge and empty
 * background, and stores each icon's home position in a child named pos; Start then hides the
 * panel until Visible is called with a party number. UpdateList fills or empties slots by
 * character id, and the caller supplies tap and update callbacks. Dropping an icon on another icon
 * swaps the two slots; outside a dungeon, dropping it outside the list window removes that
 * character. Each change is written back to the party data or the dungeon player's formation,
 * while Update refreshes the status icons every frame.
 */
using System.Collections.Generic;
using UnityEngine;

/*
	@brief	立ち絵配置UI
*/
public class cmnUIFigureLocate : MonoBehaviour {

	// シングルトン
	private static cmnUIFigureLocate _instance = null;
	/// <summary>
	/// Returns the instance registered in Awake, or null before Awake and after OnDestroy.
	/// </summary>
	public static cmnUIFigureLocate GetInstance() {
		return _instance;
	}

	// スロット数
	public const int SLOT_NUM = 6;

	/// Callback
	public delegate void Callback();
	/// <summary>
	/// Receives a character id for icon taps; SetCallBackEmptySlot passes a slot index through the
	/// same type instead.
	/// </summary>
	public delegate void CallbackSlot( long chara );

	/// <summary>
	/// Per-slot view state. ChangeSlot swaps the icon, name, party and state objects, the character
	/// id and the cached state between two entries, while the empty background, gauge and _id_uniq
	/// stay with the index.
	/// </summary>
	public class Slot
	{
		public int			_id_uniq			{ get; set; }	// Index
		public long			_id_chara			{ get; set; }	// キャラID
		public GameObject	_go_icon			{ get; set; }	// 立ち絵のアイコン
		public GameObject	_go_empty			{ get; set; }	// 立ち絵の空きスロット
		public GameObject	_go_name			{ get; set; }	// 立ち絵の名前
		public GameObject	_go_party			{ get; set; }	// 立ち絵のパーティ番号
		public GameObject	_go_state			{ get; set; }	// 状態アイコン
		public UISlider		_ui_Slider			{ get; set; }	// 経験値バー	
		public UISprite		_ui_SliderSprite	{ get; set; }	// 経験値バー
		public int			_now_state			{ get; set; }	// 現在の状態

		/// <summary>
		/// A character id of -1 marks a slot empty everywhere in this class, and eStatusTable.MAX
		/// means no status icon has been chosen yet.
		/// </summary>
		public void Create( int index ) {
			_id_uniq		= index;
			_id_chara		= -1L;
			_go_icon		= null;
			_go_empty		= null;
			_go_name		= null;
			_go_party		= null;
			_go_state		= null;
			_ui_Slider		= null;
			_now_state		= Table.eStatusTable.MAX;
		}
		
		/// スロットクリア
		public void Clear() {
			// Only the id is cleared; the cached objects stay so ResetSlot can hide the icon and
			// show the empty label.
			_id_chara = -1L;
		}
	}

	/// <summary>
	/// Filled once in Awake with exactly SLOT_NUM entries; every loop indexes it directly by slot
	/// number.
	/// </summary>
	private List<Slot>	_list_slot = new List<Slot>();
	/// <summary>
	/// Selects the party number sprite drawn on each icon and the party entry that ReleaseSlot
	/// writes to.
	/// </summary>
	public  int			_active_party_no { get; set; }	// 有効なパーティ

	/// <summary>
	/// Invoked after a drag has changed and written back the formation; may be null.
	/// </summary>
	private Callback		_callback_update;	// 更新するときのコールバック
	/// <summary>
	/// Invoked by CallbackIcon with the tapped slot's character id; may be null.
	/// </summary>
	private CallbackSlot	_callback_slot;		// アイコンタップしたときのコールバック

	/*
		@brief	Awake
	*/
	private void Awake() {
		GameObject go = null;
		// 無効にする
		go = bsExtensionGameObject.FindInChildren( this.gameObject, "btn_menu" );
		if( null != go ) go.SetActive( false );
		go = bsExtensionGameObject.FindInChildren( this.gameObject, "btn_00" );
		if( null != go ) go.SetActive( false );
		go = bsExtensionGameObject.FindInChildren( this.gameObject, "btn_01" );
		if( null != go ) go.SetActive( false );

		_instance = this.gameObject.GetComponent<cmnUIFigureLocate>();

		// ボタンの初期化
		this.SetRightButtonLabel( string.Empty );
		this.SetLeftButtonLabel( string.Empty );
		this.SetCenterButtonLabel( string.Empty );

		// 説明メッセージ
		cmnUIVisibleCtrl.SetLabel(
			bsExtensionGameObject.FindInChildren( this.gameObject, "Label_message" ),
			cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_PartyLocateMessage )
		);

		GameObject uigrid = bsExtensionGameObject.FindInChildren( this.gameObject, "uigrid" );

		// スロット取得
		for( int i = 0; SLOT_NUM > i; i++ ) {
			// Slot objects are looked up as figure_slot_a00 through figure_slot_a05 under uigrid.
			GameObject go_slot = bsExtensionGameObject.FindInChildren( uigrid, "figure_slot_a0"+i );
			
			Slot slot = new Slot();
			slot.Create( i );
			slot._go_icon = bsExtensionGameObject.FindInChildren( go_slot, "Icon 0" );
			// The empty pos child sits at the icon's starting world position under the slot
			// object. ResetSlotPosition later finds it under the icon's current parent to snap the
			// icon back, so icons that are reparented by a swap land on the new slot's marker.
			GameObject go_icon_pos = new GameObject("pos");
			go_icon_pos.transform.parent   = go_slot.transform;
			go_icon_pos.transform.position = slot._go_icon.transform.position;
			
			slot._go_icon.AddComponent<UIPanel>().depth = 11;
			slot._go_name = bsExtensionGameObject.FindInChildren( slot._go_icon, "Label_list_chr00" );
			
			// ドラッグ禁止
			Object.Destroy( slot._go_icon.GetComponent<UIDragDropItem>() );

			slot._go_party = bsExtensionGameObject.FindInChildren( go_slot, "pt_num chr00"	);
			slot._go_state = bsExtensionGameObject.FindInChildren( go_slot, "state_ic00"	);
			slot._ui_Slider = bsExtensionGameObject.FindInChildren( go_slot, "exp_gauge_base00" ).GetComponent<UISlider>();
			GameObject go_slider_sp = bsExtensionGameObject.FindInChildren( slot._ui_Slider.gameObject, "exp_gauge00" );
			if( null != go_slider_sp ) slot._ui_SliderSprite = go_slider_sp.GetComponent<UISprite>();
			slot._now_state = Table.eStatusTable.MAX;					

			// Empty backgrounds are named chr00_bg to chr05_bg under slot_empty and stay tied to
			// their index.
			slot._go_empty = bsExtensionGameObject.FindInChildren( bsExtensionGameObject.FindInChildren( this.gameObject, "slot_empty" ), string.Format( "chr0{0}_bg", i ) );
			_list_slot.Add( slot );
		}
	}

	private void Start() {
		// Runs after Awake, so the panel is hidden until Visible is called.
		this.Invisible();			
	}	

	private int _count = 0;
	private void Update() {

		// _count is compared before it is incremented. Starting from 0, UpdateStateIcons runs for
		// old values 0 through 100. At old value 101, ChangeStateIcons runs and the counter
		// resets, so the icons cycle once every 102 frames.
		if( _COUNT_MAX < _count++ ) {
			_count = 0;
			this.ChangeStateIcons();
		}
		else {
			this.UpdateStateIcons();
		}
	}

	private const int _COUNT_MAX = 100;

	private void OnDestroy() {
		// Clears the static so GetInstance returns null after this object is destroyed.
		_instance = null;
	}

	private void OnApplicationPause( bool pause ) {
		if( pause == false ) {
		}
	}

	/// 状態アイコン更新
	private void ChangeStateIcons() {

		for( int i = 0; SLOT_NUM > i; i++ ) {

			// Advances every slot's status icon from its current state regardless of change, and
			// keeps the returned state for the next pass.
			_list_slot[i]._now_state = cmnUIStatusIcon.ChangeStateIcon( _list_slot[i]._go_state, _list_slot[i]._now_state, false, cmnInitFaces.GetCharaStateList(_list_slot[i]._id_chara) );
		}
	}
	/// 状態アイコン更新
	private void UpdateStateIcons() {

		for( int i = 0; SLOT_NUM > i; i++ ) {
			List<dunOpePartyApplySts> cond = cmnInitFaces.GetCharaStateList( _list_slot[i]._id_chara );
			// Only slots whose shown state no longer matches the character's current condition
			// list are redrawn between cycles.
			if( false == cmnInitFaces.IsNowState( _list_slot[i]._now_state, cond ) ) {
				_list_slot[i]._now_state = cmnUIStatusIcon.ChangeStateIcon( _list_slot[i]._go_state, _list_slot[i]._now_state, false, cond );
			}
		}
	}

	/*
		@brief	表示
	*/
	public void Visible( int party_no ) {

		// 立ち絵位置ドラッグ
		for( int i = 0; SLOT_NUM > i; i++ ) {
			// Snaps the icon back to its pos marker, in case it was left part-way through a drag.
			ResetSlotPosition(i);

			// 以前のを除外
			cmnUIDragItem old = _list_slot[i]._go_icon.GetComponent<cmnUIDragItem>();
			// Object.Destroy takes effect at the end of the frame, so the old and new drag items
			// briefly coexist. The new item is restarted as PARTY_EDIT with the slot index.
			if( null != old ) Object.Destroy( old );
			_list_slot[i]._go_icon.AddComponent<cmnUIDragItem>().Restart( cmnUIDragItem.eType.PARTY_EDIT, i );
		}
		
		// UpdateSlot reads this to pick the party number sprite, so it should be set before
		// UpdateList.
		_active_party_no = party_no;

		if( !this.gameObject.activeSelf ) this.gameObject.SetActive( true );
	}

	/*
		@brief	非表示
	*/
	public void Invisible() {
		if( this.gameObject.activeSelf ) this.gameObject.SetActive( false );

		// Also asks the shared texture holder to destroy its textures on every hide, including the
		// first hide from Start.
		gilgameshUITexture.GetInstance().DestroyRequest();			
	}

	/*
		@brief	パーティ名のラベル
	*/
	private void SetPartyLabel( string text ) {
		cmnUIVisibleCtrl.SetLabel(
			bsExtensionGameObject.FindInChildren( this.gameObject, "Label_name00" ),
			text
		);
	}
	
	/*
		@brief	右ボタンラベル
	*/
	public void SetRightButtonLabel( string text ) {
		// テキストを設定
		cmnUIVisibleCtrl.SetLabel(
			bsExtensionGameObject.FindInChildren( this.gameObject, "Label_btn00" ),
			text
		);
	}
	/*
		@brief	左ボタンラベル
	*/
	public void SetLeftButtonLabel( string text ) {
		// テキストを設定
		cmnUIVisibleCtrl.SetLabel(
			bsExtensionGameObject.FindInChildren( this.gameObject, "Label_btn01" ),
			text
		);
	}

	/*
		@brief	真ん中ボタンラベル
	*/
	public void SetCenterButtonLabel( string text ) {
		// テキストを設定
		cmnUIVisibleCtrl.SetLabel(
			bsExtensionGameObject.FindInChildren( this.gameObject, "Label_btn02" ),
			text
		);
	}
	/*
		@brief	右ボタンコールバック
	*/
	public void SetCallBackRightButton( Callback cb ) {

		// コールバックを設定
		UIEventTrigger trigger = bsExtensionGameObject.FindInChildren( this.gameObject, "btn_00" ).GetComponent<UIEventTrigger>();
		// The wrapper plays the tap sound before the caller's handler. EventDelegate.Set replaces
		// the handler set by any earlier call.
		Callback method = () => {
			this.PlaySE();
			cb();
		};
		EventDelegate.Set( trigger.onClick, new EventDelegate.Callback( method ) );
	}

	/*
		@brief	左ボタンコールバック
	*/
	public void SetCallBackLeftButton( Callback cb ) {
		// コールバックを設定
		UIEventTrigger trigger = bsExtensionGameObject.FindInChildren( this.gameObject, "btn_01" ).GetComponent<UIEventTrigger>();
		// Same wrapping and replacement as the right button.
		Callback method = () => {
			this.PlaySE();
			cb();
		};
		EventDelegate.Set( trigger.onClick, new EventDelegate.Callback( method ) );
	}
	/*
		@brief	真ん中ボタンコールバック
	*/
	public void SetCallBackCenterButton( Callback cb ) {
		// コールバックを設定
		UIEventTrigger trigger = bsExtensionGameObject.FindInChildren( this.gameObject, "btn_02" ).GetComponent<UIEventTrigger>();
		// Same wrapping and replacement as the right button.
		Callback method = () => {
			this.PlaySE();
			cb();
		};
		EventDelegate.Set( trigger.onClick, new EventDelegate.Callback( method ) );
	}	

	/*
		@brief	スロットタップコールバック
	*/
	public void SetCallBackSlot( CallbackSlot cb ) {
		_callback_slot = cb;
	}
	/*
		@brief	空きスロットタップコールバック
	*/
	public void SetCallBackEmptySlot( CallbackSlot cb ) {
		for( int i = 0; SLOT_NUM > i; i++ ) {
			UIEventTrigger trigger = _list_slot[i]._go_empty.GetComponent<UIEventTrigger>();
			// A per-iteration copy is captured because otherwise every lambda would share the loop
			// variable. This callback receives the slot index, not a character id.
			int slot = i;
			Callback method = () => {
				this.PlaySE();
				cb( slot );
			};
			EventDelegate.Set( trigger.onClick, new EventDelegate.Callback( method ) );
		}
	}	
	
	/*
		@brief	更新時コールバック
	*/
	public void SetCallBackUpdate( Callback cb ) {
		_callback_update = cb;
	}

	/*
		@brief	アイコンタップでコールバック
	*/
	private void CallbackIcon( int slot ) {
		this.PlaySE();
		if( null != _callback_slot ) {
			// The id is read at tap time, so it reflects whatever character sits in that slot when
			// it is tapped.
			_callback_slot( _list_slot[slot]._id_chara );
		}
	}

	public void UpdateList( int i, long chara ) {

		// Any negative id empties the slot. For example, UpdateList(2, -1) hides icon 2 and shows
		// its empty label.
		if( 0 <= chara ) {
			_list_slot[i]._go_icon.SetActive(true);
			_list_slot[i]._id_chara = chara;

			// The character is fetched from user data by id, so the id must exist there.
			gdCharacter Chara = bsSingleton<gdUserData>.Instance.Character.Character[_list_slot[i]._id_chara];
			this.UpdateSlot( _list_slot[i], Chara );

			// Rebinds the tap so it reports this slot through CallbackIcon.
			UIEventTrigger trigger = _list_slot[i]._go_icon.GetComponent<UIEventTrigger>();
			int slot = i;
			Callback method = () => {
				this.CallbackIcon( slot );
			};
			EventDelegate.Set( trigger.onClick, new EventDelegate.Callback( method ) );
		}
		else {
			this.DisableSlot(i);
		}
	}

	private float GetNextExpOffset( int job, int level, int exp ) {
		// At or past the highest level in the level-up table, the gauge value is 0.
		if ( Table.eLevelUpExpTable.MAX <= level ) return 0;

		float current_threshold	= cmnUIUtility.GetNextExp( job, level );			// 現在の閾値
		float next_threshold	= cmnUIUtility.GetNextExp( job, level + 1 );		// 次の閾値
		// A negative next threshold means there is no further level, which also gives 0.
		if ( 0 > next_threshold ) return 0;			// 次の閾値がない

		float offset = exp - current_threshold;			// 超えた分
		float value = next_threshold - current_threshold;// 差分
		// Gives the fraction of the way from this level's threshold to the next. For example,
		// thresholds 100 and 300 with 150 exp give 50 / 200 = 0.25.
		return ( offset / value );
	}

	/*
		@brief	スロットリスト更新
	*/
	private void UpdateSlot( Slot slot, gdCharacter Chara ) {
		// 状態異常
		bool is_abnormal = false;
		List<dunOpePartyApplySts> cond = cmnInitFaces.GetCharaStateList( slot._id_chara );
		// Any status other than NULL from the condition icon update on the icon's parent marks the
		// character abnormal, which UpdateSlotInfo uses when drawing the icon.
		if( Table.eStatusTable.NULL != cmnInitFaces.UpdateConditionIcon( slot._go_icon.transform.parent.gameObject, cond ) ) {
			is_abnormal = true;
		}
		// アイコン更新
		cmnUIFigureSelect.UpdateSlotInfo( slot._go_icon, ref Chara, is_abnormal );

		// ステータス更新
		string text = (20 < Chara.name.Length) ? Chara.name.Substring( 0, 20 ) : Chara.name;
		// Names longer than 20 characters have been cut to their first 20.
		cmnUIVisibleCtrl.SetLabel( slot._go_name, text );
		slot._ui_Slider.value = GetNextExpOffset( Chara.figure.job, Chara.potential.level, Chara.potential.exp );
		slot._ui_SliderSprite.color = Color.white;
		// At the rarity's level cap, the gauge is drawn full in an orange-red colour instead of
		// showing the fractional value.
		if ( Chara.potential.level == cmnUIUtility.GetLevelMax( Chara.figure.rarity ) ) {
			slot._ui_Slider.value = 1.0f;
			slot._ui_SliderSprite.color = new Color(1.0f, 0.196f, 0.000f, 1.0f);
		}

		// パーティ番号
		UISprite sprite = slot._go_party.GetComponent<UISprite>();
		// The sprite name is pt_num0 followed by the party number; for example, party 2 gives
		// pt_num02.
		sprite.spriteName = "pt_num0" + _active_party_no;

		// ステータス状態
		slot._now_state = cmnUIStatusIcon.ChangeStateIcon( slot._go_state, Table.eStatusTable.MAX, false, cond );

		// ラベルを無効に
		this.SetEmptyLabel( slot, false );
	}

	/*
		@brief	無効に
	*/
	public void DisableSlot( int i ) {
		// アイコン無効
		_list_slot[i]._go_icon.SetActive(false);
		// Marks the slot empty, and replaces the icon's tap handler with a no-op so the hidden
		// icon reports nothing.
		_list_slot[i]._id_chara = -1L;
		UIEventTrigger trigger = _list_slot[i]._go_icon.GetComponent<UIEventTrigger>();
		Callback method = () => {};
		EventDelegate.Set( trigger.onClick, new EventDelegate.Callback( method ) );

		// ラベルを有効に
		this.SetEmptyLabel( _list_slot[i], true );
	}

	/*
	 * 空きスロットのラベル
	 */
	private void SetEmptyLabel( Slot slot, bool flag ) {
		// Slots without an empty background are skipped. The label text is reassigned every time,
		// and only its enabled state depends on flag.
		if( null != slot._go_empty ) {
			cmnUIVisibleCtrl.SetLabel(
				bsExtensionGameObject.FindInChildren( slot._go_empty, "Label_empty" ),
				cmnUIString.GetStringDL( Table.eStringDownloadTable.CityKey07 )
			);
			cmnUIVisibleCtrl.SetLabelEnable( 
				bsExtensionGameObject.FindInChildren( slot._go_empty, "Label_empty" ),
				flag
			);
		}
	}

	/*
		@brief	立ち絵テクスチャ生成
	*/
	private void OnCreateTetxture( long Id, Texture2D texture ) {

		// The first slot holding this character gets the texture at depth 62. If no slot matches,
		// only a log line is written.
		foreach( var slot in _list_slot ) {
			if( slot._id_chara == Id ) {
				UITexture ui_texture = slot._go_icon.GetComponent<UITexture>();
				ui_texture.mainTexture = texture;
				ui_texture.depth = 62;
				return;
			}
		}
		Debug.Log("OnCreateTetxture Error Id:"+Id);

	}
	
	/*
		@brief	スロットのドラッグタイプを変更
	*/
	public void SetIconType( cmnUIDragItem.eType icon_type ) {
		// 立ち絵位置ドラッグ
		for( int i = 0; SLOT_NUM > i; i++ ) {
			// Expects the cmnUIDragItem attached by Visible on every icon, and restarts it with
			// that icon's current slot index.
			_list_slot[i]._go_icon.GetComponent<cmnUIDragItem>().Restart( icon_type, i );
		}		
	}

	/*
		@brief	ボタンからスロット情報を返す
	*/
	public Slot GetSlot( GameObject go ) {
		// Matches by icon object. Because ChangeSlot moves icons between entries, the same icon
		// can resolve to a different slot after a swap.
		foreach( var slot in _list_slot ) {
			if( slot._go_icon == go ) {
				return slot;
			}
		}
		return null;
	}

	public int GetSlotNo( GameObject go ) {
		for( int i = 0; SLOT_NUM > i; i++ ) {
			if( _list_slot[i]._go_icon == go ) {
				return i;
			}
		}
		// Returns -1 when the object is not any slot's icon.
		return -1;
	}

	/*
		@brief	ドラッグ終了
	*/
	public bool OnDragDropRelease( cmnUIDragItem dragObj ) {
		// Returns true only when the icon was dropped on another slot's icon and the two slots
		// were swapped.
		bool ret = false;

		// 選択したアイコンの中心座標
		Vector2 center = new Vector2( dragObj.transform.position.x, dragObj.transform.position.y );

		// 外してたらスロットをクリアして終了
		Slot current_slot = GetSlot( dragObj.gameObject );
		if ( current_slot == null ) Debug.Log( current_slot );

		for( int i = 0; SLOT_NUM > i; i++ ) {
			// 自分を除く
			if( _list_slot[i]._go_icon == dragObj.gameObject ) continue;

			bool active = _list_slot[i]._go_icon.activeSelf;
			// Hidden icons of empty slots are activated for the bounds test, so a drop on an empty
			// slot can still hit. They are hidden again when the drop point misses.
			if( !_list_slot[i]._go_icon.activeSelf ) _list_slot[i]._go_icon.SetActive( true );

			// アイコンの領域
			var bounds = _list_slot[i]._go_icon.collider.bounds;

			// 領域内部にあるか判定する
			if( !bounds.Contains( new Vector3( center.x, center.y, _list_slot[i]._go_icon.transform.position.z ) ) ) {
				// 含まれていなかったら
				if( !active ) _list_slot[i]._go_icon.SetActive( false );
				continue;
			}
			// The dragged icon's x and y are tested at the target's own z, so only the 2D position
			// counts. On a hit, the source and target slots swap.
			ChangeSlot( GetSlotNo( current_slot._go_icon ), GetSlotNo( _list_slot[i]._go_icon ) );

			// current_slot now holds the target's former icon, which is kept hidden when the
			// target slot was empty.
			if( !active ) current_slot._go_icon.SetActive( false );

			// 並び替え
			this.UpdateFormation();
			// The new order is written back before the caller is notified.
			if( null != _callback_update ) {
				_callback_update();
			}

			ret = true;
			break;
		}

		// Reached when the drop point hit no other icon.
		if ( ret == false ) {
			// アイコン以外からドラッグした
			bool menu = true;
			GameObject list_win = bsExtensionGameObject.FindInChildren( this.gameObject, "list_win" );
			var listbounds = list_win.collider.bounds;
			// Outside the list window and outside a dungeon, the character is removed from the
			// party. The method then returns false even though the formation changed.
			if( !listbounds.Contains( new Vector3( center.x, center.y, list_win.transform.position.z ) ) ) {
				if ( bsSingleton<dunManager>.Instance == null ) {
					menu = false;
					// 図鑑から離した
					ReleaseSlot( dragObj );
					// 並び替え
					this.UpdateFormation();
					if( null != _callback_update ) {
						_callback_update();
					}
					return menu;
				}
			}

			// 初期位置へ
			int pos = GetSlotNo( current_slot._go_icon );
			// In every other case the icon returns to its pos marker and nothing else changes.
			if( 0 <= pos ) {
				this.ResetSlotPosition( pos );
			}
		}

		return ret;
	}
	
	/// <summary>
	/// Returns false only when the object is not a slot icon; otherwise the icon is snapped home
	/// and true is returned.
	/// </summary>
	public bool OnDragDropAbort( cmnUIDragItem dragObj ) {
		bool ret = true;
		Slot current_slot = GetSlot( dragObj.gameObject );
		if ( current_slot == null ) {
			Debug.Log( current_slot );
			ret = false;
		}
		// 初期位置へ
		int pos = ( null != current_slot ) ? GetSlotNo( current_slot._go_icon ) : -1;
		if( 0 <= pos ) {
			this.ResetSlotPosition( pos );
		}
		return ret;
	}

	/*
		@brief	スロットを抜く
	*/
	private void ReleaseSlot( cmnUIDragItem dragObj ) {
		Slot id_slot_a = GetSlot( dragObj.gameObject );
		if( null != id_slot_a ) {
			int id_src = GetSlotNo( dragObj.gameObject );
			if ( 0 <= id_src ) {
				// Writes -1 into the character list of party _active_party_no at this slot's
				// position, then empties the slot view.
				bsSingleton<gdUserData>.Instance.Party.Info[_active_party_no].CharaId[id_src] = -1;
				_list_slot[id_src].Clear();
				ResetSlot( id_src );
			}
		}
	}
	/*
		@brief	スロットを入れ替える
	*/
	private void ChangeSlot( int src_id, int dst_id ) {

		// Out-of-range indices are logged and ignored, and nothing is swapped.
		if( 0 > src_id || SLOT_NUM <= src_id ) {
			Debug.Log(src_id);
			return;
		}
		if( 0 > dst_id || SLOT_NUM <= dst_id ) {
			Debug.Log(dst_id);
			return;
		}
		
		// アイコン
		GameObject go_pos00 = _list_slot[dst_id]._go_icon.transform.parent.gameObject;
		// The icons trade parents, so each moves under the other's slot object; ResetSlot then
		// snaps each to the pos marker there.
		_list_slot[dst_id]._go_icon.transform.parent	= _list_slot[src_id]._go_icon.transform.parent;
		_list_slot[src_id]._go_icon.transform.parent	= go_pos00.transform;
		long work_id					= _list_slot[dst_id]._id_chara;
		_list_slot[dst_id]._id_chara	= _list_slot[src_id]._id_chara;
		_list_slot[src_id]._id_chara	= work_id;
		// 構造体を入れ替え
		GameObject work_go				= _list_slot[dst_id]._go_icon;
		_list_slot[dst_id]._go_icon		= _list_slot[src_id]._go_icon;
		_list_slot[src_id]._go_icon		= work_go;
		// 名前
		work_go							= _list_slot[dst_id]._go_name;
		_list_slot[dst_id]._go_name		= _list_slot[src_id]._go_name;
		_list_slot[src_id]._go_name		 = work_go;
		// パーティ番号
		work_go							= _list_slot[dst_id]._go_party;
		_list_slot[dst_id]._go_party	= _list_slot[src_id]._go_party;
		_list_slot[src_id]._go_party	 = work_go;
		// 状態異常
		work_go							= _list_slot[dst_id]._go_state;
		_list_slot[dst_id]._go_state	= _list_slot[src_id]._go_state;
		_list_slot[src_id]._go_state	 = work_go;
		// 状態異常
		int work_state						= _list_slot[dst_id]._now_state;
		_list_slot[dst_id]._now_state	= _list_slot[src_id]._now_state;
		_list_slot[src_id]._now_state	 = work_state;

		// Both slots are laid out again and their tap handlers rebound to the new indices.
		ResetSlot( dst_id );
		ResetSlot( src_id );
	}

	/*
		@brief	スロットのポジション
	*/
	private void ResetSlotPosition( int pos ) {
		// Uses the icon's current parent, which after swaps may differ from the slot object Awake
		// found.
		GameObject go_pos00 = _list_slot[pos]._go_icon.transform.parent.gameObject;  // アイコン
		GameObject go_pos_id = bsExtensionGameObject.FindInChildren( go_pos00, "pos" );
		_list_slot[pos]._go_icon.transform.position = go_pos_id.transform.position;
	}
	
	/*
		@brief	スロットリセット
	*/
	private void ResetSlot( int pos ) {
		// Position comes first; visibility and tap binding then follow the slot's id. Filled slots
		// report taps through CallbackIcon and hide the empty label, while empty ones get a no-op
		// handler and show it.
		this.ResetSlotPosition( pos );
		// アイコン
		if( 0 <= _list_slot[pos]._id_chara ) {
			_list_slot[pos]._go_icon.SetActive(true);
			UIEventTrigger trigger = _list_slot[pos]._go_icon.GetComponent<UIEventTrigger>();
			int slot = pos;
			Callback method = () => {
				this.CallbackIcon( slot );
			};
			EventDelegate.Set( trigger.onClick, new EventDelegate.Callback( method ) );

			// ラベルを無効に
			this.SetEmptyLabel( _list_slot[pos] , false );
		}
		else {
			_list_slot[pos]._go_icon.SetActive(false);

			UIEventTrigger trigger = _list_slot[pos]._go_icon.GetComponent<UIEventTrigger>();
			Callback method = () => {};
			EventDelegate.Set( trigger.onClick, new EventDelegate.Callback( method ) );

			// ラベルを有効に
			this.SetEmptyLabel( _list_slot[pos], true );
		}
	}
	
	/*
		@brief	前詰め.
	*/
	private void Put() {
		// Makes a single pass that swaps each empty slot with its right neighbour. For example,
		// ids [-1, A, -1, B] become [A, -1, B, -1] in the first four entries.
		for( int i = 0; (SLOT_NUM-1) > i; i++ ) {
			if( 0 > _list_slot[i]._id_chara ) {
				this.ChangeSlot( i, i+1 );
			}
		}
	}

	/// <summary>
	/// Sorting changes only the view. The result is then written to the party data or the dungeon
	/// player, depending on whether a dungeon manager exists, and the party info UI is refreshed
	/// with that player or with null.
	/// </summary>
	public void ResetFormation() {

		// 並び替え
		this.SortFormation();

		if ( bsSingleton<dunManager>.Instance == null ) {
			this.ResetFormationOutGame();
			// UI更新.
			cmnInitFaces.GetInstance().UpdatePartyInfo( null );
		}
		else {
			this.ResetFormationInGame();

			// UI更新.
			cmnInitFaces.GetInstance().UpdatePartyInfo( bsSingleton<dunManager>.Instance.Holder.m_player );
		}
	}

	/// <summary>
	/// Performs the same write-back as ResetFormation without sorting or refreshing the party info
	/// UI; the drag handlers call it.
	/// </summary>
	private void UpdateFormation() {
		if ( bsSingleton<dunManager>.Instance == null ) {
			this.ResetFormationOutGame();
		}
		else {
			this.ResetFormationInGame();
		}
	}


	private void ResetFormationOutGame() {

		// 出力.
		gdUserDataParty.PartyInfo	info = bsSingleton<gdUserData>.Instance.Party.ActiveParty;
		// Copies every slot's id, -1 included, into the active party so the party order matches
		// the view.
		for( int i = 0; SLOT_NUM > i; ++i ) {
			// パーティのポジション番号.
			info.CharaId[i] = _list_slot[i]._id_chara;
		}
	}


	private void ResetFormationInGame() {

		// プレイヤーの参照.
		dunOpePartyPlayer	player = bsSingleton<dunManager>.Instance.Holder.m_player;

		// 修正箇所を参照.
		List<KeyValuePair<int,int>>	list = new List<KeyValuePair<int, int>>();
		// Builds pairs of party position and slot index for the filled slots and passes them to
		// the player's ResetFormation.
		for( int i = 0; SLOT_NUM > i; i++ ) {

			// 入ってなきゃ無視.
			if ( 0 > _list_slot[i]._id_chara ) continue;

			// ポジション番号.
			int	player_id = -1;
			gdUserDataParty.PartyInfo	info = bsSingleton<gdUserData>.Instance.Party.ActiveParty;
			// Finds the character's position in the active party; if the character appears more
			// than once, the last index wins.
			for( int j = 0; info.CharaId.Count > j; ++j ) {
				if( info.CharaId[j] == _list_slot[i]._id_chara ) {
					player_id = j;
				}
			}
			if ( 0 > player_id ) continue;
			
			// 存在チェック.
			dunOpePartyMember member = player.Members.Find( x => x.DefPos == player_id );
			// Leaves out slots whose character has no party position or no dungeon member with
			// that default position.
			if ( member == null ) continue;
			
			// チェックメイト.
			list.Add( new KeyValuePair<int, int>( player_id, i ) );
		}

		// リセット.
		player.ResetFormation( list );
	}


	/*
		@brief	表示順並び替え.
	*/
	private void SortFormation() {

		// Each front slot i is paired with back slot i+3. An empty front slot with a filled back
		// slot is swapped. Otherwise, inside a dungeon, a front member with NowHP at or below 0 is
		// swapped with a back member whose NowHP is above 0. For example, front HP 0 and back HP
		// 12 swap, but both at 0 stay.
		for( int i = 0; 3 > i; i++ ) {
			// 前列が空いていて、後列が存在していたら入れ替え.
			if( 0 > _list_slot[i]._id_chara && 0 <= _list_slot[i+3]._id_chara ) {
				this.ChangeSlot( i, i+3 );
				continue;
			}

			// インゲームの場合.
			if ( bsSingleton<dunManager>.Instance != null ) {
				// 宝探し中.
				dunOpePartyPlayer	player = bsSingleton<dunManager>.Instance.Holder.m_player;
				dunOpePartyMember	member00 = cmnInitFaces.GetPartyMember( _list_slot[i+0]._id_chara );
				dunOpePartyMember	member03 = cmnInitFaces.GetPartyMember( _list_slot[i+3]._id_chara );
				if ( member00 != null && member03 != null ) {
					// 両方存在しているはずなので、安全装置だけかく.
					if ( 0 >= member00.NowHP && 0 < member03.NowHP ) {
						// 00が死んでいて、03が生きていたら、入れ替え.
						this.ChangeSlot( i, i+3 );
					}
				}
			}
		}

	}

	private void PlaySE() {
		// The same short tap sound serves the buttons, empty-slot taps and icon taps.
		bsSingleton<bsSoundManager>.Instance.SE.Play( Table.eSoundSETable.SYS_TAP_SMALL );
	}

}
