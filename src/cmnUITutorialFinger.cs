/*
 * Drives one shared pointer marker for tutorials, shown as a finger or an arrow on the 2D UI
 * layer. Callers open it with Visible(true). They place it in screen coordinates with SetPos(x, y,
 * z) or pin it to a 3D world point with SetPos(Vector3), and close it with Visible(false). Update
 * runs a request and animation state machine that activates fingerGo on open and deactivates it
 * once closing ends. While a world point is set, Update also re-projects that point through the 3D
 * and 2D cameras every frame. The first instance registers itself in _instance, and later
 * instances stay in the NULL state.
 */
using UnityEngine;

// 指マスター
public class cmnUITutorialFinger : cmnUITutorialWindowBase {
	public delegate void OnClick();

	// Win用ステート
	public enum eSTATE {
		NULL = 0,
		STANBY,
		OPEN_REQUEST,
		OPEN_ANIM,
		NOMAL,
		CLOSE_REQUESET,
		CLOSE_ANIM,
	}

	// シェイプ
	public enum eSHAPE {
		NULL = 0 ,
		FINGER ,		// 指
		ARROW ,			// 矢印
		MAX ,
	}

	/// <summary>
	/// Starts as NULL (0), and Awake moves it to STANBY only for the registered instance. SetPos(x,
	/// y, z) and Ripple return at once while it is NULL.
	/// </summary>
	eSTATE state;

	//-------------------------------------------------------------
	public cmnUITutorialFinger() {}

	//-----------------------------------------
	private static cmnUITutorialFinger _instance = null;
	public static cmnUITutorialFinger GetInstance() { return _instance; }

	//-------------------------------------------------------------
	// プロパティ
	//-------------------------------------------------------------
	private Camera Cam2D { get; set; }			// 2Dカメラ
	private Camera Cam3D { get; set; }			// 3Dカメラ
	/// <summary>
	/// When true, Update overwrites the position each frame from WorldPos. SetPos(Vector3) sets it,
	/// and each successful open clears it.
	/// </summary>
	private bool IsUpdate3D { get; set; }		// 3Dポジションからの更新
	private Vector3 WorldPos { get; set; }		// 3Dポジション


	/// <summary> アイドル状態か? </summary>
	public bool IsIdle() { return (state == eSTATE.NOMAL); }
	/// <summary> クローズ状態か? </summary>
	public bool IsClose() { return (state == eSTATE.STANBY); }

	//-------------------------------------------------------------
	// 初期化処理( リソース読み込み ) ※１回だけ
	//-------------------------------------------------------------
	void Awake () {
		if( null != _instance ) {
			Debug.Log( "既にリソースがロードされている" );
			return;
		}
		_instance = this.gameObject.GetComponent<cmnUITutorialFinger>();

		GameObject go = cmnUITutorialWindowBase.LoadPrefab();

		// The finger shape is chosen before state leaves NULL. Shape has no state check, so it
		// still applies.
		Shape( eSHAPE.FINGER);

		state = eSTATE.STANBY;

		// If either camera object is not found, its property stays null and UpdatePosFromWorld
		// returns without moving anything.
		var cam2d = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D);
		if( cam2d ) {
			Cam2D = cam2d.camera;
		}

		var cam3d = GameObject.Find("/" + bs.exe + "/dungeon/camera" );
		if( cam3d ) {
			Cam3D = cam3d.camera;
		}
	}
	
	// Use this for initialization
	void Start () {
	}
	
	//-------------------------------------------------------------
	// 毎フレーム更新
	//-------------------------------------------------------------
	void Update () {
		// Runs before the state switch and in every state. A world-tracked marker therefore
		// follows its target even while opening, closing or in STANBY.
		if( IsUpdate3D ) {
			UpdatePosFromWorld();
		}

		switch (state) {
			case eSTATE.STANBY:
				break;

			case eSTATE.OPEN_REQUEST:
				fingerGo.SetActive(true);

				// BeginWindowAnim does nothing and IsPlayingWindowAnim returns false, so OPEN_ANIM
				// becomes NOMAL on the next frame. Opening takes two Update calls in all, and
				// closing likewise.
				BeginWindowAnim(true);

				state = eSTATE.OPEN_ANIM;
				break;

			case eSTATE.OPEN_ANIM:
				if (!IsPlayingWindowAnim()) {
					state = eSTATE.NOMAL;
				}
				break;

			case eSTATE.NOMAL:
				break;

			case eSTATE.CLOSE_REQUESET:
				BeginWindowAnim(false);

				state = eSTATE.CLOSE_ANIM;
				break;

			case eSTATE.CLOSE_ANIM:
				if (!IsPlayingWindowAnim()) {
					fingerGo.SetActive(false);
					state = eSTATE.STANBY;
				}
				break;
			default: {
				break;
			}
		}

	}

	//-------------------------------------------------------------
	// 終了時に呼ばれる ※１回だけ
	//-------------------------------------------------------------
	void OnDestroy () {
		// Only the instance that loaded the prefab unloads it; a duplicate leaves it alone.
		if( this != _instance ) return;
		cmnUITutorialWindowBase.UnLoadPrefab();

		Debug.Log( this.name + " OnDestroy" );

		// This clears the shared instance, which belongs to this object.
		if( null != _instance ) { 
			_instance = null;
			Debug.Log( "Clear " + this.name + "._instance" );
		}
	}
	
	//-------------------------------------------------------------
	// 有効的に動かすか?
	//-------------------------------------------------------------
	public bool Visible( bool bUse ){
		// This overload always asks for the ripple.
		return Visible( bUse , true );
	}
	public bool Visible( bool bUse , bool bRipple ){
		if( bUse ){
			var bRT = this.OpenObjective();
			
			// OpenObjective has already turned the ripple on, so a false bRipple switches it back
			// off. Visible(true, false) ends with both effect objects inactive.
			if( bRT ) Ripple(bRipple);
			return bRT;
		}
		else {
			 // Closing succeeds only from NOMAL. A close asked for during the opening frames
			 // returns false and is not queued.
			 return this.CloseObjectieve();
		}
	}
	/// <summary>
	/// オープン可能か
	/// </summary>
	public bool IsOpenEnable(){
		if( state != eSTATE.STANBY )return false;
		return true;
	}
	//-------------------------------------------------------------
	// オープン
	//-------------------------------------------------------------
	private bool OpenObjective(){
		if( state != eSTATE.STANBY ){
			Debug.Log( "Error ウィンドウをオープンできない" );
			return false;
		}
		
		state = eSTATE.OPEN_REQUEST;

		// A world target from an earlier showing is dropped here. Call SetPos(Vector3) after
		// opening to track one again.
		this.IsUpdate3D = false;

		Ripple( true );	

		return true;
	}
	
	//-------------------------------------------------------------
	// 閉じる
	//-------------------------------------------------------------
	private bool CloseObjectieve(){
		if( state != eSTATE.NOMAL )return false;
		
		state = eSTATE.CLOSE_REQUESET;
		return true;		
	}
	
	//-------------------------------------------------------------
	//-------------------------------------------------------------
	private void BeginWindowAnim(bool bOpen){
		if( bOpen ){
		}else{
		}
	}
	
	private bool IsPlayingWindowAnim(){
		return false;
	}

	//-------------------------------------------------------------
	// ポジション設定
	//-------------------------------------------------------------
	public bool SetPos( float x, float y ,float z ) {
		if( eSTATE.NULL == state )return false;

		// z is the distance in front of Cam2D, as ScreenToWorldPoint expects. This does not clear
		// IsUpdate3D, so while world tracking is on, Update overwrites this position on the next
		// frame.
		fingerGo.transform.position = Cam2D.ScreenToWorldPoint(new Vector3(x , y , z ));

		return true;
	}

	//-------------------------------------------------------------
	// リップル使用
	//-------------------------------------------------------------
	public void Ripple( bool bUse ) {
		if( eSTATE.NULL == state )return;

		var goEF0 = bsExtensionGameObject.FindInChildren( fingerGo , "tutorial_finger_cur_ef00" ); 
		var goEF1 = bsExtensionGameObject.FindInChildren( fingerGo , "tutorial_finger_cur_ef01" ); 

		goEF0.SetActive(bUse);
		goEF1.SetActive(bUse);

		if( bUse ) {
			// Resetting both tweens to their beginning replays the ripple from its start each time
			// it is switched on.
			subResetTween( goEF0 );
			subResetTween( goEF1 );
		}
	}

	//-------------------------------------------------------------
	// シェイプ
	//-------------------------------------------------------------
	public void Shape(eSHAPE shape ) {
		GameObject go = null;

		go = bsExtensionGameObject.FindInChildren( fingerGo , "tutorial_finger_cur00");
		if (go != null) {
			// Each shape child is active only for its own value, so NULL or MAX hides both. A
			// child that is not found is skipped.
			go.SetActive( ( shape == eSHAPE.FINGER ) );
		}

		go = bsExtensionGameObject.FindInChildren( fingerGo , "tutorial_finger_cur01");
		if (go != null) {
			go.SetActive(( shape == eSHAPE.ARROW) );
		}
	}

	//-------------------------------------------------------------
	// ツイーンのリセット
	//-------------------------------------------------------------
	void subResetTween( GameObject go ) {

		var tweenAlpha = go.GetComponent<TweenAlpha>();
		var tweenScale = go.GetComponent<TweenScale>();

		tweenAlpha.ResetToBeginning();
		tweenAlpha.PlayForward();

		tweenScale.ResetToBeginning();
		tweenScale.PlayForward();
	}

	public void SetPos(Vector3 world ) {
		// Only stores the target. The marker moves on the next Update through UpdatePosFromWorld.
		IsUpdate3D = true;
		WorldPos = world;
	}

	//-------------------------------------------------------------
	// ポジション設定
	//-------------------------------------------------------------
	public void UpdatePosFromWorld() {
		if( null == Cam2D || null == Cam3D ) {
			return;
		}

		// WorldToScreenPoint gives pixel x and y plus the depth from the 3D camera in z.
		// ScreenToWorldPoint on the 2D camera uses that z as its distance, putting the marker over
		// the 3D point's spot on screen.
		var pos = Cam2D.ScreenToWorldPoint( Cam3D.WorldToScreenPoint( WorldPos ) );
		fingerGo.transform.position = pos;
			 
	}

	//-------------------------------------------------------------
	// 回転
	//-------------------------------------------------------------
	public void SetRot(float rot) {
		// rot is in degrees about the z axis; x and y rotation are reset to 0.
		fingerGo.transform.rotation = Quaternion.Euler( 0, 0, rot);
	}
}
