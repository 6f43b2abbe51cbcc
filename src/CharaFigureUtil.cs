using System.Collections.Generic;
using Table;
using UserDataTbResultProtocol;

public class CharaFigureUtil
{
	/// <summary>
	/// Returns the bonus points for the rarity of the given chara, or -1 when the rarity has no
	/// row. Dice are thrown up to MAX times and the streak stops at the first result other than 1.
	/// The index is the last step that rolled 1, so no 1s and a single 1 both give row 0. For
	/// example, rolls 1, 1, 5 give row 1, and the result is that row's m_point plus one throw of
	/// the add-die.
	/// </summary>
	public static int CalcCharacteristicBonusPoint(USER_DATA_RECORD_chara chara)
	{
		Table.MvTable_RarityTable.Param param = gdTableHolder.Instance.Rarity.Item(chara.rarity);
		if (param == null)
			return -1;
		int gacha_bonus_dice_face = param.m_gachaBonusDiceFace;
		int max = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstGachaBonusPointTable_a().MAX;
		int index = 0;
		for (int i = 0; i < max; i++)
		{
			int num = LocalUserData.ThrowDice(gacha_bonus_dice_face, 1, 0);
			if (num != 1)
				break;
			index = i;
		}
		// The index is below MAX, so the bonus table needs at least MAX rows.
		MvTable_GachaBonusPointTable.ParamSeri paramSeri = gdTableHolder.Instance.GachaBonusPoint.list[index];
		int m_point = paramSeri.m_point;
		int gACHA_BONUS_ADD_DICE_FACE = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().GACHA_BONUS_ADD_DICE_FACE;
		int num2 = LocalUserData.ThrowDice(gACHA_BONUS_ADD_DICE_FACE, 1, 0);
		int result = m_point + num2;
		return result;
	}

	/// <summary>
	/// Returns null when the figure id has no row. With no job record given, the figure's own job
	/// is used.
	/// </summary>
	public static bsNetCharaData CreateCharaDataByFigureId(int figure_id)
	{
		MvTable_FigureTable.Param param = gdTableHolder.Instance.Figure.Item(figure_id);
		if (param == null)
		{
			return null;
		}
		return CreateCharaDataByFigureRecord(param, null);
	}
	
	/// <summary>
	/// Builds a fresh chara from a figure template. Any failed lookup or roll logs a warning and
	/// returns null. The id has already been consumed by then. Steps run in a fixed order: the name
	/// needs sex, the face needs race and sex, the skill needs job and rarity, stats need race and
	/// job, and MP needs stats.
	/// </summary>
	public static bsNetCharaData CreateCharaDataByFigureRecord(MvTable_FigureTable.Param figure_record, MvTable_JobTable.Param job_record)
	{
		bsNetCharaData bsNetCharaData = new bsNetCharaData();
		bsNetCharaData.chara = new USER_DATA_RECORD_chara();
		bsNetCharaData.equip_array = new List<USER_DATA_RECORD_chara_equip>();
		bsNetCharaData.spell_skill_count_array = new List<USER_DATA_RECORD_chara_spell_skill_count>();
		bsNetCharaData.spell_skill_lerning_flag_array = new List<USER_DATA_RECORD_chara_spell_skill_lerning_flag>();
		bsNetCharaData.ss_cnt_ary_key_genre_level = new Dictionary<int, Dictionary<int, USER_DATA_RECORD_chara_spell_skill_count>>();
		if (job_record == null)
		{
			int m_job = figure_record.m_job;
			job_record = gdTableHolder.Instance.Job.Item(m_job);
		}
		// Increment first so that LastId is the new, unused id.
		LocalUserData.Instance.Chara.IncrementId();
		bsNetCharaData.chara.id = LocalUserData.Instance.Chara.LastId;
		bsNetCharaData.chara.user_id = LocalUserData.Instance.User.user_id;
		bsNetCharaData.chara.master_figure_id = figure_record.m_id;
		bsNetCharaData.chara.job = job_record.m_id;
		bsNetCharaData.chara.monster_id = figure_record.m_monster;
		bsNetCharaData.chara.rarity_up_id = figure_record.m_rarityUp;
		bsNetCharaData.chara.level = 1;
		bsNetCharaData.chara.exp = figure_record.m_exp;
		bsNetCharaData.chara.rarity = figure_record.m_rarity;
		bsNetCharaData.chara.hp_cur = 0;
		bsNetCharaData.chara.hp_max = 0;
		bsNetCharaData.chara.ac = 0;
		bsNetCharaData.chara.condition_flag = figure_record.m_conditionFlag;
		bsNetCharaData.chara.state_flag = 0L;
		bsNetCharaData.chara.death_count = 0;
		bsNetCharaData.chara.death_count = 0;
		bsNetCharaData.chara.swimming_level = 1;
		bsNetCharaData.chara.insert_date = LocalUserData.DateNow();
		bsNetCharaData.chara.update_date = LocalUserData.DateNow();
		if (figure_record.m_isRaceRandom == 0)
		{
			bsNetCharaData.chara.race = figure_record.m_race;
		}
		else
		{
			List<int> list = new List<int> { bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstRaceTable_a().HUMAN, bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstRaceTable_a().ELF, bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstRaceTable_a().DWARF, bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstRaceTable_a().GNOME, bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstRaceTable_a().HOBBIT };
			// Shuffling and taking the first entry picks one of the five races with equal chance.
			LocalUserData.Shuffle(list);
			bsNetCharaData.chara.race = list[0];
		}
		if (figure_record.m_isSexRandom == 0)
		{
			bsNetCharaData.chara.sex = figure_record.m_sex;
		}
		else
		{
			int[] array = new int[2] { bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstSexTable_a().MALE, bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstSexTable_a().FEMALE };
			// Range with int bounds excludes the max, so this yields index 0 or 1.
			bsNetCharaData.chara.sex = array[UnityEngine.Random.Range(0, array.Length)];
		}
		if (figure_record.m_isPersonalityRandom == 0)
		{
			bsNetCharaData.chara.personality = figure_record.m_personality;
		}
		else
		{
			// Any personality from 0 to MAX - 1.
			bsNetCharaData.chara.personality = UnityEngine.Random.Range(0, bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstPersonalityTable_a().MAX);
		}
		if (figure_record.m_isAttributeRandom == 0)
		{
			bsNetCharaData.chara.attribute = figure_record.m_attribute;
		}
		else
		{
			int[] array2 = new int[3]
			{
				bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstAttributeTable_a().FIRE,
				bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstAttributeTable_a().ICE,
				bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstAttributeTable_a().THUNDER
			};
			bsNetCharaData.chara.attribute = array2[UnityEngine.Random.Range(0, array2.Length)];
		}
		bsNetCharaData.chara.pose = figure_record.m_pose;
		if (figure_record.m_isAgeRandom == 0)
		{
			// Age is stored in days. For example, age 20 with a 365-day year gives 7300.
			bsNetCharaData.chara.day_old = figure_record.m_age * bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().DAYS_OF_YEAR;
		}
		else
		{
			int cHARA_AGE_RANDOM_MIN = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().CHARA_AGE_RANDOM_MIN;
			int cHARA_AGE_RANDOM_MIN2 = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().CHARA_AGE_RANDOM_MAX;
			bsNetCharaData.chara.day_old = UnityEngine.Random.Range(cHARA_AGE_RANDOM_MIN, cHARA_AGE_RANDOM_MIN2) * bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().DAYS_OF_YEAR;
		}
		if (figure_record.m_isNameRandom == 0)
		{
			bsNetCharaData.chara.name = figure_record.m_name;
		}
		else
		{
			// num is 2 (family name) or 1 (given name), each about half the time.
			int num = ((UnityEngine.Random.value > 0.5f) ? 2 : 1);
			int max = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstCharaNameTable_a().MAX;
			string text = string.Empty;
			string text2 = string.Empty;
			string text3 = string.Empty;
			if (num == 0 || num == 2)
			{
				// Range excludes max, so names come from rows 0 to MAX - 1.
				MvTable_CharaNameTable.ParamSeri paramSeri = gdTableHolder.Instance.CharaName.list[UnityEngine.Random.Range(0, max)];
				if (paramSeri == null)
				{
					UnityEngine.Debug.LogWarning(string.Concat("ERROR! master_chara_name_record == null"));
					return null;
				}
				text2 = paramSeri.m_nameFamily;
				text = text2;
			}
			if (num == 0 || num == 1)
			{
				MvTable_CharaNameTable.ParamSeri paramSeri2 = gdTableHolder.Instance.CharaName.list[UnityEngine.Random.Range(0, max)];
				if (paramSeri2 == null)
				{
					UnityEngine.Debug.LogWarning(string.Concat("ERROR! master_chara_name_record == null"));
					return null;
				}
				int mALE = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstSexTable_a().MALE;
				// The given name follows the sex rolled above.
				text3 = (((bsNetCharaData.chara.sex == mALE) ? paramSeri2.m_nameMan : paramSeri2.m_nameWoman));
				text = text3;
			}
			if (num == 0)
			{
				text = text2 + " " + text3;
				int cHARA_NAME_MAX = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().CHARA_NAME_MAX;
				if (cHARA_NAME_MAX < text.Length)
				{
					text = ((UnityEngine.Random.value > 0.5f) ? text2 : text3);
				}
			}
			bsNetCharaData.chara.name = text;
		}
		if (figure_record.m_isFaceRandom == 0)
		{
			bsNetCharaData.chara.face = figure_record.m_face;
		}
		else
		{
			// Candidates must match the race and sex already set. Zero-ratio faces can be listed
			// but never picked unless the total is at most 1.
			List<MvTable_FaceTable.Param> list2 = gdTableHolder.Instance.Face.GetList();
			List<MvTable_FaceTable.Param> list3 = new List<MvTable_FaceTable.Param>();
			int nULL = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstFaceTable_a().NULL;
			int num2 = 0;
			foreach (MvTable_FaceTable.Param item in list2)
			{
				if (item.m_id == nULL)
				{
					continue;
				}
				if (item.m_invalid != 0)
					continue;
				if (bsNetCharaData.chara.race != item.m_race)
				{
					continue;
				}
				if (bsNetCharaData.chara.sex != item.m_sex)
				{
					continue;
				}
				list3.Add(item);
				num2 += item.m_ratio;
			}
			if (list3.Count <= 0)
			{
				UnityEngine.Debug.LogWarning(string.Concat("ERROR! face_array.Count <= 0"));
				return null;
			}
			// Weighted pick: roll 1 to total inclusive, then take the first face whose running sum
			// reaches the roll. For example, ratios 3 and 1 give rolls 1–3 for the first face and
			// 4 for the second. A total of 1 or less always rolls 1.
			int num3 = ((1 >= num2) ? 1 : UnityEngine.Random.Range(1, num2 + 1));
			int num4 = 0;
			bool flag = false;
			foreach (MvTable_FaceTable.Param item2 in list3)
			{
				num4 += item2.m_ratio;
				if (num3 <= num4)
				{
					bsNetCharaData.chara.face = item2.m_id;
					flag = true;
					break;
				}
			}
			if (!flag)
			{
				UnityEngine.Debug.LogWarning(string.Concat("ERROR! is_face_ok == false"));
				return null;
			}
		}
		if (figure_record.m_isSkillRandom == 0)
		{
			bsNetCharaData.chara.skill = figure_record.m_skill;
		}
		else
		{
			// One bit per job. For example, job 3 is mask 8, and the skill's m_equipJob must
			// contain that bit.
			long num5 = 1L << bsNetCharaData.chara.job;
			List<MvTable_SkillTable.Param> list4 = gdTableHolder.Instance.Skill.GetList();
			List<MvTable_SkillTable.Param> list5 = new List<MvTable_SkillTable.Param>();
			int nULL2 = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstSkillTable_a().NULL;
			int num6 = 0;
			int c = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstRarityTable_a().C;
			int uC = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstRarityTable_a().UC;
			int r = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstRarityTable_a().R;
			int sR = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstRarityTable_a().SR;
			foreach (MvTable_SkillTable.Param item3 in list4)
			{
				if (item3.m_id == nULL2)
				{
					continue;
				}
				if (item3.m_invalid != 0)
					continue;
				if ((num5 & item3.m_equipJob) == 0L)
				{
					continue;
				}
				// The weight comes from the column of this chara's rarity. Any other rarity gives
				// 0, which drops the skill.
				int num7 = 0;
				if (bsNetCharaData.chara.rarity == c)
				{
					num7 = item3.m_rateC;
				}
				else if (bsNetCharaData.chara.rarity == uC)
				{
					num7 = item3.m_rateUC;
				}
				else if (bsNetCharaData.chara.rarity == r)
				{
					num7 = item3.m_rateR;
				}
				else if (bsNetCharaData.chara.rarity == sR)
				{
					num7 = item3.m_rateSR;
				}
				if (0 >= num7)
				{
					continue;
				}
				list5.Add(item3);
				num6 += num7;
			}
			if (list5.Count <= 0)
			{
				// Having no candidate is not an error: the chara gets the NULL skill.
				bsNetCharaData.chara.skill = nULL2;
			}
			else
			{
				// Same cumulative weighted pick as for faces, reusing the rarity column chosen
				// above.
				int num8 = ((1 >= num6) ? 1 : UnityEngine.Random.Range(1, num6 + 1));
				MvTable_SkillTable.Param param = null;
				int num9 = 0;
				foreach (MvTable_SkillTable.Param item4 in list5)
				{
					int num10 = 0;
					if (bsNetCharaData.chara.rarity == c)
					{
						num10 = item4.m_rateC;
					}
					else if (bsNetCharaData.chara.rarity == uC)
					{
						num10 = item4.m_rateUC;
					}
					else if (bsNetCharaData.chara.rarity == r)
					{
						num10 = item4.m_rateR;
					}
					else if (bsNetCharaData.chara.rarity == sR)
					{
						num10 = item4.m_rateSR;
					}
					num9 += num10;
					if (num8 <= num9)
					{
						param = item4;
						break;
					}
				}
				if (param == null)
				{
					UnityEngine.Debug.LogWarning(string.Concat("ERROR! skill_record == null"));
					return null;
				}
				bsNetCharaData.chara.skill = param.m_id;
			}
		}
		if (figure_record.m_isCharacteristicAuto == 0)
		{
			bsNetCharaData.chara.strength = (int)figure_record.m_strength;
			bsNetCharaData.chara.iq = (int)figure_record.m_iq;
			bsNetCharaData.chara.piety = (int)figure_record.m_piety;
			bsNetCharaData.chara.vitality = (int)figure_record.m_vitality;
			bsNetCharaData.chara.agility = (int)figure_record.m_agility;
			bsNetCharaData.chara.luck = (int)figure_record.m_luck;
		}
		else
		{
			// Base stats come from the high-class values of the job, otherwise from the race.
			bool flag2 = 0 != job_record.m_isHigh;
			if (flag2)
			{
				bsNetCharaData.chara.strength = job_record.m_highClassStr;
				bsNetCharaData.chara.iq = job_record.m_highClassItl;
				bsNetCharaData.chara.piety = job_record.m_highClassPie;
				bsNetCharaData.chara.vitality = job_record.m_highClassVit;
				bsNetCharaData.chara.agility = job_record.m_highClassAgi;
				bsNetCharaData.chara.luck = job_record.m_highClassLuc;
			}
			else
			{
				MvTable_RaceTable.Param param2 = gdTableHolder.Instance.Race.Item(bsNetCharaData.chara.race);
				if (param2 == null)
				{
					UnityEngine.Debug.LogWarning(string.Concat("ERROR! race_record == null"));
					return null;
				}
				bsNetCharaData.chara.strength = param2.m_str;
				bsNetCharaData.chara.iq = param2.m_itl;
				bsNetCharaData.chara.piety = param2.m_pie;
				bsNetCharaData.chara.vitality = param2.m_vit;
				bsNetCharaData.chara.agility = param2.m_agi;
				bsNetCharaData.chara.luck = param2.m_luc;
			}
			// Each stat is raised to the job's minimum, and the total raise is charged against the
			// bonus points. For example, strength 8 against a minimum of 11 costs 3.
			int num11 = 0;
			if (bsNetCharaData.chara.strength < job_record.m_classCngStr)
			{
				num11 += job_record.m_classCngStr - bsNetCharaData.chara.strength;
				bsNetCharaData.chara.strength = job_record.m_classCngStr;
			}
			if (bsNetCharaData.chara.iq < job_record.m_classCngItl)
			{
				num11 += job_record.m_classCngItl - bsNetCharaData.chara.iq;
				bsNetCharaData.chara.iq = job_record.m_classCngItl;
			}
			if (bsNetCharaData.chara.piety < job_record.m_classCngPie)
			{
				num11 += job_record.m_classCngPie - bsNetCharaData.chara.piety;
				bsNetCharaData.chara.piety = job_record.m_classCngPie;
			}
			if (bsNetCharaData.chara.vitality < job_record.m_classCngVit)
			{
				num11 += job_record.m_classCngVit - bsNetCharaData.chara.vitality;
				bsNetCharaData.chara.vitality = job_record.m_classCngVit;
			}
			if (bsNetCharaData.chara.agility < job_record.m_classCngAgi)
			{
				num11 += job_record.m_classCngAgi - bsNetCharaData.chara.agility;
				bsNetCharaData.chara.agility = job_record.m_classCngAgi;
			}
			if (bsNetCharaData.chara.luck < job_record.m_classCngLuc)
			{
				num11 += job_record.m_classCngLuc - bsNetCharaData.chara.luck;
				bsNetCharaData.chara.luck = job_record.m_classCngLuc;
			}
			int num12 = CalcCharacteristicBonusPoint(bsNetCharaData.chara);
			if (num12 < 0)
			{
				UnityEngine.Debug.LogWarning(string.Concat("ERROR! bonus_point < 0"));
				return null;
			}
			// What is left after meeting job minimums. Zero or negative adds nothing.
			int num13 = num12 - num11;
			List<int> list6 = new List<int>();
			for (int i = 0; i < 6; i++)
			{
				list6.Add(i);
			}
			// Each point goes to a different stat, chosen at random without repeats, so at most 6
			// points are spent and no stat gains more than 1.
			for (int j = 0; j < num13; j++)
			{
				if (list6.Count <= 0)
				{
					break;
				}
				int index = UnityEngine.Random.Range(0, list6.Count);
				switch (list6[index])
				{
				case 0:
					bsNetCharaData.chara.strength++;
					break;
				case 1:
					bsNetCharaData.chara.iq++;
					break;
				case 2:
					bsNetCharaData.chara.piety++;
					break;
				case 3:
					bsNetCharaData.chara.vitality++;
					break;
				case 4:
					bsNetCharaData.chara.agility++;
					break;
				case 5:
					bsNetCharaData.chara.luck++;
					break;
				}
				list6.RemoveAt(index);
			}
		}
		if (figure_record.m_isHpAuto == 0)
		{
			int m_hp = figure_record.m_hp;
			if (m_hp <= 0)
			{
				UnityEngine.Debug.LogWarning(string.Concat("ERROR! hp <= 0"));
				return null;
			}
			bsNetCharaData.chara.hp_cur = m_hp;
			bsNetCharaData.chara.hp_max = m_hp;
		}
		else
		{
			// Range excludes max, hence +1 so that m_hpInitMax can be rolled.
			int num14 = UnityEngine.Random.Range(job_record.m_hpInitMin, job_record.m_hpInitMax + 1);
			bsNetCharaData.chara.hp_cur = num14;
			bsNetCharaData.chara.hp_max = num14;
			if (0 >= num14)
			{
				UnityEngine.Debug.LogWarning(string.Concat("ERROR! 0 >= hp_max"));
				return null;
			}
		}
		List<CharaFigureEquipInfo> list7 = new List<CharaFigureEquipInfo>();
		int nULL3 = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstArmorTable_a().NULL;
		int nULL4 = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstWeaponTable_a().NULL;
		int nULL5 = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstShieldTable_a().NULL;
		int nULL6 = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstEquipLotTable_a().NULL;
		int eQUIP_TYPE_WEAPON = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().EQUIP_TYPE_WEAPON;
		int eQUIP_TYPE_SHIELD = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().EQUIP_TYPE_SHIELD;
		int eQUIP_TYPE_ARMOR = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().EQUIP_TYPE_ARMOR;
		int eQUIP_PART_TYPE_RIGHT_HAND = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().EQUIP_PART_TYPE_RIGHT_HAND;
		int eQUIP_PART_TYPE_LEFT_HAND = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().EQUIP_PART_TYPE_LEFT_HAND;
		int eQUIP_PART_TYPE_BODY = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().EQUIP_PART_TYPE_BODY;
		// Each hand takes the first that is set: fixed weapon, then fixed shield, then the
		// equipment lottery. Only one item goes in each hand.
		if (nULL3 != figure_record.m_armor)
		{
			list7.Add(new CharaFigureEquipInfo(eQUIP_PART_TYPE_BODY, eQUIP_TYPE_ARMOR, figure_record.m_armor));
		}
		if (nULL4 != figure_record.m_weaponRight)
		{
			list7.Add(new CharaFigureEquipInfo(eQUIP_PART_TYPE_RIGHT_HAND, eQUIP_TYPE_WEAPON, figure_record.m_weaponRight));
		}
		else if (nULL5 != figure_record.m_shieldRight)
		{
			list7.Add(new CharaFigureEquipInfo(eQUIP_PART_TYPE_RIGHT_HAND, eQUIP_TYPE_SHIELD, figure_record.m_shieldRight));
		}
		else if (nULL6 != figure_record.m_equipLotTypeRight)
		{
			int weapon_id = nULL4;
			int shield_id = nULL5;
			int type_id = figure_record.m_equipLotTypeRight;
			// The lottery fills one id per out value. When both are set, the weapon wins.
			if (!CharaEquipDrawingUtil.Execute(type_id, out weapon_id, out shield_id))
			{
				UnityEngine.Debug.LogWarning(string.Concat("ERROR! LocalUserData.Instance.CharaEquip.CharaEquipDrawingUtil() == false"));
				return null;
			}
			if (nULL4 != weapon_id)
			{
				list7.Add(new CharaFigureEquipInfo(eQUIP_PART_TYPE_RIGHT_HAND, eQUIP_TYPE_WEAPON, weapon_id));
			}
			else if (nULL5 != shield_id)
			{
				list7.Add(new CharaFigureEquipInfo(eQUIP_PART_TYPE_RIGHT_HAND, eQUIP_TYPE_SHIELD, shield_id));
			}
		}
		if (nULL4 != figure_record.m_weaponLeft)
		{
			list7.Add(new CharaFigureEquipInfo(eQUIP_PART_TYPE_LEFT_HAND, eQUIP_TYPE_WEAPON, figure_record.m_weaponLeft));
		}
		else if (nULL5 != figure_record.m_shieldLeft)
		{
			list7.Add(new CharaFigureEquipInfo(eQUIP_PART_TYPE_LEFT_HAND, eQUIP_TYPE_SHIELD, figure_record.m_shieldLeft));
		}
		else if (nULL6 != figure_record.m_equipLotTypeLeft)
		{
			int weapon_id2 = nULL4;
			int shield_id2 = nULL5;
			int type_id2 = figure_record.m_equipLotTypeLeft;
			if (!CharaEquipDrawingUtil.Execute(type_id2, out weapon_id2, out shield_id2))
			{
				UnityEngine.Debug.LogWarning(string.Concat("ERROR! LocalUserData.Instance.CharaEquip.CharaEquipDrawingUtil() == false"));
				return null;
			}
			if (nULL4 != weapon_id2)
			{
				list7.Add(new CharaFigureEquipInfo(eQUIP_PART_TYPE_LEFT_HAND, eQUIP_TYPE_WEAPON, weapon_id2));
			}
			else if (nULL5 != shield_id2)
			{
				list7.Add(new CharaFigureEquipInfo(eQUIP_PART_TYPE_LEFT_HAND, eQUIP_TYPE_SHIELD, shield_id2));
			}
		}
		USER_DATA_RECORD_chara_equip uSER_DATA_RECORD_chara_equip = null;
		USER_DATA_RECORD_chara_equip uSER_DATA_RECORD_chara_equip2 = null;
		foreach (CharaFigureEquipInfo item5 in list7)
		{
			// Each equip record is tied to this chara's id before it is stored.
			USER_DATA_RECORD_chara_equip uSER_DATA_RECORD_chara_equip3 = LocalUserData.Instance.CharaEquip.CharaEquip(item5);
			uSER_DATA_RECORD_chara_equip3.chara_id = bsNetCharaData.chara.id;
			bsNetCharaData.equip_array.Add(uSER_DATA_RECORD_chara_equip3);
			if (item5.part_type == eQUIP_PART_TYPE_RIGHT_HAND)
			{
				uSER_DATA_RECORD_chara_equip = uSER_DATA_RECORD_chara_equip3;
			}
			if (item5.part_type == eQUIP_PART_TYPE_LEFT_HAND)
			{
				uSER_DATA_RECORD_chara_equip2 = uSER_DATA_RECORD_chara_equip3;
			}
		}
		// The hand combination is checked only when at least one hand holds something. Body armour
		// alone is not checked.
		if (uSER_DATA_RECORD_chara_equip != null || uSER_DATA_RECORD_chara_equip2 != null)
		{
			if (!CharaUtil.IsCharaEquipValid(bsNetCharaData.chara, uSER_DATA_RECORD_chara_equip, uSER_DATA_RECORD_chara_equip2))
			{
				UnityEngine.Debug.LogWarning(string.Concat("ERROR! CharaUtil.IsCharaEquipValid() == false"));
				return null;
			}
		}
		int cHARA_ID_INVALID = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().CHARA_ID_INVALID;
		// The genre/level count lookup used below is filled here, so this must come first.
		bsNetCharaData.InitSpellSkillCountTable(bsNetCharaData, LocalUserData.DateNow());
		if (bsNetCharaData.spell_skill_count_array == null)
		{
			UnityEngine.Debug.LogWarning(string.Concat("ERROR! chara_data.spell_skill_count_array == null"));
			return null;
		}
		// Left as -1 for non-monsters. Monsters take their spell-cast stat ids from the monster
		// record.
		int spellcast_stat_id_iq = -1;
		int spell_cast_stat_id_pie = -1;
		if (bsNetCharaData.IsMonster() && !CharaUtil.GetMonsterSpellLevel(bsNetCharaData.chara.monster_id, out spellcast_stat_id_iq, out spell_cast_stat_id_pie))
		{
			UnityEngine.Debug.LogWarning(string.Concat("ERROR! monster_record == null"));
			return null;
		}
		int mage = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstSpellGenreTable_a().Mage;
		int priest = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstSpellGenreTable_a().Priest;
		int specialSkill = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstSpellGenreTable_a().SpecialSkill;
		List<MvTable_LevelUpSpellTable.ParamSeri> list8 = gdTableHolder.Instance.LevelUpSpell.list;
		foreach (MvTable_LevelUpSpellTable.ParamSeri item6 in list8)
		{
			if (item6.m_invalid[0] != 0)
			{
				continue;
			}
			int m_job = item6.m_job;
			int m_spellGenre = item6.m_spellGenre;
			int m_levelStart = item6.m_levelStart;
			int m_mp2Min = item6.m_mp2Min;
			int m_mp3Min = item6.m_mp3Min;
			if (bsNetCharaData.chara.job != m_job)
			{
				continue;
			}
			// Only rows that start at level 1 are applied here. Higher levels are left to the
			// level-up step.
			if (1 < m_levelStart)
			{
				continue;
			}
			int num15 = 0;
			int use_stat_id = -1;
			bool flag3 = true;
			if (m_spellGenre == mage)
			{
				num15 = bsNetCharaData.chara.iq;
				use_stat_id = spellcast_stat_id_iq;
			}
			else if (m_spellGenre == priest)
			{
				num15 = bsNetCharaData.chara.piety;
				use_stat_id = spell_cast_stat_id_pie;
			}
			else if (m_spellGenre == specialSkill)
			{
				// The special-skill genre sizes its count from agility but never learns random
				// spells.
				num15 = bsNetCharaData.chara.agility;
				flag3 = false;
			}
			int num16 = CharaUtil.CalcLv1MP(bsNetCharaData.chara.rarity, bsNetCharaData.IsHighClass(), num15, m_mp2Min, m_mp3Min, m_levelStart, use_stat_id);
			// The level-1 count is written even when it is 0, before the learning check.
			if (bsNetCharaData.ss_cnt_ary_key_genre_level.ContainsKey(m_spellGenre) && bsNetCharaData.ss_cnt_ary_key_genre_level[m_spellGenre].ContainsKey(1))
			{
				bsNetCharaData.ss_cnt_ary_key_genre_level[m_spellGenre][1].count_cur = num16;
				bsNetCharaData.ss_cnt_ary_key_genre_level[m_spellGenre][1].count_max = num16;
			}
			if (num16 <= 0)
			{
				flag3 = false;
			}
			if (!flag3)
			{
				continue;
			}
			Dictionary<int, List<int>> spellIDEachLevelArray = CharaUtil.GetSpellIDEachLevelArray(m_spellGenre);
			if (spellIDEachLevelArray == null || !spellIDEachLevelArray.ContainsKey(1) || spellIDEachLevelArray[1].Count <= 0)
			{
				continue;
			}
			List<int> list9 = spellIDEachLevelArray[1];
			// This shuffles the shared per-level list itself. Taking the first num16 entries
			// learns up to num16 distinct level-1 spells.
			LocalUserData.Shuffle(list9);
			int num17 = UnityEngine.Mathf.Min(list9.Count, num16);
			for (int i = 0; i < num17; i++)
			{
				bsNetCharaData.SetSpellLearning(m_spellGenre, list9[i], LocalUserData.DateNow());
			}
		}
		int m_specialSkill = figure_record.m_specialSkill;
		if (m_specialSkill != bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstSkillTable_a().NULL)
		{
			int spellIdStart = CharaUtil.GetSpellIdStart(specialSkill);
			if (m_specialSkill < spellIdStart)
			{
				UnityEngine.Debug.LogWarning(string.Concat("ERROR! special_skill_id < special_skill_id_start"));
				return null;
			}
			// Converts the table-wide id to an id relative to the genre. For example, start 500
			// and skill 503 give 3.
			int chara_spell_id = m_specialSkill - spellIdStart;
			if (!bsNetCharaData.SetSpellLearning(specialSkill, chara_spell_id, LocalUserData.DateNow()))
			{
				UnityEngine.Debug.LogWarning(string.Concat("ERROR! chara_data.SetSpellLearning() == false"));
				return null;
			}
		}
		if (bsNetCharaData.chara.exp > 0)
		{
			int alevel = 0;
			int exp = 0;
			// -1 is passed as the shortage cap. Exp is clamped to the cap level's exp before
			// levelling, so a template cannot level past the cap.
			int shortage_level_cap = -1;
			CharaUtil.GetLevelCapLevelExp(bsNetCharaData.chara.job, bsNetCharaData.chara.rarity, shortage_level_cap, out alevel, out exp);
			bsNetCharaData.chara.exp = UnityEngine.Mathf.Min(bsNetCharaData.chara.exp, exp);
			CharaLevelUpUtil.TryLevelUp(bsNetCharaData, shortage_level_cap, LocalUserData.DateNow());
		}
		// Fixed stats are written again after level-up so that growth from levelling cannot change
		// a template's set values.
		if (figure_record.m_isCharacteristicAuto == 0)
		{
			bsNetCharaData.chara.strength = (int)figure_record.m_strength;
			bsNetCharaData.chara.iq = (int)figure_record.m_iq;
			bsNetCharaData.chara.piety = (int)figure_record.m_piety;
			bsNetCharaData.chara.vitality = (int)figure_record.m_vitality;
			bsNetCharaData.chara.agility = (int)figure_record.m_agility;
			bsNetCharaData.chara.luck = (int)figure_record.m_luck;
		}
		// Fixed HP is restored after level-up for the same reason.
		if (figure_record.m_isHpAuto == 0)
		{
			int m_hp2 = figure_record.m_hp;
			if (m_hp2 <= 0)
			{
				UnityEngine.Debug.LogWarning(string.Concat("ERROR! hp <= 0"));
				return null;
			}
			bsNetCharaData.chara.hp_cur = m_hp2;
			bsNetCharaData.chara.hp_max = m_hp2;
		}
		return bsNetCharaData;
	}
}
