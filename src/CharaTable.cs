/*
 * Holds the player's character records and answers lookups by record id. Static helpers classify a
 * single record against master constants and against master job and race tables, all held by
 * singletons. FindLastId keeps the id counter inherited from DataTable at or above the largest
 * record id, so ids handed out later do not collide. ResetCharacteristic writes six base stats
 * into a record in place, taking them from the job table for a high job and from the race table
 * otherwise.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

[System.Serializable]
public class CharaTable : DataTable<UserDataTbResultProtocol.USER_DATA_RECORD_chara>
{
    public CharaTable() : base() {
        dataList = new List<UserDataTbResultProtocol.USER_DATA_RECORD_chara>();
    }
    
    public CharaTable(List<UserDataTbResultProtocol.USER_DATA_RECORD_chara> data) : base(data)	
    {
    }
    
    /// <summary>
    /// The result is the larger of the highest record id and the current LastId, so the counter
    /// never falls: with LastId 10 and records 3 and 7 it stays 10, and a new record with id 12
    /// lifts it to 12. An empty table returns LastId unchanged.
    /// </summary>
    public override long FindLastId()
    {
        long lastId = 0;
        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_chara chara in this.dataList)
        {
            if (chara.id > lastId)
            {
                lastId = chara.id;
            }
        }
        return LastId > lastId ? LastId : lastId;
    }

    /// <summary>
    /// Returns each record id once, in first-seen order; the Contains check drops repeats, so ids
    /// 5, 2, 5 give 5, 2.
    /// </summary>
    public List<long> GetCharaIdList() {
		List<long> listChara = new List<long> ();

        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_chara chara in this.dataList) {
            if (!listChara.Contains(chara.id)) {
                listChara.Add(chara.id);
            }
        }

        return listChara;
    }

    /// <summary>
    /// Linear scan that returns the first record with this id, or null when none matches.
    /// </summary>
    public UserDataTbResultProtocol.USER_DATA_RECORD_chara GetById(long id)
    {
        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_chara chara in this.dataList)
        {
            if (chara.id == id)
            {
                return chara;
            }
        }
        return null;
    }
    
    /// <summary>
    /// The result follows the table's order, not the order of id_array, and a repeated id in
    /// id_array still yields each matching record only once.
    /// </summary>
    public List<UserDataTbResultProtocol.USER_DATA_RECORD_chara> GetByIdArray(List<long> id_array)
    {
        List<UserDataTbResultProtocol.USER_DATA_RECORD_chara> chara_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_chara>();
        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_chara chara in this.dataList)
        {
            if (id_array.Contains(chara.id))
            {
                chara_array.Add(chara);
            }
        }
        return chara_array;
    }

    public void RemoveById(long id)
    {
        // Matches are gathered first and removed after the loop, since removing inside the foreach
        // would break the enumeration; every record with the id is removed, not just the first.
        List<UserDataTbResultProtocol.USER_DATA_RECORD_chara> remove_chara = new List<UserDataTbResultProtocol.USER_DATA_RECORD_chara>();
        
        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_chara chara in dataList)
        {
            if (chara.id == id)
            {
                remove_chara.Add(chara);
            }
        }

        if (remove_chara.Count > 0)
        {
            for (int r = 0; r < remove_chara.Count; r++)
            { 
                this.dataList.Remove(remove_chara[r]);
            }
        }
    }

    //モンスター判定
    public static bool IsMonster(UserDataTbResultProtocol.USER_DATA_RECORD_chara chara)
    {
        // Any monster_id other than the master NULL constant counts as a monster.
        return chara.monster_id != bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstMonsterTable_a().NULL;
    }

    //基本ステータス決定タイプ：レアリティアップ
    public static bool IsRarityUp(UserDataTbResultProtocol.USER_DATA_RECORD_chara chara)
    {
        return(chara.race == bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstRaceTable_a().RARITYUP);
    }

    //基本ステータス決定タイプ：経験値
    public static bool IsExp(UserDataTbResultProtocol.USER_DATA_RECORD_chara chara)
    {
        return(chara.race == bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstRaceTable_a().EXP);
    }

    //基本ステータス決定タイプ：経験年数
    public static bool IsAge(UserDataTbResultProtocol.USER_DATA_RECORD_chara chara)
    {
        return(chara.race == bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstRaceTable_a().AGE);
    }

    //上級職
    public static bool IsHighClass(UserDataTbResultProtocol.USER_DATA_RECORD_chara chara)
    {
        // A job missing from the job table is treated as not high-class.
        Table.MvTable_JobTable.Param param = bsSingleton<gdTableHolder>.Instance.Job.Item(chara.job);
        if (param == null)
        {
            return false;
        }
        return (param.m_isHigh != 0);
    }

    //基本ステータスを再決定する
    public bool ResetCharacteristic(UserDataTbResultProtocol.USER_DATA_RECORD_chara chara)
    {
		//上級職
		Table.MvTable_JobTable.Param o_ParamJob = bsSingleton<gdTableHolder>.Instance.Job.Item(chara.job);
		// A missing job row returns false before any stat is written, so the record keeps its old
		// values.
		if (o_ParamJob == null) {
			return false;
		}
		
		bool b_HighClass = (o_ParamJob.m_isHigh != 0);
		
		// High jobs take all six stats from the job row and never consult the race table.
		if (b_HighClass) {
			chara.strength		=	o_ParamJob.m_highClassStr;
			chara.iq			=	o_ParamJob.m_highClassItl;
			chara.piety			=	o_ParamJob.m_highClassPie;
			chara.vitality		=	o_ParamJob.m_highClassVit;
			chara.agility		=	o_ParamJob.m_highClassAgi;
			chara.luck			=	o_ParamJob.m_highClassLuc;
		} else {
        
	        //レースからステータスを決定
	        Table.MvTable_RaceTable.Param param = bsSingleton<gdTableHolder>.Instance.Race.Item(chara.race);
	        // A missing race row also returns false with nothing written, because the check comes
	        // before the assignments.
	        if (param == null)
	        {
	            return false;
	        }
			chara.strength	=	param.m_str;
			chara.iq		=	param.m_itl;
			chara.piety		=	param.m_pie;
			chara.vitality	=	param.m_vit;
			chara.agility	=	param.m_agi;
			chara.luck		=	param.m_luc;
		}

		return true;
	}
    
    public int GetCharaCount()
    {
        // Records whose id equals this constant are not counted, so the result can be lower than
        // Count.
        int chara_id_invalid = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().CHARA_ID_INVALID;

        int count = 0;
        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_chara chara in this.dataList)
        {
            if (chara.id != chara_id_invalid)
            {
                count += 1;
            }
        }
        return count;
    }
}
