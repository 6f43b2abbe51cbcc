/*
 * Drives a treasure-box gimmick. It stays hidden after placement and turns a player party's
 * selection into an open-box input event. On the reply event it runs one coroutine that shows the
 * trap outcome, plays the opening and hands over the content. Reaction wraps Routine_OpenTbox in
 * Routine, which holds Busy for the whole sequence, so IsPlayingAction lets callers wait for it.
 * Routine_OpenTbox reads Param, Param2, ElementType, DrawingId and DbId to choose between a
 * carried item, a dropped item or the floor key, and it sets SceneLeave last. Investigate and its
 * helpers roll whether a member correctly identifies the box's trap.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

public class dunOpeObjectTbox : dunOpeObject
{
    // 調査件成功率の定数
    static private int THIEF_INVESTIGATE_MAX = 95;
    /// <summary>
    /// These are caps and fixed rates for GetInvestigateRate, in percent against a roll of 0..99.
    /// For example, 75 lets rolls 0 to 74 succeed.
    /// </summary>
    static private int NINJA_INVESTIGATE_MAX = 75;
    static private int CALFO_INVESTIGATE = 95;
    static private int DECISION_INVESTIGATE = 99;
    // 宝箱の状態
    public enum eSTATE
    {
        NULL = 0,
        CLOSE = 1,
        OPEN,
        MAX
    }

    /// <summary>
    /// These are the clip names per box state. The Rock setter and both open routines index this
    /// map, so CLOSE and OPEN must stay present. NULL and MAX have no entry, so looking them up
    /// would throw KeyNotFoundException.
    /// </summary>
    protected static readonly Dictionary<eSTATE, string> dicAnim = new Dictionary<eSTATE, string> {
        { eSTATE.CLOSE, "obj_tbox_00_close" },
        { eSTATE.OPEN,  "obj_tbox_00_close_open" },
    };

    // 発見の有無
    public bool Detect { get; set; }

    void Update()
    {
    }

    void OnDestroy()
    {
    }

    /// <summary>
    /// Backing field for Rock. It starts true, which the setter maps to the CLOSE clip.
    /// </summary>
    bool rock = true;
    public bool Rock
    {
        get
        {
            return rock;
        }
        set
        {
            // Only a real change plays a clip, so setting the same value twice does not replay
            // anything. True plays the close clip and false plays the open clip.
            if (rock != value)
            {
                rock = value;
                var anim = rock ? eSTATE.CLOSE : eSTATE.OPEN;
                this.gameObject.animation.Play(dicAnim[anim]);
            }
        }
    }

    /// <summary>
    /// True while a Routine sequence is running. IsPlayingAction reports it so callers can wait for
    /// the box to finish.
    /// </summary>
    public bool Busy { get; private set; }
    public override bool IsPlayingAction()
    {
        return Busy;
    }

    // 配置された時の処理
    public override void Setup()
    {
        // Turns the box 180 degrees about Y, clears Detect, and hides both the object and its
        // renderer until something reveals it.
        base.transform.localRotation = Quaternion.Euler(0.0f, 180.0f, 0.0f);
        Detect = false;

        // 非表示に
        SetVisible(false);
        this.Render.Render = false;
    }

    // 対象に選択された時の処理
    // 木箱（1体）の中身を見るときだけ対象指定が出る
    public override void Select(dunOpeParty party, int trap_id, int zone)
    {
        // Only a player party produces input. For any other party the as-cast yields null and the
        // selection is ignored.
        dunOpePartyPlayer player_party = party as dunOpePartyPlayer;
        if (player_party)
        {
            dunEventInpOpenTB ev_out = new dunEventInpOpenTB();
            ev_out.EventId = EventId.INP_OPENTB;
            ev_out.Serial = player_party.Serial;
            ev_out.Point = this.Point; // 箱の位置（縦、横）
            // Index is the member slot that zone maps to in the party. It is sent together with
            // the box Point and the chosen trap id.
            ev_out.Index = player_party.GetZoneMemberIndex(zone); // ターゲット位置
            ev_out.SelectTrap = trap_id;

            // 箱を開けるイベントを送る
            player_party.InputEvent = ev_out;
        }
    }

    // 外部からのイベント通知
    public override void Reaction()
    {
        // Both branches start the same opening sequence from the reply's Release result. Gimmick
        // ids that are neither item, key nor in the box-trap range start nothing, and Busy stays
        // false.
        if ((GimmickID == Table.eGimmickTable.tb_item) || (GimmickID == Table.eGimmickTable.tb_key))
        {
            dunEventReacOpenTB ev_in = (dunEventReacOpenTB)RecvEvent;
            StartCoroutine(Routine(new IEnumerator[] { 
				Routine_OpenTbox( ev_in.Release ) }));
        }
        else if (IsTresureBoxTrap(GimmickID))
        {
            dunEventReacOpenTB ev_in = (dunEventReacOpenTB)RecvEvent;
            StartCoroutine(Routine(new IEnumerator[] { 
				Routine_OpenTbox( ev_in.Release ) } ));
        }
    }

    protected IEnumerator Routine(IEnumerable<IEnumerator> routines)
    {
        // Runs each routine to completion in turn and holds Busy for the whole span.
        Busy = true;
        foreach (var r in routines)
            yield return StartCoroutine(r);
        Busy = false;
    }

    // トレジャーボックス開ける
    protected virtual IEnumerator Routine_OpenTbox(dunEventReacOpenTB.TYPE type)
    {
        // Either trap-firing result sets this flag. Later it adds the trap effect on the party and
        // skips the item info window.
        bool isTrapFire = false;

        // This first shows the outcome of the trap check. NONE skips straight to opening with no
        // message.
        switch (type)
        {
            case dunEventReacOpenTB.TYPE.NONE:
                break;

            case dunEventReacOpenTB.TYPE.RELEASE_SUCCESS:
                // Success uses an OK dialog. The loop below polls until the dialog's result is
                // beyond REQUEST, and only then counts the achievement.
                cmnUIDialogCtrl.GetInstance().OpenDialog(cmnUIDialog.eTYPE.OK, dunUtil.GetDlString(Table.eStringDownloadTable.DUNDialog_TreasureTrapSuccess), false);//"無事に解除することができた。"
				bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.GIMMICK_TBOX_REMOVE_SUCCESS);
				// ダンジョンログ変更
				bsSingleton<dunManager>.Instance.UILog.SetString(dunUtil.GetDlString(Table.eStringDownloadTable.DUNLog_TreasureTrapSuccess), new object[] {});
                while (cmnUIDialog.GetInstance().GetResult() <= cmnUIDialog.eRESULT.REQUEST)
                {
                    yield return null;
                }

                // アチーブメント測定
                {
                    // Maps the disarmed trap to its REL_ achievement counter. The id stays -1 for
                    // any trap id outside the ten listed, and then nothing is counted.
                    int id = -1;
                    if (this.GetGimmickParam().m_trapId == Table.eTresureBoxTrapTable.TBTRAP_POISON)
                    {
                        id = Table.eAchievementTable_AchieveType.REL_POISON;
                    }
                    if (this.GetGimmickParam().m_trapId == Table.eTresureBoxTrapTable.TBTRAP_POISONBOMB)
                    {
                        id = Table.eAchievementTable_AchieveType.REL_POISONBOMB;
                    }
                    if (this.GetGimmickParam().m_trapId == Table.eTresureBoxTrapTable.TBTRAP_ARROW)
                    {
                        id = Table.eAchievementTable_AchieveType.REL_ARROW;
                    }
                    if (this.GetGimmickParam().m_trapId == Table.eTresureBoxTrapTable.TBTRAP_BOMB)
                    {
                        id = Table.eAchievementTable_AchieveType.REL_BOMB;
                    }
                    if (this.GetGimmickParam().m_trapId == Table.eTresureBoxTrapTable.TBTRAP_STUNNER)
                    {
                        id = Table.eAchievementTable_AchieveType.REL_STUNNER;
                    }
                    if (this.GetGimmickParam().m_trapId == Table.eTresureBoxTrapTable.TBTRAP_TELEPORTER)
                    {
                        id = Table.eAchievementTable_AchieveType.REL_TELEPORTER;
                    }
                    if (this.GetGimmickParam().m_trapId == Table.eTresureBoxTrapTable.TBTRAP_ARARM)
                    {
                        id = Table.eAchievementTable_AchieveType.REL_ARARM;
                    }
                    if (this.GetGimmickParam().m_trapId == Table.eTresureBoxTrapTable.TBTRAP_DEVILEYE)
                    {
                        id = Table.eAchievementTable_AchieveType.REL_DEVILEYE;
                    }
                    if (this.GetGimmickParam().m_trapId == Table.eTresureBoxTrapTable.TBTRAP_CURSEOFCOBRA)
                    {
                        id = Table.eAchievementTable_AchieveType.REL_CURSEOFCOBRA;
                    }
                    if (this.GetGimmickParam().m_trapId == Table.eTresureBoxTrapTable.TBTRAP_HIGHVOLTAGE)
                    {
                        id = Table.eAchievementTable_AchieveType.REL_HIGHVOLTAGE;
                    }
                    if (id >= 0)
                    {
                        gdUserData.Instance.Achieve.AchieveInfo.Inc(id);
                    }
                }

                break;

            case dunEventReacOpenTB.TYPE.RELEASE_NO_TRAP:
                // For the no-trap result, input is masked with ExecMask(false) while the dialog is
                // open and restored with ExecMask(true) afterwards.
                cmnUIDialogCtrl.GetInstance().OpenDialog(cmnUIDialog.eTYPE.NONE, dunUtil.GetDlString(Table.eStringDownloadTable.DUNDialog_TreasureTrapTryNone), false);//"箱にはトラップが仕掛けられていなかった。"
				// ダンジョンログ変更
				bsSingleton<dunManager>.Instance.UILog.SetString(dunUtil.GetDlString(Table.eStringDownloadTable.DUNLog_TreasureTrapTryNone), new object[] {});
				dunUIAction.ExecMask(false);
                while (cmnUIDialog.GetInstance().GetResult() <= cmnUIDialog.eRESULT.REQUEST)
                {
                    yield return null;
                }
                dunUIAction.ExecMask(true);
                break;

            case dunEventReacOpenTB.TYPE.TRAP_FIRE_TRY:
            case dunEventReacOpenTB.TYPE.TRAP_FIRE_OPEN:
                isTrapFire = true;

                // TRAP_FIRE_TRY picks the failed-disarm text and TRAP_FIRE_OPEN the ground-trap
                // text. Both are formatted with the trap name as {0} and an article as {1}.
                int dlStrIdTrap = (type == dunEventReacOpenTB.TYPE.TRAP_FIRE_TRY)
					? Table.eStringDownloadTable.DUNDialog_TreasureTrapFailure
					: Table.eStringDownloadTable.DUNDialog_GroundTrapAwake;

                string trapTriggered = dunUtil.GetDlString(dlStrIdTrap);
                string trapName = dunUtil.GetDlString(GetGimmickParam().m_name).ToLower();	

                string tempString = string.Empty;
                if (type == dunEventReacOpenTB.TYPE.TRAP_FIRE_TRY)
                {
                    // The article follows the lowered name's first letter. A name starting with e
                    // gets An, one starting with p gets A, and an empty name gets A. The
                    // capitalized form goes with the failed-disarm text and the lowercase form
                    // with the ground-trap text.
                    tempString = (trapName.Length > 0 && "aeiou".IndexOf(trapName[0]) >= 0) ? "An" : "A";	// X has sprung Z trap. (A)
                }
                else
                {
                    tempString = (trapName.Length > 0 && "aeiou".IndexOf(trapName[0]) >= 0) ? "an" : "a";		// X has sprung Z trap. (B)
                }

                cmnUIDialogCtrl.GetInstance().OpenDialog(cmnUIDialog.eTYPE.NONE, string.Format(trapTriggered,  trapName, tempString), false);
				// ダンジョンログ変更
				bsSingleton<dunManager>.Instance.UILog.SetString(dunUtil.GetDlString(Table.eStringDownloadTable.DUNLog_TreasureTrapFailure), new object[] {});
				bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.GIMMICK_TRAP_SUFFER);
				dunUIAction.ExecMask(false);
                while (cmnUIDialog.GetInstance().GetResult() <= cmnUIDialog.eRESULT.REQUEST)
                {   // ダイアログ表示中
                    yield return null;
                }
                dunUIAction.ExecMask(true);

                // アチーブメント測定
                {
                    // This is the same mapping as above, but to the BOX_ counters for a trap that
                    // went off. Unknown trap ids again count nothing.
                    int id = -1;
                    if (this.GetGimmickParam().m_trapId == Table.eTresureBoxTrapTable.TBTRAP_POISON)
                    {
                        id = Table.eAchievementTable_AchieveType.BOX_POISON;
                    }
                    if (this.GetGimmickParam().m_trapId == Table.eTresureBoxTrapTable.TBTRAP_POISONBOMB)
                    {
                        id = Table.eAchievementTable_AchieveType.BOX_POISONBOMB;
                    }
                    if (this.GetGimmickParam().m_trapId == Table.eTresureBoxTrapTable.TBTRAP_ARROW)
                    {
                        id = Table.eAchievementTable_AchieveType.BOX_ARROW;
                    }
                    if (this.GetGimmickParam().m_trapId == Table.eTresureBoxTrapTable.TBTRAP_BOMB)
                    {
                        id = Table.eAchievementTable_AchieveType.BOX_BOMB;
                    }
                    if (this.GetGimmickParam().m_trapId == Table.eTresureBoxTrapTable.TBTRAP_STUNNER)
                    {
                        id = Table.eAchievementTable_AchieveType.BOX_STUNNER;
                    }
                    if (this.GetGimmickParam().m_trapId == Table.eTresureBoxTrapTable.TBTRAP_TELEPORTER)
                    {
                        id = Table.eAchievementTable_AchieveType.BOX_TELEPORTER;
                    }
                    if (this.GetGimmickParam().m_trapId == Table.eTresureBoxTrapTable.TBTRAP_ARARM)
                    {
                        id = Table.eAchievementTable_AchieveType.BOX_ARARM;
                    }
                    if (this.GetGimmickParam().m_trapId == Table.eTresureBoxTrapTable.TBTRAP_DEVILEYE)
                    {
                        id = Table.eAchievementTable_AchieveType.BOX_DEVILEYE;
                    }
                    if (this.GetGimmickParam().m_trapId == Table.eTresureBoxTrapTable.TBTRAP_CURSEOFCOBRA)
                    {
                        id = Table.eAchievementTable_AchieveType.BOX_CURSEOFCOBRA;
                    }
                    if (this.GetGimmickParam().m_trapId == Table.eTresureBoxTrapTable.TBTRAP_HIGHVOLTAGE)
                    {
                        id = Table.eAchievementTable_AchieveType.BOX_HIGHVOLTAGE;
                    }
                    if (id >= 0)
                    {
                        gdUserData.Instance.Achieve.AchieveInfo.Inc(id);
                    }
                }

                break;
        }

        // トレジャーボックス開ける
        this.gameObject.animation.Play(dicAnim[eSTATE.OPEN]);
        // From here every result type continues the same way: open clip and sound, content effect,
        // optional trap effect, key handling, then the content itself.
        bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.GIMMICK_TBOX_OPEN);

        // 箱から煙が黒く漂う
		if (ElementType == 0)
		{
			// Only ElementType 0 chooses among the coffin effects. CoffinRare gets its own effect,
			// and Coffin or any item that GetItemIsImportant flags gets the coffin effect.
			// Everything else gets the plain effect, and any nonzero ElementType always gets the
			// plain one.
			if (Param == Table.eItemTable.CoffinRare)
			{
				PlayEffect(Table.eEffBattleTable.OPEN_TRESURE_BOX_COFFIN_RARE, false);
			}
			else if( Param==Table.eItemTable.Coffin || cmnUIUtility.GetItemIsImportant(Param, ElementType))
			{
                PlayEffect(Table.eEffBattleTable.OPEN_TRESURE_BOX_COFFIN, false);
            }
			else
			{
                PlayEffect(Table.eEffBattleTable.OPEN_TRESURE_BOX, false);
			}
		}
		else
		{
			PlayEffect(Table.eEffBattleTable.OPEN_TRESURE_BOX, false);
        }

        if (isTrapFire == true)
        {
            // The trap effect plays on the player party. A teleporter instead plays it at the
            // party's transform, waits 1.3 s, and only then sets WarpMove so the warp follows the
            // visual.
            dunOpePartyPlayer player_party = bsSingleton<dunManager>.Instance.Holder.m_player;

            if (GimmickID != Table.eGimmickTable.tb_trap_teleporter)
            {
                PlayEffect(GetEffectId(1), player_party, false);
            }
            else
            {
                PlayEffect(player_party.gameObject.transform, GetEffectId(1), false);
                yield return new WaitForSeconds(1.3f);
                player_party.WarpMove = true;
            }
        }

        // Stays true unless the co-op record shows this floor already unlocked by another user.
        bool is_key_found = true;

        if (GimmickID == Table.eGimmickTable.tb_key)
        {
            // 他の人が開けているのか取得
            cmnNetCoopHistoryReceive cnchr = new cmnNetCoopHistoryReceive(null, gdUserData.Instance.Dungeon.CoopRecId);
            // Polls the co-op history request until it finishes, so CoopInfo is read only after
            // the fetch.
            while (!cnchr.IsFinished())
            {
                yield return null;
            }

            {
                // Finds the co-op record for this run. If its unlock list has an entry for the
                // current floor number, the key is withheld and the first dunOpeObjectGate in the
                // holder gets Rock set to false.
                var user = gdUserData.Instance.Coop.CoopInfo.user.Find(e => e.recId == gdUserData.Instance.Dungeon.CoopRecId);
                if (user != null && user.unlock != null)
                {
                    if (user.unlock.Find(e => e.floor == gdUserData.Instance.Dungeon.Floor.m_floorNum) != null)
                    {
                        is_key_found = false;

                        dunOpeObject ope=bsSingleton<dunManager>.Instance.Holder.m_object.Find(e => ( e as dunOpeObjectGate ) != null );

                        if (ope != null )
                        {
                            (ope as dunOpeObjectGate).Rock = false;
                        }
                    }
                }
            }

            // Shows one modal OK dialog per DiffInfo entry, one after another, each with the
            // opener's name and floor + 1, so floor 0 reads as 1. It waits for each result before
            // showing the next.
            if (gdUserData.Instance.Coop.DiffInfo.list.Count > 0)
            {
                foreach (var k in gdUserData.Instance.Coop.DiffInfo.list)
                {
                    cmnUIDialogCtrl.GetInstance().OpenModalDialog(cmnUIDialog.eTYPE.OK, 
						string.Format(dunUtil.GetDlString(Table.eStringDownloadTable.DUNDialog_CoopNotifyOpenAnybody),
                            gdUserData.Instance.Common.UserRefPool[k.userId].m_name, k.floor + 1), false);
                    while (cmnUIDialog.GetInstance().GetResult() <= cmnUIDialog.eRESULT.REQUEST)
                    {
                        yield return null;
                    }
                }
            }
        }

        // Waits for the open clip to end before handing out the content.
        while (this.gameObject.animation.IsPlaying(dicAnim[eSTATE.OPEN]))
        {
            yield return null;
        }

        // 既に発見済みかどうか
        bool is_first = gdUserData.Instance.Local.IsFirstLookItem(Param, ElementType);
        // 伝説の真偽（伝説装備獲得時に魔法演出するかどうかを決める）
        bool is_important = cmnUIUtility.GetItemIsImportant(Param, ElementType);

        // is_first and is_important are read before AddCarryLocal runs, so they describe the state
        // before this pickup.
        if (GimmickID == Table.eGimmickTable.tb_item)
        {
            // On a false result the item is spawned as a drop at the box's Point instead. Its
            // status flag is true only when Param2 is unknown and is_first is false.
            bool add_item = dunUtil.AddCarryLocal(Param, DrawingId, Param2, DbId, true, ElementType);

            if (!add_item)
            {
                int status = gdUserDataCommon.Item.MakeStatus(gdUserDataCommon.Item.IsUnknown(Param2) && (!is_first), false, false);
                bsSingleton<dunManager>.Instance.Spawn.CreateDropItem(Param, DrawingId, status, DbId, ElementType, this.Point, true);
            }
            else
            {
                // Important items get the rare pickup sound. Then the item pops out of the box and
                // the info window follows, each awaited in order.
                if (!is_important)
                {
                    bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.DUN_GET_ITEM);
                }
                else
                {
                    bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.DUN_GET_ITEM_RARE);
                }
                
                yield return StartCoroutine( this.CreateAndAnimationItem(cmnUIUtility.GetItemIconId(Param, ElementType), cmnUIUtility.GetItemIsImportant(Param, ElementType)));
				yield return StartCoroutine(this.Routine_ItemInfo(is_first, is_important, isTrapFire));
            } 
        }
        else if (GimmickID == Table.eGimmickTable.tb_key)
        {
            // A found key plays its own pop-out and two sounds, sets IsKeyGet and logs it. A
            // withheld key only logs the other-user message.
            if (is_key_found)
            {
                // アイテムの生成・モーション開始
                yield return StartCoroutine(this.CreateAndAnimationItem(Table.eIconTable.ITEM_KEY, false));

                bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.DUN_GET_KEY);
                bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.DUN_GET_ITEM_RARE);

                gdUserData.Instance.Dungeon.IsKeyGet = true;
				// ダンジョンログ変更
				bsSingleton<dunManager>.Instance.UILog.SetString(dunUtil.GetDlString(Table.eStringDownloadTable.DUNLog_TbKey), new object[] {});
            }
            else
            {
				// ダンジョンログ変更
				bsSingleton<dunManager>.Instance.UILog.SetString(dunUtil.GetDlString(Table.eStringDownloadTable.DUNDialog_OtherUserUnlock), new object[] {});
			}
        }
        else if (IsTresureBoxTrap(GimmickID))
        {
            // Trap boxes hand out their content exactly as item boxes do.
            bool add_item = dunUtil.AddCarryLocal(Param, DrawingId, Param2, DbId, true, ElementType);

            if (!add_item)
            {
                int status = gdUserDataCommon.Item.MakeStatus(gdUserDataCommon.Item.IsUnknown(Param2) && (!is_first), false, false);
                bsSingleton<dunManager>.Instance.Spawn.CreateDropItem(Param, DrawingId, status, DbId, ElementType, this.Point, true);
            }
            else
            {
                if (!is_important)
                {
                    bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.DUN_GET_ITEM);
                }
                else
                {
                    bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.DUN_GET_ITEM_RARE);
                }

                // アイテムの生成・モーション開始
                yield return StartCoroutine(this.CreateAndAnimationItem(cmnUIUtility.GetItemIconId(Param, ElementType), cmnUIUtility.GetItemIsImportant(Param, ElementType)));
				yield return StartCoroutine(this.Routine_ItemInfo(is_first, is_important, isTrapFire));
            }
        }

		// Set only after every dialog, animation and item step above has completed.
		SceneLeave = true;
    }

	/// <summary>
	/// Shows the pickup window for the box's item, and returns at once when a trap fired.
	/// </summary>
	public IEnumerator Routine_ItemInfo(bool is_first, bool is_important, bool is_trapfire)
	{
		if (is_trapfire)
		{
			yield break;
		}

		MvItemUtil.CityItemUtil.tagUserItem ui;
		
		ui = new MvItemUtil.CityItemUtil.tagUserItem();

		bool is_judge = gdUserDataCommon.Item.IsJudge(Param2);

		// The last argument is true unless the item is judged or first seen. For example, a judged
		// item passes false whatever is_first is.
		ui.name = cmnUIUtility.GetItemName(Param, ElementType, is_judge || is_first ? false : true);
		ui.dest = cmnUIUtility.GetItemDesc(Param, ElementType, is_judge || is_first ? false : true);

		ui.iconId = cmnUIUtility.GetItemIconId(Param, ElementType);

		// The window runs as its own coroutine and is not awaited here; the loop below waits on
		// the item dialog instead. Important items use the large effect, and important items in
		// the Coffin to CoffinReserved05 range also start the status coffin effect.
		StartCoroutine(dunUIListItem.GetInstance()._Routine_ItemInfoWindow(ui, is_important ? Table.eEffUiTable.getitem_large : Table.eEffUiTable.getitem_small));
		if (is_important && ( Table.eItemTable.Coffin<=Param && Param<=Table.eItemTable.CoffinReserved05) )
		{
			dunUIInfoStatus.GetInstance().StartEffectCoffinAction();
		}

		while (cmnUIDialogMagicAndItem.IsOpenItemDialog())
		{
			yield return null;
		}
	}
	
	// 調査成功したときのコード
    public int Investigate(dunOpeParty party, int zone, bool is_spell)
    {
        // Success returns the real trap id. Failure returns a uniformly random id in 0..MAX-1,
        // which can still match the real one.
        bool is_success = this.IsInvestigateSuccess(party, zone, is_spell);

        if (is_success)
        {
            return this.GetGimmickParam().m_trapId;
        }
        else
        {
            return UnityEngine.Random.Range(0, Table.eTresureBoxTrapTable.MAX);
        }
    }

    // 成功したかどうか失敗したかを返す
    public bool IsInvestigateSuccess(dunOpeParty party, int zone, bool is_spell)
    {
        int rate = this.GetInvestigateRate(party, zone, is_spell);

        // Range(0, 100) on ints excludes 100, so rolls run 0..99 and a rate r succeeds on exactly
        // r of them. A rate of 0 never succeeds, and 100 or more always does.
        int num = UnityEngine.Random.Range(0, 100);

        bool is_success = (num < rate);

        return is_success;
    }

    public int GetInvestigateRate(dunOpeParty party, int zone, bool is_spell)
    {
        int ret = 0;

        // The spell path gives a flat 95 regardless of which member acts.
        if (is_spell)
        {
            ret = CALFO_INVESTIGATE;
        }
        else
        {
            gdUserDataParty.PartyInfo pp = gdUserData.Instance.Party.ActiveParty;

            dunOpePartyMember opm = party.GetZoneMember(zone);
            {
                dunCalcMember cm = new dunCalcMember(party, zone);
                // The member's DefPos indexes the active party's CharaId list. If the character
                // found there is null, the rate stays 0.
                gdCharacter chara = gdUserData.Instance.Character.Character[pp.CharaId[opm.DefPos]];
                if (chara != null)
                {
                    if (opm.Apply.IsSts(Table.eStatusTable.DECISION))
                    {
                        ret = DECISION_INVESTIGATE;
                    }

                    // HIGH_THIEF uses a table constant. Other thieves get AGI × 6 capped at 95:
                    // AGI 12 gives 72, and AGI 20 gives 120, capped to 95. Ninjas get AGI × 4
                    // capped at 75, so AGI 20 gives 80, capped to 75. All other jobs use raw AGI,
                    // so AGI 15 means 15%.
                    if (chara.figure.job == Table.eJobTable.HIGH_THIEF)
                    {
                        ret = gdTableHolder.Instance.ConstTable.HI_THIEF_TB_UNLOCK_SUCCESS;
                    }
                    else
                        if (cmnUIUtility.IsThief(chara.figure.job))
                        {
                            ret = Mathf.Clamp( cm.GetAgi() * 6, 0,THIEF_INVESTIGATE_MAX);
                        }
                        else
                            if (cmnUIUtility.IsNinja(chara.figure.job))
                            {
                                ret = Mathf.Clamp(cm.GetAgi() * 4, 0,NINJA_INVESTIGATE_MAX);
                            }
                            else
                            {
                                ret = cm.GetAgi();
                            }
                }
            }
        }

        return ret;
    }

    public override bool isTresureBox()
    {
        return true;
    }

    public override bool canSelect()
    {
        return true;
    }

    /// <summary>
    /// Inclusive range check from tb_trap_poison to tb_trap_reserve15. Reaction and
    /// Routine_OpenTbox treat ids in this range as trap boxes.
    /// </summary>
    public static bool IsTresureBoxTrap(int GimmickId)
    {
        return ((Table.eGimmickTable.tb_trap_poison <= GimmickId)
            && (Table.eGimmickTable.tb_trap_reserve15 >= GimmickId));
    }
    
	/// <summary>
	/// Spawns the mgitem00 gimmick asset as a child at the box origin with unit scale and plays its
	/// item_drop clip with the given icon. It waits while any clip plays, then destroys the object.
	/// </summary>
	private IEnumerator CreateAndAnimationItem(int icon_id, bool is_important)
	{
		Table.MvTable_GimmickTable.Param gp = bsSingleton<gdTableHolder>.Instance.Gimmick.Item(Table.eGimmickTable.mgitem00);
		
		GameObject go = Instantiate(bsResourceManager.LoadSyncDownload<GameObject>(gp.m_assetsId, gdAssetBundleHolder.SCOPE.SCENE)) as GameObject;
		
		go.transform.parent = this.gameObject.transform;
		go.transform.localPosition = Vector3.zero;
		go.transform.localScale = Vector3.one;

		go.animation.Play("item_drop");
		
		dunOpeObjectItem.UpdateItemUV(go, icon_id, is_important);
		
		while (go.animation.isPlaying)
		{
			yield return null;
		}

		Destroy(go);
	}
}
