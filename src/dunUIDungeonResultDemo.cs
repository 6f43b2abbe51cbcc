using UnityEngine;

//====================================================================================================
/// <summary>
/// ダンジョン退場時のデモ演出制御用クラス.
/// </summary>
public class dunUIDungeonResultDemo : MonoBehaviour
{
	private const float c_DemoTime = 3.0f;

	/// <summary>
	/// シングルトン保持用.
	/// </summary>
	static private dunUIDungeonResultDemo _instance = null;

	/// <summary>
	/// インスタンスの取得.
	/// </summary>
	static public dunUIDungeonResultDemo GetInstance()
	{
		return _instance;
	}

	/// <summary>
	/// 初期化.
	/// </summary>
	private void Awake()
	{
		//自分のゲームオブジェクトを取得する
		_instance = this.gameObject.GetComponent<dunUIDungeonResultDemo>();

		m_OpenFlg = false;
	}

	private void Update()
	{
		if ( m_OpenFlg == false ) {	// デモをさせていない場合は何もしない.
			return;
		}

		float demoTime = RealTime.time - m_DemoStartTime;	// デモ再生中の時間を算出.
		// A negative elapsed time also ends the demo, not only running past 3 seconds.
		if ( 0.0f <= demoTime && demoTime < c_DemoTime ) {	// デモ再生中?.
			return;	// 時間内ならそのまま処理を通す.
		}

		Close();	// 時間超過で強制終了.
	}

	/// <summary>
	/// 終了処理.
	/// </summary>
	private void OnDestroy()
	{
		RemoveInputTouchEvent();	// タップグループの解除.

		//インスタンスを削除する
		_instance = null;
	}

	/// <summary>
	/// デモの開始.
	/// </summary>
    public bool Open( gdUserDataResult.TYPE result )
    {
		if ( m_OpenFlg != false ) {	// 既に開始済みか?.
			return false;			// 二度目は開始させない.
		}

		// Open always returns false and never sets m_OpenFlg, so Update and Close have nothing to
		// act on after it.
		if ( GetInstance() == null ) {	// インスタンスが死んでるか?.
			return false;
		}

		m_DemoGo = null;
		return false;
    }

	/// <summary>
	/// デモ中か.
	/// </summary>
	public bool IsOpen()
	{
		return m_OpenFlg;
	}

	/// <summary>
	/// デモの終了.
	/// </summary>
	public void Close()
	{
		if ( m_OpenFlg == false ) {	// 開始済みのみ有効.
			return;
		}

		if ( GetInstance() == null ) {	// インスタンスが死んでるか?.
			return;
		}

		if ( m_DemoGo != null ) {
			// Detaches before destroying so the parent stops holding it during the frame it
			// remains.
			m_DemoGo.transform.parent = null;	// 親子関係を断ち切って.
			m_DemoGo.SetActive( false );		// 描画を停止後に.
			GameObject.Destroy( m_DemoGo );		// 破棄する.
			m_DemoGo = null;
		}

		RemoveInputTouchEvent();	// タップグループの解除.

		m_OpenFlg = false;	// 開始していない状態にする.
	}

	/// <summary>
	/// タップイベントを追加.
	/// </summary>
	private void AddInputTouchEvent()
	{
		// The flag stops OnTap being added twice; a second add would need two removes.
		if ( m_AddInputTouchEvent ) {
			return;
		}
		bsSingleton<bsInputTouch>.Instance.OnTap += OnTap;

		m_AddInputTouchEvent = true;
	}

	/// <summary>
	/// タップイベントを破棄.
	/// </summary>
	private void RemoveInputTouchEvent()
	{
		if ( !m_AddInputTouchEvent ) {
			return;
		}
		bsSingleton<bsInputTouch>.Instance.OnTap -= OnTap;

		m_AddInputTouchEvent = false;
	}

	/// <summary>
	/// タップされた時の処理.
	/// </summary>
	/// <param name="touchData"> タップデータ.</param>
	private void OnTap(bsTouchData touchData)
	{
		Close();
	}

	private GameObject m_DemoGo;		// デモ用ゲームオブジェクト.
	private bool m_OpenFlg;				// 開始しているか.
	private float m_DemoStartTime;		// デモの開始時間.
	private bool m_AddInputTouchEvent;	// タップイベントの制御状態.
}
