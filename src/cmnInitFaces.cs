/*
 * Draws the six party face slots (face texture, rarity frame and background, job and attribute
 * icons, HP gauge, ailment overlays, state icon and spell count) from either dungeon party members
 * or stored user data, and keeps them current. InitParty must run first: it binds each slot to
 * child objects by name suffix, adds the effect components the other methods rely on, and in the
 * city scene builds the status, name input, list and target dialogs. In the dungeon, Update polls
 * states every 32 frames and redraws only slots whose shown state changed. In the city, tapping a
 * face opens the character status screen, whose buttons lead to rename, equipment, spells,
 * training and the sell coroutine. When the callback flag is set, InitCharacter rebinds visible
 * faces to CallbackCharBase, which opens the dungeon menu or uses the tapped slot as a spell, item
 * or trap target.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class cmnInitFaces : MonoBehaviour
{
    const int _COUNT_MAX = 30;		// ステートの更新数
    private GameObject _parent;		// 親
    private GameObject _focus00;		// focusの親　sprite
    private GameObject _focus01;		// _focus00と同じ
    private bool _disp_no;			// 数値の表示フラグ
    private bool _callback;			// タップ時にコールバックを呼ぶか
	private int _count;				// ステート更新用カウンタ

    /// <summary>
    /// Cached references to one slot's child objects, plus the state type currently drawn and the
    /// character id shown; _chara stays -1 for a slot InitCharacter filled as empty.
    /// </summary>
    public class CFaceItem
    {
        public GameObject _parent;
        public GameObject _face;
		public GameObject _gage;
		public GameObject _gage_label;
		public GameObject _gage_frame;
		public GameObject _gage_base;
		public GameObject _state;
		/// <summary>
		/// State type on screen, compared with a condition list to decide redraws; InitParty seeds
		/// it with MAX so the first comparison differs, and InitHp stores DEAD, STONE or ASH here
		/// directly.
		/// </summary>
		public int _now_state;
        public long _chara = -1;

    }
    /// <summary>
    /// InitParty adds exactly six entries in slot order, so a list index equals the on-screen
    /// position (NowPos) used everywhere else.
    /// </summary>
    private List<CFaceItem> _faces = new List<CFaceItem>();
    /// <summary>
    /// Number sprites "num_01" to "num_06", shown or hidden together by the disp_no flag passed to
    /// InitParty.
    /// </summary>
    GameObject[] _num = new GameObject[6];

    /// <summary>
    /// Set in InitParty from the passed object and cleared in OnDestroy; the dialog lambdas in
    /// CallbackCharBase reach it through GetInstance.
    /// </summary>
    private static cmnInitFaces _instance;
	
	delegate void Callback();                                  // コールバック型宣言
	/// <summary>
	/// One-shot hook: WaitFrame sets it, CallbackUpdate runs it once and clears it.
	/// </summary>
	private Callback _update;									// selectから戻ったときに呼ぶコールバック
    /// <summary>
    /// Reset to null by InitParty; CallbackCloseDialog invokes it with 0 when set.
    /// </summary>
    private System.Action<int> _cb_close_dialog;

	//--------------------------------------------------
	// ステータス更新
	//--------------------------------------------------
    private cmnUIFigureStatus thisFigureStatus;
	/// <summary>
	/// These and thisFigureStatus are created only in InitParty's city branch; thisListMage,
	/// thisPartyMagic and thisListEquip are added to the same object as thisBaseMagicAndItem, which
	/// is why the equip and spell callbacks hang their close hook on thisBaseMagicAndItem.
	/// </summary>
	private cityUIPartyInput thisPartyInput;
	private cmnUIListBaseMagicAndItem thisBaseMagicAndItem;
	private cmnUIListMage thisListMage;
	private cityUIPartyMagic thisPartyMagic;
	private cmnUIListEquip thisListEquip;
	private cmnUIDialogMagicAndItem thisDialogMagicAndItem;
	
	/// <summary>
	/// Slot index whose status screen is open, -1 for none; OnFaceSelectCallback ignores a repeat
	/// tap on it and Invisible resets it after releasing that slot's focus.
	/// </summary>
	int charaId = -1;

    /// <summary>
    /// Filled per position by InitChrSelectFaceSlot and read back by GetSlotChrSelect.
    /// </summary>
    private GameObject[] _chr_select_face = new GameObject[6];	// キャラ選択用顔

    /// <summary>
    /// Character id of the status screen being shown; every status-screen callback, InitCallback
    /// and RoutineSell read it rather than a parameter.
    /// </summary>
    static long _chara = -1;
    public static cmnInitFaces GetInstance() { return _instance; }

    /// <summary>
    /// Slot that currently holds the focus sprite, -1 for none; SetFaceButton uses it so only one
    /// face is highlighted at a time.
    /// </summary>
    int _index = -1;

    /// <summary>
    /// Sets the front and back labels from the download string table.
    /// </summary>
    void Awake()
    {
    	cmnUIVisibleCtrl.SetLabel (bsExtensionGameObject.FindInChildren(gameObject, "Label_front"), cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_PartyLocateAdvance));
    	cmnUIVisibleCtrl.SetLabel (bsExtensionGameObject.FindInChildren(gameObject, "Label_back"), cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_PartyLocateBack));
    }
	void Update()
	{
		// Without a dungeon manager nothing is polled, so in the city the slots change only
		// through explicit calls.
		if(bsSingleton< dunManager>.Instance == null ){return;}
	
		//--------------------------------------------------
		// 一定間隔でステートの状態を更新
		//--------------------------------------------------
		if( _COUNT_MAX < _count++ )
		{
			_count = 0;
			ChangeStateIcons();
		}
	}
	
    void OnDestroy()
    {
        _instance = null;
    }
	//--------------------------------------------------
	// ステート更新
	//--------------------------------------------------
	public void UpdateStateIcon( int i )
	{
		// The old state is kept so the overlays, HP and effects are redrawn only when ChangeState
		// reports a different state type for this slot.
		int old = _faces[i]._now_state;	// 更新前の状態を保持
		List<dunOpePartyApplySts> condition = GetCharaStateList( _faces[i]._chara );
		_faces[i]._now_state = ChangeState( i, false, condition );
		int now = _faces[i]._now_state;
		if( old != now )
		{
			// Returns DEAD, STONE or ASH when one is in the list, otherwise NULL, and sets the
			// matching overlay.
			int result =  UpdateConditionIcon(_faces[i]._parent, condition );
			// Outside the dungeon the method stops here, after the state icon and overlays are
			// updated but before the HP gauge.
			if (null == bsSingleton < dunManager>.Instance || null == bsSingleton < dunManager>.Instance.Holder.m_player) { return; }
			// Finds the member by NowPos equal to the slot index, since slots are laid out by
			// current position.
			dunOpePartyMember member = bsSingleton < dunManager>.Instance.Holder.m_player.Members.Find(x => x.NowPos == i );

			gdCharacter ch = bsSingleton<gdUserData>.Instance.Character.Character[_faces[i]._chara] ;
			// SR rarity selects the alternate HP frame sprite in SetHP.
			bool l_size = Table.eRarityTable.SR == ch.figure.rarity ? true : false;
			// A non-NULL result means the member is dead, stoned or ash, so the HP is drawn as 0
			// and the label left empty.
			SetHP( _faces[i], ( Table.eStatusTable.NULL != result ) , member.NowHP, member.MaxHP, l_size );
			if( Table.eStatusTable.NULL != result )
			{
				// An incapacitated member shows neither the low-HP nor the ailment effect.
				StopStateEffect( i, dunUIFaceState.eType.DANGER);
				StopStateEffect( i, dunUIFaceState.eType.ABNORMAL);
			}
		}
	}
	
	//--------------------------------------------------
	// 装備アイコン
	//--------------------------------------------------
	private void UpdateEquipIcon( int i)
	{
		// Shows the remaining first-level mage spell count on the "magic_weapon" child, tinted
		// white when it can be cast and gray otherwise; hidden for empty slots or characters with
		// no first-level mage slots.
		GameObject spell = bsExtensionGameObject.FindInChildren(_faces[i]._parent, "magic_weapon");
		if( null == spell){return;}// スペルアイコンがなければ終了
		if( 0 <= _faces[i]._chara )
		{
			gdCharacter ch = bsSingleton<gdUserData>.Instance.Character.Character[_faces[i]._chara];
			if( null != ch && 0 < ch.spell.mage_max[0] )
			{
				cmnUIVisibleCtrl.SetSpriteEnable( spell, true );
				cmnUIVisibleCtrl.SetLabelEnable( spell, true );
				cmnUIVisibleCtrl.SetLabel( bsExtensionGameObject.FindInChildren(spell, "Label_magic_num"), ch.spell.mage[0].ToString( ) );
				dunOpePartyMember member = GetPartyMember( _faces[i]._chara );
				// GetPartyMember returns null outside the dungeon, so in the city the count is
				// always drawn gray; in the dungeon it is white only while casts remain and the
				// member has HP above 0.
				if( 0 < ch.spell.mage[0] && null != member && 0 < member.NowHP )
				{
					cmnUIVisibleCtrl.SetSpriteColor( spell, Color.white );
					cmnUIVisibleCtrl.SetLabelColor( spell, Color.white );
				}
				else
				{
					cmnUIVisibleCtrl.SetSpriteColor( spell, Color.gray );
					cmnUIVisibleCtrl.SetLabelColor( spell, Color.gray );
				}
				return;
			}
		}
		cmnUIVisibleCtrl.SetSpriteEnable( spell, false );
		cmnUIVisibleCtrl.SetLabelEnable( spell, false );
	}
	
	//--------------------------------------------------
	// ステート状態を通知
	//--------------------------------------------------
	void ChangeStateIcons()
	{
		// Polling pass from Update: every slot gets its state and spell icon checked, whether or
		// not anything changed.
		for( int i = 0; _faces.Count > i; i ++ )
		{
			UpdateStateIcon( i );		// ステート更新
			UpdateEquipIcon(i);		// 装備アイコン更新
		}
	}
	
	//--------------------------------------------------
	// 外部からの状態更新依頼
	//--------------------------------------------------
	public void UpdateStateIcons()
	{
		// Request path for callers: only slots whose shown state no longer matches their condition
		// list are redrawn, using IsNowState as the test.
		for( int i = 0; _faces.Count > i; i ++ )
		{
			List<dunOpePartyApplySts> condition = GetCharaStateList( _faces[i]._chara );
			if( !IsNowState( _faces[i]._now_state, condition ) )
			{
				UpdateStateIcon( i );
			}
		}
	}
	
	//--------------------------------------------------
	// CharaId からパーティメンバーデータをを取得
	//--------------------------------------------------
	public static dunOpePartyMember GetPartyMember( long chara_id )
	{
		// Outside the dungeon, or before the player party exists, no member can be found and null
		// is returned.
		if( null == bsSingleton<dunManager>.Instance ){return null;}// dun シーンじゃなかったら終了
		if( null == bsSingleton<dunManager>.Instance.Holder.m_player ){return null;}
		gdUserDataParty.PartyInfo pt = bsSingleton<gdUserData>.Instance.Party.ActiveParty;
		// IndexOf returns -1 when the character is not in the active party.
		int index = pt.CharaId.IndexOf(chara_id);
		if( 0 <= index )
		{
			// A character's index within the active party's CharaId list is its default position,
			// so the member is matched by DefPos, not NowPos.
			return bsSingleton<dunManager>.Instance.Holder.m_player.Members.Find(x => x.DefPos == index);
		}
		return null;
	}

	//--------------------------------------------------
	// CharaId から DUN で使用している状態リストを取得する
	//--------------------------------------------------
	public static List<dunOpePartyApplySts> GetCharaStateList( long chara )
	{
		// Returns the live dungeon conditions when the character is a current member, otherwise
		// conditions rebuilt from the stored status bits, and an empty list for unknown or
		// negative ids; callers never receive null.
		dunOpePartyMember member = GetPartyMember( chara );
		if( null != member )
		{
			// Copies the member's conditions into a new list, so callers may keep or change it
			// without touching the member.
			List<dunOpePartyApplySts> condition = new List<dunOpePartyApplySts>( );
			foreach( dunOpePartyApplySts s in member.Apply.Sts )
			{
				condition.Add( s );
			}
			return condition;
		}
		else if( 0 <= chara && bsSingleton<gdUserData>.Instance.Character.Character.ContainsKey( chara ) )
		{
			// Stored status is a bit field; GetStateList turns each set bit into one condition
			// entry.
			return GetStateList( bsSingleton<gdUserData>.Instance.Character.Character[chara].potential.status );
		}
		return new List<dunOpePartyApplySts>( );
	}
	
	//--------------------------------------------------
	// ダンジョンでステートエフェクト開始
	//--------------------------------------------------
	void StartStateEffect( int pos, dunUIFaceState.eType state )
	{
		// Both the background and the face carry a dunUIFaceState added in InitParty, so every
		// effect change is applied to the pair together.
		bsExtensionGameObject.FindInChildren(_faces[pos]._parent, "pt_ic_bg").GetComponent< dunUIFaceState >( ).StartEffect( state );
		_faces[pos]._face.GetComponent<dunUIFaceState>( ).StartEffect( state );
	}
	
	//--------------------------------------------------
	// ダンジョンでステートエフェクト終了
	//--------------------------------------------------
	void StopStateEffect( int pos, dunUIFaceState.eType state )
	{
		bsExtensionGameObject.FindInChildren(_faces[pos]._parent, "pt_ic_bg").GetComponent< dunUIFaceState >( ).StopEffect( state );
		_faces[pos]._face.GetComponent<dunUIFaceState>( ).StopEffect( state );
	}
	
	//--------------------------------------------------
	// 画面上で変更されたステートを返します
	//--------------------------------------------------
	int ChangeState( int pos, bool l_size, List<dunOpePartyApplySts> condition )
	{
        // An out-of-range slot returns NULL without touching any object.
        if (0 > pos || _faces.Count <= pos) { return Table.eStatusTable.NULL; }
		int state = _faces[pos]._now_state;// 更新前の状態を保持
		// The icon helper gets the previously shown state and returns the state now drawn; the
		// result becomes the slot's new _now_state in the callers.
		int now = cmnUIStatusIcon.ChangeStateIcon( _faces[pos]._state, _faces[pos]._now_state, l_size, condition );
		if( state != now )
		{
			// The ailment effect is toggled only on a change, so repeated polling does not restart
			// it.
			if( cmnUIStatusIcon.IsAbnormal( condition ) )// ステートがついてる？
			{
				StartStateEffect( pos, dunUIFaceState.eType.ABNORMAL );
			}
			else
			{
				StopStateEffect( pos, dunUIFaceState.eType.ABNORMAL );
			}
		}
		return now;
	}
	
	//--------------------------------------------------
	// 画面上のステート状態とDun状態が同じかチェック
	//--------------------------------------------------
	public static bool IsNowState( int now_state, List<dunOpePartyApplySts> condition )
	{
		// With nothing shown, the screen matches when the list is empty or holds only NULL types;
		// with a state shown, it matches only if some entry has that same type, e.g. shown state 3
		// and a list of types 1 and 3 gives true, a list of type 1 alone gives false.
		if( Table.eStatusTable.NULL == now_state )
		{
			if( 0 >= condition.Count ){ return true; }
			dunOpePartyApplySts t = condition.Find(x => Table.eStatusTable.NULL != x.Type);
			if( null == t ){return true;}
		}
		else
		{
			if( 0 >= condition.Count ){ return false; }
			dunOpePartyApplySts t = condition.Find(x => x.Type == now_state);
			if( null != t ){return true;}
		}
		return false;
	}

    public GameObject GetSlot(int now_pos)
    {
		// Returns the face object of a position; the index must be 0 to 5.
		return _faces[now_pos]._face;
    }
	
	public GameObject GetSlotChrSelect(int now_pos)
	{
		// Entry is null until InitChrSelectFaceSlot has run for that position.
		return _chr_select_face[now_pos];
	}
	
	void SetCallbackUpdate( Callback update ){_update = update;}

    void OnFaceSelectCallback(int id)
    {
		// Ignores a repeat tap on the open slot, scenes without a status screen (thisFigureStatus
		// is null outside the city), and taps while the status screen is already active.
		if( charaId == id) { return; }
		if( null == thisFigureStatus ) { return; }
		if( thisFigureStatus.transform.gameObject.activeSelf == true) { return; }
		PlaySE( );
		Debug.LogWarning("Face selected: " + id + ", CharaId: " + _faces[id]._chara );
        // The tapped slot's character becomes the target for the status screen and all its button
        // callbacks.
        _chara = _faces[id]._chara;
		
		
		charaId = id;
        // Highlight comes first; Invisible later releases it through charaId.
        SetFaceButton( id, true );// 顔のボタンを有効状態にする
		// Stopping by name cancels a pending display from an earlier tap, so only the latest tap
		// opens the screen.
		StopCoroutine( "WaitFrame" );
		StartCoroutine( "WaitFrame", id );
    }
	
	IEnumerator WaitFrame( int id )
	{
		yield return null;	// 1 frame 待ってから表示しないと後からモデルを削除したときにモデルがちらつく
		
		//--------------------------------------------------
		// パーティ画面を非表示
		//--------------------------------------------------
		bool isPartySelectVisible = null != cityUIPartySelect.GetInstance( ) && cityUIPartySelect.GetInstance( ).gameObject.activeSelf == true;
		// Whether the party select screen was showing is captured here so the close hook can
		// restore exactly that state.
		if( isPartySelectVisible ) {
			cityUIPartySelect.GetInstance( ).SetVisible( false );
		}
		VisibleView( _chara );

		// パーティー画面からキャラ個別画面を開いて戻ったとき、roomラベルが下がらないよう表示を戻す
		SetCallbackUpdate( ( ) => {
			// Runs once, through CallbackUpdate, when the status screen is closed with
			// playCallback true.
			if( isPartySelectVisible ) {
				cityUIPartySelect.GetInstance( ).SetVisible( true );
				cityUIPartySelect.GetInstance( ).SetCamera( true );
			}
		} );
	}
	
	void PlaySE()
	{
		bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.SYS_TAP_SMALL);
	}

    void VisibleView(long chara)
    {
        // The character camera is framed before the status screen opens; the five button callbacks
        // are passed in the order rename, close, equip, training, sell.
        SetCamera(true);			// カメラを写す場所を移動
        thisFigureStatus.SetInstance( );
        gdCharacter ch = bsSingleton<gdUserData>.Instance.Character.Character[chara];
        // Rename is offered only when the NAME_CHANGE_DISABLE bit is clear in condition_flag; with
        // that bit set, the first callback is null.
        if( 0 == ( ( 1 << Table.eFigureConditionTable.NAME_CHANGE_DISABLE ) & ch.figure.condition_flag ))
        {
		    thisFigureStatus.OpenFourButton(ch,
									    new cmnUIFigureStatus.Callback(CallbackRename),
									    new cmnUIFigureStatus.Callback(CallbackClose),
									    new cmnUIFigureStatus.Callback(CallbackEquip),
									    new cmnUIFigureStatus.Callback(CallbackTraining),
									    new cmnUIFigureStatus.Callback(CallbackSell));
		}
		else
		{
		    thisFigureStatus.OpenFourButton(ch,
									    null,
									    new cmnUIFigureStatus.Callback(CallbackClose),
									    new cmnUIFigureStatus.Callback(CallbackEquip),
									    new cmnUIFigureStatus.Callback(CallbackTraining),
									    new cmnUIFigureStatus.Callback(CallbackSell));
		}
	    thisFigureStatus.SetButtonLabelView( );
		// ステータスにDUNで使用している状態異常を渡す
	    thisFigureStatus.UpdateCondition( GetCharaStateList( _chara ) );
	    // Must run after OpenFourButton, since it sets the mage and priest buttons of the screen
	    // just opened.
	    InitCallback();
    }

	void Invisible(bool playCallback)
	{
		// Focus is released while charaId still names the slot, and only then reset to -1.
		SetFaceButton( charaId, false );// 顔のボタンを無効状態にする
        SetCamera( false );			// カメラを写す場所を移動
		charaId = -1;

		// The status screen is hidden and the one-shot hook run only once the closing tween
		// finishes.
		cmnUIVisibleCtrl.StartTween( bsExtensionGameObject.FindInChildren(thisFigureStatus.gameObject , "figure_status_a"), () => {
			thisFigureStatus.Invisible( );
			if (playCallback) {
				CallbackUpdate( );
			}
		} );
	}

	public void Hide(bool is_hide)
	{
		// Hides or shows the status screen and the character camera together without releasing
		// focus or charaId, which is what rename uses.
		bool flag = !is_hide;
		SetCamera( flag);			// カメラを写す場所を移動
		thisFigureStatus.Hide( is_hide);
	}
    void SetCamera(bool flag)
    {
        if (flag == true)
        {
			// "win00" supplies the TopLeft and BottomRight corners that frame the character
			// camera.
			GameObject win = bsExtensionGameObject.FindInChildren(gameObject, "win00");
			
			// The party view is switched off before the character view is switched on.
			cmnUICamera.GetInstance().SetVisibleNormalParty(false, null, null);
            cmnUICamera.GetInstance().SetVisibleNormalChara(flag
                                                        , bsExtensionGameObject.FindInChildren(win, "TopLeft").transform
                                                        , bsExtensionGameObject.FindInChildren(win, "BottomRight").transform
                                                        );
        }
        else
        {
			// Only the character view is turned off here; the party view is restored by the
			// caller's hook, if at all.
			cmnUICamera.GetInstance().SetVisibleNormalChara(flag, null, null);
        }
    }
	
	void InitCallback()
	{
		// Each spell button gets a callback only when the character owns that spell genre;
		// otherwise it is disabled with a null callback.
		gdCharacter chara = bsSingleton<gdUserData>.Instance.Character.Character[_chara];
		
		if( cmnUIUtility.IsSpellGenreExist( chara, Table.eSpellGenreTable.Mage ) )
		{
			thisFigureStatus.SetCallbackMag(true, new EventDelegate.Callback(CallbackMag));
		}
		else
		{
			thisFigureStatus.SetCallbackMag(false, null);
		}
		
		if( cmnUIUtility.IsSpellGenreExist( chara, Table.eSpellGenreTable.Priest ) )
		{
			thisFigureStatus.SetCallbackPri(true, new EventDelegate.Callback(CallbackPri));
		}
		else
		{
			thisFigureStatus.SetCallbackPri(false, null);
		}
	}
	
	void CallbackClose()
	{
		// Closing from the button also runs the hook that restores the party select screen.
		Invisible( true );
	}
	
	void CallbackTraining()
	{
		// A character that cannot train gets an OK dialog and the status screen stays open.
		if( !cmnUIUtility.IsTraining( _chara ) )
		{
			cmnUIDialogCtrl.GetInstance().OpenModalDialog(
				cmnUIDialog.eTYPE.OK
				, cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_TrainingMsgCantTraining)
				, false
			);
			return;
		}
		// Closes without the restore hook, so the party select screen is not shown again before
		// the footer shortcut opens training.
		Invisible( false );
		cityUIFooter.GetInstance( ).shortcutTraining( _chara );
	}
	
	void CallbackRename()
	{
	    // The header back label comes from the download string table; the back button and the
	    // input screen's own return both end in ReturnRename, and the back path also hides the
	    // input screen.
	    Table.MvTable_StringDownloadTable.Param gateStr = bsSingleton<gdTableHolder>.Instance.StringDl.Item(Table.eStringDownloadTable.CITY_HeaderButtonBack);
	    cityUIHeader.GetInstance().EnableHeaderButton(gateStr.m_strA0, (result) =>
	    {
		    ReturnRename( );
		    thisPartyInput.Invisible();
	    });
	    cityUIHeader.GetInstance().EnablePanelHeaderButton( );
	    Hide( true );
	    // The status screen is hidden, not closed, so ReturnRename can bring it back with
	    // Hide(false).
	    thisPartyInput.Visible(_chara, new cityUIPartyInput.Callback(ReturnRename));
	}
	public void ReturnRename()
	{
		// Removes the temporary back button and shows the status screen and camera again.
		cityUIHeader.GetInstance().DisableHeaderButton();
		Hide(false);
		
	}
	
	void CallbackSell()
	{
		// Selling runs as a coroutine because it waits on dialogs and a network reply across
		// frames.
		StartCoroutine( RoutineSell( ));
	}
	
	void CallbackEquip()
	{
		// A negative id means no character is selected and nothing opens.
		if( 0 <= _chara )
		{
			thisListEquip.Open(cmnUIListEquip.eType.STORAGE, _chara);
			SetCamera(false);
			// The camera hidden for the list is switched back on when the list closes.
			thisBaseMagicAndItem.SetCallbackClose( ( ) => {
				SetCamera(true);
			} );
		}
	}
	
	void CallbackPri()
	{
		if( 0 <= _chara )
		{
			// Opens the spell list in priest mode for the selected character.
			thisPartyMagic.Open(cmnUIListMage.eType.PRI, _chara);
			SetCamera(false);
			thisBaseMagicAndItem.SetCallbackClose( ( ) => {
				SetCamera(true);
			} );
		}
	}
	void CallbackMag()
	{
		if( 0 <= _chara )
		{
			// Opens the spell list in mage mode for the selected character.
			thisPartyMagic.Open(cmnUIListMage.eType.MAGE, _chara);
			SetCamera(false);
			thisBaseMagicAndItem.SetCallbackClose( ( ) => {
				SetCamera(true);
			} );
		}
	}
	
	void CallbackUpdate()
	{
		// Clearing after the call makes the hook run at most once per status-screen opening.
		if( null != _update )
		{
			_update( );
			_update = null;
		}
	}
	
	IEnumerator RoutineSell( )
	{
		
		// Flow: block selling the last character of a playable race, work out the price, ask for
		// extra confirmation on rare characters or rare equipment, ask for the final price, send
		// the sale, then refresh and close.
		gdCharacter chara = bsSingleton<gdUserData>.Instance.Character.Character[_chara] ;
		// ダミーを除いて最終キャラなら売却不可
		if( Table.eRaceTable.HUMAN <= chara.figure.race && Table.eRaceTable.HOBBIT >= chara.figure.race )
		{
			// Counts every owned character whose race lies in the same HUMAN..HOBBIT range, this
			// one included, so a count of 1 means it is the last.
			int count = 0;
			foreach( long id in bsSingleton<gdUserData>.Instance.Character.Character.Keys )
			{
				gdCharacter gdc = bsSingleton<gdUserData>.Instance.Character.Character[id];
				if( Table.eRaceTable.HUMAN <= gdc.figure.race && Table.eRaceTable.HOBBIT >= gdc.figure.race )
				{
					count ++;
				}
			}
			if( 1 >= count )
			{
				cmnUIDialogCtrl.GetInstance().OpenDialog(
					cmnUIDialog.eTYPE.OK
					, cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_PartyLastFigureMsgSell)
					, true
					);
				
				// Each dialog is polled once per frame until closed.
				while(true == cmnUIDialogCtrl.GetInstance().IsOpenDialog())
				{
					yield return(null);
				}
				yield break;
			}
		}
		// NPC を除いて経験値を持っていたら確認
		int sell = 0;
		// Set when any equipped weapon or shield has rank R or above; used only when the character
		// itself is below R.
		bool rare_equip = false;
		// 成長アイテムまたは経験値の初期値の場合
		if( Table.eRaceTable.RARITYUP == chara.figure.race || Table.eRaceTable.EXP == chara.figure.race || Table.eRaceTable.AGE == chara.figure.race) {
			// Growth-item and experience races sell for the rarity base price alone, with no exp
			// or equipment added.
			sell = bsSingleton<gdTableHolder>.Instance.Rarity.Item(chara.figure.rarity).m_sellPrice;
		} else {
		// Sell price is the rarity base price plus one per 100 exp, rounded as the sale request
		// rounds it (CharaUtil.CalcSellPrice). Equipped weapons and shields then add their own prices.
		sell = bsSingleton<gdTableHolder>.Instance.Rarity.Item(chara.figure.rarity).m_sellPrice + Mathf.RoundToInt( chara.potential.exp / 100.0f );
		foreach( gdEquipInfo ei in chara.equip.info )
		{
			// A negative dbId marks an empty equipment slot, which adds nothing.
			if( 0 > ei.dbId) {continue;}// はずしてる装備はいらない
			// The equip type is compared with the server constant table to tell weapons from
			// shields; other types add no price.
			if( bsSingleton< bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable( ).EQUIP_TYPE_WEAPON == ei.type )
			{
				sell += bsSingleton<gdTableHolder>.Instance.Weapon.Item( ei.id ).m_sellPrice;
				if( Table.eRarityTable.R <= bsSingleton<gdTableHolder>.Instance.Weapon.Item( ei.id ).m_rank )
				{
					rare_equip = true;
				}
			}
			else if( bsSingleton< bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable( ).EQUIP_TYPE_SHIELD == ei.type )
			{
				sell += bsSingleton<gdTableHolder>.Instance.Shield.Item( ei.id ).m_sellPrice;
				if( Table.eRarityTable.R <= bsSingleton<gdTableHolder>.Instance.Shield.Item( ei.id ).m_rank )
				{
					rare_equip = true;
				}
			}
		}
		}

		// A rare character gets its own confirmation, and the rare-equipment question is then
		// skipped.
		if( Table.eRarityTable.R <= chara.figure.rarity )
		{
			cmnUIDialogCtrl.GetInstance().OpenDialog(
				cmnUIDialog.eTYPE.NOYES
				, cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_PartyRareFigureMsgSell)
				, true
			);
			while(true == cmnUIDialogCtrl.GetInstance().IsOpenDialog())
			{
				yield return(null);
			}
			// RIGHT on a NOYES dialog is taken as yes; anything else cancels the sale with nothing
			// sent.
			if( cmnUIDialog.eRESULT.RIGHT != cmnUIDialog.GetInstance().GetResult( ) )
			{
				yield break;
			}
		}
		else if( rare_equip )
		{
			// Asked only for characters below R that carry rare equipment.
			cmnUIDialogCtrl.GetInstance().OpenDialog(
				cmnUIDialog.eTYPE.NOYES
				, cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_PartyRareEquipFigureMsgSell)
				, true
			);
			while(true == cmnUIDialogCtrl.GetInstance().IsOpenDialog())
			{
				yield return(null);
			}
			if( cmnUIDialog.eRESULT.RIGHT != cmnUIDialog.GetInstance().GetResult( ) )
			{
				yield break;
			}
		}
		// The final dialog shows the computed price and the character name.
		cmnUIDialogCtrl.GetInstance().OpenDialog(
			cmnUIDialog.eTYPE.NOYES
			, string.Format(cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_PartyFigureMsgSell), sell, chara.name)
			, true
		);
		
		while(true == cmnUIDialogCtrl.GetInstance().IsOpenDialog())
		{
			yield return(null);
		}
		
		// Only a RIGHT answer sends the sale.
		if( cmnUIDialog.eRESULT.RIGHT != cmnUIDialog.GetInstance().GetResult( ) )
		{
			yield break;
		}
		
		//決定したら売却を送信してウィンドウを閉じる
		if( null != chara )
		{
			// サーバーに送信
			cmnNetCharaSell nsell = new cmnNetCharaSell(null, chara.id, sell);
			
			// 通信待ち
			while( false == nsell.IsFinished( ) )
			{
				// Waits frame by frame for the sell request to finish.
				yield return( null );
			}
			// When the reply calls for a scene change, that change happens and no further UI is
			// touched.
			if( nsell.IsChangeScene( ) )
			{
				nsell.ChangeDefaultScene( );
				yield break;
			}
			
		}
		
		// After a sale: header refresh, money sound, redraw of all six slots from stored user
		// data, then the status screen closes with its restore hook.
		cityUIHeader.GetInstance().UpdateState( );// ヘッダの表示更新
		bsSingleton<bsSoundManager>.Instance.SE.Play( Table.eSoundSETable.SYS_MONEY );
		UpdatePartyInfo( null );
		CallbackClose( );
	}
	
    /// <summary>
    /// 初期化
    /// </summary>
    /// <param name="go">屋敷シーンのパーティ表示など前提化した表示で使用するゲームオブジェクト</param>
    /// <param name="disp_no">数値表示フラグ</param>
    /// <param name="callback">タッチしたときにキャラ情報を見せるか</param>
    public void InitParty( GameObject go, bool disp_no, bool callback)
    {
        // Must run before any other method, since it builds the six slots every other method
        // indexes.
        _parent = go;
        // The singleton is taken from the passed object, which need not be this component.
        _instance = go.GetComponent<cmnInitFaces>();
        _disp_no = disp_no;
        _callback = callback;
        _cb_close_dialog = null;
        // Six slots are bound by suffix, e.g. slot 2 uses "pt_ic02", "face_ic02", "pt_hp_gauge02",
        // "Label_hp02", "hp_frame02", "hp_gauge_base02" and "state_ic02".
        for( int i = 0; 6 > i; i ++)
        {
            CFaceItem ci = new CFaceItem();
            ci._parent = bsExtensionGameObject.FindInChildren(go, "pt_ic0" + i);
            ci._face = bsExtensionGameObject.FindInChildren(ci._parent, "face_ic0" + i);
            ci._gage = bsExtensionGameObject.FindInChildren(ci._parent, "pt_hp_gauge0" + i);
            ci._gage_label = bsExtensionGameObject.FindInChildren(ci._gage, "Label_hp0" + i);
            ci._gage_frame = bsExtensionGameObject.FindInChildren(ci._gage, "hp_frame0" + i);
            ci._gage_base = bsExtensionGameObject.FindInChildren(ci._gage, "hp_gauge_base0" + i);
            ci._state = bsExtensionGameObject.FindInChildren(ci._parent, "state_ic0" + i);
            // MAX differs from any shown state, so the first refresh always draws.
            ci._now_state = Table.eStatusTable.MAX;
			if( bsSCENEID.CITY == bsSingleton<bsSceneManager>.Instance.Current )
			{
				// The for-loop variable is shared by every closure, so without this copy each tap
				// handler would see the final value 6.
				int val = i;	// ローカルコピー
				EventDelegate.Set(ci._face.GetComponent<UIEventTrigger>( ).onClick, ( ) => {
					OnFaceSelectCallback( val );
				} );
				
			}
            _faces.Add(ci);

            _num[i] = bsExtensionGameObject.FindInChildren(go, "num_0" + (i + 1));
			// Number sprites follow the disp_no flag once, at setup.
			cmnUIVisibleCtrl.SetSpriteEnable(_num[i], _disp_no);

            // These components are what SetEffect, SetSlipEffect and the state-effect helpers look
            // up later; those calls depend on this line having run.
            ci._parent.AddComponent<dunUIFaceDamage>();
            bsExtensionGameObject.FindInChildren( ci._parent, "pt_ic_bg" ).AddComponent<dunUIFaceState>();
            ci._face.AddComponent<dunUIFaceState>();
			
        }
        // Initial draw uses stored user data, not dungeon members.
        UpdatePartyInfo(null);

        _focus00 = bsExtensionGameObject.FindInChildren(go, "focus_00");
        _focus01 = bsExtensionGameObject.FindInChildren(go, "focus_01");
        // Both focus sprites start hidden; SetFaceButton moves and shows _focus00 on demand.
        cmnUIVisibleCtrl.SetSpriteEnable(_focus00, false);

        cmnUIVisibleCtrl.SetSpriteEnable(_focus01, false);

		if( bsSCENEID.CITY == bsSingleton<bsSceneManager>.Instance.Current )
		{
			//--------------------------------------------------
	        // ステータス画面を作成
			//--------------------------------------------------
		    GameObject go_ = cmnUIUtility.CreatePrefab(Table.eResourceTable.figure_status);
		    // The status screen is parented under this object, with its "win01" part turned off
		    // after activation.
		    go_.transform.parent = gameObject.transform;
		    go_.transform.localScale = Vector3.one;
		    thisFigureStatus = go_.AddComponent<cmnUIFigureStatus>( );
		    go_.SetActive(true);
		    bsExtensionGameObject.FindInChildren( go_, "win01" ).SetActive(false);
		    thisFigureStatus.SetModelwnd( );
		    
			//--------------------------------------------------
	        // パーティ名やキャラ名を変更する画面を作成
			//--------------------------------------------------
	        go_ = cmnUIUtility.CreatePrefab(Table.eResourceTable.input_win);
	        // The name input screen is created active and then reset.
	        go_.transform.parent = gameObject.transform;
	        go_.transform.localScale = Vector3.one;
	        thisPartyInput = go_.AddComponent<cityUIPartyInput>();
	        go_.SetActive(true);
	        thisPartyInput.ResetInstance();
			
			//--------------------------------------------------
	        // 装備・魔法・アイテムを選択する画面を作成
			//--------------------------------------------------
	        GameObject panel = GameObject.Find( "/" + bs.gui2D + "/" + bs.cam2D );
	        // The list prefab goes under the 2D camera panel rather than this object, with panel
	        // depths 22 to 24 and the Gui2DDai layer so it draws above the slots.
	        go_ = cmnUIUtility.CreatePrefab(Table.eResourceTable.item_magic_list);
	        go_.transform.parent = panel.transform;
	        go_.transform.localScale = Vector3.one;
	        thisBaseMagicAndItem = go_.AddComponent<cmnUIListBaseMagicAndItem>( );
	        thisListMage = go_.AddComponent<cmnUIListMage>( );
	        thisPartyMagic = go_.AddComponent<cityUIPartyMagic>( );
		    thisListEquip = go_.AddComponent<cmnUIListEquip>( );
		    go_.GetComponent<UIPanel>( ).depth = 22;
			cmnUIVisibleCtrl.SetLayer( go_, LayerMask.NameToLayer("Gui2DDai") );
			bsExtensionGameObject.FindInChildren( go_, "scrollview" ).GetComponent<UIPanel>( ).depth = 23;
			bsExtensionGameObject.FindInChildren( go_, "pull_down" ).GetComponent<UIPanel>( ).depth = 24;
		
			//--------------------------------------------------
	        // 魔法・アイテムを使う相手を選択する中心となる画面を作成
			//--------------------------------------------------
			go_ = cmnUIUtility.CreatePrefab(Table.eResourceTable.item_magic_dialog);
			// The target dialog gets depth 25, one above the list's pull-down.
			go_.GetComponent<UIPanel>( ).depth = 25;
	        go_.transform.parent = panel.transform;
	        go_.transform.localScale = Vector3.one;
	        thisDialogMagicAndItem = go_.AddComponent<cmnUIDialogMagicAndItem>( );
			cmnUIVisibleCtrl.SetLayer( go_, LayerMask.NameToLayer("Gui2DDai") );
		}
		else
		{
	        // A null status screen is what blocks OnFaceSelectCallback outside the city.
	        thisFigureStatus = null;
		}
		
    }

	public void UpdatePartyInfo( dunOpeParty pl )
    {
		// With a party, slots follow current positions and conditions; without one, slot i shows
		// active party entry i with stored HP and status.
		gdUserDataParty.PartyInfo pt = bsSingleton<gdUserData>.Instance.Party.ActiveParty;
		gdUserDataCharacter ch = bsSingleton<gdUserData>.Instance.Character;
        if (pl != null)
        {
			// Positions 0 to 5 start as unfilled; each drawn member removes its NowPos, and any
			// left over are cleared, e.g. members at 0 and 2 leave 1, 3, 4 and 5 blank.
			List<int> now_pos = new List<int>();
			for( int i = 0; 6 > i; i ++)
			{
				now_pos.Add(i);
			}
			for( int i = 0; pl.Members.Count > i; i ++ )
			{
				dunOpePartyMember data = pl.Members[i] ;
				List<dunOpePartyApplySts> condition = new List<dunOpePartyApplySts>( );
				foreach( dunOpePartyApplySts s in data.Apply.Sts )
				{
					condition.Add( s );
				}
				// The character id comes from the default position while the slot comes from the
				// current position.
				InitCharacter(true, data.NowPos, pt.CharaId[data.DefPos], data.NowHP, data.MaxHP, condition);
				now_pos.Remove( data.NowPos );
			}
			foreach(int index in now_pos)
			{
				InitCharacter(false, index, -1, 0, 0, null);
			}
		}
        else
        {
            for (int i = 0; 6 > i; i++)
            {
				// Negative ids mark empty party entries.
				long id = pt.CharaId[i] ;
                if ( 0 <= id)
                {
					// HP and state come from the stored potential values, with the status bits
					// expanded by GetStateList.
					InitCharacter(true, i, id, ch.Character[id].potential.hp, ch.Character[id].potential.hp_max, GetStateList( ch.Character[id].potential.status ) );
                }
                else
                {
                    InitCharacter(false, i, -1, 0, 0, null);
                }
            }
        }
    }
	//--------------------------------------------------
	// ダンジョンの launch で使われる
	//--------------------------------------------------
    public void InitPartyInfo(dunOpeParty pl)
	{
		// Null input draws nothing.
		if(( null == pl ) ) { return; }
		gdUserDataParty.PartyInfo pt = bsSingleton<gdUserData>.Instance.Party.ActiveParty;
		gdUserDataCharacter ch = bsSingleton<gdUserData>.Instance.Character;
		
		for( int i = 0; pl.Members.Count > i; i ++ )
		{
			dunOpePartyMember data = pl.Members[i] ;
			List<dunOpePartyApplySts> condition = new List<dunOpePartyApplySts>( );
			foreach( dunOpePartyApplySts s in data.Apply.Sts )
			{
				condition.Add( s );
			}
			// Members are first drawn from dungeon data at their current positions.
			InitCharacter(true, data.NowPos, pt.CharaId[data.DefPos], data.NowHP, data.MaxHP, condition);
		}
		// This redraws every slot from the active party's stored data, so the stored values are
		// what remain on screen afterwards.
		UpdatePartyInfo( null );
    }
	
	//--------------------------------------------------
	// 状態 Table.eStatusTable -> List<dunOpePartyApplySts> リストに変換
	//--------------------------------------------------
	public static List<dunOpePartyApplySts> GetStateList( long status )
	{
		// Each set bit i below MAX becomes one entry of type i, e.g. status 5 (bits 0 and 2) gives
		// types 0 and 2; zero gives an empty list.
		List<dunOpePartyApplySts> condition = new List<dunOpePartyApplySts>();
		for( int i = 0; Table.eStatusTable.MAX > i; i ++ )
		{
			if( 0 != ( ( 1 << i ) & status ) )
			{
				condition.Add( new dunOpePartyApplySts( 268435455, i, 0, 0, 0 )) ;
			}
		}
		return condition;
	}

	public void SetEffect(int member_index)
	{
        // Relies on the dunUIFaceDamage added in InitParty.
        _faces[member_index]._parent.GetComponent<dunUIFaceDamage>().StartEffect();
    }

	public void SetSlipEffect(int member_index)
	{
		// The slip effect is given the slot's state icon object.
		_faces[member_index]._parent.GetComponent<dunUIFaceDamage>().StartSlipEffect( _faces[member_index]._state );
    }
    
	/// <summary>
	/// 画面上の表現が必要なステート以外のバトル中の変化に対応
	/// </summary>
    public void UpdateMemberInfo(dunOpePartyMember p, int now_hp)
    {
        // Redraws HP and state for one member; a null member is ignored.
        if (p != null)
        {
			// The character is resolved from the member's current position.
			gdCharacter ch = bsSingleton<gdUserData>.Instance.Character.Character[ cmnUIUtility.PositionToChara ( p.NowPos )] ;
			bool l_size = Table.eRarityTable.SR == ch.figure.rarity ? true : false;
            // The member's live condition list is passed as is, not copied.
            InitHp(true, p.NowPos, now_hp, p.MaxHP, p.Apply.Sts, l_size);
        }
    }

    /// <summary>
    /// 画面表示をパーティに合わせる
    /// </summary>
    /// <param name="disp">未所持の場合はfalseをセットすること</param>
    /// <param name="pos">表示位置</param>
    /// <param name="chara">データ参照用</param>
    /// <param name="hp">hp</param>
    /// <param name="hpmax">hpmax</param>
    void InitCharacter(bool disp, int pos, long chara, int hp, int hpmax, List<dunOpePartyApplySts> condition)
    {
        // The id stays on the slot so later HP, state and equipment updates can look the character
        // up.
        _faces[pos]._chara = chara; // chara を保持しておいて、HPが変わった時に参照する

        gdCharacter ch = null;
        bool frame_plus = false;
        // Invalid ids leave ch null, which makes the Reset helpers hide or default their parts.
        if ( false == gdUserDataParty.IsInvalid( chara ) )
        {
            ch = bsSingleton<gdUserData>.Instance.Character.Character[chara];
			if( Table.eRarityTable.SR == ch.figure.rarity )
			{frame_plus = true;}
        }
        ResetFace(disp, _faces[pos]._face, ref ch, false);
		// Job and jewel icons use two-digit suffixes, e.g. position 3 gives "job_ic03" and
		// "juwel_ic03".
		ResetJob(disp, bsExtensionGameObject.FindInChildren(_faces[pos]._parent, string.Format("job_ic{0:D2}", pos)), ref ch);
		ResetFrame(disp, bsExtensionGameObject.FindInChildren(_faces[pos]._parent, "pt_ic_frame"), ref ch, false);
        ResetBG( disp, bsExtensionGameObject.FindInChildren(_faces[pos]._parent, "pt_ic_bg"), ref ch, false );
		ResetJuwel(disp, bsExtensionGameObject.FindInChildren(_faces[pos]._parent, string.Format("juwel_ic{0:D2}", pos)), ref ch);
        // HP is drawn after the face parts; frame_plus selects the SR gauge frame.
        InitHp(disp, pos, hp, hpmax, condition, frame_plus);
		UpdateEquipIcon(pos);		// 装備アイコン更新

		if(disp == true){
			// Only visible slots get the dungeon tap handler, replacing any handler already set.
			if( _callback )
			{
				InitCallBack(pos);
			}
		}
    }
//--CIT制作メモ---------------------------------------------------- From here.
	/// <summary>
	/// 霧ダンジョン開始時のパーティメンバ顔情報初期値  Apply情報を見る様に変更
	/// </summary>
	public static bool InitFaceSlot( GameObject go, int now_pos )
    {
		// Draws one standalone slot whose children use the suffix 00, from the dungeon member at
		// now_pos; returns false for a null object or no member there.
		if( null == go ) { return false; }
		
		gdUserDataParty.PartyInfo pt = bsSingleton<gdUserData>.Instance.Party.ActiveParty;
		gdUserDataCharacter gd_char = bsSingleton<gdUserData>.Instance.Character;

		// Assumes the dungeon manager and player party exist.
		dunOpePartyMember member = bsSingleton< dunManager>.Instance.Holder.m_player.Members.Find(x => x.NowPos == now_pos );
		if( null == member)
		{
			Debug.LogWarning("InitFaceSlot member検索失敗 now_pos=" + now_pos );
			return false;
		}
		
		// Character id is read from the active party by the member's default position.
		gdCharacter chara = gd_char.Character[pt.CharaId[member.DefPos]] ;
		
		
		
		int hp = member.NowHP;
		string hpstr = string.Concat("[FFFFFF]", string.Format(cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_VALUE_XXslashXX), hp, member.MaxHP));
		// HP of 0 or below leaves the label empty; the gauge is set to hp over max.
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(go, "Label_hp00"), 0 < hp ? hpstr : string.Empty);
		((UIProgressBar)bsExtensionGameObject.FindInChildren(go, "hp_gauge_base00").GetComponent< UISlider >()).value = (float)hp/(float)member.MaxHP;

		bool frame_plus = Table.eRarityTable.SR == chara.figure.rarity ? true : false;
		bsExtensionGameObject.FindInChildren(go, "hp_frame00").GetComponent<UISprite>().spriteName = frame_plus ? "pt_face_hp_gauge01" : "pt_face_hp_gauge00";
		ResetFace(true, bsExtensionGameObject.FindInChildren(go, "face_ic00"), ref chara, false);
		ResetFrame(true, bsExtensionGameObject.FindInChildren(go, "pt_ic_frame"), ref chara, false);
	    ResetBG( true, bsExtensionGameObject.FindInChildren(go, "pt_ic_bg"), ref chara, false );
		ResetJob(true, bsExtensionGameObject.FindInChildren(go, "job_ic00"), ref chara);
		ResetJuwel(true, bsExtensionGameObject.FindInChildren(go, "juwel_ic00"), ref chara);

		List<dunOpePartyApplySts> condition = new List<dunOpePartyApplySts>( );
		foreach( dunOpePartyApplySts s in  member.Apply.Sts)
		{
			condition.Add( s );
		}
		// Ailment overlays are set from a copy of the member's conditions.
		UpdateConditionIcon( go, condition );
		
		GameObject sw = bsExtensionGameObject.FindInChildren(go, "state_ic00");
		// This slot shows no state icon.
		if( null != sw ){sw.SetActive(false);}
		
		return true;
	}
	
	/// <summary>
	/// 霧侵攻開始キャラ選択時パーティメンバ顔情報初期値
	/// </summary>
	public bool InitChrSelectFaceSlot( GameObject go, int now_pos )
    {
		// Draws the slot for one position inside a shared object whose children are suffixed by
		// now_pos; with no member there, every label, sprite and texture under the object is
		// hidden and false returned.
		if( null == go ) { return false; }
		
		gdUserDataParty.PartyInfo pt = bsSingleton<gdUserData>.Instance.Party.ActiveParty;
		gdUserDataCharacter gd_char = bsSingleton<gdUserData>.Instance.Character;

		// Assumes the dungeon manager and player party exist.
		dunOpePartyMember member = bsSingleton< dunManager>.Instance.Holder.m_player.Members.Find(x => x.NowPos == now_pos );
		if( null == member)
		{
			cmnUIVisibleCtrl.SetLabelEnable(go, false);
			cmnUIVisibleCtrl.SetSpriteEnable(go, false);
			cmnUIVisibleCtrl.SetTextureEnable(go, false);
			Debug.LogWarning("InitFaceSlot member検索失敗 now_pos=" + now_pos );
			return false;
		}
		
		cmnUIVisibleCtrl.SetLabelEnable(go, true);
		cmnUIVisibleCtrl.SetSpriteEnable(go, true);
		cmnUIVisibleCtrl.SetTextureEnable(go, true);
		
		gdCharacter chara = gd_char.Character[pt.CharaId[member.DefPos]] ;
		
		
		
		int hp = member.NowHP;
		string hpstr = string.Concat("[FFFFFF]", string.Format(cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_VALUE_XXslashXX), hp, member.MaxHP));
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(go, "Label_hp0"+ now_pos ), 0 < hp ? hpstr : string.Empty);
		((UIProgressBar)bsExtensionGameObject.FindInChildren(go, "hp_gauge_base0"+ now_pos ).GetComponent< UISlider >()).value = (float)hp/(float)member.MaxHP;

		bool frame_plus = Table.eRarityTable.SR == chara.figure.rarity ? true : false;
		bsExtensionGameObject.FindInChildren(go, "hp_frame0"+ now_pos).GetComponent<UISprite>().spriteName = frame_plus ? "pt_face_hp_gauge01" : "pt_face_hp_gauge00";

		// The face is stored so GetSlotChrSelect can return it later.
		_chr_select_face[now_pos] = bsExtensionGameObject.FindInChildren(go, "face_ic0"+ now_pos);
		ResetFace(true, _chr_select_face[now_pos], ref chara, false);
		// Effect components are added on first use so repeated calls reuse them.
		dunUIFaceState facestate = _chr_select_face[now_pos].GetComponent<dunUIFaceState>( );
		if( null == facestate )
		{
			facestate = _chr_select_face[now_pos].AddComponent<dunUIFaceState>( );
		}
		
		ResetFrame(true, bsExtensionGameObject.FindInChildren(go, "pt_ic_frame"), ref chara, false);
	    ResetBG( true, bsExtensionGameObject.FindInChildren(go, "pt_ic_bg"), ref chara, false );
		ResetJob(true, bsExtensionGameObject.FindInChildren(go, "job_ic0"+ now_pos), ref chara);
		ResetJuwel(true, bsExtensionGameObject.FindInChildren(go, "juwel_ic0"+ now_pos), ref chara);

		List<dunOpePartyApplySts> condition = new List<dunOpePartyApplySts>( );
		foreach( dunOpePartyApplySts s in  member.Apply.Sts)
		{
			condition.Add( s );
		}
		// Dead, stoned or ash members are redrawn with an empty label and an empty gauge, and hp
		// is zeroed so the effect choice below treats them as down.
		if( Table.eStatusTable.NULL != UpdateConditionIcon( go, condition ) )
		{
			hp = 0;
			cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(go, "Label_hp0"+ now_pos ), string.Empty);
			((UIProgressBar)bsExtensionGameObject.FindInChildren(go, "hp_gauge_base0"+ now_pos ).GetComponent< UISlider >()).value = 0;
		}
		
		GameObject sw = bsExtensionGameObject.FindInChildren(go, "state_ic0"+ now_pos);
		
		if( null != sw )
		{
			cmnUIStatusIcon si = sw.GetComponent<cmnUIStatusIcon>( );
			if( null == si )
			{
				si = sw.AddComponent<cmnUIStatusIcon>( );
			}
			// The state icon's Init result decides whether the ailment effect plays.
			bool isCondition = si.Init( now_pos );
			
			dunUIFaceState effect = bsExtensionGameObject.FindInChildren(go, "pt_ic_bg" ).GetComponent< dunUIFaceState >( );
			if( null == effect )
			{
				effect = bsExtensionGameObject.FindInChildren(go, "pt_ic_bg" ).AddComponent< dunUIFaceState >( );
			}
			
			// エフェクト表示切り替え
			if( 0 >=  hp )
			{
				facestate.StopEffect( dunUIFaceState.eType.DANGER );
				facestate.StopEffect( dunUIFaceState.eType.ABNORMAL );
				effect.StopEffect( dunUIFaceState.eType.DANGER );
				effect.StopEffect( dunUIFaceState.eType.ABNORMAL );
			}
			else if( member.MaxHP > hp && (member.MaxHP/5 +((member.MaxHP%5 != 0 )?1:0 )) >= hp )
			{
				// Low-HP threshold is hpmax/5 rounded up and excludes full HP: MaxHP 23 gives 5,
				// so HP 1 to 5 plays DANGER; MaxHP 1 with HP 1 does not.
				facestate.StopEffect( dunUIFaceState.eType.ABNORMAL );
				facestate.StartEffect( dunUIFaceState.eType.DANGER );
				effect.StopEffect( dunUIFaceState.eType.ABNORMAL );
				effect.StartEffect( dunUIFaceState.eType.DANGER );
			}
			else
			{
				facestate.StopEffect( dunUIFaceState.eType.DANGER );
				effect.StopEffect( dunUIFaceState.eType.DANGER );
				
				// Only healthy-enough members show the ailment effect.
				if( isCondition )
				{
					facestate.StartEffect( dunUIFaceState.eType.ABNORMAL );
					effect.StartEffect( dunUIFaceState.eType.ABNORMAL );
				}
				else
				{
					facestate.StopEffect( dunUIFaceState.eType.ABNORMAL );
					effect.StopEffect( dunUIFaceState.eType.ABNORMAL );
					
				}
			}
		}
		return true;
	}
//--CIT制作メモ---------------------------------------------------- To here.

    void SetHP(CFaceItem face, bool is_dead ,int hp, int hpmax, bool frame_plus )
    {
		// Incapacitated members are drawn with 0 HP.
		hp = is_dead ? 0 : hp;

		string hpstr = string.Concat("[FFFFFF]", string.Format(cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_VALUE_XXslashXX), hp, hpmax));
		// HP of 0 leaves the label empty instead of showing "0/max".
		cmnUIVisibleCtrl.SetLabel(face._gage_label, 0 < hp ? hpstr : string.Empty);

		GameObject go = face._gage_frame;
		UISprite us;
		us = go.GetComponent<UISprite>();
		// frame_plus picks the gauge frame sprite used for SR characters.
		us.spriteName = frame_plus ? "pt_face_hp_gauge01" : "pt_face_hp_gauge00";

		go = face._gage_base;
		UISlider ub;
		ub = go.GetComponent<UISlider>();
		float val = hp;
		ub.value = val/hpmax;
    }

    void InitHp(bool disp, int pos, int hp, int hpmax, List<dunOpePartyApplySts> condition, bool frame_plus)
    {
		// Draws one slot's gauge, state icon and effects from hp and a condition list; a null
		// condition or disp false clears the overlays and the state.
		CFaceItem face = _faces[pos];
		if( null == face ){return;}
        // The gauge object follows disp, so empty slots hide it.
        face._gage.SetActive(disp);

        // バトルで使用する時にはデータが来ているのでそのまま表示させておく、
        // 顔画像の表示などを非表示にして、霧の中で状態とHP表示を行う時にはnullをセットする
        bool is_dead = false;
        if ( disp && null != condition )
        {
            // An incapacitating state wins over any other and is stored as the shown state.
            int result =  UpdateConditionIcon(face._parent , condition);
            if (Table.eStatusTable.NULL != result)
            {
                is_dead = true;
                // The shown state becomes DEAD, STONE or ASH itself.
                face._now_state = result;
            }
            else
            {
                // 画面上の値とDun上の状態に差が生まれたら更新
                if( false == IsNowState( face._now_state, condition ))
                {
                    // Other states are redrawn only when the screen and data disagree.
                    face._now_state = ChangeState( pos, false, condition );
                }
            }
        }
        else
        {
            // Clears the dead, stoned and ash overlays.
            ResetFaceStatus(face._parent);
            face._now_state = Table.eStatusTable.NULL;
        }
		// The state icon is set from whatever _now_state ended as above.
		cmnUIStatusIcon.SetStateIcon( face._state, face._now_state, false );
		
        // Incapacitated members show 0 HP whatever value was passed.
        int vhp = is_dead ? 0 : hp;
		string hpstr = string.Concat("[FFFFFF]", string.Format(cmnUIString.GetStringDL(Table.eStringDownloadTable.CMN_VALUE_XXslashXX), vhp, hpmax));
		cmnUIVisibleCtrl.SetLabel(face._gage_label, 0 < vhp ? hpstr : string.Empty);

		GameObject go = face._gage_frame;
		UISprite us;
		us = go.GetComponent<UISprite>();
		us.spriteName = frame_plus ? "pt_face_hp_gauge01" : "pt_face_hp_gauge00";

		go = face._gage_base;
		UISlider ub;
		ub = go.GetComponent<UISlider>();
		float val = vhp;
		ub.value = val/hpmax;
		
		
		
		// エフェクト表示切り替え
		if( 0 >=  vhp )
		{
			StopStateEffect( pos, dunUIFaceState.eType.DANGER);
			StopStateEffect( pos, dunUIFaceState.eType.ABNORMAL);
		}
		else if( hpmax > vhp && (hpmax/5 +((hpmax%5 != 0 )?1:0 )) >= vhp )
		{
			// Same low-HP rule as the character select slot: hpmax 20 gives a threshold of 4, so
			// HP 1 to 4 plays DANGER, HP 20 plays nothing.
			StopStateEffect( pos, dunUIFaceState.eType.ABNORMAL);
			StartStateEffect( pos, dunUIFaceState.eType.DANGER);
		}
		else
		{
			StopStateEffect( pos, dunUIFaceState.eType.DANGER);
			
			// Above the threshold, the ailment effect follows whether any ailment is present.
			if( cmnUIStatusIcon.IsAbnormal( condition ) )// ステートがついてる？
			{
				StartStateEffect( pos, dunUIFaceState.eType.ABNORMAL );
			}
			else
			{
				StopStateEffect( pos, dunUIFaceState.eType.ABNORMAL );
			}
		}
    }

    static public int UpdateConditionIcon(GameObject go, List<dunOpePartyApplySts> condition)
    {
        // Shows at most one of the ash, dead and stoned overlays and returns its type; the first
        // matching entry in list order decides, e.g. a list of ASH then DEAD returns ASH.
        GameObject slip_sign = bsExtensionGameObject.FindInChildren(go, "status_ailment_ash");
        GameObject dead_sign = bsExtensionGameObject.FindInChildren(go, "status_ailment_dead");
        GameObject stone_sign = bsExtensionGameObject.FindInChildren(go, "status_ailment_stoned");
		if( null != condition)
		{
			foreach( dunOpePartyApplySts s in condition )
			{
				if( s.Type == Table.eStatusTable.DEAD )
				{
					SetVisibleFaceStatus(slip_sign, false);
					SetVisibleFaceStatus(dead_sign, true);
					SetVisibleFaceStatus(stone_sign, false);
					return s.Type;
				}
				else if( s.Type == Table.eStatusTable.STONE )
				{
					SetVisibleFaceStatus(slip_sign, false);
					SetVisibleFaceStatus(dead_sign, false);
					SetVisibleFaceStatus(stone_sign, true);
					return s.Type;
				}
				else if( s.Type == Table.eStatusTable.ASH )
				{
					SetVisibleFaceStatus(slip_sign, true);
					SetVisibleFaceStatus(dead_sign, false);
					SetVisibleFaceStatus(stone_sign, false);
					return s.Type;
				}
			}
		}
		// No incapacitating entry, or a null list, hides all three and returns NULL.
		SetVisibleFaceStatus(slip_sign, false);
		SetVisibleFaceStatus(dead_sign, false);
		SetVisibleFaceStatus(stone_sign, false);
		return Table.eStatusTable.NULL;
	}

    public static void ResetFaceStatus(GameObject go)
    {
		// Passing null hides the three overlays.
		UpdateConditionIcon(go, null);
    }

    static void SetVisibleFaceStatus(GameObject go, bool disp)
    {
        // An overlay is its two background sprites plus the labels under it.
        cmnUIVisibleCtrl.SetSpriteEnable(bsExtensionGameObject.FindInChildren(go, "gauge_bg_bk"), disp);
        cmnUIVisibleCtrl.SetSpriteEnable(bsExtensionGameObject.FindInChildren(go, "bg_bk"), disp);
        cmnUIVisibleCtrl.SetLabelEnable(go, disp);
    }

    public static void ResetFace(bool disp, GameObject go, ref gdCharacter chara, bool lsize)
    {
        // Shows the character's face texture on go, or hides go when disp is false or there is no
        // character; null go does nothing.
        if (null == go)
        {
            return;
        }

        // A missing character forces the hidden case.
        if( null == chara ) { disp = false; }
        go.SetActive(disp);
        if (false == disp)
        {
            return;
        }
        int id = chara.figure.face;
        // Face ids of 0 or below clear the texture instead of loading one.
        if ( 0 < id )
        {
            Table.MvTable_FaceTable.Param face = bsSingleton<gdTableHolder>.Instance.Face.Item(id);
			int res = 0;
			if( lsize)
			{
				res = face.m_resIdM;
			}
			else
			{
				res = face.m_resIdM;
			}
            // The resource id comes from the face table's m_resIdM.
            cmnUIVisibleCtrl.SetTexture(go, res);
        }
        else
        {
            UITexture ut = go.GetComponent<UITexture>();
            if (null != ut)
            {
                ut.mainTexture = null;
            }
        }
    }

    public static void ResetJob(bool disp, GameObject go, ref gdCharacter chara)
    {
        // Shows a race icon for races from MONSTER upward and a job icon for lower races; hidden
        // for a null character, disp false, or the MONSTER and UNKNOWN races.
        if (null == go)
        {
            return;
        }
        if( null == chara ) { cmnUIVisibleCtrl.SetSpriteEnable(go, false); return; }
        if (false == disp)
        {
            cmnUIVisibleCtrl.SetSpriteEnable(go, false);
            return;
        }
        string icon = string.Empty;
        if (Table.eRaceTable.MONSTER <= chara.figure.race)
        {
            if (Table.eRaceTable.MONSTER == chara.figure.race || Table.eRaceTable.UNKNOWN == chara.figure.race)// キャラが無かったら skip
            {cmnUIVisibleCtrl.SetSpriteEnable(go, false);return;}
            icon = bsSingleton<gdTableHolder>.Instance.Race.Item(chara.figure.race).m_iconName;
        }
        else
        {
            // Job icon names have their double quotes stripped before use.
            icon = bsSingleton<gdTableHolder>.Instance.Job.Item(chara.figure.job).m_iconName.Replace("\"", string.Empty);
        }
        cmnUIVisibleCtrl.SetSpriteEnable(go, true);
        go.GetComponent<UISprite>().spriteName = icon;
    }

    /// <summary>
    /// 画面表示をパーティに合わせる
    /// </summary>
    /// <param name="disp">未所持の場合はfalseをセットすること</param>
    /// <param name="go">対象パーツ</param>
    /// <param name="chara">データ参照用</param>
    public static void ResetFrame(bool disp, GameObject go, ref gdCharacter chara, bool lsize)
    {
        // Sets the frame sprite from the character's rarity table entry; without a character, the
        // small size uses "pt_face_ic_frame" and the large size an empty name.
        if (null == go)
        {
            return;
        }
        // MAX stands in for rarity only when there is no character, and then the table is not
        // read.
        int rare = Table.eRarityTable.MAX;
        if (null != chara)
        {
            rare = chara.figure.rarity;
        }
        else
        {
            disp = false;
        }
        string res = string.Empty;
        if (false == disp)
        {
			if( !lsize)
			{
				res = "pt_face_ic_frame";
			}
        }
        else
        {
            Table.MvTable_RarityTable.Param tbl = bsSingleton<gdTableHolder>.Instance.Rarity.Item(rare);
			if( lsize)
			{
				res = tbl.m_frameName;
			}
			else
			{
				res = tbl.m_frameName;
			}
        }
        go.GetComponent<UISprite>().spriteName = res;
    }
    public static void ResetBG(bool disp, GameObject go, ref gdCharacter chara, bool lsize)
    {
        if (null == go)
        {
            return;
        }
        // Background comes from the rarity table, or the default "pt_face_ic_bg" for an empty or
        // hidden slot.
        if (true == disp && null != chara)
        {
            Table.MvTable_RarityTable.Param tbl = bsSingleton<gdTableHolder>.Instance.Rarity.Item(chara.figure.rarity);
            go.GetComponent<UISprite>().spriteName = tbl.m_bgName;
        }
        else
        {
            go.GetComponent<UISprite>().spriteName = "pt_face_ic_bg";
        }
    }

    public static void ResetJuwel(bool disp, GameObject go, ref gdCharacter chara)
    {
        if (null == go)
        {
            return;
        }
        // The jewel icon shows the character's attribute, and is hidden for an empty or hidden
        // slot.
        if (true == disp && null != chara)
        {
            cmnUIVisibleCtrl.SetSpriteEnable(go, true);
            Table.MvTable_AttributeTable.Param tbl = bsSingleton<gdTableHolder>.Instance.Attribute.Item(chara.potential.attr);
            go.GetComponent<UISprite>().spriteName = tbl.m_iconName;
        }
        else
        {
            cmnUIVisibleCtrl.SetSpriteEnable(go, false);
        }
    }

    void InitCallBack(int index)
    {
        // The face is looked up under the InitParty parent object.
        GameObject panel = bsExtensionGameObject.FindInChildren(_parent, "face_ic0" + index);
        UIEventTrigger et = panel.GetComponent<UIEventTrigger>();

		// Setting replaces the click list, so the city handler from InitParty no longer fires for
		// this face.
		EventDelegate.Set(et.onClick, ( ) => {
			CallbackCharBase(index);
		} );
    }

    // index はパーティ内座標
    void CallbackCharBase(int index)
    {
		// In the dungeon, taps are ignored during disabled tutorial steps, outside the
		// input-waiting phase, and while a dialog is open.
		if( null != bsSingleton<dunManager>.Instance )
        {
    	    if (bsSingleton<dunManager>.Instance.IsTutorial && dunTutoEventBase.TutorialDisableIcon){return;}// チュートリアル用// dunUIPartySelect の callback で skip するのにつかう
	        if (!bsSingleton<dunManager>.Instance.TurnUpdater.IsThinking) { return; }// 入力可能状態でなければskip
            if (cmnUIDialog.GetInstance().IsOpen()) { return; }
        }

        // The tap sound plays before the branch that decides what the tap does.
        bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.SYS_TAP_SMALL);

        // The call hides the target selector; a false result means no target was pending, so the
        // tap may open the member menu.
        if (false == dunUIPartySelect.GetInstance().SetVisible(false, dunUIPartySelect.eType.MAGIC_M, 0))
		{
			// The menu opens only in move mode when it is not already showing, and the tapped face
			// is highlighted.
			if( dunInputTouch.MODE.MOVE == bsSingleton<dunManager>.Instance.InputTouch.Mode && !dunUIMenu.GetInstance().IsVisible( ) )
			{
				SetFaceButton( index, true );
				dunUIMenu.GetInstance().SetVisible(true, index);
			}
		}
		else
		{
			// A pending target selection uses the tapped position as the target.
			switch(dunUIPartySelect.GetSelectType())
			{
			case dunUIPartySelect.eType.MAGIC_M:
			case dunUIPartySelect.eType.MAGIC_P:
                // Spell target: the option id is the spell, the operator is the list's caster
                // position.
                if (!bsSingleton<dunManager>.Instance.InputAdapter.SetSpell((int)dunUIPartySelect.GetOptionID(), cmnUIListMage.GetInstance().GetOperatorPos(), index))
                {
                    Debug.Log("魔法処理ここにはこなくなったはず");
                }
				cmnUIDialog.GetInstance().Close();
                dunUIAction.ExecAction();
				break;
			case dunUIPartySelect.eType.ITEM:
                // Item target: the option id maps to an item id and is also passed as is.
                int itemId = dunUIListItem.GetItemID(dunUIPartySelect.GetOptionID());
                bsSingleton<dunManager>.Instance.InputAdapter.SetItemUse(itemId, dunUIListItem.GetInstance().GetOperatorPos(), index, (int)dunUIPartySelect.GetOptionID());
                cmnUIListBaseMagicAndItem.GetInstance().Invisible();
                dunUIAction.ExecAction();
				break;
            case dunUIPartySelect.eType.TRAP_KALFO:
                {
                // Trap investigation uses this spell's level to pick which priest slot to spend.
                int id = Table.eSpellTable.PRIEST_005; // カルフォの id
                Table.MvTable_SpellTable.Param skill = bsSingleton<gdTableHolder>.Instance.Spell.Item(id);
				gdUserDataParty.PartyInfo pt = bsSingleton<gdUserData>.Instance.Party.ActiveParty;
				dunOpePartyMember member = bsSingleton<dunManager>.Instance.Holder.m_player.GetZoneMember( index );
				// The member in the tapped zone is mapped to its character through the active
				// party's default position.
				gdCharacter character = bsSingleton<gdUserData>.Instance.Character.Character[pt.CharaId[member.DefPos]] ;
				// The slot counter is decremented only when the level indexes the priest array and
				// a cast remains.
				if( null != character && null != skill && 0 <= skill.m_level && skill.m_level < character.spell.pri.Length && 0 < character.spell.pri[skill.m_level] )
				{
					character.spell.pri[skill.m_level] --;
				}
                // The investigation result is stored on the trap dialog before the result message
                // is set up.
                int trapid = dunUIDialogTrap.GetDunOpeObject().Investigate(bsSingleton<dunManager>.Instance.Holder.m_player, index, true);
                dunUIDialogTrap.GetInstance().TrapIdPerception = trapid;
                // A NULL trap id means nothing was found.
                if (Table.eTresureBoxTrapTable.NULL == trapid)
                {
					// The result message is queued as the close action of the current dialog; its
					// center, close and back actions all release the face focus and reopen the
					// trap choice.
					cmnUIDialog.GetInstance().SetCallback(
						cmnUIDialog.eBUTTON.CLOSE,
						(cmnUIDialog.eRESULT result) =>
						{
							cmnUIDialogCtrl.GetInstance().OpenDialog(
								cmnUIDialog.eTYPE.OK
								, cmnUIString.GetStringDL(Table.eStringDownloadTable.DUNDialog_TreasureTrapNone)
								, false
							);
							cmnUIDialog.GetInstance().SetCallback(
								cmnUIDialog.eBUTTON.CENTER,
                            	(cmnUIDialog.eRESULT result2) =>
                            	{
									GetInstance().CallbackCloseDialog();
									dunUIDialogTrap.GetInstance().OpenContinue();
                            	}
	                            );
							cmnUIDialog.GetInstance().SetCallback(
	                            cmnUIDialog.eBUTTON.CLOSE,
	                            (cmnUIDialog.eRESULT result2) =>
	                            {
	                                GetInstance().CallbackCloseDialog();
	                                dunUIDialogTrap.GetInstance().OpenContinue();
	                            }
	                            );
							cmnUIDialog.GetInstance().SetCallbackBack(
	                            (cmnUIDialog.eRESULT result2) =>
	                            {
	                                GetInstance().CallbackCloseDialog();
	                                dunUIDialogTrap.GetInstance().OpenContinue();
	                            }
	                            );
						}
					);
                }
                else
                {
                    Table.MvTable_TresureBoxTrapTable.Param data = bsSingleton<gdTableHolder>.Instance.TresureBoxTrap.Item(trapid);
					cmnUIDialog.GetInstance().SetCallback(
						cmnUIDialog.eBUTTON.CLOSE,
						(cmnUIDialog.eRESULT result) =>
						{
							string msg = dunUtil.GetDlString(Table.eStringDownloadTable.DUNDialog_TreasureTrap);
							string trapName = cmnUIString.GetStringDL(data.m_name).ToLower();
							// Lowercased trap names starting with a vowel get "an", others "a",
							// e.g. "arrow" gives "an", "gas bomb" gives "a".
							string trapArticle = 0 < trapName.Length && "aeiou".IndexOf( trapName[0] ) >= 0 ? "an" : "a"; // 母音で始まる場合は "an"
							cmnUIDialogCtrl.GetInstance().OpenDialog(
								cmnUIDialog.eTYPE.OK
								, string.Format(msg, trapName, trapArticle)  
								, false
							);
							cmnUIDialog.GetInstance().SetCallback(
								cmnUIDialog.eBUTTON.CENTER,
                            	(cmnUIDialog.eRESULT result2) =>
                            	{
	                                GetInstance().CallbackCloseDialog();
	                                dunUIDialogTrap.GetInstance().OpenContinue();
	                            }
		                        );
							cmnUIDialog.GetInstance().SetCallback(
	                            cmnUIDialog.eBUTTON.CLOSE,
	                            (cmnUIDialog.eRESULT result2) =>
	                            {
	                                GetInstance().CallbackCloseDialog();
	                                dunUIDialogTrap.GetInstance().OpenContinue();
	                            }
	                            );
							cmnUIDialog.GetInstance().SetCallbackBack(
	                            (cmnUIDialog.eRESULT result2) =>
	                            {
	                                GetInstance().CallbackCloseDialog();
	                                dunUIDialogTrap.GetInstance().OpenContinue();
	                            }
	                            );
						}
					);
                }

				// Close is called after the close action above is registered.
				cmnUIDialog.GetInstance().Close();
                break;
            }
			}
		}
    }

    void SetFaceButton( int index, bool disp)
    {
        // Highlight is taken only when no slot holds it; release ignores the call when nothing is
        // held.
        if( disp )
        {
            if (0 <= _index) { return; }// 取れてるのでskip
            _index = index;
            SetFaceDepth(index, true);
            GameObject parent = bsExtensionGameObject.FindInChildren(gameObject, "pt_ic0" + index);
            // The focus sprite is reparented to the slot and centered on it.
            _focus00.transform.parent = parent.transform;
            _focus00.transform.localPosition = Vector3.zero;
            cmnUIVisibleCtrl.SetSpriteEnable(_focus00, true);

            return;
        }
        else
        {
            if (0 > _index) { return; }// 取れなかったのでskip
            // Depth is reset for the index passed in, while the focus is cleared from whichever
            // slot held it.
            SetFaceDepth(index, false);
            cmnUIVisibleCtrl.SetSpriteEnable(_focus00, false);
            _index = -1;
        }
    }

    public void SetFaceDepth(int index, bool move)
    {
        if (move)
        {
			// A highlighted slot is raised to panel depth 19 in the city or 15 elsewhere; a
			// released slot goes back to 9.
			if( bsSCENEID.CITY == bsSingleton<bsSceneManager>.Instance.Current )
			{
				GameObject parent = bsExtensionGameObject.FindInChildren(gameObject, "pt_ic0" + index);
				parent.GetComponent<UIPanel>().depth = 19;
				return;
			}
			
            GameObject parent2 = bsExtensionGameObject.FindInChildren(gameObject, "pt_ic0" + index);
			//--ヘルプ追加-------------------------------------From.
			parent2.GetComponent<UIPanel>().depth = 15;
			//--ヘルプ追加-------------------------------------To.

            return;
        }
        else
        {
            GameObject parent = bsExtensionGameObject.FindInChildren(gameObject, "pt_ic0" + index);
			//--ヘルプ追加-------------------------------------From.
			parent.GetComponent<UIPanel>().depth = 9;
			//--ヘルプ追加-------------------------------------To.
        }
    }

    void SetSpriteDepth(GameObject go, int add)
    {
        // Adds the offset to the sprite depth; objects without a sprite are left unchanged.
        if (null != go)
        {
            UISprite us = go.GetComponent<UISprite>();
            if (null != us)
            {
                us.depth += add;
            }
        }
    }
    void SetTextureDepth(GameObject go, int add)
    {
        if (null != go)
        {
            // UITexture is tried first and UITextureExtension only when there is none.
            UITexture us = go.GetComponent<UITexture>();
            if (null != us)
            {
                us.depth += add;
                return;
            }
            UITextureExtension usex = go.GetComponent<UITextureExtension>();
            if (null != usex)
            {
                usex.depth += add;
                return;
            }
        }
    }
    void SetLabelDepth(GameObject go, int add)
    {
        if (null != go)
        {
            // Adds the offset to the label depth; null or label-less objects are skipped.
            UILabel ul= go.GetComponent<UILabel>();
            if (null != ul)
            {
                ul.depth += add;
            }
        }
    }
    public void CallbackFaceDisable()
    {
        // Releases whichever face currently holds the highlight.
        SetFaceButton(_index, false);
    }

    /// <summary>
    /// ダイアログを閉じたらコールバック
    /// </summary>
    public void CallbackCloseDialog()
    {
        // The highlight is released before the close callback runs.
        CallbackFaceDisable();
        if (null != _cb_close_dialog)
        {
            _cb_close_dialog(0);
        }
    }
}
