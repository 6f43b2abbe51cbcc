/*
 * Tracks one party member's battle state: HP, positions, equipment ids, two skill slots,
 * auto-recovery counters and accumulated stat modifiers. The apply context built in the
 * constructor reports each modifier change through the three CallbackApply overloads. Those
 * overloads add or subtract values in the revs and ants tables, clamp HP, and forward the change
 * to the status callback and popup events. GetRev and GetAnt read the tables back, weighting each
 * calculation row by the injected MulFuncTable. The floor, death, damage, attack and miss hooks
 * fire table-driven skills through CbExecuteSkill for the SELF slot first, then the APPEND slot.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public sealed class dunOpePartyMember
{
    //! @brief Ｍｕｔｕａｌ
    public enum MUTUAL
    {
        NULL = 0,
        F,
        B,
        L,
        R,
        MAX,
    }

    //! @brief Ｍｕｔｕａｌ
    [Flags]
    public enum MUTUAL_FLAG
    {
        NULL	= 0x00,
        /// <summary>
        /// Each flag shifts 1 by its MUTUAL value, so F is 2, B is 4, L is 8 and R is 16, and bit 0
        /// is left unset.
        /// </summary>
        F		= 1 << (int)MUTUAL.F,
        B		= 1 << (int)MUTUAL.B,
        L		= 1 << (int)MUTUAL.L,
        R		= 1 << (int)MUTUAL.R,
    }

    //! @brief スキル
    public enum SKILL
    {
        /// <summary>
        /// These values index SkillIds: slot 0 holds the member's own skill and slot 1 holds the
        /// appended skill card.
        /// </summary>
        SELF = 0,
        APPEND,
        MAX,
    }

    //! @brief ターン
    [Flags]
    public enum TURN_FLAG
    {
        //! @brief ミスしたか
        PHYSIC_MISS = 1 << 0,

        //! @brief ダメージを受けたか
        DAMAGE      = 1 << 1,

        // 上位16bitは内部用として使う
        MASK        = 0x0000ffff,
    }

    //! @brief 相互作用
    public class Mutual
    {
        public MUTUAL_FLAG flag;
        private int calc;
        private int value;
    }

    //! @brief メンバー関数
    public delegate int MemberFunc(dunOpePartyMember member);

    //! @brief 倍率関数
    public delegate float MulFunc(dunOpePartyMember member);

    #region vars
    //! @brief 回復速度（実行テーブルから読みだす）
    public int AUTO_RECOVER_BASE = 0;
    /// <summary>
    /// Divisor that UpdateAutoRecover uses to turn the accumulated AutoRecover counter into whole
    /// recovery points, so it is expected to be non-zero.
    /// </summary>
    public int AUTO_RECOVER_UNIT = 0;

    //! @brief 回復速度（実行テーブルから読みだす）
    public int AUTO_RECOVER_LONGRANGESPELL_BASE = 0;
    /// <summary>
    /// Divisor for the long-range-spell counter, used the same way by
    /// UpdateAutoRecoverLongRangeSpell.
    /// </summary>
    public int AUTO_RECOVER_LONGRANGESPELL_UNIT = 0;

    //! @brief OriMaxHP
    public int OriMaxHP = 0;
    //! @brief ステータス変更対応
    private MulFunc[] MulFuncTable = null;

    //! @brief 計算用
    private int[,] revs = new int[Table.eSequenceTable_Calc.MAX, 77];
    /// <summary>
    /// Like revs, rows are the calculation sequence and columns are the Ant type minus one; the Ant
    /// CallbackApply overload writes the values and GetAnt reads them back.
    /// </summary>
    private int[,] ants = new int[Table.eSequenceTable_Calc.MAX, 11];
    //! @brief ステータス変更対応
    private MemberFunc[] MemberFuncTable = null;

    private List<Mutual> Mutuals = new List<Mutual>();

    //! @brief 感知したか
    private bool m_detected = true;

    //! @brief 感知コールバック
    private Action<int, bool> CbDetected = null;

    //! @brief Ｓｔａｔｕｓコールバック
    private Action<bool, int, dunOpePartyApplySts, bool> CbSts = null;
    //! @brief スキル発動コールバック
    private Action<int, int, int, List<KeyValuePair<int, KeyValuePair<int, bool>>> > CbExecuteSkill = null;
    //! @brief スキル解除コールバック
    private Action CbSkillRemove = null;
    #endregion
    /// <summary>
    /// ディレクタとの橋渡しポップアップメソッド
    /// </summary>
    public event DunPartyMemberOnPopupTextRev EventOnPopupTextRev;
    public event DunPartyMemberOnPopupTextAnt EventOnPopupTextAnt;
    public event DunPartyMemberOnPopupTextSts EventOnPopupTextSts;

    #region
    //! @brief 現在の場所
    public int Index { get; private set; }

    //! @brief 定位置
    public int DefPos { get; private set; }

    //! @brief 現在の位置
    public int NowPos { get; set; }

    // ステータス変更の考慮をすると...
    //! @brief 最大ＨＰ
    public int MaxHP
    {
        get
        {
            // The DECLINE status halves the reported maximum with integer division, so an OriMaxHP
            // of 101 reads as 50, while OriMaxHP itself is left unchanged.
            if (this.Apply.IsSts(Table.eStatusTable.DECLINE)) {
                return this.OriMaxHP / 2;
            } else {
                return this.OriMaxHP;
            }
        }
        set {
            // The setter always writes the raw value, so a later read under DECLINE still returns
            // half of what was assigned.
            this.OriMaxHP = value;
        }
    }

    //! @brief 現在のＨＰ
    public int NowHP { get; set; }

    //! @brief 死亡のフラグが立っているかのフラグ
    public bool IsDeadReserved { get; set; }

    //! @brief パーティーメンバーのスリープフラグ
    public bool Sleep { get; private set; }

    //! @brief 起床
    public void OnAwake()
    {
        this.Sleep = false;
    }

    //! @brief スリープ
    public void OnSleep()
    {
        this.Sleep = true;
    }

    //! @brief 自動回復
    public int AutoRecover { get; set; }

    //! @brief 自動回復（遠隔呪文）
    public int AutoRecoverLongRangeSpell { get; set; }

    /// <summary>
    ///  ターンで有効な処理を格納する
    /// </summary>
    public TURN_FLAG TurnFlag { get; set; }

    //! @brief 関数プロパティをセット
    public void SetMulFunc(MulFunc[] funcs)
    {
        this.MulFuncTable = funcs;
    }

    public void SetMemberFunc(MemberFunc[] funcs)
    {
        this.MemberFuncTable = funcs;
    }

    //! @brief Ｒｅｖ値を取得
    public int GetRev(dunOpePartyApplyRev.TYPE type, MUTUAL_FLAG mf = 0)
    {
        // Type 0 means no modifier; every other type maps to column type-1 of revs.
        if (type == 0) {
            return (0);
        }
        int type_i = (int)type - 1;

        int rev_v = 0;
        for (int num = 0; num < (int)Table.eSequenceTable_Calc.MAX; ++num) {
            // Each calculation row is scaled by its own multiplier and truncated separately; revs
            // 10 at multiplier 1.5 plus -4 at 1.0 gives 15 + -4 = 11. With no MulFuncTable set the
            // result is 0, and the table needs at least one entry per sequence row.
            if ((this.revs[num, type_i] != 0) && (this.MulFuncTable != null)) {
                float mul = this.MulFuncTable[num](this);
                rev_v += (int)(this.revs[num, type_i] * mul);
            }
        }

        return (rev_v);
    }

    //! @brief Ａｎｔ値を取得
    public int GetAnt(dunOpePartyApplyAnt.TYPE type, MUTUAL_FLAG mf = 0)
    {
        if (type == 0) {
            return (0);
        }
        int type_i = (int)type - 1;

        int ant_v = 0;
        for (int num = 0; num < (int)Table.eSequenceTable_Calc.MAX; ++num) {
            // Unlike GetRev, only positive entries are summed here, so a row whose net Ant value
            // has gone to zero or below adds nothing.
            if ((this.ants[num, type_i] > 0) && (this.MulFuncTable != null)) {
                float mul = this.MulFuncTable[num](this);
                ant_v += (int)(this.ants[num, type_i] * mul);
            }
        }
        return (ant_v);
    }

    /// <summary>
    /// 名前
    /// </summary>
    public string Name { get; private set; }

    /// <summary>
    /// 名前(装備なしor識別不能)
    /// </summary>
    public string UnknownName { get; private set; }

    /// <summary>
    /// 装備１（武器）
    /// </summary>
    public int WeaponId { get; set; }

    /// <summary>
    /// 装備２（鎧）
    /// </summary>
    public int ArmorId { get; private set; }

    /// <summary>
    /// 装備３（モンスターカード）
    /// </summary>
    public int MonsterId { get; private set; }

    /// <summary>
    /// 遠隔撃ち（矢）が可能か
    /// </summary>
    public bool IsCanLongRangeArrowNow { get; set; }

    /// <summary>
    /// 遠隔呪文が可能か
    /// </summary>
    public bool IsCanLongRangeSpellNow { get; set; }

    /// <summary>
    /// スキルＩＤ（0:生来スキル 1:スキルカード）
    /// </summary>
    public int[] SkillIds { get; private set; }

    /// <summary>
    /// 能力上昇
    /// </summary>
    public dunOpePartyApplyContext Apply { get; private set; }

    /// <summary>
    /// 感知
    /// </summary>
    public bool Detected
    {
        get
        {
            return (this.m_detected);
        }
        set
        {
            this.m_detected = value;

            if (this.CbDetected != null) {
                // Listeners receive the current Index, so a later ResetIndex changes which slot
                // they are told about.
                this.CbDetected(this.Index, value);
            }
        }
    }
    #endregion

    //! @brief コンストラクタ
    public dunOpePartyMember(int Index_, int DefPos_, int NowHP_, int MaxHP_, int SKillId_, string Name_, string UnknownName_,
                                int WeaponId_, int ArmorId_, int MonsterId_,
                                Action<int, bool> CbDetected_, Action<bool, int, dunOpePartyApplySts, bool> CbSts_,
                                Action<int, int, int, List<KeyValuePair<int, KeyValuePair<int, bool>> > > CbExecuteSkill_,
                                Action CbSkillRemove_)
    {
        // These constants come from the shared const table; SetupMember may replace
        // AUTO_RECOVER_BASE afterwards.
        this.AUTO_RECOVER_UNIT = bsSingleton<gdTableHolder>.Instance.ConstTable.AUTO_RECOVER_UNIT;
        this.AUTO_RECOVER_BASE = bsSingleton<gdTableHolder>.Instance.ConstTable.AUTO_RECOVER_TURN;
        this.AUTO_RECOVER_LONGRANGESPELL_UNIT = bsSingleton<gdTableHolder>.Instance.ConstTable.AUTO_RECOVER_LONGRANGESPELL_UNIT;
        this.AUTO_RECOVER_LONGRANGESPELL_BASE = bsSingleton<gdTableHolder>.Instance.ConstTable.AUTO_RECOVER_LONGRANGESPELL_TURN;

        this.Index = Index_;
        this.CbSts = CbSts_;
        // Detected is set while CbDetected is still null, so construction never triggers the
        // detection callback.
        this.Detected = true;
        this.CbDetected = CbDetected_;
        this.CbExecuteSkill = CbExecuteSkill_;
        this.CbSkillRemove = CbSkillRemove_;

        // Both positions start equal; NowPos can drift during play and DefPos2NowPos restores it.
        this.DefPos = this.NowPos = DefPos_;
        this.NowHP = NowHP_;
        this.MaxHP = MaxHP_;
        this.Name = Name_;
        this.UnknownName = UnknownName_;
        this.WeaponId = WeaponId_;
        this.ArmorId = ArmorId_;
        this.MonsterId = MonsterId_;

        // Each argument binds to a different CallbackApply overload by delegate type, for Rev, Ant
        // and Sts changes. The context exists only after this line, and MaxHP reads through it.
        this.Apply = new dunOpePartyApplyContext( CallbackApply, CallbackApply, CallbackApply );
        this.SkillIds = new int[(int)dunOpePartyMember.SKILL.MAX];        // skill
        // The APPEND slot stays 0 until AppendSkill fills it.
        this.SkillIds[(int)dunOpePartyMember.SKILL.SELF] = SKillId_;
    }

    //! @brief セットアップメンバー
    public void SetupMember( dunOpeParty party )
    {
        // Only player parties look up a character record; other parties keep the base recovery
        // rate from the constructor.
        if( party is dunOpePartyPlayer )
        {
            //ポジションにプレイヤーが設定されている場合は
            gdUserDataParty.PartyInfo playerParty = bsSingleton<gdUserData>.Instance.Party.ActiveParty;
            // The active party's character id at this member's default position selects the
            // record, so DefPos must already be valid for the active party.
            gdCharacter chr = bsSingleton<gdUserData>.Instance.Character.Character[playerParty.CharaId[this.DefPos]];
            if( chr != null && chr.figure.job == Table.eJobTable.HIGH_FIGHTER )
            {
                //ハイ・ファイター
                this.AUTO_RECOVER_BASE = bsSingleton<gdTableHolder>.Instance.ConstTable.AUTO_RECOVER_TURN_HI_FIG;
            }
        }
    }

    //! @brief メンバーのスキルをセットアップ
    public bool SetupSkill( List<KeyValuePair<int, KeyValuePair<int, bool>>> recv = null )
    {
        // NULLチェック
        if ((this.SkillIds[0] <= 0) && (this.SkillIds[1] <= 0)) {
            return (false);
        }

        // The method returns false only when both slots are 0 or below. Otherwise both slots are
        // passed on, and SkillInit skips any slot that is empty.
        this.SkillInit( this.SkillIds[(int)SKILL.SELF], SKILL.SELF, recv );
        this.SkillInit( this.SkillIds[(int)SKILL.APPEND], SKILL.APPEND, recv );

        return (true);
    }
    //! @brief メンバーのスキルをセットアップ
    public bool SetupSelfSkill( List<KeyValuePair<int, KeyValuePair<int, bool>>> recv = null )
    {
        // NULLチェック
        if( this.SkillIds[0] <= 0 )
        {
            return( false );
        }

        // The APPEND slot is neither read nor changed here.
        this.SkillInit( this.SkillIds[0], SKILL.SELF, recv );
        return( true );
    }

    //! @brief 追加スキルをセットアップ.
    public void AppendSkill(int skill_id)
    {
        Debug.Log("AppendSkill = " + skill_id);
        // The slot is overwritten without removing any earlier appended skill's effects;
        // RemoveSkill does that cleanup.
        this.SkillIds[1] = skill_id;
        this.SkillInit( skill_id, SKILL.APPEND );
    }

    //! @brief 追加スキルを外す.
    public void RemoveSkill()
    {
        this.SkillIds[1] = 0;
        // Key 11 is the same param_type that SkillInit passes to CbExecuteSkill for the APPEND
        // slot, so effects started under that key are dropped here.
        this.Apply.RemoveKey(11);
        if( this.CbSkillRemove != null )
        {
            this.CbSkillRemove();
        }
    }

    //!< @brief あるスキルを持っているかどうか.
    public bool HasSkill(int skill_id)
    {
        // Both slots are compared, so HasSkill(0) returns true while the APPEND slot is empty.
        foreach (int i in this.SkillIds)
        {
            if (skill_id == i)
            {
                return true;
            }
        }
        return false;
    }

    //! @brief 戦闘開始時にスキルへフラグがあるか
    public bool IsSelfSkillFirstPlay()
    {
        return (this.IsFirstSkill(this.SkillIds[(int)dunOpePartyMember.SKILL.SELF]));
    }
    //! @brief 戦闘開始時にスキルへフラグがあるかIDチェック
    private bool IsFirstSkill(int skill_id)
    {
        Table.MvTable_SkillTable.Param param = bsSingleton<gdTableHolder>.Instance.Skill.Item(skill_id);
        // A skill counts as a start-of-battle skill only when the lookup result tests true,
        // m_invalid is 0 and the timing is START.
        if (param)
        {
            if ((param.m_invalid == 0) && (param.m_timing == Table.eSkillTable_Timing.START)) {
                return (true);
            }
        }
        return (false);
    }

    //! @brief 自動回復
    public int UpdateAutoRecover(float party_factor)
    {
        // The Rev value acts as a percentage bonus on the party factor. With a base of 100, a
        // factor of 1.0 and a Rev of 20, 100 * (1.0 + 0.20) = 120 is added to the counter.
        int base_value = (int)(this.AUTO_RECOVER_BASE * (party_factor + (this.GetRev(dunOpePartyApplyRev.TYPE.AUTO_RECOVER) * 0.01f)));
        this.AutoRecover = this.AutoRecover + base_value;
        // Whole units are paid out and the remainder carries over. A counter of 120 with a unit of
        // 50 returns 2 and keeps 20, and because division truncates toward zero, a negative
        // counter carries over too.
        int recover = this.AutoRecover / this.AUTO_RECOVER_UNIT;
        this.AutoRecover = this.AutoRecover - (this.AUTO_RECOVER_UNIT * recover);
        return (recover);
    }
    //! @brief 自動回復
    public int UpdateAutoRecoverLongRangeSpell(float party_factor)
    {
        // This version ignores party_factor and any Rev bonus; it adds the fixed base each call.
        int base_value = this.AUTO_RECOVER_LONGRANGESPELL_BASE;
        this.AutoRecoverLongRangeSpell = this.AutoRecoverLongRangeSpell + base_value;
        int recover = this.AutoRecoverLongRangeSpell / this.AUTO_RECOVER_LONGRANGESPELL_UNIT;
        this.AutoRecoverLongRangeSpell = this.AutoRecoverLongRangeSpell - (this.AUTO_RECOVER_LONGRANGESPELL_UNIT * recover);
        return (recover);
    }

    // 武器情報が変更される場合などはこれを通す(遠隔撃ち)
    public void ReflushLongRangeSpellCount()
    {
        gdUserDataParty.PartyInfo playerParty = bsSingleton<gdUserData>.Instance.Party.ActiveParty;
        gdCharacter chr = bsSingleton<gdUserData>.Instance.Character.Character[playerParty.CharaId[this.DefPos]];
        Table.MvTable_WeaponTable.Param weapon  = bsSingleton<gdTableHolder>.Instance.Weapon.Item(this.WeaponId);
        // The charge maximum for slot 0 comes from the current WeaponId, so WeaponId must be set
        // before this call.
        chr.spell.mage_max[0] = (sbyte)weapon.m_longRangeSpellCount;
        // Current charges are clamped into the new range, so 5 charges under a new maximum of 3
        // become 3.
        chr.spell.mage[0] = (sbyte)Mathf.Clamp(chr.spell.mage[0], 0, chr.spell.mage_max[0]);
    }
    //! @brief コールバック
    private void CallbackApply(bool init, dunOpePartyApplyRev info, bool enable)
    {
        if (info.Type == 0) {
            return;
        }
        // Removal passes the same info with enable false and subtracts the same Value, so an apply
        // followed by its removal nets to zero.
        int value = enable ? +info.Value : -info.Value;

        int type = (int)info.Type - 1;
        // info.Calc selects the sequence row that GetRev later weights with MulFuncTable[Calc].
        this.revs[info.Calc, type] = this.revs[info.Calc, type] + value;

        if (this.EventOnPopupTextRev != null) {
            this.EventOnPopupTextRev(info, enable, true);
        }
    }

    //! @brief コールバック
    private void CallbackApply(bool init, dunOpePartyApplyAnt info, bool enable)
    {
        if (info.Type == 0) {
            return;
        }
        Debug.Log("in CallbackApply(dunOpePartyApplyAnt info, bool enable)");

        int value = enable ? +info.Value : -info.Value;
        int type = (int)info.Type - 1;
        this.ants[info.Calc, type] = this.ants[info.Calc, type] + value;

        if (this.EventOnPopupTextAnt != null) {
            Debug.Log("call EventOnPopupTextAnt( infro, enable, true );");
            this.EventOnPopupTextAnt(info, enable, true);
        }
    }

    //! @brief コールバック
    private void CallbackApply(bool init, dunOpePartyApplySts info, bool enable)
    {
        if( info.Type == Table.eStatusTable.DECLINE && enable )
        {
            // When DECLINE is turned on, NowHP is clamped into 1..MaxHP as MaxHP reads at that
            // moment; a member at 0 HP is raised to 1.
            this.NowHP = Mathf.Clamp(this.NowHP, 1, this.MaxHP);
        }

        if( this.CbSts != null )
        {
            // The member's Index is sent with the init flag so the receiver can tell which member
            // changed.
            this.CbSts( init, this.Index, info, enable );
        }

        //ステータス変動
        if (EventOnPopupTextSts != null)
            this.EventOnPopupTextSts(info, enable, true);
    }

    //!< @brief スキル初期化
    private void SkillInit( int skill, SKILL type, List<KeyValuePair<int, KeyValuePair<int, bool>>> recv = null )
    {
        // null チェック
        if( skill <= 0 )
        {
            return;
        }

        // Only skills below MAX that test true and have START timing fire here; other timings go
        // through ExecuteSkillFromTiming.
        if( (this.CbExecuteSkill != null) && (skill < Table.eSkillTable.MAX) )
        {
            Table.MvTable_SkillTable.Param skill_param = bsSingleton<gdTableHolder>.Instance.Skill.Item(skill);
            if (skill_param)
            {
                if ((skill_param.m_invalid == 0) 
                    && skill_param.m_timing == Table.eSkillTable_Timing.START)
                {
                    // The APPEND slot is tagged 11 and the SELF slot 10.
                    int param_type = ( (type == SKILL.APPEND) ? 11 : 10 );
                    this.CbExecuteSkill(this.NowPos, skill, param_type, recv );
                }
            }
        }
    }

    #region スキル発生
    public void OnFloorChange()
    {
        // Only skills whose table timing is FLOOR fire.
        this.ExecuteSkillFromTiming( this.SkillIds[(int)SKILL.SELF], Table.eSkillTable_Timing.FLOOR, null, false );
        this.ExecuteSkillFromTiming( this.SkillIds[(int)SKILL.APPEND], Table.eSkillTable_Timing.FLOOR, null, false );
        // The appended skill is removed after its FLOOR trigger has run; reversing the order would
        // clear slot 1 before it could fire.
        this.RemoveSkill();
    }

    public void OnDead( List<KeyValuePair<int, KeyValuePair<int, bool>>> recvs )
    {
        this.ExecuteSkillFromTiming( this.SkillIds[(int)SKILL.SELF], Table.eSkillTable_Timing.DEAD, recvs, false );
        this.ExecuteSkillFromTiming( this.SkillIds[(int)SKILL.APPEND], Table.eSkillTable_Timing.DEAD, recvs, false );
    }

    public void OnDamage( List<KeyValuePair<int, KeyValuePair<int, bool>>> recvs )
    {
        this.ExecuteSkillFromTiming( this.SkillIds[(int)SKILL.SELF], Table.eSkillTable_Timing.DAMAGE, recvs, false );
        this.ExecuteSkillFromTiming( this.SkillIds[(int)SKILL.APPEND], Table.eSkillTable_Timing.DAMAGE, recvs, false );
    }

    //! @brief 攻撃側
    public void OnAttack( List<KeyValuePair<int, KeyValuePair<int, bool>>> recvs )
    {
        this.ExecuteSkillFromTiming( this.SkillIds[(int)SKILL.SELF], Table.eSkillTable_Timing.PHYSIC, recvs, false );
        this.ExecuteSkillFromTiming( this.SkillIds[(int)SKILL.APPEND], Table.eSkillTable_Timing.PHYSIC, recvs, false );
    }

    public void OnAttackMiss( List<KeyValuePair<int, KeyValuePair<int, bool>>> recvs )
    {
        this.ExecuteSkillFromTiming( this.SkillIds[(int)SKILL.SELF], Table.eSkillTable_Timing.PHYSIC_MISS, recvs, false );
        this.ExecuteSkillFromTiming( this.SkillIds[(int)SKILL.APPEND], Table.eSkillTable_Timing.PHYSIC_MISS, recvs, false );
    }

    public void ExecuteSkillFromTiming( int skill_id, int timing, List<KeyValuePair<int, KeyValuePair<int, bool>>> recvs, bool is_append = false )
    {
        // This always passes param_type 10, whatever is_append holds, and hands recvs on as the list.
        // Skills fire only when their table timing matches the given timing.
        if ((this.CbExecuteSkill != null) && (skill_id < Table.eSkillTable.MAX) && (skill_id != Table.eSkillTable.NULL) )
        {
            Table.MvTable_SkillTable.Param skill_param = bsSingleton<gdTableHolder>.Instance.Skill.Item(skill_id);
            int param_type = 10;
            if (skill_param)
            {
                if ((skill_param.m_invalid == 0) && (skill_param.m_timing == timing)) {
                    this.CbExecuteSkill(this.NowPos, skill_id, param_type, recvs);
                }
            }

        }
    }
    #endregion スキル

    public void SetDefPos(int pos)
    {
        this.DefPos = pos;
    }

    public void DefPos2NowPos()
    {
        // Restores the position reset at construction, after NowPos has changed during battle.
        this.NowPos = this.DefPos;
    }

    public void ResetIndex(int index)
    {
        Debug.Log(string.Format("index changed:{0}->{1}", this.Index, index));
        // Index is what CbDetected and CbSts receive, so callbacks after this call report the new
        // value.
        this.Index = index;
    }


    public float GetSelfDamagePercent()
    {
        // Column 13 of revs is summed over all sequence rows without the MulFuncTable weighting,
        // and the total is read as a percentage: 25 becomes 0.25.
        int type = 13;
        int value = 0;
        for (int unit = 0; unit < (int)Table.eSequenceTable_Calc.MAX; ++unit) {
            value += revs[unit, type];
        }

        float f = value * 0.01f;
        return (f);
    }
}
