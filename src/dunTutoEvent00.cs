/*
 * Runs the first in-dungeon tutorial as a chain of steps. OnFloorStart sets the first step on
 * floor 0 or the exit step on floor 1. Each PROGRESS value selects one entry in the Start and End
 * command tables built in OnAwake, and GetProg hands the current step to the base class as an int.
 * Each entry pairs a bool condition with a coroutine, and each coroutine shows guide text, limits
 * taps to one tile or the monster, shows a pointing finger and ends by writing the next Prog
 * value. The steps run in order: normal move, attack, fast move, stairs, exit.
 */
using UnityEngine;

public sealed class dunTutoEvent00 : dunTutoEventBase 
{
    private enum PROGRESS
    {
        /// <summary>
        /// NULL through EXIT also serve as positions in the ten-entry Start and End arrays, so
        /// adding or reordering a step means changing both arrays at the same place.
        /// </summary>
        NULL = 0,           //何もなし
        NORMALMOVE_DESC,
        NORMALMOVE_ACTION0,
        NORMALMOVE_ACTION,
        ATTACK_ACTION,
        FASTMOVE_DESC,
        FASTMOVE_ACTION,
        STAIRS_DESC,
        STAIRS_ACTION,
        EXIT,
        MAX,
    }

    //アラハウィ生成座標
    private bsPoint PosCreateAraHawi0 = new bsPoint(6, 13);
    /// <summary>
    /// Used only on floor 1, where InitExitFloor places AraHawi for the closing talk.
    /// </summary>
    private bsPoint PosCreateAraHawi1 = new bsPoint(5, 4);

    //モンスター生成座標
    private bsPoint PosCreateMonster = new bsPoint(11, 4);

    //アラハウィ移動座標
    private bsPoint PosMoveAraHawi = new bsPoint(12, 19);

    //移動条件座標
    private bsPoint PosConditionMove0 = new bsPoint(5, 11);
    private bsPoint PosConditionMove = new bsPoint(10, 5);
    private bsPoint PosConditionAttackDesc = new bsPoint(10, 5);

    //高速移動条件座標
    private bsPoint PosConditionFastMoveDesc = new bsPoint(13, 5);
    /// <summary>
    /// Arriving on this tile ends the fast-move step, and ConditionFastMoveAction judges how the
    /// player got there.
    /// </summary>
    private bsPoint PosConditionFastMove = new bsPoint(13, 19);

    //階段条件座標
    private bsPoint PosConditionStairsDesc = new bsPoint(10, 19);
    /// <summary>
    /// ConditionStairsAction writes these same coordinates, (7, 19), as a literal, so a change here
    /// must be repeated there.
    /// </summary>
    private bsPoint PosStairs = new bsPoint(7, 19);

    //進捗
    private PROGRESS prog;
    private PROGRESS Prog 
    { 
        get 
        { 
            return this.prog; 
        }
        set
        {
            this.prog = value;
            // Every step change goes to the Unity log, so the log shows the order in which the
            // tutorial advanced.
            Debug.Log(value);
        }
    }

    //高速移動チェック用
    private bool bFastMove;

    protected override int GetProg()
    {
        return (int)Prog;
    }

    public override void OnAwake()
    {
        // Each array holds one Command per PROGRESS value from NULL to EXIT. A parameterless
        // Command leaves that step empty in that table, and a null condition or routine leaves out
        // that half. The fast-move and stairs explanations sit in End, while the move, attack,
        // stairs-action and exit steps sit in Start.
        Start = new Command[]
        {
            new Command(),
            new Command(null, RoutineNormalMoveDesc),
            new Command(ConditionNormalMoveAction0, RoutineNormalMoveAction0),
            new Command(ConditionNormalMoveAction, RoutineNormalMoveAction),
            new Command(ConditionAttackAction, RoutineNormalAttackAction),
            new Command(),
            new Command(),
            new Command(),
            new Command(ConditionStairsAction, null),
            new Command(null, RoutineExit),
        };
        End = new Command[]
        {
            new Command(),
            new Command(),
            new Command(),
            new Command(),
            new Command(),
            new Command(ConditionFastMoveDesc, RoutineFastMoveDesc),
            new Command(ConditionFastMoveAction, RoutineFastMoveAction),
            new Command(ConditionStairsDesc, RoutineStairsDesc),
            new Command(),
            new Command(),
        };
    }

    public override void OnFloorStart(dunOpePartyPlayer player)
    {
        Busy = false;
		// Only floors 0 and 1 are handled, and any other floor number leaves Prog and the input
		// settings as they were.
		switch(bsSingleton<gdUserData>.Instance.Dungeon.Floor.m_floorNum)
        {
            //開始
            case 0:
                {
                    Prog = PROGRESS.NORMALMOVE_DESC;

                    //アラハウィ生成
                    CreateAraHawi(PosCreateAraHawi0, DIRCHAR.DIR_LEFT);

                    //アラハウィのほうを向く
                    player.LookAt(AraHawi.Point);

                    //モンスター生成
                    CreateMonster(PosCreateMonster, bsSingleton<gdTableHolder>.Instance.TutorialRefId.Item(Table.eTutorialRefIdTable.EV00_ENEMY_00).m_enemyPtId);

                    // Dungeon operation stays off until RoutineNormalMoveAction0 turns it back on
                    // after the first guided move.
                    bsSingleton<dunManager>.Instance.InputAdapter.OperationDisable = true;
                    dunTutoEventBase.TutorialDisableIcon = false;
                }
                break;

            //終了
            case 1:
                {
                    // Floor 1 hides any finger or objective window left from floor 0 and then
                    // jumps straight to EXIT, whose Start entry has no condition.
                    SetFinger(false, 0.0f, 0.0f, 0.0f, true);
                    cmnUITutorialObjectiveWindow.GetInstance().CloseObjectieve();

                    Prog = PROGRESS.EXIT;

                    InitExitFloor(PosCreateAraHawi1);

                    bsSingleton<dunManager>.Instance.Bgm.Play(dunSoundBGM.KIND.EVENT);
                }
                break;
        }
    }

    public override void OnUpdate()
    {
    }

    public System.Collections.IEnumerator RoutineNormalMoveDesc()
    {
        // Has no condition in Start. It plays the intro talk and the move guide before any input
        // is allowed.
        yield return StartCoroutine(OpeningAraHawiTalk(Table.eTutorialGuideTable.INGAME00_INTRO));

        //移動説明
        yield return StartCoroutine(Guide(Table.eTutorialGuideTable.INGAME00_MOVE00));

        //下画面入力不可変更
        bsSingleton<dunManager>.Instance.InputTouch.IsEnable = false;
        // Input is shut off before the tap limit and finger are set, so the player cannot act
        // while the target guide is still showing.
        bsSingleton<dunManager>.Instance.InputAdapter.OperationDisable = true;
        
        //タップ制限
        bsSingleton<dunManager>.Instance.InputAdapter.SetTouchPointLimit(PosConditionMove0, dunInputAdapter.UseElement.TYPE.MOVE);

        //下に指を表示
        SetFinger(true, PosConditionMove0, true);
        SetFingerRot(0.0f);

        //ターゲット説明
        yield return StartCoroutine(Guide(Table.eTutorialGuideTable.INGAME00_TARGET00));

        //タップ可能に
        yield return StartCoroutine(SetTouchPointLimit(PosConditionMove0, dunInputAdapter.UseElement.TYPE.MOVE, EventId.ACT_MOVE, false));

        // The step advances only once the tap limit has been handed over, after which
        // ConditionNormalMoveAction0 watches for the player to reach (5, 11).
        Prog = PROGRESS.NORMALMOVE_ACTION0;

        yield break;
    }

    public bool ConditionNormalMoveAction0()
    {
        return ConditionMoveAction(PosConditionMove0);
    }

    public System.Collections.IEnumerator RoutineNormalMoveAction0()
    {
        SetFinger(false, 0.0f, 0.0f, 0.0f, true);
        // Each wait loop polls once per frame until the finger, and then the objective window, has
        // finished closing, so the next guide does not overlap them.
        while(false == IsFingerclose())
        {
            yield return null;
        }

        cmnUITutorialObjectiveWindow.GetInstance().CloseObjectieve();
        while(false == cmnUITutorialObjectiveWindow.GetInstance().IsClose())
        {
            yield return null;
        }

        //回転説明
        yield return StartCoroutine(Guide(Table.eTutorialGuideTable.INGAME00_ROT));

        //ターゲット説明
        yield return StartCoroutine(Guide(Table.eTutorialGuideTable.INGAME00_TARGET01));

        //下画面入力可能変更
        bsSingleton<dunManager>.Instance.InputAdapter.OperationDisable = false;
        UICamera.enableInputRestrict = false;

        // From here on the tutorial icon flag is set, and it stays that way for the rest of this
        // event.
        dunTutoEventBase.TutorialDisableIcon = true;

        Prog = PROGRESS.NORMALMOVE_ACTION;

        yield break;
    }

    public bool ConditionNormalMoveAction()
    {
        return ConditionMoveAction(PosConditionMove);
    }

    public System.Collections.IEnumerator RoutineNormalMoveAction()
    {
        cmnUITutorialObjectiveWindow.GetInstance().CloseObjectieve();
        while (false == cmnUITutorialObjectiveWindow.GetInstance().IsClose())
        {
            yield return null;
        }

        //攻撃説明
        yield return StartCoroutine(Guide(Table.eTutorialGuideTable.INGAME00_ATTACK00));

        //下画面入力不可変更
        bsSingleton<dunManager>.Instance.InputTouch.IsEnable = false;
        bsSingleton<dunManager>.Instance.InputAdapter.OperationDisable = true;

        //タップ制限
        bsSingleton<dunManager>.Instance.InputAdapter.SetTouchPointLimit(PosCreateMonster, dunInputAdapter.UseElement.TYPE.ENEMY);

        //下に指を表示
        SetFinger(true, PosCreateMonster, true);
        SetFingerRot(0.0f);

        //ターゲット説明
        yield return StartCoroutine(Guide(Table.eTutorialGuideTable.INGAME00_TARGET02));

        //タップ可能に
        yield return StartCoroutine(SetTouchPointLimit(PosCreateMonster, dunInputAdapter.UseElement.TYPE.ENEMY, EventId.ACT_PHYSIC, false));

        Prog = PROGRESS.ATTACK_ACTION;

        yield break;
    }

    /// <summary>
    /// Becomes true once the party list holds no dunOpePartyMonster, and it then cancels any move
    /// still queued. Until then it reapplies the tap limit on the spawn tile at every check,
    /// keeping the player's choices pinned to that target.
    /// </summary>
    public bool ConditionAttackAction()
    {
        dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;

        //敵がいなくなったら
        if(null == bsSingleton<dunManager>.Instance.Holder.m_party.Find(e => e is dunOpePartyMonster))
        {
            //移動キャンセル
            PlayerMoveCancel();
            return true;
        }
        else
        {
            //ターゲット所にタップ制限
            bsSingleton<dunManager>.Instance.InputAdapter.SetTouchPointLimit(PosCreateMonster, dunInputAdapter.UseElement.TYPE.ENEMY);
        }

        return false;
    }

    public System.Collections.IEnumerator RoutineNormalAttackAction()
    {
        SetFinger(false, 0.0f, 0.0f, 0.0f, true);
        while (false == IsFingerclose())
        {
            yield return null;
        }

        cmnUITutorialObjectiveWindow.GetInstance().CloseObjectieve();
        while (false == cmnUITutorialObjectiveWindow.GetInstance().IsClose())
        {
            yield return null;
        }

        //勝利時間
        yield return new UnityEngine.WaitForSeconds(1.5f);

        //パーティ説明
        yield return StartCoroutine(Guide(Table.eTutorialGuideTable.INGAME00_FIGHTER));

        //少し待つ
        yield return new WaitForSeconds(0.5f);

        //下画面入力可能変更
        bsSingleton<dunManager>.Instance.InputAdapter.OperationDisable = false;
        UICamera.enableInputRestrict = false;



        // The fast-move description sits in End, so the next trigger is the player reaching (13,
        // 5) through ConditionFastMoveDesc.
        Prog = PROGRESS.FASTMOVE_DESC;

        yield break;
    }

    public bool ConditionFastMoveDesc()
    {
        return ConditionMoveAction(PosConditionFastMoveDesc);
    }

    public System.Collections.IEnumerator RoutineFastMoveDesc()
    {
        //高速移動説明
        yield return StartCoroutine(Guide(Table.eTutorialGuideTable.INGAME00_FASTMOVE));

        //ターゲット説明
        yield return StartCoroutine(Guide(Table.eTutorialGuideTable.INGAME00_TARGET03));

        //下画面入力可能変更
        bsSingleton<dunManager>.Instance.InputAdapter.OperationDisable = false;
        UICamera.enableInputRestrict = false;

        Prog = PROGRESS.FASTMOVE_ACTION;

        yield break;
    }

    /// <summary>
    /// On reaching (13, 19), a walk without fast movement has its remaining move cancelled. A fast
    /// move is left running, but operation is switched off until RoutineFastMoveAction turns it
    /// back on.
    /// </summary>
    public bool ConditionFastMoveAction()
    {
        //カメラ位置に行くと高速移動をキャンセル
        dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;
        if (player.Point == PosConditionFastMove)
        {
            if(false == bFastMove)
            {
                //移動キャンセル
                PlayerMoveCancel();
            }
            else
            {
                //操作不可に
                bsSingleton<dunManager>.Instance.InputAdapter.OperationDisable = true;
            }
            return true;
        }
        else
        {
            // Refreshed at every check while the player is away from the goal, so on arrival it
            // holds the value from the last check before arriving. For example, fast-moving from
            // (13, 5) leaves it true.
            bFastMove = bsSingleton<dunManager>.Instance.TurnUpdater.IsMoveFast;
        }

        return false;
    }

    public System.Collections.IEnumerator RoutineFastMoveAction()
    {
        cmnUITutorialObjectiveWindow.GetInstance().CloseObjectieve();
        while (false == cmnUITutorialObjectiveWindow.GetInstance().IsClose())
        {
            yield return null;
        }


        //高速移動したか
        if (bFastMove)
        {
            // The guide that follows depends on bFastMove as sampled by ConditionFastMoveAction,
            // so the two methods must keep sharing that field.
            yield return StartCoroutine(Guide(Table.eTutorialGuideTable.INGAME00_FASTMOVE_TRUE));
        }
        else
        {
            yield return StartCoroutine(Guide(Table.eTutorialGuideTable.INGAME00_FASTMOVE_FALSE));
        }

        //下画面入力可能変更
        bsSingleton<dunManager>.Instance.InputAdapter.OperationDisable = false;
        UICamera.enableInputRestrict = false;

        Prog = PROGRESS.STAIRS_DESC;

        yield break;
    }

    public bool ConditionStairsDesc()
    {
        return ConditionMoveAction(PosConditionStairsDesc);
    }

    public System.Collections.IEnumerator RoutineStairsDesc()
    {
        //下画面入力不可変更
        bsSingleton<dunManager>.Instance.InputAdapter.OperationDisable = true;

        //階段説明
        yield return StartCoroutine(Guide(Table.eTutorialGuideTable.INGAME00_STAIRS00));

        //下画面入力不可変更
        bsSingleton<dunManager>.Instance.InputTouch.IsEnable = false;
        bsSingleton<dunManager>.Instance.InputAdapter.OperationDisable = true;

        //タップ制限
        bsSingleton<dunManager>.Instance.InputAdapter.SetTouchPointLimit(PosStairs, dunInputAdapter.UseElement.TYPE.MOVE);

        //下に指を表示
        SetFinger(true, PosStairs, true);
        SetFingerRot(0.0f);

        //ターゲット説明
        yield return StartCoroutine(Guide(Table.eTutorialGuideTable.INGAME00_TARGET04));

        //移動キャンセル
        PlayerMoveCancel();

        //タップ可能に
        yield return StartCoroutine(SetTouchPointLimit(PosStairs, dunInputAdapter.UseElement.TYPE.MOVE, EventId.ACT_MOVE, false));

        //プレイヤーが移動終了したら
        while (true)
        {
            // Polls once per frame until the player stands on the stairs tile, then cancels the
            // move so the player stops there before input is returned.
            dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;
            if (player.Point == PosStairs)
            {
                PlayerMoveCancel();
                break;
            }

            yield return null;
        }
        
        //下画面入力可能変更
        bsSingleton<dunManager>.Instance.InputAdapter.OperationDisable = false;

        // STAIRS_ACTION has only a condition, so nothing further runs on this floor after this
        // point.
        Prog = PROGRESS.STAIRS_ACTION;

        yield break;
    }

    /// <summary>
    /// Never returns true, so this step cannot complete here. It only reopens the finger over the
    /// stairs whenever the finger has closed, keeping the pointer visible until OnFloorStart on
    /// floor 1 moves Prog to EXIT.
    /// </summary>
    public bool ConditionStairsAction()
    {
        if(cmnUITutorialFinger.GetInstance().IsClose())
        {
            SetFinger(true, new bsPoint(7, 19), true);
            SetFingerRot(0.0f);
        }
        return false;
    }

    public System.Collections.IEnumerator RoutineExit()
    {
        // Has no condition in Start. It hands the closing guide to ExecExitFloor and ends when
        // that coroutine does.
        yield return StartCoroutine(ExecExitFloor(Table.eTutorialGuideTable.INGAME00_EXIT));

        yield break;
    }
}
