/*
 * Keeps dice stock per master dice id and changes it in place. AddDice raises the first record
 * with a matching master_dice_id or, if none exists, builds a new record whose id comes from the
 * Dice table held by LocalUserData. UseDice lowers a stock only when it is large enough and
 * reports whether it did.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

[System.Serializable]
public class DiceTable : DataTable<UserDataTbResultProtocol.USER_DATA_RECORD_dice>
{
    public DiceTable() : base() {
        this.dataList = new List<UserDataTbResultProtocol.USER_DATA_RECORD_dice>();
    }

    public DiceTable(List<UserDataTbResultProtocol.USER_DATA_RECORD_dice> data) : base(data)	
    {
    }
    
    /// <summary>
    /// The result is the larger of the highest record id and the current LastId, so the counter
    /// never falls.
    /// </summary>
    public override long FindLastId()
    {
        long LastId = 0;
        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_dice dice in this.dataList)
        {
            if (dice.id > LastId)
            {
                LastId = dice.id;
            }
        }
        return (this.LastId > LastId) ? this.LastId : LastId;
    }

    //サイコロの個数をプラスする
    public void AddDice(int master_dice_id, int count) {

        // Only the first record with this master id is changed; the method returns right after.
        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_dice dice in this.dataList) {
            if (dice.master_dice_id != master_dice_id) {
                continue;
            }

            //追加
            dice.count += count;
            dice.update_date = DateNow();

            return;
        }

        //サイコロが１つもなかった場合
        UserDataTbResultProtocol.USER_DATA_RECORD_dice date_dice = new UserDataTbResultProtocol.USER_DATA_RECORD_dice();

        // The counter is advanced before it is read, so with LastId 4 the new record gets id 5;
        // Add then recomputes LastId, which keeps it at 5 or more.
        bsSingleton<LocalUserData>.Instance.Dice.IncrementId();
        date_dice.id = bsSingleton<LocalUserData>.Instance.Dice.LastId;
        date_dice.user_id = UserId();

        date_dice.master_dice_id = master_dice_id;
        date_dice.count = count;
        date_dice.sale_date = "0000-00-00";
        date_dice.sale_count = 0;

        date_dice.insert_date = DateNow();
        date_dice.update_date = DateNow();

        Add(date_dice);
    }

    //サイコロの個数をマイナスする
    public bool UseDice(int master_dice_id, int count) {

        foreach (UserDataTbResultProtocol.USER_DATA_RECORD_dice dice in this.dataList) {
            if (dice.master_dice_id != master_dice_id) {
                continue;
            }

            //所持数が足りない
            if (dice.count < count) {
                return false;
            }

            //使用
            dice.count -= count;
            // Keeps the stored count at zero or above.
            dice.count = Mathf.Clamp(dice.count, 0, int.MaxValue);
            dice.update_date = DateNow();

            return true;
        }

        //サイコロが１つもなかった場合
        return false;
    }
}
