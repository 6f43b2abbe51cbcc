/*
 * Derives displayed attack and armor class values for characters and parties from equipment table
 * rows, stats, job and skill tables and growth curves. Per-character results come from
 * CalcAttackCharacter and CalcAcCharacter. The Before/After variants scale these by equipment
 * growth. During a dungeon run with an active player, they instead route through a dunCalcMember
 * built for the character's current party position. Party methods convert ids to characters, then
 * sum attack or average AC over the first three slots. Growth values combine a per-type level
 * curve with a factor from the master const table.
 */
using UnityEngine;
using Table;


/// <summary>
/// 計算
/// </summary>
public static class cmnUICalculation
{
		/// <summary>
		/// The DMG and ATK factors are 1 and leave attack unchanged, while armor and shield AC
		/// terms are scaled by 0.5 and 0.25. DISP_AC serves both as the base AC and as the attack
		/// count ceiling. LIMIT_MIN and LIMIT_MAX bound growth percentages, and LIMIT_MIN is also
		/// the attack count floor.
		/// </summary>
		const float DMG_FACTOR = 1.0f;
		const float ATK_DISP_FACTOR = 1.0f;
		const float AAC_DISP_FACTOR = 0.5f;
		const float SAC_DISP_FACTOR = 0.25f;
		const int DISP_AC = 10;
		const int LIMIT_MIN = 1;
		const int LIMIT_MAX = 200;

		#region Caluclation
		/// <summary>
		/// キャラクターの攻撃力を計算する
		/// </summary>
		/// <returns>攻撃力</returns>
		public static int CalcAttackCharacter (gdCharacter ch, dunCalcMember member = null)
		{
				if (null == ch) {
						return(0);	
				}
		
				MvTable_WeaponTable.Param param_weapon = GetWeaponParam (ch);
				if (null == param_weapon) {
						return(0);
				}
		
				int value_str = 0;
				if (null != member) {
						// A dungeon member supplies its own strength bonus; otherwise the bonus
						// comes from the character's str.
						value_str = member.GetStrBonus ();
				} else {
						value_str = GetStrBonus (ch);
				}
		
				int val_cnt = param_weapon.m_atkDiceCnt;
				int val_num = param_weapon.m_atkDiceNum;
				int val_add = param_weapon.m_atkDiceAdd + value_str;
				// (num+1)/2 is integer division, the die's average rounded down. Example: 2 dice
				// of 6 plus 1, str 18 (bonus 3) and 2 attacks give 3*2+1+3 = 10, times 2 = 20,
				// truncated to int.
				float calculation = ((((val_num + 1) / 2) * val_cnt) + val_add) * GetAtkCount (ch) * ATK_DISP_FACTOR * DMG_FACTOR;
				return((int)(calculation));
		}
	
		/// <summary>
		/// キャラクターの攻撃力を計算する 装備を外した場合
		/// </summary>
		/// <returns>攻撃力(装備反映されてない)</returns>
		public static int CalcAttackCharacterBefore (gdCharacter ch)
		{
				MvTable_WeaponTable.Param param_weapon = GetWeaponParam (ch);
				if (null == param_weapon) {
						return(0);
				}
				// Adds weapon growth to 1: a growth of 0.5 turns 20 into 30.
				float g = 1.0f + GrowthWeapon (param_weapon, ch.potential.level);
				int value = (int)((float)CalcAttackCharacter (ch) * g);
				return(value);
		}
	
		/// <summary>
		/// キャラクターの攻撃力を計算する 装備を外した後
		/// </summary>
		/// <returns>攻撃力(装備反映)</returns>
		public static int CalcAttackCharacterAfter (gdCharacter ch)
		{
				if (null != bsSingleton<dunManager>.Instance) {
						dunHolder holder = bsSingleton<dunManager>.Instance.Holder;
						if (null != holder) {
								dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;
								if (null != player) {
										gdUserDataParty.PartyInfo info = bsSingleton<gdUserData>.Instance.Party.ActiveParty;
										// Finds the character's slot among the active party's six
										// ids, then the member whose DefPos is that slot. The
										// attack is computed at that member's NowPos so that
										// position and party effects apply.
										for (int i = 0; (6 > i); i++) {
												if (info.CharaId [i] == ch.id) {
														dunOpePartyMember member = player.Members.Find (e => e.DefPos == i);
														dunCalcMember calc = new dunCalcMember (player, member.NowPos);
														return(calc.GetDispCharacterAttack (CalcAttackCharacter (ch, calc)));
												}
										}
								}
						}
				}
		
				MvTable_WeaponTable.Param param_weapon = GetWeaponParam (ch);
				if (null == param_weapon) {
						return(0);
				}
		
				float g = GrowthWeapon (param_weapon, ch.potential.level);
				// Outside a dungeon run the multiplier is weapon growth plus the skill bonus,
				// which itself starts at 1. So growth 0.5 with no attack skill turns 20 into 30.
				int value = (int)((float)CalcAttackCharacter (ch) * (g + GetAttackDamageBonus (ch)));
				return(value);
		}
	
		/// <summary>
		/// キャラクターのACを計算する
		/// </summary>
		/// <returns>AC</returns>
		public static int CalcAcCharacter (gdCharacter ch, dunCalcMember member = null)
		{		
				if (null == ch) {
						return(0);	
				}
		
				MvTable_WeaponTable.Param param_weapon = GetWeaponParam (ch);
				MvTable_ArmorTable.Param param_armor = GetArmorParam (ch);
				MvTable_ShieldTable.Param param_shield = GetShieldParam (ch);
		
				int ac_d_weapon = DISP_AC;
				int ac_s_weapon = 0;
				int ac_a_armor = 0;
				int personality = ch.potential.personality;
				// Base AC is DISP_AC (10). Each equipped item adds the AC column for the
				// character's personality, and the HIGH_FIGHTER job also adds the extra armor and
				// shield column.
				if (param_weapon) {
						if (personality == ePersonalityTable.GOOD) {
								ac_d_weapon += param_weapon.m_acGoo;
						} else if (personality == ePersonalityTable.NEUTRAL) {
								ac_d_weapon += param_weapon.m_acNue;
						} else if (personality == ePersonalityTable.EVIL) {
								ac_d_weapon += param_weapon.m_acEvi;
						}
				}
		
				if (param_armor) {
						if (personality == ePersonalityTable.GOOD) {
								ac_a_armor = param_armor.m_acGoo;
						} else if (personality == ePersonalityTable.NEUTRAL) {
								ac_a_armor = param_armor.m_acNue;
						} else if (personality == ePersonalityTable.EVIL) {
								ac_a_armor = param_armor.m_acEvi;
						}
			
						if (ch.figure.job == eJobTable.HIGH_FIGHTER) {
								ac_a_armor += param_armor.m_acHiFig;
						}
				}
		
				if (param_shield) {
						if (personality == ePersonalityTable.GOOD) {
								ac_s_weapon = param_shield.m_acGoo;
						} else if (personality == ePersonalityTable.NEUTRAL) {
								ac_s_weapon = param_shield.m_acNue;
						} else if (personality == ePersonalityTable.EVIL) {
								ac_s_weapon = param_shield.m_acEvi;
						}
			
						if (ch.figure.job == eJobTable.HIGH_FIGHTER) {
								ac_s_weapon += param_shield.m_acHiFig;
						}
				}
		
				float ac_option = 0;
				if (param_shield) {
						// The growth-scaled shield term is kept only when it is zero or negative;
						// a positive product is dropped. Both scaled terms use the AC values from
						// before member adjustments.
						ac_option += ac_s_weapon * GrowthShield (param_shield, ch.potential.level) * SAC_DISP_FACTOR;
						if (0 < ac_option) {
								ac_option = 0;
						}
				}
		
				if (param_armor) {
						ac_option += ac_a_armor * GrowthArmor (param_armor, ch.potential.level) * AAC_DISP_FACTOR;
				}
		
				if (null != member) {
						// Member revisions and status effects change the flat armor and shield
						// values after the scaled terms are taken, so they are not multiplied by
						// growth. BERSERKER adds its const value to both, and IRON_WALL subtracts
						// its value from both.
						ac_a_armor += member.member.GetRev (dunOpePartyApplyRev.TYPE.AC_A, dunOpePartyMember.MUTUAL_FLAG.NULL);
						ac_s_weapon += member.member.GetRev (dunOpePartyApplyRev.TYPE.AC_S, dunOpePartyMember.MUTUAL_FLAG.NULL);
				
						if (member.party.Apply.IsSts (eStatusTable.BERSERKER)) {
								// バーサーカー
								int value = bsSingleton<gdTableHolder>.Instance.ConstTable.Item (MvTable_ConstTable.eSTATUS_BERSERKER_AC);
								ac_a_armor += value;
								ac_s_weapon += value;
						}
				
						if (member.party.Apply.IsSts (eStatusTable.IRON_WALL)) {
								// アイアンウォール
								int value = bsSingleton<gdTableHolder>.Instance.ConstTable.Item (MvTable_ConstTable.eSTATUS_IRONWALL_AC);
								ac_a_armor -= value;
								ac_s_weapon -= value;
						}
				}
		
				// Rounds to one decimal, then truncates toward zero. Example: weapon -2 gives 8,
				// shield -1, armor -3. With shield growth 0.5 and armor growth 0.4, the terms are
				// -0.125 and -0.6. The sum 3.275 becomes 3.3, returned as 3.
				return((int)(Mathf.Round ((ac_d_weapon + ac_s_weapon + ac_a_armor + ac_option) * 10) * 0.1f));
		}

		/// <summary>
		/// キャラクターのACを計算する 装備を外した場合
		/// </summary>
		/// <returns>AC(装備反映なし)</returns>
		public static int CalcAcCharacterBefore (gdCharacter ch)
		{
				// Same as CalcAcCharacter with no member, so no dungeon revisions or statuses
				// apply.
				return(CalcAcCharacter (ch));
		}
	
		/// <summary>
		/// キャラクターのACを計算する 装備を外した後
		/// </summary>
		/// <param name='ch'>
		/// 計算に使うキャラクター
		/// </param>
		/// <returns>AC(装備反映)</returns>
		public static int CalcAcCharacterAfter (gdCharacter ch)
		{
				if (null != bsSingleton<dunManager>.Instance) {
						dunHolder holder = bsSingleton<dunManager>.Instance.Holder;
						if (null != holder) {
								// 冒険中
								dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;
								if (null != player) {
										gdUserDataParty.PartyInfo info = bsSingleton<gdUserData>.Instance.Party.ActiveParty;
										for (int i = 0; (6 > i); i++) {
												if (info.CharaId [i] == ch.id) {
														dunOpePartyMember member = player.Members.Find (e => e.DefPos == i);
														dunCalcMember calc = new dunCalcMember (player, member.NowPos);
														// GetDefenseDamageBonus returns 0, so this adds
														// nothing.
														return(CalcAcCharacter (ch, calc) + GetDefenseDamageBonus (ch));
												}
										}
								}
						}
				}
		
				// 冒険中ではない
				return(CalcAcCharacter (ch) + GetDefenseDamageBonus (ch));
		}
		#endregion

		#region Party
		public static int CalcAttackParty (long[] ids, bool is_after = true)
		{
				if (null == ids) {
						return(0);	
				}
		
				// Null or empty id arrays give 0 without touching the character store.
				if (0 == ids.Length) {
						return(0);	
				}
		
				gdCharacter[] chs = IdsToCharacter (ids);
				return(CalcAttackParty (chs, is_after));
		}
	
		/// <summary>
		/// パーティの攻撃力総計を計算する
		/// </summary>
		/// <returns>攻撃力</returns>
		public static int CalcAttackParty (gdCharacter[] chs, bool is_after = true)
		{
				if (null == chs) {
						return(0);	
				}
		
				int value_att = 0;
				// Only the first three entries count, and null entries are skipped. Any present
				// character without a weapon logs an error and makes the whole result 0.
				for (int i = 0; (i < chs.Length) && (3 > i); i++) {
						gdCharacter ch = chs [i];
						if (null == ch) {
								continue;
						}
			
						MvTable_WeaponTable.Param param_weapon = GetWeaponParam (ch);
						if (null == param_weapon) {
								//最低1つ武器を持っている前提
								Debug.LogError ("武器がない。ありえない。");
								return(0);	
						}
			
						value_att += (is_after) ? CalcAttackCharacterAfter (ch) : CalcAttackCharacterBefore (ch);
				}
		
				return(value_att);	
		}
	
		public static int CalcAcParty (long[] ids, bool is_after = true)
		{
				if (null == ids) {
						return(0);	
				}
		
				if (0 == ids.Length) {
						return(0);	
				}
		
				gdCharacter[] chs = IdsToCharacter (ids);
				return(CalcAcParty (chs, is_after));
		}
	
		/// <summary>
		/// AC_calculation
		/// </summary>
		public static int CalcAcParty (gdCharacter[] chs, bool is_after = true)
		{
				if (null == chs) {
						return(0);	
				}
		
				int value_ac = 0;
				int count = 0;
				for (int i = 0; (i < chs.Length) && (3 > i); i++) {
						gdCharacter ch = chs [i];
						if (null == ch) {
								continue;
						}
			
						value_ac += (is_after) ? CalcAcCharacterAfter (ch) : CalcAcCharacterBefore (ch);
						count++;
				}
		
				// Integer average over the non-null characters in the first three slots: ACs 5, 6
				// and 8 give 19 / 3 = 6. No characters gives 0.
				return(0 == count) ? 0 : value_ac / count;	
		}
	
		/// <summary>
		/// キャラクターが装備している武器のパラメータを取得する
		/// </summary>
		/// <param name='ch'>キャラクター</param>
		/// <returns>MvTable_WeaponTable.Param</returns>
		private static MvTable_WeaponTable.Param GetWeaponParam (gdCharacter ch)
		{
				if (null != ch.equip.info) {
						MasterConstTbResultProtocol.MASTER_ConstTable tbl_const = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable ();
						foreach (gdEquipInfo e in ch.equip.info) {
								// Returns the first equipped entry whose type matches the weapon
								// type from the master const table, looked up in the weapon table.
								// Returns null when nothing matches or there is no equip list.
								if (e.type == tbl_const.EQUIP_TYPE_WEAPON) {
										return(bsSingleton<gdTableHolder>.Instance.Weapon.Item (e.id));
								}
						}
				}
				return(null);
		}
	
		/// <summary>
		/// キャラクターが装備しているアーマーのパラメータを取得する
		/// </summary>
		/// <returns>MvTable_ArmorTable.Param</returns>
		private static MvTable_ArmorTable.Param GetArmorParam (gdCharacter ch)
		{
				if (null != ch.equip.info) {
						MasterConstTbResultProtocol.MASTER_ConstTable tbl_const = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable ();
						foreach (gdEquipInfo e in ch.equip.info) {
								if (e.type == tbl_const.EQUIP_TYPE_ARMOR) {
										return(bsSingleton<gdTableHolder>.Instance.Armor.Item (e.id));
								}
						}
				}
				return(null);
		}
	
		/// <summary>
		/// キャラクターが装備しているシールドのパラメータを取得する[共通]
		/// </summary>
		/// <returns>MvTable_ShieldTable.Param</returns>
		private static MvTable_ShieldTable.Param GetShieldParam (gdCharacter ch)
		{
				if (null != ch.equip.info) {
						MasterConstTbResultProtocol.MASTER_ConstTable tbl_const = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable ();
						foreach (gdEquipInfo e in ch.equip.info) {
								// Unlike the weapon and armor lookups, entries with a negative
								// dbId are skipped here.
								if (0 > e.dbId) {
										continue;	
								}
				
								if (e.type == tbl_const.EQUIP_TYPE_SHIELD) {
										return(bsSingleton<gdTableHolder>.Instance.Shield.Item (e.id));
								}
						}
				}
				return(null);
		}
	
		private static int GetStrBonus (gdCharacter ch)
		{
				int str = ch.potential.str;
				// Only strength above 15 counts: str 18 gives 3, and str 15 or less gives 0.
				return((16 <= str) ? (str - 15) : 0);
		}
	
		private static gdCharacter[] IdsToCharacter (long[] ids)
		{
				gdCharacter[] ch = new gdCharacter[ids.Length];
				for (int i = 0; i < ids.Length; i++) {
						long id = ids [i];
			
						// An id of -1 marks an empty slot and becomes null, which the party sums
						// skip.
						if (-1 == id) {
								ch [i] = null;
						} else {
								ch [i] = bsSingleton<gdUserData>.Instance.Character.Character [id];
						}
				}
		
				return(ch);
		}
		#endregion

	#region Calc Accessory

		/// <summary>
		/// 攻撃回数を計算する（基本+ボーナス）
		/// </summary>
		/// <returns>攻撃回数</returns>
		public static int GetAtkCount (gdCharacter ch)
		{
				if (null == GetWeaponParam (ch)) {
						return(0);
				}
		
				// Level / 3 is divided by the job's cntSub when nonzero, then cntAdd is added, the
				// result is clamped to 1..10, and finally it is raised to the weapon's own
				// m_atkCnt if that is higher. Example: level 20 gives 6, cntSub 2 gives 3, cntAdd
				// 1 gives 4; with m_atkCnt 1 the result is 4.
				int value_count = ch.potential.level / 3;
				int value_subtraction = GeAtkCntBonusSub (ch);
				int value_addition = GeAtkCntBonusAdd (ch);
				int value_original = GetWeaponParam (ch).m_atkCnt;
		
				int count = value_count;
				if (0 != value_subtraction) {
						count /= value_subtraction;
				}
						
				count += value_addition;
				count = Mathf.Clamp (count, LIMIT_MIN, DISP_AC);
		
				int result = (value_original);
				return(Mathf.Max (count, result));
		}
	
		/// <summary>
		/// 攻撃回数（ボーナス減算値）を取得する
		/// </summary>
		/// <returns>ボーナス減算値</returns>
		private static int GeAtkCntBonusSub (gdCharacter ch)
		{
				int job_id = ch.figure.job;
		
				MvTable_JobTable.Param param_job = bsSingleton<gdTableHolder>.Instance.Job.Item (job_id);
		
				return(param_job.m_cntSub);
		}
	
		/// <summary>
		/// 攻撃回数（ボーナス加算値）を取得する
		/// </summary>
		/// <returns>ボーナス加算値</returns>
		private static int GeAtkCntBonusAdd (gdCharacter ch)
		{
				int job_id = ch.figure.job;
		
				MvTable_JobTable.Param param_job = bsSingleton<gdTableHolder>.Instance.Job.Item (job_id);
		
				return(param_job.m_cntAdd);
		}
	
		/// <summary>
		/// 攻撃ダメージ補正値
		/// </summary>
		/// <returns>攻撃ダメージ補正値</returns>
		private static float GetAttackDamageBonus (gdCharacter ch)
		{
				// Starts at 1.0. For each of the skill's two sequences of type PHY_ATK or ALL_ATK,
				// adds dunUtil.Dice's result as a percentage, so 30 adds 0.3. No skill row gives
				// 1.0.
				float damage_base = DMG_FACTOR;
		
				int skill_id = ch.potential.skill;
		
				MvTable_SkillTable.Param param_skill = bsSingleton<gdTableHolder>.Instance.Skill.Item (skill_id);
		
				if (null == param_skill) {
						return(damage_base);	
				}
		
				MvTable_SequenceTable.Param param_sequence0 = bsSingleton<gdTableHolder>.Instance.Sequence.Item (param_skill.m_sequenceId0);
				if (eSequenceTable_Type.PHY_ATK == param_sequence0.m_type) {
						damage_base += dunUtil.Dice (param_sequence0.m_paramDicePlane, param_sequence0.m_paramDiceCnt, param_sequence0.m_paramDiceAdd) * 0.01f;
				}
		
				if (eSequenceTable_Type.ALL_ATK == param_sequence0.m_type) {
						damage_base += dunUtil.Dice (param_sequence0.m_paramDicePlane, param_sequence0.m_paramDiceCnt, param_sequence0.m_paramDiceAdd) * 0.01f;
				}
		
				MvTable_SequenceTable.Param param_sequence1 = bsSingleton<gdTableHolder>.Instance.Sequence.Item (param_skill.m_sequenceId1);
				if (eSequenceTable_Type.PHY_ATK == param_sequence1.m_type) {
						damage_base += dunUtil.Dice (param_sequence1.m_paramDicePlane, param_sequence1.m_paramDiceCnt, param_sequence1.m_paramDiceAdd) * 0.01f;
				}
		
				if (eSequenceTable_Type.ALL_ATK == param_sequence1.m_type) {
						damage_base += dunUtil.Dice (param_sequence1.m_paramDicePlane, param_sequence1.m_paramDiceCnt, param_sequence1.m_paramDiceAdd) * 0.01f;
				}
		
				return(damage_base);
		}
	
		/// <summary>
		/// 守備ダメージ補正値
		/// </summary>
		/// <returns>守備ダメージ補正値</returns>
		public static int GetDefenseDamageBonus (gdCharacter ch)
		{
				return(0);
		}
	
		/// <summary>
		/// 成長値の比率
		/// </summary>
		/// <returns>比率</returns>
		public static float GrowthParamFactor ()
		{
				MasterConstTbResultProtocol.MASTER_ConstTable tbl = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable ();
				float value = tbl.GROWTH_PARAM_FACTOR_MAX;
				
				// Maps the const to a fraction: 300 gives 1.0, 200 gives 0.5 and 100 gives 0.
				return((value - 100.0f) / 200.0f);
		}
		
		/// <summary>
		/// 武器の成長値
		/// </summary>
		/// <returns>(0-1]</returns>
		public static float GrowthWeapon (int weapon_id, int level)
		{
				MvTable_WeaponTable.Param p = bsSingleton<gdTableHolder>.Instance.Weapon.Item (weapon_id);
				return(GrowthWeapon (p, level));
		}
	
		/// <summary>
		/// 武器の成長値　-　引数内で成長比率計算
		/// </summary>
		/// <returns>(0-1]</returns>
		public static float GrowthWeapon (MvTable_WeaponTable.Param p, int level)
		{
				return(CalcGrowth (p.m_growthType, level) * GrowthParamFactor ());
		}
	
		/// <summary>
		/// 鎧の成長値
		/// </summary>
		/// <returns>0-1]</returns>
		public static float GrowthArmor (int armor_id, int level)
		{
				MvTable_ArmorTable.Param p = bsSingleton<gdTableHolder>.Instance.Armor.Item (armor_id);
				return(GrowthArmor (p, level));
		}
	
		/// <summary>
		/// 鎧の成長値 - 引数内で成長比率計算
		/// </summary>
		/// <returns>0-1]</returns>
		public static float GrowthArmor (MvTable_ArmorTable.Param p, int level)
		{
				return(CalcGrowth (p.m_growth, level) * GrowthParamFactor ());
		}

		/// <summary>
		/// 盾の成長値
		/// </summary>
		/// <returns>0-1]</returns>
		public static float GrowthShield (int shield_id, int level)
		{
				MvTable_ShieldTable.Param p = bsSingleton<gdTableHolder>.Instance.Shield.Item (shield_id);
				return(GrowthShield (p, level));
		}
	
		/// <summary>
		/// 盾の成長値  - 引数内で成長比率計算
		/// </summary>
		/// <returns>0-1]</returns>
		public static float GrowthShield (MvTable_ShieldTable.Param p, int level)
		{
				// A missing shield row gives 0 growth.
				if (null == p) {
						return(0.0f);	
				}
		
				return(CalcGrowth (p.m_growth, level) * GrowthParamFactor ());
		}
	
		/// <summary>
		/// 成長値の計算
		/// </summary>
		/// <returns>(0-1]</returns>
		private static float CalcGrowth (int type, int level)
		{
				// Each curve yields a percentage clamped to 1..200 and returned as 0.01 to 2.0; an
				// unknown type gives 1.0. FAST at level 10: 60*sqrt(400)/8 = 150, minus 70 gives
				// 80, so 0.8.
				if (type == eEquipGrowthTable.FAST) {
						return(Mathf.Clamp (((60 * Mathf.Sqrt (40 * level)) / 8) + (-60 - level), LIMIT_MIN, LIMIT_MAX) * 0.01f);
				} else if (type == eEquipGrowthTable.LINER) {
						// LINER uses integer division: level 1 gives 0, clamped to 0.01; level 40
						// gives 200*39/39 = 200, so 2.0.
						return(Mathf.Clamp (LIMIT_MAX * (level - 1) / 39, LIMIT_MIN, LIMIT_MAX) * 0.01f);
				} else if (type == eEquipGrowthTable.SLOW) {
						// SLOW at level 20: 400 / 8 = 50, so 0.5.
						return(Mathf.Clamp (level * level / 8, LIMIT_MIN, LIMIT_MAX) * 0.01f);
				} else if (type == eEquipGrowthTable.MOST_SLOW) {
						// MOST_SLOW divides by the integer 320 / level: level 20 gives 400 / 16 =
						// 25, so 0.25, and level 40 gives 1600 / 8 = 200, so 2.0.
						return(Mathf.Clamp (level * level / (320 / level), LIMIT_MIN, LIMIT_MAX) * 0.01f);
				}
		
				return(1.0f);
		}
	#endregion
}
