/*
 * Runs one monster party's turn in the dungeon and handles what follows when its members fall.
 * SetMembers builds the members, their models and a list of Behavior entries, then picks a
 * PATTERN; SetPattern installs a table of states and wakes the starting one. Each turn, Think
 * either waits or lets the current state fire its triggers and switch states; the state's think
 * step then uses the Exec_* helpers. Those helpers continue or start a behavior, cast, attack or
 * move, and every choice ends by assigning ActionEvent. Behaviors, ActiveBehavior, NowState and
 * Type2State are shared by all of these, so SetMembers must run before the first Think.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// ダンジョンオペレータ型 パーティ型 モンスター用
/// </summary>
public sealed class dunOpePartyMonster : dunOpeParty
{
	/// <summary>
	/// One entry per behavior slot per member; SetMembers adds one copy for each pedestal cell.
	/// Priority is the slot index 0 to 2, Key is the member index, and Value is the behavior table
	/// id.
	/// </summary>
	public sealed class Behavior
	{
		public Behavior(int Priority_, int Key_, int Value_)
		{
			Priority = Priority_;
			Key = Key_;
			Value = Value_;
			// Param looks the table up through Value, so Value has to be assigned before this
			// line.
			Limit = Param.m_limitCount;
		}


		/// <summary>
		/// Leaves every property at its default of zero.
		/// </summary>
		public Behavior(){}

		public int Priority { get; private set; }
		public int Key { get; private set; }
		public int Value { get; private set; }
		public int Limit { get; private set; }

		/// <summary>
		/// Read from the table on every access, not cached.
		/// </summary>
		public Table.MvTable_MonsterBehaviorTable.Param Param
		{
			get
			{
				return bsSingleton<gdTableHolder>.Instance.MonsterBehavior.Item(Value);
			}
		}

		/// <summary>
		/// A Limit of 0 stays 0. Exec_Behavior removes entries whose Limit is 1 before it calls Use
		/// on the rest, so Limit 3 goes to 2, then 1, and the entry is dropped on the next use.
		/// </summary>
		public void Use()
		{
			if (Limit > 0) Limit--;
		}
	}

	/// <summary>
	/// Result of a trigger check: where to aim, which member is targeted (-1 for none), and which
	/// spell to cast (eSpellTable.NULL means no spell).
	/// </summary>
	private sealed class SpellTarget
	{
		public SpellTarget(bsPoint point, int index, int spell)
		{
			Point = point;
			Index = index;
			Spell = spell;
		}


		public bsPoint Point { get; private set; }
		public int Index { get; private set; }
		public int Spell { get; private set; }
	}

	/// <summary>
	/// Picks one field of a monster row for GetMonsterParamAddAll to sum.
	/// </summary>
	private delegate int FuncReturnParam(Table.MvTable_MonsterTable.Param param);

	/// <summary>
	/// NOOB_B and SLEEP are both 0, SNOOZE is 1, NORMAL is 2, NOOB_E and BOSS_B are 3, BOSS is 4
	/// and BOSS_E is 5. That makes NOOB_MAX 3 and BOSS_MAX 2. SetPattern handles only 0, SNOOZE,
	/// NORMAL and BOSS.
	/// </summary>
	public enum PATTERN
	{
		NOOB_B = 0,
		SLEEP = 0,
		SNOOZE,
		NORMAL,
		NOOB_E,
		NOOB_MAX = NOOB_E - NOOB_B,
		BOSS_B = NOOB_E,
		BOSS,
		BOSS_E,
		BOSS_MAX = BOSS_E - BOSS_B,
	}


	/// <summary>
	/// The name color is set only while a dunManager instance exists; otherwise the base value is
	/// kept.
	/// </summary>
	public dunOpePartyMonster()
	{
		if (bsSingleton<dunManager>.Instance != null)
		{
			NameColor = dunOpeBase.GetHEXFromColor(bsSingleton<dunManager>.Instance.Param.LogColorParam.m_colorEnemy);
		}
	}

	/// <summary>
	/// When set, Think hands the whole turn to this callback and skips the state machine.
	/// </summary>
	public System.Action<dunOpePartyMonster> ManualThink { get; set; }

	public Behavior ActiveBehavior { get; private set; }

	public List<Behavior> Behaviors { get; private set; }

	public PATTERN Pattern { get; private set; }

	public dunOpePartyMonsterState.TYPE StateType { get; private set; }

	public int StealMoney { get; set; }


	/// <summary>
	/// Built by SetPattern. Every Next a state can report must be a key here, because the switching
	/// code uses the indexer, which throws on a missing key.
	/// </summary>
	private Dictionary<dunOpePartyMonsterState.TYPE, dunOpePartyMonsterState> Type2State { get; set; }

	private dunOpePartyMonsterState NowState { get; set; }


	/// <summary>
	/// The eight neighbouring offsets. The random-step helpers start at a random index and wrap
	/// with modulo, so each neighbour is tried exactly once.
	/// </summary>
	private static readonly bsPoint[] directions =
	{
		new bsPoint(-1, -1) ,
		new bsPoint(1,  -1) ,
		new bsPoint(-1,  1) ,
		new bsPoint(1,   1) ,
		new bsPoint(0,   1) ,
		new bsPoint(-1,  0) ,
		new bsPoint(1,   0) ,
		new bsPoint(0,  -1) ,
	};


	/// <summary>
	/// 思考
	/// </summary>
	public override void Think()
	{
		// A manual hook replaces all of the automatic logic, including the sleep and fall checks
		// below.
		if (ManualThink != null)
		{
			ManualThink(this); return;
		}

        dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;
        // While the player has the FALL flag, monsters only wait.
        if ((player.StatusFlag & STATUS_FLAG.FALL) != 0)
        {
			Think_Wait(); return;
        }
		// A sleeping party still lets its state check triggers, so it can wake up and change
		// state, but it spends this turn waiting.
		if (Apply.IsSts(Table.eStatusTable.SLEEP))
		{
			NowState.UpdateTrigger(this);
			if (NowState.Exit)
			{
				StateType = NowState.Next;
				dunOpePartyMonsterState next = Type2State[StateType];
				// The old state is put to sleep before the new one wakes. next is looked up first
				// because NowState is replaced right after.
				NowState.Sleep(this);
				NowState = next;
				NowState.Awake(this);
			}
			Think_Wait(); return;
		}

		// One member free of paralysis, stone and death is enough for the party to act. Null slots
		// are skipped.
		bool alive = false;
		foreach (dunOpePartyMember member in Members)
		{
			if (member == null) continue;
			if (member.Apply.IsSts(Table.eStatusTable.PARALYSIS) == false
			 && member.Apply.IsSts(Table.eStatusTable.STONE) == false
			 && member.Apply.IsSts(Table.eStatusTable.DEAD) == false)
			{
				alive = true; break;
			}
		}
		if (alive == false)
		{
			Think_Wait(); return;
		}

		// Same switch as the sleep branch: check triggers, and on Exit move to the state named by
		// Next.
		NowState.UpdateTrigger(this);
		if (NowState.Exit)
		{
			StateType = NowState.Next;
			dunOpePartyMonsterState next = Type2State[StateType];
			NowState.Sleep(this);
			NowState = next;
			NowState.Awake(this);
		}
		// The state was built in SetPattern with Think_Wait, Think_Roam or Think_Home as its think
		// callback.
		NowState.UpdateThink();
	}

	public override void CalcSpeed()
	{
		//// モンスターは何もしない
	}

	/// <summary>
	/// Monsters may not step onto stairs or onto an object that refuses to overlap an enemy. A
	/// missing grid is also refused. The base rules are checked last.
	/// </summary>
	public override bool IsMove(bsPoint point)
	{
		dunMapSimulator map = bsSingleton<dunManager>.Instance.MapManager.Simulator;
		GridSimu grid;

		grid = map.GetGrid(point.X, point.Y);
		if (grid == null) return false;
		if (grid.Grid.GetType() == GRID_TYPE.STAIRS_D ||
			grid.Grid.GetType() == GRID_TYPE.STAIRS_U)
		{//階段の移動禁止
			return false;
		}
		if (grid.Object != null &&
			grid.Object.IsOverlapEnemy() == false)
		{
			return false;
		}

		return base.IsMove(point);
	}

	public override int GetDownedGold()
	{
        // Summed over the party table's six slots, not over the members still standing.
        return GetMonsterParamAddAll(param => param.m_gold);
	}

	public override int GetDownedExp()
	{
        return GetMonsterParamAddAll(param => param.m_exp);
	}

	/// <summary>
	/// Reads the six member ids from the party row and adds func's value for each id's monster row.
	/// </summary>
	private int GetMonsterParamAddAll(FuncReturnParam func)
	{
		int add = 0;
		Table.MvTable_MonsterPartyTable.Param party = bsSingleton<gdTableHolder>.Instance.MonsterParty.Item(PartyId);
		int[] members = new int[] { party.m_memberId0, party.m_memberId1, party.m_memberId2, party.m_memberId3, party.m_memberId4, party.m_memberId5 };
		foreach (int member in members)
		{
			Table.MvTable_MonsterTable.Param param = bsSingleton<gdTableHolder>.Instance.Monster.Item(member);
			add += func(param);
		}
		return add;
	}

	/*
	 * 物理演算終了時コールバック
	 */
	public override void CallbackPhysicsEnd()
	{
		base.CallbackPhysicsEnd();

		// Only BEFORE occasions run the behavior right away, so a BEHIND behavior can be bound
		// here but takes no action in this call.
		Exec_Behavior(Table.eMonsterBehaviorTable_TriggerOccasion.BEHIND);
	}

	/*
	 * アクションリアクション終了時コールバック
	 */
	protected override void CallbackReaction()
	{
		// Any reaction ends MIMESIS before the base handling and the state's reaction handling
		// run.
		if (Apply.IsSts(Table.eStatusTable.MIMESIS)) Apply.Remove(Table.eStatusTable.MIMESIS);	// ミメシス解除
		base.CallbackReaction();
		NowState.CallbackReaction();
	}

	/// <summary>
	/// Re-checks the QUICK, PHY_WALL_PEN and PHY_STEP_BACK passive statuses with a majority rule
	/// over the awake members. With 3 awake members, 2 that carry the behavior give 4 &gt;= 3, so
	/// the status is set on behavior.Key. With only 1 carrier, 2 &lt; 3, so it is removed.
	/// </summary>
	private void ApplyPassiveStatus()
	{
		// 遅い・すばやい・見えぬ・蝙蝠ステータス適用状況再チェック
		foreach (Behavior behavior in Behaviors)
		{
			if (behavior.Param.m_passiveStatus == Table.eStatusTable.QUICK ||
				behavior.Param.m_passiveStatus == Table.eStatusTable.PHY_WALL_PEN ||
				behavior.Param.m_passiveStatus == Table.eStatusTable.PHY_STEP_BACK)
			{
				// 行動可能モンスター人数
				int member_num = 0;
				for (int i=0; i<Members.Count; i++)
				{
					if (Members[i].Sleep) continue;
					member_num++;
				}

				// 条件満たしているモンスター人数
				int behavior_num = 0;
				for (int i=0; i<Members.Count; i++)
				{
					if (Members[i].Sleep) continue;
					// Matches Key against the list position i, which relies on SetMembers using
					// the same index for both.
					Behavior result = Behaviors.Find(n=>n.Key == i && behavior.Param.m_passiveStatus == n.Param.m_passiveStatus);
					if (result != null) behavior_num++;
				}

				// すばやいのみ半数以上条件満たしているならステータスを付与
				if (behavior_num * 2 >= member_num)
				{
					SetStatus(behavior.Key, behavior.Param.m_passiveStatus, false, true);
				}
				else
				{
					SetStatus(behavior.Key, behavior.Param.m_passiveStatus, false, false);
				}
			}
		}
	}

	/*
	 * 倒れたときのコールバック
	 */
	protected override void CallbackDead(List<int> keys, bool init)
	{
        // keys are member indexes. The attacker is taken from the last reaction event, if there
        // was one.
        dunEventReac evt = LastRecvEvent as dunEventReac;

        dunOpeParty party_atker = null;
        if (evt != null) party_atker = bsSingleton<dunManager>.Instance.Holder.FindFromSerial(evt.ActionSerial) as dunOpeParty;

		foreach (int key in keys)
		{
            // Members that are already asleep were processed on an earlier call and are skipped.
            if (Members[key].Sleep) continue;
			Members[key].OnSleep();

			if (party_atker != null)
            {
                // AddDeadCount looks up the attacker again and counts the kill only when the
                // attacker is the player.
                AddDeadCount(this, Members[key]);
            }

			// ゾーンから除外
			Zone.Remove(key);

			// 見た目削除
			UnityEngine.Object.Destroy(Models[key].Figure.gameObject);
			// Both the figure and the pedestal are destroyed, and the model entry is removed so
			// later lookups by this index find nothing.
			UnityEngine.Object.Destroy(Models[key].Pedestal.gameObject);
			Models.Remove(key);

			// 管理リストから除外
			Behavior behavior = Behaviors.Find(n => n.Key == key);
			if (behavior == null) continue;

			// 全身+跳梁モンスターがいない場合は解除
			if (Behaviors.Count(n=>n.Param.m_passiveStatus == behavior.Param.m_passiveStatus) <= 1)
            {
				SetStatus(behavior.Key, behavior.Param.m_passiveStatus, false, false);
            }

			// 現在行動モンスターなら解除
			if (ActiveBehavior != null && ActiveBehavior.Key == key)
			{
				// A party that has stolen goes to the next key here, which also skips the
				// RemoveAll below for this member.
				if (IsStole) continue;

				// 保護者ステータス
				if (Behaviors.Count(n => n.Key != key && n.Param.m_passiveStatus == behavior.Param.m_triggerStatus) <= 0)
                {
					SetStatus(behavior.Key, behavior.Param.m_triggerStatus, false, false);
                }
				ActiveBehavior = null;
			}

			Behaviors.RemoveAll(n => n.Key == key);
		}

		// Runs after all removals so the majority rule counts only the members still awake.
		ApplyPassiveStatus();

		// Renderers are refreshed because models were destroyed above.
		Render.ResetRenderers();
	}

	protected override void CallbackDefeat()
	{
        // Rewards go only to a party found from the last reaction event's action serial. The trap,
        // the drops and the grid release below happen in every case.
        dunEventReac evt = LastRecvEvent as dunEventReac;

        dunOpeParty party = null;
        if (evt != null)
        {
            party = bsSingleton<dunManager>.Instance.Holder.FindFromSerial(evt.ActionSerial) as dunOpeParty;
            if (party != null)
            {
                party.AddExp(GetDownedExp());

                // ドロップランダム判定
                int rand = 0;
                // Drawn before the 30% gate. Overall the 6–8 tier comes up 3% of the time, the 4–6
                // tier 3%, and the 2–4 tier 24%. Range with int arguments excludes its upper
                // bound.
                float rand_rand = UnityEngine.Random.value;
                if (UnityEngine.Random.value <= 0.3f)
                {
                    if (rand_rand <= 0.1f)
                    {
                        rand = UnityEngine.Random.Range(6, 9);
                    }
                    else if (rand_rand <= 0.2f)
                    {
                        rand = UnityEngine.Random.Range(4, 7);
                    }
                    else
                    {
                        rand = UnityEngine.Random.Range(2, 5);
                    }
                }

                // Jewels and gold are alternatives: a jewel drop replaces the gold reward.
                if (rand > 0)
                {
                    int playerlv = bsSingleton<gdUserData>.Instance.Common.Level;
                    // The rate goes from 0 at level 5 to 3 at level 15. For example, rand 4 at
                    // level 10 gives InverseLerp 0.5 and rate 1.5, so 4 + 6 = 10 jewels. At level
                    // 15 or higher the amount is quadrupled.
                    float rate = Mathf.Lerp(0f, 3f, Mathf.InverseLerp(5f, 15f, playerlv));
                    rand += Mathf.RoundToInt(rand * rate);
                    party.AddJewel(rand);
                }
                else
                {
                    party.AddGold(GetDownedGold(), StealMoney);
                }
            }
        }

		{
			dunOpeSpawn spawn = bsSingleton<dunManager>.Instance.Spawn;
			spawn.CreateTransTrap(PartyId, Point);
		}

		// party may be null here; TresureBoxDrop then skips the stolen-item check.
		TresureBoxDrop(party);

		SceneLeave = true;

		{
			dunMapSimulator map = bsSingleton<dunManager>.Instance.MapManager.Simulator;
			GridSimu grid = map.FindGridFromSerial(Serial);
			// Clears the reservation on the cell this party occupies.
			grid.SetParty(null, GridSimu.VER.RESERVE);
		}

		// サブクエスト
		if (IsBoss && dunUtil.IsCoopDungeon(bsSingleton<dunManager>.Instance.MapManager.DungeonParam))
		{
			{
				dunManager dun_manager = bsSingleton<dunManager>.Instance;
				dun_manager.Bgm.Stop(0.5f);
			}
			bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.DUN_QUEST_CLEAR);
			bsSingleton<dunManager>.Instance.TurnUpdater.IsBossDefeat = true;
		}
	}

	public void CallbackCalm()
	{
		// WAIT is left alone, so sleeping parties and bosses still waiting are not calmed. The
		// NORMAL pattern has no WAIT state, so it always switches.
		if (StateType != dunOpePartyMonsterState.TYPE.WAIT)
		{
			StateType = dunOpePartyMonsterState.TYPE.CALM;
			dunOpePartyMonsterState next = Type2State[StateType];
			NowState.Sleep(this);
			NowState = next;
			NowState.Awake(this);
		}
	}

    /// <summary>
    /// SetPattern rebuilds the state table and wakes the pattern's starting state. That state is
    /// then put to sleep and the saved state is woken. The list passed in is stored as is, not
    /// copied.
    /// </summary>
    public void RestoreMonster(Behavior activeBehavior, List<Behavior> behaviors, PATTERN pattern, dunOpePartyMonsterState.TYPE stateType)
    {
		ActiveBehavior = activeBehavior;
		Behaviors = behaviors;
		SetPattern(pattern);

		StateType = stateType;
		dunOpePartyMonsterState next = Type2State[StateType];
		NowState.Sleep(this);
		NowState = next;
		NowState.Awake(this);
    }

	/*
	 * メンバー生成
	 */
	public void SetMembers(int serial, int partyId)
	{
		// Must be called before Think: it sets NowState through SetPattern.
		Serial = serial;
		PartyId = partyId;

		Models = new Dictionary<int, Model>();
		Members = new List<dunOpePartyMember>();
		Behaviors = new List<Behavior>();

		Table.MvTable_MonsterPartyTable.Param party = bsSingleton<gdTableHolder>.Instance.MonsterParty.Item(partyId);
		// Slot order is kept in the member's slot field i, while index counts only the non-empty
		// slots and keys Models, Members and Behavior.Key.
		int[] ids = new int[] { party.m_memberId0,
                                party.m_memberId1,
                                party.m_memberId2,
                                party.m_memberId3,
                                party.m_memberId4,
                                party.m_memberId5 };

		// 索敵上昇魔法要素
		dunOpePartyPlayer player_curr = bsSingleton<dunManager>.Instance != null ? bsSingleton<dunManager>.Instance.Holder.m_player : null;
        // Members start as detected when the player has TELL.
        bool is_tell = (player_curr == null) ? false : player_curr.Apply.IsSts(Table.eStatusTable.TELL);

        int index = 0;
		for (int i = 0; i < ids.Length; i++)
		{
			if (ids[i] == Table.eMonsterTable.NULL) continue;	// モンスターがnullは飛ばす

			// 見た目
			dunUnitFigure figure = dunUnitMonsterFactory.GetProduct(ids[i]);
			Table.MvTable_MonsterTable.Param monster = bsSingleton<gdTableHolder>.Instance.Monster.Item(ids[i]);
			dunUnitPedestal pedestal = dunUnitPedestalFactory.GetProduct(Table.eJobTable.MONSTER0, monster.m_pedestal, monster.m_rarity, monster.m_attribute);
			pedestal.SetUnit(figure);

            // 画像アトリビュート
			if (figure != null && monster != null) figure.m_attribute = monster.m_attribute;

			Models.Add(index, new Model(figure, pedestal));

			// ダイス
			int hp = dunUtil.Dice(monster.m_hpDiceNum, monster.m_hpDiceCnt, monster.m_hpDiceAdd);

			// ブーフーウー途中から記入
			int sameIdNum = ids.Count(n => n == ids[i]);
			int curnum = Members.Count(n => n.MonsterId == ids[i]);

			// メンバー
			Members.Add(new dunOpePartyMember(
                            index,
                            i,
                            hp,
                            hp,
                            0,
                            string.Format("{0}{1}",dunUtil.GetDlString(monster.m_nameId), (sameIdNum == 1) ? string.Empty : Convert.ToChar(Convert.ToInt32('A') + curnum).ToString()),
                            dunUtil.GetDlString(monster.m_unknownNameId),
                            monster.m_weaponId,
                            monster.m_armorId,
                            ids[i],
                            CallbackDetected,
                            CallbackMemberStatus,
                            ApplySkill,
                            RemoveAppendSkill));
			// Set after construction, using the TELL check above.
			Members[index].Detected = is_tell;

			// パッシブ振る舞い設定
			int[] behaviors = new int[] { monster.m_behavior0 , monster.m_behavior1 , monster.m_behavior2 };
			Table.MvTable_PedestalTable.Param pedestal_param = bsSingleton<gdTableHolder>.Instance.Pedestal.Item(monster.m_pedestal);
			for (int j=0; j<behaviors.Length; j++)
			{
				if (behaviors[j] == Table.eMonsterBehaviorTable.NULL) continue;
				// One Behavior copy per pedestal cell: a 2x2 pedestal adds four. The copies raise
				// the count Exec_Behavior uses for its chance.
				for (int h=0; h<pedestal_param.m_h * pedestal_param.m_w; h++)
				{
					Behaviors.Add(new Behavior(j, index, behaviors[j]));
				}
			}

			index++;
		}

		// Placed here because it needs the finished member list.
		SetFormation();

		// パターン設定
		KeyValuePair<bool, PATTERN>[] check_patterns =
		{
			new KeyValuePair<bool, PATTERN>(party.m_boss != 1 && party.m_sleepRate > UnityEngine.Random.Range(0, 100), PATTERN.NOOB_B) ,
			new KeyValuePair<bool, PATTERN>(party.m_boss != 1 && party.m_snoozeRate > UnityEngine.Random.Range(0, 100), PATTERN.SNOOZE) ,
			new KeyValuePair<bool, PATTERN>(party.m_boss == 1 == false, PATTERN.NORMAL) ,
			new KeyValuePair<bool, PATTERN>(party.m_boss == 0 == false, PATTERN.BOSS) ,
		};
		foreach (KeyValuePair<bool, PATTERN> check_pattern in check_patterns)
		{
			if (check_pattern.Key == false) continue;
			SetPattern(check_pattern.Value);
			break;
		}

		// パッシブ振る舞い整理
		foreach (Behavior behavior in Behaviors)
		{
			// Every passive status is turned on first with init true. ApplyPassiveStatus then
			// applies the majority rule to the three special statuses.
			SetStatus(behavior.Key, behavior.Param.m_passiveStatus, true, true);
		}
		ApplyPassiveStatus();
	}

	/*
	 * ステータスを設定する
	 */
	private void SetStatus(int memberIndex, int status, bool init, bool enable)
	{
		// A NULL status is ignored. UNIT statuses go on the member, GROUP statuses on the whole
		// party, and any other target does nothing.
		if (status == Table.eStatusTable.NULL) return;
		Table.MvTable_StatusTable.Param status_param = bsSingleton<gdTableHolder>.Instance.Status.Item(status);
		dunOpePartyApplyContext apply = null;
		if (status_param.m_target == Table.eStatusTable_Target.UNIT)
		{
			apply = Members[memberIndex].Apply;
		}
		else if (status_param.m_target == Table.eStatusTable_Target.GROUP)
		{
			apply = Apply;
		}
		else
		{
			return;
		}
	
		if (enable)
		{
			// Enabling never stacks: an existing status is left as it is. Disabling removes the
			// status whether or not it is present.
			if (apply.IsSts(status) == false)
			{
				apply.Append(init, new dunOpePartyApplySts(2, status, 0, 0, 0));
			}
		}
		else
		{
			apply.Remove(status);
		}
	}

	// 思考・待機
	private void Think_Wait()
	{
		// Waiting is sent as a move to the party's own Point.
		dunEventActMove evt = new dunEventActMove();
		evt.EventId = EventId.ACT_MOVE;
		evt.Serial = Serial;
		evt.Point = Point;
		ActionEvent = evt;
	}

	// 思考・帰宅
	private void Think_Home()
	{
		// A party under MIMESIS stays still; otherwise it tries a random step and waits if every
		// neighbour is blocked.
		if (Apply.IsSts(Table.eStatusTable.MIMESIS) == false)
		{
			if (Exec_Mov_RANDOM()) return;
		}
		Think_Wait();
	}

	// 思考・パトロール
	private void Think_Roam()
	{
        // ミメシス物理化
        if (Apply.IsSts(Table.eStatusTable.MIMESIS))
        {
            dunMapSimulator map = bsSingleton<dunManager>.Instance.MapManager.Simulator;
            dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;
            // MIMESIS ends once the player, unless hidden by SECRET, is within physical attack
            // reach.
            if (player.Apply.IsSts(Table.eStatusTable.SECRET) == false)
            {
                if (map.IsPhysicAttack(this, player))
                {
                    Apply.Remove(Table.eStatusTable.MIMESIS);
                }
            }
        }

		if (Apply.IsSts(Table.eStatusTable.MIMESIS) == false)
        { 
			// Order of preference: keep a bound behavior going, start a new one, attack, move
			// toward the player. Waiting is the fallback.
			if (Exec_ActiveBehavior()) return;		// 動作進行
			if (Exec_Behavior(Table.eMonsterBehaviorTable_TriggerOccasion.BEFORE)) return;		// 動作開始
			if (Exec_Act_DIRECT() || Exec_Mov(Table.eMonsterBehaviorTable_MoveType.NORMAL)) return;
		}

		Think_Wait();
	}

	private void SetPattern(PATTERN pattern)
	{
		switch (pattern)
		{
			// 寝子
			case PATTERN.NOOB_B:
				// Sleeping party: WAIT carries SLEEP and moves to ROAM on a reaction. ROAM has no
				// triggers. CALM returns to ROAM on a reaction, a oneshot or a room trigger.
				Type2State = new Dictionary<dunOpePartyMonsterState.TYPE, dunOpePartyMonsterState>()
				{
					{dunOpePartyMonsterState.TYPE.WAIT,	new dunOpePartyMonsterState(Table.eStatusTable.SLEEP, Think_Wait, dunOpePartyMonsterState.TYPE.ROAM,
						new Dictionary<dunOpePartyMonsterState.TRIGGER, int>(){
							{dunOpePartyMonsterState.TRIGGER.REACTION, 0},
						})},
					{dunOpePartyMonsterState.TYPE.ROAM,	new dunOpePartyMonsterState(Table.eStatusTable.NULL, Think_Roam, dunOpePartyMonsterState.TYPE.NULL,
						new Dictionary<dunOpePartyMonsterState.TRIGGER, int>(){})},
					{dunOpePartyMonsterState.TYPE.CALM, new dunOpePartyMonsterState(Table.eStatusTable.NULL, Think_Home, dunOpePartyMonsterState.TYPE.ROAM,
						new Dictionary<dunOpePartyMonsterState.TRIGGER, int>{
							{dunOpePartyMonsterState.TRIGGER.REACTION, 0},
							{dunOpePartyMonsterState.TRIGGER.ONESHOT_E, 0},
							{dunOpePartyMonsterState.TRIGGER.ROOM, 0},
					})},
				};
				StateType = dunOpePartyMonsterState.TYPE.WAIT;
				break;
			// 吐息
			case PATTERN.SNOOZE:
				// Same as the sleeping table, but WAIT can also end on ONESHOT_E.
				Type2State = new Dictionary<dunOpePartyMonsterState.TYPE, dunOpePartyMonsterState>()
				{
					{dunOpePartyMonsterState.TYPE.WAIT,	new dunOpePartyMonsterState(Table.eStatusTable.SLEEP, Think_Wait, dunOpePartyMonsterState.TYPE.ROAM,
						new Dictionary<dunOpePartyMonsterState.TRIGGER, int>(){
							{dunOpePartyMonsterState.TRIGGER.REACTION, 0},
							{dunOpePartyMonsterState.TRIGGER.ONESHOT_E, 0},
						})},
					{dunOpePartyMonsterState.TYPE.ROAM,	new dunOpePartyMonsterState(Table.eStatusTable.NULL, Think_Roam, dunOpePartyMonsterState.TYPE.NULL,
						new Dictionary<dunOpePartyMonsterState.TRIGGER, int>(){})},
					{dunOpePartyMonsterState.TYPE.CALM, new dunOpePartyMonsterState(Table.eStatusTable.NULL, Think_Home, dunOpePartyMonsterState.TYPE.ROAM,
						new Dictionary<dunOpePartyMonsterState.TRIGGER, int>{
							{dunOpePartyMonsterState.TRIGGER.REACTION, 0},
							{dunOpePartyMonsterState.TRIGGER.ONESHOT_E, 0},
							{dunOpePartyMonsterState.TRIGGER.ROOM, 0},
					})},
				};
				StateType = dunOpePartyMonsterState.TYPE.WAIT;
				break;
			// ノーマルモンスター
			case PATTERN.NORMAL:
				// Normal parties start in HOME, which uses Think_Home and has the same exits to
				// ROAM as CALM.
				Type2State = new Dictionary<dunOpePartyMonsterState.TYPE, dunOpePartyMonsterState>()
				{
					{dunOpePartyMonsterState.TYPE.HOME,	new dunOpePartyMonsterState(Table.eStatusTable.NULL, Think_Home, dunOpePartyMonsterState.TYPE.ROAM,
						new Dictionary<dunOpePartyMonsterState.TRIGGER, int>{
							{dunOpePartyMonsterState.TRIGGER.REACTION, 0},
							{dunOpePartyMonsterState.TRIGGER.ONESHOT_E, 0},
							{dunOpePartyMonsterState.TRIGGER.ROOM, 0},
					})},
					{dunOpePartyMonsterState.TYPE.ROAM,	new dunOpePartyMonsterState(Table.eStatusTable.NULL, Think_Roam, dunOpePartyMonsterState.TYPE.NULL,
						new Dictionary<dunOpePartyMonsterState.TRIGGER, int>(){})},
					{dunOpePartyMonsterState.TYPE.CALM, new dunOpePartyMonsterState(Table.eStatusTable.NULL, Think_Home, dunOpePartyMonsterState.TYPE.ROAM,
						new Dictionary<dunOpePartyMonsterState.TRIGGER, int>{
							{dunOpePartyMonsterState.TRIGGER.REACTION, 0},
							{dunOpePartyMonsterState.TRIGGER.ONESHOT_E, 0},
							{dunOpePartyMonsterState.TRIGGER.ROOM, 0},
					})},
				};
				StateType = dunOpePartyMonsterState.TYPE.HOME;
				break;
			// ボスモンスター
			case PATTERN.BOSS:
				// Bosses wait until a oneshot or room trigger fires, then move between ROAM and
				// HOME. CALM keeps them waiting until the same triggers fire.
				Type2State = new Dictionary<dunOpePartyMonsterState.TYPE, dunOpePartyMonsterState>()
				{
					{dunOpePartyMonsterState.TYPE.WAIT,	new dunOpePartyMonsterState(Table.eStatusTable.NULL, Think_Wait, dunOpePartyMonsterState.TYPE.ROAM,
						new Dictionary<dunOpePartyMonsterState.TRIGGER, int>{
							{dunOpePartyMonsterState.TRIGGER.ONESHOT_E, 0},
							{dunOpePartyMonsterState.TRIGGER.ROOM, 0},
						})},
					{dunOpePartyMonsterState.TYPE.ROAM,	new dunOpePartyMonsterState(Table.eStatusTable.NULL, Think_Roam, dunOpePartyMonsterState.TYPE.HOME,
						new Dictionary<dunOpePartyMonsterState.TRIGGER, int>{
							{dunOpePartyMonsterState.TRIGGER.RANDOM, 30},	// 30%で帰宅
						})},
					{dunOpePartyMonsterState.TYPE.HOME, new dunOpePartyMonsterState(Table.eStatusTable.NULL, Think_Home, dunOpePartyMonsterState.TYPE.ROAM,
						new Dictionary<dunOpePartyMonsterState.TRIGGER, int>{
							{dunOpePartyMonsterState.TRIGGER.TURN, 1},		// １ターンでパトロールへ
						})},
					{dunOpePartyMonsterState.TYPE.CALM,	new dunOpePartyMonsterState(Table.eStatusTable.NULL, Think_Wait, dunOpePartyMonsterState.TYPE.ROAM,
						new Dictionary<dunOpePartyMonsterState.TRIGGER, int>{
							{dunOpePartyMonsterState.TRIGGER.ONESHOT_E, 0},
							{dunOpePartyMonsterState.TRIGGER.ROOM, 0},
						})},
				};
				StateType = dunOpePartyMonsterState.TYPE.WAIT;
				break;
			// Only logs; Type2State and StateType keep their previous contents.
			default: 
				Debug.LogError("invalid pattern=" + pattern);
				break;
		}

		Pattern = pattern;
		// The starting state is woken without putting any previous state to sleep.
		NowState = Type2State[StateType];
		NowState.Awake(this);
	}

	// 動作実行
	private bool Exec_ActiveBehavior()
	{
		// Each turn the unlock condition is checked first. If it holds, target stays null and the
		// behavior is released below.
		if (ActiveBehavior != null)
		{
			SpellTarget target = null;
			if (Exec_Unlock(Members[ActiveBehavior.Key], ActiveBehavior.Param) == false)
			{
				// The NULL occasion skips the occasion filter in Exec_Try.
				target = Exec_Try(Table.eMonsterBehaviorTable_TriggerOccasion.NULL, Members[ActiveBehavior.Key], ActiveBehavior.Param);
			}
			if (target != null)
			{
				// Non-escape behaviors try their spell or move, then attack or approach. Escape
				// behaviors move their own way first and attack only if that fails. The party
				// waits if nothing works but stays bound.
				if (IsEscapeBehavior(ActiveBehavior.Param) == false)
				{
		            if (Exec_One(Members[ActiveBehavior.Key], ActiveBehavior.Param, target)) return true;
		            if (Exec_Act_DIRECT() || Exec_Mov(Table.eMonsterBehaviorTable_MoveType.NORMAL)) return true;
				}
				else
				{
					if (Exec_Mov(ActiveBehavior.Param.m_moveType) || Exec_Act_DIRECT()) return true;
				}

				Think_Wait();
				return true;
			}

			// 保護者ステータス
			if (Behaviors.Count(n => n.Key != ActiveBehavior.Key && n.Param.m_passiveStatus == ActiveBehavior.Param.m_triggerStatus) <= 0)
			{
				SetStatus(ActiveBehavior.Key, ActiveBehavior.Param.m_triggerStatus, false, false);
			}
			ActiveBehavior = null;
		}

		return false;
	}

	// 振る舞い開始
	private bool Exec_Behavior(int occasion)
	{
		// Reports success without acting while a behavior is already bound.
		if (ActiveBehavior != null) return true;

		// Shuffles randomly, then sorts by Priority, so lower slot indexes are tried first and
		// entries with equal priority come in random order.
		List<Behavior> shuffles = new List<Behavior>(Behaviors.OrderBy(n=>UnityEngine.Random.Range(0, int.MaxValue)));
		shuffles.Sort((l,r)=>{return l.Priority - r.Priority;});
		int keep = 0;
		int percent = 0;
		while (shuffles.Count > 0)
		{
			int behavior = shuffles[0].Value;
			Table.MvTable_MonsterBehaviorTable.Param behavior_param = bsSingleton<gdTableHolder>.Instance.MonsterBehavior.Item(behavior);

			keep = shuffles.Count(n => n.Value == behavior);
			// keep counts every remaining entry with this Value, across members and pedestal
			// copies, and more than one copy halves the total. With base rate 20, one copy gives
			// 20 and four copies give 80 / 2 = 40.
			percent = keep * behavior_param.m_baseRate;
			if (keep > 1) percent /= 2;

			// The roll is 0–99 and succeeds when it is at or below percent, so percent 20 means a
			// 21% chance.
			if (percent >= UnityEngine.Random.Range(0, 100))
            {
				SpellTarget spellTarget = Exec_Try(occasion, Members[shuffles[0].Key], behavior_param);
	            if (spellTarget != null)
	            {
					// Behaviors that can unlock become bound and turn on their trigger status.
					if (IsBindableBehavior(behavior_param))
					{
						ActiveBehavior = shuffles[0];
						SetStatus(shuffles[0].Key, behavior_param.m_triggerStatus, false, true);

						if (behavior_param.m_moveType == Table.eMonsterBehaviorTable_MoveType.FLASH)
                        {
							// FLASH warps to a random free room cell outside the player's room. If
							// none exists the party stays put but the behavior is still bound.
							GridSimu grid = GetFlashGridSimu();
							if (grid != null)
                            {
								bsEffectFactory.GetProduct(Table.eEffBattleTable.WARP_MOVE, gameObject.transform, 1f);
								Grid.SetParty(null, GridSimu.VER.RESERVE);
								grid.SetParty(this, GridSimu.VER.RESERVE);
								Point = grid.Grid.GetPoint();
                            }
                        }
					}

					bool bUse = false;
					// Only BEFORE occasions act at once; others just bind.
					if (occasion == Table.eMonsterBehaviorTable_TriggerOccasion.BEFORE)
					{
						bUse = Exec_One(Members[shuffles[0].Key], behavior_param, spellTarget);
					}

					if (bUse)
					{
						// Entries with Limit 1 are removed before Use, so they are gone after this
						// use. Use then lowers the Limit of every remaining entry of this member,
						// not only the chosen behavior.
						Behaviors.RemoveAll(n=> shuffles[0].Key == n.Key && n.Limit == 1);
						Behaviors.ForEach(n=>{ if (shuffles[0].Key == n.Key) n.Use(); });

						string param = "KeyReference";
						// Logs the party serial and priority of the behavior that acted.
						Debug.Log(string.Format("ExecBehavior Serial={0},Prio={1},Param={2}", Serial, shuffles[0].Priority, param));
						return true;
		            }
	            }
            }

            // 選択肢から以後除外
            shuffles.RemoveAll(n => n.Value == behavior);
        }

		return false;
	}

	/*
	 * そいつと
	 */
	private bool Exec_One(dunOpePartyMember member, Table.MvTable_MonsterBehaviorTable.Param param, SpellTarget target)
	{
		// Casting comes first; moving in the behavior's move type is the fallback.
		if (Exec_Act_SPELL(member, target) || Exec_Mov(param.m_moveType)) return true;
		return false;
	}

	/*
	 * 対象者を探す
	 */
	private SpellTarget Exec_Try(int occasion, dunOpePartyMember member, Table.MvTable_MonsterBehaviorTable.Param param)
	{
		// NULL accepts any occasion. A named occasion must match the behavior's m_triggerOccasion.
		if (occasion != Table.eMonsterBehaviorTable_TriggerOccasion.NULL &&
			occasion != param.m_triggerOccasion)
        {// 動作開始イベントではない
            return null;
        }

		SpellTarget target = null;

		// 無条件
		if (param.m_triggerType == Table.eMonsterBehaviorTable_TriggerType.NULL)
		{
			target = new SpellTarget(Point, -1, Table.eSpellTable.NULL);
		}

		// 攻撃力低下
		if (param.m_triggerType == Table.eMonsterBehaviorTable_TriggerType.AC_DOWN)
		{
			target = Exec_Try_AC_DOWN(param.m_triggerSpellPattern);
		}

		// 攻撃力増加
		if (param.m_triggerType == Table.eMonsterBehaviorTable_TriggerType.AC_UP)
		{
			target = Exec_Try_AC_UP(param.m_triggerSpellPattern);
		}

		// 能力値低下
		if (param.m_triggerType == Table.eMonsterBehaviorTable_TriggerType.STR_DOWN)
		{
			target = Exec_Try_STR_DOWN(param.m_triggerSpellPattern);
		}

		// 能力値増加
		if (param.m_triggerType == Table.eMonsterBehaviorTable_TriggerType.STR_UP)
		{
			target = Exec_Try_STR_UP(param.m_triggerSpellPattern);
		}

		// HP残量条件・自分
		if (param.m_triggerType == Table.eMonsterBehaviorTable_TriggerType.REST_PER_HP_SELF)
		{
			target = Exec_Try_REST_PER_HP_SELF(member, param.m_triggerArgument, param.m_triggerSpellPattern);
		}

		// HP残量条件・ユニット
		if (param.m_triggerType == Table.eMonsterBehaviorTable_TriggerType.REST_PER_HP_SELF_UNIT)
		{
			target = Exec_Try_REST_PER_HP_SELF_UNIT(param.m_triggerArgument, param.m_triggerSpellPattern);
		}

		// HP残量条件・ターゲット
		if (param.m_triggerType == Table.eMonsterBehaviorTable_TriggerType.REST_PER_HP_UNIT)
		{
			target = Exec_Try_REST_PER_HP_UNIT(param.m_triggerArgument, param.m_triggerSpellPattern);
		}

		// 装備変更
		if (param.m_triggerType == Table.eMonsterBehaviorTable_TriggerType.ITEM_CHANGE)
		{
			target = Exec_Try_ITEM_CHANGE(param);
		}

		// 装備破壊
		if (param.m_triggerType == Table.eMonsterBehaviorTable_TriggerType.ITEM_REDUCE)
		{
			target = Exec_Try_ITEM_REDUCE(param);
		}

		// 盗み成功
		if (param.m_triggerType == Table.eMonsterBehaviorTable_TriggerType.STOLE_ITEM)
		{
			target = Exec_Try_STOLE_ITEM(param);
		}

		// ゴールド盗み
		if (param.m_triggerType == Table.eMonsterBehaviorTable_TriggerType.STOLE_GOLD)
		{
			target = Exec_Try_STOLE_GOLD(param);
		}

		// 発動
		if (param.m_triggerType == Table.eMonsterBehaviorTable_TriggerType.INSTANT)
		{
			target = new SpellTarget(Point, -1, Table.eSpellTable.NULL);
		}

		// 遅い
		if (param.m_triggerType == Table.eMonsterBehaviorTable_TriggerType.SLOW_SELF)
		{
			target = Exec_Try_SLOW_SELF(param.m_triggerSpellPattern);
		}

		// 敵が遅い
		if (param.m_triggerType == Table.eMonsterBehaviorTable_TriggerType.SLOW_ENEMY)
		{
			target = Exec_Try_SLOW_ENEMY(param.m_triggerSpellPattern);
		}

		// すばやい
		if (param.m_triggerType == Table.eMonsterBehaviorTable_TriggerType.QUICK_SELF)
		{
			target = Exec_Try_QUICK_SELF(param.m_triggerSpellPattern);
		}

		// 敵が踊っている
		if (param.m_triggerType == Table.eMonsterBehaviorTable_TriggerType.QUICK_ENEMY)
		{
			target = Exec_Try_QUICK_ENEMY(param.m_triggerSpellPattern);
		}

		// 敵との距離以上
		if (param.m_triggerType == Table.eMonsterBehaviorTable_TriggerType.ENEMY_LEN_MORE)
		{
			target = Exec_Try_ENEMY_LEN_MORE(param.m_triggerArgument, param.m_triggerSpellPattern);
		}

		// 敵との距離以下
		if (param.m_triggerType == Table.eMonsterBehaviorTable_TriggerType.ENEMY_LEN_LESS)
		{
			target = Exec_Try_ENEMY_LEN_LESS(param.m_triggerArgument, param.m_triggerSpellPattern);
		}

		// 射程
		if (param.m_triggerSpellRange != 0)
		{
			target = Exec_Try_RANGE(param.m_triggerSpellPattern);
		}

		// Null targets pass through IsEnableSpell, so null is still returned for them.
		if (IsEnableSpell(this, member, target) == false) return null;

		return target;
	}

	// 解除条件
	private bool Exec_Unlock(dunOpePartyMember member, Table.MvTable_MonsterBehaviorTable.Param param)
    {
		// Uses the same checks as Exec_Try, keyed by m_unlockType and m_unlockArgument but with
		// the trigger's spell pattern. Unlock type NULL never unlocks here.
		SpellTarget target = null;

		// 無条件
		if (param.m_unlockType == Table.eMonsterBehaviorTable_TriggerType.NULL)
		{
			target = null;
		}

		// 攻撃力低下
		if (param.m_unlockType == Table.eMonsterBehaviorTable_TriggerType.AC_DOWN)
		{
			target = Exec_Try_AC_DOWN(param.m_triggerSpellPattern);
		}

		// 攻撃力増加
		if (param.m_unlockType == Table.eMonsterBehaviorTable_TriggerType.AC_UP)
		{
			target = Exec_Try_AC_UP(param.m_triggerSpellPattern);
		}

		// 能力値低下
		if (param.m_unlockType == Table.eMonsterBehaviorTable_TriggerType.STR_DOWN)
		{
			target = Exec_Try_STR_DOWN(param.m_triggerSpellPattern);
		}

		// 能力値増加
		if (param.m_unlockType == Table.eMonsterBehaviorTable_TriggerType.STR_UP)
		{
			target = Exec_Try_STR_UP(param.m_triggerSpellPattern);
		}

		// HP残量条件・自分
		if (param.m_unlockType == Table.eMonsterBehaviorTable_TriggerType.REST_PER_HP_SELF)
		{
			target = Exec_Try_REST_PER_HP_SELF(member, param.m_unlockArgument, param.m_triggerSpellPattern);
		}

		// HP残量条件・ユニット
		if (param.m_unlockType == Table.eMonsterBehaviorTable_TriggerType.REST_PER_HP_SELF_UNIT)
		{
			target = Exec_Try_REST_PER_HP_SELF_UNIT(param.m_unlockArgument, param.m_triggerSpellPattern);
		}

		// HP残量条件・ターゲット
		if (param.m_unlockType == Table.eMonsterBehaviorTable_TriggerType.REST_PER_HP_UNIT)
		{
			target = Exec_Try_REST_PER_HP_UNIT(param.m_unlockArgument, param.m_triggerSpellPattern);
		}

		// 装備変更
		if (param.m_unlockType == Table.eMonsterBehaviorTable_TriggerType.ITEM_CHANGE)
		{
			target = Exec_Try_ITEM_CHANGE(param);
		}

		// 装備破壊
		if (param.m_unlockType == Table.eMonsterBehaviorTable_TriggerType.ITEM_REDUCE)
		{
			target = Exec_Try_ITEM_REDUCE(param);
		}

		// 盗み成功
		if (param.m_unlockType == Table.eMonsterBehaviorTable_TriggerType.STOLE_ITEM)
		{
			target = Exec_Try_STOLE_ITEM(param);
		}

		// ゴールド盗み
		if (param.m_unlockType == Table.eMonsterBehaviorTable_TriggerType.STOLE_GOLD)
		{
			target = Exec_Try_STOLE_GOLD(param);
		}

		// 発動
		if (param.m_unlockType == Table.eMonsterBehaviorTable_TriggerType.INSTANT)
		{
			target = new SpellTarget(Point, -1, Table.eSpellTable.NULL);
		}

		// 遅い
		if (param.m_unlockType == Table.eMonsterBehaviorTable_TriggerType.SLOW_SELF)
		{
			target = Exec_Try_SLOW_SELF(param.m_triggerSpellPattern);
		}

		// 敵が遅い
		if (param.m_unlockType == Table.eMonsterBehaviorTable_TriggerType.SLOW_ENEMY)
		{
			target = Exec_Try_SLOW_ENEMY(param.m_triggerSpellPattern);
		}

		// すばやい
		if (param.m_unlockType == Table.eMonsterBehaviorTable_TriggerType.QUICK_SELF)
		{
			target = Exec_Try_QUICK_SELF(param.m_triggerSpellPattern);
		}

		// 敵が踊っている
		if (param.m_unlockType == Table.eMonsterBehaviorTable_TriggerType.QUICK_ENEMY)
		{
			target = Exec_Try_QUICK_ENEMY(param.m_triggerSpellPattern);
		}

		// 敵との距離以上
		if (param.m_unlockType == Table.eMonsterBehaviorTable_TriggerType.ENEMY_LEN_MORE)
		{
			target = Exec_Try_ENEMY_LEN_MORE(param.m_unlockArgument, param.m_triggerSpellPattern);
		}

		// 敵との距離以下
		if (param.m_unlockType == Table.eMonsterBehaviorTable_TriggerType.ENEMY_LEN_LESS)
		{
			target = Exec_Try_ENEMY_LEN_LESS(param.m_unlockArgument, param.m_triggerSpellPattern);
		}

        return (target == null) == false;
    }

	// 攻撃力低下
	private SpellTarget Exec_Try_AC_DOWN(int patternId)
	{
		// 同部屋に出現プレイヤーがいない場合は処理しない
		if (IsPlayersRoom(this) == false) return null;

		// 相手
		dunMapSimulator map = bsSingleton<dunManager>.Instance.MapManager.Simulator;
		GridSimu grid = map.GetGrid(Point);

		List<dunOpeParty> party_list = new List<dunOpeParty>();
		// Takes every monster party whose NextPoint lies in this party's room.
		if (GetSameRoomParty<dunOpePartyMonster>(ref party_list, grid.Grid.GetRoom()) == false) return null;

		// 最も守備力の高い相手
		dunOpeParty party = null;
		int max_ac = int.MinValue;
		int index = -1;
		foreach (dunOpeParty n1 in party_list)
		{
			foreach (dunOpePartyMember n2 in n1.Members)
			{
				if (n2 == null) continue;
				if (n2.NowHP <= 0) continue;

				dunCalcMember calc = new dunCalcMember(n1, n2.NowPos);
				int red_ac = calc.GetReduceAC() + calc.GetAvoidAC();
				// Keeps the living member with the highest ReduceAC + AvoidAC; on a tie the first
				// one found wins.
				if (max_ac < red_ac)
				{
					max_ac = red_ac;
					party = n1;
					index = calc.member.Index;
				}
			}
		}
		if (party != null)
		{
			return new SpellTarget(party.Point, index, DrawingSpell(patternId));
		}

		return null;
	}

	// 攻撃力増加
	private SpellTarget Exec_Try_AC_UP(int patternId)
	{
		// 同部屋に出現プレイヤーがいない場合は処理しない
		if (IsPlayersRoom(this) == false) return null;

		// 自分
		dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;

		// Aims at the player's next cell with no member index.
		return new SpellTarget(player.NextPoint, -1, DrawingSpell(patternId));
	}

	// 能力値低下
	private SpellTarget Exec_Try_STR_DOWN(int patternId)
	{
		// 同部屋に出現プレイヤーがいない場合は処理しない
		if (IsPlayersRoom(this) == false) return null;

		// 自分
		dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;

		return new SpellTarget(player.NextPoint, -1, DrawingSpell(patternId));
	}

	// 能力値増加
	private SpellTarget Exec_Try_STR_UP(int patternId)
	{
		// 同部屋に出現プレイヤーがいない場合は処理しない
		if (IsPlayersRoom(this) == false) return null;

		// 相手
		dunMapSimulator map = bsSingleton<dunManager>.Instance.MapManager.Simulator;
		GridSimu grid = map.GetGrid(Point);
		List<dunOpeParty> party_list = new List<dunOpeParty>();
		if (GetSameRoomParty<dunOpePartyMonster>(ref party_list, grid.Grid.GetRoom()) == false) return null;

		// 最も腕力の低い相手
		dunOpeParty party = null;
		int min_str = int.MaxValue;
		int index = -1;
		foreach (dunOpeParty n1 in party_list)
		{
			foreach (dunOpePartyMember n2 in n1.Members)
			{
				if (n2 == null) continue;
				if (n2.NowHP <= 0) continue;

				dunCalcMember calc = new dunCalcMember(n1, n2.NowPos);
				int str = calc.GetStr();
				// Keeps the living member with the lowest GetStr; on a tie the first one found
				// wins.
				if (min_str > str)
				{
					min_str = str;
					party = n1;
					index = calc.member.Index;
				}
			}
		}
		if (party != null)
		{
			return new SpellTarget(party.Point, index, DrawingSpell(patternId));
		}

		return null;
	}

	// 射程 ※直線上にいるか
	private SpellTarget Exec_Try_RANGE(int patternId)
	{
		// A spell is drawn before anything else; if none is drawn the check fails.
		int spellId = DrawingSpell(patternId);
		if (spellId != Table.eSpellTable.NULL)
		{
			// 同部屋に出現プレイヤーがいない場合は処理しない
			if (IsPlayersRoom(this) == false)
			{
				dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;
				// When the player is in another room, the check continues only if the player is
				// within one cell.
				if (Math.Abs(player.NextPoint.X - Point.X) > 1 ||
					Math.Abs(player.NextPoint.Y - Point.Y) > 1)
				{
					return null;
				}
			}

			Table.MvTable_SpellTable.Param spell = bsSingleton<gdTableHolder>.Instance.Spell.Item(spellId);
			Table.MvTable_SequenceTable.Param seq = bsSingleton<gdTableHolder>.Instance.Sequence.Item(spell.m_sequenceId);
			// DIRECT, DIRECT_MAP and PARA count as parabolic, which skips the corner and
			// blocking-party tests. STRAIGHT and STRAIGHT_STOP do not. BREATH has its own path,
			// and any other point type fails.
			if (seq.m_pointType == Table.eSequenceTable_Point.DIRECT)
			{
				return Exec_Try_RANGE_STRAIGHT(spellId, seq, true);
			}
			else if (seq.m_pointType == Table.eSequenceTable_Point.DIRECT_MAP)
			{
				return Exec_Try_RANGE_STRAIGHT(spellId, seq, true);
			}
			else if (seq.m_pointType == Table.eSequenceTable_Point.STRAIGHT)
			{
				return Exec_Try_RANGE_STRAIGHT(spellId, seq, false);
			}
			else if (seq.m_pointType == Table.eSequenceTable_Point.STRAIGHT_STOP)
			{
				return Exec_Try_RANGE_STRAIGHT(spellId, seq, false);
			}
			else if (seq.m_pointType == Table.eSequenceTable_Point.PARA)
			{
				return Exec_Try_RANGE_STRAIGHT(spellId, seq, true);
			}
			else if (seq.m_pointType == Table.eSequenceTable_Point.BREATH)
			{
				return Exec_Try_RANGE_BREATH(spellId);
			}
		}

		return null;
	}

	// 射程 直角限定 ※直線上にいるか
	private SpellTarget Exec_Try_RANGE_STRAIGHT(int spellId, Table.MvTable_SequenceTable.Param seq, bool parabolic)
	{
		dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;
        // Both ends come from the cells holding the serials, not from Point or NextPoint.
        bsPoint src = bsSingleton<dunManager>.Instance.MapManager.Simulator.FindGridFromSerial(Serial).Grid.GetPoint();
		bsPoint dst = bsSingleton<dunManager>.Instance.MapManager.Simulator.FindGridFromSerial(player.Serial).Grid.GetPoint();
		bsPoint len = new bsPoint(Mathf.Abs(dst.X - src.X), Mathf.Abs(dst.Y - src.Y));

		// Taken when the player is neither on the same row or column nor on an exact diagonal.
		if (len.X != len.Y && len.X != 0 && len.Y != 0)
		{
			// Integer division by the absolute value gives a step of -1, 0 or 1 on each axis.
			bsPoint delta = new bsPoint(len.X != 0 ? (dst.X - src.X) / len.X : 0, len.Y != 0 ? (dst.Y - src.Y) / len.Y : 0);
			bsPoint[] points = new bsPoint[]
			{
				new bsPoint(src.X + Mathf.Min(len.X, seq.m_length) * delta.X, src.Y),
				new bsPoint(src.X + Mathf.Min(Mathf.Max(len.X, len.Y), seq.m_length) * delta.X, src.Y + Mathf.Min(Mathf.Max(len.X, len.Y), seq.m_length) * delta.Y),
				new bsPoint(src.X, src.Y + Mathf.Min(len.Y, seq.m_length) * delta.Y),
			};

			foreach (bsPoint point in points)
			{
				// 予定地点がプレイヤーか
				if (Mathf.Max(Mathf.Abs(dst.X - point.X), Mathf.Abs(dst.Y - point.Y)) > 0) return null;
		
				// 射程チェック
				if (Mathf.Max(Mathf.Abs(src.X - point.X), Mathf.Abs(src.Y - point.Y)) <= seq.m_firingRange) return null;

				// 途中に障害物チェック
				if (IsStraightObstacle(src, point, parabolic) == false)
				{
					return new SpellTarget(point, -1, spellId);
				}
			}
		}
		else
		{
			// 直線
			bsPoint delta = new bsPoint(len.X != 0 ? (dst.X - src.X) / len.X : 0, len.Y != 0 ? (dst.Y - src.Y) / len.Y : 0);
			// The shot reaches at most m_length cells. From (2,2) to (5,2) with length 4, it lands
			// at (5,2) on the player; with length 2 it lands at (4,2), and the check below fails.
			int length = Mathf.Min(Mathf.Max(len.X, len.Y), seq.m_length);
			delta.X *= length;
			delta.Y *= length;
			delta.X += src.X;
			delta.Y += src.Y;

			// 予定地点がプレイヤーか
			if (Mathf.Max(Mathf.Abs(dst.X - delta.X), Mathf.Abs(dst.Y - delta.Y)) > 0) return null;

			// 射程チェック
			if (Mathf.Max(Mathf.Abs(src.X - delta.X), Mathf.Abs(src.Y - delta.Y)) <= seq.m_firingRange) return null;

			// 途中に障害物チェック
			if (IsStraightObstacle(src, delta, parabolic) == false)
			{
				return new SpellTarget(delta, -1, spellId);
			}
		}
		return null;
	}

	// 射程 斜めブレス ※直線上にいるか
	private SpellTarget Exec_Try_RANGE_BREATH(int spellId)
	{
		dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;
		dunMapSimulator map = bsSingleton<dunManager>.Instance.MapManager.Simulator;
		bsPoint src = map.FindGridFromSerial(Serial).Grid.GetPoint();
		bsPoint dst = map.FindGridFromSerial(player.Serial).Grid.GetPoint();

		List<GridSimu> grids = new List<GridSimu>();
		// The map fills grids with the breath's cells; the breath hits only if the player's cell
		// is one of them.
		map.GetGridBreath(ref grids, src, dst);

		foreach (GridSimu grid in grids)
		{
			if (Mathf.Abs(dst.X - grid.Grid.GetPoint().X) > 0) continue;	// 予定地点がプレイヤーか
			if (Mathf.Abs(dst.Y - grid.Grid.GetPoint().Y) > 0) continue;	// 予定地点がプレイヤーか

			return new SpellTarget(dst, -1, spellId);
		}

		return null;
	}

	// HP残量条件・自分
	private SpellTarget Exec_Try_REST_PER_HP_SELF(dunOpePartyMember member, int arg, int patternId)
	{
		// 12 of 40 HP is 30%, which triggers when arg is 30 or more.
		float hp = (float)member.NowHP / (float)member.MaxHP * 100;
		if (hp <= arg)
		{
			return new SpellTarget(Point, member.Index, DrawingSpell(patternId));
		}
		return null;
	}

	// HP残量条件・ユニット
	private SpellTarget Exec_Try_REST_PER_HP_SELF_UNIT(int arg, int patternId)
	{
		dunOpePartyMember target = null;
		int min_hp = int.MaxValue;
		int index = -1;
		foreach (dunOpePartyMember n1 in Members)
		{
			if (n1 == null) continue;
			if (n1.NowHP <= 0) continue;
			// The percentage is truncated: 19 of 40 gives 47. The weakest living member of this
			// party is chosen, the first one on a tie.
			int rest_hp = (int)((float)n1.NowHP / (float)n1.MaxHP * 100);
			if (min_hp > rest_hp)
			{
				min_hp = rest_hp;
				target = n1;
				index = n1.Index;
			}
		}

		if (target != null && min_hp <= arg)
		{
			return new SpellTarget(Point, index, DrawingSpell(patternId));
		}
		return null;
	}

	// HP残量条件・ターゲット
	private SpellTarget Exec_Try_REST_PER_HP_UNIT(int arg, int patternId)
	{
		// 同部屋に出現プレイヤーがいない場合は処理しない
		if (IsPlayersRoom(this) == false) return null;

		// 自分
		dunMapSimulator map = bsSingleton<dunManager>.Instance.MapManager.Simulator;
		GridSimu grid = map.GetGrid(Point);
		List<dunOpeParty> party_list = new List<dunOpeParty>();
		if (GetSameRoomParty<dunOpePartyMonster>(ref party_list, grid.Grid.GetRoom()) == false) return null;

		// 最もHP残量が低い相手
		dunOpeParty party = null;
		int min_hp = int.MaxValue;
		int index = -1;
		foreach (dunOpeParty n1 in party_list)
		{
			foreach (dunOpePartyMember n2 in n1.Members)
			{
				if (n2 == null) continue;
				if (n2.NowHP <= 0) continue;

				// Same weakest-member search, over the monster parties in this room, aiming at the
				// chosen party's next cell.
				int hp = (int)((float)n2.NowHP / (float)n2.MaxHP * 100);
				if (min_hp > hp)
				{
					min_hp = hp;
					party = n1;
					index = n2.Index;
				}
			}
		}

		if (party != null && min_hp <= arg)
		{
			return new SpellTarget(party.NextPoint, index, DrawingSpell(patternId));
		}
		return null;
	}

	// 装備変更
	private SpellTarget Exec_Try_ITEM_CHANGE(Table.MvTable_MonsterBehaviorTable.Param param)
	{
		return null;
	}
	// 装備破壊
	private SpellTarget Exec_Try_ITEM_REDUCE(Table.MvTable_MonsterBehaviorTable.Param param)
	{
		return null;
	}
	// 盗み成功
	private SpellTarget Exec_Try_STOLE_ITEM(Table.MvTable_MonsterBehaviorTable.Param param)
	{
		// Aims at the party itself once it has stolen.
		if (IsStole)
		{
			return new SpellTarget(Point, -1, Table.eSpellTable.NULL);
		}
		return null;
	}
	// ゴールド盗み
	private SpellTarget Exec_Try_STOLE_GOLD(Table.MvTable_MonsterBehaviorTable.Param param)
	{
		if (IsStole)
		{
			return new SpellTarget(Point, -1, Table.eSpellTable.NULL);
		}
		return null;
	}

	// 遅い・自分
	private SpellTarget Exec_Try_SLOW_SELF(int patternId)
	{
		if (Apply.IsSts(Table.eStatusTable.SLOW))
		{
			return new SpellTarget(Point, -1, DrawingSpell(patternId));
		}
		return null;
	}

	// 遅い・敵
	private SpellTarget Exec_Try_SLOW_ENEMY(int patternId)
	{
		// 同部屋に出現プレイヤーがいない場合は処理しない
		if (IsPlayersRoom(this) == false) return null;

		// 自分
		dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;

		// Checks the player's SLOW but aims at this party's own Point.
		if (player.Apply.IsSts(Table.eStatusTable.SLOW))
		{
			return new SpellTarget(Point, -1, DrawingSpell(patternId));
		}
		return null;
	}

	// すばやい・自分
	private SpellTarget Exec_Try_QUICK_SELF(int patternId)
	{
		if (Apply.IsSts(Table.eStatusTable.QUICK))
		{
			return new SpellTarget(Point, -1, DrawingSpell(patternId));
		}
		return null;
	}

	// 敵が踊っている
	private SpellTarget Exec_Try_QUICK_ENEMY(int patternId)
	{
		// 同部屋に出現プレイヤーがいない場合は処理しない
		if (IsPlayersRoom(this) == false) return null;

		// 自分
		dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;

		if (player.Apply.IsSts(Table.eStatusTable.QUICK))
		{
			return new SpellTarget(Point, -1, DrawingSpell(patternId));
		}
		return null;
	}

	// 敵が以上離れている
	private SpellTarget Exec_Try_ENEMY_LEN_MORE(int arg, int patternId)
	{
		// 同部屋に出現プレイヤーがいない場合は処理しない
		if (IsPlayersRoom(this) == false) return null;

		// 自分
		dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;

		// Chebyshev distance. With the player 3 cells away and arg 3, neither MORE (> arg) nor
		// LESS (< arg) fires.
		if (Math.Max(Math.Abs(player.NextPoint.X - Point.X), Math.Abs(player.NextPoint.Y - Point.Y)) > arg)
		{
			return new SpellTarget(Point, -1, DrawingSpell(patternId));
		}
		return null;
	}

	// 敵が以下近い
	private SpellTarget Exec_Try_ENEMY_LEN_LESS(int arg, int patternId)
	{
		// 同部屋に出現プレイヤーがいない場合は処理しない
		if (IsPlayersRoom(this) == false) return null;

		// 自分
		dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;

		if (Math.Max(Math.Abs(player.NextPoint.X - Point.X), Math.Abs(player.NextPoint.Y - Point.Y)) < arg)
		{
			return new SpellTarget(Point, -1, DrawingSpell(patternId));
		}
		return null;
	}

	// 移動
	private bool Exec_Mov(int type)
	{
		if (type == Table.eMonsterBehaviorTable_MoveType.NORMAL)
        {
			return Exec_Mov_NORMAL();
        }
		if (type == Table.eMonsterBehaviorTable_MoveType.ESCAPE)
		{
			return Exec_Mov_ESCAPE();
		}
		// FLASH uses the escape stepping; the warp itself happens when the behavior starts.
		if (type == Table.eMonsterBehaviorTable_MoveType.FLASH)
		{
			return Exec_Mov_ESCAPE();
		}
		if (type == Table.eMonsterBehaviorTable_MoveType.KEEP_1)
		{
			return Exec_Mov_KEEP(1);
		}
		if (type == Table.eMonsterBehaviorTable_MoveType.KEEP_2)
		{
			return Exec_Mov_KEEP(2);
		}
		return false;
	}

	// 補給
	private bool Exec_Mov_NORMAL()
	{
		dunMapSimulator simulator = bsSingleton<dunManager>.Instance.MapManager.Simulator;
		dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;
		dunAStar astar = bsSingleton<dunManager>.Instance.MapManager.AStar;

        bsPoint[] plan = null;
        bool success = false;
		if (IsPlayersRoom(this))
		{
            // In the player's room, monster parties that cannot overlap also block the path.
            // Outside it they do not.
            plan = astar.GetPlan(Point,
                                 player.NextPoint,
                                 null,
                                 (sp,dp)=>
                        simulator.IsObstacle(sp, dp,
                                             x=>
                                             {
                                                // The player's own cell never blocks, so the path
                                                // can end on it.
                                                if (player.NextPoint != x.Grid.GetPoint())
                                                {
                                                    if (x.Grid.GetType() == GRID_TYPE.STAIRS_D ||
                                                        x.Grid.GetType() == GRID_TYPE.STAIRS_U)
                                                    {//階段の移動禁止
                                                        return true;
                                                    }
											        if (x.Party != null &&
                                                        (x.Party is dunOpePartyMonster) &&
                                                        x.Party.IsOverlapParty() == false)
											        {
												        return true;
											        }
											        if (x.Object != null &&
												        x.Object.IsOverlapEnemy() == false)
											        {
												        return true;
											        }
                                                }
                                                return false;
                                            }),
                                 ref success);
		}
		else
		{
            plan = astar.GetPlan(Point,
                                 player.NextPoint,
                                 null,
                                 (sp,dp)=>
                        simulator.IsObstacle(sp, dp,
                                             x=>
                                             {
                                                if (player.NextPoint != x.Grid.GetPoint())
                                                {
                                                    if (x.Grid.GetType() == GRID_TYPE.STAIRS_D ||
                                                        x.Grid.GetType() == GRID_TYPE.STAIRS_U)
                                                    {//階段の移動禁止
                                                        return true;
                                                    }
											        if (x.Object != null &&
												        x.Object.IsOverlapEnemy() == false)
											        {
												        return true;
											        }
                                                }
                                                return false;
                                            }),
                                 ref success);
		}
		// Only the plan's second point is used: one step per turn. IsMove checks it again.
		if (success && IsMove(plan[1]))
		{
			dunEventActMove evt = new dunEventActMove();
			evt.EventId = EventId.ACT_MOVE;
			evt.Serial = Serial;
			evt.Point = plan[1];
			ActionEvent = evt;
			return true;
		}
		return false;
	}

	// 逃げる
	private bool Exec_Mov_ESCAPE()
	{
		if (IsPlayersRoom(this))
		{
			dunMapSimulator simulator = bsSingleton<dunManager>.Instance.MapManager.Simulator;
			dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;
			dunAStar astar = bsSingleton<dunManager>.Instance.MapManager.AStar;

			// 部屋から離れる
			GridSimu grid = simulator.GetGrid(Point);
			IRoom room = grid.Grid.GetRoom();

            bsPoint[] plan = null;
            bool success = false;
            int min_len = int.MaxValue;
            bsPoint min_point = this.Point;
			// Tries a path to each pass cell around the room and keeps the shortest one whose
			// first step is allowed; on a tie the first found wins.
			foreach (Grid n in room.GetAroundPass())
			{
                plan = astar.GetPlan(Point,
                                     n.GetPoint(),
                                     null,
                                     (sp,dp)=>
                            simulator.IsObstacle(sp, dp,x=>
                                                 {
                                                    if (player.NextPoint != x.Grid.GetPoint())
                                                    {
                                                        if (x.Grid.GetType() == GRID_TYPE.STAIRS_D ||
                                                            x.Grid.GetType() == GRID_TYPE.STAIRS_U)
                                                        {//階段の移動禁止
                                                            return true;
                                                        }
												        if (x.Party != null &&
                                                            (x.Party is dunOpePartyMonster) &&
                                                            x.Party.IsOverlapEnemy() == false)
												        {
													        return true;
												        }
												        if (x.Object != null &&
													        x.Object.IsOverlapEnemy() == false)
												        {
													        return true;
												        }
                                                    }
                                                    return false;
                                            }),
                                     ref success);
			    if (success && IsMove(plan[1]) && min_len > plan.Length)
			    {
                    min_len = plan.Length;
                    min_point = plan[1];
			    }
			}
			if (min_len < int.MaxValue)
			{
				dunEventActMove evt = new dunEventActMove();
				evt.EventId = EventId.ACT_MOVE;
				evt.Serial = Serial;
				evt.Point = min_point;
				ActionEvent = evt;
				return true;
			}
			return false;
		}
		else
		{
			dunMapSimulator simulator = bsSingleton<dunManager>.Instance.MapManager.Simulator;
			dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;
			dunAStar astar = bsSingleton<dunManager>.Instance.MapManager.AStar;

            bool success = false;
            bsPoint target = this.Point;
            bsPoint[] plan = astar.GetPlan(Point,
                                           player.NextPoint,
                                           null,
                                           (sp,dp)=>
                        simulator.IsObstacle(sp, dp,x=>
                                                     {
                                                        if (player.NextPoint != x.Grid.GetPoint())
                                                        {
                                                            if (x.Grid.GetType() == GRID_TYPE.STAIRS_D ||
                                                                x.Grid.GetType() == GRID_TYPE.STAIRS_U)
                                                            {//階段の移動禁止
                                                                return true;
                                                            }
												            if (x.Object != null &&
													            x.Object.IsOverlapEnemy() == false)
												            {
													            return true;
												            }
                                                        }
                                                        return false;
                                                    }),
                                           ref success);
            if (success)
            {
                // Outside the player's room, the step toward the player is computed only so it can
                // be avoided.
                target = plan[1];
            }

			// ランダムに離れる
			int rand = UnityEngine.Random.Range(0, directions.Length);
			// Starts at a random neighbour and takes the first one that is movable and is not the
			// step toward the player.
			for (int i = rand; i < rand + directions.Length; i++)
			{
				bsPoint eval = Point + directions[i % directions.Length];
				if (target != eval && IsMove(eval))
				{
					dunEventActMove evt = new dunEventActMove();
					evt.EventId = EventId.ACT_MOVE;
					evt.Serial = Serial;
					evt.Point = eval;
					ActionEvent = evt;
					return true;
				}
			}
		}

		return false;
	}

	// 保つ
	private bool Exec_Mov_KEEP(int interval)
	{
		dunMapSimulator simulator = bsSingleton<dunManager>.Instance.MapManager.Simulator;
		dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;

		// プレイヤーとの距離
		int dist = Mathf.Max(Math.Abs(player.NextPoint.X - Point.X), Math.Abs(player.NextPoint.Y - Point.Y));
		// With interval 1: the party approaches when farther than 2, holds at exactly 2, and
		// retreats when closer.
		if (dist <= interval + 1)
		{
			if (dist < interval + 1)
			{
				// プレイヤーと逆方向へ
				GridSimu playergrid = simulator.GetGrid(player.NextPoint.X, player.NextPoint.Y);
				int min_dist = interval + 1;
				int min_square = int.MaxValue;
				bsPoint min_point = Point;
				foreach (bsPoint n in directions)
				{
					bsPoint eval = Point + n;
					if (IsMove(eval) == false) continue;
					int row_dist = Mathf.Abs(eval.X - player.NextPoint.X);
					int col_dist = Mathf.Abs(eval.Y - player.NextPoint.Y);
					int ret_dist = Mathf.Max(row_dist, col_dist);
					int ret_square = row_dist + col_dist;
					// A neighbour must be at least as far (Chebyshev) as the best so far, starting
					// at interval + 1, and have a smaller X + Y distance.
					if (min_dist <= ret_dist && min_square > ret_square)
					{
						min_point = eval;
						min_dist = ret_dist;
						min_square = ret_square;
					}
				}
				if (min_square < int.MaxValue)
				{
					dunEventActMove evt = new dunEventActMove();
					evt.EventId = EventId.ACT_MOVE;
					evt.Serial = Serial;
					evt.Point = min_point;
					ActionEvent = evt;
					return true;
				}
				// If no neighbour is far enough, any movable neighbour is taken at random.
				return Exec_Mov_RANDOM();
			}
			// 現在地維持
			Think_Wait();
			return true;
		}

		// 補給
		return Exec_Mov_NORMAL();
	}

	// ランダム
	private bool Exec_Mov_RANDOM()
	{
		// ランダムに
		int rand = UnityEngine.Random.Range(0, directions.Length);
		for (int i = rand; i < rand + directions.Length; i++)
		{
			bsPoint eval = Point + directions[i % directions.Length];
			if (IsMove(eval))
			{
				dunEventActMove evt = new dunEventActMove();
				evt.EventId = EventId.ACT_MOVE;
				evt.Serial = Serial;
				evt.Point = eval;
				ActionEvent = evt;
				return true;
			}
		}
		return false;
	}

	private bool Exec_Act_DIRECT()
	{
        dunMapSimulator map = bsSingleton<dunManager>.Instance.MapManager.Simulator;
		dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;

        // A player with SECRET cannot be attacked directly.
        if (player.Apply.IsSts(Table.eStatusTable.SECRET) == false)
        {
			// 物理攻撃
			if (map.IsPhysicAttack(this, player))
			{
				dunEventActPhysic evt = new dunEventActPhysic();
				evt.EventId = EventId.ACT_PHYSIC;
				evt.Serial = Serial;
				// Aims at the cell holding the player's serial.
				evt.Point = bsSingleton<dunManager>.Instance.MapManager.Simulator.FindGridFromSerial(player.Serial).Grid.GetPoint();
				ActionEvent = evt;
				return true;
			}
        }
		return false;
	}

	/*
	 * 呪文
	 */
	private bool Exec_Act_SPELL(dunOpePartyMember member, SpellTarget target)
	{
		dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;
		if (player.Apply.IsSts(Table.eStatusTable.SECRET)) return false;

		// A behavior with no spell cannot be cast, so Exec_One falls back to moving.
		if (target.Spell == Table.eSpellTable.NULL) return false;
		if (IsEnableSpell(this, member, target) == false) return false;

		dunEventActSpell evt = new dunEventActSpell();
		evt.EventId = EventId.ACT_SPELL;
		evt.Serial = Serial;
		evt.Point = target.Point;
		evt.SpellId = target.Spell;
		evt.TargetIndex = target.Index;
		// TargetIndex is the targeted member; Index is the casting member.
		evt.Index = member.Index;
		ActionEvent = evt;
		return true;
	}

    private void TresureBoxDrop(dunOpeParty party)
    {
        // 盗まれたアイテムを持っているか
        dunOpeSpawn.StealItem steal = bsSingleton<dunManager>.Instance.Spawn.Steal.Find(e => party != null && e.serial == party.Serial);
        if (steal != null)
        {
            dunOpeSpawn spawn = bsSingleton<dunManager>.Instance.Spawn;
            {
                spawn.CreateDropTresureBoxSteal(PartyId,
                                                Point,
                                                steal.itemId,
                                                steal.uniqId,
                                                steal.state,
                                                steal.dbid,
                                                steal.type);
            }
            // A stolen item comes back as a box, and no other drop is rolled.
            spawn.StealRemove(this);
            return;
        }

        // 秘宝か
        var list = new List<KeyValuePair<gdUserDataDungeon.Drawing.Element, Table.MvTable_DungeonDrawingTable.Param>>();
		foreach (var element in bsSingleton<gdUserData>.Instance.Dungeon.DrawingInfo.m_list)
		{
            // Only entries for the current floor that are not yet obtained, whose reward is an
            // ENEMY_DROP from this party id, qualify.
            if (element.m_floor != bsSingleton<gdUserData>.Instance.Dungeon.Floor.m_floorNum) continue;
            if (element.m_isObtaing) continue;
			Table.MvTable_DungeonDrawingTable.Param patent = bsSingleton<gdTableHolder>.Instance.DungeonDrawing.Item(element.m_rewardId);
			if (!patent) continue;
			if (patent.m_obtainType != Table.eDungeonDrawingTable_ObtainType.ENEMY_DROP) continue;
			if (patent.m_dropMonsterPtId != PartyId) continue;
            list.Add(new KeyValuePair<gdUserDataDungeon.Drawing.Element, Table.MvTable_DungeonDrawingTable.Param>(element, patent));
		}
        if (list.Count > 0)
        {
            KeyValuePair<gdUserDataDungeon.Drawing.Element, Table.MvTable_DungeonDrawingTable.Param> result = list[UnityEngine.Random.Range(0, list.Count)];
            int rate = result.Value.m_dropRate;
            // One candidate is picked at random, then rolled against its drop rate: a rate of 25
            // means a 25% chance.
            if (UnityEngine.Random.Range(0, 100) < rate)
            {
				dunOpeSpawn spawn = bsSingleton<dunManager>.Instance.Spawn;
                bsPoint spawnpoint = spawn.CreateGimmickForPlacePoint(Point, false);
                List<GridSimu> grids = new List<GridSimu>();
                grids.Add(bsSingleton<dunManager>.Instance.MapManager.Simulator.GetGrid(spawnpoint));
                spawn.SpawnItemFromDrawingUnit(ref grids, result.Key);
                return;
            }
        }

		// 宝箱ドロップ(1/4)
		Table.MvTable_MonsterPartyTable.Param param = bsSingleton<gdTableHolder>.Instance.MonsterParty.Item(PartyId);
		// Percentages become fractions and the buff values add as multipliers above 1. Box rate
		// 20, DROP bonus 5 and a TBOX value of 1.5 give 0.2 + 0.05 + 0.5 = 0.75, passed on as 75.
		float rate2 = param.m_boxDropRate * 0.01f;
		if (party != null)
		{
			rate2 += (float)party.GetRev(dunOpePartyApplyRev.TYPE.DROP) * 0.01f;
			rate2 += (float)party.GetRev(dunOpePartyApplyRev.TYPE.DROP_STONE) * 0.01f;
		}
		if (bsSingleton<gdUserData>.Instance.Common.IsBuffEffectExist(Table.eBuffEffectTable.TBOX))
		{
			Table.MvTable_BuffEffectTable.Param param2 = bsSingleton<gdTableHolder>.Instance.BuffEffect.Item(Table.eBuffEffectTable.TBOX);
			rate2 += param2.m_value - 1.0f;
		}
		if (bsSingleton<gdUserData>.Instance.Common.IsBuffEffectExist(Table.eBuffEffectTable.SHORTTIME_TBOX))
		{
			Table.MvTable_BuffEffectTable.Param param3 = bsSingleton<gdTableHolder>.Instance.BuffEffect.Item(Table.eBuffEffectTable.SHORTTIME_TBOX);
			rate2 += param3.m_value - 1.0f;
		}
		{
			dunOpeSpawn spawn = bsSingleton<dunManager>.Instance.Spawn;
			spawn.CreateDropTresureBox(PartyId, Point, (int)(rate2 * 100));
		}
    }

    private void CallbackDetected(int index, bool detected)
    {
		Model model = null;
		if (Models.TryGetValue(index, out model) == false) return;

		Renderer[] render = model.Figure.gameObject.GetComponentsInChildren<Renderer>(true);
		string status = null;
		// Stone takes precedence over poison. An undetected member always shows PS_UNKNOWN,
		// whatever its status.
		if (Members[index].Apply.IsSts(Table.eStatusTable.STONE))
		{
			status = "PS_STONE";
		}
		else if (Members[index].Apply.IsSts(Table.eStatusTable.POISON))
		{
			status = "PS_POISON";
		}
		else
		{
			status = "PS_NORMAL";
		}
		string[] keywords = new string[] { detected ? status : "PS_UNKNOWN" };

		foreach (Renderer eval in render)
		{
			// Renderer.material gives each renderer its own material instance before the keywords
			// are set.
			eval.material.shaderKeywords = keywords;
		}

		model.Pedestal.SetShaderKeywords(keywords);
	}

    /// <summary>
    /// Called with this party. Kills are counted only when the attacker is the player.
    /// </summary>
    private void AddDeadCount(dunOpePartyMonster party, dunOpePartyMember member)
    {
        dunEventReac evt = LastRecvEvent as dunEventReac;

        dunOpeParty party_atker = null;
        if (evt != null) party_atker = bsSingleton<dunManager>.Instance.Holder.FindFromSerial(evt.ActionSerial) as dunOpeParty;

        if (party_atker == null
         || (party_atker is dunOpePartyPlayer) == false)
            return;

        gdUserDataAchievement.Achieve info = bsSingleton<gdUserData>.Instance.Achieve.AchieveInfo;

		Table.MvTable_MonsterTable.Param moninfo = bsSingleton<gdTableHolder>.Instance.Monster.Item(member.MonsterId);
		int keyType = -1;
		if (moninfo.m_type == Table.eMonsterTypeTable.MONSTERTYPE_E_FIG)	keyType = Table.eAchievementTable_AchieveType.DEFEAT_E_FIG;
		if (moninfo.m_type == Table.eMonsterTypeTable.MONSTERTYPE_E_MAG)	keyType = Table.eAchievementTable_AchieveType.DEFEAT_E_MAG;
		if (moninfo.m_type == Table.eMonsterTypeTable.MONSTERTYPE_E_PRI)	keyType = Table.eAchievementTable_AchieveType.DEFEAT_E_PRI;
		if (moninfo.m_type == Table.eMonsterTypeTable.MONSTERTYPE_E_THI)	keyType = Table.eAchievementTable_AchieveType.DEFEAT_E_THI;
		if (moninfo.m_type == Table.eMonsterTypeTable.MONSTERTYPE_GIANT)	keyType = Table.eAchievementTable_AchieveType.DEFEAT_GIANT;
		if (moninfo.m_type == Table.eMonsterTypeTable.MONSTERTYPE_MITHICAL)	keyType = Table.eAchievementTable_AchieveType.DEFEAT_MITHICAL;
		if (moninfo.m_type == Table.eMonsterTypeTable.MONSTERTYPE_DRAGON)	keyType = Table.eAchievementTable_AchieveType.DEFEAT_DRAGON;
		if (moninfo.m_type == Table.eMonsterTypeTable.MONSTERTYPE_ANIMAL)	keyType = Table.eAchievementTable_AchieveType.DEFEAT_ANIMAL;
		if (moninfo.m_type == Table.eMonsterTypeTable.MONSTERTYPE_LYCANTH)	keyType = Table.eAchievementTable_AchieveType.DEFEAT_LYCANTH;
		if (moninfo.m_type == Table.eMonsterTypeTable.MONSTERTYPE_UNDEAD)	keyType = Table.eAchievementTable_AchieveType.DEFEAT_UNDEAD;
		if (moninfo.m_type == Table.eMonsterTypeTable.MONSTERTYPE_DEMON)	keyType = Table.eAchievementTable_AchieveType.DEFEAT_DEMON;
		if (moninfo.m_type == Table.eMonsterTypeTable.MONSTERTYPE_INCECT)	keyType = Table.eAchievementTable_AchieveType.DEFEAT_INCECT;
		if (moninfo.m_type == Table.eMonsterTypeTable.MONSTERTYPE_ENCHANTED)	keyType = Table.eAchievementTable_AchieveType.DEFEAT_ENCHANTED;
		// DEFEAT_ALL is incremented along with the type-specific count.
		info.Inc(keyType);
		info.Inc(Table.eAchievementTable_AchieveType.DEFEAT_ALL);

		int keyDamage = -1;
		// Adds a count for the kind of damage that last hit this party: physical, spell or arrow.
		switch (party.LastDamage)
		{
		case dunOpeParty.LAST_DAMAGE.PHYSIC:
			keyDamage = Table.eAchievementTable_AchieveType.DEF_PHYSIC;
			break;
		case dunOpeParty.LAST_DAMAGE.SPELL:
			keyDamage = Table.eAchievementTable_AchieveType.DEF_SPELL;
			break;
		case dunOpeParty.LAST_DAMAGE.ARROW:
			keyDamage = Table.eAchievementTable_AchieveType.DEF_ARROW;
			break;
		}
		if (keyDamage != -1)
		{
			info.Inc(keyDamage);
		}
    }


    static public bool IsPlayersRoom(dunOpeParty ope)
    {
		dunMapSimulator map = bsSingleton<dunManager>.Instance.MapManager.Simulator;
        dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;
		// Compares the room of the player's next cell with the room of ope's current cell. If
		// either cell is missing or outside a room, the result is false.
		GridSimu grid1 = map.GetGrid(player.NextPoint.X, player.NextPoint.Y);
		GridSimu grid2 = map.GetGrid(ope.Point.X, ope.Point.Y);
		if (grid1 != null && grid2 != null)
		{
			IRoom room1 = grid1.Grid.GetRoom();
			IRoom room2 = grid2.Grid.GetRoom();
			if (room1 != null && room2 != null)
			{
				return room1.GetIndex() == room2.GetIndex();
			}
		}
		return false;
    }

	static private bool IsBindableBehavior(Table.MvTable_MonsterBehaviorTable.Param param)
	{
		// An INSTANT unlock makes a behavior one-shot: it acts but is never bound.
		return param.m_unlockType != Table.eMonsterBehaviorTable_TriggerType.INSTANT;
	}

	// 逃げる振る舞いかチェック
	static private bool IsEscapeBehavior(Table.MvTable_MonsterBehaviorTable.Param param)
	{
		if (param.m_moveType == Table.eMonsterBehaviorTable_MoveType.ESCAPE) return true;
		if (param.m_moveType == Table.eMonsterBehaviorTable_MoveType.FLASH) return true;
		return false;
	}

	static private bool GetSameRoomParty<T_>(ref List<dunOpeParty> list, IRoom lhs_room) where T_ : dunOpeParty
	{
		if (lhs_room == null) return false;
        dunMapSimulator map = bsSingleton<dunManager>.Instance.MapManager.Simulator;
		foreach (dunOpeParty eva in bsSingleton<dunManager>.Instance.Holder.m_party)
		{
			// Filters by runtime type and places each party by its NextPoint. Parties are appended
			// to the caller's list, and the result tells whether the list is non-empty.
			if (eva is T_ == false) continue;
			GridSimu eva_grid = map.GetGrid(eva.NextPoint);
			IRoom eva_room = eva_grid.Grid.GetRoom();
			if (eva_room == null) continue;
			if (lhs_room.GetIndex() != eva_room.GetIndex()) continue;
			list.Add(eva);
		}
		return list.Count > 0;
    }

	/*
	 * ワープリモート先
	 */
	static private GridSimu GetFlashGridSimu()
	{
		dunMapSimulator simulator = bsSingleton<dunManager>.Instance.MapManager.Simulator;
		dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;
		GridSimu base_grid = simulator.GetGrid(player.NextPoint.X, player.NextPoint.Y);

		List<GridSimu> grids = new List<GridSimu>();
		simulator.GetGridAll(ref grids, (grid, point) =>
			{
				if (grid.Grid.GetType() != GRID_TYPE.PASS) return false;
				if (grid.Grid.GetRoom() == null) return false;
				if (grid.Party != null) return false;
				if (grid.Object != null) return false;
				// If the player is outside any room, any free room cell qualifies.
				if (base_grid.Grid.GetRoom() == null) return true;
				return base_grid.Grid.GetRoom().GetIndex() != grid.Grid.GetRoom().GetIndex();
			});
		// Returns null when no cell qualifies, which cancels the warp.
		if (grids.Count > 0) return grids[UnityEngine.Random.Range(0, grids.Count)];
		return null;
	}

    /*
	 * 直線上の障害物チェック
	 * @note	src含む、dst含まない
	 */
	static private bool IsStraightObstacle(bsPoint src, bsPoint dst, bool parabolic)
	{
		List<GridSimu> grids = new List<GridSimu>();
		dunMapSimulator map = bsSingleton<dunManager>.Instance.MapManager.Simulator;
		map.GetGridStraight(ref grids, src, dst, null);
		foreach (GridSimu grid in grids)
		{
			// The starting cell is skipped. A NULL grid type blocks any path; parabolic shots stop
			// checking after that.
			if (grid.Grid.GetPoint() == src) continue;
			if (grid.Grid.GetType() == GRID_TYPE.NULL) return true;
			if (parabolic) continue;
			bsPoint delta = grid.Grid.GetPoint() - src;
			// For diagonal offsets, the path is blocked when either side cell next to src along
			// that offset is NULL.
			if (Mathf.Abs(delta.X) > 0 && Mathf.Abs(delta.Y) > 0)
			{
				GridSimu horz = map.GetGrid(src.X + delta.X, src.Y);
				GridSimu vert = map.GetGrid(src.X, src.Y + delta.Y);
				if (horz.Grid.GetType() == GRID_TYPE.NULL ||
					vert.Grid.GetType() == GRID_TYPE.NULL)
				{
					return true;
				}
			}
			// Any party other than the player blocks a flat shot.
			if (grid.Party != null &&
				(grid.Party is dunOpePartyPlayer) == false)
			{
				return true;
			}
		}
		return false;
	}

	/*
	 * 呪文算出
	 */
	static private int DrawingSpell(int patternId)
	{
		if (patternId != Table.eMonsterSpellPatternTable.NULL)
		{
			Table.MvTable_MonsterSpellPatternTable.Param param = bsSingleton<gdTableHolder>.Instance.MonsterSpellPattern.Item(patternId);
			KeyValuePair<int, int>[] banks = new KeyValuePair<int, int>[]
			{
				new KeyValuePair<int, int>(param.m_bank0, param.m_bankRate0),
				new KeyValuePair<int, int>(param.m_bank1, param.m_bankRate1),
				new KeyValuePair<int, int>(param.m_bank2, param.m_bankRate2),
				new KeyValuePair<int, int>(param.m_bank3, param.m_bankRate3),
				new KeyValuePair<int, int>(param.m_bank4, param.m_bankRate4),
				new KeyValuePair<int, int>(param.m_bank5, param.m_bankRate5),
			};
			foreach (KeyValuePair<int, int> bank in banks)
			{
				if (bank.Key == Table.eSequenceTable.NULL) continue;
				// Each bank rolls on its own and the first success wins. Rates 50 and 50 give the
				// first spell 50%, the second 25%, and no spell 25%.
				if (UnityEngine.Random.Range(0, 100) < bank.Value) return bank.Key;
			}
		}
		return Table.eSpellTable.NULL;
	}

	/*
	 * 呪文使用可能判定
	 */
	static private bool IsEnableSpell(dunOpePartyMonster party, dunOpePartyMember member, SpellTarget target)
	{
		if (target != null)
		{
			// The casting member must be alive and free of paralysis and stone, even when no spell
			// is involved.
			if (member.NowHP <= 0) return false;
			if (member.Apply.IsSts(Table.eStatusTable.PARALYSIS)) return false;
			if (member.Apply.IsSts(Table.eStatusTable.STONE)) return false;
			if (target.Spell == Table.eSpellTable.NULL) return true;
			Table.MvTable_SpellTable.Param param = bsSingleton<gdTableHolder>.Instance.Spell.Item(target.Spell);
			// メイジ・プリスト
			if (param.m_spellGenre == Table.eSpellGenreTable.Mage || param.m_spellGenre == Table.eSpellGenreTable.Priest)
			{
				// 沈黙
				if (party.Apply.IsSts(Table.eStatusTable.SILENCE)) return false;
			}
			// 特殊技能
			else if (param.m_spellGenre == Table.eSpellGenreTable.SpecialSkill)
			{
				Table.MvTable_SequenceTable.Param seq = bsSingleton<gdTableHolder>.Instance.Sequence.Item(param.m_sequenceId);
				// ブレス
				if (seq.m_pointType == Table.eSequenceTable_Point.BREATH)
				{
					// 無呼吸
					if (member.Apply.IsSts(Table.eStatusTable.ANOXIA)) return false;
				}
			}
		}
		return true;
	}
}
