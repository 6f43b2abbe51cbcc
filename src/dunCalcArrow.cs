/*
 * Resolves one arrow shot against the receiving party and turns it into commands (log lines,
 * effects, HP change, death and wake-up statuses) that are appended to the caller's list. Calc
 * finds the shooter through the event's action serial and attack index, and picks one living
 * target at random. dunCalcPhysics supplies the hit count, and CalcDamage supplies the total
 * damage and the critical roll. The only things Calc changes directly are the target's calculation
 * HP and its dead-reserved flag; the commands are carried out later by the receiving party.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Table;

public class dunCalcArrow
{
	/// <summary>
	/// 計算: 矢を受けたパーティ側. 射手は AttackIndex のメンバー、標的は生きているメンバーから抽選.
	/// </summary>
	/// <param name="list">出力先リスト</param>
	/// <param name="party">矢を受けたパーティ</param>
	public static void Calc(
		ref List<dunCalcCommand> list,
		dunOpeParty party)
	{
		dunEventReacArrow recv_ev = party.RecvEvent as dunEventReacArrow;
		if (recv_ev == null)
		{
			return;
		}

		//射った側
		dunOpeParty holder_ev = bsSingleton<dunManager>.Instance.Holder.FindFromSerial(recv_ev.ActionSerial) as dunOpeParty;
		if (holder_ev == null)
		{
			return;
		}
		dunOpePartyMember shooter = holder_ev.GetZoneMemberFromIndex(recv_ev.AttackIndex);
		if (shooter == null)
		{
			return;
		}
		dunCalcMember src = new dunCalcMember(holder_ev, shooter.NowPos);

		//全体の生存数
		int all_member_count = 0;
		//ターゲット
		List<dunCalcMember> dmg_list = new List<dunCalcMember>();
		// Zones 0 to 5 are scanned, and empty or dead slots are skipped. The Exists check stops a
		// member that answers for more than one zone from being counted twice.
		for (int i = 0; i < 6; ++i)	//６人分ループ
		{
			dunOpePartyMember member = party.GetZoneMember(i);
			if (member == null || member.NowHP <= 0)
			{
				continue;
			}
			if (dmg_list.Exists(cond => cond.member == member))
			{
				continue;
			}
			++all_member_count;
			dmg_list.Add(new dunCalcMember(party, member.NowPos));
		}
		if (dmg_list.Count == 0)
		{
			return;
		}

		//睡眠補正
		int rate = party.Apply.IsSts(eStatusTable.SLEEP) ? 2 : 1;

		// Range with int bounds excludes the upper bound, so with 3 living members the index is 0,
		// 1 or 2.
		dunCalcMember dmg = dmg_list[UnityEngine.Random.Range(0, dmg_list.Count)];

		//命中回数
		int cnt = dunCalcPhysics.CalcCount(src, dmg);

		//クリティカル発動判定
		bool is_cri = false;
		// A sleeping party takes double damage, so 7 computed becomes 14.
		int atk_point = CalcDamage(src, dmg, cnt, ref is_cri) * rate;
		// Criticals are dropped against a boss party and on a total miss, so the instant kill
		// below cannot happen in those cases.
		if (party.IsBoss || cnt == 0)
		{
			is_cri = false;
		}
		if (is_cri)
		{
			// A critical sets the damage to the target's current HP, so HP drops to zero unless
			// the HP limit below holds it higher.
			atk_point = dmg.hp;
			if (holder_ev is dunOpePartyPlayer)
			{
				bsSingleton<gdUserData>.Instance.Achieve.AchieveInfo.Inc(eAchievementTable_AchieveType.CRITICAL_COUNT);
			}
		}

		//ログ
		string log_base = string.Format(
			dunUtil.GetDlString(eStringDownloadTable.DUNLog_BaseAttack),			//$1が$2に$3攻撃
			holder_ev.GetLogName(src.member.NowPos),
			party.GetLogName(dmg.member.NowPos),
			dunUtil.GetDlString(eStringDownloadTable.DUNLog_AttackTypeNormal));	//通常
		list.Add(new dunCalcCommand_LOG(log_base, false));
		if (is_cri)
		{
			list.Add(new dunCalcCommand_LOG(string.Format(dunUtil.GetDlString(eStringDownloadTable.DUNLog_DeadCritical), party.GetLogName(dmg.member.NowPos)), false));
		}
		else
		{
			string log_atk;
			switch (cnt)
			{
				case 0: log_atk = dunUtil.GetDlString(eStringDownloadTable.DUNLog_AttackMiss); break;
				case 1: log_atk = string.Format(dunUtil.GetDlString(eStringDownloadTable.DUNLog_AttackHitSingle), atk_point, string.Empty); break;
				default: log_atk = string.Format(dunUtil.GetDlString(eStringDownloadTable.DUNLog_AttackHitMulti), cnt, atk_point, string.Empty); break;
			}
			list.Add(new dunCalcCommand_LOG(log_atk, false));
		}

		// Zero damage after a hit shows the no-effect mark, and a miss shows nothing. Either way
		// the method returns here, so a sleeping party is not woken.
		if (atk_point <= 0)
		{
			if (cnt > 0)
			{
				list.Add(new dunCalcCommand_EFFECT(dmg.member.NowPos, eEffBattleTable.HIT_DISABLE, false));	//無効
			}
			return;
		}

		list.Add(new dunCalcCommand_EFFECT(dmg.member.NowPos, !is_cri ? eEffBattleTable.HIT_ARROW : eEffBattleTable.HIT_CRITICAL, true));
		list.Add(new dunCalcCommand_HP(dmg.member.NowPos, -atk_point, true, 0, is_cri, src.GetChrId()));

		//HP低下制限
		dmg.hp = Mathf.Max(dmg.hp - atk_point, party.GetHpLimit());
		if (dmg.hp <= 0)
		{
			list.Add(new dunCalcCommand_STATUS(dmg.member.NowPos, 0x0FFFFFFF, eStatusTable.DEAD, 0, 0, true, 0));
			int id = (party is dunOpePartyPlayer) ? eStringDownloadTable.DUNLog_DeadPlayer : eStringDownloadTable.DUNLog_DeadMonster;		//$1は倒れた
			list.Add(new dunCalcCommand_LOG(string.Format(dunUtil.GetDlString(id), party.GetLogName(dmg.member.NowPos)), false));
			dmg.member.IsDeadReserved = true;

			int f_eff = eEffBattleTable.STATUS_DEAD_MONSTER;
			if (party is dunOpePartyPlayer)
			{
				f_eff = eEffBattleTable.STATUS_DEAD_MEMBER;
			}
			else if (party.IsBoss && all_member_count <= 1)
			{
				// The boss death effect plays only when the boss was the last living member
				// counted in the scan.
				f_eff = eEffBattleTable.STATUS_DEAD_BOSS;
			}
			list.Add(new dunCalcCommand_EFFECT(dmg.member.NowPos, f_eff, true));
		}

		//寝起き
		if (rate > 1 && cnt > 0)
		{
			// Zone -1 removes sleep from the whole party after any hit that dealt damage.
			list.Add(new dunCalcCommand_STATUS(-1, 0x0FFFFFFF, eStatusTable.SLEEP, 0, 0, false, 0));
		}
	}

	/// <summary>
	/// 矢のダメージ: 命中ごとに武器のダイス + STR補正、AC軽減、相性・運命補正. The critical uses the
	/// arrow critical bonus.
	/// </summary>
	public static int CalcDamage(dunCalcMember src, dunCalcMember dst, int hit, ref bool critical)
	{
		critical = false;
		int damage = 0;

		// The flat add on every roll is the weapon dice bonus plus the shooter's strength bonus.
		int dice = src.GetWeaponDiceAdd() + src.GetStrBonus();
		int dice_cnt = src.GetWeaponDiceCnt();
		int dice_pln = src.GetWeaponDicePln();
		float resist = dst.GetDamageFactor();
		float ac = dst.GetReduceAC();

		for (int i = 0; i < hit; i++)
		{
			// Each hit rolls the weapon dice separately, scales the roll by the target's damage
			// factor and truncates it. Two hits rolling 5 and 7 with factor 0.5 give 2 + 3 = 5.
			damage += (int)(dunUtil.Dice(dice_pln, dice_cnt, dice) * resist);
		}

		float bonus_atk = src.GetAttackDamageBonus(dst.GetAttribute(), dst.GetTargetType(), src.member.Apply, dst.member.Apply);
		float bonus_def = dst.GetDefenseDamageBonus(src.GetAttribute(), src.GetTargetType(), src.member.Apply, dst.member.Apply);
		float fate_def = dst.GetFateDefenseDamageBonus(src.GetWeaponId(), src.GetArmorId());

		// The AC value is added as returned, so a negative value lowers the sum before the three
		// multipliers apply.
		int final = (int)((damage + ac) * bonus_atk * bonus_def * fate_def);
		// Any hit deals at least 1 and at most 9999; zero hits give 0.
		final = Mathf.Clamp(final, hit > 0 ? 1 : 0, 9999);

		dungeon.AddCalculateLog(string.Format("【Arrow】damage = {0}, total_dmg = {1}, ac_red = {2}", final, damage, ac));

		// The critical is rolled even on zero hits, and Calc discards it in that case.
		critical = dunCalcPhysics.IsCritical(src, dst, src.GetArrowCriticalBonus(dst.GetTargetType()));

		return final;
	}
}
