/*
 * Moves the dungeon camera while the player drags with two fingers or pinches, then lets it coast
 * and hands control back to the normal state. Create subscribes the drag handlers to the shared
 * input singleton and sizes the touch history, and OnStart builds the map bounds once. The drag
 * and pinch callbacks only set m_posCameraGoal, the active flags and the input lock. OnUpdate
 * moves the transform toward that goal each frame, or applies inertia after a drag. m_moveEndTime
 * starts a grace period of m_waitTime, after which Parent.Type is switched to NORMAL.
 */
using UnityEngine;

[System.Serializable]
public class dunCamStMove : dunCamStBase {
	public dunCamCtrl Parent {
		get;
		set;
	}

	public void OnStart() {
		//	マップ制限計算
		CalcMapLimit();
	}
	public void OnEnd() {
	}
	public void Create() {
		// Clearing the flag makes the next OnStart rebuild the map bounds; otherwise CalcMapLimit
		// computes them only once.
		m_rectMapLimitCreated = false;
		// Guarded by m_addedEvent, so calling Create again does not subscribe the handlers twice.
		AddInputTouchEvent();
		// Two slots (PREV, CUR) hold the last two ground points hit by the drag; CalcInertia reads
		// them for the release speed.
		m_posHistory = new Vector3[ (int)( POS_HISTORY.MAX ) ];
	}
	public void Destroy() {
		RemoveInputTouchEvent();
	}
	public void OnUpdate() {
		if( null == Parent ) {
			return;
		}
		//	二本指ドラッグ中・ピンチ中は処理なし
		if( m_twoFingerDrag == false && m_pinch == false ) {
			//	タッチ終了条件
			bool bEnd = false;

			//	HUDに触れてたらカメラ操作終了
			if( bsSingleton<dunManager>.Instance.InputTouch.IsOnTouchBeginGui2D ) {
				bEnd = true;
			} else
			//	Flick中ならカメラ慣性処理に移る
			if( ( bsSingleton<dunManager>.Instance.InputTouch.IsFlickPlayerActive == true )
			&&	( bsSingleton<dunManager>.Instance.Param.Operation == DUN_OPERATION.FLICK )
			){
				bEnd = true;
				// Backdates the end time so that m_moveEndTime + m_waitTime equals Time.time -
				// 0.01. The check below then passes on this same frame and the state returns to
				// NORMAL at once.
				m_moveEndTime = Time.time - m_waitTime - 0.01f;
			} else
			//	何も触っていない場合カメラ操作終了
			if( bsSingleton<dunManager>.Instance.InputTouch.IsTouch == false ) {
				bEnd = true;
			}

			if( bEnd ) {
				//	猶予時間経過したら通常状態へ移行
				if( Time.time > m_moveEndTime + m_waitTime ) {
					Parent.Type = dunCamCtrl.TYPE.NORMAL;
					return;
				}
			}
			//	操作終了が近かったら１回カメラ移動更新
			else
			if( Time.time > m_moveEndTime + 0.1665f ) {
				m_posCameraGoal = Parent.transform.position;
				m_inertia = Vector3.zero;
			}
		}

		//	慣性移動処理
		bool bInertia = MoveCameraInertia();
		//	補完や今回のカメラ位置のプレイヤー追従処理
		if( bInertia == false ) {
			// MoveCameraInertia already wrote the transform when it returned true. Otherwise the
			// camera moves a fraction InterporateRate of the remaining distance to the goal, or
			// jumps to it.
			Parent.transform.position = ( Parent.IsInterporate )? 
				Vector3.Lerp( Parent.transform.position, m_posCameraGoal, Parent.InterporateRate ) : 
				m_posCameraGoal;
		}
	}


	/// <summary>
	/// Converts the map corners, chip (0,0) and chip (W,H), to world space. It orders each pair so
	/// that min &lt;= max whichever way the chip axes run in world space. The rect's y fields hold
	/// world z.
	/// </summary>
	private void CalcMapLimit() {
		if( m_rectMapLimitCreated ) {
			return;
		}
		m_rectMapLimitCreated = true;
		m_rectMapLimit = new Rect();


		bsSize mapSize = bsSingleton<dunManager>.Instance.MapManager.GetData().Size;
		Vector3 p0 = dunOpeBase.ChipToWorld( 0, 0 );
		Vector3 p1 = dunOpeBase.ChipToWorld( mapSize.W, mapSize.H );

		if( p0.x < p1.x ) {
			m_rectMapLimit.xMin = p0.x;
			m_rectMapLimit.xMax = p1.x;
		} else {
			m_rectMapLimit.xMin = p1.x;
			m_rectMapLimit.xMax = p0.x;
		}
		//	Zの範囲は、Yの範囲にしている
		if( p0.z < p1.z ) {
			m_rectMapLimit.yMin = p0.z;
			m_rectMapLimit.yMax = p1.z;
		} else {
			m_rectMapLimit.yMin = p1.z;
			m_rectMapLimit.yMax = p0.z;
		}
	}
	/// <summary>
	/// Sets inertia from the last drag step. The direction runs from the camera to its goal, and
	/// the length is twice the last touch step, capped at 1. A 0.3 step gives 0.6; a 0.8 step gives
	/// 1.6, capped to 1.0. A step under 0.1 leaves m_inertia unchanged.
	/// </summary>
	private void CalcInertia() {
		if( null == Parent ) {
			return;
		}
		Vector3 dirCamera = m_posHistory[ (int)( POS_HISTORY.CUR ) ] - m_posHistory[ (int)( POS_HISTORY.PREV ) ];
		float lenCamera = dirCamera.magnitude;
		if( lenCamera < 0.1f ) {
			return;
		}

		Vector3 dirInertia = m_posCameraGoal - Parent.transform.position;
		if( dirInertia.sqrMagnitude < 0.0001f ) {
			return;
		}
		dirInertia.Normalize();

		m_inertia = dirInertia * lenCamera * 2.0f;
		float lenInertia = m_inertia.magnitude;
		if( 1.0f < lenInertia ) {
			m_inertia.Normalize();
			m_inertia *= 1.0f;
		}
		// Restarts the decay exponent used by MoveCameraInertia.
		m_inertiaCount = 0;
	}
	/// <summary>
	/// For 0.333 s after the gesture ends, the full inertia is applied each frame. After that the
	/// step is scaled by 1.5^(-count/2): 1, 0.816, 0.667, ... and 0.444 at count 4. m_inertia
	/// itself is not reduced, so this keeps returning true until m_inertia is set to zero.
	/// </summary>
	private bool MoveCameraInertia() {
		if( m_twoFingerDrag || m_pinch ) {
			return false;
		}
		if( m_inertia.sqrMagnitude < 0.001f ) {
			return false;
		}
		float per = 1.0f;
		if( Time.time > m_moveEndTime + 0.333f ) {
			per = Mathf.Pow( 1.5f, m_inertiaCount * ( -0.5f ) );
			++m_inertiaCount;
		}
		m_posCameraGoal = Parent.transform.position + m_inertia * per;
		// The goal is bounded before it is written to the transform, so coasting cannot leave the
		// map or the player radius.
		CorrectCameraGoal( ref m_posCameraGoal );
		Parent.transform.position = m_posCameraGoal;
		return true;
	}
	/// <summary>
	/// Bounds the ground point under the screen center, not the camera itself. The camera-to-center
	/// offset is added, x and z are clamped to the map rect, and the point is pulled onto a circle
	/// of radius m_rangeFromPlayer around the player; then the offset is removed. With radius 10, a
	/// center 13 units from the player moves back to 10. If the center ray misses the ground, the
	/// goal is left unchanged.
	/// </summary>
	private void CorrectCameraGoal( ref Vector3 posGoal ) {
		Vector3 posGround;
		if( false == Parent.GetPosGroundCameraCenter( out posGround ) ) {
			return;
		}
		Vector3 ofsCameraCenter = posGround - Parent.transform.position;

		Vector3 posCenter = posGoal + ofsCameraCenter;
		posCenter.x = Mathf.Clamp( posCenter.x, m_rectMapLimit.xMin, m_rectMapLimit.xMax );
		posCenter.z = Mathf.Clamp( posCenter.z, m_rectMapLimit.yMin, m_rectMapLimit.yMax );

		//	カメラ中心地面とプレイヤーの距離を制限する
		if( ( bsSingleton<dunManager>.Instance != null ) && ( bsSingleton<dunManager>.Instance.Holder != null ) &&
			( bsSingleton<dunManager>.Instance.Holder.m_player != null ) && ( 0.0f <= m_rangeFromPlayer ) ){
			bsPoint playerPoint = bsSingleton<dunManager>.Instance.Holder.m_player.Point;
			Vector3 posPlayer = dunOpeBase.ChipToWorld( playerPoint.X, playerPoint.Y );
			// Matching heights makes the distance check horizontal only.
			posPlayer.y = posCenter.y;

			Vector3 dirCenter2Player = posCenter - posPlayer;
			float lenMax = m_rangeFromPlayer * m_rangeFromPlayer;

			//	制限範囲を超えたら、プレイヤー中心の円状に制限をかける
			if( lenMax < dirCenter2Player.sqrMagnitude ) {
				posCenter = posPlayer + dirCenter2Player.normalized * m_rangeFromPlayer;
			}
		}


		posGoal = posCenter - ofsCameraCenter;
	}
	private bool IsAvailableMoveCamera() {
		//	カメラ操作不可なら操作されない
		if( false == bsSingleton<dunManager>.Instance.Param.CameraMoveEnable ) {
			return false;
		}
		//	HUD上ならカメラを操作されない
		if( bsSingleton<dunManager>.Instance.InputTouch.IsOnTouchBeginGui2D ) {
			return false;
		}

		return true;
	}


	void AddInputTouchEvent() {
		if( m_addedEvent ) {
			return;
		}
		m_addedEvent = true;
		bsSingleton<bsInputTouch>.Instance.OnTwoFingerDragBegin	+= new InputTouchOnTwoFingerDragBegin( OnTwoFingerDragBegin );
		bsSingleton<bsInputTouch>.Instance.OnTwoFingerDrag	    += new InputTouchOnTwoFingerDrag( OnTwoFingerDrag );
		bsSingleton<bsInputTouch>.Instance.OnTwoFingerDragEnd	+= new InputTouchOnTwoFingerDragEnd( OnTwoFingerDragEnd );
	}
	void RemoveInputTouchEvent() {
		if( false == m_addedEvent ) {
			return;
		}
		m_addedEvent = false;
		bsSingleton<bsInputTouch>.Instance.OnTwoFingerDragBegin	-= new InputTouchOnTwoFingerDragBegin( OnTwoFingerDragBegin );
		bsSingleton<bsInputTouch>.Instance.OnTwoFingerDrag		-= new InputTouchOnTwoFingerDrag( OnTwoFingerDrag );
		bsSingleton<bsInputTouch>.Instance.OnTwoFingerDragEnd	-= new InputTouchOnTwoFingerDragEnd( OnTwoFingerDragEnd );
	}
	/// <summary>
	/// Records the unit direction and the distance from the ground center to the camera. Later
	/// pinch scales are applied to this starting distance.
	/// </summary>
	void OnPinchBegin( float scale ) {
		if( false == m_pinchEnable ) {
			return;
		}
		//	チュートリアル中は不可
		if( bsSingleton<dunManager>.Instance.IsTutorial ) {
			return;
		}
		//	ピンチ終了条件
		{
			//	カメラ操作不可なら終了
			if( false == IsAvailableMoveCamera() ) {
				return;
			}
		}
		if( null == Parent ) {
			return;
		}

		Vector3 posGround;
		if( false == Parent.GetPosGroundCameraCenter( out posGround ) ) {
			return;
		}
		m_dirGroundToCamera = Parent.transform.position - posGround;
		m_lenGroundToCamera = m_dirGroundToCamera.magnitude;
		// A near-zero distance has no usable direction to normalize, so the pinch does not start.
		if( m_lenGroundToCamera < 0.001f ) {
			return;
		}
		m_dirGroundToCamera.Normalize();
		m_posCameraGoal = Parent.transform.position;
		m_pinch = true;
		Parent.Type = dunCamCtrl.TYPE.MOVE;
		bsSingleton<bsInputTouch>.Instance.EventLockStatus = bsInputTouch.LockStatus.Pinch;
	}
	void OnPinch( float scale ) {
		if( false == m_pinch ) {
			return;
		}
		if( 0.0f >= scale ) {
			return;
		}
		Vector3 posGround;
		if( false == Parent.GetPosGroundCameraCenter( out posGround ) ) {
			return;
		}

		// The scale is relative to the pinch start. A start distance of 20 with scale 2 gives 10;
		// scale 0.25 gives 80, which is clamped to 50 by default. A zero or negative scale is
		// ignored above.
		float lenCamera = m_lenGroundToCamera / scale;
		lenCamera = Mathf.Clamp( lenCamera, m_lenGroundToCameraMin, m_lenGroundToCameraMax );
		m_posCameraGoal = posGround + m_dirGroundToCamera * lenCamera;
	}
	void OnPinchEnd() {
		if( false == m_pinch ) {
			return;
		}
		//	チュートリアル状況に関わらず終了処理
		m_pinch = false;
		// Starts the grace period; a pinch sets no inertia.
		m_moveEndTime = Time.time;
		bsSingleton<bsInputTouch>.Instance.EventLockStatus = bsInputTouch.LockStatus.None;
	}
	/// <summary>
	/// Records the offset from the screen-center ground point to the touched ground point and the
	/// camera's start position. Both history slots get the same point, so a release without
	/// movement gives zero speed.
	/// </summary>
	void OnTwoFingerDragBegin( ref Vector2 posMiddle ) {
		if( false == m_dragEnable ) {
			return;
		}
		//	チュートリアル中は不可
		if( bsSingleton<dunManager>.Instance.IsTutorial ) {
			return;
		}
		//	二本指ドラッグ終了条件
		{
			//	カメラ操作不可なら終了
			if( false == IsAvailableMoveCamera() ) {
				return;
			}
		}

		if( null == Parent ) {
			return;
		}
		Vector3 posTouch;
		if( false == Parent.GetRayHitGround( out posTouch, posMiddle ) ) {
			return;
		}
		Vector3 posGround;
		if( false == Parent.GetPosGroundCameraCenter( out posGround ) ) {
			return;
		}

		m_ofsCenterToTouch = posTouch - posGround;
		m_posCameraBegin = Parent.transform.position;
		m_posCameraGoal = m_posCameraBegin;

		m_posHistory[ (int)( POS_HISTORY.PREV ) ] =  posTouch;
		m_posHistory[ (int)( POS_HISTORY.CUR ) ] =  posTouch;
		m_inertia = Vector3.zero;
		m_twoFingerDrag = true;
		Parent.Type = dunCamCtrl.TYPE.MOVE;
		bsSingleton<bsInputTouch>.Instance.EventLockStatus = bsInputTouch.LockStatus.TwoFingerDrag;
	}
	void OnTwoFingerDrag( ref Vector2 posMiddle ) {
		if( false == m_twoFingerDrag ) {
			return;
		}
		if( null == Parent ) {
			return;
		}
		Vector3 posTouch;
		if( false == Parent.GetRayHitGround( out posTouch, posMiddle ) ) {
			return;
		}
		Vector3 posGround;
		if( false == Parent.GetPosGroundCameraCenter( out posGround ) ) {
			return;
		}
		// posGround - (posTouch - m_ofsCenterToTouch) is minus the touch's ground movement while
		// the center stays put. If the finger's ground point moves 2 units east, the goal is 2
		// units west of the start, so the ground follows the finger.
		Vector3 posCamera = posTouch - m_ofsCenterToTouch;

		Vector3 dirCamera = posGround - posCamera;
		m_posCameraGoal = m_posCameraBegin + dirCamera;
		CorrectCameraGoal( ref m_posCameraGoal );

		// Shifts the history so that PREV and CUR always hold the last two touch samples.
		m_posHistory[ (int)( POS_HISTORY.PREV ) ] =  m_posHistory[ (int)( POS_HISTORY.CUR ) ];
		m_posHistory[ (int)( POS_HISTORY.CUR ) ] =  posTouch;
	}
	void OnTwoFingerDragEnd() {
		//	ドラッグしていない場合には無視
		if( false == m_twoFingerDrag ) {
			return;
		}
		//	チュートリアル状況に関わらず終了処理
		CalcInertia();

		m_twoFingerDrag = false;
		m_moveEndTime = Time.time;
		bsSingleton<bsInputTouch>.Instance.EventLockStatus = bsInputTouch.LockStatus.None;
	}


#region グローバル変数
	[SerializeField]			bool		m_dragEnable = true;	//	二指ドラッグが有効か
	[SerializeField]			bool		m_pinchEnable = false;	//	ピンチが有効か
	/// <summary>
	/// Grace seconds after release before returning to NORMAL; during this time inertia can run.
	/// </summary>
	[SerializeField]			float		m_waitTime = 3.0f;		//	二指が離れてから通常に戻るまでの時間
	[SerializeField]			float		m_lenGroundToCameraMin = 2.0f;	//	プレイヤーの足元とカメラの距離（最小）
	[SerializeField]			float		m_lenGroundToCameraMax = 50.0f;	//	プレイヤーの足元とカメラの距離（最大）
	/// <summary>
	/// Radius in world units around the player for the screen-center ground point; a negative value
	/// disables the circle.
	/// </summary>
	[SerializeField]			float		m_rangeFromPlayer = 10.0f;	//	プレイヤーからの最大カメラ中心距離
#endregion グローバル変数

#region プライベート変数
	private bool				m_addedEvent = false;			//	入力のイベント追加が完了したか
	private bool				m_pinch = false;				//	ピンチ中か
	private bool                m_twoFingerDrag = false;		//	二本指ドラッグ中か

	private Vector3				m_dirGroundToCamera;			//	地面からカメラへの視線
	/// <summary>
	/// Set only at pinch start, so each pinch scales from the same base distance.
	/// </summary>
	private float				m_lenGroundToCamera;			//	地面からカメラへの距離
	private Vector3				m_posCameraBegin;				//	ドラッグ開始・カメラ位置
	private Vector3				m_ofsCenterToTouch;				//	カメラ中心から接地点[画面中央]への差分
	private Vector3				m_posCameraGoal;				//	移動目標・カメラ位置
	/// <summary>
	/// Also set at pinch end, and backdated when a flick ends the move.
	/// </summary>
	private float				m_moveEndTime;					//	二指ドラッグが終わった時間

	private bool				m_rectMapLimitCreated = false;	//	マップ限界値が生成されたか
	private Rect				m_rectMapLimit;					//	マップ限界値

	private Vector3				m_inertia;						//	慣性移動量
	/// <summary>
	/// Counts decayed inertia frames; it is the exponent in MoveCameraInertia.
	/// </summary>
	private int					m_inertiaCount;					//	慣性移動回数

	private enum POS_HISTORY {
		PREV = 0,
		CUR,
		MAX,
	};

	private	Vector3[]			m_posHistory;					//	タッチ位置の履歴
#endregion プライベート変数
}
