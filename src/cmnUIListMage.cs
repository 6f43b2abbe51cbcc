/*
 * Shows a character's mage or priest spells as a scrolling list and turns a tap on a row into
 * either a spell-use request or an info dialog. Open records the caster and mode, fills the seven
 * level tabs from the character's current and maximum counts, collects every spell the character
 * has in the genre's ID range into _list, and draws the rows. The shared cmnUIListBaseMagicAndItem
 * panel supplies the rows to show and calls UpdateList again on tab presses. Choosing a spell runs
 * the CallbackUse coroutine, which checks remaining uses and special spells, then either opens
 * party selection or hands the spell, caster position and target to the dungeon input adapter.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Table;

public class cmnUIListMage : MonoBehaviour
{
    /// <summary>
    /// Selects which of the character's spell count arrays and which genre ID range are used.
    /// </summary>
    public enum eType
    {
        MAGE,
        PRI,
        MAX
    };

    /// <summary>
    /// One spell in _list: its table ID and the level read from the spell table in
    /// MakeMagicListAll.
    /// </summary>
    public class CSpell
    {
        public CSpell(int id, int lv)
        {
            _id = id;
            _lv = lv;
        }
        public int _id
        {
            get;
            set;
        }
        public int _lv
        {
            get;
            set;
        }
    };

    /// <summary>
    /// All spells the character has for the current mode. Only MakeMagicListAll refills it, during
    /// Open, and UpdateList takes the shown subset from it.
    /// </summary>
    private List<CSpell> _list;
    /// <summary>
    /// Rows built by the last UpdateList, in the same order as the spells they show.
    /// </summary>
    private List<GameObject> _parts_list;
    /// <summary>
    /// Inactive row prefab created in Awake and passed to PartsReset each time the list is rebuilt.
    /// </summary>
    private GameObject _parts;
    private gdCharacter _chara = null;
    /// <summary>
    /// Caster's position from CharaToPosition, -1 until Open runs; used as the caster in SetSpell
    /// and as the target of SELF spells.
    /// </summary>
    private int _pos_id = -1;
    private long _chara_id = -1;
    private eType _magic_type;
    /// <summary>
    /// When true, tapping a row selects the spell; when false, the row only opens the info window.
    /// </summary>
    private bool _use_magic = true;
    /// <summary>
    /// When true, CallbackUse skips the remaining-use check.
    /// </summary>
    private bool _debug = false;

    /// <summary>
    /// Set in Awake and cleared in OnDestroy or ResetInstance, so GetInstance returns null when no
    /// list component exists.
    /// </summary>
    private static cmnUIListMage _instance = null;
    public static cmnUIListMage GetInstance()
    {
        return _instance;
    }

    public int GetOperatorPos()
    {
        return _pos_id;
    }

    public void ResetInstance()
    {
        _instance = null;
    }

    void Awake()
    {
        _instance = this.gameObject.GetComponent<cmnUIListMage>();
        // The prefab is parented here, moved to the Gui2DDai layer and kept inactive; the visible
        // rows are the ones PartsReset returns.
        _parts = cmnUIUtility.CreatePrefab(eResourceTable.magic_dun_list_parts);
        _parts.transform.parent = this.gameObject.transform;
        _parts.transform.localScale = Vector3.one;
        cmnUIVisibleCtrl.SetLayer(_parts, LayerMask.NameToLayer("Gui2DDai"));
        _parts.SetActive(false);

        _list = new List<CSpell>();
    }

    void OnDestroy()
    {
        _instance = null;
    }

    /// <summary>
    /// Call order matters. UpdateTab sets _chara, which MakeMagicListAll needs, and UpdateList
    /// needs both _list and the level set on the shared panel. _chara is reset first, so a
    /// character that UpdateTab cannot resolve gives an empty list instead of the previous caster's
    /// spells.
    /// </summary>
    public void Open(eType mgc_type, long chara_id, bool use_magic, bool debug)
    {
        _magic_type = mgc_type;
        _chara_id = chara_id;
        _chara = null;
        _pos_id = cmnUIUtility.CharaToPosition(chara_id);
        _use_magic = use_magic;
        _debug = debug;

        cmnUIListBaseMagicAndItem.GetInstance().OpenMagic();

        // lv is the first level with a positive maximum, or 1 when there is none.
        int lv = UpdateTab(_chara_id);

        //  指定したレベルのボタンにカーソルを置く
        cmnUIListBaseMagicAndItem.GetInstance().SetMagicLevel(lv);
        //  全部読み
        MakeMagicListAll();
        //  リスト表示(一回目)
        UpdateList();

        //	ボタンを押したときのコールバック
        cmnUIListBaseMagicAndItem.GetInstance().SetCallbackTab(UpdateList);

        dunUIAction.ExecAction();
    }

    /// <summary>
    /// Rebuilds the rows for the spells returned by MakeMagicList and binds each row's taps to its
    /// spell ID. It runs once from Open and again whenever the panel's tab callback fires. With no
    /// rows, the empty label is shown with its message instead.
    /// </summary>
    public void UpdateList()
    {
        Table.MvTable_SpellTable spell_table = bsSingleton<gdTableHolder>.Instance.Spell;
        List<CSpell> res_list = cmnUIListBaseMagicAndItem.GetInstance().MakeMagicList(ref _list);
        int item_num = res_list.Count;

        //	パーツ格納するオブジェクト
        GameObject list_parent_go = bsExtensionGameObject.FindInChildren(this.gameObject, "list_scroll");
        GameObject grid_go = bsExtensionGameObject.FindInChildren(list_parent_go, "uigrid");
        GameObject scroll_view_go = bsExtensionGameObject.FindInChildren(list_parent_go, "scrollview");
        GameObject scroll_bar_go = bsExtensionGameObject.FindInChildren(list_parent_go, "scrollbar");

        //	パーツ作成
        _parts_list = MvItemUtil.CityItemUtil.PartsReset(
            ref grid_go,
            ref scroll_view_go,
            ref _parts,
            item_num);

        //	スクロールバー調節
        MvItemUtil.CityItemUtil.UpdateScrollBar(ref scroll_bar_go, 0f);

        //	パーツのボタンにコールバック関数を割り当てる
        int now_count = 0;
        //  foreachは追加された順に取り出していく
        foreach (CSpell item_info in res_list)
        {
            // PartsReset was given res_list.Count, so now_count indexes the row that matches the
            // current spell.
            GameObject parts = _parts_list[now_count];

            foreach (var trigger in parts.GetComponentsInChildren<UIEventTrigger>())
            {
                EventDelegate.Add(trigger.onRelease,
                    delegate ()
                    {
                        bsSingleton<bsSoundManager>.Instance.SE.Play(eSoundSETable.SYS_TAP_SMALL);
                    }
                );
            }
            // Copied into a local declared inside the loop, so each closure below keeps its own
            // spell ID rather than the last one.
            int spell_id = item_info._id;
            cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(parts, "Label_list00"), cmnUIString.GetStringDL(spell_table.Item(spell_id).m_nameId));
            cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(parts, "Label_list01"), cmnUIString.GetStringDL(spell_table.Item(spell_id).m_descId));
            // The row's own click follows _use_magic.
            if (true == _use_magic)
            {
                EventDelegate.Set(parts.GetComponent<UIEventTrigger>().onClick,
                    delegate()
                    {
                        funcMagicSelect(spell_id);
                    }
                );
            }
            else
            {
                EventDelegate.Set(parts.GetComponent<UIEventTrigger>().onClick,
                    delegate()
                    {
                        funcMagicInfoWindow(spell_id);
                    }
                );
            }

            // The btn_infor button ignores _use_magic: it selects the spell whenever a dunUIAction
            // instance exists and otherwise opens the info window.
            GameObject btn_slide = bsExtensionGameObject.FindInChildren(parts, "btn_infor");
            if (null != dunUIAction.GetInstance())
            {
                EventDelegate.Set(btn_slide.GetComponent<UIEventTrigger>().onClick,
                    delegate()
                    {
                        funcMagicSelect(spell_id);
                    }
                );
            }
            else
            {
                EventDelegate.Set(btn_slide.GetComponent<UIEventTrigger>().onClick,
                    delegate()
                    {
                        funcMagicInfoWindow(spell_id);
                    }
                );
            }

            now_count++;
        }

        if (0 < now_count)
        {
            cmnUIVisibleCtrl.SetLabelEnable(bsExtensionGameObject.FindInChildren(this.gameObject, "Label_empty"), false);
        }
        else
        {
            cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(this.gameObject, "Label_empty"), cmnUIString.GetStringDL(eStringDownloadTable.CityKey07));
            cmnUIVisibleCtrl.SetLabelEnable(bsExtensionGameObject.FindInChildren(this.gameObject, "Label_empty"), true);
        }
    }

    /// <summary>
    /// Fills tabs Toggle_00 to Toggle_06 with "now/max" counts and returns the level to preselect.
    /// Array index 0 is skipped, so tab i shows level i + 1. Example: if max holds 0 at levels 1
    /// and 2 and 3 at level 3, the loop sets tab_start_pos to 3 at i = 2 and keeps it. Returns 1
    /// for an invalid party member, a missing character, or no level with a positive maximum.
    /// </summary>
    private int UpdateTab(long chara_id)
    {
        if ( gdUserDataParty.IsInvalid(chara_id) )
        {
            Debug.Log("non member");
            return 1;
        }
        _chara = bsSingleton<gdUserData>.Instance.Character.Character[chara_id];
        if (null == _chara)
        {
            return 1;
        }

        // Replaced by the character's arrays for MAGE and PRI; the reads below need at least 8
        // entries.
        sbyte[] now = new sbyte[8];
        sbyte[] max = new sbyte[8];

        switch (_magic_type)
        {
        case eType.MAGE:
            now = _chara.spell.mage;
            max = _chara.spell.mage_max;
            break;
        case eType.PRI:
            now = _chara.spell.pri;
            max = _chara.spell.pri_max;
            break;
        }

        int tab_start_pos = -1;

        for (int i = 0; 7 > i; ++i)
        {
            GameObject tab = bsExtensionGameObject.FindInChildren(bsExtensionGameObject.FindInChildren(this.gameObject, "tab_list_01"), string.Format("Toggle_{0:D2}", i));
            cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(tab, "Label_toggle_00_num"), string.Format("{0}/{1}", now[i + 1], max[i + 1]));
            if (0 > tab_start_pos && 0 < max[i + 1])
            {
                tab_start_pos = i + 1;
            }
        }

        if (0 > tab_start_pos)
        {
            return 1;
        }
        return tab_start_pos;
    }

    /// <summary>
    /// Collects spells by scanning IDs from the genre's m_spellStart up to one less than the next
    /// genre's start; for instance, starts of 10 and 40 would scan 10 through 39. An ID is kept
    /// only when the character has it and the spell table has a row for it. With no character,
    /// _list stays empty.
    /// </summary>
    private void MakeMagicListAll()
    {
        _list.Clear();

        if (null == _chara)
        {
            return;
        }

        int first_magic_id = 0;
        int last_magic_id = 0;

        switch (_magic_type)
        {
        case eType.MAGE:
            first_magic_id = bsSingleton<gdTableHolder>.Instance.SpellGenre.Item(eSpellGenreTable.Mage).m_spellStart;
            last_magic_id = bsSingleton<gdTableHolder>.Instance.SpellGenre.Item(eSpellGenreTable.Priest).m_spellStart - 1;
            break;

        case eType.PRI:
            first_magic_id = bsSingleton<gdTableHolder>.Instance.SpellGenre.Item(eSpellGenreTable.Priest).m_spellStart;
            last_magic_id = bsSingleton<gdTableHolder>.Instance.SpellGenre.Item(eSpellGenreTable.SpecialSkill).m_spellStart - 1;
            break;
        }

        Table.MvTable_SpellTable spell_table = bsSingleton<gdTableHolder>.Instance.Spell;
        for (int i = first_magic_id; last_magic_id >= i; ++i)
        {
            if (cmnUIUtility.IsSpellExist(_chara, i))
            {
                Table.MvTable_SpellTable.Param spell_param = spell_table.Item(i);
                if (null != spell_param)
                {
                    _list.Add(new CSpell(i, spell_param.m_level));
                }
            }
        }
    }

    /// <summary>
    /// Runs as a coroutine because some spells wait for a yes/no dialog before going on.
    /// </summary>
    private void funcMagicSelect(int spell_id)
    {
        StartCoroutine(CallbackUse(spell_id));
    }

    /// <summary>
    /// Opens the info dialog with an empty close callback and fills its name and detail labels
    /// through format templates.
    /// </summary>
    private void funcMagicInfoWindow(int spell_id)
    {
        GameObject parts = cmnUIDialogMagicAndItem.GetInstance().OpenMagicDialog(
            delegate ()
            {
            }
        );

        Table.MvTable_SpellTable.Param spell_param = bsSingleton<gdTableHolder>.Instance.Spell.Item(spell_id);

        cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(parts, "Label_magic_name00"), string.Format(cmnUIString.GetStringDL(eStringDownloadTable.DUN_UI_MAGIC_NAME), cmnUIString.GetStringDL(spell_param.m_nameId)));
        cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(parts, "Label_magic_name01"), string.Format(cmnUIString.GetStringDL(eStringDownloadTable.DUN_UI_MAGIC_DETAILS), cmnUIString.GetStringDL(spell_param.m_detailId)));
    }

    /// <summary>
    /// Decides what a chosen spell does. Missing spell or sequence rows end it with no message.
    /// Outside debug mode, a count of zero or less at the spell's level shows a refusal through
    /// StopList. PRIEST_005 always ends in a refusal dialog shown once the list closes. PRIEST_026
    /// needs IsLoktofeitUse and a RIGHT answer on a yes/no dialog. The sequence target then picks
    /// the route: SELF_UNIT opens party selection and returns without SetSpell, while every other
    /// target reaches SetSpell.
    /// </summary>
    IEnumerator CallbackUse(int spell_id)
    {
        int target = 0;

        Table.MvTable_SpellTable.Param param = bsSingleton<gdTableHolder>.Instance.Spell.Item(spell_id);
        if (null == param)
        {
            yield break;
        }
        Table.MvTable_SequenceTable.Param paramSeq = bsSingleton<gdTableHolder>.Instance.Sequence.Item(param.m_sequenceId);
        if (null == paramSeq)
        {
            yield break;
        }

        // 持っているフィルターから、使用可能かを判定する.
        if (false == _debug && null != _chara)
        {
            switch ( _magic_type )
	        {
            case eType.MAGE:
                if (0 >= _chara.spell.mage[param.m_level])
                {
                    StopList(eStringDownloadTable.DUN_DialogMessageMagicNoUse);

                    yield break;
                }
                break;
            case eType.PRI:
                if (0 >= _chara.spell.pri[param.m_level])
                {
                    StopList(eStringDownloadTable.DUN_DialogMessageMagicNoUse);

                    yield break;
                }
                break;
            }
        }

        if ( eSpellTable.PRIEST_005 == spell_id  )
        {
            cmnInitFaces.GetInstance().CallbackFaceDisable();

            cmnUIListBaseMagicAndItem.GetInstance().SetCallbackClose(
                delegate ()
                {
                    cmnUIDialogCtrl.GetInstance().OpenDialog(cmnUIDialog.eTYPE.NONE, cmnUIString.GetStringDL(eStringDownloadTable.DUN_DialogMessageMagicNoUseKALFO));
                }
            );
            cmnUIListBaseMagicAndItem.GetInstance().Invisible();
            yield break;
        }
        else if (eSpellTable.PRIEST_026 == spell_id)
        {
            Debug.Log(bsSingleton<gdUserData>.Instance.Common.IsLoktofeitUse);
            if (!bsSingleton<gdUserData>.Instance.Common.IsLoktofeitUse)
            {
                StopList( eStringDownloadTable.DUN_DialogMessageMagicNoUseLOKTOFEITO );
                yield break;
            }

            // Waits until the dialog finishes; the answer is then read from the dialog singleton.
            yield return StartCoroutine
            (cmnUIListEquip.OpenDialog
                (
                    cmnUIDialog.eTYPE.NOYES
                    , cmnUIString.GetStringDL(eStringDownloadTable.DUN_DialogMessageMagicUseLOKTOFEITO)
                    , false
                    , null
                    , null
                    , false
                )
            );
            if( cmnUIDialog.GetInstance().GetResult() != cmnUIDialog.eRESULT.RIGHT )
            {
                yield break;
            }
        }

        if (eSequenceTable_Target.SELF_UNIT == paramSeq.m_target)
        {
            cmnInitFaces.GetInstance().CallbackFaceDisable();

            // 対象選択用ダイアログで、味方選択
            dunUIPartySelect.GetInstance().SetPartySelect(
                (eType.MAGE == _magic_type)
                ? dunUIPartySelect.eType.MAGIC_M
                : dunUIPartySelect.eType.MAGIC_P, spell_id );
            cmnUIDialogCtrl.GetInstance().OpenModalDialog(cmnUIDialog.eTYPE.CHR_SELECT, string.Empty);
            cmnUIDialogCtrl.GetInstance().SetCaption(string.Format(cmnUIString.GetStringDL(eStringDownloadTable.DUNDialog_SpellToFriendSelect), cmnUIString.GetStringSpell(spell_id)));

            cmnUIListBaseMagicAndItem.GetInstance().Invisible();
            dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;
            // When the player has a pending equipment change, both the center button and the back
            // action of the selection dialog run ChangeEquipExecute.
            if (null != player && null != player.EquipChange)
            {
                cmnUIDialog.GetInstance().SetCallback(cmnUIDialog.eBUTTON.CENTER,
                    delegate( cmnUIDialog.eRESULT result )
                    {
                        player.ChangeEquipExecute();
                    }
                );
                cmnUIDialog.GetInstance().SetCallbackBack(
                    delegate(cmnUIDialog.eRESULT result)
                    {
                        player.ChangeEquipExecute();
                    }
                );
            }

            dunUIAction.ExecAction();

            yield break;
        }

        // SELF aims at the caster's own position. Enemy targets leave target at 0 and only show a
        // top-bar prompt worded by point type, as does any other target kind.
        if (eSequenceTable_Target.SELF == paramSeq.m_target)
        {
            target = _pos_id;
        }
        else if (cmnUIUtility.IsSequenceTargetEnemy(paramSeq))
        {
            if (eSequenceTable_Point.STRAIGHT == paramSeq.m_pointType)
            {
                dunUITopBar.GetInstance().Visible(string.Format(cmnUIString.GetStringDL(eStringDownloadTable.DUNDialog_SpellToEnemySelect00), cmnUIString.GetStringSpell(spell_id)));
            }
            else if (eSequenceTable_Point.DIRECT == paramSeq.m_pointType)
            {
                dunUITopBar.GetInstance().Visible(string.Format(cmnUIString.GetStringDL(eStringDownloadTable.DUNDialog_SpellToEnemySelect01), cmnUIString.GetStringSpell(spell_id)));
            }
            else if (eSequenceTable_Point.STRAIGHT_STOP == paramSeq.m_pointType)
            {
                dunUITopBar.GetInstance().Visible(string.Format(cmnUIString.GetStringDL(eStringDownloadTable.DUNDialog_SpellToEnemySelect02), cmnUIString.GetStringSpell(spell_id)));
            }
            else if (eSequenceTable_Point.DIRECT_MAP == paramSeq.m_pointType)
            {
                dunUITopBar.GetInstance().Visible(string.Format(cmnUIString.GetStringDL(eStringDownloadTable.DUNDialog_SpellToEnemySelect03), cmnUIString.GetStringSpell(spell_id)));
            }
            else
            {
                dunUITopBar.GetInstance().Visible(string.Format(cmnUIString.GetStringDL(eStringDownloadTable.DUNDialog_SpellToEnemySelect), cmnUIString.GetStringSpell(spell_id)));
            }
        }

        // Hands the request to the dungeon input adapter, then hides the list.
        bsSingleton<dunManager>.Instance.InputAdapter.SetSpell(spell_id, _pos_id, target);
        cmnUIListBaseMagicAndItem.GetInstance().Invisible();

        dunUIAction.ExecAction();

        yield break;
    }

    /// <summary>
    /// Shows the message for id and deactivates this list; closing the dialog by back or by timeout
    /// reactivates it through Restartlist.
    /// </summary>
    private void StopList(int id)
    {
        cmnUIDialogCtrl.GetInstance().OpenDialog(cmnUIDialog.eTYPE.NONE, cmnUIString.GetStringDL(id));
        cmnUIDialog.GetInstance().SetCallbackBack(
            delegate(cmnUIDialog.eRESULT result)
            {
                Restartlist();
            }
        );
        cmnUIDialog.GetInstance().SetCallbackTimeOut(
            delegate(cmnUIDialog.eRESULT result)
            {
                Restartlist();
            }
        );

        this.gameObject.SetActive(false);
    }

    private void Restartlist()
    {
        this.gameObject.SetActive(true);
    }

    /// <summary>
    /// Expects UpdateList to have built at least one row.
    /// </summary>
    public GameObject GetButton()
    {
        return _parts_list[0];
    }
}
