/*
 * Ages a character when a 1 to 100 roll falls within the senility chance for its age. The HP
 * maximum is cut by job-table dice, and a random subset of stats may each drop by one. TrySenility
 * caches constants and the senility table in InitMasterDataCommon until that succeeds. It then
 * reloads the rarity, job, age and applicable senility row into fields through InitMasterDataChara
 * on every call. IsPossibleSenility and ExecSenility read those fields, so the call order in
 * TrySenility is required.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Table;

public class CharaSenilityUtil
{
    const int CHARACTERISTIC_TYPE_STRENGTH  = 0;
    const int CHARACTERISTIC_TYPE_IQ        = 1;
    const int CHARACTERISTIC_TYPE_PIETY     = 2;
    const int CHARACTERISTIC_TYPE_AGILITY   = 3;
    const int CHARACTERISTIC_TYPE_LUCK      = 4;
    const int CHARACTERISTIC_TYPE_VITALITY  = 5;

    /// <summary>
    /// Set only after the common tables load, so a failed load is retried on the next TrySenility
    /// call.
    /// </summary>
    bool is_init_master_data_common;
    int days_of_year;
    int exec_dice_face;
    int exec_dice_cnt;
    int exec_dice_add;
    int exec_threshold;
    int lvup_up_down_param_count;
    int senility_hp_min;
    List<MvTable_SenilityTable.Param> master_senility_record_array;   // 老化マスタ

    MvTable_RarityTable.Param master_rarity_record;   // レアリティマスタ
    MvTable_JobTable.Param    master_job_record;      // 職業マスタ

    MvTable_SenilityTable.Param master_senility_record;   // 老化マスタ
    int years_old;

    public CharaSenilityUtil()
    {
    }

    /// <summary>
    /// キャラクターの老化を試行する。
    ///     老化するかは年齢と老化率で決める
    /// </summary>
    public bool TrySenility(bsNetCharaData chara_data,string datetime_now)
    {
        if(!is_init_master_data_common && !InitMasterDataCommon())
        {
            return false;
        }

        if (!InitMasterDataChara(chara_data))
        {
            return false;
        }

        if (!IsPossibleSenility(chara_data))
        {
            return false;
        }

        ExecSenility(chara_data,datetime_now);
        return true;
    }

    /// <summary>
    /// キャラクターの老化が可能か
    /// </summary>
    bool IsPossibleSenility(bsNetCharaData chara_data)
    {
        // Rarityの値
        if (chara_data.IsRarityUp() || chara_data.IsExp() || chara_data.IsAge())
        {
            return false;
        }

        // A null record means no senility row applies at this age. The integer Range excludes 101,
        // so m_ratio acts as a percentage: ratio 30 ages on rolls 1 to 30, and 100 or more always
        // ages.
        if (null == master_senility_record || master_senility_record.m_ratio <= 0)
        {
            return false;
        }

        int senilityRatio = UnityEngine.Random.Range(1, 101);
        if (master_senility_record.m_ratio < senilityRatio)
        {
            return false;
        }
        return true;
    }

    bool InitMasterDataCommon()
    {
        days_of_year            = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().DAYS_OF_YEAR;
        exec_dice_face          = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().LVUP_PARAM_CHANGE_DICE_FACE;
        exec_dice_cnt           = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().LVUP_PARAM_CHANGE_DICE_CNT;
        exec_dice_add           = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().LVUP_PARAM_CHANGE_DICE_ADD;
        exec_threshold          = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().LVUP_PARAM_CHANGE_THRESHOLD;
        lvup_up_down_param_count= bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().LVUP_UP_DOWN_PARAM_COUNT;
        senility_hp_min         = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().SENILITY_HP_MIN;

        master_senility_record_array = bsSingleton<gdTableHolder>.Instance.Senility.GetList();
        if ( master_senility_record_array.Count <= 0 )
        {
            UnityEngine.Debug.LogWarning("ERROR: master_senility_record_array.Count <= 0");
            return false;
        }

        is_init_master_data_common = true;
        return true;
    }

    bool InitMasterDataChara(bsNetCharaData chara_data)
    {
        // レアリティテーブル
        master_rarity_record = bsSingleton<gdTableHolder>.Instance.Rarity.Item(chara_data.chara.rarity);
        if (null == master_rarity_record)
        {
            UnityEngine.Debug.LogWarning("ERROR: master_rarity_record == null");
            return false;
        }

        // 職業テーブル
        master_job_record = bsSingleton<gdTableHolder>.Instance.Job.Item(chara_data.chara.job);
        if (null == master_job_record)
        {
            UnityEngine.Debug.LogWarning("ERROR: master_job_record == null");
            return false;
        }

        // days_of_year comes from InitMasterDataCommon, which TrySenility runs first.
        years_old = UnityEngine.Mathf.FloorToInt(chara_data.chara.day_old / (float)days_of_year);   // 現在のキャラクター年齢

        // 年齢を加味した老化情報を取得
        int rate_sum = 0;
        master_senility_record = null;
        // Among records that are not invalid and have m_age at or below the age, the one with the
        // largest m_ratio is kept, and on a tie the later record wins. For example, rows for age
        // 60 (ratio 10) and age 70 (ratio 25) at age 72 pick the age 70 row. If none qualify, the
        // record stays null and true is still returned.
        foreach (MvTable_SenilityTable.Param record in master_senility_record_array)
        {
            if (record.m_invalid != 0)
            {
                continue;
            }


            if (record.m_age > years_old)
            {
                continue;
            }

            int rate_tmp = record.m_ratio;
            if (rate_sum > rate_tmp)
            {
                continue;
            }

            rate_sum = rate_tmp;
            master_senility_record = record;
        }

        return true;
    }

    bool ExecSenility(bsNetCharaData chara_data, string datetime_now)
    {
        // HP is cut before stats, and update_date is stamped after both.
        ExecSenility_HP(chara_data);

        int characteristic_min = master_rarity_record.m_characteristicMin; 
        
        int characteristic_max = master_rarity_record.m_characteristicMax;

        // 能力値
        List<int> characteristic_array = new List<int>(){ CHARACTERISTIC_TYPE_STRENGTH,CHARACTERISTIC_TYPE_IQ,CHARACTERISTIC_TYPE_PIETY
            ,CHARACTERISTIC_TYPE_AGILITY,CHARACTERISTIC_TYPE_LUCK,CHARACTERISTIC_TYPE_VITALITY}; // 強さ、賢さ、信仰、素早さ、運、耐久 を下げるか決めるID

        // The first lvup_up_down_param_count shuffled IDs are the distinct stats that each get a
        // chance to drop.
        LocalUserData.Shuffle(characteristic_array);

        // 上昇／下落数
        for (int idx = 0; idx < lvup_up_down_param_count; idx++)
        {
            int characteristic_type = characteristic_array[idx];
            ExecSenility_Characteristic(characteristic_type, chara_data.chara, characteristic_min, characteristic_max);
        }

        chara_data.chara.update_date = datetime_now;
        return true;
    }

    bool ExecSenility_HP(bsNetCharaData chara_data)
    {
        int dice_cnt = master_job_record.m_hpDiceCnt;
        int dice_num = master_job_record.m_hpDiceNum;
        int dice_add = master_job_record.m_hpDiceAdd;
        int increase_cnt = master_job_record.m_hpIncreaseCnt;

        int hp_dice_sum = 0;
        // Each roll is floored at 1, so with a positive count HP drops by at least increase_cnt
        // before clamping.
        for(int i=0;i<increase_cnt;++i)
        {
            int throw_num = LocalUserData.ThrowDice( dice_num, dice_cnt, dice_add);
            // 0の時は1にする
            int throw_num_fix = UnityEngine.Mathf.Max(throw_num, 1);
            hp_dice_sum += throw_num_fix;
        }

        int hp_new = chara_data.chara.hp_max - hp_dice_sum;
        // 老化HP下限値
        hp_new = UnityEngine.Mathf.Max(hp_new, senility_hp_min);
        hp_new = UnityEngine.Mathf.Min(hp_new, chara_data.chara.hp_max);

        // 本来は全回復しない
        chara_data.chara.hp_cur = hp_new;
        chara_data.chara.hp_max = hp_new;
        return true;
    }

    /// <summary>
    /// 老化：ステータス
    /// </summary>
    bool ExecSenility_Characteristic(int characteristic_type, UserDataTbResultProtocol.USER_DATA_RECORD_chara chara_table, int characteristic_min, int characteristic_max)
    {
        bool ischange = false;
        // 抽選 1dF*1+Fを計算し値が規定値以下なら現在の値から増減させる
        if ( exec_threshold > LocalUserData.ThrowDice(exec_dice_face, exec_dice_cnt, exec_dice_add) )
            return true;

        if (characteristic_type == CHARACTERISTIC_TYPE_STRENGTH)
        {
            if (characteristic_min < chara_table.strength)
            {
                chara_table.strength--;
            }
        }
        else if (characteristic_type == CHARACTERISTIC_TYPE_IQ)
        {
            if (characteristic_min < chara_table.iq)
            {
                chara_table.iq--;
            }
        }
        else if (characteristic_type == CHARACTERISTIC_TYPE_PIETY)
        {
            if (characteristic_min < chara_table.piety)
            {
                chara_table.piety--;
            }
        }
        else if (characteristic_type == CHARACTERISTIC_TYPE_AGILITY)
        {
            if (characteristic_min < chara_table.agility)
            {
                chara_table.agility--;
            }
        }
        else if (characteristic_type == CHARACTERISTIC_TYPE_LUCK)
        {
            if (characteristic_min < chara_table.luck)
            {
                chara_table.luck--;
            }
        }
        else if (characteristic_type == CHARACTERISTIC_TYPE_VITALITY)
        {
            if (characteristic_min < chara_table.vitality)
            {
                ischange = true;
                chara_table.vitality--;
            }
        }

        return true;
    }
}
