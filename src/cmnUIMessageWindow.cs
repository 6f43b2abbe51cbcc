/*
 * Drives a single message window, built from the message_win prefab under the 2D GUI camera, in
 * two layouts: tutorial (name, face, name bar) and event (optional coloured heading). Open and
 * Close only request a change. Update then steps a state machine from STANBY through OPEN_REQUEST,
 * OPEN_ANIM, NOMAL, CLOSE_REQUESET and CLOSE_ANIM back to STANBY, waiting each frame until both
 * tweens are disabled. While open, a touch-begin handler runs the callback given to Open or
 * SetCallback, and that callback is dropped when closing starts. Open turns on a transparent mask,
 * which is released when the window hides or is destroyed mid-cycle.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

// メッセージウィンドウUI
public class cmnUIMessageWindow : MonoBehaviour				// UnityEngine.MonoBehaviourを継承する
{
	//==================================================================================================
	//	パブリック変数
	//==================================================================================================
	public delegate void OnClick();
	/// <summary>
	/// Open overwrites this callback and the start of closing clears it.
	/// </summary>
	public void SetCallback( OnClick Callback ) { m_Callback = Callback; }


	/// <summary>
	/// The values double as indexes into captionGo and captionLabel, both sized 2.
	/// </summary>
	public enum eMode
	{
		TUTOREAL,		// チュートリアルのモード
		EVENT,			// イベントのモード
		
		MAX
	};
	
	//==================================================================================================
	//	プライベート変数
	//==================================================================================================
	private OnClick		m_Callback = null;
	
	
	private GameObject 	_dialog;

    
	/// <summary>
	/// Records whether OnTouchBegin is subscribed, so it is added once and removed once.
	/// </summary>
	private bool bAddTouchEvent;
	private eMode mode;
	private eSTATE state;
	
	// キャラクター名
	private GameObject	tutorial_mode_Label_nameGo;
	private UILabel		tutorial_mode_Label_nameLabel;
	
	// キャラクター顔絵
	private GameObject	tutorial_mode_mes_face_icGo;
	
	private GameObject	name_barGo;
	
	private GameObject	mes_winGo;
	private GameObject	tap_icGo;
	
	/// <summary>
	/// Indexed by eMode.
	/// </summary>
	private GameObject[]		captionGo = new GameObject[2];
	private UILabel[] 	captionLabel = new UILabel[2];

	private TweenAlpha	tweenAlpha;
	private TweenScale	tweenScale;
	
	// chr画像表示
	private GameObject	cgGo;
	private UITexture	cgTexture;
	
	// 飾りの文章
	private string		heading = string.Empty;
	
	// シングルトン
	private static cmnUIMessageWindow _instance = null;
	
	public static cmnUIMessageWindow GetInstance()
	{
		return _instance;
	}
	

	//==================================================================================================
	//	パブリック関数
	//==================================================================================================
 
	
    public bool IsIdle()
    {
		// True only once the open animation has finished and touch input is hooked.
		return ( eSTATE.NOMAL == state );
    }

	public bool IsClose()
	{
		// True only in STANBY, so it stays false while the close animation runs.
		return ( eSTATE.STANBY == state );
	}

	//==================================================================================================
	//	Unityイベント関数
	//==================================================================================================
	public enum eSTATE
	{
		/// <summary>
		/// The field's default before Awake sets STANBY; OnDestroy treats it the same as STANBY.
		/// </summary>
		NULL,
		STANBY,
		OPEN_REQUEST,		// 開き中リクエスト
		OPEN_ANIM,			// 開き中
		NOMAL,				// 通常
		CLOSE_REQUESET,		// 閉じる中リクエスト
		CLOSE_ANIM,			// 開じ中
	};
	
	
	void Awake()
	{
		// A second window is not set up at all and keeps _instance pointing at the first, and its
		// OnDestroy leaves _instance alone.
		if( null != _instance )
		{
			Debug.Log("既にリソースがロードされている");
			return;
		}
		
		_instance = gameObject.GetComponent<cmnUIMessageWindow>();
		
		// ダイアログを作成
		GameObject gui2d = GameObject.Find(bs.gui2D + "/" + bs.cam2D);
		
		// The window is a separate object parented under the 2D camera, not a child of this
		// component, so OnDestroy destroys it explicitly.
		_dialog = cmnUIUtility.CreatePrefab(Table.eResourceTable.message_win, false);
		_dialog.transform.parent = gui2d.transform;		// ダイアログが入るコンテナーを登録
		_dialog.transform.localScale = Vector3.one;		// スケールを１倍
		
		// チュートリアルモード
		captionGo[(int)eMode.TUTOREAL] 			= bsExtensionGameObject.FindInChildren(_dialog, "Label_tutorial_mes");
		captionLabel[(int)eMode.TUTOREAL] 		= captionGo[(int)eMode.TUTOREAL].GetComponent<UILabel>();
		
		tutorial_mode_Label_nameGo				= bsExtensionGameObject.FindInChildren(_dialog, "Label_name");
		tutorial_mode_Label_nameLabel			= tutorial_mode_Label_nameGo.GetComponent<UILabel>();
		
		tutorial_mode_mes_face_icGo				= bsExtensionGameObject.FindInChildren(_dialog, "mes_face_ic");
		
		name_barGo								= bsExtensionGameObject.FindInChildren(_dialog, "name_bar");

		// イベントモード
		captionGo[(int)eMode.EVENT] 			= bsExtensionGameObject.FindInChildren(_dialog, "Label_event_mes");
		captionLabel[(int)eMode.EVENT] 			= captionGo[(int)eMode.EVENT].GetComponent<UILabel>();
		
		// 両方のモードで使う部分
		mes_winGo 								= bsExtensionGameObject.FindInChildren(_dialog, "mes_win");
		tap_icGo 								= bsExtensionGameObject.FindInChildren(_dialog, "tap_ic");

		tweenScale 								= mes_winGo.GetComponent<TweenScale>();
		tweenAlpha								= _dialog.GetComponent<TweenAlpha>();
 
		// chrグラフィック部分
 		cgGo						= bsExtensionGameObject.FindInChildren(mes_winGo, "mes_face_ic");
		cgTexture  					= cgGo.GetComponent<UITexture>();
		
		// 文章初期化
		SetCaption(string.Empty, eMode.EVENT);
		// Both captions start empty. useHeading is still false here, so the EVENT caption gets no
		// heading.
		SetCaption(string.Empty, eMode.TUTOREAL);
		
		SetTapIcon(false);
		
		// Hidden and in STANBY, so only Open can start a cycle.
		_dialog.SetActive(false);
		state = eSTATE.STANBY;
        bAddTouchEvent = false;
	}
	
	// Use this for initialization
	void Start ()
	{

	}
	
	// Update is called once per frame
	void Update ()
	{
		switch( state )
		{
		case eSTATE.STANBY:
			// なにもしない
			break;
		case eSTATE.OPEN_REQUEST:
			// The prefab is activated on the first Update after Open, and only then do the tweens
			// play forward.
			_dialog.SetActive(true);
			BeginWindowAnim(true);
			state = eSTATE.OPEN_ANIM;
			break;
		case eSTATE.OPEN_ANIM:
			if(IsPlayingWindowAnim() == true)
			{
				// まだアニメーション中
				break;
			}
	        // Touch input is hooked only after the open tweens end, so a tap during the animation
	        // does not run the callback.
	        if (false == bAddTouchEvent)
	        {
	            AddInputTouchEvent();
	            bAddTouchEvent = true;
	        }
			
			state = eSTATE.NOMAL;
			break;
		case eSTATE.NOMAL:
			// なにもしない
			break;
		case eSTATE.CLOSE_REQUESET:
	        // The tweens reverse and touch is unhooked in the same frame that closing starts.
	        BeginWindowAnim(false);
	        if (bAddTouchEvent)
	        {
	            RemoveInputTouchEvent();
	            bAddTouchEvent = false;
	        }

	        m_Callback = null;		// コールバック関数を消す

			state = eSTATE.CLOSE_ANIM;
			break;
		case eSTATE.CLOSE_ANIM:
			if (IsPlayingWindowAnim() == true)
			{
				// まだアニメーション中
				break;
			}
			// The mask is released only after the close animation ends, balancing the
			// SetTransparentMask(true) in Open.
			cmnUIVisibleCtrl.SetTransparentMask(false);
			_dialog.SetActive(false);
			state = eSTATE.STANBY;
			break;
		}
	}
    
    private void OnDestroy()
	{
		if(null != _dialog )
		{
			Destroy(_dialog);
		}
		
		if (bAddTouchEvent)
		{
			RemoveInputTouchEvent();
			bAddTouchEvent = false;
		}
		// A window destroyed between opening and the end of closing still holds the mask, so it is
		// released here.
		if (eSTATE.NULL != state && eSTATE.STANBY != state)
		{
			cmnUIVisibleCtrl.SetTransparentMask(false);
		}
		
		Debug.Log(name + " OnDestroy");
        
        if (this == _instance)
        {
            _instance = null;
            Debug.Log("Clear " + name + "._instance");
        }
	}

	

	//==================================================================================================
	//	プライベート関数
	//==================================================================================================
	
	public bool Open(OnClick Callback)
	{
		// Refused unless in STANBY, including while the close animation runs; on refusal the
		// callback stays unchanged.
		if( state != eSTATE.STANBY )
		{
			Debug.Log("Error ウィンドウをオープンできない");
			return false;		// ウィンドウをオープンできないので失敗
		}
		// The window becomes visible on the next Update, not here.
		state = eSTATE.OPEN_REQUEST;
		m_Callback = Callback;
		

		cmnUIVisibleCtrl.SetTransparentMask(true);

		return true;		// オープンに成功
	}
		
	public bool Close()
	{
		// Accepted only in NOMAL. A Close during the open animation returns false and has no later
		// effect.
		if( state != eSTATE.NOMAL )
		{
			return false;		// クローズできない
		}
		
		state = eSTATE.CLOSE_REQUESET;
		
		return true;		// クローズできる
	}


	// ウィンドウ開閉アニメーションの開始
	private void BeginWindowAnim(bool bOpen)
	{

		if( bOpen )
		{
			tweenAlpha.PlayForward();
			tweenScale.PlayForward();
		}
		else
		{
			tweenAlpha.PlayReverse();
			tweenScale.PlayReverse();
		}
	}
	
	// ウィンドウ開閉アニメーションの終了確認
	private bool IsPlayingWindowAnim() { 
		// NGUI tweens disable themselves when they finish, so the animation counts as running
		// while either tween is still enabled.
		if(tweenAlpha.enabled == true) 		return true;
		if(tweenScale.enabled == true)		return true;
		
		// どれもアニメーションは動いていない
		return false; 
	}

	protected void SetCaption(string msg, eMode _mode)
	{
		string msg2;
		
		// The heading is used only for EVENT and only while Heading(true) is set. The text is
		// built at call time, so a later heading change does not update a caption already shown.
		if(_mode == eMode.TUTOREAL)			// イベントのときだけ文章にタイトルをつける
			msg2 = msg;
		else
		{
			if(useHeading == false)		msg2 = msg;			// つけない
			else						msg2 = GetJoinHeadingAndCaption(msg);		// つける
		}
		
		captionLabel[(int)_mode].text 		= msg2;
	}

	public void SetCaption(string msg)
	{
		// Uses the mode from SetMode. Before any SetMode call, mode holds its default, TUTOREAL.
		SetCaption(msg, mode);
	}
		
	
	public void SetHeding(string _heading)
	{
		// Wraps the heading in NGUI colour markup.
		heading					= "[F7B735]"+ _heading +"[-]";
	}
	
	
	private bool useHeading = false;
	public void Heading(bool bUse)
	{
		useHeading = bUse;
	}

	
	private string GetJoinHeadingAndCaption(string str)	
	{
		const string NEW_LINE = "\n";
		string ret;
		// Example: SetHeding("Notice") and then SetCaption("Hello") in event mode with
		// Heading(true) gives "[F7B735]Notice[-]" and "Hello" on two lines.
		ret = heading + NEW_LINE + str;	// 改行を挟み込む
		
		return ret;
	}
	
	public void SetCharName(string charName)
	{
		tutorial_mode_Label_nameLabel.text = charName;
	}
	
	public void SetMode(eMode _mode)
	{
		mode = _mode;
		
		// モードに応じてゲームオブジェクトの表示非表示切替
		bool b = (mode == eMode.TUTOREAL);
		// Only the chosen mode's caption stays active. The name, face and name bar show only in
		// tutorial mode.
		captionGo[(int)eMode.EVENT].SetActive(!b);
		captionGo[(int)eMode.TUTOREAL].SetActive(b);
		
		tutorial_mode_Label_nameGo.SetActive(b);
		tutorial_mode_mes_face_icGo.SetActive(b);
		name_barGo.SetActive(b);
	}
	
	public void SetTapIcon(bool bVisible)
	{
		tap_icGo.SetActive(bVisible);
	}
	
	private IEnumerator RoutineWaitInitialize(cmnUIDialog dialog)
	{
		Debug.Log("RoutineWaitInitialize start");
        // Waits until the dialog reports any result other than NULL.
        while (cmnUIDialog.eRESULT.NULL == dialog.GetResult())
        {
			yield return null;
        }
        Debug.Log("RoutineWaitInitialize end");
	}
	
	void OnTouchBegin(bsTouchData touchData)
	{
        // Touches arriving while no callback is set are ignored.
        if (null == m_Callback)
        {
            return;
        }
        m_Callback();
    }
	
	void AddInputTouchEvent()
	{
        Debug.Log("cmnUIMessageWindow.AddInputTouchEvent");
		// Subscribes to the shared touch singleton, so the handler must be removed before this
		// object goes away; both closing and OnDestroy do so.
		bsSingleton<bsInputTouch>.Instance.OnTouchBegin += OnTouchBegin;
	}
	
	void RemoveInputTouchEvent()
	{
        Debug.Log("cmnUIMessageWindow.RemoveInputTouchEvent");
        bsSingleton<bsInputTouch>.Instance.OnTouchBegin -= OnTouchBegin;
	}
	
    public void SetFace(int index) {
        Table.MvTable_MessageWindowFaceTable.Param param = bsSingleton<gdTableHolder>.Instance.MesWinFaceTable.Item(index);
        // An index with no table entry leaves the current face unchanged.
        if (null == param) return;
        int resId = param.m_resId;
        // テクスチャ設定
        if (null != cgTexture)
        {
            // The texture is loaded synchronously with SCENE scope.
            cgTexture.mainTexture = bsResourceManager.LoadSyncDownload<Texture>(resId, gdAssetBundleHolder.SCOPE.SCENE);
        }
    }
}
