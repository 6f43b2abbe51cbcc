/*
 * Slides the left and right party windows in and out as a pair through a small state machine with
 * three states: shown (IN), hidden (OUT) and moving (MOVE). Tapping either side button, or calling
 * SetVisible, starts tweens on both windows and puts the state in MOVE. The tween completion
 * callbacks set the final state and swap the button sprites. Requests made while the windows are
 * moving wait in a coroutine until the move finishes.
 */
using System.Collections;
using UnityEngine;

//====================================================================================================
/// <summary>
/// 顔UIの管理.
/// </summary>
public class dunUIFaceManager : MonoBehaviour
{
	/// <summary>
	/// The field default is the first member, IN, so the windows start out treated as shown.
	/// </summary>
	private enum eState
	{
		IN,
		OUT,
		MOVE,

		MAX,
	}

	/// <summary>
	/// シングルトン保持用.
	/// </summary>
	static private dunUIFaceManager _instance = null;
	
	/// <summary>
	/// インスタンスの取得.
	/// </summary>
	static public dunUIFaceManager GetInstance()
	{
		return _instance;
	}

	/// <summary>
	/// IN OUT の取得処理.
	/// </summary>
	public bool IsOut()
	{
		if ( _now_state == eState.OUT ) {
			return true;
		}
		return false;
	}

	/// <summary>
	/// 移動中かの取得処理.
	/// </summary>
	public bool IsMove()
	{
		if ( _now_state == eState.MOVE ) {
			return true;
		}
		return false;
	}

	//----------------------------------------------------------------------------------------------------
	/// <summary>
	/// UIの出し入れ.
	/// </summary>
	/// <param name="flag"> 出す時はtrue 隠す時はfalse.</param>
	public void SetVisible(bool flag)
	{
		// Requesting the state already reached does nothing. A request made in any other state,
		// normally MOVE, is retried once the move ends.
		switch( _now_state ){
		case eState.IN:
			if ( !flag ) {
				CallbackInOut();
			}
			break;
		case eState.OUT:
			if (  flag ) {
				CallbackInOut();
			}
			break;
		default:
			StartCoroutine( WaitVisible(flag) );
			break;
		}
	}
	/// <summary>
	/// 移動演出の終了待ち処理
	/// </summary>
	protected IEnumerator WaitVisible( bool flag )
	{
		// Polls once per frame; the tween callbacks are what move the state out of MOVE.
		while( _now_state == eState.MOVE ) {
			yield return null;
		}

		// Calling SetVisible again re-checks the now-settled state, so a request for the state the
		// move ended in has no effect.
		SetVisible( flag );
	}
	/// <summary>
	/// 初期化.
	/// </summary>
	private void Awake()
	{
		//自分のゲームオブジェクトを取得する
		_instance = this.gameObject.GetComponent<dunUIFaceManager>();

		//----------------------------------------------------------------------------------------------------
		// init
		_pt_btn_r = bsExtensionGameObject.FindInChildren( gameObject, "pt_btn_r" );
		_pt_btn_l = bsExtensionGameObject.FindInChildren( gameObject, "pt_btn_l" );
		_pt_win_r = bsExtensionGameObject.FindInChildren( gameObject, "pt_win_r" );
		_pt_win_l = bsExtensionGameObject.FindInChildren( gameObject, "pt_win_l" );

		// Both buttons play the tap sound and toggle the windows; a tap during a move does nothing
		// because CallbackInOut ignores MOVE.
		EventDelegate.Set( _pt_btn_r.GetComponent<UIEventTrigger>().onClick, () => {
			bsSingleton<bsSoundManager>.Instance.SE.Play( Table.eSoundSETable.SYS_TAP_SMALL );
			CallbackInOut();
		});
		EventDelegate.Set( _pt_btn_l.GetComponent<UIEventTrigger>().onClick, () => {
			bsSingleton<bsSoundManager>.Instance.SE.Play( Table.eSoundSETable.SYS_TAP_SMALL );
			CallbackInOut();
		});
	}

	//----------------------------------------------------------------------------------------------------
	//オブジェクト破棄の時にインスタンスを削除する
	private void OnDestroy ()
	{
		_instance = null;
	}

	//----------------------------------------------------------------------------------------------------
	/// <summary>
	/// ボタンの更新.
	/// </summary>
	private void UpdateButton()
	{
		// Only the settled states change the sprites; while moving, the buttons keep their
		// previous look.
		switch( _now_state ) {
		case eState.IN:
			cmnUIVisibleCtrl.SetSprite( bsExtensionGameObject.FindInChildren( _pt_btn_r, "Background" ), "btn_pt_r_nor" );
			cmnUIVisibleCtrl.SetSprite( bsExtensionGameObject.FindInChildren( _pt_btn_l, "Background" ), "btn_pt_l_nor" );
			break;
		case eState.OUT:
			cmnUIVisibleCtrl.SetSprite( bsExtensionGameObject.FindInChildren( _pt_btn_r, "Background" ), "btn_pt_r_dis" );
			cmnUIVisibleCtrl.SetSprite( bsExtensionGameObject.FindInChildren( _pt_btn_l, "Background" ), "btn_pt_l_dis" );
			break;
		}
	}

	//----------------------------------------------------------------------------------------------------
	/// <summary>
	/// 出し入れボタンの処理.
	/// </summary>
	private void CallbackInOut()
	{
		// MOVE is set before the tweens start, so SetVisible and further taps wait or are ignored
		// until a tween completes. Both tweens set the same final state, so whichever finishes
		// first decides it.
		switch( _now_state ) {
		case eState.IN:
			_now_state = eState.MOVE;
			cmnUIVisibleCtrl.StartTween( _pt_win_r, () => { _now_state = eState.OUT; UpdateButton(); }, false, false );
			cmnUIVisibleCtrl.StartTween( _pt_win_l, () => { _now_state = eState.OUT; UpdateButton(); }, false, false );
			break;
		case eState.OUT:
			_now_state = eState.MOVE;
			cmnUIVisibleCtrl.StartTween( _pt_win_r, () => { _now_state = eState.IN; UpdateButton(); }, true, false );
			cmnUIVisibleCtrl.StartTween( _pt_win_l, () => { _now_state = eState.IN; UpdateButton(); }, true, false );
			break;
		}
	}

	private GameObject _pt_btn_r;	// 右UI出し入れボタン.
	private GameObject _pt_btn_l;	// 左UI出し入れボタン.
	private GameObject _pt_win_r;	// 右UIウィンドウ.
	private GameObject _pt_win_l;	// 左UIウィンドウ.
	private eState _now_state;		// 現在UIの状態.
}
