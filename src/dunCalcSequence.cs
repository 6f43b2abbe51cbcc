/*
 * Turns one sequence-table entry into dunCalcCommand entries appended to the caller's list. An
 * entry can be damage, healing, revival, a stat or resistance change, a status, a summon, a warp,
 * theft or a few others. The commands describe effects, HP changes, statuses and log lines. A Calc
 * overload picks targets through GetDstMembers, and the main Calc dispatches on the entry's
 * category to one Calc_ handler, which rolls success_per per target or per group. The static mode,
 * ApplyKey and IsLogDisable fields are shared by every handler during a call, so mode must be set
 * before Calc runs. When the entry names an additional sequence, Calc recurses with it into the
 * same list, and some paths also change the calc member's hp, achievement counters, character age
 * and revival records directly.
 */
using Table;
using UnityEngine;
using System;
using System.Linq;
using System.Collections.Generic;

/// <summary>
/// Has only static members, so every calculation shares the static fields below. The recursive call
/// for an additional sequence overwrites ApplyKey and IsLogDisable, but only after the outer call
/// has finished using them.
/// </summary>
public sealed class dunCalcSequence {
    /// <summary>
    /// The kind of action being resolved, read through the static mode field. MAGICIAN and PRIEST
    /// enable class resistance rolls and the spell recovery bonus. GIMMICK skips the level
    /// comparison in DrawingStatus, and WEAPON and SPECIAL suppress the "no effect" log. SKILL
    /// skips revival ageing, ITEM_THROW retargets chained sequences, and the spell and item modes
    /// choose the revival achievement counters.
    /// </summary>
    public enum MODE {
        NULL,		// なし
        WEAPON, 	// 武器
        GIMMICK,	// ギミック
        ITEM_USE,	// アイテム使用
        ITEM_THROW,	// 投てき
        PHYSICS,	// 投擲シルキーキック等
        SKILL,	// ダンサースキル
        MAGICIAN,	// 魔法使い
        PRIEST,	// 僧侶
        SPECIAL,
    }

	/// <summary>
	/// HP ceiling for LIGHT_DYING hits: a target above it is left with 1 to 8 HP, while an entry
	/// with the DEAD exception uses 1 instead.
	/// </summary>
	const int DYING_HP_MAX = 8;
	/// <summary>
	/// Set by the caller before Calc and never assigned in this class, so it keeps its last value
	/// between calls until the caller changes it.
	/// </summary>
	public static MODE		mode	= MODE.NULL;	// モード

	/// <summary>
	/// Key stamped on most STATUS, REVISE and ANTI commands. The main Calc writes it at the start
	/// of every call, including the recursive call for an additional sequence, which resets it to
	/// the default key of the short overloads.
	/// </summary>
	private static int ApplyKey { get; set; }		// ステータス付与キー
	/// <summary>
	/// Set only by Calc_STS when a unit-targeted status produced neither a command nor a log for
	/// any member. Calc then emits one forced "no effect" log.
	/// </summary>
	private static bool	IsLogDisable {get;set;}		// 影響する対象がいなかったとき、それを通知するか		

    /// <summary>
    /// 敵(自分)対象の特殊効果処理
    /// </summary>
	public static void Calc(ref List<dunCalcCommand> list, dunCalcMember src_member, dunOpeParty dst_party, int dst_zone, MvTable_SequenceTable.Param seq_p, int success_per, System.Func<dunCalcMember, dunCalcMember, MvTable_SequenceTable.Param, int> dmg_func)
	{
		// Uses the fixed key 268435455 and lets GetDstMembers choose the targets.
		Calc (268435455, ref list, src_member, dst_party, dst_zone, seq_p, success_per, dmg_func);
	}
	
	public static void Calc(ref List<dunCalcCommand> list, dunCalcMember src_member, dunOpeParty dst_party, int dst_zone, ref List<dunCalcMember> dst_members, MvTable_SequenceTable.Param seq_p, int success_per, System.Func<dunCalcMember, dunCalcMember, MvTable_SequenceTable.Param, int> dmg_func)
	{
		// Same default key, but the caller supplies the target list.
		Calc (268435455, ref list, src_member, dst_party, dst_zone, ref dst_members, seq_p, success_per, dmg_func);
	}

	public static void Calc(int apply_key, ref List<dunCalcCommand> list, dunCalcMember src_member, dunOpeParty dst_party, int dst_zone, MvTable_SequenceTable.Param seq_p, int success_per, System.Func<dunCalcMember, dunCalcMember, MvTable_SequenceTable.Param, int> dmg_func)
	{
		// The list can be empty, or null for line targets with zone -1; the main Calc returns
		// early for both after logging the invoke text.
		List<dunCalcMember>		dst_members	= GetDstMembers(src_member, dst_party, dst_zone, seq_p);
		Calc(apply_key, ref list, src_member, dst_party, dst_zone, ref dst_members, seq_p, success_per, dmg_func);
	}
	
	public static void Calc(int apply_key, ref List<dunCalcCommand> list, dunCalcMember src_member, dunOpeParty dst_party, int dst_zone, ref List<dunCalcMember> dst_members, MvTable_SequenceTable.Param seq_p, int success_per, System.Func<dunCalcMember, dunCalcMember, MvTable_SequenceTable.Param, int> dmg_func)
    {
		// Stored statically so every handler stamps the same key without it being passed along.
		ApplyKey	= apply_key;
		
        // Logged before the target check so the invoke text appears even when nobody is affected;
        // m_paramDiceAdd fills its placeholder.
        if (seq_p.m_invokeText != eStringDownloadTable.NULL)
            list.Add(new dunCalcCommand_LOG(string.Format(dunUtil.GetDlString(seq_p.m_invokeText), seq_p.m_paramDiceAdd), false));

		Debug.Log ("seq_p.m_target = " + seq_p.m_target);
		// Only Calc_STS sets this flag, and only to true, so it has to be cleared here for each
		// call.
		IsLogDisable	= false;
		// Without targets nothing runs, including the additional sequence below.
		if (dst_members == null || dst_members.Count == 0) { 
			return; 
		}

        // カテゴリごとに計算
		if (seq_p.m_category==eSequenceTable_Category.DAMAGE || seq_p.m_category==eSequenceTable_Category.DAMAGE_B) {		// ダメージ
			// DAMAGE and DAMAGE_B pass the caller's damage function. DAMAGE_S and DAMAGE_F pass
			// null, so they always use the table dice with the built-in element and range rules.
			Calc_DAMAGE(ref list, seq_p, src_member, dst_party, ref dst_members, success_per, dmg_func);
		
		} else if (seq_p.m_category==eSequenceTable_Category.DAMAGE_S) {	// スキルダメージ
			Calc_DAMAGE(ref list, seq_p, src_member, dst_party, ref dst_members, success_per, null);
		
		} else if (seq_p.m_category==eSequenceTable_Category.DAMAGE_F) {	// フロアダメージ
			Calc_DAMAGE(ref list, seq_p, src_member, dst_party, ref dst_members, success_per, null);
		
		} else if (seq_p.m_category==eSequenceTable_Category.HP_RESTORE) {	// HP回復
			Calc_HP_RESTORE(ref list, seq_p, src_member, dst_party, dst_members, success_per);
		
		} else if (seq_p.m_category==eSequenceTable_Category.REVIVE) {		// 蘇生
			Calc_REVIVE(ref list, seq_p, dst_party, dst_members, success_per);
		
		} else if (seq_p.m_category==eSequenceTable_Category.REVIVE_FULL) {	// 完全蘇生
			Calc_REVIVE_FULL(ref list, seq_p, dst_party, dst_members, success_per);
		
		} else if (seq_p.m_category==eSequenceTable_Category.AUTO_REVIVE) {	// 自動蘇生
			Calc_AUTOREVIVE(ref list, seq_p, dst_party, dst_members, success_per);
		
		} else if (seq_p.m_category==eSequenceTable_Category.REV_UP || seq_p.m_category==eSequenceTable_Category.REV_DOWN) {			// プロパティ変化
			Calc_REV(ref list, seq_p, dst_party, dst_members, success_per);
		
		} else if (seq_p.m_category==eSequenceTable_Category.ANT_UP || seq_p.m_category==eSequenceTable_Category.ANT_DOWN) {				// 耐性変化
			Calc_ANT(ref list, seq_p, dst_party, dst_members, success_per);
		
		} else if (seq_p.m_category==eSequenceTable_Category.STS_SET || seq_p.m_category==eSequenceTable_Category.STS_RESET) {			// ステータス
			Calc_STS(ref list, seq_p, src_member, dst_party, dst_members, success_per);
		
		} else if (seq_p.m_category==eSequenceTable_Category.SUMMON) {		// 召喚
			Calc_SUMMON(ref list, seq_p, dst_party, dst_members, success_per);
		
		} else if (seq_p.m_category==eSequenceTable_Category.RETURN) {		// 魔法の帰還
			Calc_RETURN(ref list, seq_p, dst_party, dst_members, success_per);
		
		} else if (seq_p.m_category==eSequenceTable_Category.TELEPORT) {	// テレポート
			Calc_TELEPORT(ref list, seq_p, dst_party, dst_members, success_per);
		
		} else if (seq_p.m_category==eSequenceTable_Category.FALL) {		// 落とし穴
			Calc_FALL(ref list, seq_p, dst_party, dst_members, success_per);
		
		} else if (seq_p.m_category==eSequenceTable_Category.UNIQUE) {		// ユニーク(アクションなし返し草汁)
			
		} else if (seq_p.m_category==eSequenceTable_Category.SP_CLEAR) {	// モンスター出現抑制or出現停止
			Calc_SPCLEAR(ref list, seq_p, dst_party, dst_members, success_per);
		
		} else if (seq_p.m_category==eSequenceTable_Category.ST_RESTORE) {	// 疲労度回復
			Calc_ST_RESTORE(ref list, seq_p, dst_party, dst_members, success_per);
		
		} else if (seq_p.m_category==eSequenceTable_Category.ST_DAMAGE) {	// 疲労度ダメージ
			Calc_ST_DAMAGE(ref list, seq_p, dst_party, dst_members, success_per);
		
		} else if (seq_p.m_category==eSequenceTable_Category.ST_MAXUP) {	// 疲労度最大値上昇
			Calc_ST_MAXUP(ref list, seq_p, dst_party, dst_members, success_per);
		
		} else if (seq_p.m_category==eSequenceTable_Category.ST_MAXDOWN) {	// 疲労度最大値減少
			Calc_ST_MAXDOWN(ref list, seq_p, dst_party, dst_members, success_per);
		
		} else if (seq_p.m_category==eSequenceTable_Category.STEAL) {		// 盗む
			Calc_STEAL(ref list, seq_p, src_member, dst_party, dst_members, success_per);
		
		} else if (seq_p.m_category==eSequenceTable_Category.CASTLING) {	// 対象を入れ替え
			Calc_CASTLING(ref list, seq_p, src_member, dst_party, dst_members, success_per);
		
		} else {
			// Unknown categories only warn; the IsLogDisable check and the additional sequence
			// below still run.
			Debug.LogWarning(string.Format("invalid sequence category={0}", seq_p.m_category));
			
		}

		// Passing a null member and is_force true bypasses the dead-target and group-target
		// filters in SetLogStatusDisable. The chained-entry, mode and m_isLogDisable checks can
		// still suppress the log.
		if (IsLogDisable) {
			SetLogStatusDisable (ref list, seq_p, null, true);
		}

		// 追加のシーケンス実行
		if (seq_p.m_addSequence != eSequenceTable.NULL) {
			// Each link in the m_addSequence chain recurses once with no depth check, so the chain
			// in the table must end.
			MvTable_SequenceTable.Param	addseq	= gdTableHolder.Instance.Sequence.Item (seq_p.m_addSequence);

			// アイテム投てき時専用ケア
			if (mode == MODE.ITEM_THROW) {
				addseq = dunInputAdapter.ChangeItemThrowTarget(addseq);
			}

			// Recurses through the overload without apply_key, so the chained entry gets the
			// default key and fresh targets from GetDstMembers rather than this call's key or
			// dst_members. The values of mode, success_per and dmg_func carry over unchanged.
			Calc (ref list, src_member, dst_party, dst_zone, addseq, success_per, dmg_func);
		}
	}

	/// <summary>
	/// ダメージ判定
	/// </summary>
	private static void Calc_DAMAGE(ref List<dunCalcCommand> list,MvTable_SequenceTable.Param seq_p,dunCalcMember src_member,dunOpeParty dst_party,ref List<dunCalcMember> dst_members, int success_per, Func<dunCalcMember, dunCalcMember, MvTable_SequenceTable.Param,int> dmg_func)
	{
		bool is_root				= true;					// 一人目
		// A party under SLEEP takes double damage from hits that do not set HP directly; for
		// example, 12 becomes 24.
		int sleep_rate				= dst_party.Apply.IsSts(eStatusTable.SLEEP)? 2 : 1;
		// Set once any hit that is logged with a level lands (every category but DAMAGE_S). It
		// triggers the single SLEEP removal after the loop.
		bool is_awake				= false;

        // HP制限
        int hp_limit_cnt = 0;
		// Counts the target party's living members before any hit, so the death effect below can
		// tell when the last member of a boss party falls.
		foreach (dunOpePartyMember mem in dst_party.Members) {
			if (mem.NowHP <= 0) { continue; }
			hp_limit_cnt++;
		}

		foreach (dunCalcMember dst_member in dst_members) {
			// A failed roll ends the loop, so every later target in the list is skipped too. Success 100
			// always passes and 0 always fails.
			if (UnityEngine.Random.Range (0, 100) >= success_per) {
				break;
			}

			bool is_dead	= false;
	        int damage		= 0;
	        // A supplied damage function replaces the dice, the element bonus and the range
	        // reduction entirely. The death, exception, resistance and minimum rules below still
	        // apply to its result.
	        if (dmg_func != null) {
				damage = dmg_func(src_member,dst_member,seq_p);
	        } else {
				// The NULL type uses plain dice, and the five elements scale the dice by
				// ClacAttributeBonus and truncate. Other types leave damage at 0 here and are
				// handled further down.
				if(seq_p.m_type==eSequenceTable_Type.NULL) {
	                damage		= CalcDice(seq_p);
				}else if(seq_p.m_type==eSequenceTable_Type.FIRE) {
					damage		= (int)(CalcDice(seq_p) * ClacAttributeBonus(src_member,dst_member,eAttributeTable.FIRE));
				}else if(seq_p.m_type==eSequenceTable_Type.ICE) {
					damage		= (int)(CalcDice(seq_p) * ClacAttributeBonus(src_member,dst_member,eAttributeTable.ICE));
				}else if(seq_p.m_type==eSequenceTable_Type.THUNDER) {
					damage		= (int)(CalcDice(seq_p) * ClacAttributeBonus(src_member,dst_member,eAttributeTable.THUNDER));
				}else if(seq_p.m_type==eSequenceTable_Type.LIGHT) {
					damage		= (int)(CalcDice(seq_p) * ClacAttributeBonus(src_member,dst_member,eAttributeTable.LIGHT));
				}else if(seq_p.m_type==eSequenceTable_Type.DARK) {
					damage		= (int)(CalcDice(seq_p) * ClacAttributeBonus(src_member,dst_member,eAttributeTable.DARK));
				}
				
				//範囲ダメージ減少処理
				int range = 0;
				// Range is read only when the party's received event is a dunEventReac; otherwise
				// there is no reduction.
				dunEventReac reac = dst_party.RecvEvent as dunEventReac;

				if(reac!=null)	{
					 range = reac.Range;
				}
				// Cuts damage by range times m_rangeDec percent, clamped to 0 to 100 percent. For
				// example, damage 40 with range 2 and m_rangeDec 10 is cut by 20 percent: 40 − 8 =
				// 32.
				damage	-=	(int)(damage * Mathf.Clamp(range*seq_p.m_rangeDec*0.01f,0,1));

			}

            // 特殊計算

            // 致死魔法
			if (seq_p.m_type == eSequenceTable_Type.LIGHT_DEATH || seq_p.m_type == eSequenceTable_Type.DARK_DEATH) {
				// With these two exceptions the death hit always kills here. The exception block
				// below then decides who is spared: level 8 and up or undead for UNDEADxULV8, and
				// non-undead for DEAD, who take dice damage instead.
				if (seq_p.m_exception == eSequenceTable_Exception.UNDEADxULV8 || seq_p.m_exception == eSequenceTable_Exception.DEAD) {
					damage		= dst_member.hp;
					is_dead		= true;
				} else {
					// A null source counts as level 0 in the comparison.
					int src_fac	= (src_member != null)? src_member.GetFacLevel() : 0;

					// Kill chance comes from DrawingStatusFunc with fail base 50 and a cap of 74
					// percent, and a DEATH weakness takes 100 off the fail rate. For example, a
					// target 2 levels above the caster gives fail 60 and a chance of 14 percent,
					// unless the table minimum is higher.
					if (DrawingStatusFunc (dst_member.GetFacLevel() - src_fac,
					                       50,
					                       dst_member.GetWeak (dunCalcMember.WEAK.DEATH) ? 100 : 0,
					                       74
					)) {
						damage		= dst_member.hp;
						is_dead		= true;
					}
				}
			
            // 致命魔法
			} else if (seq_p.m_type == eSequenceTable_Type.LIGHT_DYING) {
				// Leaves the target on 1 to hp_limit HP. For example, with hp 50, limit 8 and a
				// roll of 3, damage is 47 and the target keeps 3 HP; targets already at or below
				// the limit take nothing.
				int hp_limit = 1;
				if (seq_p.m_exception != eSequenceTable_Exception.DEAD) {
					hp_limit = DYING_HP_MAX;
				}
				if (dst_member.hp <= hp_limit) {
					damage = 0;
				} else {
					damage = dst_member.hp;
					// Integer Random.Range excludes its upper bound, hence hp_limit + 1.
					damage	-= UnityEngine.Random.Range(1, hp_limit + 1);
					// Here is_dead marks a hit that sets HP directly, not a kill. It skips sleep
					// doubling and fortune halving, selects the HpDirect log, and lets death
					// resistance and boss immunity cancel the hit.
					is_dead		= true;
				}
			
            // 調伏魔法
			} else if (seq_p.m_type == eSequenceTable_Type.DESTRUCT) {
				// DESTRUCT uses plain dice with no element scaling and no range reduction.
				damage		= CalcDice(seq_p);
			
			} else if (seq_p.m_type == eSequenceTable_Type.CRITICAL_DEATH && src_member == null) {
				if (dst_member.hp <= 1) {
					damage = 0;
				} else {
					damage		= dst_member.hp;
					damage--;
					is_dead		= true;
				}
			}

            // 適正レベル判定
			if (seq_p.m_exception == eSequenceTable_Exception.UNDEAD) {
				if (dst_member.GetTargetType() == eMonsterTypeTable.MONSTERTYPE_UNDEAD) {
		        	damage	= 0;
				}
				
			} else if (seq_p.m_exception == eSequenceTable_Exception.UNDEADxULV8) {
				if (dst_member.GetLevel (null) >= 8 || dst_member.GetTargetType () == eMonsterTypeTable.MONSTERTYPE_UNDEAD) {
		        	damage	= 0;
				}
				
			} else if (seq_p.m_exception == eSequenceTable_Exception.DEAD) {
				if (dst_member.GetTargetType() != eMonsterTypeTable.MONSTERTYPE_UNDEAD) {
		        	damage	= 0;
					
					// Only a death hit is converted: a non-undead target takes plain dice damage
					// instead of dying.
					if (is_dead) {
						// 死亡の場合は、魔法ダメージで処理(即死じゃない)
			        	damage	= CalcDice(seq_p);
						is_dead	= false;
					}
				}

			} else if (seq_p.m_exception == eSequenceTable_Exception.FORMIDABLE) {
				// FORMIDABLE cancels all damage against boss parties.
				if (dst_party.IsBoss) {
		        	damage	= 0;
				}

			} else if (seq_p.m_exception == eSequenceTable_Exception.FORMIDABLE_HALF) {
				if (dst_party.IsBoss) {
					// A boss party gets an even split: rolls 50 to 99 cancel the hit and 0 to 49
					// halve it (15 becomes 7).
					if (UnityEngine.Random.Range (0, 100) >= 50) {
						damage	= 0;
					} else {
						damage /= 2;
					}
				}

			} else {
				// 即死に対する耐性
				if (is_dead && UnityEngine.Random.Range(0,100) <= dst_member.GetResist(dunCalcMember.RESIST.DEATH)) {
		        	damage	= 0;
				}
			}

			// ボスのとき即死とかは、効果なし
			if (is_dead && dst_party.IsBoss) {
				damage		= 0;
				is_dead		= false;
			}
			
			// 特殊耐性
			switch (mode) {
			case MODE.MAGICIAN:
				if (UnityEngine.Random.Range(0,100) <= dst_member.GetResist(dunCalcMember.RESIST.MAGICIAN)) {
		        	damage	= 0;
				}
				break;
			case MODE.PRIEST:
				if (UnityEngine.Random.Range(0,100) <= dst_member.GetResist(dunCalcMember.RESIST.PRIEST)) {
		        	damage	= 0;
				}
				break;
			}

			// 自決魔法の場合は対象の現在HP全部
			if (seq_p.m_type == eSequenceTable_Type.SUICIDE) {
				damage		= dst_member.hp;
				is_dead		= true;
			}

			// A lethal hit that was zeroed no longer counts as lethal, so it goes to the
			// HIT_DISABLE branch.
			if (damage <= 0) {
				is_dead	= false;
			}
			if (damage > 0) {
				// Floor damage adds the 1-based floor number, then scales by the dungeon's gimmick
				// factor in percent and truncates. For example, dice 10 on floor index 4 with
				// factor 150 gives (10 + 5) × 1.5 = 22.
				if(seq_p.m_category==eSequenceTable_Category.DAMAGE_F){
					Debug.Log(string.Format("foorDamage = {0}, dice = {1}, foornum = {2}, damageFac = {3}",((damage + (gdUserData.Instance.Dungeon.Floor.m_floorNum+1))*(dunManager.Instance.MapManager.DungeonParam.m_gimmickDamageFactor*0.01f)),damage,gdUserData.Instance.Dungeon.Floor.m_floorNum+1,dunManager.Instance.MapManager.DungeonParam.m_gimmickDamageFactor*0.01f));
					damage += (gdUserData.Instance.Dungeon.Floor.m_floorNum+1);	// 階層補正
					damage = (int)(damage * dunManager.Instance.MapManager.DungeonParam.m_gimmickDamageFactor*0.01f);
				}

				// Hits that set HP directly skip sleep doubling and fortune halving, so they still
				// land on the intended HP.
				if (!is_dead) {
					// 睡眠による補正
					damage *= sleep_rate;
	
					// 幸運魔法判定
					if (seq_p.m_fotuneType != eSequenceTable_Fortune.NULL && dst_party as dunOpePartyPlayer) {
						gdUserDataParty.PartyInfo			party_active	= gdUserData.Instance.Party.ActiveParty;
						gdCharacter							dst_chara		= gdUserData.Instance.Character.Character[party_active.CharaId[dst_member.member.DefPos]];
						
						if(dunUtil.FortuneCheck(dst_chara,seq_p.m_fotuneType)){
							Debug.Log("成功");
							damage /= 2;
						}
					}
				}
				
				// Any hit that got this far deals at least 1; for example, 1 halved by fortune to
				// 0 becomes 1.
				if (damage <= 0) {
					damage = 1;
				}
		
				// DAMAGE_S hits carry no log level, produce no damage log lines and do not wake a
				// sleeping party.
				bool	is_loglv = (seq_p.m_category != eSequenceTable_Category.DAMAGE_S);
				list.Add (new dunCalcCommand_EFFECT (dst_member.member.NowPos, seq_p.m_dstEffect, is_loglv));
		
				// 弱点判定(ダメージ値表示の色付け判定)
		        int weak_effect = GetWeakEffect (src_member, dst_member, seq_p);
				if (weak_effect != eEffBattleTable.NULL) {
					list.Add (new dunCalcCommand_EFFECT (dst_member.member.NowPos, weak_effect, false));
				}
				
				// ダメージ値表示の色付け判定
				int hp_type	= 0;
				if (weak_effect == eEffBattleTable.WEAK_FIRE) {			hp_type = 1;
				} else if (weak_effect == eEffBattleTable.WEAK_ICE) {	hp_type = 2;
				} else if (weak_effect == eEffBattleTable.WEAK_THUNDER) {	hp_type = 3;
				} else if (weak_effect == eEffBattleTable.WEAK_LIGHT) {	hp_type = 4;
				} else if (weak_effect == eEffBattleTable.WEAK_DARK) {	hp_type = 5;
				}
				// The negated amount marks HP loss; the source id is -1 when there is no source.
				list.Add (new dunCalcCommand_HP (dst_member.member.NowPos, -damage, is_loglv, hp_type, false, GetChrId(src_member)));
		
				if (is_loglv) {
					is_awake |= is_root;
					if (is_dead) {
						// The remaining HP is computed before the subtraction below, so the log
						// shows what the target will have left.
						list.Add (new dunCalcCommand_LOG (String.Format (dunUtil.GetDlString (eStringDownloadTable.DUNLog_HpDirect), dst_party.GetLogName (dst_member.member.NowPos), dst_member.hp - damage), false));
					} else {
						string	elename	= string.Empty;
						if(seq_p.m_type==eSequenceTable_Type.FIRE) {
							elename	= dunUtil.GetDlString(eStringDownloadTable.Attribute_Type_FIRE);
						}
						if(seq_p.m_type==eSequenceTable_Type.ICE) {
							elename	= dunUtil.GetDlString(eStringDownloadTable.Attribute_Type_ICE);
						}
						if(seq_p.m_type==eSequenceTable_Type.THUNDER) {
							elename	= dunUtil.GetDlString(eStringDownloadTable.Attribute_Type_THUNDER);
						}
						if(seq_p.m_type==eSequenceTable_Type.LIGHT) {
							elename	= dunUtil.GetDlString(eStringDownloadTable.Attribute_Type_LIGHT);
						}
						if(seq_p.m_type==eSequenceTable_Type.DARK) {
							elename	= dunUtil.GetDlString(eStringDownloadTable.Attribute_Type_DARK);
						}
						
						list.Add (new dunCalcCommand_LOG (String.Format (dunUtil.GetDlString (eStringDownloadTable.DUNLog_AttackSpell), dst_party.GetLogName (dst_member.member.NowPos), damage, elename), false));
					}
				}

				// The calc member's hp is lowered at once so the death check below sees the new
				// value.
				dst_member.hp -= damage;

                // Death is recorded only when the target party reports an HP limit of 0. The DEAD
                // status takes its duration from the turn dice.
                if (dst_member.hp <= 0 && dst_party.GetHpLimit() == 0) {
					list.Add (new dunCalcCommand_STATUS (dst_member.member.NowPos, ApplyKey, eStatusTable.DEAD, dunUtil.Dice(seq_p.m_turnDicePlane,seq_p.m_turnDiceCnt,seq_p.m_turnDiceAdd), seq_p.m_mutType, true, seq_p.m_voidable));

					int mes_id	= (dst_party as dunOpePartyPlayer)? eStringDownloadTable.DUNLog_DeadPlayer : eStringDownloadTable.DUNLog_DeadMonster;
					list.Add (new dunCalcCommand_LOG (String.Format (dunUtil.GetDlString (mes_id), dst_party.GetLogName (dst_member.member.NowPos)), false));

					int effect_id= 0;
			        if (dst_party as dunOpePartyPlayer) {
				        effect_id	= eEffBattleTable.STATUS_DEAD_MEMBER;
					} else if (dst_party.IsBoss && hp_limit_cnt <= 1) {
				        effect_id	= eEffBattleTable.STATUS_DEAD_BOSS;
			        } else {
				        effect_id	= eEffBattleTable.STATUS_DEAD_MONSTER;
			        }
					// Decremented on every kill so later targets in this loop see the smaller
					// count.
					hp_limit_cnt--;
					list.Add (new dunCalcCommand_EFFECT (dst_member.member.NowPos, effect_id, false));
				
					UpdateAchievementDefeat(dst_member, src_member);
					
				}
			} else {
				// A hit that ends at 0 or less shows the HIT_DISABLE effect and tries a per-target
				// "no effect" log.
				list.Add (new dunCalcCommand_EFFECT (dst_member.member.NowPos, eEffBattleTable.HIT_DISABLE, false));
				SetLogStatusDisable(ref list, seq_p, dst_member);
			}
		}
		
		// 覚醒
		if (sleep_rate > 1 && is_awake) {
			list.Add (new dunCalcCommand_STATUS (-1, ApplyKey, eStatusTable.SLEEP, 0, 0, false, 0));
		}
	}
	
    /// <summary>
    /// HP回復
    /// </summary>
	private static void Calc_HP_RESTORE(ref List<dunCalcCommand> list,MvTable_SequenceTable.Param seq_p,dunCalcMember src_member,dunOpeParty dst_party,List<dunCalcMember> dst_members, int success_per)
	{
		// HP制限
        int hp_limit_cnt = 0;
		// Same living-member count as in Calc_DAMAGE, used when healing kills an undead target.
		foreach (dunOpePartyMember mem in dst_party.Members) {
			if (mem.NowHP <= 0) { continue; }
			hp_limit_cnt++;
		}

		foreach (dunCalcMember dst_member in dst_members) {
			// A failed roll stops every remaining target.
			if (UnityEngine.Random.Range (0, 100) >= success_per) {
				return;
			}

			// 死亡・灰・消滅中は効果なし
			if (dst_member.member.Apply.IsSts(eStatusTable.DEAD) ||
                dst_member.member.Apply.IsSts(eStatusTable.ASH) || 
                dst_member.member.Apply.IsSts(eStatusTable.EXTINCT)) {
				// A dead, ash or extinct target ends the whole loop, not just its own turn, and
				// logs one "no effect" line.
				SetLogStatusDisable(ref list, seq_p, null);
				return;
			}


			int recover_val	= 0;
	        if (seq_p.m_type == eSequenceTable_Type.NULL) {
		        recover_val	= CalcDice(seq_p);
	        } else if (seq_p.m_type == eSequenceTable_Type.ALL) {
		        recover_val	= dst_member.member.MaxHP;
			} else {
				Debug.LogWarning(string.Format("invalid sequence type={0}", seq_p.m_type));
	        }
            // Spells from a known caster scale the amount by the caster's recovery bonus and
            // truncate.
            if (mode == MODE.PRIEST || mode == MODE.MAGICIAN)
            {
                if(src_member != null)
                {
                    recover_val = (int)(recover_val * src_member.GetSpellRecoverBonus());
                }
            }
		
			// アンデッドなら
			bool is_undead = dst_member.GetTargetType () == eMonsterTypeTable.MONSTERTYPE_UNDEAD;
	        // Healing hurts undead: the amount becomes damage, which is exactly 1 against a boss
	        // party.
	        if (is_undead) {
		        // ボスはダメージ扱いにしない
		        if (dst_party.IsBoss) {
			        recover_val = 1;
		        }
		        // There is no resistance, sleep or fortune step here, and the DEAD status gets 0
		        // turns and voidable 0.
		        list.Add (new dunCalcCommand_HP (dst_member.member.NowPos, -recover_val, true, -1L));
		        list.Add (new dunCalcCommand_LOG (String.Format (dunUtil.GetDlString (eStringDownloadTable.DUNLog_AttackSpell), dst_party.GetLogName (dst_member.member.NowPos), recover_val, string.Empty), false));
		
		        dst_member.hp	-= recover_val;

                if (dst_member.hp <= 0 && dst_party.GetHpLimit() == 0) {
			        list.Add (new dunCalcCommand_STATUS (dst_member.member.NowPos, ApplyKey, eStatusTable.DEAD, 0, seq_p.m_mutType, true, 0));
			
			        int mes_id = (dst_party as dunOpePartyPlayer)? eStringDownloadTable.DUNLog_DeadPlayer : eStringDownloadTable.DUNLog_DeadMonster;
			        list.Add (new dunCalcCommand_LOG (String.Format (dunUtil.GetDlString (mes_id), dst_party.GetLogName (dst_member.member.NowPos)), false));


					int effect_id= 0;
			        if (dst_party as dunOpePartyPlayer) {
				        effect_id	= eEffBattleTable.STATUS_DEAD_MEMBER;
					} else if (dst_party.IsBoss && hp_limit_cnt <= 1) {
				        effect_id	= eEffBattleTable.STATUS_DEAD_BOSS;
			        } else {
				        effect_id	= eEffBattleTable.STATUS_DEAD_MONSTER;
			        }
					hp_limit_cnt--;
			        list.Add (new dunCalcCommand_EFFECT (dst_member.member.NowPos, effect_id, true));
		        }
			} else {
				list.Add (new dunCalcCommand_EFFECT (dst_member.member.NowPos, seq_p.m_dstEffect, false));
		        list.Add (new dunCalcCommand_HP (dst_member.member.NowPos, recover_val, true, GetChrId(src_member)));
				// Compares the member's NowHP, not the calc hp. With NowHP 30 and MaxHP 40, a heal
				// of 15 picks the full-recovery log and a heal of 10 the amount log.
				if (dst_member.member.NowHP + recover_val > dst_member.member.MaxHP) {
			        list.Add (new dunCalcCommand_LOG (String.Format (dunUtil.GetDlString (eStringDownloadTable.DUNLog_RecoveryFull), dst_party.GetLogName (dst_member.member.NowPos)), false));
				} else {
			        list.Add (new dunCalcCommand_LOG (String.Format (dunUtil.GetDlString (eStringDownloadTable.DUNLog_Recovery), dst_party.GetLogName (dst_member.member.NowPos), recover_val), false));
				}
			}
		}
	}
	
    /// <summary>
    /// 蘇生
    /// </summary>
	private static void Calc_REVIVE(ref List<dunCalcCommand> list,MvTable_SequenceTable.Param seq_p,dunOpeParty dst_party,List<dunCalcMember> dst_members,int success_per)
	{
		// The outcome comes from the target's VIT, not from success_per. A true is_figure_revival
		// is the failure path that worsens the state.
		foreach (dunCalcMember dst_member in dst_members) {
			int player_vit			= dst_member.GetVit ();
			// VIT 3 or less always fails; otherwise a roll of 0 to 24 above VIT + 1 fails. For VIT
			// 10, rolls 12 to 24 fail, 13 in 25 (52 percent); VIT 23 or more never fails.
			bool is_figure_revival	= (player_vit <= 3)? true : (UnityEngine.Random.Range (0, 25) > (player_vit + 1));
			
			bool is_dead 			= dst_member.member.Apply.IsSts(eStatusTable.DEAD);
			bool is_ash 			= dst_member.member.Apply.IsSts(eStatusTable.ASH);
			
			// The DEAD type works only on dead targets. Failure turns them to ash; success removes
			// DEAD and adds an HP command of 1.
			if (seq_p.m_type == eSequenceTable_Type.DEAD ) {
				if ( !is_dead ) {
					Debug.Log(string.Format("Calc_REVIVE Not Dead NowPos = {0}", dst_member.member.NowPos));
					SetLogStatusDisable(ref list, seq_p, null);
				} else {
		        	// 図形占い
			        if (is_figure_revival) {
						// A positive flag of true applies ASH; the false flag in the success
						// branch removes DEAD.
						list.Add(new dunCalcCommand_STATUS(dst_member.member.NowPos,ApplyKey,eStatusTable.ASH, dunUtil.Dice(seq_p.m_turnDicePlane,seq_p.m_turnDiceCnt,seq_p.m_turnDiceAdd), seq_p.m_mutType, true, seq_p.m_voidable));
			            UpdateAchievementRevive(ref list, dst_party, dst_member, eStatusTable.ASH, false);
			        } else {
						list.Add(new dunCalcCommand_STATUS(dst_member.member.NowPos,ApplyKey,eStatusTable.DEAD, dunUtil.Dice(seq_p.m_turnDicePlane,seq_p.m_turnDiceCnt,seq_p.m_turnDiceAdd), seq_p.m_mutType, false, seq_p.m_voidable));
						list.Add(new dunCalcCommand_HP(dst_member.member.NowPos, 1, true, -1L));
						list.Add (new dunCalcCommand_EFFECT (dst_member.member.NowPos, seq_p.m_dstEffect, false));
			            UpdateAchievementRevive(ref list, dst_party, dst_member, eStatusTable.DEAD, true);
					}
				}
			
			} else if (seq_p.m_type == eSequenceTable_Type.ASH) {
				if ( !is_ash && !is_dead ) {
					Debug.Log(string.Format("Calc_REVIVE Not Ash And Dead NowPos = {0}", dst_member.member.NowPos));
					SetLogStatusDisable(ref list, seq_p, null);
				} else {
			        if (is_figure_revival) {
						if (is_ash) {
							list.Add (new dunCalcCommand_STATUS (dst_member.member.NowPos, ApplyKey, eStatusTable.EXTINCT, dunUtil.Dice (seq_p.m_turnDicePlane, seq_p.m_turnDiceCnt, seq_p.m_turnDiceAdd), seq_p.m_mutType, true, seq_p.m_voidable));
				            UpdateAchievementRevive(ref list, dst_party, dst_member, eStatusTable.EXTINCT, false);
						} else {
							list.Add (new dunCalcCommand_STATUS (dst_member.member.NowPos, ApplyKey, eStatusTable.ASH, dunUtil.Dice (seq_p.m_turnDicePlane, seq_p.m_turnDiceCnt, seq_p.m_turnDiceAdd), seq_p.m_mutType, true, seq_p.m_voidable));
				            UpdateAchievementRevive(ref list, dst_party, dst_member, eStatusTable.ASH, false);
						}
					} else {
						if (is_ash) {
							list.Add (new dunCalcCommand_STATUS (dst_member.member.NowPos, ApplyKey, eStatusTable.ASH, dunUtil.Dice (seq_p.m_turnDicePlane, seq_p.m_turnDiceCnt, seq_p.m_turnDiceAdd), seq_p.m_mutType, false, seq_p.m_voidable));
				            UpdateAchievementRevive(ref list, dst_party, dst_member, eStatusTable.ASH, true);
						} else {
							list.Add (new dunCalcCommand_STATUS (dst_member.member.NowPos, ApplyKey, eStatusTable.DEAD, dunUtil.Dice (seq_p.m_turnDicePlane, seq_p.m_turnDiceCnt, seq_p.m_turnDiceAdd), seq_p.m_mutType, false, seq_p.m_voidable));
				            UpdateAchievementRevive(ref list, dst_party, dst_member, eStatusTable.DEAD, true);
						}
						list.Add(new dunCalcCommand_HP(dst_member.member.NowPos, dst_member.member.MaxHP, true, -1L));
						list.Add (new dunCalcCommand_EFFECT (dst_member.member.NowPos, seq_p.m_dstEffect, false));
					}
				}
				
			} else {
				Debug.LogWarning(string.Format("invalid sequence type={0}", seq_p.m_type));
				
			}
		}
	}
	
    /// <summary>
    /// 完全蘇生
    /// </summary>
	private static void Calc_REVIVE_FULL(ref List<dunCalcCommand> list,MvTable_SequenceTable.Param seq_p,dunOpeParty dst_party,List<dunCalcMember> dst_members,int success_per)
	{
		// Same state machine as Calc_REVIVE with three differences. Failure is a roll of
		// success_per or more, success adds MaxHP for both types, and is_inc_age false keeps the
		// revival from ageing the character.
		foreach (dunCalcMember dst_member in dst_members) {
			bool is_figure_revival	= (UnityEngine.Random.Range (0, 100) >= success_per);
			
			bool is_dead 			= dst_member.member.Apply.IsSts(eStatusTable.DEAD);
			bool is_ash 			= dst_member.member.Apply.IsSts(eStatusTable.ASH);
			
			if (seq_p.m_type == eSequenceTable_Type.DEAD) {
				if ( !is_dead ) {
					Debug.Log(string.Format("Calc_REVIVE Not Dead NowPos = {0}", dst_member.member.NowPos));
					SetLogStatusDisable(ref list, seq_p, null);
				} else {
				    if (is_figure_revival) {
						list.Add(new dunCalcCommand_STATUS(dst_member.member.NowPos,ApplyKey,eStatusTable.ASH, dunUtil.Dice(seq_p.m_turnDicePlane,seq_p.m_turnDiceCnt,seq_p.m_turnDiceAdd), seq_p.m_mutType, true, seq_p.m_voidable));
						UpdateAchievementRevive(ref list, dst_party, dst_member, eStatusTable.ASH,false, false);
					} else {
						list.Add(new dunCalcCommand_STATUS(dst_member.member.NowPos,ApplyKey,eStatusTable.DEAD, dunUtil.Dice(seq_p.m_turnDicePlane,seq_p.m_turnDiceCnt,seq_p.m_turnDiceAdd), seq_p.m_mutType, false, seq_p.m_voidable));
						list.Add(new dunCalcCommand_HP(dst_member.member.NowPos, dst_member.member.MaxHP, true, -1L));
						list.Add (new dunCalcCommand_EFFECT (dst_member.member.NowPos, seq_p.m_dstEffect, false));
						UpdateAchievementRevive(ref list, dst_party, dst_member, eStatusTable.DEAD, true, false);
					}
				}
			} else if (seq_p.m_type == eSequenceTable_Type.ASH) {
				if ( !is_ash && !is_dead ) {
					Debug.Log(string.Format("Calc_REVIVE Not Ash And Dead NowPos = {0}", dst_member.member.NowPos));
					SetLogStatusDisable(ref list, seq_p, null);
				} else {
					if (is_figure_revival) {
						if (is_ash) {
							list.Add (new dunCalcCommand_STATUS (dst_member.member.NowPos, ApplyKey, eStatusTable.EXTINCT, dunUtil.Dice (seq_p.m_turnDicePlane, seq_p.m_turnDiceCnt, seq_p.m_turnDiceAdd), seq_p.m_mutType, true, seq_p.m_voidable));
							UpdateAchievementRevive(ref list, dst_party, dst_member, eStatusTable.EXTINCT, false, false);
						} else {
							list.Add (new dunCalcCommand_STATUS (dst_member.member.NowPos, ApplyKey, eStatusTable.ASH, dunUtil.Dice (seq_p.m_turnDicePlane, seq_p.m_turnDiceCnt, seq_p.m_turnDiceAdd), seq_p.m_mutType, true, seq_p.m_voidable));
							UpdateAchievementRevive(ref list, dst_party, dst_member, eStatusTable.ASH, false, false);
						}
					} else {
						if (is_ash) {
							list.Add (new dunCalcCommand_STATUS (dst_member.member.NowPos, ApplyKey, eStatusTable.ASH, dunUtil.Dice (seq_p.m_turnDicePlane, seq_p.m_turnDiceCnt, seq_p.m_turnDiceAdd), seq_p.m_mutType, false, seq_p.m_voidable));
							UpdateAchievementRevive(ref list, dst_party, dst_member, eStatusTable.ASH, true, false);
						} else {
							list.Add (new dunCalcCommand_STATUS (dst_member.member.NowPos, ApplyKey, eStatusTable.DEAD, dunUtil.Dice (seq_p.m_turnDicePlane, seq_p.m_turnDiceCnt, seq_p.m_turnDiceAdd), seq_p.m_mutType, false, seq_p.m_voidable));
							UpdateAchievementRevive(ref list, dst_party, dst_member, eStatusTable.DEAD, true, false);
						}
						list.Add(new dunCalcCommand_HP(dst_member.member.NowPos, dst_member.member.MaxHP, true, -1L));
						list.Add (new dunCalcCommand_EFFECT (dst_member.member.NowPos, seq_p.m_dstEffect, false));
					}
					
				}
			} else {
				Debug.LogWarning(string.Format("invalid sequence type={0}", seq_p.m_type));
				
			}
		}
	}
	
	/// <summary>
	/// 自動蘇生
	/// </summary>
	private static void Calc_AUTOREVIVE(ref List<dunCalcCommand> list,MvTable_SequenceTable.Param seq_p,dunOpeParty dst_party,List<dunCalcMember> dst_members,int success_per)
	{
		// Acts only with the DEAD type on dead targets; other targets are skipped without a "no
		// effect" log.
		foreach (dunCalcMember dst_member in dst_members) {
			// True for a roll of success_per or more, which here selects the AutoReviveFail log;
			// lower rolls revive.
			bool is_success			= (UnityEngine.Random.Range (0, 100) >= success_per);

			bool is_dead = dst_member.member.Apply.IsSts(eStatusTable.DEAD);
			
			if (seq_p.m_type == eSequenceTable_Type.DEAD) {
				if ( !is_dead ) {
					Debug.Log(string.Format("Calc_REVIVE Not Dead NowPos = {0}", dst_member.member.NowPos));
				} else {
					if (is_success) {
						list.Add(new dunCalcCommand_LOG(String.Format(dunUtil.GetDlString(eStringDownloadTable.DUNLog_AutoReviveFail), dst_party.GetLogName(dst_member.member.NowPos)), false));
					} else {
						// Removes DEAD and records the success with ageing. It then sets
						// AUTO_REVIVED with its own turn roll and adds an HP command of 1.
						list.Add(new dunCalcCommand_STATUS(dst_member.member.NowPos,ApplyKey,eStatusTable.DEAD, dunUtil.Dice(seq_p.m_turnDicePlane,seq_p.m_turnDiceCnt,seq_p.m_turnDiceAdd), seq_p.m_mutType, false, seq_p.m_voidable));
						UpdateAchievementRevive(ref list, dst_party, dst_member, eStatusTable.DEAD, true);
						list.Add(new dunCalcCommand_STATUS(dst_member.member.NowPos,ApplyKey,eStatusTable.AUTO_REVIVED, dunUtil.Dice(seq_p.m_turnDicePlane,seq_p.m_turnDiceCnt,seq_p.m_turnDiceAdd), seq_p.m_mutType, true, seq_p.m_voidable));
						list.Add(new dunCalcCommand_HP(dst_member.member.NowPos, 1, true, -1L));
						list.Add(new dunCalcCommand_EFFECT(dst_member.member.NowPos, seq_p.m_dstEffect, false));
					}
				}
			}
		}
	}
	
    /// <summary>
    /// プロパティ変化
    /// </summary>
	private static void Calc_REV(ref List<dunCalcCommand> list,MvTable_SequenceTable.Param seq_p,dunOpeParty dst_party,List<dunCalcMember> dst_members,int success_per)
	{
		// The mapped type's place in the enum decides the scope: [MEM_B, MEM_U) targets each
		// member and [MEM_U, PTY_U) the whole party. Any other value adds nothing.
		dunOpePartyApplyRev.TYPE	type	= SeqType2RevType(seq_p.m_type);
		
		// 値が個人の範囲内なら
		if (type >= dunOpePartyApplyRev.TYPE.MEM_B && type < dunOpePartyApplyRev.TYPE.MEM_U) {
			foreach (dunCalcMember dst_member in dst_members) {
				// A failed roll stops the remaining members; the value and turn dice are rolled
				// again for each member.
				if (UnityEngine.Random.Range (0, 100) >= success_per) {
					return;
				}

				int value	= CalcDice(seq_p);
				// Every category other than REV_UP lowers the stat, so REV_DOWN uses the negated
				// dice.
				if (seq_p.m_category != eSequenceTable_Category.REV_UP) {
					value	*= -1;
				}
            
				list.Add(new dunCalcCommand_EFFECT(dst_member.member.NowPos, seq_p.m_dstEffect, false));
				list.Add(new dunCalcCommand_REVISE(dst_member.member.NowPos, ApplyKey, type, value, dunUtil.Dice(seq_p.m_turnDicePlane,seq_p.m_turnDiceCnt,seq_p.m_turnDiceAdd), seq_p.m_mulType, seq_p.m_mutType, seq_p.m_voidable));
			}
			
		// 値がパーティの範囲内なら
		} else if (type >= dunOpePartyApplyRev.TYPE.MEM_U && type < dunOpePartyApplyRev.TYPE.PTY_U) {
			if (UnityEngine.Random.Range (0, 100) >= success_per) {
				return;
			}
			
			int value	= CalcDice(seq_p);
			if (seq_p.m_category != eSequenceTable_Category.REV_UP) {
				value	*= -1;
			}
			
			// Party-wide changes use position -1 and the default key rather than ApplyKey.
			list.Add(new dunCalcCommand_EFFECT(-1, seq_p.m_dstEffect, false));
			list.Add(new dunCalcCommand_REVISE(-1, 268435455, type, value, dunUtil.Dice(seq_p.m_turnDicePlane,seq_p.m_turnDiceCnt,seq_p.m_turnDiceAdd), seq_p.m_mulType, seq_p.m_mutType, seq_p.m_voidable));
		}
	}

	/// <summary>
	/// 耐性変化
	/// </summary>
	private static void Calc_ANT(ref List<dunCalcCommand> list,MvTable_SequenceTable.Param seq_p,dunOpeParty dst_party,List<dunCalcMember> dst_members,int success_per)
	{
		// One roll is shared by every target; any category other than ANT_UP negates it.
		int	value			= CalcDice(seq_p);
		if (seq_p.m_category != eSequenceTable_Category.ANT_UP) {
			value	*= -1;
		}
		
		dunOpePartyApplyAnt.TYPE	type	= SeqType2AntType(seq_p.m_type);
		// 値が個人の範囲内なら
		if (type >= dunOpePartyApplyAnt.TYPE.MEM_B && type < dunOpePartyApplyAnt.TYPE.MEM_U) {
			foreach (dunCalcMember dst_member in dst_members) {
                // A failed roll here skips only this member.
                if (UnityEngine.Random.Range(0, 100) >= success_per) {
					continue;
                }
				
				list.Add(new dunCalcCommand_EFFECT(dst_member.member.NowPos, seq_p.m_dstEffect, false));
				// Per-member resistance changes use the default key, while the party-wide branch
				// uses ApplyKey.
				list.Add(new dunCalcCommand_ANTI(dst_member.member.NowPos, 268435455, type, value, dunUtil.Dice(seq_p.m_turnDicePlane,seq_p.m_turnDiceCnt,seq_p.m_turnDiceAdd), seq_p.m_mulType, seq_p.m_mutType, seq_p.m_voidable));
				
			}
			
		// 値がパーティの範囲内なら
		} else if (type >= dunOpePartyApplyAnt.TYPE.MEM_U && type < dunOpePartyApplyAnt.TYPE.PTY_U) {
            if (UnityEngine.Random.Range(0, 100) >= success_per) {
                return;
            }
			
			list.Add(new dunCalcCommand_EFFECT(-1, seq_p.m_dstEffect, false));
			list.Add(new dunCalcCommand_ANTI(-1, ApplyKey, type, value, dunUtil.Dice(seq_p.m_turnDicePlane,seq_p.m_turnDiceCnt,seq_p.m_turnDiceAdd), seq_p.m_mulType, seq_p.m_mutType, seq_p.m_voidable));
		}
	}

	/// <summary>
	/// ステータス
	/// </summary>
	private static void Calc_STS(ref List<dunCalcCommand> list,MvTable_SequenceTable.Param seq_p,dunCalcMember src_member,dunOpeParty dst_party,List<dunCalcMember> dst_members,int success_per)
	{
		// The status row's m_target decides whether the status sits on the party (GROUP) or on
		// each member (UNIT).
		int	sts						= SeqType2StsType(seq_p.m_type);
		MvTable_StatusTable.Param	sts_p	= gdTableHolder.Instance.Status.Item(sts);

		// 全体を対象にする
		if (sts_p.m_target == eStatusTable_Target.GROUP) {
			// A GROUP status needs one success roll for the whole party.
			if (UnityEngine.Random.Range (0, 100) >= success_per) {
				SetLogStatusDisable(ref list, seq_p, null);
				return;
			}

			// STS_SET applies the status; STS_RESET removes it and only requires that the party
			// has it.
			bool	is_positive	= (seq_p.m_category != eSequenceTable_Category.STS_RESET);
			// そのフロア中にかかっているか|フロア中 && フロア中にかかる効果なし
			if (is_positive) {
				// On a darkness floor, statuses with a non-zero m_dark_invlid cannot be applied.
				if (dunUtil.IsDarknessFloor(dunManager.Instance.MapManager.FloorParam) && sts_p.m_dark_invlid != 0) {
					SetLogStatusDisable(ref list, seq_p, null);
					return;
				}
				// Re-applying a status the party already has only logs the override message and
				// adds no command.
				if (dst_party.Apply.IsSts(sts)) {
					SetLogOverrideParty(ref list, seq_p, dst_party, sts);
					return;
				}
				if (sts == eStatusTable.SLEEP && dst_party.Apply.IsSts(eStatusTable.AWAKE)) {
					SetLogStatusDisable(ref list, seq_p, null);
					return;
				}
				// 耐性きた
				if (UnityEngine.Random.Range (0, 100) < dst_party.GetAnt(SeqType2AntType(seq_p.m_type))) {
					SetLogStatusDisable(ref list, seq_p, null);
					return;
				}
				
				// 該当パーティが40%以下の場合は、その状態にしない
				int on_cnt = 0;
				foreach(dunCalcMember info in dst_members) {
					if (!DrawingStatus(seq_p, src_member, dst_party, info)) {
						continue;
					}
					on_cnt++;
				}
				
				// The status lands only if more than 40 percent of targets pass DrawingStatus.
				// Five targets need at least 3, because 5 × 0.4 = 2 and 2 passes still fail.
				if (dst_members.Count * 0.4f >= on_cnt) {
					SetLogStatusDisable(ref list, seq_p, null);
					return;
				}
			} else {
				if (!dst_party.Apply.IsSts(sts)) {
					SetLogStatusDisable(ref list, seq_p, null);
					return;
				}
			}

			list.Add(new dunCalcCommand_EFFECT(-1, seq_p.m_dstEffect, false));
			// The turn count is rolled once. FORMIDABLE_HALF halves it on bosses with integer
			// division, so 5 becomes 2 and 1 stays 1.
			int dice	= dunUtil.Dice(seq_p.m_turnDicePlane,seq_p.m_turnDiceCnt,seq_p.m_turnDiceAdd);
			if (seq_p.m_exception == eSequenceTable_Exception.FORMIDABLE_HALF && dst_party.IsBoss) {
				if (dice >= 2) {
					dice /= 2;
				}
			}
			list.Add(new dunCalcCommand_STATUS(-1,ApplyKey,sts,dice, seq_p.m_mutType,is_positive, seq_p.m_voidable));
			// Counted for achievements after both setting and resetting.
			StatusChangeCount(seq_p, dst_party);
		
		// 個体対象
		} else if (sts_p.m_target == eStatusTable_Target.UNIT) {
			// Stays true only while no member has produced a command or a log line; if it is still
			// true at the end, Calc emits one forced log.
			bool is_disable	= true;
			foreach (dunCalcMember dst_member in dst_members) {
				// A failed roll skips only this member. If SetLogStatusDisable suppresses the log
				// for it, is_disable is not cleared.
				if (UnityEngine.Random.Range (0, 100) >= success_per) {
					if (SetLogStatusDisable(ref list, seq_p, dst_member)) {
						is_disable	= false;
					}
					continue;
				}

				bool is_positive	= (seq_p.m_category != eSequenceTable_Category.STS_RESET);
				if (is_positive) {
					// 既にかかっている場合
					if (dst_member.member.Apply.IsSts (sts)) {
						SetLogOverridePerson (ref list, seq_p, dst_member, sts);
						is_disable	= false;
						continue;
                    
					// 効果範囲内か
					} else if (!DrawingStatus (seq_p, src_member, dst_party, dst_member)) {
						if (SetLogStatusDisable (ref list, seq_p, dst_member)) {
							is_disable	= false;
						}
						continue;
						
					// 状態異常耐性
					} else if (UnityEngine.Random.Range (0, 100) < dst_member.member.GetAnt (SeqType2AntType (seq_p.m_type), dunOpePartyMember.MUTUAL_FLAG.NULL)) {
						if (SetLogStatusDisable(ref list, seq_p, dst_member)) {
							is_disable	= false;
						}
						continue;
					}
				} else {
					if (!dst_member.member.Apply.IsSts (sts)) {
						if (SetLogStatusDisable(ref list, seq_p, dst_member)) {
							is_disable	= false;
						}
						continue;
					}
				}
				
				list.Add(new dunCalcCommand_EFFECT(dst_member.member.NowPos, seq_p.m_dstEffect, false));
				int dice	= dunUtil.Dice(seq_p.m_turnDicePlane,seq_p.m_turnDiceCnt,seq_p.m_turnDiceAdd);
				if (seq_p.m_exception == eSequenceTable_Exception.FORMIDABLE_HALF && dst_party.IsBoss) {
					if (dice >= 2) {
						dice /= 2;
					}
				}
				list.Add(new dunCalcCommand_STATUS(dst_member.member.NowPos,ApplyKey,sts,dice, seq_p.m_mutType,is_positive, seq_p.m_voidable));
				StatusChangeCount(seq_p, dst_party);
				
				is_disable	= false;
			}
			
			// 対象が0の場合はログを表示必須
			if (is_disable) {
				IsLogDisable	= true;
			}
		
		} else {
			Debug.LogWarning(string.Format("invalid status target={0}", sts_p.m_target));
		}
	}
	
	// 状態異常が効果範囲内かどうか
	private static bool DrawingStatus(MvTable_SequenceTable.Param seq_p, dunCalcMember src_member, dunOpeParty dst_party, dunCalcMember dst_member)
	{
		// Decides whether a status may land on one target by drawing rolls in order: boss
		// exceptions, class resistance, the specific status resistance, fortune, then the level
		// comparison. Each call draws fresh rolls, so two calls for one target can disagree.
		if (dst_member == null) {
			return false;
		}
		
		if (seq_p.m_exception == eSequenceTable_Exception.FORMIDABLE) {
			if (dst_party.IsBoss) {
				return false;
			}
		} else if (seq_p.m_exception == eSequenceTable_Exception.FORMIDABLE_HALF) {
			if (dst_party.IsBoss && UnityEngine.Random.Range(0,100) >= 50) {
				return false;
			}

		}

		bool is_mem	= false;
		// Casts on the caster's own party skip class resistance.
		if (src_member != null && src_member.party != null && src_member.party == dst_party) {
			is_mem	= true;
		}

		// 特殊耐性
		if (!is_mem) {
			switch (mode) {
			case MODE.MAGICIAN:
				if (UnityEngine.Random.Range(0,100) <= dst_member.GetResist(dunCalcMember.RESIST.MAGICIAN)) {
					return false;
				}
				break;
			case MODE.PRIEST:
				if (UnityEngine.Random.Range(0,100) <= dst_member.GetResist(dunCalcMember.RESIST.PRIEST)) {
					return false;
				}
				break;
			}
		}

		int sts = SeqType2StsType(seq_p.m_type);
		if (sts == eStatusTable.POISON) {
			// Status resistances use "roll at or below the resist", so a resist of 0 still blocks
			// one roll in 100.
			if (UnityEngine.Random.Range(0,100) <= dst_member.GetResist(dunCalcMember.RESIST.POISON)) {
				return false;
			}
		} else if (sts == eStatusTable.STONE) {
			if (UnityEngine.Random.Range(0,100) <= dst_member.GetResist(dunCalcMember.RESIST.STONE)) {
				return false;
			}
		} else if (sts == eStatusTable.DECLINE) {
			if (UnityEngine.Random.Range(0,100) <= dst_member.GetResist(dunCalcMember.RESIST.DECLINE)) {
				return false;
			}
		} else if (sts == eStatusTable.PARALYSIS) {
			if (UnityEngine.Random.Range(0,100) <= dst_member.GetResist(dunCalcMember.RESIST.PARALYSIS)) {
				return false;
			}
		} else if (sts == eStatusTable.SLEEP) {
			if (UnityEngine.Random.Range(0,100) <= dst_member.GetResist(dunCalcMember.RESIST.SLEEP)) {
				return false;
			}
		} else if (sts == eStatusTable.SILENCE) {
			if (UnityEngine.Random.Range(0,100) <= dst_member.GetResist(dunCalcMember.RESIST.SILENCE)) {
				return false;
			}
		} else if (sts == eStatusTable.ANOXIA) {
			if (UnityEngine.Random.Range(0,100) <= dst_member.GetResist(dunCalcMember.RESIST.ANOXIA)) {
				return false;
			}
		}

		// A passed fortune check on a player member blocks the status.
		if (seq_p.m_fotuneType != eSequenceTable_Fortune.NULL && dst_party as dunOpePartyPlayer) {
			gdUserDataParty.PartyInfo			party_active	= gdUserData.Instance.Party.ActiveParty;
			gdCharacter							dst_chara		= gdUserData.Instance.Character.Character[party_active.CharaId[dst_member.member.DefPos]];
			
			if(dunUtil.FortuneCheck(dst_chara,seq_p.m_fotuneType)){
				return false;
			}
		}

		// Gimmicks skip the level comparison, so only the rolls above can block them.
		if (mode == MODE.GIMMICK) {
			return true;
		}

        int src_fac	= (src_member != null)? src_member.GetFacLevel() : 0;
		if (sts == eStatusTable.SLEEP) {
			return DrawingStatusFunc(dst_member.GetFacLevel() - src_fac,
			                         50,
			                         dst_member.GetWeak(dunCalcMember.WEAK.SLEEP)? 100 : 0,
			                         94
			);

		} else if (sts == eStatusTable.SILENCE) {
			// Silence uses fail base 59 when the target's level is below the caster's and 40
			// otherwise. For a target at 3 against a caster at 5: 5 × −2 + 59 = 49, so the chance
			// is 94 − 49 = 45 percent.
			return DrawingStatusFunc(dst_member.GetFacLevel() - src_fac,
			                         ((dst_member.GetFacLevel() - src_fac) < 0)? 59 : 40,
					                 	dst_member.GetWeak(dunCalcMember.WEAK.SILENCE)? 100 : 0,
					                 	94
			                         );

		} else if (sts == eStatusTable.POISON) {
			return DrawingStatusFunc(dst_member.GetFacLevel() - src_fac,
			                         50,
			                         dst_member.GetWeak(dunCalcMember.WEAK.POISON)? 100 : 0,
			                         94
			);

		} else if (sts == eStatusTable.PARALYSIS) {
			return DrawingStatusFunc(dst_member.GetFacLevel() - src_fac,
			                         50,
			                         dst_member.GetWeak(dunCalcMember.WEAK.PARALYSIS)? 100 : 0,
			                         94
			);
		} else if (sts == eStatusTable.STONE) {
			return DrawingStatusFunc(dst_member.GetFacLevel() - src_fac,
			                         50,
			                         dst_member.GetWeak(dunCalcMember.WEAK.STONE)? 100 : 0,
			                         94
			);
		} else if (sts == eStatusTable.ANOXIA) {
			return DrawingStatusFunc(dst_member.GetFacLevel() - src_fac,
			                         50,
			                         dst_member.GetWeak(dunCalcMember.WEAK.ANOXIA)? 100 : 0,
			                         94
			);
		}
		// Statuses without a level rule always land once the earlier rolls pass.
		return true;
	}
	
	/// <summary>
	/// The fail rate is 5 per level of difference plus the base, minus the weakness bonus, clamped
	/// to 0 to success_limit. The success chance is success_limit minus the fail rate, raised to
	/// the table minimum. With diff 2, base 50 and limit 94, the fail is 60 and the chance 34
	/// percent; a weakness drops the fail to 0 and raises the chance to 94.
	/// </summary>
	private static bool DrawingStatusFunc(int diff_lv, int fail_base, int weak_bonus, int success_limit) {
		int per_fail = 5 * diff_lv + fail_base - weak_bonus;
		
		per_fail	= Mathf.Clamp(per_fail, 0, success_limit);
        Debug.Log(string.Format("★★★★★diff_lv={0},weak_bonus={1},fail_base={2},per_fail={3},success_limit={4}", diff_lv, weak_bonus, fail_base, per_fail, success_limit));
        return UnityEngine.Random.Range(0, 100) < Mathf.Clamp(success_limit - per_fail, gdTableHolder.Instance.ConstTable.STATUS_CALC_SUCCESS_MIN, success_limit);
	}

	private static void Calc_ITEMJUDGE(ref List<dunCalcCommand> list,MvTable_SequenceTable.Param seq_p,dunOpeParty dst_party,List<dunCalcMember> dst_members, int success_per, int slot)
	{
		if (UnityEngine.Random.Range (0, 100) >= success_per) {
			gdUserData.Instance.Common.ItemInfo.RemoveCarryLocal(slot);
			return;
		}

        list.Add(new dunCalcCommand_ITEMJUDGE(gdUserData.Instance.Common.ItemInfo.m_carry[slot].m_itemId));
	}

	/// <summary>
	/// 召喚
	/// </summary>
	private static void Calc_SUMMON(ref List<dunCalcCommand> list,MvTable_SequenceTable.Param seq_p,dunOpeParty dst_party,List<dunCalcMember> dst_members, int success_per)
	{
		// The effect is queued before the roll, so it plays even when the summon fails.
		list.Add(new dunCalcCommand_EFFECT(-1, seq_p.m_dstEffect, false));
        if (UnityEngine.Random.Range(0,100) >= success_per) {
            return;
        }
		list.Add(new dunCalcCommand_SUMMON(seq_p));
		list.Add(new dunCalcCommand_LOG(dunUtil.GetDlString(eStringDownloadTable.DUNLog_EnemyCongregate), false));
	}

	/// <summary>
	/// 魔法の帰還
	/// </summary>
	private static void Calc_RETURN(ref List<dunCalcCommand> list,MvTable_SequenceTable.Param seq_p,dunOpeParty dst_party,List<dunCalcMember> dst_members, int success_per)
	{
        if (UnityEngine.Random.Range(0,100) >= success_per) {
			return;
		}

		// A positive m_paramDiceAdd selects SHAQ; zero or less selects NORMAL.
		dunCalcCommand_RETURN.TYPE	type	= ((seq_p.m_paramDiceAdd > 0)? dunCalcCommand_RETURN.TYPE.SHAQ : dunCalcCommand_RETURN.TYPE.NORMAL);
Debug.Log(type);
		list.Add(new dunCalcCommand_RETURN(type));
	}
	
	/// <summary>
	/// テレポート
	/// </summary>
	private static void Calc_TELEPORT(ref List<dunCalcCommand> list,MvTable_SequenceTable.Param seq_p,dunOpeParty dst_party,List<dunCalcMember> dst_members, int success_per)
	{
		if (UnityEngine.Random.Range(0,100) >= success_per) {
			return;
		}

		list.Add(new dunCalcCommand_EFFECT(-1, seq_p.m_dstEffect, false));

		// Passes a default-constructed bsPoint.
		list.Add(new dunCalcCommand_TELEPORT(new bsPoint(), false));
		list.Add(new dunCalcCommand_LOG(dunUtil.GetDlString(eStringDownloadTable.DUNLog_Warp), false));
	}
	
	/// <summary>
	/// 落とし穴
	/// </summary>
	private static void Calc_FALL(ref List<dunCalcCommand> list,MvTable_SequenceTable.Param seq_p,dunOpeParty dst_party,List<dunCalcMember> dst_members, int success_per)
	{
		if (UnityEngine.Random.Range(0,100) >= success_per) {
			return;
		}
		
		list.Add(new dunCalcCommand_FALL());
	}
	
	/// <summary>
	/// モンスター抑制or停止
	/// </summary>
	private static void Calc_SPCLEAR(ref List<dunCalcCommand> list,MvTable_SequenceTable.Param seq_p,dunOpeParty dst_party,List<dunCalcMember> dst_members, int success_per)
	{
		// Only ENEMY_UNIT and ENEMY_GROUP targets do anything. In the unit branch, a failed roll
		// stops the remaining members.
		if (seq_p.m_target == eSequenceTable_Target.ENEMY_UNIT) {
			foreach (dunCalcMember dst_member in dst_members) {
				if (UnityEngine.Random.Range (0, 100) >= success_per) {
					return;
				}
				
				list.Add(new dunCalcCommand_SPCLEAR(dst_member.member.NowPos, seq_p.m_target));
			}

		} else if (seq_p.m_target == eSequenceTable_Target.ENEMY_GROUP) {
			if (UnityEngine.Random.Range (0, 100) >= success_per) {
				return;
			}
			
			list.Add(new dunCalcCommand_SPCLEAR(-1, seq_p.m_target));
		}
	}
	
	/// <summary>
	/// 疲労度回復
	/// </summary>
	private static void Calc_ST_RESTORE(ref List<dunCalcCommand> list,MvTable_SequenceTable.Param seq_p,dunOpeParty dst_party,List<dunCalcMember> dst_members, int success_per)
	{
		if (UnityEngine.Random.Range (0, 100) >= success_per) {
			return;
		}
		
		int val		= CalcDice(seq_p);

		list.Add(new dunCalcCommand_STAMINA(0, val, true));
		int nowVal	= gdUserData.Instance.Dungeon.Player.Stamina;
		int maxVal	= gdUserData.Instance.Dungeon.Player.StaminaMax;
		// Compares the stored stamina plus the roll with the maximum. At 40 of 50, a roll of 15
		// picks the full-recovery log and a roll of 10 the normal one.
		if(nowVal+val > maxVal)
		{
			list.Add(new dunCalcCommand_LOG(string.Format(dunUtil.GetDlString(eStringDownloadTable.DUNLog_StaminaRecoveryFull)), false));
		}else{
			list.Add(new dunCalcCommand_LOG(string.Format(dunUtil.GetDlString(eStringDownloadTable.DUNLog_StaminaRecovery)), false));	
		}
	}
	
	/// <summary>
	/// 疲労度ダメージ
	/// </summary>
	private static void Calc_ST_DAMAGE(ref List<dunCalcCommand> list,MvTable_SequenceTable.Param seq_p,dunOpeParty dst_party,List<dunCalcMember> dst_members, int success_per)
	{

        if (UnityEngine.Random.Range(0,100) >= success_per) {
			return;
		}
		
		int val		= CalcDice(seq_p);

		list.Add(new dunCalcCommand_STAMINA(0, -val, true));
		int nowVal	= gdUserData.Instance.Dungeon.Player.Stamina;
		int maxVal	= gdUserData.Instance.Dungeon.Player.StaminaMax;
		list.Add(new dunCalcCommand_LOG(string.Format(dunUtil.GetDlString(eStringDownloadTable.DUNLog_StaminaDamage)), false));
	}

	/// <summary>
	/// 疲労度最大値上昇
	/// </summary>
	private static void Calc_ST_MAXUP(ref List<dunCalcCommand> list,MvTable_SequenceTable.Param seq_p,dunOpeParty dst_party,List<dunCalcMember> dst_members, int success_per)
	{
		if (UnityEngine.Random.Range (0, 100) >= success_per) {
			return;
		}
		
		// Uses the flat m_paramDiceAdd, not a dice roll.
		int	val	= seq_p.m_paramDiceAdd;
		
		list.Add(new dunCalcCommand_STAMINAMAX(0, val));
	}

	/// <summary>
	/// 疲労度最大値減少
	/// </summary>
	private static void Calc_ST_MAXDOWN(ref List<dunCalcCommand> list,MvTable_SequenceTable.Param seq_p,dunOpeParty dst_party,List<dunCalcMember> dst_members, int success_per)
	{
		if (UnityEngine.Random.Range (0, 100) >= success_per) {
			return;
		}
		
		int	val	= seq_p.m_paramDiceAdd;
		
		list.Add(new dunCalcCommand_STAMINAMAX(0, -val));
	}
	
	
	/// <summary>
	/// 盗む
	/// </summary>
	private static void Calc_STEAL(ref List<dunCalcCommand> list,MvTable_SequenceTable.Param seq_p,dunCalcMember src_member,dunOpeParty dst_party,List<dunCalcMember> dst_members, int success_per)
	{
		// The thief is the source side, so src_member and its party must be non-null.
		if (UnityEngine.Random.Range (0, 100) >= success_per) {
			return;
		}
		
		// A party can steal only once.
		if (src_member.party.IsStole) {
			Debug.LogWarning(string.Format("Already Stole Serial={0}", src_member.party.Serial));
			return;
		}
		
		if (seq_p.m_type == eSequenceTable_Type.ITEM) {
			gdUserDataCommon.Item.TYPE	item_t = gdUserDataCommon.Item.TYPE.ITEM;
			int	item_row	= dunManager.Instance.Spawn.StoleItem(src_member.party, ref item_t);
			// Checked again after StoleItem, which receives the party, so the log and commands
			// appear only when the party ends up marked as having stolen.
			if (src_member.party.IsStole) {
				list.Add(new dunCalcCommand_LOG(string.Format(dunUtil.GetDlString(eStringDownloadTable.DUNLog_ItemSteal), src_member.party.GetLogName(src_member.member.NowPos), dunUtil.GetLogItemName(item_row, item_t, false)), false));
				list.Add(new dunCalcCommand_EFFECT(-1, seq_p.m_dstEffect, false));
				list.Add(new dunCalcCommand_STOLE(seq_p.m_type));
			}
			
		} else if (seq_p.m_type == eSequenceTable_Type.GOLD) {
			// Gold can be stolen only by a monster party.
			if (src_member.party as dunOpePartyMonster) {
				int	item_no	= dunManager.Instance.Spawn.StoleMoney(src_member.party as dunOpePartyMonster);
				if (src_member.party.IsStole) {
					list.Add(new dunCalcCommand_LOG(string.Format(dunUtil.GetDlString(eStringDownloadTable.DUNLog_GoldSteal), src_member.party.GetLogName(src_member.member.NowPos), dunUtil.GetLogGold(item_no)), false));
					list.Add(new dunCalcCommand_EFFECT(-1, seq_p.m_dstEffect, false));
					list.Add(new dunCalcCommand_STOLE(seq_p.m_type));
				}
			}
		}
	}

	/// <summary>
	/// 対象を入れ替え
	/// </summary>
	private static void Calc_CASTLING(ref List<dunCalcCommand> list,MvTable_SequenceTable.Param seq_p,dunCalcMember src_member,dunOpeParty dst_party,List<dunCalcMember> dst_members, int success_per)
	{
        if (UnityEngine.Random.Range(0, 100) >= success_per) {
            return;
        }
		list.Add(new dunCalcCommand_EFFECT(-1, seq_p.m_dstEffect, false));
		// The swap is identified by the source party's serial.
		list.Add(new dunCalcCommand_CASTLING(src_member.party.Serial));
	}
	
	/// <summary>
	/// 対象者を絞り込む
	/// </summary>
	public static List<dunCalcMember> GetDstMembers(dunCalcMember src_member,dunOpeParty dst_party, int dst_zone, MvTable_SequenceTable.Param seq_p)
	{
		// Returns an empty list when no target qualifies, a list holding src_member for SELF (even
		// when it is null), or null from the line targets with zone -1. A zone of -1 means no zone
		// was chosen.
		List<dunCalcMember>	mem_list	= new List<dunCalcMember>();

		if (seq_p.m_target == eSequenceTable_Target.SELF) {
			mem_list.Add(src_member);

		} else if (seq_p.m_target == eSequenceTable_Target.SELF_UNIT) {
			dunOpePartyMember			party_mem	= dst_party.GetZoneMember(dst_zone);
			mem_list.Add(new dunCalcMember (dst_party, party_mem.NowPos));

		} else if (seq_p.m_target == eSequenceTable_Target.ENEMY_UNIT) {
			if (dst_zone == -1) {
				List<int>				target_zone	= new List<int>();
				// Only zones 0 to 2 are candidates for a random unit, and only members whose NowHP
				// is not 0.
				for (int k = 0; k < 3; k++){
					dunOpePartyMember	dst_mem	= dst_party.GetZoneMember(k);
					if (dst_mem != null && dst_mem.NowHP != 0) {
						target_zone.Add(k);
					}
				}
				// 対象がいる場合のみランダム
				if (target_zone.Count > 0) {
					int					member_zone	= target_zone[UnityEngine.Random.Range(0, target_zone.Count)];
					dunOpePartyMember	party_mem	= dst_party.GetZoneMember(member_zone);
					mem_list.Add(new dunCalcMember (dst_party, party_mem.NowPos));
				}
			
			} else {
				dunOpePartyMember		member		= dst_party.GetZoneMember(dst_zone);
				mem_list.Add(new dunCalcMember (dst_party, member.NowPos));
			}

		} else if (seq_p.m_target == eSequenceTable_Target.SELECTOR) {
			dunOpePartyMember		member		= dst_party.GetZoneMember(dst_zone);
			mem_list.Add(new dunCalcMember (dst_party, member.NowPos));

		} else if (seq_p.m_target == eSequenceTable_Target.SELF_GROUP ||
		           seq_p.m_target == eSequenceTable_Target.ENEMY_GROUP ||
		           seq_p.m_target == eSequenceTable_Target.ENEMY_ROOM ||
		           seq_p.m_target == eSequenceTable_Target.ENEMY_FLOOR)
        {
			bool is_revival	= (seq_p.m_category == eSequenceTable_Category.REVIVE);

			// Group targets scan zones 0 to 5. Only REVIVE keeps members at 0 HP, so every other
			// category, REVIVE_FULL and AUTO_REVIVE included, never gets them from here.
			for (int k = 0; k < 6; k++){
				dunOpePartyMember	member	= dst_party.GetZoneMember(k);
				if (member == null) { continue; }
				if (!is_revival && member.NowHP == 0) { continue; }
				
				// 同じ人が二回追加されないようにする
				if (mem_list.FindIndex(a => a.member.NowPos == member.NowPos) >= 0) {
					continue;
				}
				mem_list.Add(new dunCalcMember (dst_party, member.NowPos));
			}
		
		} else if (seq_p.m_target == eSequenceTable_Target.ENEMY_LINE_VER) {
			mem_list	= GetDstMemberVertical(dst_party, dst_zone);
		
		} else if (seq_p.m_target == eSequenceTable_Target.ENEMY_LINE_HOR) {
			mem_list	= GetDstMemberHorizone(dst_party, dst_zone);
		
		} else if (seq_p.m_target == eSequenceTable_Target.ENEMY_UNIT_FORTUNE) {
			// Picks one living member at random among those failing the fortune check; a member
			// who passes it cannot be chosen.
			List<dunCalcMember>		list	= new List<dunCalcMember>();
			foreach (dunOpePartyMember member in dst_party.Members) {
				if (member.NowHP <= 0) { continue; }
				
				dunCalcMember	info_tmp	= new dunCalcMember (dst_party, member.NowPos);
				
				if (!dunUtil.FortuneCheck (info_tmp.player, seq_p.m_fotuneType)) {
					list.Add(info_tmp);
				}
			}
			if (list.Count > 0) {
				mem_list.Add(list[UnityEngine.Random.Range(0,list.Count)]);
			}
			
		} else {
			Debug.LogWarning(string.Format("invalid sequence target={0}", seq_p.m_target));
		}
		
		return mem_list;
	}
	
	private static List<dunCalcMember> GetDstMemberVertical(dunOpeParty dst_party,int dst_zone)
	{
		// Zone -1 logs an error and returns null, which the main Calc treats as no targets.
		if (dst_zone == -1) {
			Debug.LogError("dst_zone == -1");
			return null;
		}
		List<dunOpePartyMember>	party_mem_list	= dst_party.GetZoneMemberLineVertical(dst_zone);
		List<dunCalcMember>		dst_member_list	= new List<dunCalcMember>();
		foreach (dunOpePartyMember member in party_mem_list) {
			dst_member_list.Add(new dunCalcMember (dst_party, member.NowPos));
		}
		return dst_member_list;
	}
	
	private static List<dunCalcMember> GetDstMemberHorizone(dunOpeParty dst_party,int dst_zone)
	{
		// Same null result for zone -1 as the vertical version, without the error log.
		if (dst_zone == -1) {
			return null;
		}
		List<dunOpePartyMember>	party_mem_list	= dst_party.GetZoneMemberLineHorizone(dst_zone);
		List<dunCalcMember>		dst_member_list	= new List<dunCalcMember>();
		foreach (dunOpePartyMember member in party_mem_list) {
			dst_member_list.Add(new dunCalcMember (dst_party, member.NowPos));
		}
		return dst_member_list;
	}

    /// <summary>
    /// Maps sequence types to stat revision types one to one, with STR going to MEM_B and GET_EXP
    /// to MEM_E. Unknown types warn and return NULL, and Calc_REV's range checks then decide what
    /// that does.
    /// </summary>
    private static dunOpePartyApplyRev.TYPE SeqType2RevType(int seq_t)
    {
        if (seq_t == eSequenceTable_Type.STR) { return dunOpePartyApplyRev.TYPE.MEM_B; }
        if (seq_t == eSequenceTable_Type.INT) { return dunOpePartyApplyRev.TYPE.INT; }
        if (seq_t == eSequenceTable_Type.PIE) { return dunOpePartyApplyRev.TYPE.PIE; }
        if (seq_t == eSequenceTable_Type.VIT) { return dunOpePartyApplyRev.TYPE.VIT; }
        if (seq_t == eSequenceTable_Type.AGL) { return dunOpePartyApplyRev.TYPE.AGL; }
        if (seq_t == eSequenceTable_Type.LUC) { return dunOpePartyApplyRev.TYPE.LUC; }
        if (seq_t == eSequenceTable_Type.AC_A) { return dunOpePartyApplyRev.TYPE.AC_A; }
        if (seq_t == eSequenceTable_Type.AC_S) { return dunOpePartyApplyRev.TYPE.AC_S; }
        if (seq_t == eSequenceTable_Type.GET_EXP) { return dunOpePartyApplyRev.TYPE.MEM_E; }
        if (seq_t == eSequenceTable_Type.GET_GOLD) { return dunOpePartyApplyRev.TYPE.GOLD; }
        if (seq_t == eSequenceTable_Type.GET_DROP) { return dunOpePartyApplyRev.TYPE.DROP; }
        if (seq_t == eSequenceTable_Type.GET_EXP_STONE) { return dunOpePartyApplyRev.TYPE.EXP_STONE; }
        if (seq_t == eSequenceTable_Type.GET_GOLD_STONE) { return dunOpePartyApplyRev.TYPE.GOLD_STONE; }
        if (seq_t == eSequenceTable_Type.GET_DROP_STONE) { return dunOpePartyApplyRev.TYPE.DROP_STONE; }
        if (seq_t == eSequenceTable_Type.PHY_ATK) { return dunOpePartyApplyRev.TYPE.PHY_ATK; }
        if (seq_t == eSequenceTable_Type.SPE_ATK) { return dunOpePartyApplyRev.TYPE.SPE_ATK; }
        if (seq_t == eSequenceTable_Type.PHY_DEF) { return dunOpePartyApplyRev.TYPE.PHY_DEF; }
        if (seq_t == eSequenceTable_Type.ALL_ATK) { return dunOpePartyApplyRev.TYPE.ALL_ATK; }
        if (seq_t == eSequenceTable_Type.ALL_DMG) { return dunOpePartyApplyRev.TYPE.ALL_DMG; }
        if (seq_t == eSequenceTable_Type.PHY_SELF_DMG) { return dunOpePartyApplyRev.TYPE.PHY_SELF_DMG; }
        if (seq_t == eSequenceTable_Type.PHY_AVO) { return dunOpePartyApplyRev.TYPE.PHY_AVO; }
        if (seq_t == eSequenceTable_Type.CRITICAL) { return dunOpePartyApplyRev.TYPE.CRITICAL; }
        if (seq_t == eSequenceTable_Type.ST_WASTE) { return dunOpePartyApplyRev.TYPE.ST_WASTE; }
        if (seq_t == eSequenceTable_Type.ARROW_CRI) { return dunOpePartyApplyRev.TYPE.ARROW_CRI; }
        if (seq_t == eSequenceTable_Type.AUTO_RECOVER) { return dunOpePartyApplyRev.TYPE.AUTO_RECOVER; }
        if (seq_t == eSequenceTable_Type.SPE_AVO_FIRE) { return dunOpePartyApplyRev.TYPE.SPE_AVO_FIRE; }
        if (seq_t == eSequenceTable_Type.SPE_AVO_ICE) { return dunOpePartyApplyRev.TYPE.SPE_AVO_ICE; }
        if (seq_t == eSequenceTable_Type.SPE_AVO_THUNDER) { return dunOpePartyApplyRev.TYPE.SPE_AVO_THUNDER; }
        if (seq_t == eSequenceTable_Type.SPE_AVO_LIGHT) { return dunOpePartyApplyRev.TYPE.SPE_AVO_LIGHT; }
        if (seq_t == eSequenceTable_Type.SPE_AVO_DARK) { return dunOpePartyApplyRev.TYPE.SPE_AVO_DARK; }
        if (seq_t == eSequenceTable_Type.SPE_RECOVER) { return dunOpePartyApplyRev.TYPE.SPE_RECOVER; }
        if (seq_t == eSequenceTable_Type.SPE_ATK_FIRE) { return dunOpePartyApplyRev.TYPE.SPE_ATK_FIRE; }
        if (seq_t == eSequenceTable_Type.SPE_ATK_ICE) { return dunOpePartyApplyRev.TYPE.SPE_ATK_ICE; }
        if (seq_t == eSequenceTable_Type.SPE_ATK_THUNER) { return dunOpePartyApplyRev.TYPE.SPE_ATK_THUNDER; }
        if (seq_t == eSequenceTable_Type.SPE_ATK_LIGHT) { return dunOpePartyApplyRev.TYPE.SPE_ATK_LIGHT; }
        if (seq_t == eSequenceTable_Type.SPE_ATK_DARK) { return dunOpePartyApplyRev.TYPE.SPE_ATK_DARK; }
        if (seq_t == eSequenceTable_Type.SPE_DMG_FIRE) { return dunOpePartyApplyRev.TYPE.SPE_DMG_FIRE; }
        if (seq_t == eSequenceTable_Type.SPE_DMG_ICE) { return dunOpePartyApplyRev.TYPE.SPE_DMG_ICE; }
        if (seq_t == eSequenceTable_Type.SPE_DMG_THUNER) { return dunOpePartyApplyRev.TYPE.SPE_DMG_THUNDER; }
        if (seq_t == eSequenceTable_Type.SPE_DMG_LIGHT) { return dunOpePartyApplyRev.TYPE.SPE_DMG_LIGHT; }
        if (seq_t == eSequenceTable_Type.SPE_DMG_DARK) { return dunOpePartyApplyRev.TYPE.SPE_DMG_DARK; }
        if (seq_t == eSequenceTable_Type.ENE_AVO_FIG) { return dunOpePartyApplyRev.TYPE.ENE_AVO_FIG; }
        if (seq_t == eSequenceTable_Type.ENE_AVO_MAG) { return dunOpePartyApplyRev.TYPE.ENE_AVO_MAG; }
        if (seq_t == eSequenceTable_Type.ENE_AVO_PRI) { return dunOpePartyApplyRev.TYPE.ENE_AVO_PRI; }
        if (seq_t == eSequenceTable_Type.ENE_AVO_THI) { return dunOpePartyApplyRev.TYPE.ENE_AVO_THI; }
        if (seq_t == eSequenceTable_Type.ENE_AVO_GIA) { return dunOpePartyApplyRev.TYPE.ENE_AVO_GIA; }
        if (seq_t == eSequenceTable_Type.ENE_AVO_MID) { return dunOpePartyApplyRev.TYPE.ENE_AVO_MID; }
        if (seq_t == eSequenceTable_Type.ENE_AVO_MIT) { return dunOpePartyApplyRev.TYPE.ENE_AVO_MIT; }
        if (seq_t == eSequenceTable_Type.ENE_AVO_DRA) { return dunOpePartyApplyRev.TYPE.ENE_AVO_DRA; }
        if (seq_t == eSequenceTable_Type.ENE_AVO_ANI) { return dunOpePartyApplyRev.TYPE.ENE_AVO_ANI; }
        if (seq_t == eSequenceTable_Type.ENE_AVO_LYC) { return dunOpePartyApplyRev.TYPE.ENE_AVO_LYC; }
        if (seq_t == eSequenceTable_Type.ENE_AVO_UND) { return dunOpePartyApplyRev.TYPE.ENE_AVO_UND; }
        if (seq_t == eSequenceTable_Type.ENE_AVO_DEM) { return dunOpePartyApplyRev.TYPE.ENE_AVO_DEM; }
        if (seq_t == eSequenceTable_Type.ENE_AVO_INC) { return dunOpePartyApplyRev.TYPE.ENE_AVO_INC; }
        if (seq_t == eSequenceTable_Type.ENE_AVO_ENC) { return dunOpePartyApplyRev.TYPE.ENE_AVO_ENC; }
        if (seq_t == eSequenceTable_Type.ENE_CRI_FIG) { return dunOpePartyApplyRev.TYPE.ENE_CRI_FIG; }
        if (seq_t == eSequenceTable_Type.ENE_CRI_MAG) { return dunOpePartyApplyRev.TYPE.ENE_CRI_MAG; }
        if (seq_t == eSequenceTable_Type.ENE_CRI_PRI) { return dunOpePartyApplyRev.TYPE.ENE_CRI_PRI; }
        if (seq_t == eSequenceTable_Type.ENE_CRI_THI) { return dunOpePartyApplyRev.TYPE.ENE_CRI_THI; }
        if (seq_t == eSequenceTable_Type.ENE_CRI_GIA) { return dunOpePartyApplyRev.TYPE.ENE_CRI_GIA; }
        if (seq_t == eSequenceTable_Type.ENE_CRI_MID) { return dunOpePartyApplyRev.TYPE.ENE_CRI_MID; }
        if (seq_t == eSequenceTable_Type.ENE_CRI_MIT) { return dunOpePartyApplyRev.TYPE.ENE_CRI_MIT; }
        if (seq_t == eSequenceTable_Type.ENE_CRI_DRA) { return dunOpePartyApplyRev.TYPE.ENE_CRI_DRA; }
        if (seq_t == eSequenceTable_Type.ENE_CRI_ANI) { return dunOpePartyApplyRev.TYPE.ENE_CRI_ANI; }
        if (seq_t == eSequenceTable_Type.ENE_CRI_LYC) { return dunOpePartyApplyRev.TYPE.ENE_CRI_LYC; }
        if (seq_t == eSequenceTable_Type.ENE_CRI_UND) { return dunOpePartyApplyRev.TYPE.ENE_CRI_UND; }
        if (seq_t == eSequenceTable_Type.ENE_CRI_DEM) { return dunOpePartyApplyRev.TYPE.ENE_CRI_DEM; }
        if (seq_t == eSequenceTable_Type.ENE_CRI_INC) { return dunOpePartyApplyRev.TYPE.ENE_CRI_INC; }
        if (seq_t == eSequenceTable_Type.ENE_CRI_ENC) { return dunOpePartyApplyRev.TYPE.ENE_CRI_ENC; }
        if (seq_t == eSequenceTable_Type.ENE_ATK_FIG) { return dunOpePartyApplyRev.TYPE.ENE_ATK_FIG; }
        if (seq_t == eSequenceTable_Type.ENE_ATK_MAG) { return dunOpePartyApplyRev.TYPE.ENE_ATK_MAG; }
        if (seq_t == eSequenceTable_Type.ENE_ATK_PRI) { return dunOpePartyApplyRev.TYPE.ENE_ATK_PRI; }
        if (seq_t == eSequenceTable_Type.ENE_ATK_THI) { return dunOpePartyApplyRev.TYPE.ENE_ATK_THI; }
        if (seq_t == eSequenceTable_Type.ENE_ATK_GIA) { return dunOpePartyApplyRev.TYPE.ENE_ATK_GIA; }
        if (seq_t == eSequenceTable_Type.ENE_ATK_MID) { return dunOpePartyApplyRev.TYPE.ENE_ATK_MID; }
        if (seq_t == eSequenceTable_Type.ENE_ATK_MIT) { return dunOpePartyApplyRev.TYPE.ENE_ATK_MIT; }
        if (seq_t == eSequenceTable_Type.ENE_ATK_DRA) { return dunOpePartyApplyRev.TYPE.ENE_ATK_DRA; }
        if (seq_t == eSequenceTable_Type.ENE_ATK_ANI) { return dunOpePartyApplyRev.TYPE.ENE_ATK_ANI; }
        if (seq_t == eSequenceTable_Type.ENE_ATK_LYC) { return dunOpePartyApplyRev.TYPE.ENE_ATK_LYC; }
        if (seq_t == eSequenceTable_Type.ENE_ATK_UND) { return dunOpePartyApplyRev.TYPE.ENE_ATK_UND; }
        if (seq_t == eSequenceTable_Type.ENE_ATK_DEM) { return dunOpePartyApplyRev.TYPE.ENE_ATK_DEM; }
        if (seq_t == eSequenceTable_Type.ENE_ATK_INC) { return dunOpePartyApplyRev.TYPE.ENE_ATK_INC; }
        if (seq_t == eSequenceTable_Type.ENE_ATK_ENC) { return dunOpePartyApplyRev.TYPE.ENE_ATK_ENC; }
		
		Debug.LogWarning(string.Format("invalid sequence type={0}", seq_t));
        return dunOpePartyApplyRev.TYPE.NULL;
    }

    /// <summary>
    /// The death and dying types fold into the LIGHT or DARK resistance, and BREATH_SEALED maps to
    /// ANOXIA. Unknown types warn and give NULL. Used by Calc_ANT and by the party and member
    /// resistance rolls in Calc_STS.
    /// </summary>
    private static dunOpePartyApplyAnt.TYPE SeqType2AntType(int seq_t)
    {
        if (seq_t == eSequenceTable_Type.POISON) { return dunOpePartyApplyAnt.TYPE.MEM_B; }
        if (seq_t == eSequenceTable_Type.PARALYSIS) { return dunOpePartyApplyAnt.TYPE.PARALYSIS; }
        if (seq_t == eSequenceTable_Type.STONE) { return dunOpePartyApplyAnt.TYPE.STONE; }
        if (seq_t == eSequenceTable_Type.DECLINE) { return dunOpePartyApplyAnt.TYPE.DECLINE; }
        if (seq_t == eSequenceTable_Type.FIRE) { return dunOpePartyApplyAnt.TYPE.FIRE; }
        if (seq_t == eSequenceTable_Type.ICE) { return dunOpePartyApplyAnt.TYPE.ICE; }
        if (seq_t == eSequenceTable_Type.THUNDER) { return dunOpePartyApplyAnt.TYPE.THUNDER; }
        if (seq_t == eSequenceTable_Type.LIGHT) { return dunOpePartyApplyAnt.TYPE.LIGHT; }
        if (seq_t == eSequenceTable_Type.LIGHT_DEATH) { return dunOpePartyApplyAnt.TYPE.LIGHT; }
        if (seq_t == eSequenceTable_Type.LIGHT_DYING) { return dunOpePartyApplyAnt.TYPE.LIGHT; }
        if (seq_t == eSequenceTable_Type.DARK) { return dunOpePartyApplyAnt.TYPE.DARK; }
        if (seq_t == eSequenceTable_Type.DARK_DEATH) { return dunOpePartyApplyAnt.TYPE.DARK; }
        if (seq_t == eSequenceTable_Type.BREATH_SEALED) { return dunOpePartyApplyAnt.TYPE.ANOXIA; }
        if (seq_t == eSequenceTable_Type.SLOW) { return dunOpePartyApplyAnt.TYPE.MEM_E; }
        if (seq_t == eSequenceTable_Type.SLEEP) { return dunOpePartyApplyAnt.TYPE.SLEEP; }
        if (seq_t == eSequenceTable_Type.SILENCE) { return dunOpePartyApplyAnt.TYPE.SILENCE; }
        if (seq_t == eSequenceTable_Type.WEAK) { return dunOpePartyApplyAnt.TYPE.WEAK; }
        if (seq_t == eSequenceTable_Type.DRAGON) { return dunOpePartyApplyAnt.TYPE.DRAGON; }
        if (seq_t == eSequenceTable_Type.WASTE) { return dunOpePartyApplyAnt.TYPE.WASTE; }

        Debug.LogWarning(string.Format("invalid sequence type={0}", seq_t));
        return dunOpePartyApplyAnt.TYPE.NULL;
    }

    /// <summary>
    /// Public; also used by DrawingStatus, StatusChangeCount and SetLogStatusDisable. Types without
    /// a status warn and give eStatusTable.NULL.
    /// </summary>
    public static int SeqType2StsType(int seq_t)
    {
        if (seq_t == eSequenceTable_Type.SLEEP) { return eStatusTable.SLEEP; }
        if (seq_t == eSequenceTable_Type.PARALYSIS) { return eStatusTable.PARALYSIS; }
        if (seq_t == eSequenceTable_Type.POISON) { return eStatusTable.POISON; }
        if (seq_t == eSequenceTable_Type.STONE) { return eStatusTable.STONE; }
        if (seq_t == eSequenceTable_Type.DEAD) { return eStatusTable.DEAD; }
        if (seq_t == eSequenceTable_Type.ASH) { return eStatusTable.ASH; }
        if (seq_t == eSequenceTable_Type.EXTINCT) { return eStatusTable.EXTINCT; }
        if (seq_t == eSequenceTable_Type.DECLINE) { return eStatusTable.DECLINE; }
        if (seq_t == eSequenceTable_Type.SILENCE) { return eStatusTable.SILENCE; }
        if (seq_t == eSequenceTable_Type.TELL) { return eStatusTable.TELL; }
        if (seq_t == eSequenceTable_Type.FLOAT) { return eStatusTable.FLOAT; }
        if (seq_t == eSequenceTable_Type.LAMP) { return eStatusTable.LAMP; }
        if (seq_t == eSequenceTable_Type.WEAK) { return eStatusTable.WEAK; }
        if (seq_t == eSequenceTable_Type.DRAGON) { return eStatusTable.DRAGON; }
        if (seq_t == eSequenceTable_Type.QUICK) { return eStatusTable.QUICK; }
        if (seq_t == eSequenceTable_Type.SLOW) { return eStatusTable.SLOW; }
        if (seq_t == eSequenceTable_Type.SURVEY) { return eStatusTable.SURVEY; }
        if (seq_t == eSequenceTable_Type.SEARCH) { return eStatusTable.SEARCH; }
        if (seq_t == eSequenceTable_Type.HAWK_EYE) { return eStatusTable.HAWK_EYE; }
        if (seq_t == eSequenceTable_Type.REINFORCE) { return eStatusTable.REINFORCE; }
        if (seq_t == eSequenceTable_Type.ENDURE) { return eStatusTable.ENDURE; }
        if (seq_t == eSequenceTable_Type.SAVE) { return eStatusTable.SAVE; }
        if (seq_t == eSequenceTable_Type.WASTE) { return eStatusTable.WASTE; }
        if (seq_t == eSequenceTable_Type.WEARINESS) { return eStatusTable.WEARINESS; }
        if (seq_t == eSequenceTable_Type.AWAKE) { return eStatusTable.AWAKE; }
        if (seq_t == eSequenceTable_Type.SECRET) { return eStatusTable.SECRET; }
        if (seq_t == eSequenceTable_Type.BERSERKER) { return eStatusTable.BERSERKER; }
        if (seq_t == eSequenceTable_Type.IRON_WALL) { return eStatusTable.IRON_WALL; }
        if (seq_t == eSequenceTable_Type.IGN_ANTI_FIRE) { return eStatusTable.IGN_ANTI_FIRE; }
        if (seq_t == eSequenceTable_Type.IGN_ANTI_ICE) { return eStatusTable.IGN_ANTI_ICE; }
        if (seq_t == eSequenceTable_Type.IGN_ANTI_THUNER) { return eStatusTable.IGN_ANTI_THUNDER; }
        if (seq_t == eSequenceTable_Type.IGN_ANTI_LIGHT) { return eStatusTable.IGN_ANTI_LIGHT; }
        if (seq_t == eSequenceTable_Type.IGN_ANTI_DARK) { return eStatusTable.IGN_ANTI_DARK; }
        if (seq_t == eSequenceTable_Type.GLUTTONY) { return eStatusTable.GLUTTONY; }
        if (seq_t == eSequenceTable_Type.TWICE) { return eStatusTable.TWICE; }
        if (seq_t == eSequenceTable_Type.DECISION) { return eStatusTable.DECISION; }
        if (seq_t == eSequenceTable_Type.SPELL_WASTE) { return eStatusTable.SPELL_WASTE; }
        if (seq_t == eSequenceTable_Type.OVERCOMP) { return eStatusTable.OVERCOMP; }
        if (seq_t == eSequenceTable_Type.AUTO_REVIVED) { return eStatusTable.AUTO_REVIVED; }
        if (seq_t == eSequenceTable_Type.PHY_HIT) { return eStatusTable.PHY_HIT; }
        if (seq_t == eSequenceTable_Type.ENEMY_SENSOR) { return eStatusTable.ENEMY_SENSOR; }
        if (seq_t == eSequenceTable_Type.ITEM_SENSOR) { return eStatusTable.ITEM_SENSOR; }
        if (seq_t == eSequenceTable_Type.BREATH_SEALED) { return eStatusTable.ANOXIA; }
        if (seq_t == eSequenceTable_Type.AUTO_RECVUP) { return eStatusTable.AUTO_RECVUP; }

        Debug.LogWarning(string.Format("invalid sequence type={0}", seq_t));
        return eStatusTable.NULL;
    }



	/// <summary>
	/// Rolls the effect amount from the entry's param dice fields; turn counts use the separate
	/// m_turnDice fields.
	/// </summary>
	private static int CalcDice(MvTable_SequenceTable.Param seq_p)
	{
		return dunUtil.Dice(seq_p.m_paramDicePlane, seq_p.m_paramDiceCnt, seq_p.m_paramDiceAdd);
	}

    private static void StatusChangeCount(MvTable_SequenceTable.Param seq_p, dunOpeParty target) {
        // Only status changes on the player's party are counted.
        if (!(target is dunOpePartyPlayer)) {
            return;
        }

        int sts = SeqType2StsType(seq_p.m_type);
        int achieve_id = -1;
        // Six statuses have counters; any other status leaves achieve_id at -1 and nothing is
        // counted.
        if (sts == eStatusTable.SLEEP) { achieve_id = eAchievementTable_AchieveType.STATUS_SLEEP; }
        if (sts == eStatusTable.PARALYSIS) { achieve_id = eAchievementTable_AchieveType.STATUS_PARALYZE; }
        if (sts == eStatusTable.POISON) { achieve_id = eAchievementTable_AchieveType.STATUS_POISON; }
        if (sts == eStatusTable.STONE) { achieve_id = eAchievementTable_AchieveType.STATUS_STONE; }
        if (sts == eStatusTable.DECLINE) { achieve_id = eAchievementTable_AchieveType.STATUS_ENEGYDRAIN; }
        if (sts == eStatusTable.SILENCE) { achieve_id = eAchievementTable_AchieveType.STATUS_SILENT; }

        if (achieve_id != -1) {
            gdUserData.Instance.Achieve.AchieveInfo.Inc(achieve_id);
        }
    }

    /// <summary>
    /// 弱点判定
    /// </summary>
    /// <returns></returns>
    private static int GetWeakEffect(dunCalcMember src_member, dunCalcMember dst_member, MvTable_SequenceTable.Param seq_p) {
        // Returns a WEAK_ effect when the target's attribute lists the spell's attribute as a
        // weakness, else eEffBattleTable.NULL.
        int effect_dispNo = eEffBattleTable.NULL;

        // 対象の属性
        int dst_attr = eAttributeTable.NONE;
        if (dst_member.player != null) {
            dst_attr = dst_member.player.potential.attr;
        } else if (dst_member.monster != null) {
            dst_attr = dst_member.monster.m_attribute;
        }

        // 効果表示 for 弱点
        int spell_attr = dunCalcSpell.GetSpellAttr(seq_p);
        MvTable_AttributeTable.Param attr_p = gdTableHolder.Instance.Attribute.Item(dst_attr);
        // m_weakAttr is a bit mask indexed by attribute id; for example, attribute 3 tests the bit
        // with value 8.
        if ( (attr_p.m_weakAttr & (1 << spell_attr)) != 0 ) {
            if (spell_attr == eAttributeTable.FIRE) {			effect_dispNo = eEffBattleTable.WEAK_FIRE;
            } else if (spell_attr == eAttributeTable.ICE) {	effect_dispNo = eEffBattleTable.WEAK_ICE;
            } else if (spell_attr == eAttributeTable.THUNDER) {	effect_dispNo = eEffBattleTable.WEAK_THUNDER;
            } else if (spell_attr == eAttributeTable.LIGHT) {	effect_dispNo = eEffBattleTable.WEAK_LIGHT;
            } else if (spell_attr == eAttributeTable.DARK) {	effect_dispNo = eEffBattleTable.WEAK_DARK;
            }
        }
        return effect_dispNo;
    }

    /// <summary>
    /// 蘇生判定
    /// 蘇生 = 死亡 or 灰 or 消滅
    /// </summary>
    private static void UpdateAchievementRevive(ref List<dunCalcCommand> list, dunOpeParty party, dunCalcMember member, int status, bool is_success, bool is_inc_age = true)
    {
        // Only player parties are tracked; revivals on any other party change nothing.
        if (party is dunOpePartyPlayer)
        {
            MasterConstTbResultProtocol.MASTER_ConstTable table = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable();
            dunOpePartyPlayer dupe_party = party as dunOpePartyPlayer;

            gdUserDataAchievement.Achieve achieve = gdUserData.Instance.Achieve.AchieveInfo;
            gdUserDataParty.PartyInfo party_active = gdUserData.Instance.Party.ActiveParty;
            // The character is found by the member's DefPos in the active party; when there is
            // none, nothing is recorded.
            gdCharacter dst_chara = gdUserData.Instance.Character.Character[party_active.CharaId[member.member.DefPos]];
            if (dst_chara == null)
            {
                return;
            }
            bool is_no_aging = gdUserData.Instance.Common.IsBuffEffectExist(eBuffEffectTable.NO_AGING);

            int old_val_ash = 0;
            // Age is read before any ageing, so the revival record keeps the age from before this
            // revival.
            int old_age = dst_chara.potential.day_old;
            if (is_success)
            {
                int achievement_id = -1;
                // Spell and item modes pick a specific counter, while the ALL counter goes up in
                // every mode.
                bool is_spell = mode == MODE.MAGICIAN || mode == MODE.PRIEST;
                bool is_item = mode == MODE.ITEM_THROW || mode == MODE.ITEM_USE;
                Debug.Log(dunManager.Instance.InputAdapter.ElementType);

                if (status == eStatusTable.DEAD)
                {
                    if (is_spell)
                    {
                        achievement_id = eAchievementTable_AchieveType.REVIVAL_DEAD_SPELL;
                    }

                    if (is_item)
                    {
                        achievement_id = eAchievementTable_AchieveType.REVIVAL_DEAD_ITEM;
                    }

					achieve.Inc (eAchievementTable_AchieveType.REVIVAL_DEAD_ALL);

                    if (dst_chara != null && mode != MODE.SKILL && !is_no_aging && is_inc_age)
                    {
                        MvTable_TreatmentTable.Param treatment = gdTableHolder.Instance.Treatment.Item(eTreatmentTable.DEAD);
                        // Ages the character by DAYS_OF_YEAR times the treatment row's m_age_gold.
                        // This is skipped for skills, while the no-ageing buff is active, or when
                        // the caller passed is_inc_age false.
                        dst_chara.potential.day_old += table.DAYS_OF_YEAR * treatment.m_age_gold;
                    }
                }
                else if (status == eStatusTable.ASH)
                {
                    if (is_spell)
                    {
                        achievement_id = eAchievementTable_AchieveType.REVIVAL_ASH_SPELL;
                    }

                    if (is_item)
                    {
                        achievement_id = eAchievementTable_AchieveType.REVIVAL_ASH_ITEM;
                    }
					achieve.Inc (eAchievementTable_AchieveType.REVIVAL_ASH_ALL);

                    if (dst_chara != null && mode != MODE.SKILL && !is_no_aging && is_inc_age)
                    {
                        MvTable_TreatmentTable.Param treatment = gdTableHolder.Instance.Treatment.Item(eTreatmentTable.ASH);
                        dst_chara.potential.day_old += table.DAYS_OF_YEAR * treatment.m_age_gold;
                    }
                }

                if (achievement_id != -1)
                {
                    achieve.Inc(achievement_id);
                }

                list.Add(new dunCalcCommand_LOG(string.Format(dunUtil.GetDlString(eStringDownloadTable.DUNLog_FigureRevivalDone), party.GetLogName(member.member.NowPos)), false));
            }
            else
            {
                MvTable_StatusTable.Param status_name = gdTableHolder.Instance.Status.Item(status);
                // Records the failed state as a bit mask of the status id; on success the state
                // stays 0.
                old_val_ash = (1 << status);
                list.Add(new dunCalcCommand_LOG(string.Format(dunUtil.GetDlString(eStringDownloadTable.DUNLog_FigureRevivalFail), party.GetLogName(member.member.NowPos), dunUtil.GetLogStatusName(status_name)), false));
                // A DEAD failure only logs and adds no revival record.
                if (status == eStatusTable.DEAD)
                {
                    return;
                }
            }

            // A record is added for each success and for each ASH or EXTINCT failure.
            dunOpePartyPlayer.RevivalResult result = new dunOpePartyPlayer.RevivalResult();
            result.chara_id = dst_chara.id;
            result.old = old_age;
            result.state = old_val_ash;

            // The list is created on first use and then added to on later calls.
            if (dupe_party.RevivalResultList == null)
            {
                dupe_party.RevivalResultList = new List<dunOpePartyPlayer.RevivalResult>();
            }
            dupe_party.RevivalResultList.Add(result);
        }

    }

    private static void UpdateAchievementDefeat(dunCalcMember dst_member,dunCalcMember src_member)
	{
	}

    #region SetLog
	
	/// <summary>
	/// Adds the log saying a member already has the status. It is skipped when the entry chains
	/// another sequence, the status has no name id, or m_isLogDisable is 1.
	/// </summary>
	private static void SetLogOverridePerson(ref System.Collections.Generic.List<dunCalcCommand> list,MvTable_SequenceTable.Param seq_p, dunCalcMember member, int state)
	{
		if (seq_p.m_addSequence != eSequenceTable.NULL) {
			return;
		}
		
		MvTable_StatusTable.Param status_p = gdTableHolder.Instance.Status.Item(state);
		if (status_p.m_nameId == eStringDownloadTable.NULL) {
			return;
		}
		if (seq_p.m_isLogDisable==1) {
			return;
		}

		list.Add(new dunCalcCommand_LOG(string.Format(dunUtil.GetDlString(eStringDownloadTable.DUNLog_StatusOverridePerson), member.party.GetLogName(member.member.NowPos), dunUtil.GetLogStatusName(status_p)), false));
	}
	
	/// <summary>
	/// Party version of the override log, with the same three conditions checked in a different
	/// order.
	/// </summary>
	private static void SetLogOverrideParty(ref System.Collections.Generic.List<dunCalcCommand> list,MvTable_SequenceTable.Param seq_p, dunOpeParty party, int state)
	{
		if (seq_p.m_addSequence != eSequenceTable.NULL) {
			return;
		}
		
		MvTable_StatusTable.Param status_p = gdTableHolder.Instance.Status.Item(state);
		if (seq_p.m_isLogDisable==1) {
			return;
		}

		if (status_p.m_nameId == eStringDownloadTable.NULL) {
			return;
		}
		
		list.Add(new dunCalcCommand_LOG(string.Format(dunUtil.GetDlString(eStringDownloadTable.DUNLog_StatusOverrideParty), dunUtil.GetLogStatusName(status_p)), false));
	}

	/// <summary>
	/// Adds the generic "no effect" log and returns true only if it added it; Calc_STS relies on
	/// that result. It is suppressed for chained entries, WEAPON and SPECIAL modes, and entries
	/// with m_isLogDisable 1. It is also suppressed for targets already at 0 HP or marked to die.
	/// </summary>
	private static bool SetLogStatusDisable(ref List<dunCalcCommand> list,MvTable_SequenceTable.Param seq_p, dunCalcMember member, bool is_force = false)
	{
		if (seq_p.m_addSequence != eSequenceTable.NULL) {
			return false;
		}

	    if (mode == MODE.WEAPON || mode==MODE.SPECIAL) {
            return false;
        }

        if (seq_p.m_isLogDisable == 1)
        {
            return false;
        }
		
		if (member != null) {
			if (member.member.IsDeadReserved) { return false; }
			if (member.member.NowHP <= 0) { return false; }
		}
	
		// For UNIT statuses cast on a whole group, per-member logs are dropped unless forced. A
		// group miss therefore gives at most the one forced log from Calc.
		if (seq_p.m_category == eSequenceTable_Category.STS_SET || seq_p.m_category == eSequenceTable_Category.STS_RESET) {
			int sts	= SeqType2StsType(seq_p.m_type);
			MvTable_StatusTable.Param	sts_p	= gdTableHolder.Instance.Status.Item(sts);
			if (sts_p.m_target == eStatusTable_Target.UNIT) {
				if (seq_p.m_target == eSequenceTable_Target.SELF_GROUP ||
				    seq_p.m_target == eSequenceTable_Target.ENEMY_GROUP) {
					if (!is_force) {
						return false;
					}
				}
			}
		}
		
		list.Add(new dunCalcCommand_LOG(dunUtil.GetDlString(eStringDownloadTable.DUNLog_StatusDisable), false));
		return true;
	}

	#endregion

	/// <summary>
	/// -1 stands for "no source" in HP commands.
	/// </summary>
	public static long	GetChrId(dunCalcMember member)
	{
		if (member == null) { return -1; }
		return member.GetChrId();
	}
	
	/// <summary>
	/// Multiplies an attack affinity by an inverted defence affinity, both in percent. Attack 120
	/// and defence 80 give 1.2 × (200 − 80) / 100 = 1.44, so dice 10 becomes 14. A null member on
	/// either side gives 1.
	/// </summary>
	private static float	ClacAttributeBonus(dunCalcMember src, dunCalcMember dst, int attr)
	{
		if (src != null && dst != null) {
			float atkRate	= dunUtil.AttackAttrAffinity(attr, dst.GetAttribute(), src.member.Apply, dst.member.Apply) * 0.01f;
			float defRate	= (100f - dunUtil.DefenseAttrAffinity(dst.GetAttribute(), attr, src.member.Apply, dst.member.Apply) + 100f) * 0.01f;
			float kekka	= atkRate * defRate;
			return (atkRate * defRate);
		}
		
		return 1;
	}

}
