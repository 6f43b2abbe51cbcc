/*
 * Runs a dungeon tutorial as a chain of steps keyed by the PROGRESS enum. OnAwake registers one
 * Start and one End Command per step. OnFloorStart prepares floor 0 (guide character, four
 * scripted monsters, locked input) or floor 1 (exit sequence). Each Start routine shows guides and
 * finger prompts, limits input to one tile, icon or action through base-class helpers, and waits
 * on the player's ActionEvent, RecvEvent or position before writing the next PROGRESS value into
 * Prog. The escape and stairs steps also have a condition method. The input locks
 * (InputTouch.IsEnable, OperationDisable, UICamera.enableInputRestrict) are global state that the
 * routines set and release in turn.
 */
using UnityEngine;

public sealed class dunTutoEvent01 : dunTutoEventBase
{
	/// <summary>
	/// Grid tiles used by the script, some placed relative to one another. PosMoveMonster0 (19,9)
	/// is diagonally next to PosPlayer0 (20,10). PosPlayer3 (4,9), PosPlayer4 (5,8) and PosPlayer5
	/// (6,7) lie on one diagonal. PosCreateAraHawi1 and PosCreateMonster3 share the tile (5,4), but
	/// they are used on different floors.
	/// </summary>
	readonly bsPoint PosCreateAraHawi0 = new bsPoint(19, 10);
	readonly bsPoint PosCreateAraHawi1 = new bsPoint(5, 4);

	readonly bsPoint PosPlayer0 = new bsPoint(20, 10);
	readonly bsPoint PosPlayer1 = new bsPoint(13, 15);
	readonly bsPoint PosPlayer2 = new bsPoint(14, 15);
	readonly bsPoint PosPlayer3 = new bsPoint(4, 9);
	readonly bsPoint PosPlayer4 = new bsPoint(5, 8);
	readonly bsPoint PosPlayer5 = new bsPoint(6, 7);

	readonly bsPoint PosCreateMonster0 = new bsPoint(18, 8);
	readonly bsPoint PosMoveMonster0 = new bsPoint(19, 9);

	readonly bsPoint PosCreateMonster1 = new bsPoint(13, 13);
	readonly bsPoint PosCreateMonster2 = new bsPoint(9, 15);
	readonly bsPoint PosMoveMonster2 = new bsPoint(10, 15);

	readonly bsPoint PosArrow = new bsPoint(13, 14);

	readonly bsPoint PosCreateMonster3 = new bsPoint(5, 4);

	/// <summary>
	/// Assigned only in OnFloorStart's floor-0 case. The routines that read these fields come after
	/// PROGRESS_DESC, which in this class is also set only in that case.
	/// </summary>
	private dunOpePartyMonster Monster0;
	private dunOpePartyMonster Monster1;
	private dunOpePartyMonster Monster2;
	private dunOpePartyMonster Monster3;

    /// <summary>
    /// Values 0 to 7 match, by position, the entries of the Start and End arrays built in OnAwake,
    /// and MAX (8) equals their length. For example, PROGRESS_SPELL is 3, so it pairs with
    /// RoutineProgressSpell2.
    /// </summary>
    private enum PROGRESS
    {
        NULL = 0,
        PROGRESS_DESC,
        PROGRESS_ATTACK,
        PROGRESS_SPELL,
        PROGRESS_ESCAPE,
        PROGRESS_STAIRS,
        PROGRESS_FREE,
        EXIT,
        MAX,
    }

    private PROGRESS prog;
    /// <summary>
    /// Every assignment goes through this setter, so each step change is written to the Unity log.
    /// </summary>
    private PROGRESS Prog
    {
        get { return prog; }
        set { prog = value; Debug.Log(value); }
    }

    /// <summary>
    /// Exposes the current step to the base class as an int, which is the same number used as the
    /// position in Start and End.
    /// </summary>
    protected override int GetProg()
    {
        return (int)Prog;
    }

    public override void OnAwake()
    {
        // Position i pairs with PROGRESS value i. NULL and PROGRESS_FREE have no condition and no
        // routine. Escape and stairs are the only steps gated by a condition, while the other
        // routines have no condition.
        Start = new Command[]
        {
            new Command(null, null),
            new Command(null, RoutineProgressDesc0),
            new Command(null, RoutineProgressAttackAction1),
            new Command(null, RoutineProgressSpell2),
            new Command(ConditionProgressEscape3, RoutineProgressEscape3),
            new Command(ConditionProgressStairs4, RoutineProgressStairs4),
            new Command(null, null),
            new Command(null, RoutineExit),
        };
        // No step has end-of-step work, so all eight End entries are empty.
        End = new Command[]
        {
            new Command(null, null),
            new Command(null, null),
            new Command(null, null),
            new Command(null, null),
            new Command(null, null),
            new Command(null, null),
            new Command(null, null),
            new Command(null, null),
        };
    }

    public override void OnFloorStart(dunOpePartyPlayer player)
    {
        // Clears the base Busy flag on every floor start, before the floor-specific setup below.
        Busy = false;

        int floor = bsSingleton<gdUserData>.Instance.Dungeon.Floor.m_floorNum;
        // Only floors 0 and 1 are handled. Any other floor number changes nothing except Busy.
        switch (floor)
        {
            case 0:
                Prog = PROGRESS.PROGRESS_DESC;
                CreateAraHawi(this.PosCreateAraHawi0, DIRCHAR.DIR_RIGHT);
                player.LookAt(AraHawi.Point);
                this.Monster0 = CreateMonster(this.PosCreateMonster0, bsSingleton<gdTableHolder>.Instance.TutorialRefId.Item(Table.eTutorialRefIdTable.EV01_ENEMY_00).m_enemyPtId);
                this.Monster1 = CreateMonster(this.PosCreateMonster1, bsSingleton<gdTableHolder>.Instance.TutorialRefId.Item(Table.eTutorialRefIdTable.EV01_ENEMY_01).m_enemyPtId);
                // Monster1, Monster2 and Monster3 are each told to move to their own spawn tile,
                // so they stay in place until a later step clears or replaces ManualThink.
                this.Monster1.ManualThink = (n) => { SetMonsterThink_Move(n, this.PosCreateMonster1); };
                this.Monster2 = CreateMonster(this.PosCreateMonster2, bsSingleton<gdTableHolder>.Instance.TutorialRefId.Item(Table.eTutorialRefIdTable.EV01_ENEMY_02).m_enemyPtId);
                this.Monster2.ManualThink = (n) => { SetMonsterThink_Move(n, this.PosCreateMonster2); };
                this.Monster3 = CreateMonster(this.PosCreateMonster3, bsSingleton<gdTableHolder>.Instance.TutorialRefId.Item(Table.eTutorialRefIdTable.EV01_ENEMY_03).m_enemyPtId);
                this.Monster3.ManualThink = (n) => { SetMonsterThink_Move(n, this.PosCreateMonster3); };

                // Player operation starts locked, and the first routine keeps it locked while it
                // presents its guides.
                dunManager.Instance.InputAdapter.OperationDisable = true;
                dunTutoEventBase.TutorialDisableIcon = false;
                break;
            case 1:
                // Floor 1 hides any leftover finger and objective window and jumps straight to
                // EXIT, so only RoutineExit runs on this floor.
                this.SetFinger(false, 0f, 0f, 0f, true);
                cmnUITutorialObjectiveWindow.GetInstance().CloseObjectieve();
                this.Prog = PROGRESS.EXIT;
                this.InitExitFloor(PosCreateAraHawi1);
                dunManager.Instance.Bgm.Play(dunSoundBGM.KIND.EVENT);
                break;
        }
    }

    public override void OnUpdate()
    {
    }

	/// <summary>
	/// Points out Monster0 and then limits touch to the player's own tile (PosPlayer0), finishing
	/// once the base helper sees an ACT_PHYSIC action there.
	/// </summary>
	public System.Collections.IEnumerator RoutineProgressDesc0()
	{
		//製作者挨拶
        yield return StartCoroutine(OpeningAraHawiTalk(Table.eTutorialGuideTable.INGAME01_INTRO));

		//モンスターを見てみましょう
        SetFinger(true, this.PosCreateMonster0, false);
        SetFingerRot(225f);
		yield return StartCoroutine(Guide(Table.eTutorialGuideTable.INGAME01_ENCOUNT00));
		SetFinger(false, 0f, 0f, 0f, true);
		while(IsFingerclose() == false) yield return null;

        // Touch and operation are locked before the touch limit is set, so no input reaches the
        // dungeon while the finger moves to the next prompt.
        dunManager.Instance.InputTouch.IsEnable = false;
        dunManager.Instance.InputAdapter.OperationDisable = true;
        dunManager.Instance.InputAdapter.SetTouchPointLimit(this.PosPlayer0, dunInputAdapter.UseElement.TYPE.SELF);

		while(cmnUITutorialFinger.GetInstance().IsOpenEnable() == false) yield return null;

        SetFinger(true, this.PosPlayer0, true);
        SetFingerRot(0f);
		yield return StartCoroutine(Guide(Table.eTutorialGuideTable.INGAME01_TARGET00));

        // Monster0 is told to walk to PosMoveMonster0 (19,9), diagonally next to PosPlayer0
        // (20,10). This is the same tile that the attack step then limits touch to.
        this.Monster0.ManualThink = (n) => { SetMonsterThink_Move(n, this.PosMoveMonster0); };
        // The last argument is false here, but RoutineProgressEscape3's move step passes true.
        yield return StartCoroutine(this.SetTouchPointLimit(this.PosPlayer0, dunInputAdapter.UseElement.TYPE.SELF, EventId.ACT_PHYSIC, false));

		cmnUITutorialObjectiveWindow.GetInstance().CloseObjectieve();
		while(cmnUITutorialObjectiveWindow.GetInstance().IsClose() == false) yield return null;

		Prog = PROGRESS.PROGRESS_ATTACK;
		yield break;
	}

	/// <summary>
	/// Teaches the attack by allowing only a touch on the enemy at PosMoveMonster0 and waiting for
	/// an ACT_PHYSIC action.
	/// </summary>
	public System.Collections.IEnumerator RoutineProgressAttackAction1()
	{
		//攻撃行動
		yield return StartCoroutine(Guide(Table.eTutorialGuideTable.INGAME01_ATTACK00));

        dunManager.Instance.InputTouch.IsEnable = false;
        dunManager.Instance.InputAdapter.OperationDisable = true;
		dunManager.Instance.InputAdapter.SetTouchPointLimit(this.PosMoveMonster0, dunInputAdapter.UseElement.TYPE.ENEMY);

		SetFinger(true, this.PosMoveMonster0, true);
		SetFingerRot(0f);
		yield return StartCoroutine(Guide(Table.eTutorialGuideTable.INGAME01_TARGET01));

        // From here on, Monster0 casts MAGE_000 at PosPlayer0 instead of walking. The arguments 1
        // and 2 are passed through as given.
        this.Monster0.ManualThink = (n) => { SetMonsterThink_Spell(n, Table.eSpellTable.MAGE_000, 1, this.PosPlayer0, 2); };
		yield return StartCoroutine(this.SetTouchPointLimit(this.PosMoveMonster0, dunInputAdapter.UseElement.TYPE.ENEMY, EventId.ACT_PHYSIC, false));

		cmnUITutorialObjectiveWindow.GetInstance().CloseObjectieve();
		while(cmnUITutorialObjectiveWindow.GetInstance().IsClose() == false) yield return null;

		Prog = PROGRESS.PROGRESS_SPELL;
		yield break;
	}

	/// <summary>
	/// Teaches the mage spell and the priest recovery. The routine forces the touch input through
	/// RANGE, MOVE and RANGE again with a fixed LU direction before the player gets touch to cast,
	/// and then hands operation back at the end.
	/// </summary>
	public System.Collections.IEnumerator RoutineProgressSpell2()
	{
		//補助と魔法
		yield return StartCoroutine(Guide(Table.eTutorialGuideTable.INGAME01_ATTACK02));

		//味方のパーティ表示方法
		yield return StartCoroutine(Guide(Table.eTutorialGuideTable.INGAME01_SPELLATTACK00));

		// The range direction is cleared here and set to LU only after the MOVE round trip further
		// down.
		dunManager.Instance.InputAdapter.SetRangeElementDir(dunInputAdapter.DIR.NULL);

        yield return StartCoroutine(SetFaceIconVisible());
		SetFinger(dunUIAction.eType.MAGE);
		yield return StartCoroutine(Guide(Table.eTutorialGuideTable.INGAME01_TARGET02));

        dunManager.Instance.InputTouch.IsEnable = false;
        dunManager.Instance.InputAdapter.OperationDisable = true;

        // これでタップすると魔法に入る
        dunUIAction.GetInstance().SetAction(dunUIAction.eType.MAGE);

        dunOpePartyPlayer player = dunManager.Instance.Holder.m_player;
        dunManager.Instance.InputTouch.IsEnable = false;
        dunManager.Instance.InputAdapter.OperationDisable = true;
        // Waits for the mage action to put touch input into RANGE mode. The lock is written again
        // on every frame, so the player cannot act while the mode changes.
        while(dunManager.Instance.InputTouch.Mode != dunInputTouch.MODE.RANGE)
        {
            dunManager.Instance.InputTouch.IsEnable = false;
            dunManager.Instance.InputAdapter.OperationDisable = true;
            yield return null;
        }
        dunManager.Instance.InputTouch.IsEnable = false;
        dunManager.Instance.InputAdapter.OperationDisable = true;

		cmnUITutorialObjectiveWindow.GetInstance().CloseObjectieve();
		while(cmnUITutorialObjectiveWindow.GetInstance().IsClose() == false) yield return null;

		yield return StartCoroutine(Guide(Table.eTutorialGuideTable.INGAME01_SPELLATTACK01));

        // モードを移動にして移動しないのは、
        // 直線的に行動指定が伸びている間に、
        // リアルタイムで現在行動しているパーティ番号と判定する
        dunManager.Instance.InputTouch.RequestMode = dunInputTouch.MODE.MOVE;
        while(dunManager.Instance.InputTouch.Mode != dunInputTouch.MODE.MOVE)
        {
            yield return null;
        }

		// A fixed LU direction is set before RANGE is requested again, so the finger at
		// PosMoveMonster0 (rotated 180) matches the range that is shown.
		dunManager.Instance.InputAdapter.SetRangeElementDir(dunInputAdapter.DIR.LU);
        dunManager.Instance.InputTouch.RequestMode = dunInputTouch.MODE.RANGE;
        dunManager.Instance.InputAdapter.OperationDisable = true;
        while(dunManager.Instance.InputTouch.Mode != dunInputTouch.MODE.RANGE)
        {
            yield return null;
        }
        SetFinger(true, this.PosMoveMonster0, true);
        SetFingerRot(180);

        //このように～魔法が発動されます
		yield return StartCoroutine(Guide(Table.eTutorialGuideTable.INGAME01_TARGET03));

        // Touch is enabled only here. The loop ends on the first frame the player's ActionEvent is
        // an ACT_SPELL; any other action keeps it waiting.
        dunManager.Instance.InputTouch.IsEnable = true;
        while(true){
            if(
                player.ActionEvent != null &&
                player.ActionEvent.EventId == EventId.ACT_SPELL
            ){ break;}
            yield return null;
        }

        this.SetFinger(false, 0f, 0f, 0f, true);
		while(this.IsFingerclose() == false) yield return null;

		cmnUITutorialObjectiveWindow.GetInstance().CloseObjectieve();
		while(cmnUITutorialObjectiveWindow.GetInstance().IsClose() == false) yield return null;

        // A null ActionEvent means the spell has finished, and the next guide waits for that. The
        // player reference was read once above and is reused.
        while(true)
        {
            if(player.ActionEvent == null)
            {
                break;
            }
            yield return null;
        }

        yield return new WaitForSeconds(1f);

        //プレイヤーを動かしてマジカンを回復させよう
		yield return StartCoroutine(Guide(Table.eTutorialGuideTable.INGAME01_MAGICAN));
		yield return StartCoroutine(Guide(Table.eTutorialGuideTable.INGAME01_SPELLRECOVER00));

        yield return StartCoroutine(SetFaceIconVisible());
		SetFinger(dunUIAction.eType.PRIEST);
		yield return StartCoroutine(Guide(Table.eTutorialGuideTable.INGAME01_TARGET04));

        // The priest step reuses the base icon helper; it completes on an ACT_SPELL from the
        // PRIEST icon.
        yield return StartCoroutine(SetTouchIcon(dunUIAction.eType.PRIEST, EventId.ACT_SPELL, true));

        yield return new WaitForSeconds(1f);

        //ヒーラーだけ回復します
		yield return StartCoroutine(Guide(Table.eTutorialGuideTable.INGAME01_PRIEST));

		yield return StartCoroutine(Guide(Table.eTutorialGuideTable.INGAME01_TARGET05));

        // Operation, UI input and the action icons are all released together here, so the player
        // moves freely until ConditionProgressEscape3 holds.
        dunManager.Instance.InputAdapter.OperationDisable = false;

        UICamera.enableInputRestrict = false;
        TutorialDisableIcon = true;

  		Prog = PROGRESS.PROGRESS_ESCAPE;
		yield break;
	}

	/// <summary>
	/// Gates the escape step on the base ConditionMoveAction check for PosPlayer1 (13,15).
	/// </summary>
	public bool ConditionProgressEscape3()
	{
        return ConditionMoveAction(this.PosPlayer1);
	}

	/// <summary>
	/// Teaches the arrow action and a move step. Monster1 and Monster2 are released first, then the
	/// routine waits for an ACT_ARROW aimed along DIR.U, and finally allows only a move to
	/// PosPlayer2.
	/// </summary>
	public System.Collections.IEnumerator RoutineProgressEscape3()
	{
		cmnUITutorialObjectiveWindow.GetInstance().CloseObjectieve();
		while(cmnUITutorialObjectiveWindow.GetInstance().IsClose() == false) yield return null;

        // Clearing ManualThink removes the hold-position order that OnFloorStart gave Monster1 and
        // Monster2.
        this.Monster1.ManualThink = null;
        this.Monster2.ManualThink = null;

		//距離脳で行動を決めます
		SetFinger(true, this.PosCreateMonster1, false);
		SetFingerRot(315f);
		yield return StartCoroutine(Guide(Table.eTutorialGuideTable.INGAME01_ARROW00));

		SetFinger(false, 0f, 0f, 0f, true);
		while(IsFingerclose() == false) yield return null;

		//三人のプレイヤーがもう一回動作を決めます
        Vector3 pos = GetArrowPos();
		// This overload takes a position from GetArrowPos, which is a screen position of a HUD
		// label rather than a grid tile. It is (0,0,0) if the label was not found.
		SetFinger(true, pos.x, pos.y, pos.z, false);
		SetFingerRot(270);
		yield return StartCoroutine(Guide(Table.eTutorialGuideTable.INGAME01_ARROW02));

		SetFinger(false, 0f, 0f, 0f, true);
		while(IsFingerclose() == false) yield return null;

        yield return StartCoroutine(SetFaceIconVisible());

		while(cmnUITutorialFinger.GetInstance().IsOpenEnable() == false) yield return null;

		SetFinger(dunUIAction.eType.ARROW);
		yield return StartCoroutine(Guide(Table.eTutorialGuideTable.INGAME01_TARGET06));

		dunManager.Instance.InputAdapter.OperationDisable = true;
		// The arrow range is fixed to DIR.U before the ARROW action is selected, so the player can
		// only confirm that direction.
		dunManager.Instance.InputAdapter.SetRangeElementDir(dunInputAdapter.DIR.U);

        dunManager.Instance.InputTouch.IsEnable = false;
        dunManager.Instance.InputAdapter.OperationDisable = true;

        // This must be false before SetAction(ARROW). The priest step had set it to true.
        dunTutoEventBase.TutorialDisableIcon = false;
        dunUIAction.GetInstance().SetAction(dunUIAction.eType.ARROW);

        dunOpePartyPlayer player = dunManager.Instance.Holder.m_player;
        dunManager.Instance.InputTouch.IsEnable = false;
        dunManager.Instance.InputAdapter.OperationDisable = true;
        while(dunManager.Instance.InputTouch.Mode != dunInputTouch.MODE.RANGE)
        {
            dunManager.Instance.InputTouch.IsEnable = false;
            dunManager.Instance.InputAdapter.OperationDisable = true;
            yield return null;
        }

       while(cmnUITutorialFinger.GetInstance().IsOpenEnable() == false) yield return null;
        // PosArrow (13,14) differs from PosPlayer1 (13,15) only in y, in line with the fixed DIR.U
        // range.
        SetFinger(true, this.PosArrow, true);

        SetFingerRot(180);
        dunManager.Instance.InputTouch.IsEnable = true;
        while(true){
            if(
                player.ActionEvent != null &&
                player.ActionEvent.EventId == EventId.ACT_ARROW
            ){ break;}
            yield return null;
        }
        this.SetFinger(false, 0f, 0f, 0f, true);
		while(this.IsFingerclose() == false) yield return null;

		cmnUITutorialObjectiveWindow.GetInstance().CloseObjectieve();
		while(cmnUITutorialObjectiveWindow.GetInstance().IsClose() == false) yield return null;

        while(true)
        {
            if(player.ActionEvent == null)
            {
                break;
            }
            yield return null;
        }
		//これで後ろを打つことができます
		//複数の敵が含まれているので!!!!ターゲットした方向によって含まれる値が変わります
		SetFinger(true, this.PosMoveMonster2, false);
		SetFingerRot(45f);
		yield return StartCoroutine(Guide(Table.eTutorialGuideTable.INGAME01_AVOID_SURROUND00));

		SetFinger(false, 0f, 0f, 0f, true);
		while(IsFingerclose() == false) yield return null;

        //移動
        dunManager.Instance.InputTouch.IsEnable = false;
        dunManager.Instance.InputAdapter.OperationDisable = true;
		// Only a move to PosPlayer2 (14,15) is accepted, and the helper waits for ACT_MOVE. The
		// true argument is the only one among the SetTouchPointLimit helper calls.
		dunManager.Instance.InputAdapter.SetTouchPointLimit(this.PosPlayer2, dunInputAdapter.UseElement.TYPE.MOVE);

		SetFinger(true, this.PosPlayer2, true);
		SetFingerRot(0f);
		//移動できます
		yield return StartCoroutine(Guide(Table.eTutorialGuideTable.INGAME01_TARGET07));

		yield return StartCoroutine(this.SetTouchPointLimit(this.PosPlayer2, dunInputAdapter.UseElement.TYPE.MOVE, EventId.ACT_MOVE, true));

		while(cmnUITutorialObjectiveWindow.GetInstance().IsClose() == false) yield return null;

		yield return StartCoroutine(Guide(Table.eTutorialGuideTable.INGAME01_TEMP));
		yield return StartCoroutine(Guide(Table.eTutorialGuideTable.INGAME01_TARGET08));

        // The range direction, operation and UI input restriction are released so the player can
        // walk freely until ConditionProgressStairs4 holds.
        dunManager.Instance.InputAdapter.SetRangeElementDir(dunInputAdapter.DIR.NULL);
  		dunManager.Instance.InputAdapter.OperationDisable = false;

        UICamera.enableInputRestrict = false;

		Prog = PROGRESS.PROGRESS_STAIRS;
		yield break;
	}

	/// <summary>
	/// Holds once the player stands on PosPlayer3 (4,9). When it does, it also cancels any
	/// remaining move and locks operation and UI input before returning, so the stairs routine
	/// starts from a stopped player.
	/// </summary>
	public bool ConditionProgressStairs4()
	{
        dunOpePartyPlayer player = dunManager.Instance.Holder.m_player;
		if(player.Point == this.PosPlayer3)
		{
            dunManager.Instance.InputAdapter.OperationDisable = true;
            this.PlayerMoveCancel();
            dunManager.Instance.InputAdapter.OperationDisable = true;
            UICamera.enableInputRestrict = true;
			return true;
		}
		return false;
	}

	public System.Collections.IEnumerator RoutineProgressStairs4()
	{
		cmnUITutorialObjectiveWindow.GetInstance().CloseObjectieve();
		while(cmnUITutorialObjectiveWindow.GetInstance().IsClose() == false) yield return null;

        // While the first move to PosPlayer5 is awaited, Monster3 casts MAGE_000 at PosPlayer4
        // (5,8), which is the middle tile between PosPlayer3 and PosPlayer5.
        this.Monster3.ManualThink = (n) => { SetMonsterThink_Spell(n, Table.eSpellTable.MAGE_000, 1, this.PosPlayer4, 2); };
        yield return StartCoroutine(Guide(Table.eTutorialGuideTable.INGAME01_STAIRS00));

        dunManager.Instance.InputTouch.IsEnable = false;
        dunManager.Instance.InputAdapter.OperationDisable = true;
		dunManager.Instance.InputAdapter.SetTouchPointLimit(this.PosPlayer5, dunInputAdapter.UseElement.TYPE.MOVE);

		SetFinger(true, this.PosPlayer5, true);
		SetFingerRot(0f);
		yield return StartCoroutine(Guide(Table.eTutorialGuideTable.INGAME01_TARGET09));

		yield return StartCoroutine(this.SetTouchPointLimit(this.PosPlayer5, dunInputAdapter.UseElement.TYPE.MOVE, EventId.ACT_MOVE, false));

        // The spell order lasts only for that one move step. Clearing it stops further casts from
        // this script.
        this.Monster3.ManualThink = null;

		cmnUITutorialObjectiveWindow.GetInstance().CloseObjectieve();
		while(cmnUITutorialObjectiveWindow.GetInstance().IsClose() == false) yield return null;

        dunOpePartyPlayer player = dunManager.Instance.Holder.m_player;
		// The routine first waits for the player to receive an event and then for it to clear.
		// Both loops are needed, because checking only for null would pass at once if nothing had
		// arrived yet.
		while(true)
        {
            if(player.RecvEvent != null) break;
			yield return null;
		}
		while(true)
        {
            if(player.RecvEvent == null) break;
			yield return null;
		}

		yield return StartCoroutine(Guide(Table.eTutorialGuideTable.INGAME01_AVOID_INDIRECT00));

        dunManager.Instance.InputTouch.IsEnable = false;
        dunManager.Instance.InputAdapter.OperationDisable = true;
		dunManager.Instance.InputAdapter.SetTouchPointLimit(this.PosPlayer5, dunInputAdapter.UseElement.TYPE.MOVE);

		SetFinger(true, this.PosPlayer5, true);
		SetFingerRot(0f);
		yield return StartCoroutine(Guide(Table.eTutorialGuideTable.INGAME01_TARGET09));

        // Any leftover move is cancelled before the second PosPlayer5 limit, so a queued path
        // cannot carry the player elsewhere.
        this.PlayerMoveCancel();
		yield return StartCoroutine(this.SetTouchPointLimit(this.PosPlayer5, dunInputAdapter.UseElement.TYPE.MOVE, EventId.ACT_MOVE, false));
        // The player object is read again on every frame. The loop ends only when the player is
        // exactly on PosPlayer5, and it cancels any further movement at that point.
        while(true)
        {
            dunOpePartyPlayer ply = dunManager.Instance.Holder.m_player;
            if(ply.Point == this.PosPlayer5)
            {
                this.PlayerMoveCancel();
                break;
            }
            yield return null;
            
        }
        dunManager.Instance.InputAdapter.OperationDisable = false;

		// PROGRESS_FREE has no routine, and within this class only OnFloorStart's floor-1 case
		// moves on from it, to EXIT.
		Prog = PROGRESS.PROGRESS_FREE;
		yield break;
	}

	/// <summary>
	/// Runs the base exit sequence with the INGAME01_EXIT guide. RoutineExit is the only routine
	/// used on floor 1.
	/// </summary>
	public System.Collections.IEnumerator RoutineExit()
	{
		yield return StartCoroutine(this.ExecExitFloor(Table.eTutorialGuideTable.INGAME01_EXIT));
		yield break;
	}

    /// <summary>
    /// Finds the 2D GUI camera object by its path built from bs.gui2D and bs.cam2D, then finds the
    /// "Label_multiply" label under "status_arrow" and converts its world position to screen
    /// coordinates with that camera. If the camera object is missing or the label lookup returns
    /// nothing, the result is Vector3.zero.
    /// </summary>
    private Vector3 GetArrowPos()
    {
        GameObject gui2d = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D);
        if(gui2d)
        {
            GameObject label = gui2d.FindInChildren("status_arrow").FindInChildren("Label_multiply");
            if(label)
            {
                return gui2d.camera.WorldToScreenPoint(label.transform.position);
            }
        }
        return Vector3.zero;
    }
}
