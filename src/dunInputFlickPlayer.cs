/*
 * A MonoBehaviour that shows a ring of direction markers around the player, turns touch rays into
 * a GO_FLICK direction, and issues move, turn or straight commands through the dungeon manager's
 * input adapter. Start binds child objects whose names equal GO_FLICK names into
 * m_flickObjectArray, measures the inner and outer radii from the IN_T and OUT_T markers, and then
 * hides itself. OnTouchBegin shows and positions the ring, and OnTouchMove and OnTouchStay
 * hit-test the ray and highlight the chosen marker through SetSelectedGO. OnTouchEnd dispatches a
 * command and OnTouchCancel does not; both clear the selection and hide the ring. The handlers
 * share the selection m_eGoFlickSelected and the time it last changed, which drives the
 * hold-to-repeat move in OnTouchStay.
 */
using UnityEngine;

/// <summary>
/// ダンジョン入力：プレイフリック
/// </summary>
public class dunInputFlickPlayer : MonoBehaviour 
{
	/// <summary>
	/// ゲームオブジェクトタイプ
	/// 配列番号と同じになっているので注意！
	/// </summary>
	private enum GO_FLICK
	{
		/// <summary>
		/// NONE is the "no selection" value; SetSelectedGO never uses it as an array index, and it
		/// is neither IN nor OUT.
		/// </summary>
		NONE	= -1,	// ダミー用、なし
		/// <summary>
		/// Child objects must carry exactly these member names to be bound, and each value is also
		/// that marker's slot in m_flickObjectArray.
		/// </summary>
		CENTER	= 0,
		IN_T	,
		IN_RT	,
		IN_R	,
		IN_RB	,
		IN_B	,
		IN_LB	,
		IN_L	,
		IN_LT	,
		OUT_T	,
		OUT_RT	,
		OUT_R	,
		OUT_RB	,
		OUT_B	,
		OUT_LB	,
		OUT_L	,
		OUT_LT	,

		/// <summary>
		/// MAX (17) sizes m_flickObjectArray.
		/// </summary>
		MAX	,
	}
	
	//--------------------------------------
	// 定数
	private class AngleFlickData
	{
		/// <summary>
		/// This is the upper edge, in degrees, of a 45-degree sector; the search picks the first
		/// entry whose angle is not below the touch angle.
		/// </summary>
		public	float	angle	;
		public	dunInputFlickPlayer.GO_FLICK	eIN		;
		public	dunInputFlickPlayer.GO_FLICK	eOUT	;
		public AngleFlickData( float _angle , dunInputFlickPlayer.GO_FLICK _eIN , dunInputFlickPlayer.GO_FLICK _eOUT )
		{
			angle	= _angle	;
			eIN		= _eIN		;
			eOUT	= _eOUT		;
		}
	}

	/// <summary>
	/// 角度データ配列：
	/// 下から時計回り
	/// angle ,	eIn , eOut
	/// 	-157.5 ,	IN_B ,	OUT_B,	// IN_B から OUT_B を判定
	/// 	-112.5 ,	IN_LB ,	OUT_LB,	// IN_LB から OUT_LB を判定
	/// 	-67.5 ,	IN_L ,	OUT_L,	// IN_L から OUT_L を判定
	/// 	-22.5 ,	IN_LT ,	OUT_LT,	// IN_LT から OUT_LT を判定
	/// 	22.5 ,	IN_T ,	OUT_T,	// IN_T から OUT_T を判定
	/// 	67.5 ,	IN_RT ,	OUT_RT,	// IN_RT から OUT_RT を判定
	/// 	112.5 ,	IN_R ,	OUT_R,	// IN_R から OUT_R を判定
	/// 	157.5 ,	IN_RB ,	OUT_RB,	// IN_RB から OUT_RB を判定
	/// 	180.5 ,	IN_B ,	OUT_B,	// IN_B から OUT_B を判定
	/// </summary>
	private static readonly dunInputFlickPlayer.AngleFlickData[]	ANGLE_FLICK_DATA	= new dunInputFlickPlayer.AngleFlickData[]
	{
		new dunInputFlickPlayer.AngleFlickData(	-157.5f	,	dunInputFlickPlayer.GO_FLICK.IN_B	,	dunInputFlickPlayer.GO_FLICK.OUT_B	),
		new dunInputFlickPlayer.AngleFlickData(	-112.5f	,	dunInputFlickPlayer.GO_FLICK.IN_LB	,	dunInputFlickPlayer.GO_FLICK.OUT_LB	),
		new dunInputFlickPlayer.AngleFlickData(	-67.5f	,	dunInputFlickPlayer.GO_FLICK.IN_L	,	dunInputFlickPlayer.GO_FLICK.OUT_L	),
		new dunInputFlickPlayer.AngleFlickData(	-22.5f	,	dunInputFlickPlayer.GO_FLICK.IN_LT	,	dunInputFlickPlayer.GO_FLICK.OUT_LT	),
		new dunInputFlickPlayer.AngleFlickData(	22.5f	,	dunInputFlickPlayer.GO_FLICK.IN_T	,	dunInputFlickPlayer.GO_FLICK.OUT_T	),
		new dunInputFlickPlayer.AngleFlickData(	67.5f	,	dunInputFlickPlayer.GO_FLICK.IN_RT	,	dunInputFlickPlayer.GO_FLICK.OUT_RT	),
		new dunInputFlickPlayer.AngleFlickData(	112.5f	,	dunInputFlickPlayer.GO_FLICK.IN_R	,	dunInputFlickPlayer.GO_FLICK.OUT_R	),
		new dunInputFlickPlayer.AngleFlickData(	157.5f	,	dunInputFlickPlayer.GO_FLICK.IN_RB	,	dunInputFlickPlayer.GO_FLICK.OUT_RB	),
		new dunInputFlickPlayer.AngleFlickData(	180.5f	,	dunInputFlickPlayer.GO_FLICK.IN_B	,	dunInputFlickPlayer.GO_FLICK.OUT_B	),
	};
	
	//--------------------------------------
	// 公開メンバ
	public	float				m_forceCenterRadius		;	// 強制センター領域半径
	/// <summary>
	/// OUT markers multiply these by m_alphaOutCoef: the default body alpha becomes 0.9 × 0.3 =
	/// 0.27, and the selected body alpha becomes 1.0 × 0.3 = 0.3.
	/// </summary>
	private	float				m_alphaDefault	= 0.9f	;	// デフォルト透明度
	private	float				m_alphaSelected	= 1.0f	;	// 選択下透明度
	private	float				m_alphaShadow	= 1.0f	;	// 影の透明度
	private	float				m_alphaOutCoef	= 0.3f	;	// 外方向時透明度係数
	/// <summary>
	/// The scales are applied to x and z only; y stays 1.
	/// </summary>
	private	float				m_scaleDefault	= 1.0f	;	// デフォルトスケール
	private	float				m_scaleSelected	= 1.5f	;	// 選択下スケール
	/// <summary>
	/// Added to the y of every position given to SetPos.
	/// </summary>
	private	float				m_offsetY		= 0.01f	;	// 補正Y
	/// <summary>
	/// This stays 0 until Start measures the IN_T marker; a hit on the plane closer than this
	/// counts as CENTER.
	/// </summary>
	private	float				m_radiusInMin		;	// フリックオブジェクト内側半径最小
	/// <summary>
	/// A plane hit closer than this still maps to the IN direction, even when the outer ring is
	/// enabled.
	/// </summary>
	private	float				m_radiusOutMin		;	// フリックオブジェクト外側半径最小
	/// <summary>
	/// Seconds an IN direction must stay selected before OnTouchStay starts issuing moves in FLICK
	/// mode.
	/// </summary>
	private	float				m_reactionWaitTime	= 0.5f	;	// リアクション待機時間

	private	dunInputFlickObject[]		m_flickObjectArray	;	// フリックオブジェクト配列
	private	dunInputFlickPlayer.GO_FLICK		m_eGoFlickSelected	;	// 現在選択中

	/// <summary>
	/// Updated only when the selection actually changes, so holding the same direction lets the
	/// elapsed time grow.
	/// </summary>
	private	float				m_goFlickSelectedTime	;	// 選択開始時間

	//-------------------------------------------
	// メソッド

	//---------------------
	// デリゲートメソッド

	/// <summary>
	/// 開始時
	/// </summary>
	private void Start( )
	{
		// 参照を取得
		this.GetGameObjectOnStart( );

		// 現在のフリック状態
		m_eGoFlickSelected	= dunInputFlickPlayer.GO_FLICK.NONE;

		// フリックオブジェクト
		dunInputFlickObject	foIn	= m_flickObjectArray[ (int)dunInputFlickPlayer.GO_FLICK.IN_T ];
		// The radius is the absolute z gap between the marker's root and the low-z edge of its
		// bounds; for example, a root at z = 2 with bounds min.z = 1.5 gives 0.5.
		if ( null != foIn	)		{	m_radiusInMin		= Mathf.Abs( foIn.GetBounds().min.z - foIn.GetPos().z );	}
		dunInputFlickObject	foOut	= m_flickObjectArray[ (int)dunInputFlickPlayer.GO_FLICK.OUT_T ];
		// This is measured the same way on OUT_T, giving the distance at which OUT directions
		// begin.
		if ( null != foOut	)		{	m_radiusOutMin		= Mathf.Abs( foOut.GetBounds().min.z - foOut.GetPos().z );	}

		// 非アクティブ化
		this.gameObject.SetActive( false );		// Inspector上はActiveにしておく
	}

	/// <summary>
	/// 更新時
	/// </summary>
	private void Update( )
	{
		// Runs only while the ring is active. In TAP mode it follows the player every frame; in
		// other modes it stays where OnTouchBegin placed it.
		if ( null == bsSingleton< dunManager >.Instance.Holder.m_player )																			{	return;	}		// nullチェック
		if ( DUN_OPERATION.TAP != bsSingleton< dunManager >.Instance.Param.Operation )																{	return;	}		// 操作不正
		this.SetPos( bsSingleton< dunManager >.Instance.Holder.m_player.gameObject.transform.position );
	}

	/// <summary>
	/// 座標を設定します
	/// </summary>
	private void SetPos( Vector3 pos )
	{
		this.gameObject.transform.position	= new Vector3( pos.x , pos.y + m_offsetY , pos.z );
		// Resetting the rotation keeps the markers aligned with the world axes, which the Atan2
		// angle lookup and Start's z-based radii rely on, even under a rotated parent.
		this.gameObject.transform.rotation	= Quaternion.identity;												// 回転適用
	}

	//---------------------
	// プライベートメソッド

	/// <summary>
	/// 開始時に必要な情報を取ります
	/// </summary>
	private void GetGameObjectOnStart( )
	{
		// ゲームオブジェクト収集
		m_flickObjectArray	= new dunInputFlickObject[ (int)dunInputFlickPlayer.GO_FLICK.MAX ]	;		// 初期化
		// 子オブジェクト全取得
		Transform[]	trArray	= gameObject.GetComponentsInChildren< Transform >( );
		// 全ての子オブジェクトについて、取得
		foreach ( Transform	tTemp in trArray )
		{
			// GetComponentsInChildren includes this object itself. If two objects share a name,
			// the later one found overwrites the slot.
			string	strName	= tTemp.gameObject.name	;														// 名前
			// 列挙型に存在するとき、
			for ( int i = 0 ; i < (int)dunInputFlickPlayer.GO_FLICK.MAX ; ++i )
			{
				// Enum ToString yields the member name. The loop starts at 0, so NONE is never
				// matched.
				if ( false == strName.Equals( ( (dunInputFlickPlayer.GO_FLICK)i ).ToString() ) )	{	continue;	}
				// 衝突範囲を取得する
				m_flickObjectArray[ i ]	= new dunInputFlickObject( tTemp.gameObject );
				// 透明度
				bool	isGoFlickOut	= this.IsGoFlickOut( (dunInputFlickPlayer.GO_FLICK)i );
				float	alpha			= this.m_alphaDefault;
				float	alphaShadow		= this.m_alphaShadow;
				if ( true == isGoFlickOut )	
				{
					// OUT markers start dimmed: body 0.9 × 0.3 = 0.27, shadow 1.0 × 0.3 = 0.3.
					alpha		*= this.m_alphaOutCoef;
					alphaShadow	*= this.m_alphaOutCoef;
				}
				// Names with no matching child leave their slot null, and every later loop skips
				// null slots.
				m_flickObjectArray[ i ].SetAlpha( dunInputFlickObject.TYPE.TRIANGLE_BODY , alpha		);
				m_flickObjectArray[ i ].SetAlpha( dunInputFlickObject.TYPE.TRIANGLE_SHADOW , alphaShadow	);
				break;
			}
		}
	}

	//---------------------
	// パブリックメソッド

	/// <summary>
	/// タッチ開始時
	/// </summary>
	public void OnTouchBegin( Vector3 pos )
	{
		this.AddDebugText( "OnTouchBegin" );
		this.gameObject.SetActive( true );																// アクティブにする
		this.SetPos( pos );
		// Only the OUT markers are toggled here; CENTER and the IN markers keep their own active
		// state.
		bool	isGoEnable	= this.IsOutGoEnable( );													// 追加表示先
		// フリック要素全てについて更新
		for ( int i = 0 ; i < (int)dunInputFlickPlayer.GO_FLICK.MAX ; ++i )
		{
			if ( false == this.IsGoFlickOut( (dunInputFlickPlayer.GO_FLICK)i ) )	{	continue;	}
			dunInputFlickObject	fo	= m_flickObjectArray[ i ];
			if ( null == fo )																					{	continue;	}
			fo.SetActive( isGoEnable );																// 外枠アクティブ
		}
	}

	/// <summary>
	/// タッチ移動
	/// </summary>
	public void OnTouchMove( ref Ray ray )
	{
		this.AddDebugText( "OnTouchMove" );
		// Any change of hit direction restarts the hold timer through SetSelectedGO.
		dunInputFlickPlayer.GO_FLICK	eGoFlick	= this.GetHitGameObjcet( ref ray );
		this.SetSelectedGO( eGoFlick );
	}

	/// <summary>
	/// タッチ停止中
	/// </summary>
	public void OnTouchStay( ref Ray ray )
	{
		this.AddDebugText( "OnTouchStay" );
		dunInputFlickPlayer.GO_FLICK	eGoFlick	= this.GetHitGameObjcet( ref ray );
		this.SetSelectedGO( eGoFlick );

		// リアクション動作
		if ( DUN_OPERATION.FLICK == bsSingleton< dunManager >.Instance.Param.Operation )
		{
			// Only in FLICK mode, once an IN direction has been held longer than
			// m_reactionWaitTime. The timer is not reset after a move, so every later stay call
			// with the same selection issues the move again.
			if ( ( true == this.IsGoFlickIn( m_eGoFlickSelected ) ) && ( m_reactionWaitTime < Time.time - m_goFlickSelectedTime ) )							// フリックが動いていないとき
			{
				dunOpePartyPlayer	player	= bsSingleton< dunManager >.Instance.Holder.m_player	;
				// 入力情報
				bsPoint	Offset	= this.GetFlickOffset( m_eGoFlickSelected );		// 移動オフセット情報を取得、時計回り（この回転方向はRaycastに依存しています）
				// A zero offset means CENTER or NONE, which have no direction to move in.
				if	( ( 0 != Offset.X ) || ( 0 != Offset.Y ) )																			// 先を見なくていい対応
				{
					// The target cell is the player's NextPoint plus the one-step offset.
					Offset	+= player.NextPoint;																						// 次座標を加算
					// 移動可能ならば、直進移動
					IGrid	grid	= bsSingleton< dunManager >.Instance.MapManager.GetData( ).GetGrid( Offset.X , Offset.Y );

					// A move is issued only when the cell exists and the player reports it can
					// move there.
					if ( ( null != grid ) && ( true == player.IsMove( Offset ) ) )
					{
						bsSingleton< dunManager >.Instance.InputAdapter.SetMove( grid.GetObjct( ) , true );
					}
				}
			}
		}
	}

	/// <summary>
	/// タッチ終了
	/// </summary>
	public void OnTouchEnd( )
	{
		this.AddDebugText( "OnTouchEnd" );
		// 入力情報
		if ( DUN_OPERATION.FLICK == bsSingleton< dunManager >.Instance.Param.Operation )
		{
			dunOpePartyPlayer	player	= bsSingleton< dunManager >.Instance.Holder.m_player	;
			// For example, IN_R gives (1, 0), and IN_T gives (0, 1), which GetFlickOffset flips to
			// (0, -1).
			bsPoint	Offset	= this.GetFlickOffset( m_eGoFlickSelected );						// 移動オフセット情報を取得、時計回り（この回転方向はRaycastに依存しています）
			if	( ( 0 != Offset.X ) || ( 0 != Offset.Y ) )																			// 先を見なくていい対応
			{
				Offset.X	+= player.NextPoint.X;																			// 次座標を加算
				Offset.Y	+= player.NextPoint.Y;																			// 次座標を加算
				// 移動可能ならば、直進移動
				IGrid	grid	= bsSingleton< dunManager >.Instance.MapManager.GetData( ).GetGrid( Offset.X , Offset.Y );
				// グリッド移動
				if ( ( null != grid ) &&
					 ( true == player.IsMove( Offset ) ) )
				{
					// In FLICK mode the sound plays for any reachable target; an IN selection then
					// moves one cell and an OUT selection goes straight.
					bsSingleton< bsSoundManager >.Instance.SE.Play( Table.eSoundSETable.SYS_FOCUS_MOVE );
					// 選択状態で処理を分ける
					if ( true == IsGoFlickIn( m_eGoFlickSelected ) )
					{
						bsSingleton< dunManager >.Instance.InputAdapter.SetMove( grid.GetObjct( ) , true );
					}
					else if ( true == IsGoFlickOut( m_eGoFlickSelected ) )
					{
						bsSingleton< dunManager >.Instance.InputAdapter.SetStraight( grid.GetObjct( ) );
					}
				}
			}
		}
		else if ( DUN_OPERATION.TAP == bsSingleton< dunManager >.Instance.Param.Operation )			// タップ時
		{
			// In TAP mode there is no IsMove check. IN turns to face the cell, OUT goes straight,
			// and a CENTER release calls PhysicParty on the player.
			dunOpePartyPlayer	player	= bsSingleton< dunManager >.Instance.Holder.m_player	;
			if ( null != player )
			{
				bsPoint	Offset	= this.GetFlickOffset( m_eGoFlickSelected );					// 移動オフセット情報を取得、時計回り（この回転方向はRaycastに依存しています）
				if	( ( 0 != Offset.X ) || ( 0 != Offset.Y ) )																		// 先を見なくていい対応
				{
					Offset.X	+= player.NextPoint.X;																		// 次座標を加算
					Offset.Y	+= player.NextPoint.Y;																		// 次座標を加算
					// 移動可能ならば、直進移動
					IGrid	grid	= bsSingleton< dunManager >.Instance.MapManager.GetData( ).GetGrid( Offset.X , Offset.Y );
					// グリッド移動
					if ( null != grid )
					{
						bsSingleton< bsSoundManager >.Instance.SE.Play( Table.eSoundSETable.SYS_FOCUS_MOVE );
						if ( true == IsGoFlickIn( m_eGoFlickSelected ) )
						{
							bsSingleton< dunManager >.Instance.InputAdapter.SetTurn( grid.GetObjct( ) );
						}
						else if ( true == IsGoFlickOut( m_eGoFlickSelected ) )
						{
							bsSingleton< dunManager >.Instance.InputAdapter.SetStraight( grid.GetObjct( ) );
						}
					}

				}
				else if ( dunInputFlickPlayer.GO_FLICK.CENTER == m_eGoFlickSelected )
				{
					// プレイヤー調整
					bsSingleton< dunManager >.Instance.InputAdapter.PhysicParty( player.gameObject );
				}
			}
			
		}
		// Clearing the selection first restores the last marker's scale and alpha, so the ring
		// reappears with nothing highlighted.
		this.SetSelectedGO( dunInputFlickPlayer.GO_FLICK.NONE );
		this.gameObject.SetActive( false );
	}

	/// <summary>
	/// タッチキャンセル
	/// </summary>
	public void OnTouchCancel( )
	{
		this.AddDebugText( "OnTouchCancel" );
		this.SetSelectedGO( dunInputFlickPlayer.GO_FLICK.NONE );
		this.gameObject.SetActive( false );
	}

	/// <summary>
	/// レイが接触したゲームオブジェクトを取得
	/// </summary>
	private dunInputFlickPlayer.GO_FLICK GetHitGameObjcet( ref Ray ray )
	{
		// 1. 強制センター領域判定
		if
		(
			( DUN_OPERATION.TAP	== bsSingleton< dunManager >.Instance.Param.Operation )							// タップ設定のとき
		&&	( 0 < this.m_forceCenterRadius )																// 半径が正
		)
		{
			Vector3	posHit;
			// 平面衝突判定
			if ( true == bsCollide.IsCollideToPlane( out posHit , ray , this.gameObject.transform.position , Vector3.up , true ) )			// 地面が移動オブジェクトと想定
			{
				Vector3	posDistance	= posHit - this.gameObject.transform.position;
				// Height is dropped so the distance is measured in the XZ plane only.
				posDistance.y	= 0.0f;
				float	distMag	= posDistance.magnitude;
				// The second test catches a hit exactly on the centre.
				if ( ( this.m_forceCenterRadius > distMag ) || ( 0.0f >= distMag ) )
				{
					return	dunInputFlickPlayer.GO_FLICK.CENTER;
				}
			}
		}
	
		// 2. 当り判定のあるゲームオブジェクトに対して Raycast
		for ( int i = 0 ; i < m_flickObjectArray.Length ; ++i )
		{
			dunInputFlickObject	fo	= m_flickObjectArray[ i ];
			if ( null == fo )	{	continue;	}
			bool	isHit	= fo.Raycast( ray );
			if ( false == isHit )	{	continue;	}
			// Array order decides overlaps: CENTER, then the IN markers, then the OUT markers, and
			// the first hit wins.
			return	(dunInputFlickPlayer.GO_FLICK)i;
		}

		// 3. 当たった時にフリック用平面に、衝突判定しているか確認する
		return	this.GetHitGameObjectFlickPlane( ref ray );
	}

	/// <summary>
	/// フリック用当り判定平面に当たっているかどうか
	/// </summary>
	private dunInputFlickPlayer.GO_FLICK GetHitGameObjectFlickPlane( ref Ray ray )
	{
		// 1. 平面との当り判定を行って、座標を求める
		Vector3	pos;
		if ( false == bsCollide.IsCollideToPlane( out pos , ray , this.gameObject.transform.position , Vector3.up , true ) )			// 地面が移動オブジェクトと想定
		{
			// With no plane hit there is no selection, so a release does nothing.
			return	dunInputFlickPlayer.GO_FLICK.NONE;
		}
		
		// 相対座標
		Vector3		posDistance	= pos - this.gameObject.transform.position;
		// Height is dropped so both the radius and the angle use only the horizontal offset.
		posDistance.y	= 0.0f;
		float	distMag	= posDistance.magnitude;
		// The zero check makes an exact-centre hit CENTER even when m_radiusInMin was never
		// measured.
		if ( ( m_radiusInMin > distMag ) || ( 0.0f >= distMag ) )		{	return	dunInputFlickPlayer.GO_FLICK.CENTER;	}

		// 内方向外方向調整
		bool	isGoEnable	= this.IsOutGoEnable( );			// 追加表示先
		// 角度
		posDistance.Normalize( );
		// Atan2(x, z) measures from +z towards +x: +z is 0, +x is 90, -x is -90, and -z is ±180.
		// For example, an offset of (1, 0, 1) gives 45, and the first entry not below 45 is 67.5,
		// so the result is IN_RT.
		float	angle	= Mathf.Atan2( posDistance.x , posDistance.z ) * Mathf.Rad2Deg;

		// 角度データ配列から、時計回りに、検索
		foreach ( var angleFlickData in ANGLE_FLICK_DATA )
		{
			// Angles from -180 to -157.5 fall into the first entry, and angles above 157.5 fall
			// into the 180.5 entry, so both sides of -z map to the bottom.
			if ( angleFlickData.angle < angle )		{	continue;	}
			// 先発見したものを返す
			if ( false == isGoEnable )	{	return	angleFlickData.eIN	;	}
			// 外方向可になっているとき、外方向判定
			return	( m_radiusOutMin > distMag ) ? angleFlickData.eIN : angleFlickData.eOUT;
		}
		// 該当なし
		return	dunInputFlickPlayer.GO_FLICK.NONE;
	}

	/// <summary>
	/// 選択状態のゲームオブジェクトを変更
	/// </summary>
	private void SetSelectedGO( dunInputFlickPlayer.GO_FLICK eGoFlick )
	{
		// Returning early on an unchanged selection keeps m_goFlickSelectedTime, which is what
		// lets the hold delay in OnTouchStay elapse.
		if ( m_eGoFlickSelected == eGoFlick )	{	return;	}
		// 解除
		if ( dunInputFlickPlayer.GO_FLICK.NONE != m_eGoFlickSelected )
		{
			// Only the body's alpha is restored; shadow alpha is never changed by selection.
			dunInputFlickObject	flickObject	= ( null != m_flickObjectArray )	? m_flickObjectArray[ (int)m_eGoFlickSelected ] : null;
			if ( null != flickObject )
			{
				flickObject.SetScale( new Vector3( m_scaleDefault , 1.0f , m_scaleDefault ) );					// デフォルトサイズにする
				flickObject.SetAlpha( dunInputFlickObject.TYPE.TRIANGLE_BODY , this.IsGoFlickOut( m_eGoFlickSelected ) ? m_alphaDefault * m_alphaOutCoef : m_alphaDefault );			// 色をデフォルトにする
			}
		}
		// 選択
		m_eGoFlickSelected	= eGoFlick;
		m_goFlickSelectedTime	= Time.time;							// 現在の時間を記録
		if ( dunInputFlickPlayer.GO_FLICK.NONE != m_eGoFlickSelected )
		{
			dunInputFlickObject	flickObject	= m_flickObjectArray[ (int)m_eGoFlickSelected ];
			if ( null != flickObject )
			{
				flickObject.SetScale( new Vector3( m_scaleSelected , 1.0f , m_scaleSelected ) );				// 拡大
				// A selected marker grows to 1.5 on x and z; its body alpha becomes 1.0, or 0.3
				// for OUT markers.
				flickObject.SetAlpha( dunInputFlickObject.TYPE.TRIANGLE_BODY , this.IsGoFlickOut( m_eGoFlickSelected ) ? m_alphaSelected * m_alphaOutCoef : m_alphaSelected );			// 色を変更する
			}
		}
	}

	/// <summary>
	/// 追加表示先が有効状態
	/// </summary>
	private bool IsOutGoEnable( )
	{
		// The outer ring is enabled in FLICK mode, and in TAP mode only when straight movement is
		// enabled; other operations disable it.
		if ( DUN_OPERATION.FLICK == bsSingleton< dunManager >.Instance.Param.Operation )	{	return	true;	}
		if ( ( DUN_OPERATION.TAP == bsSingleton< dunManager >.Instance.Param.Operation ) && ( true == bsSingleton< dunManager >.Instance.Param.MoveStraightEnable ) )	{	return	true;	}
		return	false;
	}

	/// <summary>
	/// 内側方向かどうか
	/// </summary>
	private bool IsGoFlickIn( dunInputFlickPlayer.GO_FLICK eGoFlick )
	{
		// The IN and OUT sets are disjoint, and CENTER and NONE belong to neither.
		switch ( eGoFlick )
		{
		case dunInputFlickPlayer.GO_FLICK.IN_T	:	return	true;
		case dunInputFlickPlayer.GO_FLICK.IN_RT	:	return	true;
		case dunInputFlickPlayer.GO_FLICK.IN_R	:	return	true;
		case dunInputFlickPlayer.GO_FLICK.IN_RB	:	return	true;
		case dunInputFlickPlayer.GO_FLICK.IN_B	:	return	true;
		case dunInputFlickPlayer.GO_FLICK.IN_LB	:	return	true;
		case dunInputFlickPlayer.GO_FLICK.IN_L	:	return	true;
		case dunInputFlickPlayer.GO_FLICK.IN_LT	:	return	true;
		}
		return	false;
	}

	/// <summary>
	/// 外側方向かどうか
	/// </summary>
	private bool IsGoFlickOut( dunInputFlickPlayer.GO_FLICK	eGoFlick )
	{
		switch ( eGoFlick )
		{
		case dunInputFlickPlayer.GO_FLICK.OUT_T		:	return	true;
		case dunInputFlickPlayer.GO_FLICK.OUT_RT	:	return	true;
		case dunInputFlickPlayer.GO_FLICK.OUT_R		:	return	true;
		case dunInputFlickPlayer.GO_FLICK.OUT_RB	:	return	true;
		case dunInputFlickPlayer.GO_FLICK.OUT_B		:	return	true;
		case dunInputFlickPlayer.GO_FLICK.OUT_LB	:	return	true;
		case dunInputFlickPlayer.GO_FLICK.OUT_L		:	return	true;
		case dunInputFlickPlayer.GO_FLICK.OUT_LT	:	return	true;
		}
		return	false;
	}

	/// <summary>
	/// フリック座標オフセットを取得
	/// </summary>
	private bsPoint GetFlickOffset( dunInputFlickPlayer.GO_FLICK eGoFlick )
	{
		bsPoint	Offset;
		Offset	= new bsPoint( );
		// CENTER and NONE match no case and return the offset as constructed; callers then find
		// both components zero.
		switch ( eGoFlick )
		{
		case dunInputFlickPlayer.GO_FLICK.IN_T	:
		case dunInputFlickPlayer.GO_FLICK.OUT_T	:
			// Offsets are written with T as +Y, before the flip below.
			Offset.X	= 0	;	Offset.Y	= 1	;
			break;
		case dunInputFlickPlayer.GO_FLICK.IN_RT	:
		case dunInputFlickPlayer.GO_FLICK.OUT_RT:
			Offset.X	= 1	;	Offset.Y	= 1	;
			break;

		case dunInputFlickPlayer.GO_FLICK.IN_R	:
		case dunInputFlickPlayer.GO_FLICK.OUT_R	:
			Offset.X	= 1	;	Offset.Y	= 0	;
			break;

		case dunInputFlickPlayer.GO_FLICK.IN_RB	:
		case dunInputFlickPlayer.GO_FLICK.OUT_RB:
			Offset.X	= 1	;	Offset.Y	= -1;
			break;

		case dunInputFlickPlayer.GO_FLICK.IN_B	:
		case dunInputFlickPlayer.GO_FLICK.OUT_B	:
			Offset.X	= 0	;	Offset.Y	= -1;
			break;

		case dunInputFlickPlayer.GO_FLICK.IN_LB	:
		case dunInputFlickPlayer.GO_FLICK.OUT_LB:
			Offset.X	= -1;	Offset.Y	= -1;
			break;

		case dunInputFlickPlayer.GO_FLICK.IN_L	:
		case dunInputFlickPlayer.GO_FLICK.OUT_L	:
			Offset.X	= -1;	Offset.Y	= 0	;
			break;
		case dunInputFlickPlayer.GO_FLICK.IN_LT	:
		case dunInputFlickPlayer.GO_FLICK.OUT_LT	:
			Offset.X	= -1;	Offset.Y	= 1	;
			break;

		}
		// Z座標のオフセットは反転してあげないといけない
		Offset.Y	*= -1;
		return	Offset;
	}

	/// <summary>
	/// デバッグ用テキストを設定します
	/// </summary>
	private void AddDebugText( string text )
	{
	}
}				// end of this class.
