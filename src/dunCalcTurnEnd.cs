/*
 * Applies end-of-turn auto recovery to every living member. HP recovery is sent as an HP command,
 * while for player parties the long-range spell count is written straight into the active party's
 * saved character data.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Table;

public class dunCalcTurnEnd
{
	/// <summary>
	/// 計算: ターン終了時の自動回復. 生きているメンバーの HP を自動回復の分だけ戻し、プレイヤーは
	/// 遠隔呪文の回数も戻す.
	/// </summary>
	public static void Calc(
		ref List<dunCalcCommand> list,
		dunOpeParty party)
	{
		bool is_player = party is dunOpePartyPlayer;
		foreach (dunOpePartyMember member in party.Members)
		{
			if (member.NowHP <= 0)
			{
				continue;
			}

			//HP自動回復
			if (member.AUTO_RECOVER_UNIT > 0)
			{
				int recover = member.UpdateAutoRecover(1.0f);
				if (recover > 0 && member.NowHP < member.MaxHP)
				{
					// The amount is capped at the missing HP: MaxHP 50, NowHP 45 and recover 8
					// give +5. The change is not displayed and has no source (-1).
					list.Add(new dunCalcCommand_HP(member.NowPos, Mathf.Min(recover, member.MaxHP - member.NowHP), false, -1L));
				}
			}

			//遠隔呪文の回数回復
			if (is_player && member.AUTO_RECOVER_LONGRANGESPELL_UNIT > 0)
			{
				int recover = member.UpdateAutoRecoverLongRangeSpell(1.0f);
				if (recover > 0)
				{
					var p = bsSingleton<gdUserData>.Instance.Party.ActiveParty;
					var c = bsSingleton<gdUserData>.Instance.Character.Character[p.CharaId[member.DefPos]];
					// Only the first mage slot is refilled, clamped between 0 and its maximum.
					// DefPos picks the character id from the active party.
					c.spell.mage[0] = (sbyte)Mathf.Clamp(c.spell.mage[0] + recover, 0, c.spell.mage_max[0]);
				}
			}
		}
	}
}
