using UnityEngine;

/// <summary>
/// フェードマネージャ
/// </summary>
public sealed class bsFadeManager : bsSingleton<bsFadeManager> 
{
	TweenAlpha	fade;		//!< フェード
	bool		finish;		//!< フェードが終わったかどうか
	
	/// <summary>
	/// コンストラクタ
	/// </summary>
	public bsFadeManager () {
        this.fade = null;
        this.finish = true;
	}
	
	/// <summary>
	/// 作成
	/// </summary>
	public void Create () {
		// Detaches any earlier tween first, so calling Create again does not register
		// CallbackFinish twice.
		Destroy ();
        GameObject fade = GameObject.Find( bs.gui2D ).transform.Find( bs.fade ).gameObject;
		this.fade = fade.GetComponent<TweenAlpha>();
		EventDelegate.Add( fade.GetComponent<TweenAlpha>().onFinished, CallbackFinish );
	}

	/// <summary>
	/// 破棄
	/// </summary>
	public void Destroy () {
		if ( fade )
        {
            EventDelegate.Remove( this.fade.onFinished , CallbackFinish );
            this.fade = null;
        }

		// Leaves finish true after teardown, so nothing waits on a fade that can no longer end.
		CallbackFinish();
	}

	/// <summary>
	/// フェードが終わったかどうか
	/// </summary>
	/// <returns>フェードが終わったかどうか</returns>
	public bool IsFinish () {
		return finish;
	}

	/// <summary>
	/// 再生
	/// </summary>
	/// <param name="in">true input = in, false = out</param>
	public void Play ( bool @in ) {

		if ( this.fade != null ) {
			Debug.Log ( "Fade START" );
			this.finish = false;
			// Set replaces every existing onFinished delegate, unlike the Add in Create.
			EventDelegate.Set( fade.onFinished , CallbackFinish );
			// Fading in goes to alpha 0 to show the screen, and fading out goes to alpha 1 to
			// cover it with black.
			TweenAlpha.Begin ( fade.gameObject , fade.duration , @in ? 0.0f : 1.0f );
		}
	}
    /// <summary>
    /// 瞬時切り替え
    /// </summary>
    /// <param name="in">true input = in, false = out</param>
    public void Immediately(bool @in)
    {

        if (this.fade != null)
        {
            Debug.Log("Fade START");
            // Changes the UITexture alpha directly and leaves any running tween alone, which can
            // still overwrite this value.
            this.finish = true;
            this.fade.GetComponent<UITexture>().alpha= @in ? 0.0f : 1.0f;
        }
    }

    /// 再生が終了した時の処理
    void CallbackFinish ()  { finish = true; }
}
