/*
 * Static helpers that work out character values from master tables (gdTableHolder), local user
 * records (LocalUserData) and server constants (DBMasterConst): sell price, maximum HP, whether
 * hand equipment is allowed, level caps with their experience, spell MP, spell lists, whether a
 * character is out on an adventure, and level-1 spell relearning. The methods keep nothing between
 * calls. Some build on each other. GetLevelCapLevelExp chains GetLevelCapByUserLevel and
 * GetLevelUpExpColumnName. RelearningSpellLv1 uses CalcLv1MP, which asks GetMPMaxRaritySpellLevel
 * for the rarity ceiling. It then uses GetSpellIDEachLevelArray, which offsets spell ids through
 * GetSpellIdStart. Only RelearningSpellLv1 changes its argument; it writes MP counts and learned
 * spells into the passed character data.
 */
using System;
using System.Collections.Generic;
using Table;
using UnityEngine;
using UserDataTbResultProtocol;
using System.Linq;

/// <summary>
/// キャラ関連のユーティリティ
/// </summary>
public class CharaUtil
{
	//--
	//-- static method

	/// <summary>
	/// キャラ売り値を算出する
	/// </summary>
	public static int CalcSellPrice(USER_DATA_RECORD_chara chara)
	{
		// The base price comes from the rarity master row; equipment prices and an experience
		// bonus are then added on top.
		int rarity = chara.rarity;
		Table.MvTable_RarityTable.Param rarity_table_record = gdTableHolder.Instance.Rarity.Item(rarity);
		int price_sell = rarity_table_record.m_sellPrice;

		// Each equipped item adds its own sell price. A failed price lookup only logs a warning;
		// the loop still adds whatever value the out parameter holds and moves on to the next
		// item.
		List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip> equip_table_array = LocalUserData.Instance.CharaEquip.GetByCharaId(chara.id);
		int price_equip_sell = 0;
		if (0 < equip_table_array.Count)
		{
			foreach (UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip equip_table in equip_table_array)
			{
				int tmp_price_equip_sell = 0;
				if (!LocalUserData.Instance.CharaEquip.GetSellPrice(out tmp_price_equip_sell, equip_table.equip_type, equip_table.master_tb_id))
				{
					Debug.LogWarning("CharaUtil::CalcSellPrice -> LocalUserData.Instance.CharaEquip.GetSellPric == false");
				}
				price_equip_sell += tmp_price_equip_sell;
			}
		}

		int price_excess_exp = 0;
		// Leftover experience pays only when none of the three CharaTable checks holds. It pays
		// one unit per 100 exp, rounded to the nearest whole number: exp 1234 gives 12.34, which
		// becomes 12.
		if (!CharaTable.IsExp(chara) && !CharaTable.IsRarityUp(chara) && !CharaTable.IsAge(chara))
		{
			price_excess_exp = Mathf.RoundToInt(chara.exp / 100.0f);
		}

		int ret = price_sell + price_equip_sell + price_excess_exp;
		ret = Mathf.CeilToInt(ret);
		return ret;
	}

	/// <summary>
	/// ステートフラグの組合せdefineが町に行ってOKな組合せ
	/// </summary>
	public static long GetStateFlagTownRemain()
	{
		// Sets one bit per status constant. Each constant is masked with 0x3F to 0..63, so the
		// shift always stays inside a long. For example, a constant of 3 sets the value 8. Bits
		// from the four statuses are ORed together.
		long state_flag = 0;
		state_flag |= (((long)1) << (bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstStatusTable_a().STONE & 0x3F));
		state_flag |= (((long)1) << (bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstStatusTable_a().DEAD & 0x3F));
		state_flag |= (((long)1) << (bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstStatusTable_a().ASH & 0x3F));
		state_flag |= (((long)1) << (bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstStatusTable_a().EXTINCT & 0x3F));
		return state_flag;
	}

	/// <summary>
	/// ステートフラグの組合せdefineが完全に消滅(完全崩壊)
	/// </summary>
	public static long GetStateFlagCompleteDestruction()
	{
		// Uses the same four statuses as GetStateFlagTownRemain, so both methods return the same
		// mask.
		long state_flag = 0;
		state_flag |= (((long)1) << (bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstStatusTable_a().STONE & 0x3F));
		state_flag |= (((long)1) << (bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstStatusTable_a().DEAD & 0x3F));
		state_flag |= (((long)1) << (bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstStatusTable_a().ASH & 0x3F));
		state_flag |= (((long)1) << (bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstStatusTable_a().EXTINCT & 0x3F));
		return state_flag;
	}

	/// <summary>
	/// ステートフラグの組合せdefineが死亡・灰・消失
	/// </summary>
	public static long GetStateFlagDeadAshExtinct()
	{
		// Builds the same kind of mask as the two methods above, but without the STONE bit, so
		// stone-only states do not match.
		long state_flag = 0;
		state_flag |= (((long)1) << (bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstStatusTable_a().DEAD & 0x3F));
		state_flag |= (((long)1) << (bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstStatusTable_a().ASH & 0x3F));
		state_flag |= (((long)1) << (bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstStatusTable_a().EXTINCT & 0x3F));
		return state_flag;
	}

	/// <summary>
	/// Both outputs start at -1. They stay at -1 and the method returns false when the monster row
	/// is missing or marked invalid. Otherwise both spell levels are copied from the row.
	/// </summary>
	public static bool GetMonsterSpellLevel(int monster_id, out int out_monster_mage_level, out int out_monster_priest_level)
	{
		out_monster_mage_level = -1;
		out_monster_priest_level = -1;

		Table.MvTable_MonsterTable.Param master_monster_record = gdTableHolder.Instance.Monster.Item(monster_id);
		if (master_monster_record == null || master_monster_record.m_invalid != 0)
		{
			return false;
		}
		out_monster_mage_level = master_monster_record.m_spellMageLv;
		out_monster_priest_level = master_monster_record.m_spellPriestLv;
		return true;
	}

	/// <summary>
	/// 最大HPを算出する
	/// </summary>
	public static int CalcHPMax(USER_DATA_RECORD_chara chara_table)
	{
		// Returns 0 for maximum HP when the job row is missing or the vitality bonus table is
		// empty.
		Table.MvTable_JobTable.Param job_table = gdTableHolder.Instance.Job.Item(chara_table.job);
		if (job_table == null) { return 0; }
		List<Table.MvTable_VitalityBonusTable.ParamSeri> list_vitality_bonus = gdTableHolder.Instance.VitalityBonus.list;
		if (list_vitality_bonus == null || list_vitality_bonus.Count <= 0) { return 0; }

		int hp_bonus = 0;
		// Takes the bonus from the first row whose m_rangeMax is at least the character's
		// vitality, so rows must be sorted by ascending range. With rows capped at 15 (bonus 0)
		// and 18 (bonus 2), vitality 16 gets 2. Vitality above every row keeps a bonus of 0.
		foreach (Table.MvTable_VitalityBonusTable.ParamSeri row_vitality_bonus in list_vitality_bonus)
		{
			if (row_vitality_bonus.m_rangeMax >= chara_table.vitality)
			{
				hp_bonus = row_vitality_bonus.m_hpBonus;
				break;
			}
		}

		int hp_init_min = job_table.m_hpInitMin;
		int hp_init_max = job_table.m_hpInitMax;
		int hp_dice_num = job_table.m_hpDiceCnt;
		int hp_dice_add = job_table.m_hpDiceAdd;
		int hp_dice_type = job_table.m_hpDiceNum;
		int hp_increase_num = job_table.m_hpIncreaseCnt;

		// 初期値
		int hp = UnityEngine.Random.Range(hp_init_min, hp_init_max);

		// Level-up HP rolls start at loop 2 and run up to the character's level, so a level 1
		// character keeps only the initial roll. At level 5 the outer loop runs for 2, 3, 4
		// and 5, giving four rounds of hp_increase_num dice each.
		for (int loop = 2; loop <= chara_table.level; ++loop)
		{
			for (int i = 0; i < hp_increase_num; i++)
			{
				int dice = LocalUserData.ThrowDice(hp_dice_add, hp_dice_num, hp_dice_type);
				// Each roll plus the vitality bonus is raised to at least 1, so a negative bonus
				// can never lower HP. A roll of 2 with bonus -3 gives -1, which is raised to 1.
				int hp_add = Mathf.Max(dice + hp_bonus, 1);
				hp += hp_add;
			}
		}

		// The result comes from random rolls, so two calls for the same character usually return
		// different values.
		return hp;
	}

	/// <summary>
	/// キャラの装備が正常なものか
	/// </summary>
	public static bool IsCharaEquipValid(USER_DATA_RECORD_chara chara_table, USER_DATA_RECORD_chara_equip chara_equip_table_right_hand, USER_DATA_RECORD_chara_equip chara_equip_table_left_hand)
	{
		bool is_two_hand_weapon = false;
		bool is_single_weapon = false;
		bool is_key_item = false;
		bool is_event_item = false;
		bool is_over_lap_item = false;


		int single_weapon_num = 0;
		int key_item_num = 0;

		// Only hands that are not null are checked; a character with nothing in either hand counts
		// as valid.
		List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip> hand_list = new List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip>();
		if(chara_equip_table_right_hand != null)
		{
			hand_list.Add(chara_equip_table_right_hand);
		}
		if (chara_equip_table_left_hand != null)
		{
			hand_list.Add(chara_equip_table_left_hand);
		}
		if (hand_list.Count <= 0)
		{
			return true;
		}

		foreach (UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip chara_equip_table in hand_list)
		{
			// 装備可能かどうか
			bool is_valid = LocalUserData.Instance.CharaEquip.IsEquipEnable(chara_equip_table, chara_table.job, out is_two_hand_weapon, out is_single_weapon, out is_key_item, out is_event_item);
			if (!is_valid)
			{
				return false;
			}
			if (is_two_hand_weapon) { is_over_lap_item = true; }
			if (is_single_weapon) { single_weapon_num++; }
			if (is_key_item) { key_item_num++; }
			// Any event item in either hand makes the pair invalid at once.
			if (is_event_item)
			{
				return false;
			}
		}

		// After every item passes on its own, the pair is still rejected for two single weapons,
		// two key items, or a two-handed weapon held together with any second item.
		if (single_weapon_num >= 2)
		{
			return false;
		}
		if (key_item_num >= 2)
		{
			return false;
		}
		if (is_over_lap_item && hand_list.Count >= 2)
		{
			return false;
		}

		return true;
	}

	public static bool GetMPMaxRaritySpellLevel(int rarity, bool is_high_class, int spell_level, out int out_mp_max)
	{
		out_mp_max = 0;
		// spell_level is used directly as a list index, so it must be a valid index into the
		// SpellMPRarity list.
		Table.MvTable_SpellMPRarityTable.ParamSeri master_spell_mp_rarity_record = gdTableHolder.Instance.SpellMPRarity.list[spell_level];
		if (master_spell_mp_rarity_record == null)
		{
			return false;
		}
		// A first m_invalid entry above zero marks the row as disabled, and no MP ceiling is
		// given.
		if (master_spell_mp_rarity_record.m_invalid[0] > 0)
		{
			return false;
		}

		int rarity_c = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstRarityTable_a().C;
		int rarity_uc = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstRarityTable_a().UC;
		int rarity_r = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstRarityTable_a().R;
		int rarity_sr = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstRarityTable_a().SR;

		// The column is chosen by class tier and then rarity. A rarity that matches none of C, UC,
		// R or SR leaves the output at 0, yet the method still returns true.
		if (!is_high_class)
		{
			if (rarity == rarity_c)
			{
				out_mp_max = master_spell_mp_rarity_record.m_c;
			}
			else if (rarity == rarity_uc)
			{
				out_mp_max = master_spell_mp_rarity_record.m_uc;
			}
			else if (rarity == rarity_r)
			{
				out_mp_max = master_spell_mp_rarity_record.m_r;
			}
			else if (rarity == rarity_sr)
			{
				out_mp_max = master_spell_mp_rarity_record.m_sr;
			}
		}
		else
		{
			if (rarity == rarity_c)
			{
				out_mp_max = master_spell_mp_rarity_record.m_high_c;
			}
			else if (rarity == rarity_uc)
			{
				out_mp_max = master_spell_mp_rarity_record.m_high_uc;
			}
			else if (rarity == rarity_r)
			{
				out_mp_max = master_spell_mp_rarity_record.m_high_r;
			}
			else if (rarity == rarity_sr)
			{
				out_mp_max = master_spell_mp_rarity_record.m_high_sr;
			}
		}
		return true;
	}

	/// <summary>
	/// [ユーザーのレベル]から[キャラレベルキャップ]を取得する
	/// </summary>
	public static void GetLevelCapByUserLevel(int user_level, out int out_level)
	{
		Table.MvTable_UserLevelUpExpTable.ParamSeri master_user_level_up_exp_record = null;
		// User levels outside the list fall back to the level-up table's MAX constant minus one.
		// That serves as the widest cap.
		if (0 <= user_level && gdTableHolder.Instance.UserLevelUp.list.Count > user_level)
		{
			master_user_level_up_exp_record = gdTableHolder.Instance.UserLevelUp.list[user_level];
		}

		out_level = 0;
		if (master_user_level_up_exp_record == null)
		{
			out_level = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstLevelUpExpTable_a().MAX - 1;
			return;
		}

		out_level = master_user_level_up_exp_record.m_charaLevelCap;
	}

	/// <summary>
	/// [ユーザーのレベル]と[レアリティ]から, [キャラのレベルキャップ]と[その状態でのキャラ経験値]を取得する.
	/// </summary>
	public static bool GetLevelCapLevelExp(int job, int rarity, int user_level, out int out_level, out int out_exp)
	{
		out_exp = 0;
		out_level = 0;
		GetLevelCapByUserLevel(user_level, out out_level);
		Table.MvTable_RarityTable.Param master_rarity_record = gdTableHolder.Instance.Rarity.Item(rarity);
		if (master_rarity_record == null)
		{
			return false;
		}
		// The final cap is the smaller of the user-level cap and the rarity cap. A user cap of 40
		// and a rarity cap of 30 gives 30, and the experience for level 30 is then looked up. If
		// the rarity row is missing, the method returns false and out_level keeps the user-level
		// cap.
		out_level = Mathf.Min(master_rarity_record.m_levelCap, out_level);

		return GetLevelUpExpColumnName(job, out_level, out out_exp);
	}


	/// <summary>
	/// [現在のキャラレベル]から, [その状態でのキャラ経験値]を取得する.
	/// </summary>
	public static bool GetLevelUpExpColumnName(int job, int level, out int out_exp)
	{
		out_exp = 0;
		// level is used directly as the list index, so it must be in range.
		Table.MvTable_LevelUpExpTable.ParamSeri master_level_up_exp_record = gdTableHolder.Instance.LevelUpExp.list[level];
		if (master_level_up_exp_record == null)
		{
			return false;
		}

		string db_column_name = string.Empty;
		object job_name_enum = null;
		// GetMember turns the job id into its column name string, and the switch reads the
		// matching field of the row. A name with no case leaves out_exp at 0, but the method still
		// returns true.
		bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstJobTable_a().GetMember(0, job, ref db_column_name, ref job_name_enum);
		switch (db_column_name)
		{
		case "FIGHTER": out_exp = master_level_up_exp_record.m_fighter; break;
		case "PRIEST": out_exp = master_level_up_exp_record.m_priest; break;
		case "MAGICIAN": out_exp = master_level_up_exp_record.m_magician; break;
		case "THIEF": out_exp = master_level_up_exp_record.m_thief; break;
		case "BISHOP": out_exp = master_level_up_exp_record.m_bishop; break;
		case "SAMURAI": out_exp = master_level_up_exp_record.m_samurai; break;
		case "LORD": out_exp = master_level_up_exp_record.m_lord; break;
		case "NINJA": out_exp = master_level_up_exp_record.m_ninja; break;
		case "HIGH_FIGHTER": out_exp = master_level_up_exp_record.m_high_fighter; break;
		case "HIGH_PRIEST": out_exp = master_level_up_exp_record.m_high_priest; break;
		case "HIGH_MAGICIAN": out_exp = master_level_up_exp_record.m_high_magician; break;
		case "HIGH_THIEF": out_exp = master_level_up_exp_record.m_high_thief; break;
		case "HIGH_BISHOP": out_exp = master_level_up_exp_record.m_high_bishop; break;
		case "HIGH_SAMURAI": out_exp = master_level_up_exp_record.m_high_samurai; break;
		case "HIGH_LORD": out_exp = master_level_up_exp_record.m_high_lord; break;
		case "HIGH_NINJA": out_exp = master_level_up_exp_record.m_high_ninja; break;
		case "MONSTER0": out_exp = master_level_up_exp_record.m_monster0; break;
		case "MONSTER1": out_exp = master_level_up_exp_record.m_monster1; break;
		case "MONSTER2": out_exp = master_level_up_exp_record.m_monster2; break;
		case "MONSTER3": out_exp = master_level_up_exp_record.m_monster3; break;
		case "MONSTER4": out_exp = master_level_up_exp_record.m_monster4; break;
		}

		return true;
	}
	/// <summary>
	/// Overload that takes the level-up row directly instead of a level. A null row gives 0, and it
	/// returns nothing to signal failure.
	/// </summary>
	public static void GetLevelUpExpColumnName(int job, Table.MvTable_LevelUpExpTable.Param master_level_up_exp_record, out int out_exp)
	{
		out_exp = 0;
		if (master_level_up_exp_record == null)
		{
			return;
		}

		string db_column_name = string.Empty;
		object job_name_enum = null;
		bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstJobTable_a().GetMember(0, job, ref db_column_name, ref job_name_enum);
		switch (db_column_name)
		{
		case "FIGHTER": out_exp = master_level_up_exp_record.m_fighter; break;
		case "PRIEST": out_exp = master_level_up_exp_record.m_priest; break;
		case "MAGICIAN": out_exp = master_level_up_exp_record.m_magician; break;
		case "THIEF": out_exp = master_level_up_exp_record.m_thief; break;
		case "BISHOP": out_exp = master_level_up_exp_record.m_bishop; break;
		case "SAMURAI": out_exp = master_level_up_exp_record.m_samurai; break;
		case "LORD": out_exp = master_level_up_exp_record.m_lord; break;
		case "NINJA": out_exp = master_level_up_exp_record.m_ninja; break;
		case "HIGH_FIGHTER": out_exp = master_level_up_exp_record.m_high_fighter; break;
		case "HIGH_PRIEST": out_exp = master_level_up_exp_record.m_high_priest; break;
		case "HIGH_MAGICIAN": out_exp = master_level_up_exp_record.m_high_magician; break;
		case "HIGH_THIEF": out_exp = master_level_up_exp_record.m_high_thief; break;
		case "HIGH_BISHOP": out_exp = master_level_up_exp_record.m_high_bishop; break;
		case "HIGH_SAMURAI": out_exp = master_level_up_exp_record.m_high_samurai; break;
		case "HIGH_LORD": out_exp = master_level_up_exp_record.m_high_lord; break;
		case "HIGH_NINJA": out_exp = master_level_up_exp_record.m_high_ninja; break;
		case "MONSTER0": out_exp = master_level_up_exp_record.m_monster0; break;
		case "MONSTER1": out_exp = master_level_up_exp_record.m_monster1; break;
		case "MONSTER2": out_exp = master_level_up_exp_record.m_monster2; break;
		case "MONSTER3": out_exp = master_level_up_exp_record.m_monster3; break;
		case "MONSTER4": out_exp = master_level_up_exp_record.m_monster4; break;
		}
	}
	public static int GetSpellSkillLevelMax()
	{
		return bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstSpellMPRarityTable_a().MAX;
	}

	public static int CalcLv1MP(int rarity, bool is_high_class, int characteristic, int level_up_spell_mp2_min, int level_up_spell_mp3_min, int level_up_spell_level_start, int monster_spell_level)
	{
		// 習得・モンスター以外のスキルのため. 処理終了.
		if (0 <= monster_spell_level && monster_spell_level != 1)
		{
			return 0;
		}
		if (1 < level_up_spell_level_start)
		{
			return 0;
		}

		// Level-1 MP steps up with the characteristic. With mp2 min 12 and mp3 min 16, a value of
		// 11 gives 1, 14 gives 2, and 16 or more gives 3.
		int mp_1 = 0;
		if (characteristic < level_up_spell_mp2_min)
		{
			mp_1 = 1;
		}
		else if (characteristic < level_up_spell_mp3_min)
		{
			mp_1 = 2;
		}
		else
		{
			mp_1 = 3;
		}
		// レアリティの最大値
		int out_mp_max = 0;
		// The lookup's return value is not checked. If it fails, out_mp_max stays 0 and the result
		// becomes 0, which callers treat as nothing to learn.
		GetMPMaxRaritySpellLevel(rarity, is_high_class, 1, out out_mp_max);

		return Mathf.Min(mp_1, out_mp_max);
	}

	public static int GetSpellIdStart(int spell_genre)
	{
		Table.MvTable_SpellGenreTable.Param master_spell_genre_record = gdTableHolder.Instance.SpellGenre.Item(spell_genre);
		if (master_spell_genre_record == null)
		{
			return 0;
		}
		return master_spell_genre_record.m_spellStart;
	}


	/// <summary>
	/// Returns null when the spell master is empty. Otherwise it groups the genre's valid spells by
	/// level, with ids made relative to the genre's first id. With a start of 100, spell 103 is
	/// stored as 3.
	/// </summary>
	public static Dictionary<int, List<int>> GetSpellIDEachLevelArray(int spell_genre)
	{
		List<Table.MvTable_SpellTable.Param> list_master_spell = bsSingleton<gdTableHolder>.Instance.Spell.GetList();
		if (list_master_spell == null || list_master_spell.Count <= 0)
		{
			return null;
		}

		// A missing genre row gives a start of 0, so ids are then stored unchanged.
		int spell_id_start = GetSpellIdStart(spell_genre);
		Dictionary<int, List<int>> array_spell_id_each_level = new Dictionary<int, List<int>>();
		foreach (Table.MvTable_SpellTable.Param spell_row in list_master_spell)
		{
			if (spell_row.m_invalid != 0)
			{
				continue;
			}

			int spell_id = spell_row.m_id - spell_id_start;
			int level = spell_row.m_level;
			int genre = spell_row.m_spellGenre;
			if (genre != spell_genre)
			{
				continue;
			}
			if (!array_spell_id_each_level.ContainsKey(level))
			{
				array_spell_id_each_level.Add(level, new List<int>());
			}
			array_spell_id_each_level[level].Add(spell_id);
		}
		return array_spell_id_each_level;
	}

	/// <summary>
	/// Copies the ids in order and drops every entry equal to the invalid-id constant. Duplicates
	/// of valid ids are kept.
	/// </summary>
	static public System.Collections.Generic.List<long> CorrectCharaIdArray(System.Collections.Generic.List<Int64> chara_id_array)
	{
		System.Collections.Generic.List<Int64> ret_chara_id_array = new System.Collections.Generic.List<long>();
		if (chara_id_array.Count <= 0)
		{
			return ret_chara_id_array;
		}

		int invalid_chara_id = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().CHARA_ID_INVALID;
		foreach (Int64 chara_id in chara_id_array)
		{
			if (invalid_chara_id == chara_id)
			{
				continue;
			}
			ret_chara_id_array.Add(chara_id);
		}
		return ret_chara_id_array;
	}

	/// <summary>
	/// 指定したキャラが冒険に参加し, かつ終了しているか判定
	/// </summary>
	static public bool IsValidDungeonChara(DungeonTable dungeonTable, DungeonCharaTable dungeonCharaTable, System.Collections.Generic.List<Int64> chara_id_array, out long out_chara_id)
	{
		// out_chara_id stays -1 unless an adventure that has not ended is found.
		out_chara_id = -1;
		// 引数のchara_idが所属するレコード配列を取得
		List<USER_DATA_RECORD_dungeon_chara> dungeon_chara_table_array = dungeonCharaTable.GetDungeonCharaTableArrayByCharaId(chara_id_array);
		if (dungeon_chara_table_array == null || dungeon_chara_table_array.Count <= 0)
		{
			return false;
		}

		// 冒険レコードのID配列作る
		List<Int64> dungeon_id_array = new List<long>();
		// Collects each adventure id once, even when several of the given characters share the
		// same adventure.
		foreach (USER_DATA_RECORD_dungeon_chara dungeon_chara in dungeon_chara_table_array)
		{
			if (!dungeon_id_array.Contains(dungeon_chara.dungeon_id))
			{
				dungeon_id_array.Add(dungeon_chara.dungeon_id);
			}
		}

		// 冒険レコード配列取得
		List<USER_DATA_RECORD_dungeon> dungeon_table_array = dungeonTable.GetDungeonTableArrayByDungeonId(dungeon_id_array);
		if (dungeon_table_array == null || dungeon_table_array.Count <= 0)
		{
			return false;
		}

		foreach (USER_DATA_RECORD_dungeon row_dungeon in dungeon_table_array)
		{
			// 冒険終了してなければ抜ける
			if (!DungeonTable.IsDungeonEnd(row_dungeon))
			{
				// Returns true as soon as an adventure is still running, and reports the first of
				// the given characters found in it. If no row matches, the id stays -1 but true is
				// still returned.
				foreach (USER_DATA_RECORD_dungeon_chara row_dungeon_chara in dungeon_chara_table_array)
				{
					if (row_dungeon.id == row_dungeon_chara.dungeon_id)
					{
						out_chara_id = row_dungeon_chara.chara_id;
						break;
					}
				}
				return true;
			}
		}
		return false;
	}


	/// <summary>
	/// Lv.1のスキルを習得していなければ, キャラクターに割り振る.
	/// </summary>
	static public bool RelearningSpellLv1(ref bsNetCharaData chara_data, System.Collections.Generic.List<Table.MvTable_LevelUpSpellTable.ParamSeri> master_level_up_spell_record_array, int spell_genre_mage, int spell_genre_priest, int spell_genre_special_skill)
	{
		// Rows for other jobs, and rows whose start level is above 1, are skipped, so only level-1
		// spell lines for this job are handled.
		foreach (Table.MvTable_LevelUpSpellTable.ParamSeri row in master_level_up_spell_record_array)
		{
			int job = row.m_job;
			int genre = row.m_spellGenre;
			int level_start = row.m_levelStart;
			int mp_2_min = row.m_mp2Min;
			int mp_3_min = row.m_mp3Min;

			// 指定した職でなければコンテニュー
			if (chara_data.chara.job != job)
			{
				continue;
			}

			// 習得レベルとの開始レベルが一層目でなければ, コンテニュー
			if (1 < level_start)
			{
				continue;
			}

			// スペルのステータスを取る
			int spell_characteristic = 0;
			// -1 marks this as a normal, non-monster spell, so it passes CalcLv1MP's monster
			// check.
			int monster_spell_level = -1;
			// Mage spells scale with iq and priest spells with piety. Special skills and any other
			// genre are skipped.
			if (genre == spell_genre_mage)
			{
				spell_characteristic = chara_data.chara.iq;
			}
			else if (genre == spell_genre_priest)
			{
				spell_characteristic = chara_data.chara.piety;
			}
			else if (genre == spell_genre_special_skill)
			{
				// 特技はMPの概念がないので, いまのところ通らない. 
				continue;
			}
			else
			{
				continue;
			}

 			// Lv1が増えるのでbsNetCharaData::CalcLv1MP()ではダメ. SPELL_MP系を使わず, ここで計算させる.
			int lv1_mp = CalcLv1MP(chara_data.chara.rarity, chara_data.IsHighClass(), spell_characteristic, mp_2_min, mp_3_min, level_start, monster_spell_level);
			if (lv1_mp <= 0)
			{
				// 習得・モンスター以外のスキルのため. 処理終了.
				continue;
			}

			// スペルのMP積める場所＋辞書の初期化
			if (!chara_data.ss_cnt_ary_key_genre_level.ContainsKey(genre))
			{
				chara_data.ss_cnt_ary_key_genre_level.Add(genre, new Dictionary<int, USER_DATA_RECORD_chara_spell_skill_count>());
			}
			if (!chara_data.ss_cnt_ary_key_genre_level[genre].ContainsKey(1))
			{
				chara_data.ss_cnt_ary_key_genre_level[genre].Add(1, new USER_DATA_RECORD_chara_spell_skill_count());
			}

			// MPの余分を算出する. 
			int current_max = chara_data.ss_cnt_ary_key_genre_level[genre][1].count_max;
			// Only an increase is acted on. If the new level-1 MP is 3 and the stored maximum is
			// 1, the difference is 2. Both current and maximum are set to 3, and up to 2 new
			// spells are learned.
			int diff_mp = lv1_mp - current_max;

			// Lv1のMPは増えてなければ処理飛ばす
			if (diff_mp <= 0)
			{
				continue;
			}

			// Current MP is refilled to the new maximum, not just raised by the difference.
			chara_data.ss_cnt_ary_key_genre_level[genre][1].count_cur = lv1_mp;
			chara_data.ss_cnt_ary_key_genre_level[genre][1].count_max = lv1_mp;

			// 指定された冒険者にまだ割り振られていないスペルIDを割りあてる
			Dictionary<int, List<int>> array_spell_id_each_level = GetSpellIDEachLevelArray(genre);
			if (array_spell_id_each_level == null || !array_spell_id_each_level.ContainsKey(1) || array_spell_id_each_level[1] == null)
			{
				continue;
			}
			List<int> can_set_lv1_spell_id_array = array_spell_id_each_level[1];

			List<int> can_set_empty_lv1_spell_id_array = new List<int>();
			// Spells the character already knows are dropped, so only unlearned level-1 spells can
			// be handed out.
			foreach (int spell_id in can_set_lv1_spell_id_array)
			{
				if (chara_data.IsSpellLearning(genre, spell_id))
				{
					continue;
				}
				else
				{
					can_set_empty_lv1_spell_id_array.Add(spell_id);
				}
			}

			// ランダムソートしてから順番に差し込む
			System.Random rnd = new System.Random();
			can_set_empty_lv1_spell_id_array = new List<int>(from i in can_set_empty_lv1_spell_id_array orderby rnd.Next() select i);

			// Learns as many shuffled spells as the MP increase allows, limited by how many
			// unlearned spells are left. Each is stamped with the current time.
			int loop_count = Mathf.Min(can_set_empty_lv1_spell_id_array.Count, diff_mp);
			for (int i = 0; i < loop_count; ++i)
			{
				chara_data.SetSpellLearning(genre, can_set_empty_lv1_spell_id_array[i], LocalUserData.DateNow());
			}
		}
		// Returns true in every case, whether or not anything was learned.
		return true;
	}


    private static Dictionary<string, int> als;

    private static Dictionary<string, int> alt;


}
