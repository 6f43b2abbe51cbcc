/*
 * Runs the dungeon's turn loop as an endless Unity coroutine. Each pass waits for the map and
 * simulator, picks which player and monster parties act through a speed mode, lets them think, and
 * splits their chosen events into moves and other actions. Moves are started together in a batch.
 * Attacks, spells, items and arrows play one at a time through StartAction, together with their
 * targets' reactions. Turn-end handling then covers revival results, lost or downed dialogs,
 * removal of parties leaving the scene, spawns, falls, returns, stairs, the camera, turn counters,
 * boss-turn limits and temporary saves. The party lists are fields shared by all these steps and
 * refilled every pass, so the order of calls inside StartUpdate matters.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class dunTurnUpdater : MonoBehaviour
{
	/// <summary>
	/// Chooses who is picked in a pass: DOUBLE picks only parties with QUICK status that also pass
	/// the player or monster test, NORMAL picks every party whose IsTurn holds, and NULL adds
	/// nobody.
	/// </summary>
	private enum MODE
	{
		NULL,
		DOUBLE,
		NORMAL
	}

	/// <summary>
	/// Players picked to act in the current pass; cleared at the start of every pass.
	/// </summary>
	private List<dunOpeBase> m_partyPlayer = new List<dunOpeBase>();

	/// <summary>
	/// Monsters picked to act in the current pass; cleared at the start of every pass and can be
	/// appended to through ForceAddMonster.
	/// </summary>
	private List<dunOpeBase> m_partyMonster = new List<dunOpeBase>();

	/// <summary>
	/// Players whose event is a move. Unlike the picked lists, this survives into the next pass so
	/// the loop can wait for those moves to finish before TurnStart.
	/// </summary>
	private List<dunOpeBase> m_partyMovePlayer = new List<dunOpeBase>();

	/// <summary>
	/// Monsters whose event is a move, started together by ActionTogether and awaited at the start
	/// of the next player pass.
	/// </summary>
	private List<dunOpeBase> m_partyMoveMonster = new List<dunOpeBase>();

	/// <summary>
	/// Non-move events, shared first by the players and then by the monsters of one pass.
	/// </summary>
	private List<dunOpeBase> m_partyAction = new List<dunOpeBase>();

	/// <summary>
	/// Player-side mode, advanced by UpdateMode; starts as NULL, the enum's first value.
	/// </summary>
	private dunTurnUpdater.MODE _modePlayer;

	private dunTurnUpdater.MODE _modeMonster;

	/// <summary>
	/// Stored with DURING at turn end when IsTempSave is set and before the lost or downed dialogs,
	/// with REVIVAL before revival sends, and with CLEAR through TempSaveClear.
	/// </summary>
	public dunTemporary TempSave = new dunTemporary();

	/// <summary>
	/// Local flag key that makes the light-switch notice appear only once, since it is set and
	/// saved on first display.
	/// </summary>
	private string FlagNameBrightnessSwitch = "FlagNameBrightnessSwitch";

	private dunTurnUpdater.MODE m_modePlayer
	{
		get { return this._modePlayer; }
		set { this._modePlayer = value; }
	}

	private dunTurnUpdater.MODE m_modeMonster
	{
		get { return this._modeMonster; }
		set { this._modeMonster = value; }
	}

	/// <summary>
	/// Turned off in StartAction when the player is among an action's reaction targets; nothing
	/// else in this class sets it.
	/// </summary>
	public bool IsMoveFast { get; set; }

	/// <summary>
	/// Set when a physical attack hits a grid holding a party; UpdateCamera reads it to decide
	/// whether the zoom camera may be released.
	/// </summary>
	private bool IsCameraZooming { get; set; }

	/// <summary>
	/// True from the end of the player's pre-think wait until the think loop finishes.
	/// </summary>
	public bool IsThinking { get; set; }

	/// <summary>
	/// Cleared once thinking ends and set each time an action or special move plays; the pass
	/// stores a DURING temp save only when it is set.
	/// </summary>
	public bool IsTempSave { get; set; }

	/// <summary>
	/// Reset when StartUpdate begins; when set in a coop dungeon, the pass ends with BossDefeat.
	/// </summary>
	public bool IsBossDefeat { get; set; }

	public bool IsBossTurnEnd { get; set; }

	/// <summary>
	/// The loop stalls at the start of every pass until this is true.
	/// </summary>
	public bool IsUpdate { get; set; }

	/// <summary>
	/// Set by TurnEnd when expired light switches are turned off, then consumed later in the same
	/// pass to show the notice.
	/// </summary>
	private bool IsLightOff { get; set; }

	/// <summary>
	/// True only for a quick-only pass, where one side is DOUBLE and the other NULL. Setting true
	/// forces player mode to DOUBLE, and setting false changes nothing. Example: after ModeReset
	/// both sides are NULL, UpdateMode gives (DOUBLE, NULL), and this reads true.
	/// </summary>
	public bool FastTurn
	{
		get { return (this.m_modePlayer == dunTurnUpdater.MODE.DOUBLE && this.m_modeMonster == dunTurnUpdater.MODE.NULL) || (this.m_modePlayer == dunTurnUpdater.MODE.NULL && this.m_modeMonster == dunTurnUpdater.MODE.DOUBLE); }
		set { if (value == true) { this.m_modePlayer = dunTurnUpdater.MODE.DOUBLE; } }
	}

	/// <summary>
	/// Checked inside the think loop; once set, the floor is cleared by stairs and the rest of the
	/// pass is skipped.
	/// </summary>
	public bool IsStairsExecute { get; set; }

	/// <summary>
	/// A tutorial id of -1 marks a dungeon without a tutorial.
	/// </summary>
	public bool IsTutorial
	{
		get
		{
			return (bsSingleton<dunManager>.Instance.MapManager.DungeonParam.m_tutorialId != -1);
		}
	}
	/// <summary>
	/// Fetched from the same GameObject when StartUpdate begins and used for the lost and downed
	/// dialogs.
	/// </summary>
	public dunTurnUpdaterDialog UpdateDialog { get; set; }

	public dunTurnUpdater()
	{
	}
	/// <summary>
	/// Never returns on its own: each turn of the outer loop is one pass, and some branches end
	/// with an endless yield.
	/// </summary>
	public IEnumerator StartUpdate()
	{
		UpdateDialog = GetComponent<dunTurnUpdaterDialog>();

		IsBossDefeat = false;
		IsBossTurnEnd = false;
		IsCameraZooming = false;

		dunMapManager mm = bsSingleton<dunManager>.Instance.MapManager;
		while (true)
		{
			// The map manager is read once and re-read only while null; after that, the same
			// instance is polled each frame for its simulator and IsEnable.
			while (mm == null)
			{
				mm = bsSingleton<dunManager>.Instance.MapManager;
				yield return null;
			}
			while (mm.Simulator == null)
			{
				yield return null;
			}
			while (mm.IsEnable == false)
			{
				yield return null;
			}
			while (IsUpdate == false)
			{
				yield return null;
			}

			//次に処理するイベント決定
			m_partyPlayer.Clear();
			// The move lists are deliberately not cleared here, because they may still hold last
			// pass's moves that are animating.
			m_partyMonster.Clear();
			m_partyAction.Clear();

			//モード確定
			UpdateMode();
			// GetPartyListUpdate returns false while Holder.IsReady is true, so the loop yields
			// until it turns false. Once it runs, the modes are stepped until somebody is picked
			// or both modes are NORMAL.
			while (GetPartyListUpdate() == false)
			{
				yield return null;
			}
			// Only passes with players wait for the previous pass's player and monster moves to
			// finish. Quick monster-only passes go on at once.
			if (m_partyPlayer.Count > 0)
			{
				while (IsActionWait(m_partyMovePlayer) == true || IsActionWait(m_partyMoveMonster) == true)
				{
					yield return null;
				}
			}

			// From here the move lists collect this pass's moves.
			m_partyMovePlayer.Clear();
			m_partyMoveMonster.Clear();

			// The simulator's TurnStart runs before the local TurnStart, which calls every party's
			// turn-start callback and marks nearby parties as detected.
			mm.Simulator.TurnStart();

			//プレイヤータイムの時だけカメラをリセットする
			if (m_partyPlayer.Count > 0)
			{
				// On player passes the zoom flag is reset. With the new camera, the view is
				// recentred on the player alone at normal angle and zoom.
				IsCameraZooming = false;
				if (bsSingleton<dunManager>.Instance.CamCtrl.IsNewCamera == true)
				{
					bsSingleton<dunManager>.Instance.CamCtrl.Target = bsSingleton<dunManager>.Instance.Holder.m_player.gameObject;
					bsSingleton<dunManager>.Instance.CamCtrl.Target2 = null;
					bsSingleton<dunManager>.Instance.CamCtrl.Interporate = dunCamCtrl.INTERPORATE.NORMAL;
					bsSingleton<dunManager>.Instance.CamCtrl.Rotation = dunCamCtrl.ROTATION.NONE;
					bsSingleton<dunManager>.Instance.CamCtrl.Angle = dunCamCtrl.ANGLE.NORMAL;
					bsSingleton<dunManager>.Instance.CamCtrl.Zoom = dunCamCtrl.ZOOM.NORMAL;
				}
			}

			TurnStart();
			if (m_partyPlayer.Count > 0)
			{
				if (bsSingleton<dunManager>.Instance.MapManager.Tutorial)
				{
					bsSingleton<dunManager>.Instance.MapManager.Tutorial.OnTurnStartUpdate();
				}

				// ターンスタート時の振り向きの関係で
				foreach (dunOpeParty e in m_partyMonster)
				{
					// Frames of the picked monsters are shown while the player thinks and hidden
					// again once thinking ends.
					GameObject frame = e.Frame;
					if (frame)
					{
						frame.SetActive(true);
					}
				}

				// Input waits until the first picked player's running action animation stops.
				dunOpePartyPlayer pl = m_partyPlayer[0] as dunOpePartyPlayer;
				if (pl)
				{
					while (pl.IsPlayingAction() == true)
					{
						yield return null;
					}
				}
				IsThinking = true;
			}

			// Think runs once, then again every frame while any picked player still reports
			// IsThink. With no picked players, the wait ends at once.
			Think(m_partyPlayer);
			while (IsOperateWait(m_partyPlayer) == true)
			{
				yield return null;
				Think(m_partyPlayer);

				// Stairs taken during input clear the floor with the stair type found by
				// CheckStair, skipping the confirmation dialog used by PlayerStair.
				if (IsStairsExecute)
				{
					bsSingleton<bsSoundManager>.Instance.SE.Play( Table.eSoundSETable.GIMMICK_STAIR_STEP );
					dunMapManager.STAIR_TYPE st = mm.CheckStair();
					bsSingleton<dunManager>.Instance.MapManager.FloorClear(st);
					break;
				}
			}

			// The continue skips every action and turn-end step of this pass, so TurnEnd does not
			// count a turn.
			if (IsStairsExecute)
			{
				IsStairsExecute = false;
				continue;
			}

			// Cleared here so that only actions played from this point trigger the end-of-pass
			// temp save.
			IsThinking = false;
			IsTempSave = false;
			foreach (dunOpeParty e in m_partyMonster)
			{
				GameObject frame = e.Frame;
				if (frame)
				{
					frame.SetActive(false);
				}
			}

			// Elements with no ActionEvent are logged and left out of both lists.
			DistributeList(ref m_partyMovePlayer, ref m_partyAction, m_partyPlayer);
			// A player action takes precedence. Because of the else-if, the trap, item and switch
			// checks run only when no picked player chose a non-move action.
			if (m_partyAction.Count > 0)
			{
				//アイテムや魔法が立て続けに送られたら馬跳びみたいな同時処理で実行
				yield return StartCoroutine(StartAction(m_partyAction));
				m_partyAction.Clear();
				// After the player actions finish, the action list is emptied so it holds only
				// monster actions below, and the simulator's TurnStart runs a second time before
				// monsters think.
				bsSingleton<dunManager>.Instance.MapManager.Simulator.TurnStart();
				IsTempSave = true;
			}
			else if (m_partyMovePlayer.Count > 0)
			{
				// A move onto a trap, an item or an OFF switch is played at once through
				// StartAction rather than batched. Clearing the list then keeps it out of the
				// ActionTogether call below.
				dunOpePartyPlayer pl = m_partyMovePlayer[0] as dunOpePartyPlayer;

				dunOpeObjectTrap trap = IsOnTrap(pl);
				if (trap != null)
				{
					yield return StartCoroutine(StartAction(m_partyMovePlayer));
					m_partyMovePlayer.Clear();
					IsTempSave = true;
				}
				if (IsOnItem(pl))
				{
					//所持数がMAXならここでログを出すように特例対応
					if (bsSingleton<gdUserData>.Instance.Common.ItemInfo.m_carry.Count == bsSingleton<gdUserData>.Instance.Common.ItemInfo.CarryMax)
					{
						// With a full bag the pickup cannot succeed, so a local fail log is
						// written for the item on the target grid before the move plays.
						dunEventActMove ev = pl.ActionEvent as dunEventActMove;
						if (ev != null)
						{
							dunOpeObjectItem item = bsSingleton<dunManager>.Instance.MapManager.Simulator.GetGrid(ev.Point).Object as dunOpeObjectItem;
							// The unknown bit is passed only when Param2 marks the item unknown
							// and local data does not report it through IsFirstLookItem; curse and
							// judge-fail bits come straight from Param2.
							int state = gdUserDataCommon.Item.MakeStatus(gdUserDataCommon.Item.IsUnknown(item.Param2) && (!bsSingleton<gdUserData>.Instance.Local.IsFirstLookItem(item.Param, item.ElementType)), gdUserDataCommon.Item.IsCurse(item.Param2), gdUserDataCommon.Item.IsJudgeFail(item.Param2));
							dunUtil.AddCaryLocalFailLog(item.Param, state, item.ElementType);
						}
					}
					yield return StartCoroutine(StartAction(m_partyMovePlayer));
					m_partyMovePlayer.Clear();
					IsTempSave = true;
				}
				if (IsOnSwitch(pl))
				{
					yield return StartCoroutine(StartAction(m_partyMovePlayer));
					m_partyMovePlayer.Clear();
					IsTempSave = true;
				}
			}

			// 移動集める(プレイヤーの移動はまとめる)
			if (m_partyMovePlayer.Count > 0)
			{
				// Remaining player moves start together without waiting, so they animate while
				// monsters think and act.
				ActionTogether(m_partyMovePlayer);
			}

			//モンスターのイベント決め
			Think(m_partyMonster);

			//移動はまとめて行く
			DistributeList(ref m_partyMoveMonster, ref m_partyAction, m_partyMonster);
			// Before any monster action, player moves still animating are awaited and the list is
			// cleared, so actions never start in the middle of a player step.
			if (m_partyAction.Count > 0)
			{
				if (m_partyMovePlayer.Count > 0)
				{
					//ちょっと待ち時間
					while (IsActionWait(m_partyMovePlayer) == true)
					{
						yield return null;
					}
					m_partyMovePlayer.Clear();
				}
				yield return StartCoroutine(StartAction(m_partyAction));
				IsTempSave = true;
			}

			// Monster moves are only started here; they are awaited at the start of the next
			// player pass or before the dialogs below.
			ActionTogether(m_partyMoveMonster);
			if (IsMonsterDoubleExist() == true && m_partyPlayer.Count > 0)
			{
				// 行動
			}
			else if (IsMonsterDoubleExist() == false)
			{
				// One frame passes before the turn-end callbacks only when no monster has QUICK.
				yield return null;
			}

			// Turn-end callbacks run for every picked party that is not leaving the scene, players
			// first.
			foreach (dunOpeParty e in m_partyPlayer)
			{
				TurnEndOrder(e);
			}
			foreach (dunOpeParty e in m_partyMonster)
			{
				TurnEndOrder(e);
			}

			{
				// Pending revival results are sent to the server before the lost and downed
				// checks.
				dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;
				if (player.RevivalResultList != null && player.RevivalResultList.Count > 0)
				{
					yield return StartCoroutine(UpdatePlayerRevivalResult());
				}
			}

			// A temp save is stored before the dialog, and player moves are awaited so the dialog
			// opens after the step ends.
			if (bsSingleton<dunManager>.Instance.Holder.m_player.IsLost == true)
			{
				//搬送中に死んだので、死に戻り(会話するので処理の前に一時セーブしておく)
				TempSave.Store(dunTemporaryData.TYPE.DURING, null);
				while (IsActionWait(m_partyMovePlayer) == true)
				{
					//ちょっと待ち時間
					yield return null;
				}
				yield return StartCoroutine(UpdateDialog.PlayerLosted());
			}

			// Same order as the lost case; the dialog is started with false.
			if (bsSingleton<dunManager>.Instance.Holder.m_player.IsDowned == true)
			{
				//行動不能のダイアログ(行動不能解除はここじゃないというか、このダイアログでは行動不能解除しないようにした)
				TempSave.Store(dunTemporaryData.TYPE.DURING, null);
				while (IsActionWait(m_partyMovePlayer) == true)
				{
					//ちょっと待ち時間
					yield return null;
				}
				yield return StartCoroutine(UpdateDialog.PlayerDowned(false));
			}

			// Parties and objects flagged SceneLeave are removed only after all callbacks of the
			// pass, then spawning updates.
			ApplyKillOperate();
			// spawn
			bsSingleton<dunManager>.Instance.Spawn.Update();

			//落とし穴かどうかチェック
			if (m_partyPlayer.Count > 0)
			{
				// Compared with ==, so this runs only when FALL is the only flag set. StatusFlag
				// is then reset to 0, the achievement is counted, and the floor is cleared with
				// GetStairType(true).
				dunOpeParty op = m_partyPlayer[0] as dunOpeParty;
				if (op.StatusFlag == dunOpeParty.STATUS_FLAG.FALL)
				{
					while (IsActionWait(m_partyMovePlayer) == true)
					{
						//ちょっと待ち時間
						yield return null;
					}
					op.StatusFlag = 0;
					bsSingleton<gdUserData>.Instance.Achieve.AchieveInfo.Inc(Table.eAchievementTable_AchieveType.TREAD_CHUTE);	// 罠を踏んだ
					mm.FloorClear(mm.GetStairType(true));
				}
			}
			if (m_partyPlayer.Count > 0)
			{
				dunOpeParty op = m_partyPlayer[0] as dunOpeParty;
				// Both return flags set the clear type and then yield every frame forever, so no
				// later step or pass of this coroutine runs again.
				if (op.StatusFlag == dunOpeParty.STATUS_FLAG.RETURN)
				{
					// 神秘のマント
					while (IsActionWait(m_partyMovePlayer) == true)
					{
						//ちょっと待ち時間
						yield return null;
					}
					op.StatusFlag = 0;
					bsSingleton<dunManager>.Instance.MapManager.SetClearType(dunMapManager.CLEAR_TYPE.RETURN);
					while (true)
					{
						yield return null;
					}
				}
				else if (op.StatusFlag == dunOpeParty.STATUS_FLAG.RETURN_L)
				{
					// 神秘のマント
					while (IsActionWait(m_partyMovePlayer) == true)
					{
						//ちょっと待ち時間
						yield return null;
					}
					op.StatusFlag = 0;
					bsSingleton<dunManager>.Instance.MapManager.SetClearType(dunMapManager.CLEAR_TYPE.RETURN_L);
					while (true)
					{
						yield return null;
					}
				}
			}

			{
				// Standing on stairs offers the stair dialog only when the player is neither
				// downed nor unable to move.
				dunMapManager.STAIR_TYPE st = mm.CheckStair();
				dunOpePartyPlayer p = bsSingleton<dunManager>.Instance.Holder.m_player;

	            if ((st != dunMapManager.STAIR_TYPE.NULL)
						&& (p.IsDowned == false) && (p.IsMovable == true))
				{
					while (IsActionWait(m_partyMovePlayer) == true)
					{
						//ちょっと待ち時間
						yield return null;
					}
					yield return StartCoroutine(PlayerStair(st));
				}
			}

			// Events are cleared only after every step that reads ActionEvent, including
			// PlayerStair.
			ClearEvent(ref m_partyPlayer);
			ClearEvent(ref m_partyMonster);

			//プレイヤーの戦闘が終わったら、ズームを通常状態にする
			UpdateCamera();
			// TurnEnd counts turns only on passes with players, so a quick monster-only pass adds
			// no turn; its result is ignored.
			TurnEnd();

			// 他プレイヤーが消灯スイッチを踏んだ場合、通知を行う
			if (IsLightOff)
			{
				// The notice shows once: the flag is set and auto-saved before the dialog opens,
				// and the loop then waits for any result.
				IsLightOff = false;
				if (!bsSingleton<gdUserData>.Instance.Local.IsFlag(FlagNameBrightnessSwitch))
				{
					bsSingleton<gdUserData>.Instance.Local.SetFlag(FlagNameBrightnessSwitch);
					bsSingleton<gdUserData>.Instance.Local.AutoSaveFlagInfo();
					cmnUIDialogCtrl.GetInstance().OpenDialog(cmnUIDialog.eTYPE.OK, dunUtil.GetDlString(Table.eStringDownloadTable.DUNDialog_BrightnessSwitch), false);
					while (true)
					{
						if (cmnUIDialog.GetInstance().GetResult() > cmnUIDialog.eRESULT.NULL)
						{
							break;
						}
						yield return null;
					}
				}
			}

			// Both boss outcomes apply only in coop dungeons. BossDefeat ends in an endless yield
			// unless it changes scene first.
			if (IsBossDefeat == true && dunUtil.IsCoopDungeon(bsSingleton<dunManager>.Instance.MapManager.DungeonParam))
			{
				yield return StartCoroutine(BossDefeat());
			}

			// ボス戦のターン制限
			if (IsBossTurnEnd == true && dunUtil.IsCoopDungeon(bsSingleton<dunManager>.Instance.MapManager.DungeonParam))
			{
				yield return StartCoroutine(BossTurnEnd());
			}

			// The objective spawn update always runs; its dialog is shown only when it returns
			// true and the player is not downed.
			if (bsSingleton<dunManager>.Instance.Spawn.UpdateDungeonObjectiveSpawn() == true && bsSingleton<dunManager>.Instance.Holder.m_player.IsDowned == false)
			{
				//会話が終わるまで待機
				yield return StartCoroutine(ObjectiveClearDialog());
			}

			//チュートリアル進行
			if (m_partyPlayer.Count > 0 && bsSingleton<dunManager>.Instance.MapManager.Tutorial)
			{
				// The tutorial hook runs only on passes with players, matching the turn-start
				// hook.
				bsSingleton<dunManager>.Instance.MapManager.Tutorial.OnTurnEndUpdate();
			}

			//ダイアログ出てたら戻す
			if (cmnUIDialogCtrl.GetInstance().IsOpenDialog() == true)
			{
				// Any dialog still open at this point holds the loop until it returns a result.
				while (true)
				{
					if (cmnUIDialog.GetInstance().GetResult() > cmnUIDialog.eRESULT.NULL)
					{
						break;
					}
					yield return null;
				}
			}

			//ログ
			if (IsTempSave == true)
			{
				// Only passes where some action played are saved.
				TempSave.Store(dunTemporaryData.TYPE.DURING, null);
			}

			// One frame always passes between passes.
			yield return null;
		}
	}

	/// <summary>
	/// Stores a CLEAR entry in the temporary save.
	/// </summary>
	public void TempSaveClear()
	{
		TempSave.Store(dunTemporaryData.TYPE.CLEAR, null);
	}

	/// <summary>
	/// Plays each event in list one at a time: starts its action, waits for its animation, then
	/// runs and waits for each reaction target in turn. It returns at once when the player is
	/// downed or has a RETURN, RETURN_L or FALL bit set.
	/// </summary>
	private IEnumerator StartAction(List<dunOpeBase> list)
	{
		dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;

		if (player.IsDowned == true)
		{
			//行動不能で進行不能
			yield break;
		}
		if ((player.StatusFlag & dunOpeParty.STATUS_FLAG.RETURN) == dunOpeParty.STATUS_FLAG.RETURN)
		{
			//強制終了
			yield break;
		}
		else if ((player.StatusFlag & dunOpeParty.STATUS_FLAG.RETURN_L) == dunOpeParty.STATUS_FLAG.RETURN_L)
		{
			//帰還アイテムで終了
			yield break;
		}
		else if ((player.StatusFlag & dunOpeParty.STATUS_FLAG.FALL) == dunOpeParty.STATUS_FLAG.FALL)
		{
			//強制終了
			yield break;
		}

		// is_last_move stays true only if no remaining element uses a spell, item or arrow. Then
		// the batched moves are started during the last action. Example: two physical attacks A
		// and B; the moves start when B acts, or with B's last reaction target if B has one.
		bool is_last_move = true;
		foreach (dunOpeParty element in list)
		{
			if(true == element.SceneLeave)
			{
				continue;
			}

			dunEventAct evAct = element.ActionEvent as dunEventAct;
			if (evAct.EventId == EventId.ACT_SPELL)
			{
				is_last_move = false;
				break;
			}
			else if (evAct.EventId == EventId.ACT_ITEM)
			{
				is_last_move = false;
				break;
			}
			else if (evAct.EventId == EventId.ACT_ARROW)
			{
				is_last_move = false;
				break;
			}
		}

		List<dunOpeBase> reaction_list = new List<dunOpeBase>();

		foreach (dunOpeParty element in list)
		{
			if (true == element.SceneLeave)
			{
				continue;
			}

			if (player.IsDowned == true)
			{
				//行動不能で進行不能
				break;
			}
			// Checked by Equals against the list's final element. If that element is leaving the
			// scene, it is skipped and no element counts as last, so moves are not started here.
			bool last_action = list[list.Count - 1].Equals(element);

			reaction_list.Clear();
			dunEventAct evAct = element.ActionEvent as dunEventAct;
			// A physical attack whose target grid holds a party switches the camera to ZOOM and
			// starts the battle music. The battle camera frames attacker and target, otherwise the
			// view stays on the player.
			if (evAct.EventId == EventId.ACT_PHYSIC)
			{
				dunEventActPhysic ev = evAct as dunEventActPhysic;
				if (bsSingleton<dunManager>.Instance.MapManager.Simulator.GetGrid(ev.Point).Party)
				{
					bsSingleton<dunManager>.Instance.CamCtrl.Type = dunCamCtrl.TYPE.ZOOM;
					bsSingleton<dunManager>.Instance.Bgm.Play(dunSoundBGM.KIND.BATTLE);

					// 旧カメラ
					bsPoint chip_pos = ((dunEventActPhysic)evAct).Point;

					// 新カメラ
					if (bsSingleton<dunManager>.Instance.CamCtrl.IsNewCamera == true)
					{
						if (bsSingleton<dunManager>.Instance.CamCtrl.IsBattleCamera == true)
						{
							bsSingleton<dunManager>.Instance.CamCtrl.Target = element.gameObject;
							bsSingleton<dunManager>.Instance.CamCtrl.Target2 = bsSingleton<dunManager>.Instance.MapManager.Simulator.GetGrid(ev.Point).Party.gameObject;
							bsSingleton<dunManager>.Instance.CamCtrl.Angle = dunCamCtrl.ANGLE.NORMAL;
							bsSingleton<dunManager>.Instance.CamCtrl.Rotation = dunCamCtrl.ROTATION.NONE;
							bsSingleton<dunManager>.Instance.CamCtrl.Zoom = dunCamCtrl.ZOOM.LEVEL1;
							bsSingleton<dunManager>.Instance.CamCtrl.m_target2_length_max = 5.0f;
						}
						else
						{
							bsSingleton<dunManager>.Instance.CamCtrl.Target = bsSingleton<dunManager>.Instance.Holder.m_player.gameObject;
							bsSingleton<dunManager>.Instance.CamCtrl.Target2 = null;
							bsSingleton<dunManager>.Instance.CamCtrl.Angle = dunCamCtrl.ANGLE.NORMAL;
							bsSingleton<dunManager>.Instance.CamCtrl.Rotation = dunCamCtrl.ROTATION.NONE;
							bsSingleton<dunManager>.Instance.CamCtrl.Zoom = dunCamCtrl.ZOOM.NORMAL;
						}
					}
					else
					{
						bsSingleton<dunManager>.Instance.CamCtrl.SetZoomTarget(bsSingleton<dunManager>.Instance.Holder.m_player.gameObject);
					}

					IsCameraZooming = true;
				}
			}

			// Reaction is asked before the action starts, so reaction_list holds the responders;
			// true means there are some.
			bool is_reaction = evAct.Reaction(ref reaction_list);

			ActionOrder(element);

			// The reference check stops the move list from being restarted while that same list is
			// being played, as in the trap, item and switch path.
			if (last_action && !is_reaction && (m_partyMovePlayer != list) && is_last_move)
			{
				ActionTogether(m_partyMovePlayer);
				ActionTogether(m_partyMoveMonster);
			}
			while (IsActionWait(element) == true)
			{
				yield return null;
			}

			//アイテム使用後だけ
			dunOpePartyPlayer pl = element as dunOpePartyPlayer;
			// After a player's action, the queued input is dropped and the target marker hidden.
			if (pl != null)
			{
				pl.InputEventSenko = null;
				pl.GetTargetMarker().SetActive(false);
			}

			bool throuth = (element.ActionEvent as dunEventAct).Throuth;
			// Throuth and evAct were read before the element's own event may be nulled below, so
			// the rest of this iteration still sees the event.
			if (is_reaction == true)
			{
				// 反応リストの中に自分が含まれていた場合は、反応をクリアする
				foreach (dunOpeBase reac in reaction_list)
				{
					if (element.Serial == reac.Serial)
					{
						element.ActionEvent = null;
					}
				}
			}

			if (is_reaction == true)
			{
				foreach (dunOpeBase target in reaction_list)
				{
					if (bsSingleton<dunManager>.Instance.Holder.m_player.Serial == target.Serial)
					{
						IsMoveFast = false;
					}

					// 目標とカメラ
					if (evAct.EventId == EventId.ACT_SPELL && bsSingleton<dunManager>.Instance.Param.CameraChaseMagic)
					{
						// With CameraChaseMagic, spell, item and arrow reactions move the camera
						// to each target; it returns to the player after the last one.
						bsSingleton<dunManager>.Instance.CamCtrl.Target = target.gameObject;
						bsSingleton<dunManager>.Instance.CamCtrl.Target2 = null;
						bsSingleton<dunManager>.Instance.CamCtrl.Zoom = dunCamCtrl.ZOOM.NORMAL;
					}
					else if (evAct.EventId == EventId.ACT_ITEM && bsSingleton<dunManager>.Instance.Param.CameraChaseMagic)
					{
						bsSingleton<dunManager>.Instance.CamCtrl.Target = target.gameObject;
						bsSingleton<dunManager>.Instance.CamCtrl.Target2 = null;
						bsSingleton<dunManager>.Instance.CamCtrl.Zoom = dunCamCtrl.ZOOM.NORMAL;
					}
					else if (evAct.EventId == EventId.ACT_ARROW && bsSingleton<dunManager>.Instance.Param.CameraChaseMagic)
					{
						bsSingleton<dunManager>.Instance.CamCtrl.Target = target.gameObject;
						bsSingleton<dunManager>.Instance.CamCtrl.Target2 = null;
						bsSingleton<dunManager>.Instance.CamCtrl.Zoom = dunCamCtrl.ZOOM.NORMAL;
					}

					ReactionOrder(target);

					// With Throuth, each target but the last reacts and is cleared without
					// waiting. Example: three targets A, B and C; A and B are cleared at once, and
					// only C is awaited along with the reaction delay.
					if (throuth == true && !reaction_list[reaction_list.Count - 1].Equals(target))
					{
						target.ClearRecvEvent();
						continue;
					}

					// The batched moves start together with the final target's reaction when this
					// is the last action and no ranged event is in the list.
					if (reaction_list[reaction_list.Count - 1].Equals(target) && last_action && is_last_move)
					{
						ActionTogether(m_partyMovePlayer);
						ActionTogether(m_partyMoveMonster);
					}
					while (IsActionWait(target) == true)
					{
						yield return null;
					}

					// A fixed pause from the dungeon parameters follows every awaited reaction.
					yield return new WaitForSeconds(bsSingleton<dunManager>.Instance.Param.ReactionWaitSec);
					target.ClearRecvEvent();
				}
			}


			// A physical attack leaves the zoom camera as it is, for UpdateCamera to release at
			// turn end.
			if (evAct.EventId == EventId.ACT_PHYSIC)
			{
				continue;
			}
			else if (evAct.EventId == EventId.ACT_SPELL || evAct.EventId == EventId.ACT_ITEM || evAct.EventId == EventId.ACT_ARROW)
			{
				if (bsSingleton<dunManager>.Instance.Param.CameraChaseMagic)
				{
					bsSingleton<dunManager>.Instance.CamCtrl.Target = bsSingleton<dunManager>.Instance.Holder.m_player.gameObject;
					bsSingleton<dunManager>.Instance.CamCtrl.Target2 = null;
					bsSingleton<dunManager>.Instance.CamCtrl.Zoom = dunCamCtrl.ZOOM.NORMAL;
				}
			}
		}
	}

	/// <summary>
	/// Asks for confirmation only when the first picked player's event was a move, that is, when it
	/// stepped onto stairs this pass. Stair types other than the four listed leave string_id at -1,
	/// and no dialog appears.
	/// </summary>
	private IEnumerator PlayerStair(dunMapManager.STAIR_TYPE st)
	{
		if (m_partyPlayer.Count > 0)
		{
			dunEvent ev = m_partyPlayer[0].ActionEvent;
			if (ev != null && ev.EventId == EventId.ACT_MOVE)
			{
				int string_id = -1;
				switch (st)
				{
					case dunMapManager.STAIR_TYPE.TOWN: string_id = Table.eStringDownloadTable.DUNDialog_StairConfTown; break;
					case dunMapManager.STAIR_TYPE.CLEAR: string_id = Table.eStringDownloadTable.DUNDialog_StairConfClear; break;
					case dunMapManager.STAIR_TYPE.FORWARD: string_id = Table.eStringDownloadTable.DUNDialog_StairConfForward; break;
					case dunMapManager.STAIR_TYPE.BACK: string_id = Table.eStringDownloadTable.DUNDialog_StairConfBack; break;
				}
				if (string_id != -1)
				{
					dunUIAction.ExecEnd();
					dunUIMain.DeleteUI();

					cmnUIDialogCtrl.GetInstance().OpenDialog(cmnUIDialog.eTYPE.CANCELOK, dunUtil.GetDlString(string_id), false);
					while (true)
					{
						if (cmnUIDialog.GetInstance().GetResult() > cmnUIDialog.eRESULT.NULL)
						{
							break;
						}
						yield return null;
					}
					dunUIAction.ExecMask(true);
					// The action mask is set after any answer; only a RIGHT result plays the stair
					// sound and calls FloorClear.
					if (cmnUIDialog.GetInstance().GetResult() == cmnUIDialog.eRESULT.RIGHT)
					{
						bsSingleton<bsSoundManager>.Instance.SE.Play( Table.eSoundSETable.GIMMICK_STAIR_STEP );
						bsSingleton<dunManager>.Instance.MapManager.FloorClear(st);
					}
				}
			}
		}
	}

	/// <summary>
	/// Sends a RETURN dungeon update and waits for it; a scene change ends the coroutine there.
	/// Otherwise it picks the message from Notify, waits for the modal dialog, then forces
	/// termination with the BOSSTURN clear type and returns to StartUpdate.
	/// </summary>
	private IEnumerator BossTurnEnd()
	{
		MasterConstTbResultProtocol.MASTER_ConstTable mst_const = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable();

		cmnNetDungeonUpdate cnd = new cmnNetDungeonUpdate(null, cmnNetDungeonUpdate.SEND_TYPE.RETURN);
		while (cnd.IsFinished() == false)
		{
			yield return null;
		}
		if (cnd.IsChangeScene() == true)
		{
			cnd.ChangeDefaultScene();
			yield break;
		}

		bool other_destroy = false;

		// The same Notify value means another player finished the boss fight, as opposed to the
		// turn limit expiring for this player.
		if (cnd.Notify == mst_const.DUNGEON_NOTIFY_DAMAGE_FAILED_CLOSED_SUCCESS)
		{
			other_destroy = true;
		}
		else if (cnd.Notify == mst_const.DUNGEON_NOTIFY_DAMAGE_FAILED_CLOSED_SUCCESS)
		{
			other_destroy = true;
		}

		if (other_destroy == false)
		{
			//待ち受け
			cmnUIDialogCtrl.GetInstance().OpenModalDialog(cmnUIDialog.eTYPE.OK, dunUtil.GetDlString(Table.eStringDownloadTable.DUNDialog_RepatriationTurnZero), false);
		}
		else
		{
			//他のプレイヤーがやってくれた
			cmnUIDialogCtrl.GetInstance().OpenModalDialog(cmnUIDialog.eTYPE.OK, dunUtil.GetDlString(Table.eStringDownloadTable.DUNDialog_CoopNotifyFinishedTurnEndAnybody), false);
		}

		while (true)
		{
			if (cmnUIDialog.GetInstance().GetResult() > cmnUIDialog.eRESULT.NULL)
			{
				break;
			}
			yield return null;
		}
		bsSingleton<dunManager>.Instance.MapManager.IsForceTerm = true;
		bsSingleton<dunManager>.Instance.MapManager.SetClearType(dunMapManager.CLEAR_TYPE.BOSSTURN);
	}

	/// <summary>
	/// Marks the boss as defeated in user data before sending the update, then shows who defeated
	/// it. After setting the CLEAR type it yields forever, so StartUpdate never resumes past it.
	/// </summary>
	private IEnumerator BossDefeat()
	{
		MasterConstTbResultProtocol.MASTER_ConstTable mst_const = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable();

		//ボス討伐
		bsSingleton<gdUserData>.Instance.Dungeon.IsBossDefeat = true;

		// A scene-change result hands off to the default scene and skips the dialog and clear
		// type.
		cmnNetDungeonUpdate cnd = new cmnNetDungeonUpdate(null, cmnNetDungeonUpdate.SEND_TYPE.RETURN);
		while (cnd.IsFinished() == false)
		{
			yield return null;
		}
		if (cnd.IsChangeScene() == true)
		{
			cnd.ChangeDefaultScene();
			yield break;
		}

		bool self_destroy = true;

		if (cnd.Notify == mst_const.DUNGEON_NOTIFY_DAMAGE_FAILED_CLOSED_SUCCESS)
		{
			self_destroy = false;
		}
		else if (cnd.Notify == mst_const.DUNGEON_NOTIFY_DAMAGE_FAILED_CLOSED_SUCCESS)
		{
			self_destroy = false;
		}

		if (self_destroy == true)
		{
			//自分で倒した
			cmnUIDialogCtrl.GetInstance().OpenModalDialog(cmnUIDialog.eTYPE.OK, dunUtil.GetDlString(Table.eStringDownloadTable.DUNDialog_DefeatBoss), false);
		}
		else
		{
			//他のプレイヤーがやってくれた
			cmnUIDialogCtrl.GetInstance().OpenModalDialog(cmnUIDialog.eTYPE.OK, dunUtil.GetDlString(Table.eStringDownloadTable.DUNDialog_CoopNotifyFinishedBossAnybody), false);
		}

		while (true)
		{
			if (cmnUIDialog.GetInstance().GetResult() > cmnUIDialog.eRESULT.NULL)
			{
				break;
			}
			yield return null;
		}
		bsSingleton<dunManager>.Instance.MapManager.IsForceTerm = true;

		bsSingleton<dunManager>.Instance.MapManager.SetClearType(dunMapManager.CLEAR_TYPE.CLEAR);
		while (true)
		{
			yield return null;
		}
	}

	/// <summary>
	/// Shows the dungeon's cleared message only when one is set; normal music resumes in either
	/// case.
	/// </summary>
	private IEnumerator ObjectiveClearDialog()
	{
		Table.MvTable_DungeonTable.Param DungeonParam = bsSingleton<dunManager>.Instance.MapManager.DungeonParam;

		if (DungeonParam.m_clearedMessageId != Table.eStringDownloadTable.NULL)
		{
			cmnUIDialogCtrl.GetInstance().OpenDialog(cmnUIDialog.eTYPE.OK, dunUtil.GetDlString(DungeonParam.m_clearedMessageId), false);
			while (true)
			{
				if (cmnUIDialog.GetInstance().GetResult() > cmnUIDialog.eRESULT.NULL)
				{
					break;
				}
				yield return null;
			}
		}
		bsSingleton<dunManager>.Instance.Bgm.Play(dunSoundBGM.KIND.NORMAL);

		yield break;
	}

	//ここはイベント行動的
	private void Think(List<dunOpeBase> list)
	{
		// Each element is cast to dunOpeParty by the foreach, so the list must hold only parties;
		// elements leaving the scene are skipped.
		foreach (dunOpeParty element in list)
		{
			if (true == element.SceneLeave)
			{
				continue;
			}

			element.Think();
		}
	}

	/// <summary>
	/// Starts Action on every element without waiting; callers wait through IsActionWait.
	/// </summary>
	private void ActionTogether(List<dunOpeBase> list)
	{
		foreach (dunOpeParty element in list)
		{
			if (true == element.SceneLeave)
			{
				continue;
			}
			element.Action();
		}
	}

	/// <summary>
	/// Single-element versions of the same start step, skipping an element that is leaving the
	/// scene.
	/// </summary>
	private void ActionOrder(dunOpeBase party)
	{
		if (true == party.SceneLeave)
		{
			return;
		}
		party.Action();
	}

	private void ReactionOrder(dunOpeBase party)
	{
		if (true == party.SceneLeave)
		{
			return;
		}

		party.Reaction();
	}

	/// <summary>
	/// Expects a dunOpeParty; the as-cast would give null for any other type.
	/// </summary>
	private void TurnEndOrder(dunOpeBase party)
	{
		if (true == party.SceneLeave)
		{
			return;
		}

		(party as dunOpeParty).CallbackTurnEnd();
	}

	/// <summary>
	/// True while any element not leaving the scene still reports IsThink; an empty list gives
	/// false.
	/// </summary>
	private bool IsOperateWait(List<dunOpeBase> list)
	{
		foreach (dunOpeBase element in list)
		{
			if (true == element.SceneLeave)
			{
				continue;
			}

			if (element.IsThink() == true)
			{
				return true;
			}
		}
		return false;
	}

	/// <summary>
	/// True while any party not leaving the scene is playing an action; an empty list gives false.
	/// </summary>
	private bool IsActionWait(List<dunOpeBase> list)
	{
		foreach (dunOpeParty element in list)
		{
			if (true == element.SceneLeave)
			{
				continue;
			}

		    if (element.IsPlayingAction() == true)
			{
				return true;
			}
		}

		return false;
	}

	/// <summary>
	/// An element leaving the scene never holds up the loop.
	/// </summary>
	private bool IsActionWait(dunOpeBase obj)
	{
		if(true == obj.SceneLeave)
		{
			return false;
		}

		if (obj.IsPlayingAction() == true)
		{
			return true;
		}

		return false;
	}

	/// <summary>
	/// NULL mode falls through the switch, so nothing is added and the list stays as the caller
	/// left it.
	/// </summary>
	private void GetPlayerList(ref List<dunOpeBase> list, dunTurnUpdater.MODE mode)
	{
		switch(mode)
		{
		case MODE.DOUBLE:
			bsSingleton<dunManager>.Instance.Holder.GetParty(ref list, (dunOpeBase e) =>
			{
				return CondPlayer(e) && CondDouble(e);
			});
			break;
		case MODE.NORMAL:
			bsSingleton<dunManager>.Instance.Holder.GetParty(ref list, (dunOpeBase e) =>
			{
				return CondPlayer(e);
			});
			break;
		}
	}

	private void GetMonsterList(ref List<dunOpeBase> list, dunTurnUpdater.MODE mode)
	{
		switch (mode)
		{
		case MODE.DOUBLE:
			bsSingleton<dunManager>.Instance.Holder.GetParty(ref list, (dunOpeBase e) =>
			{
				return CondMonster(e) && CondDouble(e);
			});
			break;
		case MODE.NORMAL:
			bsSingleton<dunManager>.Instance.Holder.GetParty(ref list, (dunOpeBase e) =>
			{
				return CondMonster(e);
			});
			break;
		}
	}

	private void ClearEvent(ref List<dunOpeBase> list)
	{
		foreach (dunOpeBase party in list)
		{
			party.ClearEvent();
		}
	}

	/// <summary>
	/// Splits by event id: ACT_MOVE goes to move and every other id to action. Null events are
	/// logged and dropped.
	/// </summary>
	private void DistributeList(ref List<dunOpeBase> move, ref List<dunOpeBase> action, List<dunOpeBase> list)
	{
		foreach (dunOpeBase element in list)
		{
			if (true == element.SceneLeave)
			{
				continue;
			}

			if(element.ActionEvent == null)
			{
				Debug.LogError("error:ActionEvent = null\n");
				continue;
			}

			switch(element.ActionEvent.EventId)
			{
			case EventId.ACT_MOVE:
				move.Add(element);
				break;
			default:
				action.Add(element);
				break;
			}
		}
	}

	/// <summary>
	/// Deletes every holder entry flagged SceneLeave: it removes the entry from the holder as party
	/// or object, then destroys its GameObject.
	/// </summary>
	private void ApplyKillOperate()
	{
		//掃射中にイベントデリートされ参照方法が消えるので変数に貯めておく
		List<dunOpeBase> remove_list = new List<dunOpeBase>();
		// Entries are gathered first so the holder's collection is not changed while it is being
		// enumerated.
		foreach (dunOpeBase element in bsSingleton<dunManager>.Instance.Holder.m_all)
		{
			if (true == element.SceneLeave)
			{
				remove_list.Add(element);
			}
		}

		foreach (dunOpeBase element in remove_list)
		{
			if (element is dunOpeParty)
			{
				dunOpeParty element_as_party = element as dunOpeParty;
				bsSingleton<dunManager>.Instance.Holder.Remove(element_as_party);
			}
			else
			{
				bsSingleton<dunManager>.Instance.Holder.Remove(element as dunOpeObject);
			}

			UnityEngine.Object.Destroy(element.gameObject);
		}
	}

	/// <summary>
	/// Calls the turn-start callback on every party, player included, then marks all members of
	/// parties in the eight tiles around the player as detected. Example: player at (5,5); a party
	/// at (6,4) gives dp (1,-1) and is marked, one at (7,5) gives X 2 and is skipped. With no
	/// player, nothing runs.
	/// </summary>
	private void TurnStart()
	{
		dunOpePartyPlayer p = bsSingleton<dunManager>.Instance.Holder.m_player;
		if (p)
		{
			foreach (dunOpeParty element in bsSingleton<dunManager>.Instance.Holder.m_party)
			{
				element.CallbackTurnStart();

				if (element == p)
				{
					continue;
				}

				bsPoint dp = (element.Point - p.Point);
				if (Mathf.Abs(dp.X) > 1)
				{
					continue;
				}

				if (Mathf.Abs(dp.Y) > 1)
				{
					continue;
				}

				//OPE情報と同じタイミングでソフトウェア索敵判定する
				foreach (dunOpePartyMember member in element.Members)
				{
					if (member == null)
					{
						continue;
					}
					if (member.Detected != true)
					{
						member.Detected = true;
					}
				}
			}
		}
	}

	//ターンエンドする
	private bool TurnEnd()
	{
		// Turn counters, the darkness change, the boss countdown and light switches advance only
		// on passes with players.
		if (m_partyPlayer.Count > 0)
		{
			var user_dungeon_info = bsSingleton<gdUserData>.Instance.Dungeon;
			// A floor turn of 0, before the increment, is the floor's first counted turn; the howl
			// plays only if a boss party is present.
			if (user_dungeon_info.Floor.m_turn == 0)
			{
				if (bsSingleton<dunManager>.Instance.Holder.m_party.Find((dunOpeParty e) => { return e.IsBoss; }) != null)
				{
					bsSingleton<bsSoundManager>.Instance.SE.Play( Table.eSoundSETable.GIMMICK_BOSS_HOWLING );
				}
			}

			//明暗
			bool dt = bsSingleton<dunManager>.Instance.ViewUpdater.IsDarknessTurn;
			// The darkness state is read before and after the increment. Example: false before,
			// true after, with LightSwitchTurn at 0, plays the torch sound.
			user_dungeon_info.Floor.m_turn++;
			user_dungeon_info.TotalTurn ++;
			if((dt != bsSingleton<dunManager>.Instance.ViewUpdater.IsDarknessTurn) && (dt == false && bsSingleton<dunManager>.Instance.ViewUpdater.LightSwitchTurn <= 0))
			{
				bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.GIMMICK_TORCH);
			}

			//ターン制限
			if (user_dungeon_info.BossTurn == -1 && dunUtil.IsCoopDungeon(bsSingleton<dunManager>.Instance.MapManager.DungeonParam))
			{
				// A BossTurn of -1 means the coop countdown has not started. It starts when the
				// player shares the boss's room index, stands on a pass grid around the boss room
				// while outside any room, or is within one tile of the boss.
				dunOpeParty player = bsSingleton<dunManager>.Instance.Holder.m_player;
				IRoom pr = player.Grid.Grid.GetRoom();

				foreach (dunOpeParty element in m_partyMonster)
				{
					if (element.IsBoss == true)
					{
						bool turn = false;
						IRoom br = element.Grid.Grid.GetRoom();
						if (pr != null)
						{
							if ((br != null) && (br.GetIndex() == pr.GetIndex()))
							{
								turn = true;
							}
						}
						else
						{
							if (br != null)
							{
								foreach (Grid g in br.GetAroundPass())
								{
									if (g.GetPoint() == player.Grid.Grid.GetPoint())
									{
										turn = true;
									}
								}
							}
						}

						bsPoint dp = (player.Point - element.Point);
						if (Mathf.Abs(dp.X) <= 1 && Mathf.Abs(dp.Y) <= 1)
						{
							turn = true;
						}

						if (turn == true)
						{
							// Starting the countdown also locks every gate, switches to boss music
							// and shows the turn counter.
							user_dungeon_info.BossTurn = bsSingleton<dunManager>.Instance.MapManager.DungeonCoopParam.m_bossTurn;

							List<dunOpeBase> doorList = new List<dunOpeBase>();
							bsSingleton<dunManager>.Instance.Holder.GetObject(ref doorList, (element_obj) =>
							{
								return CondDoor(element_obj);
							});
							foreach (dunOpeBase element_door in doorList)
							{
								(element_door as dunOpeObjectGate).Rock = true;
							}

							bsSingleton<dunManager>.Instance.Bgm.Play(dunSoundBGM.KIND.BOSS);
							dunUIBossInfo.GetInstance().SetVisibleBossTurn(true);
						}
					}

					// The search stops at the first boss that starts the countdown.
					if(-1 != user_dungeon_info.BossTurn)
					{
						break;
					}
				}
			}
			else
			{
				// Runs whenever the countdown has started or the dungeon is not coop. Example: a
				// countdown of 3 reaches 0 on the third counted turn, setting IsBossTurnEnd for
				// BossTurnEnd later in the same pass.
				user_dungeon_info.BossTurn--;
				if (user_dungeon_info.BossTurn == 0)
				{
					IsBossTurnEnd = true;
				}
			}

			//ターンスイッチ
			if (bsSingleton<dunManager>.Instance.ViewUpdater.LightSwitchTurn > 0)
			{
				// When the light-switch timer reaches 0, every light switch still ON is switched
				// off and IsLightOff is raised for the notice.
				bsSingleton<dunManager>.Instance.ViewUpdater.LightSwitchTurn--;
				if (bsSingleton<dunManager>.Instance.ViewUpdater.LightSwitchTurn == 0)
				{
					//ターンすぎたらスイッチは全部くずす
					foreach (dunOpeBase element in bsSingleton<dunManager>.Instance.Holder.m_object)
					{
						dunOpeObjectSwitchLight dswitch = element as dunOpeObjectSwitchLight;
						if (dswitch != null && dswitch.State == dunOpeObjectSwitch.eSTATE.ON)
						{
							dswitch.SwitchOff();
							IsLightOff = true;
						}
					}
				}
			}
		}

		//ダブルならここでロスト
		foreach (dunOpeParty party in bsSingleton<dunManager>.Instance.Holder.m_party)
		{
			// UpdateSlow runs for players only when the player mode is NORMAL, and for monsters
			// only when the monster mode is NORMAL, so quick-only passes skip it.
			if (m_modePlayer == MODE.NORMAL && party as dunOpePartyPlayer)
			{
				party.UpdateSlow();
			}
			if (m_modeMonster == MODE.NORMAL && party as dunOpePartyMonster)
			{
				party.UpdateSlow();
			}
		}

		// UI and music turn-end updates run on every pass, including monster-only passes.
		dunUIBossInfo.GetInstance().UpdateParam();
		dunUIInfoStatus.GetInstance().UpdateParam();

		bsSingleton<dunManager>.Instance.Bgm.UpdateTurnEnd();

		return false;
	}

	private void UpdateCamera()
	{
		// On player passes in ZOOM: if no attack hit a party since the last player pass, the
		// camera returns to normal; otherwise it stays zoomed while GetPeripheral finds a party
		// around the player.
		if (bsSingleton<dunManager>.Instance.CamCtrl.Type == dunCamCtrl.TYPE.ZOOM && m_partyPlayer.Count > 0)
		{
			if (!IsCameraZooming)
			{
				bsSingleton<dunManager>.Instance.CamCtrl.Type = dunCamCtrl.TYPE.NORMAL;
				bsSingleton<dunManager>.Instance.CamCtrl.Target = bsSingleton<dunManager>.Instance.Holder.m_player.gameObject;
				bsSingleton<dunManager>.Instance.CamCtrl.Target2 = null;
				bsSingleton<dunManager>.Instance.CamCtrl.Zoom = dunCamCtrl.ZOOM.NORMAL;
			}
			else
			{
				// 自分の周りに DEFEAT_TARGET が一体でも存在していれば何もしない
				List<GridSimu> list = new List<GridSimu>();
				if (bsSingleton<dunManager>.Instance.MapManager.Simulator.GetPeripheral(ref list, bsSingleton<dunManager>.Instance.Holder.m_player.Point, dunMapSimulator.GridConditionParty) == false)
				{
					bsSingleton<dunManager>.Instance.CamCtrl.Type = dunCamCtrl.TYPE.NORMAL;
					bsSingleton<dunManager>.Instance.CamCtrl.Target = bsSingleton<dunManager>.Instance.Holder.m_player.gameObject;
					bsSingleton<dunManager>.Instance.CamCtrl.Target2 = null;
					bsSingleton<dunManager>.Instance.CamCtrl.Zoom = dunCamCtrl.ZOOM.NORMAL;
				}
			}
		}
	}

	// プレイヤー判定
	public static bool CondPlayer(dunOpeBase obj)
	{
		// Static predicate for Holder.GetParty: a player not leaving the scene whose IsTurn holds.
		dunOpePartyPlayer pl = obj as dunOpePartyPlayer;
		if (pl != null && true != obj.SceneLeave && pl.IsTurn() == true)
		{
			return true;
		}
		return false;
	}

	//モンスター判定
	public static bool CondMonster(dunOpeBase obj)
	{
		dunOpePartyMonster mst = obj as dunOpePartyMonster;
		if (mst != null && true != obj.SceneLeave && mst.IsTurn() == true)
		{
			return true;
		}
		return false;
	}

	//2速三速判定
	public static bool CondDouble(dunOpeBase obj)
	{
		// Accepts any party, player or monster, that has QUICK status and is not leaving the
		// scene.
		dunOpeParty party = obj as dunOpeParty;

        if (party != null && true != obj.SceneLeave && party.Apply.IsSts(Table.eStatusTable.QUICK) == true)
		{
			return true;
		}
		return false;
	}

	//ドア判定
	public static bool CondDoor(dunOpeBase obj)
	{
		// Selects gate objects, all of which are locked when the boss countdown starts.
		if (obj is dunOpeObjectGate)
		{
			return true;
		}
		return false;
	}
	//次のリストが空でなくなるまで更新する
	private bool GetPartyListUpdate()
	{
		// Returns false without picking while Holder.IsReady is true, and StartUpdate then yields
		// and retries.
		if (bsSingleton<dunManager>.Instance.Holder.IsReady == true)
		{
			return false;
		}

		// The loop always ends: each failure advances the mode, and (NORMAL, NORMAL) is reached
		// within two steps, where GetPartyList always succeeds. Example: (NULL, DOUBLE) with no
		// quick monster picked becomes (DOUBLE, NULL), and with no quick player picked becomes
		// (NORMAL, NORMAL).
		while (true)
		{
			if (GetPartyList() == false)
			{
				UpdateMode();
				continue;
			}
			break;
		}
		return true;
	}

	/// <summary>
	/// Cycles the pass modes. NULL leads to (DOUBLE, NULL); DOUBLE leads to (NORMAL, NORMAL);
	/// NORMAL leads to (NULL, DOUBLE) if some monster has QUICK, else (DOUBLE, NULL). Without quick
	/// monsters, passes alternate quick-player and full; with one the cycle is full, quick-monster,
	/// quick-player.
	/// </summary>
	private void UpdateMode()
	{
		switch(m_modePlayer)
		{
		case MODE.DOUBLE:
			m_modePlayer = MODE.NORMAL;
			if(IsMonsterDoubleExist() == true)
			{
				m_modeMonster = MODE.NORMAL;
			}
			else
			{
				m_modeMonster = MODE.NORMAL;
			}
			break;
		case MODE.NORMAL:
			if (IsMonsterDoubleExist() == true)
			{
				m_modePlayer = MODE.NULL;
				m_modeMonster = MODE.DOUBLE;
			}
			else
			{
				m_modePlayer = MODE.DOUBLE;
				m_modeMonster = MODE.NULL;
			}
			break;
		case MODE.NULL:
			m_modePlayer = MODE.DOUBLE;
			m_modeMonster = MODE.NULL;
			break;
		}
	}

	//参加出来る操作者リストを取得する
	private bool GetPartyList()
	{
		// Both lists are filled with the current modes before the emptiness test.
		GetPlayerList(ref m_partyPlayer, m_modePlayer);
		GetMonsterList(ref m_partyMonster, m_modeMonster);

		//誰かいたらOK
		if (m_partyPlayer.Count > 0 || m_partyMonster.Count > 0)
		{
			return true;
		}

		//対象者がいないのにNORMALだったらOK
		if (m_modePlayer == MODE.NORMAL && m_modeMonster == MODE.NORMAL && m_partyPlayer.Count == 0 && m_partyMonster.Count == 0)
		{
			// An empty full pass is still accepted, which is what ends the mode search in
			// GetPartyListUpdate.
			return true;
		}
		return false;
	}

	//ピンチで二速判定
	private bool IsMonsterDoubleExist()
	{
		// True when any monster in the holder's party list passes CondDouble.
		foreach (dunOpeBase element in bsSingleton<dunManager>.Instance.Holder.m_party)
		{
			dunOpePartyMonster m = element as dunOpePartyMonster;
			if (m && CondDouble(m))
			{
				return true;
			}
		}
		return false;
	}

	//ターン経過させる数を特性から取得する
	private int CalcTurnCost()
	{
		return 1;
	}

	//直踏みの罠を返す
	private static dunOpeObjectTrap IsOnTrap(dunOpeParty party)
	{
		// Floating parties never trigger traps, and a move onto the party's own point gives null.
		// Otherwise the trap object on the target grid is returned, if there is one.
		if (party == null)
		{
			Debug.LogError("party == null\n");
		}
		if (party.ActionEvent == null)
		{
			Debug.LogError("party.ActionEvent == null\n");
		}
		if (party.Apply.IsSts( Table.eStatusTable.FLOAT ) == true)
		{
			return null;
		}

		dunEventActMove ev = party.ActionEvent as dunEventActMove;
		if (ev != null)
		{
			dunMapSimulator simu = bsSingleton<dunManager>.Instance.MapManager.Simulator;
			if (ev.Point == party.Point)
			{
				return null;
			}
			GridSimu gs = simu.GetGrid(ev.Point);
			if (gs.Object != null)
			{
				dunOpeObjectTrap trap = gs.Object as dunOpeObjectTrap;
				if (trap != null)
				{
					return trap;
				}
			}
		}
		return null;
	}

	//マスにあるアイテムを返す
	public static bool IsOnItem(dunOpeParty party)
	{
		// True when the party's move event targets a grid holding an item object; any other event
		// gives false.
		if (party == null)
		{
			Debug.LogError("party == null\n");
		}
		dunEventActMove ev = party.ActionEvent as dunEventActMove;
		if (ev != null)
		{
			return IsOnItemBase(ev.Point);
		}
		return false;
	}

	/// <summary>
	/// Checks the simulator grid at point for an object of item type.
	/// </summary>
	public static bool IsOnItemBase(bsPoint point)
	{
		dunMapSimulator simu = bsSingleton<dunManager>.Instance.MapManager.Simulator;
		GridSimu gs = simu.GetGrid(point);
		if (gs.Object != null)
		{
			dunOpeObjectItem trap = gs.Object as dunOpeObjectItem;
			if (trap != null)
			{
				return true;
			}
		}
		return false;
	}

	//マスにあるスイッチを返す
	public static bool IsOnSwitch(dunOpeParty party)
	{
		// Only switches in the OFF state count, so stepping onto a switch already ON is batched as
		// an ordinary move.
		if (party == null)
		{
			Debug.LogError("party == null\n");
		}
		dunEventActMove ev = party.ActionEvent as dunEventActMove;
		if (ev != null)
		{
			dunMapSimulator simu = bsSingleton<dunManager>.Instance.MapManager.Simulator;
			GridSimu gs = simu.GetGrid(ev.Point);
			if (gs.Object != null)
			{
				dunOpeObjectSwitch trap = gs.Object as dunOpeObjectSwitch;
				if (trap != null)
				{
					if (trap.State == dunOpeObjectSwitch.eSTATE.OFF)
					{
						return true;
					}
				}
			}
		}
		return false;
	}

	//モードリセット
	public void ModeReset()
	{
		// With both sides NULL, the next UpdateMode makes the next pass a quick-player pass.
		m_modePlayer = MODE.NULL;
		m_modeMonster = MODE.NULL;
	}

	public IEnumerator UpdatePlayerRevivalResult()
	{
		// A null or empty result list ends at once, so calling this with nothing pending changes
		// no state.
		dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;
		if (player.RevivalResultList == null)
		{
			yield break;
		}
		if (player.RevivalResultList.Count == 0)
		{
			yield break;
		}

		//sendにはTempSaveが記録されていないので直接実行する
		TempSave.Store(dunTemporaryData.TYPE.REVIVAL, player);

		// One server request per result, each awaited in list order, after the REVIVAL temp save.
		foreach (dunOpePartyPlayer.RevivalResult rr in player.RevivalResultList)
		{
			cmnNetRevivalResult cmn = new cmnNetRevivalResult(null, bsSingleton<gdUserData>.Instance.Dungeon.RecId, rr.chara_id, rr.state, rr.old, -1);

			while (cmn.IsFinished() == false)
			{
				yield return null;
			}
			// On a scene change the coroutine yields forever and the result list is left
			// uncleared.
			if (cmn.IsChangeScene() == true)
			{
				cmn.ChangeDefaultScene();
				while (true)
				{
					yield return null;
				}
			}
		}

		// The list is cleared only after every request succeeds without a scene change.
		player.RevivalResultList.Clear();
	}

	public void ForceAddMonster(dunOpeParty party)
	{
		// The list is cleared at the start of each pass, so an added monster only takes part in
		// steps of the current pass that read the list after this call.
		m_partyMonster.Add(party);
	}

	/// <summary>
	/// Because of the Conditional attribute, calls to TRACE are compiled out unless
	/// TURN_UPDATER_TRACE is defined.
	/// </summary>
	[System.Diagnostics.Conditional("TURN_UPDATER_TRACE")]
	private void TRACE(string msg)
	{
		Debug.Log(msg);
	}
}
