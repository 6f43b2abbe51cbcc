/*
 * Builds a new character record from a figure master record and fills in each attribute. Each one
 * is either copied from the figure or, when the figure's random or auto flag is set, drawn at
 * random from master tables and constants. The build then attaches equipment, fills level-1 spell
 * counts and spells, adds a special skill and levels the character up when the figure carries
 * starting experience. Steps depend on earlier ones: race and sex come before face and name,
 * rarity before skill, stats before the bonus and spells. Every call takes a new id from
 * LocalUserData.Instance.Chara. Any failed lookup or check returns null, most of them with a
 * logged warning.
 */
using System.Collections.Generic;
using Table;
using UserDataTbResultProtocol;

public class CharaFigureUtil
{
	/// <summary>
	/// Rolls the rarity's die repeatedly and stops at the first result other than 1; each 1 moves
	/// further down the bonus point table. One more die roll is then added to the table's point.
	/// Returns -1 when the rarity has no record, which the caller treats as failure.
	/// </summary>
	public static int CalcCharacteristicBonusPoint(USER_DATA_RECORD_chara chara)
	{
		Table.MvTable_RarityTable.Param rarity_record = gdTableHolder.Instance.Rarity.Item(chara.rarity);
		if (rarity_record == null)
			return -1;
		int gacha_bonus_dice_face = rarity_record.m_gachaBonusDiceFace;
		int max = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstGachaBonusPointTable_a().MAX;
		int index = 0;
		// Trace: rolls 1, 1, 4 give index 1 (set to 0, then 1, then stop). A first roll other than
		// 1 and a single 1 both leave index 0. The index never exceeds MAX - 1.
		for (int i = 0; i < max; i++)
		{
			int dice_roll = LocalUserData.ThrowDice(gacha_bonus_dice_face, 1, 0);
			if (dice_roll != 1)
				break;
			index = i;
		}
		MvTable_GachaBonusPointTable.ParamSeri bonus_point_record = gdTableHolder.Instance.GachaBonusPoint.list[index];
		int m_point = bonus_point_record.m_point;
		int gacha_bonus_add_dice_face = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().GACHA_BONUS_ADD_DICE_FACE;
		// The extra roll uses a separate die size from the constant table, not the rarity's die.
		int add_dice_roll = LocalUserData.ThrowDice(gacha_bonus_add_dice_face, 1, 0);
		int result = m_point + add_dice_roll;
		return result;
	}

	/// <summary>
	/// Returns null without logging when the figure id has no record. Otherwise it passes a null
	/// job so the builder uses the figure's own job.
	/// </summary>
	public static bsNetCharaData CreateCharaDataByFigureId(int figure_id)
	{
		MvTable_FigureTable.Param figure_record = gdTableHolder.Instance.Figure.Item(figure_id);
		if (figure_record == null)
		{
			return null;
		}
		return CreateCharaDataByFigureRecord(figure_record, null);
	}
	
	/// <summary>
	/// Returns a new character built from figure_record, or null on any failure. When job_record is
	/// given it overrides the figure's job; the coffin and class-change gachas use this.
	/// </summary>
	public static bsNetCharaData CreateCharaDataByFigureRecord(MvTable_FigureTable.Param figure_record, MvTable_JobTable.Param job_record)
	{
		// Every list and the genre/level dictionary start empty so the later equipment and spell
		// steps can add to them.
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
		// The id counter is advanced before any check, so a build that later returns null still
		// uses up an id.
		LocalUserData.Instance.Chara.IncrementId();
		bsNetCharaData.chara.id = LocalUserData.Instance.Chara.LastId;
		bsNetCharaData.chara.user_id = LocalUserData.Instance.User.user_id;
		bsNetCharaData.chara.master_figure_id = figure_record.m_id;
		bsNetCharaData.chara.job = job_record.m_id;
		bsNetCharaData.chara.monster_id = figure_record.m_monster;
		bsNetCharaData.chara.rarity_up_id = figure_record.m_rarityUp;
		// Characters start at level 1 with the figure's experience; the level-up step near the end
		// raises the level from that experience.
		bsNetCharaData.chara.level = 1;
		bsNetCharaData.chara.exp = figure_record.m_exp;
		bsNetCharaData.chara.rarity = figure_record.m_rarity;
		// HP is zero only as a starting value; the HP section below always sets it or returns
		// null.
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
			// After shuffling, the first entry is the pick, so the race is one of these five.
			List<int> race_array = new List<int> { bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstRaceTable_a().HUMAN, bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstRaceTable_a().ELF, bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstRaceTable_a().DWARF, bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstRaceTable_a().GNOME, bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstRaceTable_a().HOBBIT };
			LocalUserData.Shuffle(race_array);
			bsNetCharaData.chara.race = race_array[0];
		}
		if (figure_record.m_isSexRandom == 0)
		{
			bsNetCharaData.chara.sex = figure_record.m_sex;
		}
		else
		{
			int[] sex_array = new int[2] { bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstSexTable_a().MALE, bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstSexTable_a().FEMALE };
			// The int overload of Random.Range excludes its upper bound, so the index is 0 or 1.
			bsNetCharaData.chara.sex = sex_array[UnityEngine.Random.Range(0, sex_array.Length)];
		}
		if (figure_record.m_isPersonalityRandom == 0)
		{
			bsNetCharaData.chara.personality = figure_record.m_personality;
		}
		else
		{
			// Personality falls in 0 to MAX - 1.
			bsNetCharaData.chara.personality = UnityEngine.Random.Range(0, bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstPersonalityTable_a().MAX);
		}
		if (figure_record.m_isAttributeRandom == 0)
		{
			bsNetCharaData.chara.attribute = figure_record.m_attribute;
		}
		else
		{
			int[] attribute_array = new int[3]
			{
				bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstAttributeTable_a().FIRE,
				bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstAttributeTable_a().ICE,
				bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstAttributeTable_a().THUNDER
			};
			bsNetCharaData.chara.attribute = attribute_array[UnityEngine.Random.Range(0, attribute_array.Length)];
		}
		bsNetCharaData.chara.pose = figure_record.m_pose;
		if (figure_record.m_isAgeRandom == 0)
		{
			// Age is stored in days: an age of 20 gives 20 * DAYS_OF_YEAR.
			bsNetCharaData.chara.day_old = figure_record.m_age * bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().DAYS_OF_YEAR;
		}
		else
		{
			int age_min = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().CHARA_AGE_RANDOM_MIN;
			int age_max = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().CHARA_AGE_RANDOM_MAX;
			// The upper bound is exclusive, so the drawn age runs from CHARA_AGE_RANDOM_MIN to
			// CHARA_AGE_RANDOM_MAX - 1 years before the conversion to days.
			bsNetCharaData.chara.day_old = UnityEngine.Random.Range(age_min, age_max) * bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().DAYS_OF_YEAR;
		}
		if (figure_record.m_isNameRandom == 0)
		{
			bsNetCharaData.chara.name = figure_record.m_name;
		}
		else
		{
			// name_type is 2 (family name) or 1 (given name), each about half the time.
			int name_type = ((UnityEngine.Random.value > 0.5f) ? 2 : 1);
			// MAX bounds the random row index into the name table; family and given names come
			// from separate random rows.
			int max = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstCharaNameTable_a().MAX;
			string name = string.Empty;
			string family_name = string.Empty;
			string given_name = string.Empty;
			if (name_type == 0 || name_type == 2)
			{
				// A null row aborts the whole build rather than leaving the name empty.
				MvTable_CharaNameTable.ParamSeri family_name_record = gdTableHolder.Instance.CharaName.list[UnityEngine.Random.Range(0, max)];
				if (family_name_record == null)
				{
					UnityEngine.Debug.LogWarning(string.Concat("ERROR! master_chara_name_record == null"));
					return null;
				}
				family_name = family_name_record.m_nameFamily;
				name = family_name;
			}
			if (name_type == 0 || name_type == 1)
			{
				MvTable_CharaNameTable.ParamSeri given_name_record = gdTableHolder.Instance.CharaName.list[UnityEngine.Random.Range(0, max)];
				if (given_name_record == null)
				{
					UnityEngine.Debug.LogWarning(string.Concat("ERROR! master_chara_name_record == null"));
					return null;
				}
				int male = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstSexTable_a().MALE;
				// Sex is already set above, so the given name matches it; any sex other than MALE
				// takes the woman's column.
				given_name = (((bsNetCharaData.chara.sex == male) ? given_name_record.m_nameMan : given_name_record.m_nameWoman));
				name = given_name;
			}
			// A joined name longer than CHARA_NAME_MAX is replaced by one of its two parts, chosen
			// at random.
			if (name_type == 0)
			{
				name = family_name + " " + given_name;
				int name_max = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().CHARA_NAME_MAX;
				if (name_max < name.Length)
				{
					name = ((UnityEngine.Random.value > 0.5f) ? family_name : given_name);
				}
			}
			bsNetCharaData.chara.name = name;
		}
		if (figure_record.m_isFaceRandom == 0)
		{
			bsNetCharaData.chara.face = figure_record.m_face;
		}
		else
		{
			List<MvTable_FaceTable.Param> all_faces = gdTableHolder.Instance.Face.GetList();
			List<MvTable_FaceTable.Param> face_array = new List<MvTable_FaceTable.Param>();
			int null_face_id = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstFaceTable_a().NULL;
			int face_ratio_total = 0;
			// Candidates must match the race and sex chosen above and must be neither the NULL
			// face nor invalid. Each one's ratio is added to the total used for the weighted draw.
			foreach (MvTable_FaceTable.Param face in all_faces)
			{
				if (face.m_id == null_face_id)
				{
					continue;
				}
				if (face.m_invalid != 0)
					continue;
				if (bsNetCharaData.chara.race != face.m_race)
				{
					continue;
				}
				if (bsNetCharaData.chara.sex != face.m_sex)
				{
					continue;
				}
				face_array.Add(face);
				face_ratio_total += face.m_ratio;
			}
			if (face_array.Count <= 0)
			{
				UnityEngine.Debug.LogWarning(string.Concat("ERROR! face_array.Count <= 0"));
				return null;
			}
			// Weighted draw: with ratios 3, 5 and 2 the total is 10. A roll of 4 passes the first
			// face (sum 3) and stops at the second (sum 8). When the total is 1 or less the roll
			// is fixed at 1.
			int face_roll = ((1 >= face_ratio_total) ? 1 : UnityEngine.Random.Range(1, face_ratio_total + 1));
			int face_ratio_sum = 0;
			bool is_face_ok = false;
			foreach (MvTable_FaceTable.Param candidate_face in face_array)
			{
				face_ratio_sum += candidate_face.m_ratio;
				if (face_roll <= face_ratio_sum)
				{
					bsNetCharaData.chara.face = candidate_face.m_id;
					is_face_ok = true;
					break;
				}
			}
			// Reached when the running sum never reaches the roll, for example when every
			// candidate's ratio is 0.
			if (!is_face_ok)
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
			// One bit per job id: job 3 gives mask 8, and a skill is eligible only if its
			// m_equipJob has that bit set.
			long job_mask = 1L << bsNetCharaData.chara.job;
			List<MvTable_SkillTable.Param> all_skills = gdTableHolder.Instance.Skill.GetList();
			List<MvTable_SkillTable.Param> skill_array = new List<MvTable_SkillTable.Param>();
			int null_skill_id = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstSkillTable_a().NULL;
			int skill_rate_total = 0;
			int rarity_c = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstRarityTable_a().C;
			int rarity_uc = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstRarityTable_a().UC;
			int rarity_r = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstRarityTable_a().R;
			int rarity_sr = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstRarityTable_a().SR;
			foreach (MvTable_SkillTable.Param skill in all_skills)
			{
				if (skill.m_id == null_skill_id)
				{
					continue;
				}
				if (skill.m_invalid != 0)
					continue;
				if ((job_mask & skill.m_equipJob) == 0L)
				{
					continue;
				}
				// The weight column follows rarity. A rarity other than C, UC, R or SR leaves the
				// weight at 0, which drops the skill.
				int skill_rate = 0;
				if (bsNetCharaData.chara.rarity == rarity_c)
				{
					skill_rate = skill.m_rateC;
				}
				else if (bsNetCharaData.chara.rarity == rarity_uc)
				{
					skill_rate = skill.m_rateUC;
				}
				else if (bsNetCharaData.chara.rarity == rarity_r)
				{
					skill_rate = skill.m_rateR;
				}
				else if (bsNetCharaData.chara.rarity == rarity_sr)
				{
					skill_rate = skill.m_rateSR;
				}
				if (0 >= skill_rate)
				{
					continue;
				}
				skill_array.Add(skill);
				skill_rate_total += skill_rate;
			}
			// Having no eligible skill is not an error; the character just gets the NULL skill id.
			if (skill_array.Count <= 0)
			{
				bsNetCharaData.chara.skill = null_skill_id;
			}
			else
			{
				// Same weighted draw as for faces. Weights are looked up again with the same
				// rarity mapping, so the running sums line up with skill_rate_total.
				int skill_roll = ((1 >= skill_rate_total) ? 1 : UnityEngine.Random.Range(1, skill_rate_total + 1));
				MvTable_SkillTable.Param skill_record = null;
				int skill_rate_sum = 0;
				foreach (MvTable_SkillTable.Param candidate_skill in skill_array)
				{
					int candidate_rate = 0;
					if (bsNetCharaData.chara.rarity == rarity_c)
					{
						candidate_rate = candidate_skill.m_rateC;
					}
					else if (bsNetCharaData.chara.rarity == rarity_uc)
					{
						candidate_rate = candidate_skill.m_rateUC;
					}
					else if (bsNetCharaData.chara.rarity == rarity_r)
					{
						candidate_rate = candidate_skill.m_rateR;
					}
					else if (bsNetCharaData.chara.rarity == rarity_sr)
					{
						candidate_rate = candidate_skill.m_rateSR;
					}
					skill_rate_sum += candidate_rate;
					if (skill_roll <= skill_rate_sum)
					{
						skill_record = candidate_skill;
						break;
					}
				}
				if (skill_record == null)
				{
					UnityEngine.Debug.LogWarning(string.Concat("ERROR! skill_record == null"));
					return null;
				}
				bsNetCharaData.chara.skill = skill_record.m_id;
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
			// Auto stats start from the job's high-class values when the job is high class,
			// otherwise from the race's base values.
			bool is_high_class = 0 != job_record.m_isHigh;
			if (is_high_class)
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
				MvTable_RaceTable.Param race_record = gdTableHolder.Instance.Race.Item(bsNetCharaData.chara.race);
				if (race_record == null)
				{
					UnityEngine.Debug.LogWarning(string.Concat("ERROR! race_record == null"));
					return null;
				}
				bsNetCharaData.chara.strength = race_record.m_str;
				bsNetCharaData.chara.iq = race_record.m_itl;
				bsNetCharaData.chara.piety = race_record.m_pie;
				bsNetCharaData.chara.vitality = race_record.m_vit;
				bsNetCharaData.chara.agility = race_record.m_agi;
				bsNetCharaData.chara.luck = race_record.m_luc;
			}
			// Each stat is lifted to the job's class-change minimum, and raise_total counts the
			// points this costs. For example, strength 8 against a minimum of 11 adds 3.
			int raise_total = 0;
			if (bsNetCharaData.chara.strength < job_record.m_classCngStr)
			{
				raise_total += job_record.m_classCngStr - bsNetCharaData.chara.strength;
				bsNetCharaData.chara.strength = job_record.m_classCngStr;
			}
			if (bsNetCharaData.chara.iq < job_record.m_classCngItl)
			{
				raise_total += job_record.m_classCngItl - bsNetCharaData.chara.iq;
				bsNetCharaData.chara.iq = job_record.m_classCngItl;
			}
			if (bsNetCharaData.chara.piety < job_record.m_classCngPie)
			{
				raise_total += job_record.m_classCngPie - bsNetCharaData.chara.piety;
				bsNetCharaData.chara.piety = job_record.m_classCngPie;
			}
			if (bsNetCharaData.chara.vitality < job_record.m_classCngVit)
			{
				raise_total += job_record.m_classCngVit - bsNetCharaData.chara.vitality;
				bsNetCharaData.chara.vitality = job_record.m_classCngVit;
			}
			if (bsNetCharaData.chara.agility < job_record.m_classCngAgi)
			{
				raise_total += job_record.m_classCngAgi - bsNetCharaData.chara.agility;
				bsNetCharaData.chara.agility = job_record.m_classCngAgi;
			}
			if (bsNetCharaData.chara.luck < job_record.m_classCngLuc)
			{
				raise_total += job_record.m_classCngLuc - bsNetCharaData.chara.luck;
				bsNetCharaData.chara.luck = job_record.m_classCngLuc;
			}
			// Bonus points pay first for those raises; a negative value means the rarity lookup
			// failed.
			int bonus_point = CalcCharacteristicBonusPoint(bsNetCharaData.chara);
			if (bonus_point < 0)
			{
				UnityEngine.Debug.LogWarning(string.Concat("ERROR! bonus_point < 0"));
				return null;
			}
			// Leftover points go to randomly chosen stats. Each stat leaves the pool once picked,
			// so it gains at most 1 and at most 6 points are spent; any excess is dropped. With
			// bonus 10 and raise_total 7, three different stats each gain 1. A negative remainder
			// spends nothing.
			int bonus_point_left = bonus_point - raise_total;
			List<int> stat_index_array = new List<int>();
			for (int i = 0; i < 6; i++)
			{
				stat_index_array.Add(i);
			}
			for (int j = 0; j < bonus_point_left; j++)
			{
				if (stat_index_array.Count <= 0)
				{
					break;
				}
				int index = UnityEngine.Random.Range(0, stat_index_array.Count);
				switch (stat_index_array[index])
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
				stat_index_array.RemoveAt(index);
			}
		}
		if (figure_record.m_isHpAuto == 0)
		{
			int m_hp = figure_record.m_hp;
			// A fixed HP must be positive, or the figure record is rejected.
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
			// Adding 1 makes the job's maximum reachable, so HP falls in m_hpInitMin to
			// m_hpInitMax inclusive. A non-positive result fails the build.
			int hp_max = UnityEngine.Random.Range(job_record.m_hpInitMin, job_record.m_hpInitMax + 1);
			bsNetCharaData.chara.hp_cur = hp_max;
			bsNetCharaData.chara.hp_max = hp_max;
			if (0 >= hp_max)
			{
				UnityEngine.Debug.LogWarning(string.Concat("ERROR! 0 >= hp_max"));
				return null;
			}
		}
		// Equipment slots are compared against each table's NULL id, and only slots with real
		// items become entries.
		List<CharaFigureEquipInfo> equip_info_array = new List<CharaFigureEquipInfo>();
		int null_armor_id = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstArmorTable_a().NULL;
		int null_weapon_id = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstWeaponTable_a().NULL;
		int null_shield_id = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstShieldTable_a().NULL;
		int null_equip_lot_id = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstEquipLotTable_a().NULL;
		int equip_type_weapon = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().EQUIP_TYPE_WEAPON;
		int equip_type_shield = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().EQUIP_TYPE_SHIELD;
		int equip_type_armor = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().EQUIP_TYPE_ARMOR;
		int equip_part_type_right_hand = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().EQUIP_PART_TYPE_RIGHT_HAND;
		int equip_part_type_left_hand = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().EQUIP_PART_TYPE_LEFT_HAND;
		int equip_part_type_body = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().EQUIP_PART_TYPE_BODY;
		if (null_armor_id != figure_record.m_armor)
		{
			equip_info_array.Add(new CharaFigureEquipInfo(equip_part_type_body, equip_type_armor, figure_record.m_armor));
		}
		// Right hand priority: a fixed weapon, then a fixed shield, then a draw from the equip lot
		// type. A draw that yields neither a weapon nor a shield leaves the hand empty.
		if (null_weapon_id != figure_record.m_weaponRight)
		{
			equip_info_array.Add(new CharaFigureEquipInfo(equip_part_type_right_hand, equip_type_weapon, figure_record.m_weaponRight));
		}
		else if (null_shield_id != figure_record.m_shieldRight)
		{
			equip_info_array.Add(new CharaFigureEquipInfo(equip_part_type_right_hand, equip_type_shield, figure_record.m_shieldRight));
		}
		else if (null_equip_lot_id != figure_record.m_equipLotTypeRight)
		{
			int weapon_id = null_weapon_id;
			int shield_id = null_shield_id;
			int type_id = figure_record.m_equipLotTypeRight;
			if (!CharaEquipDrawingUtil.Execute(type_id, out weapon_id, out shield_id))
			{
				UnityEngine.Debug.LogWarning(string.Concat("ERROR! LocalUserData.Instance.CharaEquip.CharaEquipDrawingUtil() == false"));
				return null;
			}
			if (null_weapon_id != weapon_id)
			{
				equip_info_array.Add(new CharaFigureEquipInfo(equip_part_type_right_hand, equip_type_weapon, weapon_id));
			}
			else if (null_shield_id != shield_id)
			{
				equip_info_array.Add(new CharaFigureEquipInfo(equip_part_type_right_hand, equip_type_shield, shield_id));
			}
		}
		// The left hand follows the same priority as the right.
		if (null_weapon_id != figure_record.m_weaponLeft)
		{
			equip_info_array.Add(new CharaFigureEquipInfo(equip_part_type_left_hand, equip_type_weapon, figure_record.m_weaponLeft));
		}
		else if (null_shield_id != figure_record.m_shieldLeft)
		{
			equip_info_array.Add(new CharaFigureEquipInfo(equip_part_type_left_hand, equip_type_shield, figure_record.m_shieldLeft));
		}
		else if (null_equip_lot_id != figure_record.m_equipLotTypeLeft)
		{
			int weapon_id2 = null_weapon_id;
			int shield_id2 = null_shield_id;
			int type_id2 = figure_record.m_equipLotTypeLeft;
			if (!CharaEquipDrawingUtil.Execute(type_id2, out weapon_id2, out shield_id2))
			{
				UnityEngine.Debug.LogWarning(string.Concat("ERROR! LocalUserData.Instance.CharaEquip.CharaEquipDrawingUtil() == false"));
				return null;
			}
			if (null_weapon_id != weapon_id2)
			{
				equip_info_array.Add(new CharaFigureEquipInfo(equip_part_type_left_hand, equip_type_weapon, weapon_id2));
			}
			else if (null_shield_id != shield_id2)
			{
				equip_info_array.Add(new CharaFigureEquipInfo(equip_part_type_left_hand, equip_type_shield, shield_id2));
			}
		}
		USER_DATA_RECORD_chara_equip right_hand_equip = null;
		USER_DATA_RECORD_chara_equip left_hand_equip = null;
		// Each entry becomes an equip record owned by this character. The record for each hand is
		// kept for the validity check below.
		foreach (CharaFigureEquipInfo equip_info in equip_info_array)
		{
			USER_DATA_RECORD_chara_equip equip = LocalUserData.Instance.CharaEquip.CharaEquip(equip_info);
			equip.chara_id = bsNetCharaData.chara.id;
			bsNetCharaData.equip_array.Add(equip);
			if (equip_info.part_type == equip_part_type_right_hand)
			{
				right_hand_equip = equip;
			}
			if (equip_info.part_type == equip_part_type_left_hand)
			{
				left_hand_equip = equip;
			}
		}
		// The weapon/shield combination is checked only when at least one hand is filled.
		if (right_hand_equip != null || left_hand_equip != null)
		{
			if (!CharaUtil.IsCharaEquipValid(bsNetCharaData.chara, right_hand_equip, left_hand_equip))
			{
				UnityEngine.Debug.LogWarning(string.Concat("ERROR! CharaUtil.IsCharaEquipValid() == false"));
				return null;
			}
		}
		int chara_id_invalid = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().CHARA_ID_INVALID;
		// The MP writes in the loop below only touch genre/level entries already in
		// ss_cnt_ary_key_genre_level, so the count table is set up here first.
		bsNetCharaData.InitSpellSkillCountTable(bsNetCharaData, LocalUserData.DateNow());
		if (bsNetCharaData.spell_skill_count_array == null)
		{
			UnityEngine.Debug.LogWarning(string.Concat("ERROR! chara_data.spell_skill_count_array == null"));
			return null;
		}
		// Non-monsters keep -1 for both casting stat ids. Monsters take theirs from their monster
		// record, and a missing record fails the build.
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
		List<MvTable_LevelUpSpellTable.ParamSeri> level_up_spell_list = gdTableHolder.Instance.LevelUpSpell.list;
		foreach (MvTable_LevelUpSpellTable.ParamSeri level_up_spell in level_up_spell_list)
		{
			// Only valid rows for this character's job that start at level 1 or lower are used.
			if (level_up_spell.m_invalid[0] != 0)
			{
				continue;
			}
			int m_job = level_up_spell.m_job;
			int m_spellGenre = level_up_spell.m_spellGenre;
			int m_levelStart = level_up_spell.m_levelStart;
			int m_mp2Min = level_up_spell.m_mp2Min;
			int m_mp3Min = level_up_spell.m_mp3Min;
			if (bsNetCharaData.chara.job != m_job)
			{
				continue;
			}
			if (1 < m_levelStart)
			{
				continue;
			}
			int stat_value = 0;
			int use_stat_id = -1;
			bool learn_spells = true;
			// Mage uses IQ and priest uses piety. Special skill uses agility but never learns
			// spells in this loop. Any other genre passes stat 0 and stat id -1.
			if (m_spellGenre == mage)
			{
				stat_value = bsNetCharaData.chara.iq;
				use_stat_id = spellcast_stat_id_iq;
			}
			else if (m_spellGenre == priest)
			{
				stat_value = bsNetCharaData.chara.piety;
				use_stat_id = spell_cast_stat_id_pie;
			}
			else if (m_spellGenre == specialSkill)
			{
				stat_value = bsNetCharaData.chara.agility;
				learn_spells = false;
			}
			// The level-1 MP becomes both the current and the maximum level-1 count for this
			// genre.
			int lv1_mp = CharaUtil.CalcLv1MP(bsNetCharaData.chara.rarity, bsNetCharaData.IsHighClass(), stat_value, m_mp2Min, m_mp3Min, m_levelStart, use_stat_id);
			if (bsNetCharaData.ss_cnt_ary_key_genre_level.ContainsKey(m_spellGenre) && bsNetCharaData.ss_cnt_ary_key_genre_level[m_spellGenre].ContainsKey(1))
			{
				bsNetCharaData.ss_cnt_ary_key_genre_level[m_spellGenre][1].count_cur = lv1_mp;
				bsNetCharaData.ss_cnt_ary_key_genre_level[m_spellGenre][1].count_max = lv1_mp;
			}
			if (lv1_mp <= 0)
			{
				learn_spells = false;
			}
			if (!learn_spells)
			{
				continue;
			}
			Dictionary<int, List<int>> spellIDEachLevelArray = CharaUtil.GetSpellIDEachLevelArray(m_spellGenre);
			if (spellIDEachLevelArray == null || !spellIDEachLevelArray.ContainsKey(1) || spellIDEachLevelArray[1].Count <= 0)
			{
				continue;
			}
			List<int> lv1_spell_ids = spellIDEachLevelArray[1];
			// This shuffles the shared per-level list itself. Taking the first lv1_mp entries
			// learns up to lv1_mp distinct level-1 spells.
			LocalUserData.Shuffle(lv1_spell_ids);
			// A character with 3 MP and 5 level-1 spells learns 3 of them; with 5 MP and 2 spells
			// it learns 2.
			int learn_count = UnityEngine.Mathf.Min(lv1_spell_ids.Count, lv1_mp);
			for (int i = 0; i < learn_count; i++)
			{
				bsNetCharaData.SetSpellLearning(m_spellGenre, lv1_spell_ids[i], LocalUserData.DateNow());
			}
		}
		int m_specialSkill = figure_record.m_specialSkill;
		if (m_specialSkill != bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstSkillTable_a().NULL)
		{
			// The figure stores a global skill id. Subtracting the genre's start gives the
			// genre-relative id, so with a start of 500, id 503 becomes 3. An id below the start
			// fails the build.
			int spellIdStart = CharaUtil.GetSpellIdStart(specialSkill);
			if (m_specialSkill < spellIdStart)
			{
				UnityEngine.Debug.LogWarning(string.Concat("ERROR! special_skill_id < special_skill_id_start"));
				return null;
			}
			int chara_spell_id = m_specialSkill - spellIdStart;
			if (!bsNetCharaData.SetSpellLearning(specialSkill, chara_spell_id, LocalUserData.DateNow()))
			{
				UnityEngine.Debug.LogWarning(string.Concat("ERROR! chara_data.SetSpellLearning() == false"));
				return null;
			}
		}
		if (bsNetCharaData.chara.exp > 0)
		{
			// Starting experience is capped at the job and rarity's level-cap experience before
			// the level-up runs.
			int alevel = 0;
			int exp = 0;
			int shortage_level_cap = -1;
			CharaUtil.GetLevelCapLevelExp(bsNetCharaData.chara.job, bsNetCharaData.chara.rarity, shortage_level_cap, out alevel, out exp);
			bsNetCharaData.chara.exp = UnityEngine.Mathf.Min(bsNetCharaData.chara.exp, exp);
			CharaLevelUpUtil.TryLevelUp(bsNetCharaData, shortage_level_cap, LocalUserData.DateNow());
		}
		// Fixed stats are written again so the figure's values win over anything the steps above
		// changed, including the level-up.
		if (figure_record.m_isCharacteristicAuto == 0)
		{
			bsNetCharaData.chara.strength = (int)figure_record.m_strength;
			bsNetCharaData.chara.iq = (int)figure_record.m_iq;
			bsNetCharaData.chara.piety = (int)figure_record.m_piety;
			bsNetCharaData.chara.vitality = (int)figure_record.m_vitality;
			bsNetCharaData.chara.agility = (int)figure_record.m_agility;
			bsNetCharaData.chara.luck = (int)figure_record.m_luck;
		}
		// Fixed HP is reapplied for the same reason, with the same positivity check.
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
