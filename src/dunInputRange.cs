/*
 * Shows the selectable target tiles for a range command and turns a touch on one of them into a
 * chosen grid point. OnStart activates the object and runs FadeIn, which pools the old tiles, lays
 * out new ones by TYPE and fades the two shared materials in. OnEnd runs FadeOut, which waits for
 * any fade-in, fades out, pools the tiles and hides the object. Every tile uses one of two copied
 * materials, so a colour change reaches all tiles at once. Move and stay select after a hold time;
 * end selects at once, reports the chip and requests move mode.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

public class dunInputRange : MonoBehaviour, IDisposable
{
    /// <summary>
    /// dunInputModeRange casts InputAdapter.Range.type to this enum; MAX only counts the members
    /// and has no layout.
    /// </summary>
    public enum TYPE
    {
        RANGE,          // 直線上に引いた範囲.
        DIRECTION,      // 四方に引いた範囲.
        DIRECTION_EVEMY,// 四方に引いた範囲(敵が居ても止まらない).
        POINT,         // 指定位置.
        ENEMY,          // 敵.

        MAX,
    };

    /// <summary>
    /// Set by dunInputModeRange.Create; selection is refused while it is null, and OnTouchEnd and
    /// OnStartEnemy use it to request move mode.
    /// </summary>
    public dunInputTouch DunInputTouch { get; set; }

    /// <summary>
    /// 基本色のマテリアル.
    /// </summary>
    public Material MatNormal;

    /// <summary>
    /// 選択色のマテリアル.
    /// </summary>
    public Material MatSelect;

    /// <summary>
    /// 基本色のマテリアルのコピー.
    /// </summary>
    private Material m_matNormalCopy;

    /// <summary>
    /// 選択色のマテリアルのコピー.
    /// </summary>
    private Material m_matSelectCopy;

    /// <summary>
    /// 基本色のマテリアルの初期カラー.
    /// </summary>
    private UnityEngine.Color m_colorNormalDefault;

    /// <summary>
    /// 選択色のマテリアルの初期カラー.
    /// </summary>
    private UnityEngine.Color m_colorSelectDefault;

    /// <summary>
    /// 表示状態.
    /// </summary>
    enum FADE
    {
        NONE,   // フェード処理無し.
        IN,     // フェードイン.
        OUT,    // フェードアウト.
    }
    /// <summary>
    /// Records which fade is running; FadeIn and FadeOut hand over to each other by reading the
    /// state the other one sets.
    /// </summary>
    private FADE m_fade = FADE.NONE;

    /// <summary>
    /// Frames per fade, with one alpha step per frame.
    /// </summary>
    private const int FADE_COUNT = 15;

    /// <summary>
    /// 使用中リスト.
    /// </summary>
    private List<GameObject> m_listGoUse;
    // 未使用スタック.
    private Stack<GameObject> m_stackGoFree;
    // 拡縮対象リスト.
    private List<GameObject> m_listGoScale; 

    /// <summary>
    /// Base tile scale, almost a full chip wide and flat; the pulse in Update varies x and z around
    /// it.
    /// </summary>
    private Vector3 m_scale = new Vector3(0.9f, 0.01f, 0.9f);
    public float ScaleSpeed = 20.0f;
    public float ScaleSize  = 0.03f;

    /// <summary>
    /// Tiles made ahead of time in Start; a RANGE layout of range 2 uses exactly 5 × 5 = 25, and
    /// more are made when needed.
    /// </summary>
    private const int DEFAULT_GO_NUM = 25;

    /// <summary>
    /// The one highlighted tile, or null; while set it is always one of the tiles in m_listGoUse.
    /// </summary>
    private GameObject m_goSelect;

    /// <summary>
    /// Copies the materials so colour changes stay on this instance, records their colours as fade
    /// targets, fills the pool, then hides the object until OnStart.
    /// </summary>
    void Start()
    {
        m_matNormalCopy = new UnityEngine.Material(MatNormal);
        m_matSelectCopy = new UnityEngine.Material(MatSelect);

        m_colorNormalDefault = m_matNormalCopy.color;
        m_colorSelectDefault = m_matSelectCopy.color;

        m_listGoUse = new List<GameObject>();
        m_stackGoFree = new Stack<GameObject>();
        m_listGoScale = new List<GameObject>();

        // 予め分だけ作っておく.
        for (int i = 0; i < DEFAULT_GO_NUM; ++i)
        {
            m_stackGoFree.Push(this.CreateGO());
        }

        this.gameObject.SetActive(false);
    }

    void Update()
    {
        if (null == m_listGoScale)
        {
            return;
        }

        if (0 >= m_listGoScale.Count)
        {
            return;
        }

        // Only tiles in m_listGoScale pulse: with ScaleSpeed 20 and ScaleSize 0.03, x and z swing
        // between 0.87 and 0.93 while y stays 0.01.
        float attenuate = UnityEngine.Mathf.Sin(UnityEngine.Time.time * ScaleSpeed) * ScaleSize;
        Vector3 scale = new Vector3(m_scale.x + attenuate, m_scale.y, m_scale.z + attenuate);

        foreach (GameObject goUse in m_listGoScale)
        {
            goUse.transform.localScale = scale;
        }
    }

    /// <summary>
    /// Destroys only the two material copies; the bool cast uses Unity's test for whether the
    /// object still exists.
    /// </summary>
    public void Dispose()
    {
        if (false != (bool)m_matNormalCopy)
        {
            Destroy(m_matNormalCopy);
        }
        if (false != (bool)m_matSelectCopy)
        {
            Destroy(m_matSelectCopy);
        }
    }

    public void OnStart(Vector3 pos, int range, TYPE type)
    {
        // Activation comes first because a coroutine cannot be started on an inactive object.
        this.gameObject.SetActive(true);

        this.StartCoroutine(this.FadeIn(pos, range, type));
    }

    public void OnEnd()
    {
        if (false == this.gameObject.activeSelf)
        {
            return;
        }

        this.StartCoroutine(FadeOut());
    }

    IEnumerator FadeIn(Vector3 pos, int range, TYPE type)
    {
        // The previous state is kept before claiming IN, so a running FadeOut sees the change and
        // stops.
        FADE fadeLast = m_fade;
        m_fade = FADE.IN;

        // Gives a running fade-out one frame to notice IN and stop before the tiles are rebuilt.
        if(FADE.OUT == fadeLast)
        {
            yield return null;   // OUT中にOUTへの変更はありえない.
        }

        // 初期処理.
        this.ClearUseList();

        // 必要な座標を作る.
        switch (type)
        {
            // Each layout fills m_listGoUse through AddGoUse; the ENEMY layout may also request
            // move mode when it finds nothing.
            case TYPE.RANGE: this.OnStartRange(pos, range); break;
            case TYPE.DIRECTION: this.OnStartDirection(pos, range); break;
            case TYPE.DIRECTION_EVEMY: this.OnStartDirectionEnemy(pos, range); break;
            case TYPE.POINT: this.OnStartPoint(pos); break;
            case TYPE.ENEMY: this.OnStartEnemy(pos, range); break;
            default:
                Debug.LogWarning("unknown type :" + type.ToString());
                break;
        }

        // フェードイン.
        UnityEngine.Color colorNormal = m_colorNormalDefault;
        UnityEngine.Color colorSelect = m_colorSelectDefault;
        colorNormal.a = 0.0f;
        colorSelect.a = 0.0f;

        // With alpha 1.0 the normal step is 1/7.5 ≈ 0.133, so Min clamps it to full on the eighth
        // frame, while the select step of 1/15 takes all 15 frames.
        float alphaAttenuateNormal = m_colorNormalDefault.a / (FADE_COUNT / 2.0f);
        float alphaAttenuateSelect = m_colorSelectDefault.a / (FADE_COUNT / 1.0f);
        for (int i = 0; i < FADE_COUNT; ++i)
        {
            colorNormal.a = UnityEngine.Mathf.Min(colorNormal.a + alphaAttenuateNormal, m_colorNormalDefault.a);
            m_matNormalCopy.color = colorNormal;

            colorSelect.a = UnityEngine.Mathf.Min(colorSelect.a + alphaAttenuateSelect, m_colorSelectDefault.a);
            m_matSelectCopy.color = colorSelect;

            yield return null;
        }

        m_matNormalCopy.color = m_colorNormalDefault;
        m_matSelectCopy.color = m_colorSelectDefault;
        m_fade = FADE.NONE;
    }

    IEnumerator FadeOut()
    {
        for (int i = 0; i <= FADE_COUNT; ++i)
        {
            // Waits, for at most FADE_COUNT + 1 frames (a fade-in that first waited a frame for a
            // fade-out), for any fade-in to finish, so a quick OnEnd still lets the tiles appear
            // before they fade.
            if (FADE.NONE == m_fade)
            {
                break;
            }

            yield return null;
        }

        // From here on, a FadeIn start changes m_fade and ends this coroutine at the next check.
        m_fade = FADE.OUT;

        float alphaAttenuateNormal = m_colorNormalDefault.a / (FADE_COUNT / 2.0f);
        float alphaAttenuateSelect = m_colorSelectDefault.a / (FADE_COUNT / 1.0f);
        UnityEngine.Color colorNormal = m_colorNormalDefault;
        UnityEngine.Color colorSelect = m_colorSelectDefault;

        for (int i = 0; i < FADE_COUNT; ++i)
        {
            colorNormal.a = UnityEngine.Mathf.Max(colorNormal.a - alphaAttenuateNormal, 0.0f);
            m_matNormalCopy.color = colorNormal;

            colorSelect.a = UnityEngine.Mathf.Max(colorSelect.a - alphaAttenuateSelect, 0.0f);
            m_matSelectCopy.color = colorSelect;

            yield return null;

            // A new FadeIn has taken over and sets the colours and tiles itself, so this run stops
            // without clearing or hiding anything.
            if (FADE.OUT != m_fade)
            {
                yield break;
            }
        }

        m_matNormalCopy.color = m_colorNormalDefault;
        m_matSelectCopy.color = m_colorSelectDefault;

        // Tiles return to the pool and the highlight is dropped before the object is hidden.
        this.ClearUseList();
        this.gameObject.SetActive(false);
    }

    /// <summary>
    /// Move and stay both repeat the hit test on every event, so the highlight follows the finger.
    /// </summary>
    public void OnTouchMove(bsTouchData touchData)
    {
        // 選択する.短時間かチェックあり.
        this.TrySelect(touchData, true);
    }

    public void OnTouchStay(bsTouchData touchData)
    {
        // 選択する.短時間かチェックあり.
        this.TrySelect(touchData, true);
    }

    /// <summary>
    /// The end of a touch selects without the hold time, so a quick tap counts. A tile selected
    /// here reports its chip and requests move mode, which dunInputTouch.Update applies next,
    /// ending this display through OnEnd.
    /// </summary>
    public void OnTouchEnd(bsTouchData touchData)
    {
        // 選択する.短時間かチェック無し.
        this.TrySelect(touchData, false);

        if (null != m_goSelect)
        {
            // 選択マスの位置.
            UnityEngine.Vector3 posChip = m_goSelect.transform.position;
            // チップ座標に変換.
            bsPoint point = dunOpeBase.WorldToChip(posChip);
            Debug.Log(string.Format("dunInputRange.OnTouchEnd -> Select grid({0}, {1})", point.X, point.Y));

            // 入力情報を更新.
            dunManager.Instance.InputAdapter.SelectPoint(point);
            // 移動モードへ切り替えを要求.
            this.DunInputTouch.RequestMode = dunInputTouch.MODE.MOVE;
        }
    }

    /// <summary>
    /// A cancelled touch only drops the highlight, and no point is reported.
    /// </summary>
    public void OnTouchCancel(bsTouchData touchData)
    {
        this.ClearSelect();
    }

    /// <summary>
    /// Highlights the first used tile whose collider the touch ray hits, in list order and not by
    /// distance; a refused touch, a missing ray or no hit clears the highlight.
    /// </summary>
    private void TrySelect(bsTouchData touchData, bool waitTimeEnable)
    {
        if (false == this.IsSelectable(touchData, waitTimeEnable))
        {
            this.ClearSelect();
            return;
        }

        // 表示されたマスのレイヤーに対してレイキャストを実行.
        UnityEngine.Ray ray;
        if (false != dunInputUtil.GetCameraRay(touchData.PositionCur, out ray))
        {
            foreach (GameObject goUse in m_listGoUse)
            {
                if (null == goUse.collider)
                {
                    continue;
                }

                UnityEngine.RaycastHit hit;
                // The ray is tested only against these tile colliders, up to 1000 units, so other
                // scene objects cannot block or take the hit.
                if (false == goUse.collider.Raycast(ray, out hit, 1000.0f))
                {
                    continue;
                }

                // だれかに当たった.
                this.SetSelect(goUse);
                return;
            }
        }

        this.ClearSelect();
    }

    /// <summary>
    /// マスを選択出来るかどうか.
    /// </summary>
    private bool IsSelectable(bsTouchData touchData, bool waitTimeEnable)
    {
        // Selection is refused without a parent touch handler, for touches that began on the 2D
        // GUI, for holds shorter than TouchBeginWait when asked, and while two or more fingers are
        // down.
        if (null == this.DunInputTouch)
        {
            return false;
        }

        // GUI上にいるなら選択はしない.
        if (false != this.DunInputTouch.IsOnTouchBeginGui2D)
        {
            return false;
        }

        // 短時間なら選択はしない.
        if (false != waitTimeEnable && this.DunInputTouch.TouchBeginWait > (Time.time - touchData.TimeStart))
        {
            // Example: a wait of 0.2 s and a touch begun 0.1 s ago give 0.2 > 0.1, so the touch is
            // refused until it has been held 0.2 s.
            return false;
        }

        // ２点以上のタッチは選択はしない.
        if (2 <= bsSingleton<bsInputTouch>.Instance.TouchCount)
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// 選択マス群の作成.範囲自体.
    /// </summary>
    private void OnStartRange(Vector3 pos, int range)
    {
        // Covers a square of (2·range+1)² tiles centred on pos, one world unit per chip; range 1
        // gives 9 tiles, and range 0 gives only the centre.
        for (int y = -range; y < range + 1; ++y)
        {
            for (int x = -range; x < range + 1; ++x)
            {
                UnityEngine.Vector3 posDraw = pos;
                posDraw.x += x;
                posDraw.z += y;
                this.AddGoUse(posDraw, false);
            }
        }
    }

    /// <summary>
    /// 選択マス群の作成.範囲.
    /// </summary>
    private void OnStartDirection(Vector3 pos, int range)
    {
        // Makes two passes over the eight rays from pos. Pass 0 marks each ray (flgEnemy) that
        // holds a visible monster before it is blocked, and pass 1 adds that ray's tiles. flgStop
        // is new in each pass, so both passes stop a ray at the same blocked chip.
        dunInputAdapter.UseElement element = dunManager.Instance.InputAdapter.element;
        bool[] flgEnemy = new bool[9];

        for (int kind = 0; kind < 2; ++kind)
        {
            bool[] flgStop = new bool[9];
            // i is the distance in chips, from 1 to range, so every ray grows by one step each
            // round.
            for (int i = 1; i < range + 1; ++i)
            {
                for (int j = 0; j < 9; ++j)
                {
                    if (4 == j)
                    {
                        continue;   // 中心はスルー.
                    }
                    if (true == flgStop[j])
                    {
                        continue;   // すでに走査済み方向なのでスルー.
                    }

                    // 走査対象.
                    bsPoint chip = new bsPoint(j % 3 - 1, j / 3 - 1); // 周囲９方向.
                    // j encodes the offset as (j % 3 − 1, j / 3 − 1): j = 5 gives (1, 0), j = 7
                    // gives (0, 1), and j = 4 is the skipped centre; scaling by i moves along the
                    // ray.
                    chip.X *= i;
                    chip.Y *= i;

                    Vector3 targetPos = pos;
                    targetPos.x = (targetPos.x + chip.X);
                    // Chip Y runs opposite to world z, so j = 7 at i = 2 lands at z − 2.
                    targetPos.z = (targetPos.z + (-chip.Y));
                    bsPoint targetPoint = dunOpeBase.WorldToChip(targetPos);

                    GridSimu gs = dunManager.Instance.MapManager.Simulator.GetGrid(targetPoint);
                    if (null != gs.Object)
                    {
                        // オブジェクトがある.
                        dunOpeObject ope_object = gs.Object;
                        if(ope_object.isGate())
                        {
                            // マップオブジェクト.
                            dunOpeObjectGate ope_object_gate = ope_object as dunOpeObjectGate;
                            // A locked gate ends the ray before the grid test, and no tile is
                            // added on it.
                            if(ope_object_gate.Rock)
                            {
                                // 通過不可だ.
                                flgStop[j] = true;
                                continue;
                            }
                        }
                    }

                    IGrid grid = gs.Grid;
                    // A missing grid or GRID_TYPE.NULL also ends the ray without adding a tile.
                    if(null == grid || GRID_TYPE.NULL == grid.GetType())
                    {
                        flgStop[j] = true;
                    }
                    else
                    {
                        switch (kind)
                        {
                            case 0:
                                {
                                    // 敵の有無を調べる.
                                    if (this.IsExistVisibleEnemy(targetPoint))
                                    {
                                        flgEnemy[j] = true;
                                    }
                                }
                                break;
                            case 1:
                                {
                                    // 選択マスを追加.
                                    if (false == this.CheckDir(pos, targetPos, element.dir))
                                    {
                                        // This continue moves to the next direction, not the next
                                        // pass; a tile outside the chosen direction is skipped but
                                        // does not end the ray.
                                        continue;
                                    }

                                    // flgEnemy[j] comes from pass 0, so every tile of a ray with a
                                    // monster pulses, not only the monster's tile.
                                    this.AddGoUse(targetPos, flgEnemy[j]);
                                }
                                break;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Walks the same eight rays as OnStartDirection, but in one pass. It reads the grid from the
    /// map data before the gate check and pulses only tiles that hold a visible monster themselves.
    /// Locked gates and missing grids end a ray; monsters do not.
    /// </summary>
    private void OnStartDirectionEnemy(Vector3 pos, int range)
    {
        dunInputAdapter.UseElement element = dunManager.Instance.InputAdapter.element;
        bool[] flgStop = new bool[9];

        for (int i = 1; i < range + 1; ++i)
        {
            for (int j = 0; j < 9; ++j)
            {
                if (4 == j)
                {
                    continue;   // 中心はスルー.
                }
                if (true == flgStop[j])
                {
                    continue;   // すでに走査済み方向なのでスルー.
                }

                // 走査対象.
                bsPoint chip = new bsPoint(j % 3 - 1, j / 3 - 1); // 周囲９方向.
                chip.X *= i;
                chip.Y *= i;

                Vector3 targetPos = pos;
                targetPos.x = (targetPos.x + chip.X);
                targetPos.z = (targetPos.z + (-chip.Y));
                bsPoint targetPoint = dunOpeBase.WorldToChip(targetPos);
                IGrid grid = dunManager.Instance.MapManager.GetData().GetGrid(targetPoint);

                if (null == grid || GRID_TYPE.NULL == grid.GetType())
                {
                    // グリッドが無ければ通過不可.
                    flgStop[j] = true;
                }
                else
                {
                    // オブジェクトチェック.
                    GridSimu gs = dunManager.Instance.MapManager.Simulator.GetGrid(targetPoint);
                    if (null != gs.Object)
                    {
                        // オブジェクトがある.
                        dunOpeObject ope_object = gs.Object;
                        if (ope_object.isGate())
                        {
                            // マップオブジェクト.
                            dunOpeObjectGate ope_object_gate = ope_object as dunOpeObjectGate;
                            if (ope_object_gate.Rock)
                            {
                                // 通過不可.
                                flgStop[j] = true;
                                continue;
                            }
                        }
                    }

                    // 選択可能.
                    if (true == this.CheckDir(pos, targetPos, element.dir))
                    {
                        bool flgExistEnemy = this.IsExistVisibleEnemy(targetPoint);
                        this.AddGoUse(targetPos, flgExistEnemy);
                    }
                }
            }
        }
    }

    /// <summary>
    /// True only when the chip's simulator grid holds a party that is visible and is a
    /// dunOpePartyMonster; hidden parties count as empty.
    /// </summary>
    private bool IsExistVisibleEnemy(bsPoint point)
    {
        GridSimu gs = dunManager.Instance.MapManager.Simulator.GetGrid(point);
        if (null == gs)
        {
            return false;
        }

        dunOpeParty party = gs.Party;
        if (null == party)
        {
            return false;
        }

        if (false == party.Visible)
        {
            // 非表示敵なら進むのを許可する.
            return false;
        }

        // モンスターじゃない.
        if (false == (party is dunOpePartyMonster))
        {
            return false;
        }

        return true;
    }

    /// <summary>
    /// 指での決定方向に対して、指定座標がスタート座標に対して方向上か.
    /// </summary>
    private bool CheckDir(Vector3 start, Vector3 pos, dunInputAdapter.DIR dir)
    {
        // Both points go through MapManager.WorldToChip, so the tests compare chip coordinates.
        bsPoint chipStart = bsSingleton<dunManager>.Instance.MapManager.WorldToChip(start.x, start.z);
        bsPoint chipPos = bsSingleton<dunManager>.Instance.MapManager.WorldToChip(pos.x, pos.z);

        switch (dir)
        {
            // DIR.NULL accepts every tile and keeps all eight rays. Otherwise a straight direction
            // needs a shared axis, and a diagonal needs both coordinates to differ the stated way;
            // for example, RU from (3, 3) accepts (5, 5) but not (5, 3).
            case dunInputAdapter.DIR.NULL: return true;  // POINT.
            case dunInputAdapter.DIR.U: if (chipStart.X == chipPos.X && chipStart.Y < chipPos.Y) { return true; } break;
            case dunInputAdapter.DIR.D: if (chipStart.X == chipPos.X && chipStart.Y > chipPos.Y) { return true; } break;
            case dunInputAdapter.DIR.L: if (chipStart.X > chipPos.X && chipStart.Y == chipPos.Y) { return true; } break;
            case dunInputAdapter.DIR.R: if (chipStart.X < chipPos.X && chipStart.Y == chipPos.Y) { return true; } break;
            case dunInputAdapter.DIR.RU: if (chipStart.X < chipPos.X && chipStart.Y < chipPos.Y) { return true; } break;
            case dunInputAdapter.DIR.RD: if (chipStart.X < chipPos.X && chipStart.Y > chipPos.Y) { return true; } break;
            case dunInputAdapter.DIR.LU: if (chipStart.X > chipPos.X && chipStart.Y < chipPos.Y) { return true; } break;
            case dunInputAdapter.DIR.LD: if (chipStart.X > chipPos.X && chipStart.Y > chipPos.Y) { return true; } break;
        }

        return false;
    }

    /// <summary>
    /// 選択マス群の作成.指定位置指定.
    /// </summary>
    private void OnStartPoint(Vector3 pos)
    {
        Debug.Log(pos);
        this.AddGoUse(pos, false);
    }

    /// <summary>
    /// 選択マス群の作成.敵指定.
    /// </summary>
    private void OnStartEnemy(Vector3 pos, int range)
    {
        // Monsters are matched by their NextPoint chip, but each tile is placed at the monster's
        // current transform position.
        bsPoint point = dunOpeBase.WorldToChip(pos);

        foreach (dunOpeParty party in bsSingleton<dunManager>.Instance.Holder.m_party)
        {
            dunOpePartyMonster monster = party as dunOpePartyMonster;
            if (null == monster)
            {
                continue;
            }
            // The monster must lie in the square of ±range chips; for example, pos at chip (10,
            // 10) with range 3 accepts X and Y from 7 to 13.
            if (false == (point.X - range <= monster.NextPoint.X && point.X + range >= monster.NextPoint.X &&
                          point.Y - range <= monster.NextPoint.Y && point.Y + range >= monster.NextPoint.Y))
            {
                continue;
            }

            this.AddGoUse(monster.transform.position, false);
        }

        // This runs inside FadeIn; with no monster in reach it asks dunInputTouch to return to
        // move mode, which then ends this display through OnEnd.
        if(0 == this.m_listGoUse.Count)
        {
            // 敵を一体も表示していない.
            this.DunInputTouch.RequestMode = dunInputTouch.MODE.MOVE;
        }
    }

    /// <summary>
    /// GO作成.
    /// </summary>
    private GameObject CreateGO()
    {
        // Pool cubes start hidden under this object, with the base scale and the shared normal
        // material.
        GameObject goUse = UnityEngine.GameObject.CreatePrimitive(PrimitiveType.Cube);
        goUse.transform.parent        = this.gameObject.transform;
        goUse.transform.localPosition = UnityEngine.Vector3.zero;
        goUse.transform.localScale    = m_scale;
        goUse.renderer.material = m_matNormalCopy;
        goUse.SetActive(false);
        return goUse;
    }

    /// <summary>
    /// GO取得.
    /// </summary>
    private GameObject GetGoFree()
    {
        // The pool never limits the tile count: an empty stack makes a new cube, and ClearUseList
        // later pushes it too, so the pool grows to the largest layout seen.
        if (0 < m_stackGoFree.Count)
        {
            return m_stackGoFree.Pop();
        }

        return this.CreateGO();
    }

    /// <summary>
    /// 使用リストに追加.
    /// </summary>
    private void AddGoUse(Vector3 pos, bool isScale)
    {
        GameObject goUse = this.GetGoFree();

        goUse.transform.position   = pos;
        // Scale is reset because the pulse in Update may have left a pooled tile at another size.
        goUse.transform.localScale = m_scale;
        goUse.SetActive(true);

        m_listGoUse.Add(goUse);

        if (true == isScale)
        {
            m_listGoScale.Add(goUse);
        }
    }

    /// <summary>
    /// 使用リストをクリア.
    /// </summary>
    private void ClearUseList()
    {
        // The highlight is dropped first, so the tile goes back to the normal material before it
        // is pooled.
        this.ClearSelect();

        foreach (GameObject goUse in m_listGoUse)
        {
            goUse.SetActive(false);
            m_stackGoFree.Push(goUse);
        }
        m_listGoUse.Clear();

        m_listGoScale.Clear();
    }

    /// <summary>
    /// Only one tile can show the select material, so the previous one is restored first.
    /// </summary>
    private void SetSelect(GameObject go)
    {
        this.ClearSelect();

        m_goSelect = go;
        m_goSelect.renderer.material = m_matSelectCopy;
    }

    private void ClearSelect()
    {
        if (null == m_goSelect)
        {
            return;
        }

        m_goSelect.renderer.material = m_matNormalCopy;
        m_goSelect = null;
    }
}
