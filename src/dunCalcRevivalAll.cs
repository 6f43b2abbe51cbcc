/*
 * Restores a party after it has been wiped out, and picks a grid the party can be warped to. Calc
 * appends commands to the caller's list, but only for a player party. These undo the teleport,
 * status, HP and stamina effects. It also clears the party's input and calms every monster party,
 * whatever the party type. CalculateSafePoint counts monsters per room and picks a room.
 * CalculateSafePointFromRoom then scores that room's grids by how close they are to those
 * monsters. It writes the chosen point through dst only when it returns true.
 */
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
		dunOpePartyPlayer player_party = party as dunOpePartyPlayer;
		// Only a player party gets restore commands; for any other party the method goes straight
		// to clearing input and calming monsters.
		if (player_party)
		{
			if (is_warp)
			{
				// The teleporter effect is queued before the move to point, so the list holds them
				// in that order.
				list.Add(new dunCalcCommand_EFFECT(-1, Table.eEffBattleTable.TRAP_TELEPORTER_ON, false));
				list.Add(new dunCalcCommand_TELEPORT(point, true));
			}

			gdUserDataParty.PartyInfo activeParty = bsSingleton<gdUserData>.Instance.Party.ActiveParty;
			// These statuses are checked on the party's own Apply, not on members; each one active
			// gets a STATUS command at position -1.
			int[] party_sts_ids = new int[]
			{
				Table.eStatusTable.SLEEP,
				Table.eStatusTable.SILENCE,
				Table.eStatusTable.WEAK,
				Table.eStatusTable.SLOW,
				Table.eStatusTable.WASTE,
				Table.eStatusTable.WEARINESS
			};
			foreach (int sts_ID in party_sts_ids)
			{
				if (party.Apply.IsSts(sts_ID))
				{
					list.Add(new dunCalcCommand_STATUS(-1, 268435455, sts_ID, 0, 0, false, 0));
				}
			}

			// Every member gets a full-HP command whatever its state. Each member that is dead or
			// ash also bumps its achievement counter once, so three dead members add three.
			using (IEnumerator<dunOpePartyMember> member_enumerator = party.Members.GetEnumerator())
			{
				while (member_enumerator.MoveNext())
				{
					dunOpePartyMember member = member_enumerator.Current;
					if (member.Apply.IsSts(Table.eStatusTable.STONE))
					{
						list.Add(new dunCalcCommand_STATUS(member.NowPos, 268435455, Table.eStatusTable.STONE, 0, 0, false, 0));
					}
					if (member.Apply.IsSts(Table.eStatusTable.DEAD))
					{
						list.Add(new dunCalcCommand_STATUS(member.NowPos, 268435455, Table.eStatusTable.DEAD, 0, 0, false, 0));
						achieveInfo.Inc(Table.eAchievementTable_AchieveType.REVIVAL_DEAD_ALL);
					}
					if (member.Apply.IsSts(Table.eStatusTable.ASH))
					{
						list.Add(new dunCalcCommand_STATUS(member.NowPos, 268435455, Table.eStatusTable.ASH, 0, 0, false, 0));
						achieveInfo.Inc(Table.eAchievementTable_AchieveType.REVIVAL_ASH_ALL);
					}
					list.Add(new dunCalcCommand_HP(member.NowPos, member.MaxHP, true, -1L));
					// The member's DefPos indexes the active party's character ids. A member whose
					// id is not in the character table is skipped for spell recovery rather than
					// causing a lookup failure.
					if (bsSingleton<gdUserData>.Instance.Character.Character.ContainsKey(activeParty.CharaId[member.DefPos]))
					{
						gdCharacter character = bsSingleton<gdUserData>.Instance.Character.Character[activeParty.CharaId[member.DefPos]];
						dunCalcRevival.SpellFullRecover(character);
					}
				}
			}

			// The shortfall is passed, e.g. StaminaMax 100 and Stamina 30 give 70.
			int stamina_missing = bsSingleton<gdUserData>.Instance.Dungeon.Player.StaminaMax - bsSingleton<gdUserData>.Instance.Dungeon.Player.Stamina;
			list.Add(new dunCalcCommand_STAMINA(0, stamina_missing, true));
		}
		party.ClearInputEvent();
		// Every monster party held by the manager is calmed, not only the one in question;
		// non-monster parties are skipped.
		bsSingleton<dunManager>.Instance.Holder.m_party.ForEach(delegate(dunOpeParty p)
		{
			dunOpePartyMonster monster_party = p as dunOpePartyMonster;
			if (monster_party != null)
			{
				monster_party.CallbackCalm();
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
		bool use_all_rooms = true;
		// If any gate object other than mgistairs00 exists, the search is limited to src's room;
		// otherwise every room is a candidate.
		if (bsSingleton<dunManager>.Instance.Holder.m_object.Find((dunOpeObject e) => e is dunOpeObjectGate && e.GimmickID != Table.eGimmickTable.mgistairs00) != null)
		{
			use_all_rooms = false;
		}
		if (use_all_rooms)
		{
			// For each room, num counts grids holding a monster party, boss records whether any is
			// a boss, and gm keeps grid-to-monster pairs for the distance scoring later.
			foreach (IRoom map_room in bsSingleton<dunManager>.Instance.MapManager.GetData().GetRooms())
			{
				RoomInfo room_info = new RoomInfo();
				rooms_enemy.Add(map_room, room_info);
				List<Grid> room_grids = map_room.GetList();
				foreach (Grid room_grid in room_grids)
				{
					GridSimu grid = bsSingleton<dunManager>.Instance.MapManager.Simulator.GetGrid(room_grid.GetPoint());
					if (grid.Party != null)
					{
						dunOpePartyMonster monster_party = grid.Party as dunOpePartyMonster;
						if (monster_party != null)
						{
							rooms_enemy[map_room].num++;
							if (monster_party.IsBoss)
							{
								rooms_enemy[map_room].boss = true;
							}
							rooms_enemy[map_room].gm.Add(room_grid, monster_party);
						}
					}
				}
			}
			// A room replaces the leaders when the leader has a boss and it does not, or when it
			// has fewer monsters; equal counts join. Boss status only matters when the current
			// leader holds a boss. E.g. A(2), B(0), C(0) leaves [B, C].
			List<IRoom> best_rooms = new List<IRoom>();
			using (Dictionary<IRoom, RoomInfo>.Enumerator room_enumerator = rooms_enemy.GetEnumerator())
			{
				while (room_enumerator.MoveNext())
				{
					KeyValuePair<IRoom, RoomInfo> room_entry = room_enumerator.Current;
					if (best_rooms.Count == 0)
					{
						best_rooms.Add(room_entry.Key);
					}
					else if (rooms_enemy[best_rooms[0]].boss && !room_entry.Value.boss)
					{
						best_rooms.Clear();
						best_rooms.Add(room_entry.Key);
					}
					else if (rooms_enemy[best_rooms[0]].num > room_entry.Value.num)
					{
						best_rooms.Clear();
						best_rooms.Add(room_entry.Key);
					}
					else if (rooms_enemy[best_rooms[0]].num == room_entry.Value.num)
					{
						best_rooms.Add(room_entry.Key);
					}
				}
			}
			// Ties are broken at random among the best rooms.
			room = best_rooms[UnityEngine.Random.Range(0, best_rooms.Count)];
			using (Dictionary<IRoom, RoomInfo>.Enumerator log_room_enumerator = rooms_enemy.GetEnumerator())
			{
				while (log_room_enumerator.MoveNext())
				{
					KeyValuePair<IRoom, RoomInfo> log_room_entry = log_room_enumerator.Current;
					Debug.Log(string.Format("rooms_enemy : RoomIndex = {0}, EnemyNum = {1}", log_room_entry.Key.GetIndex(), log_room_entry.Value.num));
				}
			}
			using (List<IRoom>.Enumerator best_room_enumerator = best_rooms.GetEnumerator())
			{
				while (best_room_enumerator.MoveNext())
				{
					IRoom best_room = best_room_enumerator.Current;
					Debug.Log(string.Format("rooms : RoomIndex = {0}", best_room.GetIndex()));
				}
			}
			Debug.Log(string.Format("room : RoomIndex = {0}", room.GetIndex()));
		}
		else
		{
			// With the search limited, a src outside any room ends the search with false and dst
			// untouched.
			GridSimu src_grid = bsSingleton<dunManager>.Instance.MapManager.Simulator.GetGrid(src);
			if (src_grid.Grid.GetRoom() == null)
			{
				return false;
			}
			room = src_grid.Grid.GetRoom();
			IRoom src_room = room;
			RoomInfo room_info = new RoomInfo();
			rooms_enemy.Add(src_room, room_info);
			List<Grid> room_grids = src_room.GetList();
			foreach (Grid room_grid in room_grids)
			{
				GridSimu grid = bsSingleton<dunManager>.Instance.MapManager.Simulator.GetGrid(room_grid.GetPoint());
				if (grid.Party != null)
				{
					dunOpePartyMonster monster_party = grid.Party as dunOpePartyMonster;
					if (monster_party != null)
					{
						rooms_enemy[src_room].num++;
						if (monster_party.IsBoss)
						{
							rooms_enemy[src_room].boss = true;
						}
						rooms_enemy[src_room].gm.Add(room_grid, monster_party);
					}
				}
			}
		}
		return CalculateSafePointFromRoom(src, room, rooms_enemy, ref dst);
	}

	/// <summary>
	/// Keeps only grids that pass IsOnGridParty and are not on a monster. Each kept grid scores 4,
	/// 3, 2 or 1 points for every monster 1 to 4 steps away, doubled for a boss. The lowest score
	/// wins. E.g. distance 1 from a normal monster and 3 from a boss gives 4 + 2*2 = 8.
	/// </summary>
	private static bool CalculateSafePointFromRoom(bsPoint src, IRoom room, Dictionary<IRoom, RoomInfo> rooms_enemy, ref bsPoint dst)
	{
		if (room != null)
		{
			Dictionary<Grid, int> grid_scores = new Dictionary<Grid, int>();
			int grid_index = 0;
			while (grid_index < room.GetList().Count)
			{
				Grid grid = room.GetList()[grid_index];
				GridSimu grid_simu = bsSingleton<dunManager>.Instance.MapManager.Simulator.GetGrid(grid.GetPoint());
				if (grid_simu.IsOnGridParty())
				{
					int score = 0;
					// Both callers always add the chosen room, so this holds. In a room with no
					// monsters every kept grid scores 0.
					if (rooms_enemy.ContainsKey(room))
					{
						using (Dictionary<Grid, dunOpePartyMonster>.Enumerator monster_enumerator = rooms_enemy[room].gm.GetEnumerator())
						{
							while (monster_enumerator.MoveNext())
							{
								KeyValuePair<Grid, dunOpePartyMonster> monster_entry = monster_enumerator.Current;
								int manhattan_distance = Mathf.Abs(monster_entry.Key.GetPoint().X - grid.Point.X) + Mathf.Abs(monster_entry.Key.GetPoint().Y - grid.Point.Y);
								// Max over a single value leaves the Manhattan distance as is; 5
								// or more steps adds nothing.
								int distance = Mathf.Max(new int[]
								{
									manhattan_distance
								});
								int weight;
								if (monster_entry.Value.IsBoss)
								{
									weight = 2;
								}
								else
								{
									weight = 1;
								}
								switch (distance)
								{
								case 0:
									// Distance 0 means a monster stands on this grid. The -1
									// marker stops the loop and keeps the grid out of grid_scores.
									// Points only ever add to 0, so -1 cannot arise otherwise.
									score = -1;
									break;
								case 1:
									score += 4 * weight;
									break;
								case 2:
									score += 3 * weight;
									break;
								case 3:
									score += 2 * weight;
									break;
								case 4:
									score += 1 * weight;
									break;
								}
								if (score == -1)
								{
									break;
								}
							}
						}
						if (score != -1)
						{
							grid_scores.Add(grid, score);
						}
					}
				}
				grid_index++;
			}
			List<KeyValuePair<Grid, int>> best_grids = new List<KeyValuePair<Grid, int>>();
			using (Dictionary<Grid, int>.Enumerator score_enumerator = grid_scores.GetEnumerator())
			{
				while (score_enumerator.MoveNext())
				{
					KeyValuePair<Grid, int> score_entry = score_enumerator.Current;
					if (best_grids.Count == 0)
					{
						best_grids.Add(score_entry);
					}
					else
					{
						// A lower score replaces the current best, an equal one joins it, and a
						// higher one is ignored.
						if (best_grids[0].Value > score_entry.Value)
						{
							best_grids.Clear();
							best_grids.Add(score_entry);
							continue;
						}
						if (best_grids[0].Value == score_entry.Value)
						{
							best_grids.Add(score_entry);
							continue;
						}
					}
				}
			}
			// No grid survived the filters, so there is no point to offer and dst is left
			// unchanged.
			if (best_grids.Count == 0)
			{
				return false;
			}
			// Ties among the lowest-scoring grids are broken at random.
			dst = best_grids[UnityEngine.Random.Range(0, best_grids.Count)].Key.GetPoint();
			return true;
		}
		return false;
	}

	/// <summary>
	/// Per-room tally filled by CalculateSafePoint and read by CalculateSafePointFromRoom.
	/// </summary>
	private class RoomInfo
	{
		public int num = 0;

		public bool boss = false;

		public Dictionary<Grid, dunOpePartyMonster> gm = new Dictionary<Grid, dunOpePartyMonster>();
	}
}
