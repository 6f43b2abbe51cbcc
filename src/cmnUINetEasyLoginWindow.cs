/*
 * Drives a shared message window with one or two buttons through a per-frame state machine, and
 * also starts purchase and restore coroutines. Both public Open overloads only enqueue a
 * WindowOpenInfo; each Update calls the protected Open, which dequeues one entry when the window
 * is in STANBY, labels and binds the buttons and sets OPEN_REQUEST, or otherwise asks for Close.
 * Update then steps OPEN_REQUEST to OPEN_ANIM to NOMAL and CLOSE_REQUESET to CLOSE_ANIM to STANBY,
 * showing and hiding the "error_dialog" object, the mask and the input restriction along the way.
 * A button handler runs the caller's callback and then Close, which is accepted only in NOMAL.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

public class cmnUINetEasyLoginWindow : MonoBehaviour {

	/**
	 *　クリック時のコールバック
	 */
	public delegate void OnClick();

	// シングルトンの実体
	private static cmnUINetEasyLoginWindow _instance = null;

	/**
	 * 取得
	 */
	public static cmnUINetEasyLoginWindow GetInstance()
	{
		return _instance;
	}

	/**
	 * @brief  ウィンドウの状態
	 */
	public enum eSTATE
	{
		NULL = 0,

		/**
		 *　待機中
		 */
		STANBY,

		/**
		 *　ウィンドウオープンリクエスト
		 */
		OPEN_REQUEST,

		/**
		 *　ウィンドウオープン中
		 */
		OPEN_ANIM,

		/**
		 *　有効なウィンドウ
		 */
		NOMAL,

		/**
		 *　クローズリクエスト
		 */
		CLOSE_REQUESET,

		/**
		 *　ウィンドウクローズ中
		 */
		CLOSE_ANIM,
	};


	// パネル
	private GameObject _dialog;
	private eSTATE	state;			// ウィンドウ状態
	private GameObject captionGo;	// メッセージキャプションへのリンク
	private UILabel	captionLabel;	// メッセージキャプションへのリンク

	// 左ボタン
	private GameObject	buttonLGo;		// ボタンＬへのリンク
	private UILabel	buttonLLabel;	// ボタンラベルへのリンク
	private UIEventTrigger	buttonTrigL;	// イベントトリガーへのリンク
	private OnClick buttonLOnClick;

	// 右ボタン
	private GameObject buttonRGo;		// ボタンＲへのリンク
	private UILabel buttonRLabel;	// ボタンラベルへのリンク
	private UIEventTrigger	buttonTrigR;	// イベントトリガーへのリンク
	private OnClick buttonROnClick;

	// 中央ボタン
	private GameObject buttonCGo;		// ボタンＣへのリンク
	private UILabel buttonCLabel;	// ボタンラベルへのリンク
	private UIEventTrigger	buttonTrigC;	// イベントトリガーへのリンク
	private OnClick buttonCOnClick;

	// 共通
	private GameObject mes_winGo;	// ダイアログゲームオブジェクトへのリンク
	private TweenAlpha tweenAlpha;
	private TweenScale tweenScale;
	private	bool inputRestrict;

	// ウィンドウを開く前情報
	public class WindowOpenInfo
	{
		public int			buttonNum;
		public string		strCaption;
		public string		strButtonL;
		public OnClick		ButtonLCallBack;
		public string		strButtonR;
		public OnClick		ButtonRCallBack;
	}

	// 開く前ウィンドウ情報
	private Queue<WindowOpenInfo> InfoQueue = new Queue<WindowOpenInfo>();

	// 購入処理用
	private cmnNetPurchase purchase = null;

	/// <summary>
	///　操作可能な状態か
	/// </summary>
	public bool IsIdle()
	{
		// True only between the end of the opening animation and a close request.
		return eSTATE.NOMAL == state;
	}

	/// <summary>
	///　閉じている状態か
	/// </summary>
	public bool IsClose()
	{
		return eSTATE.STANBY == state;
	}

	/// <summary>
	///　開いている、または開く予定があるか
	/// </summary>
	public bool IsOpening()
	{
		// Queued entries count as opening even while the window sits in STANBY, because they are
		// only dequeued on the next Update.
		return InfoQueue.Count > 0 || !IsClose();
	}

	//---------------------------------------------------
	// Awake

	void Awake()
	{
		// 既にシングルトン登録されているか
		if(_instance != null) {
			// 既にされていたらなにもしない
			Debug.Log("既にリソースがロードされている");
			// A second instance leaves the first one registered and caches nothing, so its
			// OnDestroy neither destroys a dialog nor clears _instance.
			return;
		}

		// シングルトン登録.
		_instance = gameObject.GetComponent<cmnUINetEasyLoginWindow>();

		// This finds the same "error_dialog" object under the 2D GUI camera that cmnUIErrorDialog
		// opens.
		GameObject wuiGo = GameObject.Find(string.Format("{0}/{1}", bs.gui2D, bs.cam2D));

		// ゲームオブジェクトの取得
		_dialog = bsExtensionGameObject.FindInChildren(wuiGo, "error_dialog");
		captionGo = bsExtensionGameObject.FindInChildren(_dialog, "Label_dialog");
		captionLabel = captionGo.GetComponent<UILabel>();

		// 左ボタン
		buttonLGo = bsExtensionGameObject.FindInChildren(_dialog, "btn_dialog_l");
		buttonLLabel = bsExtensionGameObject.FindInChildren(buttonLGo, "Label_btn_dialog_l").GetComponent<UILabel>();
		buttonTrigL  = buttonLGo.GetComponent<UIEventTrigger>();

		// 右ボタン
		buttonRGo = bsExtensionGameObject.FindInChildren(_dialog, "btn_dialog_r");
		buttonRLabel = bsExtensionGameObject.FindInChildren(buttonRGo, "Label_btn_dialog_r").GetComponent<UILabel>();
		buttonTrigR  = buttonRGo.GetComponent<UIEventTrigger>();

		// 中央ボタン
		buttonCGo = bsExtensionGameObject.FindInChildren(_dialog, "btn_dialog_c");
		buttonCLabel = bsExtensionGameObject.FindInChildren(buttonCGo, "Label_btn_dialog_c").GetComponent<UILabel>();
		buttonTrigC  = buttonCGo.GetComponent<UIEventTrigger>();
		
		mes_winGo  = bsExtensionGameObject.FindInChildren(_dialog, "dialog_b");
		tweenScale = mes_winGo.GetComponent<TweenScale>();
		tweenAlpha = _dialog.GetComponent<TweenAlpha>();

		// ×ボタン，使わないので無効化
		GameObject wClose = bsExtensionGameObject.FindInChildren(_dialog, "btn_close");
		wClose.SetActive(false);

		// 非アクティブにしておかないとNGUI登録情報が上書きされる
		_dialog.SetActive(false);

		// STANBY is set last so the first Update can dequeue a waiting entry.
		state = eSTATE.STANBY;
	}

	//---------------------------------------------------
	// Start

	void Start()
	{
	}


	//---------------------------------------------------
	// Update
	void Update()
	{
		// リクエストが呼ばれていたら処理を行う
		Open();

		// Open runs first so an entry dequeued this frame reaches the OPEN_REQUEST case in the
		// same frame.
		switch ( state )
		{
			//-------------------
			// 待機中
		case eSTATE.STANBY:
			break;

			//-------------------
			// オープンリクエスト
		case eSTATE.OPEN_REQUEST:

			// 黒矩形をマスク状態に
			cmnUIVisibleCtrl.SetTransparentMask(true);

			_dialog.SetActive(true);
			// オープンアニメーション開始
			cmnUIVisibleCtrl.StartTweenInChildren( _dialog, null, false );

			state = eSTATE.OPEN_ANIM;

			// アニメーション時間の長いポップアップウィンドウが
			// 存在した場合に、InptLockを解除する
			inputRestrict = UICamera.enableInputRestrict;
			// The current restriction is saved and turned off while the window is up; the
			// CLOSE_REQUESET case writes the saved value back.
			UICamera.enableInputRestrict = false;

			Debug.Log("Begin FailSafe InputLock:" + inputRestrict + "->" + "false");
			break;

			//-------------------
			// オープンアニメーション中
		case eSTATE.OPEN_ANIM:

			// トゥイーン待ち
			if(IsPlayingWindowAnim()) break;

			// IsPlayingWindowAnim counts the tweens as done once both tweenAlpha and tweenScale
			// are disabled, so NOMAL, and with it Close, waits for both.
			state = eSTATE.NOMAL;

			break;

			//-------------------
			// 通常
		case eSTATE.NOMAL:
			break;

			//-------------------
			// クローズリクエスト
		case eSTATE.CLOSE_REQUESET:

			// クローズアニメーション開始
			cmnUIVisibleCtrl.StartTweenInChildren( _dialog, null, true );

			// Replacing each handler with an empty one means a tap during the closing tween cannot
			// run a caller callback or call Close again.
			EventDelegate.Set(
				buttonTrigL.onClick,
				delegate{}	/*空の宣言 => 自動的にremoveされる*/
			);

			EventDelegate.Set(
				buttonTrigR.onClick,
				delegate{}	/*空の宣言 => 自動的にremoveされる*/
			);

			EventDelegate.Set(
				buttonTrigC.onClick,
				delegate{}	/*空の宣言 => 自動的にremoveされる*/
			);

			state = eSTATE.CLOSE_ANIM;

			// アニメーション予防でInptLockを解除した分， 戻す
			// LoginDialogが内部的に使ってるので勝手に解除するな
			UICamera.enableInputRestrict = inputRestrict;
			inputRestrict = false;
			Debug.Log("End FailSafe InputLock:false->" + UICamera.enableInputRestrict);
			break;

			//-------------------
			// クローズアニメーション中
		case eSTATE.CLOSE_ANIM:

			if(IsPlayingWindowAnim()) break;

			// 黒矩形をマスク解除
			cmnUIVisibleCtrl.SetTransparentMask(false);

			// The dialog goes inactive and the state returns to STANBY only here, after the
			// closing tweens end; the next queued entry can then open on the following Update.
			_dialog.SetActive(false);
			state = eSTATE.STANBY;

			break;

			//-------------------
		default:
			break;
		}

	}

	/// <summary>
	///　終了処理
	/// </summary>
	void OnDestroy()
	{
		// ダイアログを削除
		if(_dialog != null)
		{
			Destroy(_dialog);
		}

		Debug.Log(name + " OnDestroy");

		// Only the registered instance clears the singleton, so destroying a duplicate leaves it
		// in place.
		if(_instance == this) {
			_instance = null;
			Debug.Log("Clear " + name + "._instance");
		}
	}


	/// <summary>
	///　引数で指定された情報でウィンドウを開く
	/// </summary>
	public bool Open(string strCaption, string strButtonL, OnClick ButtonLCallBack, string strButtonR, OnClick ButtonRCallBack)
	{
		// オープンが複数回呼ばれた時に備えてキューに登録
		WindowOpenInfo wInfo = new WindowOpenInfo();
		// buttonNum 2 selects the left and right button layout in the protected Open.
		wInfo.buttonNum = 2;
		wInfo.strCaption = strCaption;
		wInfo.strButtonL = strButtonL;
		wInfo.ButtonLCallBack = ButtonLCallBack;
		wInfo.strButtonR = strButtonR;
		wInfo.ButtonRCallBack = ButtonRCallBack;
		InfoQueue.Enqueue(wInfo);

		// The dialog object is activated at once, while the state machine stays where it is until
		// Update dequeues the entry.
		_dialog.SetActive(true);

		return true;
	}

	/// <summary>
	/// ボタンが一つの場合
	/// </summary>
	public bool Open(string strCaption, string strButtonC, OnClick ButtonCCallBack)
	{
		// オープンが複数回呼ばれた時に備えてキューに登録
		WindowOpenInfo wInfo = new WindowOpenInfo();
		wInfo.buttonNum = 1;
		wInfo.strCaption = strCaption;
		// The one-button form reuses the L fields of WindowOpenInfo; the protected Open moves them
		// onto the centre button.
		wInfo.strButtonL = strButtonC;
		wInfo.ButtonLCallBack = ButtonCCallBack;
		wInfo.strButtonR = string.Empty;
		wInfo.ButtonRCallBack = null;
		InfoQueue.Enqueue(wInfo);

		_dialog.SetActive(true);

		return true;
	}

	/// <summary>
	///　内部処理用
	/// </summary>
	protected void Open()
	{
		// 表示するウィンドウ情報がない場合
		if(InfoQueue.Count == 0)
		{
			// なにもしない
			return;
		}

		// When the window is not in STANBY, a close is requested and the entry stays queued; for
		// two Open calls in one frame, A is dequeued on the first Update, B's Close calls fail
		// during OPEN_ANIM, succeed once A reaches NOMAL, and B opens after A's CLOSE_ANIM ends.
		Debug.Log("cmnUINetEasyLoginWindow.Open  (The remaining queue number) = " + InfoQueue.Count);

		// 開けない場合
		if(IsClose() == false)
		{
			// 閉じる
			Close();

			// まだ開けない
			return;
		}

		// キューから開く前情報を取ってくる
		WindowOpenInfo wInfo = InfoQueue.Dequeue();

		// 2ボタン
		if(wInfo.buttonNum == 2)
		{
			state = eSTATE.OPEN_REQUEST;

			SetCaption(wInfo.strCaption);
			buttonLLabel.text = wInfo.strButtonL;
			buttonRLabel.text = wInfo.strButtonR;
			buttonLOnClick = wInfo.ButtonLCallBack;
			buttonROnClick = wInfo.ButtonRCallBack;

			// Each handler runs the caller's callback before Close, so the callback runs while the
			// window is still in NOMAL.
			EventDelegate.Set(
				buttonTrigL.onClick,
				delegate()
				{
					buttonLOnClick();
					Close();
				}
				);
			EventDelegate.Set(
				buttonTrigR.onClick,
				delegate()
				{
					buttonROnClick();
					Close();
				}
				);
			// The hidden centre button gets an empty handler so a callback left from an earlier
			// one-button window cannot fire.
			EventDelegate.Set(
				buttonTrigC.onClick,
				delegate(){}
				);

			buttonLGo.SetActive(true);
			buttonRGo.SetActive(true);
			buttonCGo.SetActive(false);
		}
		// 1ボタン
		else if(wInfo.buttonNum == 1)
		{
			state = eSTATE.OPEN_REQUEST;

			SetCaption(wInfo.strCaption);
			buttonCLabel.text = wInfo.strButtonL;
			buttonCOnClick = wInfo.ButtonLCallBack;

			EventDelegate.Set(
				buttonTrigL.onClick,
				delegate(){}
				);
			EventDelegate.Set(
				buttonTrigR.onClick,
				delegate(){}
				);
			EventDelegate.Set(
				buttonTrigC.onClick,
				delegate()
				{
					buttonCOnClick();
					Close();
				}
				);

			buttonLGo.SetActive(false);
			buttonRGo.SetActive(false);
			buttonCGo.SetActive(true);
		}
	}

	/// <summary>
	///　ウィンドウをクローズ
	/// </summary>
	public bool Close()
	{
		// Outside NOMAL the request is refused and the state is unchanged, so a close cannot start
		// during either animation.
		if(state != eSTATE.NOMAL)
		{
			Debug.Log("Error ウィンドウをクローズできない");
			return false;
		}

		state = eSTATE.CLOSE_REQUESET;

		return true;
	}

	/// <summary>
	///　ウィンドウアニメーションをトリガー
	/// </summary>
	void BeginWindowAnim(bool bOpen)
	{
		// 開く
		if(bOpen)
		{
			// Opening resets both tweens to their start before playing forward, while closing
			// plays them in reverse from where they are.
			tweenAlpha.enabled = false;
			tweenAlpha.ResetToBeginning();
			tweenAlpha.PlayForward();

			tweenScale.enabled = false;
			tweenScale.ResetToBeginning();
			tweenScale.PlayForward();
		}
		// 閉じる
		else
		{
			tweenAlpha.PlayReverse();
			tweenScale.PlayReverse();
		}
	}

	/// <summary>
	///　ウィンドウアニメーション再生中か
	/// </summary>
	bool IsPlayingWindowAnim()
	{
		// This relies on the tween components disabling themselves when they finish playing.
		if(tweenAlpha.enabled == true) return true;
		if(tweenScale.enabled == true) return true;

		// アニメーション終了
		return false;
	}

	/// <summary>
	///　キャプション設定
	/// </summary>
	public void SetCaption(string msg)
	{
		captionLabel.text = msg;	// キャプションを設定
	}

	private IEnumerator RoutineWaitInitialize(cmnUIDialog dialog)
	{
		Debug.Log("RoutineWaitInitialize start");
		// Yields one frame per loop until the dialog's result leaves NULL.
		while(dialog.GetResult() == cmnUIDialog.eRESULT.NULL)
		{
			yield return null;
		}
		Debug.Log("RoutineWaitInitialize end");
	}

	// Native用 => リストア通知
	public void OnPurchaseRestore(PurchaseData result)
	{
		NativeLog.nPrintI("*************************************************** OnPurchaseRestore();");

		PurchaseRestore(result);
	}

	// リストア処理
	public void PurchaseRestore(PurchaseData result)
	{
		NativeLog.nPrintI("リストア処理開始");

		// StartCoroutine returns at the first yield, so the completion log below prints as soon as
		// the purchase starts, not when it ends.
		StartCoroutine(
			StartPurchase(
				result.product_key,
				true
			)
		);

		NativeLog.nPrintI("リストア処理完了");
	}


	//--------------------------------------------------------------------------
	/// <summary>
	/// 購入処理を開始し、完了を待つ
	/// </summary>
	public IEnumerator StartPurchase(string product_id, bool isRestore)
	{
		NativeLog.nPrintI("StartPurchase()");


		// The purchase is held in a field, polled once per frame until IsFinished, and then
		// released.
		this.purchase = new cmnNetPurchase(null,product_id,isRestore);

		while( !this.purchase.IsFinished() )
		{
			yield return null;
		}

		this.purchase = null;
	}
}
