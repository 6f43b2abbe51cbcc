/*
 * Tracks a dungeon point pool on the Data record: its current value, a base maximum plus a buff
 * bonus, and the time of the last recovery. RecoverDunPoint adds points for the time elapsed since
 * that last update, capped at the maximum, and AddDunPoint runs that recovery before adding, so
 * both work from a current value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

[Serializable]
public class UserDungeonTable : DataTable<UserDataTbResultProtocol.USER_DATA_RECORD_user_dungeon>
{
    public UserDungeonTable() : base()
    {
        dataList = new List<UserDataTbResultProtocol.USER_DATA_RECORD_user_dungeon>();
    }
    public UserDungeonTable(List<UserDataTbResultProtocol.USER_DATA_RECORD_user_dungeon> data) : base(data)
    {
    }
    public UserDungeonTable(UserDataTbResultProtocol.USER_DATA_RECORD_user_dungeon data) : base(data)
    {
    }

    #region てんかいポイント管理

    /// <summary>
    /// 精算後の時間経過に応じてdun_point_currentの現在値を更新する
    /// </summary>
    public void RecoverDunPoint()
    {
        // てんかいポイント１回復するのに何Tickかかるか
        int recoveryInterval = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().DUNGEON_POINT_RECOVERY_TIME;

        // 現在のポイント上限値
        float curPoint = GetDunPointMax();

        // At exactly the maximum nothing changes, including both timestamps.
        if (Data.dun_point_cur == curPoint) return;

        // ポイント経過計算（プレイヤーが減らすので、結果０になったら回復停止）
        if (Data.dun_point_cur < curPoint)
        {
            // DateTime.Parse throws FormatException if the stored date string cannot be read.
            DateTime lastUpdateDate = DateTime.Parse(Data.dun_point_last_update_date);
            DateTime currentDate = DateTime.Now;
            // Points equal whole elapsed ticks divided by the interval: with an interval of 600
            // and 1,500 ticks elapsed, 2 points are added and the leftover ticks are dropped when
            // the date is reset; a zero interval multiplies by 100 instead, and a clock behind the
            // stored date gives a negative span and no recovery.
            TimeSpan span = currentDate - lastUpdateDate;
            // 経過時間が内分時間より短い時はまだ経過していない
            long recoverPoint = (recoveryInterval == 0) ? span.Ticks * 100 : span.Ticks / recoveryInterval;

            // 0以下は無視
            if (recoverPoint <= 0.0f) return;

            // 現在の上限値を越えないように丸め処理
            Data.dun_point_cur = Math.Min(Data.dun_point_cur + recoverPoint, curPoint);
        }
        else
        {
            // 現在保持が上限値を超えていた場合、上限値までで丸め
            Data.dun_point_cur = curPoint;
        }

        // 再び、ポイントが減った時用に、最終更新日を現在時刻で更新
        Data.dun_point_last_update_date = DateNow();

        // 【ts:user_dungeons】
        Data.update_date = DateNow();
    }

    public float GetDunPointMax()
    {
        float value = GetDunPointMaxAddByBuffEffect();
        return Data.dun_point_max + value;
    }

    public void SetDunPointMax(int dpMax)
    {
        Data.dun_point_max = dpMax;

        // 【ts:user_dungeons】
        Data.update_date = DateNow();
    }

    public float GetDunPointMaxAddByBuffEffect()
    {
        int DP_MAX_ADD = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstBuffEffectTable_a().DP_MAX_ADD;
        float valueAdd = 0f;
        float effectValueByType;
        // When the buff lookup reports false the bonus is 0, so the maximum falls back to
        // dun_point_max.
        if (BuffEffectUtil.GetBuffEffectValue(DP_MAX_ADD, out effectValueByType))
        {
            valueAdd = effectValueByType;
        }

        return valueAdd;
    }

    public void AddDunPoint(float add_point)
    {
        if (add_point < 0.0f)
        {
            return;
        }

        this.RecoverDunPoint();

        float curPoint = this.GetDunPointMax();

        if (Data.dun_point_cur >= curPoint)
        {
            return;
        }

        // Added points are capped at the maximum: with current 8, maximum 10 and an addition of 5,
        // the result is 10.
        Data.dun_point_cur += add_point;
        Data.dun_point_cur = Math.Min(Data.dun_point_cur, curPoint);

        // ポイントの計算に使った日時以後に再足　減算なら、差分をまた回復分に足せとなるが、MAXオーバーなので、最下限に足されるだけなので無視
        Data.dun_point_last_update_date = DateNow();
    }
    #endregion
}
