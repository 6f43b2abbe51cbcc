using System;
using System.Collections.Generic;

/// <summary>
/// ダンジョン終了時の結果. リザルト画面が表示する成否、報酬、棺桶のキャラクター、ランクポイントを持つ.
/// </summary>
[Serializable]
public class gdUserDataResult
{
    /// <summary>
    /// 終了の種類
    /// </summary>
    public enum TYPE
    {
        NONE = 0,
        SUCCESS,
        FAIL,
        ESCAPE,
    }

    /// <summary>
    /// 報酬. GOLD は id が金額で count 倍される.
    /// </summary>
    public class Reward
    {
        public enum TYPE
        {
            DICE = 0,
            ITEM,
            FIGURE,
            WEAPON,
            SHIELD,
            GOLD,
        }
        public TYPE type;
        public int id;
        public int count;
    }

    /// <summary>
    /// 持ち帰った棺桶のキャラクター
    /// </summary>
    public class Coffin
    {
        public gdCharacter character;
    }

    /// <summary>
    /// ランクイベントのポイント対象になった持ち物
    /// </summary>
    public class RankPoint
    {
        public int id;
        public gdUserDataCommon.Item.TYPE type;
        public int num;
    }

    public gdUserDataResult()
    {
        Clear();
    }

    public TYPE Type { get; set; }
    public List<Reward> RewardList { get; private set; }
    public List<Coffin> CoffinList { get; private set; }
    public List<RankPoint> RankPointList { get; private set; }
    public bool RankPointEnable { get; private set; }
    public int RankPointTotal { get; private set; }

    /// <summary>
    /// クリア
    /// </summary>
    public void Clear()
    {
        Type = TYPE.NONE;
        RewardList = new List<Reward>();
        CoffinList = new List<Coffin>();
        RankPointList = new List<RankPoint>();
        RankPointEnable = false;
        RankPointTotal = 0;
    }

    /// <summary>
    /// 報酬を作り直す. 取得済みの抽選 (ドロップ) と、ダンジョンの報酬テーブルの範囲.
    /// </summary>
    public void UpdateReward(int dungeonId)
    {
        RewardList = new List<Reward>();

        gdUserDataDungeon.Drawing drawing = bsSingleton<gdUserData>.Instance.Dungeon.DrawingInfo;
        if (drawing != null && drawing.m_list != null)
        {
            Table.MvTable_DungeonDrawingTable tableDrawing = bsSingleton<gdTableHolder>.Instance.DungeonDrawing;
            foreach (gdUserDataDungeon.Drawing.Element el in drawing.m_list)
            {
                if (!el.m_isObtaing || el.m_rewardId < 0 || el.m_rewardId >= tableDrawing.list.Count)
                {
                    continue;
                }
                Table.MvTable_DungeonDrawingTable.Param p = tableDrawing.Item(el.m_rewardId);
                AddReward(Reward.TYPE.DICE, p.m_diceId, 1);
                AddReward(Reward.TYPE.ITEM, p.m_itemId, 1);
                AddReward(Reward.TYPE.FIGURE, p.m_figureId, 1);
                AddReward(Reward.TYPE.WEAPON, p.m_weaponId, 1);
                AddReward(Reward.TYPE.SHIELD, p.m_shieldId, 1);
            }
        }

        Table.MvTable_DungeonTable tableDungeon = bsSingleton<gdTableHolder>.Instance.Dungeon;
        if (dungeonId < 0 || dungeonId >= tableDungeon.list.Count)
        {
            return;
        }
        Table.MvTable_DungeonTable.Param dungeon = tableDungeon.Item(dungeonId);
        Table.MvTable_DungeonRewardTable tableReward = bsSingleton<gdTableHolder>.Instance.DungeonReward;
        for (int id = dungeon.m_rewardIdStart; id <= dungeon.m_rewardIdEnd; id++)
        {
            if (id <= 0 || id >= tableReward.list.Count)
            {
                continue;
            }
            Table.MvTable_DungeonRewardTable.Param p = tableReward.Item(id);
            if (p.m_invalid != 0)
            {
                continue;
            }
            AddReward(Reward.TYPE.DICE, p.m_dice, p.m_count);
            AddReward(Reward.TYPE.ITEM, p.m_item, p.m_count);
            AddReward(Reward.TYPE.FIGURE, p.m_figure, p.m_count);
            AddReward(Reward.TYPE.WEAPON, p.m_weapon, p.m_count);
            AddReward(Reward.TYPE.SHIELD, p.m_shield, p.m_count);
            AddReward(Reward.TYPE.GOLD, p.m_gold, p.m_count);
        }
    }

    /// <summary>
    /// 棺桶で持ち帰ったキャラクターを登録 (キャラクター追加の後に呼ぶ)
    /// </summary>
    public void UpdateCharacterCoffin(List<bsNetCharaData> chara)
    {
        CoffinList = new List<Coffin>();
        if (chara == null)
        {
            return;
        }
        Dictionary<long, gdCharacter> list = bsSingleton<gdUserData>.Instance.Character.Character;
        foreach (bsNetCharaData cd in chara)
        {
            gdCharacter c;
            if (list.TryGetValue(cd.chara.id, out c))
            {
                CoffinList.Add(new Coffin { character = c });
            }
        }
    }

    /// <summary>
    /// 持ち物からイベントポイントを持つものを集める
    /// </summary>
    public void UpdateRankPoint()
    {
        RankPointList = new List<RankPoint>();
        foreach (gdUserDataCommon.Item.Element el in bsSingleton<gdUserData>.Instance.Common.ItemInfo.m_carry)
        {
            if (cmnUIUtility.GetItemPoint(el.m_itemId, el.m_type) <= 0)
            {
                continue;
            }
            RankPoint point = RankPointList.Find(p => p.id == el.m_itemId && p.type == el.m_type);
            if (point == null)
            {
                point = new RankPoint { id = el.m_itemId, type = el.m_type, num = 0 };
                RankPointList.Add(point);
            }
            // 武器防具は1件1個
            point.num += (el.m_type == gdUserDataCommon.Item.TYPE.ITEM) ? el.m_num : 1;
        }
    }

    /// <summary>
    /// ランクイベントの累計ポイント
    /// </summary>
    public void UpdateRankPointTotal(WorldTbResultProtocol.WORLD_RECORD_rank_event_point_total total, bool enable)
    {
        RankPointEnable = enable;
        RankPointTotal = (total != null) ? total.point : 0;
    }

    private void AddReward(Reward.TYPE type, int id, int count)
    {
        if (id <= 0 || count <= 0)
        {
            return;
        }
        RewardList.Add(new Reward { type = type, id = id, count = count });
    }
}
