/*
 * Runs the dialog for a treasure box whose contents are already decided and that may be trapped.
 * Open stores the box in shared static state and picks the best party member to inspect it. It
 * records what trap that member perceives, then calls OpenContinue to build the dialog. The
 * dialog's three buttons go back, open or disarm the box through Select, or start the spell-based
 * check through a party-select dialog. IsKalfoAvailableChara decides whether any member can cast
 * that check, and the center button is disabled when none can.
 */
using UnityEngine;

//==================================================================================================
/// <summary>
/// 宝箱内容物決定後、罠ダイアログ
/// </summary>
public class dunUIDialogTrap : MonoBehaviour
{
    /// <summary>
    /// Set in Awake and cleared in OnDestroy, so GetInstance returns null before the component
    /// wakes and after it is destroyed.
    /// </summary>
    private static dunUIDialogTrap _instance = null;

    /// <summary>
    /// Shared static box being handled, set by Open and read by the callbacks and by
    /// DecideCharaRemoveTrap; it is cleared in OnDestroy.
    /// </summary>
    private static dunOpeObjectTbox _obj = null;
    public static dunOpeObjectTbox GetDunOpeObject() { return _obj; }

    /// <summary>
    /// UIの取得
    /// </summary>
    public static dunUIDialogTrap GetInstance()
    {
		return _instance;
    }

    /// <summary>
    /// 罠解除に選んでいるキャラ
    /// </summary>
    public long CharaIdRemoveTrap { get; private set; }

    /// <summary>
    /// 罠解除に選んでいるキャラの現在のパーティでの位置
    /// </summary>
    public int CharaMemberNowPos { get; private set; }

    /// <summary>
    /// 罠に気づいた罠のID
    /// </summary>
    public int TrapIdPerception { get; set; }

    /// <summary>
    /// 初期化
    /// </summary>
    private void Awake()
    {
        //自分のゲームオブジェクトを取得する
        _instance = this.gameObject.GetComponent<dunUIDialogTrap>();
    }

    void Start()
    {
    }

    //オブジェクト破棄の時にインスタンスを削除する
    void OnDestroy ()
	{
        _obj = null;
        _instance = null;
    }

    /// <summary>
    /// Open must store _obj before DecideCharaRemoveTrap runs, because that method asks the box for
    /// each member's investigate rate.
    /// </summary>
    public void Open(dunOpeObject obj)
    {
        //宝箱以外メッセージを出さずに return する
        if (obj.isTresureBox() == false)
        {
            return;
        }

        // The cast is guarded by the isTresureBox check above, so only treasure-box objects reach
        // it.
        _obj = (dunOpeObjectTbox)obj;

        DecideCharaRemoveTrap();

        // Reset before the check so that a skipped inspection or a tutorial run leaves the dialog
        // showing no trap.
        TrapIdPerception = Table.eTresureBoxTrapTable.NULL;

        //罠の看破
        if (_obj != null && 0 <= CharaMemberNowPos)
        {
            // Runs only when a character was chosen; CharaMemberNowPos stays -1 when nobody in the
            // party can inspect, and the perception result then stays at no trap.
            TrapIdPerception = _obj.Investigate(bsSingleton<dunManager>.Instance.Holder.m_player, CharaMemberNowPos, false );

            //チュートリアルの看破結果通常固定
			if(bsSingleton<dunManager>.Instance.IsTutorial == true)
			{
                TrapIdPerception = Table.eTresureBoxTrapTable.NULL;
			}
        }

        // OpenContinue also serves as the re-entry point when the user comes back from the
        // party-select dialog, so it builds the whole dialog again each time.
        OpenContinue();
    }

    public void OpenContinue()
    {
        // The main dungeon UI is removed before the modal chest menu is shown.
        dunUIMain.DeleteUI();

        string caption = GetCaptionString();

        cmnUIDialogCtrl.GetInstance().OpenModalDialog(cmnUIDialog.eTYPE.CHEST_MENU, caption, false);
        cmnUIDialogCtrl.GetInstance().SetCaption(caption);

        // Shows the face of the character chosen by DecideCharaRemoveTrap; this is -1 when no
        // member was eligible.
        cmnUIDialogCtrl.GetInstance().SetFace(this.CharaMemberNowPos);

        // The right button is labelled for trap removal only when a perceived trap ID has a row in
        // the trap table, and otherwise it is labelled as plain opening. This is the same test
        // GetCaptionString uses, so the caption and the button agree.
        string openOrTrap = IsTrapPerception() ?
            cmnUIString.GetStringDL(Table.eStringDownloadTable.DUN_UI_TB_DLG_BUTTON_TRAP) :
            cmnUIString.GetStringDL(Table.eStringDownloadTable.DUN_UI_TB_DLG_BUTTON_OPEN)  ;
        cmnUIDialog.GetInstance().SetButton(
            cmnUIDialog.eBUTTON.LEFT,
            cmnUIString.GetStringDL(Table.eStringDownloadTable.DUN_UI_TB_DLG_BUTTON_BACK)
            );
        cmnUIDialog.GetInstance().SetButton(
            cmnUIDialog.eBUTTON.RIGHT,
            openOrTrap
            );
        cmnUIDialog.GetInstance().SetButton(
            cmnUIDialog.eBUTTON.CENTER,
            cmnUIString.GetStringDL(Table.eStringDownloadTable.DUN_UI_TB_DLG_BUTTON_MAGIC)
            );

        cmnUIDialog.GetInstance().SetCallback(
            cmnUIDialog.eBUTTON.LEFT,
            (cmnUIDialog.eRESULT  result) => {

                // The back button only rebinds the center, close and back handlers through
                // CallbackBase; it does not close the dialog here.
                CallbackBase();
            }
            );

        cmnUIDialog.GetInstance().SetCallback(
            cmnUIDialog.eBUTTON.RIGHT,
            (cmnUIDialog.eRESULT result) => {
                CallbackOpen();
            }
            );

        cmnUIDialog.GetInstance().SetCallback(
            cmnUIDialog.eBUTTON.CENTER,
            (cmnUIDialog.eRESULT result) => {
                CallbackKalfo();
            }
            );

        //罠の解除、カルフォボタンのイネーブル

        dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;

        // Stays false unless the party can cast spells and at least one member passes
        // IsKalfoAvailableChara.
        bool isKalfoable = false;

        //呪文を使える状態でない場合は、スキルが高いキャラがいても、カルフォはできない。
        if( player.Apply.IsSts(Table.eStatusTable.SILENCE) == false &&
            player.Apply.IsSts(Table.eStatusTable.DECLINE) == false  )
        {
            // Stops at the first member that qualifies, because one caster is enough to enable the
            // button.
            foreach( dunOpePartyMember member in player.Members )
            {
                if( IsKalfoAvailableChara( member ) == true )
                {
                    isKalfoable = true;
                    break;
                }
            }
        }

        if (isKalfoable == false)
        {
            // The center button is only ever disabled here, and OpenContinue recomputes this each
            // time it runs.
            cmnUIDialog.GetInstance().SetButtonEnable(cmnUIDialog.eBUTTON.CENTER, false);
        }
        
    }

    /// <summary>
    /// Rebinds the dialog handlers first and then lets the box resolve the opening with the
    /// perceived trap ID and the chosen position. After that it plays the removal sound only when a
    /// trap was perceived, and finally stops the dungeon action.
    /// </summary>
    void CallbackOpen()
    {
        CallbackBase();
        // _obj is null when the component was destroyed or Open returned early for a non-box
        // object.
        if (_obj != null)
        {
            _obj.Select(
                (dunOpeParty)bsSingleton<dunManager>.Instance.Holder.m_player,
                TrapIdPerception,
                CharaMemberNowPos
                );
        }

        if(IsTrapPerception() == true)
        {
            bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.GIMMICK_TBOX_REMOVE);
        }


        dunUIAction.ExecStop();
    }

    /// <summary>
    /// The party-select mode is set before the character-select modal opens, and
    /// SetPartySelectSetChar fills in the characters afterward, once the dialog exists.
    /// </summary>
    void CallbackKalfo()
    {
        dunUIPartySelect.GetInstance().SetPartySelect(dunUIPartySelect.eType.TRAP_KALFO, 0);
        cmnUIDialogCtrl.GetInstance().OpenModalDialog(cmnUIDialog.eTYPE.CHR_SELECT, null, false);
        cmnUIDialogCtrl.GetInstance().SetCaption(
            cmnUIString.GetStringDL(Table.eStringDownloadTable.DUNDialog_TreasureTrapCheck)
            );
        dunUIPartySelect.GetInstance().SetPartySelectSetChar();
    }

    /// <summary>
    /// The center, close and system-back handlers all rebuild the chest dialog and close the party
    /// select, so any of them returns the user to the chest menu.
    /// </summary>
    void CallbackBase()
    {
        // The center button is relabelled as a return button, which replaces its spell action
        // until OpenContinue rebuilds the buttons.
        cmnUIDialog.GetInstance().SetButton(
            cmnUIDialog.eBUTTON.CENTER,
            cmnUIString.GetStringDL(Table.eStringDownloadTable.DUN_UI_BASE_ITEM_RETURN)
            );
        cmnUIDialog.GetInstance().SetCallback(
            cmnUIDialog.eBUTTON.CENTER,
            (cmnUIDialog.eRESULT result) => {
                OpenContinue();
                dunUIPartySelect.GetInstance().Close();
            }
            );
        cmnUIDialog.GetInstance().SetCallback(
            cmnUIDialog.eBUTTON.CLOSE,
            (cmnUIDialog.eRESULT result) => {
                OpenContinue();
                dunUIPartySelect.GetInstance().Close();
            }
            );
        cmnUIDialog.GetInstance().SetCallbackBack(
            (cmnUIDialog.eRESULT result) => {
                OpenContinue();
                dunUIPartySelect.GetInstance().Close();
            }
            );
    }

    /// <summary>
    /// 罠解除に最も適したキャラを選ぶ
    /// </summary>
    void DecideCharaRemoveTrap()
    {
        // Party slots are indexed by default position; a member is matched to slot i through its
        // DefPos.
        gdUserDataParty.PartyInfo partyInfo = bsSingleton<gdUserData>.Instance.Party.ActiveParty;

        // In the tutorial the character in slot 0 is always used, without any eligibility check.
        if (bsSingleton<dunManager>.Instance.IsTutorial == true)
        {
            this.CharaIdRemoveTrap = partyInfo.CharaId[0];
            this.CharaMemberNowPos = 0;
            return;
        }

        // A value of -1 means no eligible member; it stays -1 if the loop accepts nobody.
        this.CharaIdRemoveTrap = -1;
        this.CharaMemberNowPos = -1;

        gdCharacter charaNow = null;
        dunOpePartyMember memberNow = null;
        // Starting at int.MinValue makes the first eligible member win the first comparison, so
        // memberNow and charaNow are set before any tie is compared.
        int investRateNow = int.MinValue;

        for (int i = 0; i < partyInfo.CharaId.Count; i++)
        {
            long charaIdNext = partyInfo.CharaId[i];

            //リストの中で、配置が開いている場所の場合は SKIP
            if (gdUserDataParty.IsInvalid(charaIdNext) == true) { continue; }

            // The character record is looked up by ID; invalid IDs were skipped above.
            gdCharacter charaNext = bsSingleton<gdUserData>.Instance.Character.Character[charaIdNext];

            // A member whose DefPos matches no party member is skipped as cut from the party.
            dunOpePartyMember memberNext = bsSingleton<dunManager>.Instance.Holder.m_player.Members.Find(
                (dunOpePartyMember e) =>
                {
                    return (e.DefPos == i);
                }
                );

            //切り捨てのキャラの場合 SKIP
            if (memberNext == null) { continue; }

            // Members who are dead, asleep or under a blocking status are not considered.
            if (memberNext.NowHP <= 0) { continue; }
            //設定上どのような理由があろうとも眠る場合は開けないので SKIP
            if (memberNext.Sleep) { continue; }
            //各ステータス系による SKIP
            if (memberNext.Apply.IsSts(Table.eStatusTable.SLEEP) ||
                memberNext.Apply.IsSts(Table.eStatusTable.PARALYSIS) ||
                memberNext.Apply.IsSts(Table.eStatusTable.STONE) ||
                memberNext.Apply.IsSts(Table.eStatusTable.DEAD) ||
                memberNext.Apply.IsSts(Table.eStatusTable.ASH) ||
                memberNext.Apply.IsSts(Table.eStatusTable.EXTINCT) ||
                memberNext.Apply.IsSts(Table.eStatusTable.DRAGON) ||
                memberNext.Apply.IsSts(Table.eStatusTable.BERSERKER)
                )
            {
                continue;
            }

            // The rate is queried at the member's current position, NowPos, and not at its slot
            // index.
            int investRateNext = _obj.GetInvestigateRate(bsSingleton<dunManager>.Instance.Holder.m_player, memberNext.NowPos, false);

            // Ranking: the higher investigate rate wins; on a tie, the higher current HP; then the
            // higher potential level; then the lower current position. For example, A has rate 40
            // and HP 20 and B has rate 40 and HP 25, so B replaces A. If both also have HP 25 and
            // level 10, and A sits at position 1 and B at position 3, A is kept.
            if (investRateNext < investRateNow) { continue; }
            else if (investRateNext == investRateNow)
            {
                if (memberNow.NowHP > memberNext.NowHP) { continue; }
                else if (memberNow.NowHP == memberNext.NowHP)
                {
                    if (charaNow.potential.level > charaNext.potential.level) { continue; }
                    else if (charaNow.potential.level == charaNext.potential.level && memberNow.NowPos <= memberNext.NowPos) { continue; }
                }
            }

            charaNow = charaNext;
            memberNow = memberNext;
            investRateNow = investRateNext;
        }

        // Reached when every slot was empty, cut or ineligible; both result properties keep -1.
        if (charaNow == null)
        {
            Debug.LogWarning("罠解除キャラnull");
            return;
        }

        this.CharaIdRemoveTrap = charaNow.id;
        // The current position is stored, not the slot index, because Investigate, SetFace and
        // Select all take this position.
        this.CharaMemberNowPos = memberNow.NowPos;

        return;
    }


    string GetCaptionString()
    {
        // The caption names the trap only when the ID is not NULL and the trap table returns a
        // row; otherwise it shows the no-trap message.
        if (Table.eTresureBoxTrapTable.NULL != TrapIdPerception)
        {
            Table.MvTable_TresureBoxTrapTable.Param paramTrap = bsSingleton<gdTableHolder>.Instance.TresureBoxTrap.Item(TrapIdPerception);

            // The table row is tested through its boolean conversion, so a missing row falls
            // through to the no-trap text.
            if (paramTrap)
            {
                // The trap name is itself a download-string key and is resolved before it is
                // inserted into the trap message format.
                return string.Format(
                    cmnUIString.GetStringDL(Table.eStringDownloadTable.DUN_UI_TB_DLG_MSG_TRAP),
                    cmnUIString.GetStringDL(paramTrap.m_name));
            }
        }

        return cmnUIString.GetStringDL(Table.eStringDownloadTable.DUN_UI_TB_DLG_MSG_TRAP_NONE);
    }

    bool IsTrapPerception()
    {
        if (Table.eTresureBoxTrapTable.NULL != TrapIdPerception)
        {
            Table.MvTable_TresureBoxTrapTable.Param paramTrap = bsSingleton<gdTableHolder>.Instance.TresureBoxTrap.Item(TrapIdPerception);

            if (paramTrap)
            {
                return true;
            }
        }

        return false;
    }

    /// <summary>
    /// Returns true only when the member has learned the spell, has points left at that spell's
    /// level, is alive and awake, and has none of the listed statuses. Unlike
    /// DecideCharaRemoveTrap, this check does not exclude the dragon and berserker statuses.
    /// </summary>
    public static bool IsKalfoAvailableChara(dunOpePartyMember member)
    {
        gdUserDataParty.PartyInfo partyInfo = bsSingleton<gdUserData>.Instance.Party.ActiveParty;

        //情報取得
        gdUserDataCharacter charactarList = bsSingleton<gdUserData>.Instance.Character;

        // The character is found through the active party's slot at the member's default position.
        gdCharacter mbr = charactarList.Character[partyInfo.CharaId[member.DefPos]];

        int spellIdKarufo = Table.eSpellTable.PRIEST_005;//カルフォのIDを一時的に固定
                                                         //呪文未習得の場合は継続しない
        if (cmnUIUtility.IsSpellExist(mbr, spellIdKarufo) == false)
        {
            return false;
        }

        //パラメータの取得
        Table.MvTable_SpellTable.Param param = bsSingleton<gdTableHolder>.Instance.Spell.Item(spellIdKarufo);
        if (param == null)
        {
            return false;
        }
        // Guards the spell-point array index, so a spell level that is negative or beyond the
        // member's level count returns false instead of indexing out of range.
        if (param.m_level < 0 || mbr.spell.pri.Length <= param.m_level)
        {
            return false;
        }
        //魔力を持たないレベルである場合は継続しない
        if (mbr.spell.pri[param.m_level] <= 0)
        {
            return false;
        }

        //死亡している場合
        if (member.NowHP <= 0) { return false; }
        //設定上どのような理由があろうとも眠る場合は開けないので SKIP
        if (member.Sleep) { return false; }
        //各ステータス系による SKIP
        if (member.Apply.IsSts(Table.eStatusTable.SLEEP) ||
            member.Apply.IsSts(Table.eStatusTable.PARALYSIS) ||
            member.Apply.IsSts(Table.eStatusTable.STONE) ||
            member.Apply.IsSts(Table.eStatusTable.DEAD) ||
            member.Apply.IsSts(Table.eStatusTable.ASH) ||
            member.Apply.IsSts(Table.eStatusTable.EXTINCT) 
            )
        {
            return false;
        }

        return true;
    }
}
