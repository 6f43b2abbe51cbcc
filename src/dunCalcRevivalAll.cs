using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;


	/// <summary>
	/// パーティー全滅時の復活計算
	/// </summary>
public static class dunCalcRevivalAll
{
		/// <summary>
		/// パーティーの蘇生計算をします
		/// </summary>
	public static void Calc(ref List<dunCalcCommand> list, dunOpeParty party, bool is_warp, bsPoint point)
	{
		gdUserDataAchievement.Achieve achieveInfo = bsSingleton<gdUserData>.Instance.Achieve.AchieveInfo;
		dunOpePartyPlayer x = party as dunOpePartyPlayer;
		if (x)
		{
			if (is_warp)
			{
				// The teleport effect is queued before the teleport command, so it plays at the
				// old position.
				list.Add(new dunCalcCommand_EFFECT(-1, Table.eEffBattleTable.TRAP_TELEPORTER_ON, false));
				list.Add(new dunCalcCommand_TELEPORT(point, true));
			}

			gdUserDataParty.PartyInfo activeParty = bsSingleton<gdUserData>.Instance.Party.ActiveParty;
			int[] array = new int[]
			{
				Table.eStatusTable.SLEEP,
				Table.eStatusTable.SILENCE,
				Table.eStatusTable.WEAK,
				Table.eStatusTable.SLOW,
				Table.eStatusTable.WASTE,
				Table.eStatusTable.WEARINESS
			};
			foreach (int sts_ID in array)
			{
				if (party.Apply.IsSts(sts_ID))
				{
					// A target of -1 is used for statuses held by the party as a whole. The
					// per-member statuses below target member.NowPos instead.
					list.Add(new dunCalcCommand_STATUS(-1, 268435455, sts_ID, 0, 0, false, 0));
				}
			}

			using (IEnumerator<dunOpePartyMember> enumerator2 = party.Members.GetEnumerator())
			{
				while (enumerator2.MoveNext())
				{
					dunOpePartyMember member = enumerator2.Current;
					if (member.Apply.IsSts(Table.eStatusTable.STONE))
					{
						list.Add(new dunCalcCommand_STATUS(member.NowPos, 268435455, Table.eStatusTable.STONE, 0, 0, false, 0));
					}
					if (member.Apply.IsSts(Table.eStatusTable.DEAD))
					{
						list.Add(new dunCalcCommand_STATUS(member.NowPos, 268435455, Table.eStatusTable.DEAD, 0, 0, false, 0));
						// The achievement counts once per member revived from each state.
						achieveInfo.Inc(Table.eAchievementTable_AchieveType.REVIVAL_DEAD_ALL);
					}
					if (member.Apply.IsSts(Table.eStatusTable.ASH))
					{
						list.Add(new dunCalcCommand_STATUS(member.NowPos, 268435455, Table.eStatusTable.ASH, 0, 0, false, 0));
						achieveInfo.Inc(Table.eAchievementTable_AchieveType.REVIVAL_ASH_ALL);
					}
					list.Add(new dunCalcCommand_HP(member.NowPos, member.MaxHP, true, -1L));
					// Spells are refilled only for members whose character id is found in the user
					// data.
					if (bsSingleton<gdUserData>.Instance.Character.Character.ContainsKey(activeParty.CharaId[member.DefPos]))
					{
						gdCharacter c = bsSingleton<gdUserData>.Instance.Character.Character[activeParty.CharaId[member.DefPos]];
						dunCalcRevival.SpellFullRecover(c);
					}
				}
			}

			// The stamina command adds the missing amount. For example, max 100 with 40 left adds
			// 60.
			int num = bsSingleton<gdUserData>.Instance.Dungeon.Player.StaminaMax - bsSingleton<gdUserData>.Instance.Dungeon.Player.Stamina;
			list.Add(new dunCalcCommand_STAMINA(0, num, true));
		}
		// Runs for any party, player or not, and every monster party on the map is calmed.
		party.ClearInputEvent();
		bsSingleton<dunManager>.Instance.Holder.m_party.ForEach(delegate(dunOpeParty p)
		{
			dunOpePartyMonster dunOpePartyMonster = p as dunOpePartyMonster;
			if (dunOpePartyMonster != null)
			{
				dunOpePartyMonster.CallbackCalm();
			}
		});
	}

	/// <summary>
	/// ワープポイント決定関数
	/// </summary>
	public static bool CalculateSafePoint(bsPoint src, ref bsPoint dst)
	{
		Dictionary<IRoom, RoomInfo> rooms_enemy = new Dictionary<IRoom, RoomInfo>();
		IRoom room = null;
		bool flag = true;
		// If any gate other than mgistairs00 is on the map, only the room that holds src is
		// considered. Otherwise every room on the map competes.
		if (bsSingleton<dunManager>.Instance.Holder.m_object.Find((dunOpeObject e) => e is dunOpeObjectGate && e.GimmickID != Table.eGimmickTable.mgistairs00) != null)
		{
			flag = false;
		}
		if (flag)
		{
			foreach (IRoom current in bsSingleton<dunManager>.Instance.MapManager.GetData().GetRooms())
			{
				RoomInfo value = new RoomInfo();
				rooms_enemy.Add(current, value);
				List<Grid> list = current.GetList();
				foreach (Grid current2 in list)
				{
					GridSimu grid = bsSingleton<dunManager>.Instance.MapManager.Simulator.GetGrid(current2.GetPoint());
					if (grid.Party != null)
					{
						dunOpePartyMonster dunOpePartyMonster = grid.Party as dunOpePartyMonster;
						if (dunOpePartyMonster != null)
						{
							rooms_enemy[current].num++;
							if (dunOpePartyMonster.IsBoss)
							{
								rooms_enemy[current].boss = true;
							}
							rooms_enemy[current].gm.Add(current2, dunOpePartyMonster);
						}
					}
				}
			}
			List<IRoom> list2 = new List<IRoom>();
			using (Dictionary<IRoom, RoomInfo>.Enumerator enumerator2 = rooms_enemy.GetEnumerator())
			{
				while (enumerator2.MoveNext())
				{
					KeyValuePair<IRoom, RoomInfo> current3 = enumerator2.Current;
					// A room without a boss always replaces a boss room. Otherwise the room with
					// fewer monsters wins, and rooms with equal counts are kept together as ties.
					if (list2.Count == 0)
					{
						list2.Add(current3.Key);
					}
					else if (rooms_enemy[list2[0]].boss && !current3.Value.boss)
					{
						list2.Clear();
						list2.Add(current3.Key);
					}
					else if (rooms_enemy[list2[0]].num > current3.Value.num)
					{
						list2.Clear();
						list2.Add(current3.Key);
					}
					else if (rooms_enemy[list2[0]].num == current3.Value.num)
					{
						list2.Add(current3.Key);
					}
				}
			}
			// Picks a random room among the tied best rooms. Ties include rooms with no monsters
			// at all.
			room = list2[UnityEngine.Random.Range(0, list2.Count)];
			using (Dictionary<IRoom, RoomInfo>.Enumerator enumerator3 = rooms_enemy.GetEnumerator())
			{
				while (enumerator3.MoveNext())
				{
					KeyValuePair<IRoom, RoomInfo> current4 = enumerator3.Current;
					Debug.Log(string.Format("rooms_enemy : RoomIndex = {0}, EnemyNum = {1}", current4.Key.GetIndex(), current4.Value.num));
				}
			}
			using (List<IRoom>.Enumerator enumerator4 = list2.GetEnumerator())
			{
				while (enumerator4.MoveNext())
				{
					IRoom current5 = enumerator4.Current;
					Debug.Log(string.Format("rooms : RoomIndex = {0}", current5.GetIndex()));
				}
			}
			Debug.Log(string.Format("room : RoomIndex = {0}", room.GetIndex()));
		}
		else
		{
			GridSimu grid2 = bsSingleton<dunManager>.Instance.MapManager.Simulator.GetGrid(src);
			// src outside any room gives no warp point.
			if (grid2.Grid.GetRoom() == null)
			{
				return false;
			}
			room = grid2.Grid.GetRoom();
			IRoom key3 = room;
			RoomInfo value2 = new RoomInfo();
			rooms_enemy.Add(key3, value2);
			List<Grid> list3 = key3.GetList();
			foreach (Grid current6 in list3)
			{
				GridSimu grid3 = bsSingleton<dunManager>.Instance.MapManager.Simulator.GetGrid(current6.GetPoint());
				if (grid3.Party != null)
				{
					dunOpePartyMonster dunOpePartyMonster2 = grid3.Party as dunOpePartyMonster;
					if (dunOpePartyMonster2 != null)
					{
						rooms_enemy[key3].num++;
						if (dunOpePartyMonster2.IsBoss)
						{
							rooms_enemy[key3].boss = true;
						}
						rooms_enemy[key3].gm.Add(current6, dunOpePartyMonster2);
					}
				}
			}
		}
		return CalculateSafePointFromRoom(src, room, rooms_enemy, ref dst);
	}

	/// <summary>
	/// Scores each tile of the room by how close monsters are, then picks one of the lowest-scoring
	/// tiles. Returns false when room is null or no tile qualifies.
	/// </summary>
	private static bool CalculateSafePointFromRoom(bsPoint src, IRoom room, Dictionary<IRoom, RoomInfo> rooms_enemy, ref bsPoint dst)
	{
		if (room != null)
		{
			Dictionary<Grid, int> dictionary = new Dictionary<Grid, int>();
			int num = 0;
			while (num < room.GetList().Count)
			{
				Grid grid = room.GetList()[num];
				GridSimu grid2 = bsSingleton<dunManager>.Instance.MapManager.Simulator.GetGrid(grid.GetPoint());
				if (grid2.IsOnGridParty())
				{
					int num2 = 0;
					if (rooms_enemy.ContainsKey(room))
					{
						using (Dictionary<Grid, dunOpePartyMonster>.Enumerator enumerator = rooms_enemy[room].gm.GetEnumerator())
						{
							while (enumerator.MoveNext())
							{
								KeyValuePair<Grid, dunOpePartyMonster> current = enumerator.Current;
								// Manhattan distance from each monster to this tile. A tile with a
								// monster standing on it gets the distance 0 case.
								int val = Mathf.Abs(current.Key.GetPoint().X - grid.Point.X) + Mathf.Abs(current.Key.GetPoint().Y - grid.Point.Y);
								int num3 = Mathf.Max(new int[]
								{
									val
								});
								int num4;
								if (current.Value.IsBoss)
								{
									num4 = 2;
								}
								else
								{
									num4 = 1;
								}
								// Monsters at distance 1 to 4 add 4, 3, 2 or 1, doubled for a
								// boss. Farther monsters add nothing. For example, a normal
								// monster at distance 1 and a boss at distance 3 give 4 + 2*2 = 8.
								switch (num3)
								{
								case 0:
									// The value -1 marks a tile shared with a monster. The loop
									// stops early and the tile is left out of the candidates.
									num2 = -1;
									break;
								case 1:
									num2 += 4 * num4;
									break;
								case 2:
									num2 += 3 * num4;
									break;
								case 3:
									num2 += 2 * num4;
									break;
								case 4:
									num2 += 1 * num4;
									break;
								}
								if (num2 == -1)
								{
									break;
								}
							}
						}
						if (num2 != -1)
						{
							dictionary.Add(grid, num2);
						}
					}
				}
				num++;
			}
			// Keeps every tile that ties for the lowest score, so the warp point is picked at
			// random among equally safe tiles.
			List<KeyValuePair<Grid, int>> list = new List<KeyValuePair<Grid, int>>();
			using (Dictionary<Grid, int>.Enumerator enumerator2 = dictionary.GetEnumerator())
			{
				while (enumerator2.MoveNext())
				{
					KeyValuePair<Grid, int> current2 = enumerator2.Current;
					if (list.Count == 0)
					{
						list.Add(current2);
					}
					else
					{
						if (list[0].Value > current2.Value)
						{
							list.Clear();
							list.Add(current2);
							continue;
						}
						if (list[0].Value == current2.Value)
						{
							list.Add(current2);
							continue;
						}
					}
				}
			}
			// With no scored tile there is no destination, and dst stays unchanged.
			if (list.Count == 0)
			{
				return false;
			}
			dst = list[UnityEngine.Random.Range(0, list.Count)].Key.GetPoint();
			return true;
		}
		return false;
	}

	/// <summary>
	/// Per-room monster tally: the count, whether a boss is present, and each monster keyed by the
	/// grid it stands on.
	/// </summary>
	private class RoomInfo
	{
		public int num = 0;

		public bool boss = false;

		public Dictionary<Grid, dunOpePartyMonster> gm = new Dictionary<Grid, dunOpePartyMonster>();
	}
}
