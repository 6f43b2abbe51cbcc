/*
 * Runs a spell cast at the receiving party and supplies the damage formula its sequence uses. Calc
 * finds the caster through the event's action serial and attack index, then looks up the spell row
 * and its sequence. By spell genre it picks both the static sequence mode and the damage function,
 * and passes them to dunCalcSequence.Calc with the spell's success rate. The three damage
 * functions differ only in the job factor they pass to CalcDamage, which rolls the sequence dice
 * and multiplies in every bonus and factor.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Table;

public class dunCalcSpell
{
	/// <summary>
	/// 計算: 呪文を受けたパーティ側で、呪文のシーケンスを流す.
	/// </summary>
	/// <param name="list">出力先リスト</param>
	/// <param name="party">呪文を受けたパーティ</param>
	public static void Calc(
		ref List<dunCalcCommand> list,
		dunOpeParty party)
	{
		dunEventReacSpell recv_ev = party.RecvEvent as dunEventReacSpell;
		if (recv_ev == null)
		{
			return;
		}

		//唱えた側
		dunOpeParty holder_ev = bsSingleton<dunManager>.Instance.Holder.FindFromSerial(recv_ev.ActionSerial) as dunOpeParty;
		if (holder_ev == null)
		{
			return;
		}
		dunOpePartyMember caster = holder_ev.GetZoneMemberFromIndex(recv_ev.AttackIndex);
		if (caster == null)
		{
			return;
		}
		dunCalcMember src = new dunCalcMember(holder_ev, caster.NowPos);

		MvTable_SpellTable.Param param_spell = bsSingleton<gdTableHolder>.Instance.Spell.Item(recv_ev.SpellId);
		MvTable_SequenceTable.Param param_seq = bsSingleton<gdTableHolder>.Instance.Sequence.Item(param_spell.m_sequenceId);

		//ダメージ計算 (系統ごと)
		Func<dunCalcMember, dunCalcMember, MvTable_SequenceTable.Param, int> func_calc_dmg = null;
		if (param_spell.m_spellGenre == eSpellGenreTable.Mage)
		{
			dunCalcSequence.mode = dunCalcSequence.MODE.MAGICIAN;
			func_calc_dmg = FuncCalcDamageMagican;
		}
		else if (param_spell.m_spellGenre == eSpellGenreTable.Priest)
		{
			dunCalcSequence.mode = dunCalcSequence.MODE.PRIEST;
			func_calc_dmg = FuncCalcDamagePriest;
		}
		else if (param_spell.m_spellGenre == eSpellGenreTable.SpecialSkill)
		{
			dunCalcSequence.mode = dunCalcSequence.MODE.SPECIAL;
			func_calc_dmg = FuncCalcDamageSpecial;
		}

		dunCalcSequence.Calc(ref list, src, party, recv_ev.TargetZone, param_seq, param_spell.m_successPer, func_calc_dmg);
	}

	/// <summary>
	/// シーケンスの種類から呪文の属性 (属性なしは NONE).
	/// </summary>
	public static int GetSpellAttr(MvTable_SequenceTable.Param seq_p)
	{
		// Each sequence type maps to one attribute. The death variants of light and dark count as
		// light and dark, and every other type gives NONE.
		if (seq_p.m_type == eSequenceTable_Type.FIRE)		return eAttributeTable.FIRE;
		if (seq_p.m_type == eSequenceTable_Type.ICE)		return eAttributeTable.ICE;
		if (seq_p.m_type == eSequenceTable_Type.THUNDER)	return eAttributeTable.THUNDER;
		if (seq_p.m_type == eSequenceTable_Type.LIGHT || seq_p.m_type == eSequenceTable_Type.LIGHT_DEATH)	return eAttributeTable.LIGHT;
		if (seq_p.m_type == eSequenceTable_Type.DARK || seq_p.m_type == eSequenceTable_Type.DARK_DEATH)		return eAttributeTable.DARK;
		return eAttributeTable.NONE;
	}

	/// <summary>
	/// 魔法使いの呪文ダメージ: 上級職の補正あり.
	/// </summary>
	public static int FuncCalcDamageMagican(dunCalcMember src, dunCalcMember dst, MvTable_SequenceTable.Param seq_p)
	{
		// The job bonus is added to 1, so a bonus of 0.2 scales the damage by 1.2.
		return CalcDamage(src, dst, seq_p, 1.0f + src.GetSpellAttackDamageAddBonusFromJob());
	}

	/// <summary>
	/// 僧侶の呪文ダメージ: 上級職の補正あり.
	/// </summary>
	public static int FuncCalcDamagePriest(dunCalcMember src, dunCalcMember dst, MvTable_SequenceTable.Param seq_p)
	{
		// Priests use the same formula and the same job bonus as mages.
		return CalcDamage(src, dst, seq_p, 1.0f + src.GetSpellAttackDamageAddBonusFromJob());
	}

	/// <summary>
	/// 特殊技のダメージ: 職の補正なし.
	/// </summary>
	public static int FuncCalcDamageSpecial(dunCalcMember src, dunCalcMember dst, MvTable_SequenceTable.Param seq_p)
	{
		// A job factor of exactly 1 leaves the damage unscaled by job.
		return CalcDamage(src, dst, seq_p, 1.0f);
	}

	/// <summary>
	/// Dice of the sequence, scaled by the caster's spell attack bonus and spell damage factor, the
	/// target's spell defence bonus and damage factor, and the job factor; at least 1, at most 9999.
	/// </summary>
	private static int CalcDamage(dunCalcMember src, dunCalcMember dst, MvTable_SequenceTable.Param seq_p, float job)
	{
		int spell_attr = GetSpellAttr(seq_p);
		int dice = dunUtil.Dice(seq_p.m_paramDicePlane, seq_p.m_paramDiceCnt, seq_p.m_paramDiceAdd);

		float bonus_atk = src.GetSpellAttackDamageBonus(spell_attr, dst.GetAttribute(), dst.GetTargetType(), src.member.Apply, dst.member.Apply);
		float bonus_def = dst.GetSpellDefenseDamageBonus(spell_attr, src.GetAttribute(), src.GetTargetType(), src.member.Apply, dst.member.Apply);

		// All factors multiply before a single truncation. Dice 20, attack 1.2, defence 1.0, job
		// 1.1 and both damage factors 1.0 give 26.4, stored as 26.
		int final = (int)(dice * bonus_atk * bonus_def * job * src.GetSpellDamageFactor() * dst.GetDamageFactor());

		dungeon.AddCalculateLog(string.Format("【Spell】dice = {0}, damage = {1}, atk = {2:0.0000}, def = {3:0.0000}, job = {4:0.0000}", dice, final, bonus_atk, bonus_def, job));

		// Even when a factor is 0, the spell deals at least 1.
		return Mathf.Clamp(final, 1, 9999);
	}
}
