/*
 * Turns an item use or throw into reaction events for the dungeon simulator. Reaction looks up the
 * item's sequence row, swapped for its thrown form when throwing. For a thrown item with positive
 * length it walks a straight grid path, stopping at a wall or at the first other party. It then
 * hands the range check to GetSequenceRangeReaction, with NewReacEvent, GetTargetZone and
 * IsCheckZone as callbacks. CalcTargetZone is the cached zone those callbacks share, and Reaction
 * clears it to -1 first so each reaction picks its zone afresh.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public sealed class dunEventActItem : dunEventAct
{
	public dunEventActItem() {}

	public int ItemId { get; set; }
	public bsPoint Point { get; set; }
	public int TargetIndex { get; set; }
	public int Slot { get; set; }
	public bool IsThrowMode { get; set; }
	public bool IsFall { get; set; }
	public gdUserDataCommon.Item.TYPE ItemType { get; set; }

	/// <summary>
	/// -1 means no zone chosen yet; GetTargetZone fills it and Reaction resets it.
	/// </summary>
	public int CalcTargetZone { get; protected set; }

	/// <summary>
	/// Returns the zone to aim at in party, or -1. With no TargetIndex and nothing cached, an
	/// enemy-unit or enemy-line item picks a random occupied zone. A cached zone is returned only
	/// while a member still stands there. Otherwise the member at TargetIndex decides, and its
	/// position is cached.
	/// </summary>
	public int GetTargetZone(dunOpeParty party)
	{
		if (TargetIndex == -1 && CalcTargetZone == -1)
		{
			var param = dunInputAdapter.GetItemSequence(ItemId, ItemType, IsThrowMode);
			// 投擲なら変更
			if (IsThrowMode && param != null)
				param = dunInputAdapter.ChangeItemThrowTarget(param);
			if (param == null)
				return -1;
			if (param.m_target == Table.eSequenceTable_Target.SELECTOR || param.m_target == Table.eSequenceTable_Target.SELF || param.m_target == Table.eSequenceTable_Target.SELF_UNIT)
			{
				// Self and selector targets need an explicit index, so this is only logged;
				// execution then continues to the checks below.
				Debug.LogError("TargetIndex == -1");
			}
			else if (param.m_target == Table.eSequenceTable_Target.ENEMY_UNIT || param.m_target == Table.eSequenceTable_Target.ENEMY_LINE_VER || param.m_target == Table.eSequenceTable_Target.ENEMY_LINE_HOR)
			{
				var ary = new List<dunOpePartyMember>();
				// Only zones 0 to 2 are sampled. With members in zones 0 and 2, each is picked
				// half the time.
				for (int i = 0; i < 3; i++)
				{
					dunOpePartyMember mem = party.GetZoneMember(i);
					if (mem != null)
						ary.Add(mem);
				}

				if (ary.Count == 0)
				{
					return -1;
				}

				// The int overload of Random.Range excludes its upper bound, so the index stays
				// inside ary.
				CalcTargetZone = ary[UnityEngine.Random.Range(0, ary.Count)].NowPos;
			}
			else
			{
				return -1;
			}
		}

		if (CalcTargetZone != -1)
		{
			if (party.GetZoneMember(CalcTargetZone) == null)
				return -1;
			else
				return CalcTargetZone;
		}

		dunOpePartyMember member = party.GetZoneMemberFromIndex(TargetIndex);
		if (member == null)
			return -1;
		
		CalcTargetZone = member.NowPos;
		return member.NowPos;
	}

	/// <summary>
	/// Tells the range check whether a zone applies. It is true with a target index or a cached
	/// zone, or when the throw-adjusted sequence targets an enemy unit or line, and false when no
	/// sequence row exists.
	/// </summary>
	public bool IsCheckZone()
	{
		if (TargetIndex != -1)
			return true;
		if (CalcTargetZone != -1)
			return true;

		var param = dunInputAdapter.GetItemSequence(ItemId, ItemType, IsThrowMode);
		// 投擲なら変更
		if (IsThrowMode && param != null)
			param = dunInputAdapter.ChangeItemThrowTarget(param);
		if (param == null)
			return false;
		if (param.m_target == Table.eSequenceTable_Target.ENEMY_UNIT || param.m_target == Table.eSequenceTable_Target.ENEMY_LINE_VER || param.m_target == Table.eSequenceTable_Target.ENEMY_LINE_HOR)
			return true;

		return false;
	}

	public override bool Reaction(ref List<dunOpeBase> list)
	{
		// Clearing the cache makes every GetTargetZone call in this reaction choose again.
		CalcTargetZone = -1;
		GridSimu grid = bsSingleton<dunManager>.Instance.MapManager.Simulator.GetGrid(Point);

		var ret = new dunEventReacItem();
		ret.EventId = EventId.REAC_ITEM;
		// -1 when no party stands on the target grid.
		ret.Serial = (grid.Party == null) ? -1 : grid.Party.Serial;
		ret.ActionSerial = Serial;
		ret.AttackIndex = Index;
		ret.ItemId = ItemId;

		var carry = bsSingleton<gdUserData>.Instance.Common.ItemInfo.m_carry[Slot];
		// An empty carry slot cancels the reaction before anything is queued.
		if (carry == null)
			return false;

		//爆弾の連鎖爆発に足元アイテムのタイプが入ってきているのでその対策
		var param = dunInputAdapter.GetItemSequence(ItemId, carry.m_type, IsThrowMode);
		// 投擲なら変更
		if (IsThrowMode && param != null)
			param = dunInputAdapter.ChangeItemThrowTarget(param);
		if (param == null)
			return false;

		ret.IsThrowMode = IsThrowMode;

		// The actor is the party on the grid that holds this action's Serial.
		var actor = bsSingleton<dunManager>.Instance.MapManager.Simulator.FindGridFromSerial(Serial).Party;

		// 移動するアイテムかどうか？
		if (param.m_length > 0 && IsThrowMode)
		{
			// Grids on the straight line from the actor toward Point. An empty line leaves nothing
			// to fly through, so the item falls at once.
			var ary = new List<GridSimu>();
			bsSingleton<dunManager>.Instance.MapManager.Simulator.GetGridStraight(ref ary, actor.Point, Point, null);
			if (ary.Count == 0)
			{
				IsFall = true;
				return false;
			}


			// Point moves forward grid by grid. At the first party other than the actor, the hit
			// event is attached, that party is queued and the flight stops there.
			foreach (GridSimu grid_ in ary)
			{
				// 壁
				if (grid_.Grid.GetType() == GRID_TYPE.WALL)
				{
					// 自由落下かどうか、落下してたら置く
					if (IsThrowMode)
					{
						IsFall = true;
						Debug.Log(grid_.Grid.GetPoint());
						return false;
					}
				}

				// 当たり判定
				if (grid_.Party != null && grid_.Party != actor)
				{
					list.Add(grid_.Party);
					ret.Serial = grid_.Party.Serial;
					ret.Index = TargetIndex;
					grid_.Party.RecvEvent = (ret);
					Point = grid_.Grid.GetPoint();
					break;
				}
				else
					Point = grid_.Grid.GetPoint();
			}
		}

		bsPoint target;
		target = new bsPoint();

		// The range check starts from the final Point and writes the landing grid into target.
		bool isHit = this.GetSequenceRangeReaction<dunEventActItem>(list, param, actor, Point, ref target, NewReacEvent, GetTargetZone, IsCheckZone);

		// A thrown item that hits nothing falls. A non-thrown use always ends with IsFall false.
		IsFall = IsThrowMode && !isHit;
		Point = target;

		return isHit;
	}

	/// <summary>
	/// Returns true unconditionally.
	/// </summary>
	private bool ReactionSelf()
	{
		return true;
	}

	/// <summary>
	/// Returns true unconditionally.
	/// </summary>
	private bool ReactionEnemy()
	{
		return true;
	}

	/// <summary>
	/// Callback that builds one party's reaction and attaches it as that party's RecvEvent. An id
	/// other than -1 replaces the item id. TargetZone comes from GetTargetZone, which may pick and
	/// cache a zone.
	/// </summary>
	private void NewReacEvent(dunEventActItem act, dunOpeParty party, int serial, int id)
	{
		var ret = new dunEventReacItem();
		ret.EventId = EventId.REAC_ITEM;
		ret.Serial = serial;
		ret.ActionSerial = act.Serial;
		ret.AttackIndex = act.Index;
		ret.ItemId = act.ItemId;
		ret.ItemType = act.ItemType;
		if (id != -1)
			ret.ItemId = id;

		ret.Index = TargetIndex;
		ret.TargetZone = GetTargetZone(party);
		ret.IsThrowMode = IsThrowMode;

		party.RecvEvent = (ret);
	}
}
