/*
 * Collects what the adventure result screen shows. The constructor and Init reset everything. Each
 * Update method rebuilds one list from the table holder or the user data singletons: rewards from
 * the dungeon's reward rows, coffins by matching returned character ids against characters already
 * held, and rank points by adding up carried items.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 冒険結果 (結果画面が表示する: 結果の種類、報酬、棺のキャラクター、ランクイベントのポイント)
/// </summary>
public class gdUserDataResult
{
	/// <summary>
	/// 結果の種類
	/// </summary>
	public enum TYPE
	{
		NONE,
		SUCCESS,	// 踏破
		FAIL,		// 全滅・リタイア
		ESCAPE,		// 脱出
	}

	/// <summary>
	/// 棺 (持ち帰ったキャラクター)
	/// </summary>
	public class Coffin
	{
		public gdCharacter character;
	}

	/// <summary>
	/// 報酬 (GOLD は id が1個あたりの金額)
	/// </summary>
	public class Reward
	{
		public enum TYPE
		{
			NONE,
			DICE,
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
	/// ランクイベントのポイント対象 (id と種類、個数)
	/// </summary>
	public class RankPoint
	{
		public int id;
		public gdUserDataCommon.Item.TYPE type;
		public int num;
	}

	public TYPE Type { get; set; }
	public List<Coffin> CoffinList { get; private set; }
	public List<Reward> RewardList { get; private set; }
	public List<RankPoint> RankPointList { get; private set; }
	public bool RankPointEnable { get; private set; }
	public int RankPointTotal { get; private set; }

	public gdUserDataResult()
	{
		Type = TYPE.NONE;
		Clear();
	}

	/// <summary>
	/// 報酬・棺・ポイントを空にする (種類はそのまま)
	/// </summary>
	public void Clear()
	{
		// New lists are made instead of emptying the old ones, so a caller still holding an
		// earlier list keeps its contents.
		CoffinList = new List<Coffin>();
		RewardList = new List<Reward>();
		RankPointList = new List<RankPoint>();
		RankPointEnable = false;
		RankPointTotal = 0;
	}

	public void Init(ref UserDataGetResultProtocol result)
	{
		Type = TYPE.NONE;
		Clear();
	}

	/// <summary>
	/// 迷宮の報酬テーブル(報酬IDの範囲)から報酬を作る
	/// </summary>
	public void UpdateReward(int dungeonId)
	{
		// The list is replaced before the lookup, so an unknown dungeon id leaves no rewards.
		RewardList = new List<Reward>();
		Table.MvTable_DungeonTable.Param dungeon = bsSingleton<gdTableHolder>.Instance.Dungeon.Item(dungeonId);
		if (dungeon == null)
		{
			return;
		}
		Table.MvTable_DungeonRewardTable tableRew = bsSingleton<gdTableHolder>.Instance.DungeonReward;
		// Both ends are inclusive: a start of 10 and an end of 12 read rows 10, 11 and 12. Rows
		// missing from the table are skipped, and a start above the end adds nothing.
		for (int rewId = dungeon.m_rewardIdStart; rewId <= dungeon.m_rewardIdEnd; rewId++)
		{
			Table.MvTable_DungeonRewardTable.Param pRew = tableRew.Item(rewId);
			if (pRew == null)
			{
				continue;
			}
			// One row can give up to six rewards, all with its m_count; a row with item 5, gold
			// 100 and count 2 gives ITEM 5 x2 and GOLD 100 x2.
			AddReward(Reward.TYPE.DICE, pRew.m_dice, pRew.m_count);
			AddReward(Reward.TYPE.ITEM, pRew.m_item, pRew.m_count);
			AddReward(Reward.TYPE.FIGURE, pRew.m_figure, pRew.m_count);
			AddReward(Reward.TYPE.WEAPON, pRew.m_weapon, pRew.m_count);
			AddReward(Reward.TYPE.SHIELD, pRew.m_shield, pRew.m_count);
			AddReward(Reward.TYPE.GOLD, pRew.m_gold, pRew.m_count);
		}
	}

	void AddReward(Reward.TYPE type, int id, int count)
	{
		// An id of zero or less means the row has nothing of this type.
		if (id <= 0)
		{
			return;
		}
		Reward reward = new Reward();
		reward.type = type;
		reward.id = id;
		reward.count = count;
		RewardList.Add(reward);
	}

	/// <summary>
	/// 棺のキャラクター (先に Character.AddCharacter で加えたもの)
	/// </summary>
	public void UpdateCharacterCoffin(List<bsNetCharaData> list)
	{
		CoffinList = new List<Coffin>();
		if (list == null)
		{
			return;
		}
		Dictionary<long, gdCharacter> characters = bsSingleton<gdUserData>.Instance.Character.Character;
		foreach (bsNetCharaData cd in list)
		{
			gdCharacter character;
			// Entries with no chara data, or with an id not among the held characters, are left
			// out; the rest keep the list's order.
			if (cd.chara != null && characters.TryGetValue(cd.chara.id, out character))
			{
				Coffin coffin = new Coffin();
				coffin.character = character;
				CoffinList.Add(coffin);
			}
		}
	}

	/// <summary>
	/// 迷宮の荷物にあるアイテムをポイント対象にする (終了の通信の結果で荷物が入れ替わる前の持ち物)
	/// </summary>
	public void UpdateRankPoint()
	{
		RankPointList = new List<RankPoint>();
		foreach (gdUserDataCommon.Item.Element item in bsSingleton<gdUserData>.Instance.Common.ItemInfo.m_carry)
		{
			if (item.m_itemId <= 0 || item.m_num <= 0)
			{
				continue;
			}
			// Stacks with the same id and type are merged: two stacks of item 7 holding 3 and 2
			// give one entry of 5.
			RankPoint point = RankPointList.Find(p => p.id == item.m_itemId && p.type == item.m_type);
			if (point == null)
			{
				point = new RankPoint();
				point.id = item.m_itemId;
				point.type = item.m_type;
				RankPointList.Add(point);
			}
			point.num += item.m_num;
		}
	}

	public void UpdateRankPointTotal(WorldTbResultProtocol.WORLD_RECORD_rank_event_point_total total, bool isEnable)
	{
		RankPointEnable = isEnable;
		// A missing total counts as 0; the enable flag is stored as given either way.
		RankPointTotal = (total != null) ? total.point : 0;
	}
}
