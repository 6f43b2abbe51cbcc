/*
 * Routes touches to dungeon movement. A touch that starts on the player and is held opens the
 * flick ring and feeds it rays. Taps on the map, monsters, players or objects go to the manager's
 * input adapter. In TAP mode, a held touch on the map moves the player and builds a path preview.
 * Create must run first, since it builds the ring under the camera, the path renderer under the
 * parent, and the path info. m_moveFirst and the parent's IsOnTouchMoveNormal flag link taps,
 * holds and StopMoveFast, and the touch event lock is held while the ring is open.
 */
using UnityEngine;

/// <summary>
/// 移動モード
/// </summary>
public class dunInputModeMove : dunInputModeBase
{
	//-------------------------------------
	// メンバ

	private	dunInputTouch		m_parent		;	// 親クラス

	/// <summary>
	/// This stays null when the instance or the camera is missing; IsFlickPlayerActive then reports
	/// false, so all ring handling is skipped.
	/// </summary>
	private	dunInputFlickPlayer	m_flickPlayer	;	// フリック用オブジェクト
	/// <summary>
	/// Set on each touch begin and passed to the first SetMove of that touch, then cleared, so
	/// later moves in the same touch pass false.
	/// </summary>
	private	bool				m_moveFirst		;	// 移動初回

	// パブリック
	public	dunInputPathInfo	InputPathInfo		{	get;	private set;	}	// パス情報
	public	dunPathLineRenderer	PathLineRenderer	{	get;	private set;	}	// パス描画

	// プロパティ
	public	bool	IsFlickPlayerActive		{	get { return ( null == m_flickPlayer ) ? false : m_flickPlayer.gameObject.activeSelf; }	}	// フリック入力のプレイヤー用アクティブ状態

	// -----------------------------------
	// メソッド：デリゲート系

	public void Create( dunInputTouch parent )
	{
		// 参照を複製
		m_parent	= parent;
		// カメラ取得
		GameObject	goCamera	= GameObject.Find( bs.exe + "/" + dunManager.go_name_camera );
		// フリック入力
		GameObject	goFlickPlayer	= GameObject.Instantiate( (UnityEngine.Object)m_parent.input_flick_player ) as GameObject;
		// If the camera is not found, the new instance is neither parented nor used.
		if ( ( null != goFlickPlayer ) && ( null != goCamera ) )
		{
			m_flickPlayer	= goFlickPlayer.GetComponent< dunInputFlickPlayer >();
			goFlickPlayer.transform.parent	= goCamera.transform;
		}
		// パス描画
		GameObject	goPathLineRenderer	= GameObject.Instantiate( (UnityEngine.Object)m_parent.path_line_renderer ) as GameObject;
		if ( null != goPathLineRenderer )
		{
			this.PathLineRenderer	= goPathLineRenderer.GetComponent< dunPathLineRenderer >();
			// Create runs before the object is reparented under the input parent.
			this.PathLineRenderer.Create( );						// 作成
			goPathLineRenderer.transform.parent	= m_parent.transform;
		}
		// 入力パス情報
		this.InputPathInfo	= new dunInputPathInfo( );
		this.InputPathInfo.Create( this );					// 作成
	}

	public void Destroy( )
	{
	}

	public void OnStart( )
	{
	}

	public void OnEnd( )
	{
		// Closing the ring may dispatch its pending command before the path is dropped.
		this.EndFlick( );
		this.InputPathInfo.Clear( );								// 破棄
	}

	public void OnUpdate( )
	{
		// The path is dropped when some other lock is held; None and Touch, the lock the ring
		// itself takes, keep it.
		if ( ( true == InputPathInfo.Enable ) && ( bsInputTouch.LockStatus.None != bsSingleton< bsInputTouch >.Instance.EventLockStatus ) && ( bsInputTouch.LockStatus.Touch != bsSingleton< bsInputTouch >.Instance.EventLockStatus ) )
		{
			InputPathInfo.Clear( );				// パス情報
		}
	}

	public void OnTouchBegin( bsTouchData touchData )
	{
		// 初回移動
		m_moveFirst	= true;
	}

	public void OnTouchMove( bsTouchData touchData )
	{
		// タッチ開始処理
		this.TryStartFlick( touchData );
		// フリックプレイヤー処理
		Ray	ray	= new Ray( );
		// Rays are forwarded only after TryStartFlick has opened the ring, built from the current
		// touch position.
		if ( ( true == this.IsFlickPlayerActive ) && ( true == dunInputUtil.GetCameraRay( touchData.PositionCur , out ray ) ) )
		{
			m_flickPlayer.OnTouchMove( ref ray );
		}
	}

	public void OnTouchStay( bsTouchData touchData )
	{
		// タッチ開始処理
		this.TryStartFlick( touchData );
		// フリックプレイヤー処理
		Ray	ray	= new Ray( );
		if ( ( true == this.IsFlickPlayerActive ) && ( true == dunInputUtil.GetCameraRay( touchData.PositionCur , out ray ) ) )
		{
			m_flickPlayer.OnTouchStay( ref ray );
		}
		// タップ時のみ
		if ( DUN_OPERATION.TAP == bsSingleton< dunManager >.Instance.Param.Operation )
		{
			GameObject	goHit	= null;
			// In TAP mode, a held touch on a map object tries a move; TryTouchMovePlayer applies
			// its own wait and grid checks.
			if ( ( true == dunInputUtil.IsHitDunCol( touchData.PositionCur , out goHit ) ) && ( true == dunInputUtil.IsMap( goHit ) ) )
			{
				this.TryTouchMovePlayer( touchData , goHit );
			}
		}
	}

	/// <summary>
	/// EndFlick runs first so the ring's release command is issued before any fast move is
	/// cancelled.
	/// </summary>
	public void OnTouchEnd( bsTouchData touchData )
	{
		// フリックプレイヤー処理
		this.EndFlick( );
		// 高速移動停止
		this.StopMoveFast( );
		// 入力情報
		this.InputPathInfo.Clear( );								// 破棄
	}

	public void OnTouchCancel( bsTouchData touchData )
	{
		// フリックプレイヤー処理
		this.EndFlick( );
		// 高速移動停止
		this.StopMoveFast( );
		// 入力情報
		this.InputPathInfo.Clear( );								// 破棄
	}

	public void OnTap( bsTouchData touchData )
	{
		// タッチスタートがGUI2D上ならば、処理を行わない
		if ( true == m_parent.IsOnTouchBeginGui2D )			{	return	;	}
		// フリック入力ならば、処理を行わない
		if ( true == this.IsFlickPlayerActive )				{	return	;	}
		// 高速移動全般に関して、高速移動が干渉しないように
		if ( true == m_parent.IsOnTouchMoveFast )			{	return	;	}
		if ( true == m_parent.IsOnTouchMoveNormal )			{	return	;	}

		// ヒット情報
		GameObject	goHit	= null;
		// Nothing happens unless the touch hits a dungeon collider.
		if ( false == dunInputUtil.IsHitDunCol( touchData.PositionCur , out goHit ) )							{	return	;	}
		//-----------------
		// 操作分岐
		if ( DUN_OPERATION.FLICK == bsSingleton< dunManager >.Instance.Param.Operation )						// フリック入力の場合
		{
			if ( true == dunInputUtil.IsMap( goHit ) )
			{
				// In FLICK mode, tapping the map only turns to face it; moving is left to the
				// ring.
				bsSingleton< dunManager >.Instance.InputAdapter.SetTurn( goHit );			// 方向転換
			}
			else if ( ( true == dunInputUtil.IsMonster( goHit ) ) || ( true == dunInputUtil.IsPlayer( goHit ) ) )
			{
				bsSingleton< dunManager >.Instance.InputAdapter.PhysicParty( goHit );
			}
			else if ( true == dunInputUtil.IsObject( goHit ) )
			{
				bsSingleton< dunManager >.Instance.InputAdapter.SelectObject( goHit );
			}
		}
		else if ( DUN_OPERATION.TAP == bsSingleton< dunManager >.Instance.Param.Operation )					// タップ入力の場合
		{
			// マップヒット時のみ
			if ( true == dunInputUtil.IsMap( goHit ) )
			{
				if ( true == dunInputUtil.IsGridDetect( goHit ) )
				{
					// Only grid-detect hits move the player, and the parent is then flagged as
					// being in a normal tap move.
					bsSingleton< dunManager >.Instance.InputAdapter.SetMove( goHit , m_moveFirst );
					m_moveFirst	= false;
					// タップ移動フラグ
					m_parent.IsOnTouchMoveNormal	= true;
				}
			}
			else if ( ( true == dunInputUtil.IsMonster( goHit ) ) || ( true == dunInputUtil.IsPlayer( goHit ) ) )
			{
				bsSingleton< dunManager >.Instance.InputAdapter.PhysicParty( goHit );
			}
			else if ( true == dunInputUtil.IsObject( goHit ) )
			{
				bsSingleton< dunManager >.Instance.InputAdapter.SelectObject( goHit );
			}
		}
	}

	/// <summary>
	/// フリック入力開始を試みる
	/// </summary>
	private void TryStartFlick( bsTouchData touchData )
	{
		if ( null == m_flickPlayer )							{	return	;	}												// 要素取得
		if ( true == IsFlickPlayerActive	)					{	return	;	}												// アクティブ状態遷移
		if ( false == m_parent.IsOnTouchBeginPlayer )			{	return	;	}												// プレイヤー上スタートチェック
		if ( true == m_parent.IsOnTouchMoveFast )				{	return	;	}												// 高速移動全般に関して、高速移動が干渉しないように
		// FLICK mode uses its own press delay; other modes use the general one.
		float	TouchBeginWait	= m_parent.TouchBeginWait;										// 待機時間
		if ( DUN_OPERATION.FLICK == bsSingleton< dunManager >.Instance.Param.Operation )		// フリック移動の時の待機
		{
			TouchBeginWait	= m_parent.TouchBeginWaitFlickOpe;
		}
		// For example, with a delay of 0.3, a touch started at 10.0 and a current time of 10.2
		// gives an elapsed time of 0.2, so nothing opens yet.
		if ( TouchBeginWait > Time.time - touchData.TimeStart ) {	return	;	}			// 時間間隔チェック
		if ( 2 <= bsSingleton< bsInputTouch >.Instance.TouchCount )	{	return	;	}			// マルチタッチ中は入力できないようにする
		//-----------------
		// 親情報取得
		dunOpePartyPlayer	accPlayer	= bsSingleton< dunManager >.Instance.Holder.m_player;	// プレイヤー参照
		// Unity's object-to-bool conversion also treats a destroyed player as missing.
		if ( false == accPlayer )				{	return	;	}										// プレイヤー存在チェック

		//-----------------
		// フリックプレイヤー起動
		m_flickPlayer.OnTouchBegin( accPlayer.gameObject.transform.position );
		// The lock is taken only if OnTouchBegin really made the ring active.
		if ( true == IsFlickPlayerActive )
		{
			bsSingleton< bsInputTouch >.Instance.EventLockStatus	= bsInputTouch.LockStatus.Touch;		// 接触ステータスに変更
		}
	}

	/// <summary>
	/// フリック入力を終了させる
	/// </summary>
	private void EndFlick( )
	{
		if ( true == IsFlickPlayerActive )
		{
			m_flickPlayer.OnTouchEnd( );
			// Releases the lock taken in TryStartFlick, after the ring has issued its release
			// command and hidden itself.
			bsSingleton< bsInputTouch >.Instance.EventLockStatus	= bsInputTouch.LockStatus.None	;		// ロックを解除
		}
	}

	/// <summary>
	/// プレイヤーの移動を試みる
	/// タップの時のみ
	/// </summary>
	private void TryTouchMovePlayer( bsTouchData touchData , GameObject goHit )
	{
		if ( true == IsFlickPlayerActive )						{	return	;	}												// アクティブ状態遷移
		if ( true == m_parent.IsOnTouchBeginGui2D )				{	return	;	}												// GUI上は抜ける
		// 高速移動全般に関して、高速移動が干渉しないように
		if ( true == m_parent.IsOnTouchMoveFast )				{	return	;	}
		// Uses the general delay regardless of operation, unlike TryStartFlick.
		if ( m_parent.TouchBeginWait > Time.time - touchData.TimeStart ) {	return	;	}			// 時間間隔チェック
		if ( 2 <= bsSingleton< bsInputTouch >.Instance.TouchCount )	{	return	;	}			// マルチタッチ中は入力できないようにする
		//-----------------
		// 1マス判定以外は抜ける
		if ( false == dunInputUtil.IsGridDetect( goHit ) )						{	return	;	}
		// 移動可能地帯のとき
		if ( false == dunInputUtil.IsGridMoveEnable( goHit ) )					{	return	;	}
		//-----------------
		// 状態変更
		bsSingleton< dunManager >.Instance.InputAdapter.SetMove( goHit , m_moveFirst );
		m_moveFirst	= false;
		// タップ移動フラグ
		m_parent.IsOnTouchMoveNormal	= true;
		// プレイヤーからの移動予想地面作成
		this.InputPathInfo.CreatePlanFromPlayer( goHit );			// 作成
	}

	/// <summary>
	/// 高速移動停止する
	/// 高速移動を行っていない場合は、処理を行わない
	/// </summary>
	private void StopMoveFast( )
	{
		// Only a touch flagged as a normal tap move in TAP mode has anything to cancel.
		if ( false == m_parent.IsOnTouchMoveNormal )				{	return	;	}
		if ( DUN_OPERATION.TAP != bsSingleton< dunManager >.Instance.Param.Operation )	{	return	;	}
		bsSingleton< dunManager >.Instance.InputAdapter.SetFastMoveCancel( );
	}

}
