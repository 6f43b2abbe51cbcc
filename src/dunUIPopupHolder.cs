/*
 * Turns party effect results into short floating text popups over the 2D UI camera. The static
 * GetPopupParam overloads translate one result (a stat or AC change, a resistance change, a status
 * effect, a stamina or max-stamina change, or a theft) into a string-table index and a popup kind,
 * returning false when there is nothing to show. Create must run first: it parents this object
 * under the 2D camera and fills four fixed pools of reusable dunUIPopupText objects, one per kind.
 * StartDispPopupText then hands each message to the next object of the matching pool in rotation.
 * IsActive reports whether any pooled text is still visible.
 */
using UnityEngine;
using System.Collections.Generic;

//============================================
// 汎用ポップアップ　処理まとめ
//============================================
public class dunUIPopupHolder : MonoBehaviour {

	//===============================================
	// STATIC 定数
	//===============================================
	private	const	int		GO_POPUP_TEXT_STATUS_UP_LIST_MAX		= 20;
	/// <summary>
	/// Pool sizes: each status pool holds 20 text objects, so up to 20 popups of one direction can
	/// be on screen before the oldest is restarted.
	/// </summary>
	private const	int		GO_POPUP_TEXT_STATUS_DOWN_LIST_MAX		= 20;
	/// <summary>
	/// The stamina pools hold one object each, so a new stamina popup always restarts the single
	/// text already in use.
	/// </summary>
	private	const	int		GO_POPUP_TEXT_STAMINA_UP_LIST_MAX	= 1;
	private const	int		GO_POPUP_TEXT_STAMINA_DOWN_LIST_MAX	= 1;

	//===============================================
	// オブジェクト
	//===============================================
	public	GameObject				popup_text_status_up;
	/// <summary>
	/// Templates cloned by CreateTextPrefab; if one is left unassigned, its pool list stays null
	/// and popups of that kind are dropped.
	/// </summary>
	public	GameObject				popup_text_status_down;
	public	GameObject				popup_text_stamina_up;
	public	GameObject				popup_text_stamina_down;
	
	//===============================================
	// 変数
	//===============================================
	public	float					m_popupTextUpOffsetY;
	public	float					m_popupTextDownOffsetY;
	public	float					m_popupTextDispInterval;		// 表示の間隔	

	/// <summary>
	/// Each pool pairs with a counter holding the index last handed out by StartDispPopupTextCore.
	/// </summary>
	private	List<dunUIPopupText>	m_listPopupTextStatusUp;
	private	int						m_indexPopupTextStatusUpCount;
	private List<dunUIPopupText>	m_listPopupTextStatusDown;
	private	int						m_indexPopupTextStatusDownCount;
	private	List<dunUIPopupText>	m_listPopupTextStaminaUp;
	private	int						m_indexPopupTextStaminaUpCount;
	private List<dunUIPopupText>	m_listPopupTextStaminaDown;
	private	int						m_indexPopupTextStaminaDownCount;

	/// <summary>
	/// Set to true by every CreateTextPrefab call, whether or not a pool was built.
	/// </summary>
	public bool enableUpdate{ get; set; }

	/// <summary>
	/// Immutable pairing of a popup message with its kind; both values are fixed by the
	/// constructor.
	/// </summary>
	public class PopupParam
	{
		public PopupParam( string  t, ePopupKind a)
		{
			text = t;
			kind = a;
		}

		public string	text{ get; private set; }
		public ePopupKind		kind{ get; private set; }
	}

	//===============================================
	// 引数情報から、具体的なポップアップ情報を取得する
	//===============================================
	/** @brief	引数情報から、具体的なポップアップ情報を取得する
	 */
	public static bool GetPopupParam( dunOpePartyApplyRev info, out int index, out ePopupKind kind )
	{
		// The out values start at NULL so every early false return leaves them in a defined state.
		index		= Table.eStringDownloadTable.NULL;
		kind		= ePopupKind.NULL;

		// A zero value falls through to the final else and returns false, so no popup is made for
		// an effect with no change.
		if( info.Value > 0 )
		{
			switch( info.Type )
			{
				case dunOpePartyApplyRev.TYPE.MEM_B:		index = Table.eStringDownloadTable.DUN_UI_POPUP_STR_P;		break;
				case dunOpePartyApplyRev.TYPE.INT:			index = Table.eStringDownloadTable.DUN_UI_POPUP_ITL_P;		break;
				case dunOpePartyApplyRev.TYPE.PIE:			index = Table.eStringDownloadTable.DUN_UI_POPUP_PIE_P;		break;
				case dunOpePartyApplyRev.TYPE.VIT:			index = Table.eStringDownloadTable.DUN_UI_POPUP_VIT_P;		break;
				case dunOpePartyApplyRev.TYPE.AGL:			index = Table.eStringDownloadTable.DUN_UI_POPUP_AGI_P;		break;
				case dunOpePartyApplyRev.TYPE.LUC:			index = Table.eStringDownloadTable.DUN_UI_POPUP_LUC_P;		break;
				case dunOpePartyApplyRev.TYPE.AC_A:			index = Table.eStringDownloadTable.DUN_UI_POPUP_AC_UP;		break;
				case dunOpePartyApplyRev.TYPE.AC_S:			index = Table.eStringDownloadTable.DUN_UI_POPUP_AC_UP;		break;
				case dunOpePartyApplyRev.TYPE.PHY_ATK:		index = Table.eStringDownloadTable.DUN_UI_POPUP_ATK_UP;		break;
				case dunOpePartyApplyRev.TYPE.SPE_ATK:		index = Table.eStringDownloadTable.DUN_UI_POPUP_MAGIC_ATK_UP;break;
				case dunOpePartyApplyRev.TYPE.PHY_DEF:		index = Table.eStringDownloadTable.DUN_UI_POPUP_DEF_UP;		break;
				case dunOpePartyApplyRev.TYPE.ALL_ATK:		index = Table.eStringDownloadTable.DUN_UI_POPUP_ATK_UP;		break;
				case dunOpePartyApplyRev.TYPE.ALL_DMG:		index = Table.eStringDownloadTable.DUN_UI_POPUP_DEF_UP;		break;
				// Avoid
				case dunOpePartyApplyRev.TYPE.SPE_AVO_FIRE:
				case dunOpePartyApplyRev.TYPE.SPE_AVO_ICE:
				case dunOpePartyApplyRev.TYPE.SPE_AVO_THUNDER:
				case dunOpePartyApplyRev.TYPE.SPE_AVO_DARK:
				case dunOpePartyApplyRev.TYPE.SPE_AVO_LIGHT:
				case dunOpePartyApplyRev.TYPE.PHY_AVO:
				case dunOpePartyApplyRev.TYPE.ENE_AVO_FIG:
				case dunOpePartyApplyRev.TYPE.ENE_AVO_MAG:
				case dunOpePartyApplyRev.TYPE.ENE_AVO_PRI:
				case dunOpePartyApplyRev.TYPE.ENE_AVO_THI:
				case dunOpePartyApplyRev.TYPE.ENE_AVO_GIA:
				case dunOpePartyApplyRev.TYPE.ENE_AVO_MID:
				case dunOpePartyApplyRev.TYPE.ENE_AVO_MIT:
				case dunOpePartyApplyRev.TYPE.ENE_AVO_DRA:
				case dunOpePartyApplyRev.TYPE.ENE_AVO_ANI:
				case dunOpePartyApplyRev.TYPE.ENE_AVO_LYC:
				case dunOpePartyApplyRev.TYPE.ENE_AVO_UND:
				case dunOpePartyApplyRev.TYPE.ENE_AVO_DEM:
				case dunOpePartyApplyRev.TYPE.ENE_AVO_INC:
				case dunOpePartyApplyRev.TYPE.ENE_AVO_ENC:
												index = Table.eStringDownloadTable.DUN_UI_POPUP_DUDGE_UP;	break;
				// Critical
				case dunOpePartyApplyRev.TYPE.CRITICAL:
				case dunOpePartyApplyRev.TYPE.ENE_CRI_FIG:
				case dunOpePartyApplyRev.TYPE.ENE_CRI_MAG:
				case dunOpePartyApplyRev.TYPE.ENE_CRI_PRI:
				case dunOpePartyApplyRev.TYPE.ENE_CRI_THI:
				case dunOpePartyApplyRev.TYPE.ENE_CRI_GIA:
				case dunOpePartyApplyRev.TYPE.ENE_CRI_MID:
				case dunOpePartyApplyRev.TYPE.ENE_CRI_MIT:
				case dunOpePartyApplyRev.TYPE.ENE_CRI_DRA:
				case dunOpePartyApplyRev.TYPE.ENE_CRI_ANI:
				case dunOpePartyApplyRev.TYPE.ENE_CRI_LYC:
				case dunOpePartyApplyRev.TYPE.ENE_CRI_UND:
				case dunOpePartyApplyRev.TYPE.ENE_CRI_DEM:
				case dunOpePartyApplyRev.TYPE.ENE_CRI_INC:
				case dunOpePartyApplyRev.TYPE.ENE_CRI_ENC:
												index = Table.eStringDownloadTable.DUN_UI_POPUP_CRIT_UP;		break;
				case dunOpePartyApplyRev.TYPE.ST_WASTE:		index = Table.eStringDownloadTable.DUN_UI_POPUP_ST_COST_UP;	break;
				case dunOpePartyApplyRev.TYPE.MEM_E:
				case dunOpePartyApplyRev.TYPE.EXP_STONE:	index = Table.eStringDownloadTable.DUN_UI_POPUP_GETEXP;		break;
				case dunOpePartyApplyRev.TYPE.GOLD:
				case dunOpePartyApplyRev.TYPE.GOLD_STONE:	index = Table.eStringDownloadTable.DUN_UI_POPUP_GETGOLD;	break;
				case dunOpePartyApplyRev.TYPE.DROP:			
				case dunOpePartyApplyRev.TYPE.DROP_STONE:	index = Table.eStringDownloadTable.DUN_UI_POPUP_ENEMYDROP;	break;
				
				default: return false;
			}

			// For AC_A, AC_S and ST_WASTE a positive value is shown as a DOWN popup and a negative
			// one as UP. For example, Value = 3 with ST_WASTE gives index DUN_UI_POPUP_ST_COST_UP
			// and kind DOWN.
			if( info.Type == dunOpePartyApplyRev.TYPE.AC_A
			 || info.Type == dunOpePartyApplyRev.TYPE.AC_S
			 || info.Type == dunOpePartyApplyRev.TYPE.ST_WASTE )
			{ kind = ePopupKind.DOWN; }
			else
			{ kind = ePopupKind.UP; }
		}
		else if( info.Value < 0 )
		{
			// Only a subset of the types has a negative wording. Any other type with a negative
			// value, such as CRITICAL or GOLD, returns false and shows nothing.
			switch( info.Type )
			{
				case dunOpePartyApplyRev.TYPE.MEM_B:		index = Table.eStringDownloadTable.DUN_UI_POPUP_STR_M;		break;
				case dunOpePartyApplyRev.TYPE.INT:			index = Table.eStringDownloadTable.DUN_UI_POPUP_ITL_M;		break;
				case dunOpePartyApplyRev.TYPE.PIE:			index = Table.eStringDownloadTable.DUN_UI_POPUP_PIE_M;		break;
				case dunOpePartyApplyRev.TYPE.VIT:			index = Table.eStringDownloadTable.DUN_UI_POPUP_VIT_M;		break;
				case dunOpePartyApplyRev.TYPE.AGL:			index = Table.eStringDownloadTable.DUN_UI_POPUP_AGI_M;		break;
				case dunOpePartyApplyRev.TYPE.LUC:			index = Table.eStringDownloadTable.DUN_UI_POPUP_LUC_M;		break;
				case dunOpePartyApplyRev.TYPE.AC_A:			index = Table.eStringDownloadTable.DUN_UI_POPUP_AC_DOWN;	break;
				case dunOpePartyApplyRev.TYPE.AC_S:			index = Table.eStringDownloadTable.DUN_UI_POPUP_AC_DOWN;	break;
				case dunOpePartyApplyRev.TYPE.PHY_DEF:		index = Table.eStringDownloadTable.DUN_UI_POPUP_DEF_DOWN;	break;
				case dunOpePartyApplyRev.TYPE.ALL_DMG:		index = Table.eStringDownloadTable.DUN_UI_POPUP_DEF_DOWN;	break;
				case dunOpePartyApplyRev.TYPE.ST_WASTE:		index = Table.eStringDownloadTable.DUN_UI_POPUP_ST_COST_DOWN;	break;
				default: return false;
			}

			if( info.Type == dunOpePartyApplyRev.TYPE.AC_A
			 || info.Type == dunOpePartyApplyRev.TYPE.AC_S
			 || info.Type == dunOpePartyApplyRev.TYPE.ST_WASTE )
			{ kind = ePopupKind.UP; }
			else
			{ kind = ePopupKind.DOWN; }
		}
		else return false;

		return true;
	}

	/** @brief	引数情報から、具体的なポップアップ情報を取得する
	 */
	public static bool GetPopupParam( dunOpePartyApplyAnt info, out int index, out ePopupKind kind )
	{
		// Same contract as the other overloads: a false return leaves index and kind at NULL.
		index = Table.eStringDownloadTable.NULL;	
		kind = ePopupKind.NULL;

		if (info.Value == 0)
			return false;

		// The chosen index depends only on the type, not on the sign, so a negative value gets the
		// same string as a positive one.
		switch (info.Type)
		{
			case dunOpePartyApplyAnt.TYPE.MEM_B:			index = Table.eStringDownloadTable.DUN_UI_POPUP_POISON_ANT_UP;		break;
			case dunOpePartyApplyAnt.TYPE.PARALYSIS:		index = Table.eStringDownloadTable.DUN_UI_POPUP_PARALYZE_ANT_UP;	break;
			case dunOpePartyApplyAnt.TYPE.STONE:			index = Table.eStringDownloadTable.DUN_UI_POPUP_STONE_ANT_UP;		break;
			case dunOpePartyApplyAnt.TYPE.DECLINE:			index = Table.eStringDownloadTable.DUN_UI_POPUP_ENEGYDRAIN_ANT_UP;	break;
			case dunOpePartyApplyAnt.TYPE.FIRE:				index = Table.eStringDownloadTable.DUN_UI_POPUP_FIRE_ANT_UP;		break;
			case dunOpePartyApplyAnt.TYPE.ICE:				index = Table.eStringDownloadTable.DUN_UI_POPUP_ICE_ANT_UP;			break;
			case dunOpePartyApplyAnt.TYPE.THUNDER:			index = Table.eStringDownloadTable.DUN_UI_POPUP_THUNDER_ANT_UP;		break;
			case dunOpePartyApplyAnt.TYPE.LIGHT:			index = Table.eStringDownloadTable.DUN_UI_POPUP_LIGHT_ANT_UP;		break;
			case dunOpePartyApplyAnt.TYPE.DARK:				index = Table.eStringDownloadTable.DUN_UI_POPUP_DARK_ANT_UP;		break;
			case dunOpePartyApplyAnt.TYPE.SLEEP:			index = Table.eStringDownloadTable.DUN_UI_POPUP_SLEEP_ANT_UP;		break;
			case dunOpePartyApplyAnt.TYPE.SILENCE:			index = Table.eStringDownloadTable.DUN_UI_POPUP_SILENT_ANT_UP;		break;
			default: return false;
		}

		// Value is known to be nonzero here, so exactly one of these branches sets the kind.
		if (info.Value > 0)
			kind = ePopupKind.UP;
		else if (info.Value < 0)
			kind = ePopupKind.DOWN;

		return true;
	}

	/// <summary>
	/// Unlike the other overloads, this one reads no Value and decides only from the status type,
	/// so any listed status always yields a popup.
	/// </summary>
	public static bool GetPopupParam(dunOpePartyApplySts info, out int index, out ePopupKind kind)
	{
		index = Table.eStringDownloadTable.NULL;
		kind = ePopupKind.NULL;

		// All five IGN_ANTI types at the end of this chain share the DUN_UI_POPUP_REG_VOID string.
		// Any status not listed returns false.
		if      (info.Type == Table.eStatusTable.REINFORCE)	index = Table.eStringDownloadTable.DUN_UI_POPUP_REINFORCE;
		else if (info.Type == Table.eStatusTable.TELL)		index = Table.eStringDownloadTable.DUN_UI_POPUP_TELL;
		else if (info.Type == Table.eStatusTable.LAMP)		index = Table.eStringDownloadTable.DUN_UI_POPUP_LAMP;
		else if (info.Type == Table.eStatusTable.QUICK)		index = Table.eStringDownloadTable.DUN_UI_POPUP_QUICK;
		else if (info.Type == Table.eStatusTable.SLOW)		index = Table.eStringDownloadTable.DUN_UI_POPUP_SLOW;
		else if (info.Type == Table.eStatusTable.SURVEY)	index = Table.eStringDownloadTable.DUN_UI_POPUP_SURVEY;
		else if (info.Type == Table.eStatusTable.SEARCH)	index = Table.eStringDownloadTable.DUN_UI_POPUP_SEARCH;
		else if (info.Type == Table.eStatusTable.HAWK_EYE)	index = Table.eStringDownloadTable.DUN_UI_POPUP_HAWK_EYE;
		else if (info.Type == Table.eStatusTable.AWAKE)		index = Table.eStringDownloadTable.DUN_UI_POPUP_AWAKE;
		else if (info.Type == Table.eStatusTable.SECRET)	index = Table.eStringDownloadTable.DUN_UI_POPUP_SECRET;
		else if (info.Type == Table.eStatusTable.ENDURE)	index = Table.eStringDownloadTable.DUN_UI_POPUP_ENDURE;
		else if (info.Type == Table.eStatusTable.SAVE)		index = Table.eStringDownloadTable.DUN_UI_POPUP_SAVE;
		else if (info.Type == Table.eStatusTable.WASTE)		index = Table.eStringDownloadTable.DUN_UI_POPUP_WASTE;
		else if (info.Type == Table.eStatusTable.WEARINESS)	index = Table.eStringDownloadTable.DUN_UI_POPUP_WEARINESS;
		else if (info.Type == Table.eStatusTable.BERSERKER)	index = Table.eStringDownloadTable.DUN_UI_POPUP_BERSERKER;
		else if (info.Type == Table.eStatusTable.IRON_WALL)	index = Table.eStringDownloadTable.DUN_UI_POPUP_IRON_WALL;
		else if (info.Type == Table.eStatusTable.PHY_HIT)	index = Table.eStringDownloadTable.DUN_UI_POPUP_HIT_UP;
		else if (info.Type == Table.eStatusTable.AUTO_RECVUP)	index = Table.eStringDownloadTable.DUN_UI_POPUP_AUTO_RECV_UP;
		else if (info.Type == Table.eStatusTable.IGN_ANTI_FIRE)	index = Table.eStringDownloadTable.DUN_UI_POPUP_REG_VOID;
		else if (info.Type == Table.eStatusTable.IGN_ANTI_ICE) index = Table.eStringDownloadTable.DUN_UI_POPUP_REG_VOID;
		else if (info.Type == Table.eStatusTable.IGN_ANTI_THUNDER) index = Table.eStringDownloadTable.DUN_UI_POPUP_REG_VOID;
		else if (info.Type == Table.eStatusTable.IGN_ANTI_LIGHT) index = Table.eStringDownloadTable.DUN_UI_POPUP_REG_VOID;
		else if (info.Type == Table.eStatusTable.IGN_ANTI_DARK) index = Table.eStringDownloadTable.DUN_UI_POPUP_REG_VOID;
		else return false; 

		// Only SLOW, WASTE and WEARINESS use the DOWN pool; every other matched status uses UP.
		if( info.Type == Table.eStatusTable.SLOW
		 || info.Type == Table.eStatusTable.WASTE
		 || info.Type == Table.eStatusTable.WEARINESS )
		{ kind = ePopupKind.DOWN; }
		else
		{ kind = ePopupKind.UP; }

		return true;
	}

	public static bool GetPopupParam( dunCalcCommand_STAMINA cc, out int index, out ePopupKind kind )
	{
		index = Table.eStringDownloadTable.NULL;
		kind = ePopupKind.NULL;

		if( cc.Value == 0 )
		{ return false; }

		// Stamina changes use the dedicated single-object stamina pools rather than the status
		// pools.
		if( cc.Value > 0 )
		{ 
			index = Table.eStringDownloadTable.DUN_UI_POPUP_ST_RESTORE;
			kind = ePopupKind.STAMINA_UP;
		}
		else
		{ 
			index = Table.eStringDownloadTable.DUN_UI_POPUP_ST_DAMAGE;
			kind = ePopupKind.STAMINA_DOWN;
		}


		return true;
	}

	public static bool GetPopupParam( dunCalcCommand_STAMINAMAX cc, out int index, out ePopupKind kind )
	{
		index = Table.eStringDownloadTable.NULL;
		kind = ePopupKind.NULL;

		if( cc.Value == 0 )
		{ return false; }

		// A max-stamina change goes to the ordinary status pools (UP or DOWN), not the stamina
		// pools.
		if( cc.Value > 0 )
		{
			index = Table.eStringDownloadTable.DUN_UI_POPUP_ST_UP;
			kind = ePopupKind.UP;
		}
		else
		{
			index = Table.eStringDownloadTable.DUN_UI_POPUP_ST_DOWN;
			kind = ePopupKind.DOWN;
		}

		return true;
	}

	public static bool GetPopupParam( dunCalcCommand_STOLE cc, out int index, out ePopupKind kind )
	{
		index = Table.eStringDownloadTable.NULL;
		kind = ePopupKind.NULL;

		if( cc.Value == 0 )
		{ return false; }

		// Value is compared against sequence-table type constants rather than used as an amount.
		// Any other nonzero value still returns true with index and kind left at NULL, and
		// StartDispPopupText ignores a NULL kind.
		if( cc.Value == Table.eSequenceTable_Type.ITEM )
		{
			index = Table.eStringDownloadTable.DUN_UI_POPUP_STOLE_ITEM;
			kind = ePopupKind.DOWN;
		}
		else if( cc.Value == Table.eSequenceTable_Type.GOLD )
		{
			index = Table.eStringDownloadTable.DUN_UI_POPUP_STOLE_MONEY;
			kind = ePopupKind.DOWN;
		}
		
		return true;
	}

	//===============================================
	// アトリビュート
	//===============================================
	public GameObject GoCam2D { get; private set; }
	/// <summary>
	/// The numeric values are NULL=0, UP=1, DOWN=2, STAMINA_UP=3, STAMINA_DOWN=4, and NUM=5 is the
	/// count of entries.
	/// </summary>
	public enum ePopupKind : int
	{
		NULL = 0,
		UP,
		DOWN,
		STAMINA_UP,
		STAMINA_DOWN,

		NUM,
	}

	//===============================================
	// 生成
	//===============================================
	private void CreateTextPrefab( GameObject game_obj, ref List<dunUIPopupText> list, int num )
	{
		// A null template skips pool creation entirely, so the ref list keeps its previous value
		// (null on first use).
		if( game_obj != null )
		{
			// リストを生成
			list = new List<dunUIPopupText>(num);

			// プレファブを反映
			for( int ii=0; ii<num; ii++ )
			{
				// Each clone becomes a child of this holder with unit scale, so it inherits the
				// holder's placement under the 2D camera.
				GameObject obj = Object.Instantiate(game_obj) as GameObject;

				obj.transform.parent = this.gameObject.transform;
				obj.transform.localScale = new Vector3( 1.0f, 1.0f, 1.0f );

				dunUIPopupText script = obj.AddComponent<dunUIPopupText>();

				// Each text gets a reference back to this holder before it is stored in the pool.
				script.Create( this );

				list.Add( script );
			}
		}
		enableUpdate = true;
	}

	/// <summary>
	/// Must run before StartDispPopupText and IsActive, because it builds the pools that both read.
	/// </summary>
	public void Create()
	{
		// Only the status counters are reset here; the stamina counters rely on their default of
		// 0.
		m_indexPopupTextStatusUpCount	= 0;
		m_indexPopupTextStatusDownCount	= 0;

		// 親設定
		GoCam2D = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D);
		// If the 2D camera object is not found, the holder stays where it is, and WorldPos3DTo2D
		// will return Vector3.zero.
		if( null != GoCam2D )
		{ this.gameObject.transform.parent = GoCam2D.transform; }

		// スケール設定
		this.gameObject.transform.localScale = new Vector3( 1.0f, 1.0f, 1.0f );

		// テキストの生成
		CreateTextPrefab( popup_text_status_up		, ref m_listPopupTextStatusUp		, GO_POPUP_TEXT_STATUS_UP_LIST_MAX );
		CreateTextPrefab( popup_text_status_down	, ref m_listPopupTextStatusDown		, GO_POPUP_TEXT_STATUS_DOWN_LIST_MAX );
		CreateTextPrefab( popup_text_stamina_up		, ref m_listPopupTextStaminaUp		, GO_POPUP_TEXT_STAMINA_UP_LIST_MAX );
		CreateTextPrefab( popup_text_stamina_down	, ref m_listPopupTextStaminaDown	, GO_POPUP_TEXT_STAMINA_DOWN_LIST_MAX );
	}

	public void CreatePopupObject(dunOpeBase opeBase)
	{
		// Only dunOpeParty operations get a popup object; any other operation type is ignored.
		dunOpeParty ope = opeBase as dunOpeParty;
		if (null == ope)
		{ return; }

		// Builds one dunUIPopupParty per party operation, named after the party object and
		// parented to this holder.
		GameObject goPopup	= new GameObject("popup_party_" + ope.gameObject.name); 

		goPopup.transform.parent = this.gameObject.transform;
		goPopup.transform.localScale = new Vector3( 1.0f, 1.0f, 1.0f );

		dunUIPopupParty popup = goPopup.AddComponent<dunUIPopupParty>();

		popup.Create(this, ope);
	}

	/// <summary>
	/// Picks the next pooled text in rotation and starts it. Returns false only when the pool was
	/// never built.
	/// </summary>
	private bool StartDispPopupTextCore( string text, Vector3 pos, List<dunUIPopupText> list, ref int count, bool is_down )
	{
		if( list == null )
		{ return false; }

		// The counter is advanced before use, so the first popup after Create uses index 1. With
		// 20 objects, the count goes 1, 2, ... 19, then 20 wraps to 0.
		count ++;

		// With a one-object pool, the count goes 0 to 1 and immediately wraps back to 0, so index
		// 0 is always reused.
		if( list.Count <= count )
		{ count = 0; }

		// The chosen object is restarted even if it is still showing an earlier popup, so the
		// oldest message is overwritten once the pool is full.
		list[ count ].StartDisp( text, pos, is_down );

		return true;
	}

	/// <summary>
	/// Routes a message to the pool for its kind. The DOWN and STAMINA_DOWN kinds also pass is_down
	/// = true to the text.
	/// </summary>
	public void StartDispPopupText( string text, Vector3 pos, ePopupKind kind )
	{
		bool is_disp;
		int count = 0;

		switch( kind )
		{
		case ePopupKind.UP:
			is_disp = StartDispPopupTextCore( text, pos, m_listPopupTextStatusUp, ref m_indexPopupTextStatusUpCount, false );
			count = m_indexPopupTextStatusUpCount;
			break;
		case ePopupKind.DOWN:
			is_disp = StartDispPopupTextCore( text, pos, m_listPopupTextStatusDown, ref m_indexPopupTextStatusDownCount, true );
			count = m_indexPopupTextStatusDownCount;
			break;
		case ePopupKind.STAMINA_UP:
			is_disp = StartDispPopupTextCore( text, pos, m_listPopupTextStaminaUp, ref m_indexPopupTextStaminaUpCount, false );
			count = m_indexPopupTextStaminaUpCount;
			break;
		case ePopupKind.STAMINA_DOWN:
			is_disp = StartDispPopupTextCore( text, pos, m_listPopupTextStaminaDown, ref m_indexPopupTextStaminaDownCount, true );
			count = m_indexPopupTextStaminaDownCount;
			break;
		// NULL, NUM or any other kind shows nothing. This is the path taken by the unmatched STOLE
		// result.
		default:
			return ;
		}

		// The log line holds the kind name followed by the pool index just used.
		if( is_disp )
		{	Debug.Log( string.Format( " StartDispPopupTextStatus : {0} " + count, kind.ToString() ) ); }
	}

	/// <summary>
	/// Converts a 3D world position to the matching point in 2D camera space. It gets a screen
	/// point from the 3D camera, then unprojects that point through the 2D camera.
	/// </summary>
	public Vector3 WorldPos3DTo2D( Vector3 pos3D )
	{
		if( null == GoCam2D )
		{ return Vector3.zero; }

		// Returns Vector3.zero if the 2D camera object or either camera is missing, so callers
		// cannot tell that result apart from a real origin.
		Camera cam2d = GoCam2D.camera;
		if( null == cam2d )
		{ return Vector3.zero; }

		Camera cam3d = bsSingleton<dunManager>.Instance.CamCtrl.camera;
		if( null == cam3d )
		{ return Vector3.zero; }

		// The screen point's z is its depth from the 3D camera, and that depth is passed on
		// unchanged to the 2D camera's unprojection.
		var	scr	= cam3d.WorldToScreenPoint( pos3D );

		return cam2d.ScreenToWorldPoint( scr );
	}

	/// <summary>
	/// True as soon as one pooled text has its own active flag set; an empty list gives false. A
	/// null list would throw, so Create must have built the pool.
	/// </summary>
	private bool IsActive( List<dunUIPopupText> list )
	{
		foreach( dunUIPopupText text in list )
		{
			if( text.gameObject.activeSelf )
			{ return true; }
		}

		return false;
	}

	/// <summary>
	/// Checks the pools in order and stops at the first one that has a visible text.
	/// </summary>
	public bool IsActive()
	{
		return IsActive( m_listPopupTextStatusUp ) ||
		       IsActive( m_listPopupTextStatusDown ) ||
		       IsActive( m_listPopupTextStaminaUp ) ||
		       IsActive( m_listPopupTextStaminaDown );
	}
}
