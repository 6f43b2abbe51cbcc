/*
 * Abstract base for objects acting on a grid dungeon map. Point and NextPoint register the object
 * on simulator cells in the ORIGINAL and RESERVE layers, handing the previous cell null first.
 * Chip coordinates map to world positions with Y negated onto Z. Subclasses supply Think; IsThink
 * stays true until an ActionEvent is set, and setting one reserves with the simulator. OnInitBase
 * asks dunManager's holders for companion objects, such as the minimap marker, which listen to
 * EventOnRemoveBase and EventOnVisibleChange.
 */
using UnityEngine;


[System.Serializable]
public abstract class dunOpeBase : MonoBehaviour
{
    public const int PlayerSerial = 0x00000000;
    public const int MonsterSerial = 0x00001000;
    public const int ObjectSerial = 0x00002000;

    /** 名前色(HTMLカラーコード) */
    protected const uint NAME_COLOR_PLAYER = 0x00B1FB97u;
    protected const uint NAME_COLOR_MONSTER = 0x00FF977Du;
    protected const uint NAME_COLOR_NPC = 0x00B1FB97u;

	private bsPoint point;
	private bsPoint next_point;
    public GridSimu Grid;
    public GridSimu NextGrid;

    private dunEvent m_actionEvent = null;

    /** 思考 */
    public abstract void Think();

    public dunOpeBase()
        : base()
    {
        // Clearing sets ActionEvent to null, so the setter never reaches dunManager during
        // construction.
        ClearEvent();
        NameColor = 0x00FFFFFFu;
    }

    public event DunOpeBaseOnRemoveBase EventOnRemoveBase;
    public event DunOpeBaseOnVisibleChange EventOnVisibleChange;

    public bsPoint Point
    {
        get { return point; }
        set
        {
            // Chip (3,5) becomes world (3,0,-5).
            transform.position = new Vector3(value.X, 0.0f, -value.Y);
            point = value;
            // Resets the reservation to the same cell, so both layers agree after a direct move.
            NextPoint = value;
            if (Grid != null) { Grid.SetParty(null, GridSimu.VER.ORIGINAL); }
            // Requires dunManager.Instance with a MapManager and Simulator; before those exist
            // this setter throws.
            Grid = dunManager.Instance.MapManager.Simulator.GetGrid(point.X, point.Y);
            Grid.SetOperate(this, GridSimu.VER.ORIGINAL);
        }
    }
    public bsPoint NextPoint
    {
        get { return next_point; }
        set
        {
            next_point = value;
            if (NextGrid != null) { NextGrid.SetParty(null, GridSimu.VER.RESERVE); }
            NextGrid = dunManager.Instance.MapManager.Simulator.GetGrid(next_point.X, next_point.Y);
            NextGrid.SetOperate(this, GridSimu.VER.RESERVE);
        }
    }

    /** ID */
    public int Serial
    {
        get;
        protected set;
    }

    /** 名前色 */
    public uint NameColor
    {
        get;
        protected set;
    }

    /** レンダラー */
    public Renderable Render
    {
        get;
        set;
    }

    /** 可視判定 */
    public bool Visible
    {
        // Render must be assigned before Visible is read or set.
        get { return Render.Visible; }
        protected set
        {
            Render.Visible = value;

            // Raised after Render is updated, even when the value did not change.
            if (EventOnVisibleChange != null)
            {
                EventOnVisibleChange(value);
            }
        }
    }

    /** シーン退出要求 */
    public bool SceneLeave
    {
        get;
        protected set;
    }

    public bool IsInitialized
    {
        get;
        private set;
    }

    public dunEvent RecvEvent { get; set; }

    public dunEvent ActionEvent {
        get { return m_actionEvent; }
        // For an object that is not a dunOpeParty the cast yields null, and Reserve receives that
        // null.
        set { m_actionEvent = value; if (m_actionEvent != null) { dunManager.Instance.MapManager.Simulator.Reserve(this as dunOpeParty); } }
    }


    private void Start()
    {
        IsInitialized = true;
    }

    private void Update()
    {
    }

    private void OnDestroy()
    {

    }

    /** 行動決定 */
    public virtual void Action()
    {

    }

    /** 反応決定 */
    public virtual void Reaction()
    {

    }

    /** 行動再生 */
    public virtual bool IsPlayingAction()
    {
        return true;
    }

    /** 思考要求 */
    public bool IsThink()
    {
        // True only while no action has been decided.
        if (ActionEvent == null)
        {
            return true;
        }
        else
        {
            return false;
        }
    }

    /** イベント全クリア */
    public void ClearEvent()
    {
        ClearRecvEvent();
        ClearActionEvent();
    }

    /** 反応決定用イベントクリア */
    public void ClearRecvEvent()
    {
        RecvEvent = null;
    }

    /** 行動決定イベントクリア */
    public void ClearActionEvent()
    {
        ActionEvent = null;
    }

    /** 入力イベントクリア */
    public virtual void ClearInputEvent()
    {

    }

    /** 可視設定 */
    public virtual void SetVisible(bool visible)
    {
        Visible = visible;
        // Runs after the Visible setter has already notified listeners.
        Render.ResetRenderers();
    }

    public void OnInitBase()
    {
        dunMinimapManager minimapManager = dunManager.Instance.MapManager.MinimapManager;
        // Each holder is optional; absent ones are skipped.
        if (null != minimapManager)
        {
            minimapManager.CreateViewObject(this);
        }
        dunUIHPHolder uiHP = dunManager.Instance.UIHPHolder;
        if (null != uiHP)
        {
            uiHP.CreateHPObject(this);
        }
        dunUIPopupHolder uiPop = dunManager.Instance.UIPopupHolder;
        if (null != uiPop)
        {
            uiPop.CreatePopupObject(this);
        }
    }

    public void OnRemoveBase()
    {
        // A null delegate means nothing subscribed, so invoking it would throw.
        if (null != EventOnRemoveBase)
        {
            EventOnRemoveBase();
        }
    }

    /** 予約チップとの判定 */
    public virtual bool IsOverlapParty()
    {
        return false;
    }

    /** 予約チップとの判定 */
    public virtual bool IsOverlapEnemy()
    {
        // Enemy overlap falls back to the party rule unless overridden.
        return IsOverlapParty();
    }

    /** 予約チップとの判定 */
    public virtual bool IsOverlapObject()
    {
        return false;
    }

    /** hudtext向けの名前色ヘッダ取得 */
    public virtual string GetNameColor()
    {
        return string.Format("[FFFFFF]");
    }
    /** ==============================================
      * 座標変換
      * ============================================ */

    /** チップ座標からワールド座標へ変換 */
    public static Vector3 ChipToWorld(int x, int z)
    {
        return new Vector3(x, 0.0f, -z);
    }
    public static Vector3 ChipToWorld(Vector3 pos)
    {
        return new Vector3(pos.x, 0.0f, -pos.z);
    }
    /** ワールド座標からチップ座標へ変換 */
    public static bsPoint WorldToChip(float x, float z)
    {
        // RoundToInt rounds halves to even: (2.5,-3.4) gives x 2 and -(-3), so chip (2,3), which
        // ChipToWorld maps back to (2,0,-3).
        return new bsPoint(Mathf.RoundToInt(x), -Mathf.RoundToInt(z));
    }
    public static bsPoint WorldToChip(Vector3 pos)
    {
        return new bsPoint(Mathf.RoundToInt(pos.x), -Mathf.RoundToInt(pos.z));
    }

    /** Color -> HTMLカラーコード */
    protected static uint GetHEXFromColor(Color color)
    {
        // Alpha is dropped and each channel truncated: r 1, g 0.5, b 0 gives 255<<16 | 127<<8 | 0.
        return (uint)(color.r * 0xFF) << 16 | (uint)(color.g * 0xFF) << 8 | (uint)(color.b * 0xFF);
    }
}
