/*
 * Holds one behaviour state for a monster party: a status applied to the party while active, an
 * action run each update, the next state, and trigger conditions keyed by TRIGGER with an int
 * parameter. A caller runs Awake on entry, then UpdateTrigger, UpdateThink or CallbackReaction
 * while active, reads Exit and Next to switch states, and runs Sleep on leaving.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public sealed class dunOpePartyMonsterState
{
    /// <summary>
    /// Several names share values; TriggerFuncs is indexed by these values, UpdateTrigger checks 2
    /// through 5 (NEIGHBOR, ROOM, RANDOM, TURN), and REACTION (1) is checked only by
    /// CallbackReaction.
    /// </summary>
    public enum TRIGGER { NULL = 0, ONESHOT_B = 0, REACTION = 1, ONESHOT_E = 2, ONESHOT_MAX = 2, UPDATE_B = 2, NEIGHBOR = 2, ROOM = 3, RANDOM = 4, TURN = 5, UPDATE_E = 6, UPDATE_MAX = 4, MAX = 6 }
    public enum TYPE { NULL = 0, WAIT = 1, ROAM = 2, HOME = 3, CALM = 4 }

    //利用する敵ごとの各状態の情報
    public dunOpePartyMonsterState(int status, Action think, TYPE next, Dictionary<TRIGGER, int> trigger)
    {
        Status = status;
        Think = think;
        Next = next;
        Trigger = trigger;

        // List order must match the TRIGGER values. The dice entry fires when param_ beats a roll
        // of 0 to 99, so 30 gives 30%; the turn entry advances Turn on each check, so 3 fires on
        // the third check.
        TriggerFuncs = new List<Func<int, dunOpePartyMonster, bool>>()
        {
            //どの条件にも合致しませんでした
            (int param_, dunOpePartyMonster context_) => { return false; },

            //どんな場合でも合致します
            (int param_, dunOpePartyMonster context_) => { return true; },

            //＜マス＞　パラメーターなし
            (int param_, dunOpePartyMonster context_) => { return IsTriggerNear(context_); },

            //＜部屋＞　パラメーターなし
            (int param_, dunOpePartyMonster context_) => { return IsTriggerFind(context_); },

            //＜ダイスロール＞　パラメーターが遷移確率
            (int param_, dunOpePartyMonster context_) => { return param_ > UnityEngine.Random.Range(0, 100); },

            //＜ターン＞　パラメーターが遷移ターン数
            (int param_, dunOpePartyMonster context_) => { return param_ <= ++Turn; },
        };
    }

    //次の状態
    public TYPE Next { get; private set; }

    //脱退フラグ
    public bool Exit { get; private set; }

    //敵の状態値
    int Status { get; set; }

    //敵が取る行動
    Action Think { get; set; }

    //他の状態に移行する条件
    Dictionary<TRIGGER, int> Trigger { get; set; }

    //前のターンから直前まで経過したターン数
    int Turn { get; set; }

    //状態へ移行したときの処理
    public void Awake(dunOpePartyMonster context)
    {
        Exit = false;
        // Resetting Turn makes a TURN trigger count from entry into this state.
        Turn = 0;

        //パーティーへ行動状態を適用
        if (Status != Table.eStatusTable.NULL)
        {
            var s = bsSingleton<gdTableHolder>.Instance.Status.Item(Status);
            // Only statuses whose table target is the group are applied to the party here.
            if (s.m_target == Table.eStatusTable_Target.GROUP)
            {
                context.Apply.Append(true, new dunOpePartyApplySts(2, Status, 0, 0, 0));
            }
        }
    }

    //状態から移行したときの処理
    public void Sleep(dunOpePartyMonster context)
    {
        //パーティーから行動状態を除去
        if (Status != Table.eStatusTable.NULL)
        {
            context.Apply.Remove(Status);
        }
    }

    //状態の遷移条件を判定
    public void UpdateTrigger(dunOpePartyMonster context)
    {
        // Once Exit is set, no trigger is checked again until Awake clears it.
        if (!Exit)
        {
            var i = 0;
            // The first condition that fires ends the loop, so later ones are not evaluated that
            // update, and the TURN counter does not advance.
            for (var t = (int)TRIGGER.UPDATE_B; t < (int)TRIGGER.UPDATE_E; ++t)
            {
                if (!Trigger.TryGetValue((TRIGGER)t, out i))
                {
                    continue;
                }

                if (TriggerFuncs[t].Invoke(i, context))
                {
                    Exit = true;
                    break;
                }
            }
        }
    }

    //状態に応じた敵の行動
    public void UpdateThink()
    {
        Think();
    }

    //プレイヤーに反応して移行を判定する
    public void CallbackReaction()
    {
        var p = 0;
        if (Trigger.TryGetValue(TRIGGER.REACTION, out p))
        {
            // The REACTION entry ignores its context and returns true, so null is fine and the
            // state exits whenever a REACTION key exists.
            Exit = TriggerFuncs[(int)TRIGGER.REACTION].Invoke(p, null);
        }
    }

    //近づいたときの遷移条件：ペアレントマス
    static bool IsTriggerNear(dunOpeParty ope)
    {
        var player = bsSingleton<dunManager>.Instance.Holder.m_player;
        // A player with the SECRET status goes unnoticed, except by a boss.
        if (!ope.IsBoss && player.Apply.IsSts(Table.eStatusTable.SECRET))
        {
            return false;
        }

        // The player's next cell must be within one step on both axes, diagonals included: a
        // monster at (6,4) matches a player at (5,5), but one at (7,5) does not.
        if (Math.Abs(player.NextPoint.X - ope.Point.X) > 1 || Math.Abs(player.NextPoint.Y - ope.Point.Y) > 1)
        {
            return false;
        }

        return true;
    }

    //見つけたときの遷移条件：ペアレント部屋
    static bool IsTriggerFind(dunOpeParty ope)
    {
        var player = bsSingleton<dunManager>.Instance.Holder.m_player;
        if (!ope.IsBoss && player.Apply.IsSts(Table.eStatusTable.SECRET))
        {
            return false;
        }

        //プレイヤーが自身を視認できる位置の場合
        if (dunOpePartyMonster.IsPlayersRoom(ope))
        {
            return true;
        }

        //プレイヤーが自身の部屋を視認できる位置の場合
        var mng = bsSingleton<dunManager>.Instance.MapManager.Simulator;
        // Otherwise the monster's next cell must lie in a room, and a cell from the peripheral
        // search around the player's next cell must be in that same room.
        var target_grid = mng.GetGrid(ope.NextPoint);
        if (target_grid == null)
        {
            return false;
        }
        var lhs_room = target_grid.Grid.GetRoom();
        if (lhs_room == null)
        {
            return false;
        }
        List<GridSimu> peripheral = new List<GridSimu>();
        mng.GetPeripheral(ref peripheral, player.NextPoint, (GridSimu g, bsPoint p) =>
        {
            return g != null && g.Grid.GetRoom() != null && (lhs_room.GetIndex() == g.Grid.GetRoom().GetIndex());
        });
        if (peripheral.Count > 0)
        {
            return true;
        }

        return false;
    }

    //状態の遷移条件ごとのメソッド
    List<Func<int, dunOpePartyMonster, bool>> TriggerFuncs { get; set; }
}
