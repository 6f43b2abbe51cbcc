/*
 * Resolves one physical attack round against a party and turns it into a list of log, effect, HP
 * and status commands. Calc gathers the attackers able to strike from the sending party and the
 * living defenders. For each attacker it picks a target from the weapon's attack type and the
 * attacker's position, then rolls hits with CalcHit, damage with CalcDamage and crits. When a
 * multi-target weapon would overkill its target, Calc steps the attacker index back so the same
 * attacker sends the leftover hits to a second target. Defender HP is tracked on the dunCalcMember
 * entries, and killed defenders leave the target list so later attackers skip them.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

using Table;

public class dunCalcPhysics
{
#region パブリック
	// 攻撃回数算出
	public static int CalcCount(dunCalcMember src,dunCalcMember dst)
	{
		// Attack count is the level divided by the job divisor, plus the job bonus, clamped to
		// 1..10, then raised to the character's own count if that is larger. Example: level 12,
		// divisor 3, bonus 1 gives 12/3+1 = 5; with a character count of 2 the result is 5.
		int lv_atk_cnt = src.GetFacLevel();
		
		int job_sub_bns = src.GetJobAtkCntBonusSub();
		int job_bns = src.GetJobAtkCntBonusAdd();
		
		int ch_atk_cnt = src.GetCharaAtkCount();
		
		int lv = lv_atk_cnt;
		
		// Only the division depends on this check, so a zero divisor leaves the level undivided;
		// the job bonus and the clamp below always apply.
		if( job_sub_bns != 0 )
			lv = lv/job_sub_bns;
				lv += job_bns;
				lv = Mathf.Clamp(lv,1,10);
				
				int ch = ch_atk_cnt;
				
				Debug.Log(string.Format("【Physic】lv_atk_cnt = {0}, ch_atk_cnt = {1}, atk_cnt = {2}", lv, ch, Mathf.Max(lv,ch)));
				
				return Mathf.Max(lv,ch);
	}
	
	// 命中計算
	static int CalcHit(dunCalcMember src,dunCalcMember dst)
	{
		// 攻撃回数
		int count = CalcCount(src,dst);
		
		// Builds the hit threshold, then rolls a d20 once per attack from CalcCount, so the result
		// is a hit count between 0 and that count.
		int lv_atk_cnt = src.GetFacLevel();
		
		int job_sub_hit = src.GetJobAtkHitBonusSub();
		int job_hit = src.GetJobAtkHitBonusAdd();
		
		// ステータスによる補正
		int st_total = src.GetStTotal();
		
		// STR値による命中補正
		int str = src.GetStr();
		
		// ダメージ用AC
		int dmg_ac = dst.GetAvoidAC();
		
		// ★命中力の仕様  α：(プレイヤーレベル/敵に対する命中レベル)+ ｾﾝｷｾｲ補正
		int aim = ( job_sub_hit != 0 ? lv_atk_cnt / job_sub_hit : lv_atk_cnt ) + job_hit;
		// Players get a strength modifier: 16 or more adds str-15 (18 gives +3), 6..15 adds
		// nothing, below 6 subtracts (4 gives -2). Monsters use their own hit value instead.
		int hit_fac = 0;
		if( src.player != null )
		{
			if (16 <= str)
			{
				hit_fac = str - 15;
			}
			else if (6 <= str && str < 16)
			{
				hit_fac = 0;
			}
			else if (str < 6)
			{
				hit_fac = str - 6 ;
			}
		}
		else
		{
			// モンスター側はチャレンジ当たり易さを参照する
			hit_fac = src.GetHit();
		}
		
		// ★ｾﾝｷｾｲ補正 = 力＋ｾﾝｷｾｲ＋賢さ+ステータス補正
		aim += hit_fac + st_total;
		
		dungeon.AddCalculateLog (string.Format ("【Physic】aim = {0}, lv_bns = {1}, hit_fac = {2}, st = {3}", aim, aim - hit_fac - st_total, hit_fac, st_total));
		
		// ★命中の方程式  命中=19-19-α-AC
		int ac = dmg_ac;
		// Threshold example: ac 5, aim 6, bonus 1.0 gives 19-5-6 = 8 inside the clamp, 19-8 = 11,
		// so hit = 11. A higher ac lowers the inner term and so raises the threshold; the
		// multiplied result is clamped to 0..19.
		int hit = (int)Mathf.Clamp ((19 - Mathf.Clamp (19 - ac - aim, 0, 19)) * src.GetHitBonus(dst.GetTargetType()), 0.0f, 19.0f);
		
		dungeon.AddCalculateLog (string.Format ("【Physic】hit = {0}, ac = {1}, aim = {2} bonus = {3}", hit, ac, aim, src.GetHitBonus(dst.GetTargetType())));
		
		int count_hit = 0;
		
		// 攻撃命中判定
		if( src.member.Apply.IsSts(eStatusTable.PHY_HIT) )
		{
			// The PHY_HIT status turns every attack into a hit with no avoidance or dice rolls.
			count_hit = count;
		}
		else
		{
			// Each attack first passes two avoidance rolls. The general one is a percentage; the
			// race one is a fraction scaled to a percentage, so 0.25 means a 25% dodge.
			for( int i = 0; i < count; i++ )
			{
				// 敵全員回避
				if( dst.GetAllAttackAvoidBonus() > 0 && UnityEngine.Random.Range(0,100) < dst.GetAllAttackAvoidBonus() )
				{
					dungeon.AddCalculateLog("特殊回避発動！");
					continue;
				}
				
				// src(攻撃側) の 種族 に対する dst( 攻撃を受ける側) の 種族回避率
				float race_avoid = dst.GetTargetAvoidBonus(src.GetTargetType());
				
				int race_hit = (int)( race_avoid * 100.0f );
				
				if( UnityEngine.Random.Range(0,100) < race_hit )
				{
					dungeon.AddCalculateLog("種族回避発動");
					continue;
				}
				
				// Range(1,21) yields 1..20. A 1 always misses, a 20 always hits, and any other
				// face hits only when strictly below the threshold, so a threshold of 11 hits on
				// 2..10 and on 20.
				int dice = UnityEngine.Random.Range(1,21);
				
				//１Ｄ２０の目が１は必ず失敗
				if(dice == 1)
				{
					continue;
				}
				
				//１Ｄ２０の目が２０は必ず成功、命中率に左右されない
				if(dice == 20)
				{
					count_hit++;
				}
				else if(dice < hit)//計算で得られた命中
				{
					count_hit++;
				}
			}
		}
		
		// In the tutorial a full miss is raised to one hit, so the damage path runs instead of the
		// miss path.
		if( bsSingleton<dunManager>.Instance.IsTutorial )
		{
			if( count_hit == 0 )
			{
				// チュートリアルの時は、空振りではなくミスにしたい
				count_hit += 1;
			}
		}
		
		return count_hit;
	}
	// ダメージ計算
	static int CalcDamage(dunCalcMember src,dunCalcMember dst,int hit,ref bool critical)
	{
		// Damage is the sum of one dice roll per hit, each scaled by the target's damage factor
		// and truncated to int, before the reduction and the multipliers.
		critical = false;
		int damage = 0;
		
		int dice_add = src.GetWeaponDiceAdd();
		//STRがダメージ計算に影響を及ぼす
		//☆ダメージにはSTR補正が常にプラスされるが、命中にはSTRマイナスが考慮される
		int str = src.GetStrBonus();
		int dice_cnt = src.GetWeaponDiceCnt();
		int dice_pln = src.GetWeaponDicePln();
		int dice = dice_add + str;
		
		float resist = dst.GetDamageFactor();
		
		// AC軽減
		float ac = dst.GetReduceAC();
		
		// Bows ignore the weapon's dice settings and always roll with 2 and 2 plus only the
		// strength bonus.
		if( src.GetWeaponParam().m_type == eWeaponTable_Type.BOW )
		{
			dice_cnt = 2;
			dice_pln = 2;
			
			dice = 0 + str;
		}
		
		dungeon.AddCalculateLog (string.Format ("【Physic】dice_cnt = {0}, dice_pln = {1}, dice_add = {2}", dice_cnt, dice_pln, dice));
		
		for( int i = 0; i < hit; i++ )
		{
			damage += (int)( dunUtil.Dice(dice_pln,dice_cnt,dice) * resist );
		}
		
		// 相性補正
		float bonus_atk = src.GetAttackDamageBonus(dst.GetAttribute(),dst.GetTargetType(),src.member.Apply,dst.member.Apply);
		float bonus_def = dst.GetDefenseDamageBonus(src.GetAttribute(),src.GetTargetType(),src.member.Apply,dst.member.Apply);
		
		// 運命加護
		float fate_def = dst.GetFateDefenseDamageBonus(src.GetWeaponId(),src.GetArmorId());
		
		// The reduction is added to the summed damage before all three multipliers apply. Example:
		// damage 20, reduction -4, attack bonus 1.5, other factors 1.0 gives (20-4)*1.5 = 24.
		int final = (int)((damage + ac) * bonus_atk * bonus_def * fate_def);
		
		// With at least one hit the floor is 1, so a hit never shows zero here; with no hits the
		// result can be 0. The cap is 9999.
		final = Mathf.Clamp(final,hit > 0 ? 1 : 0 ,9999);
		
		dungeon.AddCalculateLog (string.Format ("【Physic】damage = {0}, total_dmg = {1}, ac_red = {2}, atk = {3:0.0000}, def = {4:0.0000}, fate = {5:0.0000}", final, damage, ac, bonus_atk, bonus_def, fate_def));
		
		// This crit roll is kept for player attackers; Calc overwrites it for monster attackers
		// and for boss targets.
		critical = IsCritical(src,dst,src.GetCriticalBonus(dst.GetTargetType()));
		
		return final;
	}
#endregion
#region パブリック_標的選択
	// 後列？
	public static bool IsBackRow(int pos)
	{
		// Positions 0-2 are the front row and 3-5 the back row.
		if( 3 <= pos )
		{
			return true;
		}
		else
		{
			return false;
		}
	}
	
	// 指定位置の列にいるメンバーの数を数える
	public static int GetNumMemberInRow(List<dunCalcMember> dmg_member,int pos)
	{
		// Counts how many of the three slots in pos's row hold a member of the list; a list
		// without members in that row gives 0.
		int offset = 0;
		
		if( IsBackRow(pos) )
		{
			offset = 3;
		}
		
		int num = 0;
		
		for( int i = 0; i < 3; i++ ){
			dunCalcMember member = dmg_member.Find((dunCalcMember e)=>{ return i + offset == e.member.NowPos; });
			
			if( member != null )
			{
				num++;
			}
		}
		
		return num;
	}
	
	// 反対の列の位置を取得
	public static int SwapRowPos(int pos)
	{
		// Maps a slot to the same column in the other row, e.g. 1 becomes 4 and 5 becomes 2.
		int offset = pos;
		
		// 前列(0-2)と後列(3-5)を入れ替える
		if( IsBackRow(pos) )
		{
			offset = pos - 3;
		}
		else
		{
			offset = pos + 3;
		}
		
		return offset;
	}
	
	// 標的を絞る
	public static dunCalcMember FindDamegeMember( List< dunCalcMember > dmg_member, int pos )
	{
		// Returns the member standing exactly at pos, or else the nearest member in the same row,
		// or null if that row is empty.
		dunCalcMember NextDmgMember = null;
		
		bool IsTargetEXBack = pos >= 3 ? true : false; //ポジション番号が3以上なら、後列にいます。
		
		// 指定位置のメンバー
		dunCalcMember dmg_member_find = dmg_member.Find( (dunCalcMember e)=>{ return pos == e.member.NowPos; } );
		
		if( dmg_member_find != null )
		{
			NextDmgMember = dmg_member_find;
		}

		if( NextDmgMember == null )
		{
			int offset = IsTargetEXBack ? 3 : 0;
			
			// Starting at 3 lets any in-row distance (0..2) win. The strict comparison keeps the
			// lower slot on ties, so for an empty slot 4 with members at 3 and 5, slot 3 is
			// chosen.
			int near_pos = 3;
			dunCalcMember near_member = null;
			
			for( int i = 0; i < 3; i++ ){
				dunCalcMember member = dmg_member.Find((dunCalcMember e)=>{ return i + offset == e.member.NowPos; });
				
				if( member != null )
				{
					int dist = Math.Abs(member.member.NowPos - pos);
					
					if( dist < near_pos )
					{
						near_pos = dist;
						near_member = member;
					}
				}
			}
			
			if( near_member != null )
			{
				NextDmgMember = near_member;
			}
		}
		
		return NextDmgMember;
	}
#endregion
#region パブリック_物理攻撃
	// 物理攻撃
	public static void Calc(ref List<dunCalcCommand> list,dunOpeParty party)
	{
		// Only a physical reaction event is handled; any other event type leaves the command list
		// untouched.
		dunEventReacPhysic phy = party.RecvEvent as dunEventReacPhysic;
		
		if( phy == null )
		{
			// イレギュラー発生
			return;
		}
		
		// 攻撃した側
		dunOpeParty party_from = bsSingleton<dunManager>.Instance.Holder.FindFromSerial(phy.ActionSerial) as dunOpeParty;
		
		// 攻撃できるメンバーのリスト
		List<dunCalcMember> src_member = new List<dunCalcMember>();
		
		// Counts the defenders still alive; the death effect below uses it to tell when a boss is
		// the last one standing.
		int live_member_cnt = 0;
		
		foreach( dunOpePartyMember target_member in party.Members )
		{
			// その場にいない人
			if( target_member.NowHP <= 0 )
			{
				continue;
			}
			
			live_member_cnt += 1;
		}
		
		
		// 前列にメンバーが１人でもいて、攻撃したいメンバーかどうか
		bool check_all_front_member_paralysis_flag = true;
		// Attackers come from all six slots of the sending party. Back-row members qualify only if
		// their weapon allows back-row attacks, and dead, paralysed or stoned members are skipped.
		// The flag stays true only if nobody qualifies.
		for( int i = 0; i < 6; ++i )
		{
			dunOpePartyMember zone_member = party_from.GetZoneMember(i);
			
			if( zone_member == null )
			{
				continue;
			}
			
			if( i >= 3 )
			{
				Table.MvTable_WeaponTable.Param weaponParam =
					bsSingleton<gdTableHolder>.Instance.Weapon.Item(zone_member.WeaponId);
				
				if( weaponParam.m_isFromBackAtk <= 0 )
				{
					// 後列で、後列からの攻撃フラグがたっていない場合は攻撃できないので、スキップ
					continue;
				}
			}
			
			if( zone_member.NowHP <= 0 )
			{
				continue;
			}
			//マヒ状態をリストから除外
			if( zone_member.Apply.IsSts(eStatusTable.PARALYSIS) ||
			    zone_member.Apply.IsSts(eStatusTable.STONE) )
			{
				continue;
			}
			
			check_all_front_member_paralysis_flag = false;
			
			bool same = false;
			
			// Skips a member already in the list, so a member found through two slots attacks only
			// once.
			foreach( dunCalcMember bb in src_member )
			{
				if( bb.member == zone_member )
				{
					same = true;
					break;
				}
			}
			
			if( same == false )
			{
				src_member.Add( new dunCalcMember(party_from,zone_member.NowPos) );
			}
		}
		// 前列メンバーが生存しているかチェック
		if( check_all_front_member_paralysis_flag == true )
		{
			// プレイヤー側のみ、攻撃できない場合はメッセージを出す
			if( party_from is dunOpePartyPlayer )
			{
				list.Add( new dunCalcCommand_LOG(
					dunUtil.GetDlString( eStringDownloadTable.DUNLog_AllFrontMemberParalysis )
					,false) );
			}
		}
		
		// 標的側のメンバー
		List<dunCalcMember> dmg_member = new List<dunCalcMember>();
		
		// Defenders are the occupied slots with HP other than zero; they form the pool that
		// FindDamegeMember searches and that killed members leave.
		for( int i = 0; i < 6; ++i )
		{
			dunOpePartyMember zone_member = party.GetZoneMember(i);
			
			if( zone_member == null ) continue;
			if( zone_member.NowHP == 0 ) continue;
			
			dmg_member.Add( new dunCalcMember(party,zone_member.NowPos) );
		}
		
		// 誰も残ってない... or 攻撃するひとがいない
		if( src_member.Count == 0 || dmg_member.Count == 0 )
		{
			return;
		}
		
		// Carry-over state for splitting one attacker's hits across targets: recursive marks that
		// the current pass uses the leftover hits, and the two counters hold the leftover hit
		// count and the slot to aim at.
		bool recursive = false; // 再帰しちゃった
		
		int recursive_successive_atk = 0;
		int recursive_successive_target = 0;
		
		// デフォルト１人
		int num_firm_atk = 1;
		
		// num_firm_atk is how many targets the weapon may reach. number_since_firm_atk,
		// is_forward_3 and is_backward_atk choose how a second target is sought, and
		// shift_position aims at the back row.
		bool number_since_firm_atk = true;
		
		bool is_forward_3 = false;
		
		bool is_backward_atk = false;
		
		bool shift_position = false;
		
		dunCalcMember right_3 = null;
		
		dunCalcMember left_3 = null;
		
		// 眠っている時は、2倍攻撃	
		int sleep_hit = (party.Apply.IsSts(eStatusTable.SLEEP)) ? 2 : 1;
		
		bool hit_by_any = false;
		
		List<dunCalcMember> hit_members = new List<dunCalcMember>();
		
		for( int i = 0; i < src_member.Count; i++ )
		{
			// 攻撃側
			dunCalcMember src = src_member[i];
			
			// 攻撃を受けるメンバー
			dunCalcMember dmg = null;
			
			// １回目の攻撃かどうか
			bool is_first_attack = recursive == false;
			
			// 再帰じゃない時は武器で攻撃回数、位置を決める
			if( recursive == false )
			{
				// These settings are recomputed only on a fresh pass, so a carried second pass
				// keeps the previous pass's reduced num_firm_atk.
				Table.MvTable_WeaponTable.Param weaponParam = bsSingleton<gdTableHolder>.Instance.Weapon.Item(src.member.WeaponId);
				
				if( weaponParam.m_atkType == eWeaponTable_AtkType.F_1 )
				{
					num_firm_atk = 1;
					number_since_firm_atk = false;
					
					is_forward_3 = false;
					is_backward_atk = false;
					shift_position = false;
				}
				else if( weaponParam.m_atkType == eWeaponTable_AtkType.F_B_1 )
				{
					num_firm_atk = 2;
					number_since_firm_atk = true;
					
					is_forward_3 = false;
					is_backward_atk = false;
					shift_position = false;
				}
				else if( weaponParam.m_atkType == eWeaponTable_AtkType.F_3 )
				{
					num_firm_atk = 3;
					number_since_firm_atk = false;
					
					is_forward_3 = false;
					is_backward_atk = false;
					shift_position = false;
				}
				else if( weaponParam.m_atkType == eWeaponTable_AtkType.F_B_3 )
				{
					num_firm_atk = 6;
					number_since_firm_atk = true;
					
					is_forward_3 = false;
					is_backward_atk = false;
					shift_position = false;
				}
				else if( weaponParam.m_atkType == eWeaponTable_AtkType.F_3_B_3 )
				{
					num_firm_atk = 6;
					number_since_firm_atk = false;
					
					is_forward_3 = true;
					is_backward_atk = false;
					shift_position = false;
				}
				else if( weaponParam.m_atkType == eWeaponTable_AtkType.B_1 )
				{
					num_firm_atk = 1;
					number_since_firm_atk = false;
					
					is_forward_3 = false;
					is_backward_atk = true;
					shift_position = true;
				}
				else if( weaponParam.m_atkType == eWeaponTable_AtkType.B_F_1 )
				{
					num_firm_atk = 2;
					number_since_firm_atk = true;
					
					is_forward_3 = false;
					is_backward_atk = false;
					shift_position = true;
				}
				else if( weaponParam.m_atkType == eWeaponTable_AtkType.B_3 )
				{
					num_firm_atk = 3;
					number_since_firm_atk = false;
					
					is_forward_3 = false;
					is_backward_atk = true;
					shift_position = true;
				}
				else if( weaponParam.m_atkType == eWeaponTable_AtkType.B_F_3 )
				{
					num_firm_atk = 6;
					number_since_firm_atk = true;
					
					is_forward_3 = false;
					is_backward_atk = false;
					shift_position = true;
				}
				else if( weaponParam.m_atkType == eWeaponTable_AtkType.B_3_F_3 )
				{
					num_firm_atk = 6;
					number_since_firm_atk = false;
					
					is_forward_3 = true;
					is_backward_atk = false;
					shift_position = true;
				}
				else
				{
					num_firm_atk = 1;
					number_since_firm_atk = false;
					
					is_forward_3 = false;
					is_backward_atk = false;
					shift_position = false;
				}
				
				// 基本攻撃
				int tg_pos = 3 - src.member.NowPos - 1;
				
				// 後列から攻撃する？
				if( src.member.NowPos >= 3 )
				{
					int posed = src.member.NowPos - 3;
					
					tg_pos = 3 - posed -1;
				}
				
				if( shift_position == true )
				{
					tg_pos += 3;
				}
				
				// 遡及対象
				dmg = FindDamegeMember(dmg_member,tg_pos);
				
				if( dmg == null )
				{
					// Weapons that can reach the other row try the mirrored slot there, at the
					// cost of one target from num_firm_atk.
					if( number_since_firm_atk || is_forward_3 || is_backward_atk == true )
					{
						// 上記以外で攻撃する場合は反対のターゲットを攻撃する
						int swap = SwapRowPos(tg_pos);
						
						dmg = FindDamegeMember(dmg_member,swap);
						
						// 数を減らす
						num_firm_atk--;
					}
				}
				
				if( dmg == null )
				{
					// それでもだめなら前衛は右側、後衛は左側を見てみる
					
					if( IsBackRow(tg_pos) == true )
					{
						dmg = left_3;
					}
					else
					{
						dmg = right_3;
					}
				}
				
				// 左右まで探しても見つからなかったら、攻撃できないとみなす
				if( dmg == null )
				{
					// An attacker with no target makes no attack, no log and no self damage.
					continue;
				}
			}
			else
			{
				// １体を２回に分けて攻撃しようとしている
				dmg = FindDamegeMember(dmg_member,recursive_successive_target);
				
				// 消滅してしまったら攻撃無し
				if( dmg == null )
				{
					// If the carried target is gone, the leftover hits are dropped and the next
					// attacker starts fresh.
					recursive = false;
					
					continue;
				}
			}
			
			// 攻撃を受けるメンバーをリストに入れる
			if( hit_members.Find((dunCalcMember e)=>{ return e.member == dmg.member; } ) == null )
			{
				hit_members.Add(dmg);
			}
			
			// 過去に死んでいるかどうか
			bool before_dead = dmg.hp <= 0 ? true : false;
			
			//２回に分けて攻撃している場合は２回目の攻撃であり、
			//物理による攻撃数を出さずに直前の攻撃回数を記憶し、それを使用するようにした。
			//※同じ条件からCalcHitを２回行うと実質攻撃回数が半分になる。
			int hit;
			bool critical = false;
			int total;
			
			//一回目の攻撃;
			if (recursive == false)
			{
				hit = CalcHit(src,dmg);
				total = CalcDamage(src,dmg,hit,ref critical) * sleep_hit;
			}
			else
			{
				//２回目の攻撃
				hit = recursive_successive_atk;
				total = CalcDamage(src,dmg,hit,ref critical) * sleep_hit;
			}
			
			// 遡及
			bool recursion = false;
			
			// A second target is considered only when more than one defender remains and the
			// weapon reaches more than one. Three-wide weapons prefer the same row and then the
			// other row; front-and-back weapons prefer the other row and use the same row only
			// when num_firm_atk exceeds 2; other weapons stay in the same row.
			if( dmg_member.Count > 1 && num_firm_atk > 1 )
			{
				bool same_row_member_alive = false;
				
				if( GetNumMemberInRow(dmg_member,dmg.member.NowPos) >= 2 )
				{
					same_row_member_alive = true;
				}
				
				bool swap_row_member_alive = false;
				
				if( GetNumMemberInRow(dmg_member,SwapRowPos(dmg.member.NowPos)) > 0 )
				{
					swap_row_member_alive = true;
				}
				
				if( is_forward_3 == true )
				{
					if( same_row_member_alive == true )
					{
						recursion = true;
						recursive_successive_target = dmg.member.NowPos;
					}
					else if( swap_row_member_alive == true )
					{
						recursion = true;
						recursive_successive_target = SwapRowPos(dmg.member.NowPos);
					}
				}
				else if( number_since_firm_atk == true )
				{
					if( swap_row_member_alive == true )
					{
						recursion = true;
						recursive_successive_target = SwapRowPos(dmg.member.NowPos);
					}
					else if ( same_row_member_alive == true && num_firm_atk > 2 )
					{
						num_firm_atk--;
						
						recursion = true;
						recursive_successive_target = dmg.member.NowPos;
					}
				}
				else
				{
					if( same_row_member_alive == true )
					{
						recursion = true;
						recursive_successive_target = dmg.member.NowPos;
					}
				}
			}
			
			recursive = false;
			if( recursion == true && hit > 0 && num_firm_atk > 1 )
			{
				// cp is the average damage per hit, sleep doubling included. The loop finds the
				// fewest hits that kill. Example: hit 5, total 50, hp 18 gives cp 10; a=2 reaches
				// 20, so 2 hits and 20 damage land here and 3 hits carry over. If no smaller count
				// reaches the HP, nothing is split.
				int cp = total / hit; // レートが高い時は１ヒットのダメージが大きいので容易に倒せてしまう
				
				for( int a = 1; a < hit; ++a )
				{
					if( ( cp * a ) >= dmg.hp )
					{
						// ２回に分ける
						recursive = true;
						
						recursive_successive_atk = hit - a;
						
						hit = a;
						total = ( cp * a );
						
						// 同じ人を攻撃するから 大丈夫 i--
						i--;
						
						// 攻撃回数を減らす
						num_firm_atk--;
						
						break;
					}
				}
			}
			
			// 連携回数を計算
			int atk_cnt = 0;
			
			// atk_cnt is how many follow-up effect rolls the hits earn, capped by the weapon's
			// limit when that limit is non-zero.
			if( hit > 0 )
			{
				Table.MvTable_WeaponTable.Param weaponParam =
					src.GetWeaponParam();
				
				int buf_atk_cnt = weaponParam.m_atkSeqLotMax;
				
				if( buf_atk_cnt != 0 )
				{
					atk_cnt = Mathf.Min( buf_atk_cnt, hit );
				}
				else
				{
					atk_cnt = hit;
				}
			}
			
			//--------------------------------------------------
			// クリティカル表示効果追加
			//--------------------------------------------------
			if( party_from is dunOpePartyMonster )
			{
				// Monster attackers replace the normal crit with the instant-kill entry from their
				// weapon's two sequence slots, if one exists.
				critical = false;
				
				Table.MvTable_WeaponTable.Param weaponParam =
					src.GetWeaponParam();
				
				List<KeyValuePair<int,int>> param = new List<KeyValuePair<int, int> >();
				param.Add( new KeyValuePair<int, int>(weaponParam.m_atkSeq0,weaponParam.m_atkSeqRate0) );
				param.Add( new KeyValuePair<int, int>(weaponParam.m_atkSeq1,weaponParam.m_atkSeqRate1) );
				
				param.RemoveAll( (KeyValuePair<int, int> sq)=>
				                {
					return sq.Key != eSequenceTable.CriticalDeath;
				});
				
				// 即死クリティカルが存在する場合
				if( param.Count > 0 )
				{
					KeyValuePair<int,int> seq_param = param[UnityEngine.Random.Range(0,param.Count)];
					
					// Each earned roll counts atk_cnt down, and the weapon-effect loop later uses
					// whatever count is left.
					while( (--atk_cnt) >= 0 )
					{
						// Range(0,100) gives 0..99, so the roll passes when it is at most the
						// rate, i.e. rate+1 chances in 100.
						if( UnityEngine.Random.Range(0,100) > seq_param.Value )
						{
							continue;
						}
						
						// 敵の「クリティカル回避/確率」見て判断
						if( UnityEngine.Random.Range(0,100) <= dmg.GetResist(dunCalcMember.RESIST.CRITICAL) )
						{
							continue;
						}
						
						// 主人公優遇処理
						if( party is dunOpePartyPlayer )
						{
							// Only a player-side target can receive this crit: a fortune check can
							// block it, then the attacker's level gates it. Example: level 9 skips
							// on 0..39 of 0..49, a 20% pass.
							gdUserDataParty.PartyInfo partyInfo =
								bsSingleton<gdUserData>.Instance.Party.ActiveParty;
							
							gdCharacter tg_chara = bsSingleton<gdUserData>.Instance.Character.Character[partyInfo.CharaId[dmg.member.DefPos]];
							
							// 運命加護「クリティカルダメージ耐性」
							if( dunUtil.FortuneCheck(tg_chara,eSequenceTable_Fortune.VALUE1) )
							{
								continue;
							}
							
							// 攻撃側のレベルが低いほど発生しにくい
							if( UnityEngine.Random.Range(0,50) < 49 - src.GetFacLevel() )
							{
								continue;
							}
							
							critical = true;
							
							break;
						}
					}
				}
			}
			
			// ボスにはクリティカル無効
			if( party.IsBoss )
			{
				critical = false;
			}
			
			if( critical )
			{
				// A crit deals exactly the target's remaining HP.
				total = dmg.hp;
				if( party_from is dunOpePartyPlayer )
				{
					// 実績カウント
					bsSingleton<gdUserData>.Instance.Achieve.AchieveInfo.Inc(
						eAchievementTable_AchieveType.CRITICAL_COUNT );
				}
			}
			
			string atk_type_name = string.Empty;

			if( src.GetAttribute() != eAttributeTable.NONE )
			{
				Table.MvTable_AttributeTable.Param attributeParam =
					bsSingleton<gdTableHolder>.Instance.Attribute.Item(src.GetAttribute());
				
				atk_type_name = dunUtil.GetDlString(attributeParam.m_nameId);
			}
			//物理のとき
			string normal_type = dunUtil.GetDlString(eStringDownloadTable.DUNLog_AttackTypeNormal);
			//テキスト出力個所
			string result_log_0 = 
				string.Format( dunUtil.GetDlString( eStringDownloadTable.DUNLog_BaseAttack ),
				              party_from.GetLogName(src.member.NowPos) ,
				              party.GetLogName(dmg.member.NowPos),
				              dunUtil.GetDlString ( eStringDownloadTable.DUNLog_AttackTypeNormal	)
				              );
			
			string result_log_1;
			
			// Zero hits logs a miss, one hit the single-hit text, and more hits the multi-hit text
			// with the hit count.
			switch( hit )
			{
			case 0:
				result_log_1 = string.Format( dunUtil.GetDlString( eStringDownloadTable.DUNLog_AttackMiss ));
				break;
			case 1:
				result_log_1 = string.Format( dunUtil.GetDlString( eStringDownloadTable.DUNLog_AttackHitSingle ),total,atk_type_name);
				break;
			default:
				result_log_1 = string.Format( dunUtil.GetDlString( eStringDownloadTable.DUNLog_AttackHitMulti ),hit,total,atk_type_name);
				break;
			}
			
			list.Add( new dunCalcCommand_LOG( result_log_0 , false ) );
			
			// クリティカルでない時だけ表示
			if( !critical )
			{
				list.Add( new dunCalcCommand_LOG( result_log_1 , false ) );
			}
			
			// クリティカルの時は結果を表示
			if( critical )
			{
				list.Add( new dunCalcCommand_LOG( string.Format( dunUtil.GetDlString( eStringDownloadTable.DUNLog_DeadCritical ),party.GetLogName(dmg.member.NowPos) ),false ) );
			}
			
			// One hit effect plays normally and one per hit when there are more than 5 hits; a
			// crit plays its effect once.
			if( total > 0 )
			{
				//攻撃をした際のみ、エフェクトと音を再生します。
				int end = 1;
				
				//もし攻撃回数が５回以上であったなら、
				if(hit > 5)
				{
					end = hit;
				}
				
				for( int j = 0; j < end; ++j )
				{
					list.Add( new dunCalcCommand_EFFECT(
						dmg.member.NowPos
						,critical == false ? src.GetWeaponHitEffect(dmg) : eEffBattleTable.HIT_CRITICAL
						,true
						) );
					
					// クリティカルは１回目だけ
					if( critical )
					{
						break;
					}
				}
				
				// 武器のヒットエフェクトからダメージタイプを決める
				int damage_type = 0;
				
				// Elemental hit effects map to damage types 1-5 for the HP command; any other
				// effect gives 0.
				int atk_effect_id = src.GetWeaponHitEffect(dmg);
				
				if( atk_effect_id == eEffBattleTable.WEAK_FIRE )
				{
					damage_type = 1;
				}
				else if( atk_effect_id == eEffBattleTable.WEAK_ICE )
				{
					damage_type = 2;
				}
				else if( atk_effect_id == eEffBattleTable.WEAK_THUNDER )
				{
					damage_type = 3;
				}
				else if( atk_effect_id == eEffBattleTable.WEAK_LIGHT )
				{
					damage_type = 4;
				}
				else if( atk_effect_id == eEffBattleTable.WEAK_DARK )
				{
					damage_type = 5;
				}
				
				//ここでHPの減少を表記
				list.Add( new dunCalcCommand_HP(dmg.member.NowPos,-total,true,damage_type,critical,src.GetChrId() ) );
				
				//武器データ取得
				Table.MvTable_WeaponTable.Param weaponParam2 =
					src.GetWeaponParam();
				
				// 武器追加効果１
				if( weaponParam2.m_type != eWeaponTable_Type.BOW )
				{
					// Non-bow weapons run their follow-up sequences, excluding empty and
					// instant-kill entries. One of the two slots is picked at random and run once
					// for each remaining atk_cnt.
					List<KeyValuePair<int,int>> param = new List<KeyValuePair<int, int> >();
					param.Add( new KeyValuePair<int, int>(weaponParam2.m_atkSeq0,weaponParam2.m_atkSeqRate0) );
					param.Add( new KeyValuePair<int, int>(weaponParam2.m_atkSeq1,weaponParam2.m_atkSeqRate1) );
					
					param.RemoveAll( (KeyValuePair<int, int> sq)=>
					                {
						return sq.Key == eSequenceTable.NULL || sq.Key == eSequenceTable.CriticalDeath;
					});
					
					if( param.Count > 0 )
					{
						KeyValuePair<int,int> seq_param = param[UnityEngine.Random.Range(0,param.Count)];
						while( (--atk_cnt) >= 0 )
						{
							dunCalcSequence.mode = dunCalcSequence.MODE.WEAPON;
							
							dunCalcSequence.Calc(
								ref list
								,src
								,party
								,dmg.member.NowPos
								,bsSingleton<gdTableHolder>.Instance.Sequence.Item(seq_param.Key)
								,seq_param.Value
								,null
								);
						}
					}
				}
				
				// 相手のHPを減らす
				dmg.hp -= total;
				
				// HP is not allowed to drop below the party's limit.
				if( dmg.hp < party.GetHpLimit() )
				{
					dmg.hp = party.GetHpLimit();
				}
				
				if( dmg.hp <= 0 )
				{
					// 死亡演出
					list.Add( new dunCalcCommand_STATUS(dmg.member.NowPos,0x0FFFFFFF,eStatusTable.DEAD
					                                    ,0
					                                    ,0,true,0) );
					
					// 元々HPゼロだった
					if( before_dead )
					{
						string buf = party.GetLogName(dmg.member.NowPos) + "は、すでに死んでいる・・";
						
						list.Add( new dunCalcCommand_LOG( buf, false));
					}
					else
					{
						int str = ( party is dunOpePartyPlayer ) ?
							eStringDownloadTable.DUNLog_DeadPlayer :	// プレイヤーあぼ〜〜ん
								eStringDownloadTable.DUNLog_DeadMonster;	// 敵あぼ〜〜ん
						
						list.Add( new dunCalcCommand_LOG( string.Format( dunUtil.GetDlString( str ), party.GetLogName(dmg.member.NowPos) ), false));
					}
					
					int eff;
					
					if( party is dunOpePartyPlayer )
					{
						eff	= eEffBattleTable.STATUS_DEAD_MEMBER;
					}
					else if( party.IsBoss == true && live_member_cnt <= 1 )
					{
						eff = eEffBattleTable.STATUS_DEAD_BOSS;
					}
					else
					{
						eff = eEffBattleTable.STATUS_DEAD_MONSTER;
					}
					
					// Removal from the defender pool by DefPos stops later attackers and carried
					// passes from targeting a killed member.
					live_member_cnt--;
					
					list.Add( new dunCalcCommand_EFFECT(dmg.member.NowPos,eff,true) );
					
					// ターゲットメンバー削除
					dmg_member.RemoveAll( (dunCalcMember e)=>{ return dmg.member.DefPos == e.member.DefPos; } );
				}
			}
			else if( hit > 0)
			{
				// ダメージ０
				list.Add( new dunCalcCommand_EFFECT(dmg.member.NowPos,eEffBattleTable.HIT_DISABLE,false) );
			}
			else
			{
				// 完全ミス
				src.member.TurnFlag |= dunOpePartyMember.TURN_FLAG.PHYSIC_MISS;
			}
			
			// １回目の攻撃時は攻撃側の自傷ダメージを処理する
			if( is_first_attack )
			{
				// The self-damage rate is a percentage of max HP, taken once per attacker.
				// Example: rate 10 with MaxHP 150 costs 15 HP.
				int dmg_rate = src.member.GetRev(dunOpePartyApplyRev.TYPE.PHY_SELF_DMG,dunOpePartyMember.MUTUAL_FLAG.NULL) ;
				if(dmg_rate > 0)
				{
					dmg_rate = (int)(dmg_rate * 0.01f * src.member.MaxHP);
					src.member.NowHP -= dmg_rate;
					src.party.EventOnHPChangeCall(dmg_rate, src.member.NowPos);
				}
			}
			
			hit_by_any |= hit > 0;
		}
		
		// 標的を表示する
		foreach( dunOpePartyMember member in party.Members )
		{
			if( 0 >= member.NowHP )
				continue;
			
			// Living defenders become detected with 80% chance if targeted this round and 20%
			// otherwise, matched by current slot.
			int occurrence_rate = MEMBER_DETECT_WITHOUT_TARGET;
			
			if( hit_members.Find((dunCalcMember e)=>{ return e.member.NowPos == member.NowPos; } ) != null )
			{
				occurrence_rate = MEMBER_DETECT_TARGET;
			}
			
			if( UnityEngine.Random.Range(0,100) < occurrence_rate && member.Detected == false )
			{
				member.Detected = true;
			}
		}
		
		// 攻撃後の状態異常処理
		party_from.CallbackPhysicsEnd();
		
		// 熟睡２倍でダメージがある場合、起きるようにする
		if( sleep_hit > 1 && hit_by_any == true )
		{
			// すべてのメンバー
			list.Add( new dunCalcCommand_STATUS(-1,0x0FFFFFFF,eStatusTable.SLEEP,0
			                                    ,0,false,0) );
		}
		
		return;
	}

#endregion
#region パブリック_物理全滅時特殊処理
	static string GetString(int id)
	{
		MvTable_StringTable.Param param = bsSingleton<gdTableHolder>.Instance.String.Item(id);
		
		return param.m_strA0;
	}
#endregion
#region パブリック_クリティカル
	// クリティカル計算
	public static bool IsCritical(dunCalcMember src,dunCalcMember dst,int bonus)
	{
		// 強制作動するアイテム or ボーナス
		if( src.IsCriticalFlag() || bonus > 0 )
		{
			// プレイヤー・敵の「クリティカル耐性」見て判断
			int rand = UnityEngine.Random.Range(0,100);
			int value = dst.GetResist(dunCalcMember.RESIST.CRITICAL);
			
			dungeon.AddCalculateLog( string.Format("【Physic】CriRes: value({0}) > rand({1})",value,rand));
			
			if( value >= rand )
			{
				Debug.Log ( string.Format("【Physic】Critical Resist!"));
				return false;
			}
			
			int lv_atk_cnt = src.GetFacLevel();
			
			int src_level = Mathf.Clamp(lv_atk_cnt,0,25);
			float src_rate = ( (float)src_level ) / 50.0f;
			
			int dst_level = Mathf.Clamp(24 - dst.GetLevel(),0,24);
			float dst_rate = dst_level / 35.0f;
			
			int occurrence = Mathf.Clamp( Mathf.RoundToInt( ( src_rate * dst_rate * 100.0f ) ) + bonus ,0,10 );
			
			int rand_0 = UnityEngine.Random.Range(0,100);
			
			dungeon.AddCalculateLog( string.Format("【Physic】Cri1: value({0}) > rand({1})",occurrence,rand_0));
			
			if( occurrence > rand_0 )
			{
				Debug.Log ( string.Format("【Physic】Critical!"));
				return true;
			}
		}
		
		return false;
	}
#endregion
#region プライベート
	/// <summary>
	/// Percent chances used for the detection roll above.
	/// </summary>
	const int MEMBER_DETECT_TARGET = 80;
	const int MEMBER_DETECT_WITHOUT_TARGET = 20;
#endregion
}
