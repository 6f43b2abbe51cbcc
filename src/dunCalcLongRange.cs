/*
 * Resolves one long-range attack event against the receiving party by appending log, effect, HP,
 * status and sequence commands to the caller's list, while also lowering the targets' tracked HP
 * and flagging deaths. Calc finds the attacking party through the event's serial and lists its
 * zone members who can shoot an arrow or cast a long-range spell. It then lists the living zone
 * members of the receiving party as targets. Each attacker fires once at a random target, in list
 * order. Spell shooters are handed to dunCalcSequence, while arrow damage, criticals, follow-up
 * sequences and deaths are worked out here. Killed targets leave the target list, so later shots
 * only go to survivors.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Table;

public class dunCalcLongRange
{
	/// <summary>
	/// 計算
	/// </summary>
	/// <param name="list">出力先リスト</param>
	/// <param name="party">計算に使用するデータ対象パーティ</param>
	public static void Calc(
		ref List<dunCalcCommand> list,
		dunOpeParty party)
	{
		// Only a long-range reaction event is handled; any other event returns with the list
		// unchanged.
		dunEventReacLongRange recv_ev = party.RecvEvent as dunEventReacLongRange;
		if (recv_ev == null)
		{
			return;
		}

		//このイベントを発生させたプレイヤー側のパーティを表すオブジェクトを抽出
		dunOpeParty holder_ev = bsSingleton<dunManager>.Instance.Holder.FindFromSerial(recv_ev.ActionSerial) as dunOpeParty;

		//遠距離攻撃可能なメンバー一覧
		List<dunCalcMember> reach_list = new List<dunCalcMember>();

		//遠距離攻撃不可能
		bool is_cant_attack = true;

		for (int i = 0; i < 6; ++i)	//６人分ループ
		{
			//有効プレイヤーパーティ
			dunOpePartyMember member = holder_ev.GetZoneMember(i);
			if (member == null)
			{
				continue;
			}

			//弓を装備している
			bool is_pow = holder_ev.CanLongRangeArrowNow(member);
			// Either ability qualifies a member here, but the firing loop tries arrows first and
			// only falls back to a spell.
			bool is_spell = holder_ev.CanLongRangeSpellNow(member);
			if (!is_pow && !is_spell)
			{
				continue;
			}

			//遠距離攻撃可能
			is_cant_attack = false;

			//ダブりチェック
			bool is_dub = false;
			// Compares member references, so a member returned for more than one slot is queued
			// only once.
			foreach (dunCalcMember ct in reach_list)
			{
				if (ct.member == member)
				{
					is_dub = true;
					break;
				}
			}

			//ダブりがなければ追加
			if (!is_dub)
			{
				reach_list.Add(new dunCalcMember(holder_ev, member.NowPos));
			}
		}

		//全体の生存数
		int all_member_count = 0;
		// Counts living members across all Members, not only the zone, so the boss death effect
		// below can tell whether the victim is the last one alive.
		foreach (dunOpePartyMember member in party.Members)
		{
			//生存チェック
			if (member.NowHP <= 0)
			{
				continue;
			}

			//カウント
			++all_member_count;
		}

		//ターゲット
		List<dunCalcMember> dmg_list = new List<dunCalcMember>();
		// Only zone slots 0 to 5 can be targeted, and a member is skipped only when its HP is
		// exactly 0.
		for (int i = 0; i < 6; ++i)	//６人分ループ
		{
			//存在チェック
			dunOpePartyMember member = party.GetZoneMember(i);
			if (member == null)
			{
				continue;
			}

			//生存チェック
			if (member.NowHP == 0)
			{
				continue;
			}

			//ターゲットリストに追加
			dmg_list.Add(new dunCalcMember(party, member.NowPos));
		}

		//ダメージターゲットまたは攻撃者がいない->スルー
		if (reach_list.Count == 0 || dmg_list.Count == 0)
		{
			// No commands are produced when there is no attacker or no target.
			return;
		}

		//睡眠補正
		int rate = party.Apply.IsSts(eStatusTable.SLEEP) ? 2 : 1;

		//ミスメッセージ用判定
		bool is_fail_all = false;

		//死亡確定させるリスト
		List<dunCalcMember> dead_list = new List<dunCalcMember>();

		//遠距離攻撃固定
		for (int i = 0; i < 1 * reach_list.Count; ++i)	//攻撃できる人数分ループ
		{
			//ターゲットがいなくなったらおしまい
			if (dmg_list.Count == 0)
			{
				// Once every target is dead, the remaining attackers do nothing.
				break;
			}

			//ランダムでいずれかのメンバーを狙う
			int dmg_idx = UnityEngine.Random.Range(0, dmg_list.Count);

			// The index is the loop counter, so each queued attacker gets exactly one shot.
			dunCalcMember src = reach_list[i];
			dunCalcMember dmg = dmg_list[dmg_idx];

			//弓を装備していて、かつ矢を持っている
			bool is_pow = holder_ev.CanLongRangeArrowNow(src.member);
			if (!is_pow)
			{
				bool is_spell = holder_ev.CanLongRangeSpellNow(src.member);
				if (!is_spell)
				{
					continue;
				}

				//魔法で撃つ
				{
					//ログ
					string str_base = string.Format(
						dunUtil.GetDlString(eStringDownloadTable.DUNLog_BaseAttack),			//$1が$2に$3攻撃
						holder_ev.GetLogName(src.member.NowPos),
						party.GetLogName(dmg.member.NowPos),
						dunUtil.GetDlString(eStringDownloadTable.DUNLog_AttackTypeNormal));	//通常
					// A spell shot logs the same base attack line as an arrow, then lets the
					// sequence emit its own effects and damage.
					list.Add(new dunCalcCommand_LOG(str_base, false));

					//ミスしていない->魔法演出
					{
						//魔法花火
						dunOpeParty atk_party = holder_ev;

						//スペル
						MvTable_SpellTable.Param param_spell = bsSingleton<gdTableHolder>.Instance.Spell.Item(holder_ev.GetLongRangeSpell(src.member));

						//シーケンス
						MvTable_SequenceTable.Param param_seq = bsSingleton<gdTableHolder>.Instance.Sequence.Item(param_spell.m_sequenceId);

						//ダメージ計算
						Func<dunCalcMember, dunCalcMember, MvTable_SequenceTable.Param, int> func_calc_dmg = null;
						// The genre sets both the static sequence mode and the damage function;
						// any other genre leaves the function null and the mode as it was before.
						if (param_spell.m_spellGenre == eSpellGenreTable.Mage)
						{
							dunCalcSequence.mode = dunCalcSequence.MODE.MAGICIAN;
							func_calc_dmg = dunCalcSpell.FuncCalcDamageMagican;
						}
						else if (param_spell.m_spellGenre == eSpellGenreTable.Priest)
						{
							dunCalcSequence.mode = dunCalcSequence.MODE.PRIEST;
							func_calc_dmg = dunCalcSpell.FuncCalcDamagePriest;
						}
						else if (param_spell.m_spellGenre == eSpellGenreTable.SpecialSkill)
						{
							dunCalcSequence.mode = dunCalcSequence.MODE.SPECIAL;
							func_calc_dmg = dunCalcSpell.FuncCalcDamageSpecial;
						}

						//シーケンスに渡すターゲットのリスト作成
						List<dunCalcMember> dsts = new List<dunCalcMember>();
						// The empty list made above is replaced by the targets chosen from the
						// sequence's range around the aimed member.
						dsts = dunCalcSequence.GetDstMembers(src, party, dmg.member.NowPos, param_seq);

						//魔法演出を流し込む
						dunCalcSequence.Calc(ref list, src, party, dmg.member.NowPos, ref dsts, param_seq, param_spell.m_successPer, func_calc_dmg);
					}

					//即死していた場合
					if (dmg.hp <= 0 && party.GetHpLimit() == 0)
					{
						// Removes the target only when it ended at 0 HP or below and the party has
						// no HP floor.
						dmg_list.RemoveAll(cond => (dmg.member.DefPos == cond.member.DefPos));
					}

					//処理を通らないフローへ
					continue;
				}
			}

			//命中回数
			int cnt = dunCalcPhysics.CalcCount(src, dmg);

			//クリティカル発動判定
			bool is_cri = false;

			//弓で撃つ処理
			int atk_point = dunCalcArrow.CalcDamage(src, dmg, cnt, ref is_cri) * rate;
			// Bosses cannot take a critical: the flag is cleared after damage is rolled. With a
			// sleeping party the rate of 2 turns a roll of 15 into 30.
			if (party.IsBoss)
			{
				is_cri = false;
			}

			//クリティカルだった場合
			if (is_cri)
			{
				//対象の残りHPに致命的なダメージを与える
				atk_point = dmg.hp;

				//プレイヤーキャラで発動したときのみカウント
				if (holder_ev is dunOpePartyPlayer)
				{
					//実績用撃破加算（クリティカル）
					bsSingleton<gdUserData>.Instance.Achieve.AchieveInfo.Inc(eAchievementTable_AchieveType.CRITICAL_COUNT);
				}
			}

			//属性補正が有効なら
			string str = string.Empty;
			// The attribute's name is inserted into the hit message; it stays empty when the
			// weapon has no attribute.
			if (src.GetAttribute() != eAttributeTable.NONE)
			{
				//属性品別
				MvTable_AttributeTable.Param param_atr = bsSingleton<gdTableHolder>.Instance.Attribute.Item(src.GetAttribute());
				str = dunUtil.GetDlString(param_atr.m_nameId);	//アタック
			}

			//ログ
			string log_base = string.Format(
				dunUtil.GetDlString(eStringDownloadTable.DUNLog_BaseAttack),			//$1が$2に$3攻撃
				holder_ev.GetLogName(src.member.NowPos),
				party.GetLogName(dmg.member.NowPos),
				dunUtil.GetDlString(eStringDownloadTable.DUNLog_AttackTypeNormal));	//通常
			string log_atk = string.Empty;
			// With 0 hits the miss text is used; with 1 the single-hit text; otherwise, for
			// example 3 hits and 30 damage, the multi-hit text shows both numbers.
			switch (cnt)
			{
				case 0: log_atk = string.Format(dunUtil.GetDlString(eStringDownloadTable.DUNLog_AttackMiss)); break;						//miss
				case 1: log_atk = string.Format(dunUtil.GetDlString(eStringDownloadTable.DUNLog_AttackHitSingle), atk_point, str); break;			//$1ポイントの$2ダメージ
				default: log_atk = string.Format(dunUtil.GetDlString(eStringDownloadTable.DUNLog_AttackHitMulti), cnt, atk_point, str); break;	//$1回Hit、$2ポイントの$3ダメージ
			}
			list.Add(new dunCalcCommand_LOG(log_base, false));

			//ミスしていない
			if (!is_cri)
			{
				list.Add(new dunCalcCommand_LOG(log_atk, false));
			}

			//クリティカル則死ログ
			if (is_cri)
			{
				// On a critical, this instant-death line replaces the hit-count message.
				list.Add(new dunCalcCommand_LOG(string.Format(dunUtil.GetDlString(eStringDownloadTable.DUNLog_DeadCritical), party.GetLogName(dmg.member.NowPos)), (false)));	//カウンター則死
			}

			//命中
			if (atk_point > 0)
			{
				//Hitエフェクト
				list.Add(new dunCalcCommand_EFFECT(dmg.member.NowPos, !is_cri ? eEffBattleTable.HIT_ARROW : eEffBattleTable.HIT_CRITICAL, true));

				//攻撃時属性補正エフェクト発生
				int wid = 0;
				// Turns the weakness effect into an index from 1 to 5 for the HP command; any
				// other effect leaves 0.
				int weak_effect_id = src.GetWeaponHitEffect(dmg);
				if (weak_effect_id == eEffBattleTable.WEAK_FIRE) { wid = 1; }
				else if (weak_effect_id == eEffBattleTable.WEAK_ICE) { wid = 2; }
				else if (weak_effect_id == eEffBattleTable.WEAK_THUNDER) { wid = 3; }
				else if (weak_effect_id == eEffBattleTable.WEAK_LIGHT) { wid = 4; }
				else if (weak_effect_id == eEffBattleTable.WEAK_DARK) { wid = 5; }

				//HP
				list.Add(new dunCalcCommand_HP(dmg.member.NowPos, -atk_point, true, wid, is_cri, src.GetChrId()));	//ダメージ表

				//武器ごとのフレーバー追加
				MvTable_WeaponTable.Param param_we = src.GetWeaponParam();
				// Bows may chain one of two weapon sequences, after empty and critical-death
				// entries are dropped. The chosen one runs once per hit, capped by m_atkSeqLotMax
				// when that value is nonzero. For example, 3 hits with a cap of 2 run it twice,
				// and with a cap of 0 three times.
				if (param_we.m_type == eWeaponTable_Type.BOW)	//弓
				{
					//オーラ
					List<KeyValuePair<int, int>> weas = new List<KeyValuePair<int, int>>();
					weas.Add(new KeyValuePair<int, int>(param_we.m_atkSeq0, param_we.m_atkSeqRate0));
					weas.Add(new KeyValuePair<int, int>(param_we.m_atkSeq1, param_we.m_atkSeqRate1));
					weas.RemoveAll(sq => sq.Key == eSequenceTable.NULL || sq.Key == eSequenceTable.CriticalDeath);//NONE削除
					if (weas.Count > 0)
					{
						//ランダムで取得
						KeyValuePair<int, int> pair = weas[UnityEngine.Random.Range(0, weas.Count)];

						//抽選制限を加味した回数判定
						int cntWeap = param_we.m_atkSeqLotMax != 0 ? Mathf.Min(param_we.m_atkSeqLotMax, cnt) : cnt;
						// Pre-decrementing runs the body exactly cntWeap times, and not at all
						// when it is 0.
						while ((--cntWeap) >= 0)
						{
							//実行
							dunCalcSequence.mode = dunCalcSequence.MODE.WEAPON;
							dunCalcSequence.Calc(ref list, src, party, dmg.member.NowPos, bsSingleton<gdTableHolder>.Instance.Sequence.Item(pair.Key), pair.Value, null);
						}
					}
				}

				//ダメージ
				dmg.hp -= atk_point;

				//HP低下制限
				if (dmg.hp < party.GetHpLimit())
				{
					// Clamps at the party's HP floor; with a positive floor, an arrow can never
					// kill here.
					dmg.hp = party.GetHpLimit();
				}

				//死んだら
				if (dmg.hp <= 0)
				{
					//死亡
					list.Add(new dunCalcCommand_STATUS(dmg.member.NowPos, 0x0FFFFFFF, eStatusTable.DEAD, 0, 0, true, 0));	//不死とりけしの必要なし

					//ログ
					int id = (party is dunOpePartyPlayer) ? eStringDownloadTable.DUNLog_DeadPlayer : eStringDownloadTable.DUNLog_DeadMonster;		//$1は倒れた
					list.Add(new dunCalcCommand_LOG(string.Format(dunUtil.GetDlString(id), party.GetLogName(dmg.member.NowPos)), false));

					// Only reserves the death; the DEAD status itself is carried by the command
					// above.
					dmg.member.IsDeadReserved = true;

					//死亡エフェクト
					int f_eff = eEffBattleTable.STATUS_DEAD_MEMBER;
					// The boss effect is used only when at most one member was still counted
					// alive, meaning the boss is the last.
					if (party is dunOpePartyPlayer)
					{
						f_eff = eEffBattleTable.STATUS_DEAD_MEMBER;
					}
					else if (party.IsBoss && all_member_count <= 1)
					{
						f_eff = eEffBattleTable.STATUS_DEAD_BOSS;
					}
					else
					{
						f_eff = eEffBattleTable.STATUS_DEAD_MONSTER;
					}

					//全体数減らしておく
					--all_member_count;

					list.Add(new dunCalcCommand_EFFECT(dmg.member.NowPos, f_eff, true));

					//リスト除去
					dmg_list.RemoveAll(cond => (dmg.member.DefPos == cond.member.DefPos));
				}
			}
			else if (cnt > 0)
			{
				//Missエフェクト
				list.Add(new dunCalcCommand_EFFECT(dmg.member.NowPos, eEffBattleTable.HIT_DISABLE, false));	//無効
			}

			//ミスかどうかの判定
			is_fail_all |= (cnt > 0);
		}

		//ミスメッセージ
		if (rate > 1 && is_fail_all)
		{
			// Added when the party was asleep and at least one arrow shot hit once or more; spell
			// shots never set the flag because they continue early.
			list.Add(new dunCalcCommand_STATUS(-1, 0x0FFFFFFF, eStatusTable.SLEEP, 0, 0, false, 0));	//寝起き
		}
	}
}
