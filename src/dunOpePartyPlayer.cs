/*
 * Drives the player's party in the dungeon: each Think call turns the pending input event into an
 * ActionEvent, first checking for sleep and paralysis and waiting while any model is still moving
 * between cells. Think also places the target marker and sets its color for the input. A queued
 * input in InputEventSenko is promoted into InputEvent at the start of Think, and each Think_
 * handler clears InputEvent once it has built its action. The class also applies gold, jewel and
 * experience rewards to the shared user data with bonus multipliers, and copies saved status bits
 * onto members at setup. Death, ash and extinct statuses change zone priority, hide figures and
 * put grave or ash units on pedestals, followed by a formation shift and a face UI refresh.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

//! プレイヤーパーティ
public sealed class dunOpePartyPlayer : dunOpePartyPlayerBase
{
    //! ターゲットマーカーオブジェクト
    GameObject m_targetObject;

    //! 死体オブジェクトの名前
    static readonly string GO_GRAVE = "grave";

    //! 灰オブジェクトの名前
    static readonly string GO_ASH = "ash";

    //! ターゲットマーカーのモード
    TARGETMARKER_MODE m_targetMarkerMode;

    /////////////////////////////////
    // プロパティ.

    //! 移動入力イベント
    public dunEvent InputEvent { get; set; }

    //! 移動入力イベント閑子用
    public dunEvent InputEventSenko { get; set; }

    //! 追加経験値
    public int AdditinalExp { get; set; }

    //! 装備変更情報
    public EquipChangeInfo EquipChange { get; set; }

    //! 戦闘不能判定
    public bool IsDowned
    {
        get
        {
            // Returns true when no member is both above zero HP and not petrified. Null slots are
            // skipped, and Find on an empty list yields null, so an empty party also counts as
            // downed.
            return Members.Find(e =>
            {
                if (e == null)
                {
                    return false;
                }

                return (0 < e.NowHP) && (!e.Apply.IsSts(Table.eStatusTable.STONE));
            }) == null;
        }
    }

    //! 迷子判定
    public bool IsLost
    {
        get
        {
            // True as soon as any non-null member carries the EXTINCT status.
            return Members.Find(e => e != null && e.Apply.IsSts(Table.eStatusTable.EXTINCT)) != null;
        }
    }

    //! 移動可能かどうか
    public bool IsMovable
    {
        get
        {
            // Party-wide sleep blocks movement before any member is looked at.
            if (Apply.IsSts(Table.eStatusTable.SLEEP))
            {
                return false;
            }

            // Movable needs at least one non-null member whose HP is not zero and who is neither
            // petrified nor paralyzed. The loop stops at the first such member.
            bool ret = false;
            foreach (var i in Members)
            {
                if (i == null)
                {
                    continue;
                }

                if (i.NowHP == 0)
                {
                    continue;
                }

                if (i.Apply.IsSts(Table.eStatusTable.STONE))
                {
                    continue;
                }

                if (i.Apply.IsSts(Table.eStatusTable.PARALYSIS))
                {
                    continue;
                }

                ret = true;
                break;
            }
            return ret;
        }
    }

    //! 蘇生結果のリスト
    public List<RevivalResult> RevivalResultList { get; set; }

    /// <summary>
    /// ターゲットマーカーオブジェクトを取得.
    /// </summary>
    public GameObject GetTargetMarker()
    {
        // Uses Unity's overloaded bool check, so the marker is created lazily and is created again
        // if the previous instance was destroyed.
        if (!m_targetObject)
        {
            Table.MvTable_ResourceTable.Param prm = bsSingleton<gdTableHolder>.Instance.Resource.Item(Table.eResourceTable.mpdf);
            m_targetObject = GameObject.Instantiate(bsResourceManager.LoadSyncDownload<GameObject>(Table.eResourceTable.mpdf, gdAssetBundleHolder.SCOPE.SCENE)) as GameObject;
            // New markers start opaque white, which matches the MOVE color. MOVE is also the
            // default value of m_targetMarkerMode, so the setter does not need to recolor on the
            // first MOVE.
            foreach (var mt in m_targetObject.gameObject.renderer.materials)
            {
                mt.color = new Color(1f, 1f, 1f, 1f);
            }
        }
        return m_targetObject;
    }

    /// <summary>
    /// ターゲットマーカーのモード.
    /// </summary>
    public TARGETMARKER_MODE TargetMarkerMode
    {
        get
        {
            return m_targetMarkerMode;
        }

        set
        {
            // Recolors only when the mode actually changes: ATTACK paints every material red, and
            // any other mode paints them white.
            if (m_targetMarkerMode != value)
            {
                m_targetMarkerMode = value;

                GameObject go = GetTargetMarker();
                if (m_targetMarkerMode == TARGETMARKER_MODE.ATTACK)
                {
                    foreach (var mt in go.gameObject.renderer.materials)
                    {
                        mt.color = new Color(1f, 0f, 0f, 1f);
                    }
                }
                else
                {
                    foreach (var mt in go.gameObject.renderer.materials)
                    {
                        mt.color = new Color(1f, 1f, 1f, 1f);
                    }
                }
            }
        }
    }

    /// <summary>
    /// コンストラクタ.
    /// </summary>
    public dunOpePartyPlayer()
    {
        // The player name color comes from the dungeon log color settings when a dungeon manager
        // exists; otherwise it falls back to white 0xFFFFFF.
        if (bsSingleton<dunManager>.Instance != null)
        {
            NameColor = GetHEXFromColor(bsSingleton<dunManager>.Instance.Param.LogColorParam.m_colorPlayer);
        }
        else
        {
            NameColor = 0xFFFFFF;
        }
    }

    /** シンク */
    public override void Think()
    {
        // 眠っていたら移動しない.
        if (Apply.IsSts(Table.eStatusTable.SLEEP))
        {
            // A sleeping party still submits an ACT_MOVE to its own current Point, so the turn
            // advances with a stay-in-place action. InputEvent is left untouched, so the pending
            // input resumes once the party wakes.
            dunEventActMove actMove = new dunEventActMove();
            actMove.EventId = EventId.ACT_MOVE;
            actMove.Serial = Serial;
            actMove.Point = Point;
            ActionEvent = actMove;
            SetNotMovableLog(Table.eStringDownloadTable.DUNLog_ThinkNotMovableSleep);
            return;
        }

        // メンバー全員がマヒしていたら移動しない.
        bool isParalysisMemberSurvive = false;
        // Looks for any non-null member whose HP is not zero and who is not paralyzed. If the only
        // living members are paralyzed, the party stays in place the same way as when sleeping.
        // Unlike IsMovable, petrification is not checked here.
        foreach (var i in Members)
        {
            if (i == null)
            {
                continue;
            }

            if (i.NowHP == 0)
            {
                continue;
            }

            if (!i.Apply.IsSts(Table.eStatusTable.PARALYSIS))
            {
                isParalysisMemberSurvive = true;
                break;
            }
        }

        if (!isParalysisMemberSurvive)
        {
            dunEventActMove actMove = new dunEventActMove();
            actMove.EventId = EventId.ACT_MOVE;
            actMove.Serial = Serial;
            actMove.Point = Point;
            ActionEvent = actMove;
            SetNotMovableLog(Table.eStringDownloadTable.DUNLog_ThinkNotMovableParalysis);
            return;
        }

        if (InputEventSenko != null)
        {
            // A queued physical attack becomes the current input only if the target grid holds a
            // monster party at this moment; otherwise it is dropped.
            if (InputEventSenko.EventId == EventId.INP_PHYSIC)
            {
                dunEventInpPhysic inp = (dunEventInpPhysic)InputEventSenko;
                dunOpeParty party = bsSingleton<dunManager>.Instance.MapManager.Simulator.GetGrid(inp.Point.X, inp.Point.Y).Party;
                if (party is dunOpePartyMonster)
                {
                    InputEvent = InputEventSenko;
                }
            }
            else
            {
                // Any other queued input replaces whatever InputEvent was pending.
                InputEvent = InputEventSenko;
            }

            // The queue is emptied whether or not its event was promoted.
            InputEventSenko = null;
        }

        if (InputEvent == null)
        {
            // With nothing to do, the marker is hidden and no ActionEvent is produced this call.
            GetTargetMarker().SetActive(false);
            return;
        }

        // マスに到達してないなら処理しない.
        foreach (var i in Models)
        {
            // If any pedestal is still busy, the model has not reached its cell yet, so Think
            // returns and keeps InputEvent for the next call to retry.
            if (i.Value.Pedestal.Busy)
            {
                return;
            }
        }

        // Shows the marker for move and physical attack inputs: it is detached from its parent,
        // placed at the target cell's world position, given unit scale, and colored by mode. Every
        // other input hides it.
        switch (InputEvent.EventId)
        {
            case EventId.INP_MOVE:
                {
                    dunEventInpMove inp = (dunEventInpMove)InputEvent;
                    GameObject goTargetMarker = GetTargetMarker();
                    goTargetMarker.transform.parent = null; // 解除.
                    goTargetMarker.transform.localPosition = ChipToWorld(inp.Point.X, inp.Point.Y);
                    goTargetMarker.transform.localScale = Vector3.one;
                    TargetMarkerMode = TARGETMARKER_MODE.MOVE;
                    goTargetMarker.SetActive(true);
                    break;
                }
            case EventId.INP_PHYSIC:
                {
                    dunEventInpPhysic inp = (dunEventInpPhysic)InputEvent;
                    GameObject goTargetMarker = GetTargetMarker();
                    goTargetMarker.transform.parent = null; // 解除.
                    goTargetMarker.transform.localPosition = ChipToWorld(inp.Point.X, inp.Point.Y);
                    goTargetMarker.transform.localScale = Vector3.one;
                    TargetMarkerMode = TARGETMARKER_MODE.ATTACK;
                    goTargetMarker.SetActive(true);
                    break;
                }
            default:
                GetTargetMarker().SetActive(false);
                break;
        }

        // Event ids not listed here leave InputEvent set and produce no ActionEvent.
        switch (InputEvent.EventId)
        {
            case EventId.INP_MOVE: Think_INP_MOVE(); break;
            case EventId.INP_TURN: Think_INP_TURN(); break;

            case EventId.INP_PHYSIC: Think_INP_PHYSIC(); break;
            case EventId.INP_LONGRANGE: Think_INP_LONGRANGE(); break;
            case EventId.INP_SPELL: Think_INP_SPELL(); break;
            case EventId.INP_ITEM: Think_INP_ITEM(); break;

            case EventId.INP_ARROW: Think_INP_ARROW(); break;
            case EventId.INP_OPENTB: Think_INP_OPENTB(); break;
            case EventId.INP_OPENST: Think_INP_OPENST(); break;
            case EventId.INP_PICKUP: Think_INP_PICKUP(); break;

            case EventId.INP_EQUIP: Think_INP_EQUIP(); break;
        }
    }

    /** AIに渡す行動を削除する */
    public override void ClearInputEvent()
    {
        // The marker stays visible while an input is still queued, because the next Think will
        // show that input's target.
        InputEvent = null;
        if (InputEventSenko == null)
        {
            GetTargetMarker().SetActive(false);
        }
    }

    /** パーティメンバーにゴールドを考慮したゴールドを加算する */
    public override void AddGold(int value, int steal)
    {
        // The multiplier starts at 1 plus the GOLD and GOLD_STONE revisions as percent, and each
        // active buff adds its table value minus 1. Example: revisions 10 and 20 give 1.3, and a
        // GOLD buff of 1.5 raises it to 1.8, so a value of 100 becomes 180. The steal amount is
        // added later without the multiplier.
        float add_param = 1.0f;
        add_param += (GetRev(dunOpePartyApplyRev.TYPE.GOLD) + GetRev(dunOpePartyApplyRev.TYPE.GOLD_STONE)) * 0.01f;
        if (bsSingleton<gdUserData>.Instance.Common.IsBuffEffectExist(Table.eBuffEffectTable.GOLD))
        {
            Table.MvTable_BuffEffectTable.Param prm_buff_effect = bsSingleton<gdTableHolder>.Instance.BuffEffect.Item(Table.eBuffEffectTable.GOLD);
            add_param += prm_buff_effect.m_value - 1.0f;
        }
        if (bsSingleton<gdUserData>.Instance.Common.IsBuffEffectExist(Table.eBuffEffectTable.SHORTTIME_GOLD))
        {
            Table.MvTable_BuffEffectTable.Param prm_buff_effect = bsSingleton<gdTableHolder>.Instance.BuffEffect.Item(Table.eBuffEffectTable.SHORTTIME_GOLD);
            add_param += prm_buff_effect.m_value - 1.0f;
        }
        // 入手ボーナス
        value = (int)(value * add_param);

        // 所持金に足す
        bsSingleton<gdUserData>.Instance.Common.GoldWallet += value + steal;
        // The log and the wallet both use the boosted value plus steal.
        string format = dunUtil.GetDlString(Table.eStringDownloadTable.DUNLog_GetGold);
        bsSingleton<dunManager>.Instance.UILog.SetString(string.Format(format, dunUtil.GetLogGold(value + steal)));

        dunUIInfoStatus.GetInstance().StartEffectGold();
    }

    /** パーティにWJを追加する */
    public override void AddJewel(int value)
    {
        // The multiplier is fixed at 1, so value passes through unchanged. Zero or negative
        // amounts add nothing and produce no log or effect.
        float add_param = 1.0f;
        if (value > 0)
        {
            // 入手ボーナス
            value = (int)(value * add_param);

            // 所持WJに足す
            bsSingleton<gdUserData>.Instance.Common.Jewel += value;
            string format = "{0} WJ was found.";
            bsSingleton<dunManager>.Instance.UILog.SetString(string.Format(format, dunUtil.GetLogGold(value)));

            dunUIInfoStatus.GetInstance().StartEffectJewel();
        }
    }

    /** パーティメンバーに経験値を加算する */
    public override void AddExp(int value)
    {
        // プレイヤーレベルによるボーナス
        int playerLevel = bsSingleton<gdUserData>.Instance.Common.Level;
        // Level 15 gives a ratio of 9, 14 gives 7, and 13 gives 5. Other levels lerp from 0 to 4
        // across levels 5 to 12, with InverseLerp clamping, so levels up to 5 give 0 and 12 or any
        // level above 15 gives 4. Example: level 8 gives 3/7 of 4, about 1.714.
        float expRatioBonus = 0.0f;

        //ここでのLevelはプレイヤーのLevel(dunOpePartyPlayer)なので、パーティーの平均レベル反映はしないでね

        if (playerLevel == 15)
        {
            expRatioBonus = 9.0f;
        }
        else if (playerLevel == 14)
        {
            expRatioBonus = 7.0f;
        }
        else if (playerLevel == 13)
        {
            expRatioBonus = 5.0f;
        }
        else
        {
             expRatioBonus = Mathf.Lerp(0f, 4f, Mathf.InverseLerp(5f, 12f, playerLevel));
        }

        // The ratio is added on top of the base value, so a ratio of 9 makes the value tenfold.
        // Example: 100 at level 8 becomes 100 + 171 = 271.
        value += Mathf.RoundToInt(value * expRatioBonus);

        // EXPストーンによる計算
        float add_param = 1.0f;
        // A second multiplier works the same way as for gold: the MEM_E and EXP_STONE revisions
        // count as percent, and each active buff adds its value minus 1. The cast to int truncates
        // the result.
        add_param += (GetRev(dunOpePartyApplyRev.TYPE.MEM_E) +
                    GetRev(dunOpePartyApplyRev.TYPE.EXP_STONE)) * 0.01f;
        if (bsSingleton<gdUserData>.Instance.Common.IsBuffEffectExist(Table.eBuffEffectTable.EXP))
        {
            Table.MvTable_BuffEffectTable.Param prm_buff_effect = bsSingleton<gdTableHolder>.Instance.BuffEffect.Item(Table.eBuffEffectTable.EXP);
            add_param += prm_buff_effect.m_value - 1.0f;
        }
        if (bsSingleton<gdUserData>.Instance.Common.IsBuffEffectExist(Table.eBuffEffectTable.SHORTTIME_EXP))
        {
            Table.MvTable_BuffEffectTable.Param prm_buff_effect = bsSingleton<gdTableHolder>.Instance.BuffEffect.Item(Table.eBuffEffectTable.SHORTTIME_EXP);
            add_param += prm_buff_effect.m_value - 1.0f;
        }
        value = (int)(value * add_param);

        // This is a lazy query, so it is evaluated again on each Count and foreach. Only non-null
        // members with HP above zero share the experience.
        var liveMembers = Members.Where(p => p != null && p.NowHP > 0);
        gdUserDataParty.PartyInfo prty = bsSingleton<gdUserData>.Instance.Party.ActiveParty;
        
        // Integer division splits the value evenly and drops the remainder. Example: 271 among 3
        // members gives 90 each, and 1 is lost. With no live members the share is 0.
        int valueSingleCalc = (liveMembers.Count() == 0) ? 0 : value / liveMembers.Count();   // 生存した数による計算
        foreach (var i in liveMembers)
        {
            // Each live member is mapped to its saved character through the active party's CharaId
            // at the member's DefPos, and the share is added to potential.aexp.
            gdCharacter ch = bsSingleton<gdUserData>.Instance.Character.Character[prty.CharaId[i.DefPos]];
            ch.potential.aexp += valueSingleCalc;
        }

        // Accumulates only what was actually handed out, e.g. 90 * 3 = 270, not the value before
        // the split.
        AdditinalExp += valueSingleCalc * liveMembers.Count();  // 閑子経験値は追加しない
    }

    /** HPの下限を取得する チュートリアルまたはDebug用の不死フラグが有効なら1、それ以外は0を返す */
    public override int GetHpLimit()
    {
        // The result is the HP floor: 1 in the tutorial, otherwise 1 or 0 depending on the
        // PlayerUndead parameter.
        if (bsSingleton<dunManager>.Instance.IsTutorial)
        {
            // チュートリアルダンジョンでは１を返す.
            return 1;
        }

        // 通常ダンジョンの場合は、Debug用のフラグの値を返す.
        return bsSingleton<dunManager>.Instance.Param.PlayerUndead ? 1 : 0;
    }

    //! 矢を打てるかどうか
    public bool IsShootArrow(int zone)
    {
        gdUserDataParty.PartyInfo prty = bsSingleton<gdUserData>.Instance.Party.ActiveParty;
        // Looks up the member currently at the given zone position. If there is none, or the
        // shared arrow count is zero or less, it cannot shoot.
        dunOpePartyMember member = Members.Find(e => e.NowPos == zone);
        if (member == null)
        {
            return false;
        }
        if (bsSingleton<gdUserData>.Instance.Dungeon.Player.Arrow <= 0)
        {
            return false;
        }
        gdCharacter ch = bsSingleton<gdUserData>.Instance.Character.Character[prty.CharaId[member.DefPos]];
        // The member can shoot if any weapon-type equipment entry refers to a weapon table row of
        // type BOW.
        foreach (var i in ch.equip.info)
        {
            if (i.type == bsSingleton<gdTableHolder>.Instance.ConstTable.EQUIP_TYPE_WEAPON)
            {
                Table.MvTable_WeaponTable.Param prm = bsSingleton<gdTableHolder>.Instance.Weapon.Item(i.id);
                if (prm.m_type == Table.eWeaponTable_Type.BOW)
                {
                    return true;
                }
            }
        }
        return false;
    }

    //! ユーザーデータの状態異常をパーティメンバーに反映する
    public void SetupUserDataStatus()
    {
        gdUserDataParty.PartyInfo prty = bsSingleton<gdUserData>.Instance.Party.ActiveParty;
        // Walks the active party slots, where -1 marks an empty slot, and pairs each character
        // with the member whose DefPos is that slot.
        for (int i = 0; i < prty.CharaId.Count; i++)
        {
            if (prty.CharaId[i] != -1)
            {
                gdCharacter ch = bsSingleton<gdUserData>.Instance.Character.Character[prty.CharaId[i]];
                dunOpePartyMember member = Members.Find(e => e.DefPos == i);
                if (member != null)
                {
                    bool is_ash = false;
                    // Each bit j set in potential.status, for j below eStatusTable.MAX, is
                    // appended to the member as status type j with init set to true.
                    for (int j = 0; j < Table.eStatusTable.MAX; j++)
                    {
                        if ((ch.potential.status & (1 << j)) == (1 << j))
                        {
                            Debug.Log("Initialize Status = " + i);
                            dunOpePartyApplySts info = new dunOpePartyApplySts(268435455, j, -1, 0, 0);
                            member.Apply.Append(true, info);
                            // A saved DEAD or ASH bit forces HP to 0 on both the saved character
                            // and the member, so the formation pass below moves them back.
                            if ((j == Table.eStatusTable.DEAD) ||
                                (j == Table.eStatusTable.ASH))
                            {
                                is_ash = true;
                            }
                        }
                    }

                    if (is_ash)
                    {
                        ch.potential.hp = 0;
                        member.NowHP = 0;
                    }
                }
            }
        }

        // Runs after all statuses are applied so that every zero-HP member is handled in one
        // shift.
        UpdateFormationWithDeadStatus();
    }

    //! キャラの死亡状態に合わせてずらす
    public void UpdateFormationWithDeadStatus()
    {
        // Collects model keys whose member has HP at or below zero and is not already sleeping, so
        // that members already handled are not processed twice. Nothing changes if no key is
        // found.
        List<int> keys = new List<int>();
        foreach (var i in Models)
        {
            if ((Members[i.Key].NowHP <= 0) && (!Members[i.Key].Sleep))
            {
                keys.Add(i.Key);
            }

        }
        if (keys.Count > 0)
        {
            // Passes init as true, so these deaths do not raise the saved death counter.
            CallbackDead(keys, true);

            // Zone.Shift reorders positions by priority. Each member's NowPos is then re-read from
            // the zone, and its pedestal is moved to the matching position marker before the
            // formation and face UI are refreshed.
            Zone.Shift();
            foreach (var i in Models)
            {
                Members[i.Key].NowPos = Zone.Index(i.Key);
                i.Value.Pedestal.transform.position = GetPositionMarker(i.Value.Pedestal.Shape, Members[i.Key].NowPos).transform.position;
            }
            SetFormation();

            CallbackShift();
        }
    }

    //! 迷子になった
    public override void CallbackLost()
    {

        // Lost members get LOST priority, and positions are shifted and applied before anything is
        // removed.
        foreach (var i in Members)
        {
            if (i == null)
            {
                continue;
            }

            if (i.Apply.IsSts(Table.eStatusTable.EXTINCT))
            {
                Zone.SetPrio(i.Index, dunOpePartyZone.PRIO.LOST);
            }
        }
        Zone.Shift();
        foreach (var i in Models)
        {
            Members[i.Key].NowPos = Zone.Index(i.Key);
            i.Value.Pedestal.transform.position = GetPositionMarker(i.Value.Pedestal.Shape, Members[i.Key].NowPos).transform.position;
        }

        // 迷子になったメンバーを削除する.
        Dictionary<int, Model> models = new Dictionary<int, Model>();
        // Rebuilds Models with compact keys from 0 upward. Lost members have their figure and
        // pedestal destroyed. Each survivor is re-keyed with ResetIndex, so member indices and
        // model keys stay aligned. Example: with members 0, 1 and 2 where 1 is lost, the model of
        // 2 becomes key 1.
        int count = 0;
        foreach (var i in Members)
        {
            if (i == null)
            {
                continue;
            }

            if (i.Apply.IsSts(Table.eStatusTable.EXTINCT))
            {
                GameObject.Destroy(Models[i.Index].Figure.gameObject);
                GameObject.Destroy(Models[i.Index].Pedestal.gameObject);
            }
            else
            {
                models.Add(count, Models[i.Index]);
                i.ResetIndex(count);
                ++count;
            }
        }

        // 迷ったキャラが含まれる辞書を入れ替える.
        Models = models;
        // Removing null and lost entries, with order kept, leaves each survivor at the list
        // position equal to its new key.
        Members.RemoveAll(n => n == null || n.Apply.IsSts(Table.eStatusTable.EXTINCT));

        SetFormation();
        CallbackShift();
    }

    //! 誰かが死んだ
    protected override void CallbackDead(List<int> keys, bool init)
    {
        // Members already sleeping are skipped. Each newly dead member is put to sleep, given DEAD
        // priority, and has its figure hidden.
        foreach (var i in keys)
        {
            if (Members[i].Sleep)
            {
                continue;
            }

            Members[i].OnSleep();
            Zone.SetPrio(i, dunOpePartyZone.PRIO.DEAD);
            Models[i].Figure.gameObject.SetActive(false);

            // Ash and extinct members get no grave unit on their pedestal.
            if (Members[i].Apply.IsSts(Table.eStatusTable.ASH) ||
                Members[i].Apply.IsSts(Table.eStatusTable.EXTINCT))
            {
                continue;
            }

            // The grave is named GO_GRAVE so that CallbackMemberStatus can find it by name and
            // destroy it on revival.
            dunUnitCommon unit = dunUnitCommonFactory.GetProduct(dunUnitCommonFactory.TYPE.GRAVE);
            unit.name = GO_GRAVE;
            Models[i].Pedestal.SetUnit(unit);

            // The saved death counter grows only for deaths outside initialization and while a
            // dungeon manager exists.
            if (!init && bsSingleton<dunManager>.Instance != null)
            {
                bsSingleton<gdUserData>.Instance.Character.Character[bsSingleton<gdUserData>.Instance.Party.ActiveParty.CharaId[Members[i].DefPos]].potential.dead++;
            }
        }
        // Called after figures and pedestal units change.
        Render.ResetRenderers();
    }

    //! パーティが全滅した
    protected override void CallbackDefeat()
    {
    }

    //! モデルが移動した
    protected override void CallbackShift()
    {
        // Base handling runs first, then the face UI is refreshed from this party.
        base.CallbackShift();
        cmnInitFaces.GetInstance().UpdatePartyInfo(this);
    }

    //! 状態
    protected override void CallbackMemberStatus(bool init, int index, dunOpePartyApplySts info, bool enable)
    {
        // 実績用の データを更新するかどうか
        base.CallbackMemberStatus(init, index, info, enable);

        // 死亡状態を足して、死亡所持アイテム判定が出来るが、メッセージは訂正対象が分からない為一律で「死亡」で似たしました
        if (enable && !init)
        {
            // Only a status newly enabled outside initialization raises an achievement counter:
            // DEAD maps to CHARA_DEAD and ASH to CHARA_ASH. Any other status leaves the id at -1
            // and is ignored.
            int int_id = -1;
            if (info.Type == Table.eStatusTable.DEAD)
            {
                int_id = Table.eAchievementTable_AchieveType.CHARA_DEAD;
            }
            else if (info.Type == Table.eStatusTable.ASH)
            {
                int_id = Table.eAchievementTable_AchieveType.CHARA_ASH;
            }

            // 変更したら
            if (int_id != -1)
            {
                bsSingleton<gdUserData>.Instance.Achieve.AchieveInfo.Inc(int_id);
            }
        }

        // Enabling DEAD only sets its priority here; hiding the figure and placing the grave
        // happen in CallbackDead.
        if (info.Type == Table.eStatusTable.DEAD)
        {
            if (enable) 
            {
                Zone.SetPrio(index, dunOpePartyZone.PRIO.DEAD);
            }
            else        
            {
                // Clearing DEAD wakes the member, restores ALIVE priority, shows the figure, and
                // removes the grave child found by name.
                Members[index].OnAwake(); // 蘇生可能.
                Zone.SetPrio(index, dunOpePartyZone.PRIO.ALIVE);
                Models[index].Figure.gameObject.SetActive(true);

                GameObject goGrave = Models[index].Pedestal.gameObject.FindInChildren(GO_GRAVE);
                if (goGrave != null)
                {
                    GameObject.Destroy(goGrave);
                }
            }
            Render.ResetRenderers();
        }
        else if (info.Type == Table.eStatusTable.ASH)
        {
            if (enable) 
            {
                // Enabling ASH puts an ash unit named GO_ASH on the pedestal so it can be found
                // and removed later.
                dunUnitCommon unit = dunUnitCommonFactory.GetProduct(dunUnitCommonFactory.TYPE.ASH);
                unit.name = GO_ASH;
                Models[index].Pedestal.SetUnit(unit);
            
                Zone.SetPrio(index, dunOpePartyZone.PRIO.DEAD);
            }
            else        
            {
                // Clearing ASH mirrors clearing DEAD, but looks for the GO_ASH child instead.
                Members[index].OnAwake();
                Zone.SetPrio(index, dunOpePartyZone.PRIO.ALIVE);
                Models[index].Figure.gameObject.SetActive(true);
            
                GameObject goGrave = Models[index].Pedestal.gameObject.FindInChildren(GO_ASH);
                if (goGrave != null)
                {
                    GameObject.Destroy(goGrave);
                }
            }
            Render.ResetRenderers();
        }
        else if (info.Type == Table.eStatusTable.EXTINCT)
        {
            // EXTINCT places no unit on the pedestal. Clearing it only restores the member, its
            // priority and its figure.
            if (enable)
            {
                Zone.SetPrio(index, dunOpePartyZone.PRIO.DEAD);
            }
            else
            {
                Members[index].OnAwake(); // 蘇生可能.
                Zone.SetPrio(index, dunOpePartyZone.PRIO.ALIVE);
                Models[index].Figure.gameObject.SetActive(true);
            }

            Render.ResetRenderers();
        }
    }

    /////////////////////////////////
    // シンク.

    // 移動.
    void Think_INP_MOVE()
    {
        dunEventInpMove e = (dunEventInpMove)InputEvent;

        // A FAST input turns on the fast-move flag, which the checks below can turn off again.
        if (e.Type == dunEventInpMove.TYPE.FAST)
        {
            bsSingleton<dunManager>.Instance.TurnUpdater.IsMoveFast = true;
        }

        dunAStar dunAStar = bsSingleton<dunManager>.Instance.MapManager.AStar;
        bool fail = false;
        // The A* plan starts at plans[0], the current cell, so plans[1] is the next step. Only one
        // cell is moved per Think, and InputEvent stays set so later calls keep following the
        // path.
        bsPoint[] plans = dunAStar.GetPlan(Point, e.Point, null, IsObstacle, ref fail);
        // Moving needs a plan with at least two points and an allowed next cell.
        if ((plans != null) && (1 < plans.Length) && IsMove(plans[1]))
        {
            dunEventActMove actMove = new dunEventActMove();
            actMove.EventId = EventId.ACT_MOVE;
            actMove.Serial = Serial;
            actMove.Point.X = plans[1].X;
            actMove.Point.Y = plans[1].Y;
            ActionEvent = actMove;

            dunMapSimulator simulator = bsSingleton<dunManager>.Instance.MapManager.Simulator;
            List<GridSimu> peripheral = new List<GridSimu>();
            // Collects grids around the next cell that hold a party other than this one.
            simulator.GetPeripheral(ref peripheral, plans[1], (GridSimu g, bsPoint p) => g.Party != null && this != g.Party);
            // Fast movement stops when another party is next to the next cell or the simulator
            // reports a stop point. Only the input is cleared, so the move already built for this
            // step still happens.
            if (bsSingleton<dunManager>.Instance.TurnUpdater.IsMoveFast)
            {
                if (peripheral.Count > 0)
                {
                    bsSingleton<dunManager>.Instance.TurnUpdater.IsMoveFast = false;
                    InputEvent = null;   // 途中停止.
                }
                else if (simulator.IsMoveFastStop(plans[0], plans[1]))
                {
                    bsSingleton<dunManager>.Instance.TurnUpdater.IsMoveFast = false;
                    InputEvent = null;   // 途中停止.
                }
            }
        }
        else
        {
            // マスに到達しないので取消.
            // 不正な移動イベント
            bsSingleton<dunManager>.Instance.TurnUpdater.IsMoveFast = false;
            // An unreachable or blocked target cancels both the input and fast movement.
            InputEvent = null;
        }
    }

    // ターン.
    void Think_INP_TURN()
    {
        dunEventInpTurn e = (dunEventInpTurn)InputEvent;
        // Turning runs as a coroutine and produces no ActionEvent.
        StartCoroutine(Routine(new System.Collections.IEnumerator[] { Routine_Turn(e.Point) }));
        InputEvent = null;
    }

    // 物理攻撃.
    void Think_INP_PHYSIC()
    {
        dunEventInpPhysic e = (dunEventInpPhysic)InputEvent;
        // The target point is passed on without an action check for the member.
        dunEventActPhysic actPhysic = new dunEventActPhysic();
        actPhysic.EventId = EventId.ACT_PHYSIC;
        actPhysic.Serial = Serial;
        actPhysic.Point = e.Point;
        ActionEvent = actPhysic;
        InputEvent = null;
    }

    // 遠隔攻撃.
    void Think_INP_LONGRANGE()
    {
        // Long-range input is read as an arrow input event. An OperatorIndex of -1 skips the
        // member check.
        dunEventInpArrow e = (dunEventInpArrow)InputEvent;
        dunEventActLongRange actLongRange = new dunEventActLongRange();

        // 行動できるかのチェック.
        if (e.OperatorIndex != -1)
        {
            // The operator is resolved through the zone index, unlike the spell and item handlers,
            // which index Members directly.
            dunOpePartyMember operatorMember = GetZoneMemberFromIndex(e.OperatorIndex);
            if (!CanAction(operatorMember))
            {
                InputEvent = null;
                return;
            }
        }

        actLongRange.EventId = EventId.ACT_LONGRANGE;
        actLongRange.Serial = Serial;
        actLongRange.Point = e.Point;
        actLongRange.Index = e.OperatorIndex;
        ActionEvent = actLongRange;
        InputEvent = null;
    }

    // 呪文.
    void Think_INP_SPELL()
    {
        dunEventInpSpell e = (dunEventInpSpell)InputEvent;
        dunEventActSpell actSpell = new dunEventActSpell();

        // 行動できるかのチェック.
        dunOpePartyMember operatorMember = Members[e.OperatorIndex];
        // If the operator cannot act or cannot cast, the input is dropped and no ActionEvent is
        // produced.
        if (!CanAction(operatorMember) || !CanSpell(operatorMember))
        {
            InputEvent = null;
            return;
        }

        actSpell.EventId = EventId.ACT_SPELL;
        actSpell.Serial = Serial;
        actSpell.Point = e.Point;
        actSpell.SpellId = e.SpellId;
        actSpell.TargetIndex = e.TargetIndex;
        actSpell.Index = e.OperatorIndex;
        ActionEvent = actSpell;
        InputEvent = null;
    }

    // 道具の使用.
    void Think_INP_ITEM()
    {
        dunEventInpItem e = (dunEventInpItem)InputEvent;
        dunEventActItem actItem = new dunEventActItem();

        // 行動できるかのチェック.
        dunOpePartyMember operatorMember = Members[e.OperatorIndex];
        if (!CanAction(operatorMember))
        {
            InputEvent = null;
            return;
        }

        actItem.EventId = EventId.ACT_ITEM;
        actItem.Serial = Serial;
        actItem.Point = e.Point;
        actItem.ItemId = e.ItemId;
        actItem.TargetIndex = e.TargetIndex;
        actItem.Index = e.OperatorIndex;
        actItem.Slot = e.Slot;
        actItem.IsThrowMode = e.IsThrowMode;
        // The item type is read from the carried item slot at the moment the action is built.
        actItem.ItemType = bsSingleton<gdUserData>.Instance.Common.ItemInfo.m_carry[e.Slot].m_type;
        ActionEvent = actItem;
        InputEvent = null;
    }

    // 矢.
    void Think_INP_ARROW()
    {
        dunEventInpArrow e = (dunEventInpArrow)InputEvent;
        dunEventActArrow actArrow = new dunEventActArrow();

        // 行動できるかのチェック.
        dunOpePartyMember operatorMember = GetZoneMemberFromIndex(e.OperatorIndex);
        // If the operator cannot act, the arrow input is dropped without an action.
        if (!CanAction(operatorMember))
        {
            InputEvent = null;
            return;
        }

        actArrow.EventId = EventId.ACT_ARROW;
        actArrow.Serial = Serial;
        actArrow.Point = e.Point;
        actArrow.Index = e.OperatorIndex;
        ActionEvent = actArrow;
        InputEvent = null;
    }

    // 宝箱.
    void Think_INP_OPENTB()
    {
        dunEventInpOpenTB e = (dunEventInpOpenTB)InputEvent;
        dunEventActOpenTB openTB = new dunEventActOpenTB();
        openTB.EventId = EventId.ACT_OPENTB;
        openTB.Serial = Serial;
        openTB.Point = e.Point;
        openTB.Index = e.Index;
        // The trap selection is carried over to the action unchanged.
        openTB.SelectTrap = e.SelectTrap;
        ActionEvent = openTB;
        InputEvent = null;
    }

    // ステッキ.
    void Think_INP_OPENST()
    {
        dunEventInpOpenST e = (dunEventInpOpenST)InputEvent;
        dunEventActOpenST openST = new dunEventActOpenST();
        openST.EventId = EventId.ACT_OPENST;
        openST.Serial = Serial;
        openST.Point = e.Point;
        // Index is copied from the input event to the action unchanged.
        openST.Index = e.Index;
        ActionEvent = openST;
        InputEvent = null;
    }

    // フロア内拾う.
    void Think_INP_PICKUP()
    {
        dunEventInpPickup e = (dunEventInpPickup)InputEvent;
        dunEventActPickup actPickup = new dunEventActPickup();
        actPickup.EventId = EventId.ACT_PICKUP;
        // The serial comes from the input event rather than from this party.
        actPickup.Serial = e.Serial;
        actPickup.Index = e.Index;
        actPickup.Type = e.Type;
        actPickup.Slot = e.Slot;
        ActionEvent = actPickup;
        InputEvent = null;
    }

    //! 装備.
    void Think_INP_EQUIP()
    {
        dunEventInpEquip e = (dunEventInpEquip)InputEvent;
        dunEventActEquip actEquip = new dunEventActEquip();
        actEquip.EventId = EventId.ACT_EQUIP;
        actEquip.Serial = e.Serial;
        actEquip.Index = e.Index;
        // The list of ChangeIds is handed over as it is; ChangeEquipExecute queues an empty one.
        actEquip.ChangeIds = e.ChangeIds;

        ActionEvent = actEquip;
        InputEvent = null;
    }

    //! 移動できない理由を設定する
    //! reason_log_id : Log文字列を作成に使うString.Tableのid
    void SetNotMovableLog(int reason_log_id)
    {
        // The base message and the reason string are passed to the log as separate arguments.
        bsSingleton<dunManager>.Instance.UILog.SetString(dunUtil.GetDlString(Table.eStringDownloadTable.DUNLog_ThinkNotMovableBase), dunUtil.GetDlString(reason_log_id));
    }

    /// <summary>
    /// アウトゲームでモデルのステータスを変更する.
    /// </summary>
    public void SetOutGameModelStatus(int pos, dunUnitCommonFactory.TYPE type)
    {
        // Acts only when no dungeon manager exists. It applies the same sleep, priority, hide and
        // pedestal-unit steps as CallbackDead, without any counters.
        if (bsSingleton<dunManager>.Instance != null)
        {
            return;
        }

        // Zone.Key maps the displayed position to the member and model key.
        int key = Zone.Key(pos);
        Members[key].OnSleep();
        Zone.SetPrio(key, dunOpePartyZone.PRIO.DEAD);
        Models[key].Figure.gameObject.SetActive(false);

        dunUnitCommon unit = dunUnitCommonFactory.GetProduct(type);
        // GRAVE gets the grave name and every other type gets the ash name, matching the child
        // lookups in CallbackMemberStatus.
        unit.name = (type == dunUnitCommonFactory.TYPE.GRAVE) ? GO_GRAVE : GO_ASH;
        Models[key].Pedestal.SetUnit(unit);
    }

    /// <summary>
    /// 装備変更を実行する.
    /// </summary>
    public bool ChangeEquip()
    {
        // Returns false only when no change is pending. It still returns true when no member
        // stands at now_pos.
        if (EquipChange == null)
        {
            return false;
        }

        MasterConstTbResultProtocol.MASTER_ConstTable tbl = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable();
        dunOpePartyMember member = Members.Find(e => e.NowPos == EquipChange.now_pos);
        if (member != null)
        {
            // Rebuilds the figure's visible equipment from the changed character.
            dunUnitPlayerFactory.UpdateEquipment(Models[member.Index].Figure.gameObject, EquipChange.ch);
            // Scans the first three equipment entries. The first weapon-type entry with a non-zero
            // id becomes WeaponId; if there is none, WeaponId keeps its old value.
            for (int i = 0; i < 3; i++)
            {
                gdEquipInfo info = EquipChange.ch.equip.info[i];
                if (info.type == tbl.EQUIP_TYPE_WEAPON && info.id != 0)
                {
                    member.WeaponId = info.id;
                    break;
                }
            }
            Render.ResetRenderers();
            // Recounts long-range spell uses after the weapon may have changed.
            member.ReflushLongRangeSpellCount();
        }

        return true;
    }

    /// <summary>
    /// 装備変更を予約執行する.
    /// </summary>
    public void ChangeEquipExecute()
    {
        // Queues an INP_EQUIP as InputEvent, replacing any pending input, so the next Think turns
        // it into ACT_EQUIP. EquipChange is left set.
        if (EquipChange == null)
        {
            return;
        }

        MasterConstTbResultProtocol.MASTER_ConstTable tbl = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable();
        dunOpePartyMember member = Members.Find(e => e.NowPos == EquipChange.now_pos);
        if (member != null)
        {
            dunEventInpEquip inp = new dunEventInpEquip();
            inp.EventId = EventId.INP_EQUIP;
            inp.Serial = Serial;
            // The member index is looked up from the zone position stored in EquipChange.
            inp.Index = GetZoneMemberIndex(EquipChange.now_pos);
            inp.ChangeIds = new List<long>();
            InputEvent = inp;
        }
    }

    /// <summary>
    /// アイテムが能力上限に達していない状態かチェックする.
    /// </summary>
    public bool CanUseItem(int item_id, gdUserDataCommon.Item.TYPE type)
    {
        // Only items of type ITEM can pass; any other type returns false.
        switch (type)
        {
            case gdUserDataCommon.Item.TYPE.ITEM:

                Table.MvTable_ItemTable.Param item_param = bsSingleton<gdTableHolder>.Instance.Item.Item(item_id);
                // An unknown item id logs an error and is treated as unusable, as is an item whose
                // use sequence is missing.
                if (item_param == null)
                {
                    Debug.LogError(string.Format("存在しないアイテム: Type = {0}, Id = {1}", type, item_id));
                    return false;
                }

                Table.MvTable_SequenceTable.Param prm = bsSingleton<gdTableHolder>.Instance.Sequence.Item(item_param.m_useSeqId);
                if (prm == null)
                {
                    return false;
                }

                // 発見ボーナスストーンの場合.
                if (prm.m_type == Table.eSequenceTable_Type.GET_EXP_STONE)
                {
                    // A bonus stone can be used only while its revision is zero, so a second stone
                    // of the same kind cannot stack.
                    return GetRev(dunOpePartyApplyRev.TYPE.EXP_STONE) == 0;
                }
                else if (prm.m_type == Table.eSequenceTable_Type.GET_GOLD_STONE)
                {
                    return GetRev(dunOpePartyApplyRev.TYPE.GOLD_STONE) == 0;
                }

                // 幸運ストーンの場合.
                else if (prm.m_type == Table.eSequenceTable_Type.GET_DROP_STONE)
                {
                    return GetRev(dunOpePartyApplyRev.TYPE.DROP_STONE) == 0;
                }

                // Any other sequence type is usable.
                return true;
        }

        return false;
    }

    //! パーティメンバーに超盗賊がいるか
    public bool IsPartyMemberWithHighThief()
    {
        foreach (var member in Members)
        {
            // Builds calculation data for the member's current position and skips entries with no
            // player data.
            dunCalcMember calc = new dunCalcMember(this, member.NowPos);
            if (calc.player == null) continue;

            if (calc != null && calc.player.figure.job == Table.eJobTable.HIGH_THIEF)
                return true;
        }

        return false;
    }

    //! 装備変更情報
    public class EquipChangeInfo
    {
        /// <summary>
        /// now_pos is matched against each member's NowPos to find the member to update.
        /// </summary>
        public int now_pos;                     //!< 何層目に居るか?
        /// <summary>
        /// The character whose equipment data is applied to the figure and weapon.
        /// </summary>
        public gdCharacter ch;                  //!< 変更するキャラ
        public EquipChangeInfo(int _now_pos, gdCharacter _ch) { now_pos = _now_pos; ch = _ch; }
    }

    //! 蘇生結果
    public class RevivalResult
    {
        /// <summary>
        /// One entry of RevivalResultList.
        /// </summary>
        public long chara_id;
        /// <summary>
        /// The outcome value for this revival, success or failure.
        /// </summary>
        public int state;           // 成功したか失敗したか
        /// <summary>
        /// The status value held before the revival.
        /// </summary>
        public int old;             // 変更前の状態値
    }

    //! ターゲットマーカーのモード
    public enum TARGETMARKER_MODE
    {
        /// <summary>
        /// Value 0 is the field's default, which is why GetTargetMarker paints new markers white.
        /// </summary>
        MOVE = 0,       //!< 移動
        /// <summary>
        /// Paints the marker red in the TargetMarkerMode setter.
        /// </summary>
        ATTACK = 1,     //!< 攻撃
        /// <summary>
        /// Count of the modes above.
        /// </summary>
        MAX = 2,
    }
}
