/*
 * Receives touch events from the bsInputTouch singleton and passes them to the current input mode,
 * chosen from invalid, move and range modes kept in an array indexed by MODE. Start creates every
 * mode with Create(this), starts in MOVE and subscribes; OnDestroy undoes this, and m_create
 * guards both. Other code switches modes by setting RequestMode, and Update applies the change by
 * ending the old mode and starting the new one. Before forwarding, per-touch flags (GUI hit,
 * player hit, fast walk) are recorded for the modes to read, then cleared when a touch ends or is
 * cancelled.
 */
using UnityEngine;

/// <summary>
/// タッチ入力.
/// </summary>
public class dunInputTouch : MonoBehaviour 
{
    // 入力モード.
    public enum MODE
    {
        INVALID,// 無効.
        MOVE,   // 移動.
        RANGE,  // 範囲攻撃.

        MAX,
    }
    /// <summary>
    /// Mode is the active mode and changes only in Update; RequestMode is what callers ask for.
    /// </summary>
    public MODE Mode { get; private set; }
    public MODE RequestMode { get; set; }

    // フリック入力のインスタンス.
    public GameObject input_flick_player;
    // 範囲選択のインスタンス.
    public GameObject input_range;

    /// <summary>
    /// 経路線レンダラーのプレハブ.
    /// </summary>
    public GameObject path_line_renderer;

    // 入力モードクラス配列.
    private dunInputModeBase[] m_inputArray;
    // 現在の入力モードのクラス.
    private dunInputModeBase m_inputCur;
    // 生成したか.
    private bool m_create = false;

    /// <summary>
    /// タッチ開始してからの入力受付機能へ制御が移るまでの時間.
    /// </summary>
    private float m_touchBeginWait;
    public float TouchBeginWait { get { return m_touchBeginWait; } }

    /// <summary>
    /// タッチ開始してからのフリック入力受付機能へ制御が移るまでの時間.
    /// </summary>
    private float m_touchBeginWaitFlickOpe = 0.15f;
    public float TouchBeginWaitFlickOpe { get { return m_touchBeginWaitFlickOpe; } }

    public bool IsTouch { get; private set; }
    public bool IsOnTouchBeginGui2D { get; private set; }// タッチ開始点がGUI上か.
    public bool IsOnTouchBeginPlayer { get; private set; }// タッチ開始点がPlayer上か.
    public bool IsOnTouchMoveNormal { get; set; } // 1.5倍もしくは3倍以外の通常速度で選択マスを移動するためか.

	/// <summary>
	/// ３倍歩行中かをチェックする.
	/// </summary>
	public bool IsOnTouchMoveFast { get; private set; }
    public bool IsEnable { get; set; }  // 入力を処理するか.
    /// <summary>
    /// True only in MOVE mode with a dunInputModeMove current, and then it gives whatever that mode
    /// reports.
    /// </summary>
    public bool IsFlickPlayerActive {
		get
		{
			if(MODE.MOVE != Mode)
			{
				return false;
			}

			dunInputModeMove modeMove = m_inputCur as dunInputModeMove;
			if(null == modeMove)
			{
				return false;
			}

			return modeMove.IsFlickPlayerActive;
		}
    }

    void Start () 
    {
        if (false != m_create)
        {
            return;
        }

        dunInputUtil.CreateLayerNo();

        // 入力モード初期化.
        m_inputArray = new dunInputModeBase[(int)MODE.MAX];
        // Each mode sits at the index of its MODE value, which is why MODE.MAX sizes the array.
        m_inputArray[(int)MODE.INVALID] = new dunInputModeInvalid();
        m_inputArray[(int)MODE.MOVE]    = new dunInputModeMove();
        m_inputArray[(int)MODE.RANGE]   = new dunInputModeRange();
        foreach (dunInputModeBase input in m_inputArray)
        {
            // Every mode is created before any OnStart, so the range mode's component exists
            // before it can be started.
            input.Create(this);
        }

        // モードは移動で開始.
        this.Mode = RequestMode = MODE.MOVE;
        m_inputCur = m_inputArray[(int)this.Mode];
        m_inputCur.OnStart();

        // Subscribing comes after the first OnStart, so no touch reaches a mode that has not
        // started.
        this.AddInputTouchEvent();

        m_create = true;
        this.IsEnable = true;

        return;
    }

    void OnDestroy()
    {
        // Without a finished Start there is nothing subscribed or created to undo.
        if (false == m_create)
        {
            return;
        }

        this.RemoveInputTouchEvent();

        foreach (dunInputModeBase input in m_inputArray)
        {
            input.Destroy();
        }
        m_inputArray = null;

        m_inputCur = null;

        m_create = false;
    }

	void Update () 
	{
        if (false == m_create)
        {
            return;
        }
        
        // モード切替.
        if (this.Mode != this.RequestMode && 
            (int)MODE.INVALID <= (int)this.RequestMode && (int)this.RequestMode < (int)MODE.MAX)
        {
            // A request outside INVALID to MAX − 1, including MAX, is ignored and left pending.
            // Switches run even while IsEnable is false, since that test comes later; for example,
            // a RANGE → MOVE request ends the range mode, which starts its fade-out.
            Debug.Log ("dunInputTouch " + this.Mode.ToString () + " => " + this.RequestMode.ToString ());
            m_inputCur.OnEnd();
            this.Mode = this.RequestMode;
            m_inputCur = m_inputArray[(int)this.Mode];
            m_inputCur.OnStart();
        }

        // 入力を無効にしていたら更新処理は行わない.
        if (false == this.IsEnable)
        {
            return;
        }

        m_inputCur.OnUpdate();
    }

    private void AddInputTouchEvent()
    {
        bsSingleton<bsInputTouch>.Instance.OnTouchBegin  += this.OnTouchBegin;
        bsSingleton<bsInputTouch>.Instance.OnTouchMove   += this.OnTouchMove;
        bsSingleton<bsInputTouch>.Instance.OnTouchStay   += this.OnTouchStay;
        bsSingleton<bsInputTouch>.Instance.OnTouchEnd    += this.OnTouchEnd;
        bsSingleton<bsInputTouch>.Instance.OnTouchCancel += this.OnTouchCancel;
        bsSingleton<bsInputTouch>.Instance.OnTap         += this.OnTap;
    }

    private void RemoveInputTouchEvent()
    {
        bsSingleton<bsInputTouch>.Instance.OnTouchBegin  -= this.OnTouchBegin;
        bsSingleton<bsInputTouch>.Instance.OnTouchMove   -= this.OnTouchMove;
        bsSingleton<bsInputTouch>.Instance.OnTouchStay   -= this.OnTouchStay;
        bsSingleton<bsInputTouch>.Instance.OnTouchEnd    -= this.OnTouchEnd;
        bsSingleton<bsInputTouch>.Instance.OnTouchCancel -= this.OnTouchCancel;
        bsSingleton<bsInputTouch>.Instance.OnTap         -= this.OnTap;
    }

    void OnTouchBegin(bsTouchData touchData)
    {
        if (false == this.IsEnable)
        {
            return;
        }

        // Flags are reset at every touch start, and IsOnTouchMoveFast begins from the turn
        // updater's current fast-walk state.
        this.IsTouch                = true;
        this.IsOnTouchBeginGui2D    = false;
        this.IsOnTouchBeginPlayer   = false;
        this.IsOnTouchMoveNormal    = false;
        this.IsOnTouchMoveFast      = dunManager.Instance.TurnUpdater.IsMoveFast;

        // どんなタッチでも最初に3Dオブジェクトより優先して判定するのGui2Dのタッチ判定.
        RaycastHit hit;
        if (dunInputUtil.IsHitGui2D(touchData.PositionCur, out hit))
        {
            // GUIにぶつかったら他のゲーム上の処理はしない.
            this.IsOnTouchBeginGui2D = true;
        }

        // GUI上以外はプレイヤーへのレイ判定.
        GameObject goHit;
        // The player test runs only when the GUI was not hit, so at most one of the two begin
        // flags is set.
        if (false == IsOnTouchBeginGui2D && 
            dunInputUtil.IsHitDunCol(touchData.PositionCur, out goHit) && 
            dunInputUtil.IsPlayer(goHit))
        {
            // プレイヤーにぶつかったらモード切り替えのために範囲選択判定を遅延させる.
            this.IsOnTouchBeginPlayer = true;
        }

        // The mode runs after the flags are set, so it can read them for this touch.
        m_inputCur.OnTouchBegin(touchData);
    }

    void OnTouchMove(bsTouchData touchData)
    {
        if (false == this.IsEnable)
        {
            return;
        }

        // 開始時は早歩き判定されていなかったが、途中で早歩きされた.
        if (false == this.IsOnTouchMoveFast && dunManager.Instance.TurnUpdater.IsMoveFast)
        {
            // Once fast walk is seen during a touch, the flag stays true until the touch ends or
            // is cancelled.
            this.IsOnTouchMoveFast = true;
        }

        m_inputCur.OnTouchMove(touchData);
    }

    void OnTouchStay(bsTouchData touchData)
    {
        if (false == this.IsEnable)
        {
            return;
        }

        // 開始時は早歩き判定されていなかったが、途中で早歩きされた.
        if (false == this.IsOnTouchMoveFast && dunManager.Instance.TurnUpdater.IsMoveFast)
        {
            this.IsOnTouchMoveFast = true;
        }

        m_inputCur.OnTouchStay(touchData);
    }

    void OnTouchEnd(bsTouchData touchData)
    {
        if (false == this.IsEnable)
        {
            return;
        }

        // The mode handles the end before the flags are cleared, so it still sees this touch's
        // state.
        m_inputCur.OnTouchEnd(touchData);
        this.IsTouch              = false;
        this.IsOnTouchBeginGui2D  = false;
        this.IsOnTouchBeginPlayer = false;
        this.IsOnTouchMoveNormal  = false;
        this.IsOnTouchMoveFast    = false;
    }

    void OnTouchCancel(bsTouchData touchData)
    {
        if (false == this.IsEnable)
        {
            return;
        }

        // The order matches OnTouchEnd: the mode sees the flags before they are cleared.
        m_inputCur.OnTouchCancel(touchData);
        this.IsTouch              = false;
        this.IsOnTouchBeginGui2D  = false;
        this.IsOnTouchBeginPlayer = false;
        this.IsOnTouchMoveNormal  = false;
        this.IsOnTouchMoveFast    = false;
    }

    void OnTap(bsTouchData touchData)
    {
        if (false == this.IsEnable)
        {
            return;
        }

        m_inputCur.OnTap(touchData);
    }
}
