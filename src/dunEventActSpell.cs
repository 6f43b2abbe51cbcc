using UnityEngine;
using System;
using System.Collections.Generic;

public sealed class dunEventActSpell : dunEventAct
{
	public dunEventActSpell() {}

	public int SpellId { get; set; }
	public bsPoint Point { get; set; }
	public int TargetIndex { get; set; }

	/// <summary>
	/// Zone of the chosen target member in the party, or -1 when no member was chosen or it is
	/// gone (the calculation then picks one).
	/// </summary>
	public int GetTargetZone(dunOpeParty party)
	{
		if (TargetIndex == -1)
		{
			return -1;
		}
		dunOpePartyMember member = party.GetZoneMemberFromIndex(TargetIndex);
		return (member == null) ? -1 : member.NowPos;
	}

	public bool IsCheckZone()
	{
		return false;
	}

	/// <summary>
	/// Every party the spell's sequence reaches gets a REAC_SPELL event. With several targets the
	/// reactions run together (Throuth).
	/// </summary>
	public override bool Reaction(ref List<dunOpeBase> list)
	{
		var spell = bsSingleton<gdTableHolder>.Instance.Spell.Item(SpellId);
		var actor = bsSingleton<dunManager>.Instance.Holder.FindFromSerial(Serial) as dunOpeParty;
		if (spell == null || actor == null)
		{
			return false;
		}
		var param = bsSingleton<gdTableHolder>.Instance.Sequence.Item(spell.m_sequenceId);
		if (param == null)
		{
			return false;
		}

		int count = list.Count;
		bsPoint target = new bsPoint();
		bool isHit = this.GetSequenceRangeReaction<dunEventActSpell>(list, param, actor, Point, ref target, NewReacEvent, GetTargetZone, IsCheckZone);
		Throuth = (list.Count - count) > 1;
		return isHit;
	}

	private void NewReacEvent(dunEventActSpell act, dunOpeParty party, int serial, int id)
	{
		var ret = new dunEventReacSpell();
		ret.EventId = EventId.REAC_SPELL;
		ret.Serial = serial;
		ret.ActionSerial = act.Serial;
		ret.AttackIndex = act.Index;
		ret.SpellId = act.SpellId;
		ret.Index = TargetIndex;
		ret.TargetZone = GetTargetZone(party);

		party.RecvEvent = (ret);
	}
}
