/*
 * Shows one shared tutorial objective panel with a title, body text and an optional background
 * mask, placed at one of two heights. OpenObjective fills the labels and queues OPEN_REQUEST.
 * Update then activates the panel, plays its alpha and scale tweens forward and waits for both to
 * stop before reaching NOMAL. CloseObjectieve queues the reverse path, which hides the panel once
 * the tweens stop. In modal mode the panel also raises a transparent mask and subscribes to
 * bsInputTouch touch-begin events, whose default action closes the panel.
 */
using UnityEngine;

public class cmnUITutorialObjectiveWindow : cmnUITutorialWindowBase {

	public class tagExplanationInfo{
		public int texResId;
		public string text;
		
		public tagExplanationInfo(int _texResId,string _text){
			texResId = _texResId;
			text = _text;
		}
	}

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
	
	/// <summary>
	/// Invoked from OnTouchBegin while a modal panel is open. It is cleared when a modal panel
	/// starts closing.
	/// </summary>
	private OnClick m_Callback = null;

	eSTATE state;
	
	GameObject mes_winGo;
	
	GameObject titleCaptionGo;
	UILabel titleCaptionLabel;
	GameObject captionGo;
	UILabel captionLabel;
	GameObject bkGo;
	
	/// <summary>
	/// Keeps OnTouchBegin from being subscribed twice, or unsubscribed when it was never added.
	/// </summary>
	bool bAddTouchEvent = false;
	/// <summary>
	/// Static, so every instance shares it. It keeps the value from the latest OpenObjective until
	/// the next one.
	/// </summary>
	static bool bModalDialog;
	
	TweenAlpha tweenAlpha;
	TweenScale tweenScale;

	//-------------------------------------------------------------
	public cmnUITutorialObjectiveWindow() {}
	
	//-----------------------------------------
	private static cmnUITutorialObjectiveWindow _instance = null;
	public static cmnUITutorialObjectiveWindow GetInstance() { return _instance; }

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
		_instance = this.gameObject.GetComponent<cmnUITutorialObjectiveWindow>();

		GameObject go = cmnUITutorialWindowBase.LoadPrefab();
	
		mes_winGo      = bsExtensionGameObject.FindInChildren( cmnUITutorialWindowBase.objectiveGo , "objective_win"     );
		titleCaptionGo = bsExtensionGameObject.FindInChildren( mes_winGo         , "Label_tutorial_title" );
		titleCaptionLabel   = titleCaptionGo.GetComponent<UILabel>();
		captionGo      = bsExtensionGameObject.FindInChildren( mes_winGo         , "Label_tutorial_txt" );
		captionLabel   = captionGo.GetComponent<UILabel>();
		
		// The alpha tween lives on objectiveGo and the scale tween on objective_win.
		// IsPlayingWindowAnim waits on both.
		tweenAlpha = cmnUITutorialWindowBase.objectiveGo.GetComponent<TweenAlpha>();
		tweenScale = mes_winGo.GetComponent<TweenScale>();
		bkGo = bsExtensionGameObject.FindInChildren( cmnUITutorialWindowBase.objectiveGo , "bk" );

		state = eSTATE.STANBY;
	}
	
	// Use this for initialization
	void Start () {
	}
	
	//-------------------------------------------------------------
	// 毎フレーム更新
	//-------------------------------------------------------------
	void Update () {
		switch (state) {
			case eSTATE.STANBY:
				break;
				
			case eSTATE.OPEN_REQUEST:
				// The transparent mask goes up in the same frame the panel activates, before the
				// open tweens start.
				if(bModalDialog)cmnUIVisibleCtrl.SetTransparentMask(true);
				cmnUITutorialWindowBase.objectiveGo.SetActive(true);
				
				BeginWindowAnim( true );
				
				state = eSTATE.OPEN_ANIM;
				break;
				
			case eSTATE.OPEN_ANIM:
				if (IsPlayingWindowAnim() == false ) {
					// Touch listening starts only after the open tweens finish, so a touch during
					// the opening animation does not close the panel.
					if (bModalDialog && bAddTouchEvent == false) {
						AddInputTouchEvent();
						bAddTouchEvent = true;
					}
					state = eSTATE.NOMAL;
				}
				break;
				
			case eSTATE.NOMAL:
				break;
				
			case eSTATE.CLOSE_REQUESET :
				BeginWindowAnim( false );
				
				// Touches are unhooked and the callback dropped as closing begins. Later touches
				// then cannot call CloseObjectieve again or reach an old callback.
				if(bModalDialog){
					if (bAddTouchEvent) {
						RemoveInputTouchEvent();
						bAddTouchEvent = false;
					}
					m_Callback = null;
				}
				
				state = eSTATE.CLOSE_ANIM;
				break;
				
			case eSTATE.CLOSE_ANIM:
				if (IsPlayingWindowAnim() == false ) {
					// The mask stays up through the closing animation and comes down with the
					// panel.
					if(bModalDialog)cmnUIVisibleCtrl.SetTransparentMask(false);
					cmnUITutorialWindowBase.objectiveGo.SetActive(false);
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
		if( this != _instance ) return;
		cmnUITutorialWindowBase.UnLoadPrefab();
		
		Debug.Log( this.name + " OnDestroy" );
		
		if( null != _instance ) { 
			_instance = null;
			Debug.Log( "Clear " + this.name + "._instance" );
		}
	}
	
	//-------------------------------------------------------------
	// オープン
	//-------------------------------------------------------------
	public bool OpenObjective( string  strCaption , string strText ,bool useBkMask,bool _bModalDialog) {
		AlignedY aY = AlignedY.Default;
		return this.OpenObjective(strCaption, strText, useBkMask, aY, _bModalDialog);
	}
	public bool OpenObjective(string strCaption, string strText, bool useBkMask, AlignedY alignedY, bool _bModalDialog) {
		// A panel that is opening, open or closing rejects the call without logging. So does an
		// instance whose Awake stopped early.
		if( state != eSTATE.STANBY ){
			return false;
		}
		
		bModalDialog = _bModalDialog;
		state = eSTATE.OPEN_REQUEST;

		if(bModalDialog){
			// In modal mode the default touch action is closing. A non-modal open keeps whatever
			// SetCallback last stored, but no touch event is hooked to call it.
			m_Callback =  BkOnClick_Callback;
		}
		
		SetTitle( strCaption );
		// State is already OPEN_REQUEST here, so SetText accepts the text.
		SetText( strText );
		SetPosition( alignedY );
		// useBkMask only switches the bk child and is separate from the modal transparent mask.
		bkGo.SetActive(useBkMask);
		
		return true;
	}
	
	//-------------------------------------------------------------
	// 閉じる
	//-------------------------------------------------------------
	public bool CloseObjectieve(){
		if (state != eSTATE.NOMAL) {
			Debug.Log( "Error ウィンドウをクローズできない" + state );
			return false;
		}
		
		state = eSTATE.CLOSE_REQUESET;
		return true;		
	}
	
	//-------------------------------------------------------------
	//-------------------------------------------------------------
	private void BeginWindowAnim(bool bOpen){
		if( bOpen ){
		
			tweenAlpha.PlayForward();
			tweenScale.PlayForward();
			
		}else{
		
			tweenAlpha.PlayReverse();
			tweenScale.PlayReverse();	
		}
	}
	
	private bool IsPlayingWindowAnim(){
	
		// Relies on the NGUI tweens turning their enabled flag off when they reach their end.
		// While either is still enabled, the animation counts as playing.
		if( tweenAlpha.enabled ){
			return true;	
		}
		
		if( tweenScale.enabled ){
			return true;	
		}
		
		return false;
	}

	//-------------------------------------------------------------
	public void SetCallback( OnClick callback ){
		// Call this after a modal OpenObjective, since that open overwrites m_Callback with the
		// close action.
		m_Callback = callback;
	}

	//-------------------------------------------------------------
	// タイトル
	//-------------------------------------------------------------
	void SetTitle( string msg ) {
		titleCaptionLabel.text = msg;
	}

	//-------------------------------------------------------------
	// チュートリアル本文
	//-------------------------------------------------------------
	public bool SetText( string str ){
	
		// Text can change in STANBY, while opening and while open. It is refused once closing has
		// begun, or on an instance whose Awake stopped early.
		if (eSTATE.NULL == state) {
			return false;
		}

		if (state == eSTATE.CLOSE_ANIM ) {
			return false;
		}

		if (state == eSTATE.CLOSE_REQUESET ) {
			return false;
		}


		captionLabel.text = str;
		return true;
	}

	// 座標を変更する用
	public enum AlignedY
	{
		Default = 0,	// デフォルトの場所
		Lower			// 下
	}
	private void SetPosition(AlignedY e)
	{
		if (eSTATE.NULL == state)return;
		GameObject tutorialWin = bsExtensionGameObject.FindInChildren( cmnUITutorialWindowBase.objectiveGo , "objective_win");
		Vector3 pos = tutorialWin.transform.localPosition;
		float yValue = 0;
		switch(e)
		{
		case AlignedY.Default:
			// Only local y changes; x and z of objective_win are kept. Default puts the window at
			// y 264 and Lower at y -300, and any other value falls back to 264.
			yValue = 264;
			break;
		case AlignedY.Lower:
			yValue = -300;
			break;
		default:
			yValue = 264;
			break;
		}
		pos.y = yValue;
		tutorialWin.transform.localPosition = pos;
	}
	//-------------------------------------------------------------
	// イベントコール
	//-------------------------------------------------------------
	private void OnTouchBegin( bsTouchData touchData )
	{
		Debug.Log("cmnUITutorialObjectiveWindow　タッチイベント発生");
		if (m_Callback == null) { return; }
		// Runs for each OnTouchBegin raised by bsInputTouch while subscribed. With no callback set
		// it only logs.
		m_Callback();
	}
	
	// タッチ入力イベント追加
	private void AddInputTouchEvent()
	{
		Debug.Log("cmnUITutorialObjectiveWindow　タッチイベント追加");
		bsSingleton<bsInputTouch>.Instance.OnTouchBegin += OnTouchBegin;
	}
	
	// タッチ入力イベント削除
	private void RemoveInputTouchEvent()
	{
		Debug.Log("cmnUITutorialObjectiveWindow　タッチイベント削除");
		bsSingleton<bsInputTouch>.Instance.OnTouchBegin -= OnTouchBegin;
	}
	
	private void BkOnClick_Callback(){
		// Default modal action: a touch asks the panel to close.
		CloseObjectieve();
	}
}
