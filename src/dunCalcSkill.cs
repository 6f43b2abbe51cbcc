/*
 * Runs a skill's sequences for the member who triggered it. The event overload resolves that
 * member from AttackIndex and passes its current position to the keyed overload. That overload
 * runs the skill's first and second sequences in order, with the same party as source and target
 * and with the skill's success rate.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Table;

public class dunCalcSkill
{
	/// <summary>
	/// 計算: スキルの反応を受けたパーティ側. 発動したメンバーは AttackIndex.
	/// </summary>
	public static void Calc(
		ref List<dunCalcCommand> list,
		dunOpeParty party)
	{
		dunEventReacSkill recv_ev = party.RecvEvent as dunEventReacSkill;
		if (recv_ev == null)
		{
			return;
		}
		dunOpePartyMember member = party.GetZoneMemberFromIndex(recv_ev.AttackIndex);
		if (member == null)
		{
			return;
		}
		// The normal-skill append key is the key given to what these sequences apply.
		Calc(dunOpePartyApplyContext.APPLY_APPEND_NRM_SKILL_KEY, ref list, party, recv_ev.SkillId, member.NowPos);
	}

	/// <summary>
	/// 計算: zone のメンバーのスキルの2つのシーケンスを、スキルの成功率で流す. 付与はキー key.
	/// </summary>
	public static void Calc(
		int key,
		ref List<dunCalcCommand> list,
		dunOpeParty party,
		int skill,
		int zone)
	{
		MvTable_SkillTable.Param param_skill = bsSingleton<gdTableHolder>.Instance.Skill.Item(skill);
		if (param_skill == null)
		{
			return;
		}
		dunOpePartyMember member = party.GetZoneMember(zone);
		if (member == null)
		{
			return;
		}
		dunCalcMember src = new dunCalcMember(party, member.NowPos);

		int[] sequences = { param_skill.m_sequenceId0, param_skill.m_sequenceId1 };
		foreach (int sequence_id in sequences)
		{
			// A NULL or unknown sequence id skips only that slot; the other slot still runs.
			if (sequence_id == eSequenceTable.NULL)
			{
				continue;
			}
			MvTable_SequenceTable.Param param_seq = bsSingleton<gdTableHolder>.Instance.Sequence.Item(sequence_id);
			if (param_seq == null)
			{
				continue;
			}
			// mode is set again before each sequence because dunCalcSequence.Calc reads this
			// shared static.
			dunCalcSequence.mode = dunCalcSequence.MODE.SKILL;
			dunCalcSequence.Calc(key, ref list, src, party, zone, param_seq, param_skill.m_successPer, null);
		}
	}
}
