/*
 * Plays the startup logo sequence as a chain of tween-finished callbacks and coroutines. Each logo
 * fades in with its TweenAlpha, holds until a timer ends or a touch is seen, then fades back to
 * its from value. The callback for that fade-out starts the next logo. Touches only set the shared
 * _isSkip flag, which each hold loop reads and clears. After the last hold, the touch handler is
 * removed, the screen fades out and the title scene is requested.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Startup logos fade in order FE, Dramevio, MV, then a fade-out and a move to the title scene.
/// </summary>
public class copyrightMain : MonoBehaviour
{
    /// <summary>
    /// Deadline timer. IsEnd turns true once Time.time reaches the deadline and then sets the
    /// deadline to 0, so later calls stay true. A timer created at 2.0 s ends at 3.5 s.
    /// </summary>
    class CWatiTimer
    {
		private float _start;
		
		public CWatiTimer()
        {
		    //次のプロセスに移動するには任意にタップするかボタンを押すが
		    //1.5秒間操作しなかった場合は自動的に移行する
			this._start = Time.time + 1.5f;
		}
		
		public bool IsEnd()
        {
			if (this._start <= Time.time)
            {
				this._start = 0;
				return (true);
			}
			return (false);
		}
	}
	
	private UIWidget	_widgetDramevio;
	private UIWidget	_widgetMV;
	private UIWidget    _widgetFE;
	
	private bool		_isSkip;

	private bool		wasCallback;
	
	void Start()
    {
		// フェードマネージャを初期化
		bsSingleton<bsFadeManager>.Instance.Immediately(true);

        GameObject	go;
		
		go = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/copyright/logo_dramevio");
		this._widgetDramevio = go.GetComponent<UIWidget>();
        go = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/copyright/logo_mv");
		this._widgetMV = go.GetComponent<UIWidget>();
        go = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/copyright/logo_fe");
        this._widgetFE = go.GetComponent<UIWidget>();
			
		Color	c;
		
		// All three logos take MV's RGB with alpha 0, so they start invisible.
		c	= this._widgetMV.color;
		c.a	= 0.0f;
		
		this._widgetDramevio.color = c;
		this._widgetMV.color    = c;
        this._widgetFE.color    = c;
		
		cmnUIUtility.SceneInitialize();
		
		// Coroutines here are started by method name, so renaming one of them breaks the chain
		// without a compile error.
		StartCoroutine("WaitForStart");
	}
	
	// シーン開始
	private IEnumerator WaitForStart()
    {
		yield return 	new WaitForSeconds(0.1f);
		yield return	null;
		
		TweenAlpha	fade;
		
		fade = this._widgetFE.GetComponent<TweenAlpha>();
		EventDelegate.Set(fade.onFinished, CallbackFEIn);
		
		// Begin fades from the widget's current alpha, which is zero here, to the tween's
		// configured to value over its duration.
		TweenAlpha.Begin(fade.gameObject, fade.duration, fade.to);
		
		bsSingleton<bsInputTouch>.Instance.OnTouchBegin += OnTouchBegin;
	}
	
	// ロゴアウト
	private void CallbackDramevioOut()
    {
		// MVフェードイン
		TweenAlpha	fade;
		
		fade = this._widgetMV.GetComponent<TweenAlpha>();
		EventDelegate.Set(fade.onFinished, CallbackMVIn);
		
		TweenAlpha.Begin(fade.gameObject, fade.duration, fade.to);
		
		this._widgetDramevio.gameObject.SetActive(false);
	}
	
	private void CallbackFeOut()
    {
		this._widgetFE.gameObject.SetActive(false);

		// ロゴフェードイン
		TweenAlpha	 fade;
		
		fade = this._widgetDramevio.GetComponent<TweenAlpha>();
		EventDelegate.Set(fade.onFinished, CallbackDRAMEVIOIn);
		
		TweenAlpha.Begin(fade.gameObject, fade.duration, fade.to);

        Color c;

        c = this._widgetFE.color;
        c.a = 0.0f;

        this._widgetFE.color = c;

        this.wasCallback = true;
	}
	
	// ロゴフェードイン完了コールバック
	private void CallbackDRAMEVIOIn()
    {
		// 待ち
		StartCoroutine("WaitDramevio");
	}

    // ロゴフェードイン完了コールバック
    private void CallbackFEIn()
    {
        // 待ち
        StartCoroutine("WaitFE");
    }
	
	// ロゴ待ち
	IEnumerator WaitFE()
    {
		CWatiTimer	timer;
		
		timer = new CWatiTimer();
		
		while(!timer.IsEnd())
        {
			// A touch made during a fade leaves _isSkip set, so the next hold ends on its first
			// frame. The flag is cleared after use, so it skips only one hold.
			if (this._isSkip == false)
            {
				yield return	null;
			}
			else
            {
				this._isSkip = false;
				break;
			}
		}
		
		this._isSkip = false;
		
		TweenAlpha	fade;
		
		fade = this._widgetFE.GetComponent<TweenAlpha>();
		EventDelegate.Set(fade.onFinished, CallbackFeOut);
		
		TweenAlpha.Begin(fade.gameObject, fade.duration, fade.from);
	}


	
	// MVフェードイン完了コールバック
	private void CallbackMVIn()
    {
        // Unity cannot start a coroutine on an inactive object, so WaitMV is started only while
        // this object is active.
        if (gameObject.activeSelf == true)
        {
            StartCoroutine("WaitMV");
        }
    }
	
	// ロゴ待ち
	IEnumerator WaitDramevio()
    {
		CWatiTimer	timer;
		
		timer = new CWatiTimer();
		
		while(!timer.IsEnd())
        {
			if (this._isSkip == false)
            {
				yield return	null;
			}
			else
            {
				this._isSkip = false;
				break;
			}
		}
		
		this._isSkip = false;
		
		TweenAlpha	fade;
		
		fade = this._widgetDramevio.GetComponent<TweenAlpha>();
		EventDelegate.Set(fade.onFinished, CallbackDramevioOut);
		
		TweenAlpha.Begin(fade.gameObject, fade.duration, fade.from);
	}
	
	// MV待ち
	IEnumerator WaitMV()
    {
        CWatiTimer	timer;
		
		timer = new CWatiTimer();
		
		while(!timer.IsEnd())
        {
			if (this._isSkip == false)
			{
				yield return	null;
			}
			else
			{
				this._isSkip = false;
				break;
			}
		}
		
		StartCoroutine("ToTitle");
	}
	
	// タイトルへ
	IEnumerator ToTitle()
    {
		// 終了
		bsSingleton<bsInputTouch>.Instance.OnTouchBegin -= OnTouchBegin;
		
		// フェードアウト
		bsSingleton<bsFadeManager>.Instance.Play(false);
		
		while(bsSingleton<bsFadeManager>.Instance.IsFinish() == false)
		{
			yield return null;
		}
		
		// タイトルへ遷移
		bsSingleton<bsSceneManager>.Instance.Request(bsSCENEID.TITLE);
	}
	
	// ユーザーのタッチを検知
	private void OnTouchBegin(bsTouchData touchData)
    {
		this._isSkip = true;
	}
}
