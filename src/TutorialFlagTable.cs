/*
 * Keeps tutorial flags as bits in a record: each record covers the ids from bit_offset up to but
 * not including bit_offset plus bit_count, and an id's flag is bit (id minus bit_offset) of
 * bit_flag. Reads and writes go through the Data record; ids outside its range read as unset and
 * are ignored on write.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class TutorialFlagTable : DataTable<UserDataTbResultProtocol.USER_DATA_RECORD_tutorial_flag>
{
    public TutorialFlagTable() : base()
    {
        dataList = new List<UserDataTbResultProtocol.USER_DATA_RECORD_tutorial_flag>();
    }
    public TutorialFlagTable(List<UserDataTbResultProtocol.USER_DATA_RECORD_tutorial_flag> data) : base(data)
    {
    }

    public void Create(int user_id)
    {
        var flag = new UserDataTbResultProtocol.USER_DATA_RECORD_tutorial_flag();
        flag.id = 0;
        flag.user_id = user_id;
        flag.bit_offset = 0;
        // The created record covers tutorial ids 0 to 49 with every flag cleared.
        flag.bit_count = 50;
        flag.bit_flag = 0;
        flag.update_date = DateNow();
        flag.insert_date = DateNow();
        Add(flag);
    }

    // 指定IDがテーブルの範囲内化チェック
    public static bool IsContainId(UserDataTbResultProtocol.USER_DATA_RECORD_tutorial_flag tutorial_flag, int tutorial_id)
    {
        if (tutorial_flag.bit_offset > tutorial_id)
        {
            return false;
        }

        if (tutorial_flag.bit_offset + tutorial_flag.bit_count <= tutorial_id)
        {
            return false;
        }

        return true;
    }

    public bool IsTutorialFlag(int tutorial_id)
    {
        if (!IsContainId(Data, tutorial_id)) {
            return false;
        }

        int offset = tutorial_id - Data.bit_offset;
        // For bit_offset 0 and tutorial id 5 the mask is 1 shifted left by 5, which is 32.
        long tutorial_flag = 1L << offset;

        return !((Data.bit_flag & tutorial_flag) == 0);
    }

    public void SetTutorialFlag(int tutorial_id)
    {
        if (!IsContainId(Data, tutorial_id))
        {
            return;
        }

        int offset = tutorial_id - Data.bit_offset;
        long tutorial_flag = 1L << offset;

        Data.bit_flag |= tutorial_flag;

        Data.update_date = DateNow();
    }
}
