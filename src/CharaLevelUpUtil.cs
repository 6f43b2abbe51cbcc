/*
 * Raises a character's level one step at a time while its state, the rarity cap, the user-level
 * cap and its experience allow, and applies the gains for each new level. TryLevelUp repeats
 * TryLevelUpOne, which checks IsPossibleLevelUp and then calls ExecLevelUpOne. ExecLevelUpOne
 * increments the level first, then grows HP, rolls raises on a shuffled subset of the six stats,
 * stamps update_date, and last runs the spell pass. The spell pass builds per-spell-level MP caps
 * with GetMPMaxArray, raises the stored counts toward them, and then tries to learn unknown
 * spells. Every change is written in place into the passed bsNetCharaData.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Table;
using UnityEngine;
/// <summary>
/// キャラクターレベルアップのユーティリティ
/// </summary>
public class CharaLevelUpUtil
{
    /// <summary>
    /// HP never goes down here. The AGE60S senility row's m_age splits the two rules. Younger
    /// characters get the CalcHPMax result, while characters at or over that age add job-table dice
    /// rolls to hp_max. If that senility row is missing, nothing changes.
    /// </summary>
    public static void ExecLevelUpOne_HP(bsNetCharaData chara_data, int years_old)
    {
        // 合わせを取る必要があるが将来的にテーブルで指定する可能性を考慮して別中身で加算する。
        // 表示上の数値が合えば良いとおもっているので外部からチートして職業のヒット値や年齢値を変更して
        // 難易度調整出来ても気にしない

        int hp_new = 0;
        // 職業テーブル
        var job_record = bsSingleton<gdTableHolder>.Instance.Job.Item(chara_data.chara.job);
        // 老化テーブル
        var constSenilityTable_a = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstSenilityTable_a();
        var c_okoshi_skill_id = constSenilityTable_a.AGE60S;
        var senility_record = bsSingleton<gdTableHolder>.Instance.Senility.Item(c_okoshi_skill_id);
        if (senility_record == null)
        {
            return;
        }
        int senility_age = senility_record.m_age;
        if (senility_age > years_old)
        {
            // 年齢的に老化のHPパラメータ振り直し対象外？ → クライアントで計算した固定挙動を実行
            hp_new = CharaUtil.CalcHPMax(chara_data.chara);
            // This guarantees at least +1: with hp_max 30 and CalcHPMax returning 28, hp_new
            // becomes 31.
            if (chara_data.chara.hp_max >= hp_new)
            {
                hp_new = chara_data.chara.hp_max + 1;
            }
        }
        else
        {
            // サーバーで計算した可変挙動を実行
            int dice_cnt = job_record.m_hpDiceCnt;
            int dice_num = job_record.m_hpDiceNum;
            int dice_add = job_record.m_hpDiceAdd;
            int increase_cnt = job_record.m_hpIncreaseCnt;

            int hp_dice_sum = 0;
            // Each of the m_hpIncreaseCnt rolls is floored at 1 before summing, so rolls of 0 and
            // 5 add 1 + 5 = 6. With a count of 0 or less, hp_max is unchanged.
            for (int i = 0; i < increase_cnt; ++i)
            {
                int throw_num = LocalUserData.ThrowDice(dice_num, dice_cnt, dice_add);
                // 0の時は1にする
                int throw_num_fix = System.Math.Max(throw_num, 1);
                hp_dice_sum += throw_num_fix;
            }

            hp_new = chara_data.chara.hp_max + hp_dice_sum;
        }

        long state_flag_town_remain = CharaUtil.GetStateFlagTownRemain();
        // A character carrying any of the town-remain flag bits keeps its current HP, and only the
        // maximum grows.
        if((chara_data.chara.state_flag & state_flag_town_remain) == 0)
        {
            chara_data.chara.hp_cur = hp_new;
        }
        chara_data.chara.hp_max = hp_new;

        return;
    }

    /// <summary>
    /// レベルアップ：ステータス：ステータス
    /// </summary>
    public static void ExecLevelUpOne_Characteristic(int characteristic_type, UserDataTbResultProtocol.USER_DATA_RECORD_chara chara_table, int years_old, int characteristic_min, int characteristic_max)
    {

        bool ischange = false;
        // 抽選 1dF*1+Fを計算し値が規定値以下なら現在の値から増減させる
        int exec_dice_face = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().LVUP_PARAM_CHANGE_DICE_FACE;
        int exec_dice_cnt = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().LVUP_PARAM_CHANGE_DICE_CNT;
        int exec_dice_add = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().LVUP_PARAM_CHANGE_DICE_ADD;
        int exec_threshold = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().LVUP_PARAM_CHANGE_THRESHOLD;

        // Each chosen stat gets one gate roll. A roll below LVUP_PARAM_CHANGE_THRESHOLD changes
        // nothing. Otherwise the stat picked by characteristic_type (0 strength to 5 vitality)
        // rises by exactly 1, and only while it is below characteristic_max. Unknown type values
        // fall through the switch unchanged.
        if (exec_threshold > LocalUserData.ThrowDice(exec_dice_face, exec_dice_cnt, exec_dice_add))
        {
            return;
        }

        switch (characteristic_type)
        {
            case 0: // 強さ
                if (characteristic_max > chara_table.strength)
                {
                    chara_table.strength++;
                }
                break;
            case 1: // 賢さ
                if (characteristic_max > chara_table.iq)
                {
                    chara_table.iq++;
                }
                break;
            case 2: // 信仰
                if (characteristic_max > chara_table.piety)
                {
                    chara_table.piety++;
                }
                break;
            case 3: // 素早さ
                if (characteristic_max > chara_table.agility)
                {
                    chara_table.agility++;
                }
                break;
            case 4: // 運
                if (characteristic_max > chara_table.luck)
                {
                    chara_table.luck++;
                }
                break;
            case 5: // 耐久
                if (characteristic_max > chara_table.vitality)
                {
                    chara_table.vitality++;
                    ischange = true;
                }
                break;
        }
    }

    /// <summary>
    /// Only the genre key equal to spell_genre is touched. Each of its spell-level counts whose
    /// level appears in mp_max_array rises by one toward that cap, so a level missing from the map
    /// or with a cap of 0 is never raised.
    /// </summary>
    public static void ExecLevelUpOne_Spell_MP(bsNetCharaData chara_data, Dictionary<int, int> mp_max_array, int spell_genre, string datetime_now, int years_old)
    {
        foreach (int spell_genre_in_server in chara_data.ss_cnt_ary_key_genre_level.Keys)
        {
            if(spell_genre_in_server != spell_genre)
                continue;

            foreach (KeyValuePair<int, UserDataTbResultProtocol.USER_DATA_RECORD_chara_spell_skill_count> kv in chara_data.ss_cnt_ary_key_genre_level[spell_genre_in_server])
            {
                if(!mp_max_array.ContainsKey(kv.Key))
                    continue;

                int mp_max_count = mp_max_array[kv.Key];
                if (kv.Value.count_max >= mp_max_count)
                    continue;

                // The count rises at most +1 per call: count_max 1 with cap 3 becomes 2, and
                // count_cur is refilled to 2.
                kv.Value.count_max++;
                kv.Value.count_cur = kv.Value.count_max;
                kv.Value.update_date = datetime_now;
            }
        }
    }

    /// <summary>
    /// The level here is already the new level. The method returns false only when a monster's
    /// spell limit can't be read or the level-up spell table is empty. Otherwise every valid row
    /// for the character's job is processed.
    /// </summary>
    public static bool ExecLevelUpOne_Spell(bsNetCharaData chara_data, string datetime_now, int years_old)
    {
        int level = chara_data.chara.level;

        int monster_spell_level = -1;
        int monster_spell_genre = -1;

        // For other characters both limits stay -1, which GetMPMaxArray treats as no restriction
        // on spell level.
        if (chara_data.IsMonster())
        {
            // 召喚魔の場合は自分の持っている呪文を上限にする
            if (!CharaUtil.GetMonsterSpellLevel(chara_data.chara.monster_id, out monster_spell_level, out monster_spell_genre))
                return false;
        }

        List<MvTable_LevelUpSpellTable.ParamSeri> list = bsSingleton<gdTableHolder>.Instance.LevelUpSpell.list;
        if (list == null || list.Count <= 0)
            return false;

        int spell_genre_4_mage      = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstSpellGenreTable_a().Mage;
        int spell_genre_4_priest    = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstSpellGenreTable_a().Priest;
        int spell_genre_4_special   = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstSpellGenreTable_a().SpecialSkill;

        foreach (MvTable_LevelUpSpellTable.ParamSeri tmp in list)
        {
            if (tmp.m_invalid[0] > 0)
                continue;

            int job = tmp.m_job;
            if (job != chara_data.chara.job)
                continue;

            int spell_genre             = tmp.m_spellGenre;
            int lv_up_spl_table_level_start          = tmp.m_levelStart;
            int lv_up_spl_table_level_interval       = tmp.m_levelInterval;
            int lv_up_spl_table_mp_inc_interval      = tmp.m_mpIncreaseInterval;
            int lv_up_spl_table_mp2_min              = tmp.m_mp2Min;
            int lv_up_spl_table_mp3_min              = tmp.m_mp3Min;

            int monster_spell_level_calc = -1;
            // Mage rows take the first out value and priest rows the second as their single
            // allowed spell level. Other genres keep -1, and a value of 0 skips the row.
            if (spell_genre == spell_genre_4_mage)
            {
                monster_spell_level_calc = monster_spell_level;
            }
            else if (spell_genre == spell_genre_4_priest)
            {
                monster_spell_level_calc = monster_spell_genre;
            }
            else if (spell_genre == spell_genre_4_special)
            {
                // 技能には制限が無い
            }

            // この職業は呪文が使えない
            if (monster_spell_level_calc == 0)
                continue;

            // MP caps are raised before learning because ExecLevelUpOne_Spell_Learn only uses
            // spell levels whose count_max is above 0.
            Dictionary<int, int> mp_max_array = GetMPMaxArray(level, monster_spell_level_calc, chara_data.chara.rarity, chara_data.IsHighClass(), lv_up_spl_table_level_start, lv_up_spl_table_level_interval, lv_up_spl_table_mp_inc_interval, lv_up_spl_table_mp2_min, lv_up_spl_table_mp3_min);
            ExecLevelUpOne_Spell_MP(chara_data, mp_max_array, spell_genre, datetime_now,years_old);

            // 特技（非表示）の場合は呪文が覚えられない
            if(spell_genre == spell_genre_4_special)
                continue;

            ExecLevelUpOne_Spell_Learn(chara_data, spell_genre, datetime_now);
        }
        return true;
    }

    /// <summary>
    /// 呪文を覚える
    ///     覚えられなかった場合はミス
    /// </summary>
    public static bool ExecLevelUpOne_Spell_Learn(bsNetCharaData chara_data, int spell_genre, string datetime_now)
    {
        // Mage uses iq and every other genre uses piety. With iq 15, learn_num_max =
        // max(floor(15/6), 1) = 2 and memory_relo_rate = 2 + 13 = 15, so an attempt succeeds when
        // ThrowDice(20, 1, 0) returns 15 or less. The method returns false only when the genre has
        // no count table.
        int level_min = 6;

        // PARA / 6 + 13 + 1*20 != 0

        int lvup_learning_divide    = 6;
        int lvup_learning_constant  = 13;
        int lvup_learning_dice      = 20;

        Dictionary<int, List<int>> mapSpellLevel = CharaUtil.GetSpellIDEachLevelArray(spell_genre);   // スペルレベルGet 必須

        int mage_spell_genre_id = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstSpellGenreTable_a().Mage;
        bool isMage = (spell_genre == mage_spell_genre_id);
        int param = isMage ? chara_data.chara.iq : chara_data.chara.piety;
        int learn_num_max = Mathf.Max(Mathf.FloorToInt(param / (float)level_min),1);    // 一度のLVUPによる暗記数は最低１
        int memory_relo_rate_param = Mathf.FloorToInt(param / (float)lvup_learning_divide);
        int memory_relo_rate = memory_relo_rate_param + lvup_learning_constant;

        if (!chara_data.ss_cnt_ary_key_genre_level.ContainsKey(spell_genre))
            return false;

        Dictionary<int, UserDataTbResultProtocol.USER_DATA_RECORD_chara_spell_skill_count> ss_cnt_ary_key_genre_level_spell = chara_data.ss_cnt_ary_key_genre_level[spell_genre];
        int learn_cnt = 0;

        int spell_level_max = CharaUtil.GetSpellSkillLevelMax();
        // Spell levels run from 1 up to but not including GetSpellSkillLevelMax(). learn_cnt is
        // shared across levels, so lower levels use up the learn_num_max budget first.
        for (int spell_skill_level=1 ; spell_skill_level < spell_level_max ; spell_skill_level++)
        {
            if (!ss_cnt_ary_key_genre_level_spell.ContainsKey(spell_skill_level))
                continue;

            UserDataTbResultProtocol.USER_DATA_RECORD_chara_spell_skill_count ss_cnt = ss_cnt_ary_key_genre_level_spell[(int)spell_skill_level];
            if (ss_cnt.count_max <= 0)
                continue;

            // レベルごとの呪文ID取得
            if (!mapSpellLevel.ContainsKey(spell_skill_level))
                continue;

            List<int> ids = mapSpellLevel[(int)spell_skill_level];
            if (ids == null || ids.Count <= 0)
                continue;

            int already_learn_cnt = 0;
            List<int> rand_array = new List<int>();
            // Known spells are only counted; unknown ones are shuffled, so the order of attempts
            // is random.
            foreach (int spell_id in ids)
            {

                if (chara_data.IsSpellLearning(spell_genre, spell_id))
                {
                    ++already_learn_cnt;
                }
                else
                {
                    // 覚えていない呪文IDのキー値を作成して格納
                    rand_array.Add(spell_id);
                }
            }
            LocalUserData.Shuffle(rand_array);

            int no_learn_cnt = 0;
            foreach (int spell_id in rand_array)
            {
                // Known plus newly learned spells may not exceed count_max; for example, count_max
                // 3 with 2 already known allows one more.
                if (ss_cnt.count_max <= (already_learn_cnt + no_learn_cnt))
                    break;

                if(learn_num_max <= learn_cnt)
                    break;

                // A failed roll or a refused SetSpellLearning moves to the next candidate without
                // counting it.
                if (memory_relo_rate < LocalUserData.ThrowDice(lvup_learning_dice, 1, 0))
                    continue;

                if(!chara_data.SetSpellLearning(spell_genre, spell_id, datetime_now))
                    continue;
                ++no_learn_cnt;
                learn_cnt++;
            }
            if (learn_num_max <= learn_cnt)
                break;
        }
        return true;
    }

    /// <summary>
    /// キャラクターを一回のレベルアップさせる
    /// </summary>
    public static void ExecLevelUpOne(bsNetCharaData chara_data, string datetime_now)
    {
        chara_data.chara.level++;
        // 年数計算
        int days_of_year = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().DAYS_OF_YEAR;
        // Age is in whole years, floored: 800 days at 365 per year gives 2.
        int years_old = Mathf.FloorToInt(chara_data.chara.day_old / (float)days_of_year);   // 現在のキャラクター年齢;

        // HP
        ExecLevelUpOne_HP(chara_data, years_old);

        Table.MvTable_RarityTable.Param rarity_data = bsSingleton<gdTableHolder>.Instance.Rarity.Item(chara_data.chara.rarity);
        // A missing rarity row returns after the level and HP have already changed, leaving stats,
        // update_date and spells untouched.
        if (rarity_data == null)
            return;

        int characteristic_min = rarity_data.m_characteristicMin;
        int characteristic_max = rarity_data.m_characteristicMax;

        // 能力値
        List<int> characteristic_array = new List<int>(){0, 1, 2, 3, 4, 5}; // 強さ、賢さ、信仰、素早さ、運、耐久を伸ばすか決めるID
        // The first LVUP_UP_DOWN_PARAM_COUNT entries of the shuffled list are the distinct stats
        // that each get a gate roll.
        bsSingleton<LocalUserData>.Instance.Chara.Shuffle(characteristic_array);

        int lv_up_up_down_param_count = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().LVUP_UP_DOWN_PARAM_COUNT;
        for (int idx = 0; idx < lv_up_up_down_param_count; idx++) 
        {
            int characteristic_type = characteristic_array[idx];
            ExecLevelUpOne_Characteristic(characteristic_type, chara_data.chara, years_old, characteristic_min, characteristic_max);
        }


        // 呪文系は、HPとステータスを伸ばした後に計算する。
        // こうすることで本来の挙動にかなり近いランダム性が得られるはずだ。
        chara_data.chara.update_date = datetime_now;

        // 呪文処理
        ExecLevelUpOne_Spell(chara_data, datetime_now, years_old);
    }
    /// <summary>
    /// Returns true only when every check passes. The extinct bit must be clear and none of
    /// IsRarityUp, IsExp or IsAge may be set. level_next must be within both the rarity's
    /// m_levelCap and the user-level cap. A LevelUpExp row must exist, and the job's required
    /// experience must not exceed exp.
    /// </summary>
    public static bool IsPossibleLevelUp(bsNetCharaData chara_data, int level_next, int level_cap_by_user_level)
    {
        long extinct = 1L << bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstStatusTable_a().EXTINCT;
        if ((chara_data.chara.state_flag & extinct) != 0)
        {
            return false;
        }

        // Rarityの値
        if (chara_data.IsRarityUp() || chara_data.IsExp() || chara_data.IsAge())
        {
            return false;
        }

        // レアリティレベル上限
        Table.MvTable_RarityTable.Param rarity_data = bsSingleton<gdTableHolder>.Instance.Rarity.Item(chara_data.chara.rarity);
        int level_cap_by_rarity = rarity_data.m_levelCap;
        if (level_cap_by_rarity < level_next)
        {
            return false;
        }

        // ユーザーレベル上限
        if (level_cap_by_user_level < level_next)
        {
            return false;
        }
        // レベルチェック
        Table.MvTable_LevelUpExpTable.Param level_up_exp_data = bsSingleton<gdTableHolder>.Instance.LevelUpExp.Item(level_next);
        if (level_up_exp_data == null)
            return false;

        int needExp = 0;
        CharaUtil.GetLevelUpExpColumnName(chara_data.chara.job, level_next, out needExp);
        if (needExp > chara_data.chara.exp)
        {
            return false;
        }
        return true;
    }
    public static bool TryLevelUpOne(
        bsNetCharaData chara_data,
        int level_cap_by_user_level,
        string datetime_now)
    {
        int level_next = chara_data.chara.level + 1;
        if (false == IsPossibleLevelUp(chara_data, level_next,level_cap_by_user_level))
        {
            return false;
        }
        ExecLevelUpOne(chara_data, datetime_now);
        return true;
    }
    /// <summary>
    /// Returns the number of levels gained. The cap is read once, and each success raises the
    /// level, so the loop stops at the first unmet cap or experience requirement. For example,
    /// level 10 with caps of 12 and enough experience gives 2.
    /// </summary>
    public static int TryLevelUp(
        bsNetCharaData chara_data,
        int user_level,
        string datetime_now)
    {
        int ret = 0;

        int level_cap_by_user_level = 0;
        CharaUtil.GetLevelCapByUserLevel(user_level, out level_cap_by_user_level);
               
        while (TryLevelUpOne(chara_data, level_cap_by_user_level, datetime_now))
        {
            ++ret;
        }
        return ret;
    }

    /// <summary>
    /// Returns a cap for each spell level from 1 up to but not including GetSpellSkillLevelMax(),
    /// defaulting to 0, and computes only monster_spell_level when it is 0 or more. A level opens
    /// at grow_limit and then gains one cap every mp_inc_interval levels.
    /// </summary>
    public static Dictionary<int, int> GetMPMaxArray(int chara_level, int monster_spell_level, int rarity,bool is_high_class,int lv_up_spl_table_level_start,int lv_up_spl_table_level_interval, int lv_up_spl_table_mp_inc_interval, int lv_up_spl_table_mp2_min, int lv_up_spl_table_mp3_min)
    {
        Dictionary<int, int> ret = new Dictionary<int, int>();

        int max = CharaUtil.GetSpellSkillLevelMax();
        for(int spell_skill_level=1;spell_skill_level<max;++spell_skill_level)
        {
            if (!ret.ContainsKey(spell_skill_level))
                ret.Add(spell_skill_level, 0);

            if(0 <= monster_spell_level && spell_skill_level != monster_spell_level)
                continue;

            //計算式 ０：レベル（EXP）－GROW_LIMIT（最大値制限） 0未満のとき何もしない

            int grow_limit = lv_up_spl_table_level_start + lv_up_spl_table_level_interval * (spell_skill_level-1);

            // For example, with start 1, interval 2, increase interval 3, character level 8 and
            // spell level 2: grow_limit is 3, grow_calc is 5, and the cap is floor(5/3) + 1 = 2.
            int grow_calc = chara_level - grow_limit;
            if (0 > grow_calc)
                continue;

            // 計算式 MP2＝小数以下切り捨て（計算結果０／MPINTERVAL＋１）
            int contents_mpmax = Mathf.FloorToInt(grow_calc / (float)lv_up_spl_table_mp_inc_interval) + 1;
            // Spell level 1 compares the fixed value 3 with mp2_min and mp3_min, adding 0, 1 or 2.
            // With mp2_min 2 and mp3_min 5 under the example above, it gives floor(7/3) + 1 + 1 =
            // 4 before the rarity clip.
            if (spell_skill_level == 1)
            {
                // 計算式 スキルレベル１魔法のみ MP3計算
                int charalv_tmp = 3;
                int shokichi3 = 0;
                if (charalv_tmp < lv_up_spl_table_mp2_min)
                    shokichi3 = 1;
                else if (charalv_tmp < lv_up_spl_table_mp3_min)
                    shokichi3 = 2;
                else
                    shokichi3 = 3;

                int tasu3 = shokichi3 - 1;
                if (tasu3 > 0)
                    contents_mpmax += tasu3;
            }
            int rarity_limit = 0;
            CharaUtil.GetMPMaxRaritySpellLevel(rarity, is_high_class, spell_skill_level, out rarity_limit);
            // The rarity and high-class limit can only lower the cap.
            contents_mpmax = Mathf.Min(contents_mpmax, rarity_limit);
            ret[spell_skill_level] = contents_mpmax;
        }
        return ret;
    }
}
