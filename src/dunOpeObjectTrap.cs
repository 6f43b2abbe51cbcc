/*
 * Runs a floor-trap gimmick. Reveal and hide events toggle Detect, visibility and a looping idle
 * effect. A REAC_GIMMICK event with a nonzero serial reveals the trap and then either fires it or
 * reports a misfire. Both outcomes go through Routine, which shows the message naming the trap and
 * then runs the given routines under Busy. Routine_Trap, the firing routine, waits out the dialog,
 * plays the awake sound, effect and any open/close clips, then restores the idle effect.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using Table;

public class dunOpeObjectTrap : dunOpeObject
{
    // トラップの状態
    public enum eSTATE
    {
        NULL = 0,
        BEFORE_ACTION = 1,
        ACTION,
        AFTER_ACTION,
        MAX
    }

    // 発見の有無
    public bool Detect { get; set; }

    void Update()
    {
    }

    void OnDestroy()
    {
    }

    public bool Busy { get; protected set; }
    public override bool IsPlayingAction()
    {
        return Busy;
    }

    // 同位置に把握出来る
    public override bool IsOverlapParty()
    {
        return true;
    }

    // 敵のON_GRIDがあったら同位置に把握出来る
    public override bool IsOverlapEnemy()
    {
        // The trap shares a cell with enemies unless the gimmick's onGridType is NO_ENEMY.
        return !(this.GetGimmickParam().m_onGridType == eGimmickTable_onGridType.NO_ENEMY);
    }
	
    // 自分から能動的に起こす動作
    public override void Action()
    {
        Debug.Log("dunOpeObjectTrap#Action");
    }
    
	// Eventを受けで起こす動作
    public override void Reaction()
    {
        Debug.Log("dunOpeObjectTrap#Reaction");

        switch (RecvEvent.EventId)
        {
            case EventId.REAC_TRAP_VISIBLE:
                Detect = true;
                SetVisible(true);
                break;

            case EventId.REAC_TRAP_INVISIBLE:
                Detect = false;
                SetVisible(false);
                break;

            case EventId.REAC_GIMMICK:
                // Events with serial 0 are ignored. Otherwise the trap is revealed first, so its
                // idle effect is up before it fires or misfires.
                if( RecvEvent.Serial != 0 )
                {
                    dunEventReacTrap ev_in = RecvEvent as dunEventReacTrap;

                    Detect = true;
                    SetVisible(true);
                    
                    if( ev_in.IsAwake )
                    {
                        Reaction_Core();
                    }
                    else
                    {
                        No_Reaction();
                    }
                }
                break;

            default:
                break;
        }
    }
    
	// 起動する場合の処理
	public virtual void Reaction_Core()
    {
        StartCoroutine(Routine(new IEnumerator[] { Routine_Trap() }, true));
    }
    
	// 起動しない場合の処理
	public virtual void No_Reaction()
    {
        // An empty routine list still runs Routine, so the misfire message is shown.
        StartCoroutine(Routine(new IEnumerator[] { }, false));
    }

    public override void SetVisible(bool visible)
    {
        // Effects change only on a real visibility change, so repeated reveals do not restart
        // looping effect 0.
        bool changed = (Visible != visible);

        base.SetVisible(visible);

        if (!changed)
        {
            return;
        }

        if (visible)
        {
            PlayEffect(GetEffectId(0), true);
        }
        else
        {
            ReleaseEffect();
        }
    }

    protected IEnumerator Routine(IEnumerable<IEnumerator> routines, bool is_awake)
    {
        // The triggering object is resolved from the event's serial and cast to dunOpeObject, and
        // its gimmick supplies the awake message.
        dunEventReacTrap eventReacTrap = (dunEventReacTrap)this.RecvEvent;

        // 引き金を引いた奴を調べる(Serialからポインタを探す)
        dunOpeBase ob = bsSingleton<dunManager>.Instance.Holder.FindFromSerial(eventReacTrap.Serial);
        dunOpeObject op = ob as dunOpeObject;

        // メッセージ表示
        if (is_awake == true)
        {
            // A chute trap removes the main UI first, so the status display is not discarded by
            // the fall.
            if (eGimmickTable.trap_chute == op.GetComponent<dunOpeObject>().GimmickID)
            {
                // 落とし穴起動にSTATUSが破棄されるの避ける
                dunUIMain.DeleteUI();
            }

            string trapTriggered = dunUtil.GetDlString(Table.eStringDownloadTable.DUNDialog_GroundTrapAwake);
            string trapName = dunUtil.GetDlString(op.GetComponent<dunOpeObject>().GetGimmickParam().m_name).ToLower();
            // A lowered name starting with a vowel gets an, otherwise a. The awake text uses the
            // lowercase form, and the misfire text below uses the capitalized form.
            string tempString = (trapName.Length > 0 && "aeiou".IndexOf(trapName[0]) >= 0) ? "an" : "a";		// X has sprung Z trap. (B)

            cmnUIDialogCtrl.GetInstance().OpenDialog(cmnUIDialog.eTYPE.NONE, string.Format(trapTriggered, trapName, tempString), false);
            bsSingleton<bsSoundManager>.Instance.SE.Play( eSoundSETable.GIMMICK_TRAP_SUFFER);
        }
        else
        {
            string trapTriggered = dunUtil.GetDlString(Table.eStringDownloadTable.DUNDialog_GroundTrapMisfire);
            string trapName = dunUtil.GetDlString(GetGimmickParam().m_name).ToLower();
            string tempString = (trapName.Length > 0 && "aeiou".IndexOf(trapName[0]) >= 0) ? "An" : "A";	// X has sprung Z trap. (A)

            cmnUIDialogCtrl.GetInstance().OpenDialog(cmnUIDialog.eTYPE.NONE, string.Format(trapTriggered, trapName, tempString), false);
            // Only the misfire path waits for the dialog here. The awake path leaves the dialog
            // open, and Routine_Trap waits for it.
            while (cmnUIDialog.GetInstance().GetResult() <= cmnUIDialog.eRESULT.REQUEST)
            {
                yield return null;
            }
        }

        // Busy is raised only after the message step, and null entries in the list are skipped.
        Busy = true;
        foreach (var r in routines)
        {
            if (r == null)
            {
                continue;
            }
            
            yield return StartCoroutine(r);
        }
        Busy = false;
    }

    private IEnumerator Routine_Trap()
    {
        Debug.Log("default trap routine");
        dunUIAction.ExecMask(false);    // 操作不能フレーム表示

        // メッセージ表示中は待つ
        while (cmnUIDialogCtrl.GetInstance().IsOpenDialog())
        {
            yield return null;
        }

        dunUIAction.ExecMask(true);

        string animeAction = string.Empty;
        string animeFinish = string.Empty;
        
        if (this.gameObject.animation != null)
        {
            // Picks clips by name fragment: a name containing _close_open is the action and one
            // containing _open_close is the finish. If several match, the last one enumerated
            // wins, and a clip that is not found is skipped.
            foreach( AnimationState animstate in this.gameObject.animation)
            {
                if ( animstate.name.Contains("_close_open"))
                {
                    animeAction = animstate.name;
                }
                if ( animstate.name.Contains("_open_close"))
                {
                    animeFinish = animstate.name;
                }
            }
        }

        // The awake sound plays only when one is set. Effect 1 is the firing effect.
        if (this.GetGimmickParam().m_awakeSoundId != eSoundSETable.NONE)
        {
            bsSingleton<bsSoundManager>.Instance.SE.Play(this.GetGimmickParam().m_awakeSoundId);
        }
        PlayEffect(GetEffectId(1), false);
        if( animeAction!=string.Empty )
        {
            // モーション再生
            this.gameObject.animation.Play(animeAction);
            // モーション再生の終了を待つ
            while (this.gameObject.animation.IsPlaying(animeAction))
            {
                yield return null;
            }
        }
        if( animeFinish != string.Empty )
        {
            // モーション再生
            this.gameObject.animation.Play(animeFinish);
            // モーション再生の終了を待つ
            while (this.gameObject.animation.IsPlaying(animeFinish))
            {
                yield return null;
            }
        }

        // Waits for the firing effect to end, then restores looping effect 0, the same one
        // SetVisible(true) starts.
        while (this.EffectIsPlaying())
        {
            yield return null;  
        }

        PlayEffect(GetEffectId(0), true);
    }
    
	public override bool isTrap()
    {
        return true;
    }
}
