/*
 * Places the contents of each dungeon floor onto the grid simulator and keeps them going turn by
 * turn: gates, keys, doors with their switches, traps, items, drawing rewards, treasure boxes and
 * monster parties. FloorStart builds a pool of free room grids, and each placement step removes
 * the grids it fills so later steps pick from what is left; this is why the order of steps
 * matters. Update then pops one monster whenever its turn counter runs out, capped by
 * SpawnMonsterPermitCount, which weighs the floor table against live parties and
 * MonsterSpawnCount. Weighted picks go through ElementLottery, door-switch pairs are gathered in
 * DoorSwitch holders and linked once all gimmicks exist, and monster thefts are recorded in Steal,
 * up to STEAL_ITEM_MAX entries.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// One instance holds per-floor spawn state (turn counter, spawn count, door-switch holders) and
/// the steal list, so FloorStart must run before Update on each floor.
/// </summary>
public class dunOpeSpawn
{
	/// <summary>
	/// Upper bound on entries in Steal, checked by CanStolenItem; with 3, a fourth theft is refused
	/// until StealRemove frees an entry.
	/// </summary>
	private const int STEAL_ITEM_MAX = 3;
	private const int STEAL_GOLD_MAX = 1000;
	
	//モンスターポップターン

	public int MonsterSpawnTurn {get; set;}

	/// <summary>
	/// Incremented by both SpawnMonster overloads, so it counts generator, boss, starting and
	/// popped monsters alike; FloorStart resets it and SpawnMonsterPermitCount subtracts it from
	/// m_monsterPopMax.
	/// </summary>
	public int MonsterSpawnCount {get; set;}

    /**
     * コンストラクタ
     */
    public dunOpeSpawn()
    {
		// With 0 here, the first Update moves the counter to -1 and may pop at once; FloorStart
		// sets its own value later.
		MonsterSpawnTurn = 0;
	}
	
	~dunOpeSpawn() 
	{
	}

	/// <summary>
	/// One stolen carry item, kept so it can be dropped again later; serial is the stealing party's
	/// Serial, which StealRemove matches on.
	/// </summary>
	public class StealItem
	{
		public int serial;
		public int itemId;
		public int uniqId;
		public int state;
		public Int64 dbid;
		public gdUserDataCommon.Item.TYPE type;
	};

	/// <summary>
	/// Capped at STEAL_ITEM_MAX entries by CanStolenItem; entries leave only through StealRemove.
	/// </summary>
	public List<StealItem> Steal = new List<StealItem>();
	
	/// <summary>
	/// Inside ElementLottery, rate holds the running total up to and including this element, not
	/// its own weight.
	/// </summary>
	public class Element
	{
		public int id;
		public int rate;
	};

	/// <summary>
	/// Weighted random picker built from parallel id and rate arrays; callers get null back when
	/// nothing can be picked and then use their own fallback.
	/// </summary>
	public class ElementLottery
	{
		public int total;
		public List<Element> list = new List<Element>();

		/// <summary>
		/// On a length mismatch it logs and returns with an empty list and total 0, so every later
		/// pick returns null.
		/// </summary>
		public ElementLottery(int[] id ,int[] rate)
		{
			if(id.GetLength(0) != rate.GetLength(0))
			{
				Debug.LogError("IDとRATEの要素数が違います\n");
				return;
			}

			for(int i = 0;i < id.GetLength(0);++i)
			{
				int item_id = id[i];
				// Ids of 0 or less are dropped with their rate, so empty table slots never take
				// part in the draw.
				if(item_id <= 0) {continue;}
				Element e = new Element();
				// Example: ids {5,0,7} with rates {30,50,70} give element 5 bound 30 and element 7
				// bound 100, total 100. A rate of 0 gives the same bound as the element before it,
				// so that element is never picked.
				this.total += rate[i];
				e.id = item_id;
				e.rate = total;
				list.Add(e);
            }
		}

		public Element GetElementFromLottery()
		{
			// No weight at all, so there is nothing to pick.
			if(this.total == 0) {return null;}
			// The integer Range excludes its maximum, so n runs from 0 to total-1.
			int n = UnityEngine.Random.Range(0,this.total);
			foreach(Element e in list)
			{
				// Returns the first element whose bound exceeds n; with bounds 30 and 100, n=45
				// skips 5 and returns 7, so element 5 wins for n 0..29, a 30 percent chance.
				if(e.rate > n)
				{
					return e;
				}
			}
			return null;
		}
	}

	/**
	 * ターン毎の更新
	 * モンスターポップ処理
	 */
	public void Update()
	{
		// The counter stops at -1, so once it reaches 0 or less a pop is tried every turn while
		// pops are permitted.
		if(MonsterSpawnTurn >= 0)
		{
			MonsterSpawnTurn--;
		}
		if(MonsterSpawnTurn <= 0 && IsSpawnMonsterPermit())
		{
			// Candidate grids are tried in three passes of falling strictness: rooms other than
			// the player's, then grids at least 4 cells from the player, then any empty room grid.
			List<GridSimu> GridList = new List<GridSimu>();
			{
				//プレイヤーの居る部屋は除外
				IRoom without = null;
				// When the player's grid has no room, without stays null and the first pass drops
				// grids whose room is also null.
				GridSimu player_grid = dunManager.Instance.MapManager.Simulator.GetGrid(dunManager.Instance.Holder.m_player.Point);
				if(player_grid.Grid.GetRoom() != null)
				{
					without = player_grid.Grid.GetRoom();
				}
				dunManager.Instance.MapManager.Simulator.GetGridAll(ref GridList,new GridCondition((GridSimu e,bsPoint p) =>
				{
					// A grid must pass the room condition, be outside the player's room and hold
					// no object.
					return dunMapSimulator.GridConditionRoomOnGrid(e,p) && e.Grid.GetRoom() != without && e.Object == null;
				}));
			}
			//見つからなかったらプレイヤーから離れた場所
			if(GridList.Count == 0)
			{
				// Distance is GetPointDiff, the larger of the X and Y gaps, so a grid 4 across and
				// 1 down counts as 4 and qualifies.
				bsPoint player_point = dunManager.Instance.Holder.m_player.Point;
				dunManager.Instance.MapManager.Simulator.GetGridAll(ref GridList,new GridCondition((GridSimu e,bsPoint p) =>
				{
					return dunMapSimulator.GridConditionRoomOnGrid(e,p) && GetPointDiff(player_point,e.Grid.GetPoint()) >= 4 && e.Object == null;
				}));
			}
			//それでも無かったら空いている場所
			if(GridList.Count == 0)
			{
				dunManager.Instance.MapManager.Simulator.GetGridAll(ref GridList,new GridCondition((GridSimu e,bsPoint p) =>
				{
					return dunMapSimulator.GridConditionRoomOnGrid(e,p) && e.Object == null;
				}));
			}
			// If all three passes come up empty, nothing spawns and the counter stays at or below
			// 0, so the next turn tries again.
			if(GridList.Count > 0)
			{
				// One monster per pop, taken from the floor's placement table with bosses removed
				// and no summon effect.
				int spawn_cnt = this.SpawnMonsterFromFloorTable(ref GridList,1,false);
				if(spawn_cnt > 0)
				{
					// The wait restarts from m_monsterPop only after a real spawn; a failed
					// placement leaves it expired.
					MonsterSpawnTurn = dunManager.Instance.MapManager.FloorParam.m_monsterPop;
				}
			}
		}
	}
	
    /**
     * フロアスタートイベント
     * パーティ等生成
     */
    public void FloorStart()
    {
		// New holders each floor so door and switch links from the last floor are not carried
		// over; DS_Num starts with five empty slots that numbered switches fill by index.
		DS_Mark = new DoorSwitch(0);
		DS_ColorR = new DoorSwitch(0);
		DS_ColorG = new DoorSwitch(0);
		DS_ColorB = new DoorSwitch(0);
		DS_Num = new DoorSwitch(5);

		MonsterSpawnTurn = 0;
		MonsterSpawnCount = 0;

        // GridList is the pool of room grids that every later step draws from; steps remove the
        // grids they use so nothing is placed twice on one grid.
        List<GridSimu> GridList = new List<GridSimu>();
        GridCondition cond = new GridCondition(dunMapSimulator.GridConditionRoomOnGrid);

        //発見開始（リスト取得）
        dunManager.Instance.MapManager.Simulator.GetGridAll(ref GridList, cond);

        // The coop block below runs when a coop parameter exists for the map.
        Table.MvTable_DungeonTable.Param DungeonParam = dunManager.Instance.MapManager.DungeonParam;
		// 才女迷宮
		if(dunManager.Instance.MapManager.DungeonCoopParam != null)
		{
			//ボス迷宮ゲート生成
			if(this.IsBossFloor(DungeonParam,gdUserData.Instance.Dungeon.Floor.m_floorNum) && dunManager.Instance.MapManager.Generator.DoorPos != null)
			{
				//改造用クリスタル所持
				bool have_key = gdUserData.Instance.Dungeon.IsCollectedKey(); 
				// Each door position gets a gate whose Rock flag is set from IsCollectedKey, and
				// its grid leaves the pool.
				foreach(var point in dunManager.Instance.MapManager.Generator.DoorPos)
				{					
					GridSimu grid = dunManager.Instance.MapManager.Simulator.GetGrid(point);
					// mgigate00 gates come from these DoorPos points; the GimmickPos loop below
					// skips that id.
					GameObject gate = SpawnGimmick(Table.eGimmickTable.mgigate00,dunManager.Instance.SerialGen(),0,0,-1,grid);
					gate.GetComponent<dunOpeObjectGate>().Rock = have_key;
					GridList.Remove(grid);
				}
			}

			//鍵配置
			if(this.IsKeyPlaceFloor())
			{
				// The key goes on a random free grid from the pool; the list overload returns the
				// grid used, or null when none is free.
				GridSimu grid = this.SpawnGimmick(Table.eGimmickTable.tb_key,dunManager.Instance.SerialGen(),0,0,-1,GridList);
				GridList.Remove(grid);
				// On a key floor the next-floor stairs are spawned as a gate and locked with Rock
				// = true.
				GameObject stairs = this.SpawnGimmick(Table.eGimmickTable.mgistairs00,dunManager.Instance.SerialGen(),0,0,-1,dunManager.Instance.MapManager.Simulator.GetGrid(dunManager.Instance.MapManager.GetStairsNext()));
				dunOpeObjectGate gate_component = stairs.GetComponent<dunOpeObjectGate>();
				if(gate_component != null)
				{
					Debug.Log("Rock=true");
					gate_component.Rock = true;
				}
			}			
		}

		// On the last floor of a DEFEAT_BOSS or ENEMY_DESTROY dungeon, the stairs start locked;
		// UpdateDungeonObjectiveSpawn unlocks them later.
		if( DungeonParam.m_objective == Table.eDungeonObjectiveTable.DEFEAT_BOSS ||
			DungeonParam.m_objective == Table.eDungeonObjectiveTable.ENEMY_DESTROY)
		{
			// ボス・ラスボスフロアの場合
			if( dunUtil.GetDungeonFloorMax(DungeonParam) - 1 == gdUserData.Instance.Dungeon.Floor.m_floorNum)
			{
				//階段ゲート生成
				GameObject stairs = this.SpawnGimmick(Table.eGimmickTable.mgistairs00,dunManager.Instance.SerialGen(),0,0,-1,dunManager.Instance.MapManager.Simulator.GetGrid(dunManager.Instance.MapManager.GetStairsNext()));
				dunOpeObjectGate gate_component = stairs.GetComponent<dunOpeObjectGate>();
				if(gate_component != null)
				{
					gate_component.Rock = true;
				}
			}
		}
		
        //ギミック生成(シミュレーターへ登録）
        foreach(dunMapGenerator.GimmickPlace place in dunManager.Instance.MapManager.Generator.GimmickPos)
        {
            // Gates are placed by the DoorPos loop above instead.
            if(place.id == Table.eGimmickTable.mgigate00) {continue;}
            GridSimu grid = dunManager.Instance.MapManager.Simulator.GetGrid(place.point);
            // Each generator gimmick is registered for door-switch pairing, because parent doors
            // and switches can appear in any order.
            GameObject go = SpawnGimmick(place.id,dunManager.Instance.SerialGen(),0,0,-1,grid);
            GridList.Remove(grid);
            //スイッチ管理のためのビジター
            RegistDoorSwitchPair(go,place.id);
        }
		// 扉と開閉スイッチの関連づけ
		AssociationDoorSwitchPair();

        //モンスター生成(シミュレーターへ登録）
        foreach(dunMapGenerator.MonsterPtPlace place in dunManager.Instance.MapManager.Generator.MonsterPos)
        {
            // Generator monsters are placed at fixed points; SpawnMonster with a grid does not
            // check whether the grid is free.
            GridSimu grid = dunManager.Instance.MapManager.Simulator.GetGrid(place.point);
            GameObject go = SpawnMonster(place.id,dunManager.Instance.SerialGen(),grid);
			GridList.Remove(grid);
        }

		// Read before the boss block, which uses it for the boss party id.
		Table.MvTable_DungeonCoopTable.Param CoopParam = dunManager.Instance.MapManager.DungeonCoopParam;

		//ボスモンスター生成
		if(this.IsBossFloor(DungeonParam,gdUserData.Instance.Dungeon.Floor.m_floorNum))
		{
			// The coop boss is placed at BossPos; its members get the table max HP and the current
			// HP after recorded damage from GetBossHp.
			GridSimu grid = dunManager.Instance.MapManager.Simulator.GetGrid(dunManager.Instance.MapManager.Generator.BossPos);
			GameObject go = SpawnMonster(CoopParam.m_bossPtId,dunManager.Instance.SerialGen(),grid);
			// ボスのHPを設定する
			int max_hp = this.GetBossMaxHp();
			int hp = this.GetBossHp();
			var monster = go.GetComponent<dunOpePartyMonster>();
			foreach(var character in monster.Members)
			{
				character.MaxHP = max_hp;
				character.NowHP = hp;
			}
			monster.IsBoss = true;
			GridList.Remove(grid);
		}// 撃破扉生成 
		// On the last floor of a DEFEAT_BOSS dungeon every boss entry in the floor's monster table
		// is also spawned, each flagged IsBoss.
		Table.MvTable_DungeonTable.Param Grnd_DungeonParam = dunManager.Instance.MapManager.DungeonParam;
		if(	Grnd_DungeonParam.m_objective == Table.eDungeonObjectiveTable.DEFEAT_BOSS && 
			dunUtil.GetDungeonFloorMax(Grnd_DungeonParam) - 1 == gdUserData.Instance.Dungeon.Floor.m_floorNum)
		{
            // ボス・ラスボスフロアの場合
			// ボス配置
			Debug.Log("ボスの生成");
			this.SpawnBossMonsterFromFloorTable(ref GridList,false);
		}

        //モンスタープレートが置かれた場所に扉生成
        dunMapGenerator gen = dunManager.Instance.MapManager.Generator;
        // Then, in this order: the monster-plate door, traps, floor items, drawing rewards and
        // m_monsterFirst starting monsters, each taking grids from the same pool; last,
        // MonsterSpawnTurn is set from m_monsterMax.
        if(gen.m_plDoorMark != null)
        {
            this.CreateDoorMark(GridList,gen);
        }
		//トラップ生成
		this.SpawnTrapFromFloorTable(ref GridList);
		//アイテム生成
		this.SpawnItemFromFloorTable(ref GridList);
		//図面の処理
		this.SpawnItemFromDrawing(ref GridList);
		//開始時のモンスター出現数
		this.SpawnMonsterFromFloorTable(ref GridList,dunManager.Instance.MapManager.FloorParam.m_monsterFirst,false);
		//モンスターが少いので、早くポップ開始
		this.MonsterSpawnTurn = dunManager.Instance.MapManager.FloorParam.m_monsterMax;

		List<dunOpeBase> party = new List<dunOpeBase>();
		dunManager.Instance.Holder.GetParty(ref party,new Condition<dunOpeBase>(dunTurnUpdater.CondMonster));
    }

	/**
	* 敵を配置する[利用側でバトル開始イベントを発行してね]
	*/
	public GameObject CreateEnemy(int party_id ,bsPoint point)
	{
		// Places a party on the given point directly, with no search for a free grid.
		GridSimu grid = dunManager.Instance.MapManager.Simulator.GetGrid(point);
		GameObject go = SpawnMonster(party_id,dunManager.Instance.SerialGen(),grid);
		return go;
	}

	/**
	* ギミックを配置する
	*/
	public GameObject CreateGimmick(int gimmick_id ,int param ,int param2 ,long dbid ,bsPoint point)
	{
		// Places a gimmick on the given point directly, passing param, param2 and dbid to the
		// object before Setup.
		GridSimu grid = dunManager.Instance.MapManager.Simulator.GetGrid(point);
		GameObject go = SpawnGimmick(gimmick_id,dunManager.Instance.SerialGen(),param,param2,dbid,grid);
		return go;
	}
	/**
	 * 宝箱とトラップをドロップテーブルからもらって置く
	 */
	public void CreateDropTresureBox(int party_id ,bsPoint point ,int rate)
	{
		// The party's table row supplies both the box trap pattern and the box drop pattern.
		Table.MvTable_MonsterPartyTable.Param party = gdTableHolder.Instance.MonsterParty.Item(party_id);
        Debug.Log(string.Format("TresureBoxDrop {0}, {1}\n",party.m_boxDropId,party.m_boxTrapId));
		// rate is a percentage: Range(0,100) yields 0..99, so rate 30 succeeds 30 times in 100 and
		// rate 100 always does; both pattern ids must be non-zero.
		if(rate > UnityEngine.Random.Range(0,100) &&
			party.m_boxDropId != 0 &&
			party.m_boxTrapId != 0)
		{
			// (0,0) is what CreateGimmickForPlacePoint returns when no spot is found.
			bsPoint grid_point = this.CreateGimmickForPlacePoint(point,false);
			if(grid_point != new bsPoint(0,0))
			{
				// Picks a box or trap id and a drop item from the two patterns and spawns it if
				// both are positive.
				this.CreateDropTresureBox(party.m_boxTrapId,party.m_boxDropId,grid_point);
			}
		}
	}

	///////// 移動の罠
	/**
	 * 移動の罠をドロップテーブルからもらって置く
	 */
	public void CreateTransTrap(int party_id ,bsPoint point)
	{
		// The party's transfer-trap pattern decides whether and which trap is left on its grid.
		Table.MvTable_MonsterPartyTable.Param party = gdTableHolder.Instance.MonsterParty.Item(party_id);
		// trans_trapが Null の場合は処理しない
		if( party.m_transTrapId != Table.eTransTrapPatternTable.NULL)
		{
			dunMapSimulator sim = dunManager.Instance.MapManager.Simulator;
			GridSimu grid = sim.GetGrid(point);
		    // The grid must hold no object and must not be either kind of stairs.
		    GRID_TYPE grid_type = grid.Grid.GetType();
			// グリッドにオブジェクトが存在している場合は処理しない
			// グリッドが階段の場合は処理しない
            if(grid.Object == null && 
				grid_type != GRID_TYPE.STAIRS_D && 
				grid_type != GRID_TYPE.STAIRS_U)
            {
				// Falls back to tb_item when the pattern's lottery has no weight.
				int gimmick_id = this.CreateTransTrapLotery(party.m_transTrapId);
				if(gimmick_id != Table.eGimmickTable.NULL)
				{
					// The trap is spawned hidden like every gimmick here and is made visible by
					// the reaction below.
					GameObject obj = SpawnGimmick(gimmick_id,dunManager.Instance.SerialGen(),0,0,-1,dunManager.Instance.MapManager.Simulator.GetGrid(point));
					dunOpeObject cmp = obj.GetComponent<dunOpeObject>();
					if(cmp != null)
					{
						// A REAC_TRAP_VISIBLE event aimed at the new object's serial and gimmick
						// id is run through Reaction at once, and the MIMIC effect plays on its
						// transform.
						dunEventReacTrap e = new dunEventReacTrap();
						e.EventId = EventId.REAC_TRAP_VISIBLE;
						e.Serial = cmp.Serial;
						e.GimmickId = cmp.GimmickID;
						e.SequenceId = 0;
						e.Index = 0;
						cmp.RecvEvent = e;
						cmp.Reaction();
						bsEffectFactory.GetProduct(Table.eEffBattleTable.MIMIC,cmp.transform,1.0f);
					}
				}
            }
		}
	}
	
	//************************************************************************
	// アイテム設置可能な場所を探す
	// overlap : 他パーティの居る場所に設置を許可するかどうか
	//
	// ルール
	// １、周囲８グリッドに障害物が無い場所に置く
	// ２、自グリッドに置く
	// ３、周囲１６グリッドに障害物が無い場所に置く
	// 
	//************************************************************************
	public GridSimu FindItemPlacementPos(bsPoint point,bool overlap)
	{
		// Picks a random grid around point: first from the 8 neighbours, then from the 16 cells
		// two steps out; null when both rings are empty.
		dunMapSimulator sim = dunManager.Instance.MapManager.Simulator;
		List<GridSimu> list = new List<GridSimu>();

		for(int y = point.Y - 1;y <= point.Y + 1;++y)
		{
			for(int x = point.X - 1;x <= point.X + 1;++x)
			{
				// The centre grid itself is never a candidate.
				if(	x == point.X && 
					y == point.Y)
				{
					continue;
				}
				GridSimu r = sim.GetGrid(x,y);
				if(r == null) 
				{
					// A missing neighbour in the first ring is logged; in the second ring it is
					// skipped silently.
					Debug.LogError(string.Format("グリッドが存在しない。({0},{1})",x,y));
					continue;
				}
				//空じゃなかったら除外
				if(r.Object != null)
				{
					continue;
				}
				//障害物があったら排除
				if(r.Grid.GetType() != GRID_TYPE.PASS)
				{
					continue;
				}
				// With overlap false, grids holding a party are rejected; with true they are
				// allowed.
				if(!overlap)
				{
					//パーティが居たら除外
					if(r.Party != null)
					{
						continue;
					}
				}
				// A candidate has a grid, no object, PASS type and, unless overlap, no party.
				list.Add(r);
			}
		}
		
		if(list.Count > 0)
		{
			// Every candidate of the ring is equally likely.
			return list[UnityEngine.Random.Range(0,list.Count)];
		}
		
		// Cleared so second-ring candidates are not mixed with the empty first-ring result.
		list.Clear();

		for(int y = (point.Y - 2);y <= point.Y + 2;++y)
		{
			for(int x = (point.X - 2);x <= point.X + 2;++x)
			{		
				// c is the offset from point; offsets with both parts under 2 are the inner 3x3
				// already tried, leaving 16 cells on the 5x5 border.
				bsPoint c = new bsPoint(x,y) - point;
				//先ほどのループで調べた８グリッドは除外
				if(	Mathf.Abs(c.X) < 2 &&
					Mathf.Abs(c.Y) < 2)
				{
					continue;
				}
				GridSimu r = sim.GetGrid(x,y);
				if(r == null)
				{
					continue;
				}
				//空じゃなかったら除外
				if(r.Object != null)
				{
					continue;
				}
				//障害物があったら排除
				if(r.Grid.GetType() != GRID_TYPE.PASS)
				{
					continue;
				}
				if(!overlap)
				{
					//パーティが居たら除外
					if(r.Party != null)
					{
						continue;
					}
				}
				list.Add(r);
			}
		}
		if(list.Count > 0)
		{
			return list[UnityEngine.Random.Range(0,list.Count)];
		}
		// Neither ring had a free grid.
		return null;
	}
	
	/**
	* ギミックを配置できる場所を探します
	*/
	public bsPoint CreateGimmickForPlacePoint(bsPoint point,bool overlap)
	{
		// Returns point itself if it holds no object (party and grid type are not checked there),
		// else a spot from FindItemPlacementPos, else (0,0).
		List<GridSimu> list = new List<GridSimu>();
		
		dunMapSimulator sim = dunManager.Instance.MapManager.Simulator;
		//指定された場所が空いているか調べる
		if(sim.GetGrid(point).Object == null)
		{
			return point;
		}
		
		GridSimu g = this.FindItemPlacementPos(point,overlap);
		if(g != null)
		{
			return g.Grid.GetPoint();
		}
		// Callers read (0,0) as "no spot", so this method never reports grid (0,0) as a usable
		// place.
		return new bsPoint(0,0);
	}
	
	/**
	* モンスターが盗んだアイテムを落とせる場所を探して落とす
	*/	
	public void CreateDropTresureBoxSteal
		(int party_id,
		 bsPoint point,
		 int item_id,
		 int uniq_id,
		 int state,
		 Int64 dbid,
		 gdUserDataCommon.Item.TYPE type)
	{
		// overlap is false, so the dropped item is not placed under another party.
		bsPoint grid_point = this.CreateGimmickForPlacePoint(point,false);
		if(grid_point != new bsPoint(0,0))
		{

			// A tb_item gimmick carrying the item id as Param and its state as Param2.
			GameObject go = this.SpawnGimmick(Table.eGimmickTable.tb_item,dunManager.Instance.SerialGen(),item_id,state,dbid,dunManager.Instance.MapManager.Simulator.GetGrid(grid_point));
			// uniq_id goes into DrawingId and type into ElementType.
			go.GetComponent<dunOpeObjectItem>().DrawingId = uniq_id;
			go.GetComponent<dunOpeObjectItem>().ElementType = type; 
		}
	}	
	
	/**
	 * 宝箱トラップロテ抽選
	 */
	int CreateDropTresureBoxTrapLotery(int trap_p_id)
	{
		// Draws a box or trap gimmick id from the pattern's 8 weighted slots.
		Table.MvTable_BoxTrapPatternTable.Param boxtrap = gdTableHolder.Instance.BoxTrapPattern.Item(trap_p_id);
		int trap = Table.eGimmickTable.tb_item;
		
		int[] trap_id = {boxtrap.m_id00, boxtrap.m_id01,boxtrap.m_id02,boxtrap.m_id03,boxtrap.m_id04,boxtrap.m_id05,boxtrap.m_id06,boxtrap.m_id07};
		int[] trap_rate = {boxtrap.m_rate00, boxtrap.m_rate01, boxtrap.m_rate02, boxtrap.m_rate03, boxtrap.m_rate04, boxtrap.m_rate05, boxtrap.m_rate06, boxtrap.m_rate07};
		ElementLottery lotery = new ElementLottery(trap_id,trap_rate);
		Element e = lotery.GetElementFromLottery();
		if(e != null)
		{
			return e.id;
		}
		// With no weight in the pattern the result is a plain tb_item.
		return trap;
	}

	/**
	 * 移動の罠抽選
	 */
	int CreateTransTrapLotery(int trap_p_id)
	{
		// Draws a transfer-trap gimmick id from the pattern's 8 weighted slots.
		Table.MvTable_TransTrapPatternTable.Param transtrap = gdTableHolder.Instance.TransTrapPattern.Item(trap_p_id);
		int no_trap = Table.eGimmickTable.tb_item; // 生成できるトラップがない場合は、宝箱
		int[] trap_id = {transtrap.m_id00, transtrap.m_id01,transtrap.m_id02,transtrap.m_id03,transtrap.m_id04,transtrap.m_id05,transtrap.m_id06,transtrap.m_id07};
		int[] trap_rate = {transtrap.m_rate00, transtrap.m_rate01, transtrap.m_rate02, transtrap.m_rate03, transtrap.m_rate04, transtrap.m_rate05, transtrap.m_rate06, transtrap.m_rate07};
		ElementLottery lotery = new ElementLottery(trap_id,trap_rate);
		Element e = lotery.GetElementFromLottery();
		if(e != null)
		{
			return e.id;
		}
		// Falls back to tb_item when nothing can be drawn.
		return no_trap;
	}
	
	/**
	* プリミティブ生成
	*/
	public void CreateDropTresureBox(int trap_p_id,int drop_p_id,bsPoint point)
	{
		// The trap or box gimmick id is drawn first and always comes back positive through its
		// fallback.
		int trap = this.CreateDropTresureBoxTrapLotery(trap_p_id);
		
		Table.MvTable_BoxDropPatternTable.Param boxdrop = gdTableHolder.Instance.BoxDropPattern.Item(drop_p_id);
		// Stays 0 when the drop lottery has no weight, and then nothing is spawned.
		int drop = 0;

		int[] drop_id = {boxdrop.m_id00, boxdrop.m_id01,boxdrop.m_id02,boxdrop.m_id03,boxdrop.m_id04,boxdrop.m_id05,boxdrop.m_id06,boxdrop.m_id07};
		int[] drop_rate = {boxdrop.m_rate00, boxdrop.m_rate01, boxdrop.m_rate02, boxdrop.m_rate03, boxdrop.m_rate04, boxdrop.m_rate05, boxdrop.m_rate06, boxdrop.m_rate07};
		ElementLottery lotery = new ElementLottery(drop_id,drop_rate);
		Element e = lotery.GetElementFromLottery();
		if(e != null)
		{
			drop = e.id;
        }

		Debug.Log(string.Format("SpawnTresureBox {0}, {1}\n",drop,trap));
		
		//とりあえず、何か生成できたら生成
		if(drop > 0 && trap > 0)
		{
			// The status packs whether the item starts unknown, as decided by CalcDropUnknown for
			// the drop id.
			int status = gdUserDataCommon.Item.MakeStatus(dunUtil.CalcDropUnknown(drop,gdUserDataCommon.Item.TYPE.ITEM),false,false);
			// The drawn trap or box id is the gimmick, with the drop item as Param and its status
			// as Param2.
			SpawnGimmick(trap,dunManager.Instance.SerialGen(),drop,status,-1,dunManager.Instance.MapManager.Simulator.GetGrid(point));
		}
	}
	
	/// <summary>
	/// Spawns a loose mgitem00 item, either on the exact point (is_force) or on a spot that may
	/// share a grid with a party; null when no spot is found.
	/// </summary>
	public GameObject
			CreateDropItem
				(int item_id,
				 int uniq_id,
				 int state,
				 Int64 dbid,
				 gdUserDataCommon.Item.TYPE type,
				 bsPoint point,
				 bool is_force)
	{
		//強制の場合は、場所探さない
		bsPoint grid_point = is_force ? point : this.CreateGimmickForPlacePoint(point,true);

		// (0,0) means the search failed; with is_force, a caller passing (0,0) also gets null.
		if(grid_point.X == 0 && grid_point.Y == 0)
		{
			return null;
		}
		// DrawingId and ElementType are set after Setup, so the item mesh is refreshed afterwards
		// to match the type.
		GameObject go = this.SpawnGimmick(Table.eGimmickTable.mgitem00,dunManager.Instance.SerialGen(),item_id,state,dbid,dunManager.Instance.MapManager.Simulator.GetGrid(grid_point));
		dunOpeObject cmp = go.GetComponent<dunOpeObject>();
		cmp.DrawingId = uniq_id;
		cmp.ElementType = type;
		(cmp as dunOpeObjectItem).UpdateItemMesh();
		return go;
	}

	/**
	* フロアテーブルからのギミック生成
	*/
	public void SpawnTrapFromFloorTable(ref List<GridSimu> list)
	{
		// Places a random number of traps from the floor's gimmick pattern onto grids taken from
		// list.
		Table.MvTable_FloorTable.Param floor = dunManager.Instance.MapManager.FloorParam;
		
		// The pattern has 10 id slots and no rates; every filled slot is weighted equally.
		Table.MvTable_GimmickPatternTable.Param gimmick = gdTableHolder.Instance.GimmickPattern.Item(floor.m_gimmickPtnId);
		//生成数を決定
		int num = UnityEngine.Random.Range(floor.m_gimmickMin,floor.m_gimmickMax);
		
		// Range on ints excludes the maximum, so min 2 and max 5 give 2, 3 or 4 traps, and equal
		// bounds give exactly min.
		int[] gimmick_id = {gimmick.m_id00, gimmick.m_id01,gimmick.m_id02,gimmick.m_id03,gimmick.m_id04,gimmick.m_id05,gimmick.m_id06,gimmick.m_id07,gimmick.m_id08,gimmick.m_id09};
		int[] gimmick_rate = {10,10,10,10,10,10,10,10,10,10};
		//レートを0にしてやる
		for(int i = 0;i < gimmick_rate.GetLength(0);++i)
		{
			// Empty slots get weight 0, so each filled slot has the same chance; with 4 filled
			// slots each has 25 percent.
			if(gimmick_id[i] == 0) {gimmick_rate[i] = 0;}
		}
		//抽選器生成
		ElementLottery lotery = new ElementLottery(gimmick_id,gimmick_rate);
		//指定数分ランダムで生成
		for(int i = 0;i < num;++i)
		{
			// A drawn id is placed only if CanPlaceTrap allows it on this floor; refused draws
			// still use up one of the num attempts.
			Element e = lotery.GetElementFromLottery();
			if(	e != null &&
				e.id > 0 &&
				this.CanPlaceTrap(e.id))
			{
	            // Returns null when no free grid is left; removing null leaves the list as it was.
	            GridSimu grid = this.SpawnGimmick(e.id,dunManager.Instance.SerialGen(),0,0,-1,list);
	            list.Remove(grid);
			}
		}
	}

	/**
	* フロアテーブルからのアイテム生成
	*/
	public void SpawnItemFromFloorTable(ref List<GridSimu> list)
	{
		// Makes m_itemPlaceMax draws from the floor's item pattern, one item per successful draw.
		Table.MvTable_FloorTable.Param floor = dunManager.Instance.MapManager.FloorParam;
		
		Table.MvTable_ItemPlacePatternTable.Param Item = gdTableHolder.Instance.ItemPlacePattern.Item(floor.m_itemPlacePtnId);
		//生成数を決定
		int num = floor.m_itemPlaceMax;
		
		// 8 weighted slots from the item placement pattern.
		int[] item_id = {Item.m_id00, Item.m_id01,Item.m_id02,Item.m_id03,Item.m_id04,Item.m_id05,Item.m_id06,Item.m_id07};
		int[] item_rate = {Item.m_rate00, Item.m_rate01,Item.m_rate02,Item.m_rate03,Item.m_rate04,Item.m_rate05,Item.m_rate06,Item.m_rate07};
		
		//抽選器生成
		ElementLottery lotery = new ElementLottery(item_id,item_rate);
		//指定数分ランダムで生成
		for(int i = 0;i < num;++i)
		{
			Element e = lotery.GetElementFromLottery();
			if(e != null)
			{
				// Each item gets its own status, including whether it starts unknown.
				int status = gdUserDataCommon.Item.MakeStatus(dunUtil.CalcDropUnknown(e.id,gdUserDataCommon.Item.TYPE.ITEM),false,false);
	            // The item is an mgitem00 gimmick with the item id as Param; its type and mesh are
	            // set once it sits on the grid.
	            GridSimu grid = this.SpawnGimmick(Table.eGimmickTable.mgitem00,dunManager.Instance.SerialGen(),e.id,status,-1,list);
				grid.Object.ElementType = gdUserDataCommon.Item.TYPE.ITEM;
				(grid.Object as dunOpeObjectItem).UpdateItemMesh();
	            list.Remove(grid);
			}
		}
	}

	/**
	 * フロアテーブルからのモンスター出現
	 */
	public int SpawnMonsterFromFloorTable(ref List<GridSimu> list,int num,bool play_effect)
	{
		// Tries num draws from the floor's monster pattern with boss parties removed and returns
		// how many parties were placed.
		Table.MvTable_FloorTable.Param floor = dunManager.Instance.MapManager.FloorParam;
		
		Table.MvTable_MonsterPlacePatternTable.Param monster = gdTableHolder.Instance.MonsterPlacePattern.Item(floor.m_monterPtId);
		//生成数を決定
		int spawn_num = num;
		
		int[] monster_id = {monster.m_id00, monster.m_id01,monster.m_id02,monster.m_id03,monster.m_id04,monster.m_id05,monster.m_id06,monster.m_id07};
		int[] monster_rate = {monster.m_rate00, monster.m_rate01,monster.m_rate02,monster.m_rate03,monster.m_rate04,monster.m_rate05,monster.m_rate06,monster.m_rate07};

		//ボスを排除
		for(int i = 0;i < 8;++i)
		{
			// Empty slots and ids with no party row are left as they are.
			if(monster_id[i] == Table.eMonsterPartyTable.NULL) { continue; }
			
			//ボスじゃなかったら抜ける
			Table.MvTable_MonsterPartyTable.Param mnst = gdTableHolder.Instance.MonsterParty.Item(monster_id[i]);
			if(mnst == null) { continue; }
			if(mnst.m_boss != 0)
			{
				// Clearing the id makes ElementLottery skip the slot, so boss parties never come
				// from normal spawning.
				monster_id[i] = Table.eMonsterPartyTable.NULL;
				monster_rate[i] = 0;
			}
		}
		
		//抽選器生成
		ElementLottery lotery = new ElementLottery(monster_id,monster_rate);
		
		// Counts real placements; Update uses it to decide whether to restart the pop timer.
		int spawn_cnt = 0;

		//指定数分ランダムで生成
		for(int i = 0;i < spawn_num;++i)
		{
			Element e = lotery.GetElementFromLottery();
			if(e != null)
			{
				// Picks a free grid from list; null when there is none.
				GridSimu grid = this.SpawnMonster(e.id,dunManager.Instance.SerialGen(),list);
				// The summon effect plays on the placed party only when play_effect is set, as
				// SummonMonster does.
				if(grid != null)
				{
					++spawn_cnt;
					if(play_effect)
					{
						if(grid.Party != null)
						{
							bsEffectFactory.GetProduct(Table.eEffBattleTable.SUMMON_MONSTER,grid.Party.transform,1.0f);
						}
					}
				}
				// The used grid leaves the pool so the next draw in this loop cannot reuse it.
				list.Remove(grid);
			}
		}
		
		// Can be less than num when the lottery is empty or grids run out.
		return spawn_cnt;
	}

	/// <summary>
	/// Spawns one party for every boss entry in the floor's monster pattern, whatever its rate,
	/// each flagged IsBoss.
	/// </summary>
	public void SpawnBossMonsterFromFloorTable(ref List<GridSimu> list,bool play_effect)
	{
		Table.MvTable_FloorTable.Param floor = dunManager.Instance.MapManager.FloorParam;
		
		Debug.Log(floor.m_monterPtId);
		
		// Same pattern as SpawnMonsterFromFloorTable, read for the opposite selection.
		Table.MvTable_MonsterPlacePatternTable.Param monster = gdTableHolder.Instance.MonsterPlacePattern.Item(floor.m_monterPtId);
		
		int[] monster_id = {monster.m_id00, monster.m_id01,monster.m_id02,monster.m_id03,monster.m_id04,monster.m_id05,monster.m_id06,monster.m_id07};
		int[] monster_rate = {monster.m_rate00, monster.m_rate01,monster.m_rate02,monster.m_rate03,monster.m_rate04,monster.m_rate05,monster.m_rate06,monster.m_rate07};

		//ボスを配置
		for(int i = 0;i < 8;++i)
		{
			if(monster_id[i] == Table.eMonsterPartyTable.NULL) { continue; }
			
			//ボスじゃなかったら抜ける
			Table.MvTable_MonsterPartyTable.Param mnst = gdTableHolder.Instance.MonsterParty.Item(monster_id[i]);
			if(mnst == null) { continue; }
			Debug.Log(string.Format("Id = {0}, Boss = {1}",monster_id[i],mnst.m_boss));
			// Non-boss entries are skipped here; they belong to SpawnMonsterFromFloorTable.
			if(mnst.m_boss == 0) { continue; }
			
			// Each boss takes a random free grid from list, which is then removed from the pool.
			GridSimu grid = this.SpawnMonster(monster_id[i],dunManager.Instance.SerialGen(),list);
			if(grid != null)
			{
				Debug.Log("ボス１体生成失敗");
				grid.Party.IsBoss = true;
                list.Remove(grid);
			}
		}
	}

	////幻図面からと概念図面からアイテム生成
    private void SpawnItemFromDrawing(ref List<GridSimu> list)
    {
		// The player's drawing list; with no list there is nothing to place.
		gdUserDataDungeon.Drawing D = gdUserData.Instance.Dungeon.DrawingInfo;
		if(D.m_list == null) { return; }
		
		int current_floor = gdUserData.Instance.Dungeon.Floor.m_floorNum;
		foreach(var el in D.m_list)
		{
			// Only entries recorded for the current floor are placed on this floor.
			if(el.m_floor != current_floor) { continue; }
			
			Table.MvTable_DungeonDrawingTable.Param drawing = gdTableHolder.Instance.DungeonDrawing.Item(el.m_rewardId);
			// Only PLACE drawings are put on the map; other ways of obtaining them are skipped.
			if(drawing.m_obtainType != Table.eDungeonDrawingTable_ObtainType.PLACE)
			{
				continue;
			}
			
			SpawnItemFromDrawingUnit(ref list,el);
		}
	}

	/**
	 * 図面アイテムをスポーン
	 */	
	public void SpawnItemFromDrawingUnit(ref List<GridSimu> list,gdUserDataDungeon.Drawing.Element el)
	{
		// The first positive field wins, in this order: figure, figure lot, weapon/shield/equip
		// lot, item, dice.
		Table.MvTable_DungeonDrawingTable.Param drawing = gdTableHolder.Instance.DungeonDrawing.Item(el.m_rewardId);
		dunOpeObject obj = null;

		//フィギュアの図面入手								
		if(drawing.m_figureId > 0)
		{
			//フィギュアを取得し、レアリティ取得
			Table.MvTable_FigureTable.Param Figure = gdTableHolder.Instance.Figure.Item(drawing.m_figureId);
			//フィギュアのレアリティで棺の色
			int id = Table.eItemTable.Coffin;
			// Rarity R and above gives the rare coffin item id; below R gives the plain coffin.
			if(Figure.m_rarity >= Table.eRarityTable.R)
			{
				id = Table.eItemTable.CoffinRare;
			}
			// The coffin goes inside a box or trap drawn from the drawing's trap pattern.
			obj = this.CreateCoffin(ref list,id,drawing.m_trapPtnId);
		}//フィギュア抽選図面入手
		else if(drawing.m_figureLotId > 0)
		{
			//フィギュアロットを取得し、レアリティ取得
			Table.MvTable_FigureLotTable.Param FigureLot = gdTableHolder.Instance.FigureLot.Item(drawing.m_figureLotId);
			//フィギュアのレアリティで棺の色
			int id = Table.eItemTable.Coffin;
			if(FigureLot.m_rarity >= Table.eRarityTable.R)
			{
				id = Table.eItemTable.CoffinRare;
			}
			obj = this.CreateCoffin(ref list,id,drawing.m_trapPtnId);
		}								//装備図面入手
		else if(drawing.m_weaponId > 0 || drawing.m_shieldId > 0 || drawing.m_equipLotId > 0)
		{
			// Equipment is looked up by the drawing entry's equip dbid rather than by the
			// drawing's own ids.
			obj = this.CreateEquip(ref list,el.m_equipdbid,drawing.m_trapPtnId);
		}								//概念図面入手
		else if(drawing.m_itemId > 0)
		{
			// Drawing items go in a box with the item id as content.
			obj = this.CreateDrawingTresureBoxForItemId(drawing.m_itemId,drawing.m_trapPtnId,ref list);
		}								//ロット図面入手
		else if(drawing.m_diceId > 0)
		{
			// Dice drawings are turned into an item id first and then boxed like item drawings.
			obj = this.CreateDrawingTresureBoxForDiceId(drawing.m_diceId,drawing.m_trapPtnId,ref list);
		}
		//生成した場合は処理を入れる
		if(obj)
		{
			// Unity's bool test on obj is false when no object was made; then the drawing is not
			// marked and keeps its state.
			obj.DrawingId = el.m_rewardId;
			el.m_isObtaing = true;
		}
	}

	/**
	 * 図面から棺の生成
	 */
	private dunOpeObject CreateCoffin(ref List<GridSimu> list,int item_id,int trap_p_id)
	{
		//宝箱のトラップ抽選
		int box = this.CreateDropTresureBoxTrapLotery(trap_p_id);
		
		//グリッドを確保
		GridSimu grid = list[UnityEngine.Random.Range(0,list.Count)];
		// The grid is removed from the pool before spawning; list must not be empty, since the
		// index comes straight from Range over its count.
		list.Remove(grid);
		
		// The drawn box or trap id is the gimmick and the coffin item id its Param.
		return SpawnGimmick(box,dunManager.Instance.SerialGen(),item_id,0,-1,grid).GetComponent<dunOpeObject>();
	}

	/**
	 * 図面から装備の生成
	 */
	private dunOpeObject CreateEquip(ref List<GridSimu> list,Int64 dbid,int trap_p_id)
	{
		//宝箱のトラップ抽選
		int box = this.CreateDropTresureBoxTrapLotery(trap_p_id);
		
		//グリッドを確保
		GridSimu grid = list[UnityEngine.Random.Range(0,list.Count)];
		// The grid leaves the pool even when the equip lookup below fails.
		list.Remove(grid);
		
		// Matches the stored equipment by dbid.
		gdUserDataDungeon.Drawing.Equip EquipInfo = gdUserData.Instance.Dungeon.DrawingInfo.m_equip.Find(e=>e.m_equipdbid == dbid);
		
		// Logs and returns null, which leaves the drawing unmarked.
		if(EquipInfo == null)
		{
			Debug.LogError("not found drawing equip dbid : " + dbid);
			return null;
		}
		
		//装備種別から、装備の種別取得
		MasterConstTbResultProtocol.MASTER_ConstTable constTable = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable() ;
		// MAX stays when the stored type matches none of the three equip types in the constant
		// table.
		gdUserDataCommon.Item.TYPE EType = gdUserDataCommon.Item.TYPE.MAX;
		
		// The equip type codes come from the server constant table, so they are compared at
		// runtime rather than as constants.
		if(EquipInfo.m_type == constTable.EQUIP_TYPE_WEAPON)
		{
			EType = gdUserDataCommon.Item.TYPE.WEAPON;
		}
		else
		if(EquipInfo.m_type == constTable.EQUIP_TYPE_SHIELD)
		{
			EType = gdUserDataCommon.Item.TYPE.SHIELD;
		}
		else
		if(EquipInfo.m_type == constTable.EQUIP_TYPE_ARMOR)
		{
			EType = gdUserDataCommon.Item.TYPE.ARMOR;
		}
		
		// The status's unknown flag is computed against the mapped equip type.
		int status = gdUserDataCommon.Item.MakeStatus(dunUtil.CalcDropUnknown(EquipInfo.m_id,EType),false,false);
		// The equipment's dbid travels as DbId so the placed item refers to that exact piece.
		dunOpeObject ret = SpawnGimmick(box,dunManager.Instance.SerialGen(),EquipInfo.m_id,status,EquipInfo.m_equipdbid,grid).GetComponent<dunOpeObject>();
		// ElementType is set and Setup runs again only for a known equip type.
		if(EType != gdUserDataCommon.Item.TYPE.MAX)
		{
			ret.ElementType = EType;
			ret.Setup();
		}
		return ret;
	}

	/**
	 * 図面から概念図面等の生成
	 */
	private dunOpeObject CreateDrawingTresureBoxForItemId(int id,int trap_p_id,ref List<GridSimu> list)
	{
		//宝箱のトラップ抽選
		int box = this.CreateDropTresureBoxTrapLotery(trap_p_id);
		
		//グリッドを確保
		GridSimu grid = list[UnityEngine.Random.Range(0,list.Count)];
		// The grid is taken out of the pool before spawning; list must hold at least one grid.
		list.Remove(grid);
		
		// Treated as an ITEM when working out whether it starts unknown.
		int status = gdUserDataCommon.Item.MakeStatus(dunUtil.CalcDropUnknown(id,gdUserDataCommon.Item.TYPE.ITEM),false,false);
		
		
		// The box or trap id is the gimmick and id its Param, with no dbid.
		dunOpeObject cmp = this.SpawnGimmick(box,dunManager.Instance.SerialGen(),id,status,-1,grid).GetComponent<dunOpeObject>();
		return cmp;
	}

	/**
	 * 図面からロット図面等の生成
	 */
	private dunOpeObject CreateDrawingTresureBoxForDiceId(int id,int trap_p_id,ref List<GridSimu> list)
	{
		//テーブルから獲得できるアイテム
		int drop = -1;
		
		//スタミナ募集の図面
		if(id == Table.eDiceTable.RECRUITING_NORMAL_AUXILIARY)
		{
			// Each recruiting dice id maps to the matching item id; an id that matches none leaves
			// drop at -1.
			drop = Table.eItemTable.RECRUITING_NORMAL_AUXILIARY;
		}

		//通常募集の図面
		if(id == Table.eDiceTable.RECRUITING_NORMAL)
		{
			// Normal recruiting dice id maps to the normal recruiting item.
			drop = Table.eItemTable.RECRUITING_NORMAL;
		}

		//上質募集の図面
		if(id == Table.eDiceTable.RECRUITING_GOOD)
		{
			// Good-quality recruiting dice id maps to its item.
			drop = Table.eItemTable.RECRUITING_GOOD;
		}

		//上質１１連募集の図面
		if(id == Table.eDiceTable.RECRUITING_GOOD11)
		{
			//出ないので、その他のアイテムにしておく
			drop = Table.eItemTable.RECRUITING_DUMMY00;
		}
		
		// Boxing is left to the item-id path, so the dice drawing gets the same trap draw and
		// status handling.
		dunOpeObject cmp = this.CreateDrawingTresureBoxForItemId(drop,trap_p_id,ref list).GetComponent<dunOpeObject>();
		return cmp;
	}

	//////モンスタープレートが置かれた場所に扉生成
    private void CreateDoorMark(List<GridSimu> list,dunMapGenerator gen)
    {
        // Places a mark door on the single exit of the down-stairs room and scatters m_markCount
        // mark switches in other rooms, all joined in one mark group.
        dunMapSimulator sim = dunManager.Instance.MapManager.Simulator;

        // index is the down-stairs room's index; switches must avoid that room.
        int index = -1;
        dunOpeObjectGroup group = null;
        
        //種数が無かったら無視
        if(gen.m_plDoorMark.m_markCount == 0) { return; }
        //下り階段のグリッドの部屋を取得
        bsPoint point = sim.GetGrid(gen.StairsDownPos).Grid.GetPoint();
        // The room holding the down-stairs grid.
        IRoom room = sim.GetGrid(point).Grid.GetRoom();
        //周囲１件で、１にしてやる
        if(room.GetAroundPass().Count != 1) {return;}
        // Past the exit check below, the room has exactly one surrounding pass grid, which
        // receives the door.
        index = room.GetIndex();
        // The door grid is that single pass next to the room.
        GridSimu wall = sim.GetGrid(room.GetAroundPass()[0].GetPoint());

        // The door is mgidoorm00 and becomes the parent of a new mark group.
        GameObject gate = SpawnGimmick(Table.eGimmickTable.mgidoorm00,dunManager.Instance.SerialGen(),0,0,-1,wall);
        
        //部屋マーク開閉にだけ、ポインタをはる
        dunOpeObjectGate cmp = gate.GetComponent<dunOpeObjectGate>();
        //ドア開閉のスイッチグループ
        group = new dunOpeObjectGroupMark();
        // Door and group point at each other, and each switch below is linked both ways too.
        group.Parent = cmp;
        cmp.Group = group;
        
        // Removed so the switch loop cannot pick the door's grid.
        list.Remove(wall);

        //重なり異世で、部屋が見つかっていたら
        if(index != -1)
        {
            //部屋の被ってないリストを抽出
            List<GridSimu> no_same_room = new List<GridSimu>();
            // Keeps only pool grids whose room index differs from the stairs room; every pool grid
            // must have a room here.
            foreach(var rm in list)
            {
                IRoom aa = rm.Grid.GetRoom();
                // Grids in the stairs room are left out.
                if(aa.GetIndex() != index)
                {
                    no_same_room.Add(rm);
                }
            }

            //設置
            for(int i = 0;i < gen.m_plDoorMark.m_markCount;++i)
            {
                //ランダムで選定（これはだめかもしれん・・・）
                GridSimu random = no_same_room[UnityEngine.Random.Range(0,no_same_room.Count)];

                //部屋マーク開閉のポインタ配置
                GameObject place_mark = SpawnGimmick(Table.eGimmickTable.gi_switchm00,dunManager.Instance.SerialGen(),0,0,-1,random);
                // Each switch is gi_switchm00 on a random grid outside the stairs room;
                // no_same_room must hold at least m_markCount grids.
                dunOpeObjectSwitch cmp_child = place_mark.GetComponent<dunOpeObjectSwitch>();
                // The switch joins the door's group as a child.
                group.AddChild(cmp_child);
                // Removed from both lists so two switches never share a grid and later steps do
                // not reuse it.
                no_same_room.Remove(random);
                list.Remove(random);
                cmp_child.Group = group;
            }
        }

    }
    /// <summary>
    /// Pool-based spawn: picks the grid itself and returns it, or null without creating anything.
    /// </summary>
    private GridSimu SpawnMonster(int id,int serial,List<GridSimu> list)
    {
        // Picks a free room grid from list; null when none qualifies.
        GridSimu grid = dunManager.Instance.MapManager.Simulator.RandomRoomFreeGrid(list);
        
        // No grid, no party and no count change.
        if(grid == null)
        {
            return null;
        }
        // The factory builds the party from its serial and party id.
        GameObject go = dunOpePartyFactory.GetProduct(serial,id);
        // Monster parties live under the Character transform.
        go.transform.parent = dunManager.Instance.Character.transform;
        go.GetComponent<dunOpePartyMonster>().Point = grid.Grid.GetPoint();
        // Point and grid registration both matter: later searches check grid.Party to find
        // occupied grids.
        grid.SetParty(go.GetComponent<dunOpePartyMonster>());

		// Counted toward MonsterSpawnCount and so toward the pop cap.
		this.MonsterSpawnCount++;
		
        // Returns the grid, not the object, so callers can remove it from their pool.
        return grid;
    }

    /// <summary>
    /// Pool-based spawn for gimmicks; returns the used grid or null without creating anything.
    /// </summary>
    private GridSimu SpawnGimmick(int id,int serial,int param,int param2,Int64 dbid,List<GridSimu> list)
    {
        // Picks a free room grid from list.
        GridSimu grid = dunManager.Instance.MapManager.Simulator.RandomRoomFreeGrid(list);

        if(grid == null)
        {
            return null;
        }

        // The factory builds the gimmick object from its serial and gimmick id.
        GameObject go = dunOpeObjectFactory.GetProduct(serial,id);
        go.transform.parent = dunManager.Instance.Gimmick.transform;
        dunOpeObject cmp = go.GetComponent<dunOpeObject>();
        cmp.Point = grid.Grid.GetPoint();
        // Registering the object on the grid is what makes later Object == null checks skip this
        // grid.
        grid.SetObject(cmp);
        cmp.Param = param;
        cmp.Param2 = param2;
        cmp.DbId = dbid;
        cmp.Setup();
        // Every gimmick starts hidden.
        cmp.SetVisible(false);
        // Callers remove this grid from their pool themselves.
        return grid;
    }

    /**
    * モンスター生成
    */
    private GameObject SpawnMonster(int id,int serial,GridSimu grid)
    {
        // Direct spawn on a given grid with no free-grid check; the caller chooses the grid.
        GameObject go = dunOpePartyFactory.GetProduct(serial,id);
        go.transform.parent = dunManager.Instance.Character.transform;
        go.GetComponent<dunOpePartyMonster>().Point = grid.Grid.GetPoint();
        // The party is recorded on the grid so later placement searches treat it as taken.
        grid.SetParty(go.GetComponent<dunOpePartyMonster>());

		// Counted toward the pop cap like pooled spawns.
		this.MonsterSpawnCount++;
		
        return go;
    }

    /**
    * ギミック生成
    */
    private GameObject SpawnGimmick(int id,int serial,int param,int param2,Int64 dbid,GridSimu grid)
    {
        // Direct spawn on a given grid; param, param2 and dbid are set before Setup so the object
        // can read them there.
        GameObject go = dunOpeObjectFactory.GetProduct(serial,id);
        go.transform.parent = dunManager.Instance.Gimmick.transform;
        dunOpeObject cmp = go.GetComponent<dunOpeObject>();
		// A missing component or grid is logged, and the method then carries on.
		if(cmp == null)
		{
			Debug.LogError("p == null");
		}
		if(grid == null)
		{
			Debug.LogError("grid == null");
		}
        // The object's point is set and the object registered on the grid before Setup.
        cmp.Point = grid.Grid.GetPoint();
        grid.SetObject(cmp);
        cmp.Param = param;
        cmp.Param2 = param2;
        cmp.DbId = dbid;
        cmp.Setup();
        // Hidden on creation, as with pooled spawns.
        cmp.SetVisible(false);
        return go;
    }

    /**
    * 周囲にモンスターを召喚
    */
    public void SummonMonster(bsPoint point,int count)
    {
        // Grids around point that satisfy the party condition form the pool for the summon.
        List<GridSimu> list = new List<GridSimu>();
        //周囲のグリッドを探して
        dunManager.Instance.MapManager.Simulator.GetPeripheral(ref list,point,new GridCondition(dunMapSimulator.GridConditionOnGridParty));
        
        Table.MvTable_FloorTable.Param floor = dunManager.Instance.MapManager.FloorParam;
        
		//モンスターを生成
        SpawnMonsterFromFloorTable(ref list,Mathf.Clamp(SpawnMonsterPermitCount(),0,count),true);
    }
	
	//////////////////////////////////////////////////モンスターポップ数管理
	
	//モンスターポップ出来る？
	private bool IsSpawnMonsterPermit()
	{
		// True while at least one more pop is permitted.
		return SpawnMonsterPermitCount() > 0;
	}
	
    //モンスターポップ出来る数を算出
	private int SpawnMonsterPermitCount()
	{
		//指定数
		Table.MvTable_FloorTable.Param floor = dunManager.Instance.MapManager.FloorParam;
		
		// Example: m_monsterMax 6 with 4 live monster parties gives mon 2; with m_monsterPopMax 10
		// and 9 already spawned, pop is 1 and the result is 1. With m_monsterPopMax -1 there is no
		// lifetime cap and the result is mon clamped to 0..m_monsterMax.
		if(floor != null)
		{
			//モンスターパーティの敵を数える
			IEnumerable<dunOpeParty> Monster = dunManager.Instance.Holder.m_party.Where(e=> e is dunOpePartyMonster);
			
			//指定されたモンスター数から、すでに配置されてるモンスターを引く
			int mon = floor.m_monsterMax - Monster.Count();
			
			//最大出現数が設定されていたら
			if(floor.m_monsterPopMax != -1)
			{
				//最大出現数をから、すでに出現した数を減らし、0以下に行かないようにする
				int pop = Mathf.Clamp(floor.m_monsterPopMax - this.MonsterSpawnCount ,0 ,floor.m_monsterPopMax);
				
				//指定してあるモンスター数、配置済みの敵を引いた残りのモンスターと
				//最大出現数が設定されている場合の残り出現数の小さい方を返す
				if(pop < mon)
				{
					// The lifetime cap is the tighter limit.
					return pop;
				}
			}
			
			//最大出現数が設定されてなかったら、配置や指定数などで決まったポップ数を返す
			return Mathf.Clamp(mon,0,floor.m_monsterMax);
		}
		// No floor parameter means no spawning.
		return 0;
	}

	//ボスフロアかどうか

	private bool IsBossFloor(Table.MvTable_DungeonTable.Param param,int floor)
	{
		// A boss floor needs a positive m_floorBoss and the floor number equal to m_floorEnd -
		// m_floorStart + 1; start 1 and end 5 give floor 5.
		if(param.m_floorBoss <= 0) { return false; }
		if(param.m_floorEnd - param.m_floorStart + 1== floor) { return true; }
		return false;
	}

	//鍵を配置する階層か
	private bool IsKeyPlaceFloor()
	{
		// 鍵を配置可能な迷宮であるか
		var param = dunManager.Instance.MapManager.DungeonCoopParam;
		// Keys appear only in coop dungeons.
		if(param == null)
		{
			return false;
		}
		// 現在の階層に鍵が配置可能か
		int floor = gdUserData.Instance.Dungeon.Floor.m_floorNum;
		// m_unlockFlag holds one bit per floor: on floor 3 the mask is 8, so bit 3 must be set.
		if((param.m_unlockFlag & (1 << floor)) != (1 << floor))
		{
			return false;
		}
		// 鍵を持っていないか
		// プレイヤーの情報取得
		var me = gdUserData.Instance.Coop.CoopInfo.user.Find(e=> e.recId == gdUserData.Instance.Dungeon.CoopRecId);
		// The player's coop entry is the one whose recId matches the dungeon's CoopRecId.
		if(me == null)
		{
			Debug.LogError("coop_user not found");
			return false;
		}
		// ない場合はnull
		if(me.unlock == null)
		{
			// With no unlock record yet, the key is still needed.
			return true;
		}
		// 既に鍵を持っているか確認
		if(me.unlock.Find(e => e.floor == floor) != null)
		{
			// An unlock entry for this floor means the key was already obtained.
			return false;
		}
		Debug.Log("まだ階段が解放されていない");
		return true;
	}

	// 現在のボスのHP等を取得
	private int GetBossMaxHp()
	{
		// Zero when the dungeon is not coop.
		var param = dunManager.Instance.MapManager.DungeonCoopParam;
		if( param == null)
		{
			return 0;
		}
		// The table max HP, used as MaxHP for every boss member.
		return param.m_bossPtHP;
	}
	
	// 現在のボスのHPを取得
	private int GetBossHp()
	{
		var param = dunManager.Instance.MapManager.DungeonCoopParam;
		if(param == null)
		{
			return 0;
		}
		// Off the boss floor, HP is reported as full.
		if(this.IsBossFloor(dunManager.Instance.MapManager.DungeonParam,gdUserData.Instance.Dungeon.Floor.m_floorNum) == false)
		{
			return param.m_bossPtHP;
		}
		// 現在のダンジョン情報
		var me = gdUserData.Instance.Coop.CoopInfo.user.Find(e=> e.recId == gdUserData.Instance.Dungeon.CoopRecId);
		// Without this player's coop entry or damage records, the boss starts at full HP.
		if(me == null)
		{
			return param.m_bossPtHP;
		}
		if(me.damage == null)
		{
			return param.m_bossPtHP;
		}
		// Subtracts each recorded damage and clamps every step to 0..max: max 1000 with damages
		// 300 and 800 gives 700, then 0.
		int hp = param.m_bossPtHP;
		foreach( var e in me.damage)
		{
			hp = Mathf.Clamp(hp - e.damage,0,param.m_bossPtHP);
		}
		return hp;
	}

	// idで指定したトラップを配置可能かどうか
	private bool CanPlaceTrap(int id)
	{
		// An id with no gimmick row is never placed.
		Table.MvTable_GimmickTable.Param param = gdTableHolder.Instance.Gimmick.Item(id);
		if(param == null)
		{
			return false;
		}
		
		// The limit applies in coop dungeons and on the floor numbered m_floorEnd - m_floorStart;
		// start 1 and end 5 give floor 4.
		bool db_limit = false;
		if(dunManager.Instance.MapManager.DungeonCoopParam != null)
		{
			db_limit = true;
		}
		Table.MvTable_DungeonTable.Param dungeon = dunManager.Instance.MapManager.DungeonParam;
		int floor = gdUserData.Instance.Dungeon.Floor.m_floorNum;
		if(dungeon.m_floorEnd - dungeon.m_floorStart == floor)
		{
			db_limit = true;
		}
		// Without the limit any known trap may be placed.
		if(db_limit == false)
		{
			return true;
		}
		// テレポーター罠か
		if( id == Table.eGimmickTable.trap_teleporter)
		{
			// Teleporter traps are refused where the limit applies.
			return false;
		}
		// 落とし穴か
		if( id == Table.eGimmickTable.trap_chute)
		{
			// Chute traps are refused as well.
			return false;
		}
		return true;
	}

	// モンスターが全滅したか
	public bool IsEnemyAllDefeat()
	{
		// モンスターがバトルしているのなら否
 		var mon = dunManager.Instance.Holder.m_party.Find(e => e is dunOpePartyMonster);
		// Any live monster party means not all enemies are defeated.
		if(mon != null)
		{
			return false;
		}
		// まだポップするのなら否
		return IsSpawnMonsterPermit() == false;
	}

	// バトル対象の敵ボス全て倒したかどうか
	public bool IsBossAllDefeat()
	{
		// True when no live monster party has IsBoss set; ordinary monsters may remain.
		var mons = dunManager.Instance.Holder.m_party.FindAll(e=> e is dunOpePartyMonster);
		
		var not_boss = mons.Find(e=> (e.IsBoss == true));
		return (not_boss == null);
	}

	/// <summary>
	/// Takes a random amount below half the wallet from the player and stores it on the party.
	/// </summary>
	public int StoleMoney(dunOpePartyMonster party)
	{
		// Range excludes the maximum, so a wallet of 101 gives 0..49; wallets of 0 or 1 give
		// Range(0,0), which returns 0.
		int ret = UnityEngine.Random.Range(0,gdUserData.Instance.Common.GoldWallet / 2);
		// A 0 result leaves IsStole false.
		party.IsStole = ret > 0;
		party.StealMoney = ret;
		
		// Gold leaves the wallet at once; the party keeps the amount in StealMoney.
		gdUserData.Instance.Common.GoldWallet -= ret;
		
		return ret;
	}

	/// <summary>
	/// Steals one random unimportant ITEM from the carry list and returns its item id, or 0 when
	/// nothing is taken; ret_type is written only on success.
	/// </summary>
	public int StoleItem(dunOpeParty party, ref gdUserDataCommon.Item.TYPE ret_type)
	{
		//空きが無かったら盗まれない
		if(this.CanStolenItem() == false)
		{
			return 0;
		}
		
		//盗めるスロットを装備を除いている可能性もあるので、スロットでチェック
		int slot = this.GetStolenItemSlot();
		//適切なアイテムが無かったら-1
		if(slot == -1)
		{
			return 0;
		}
		// slot indexes m_carry directly, as GetStolenItemSlot counts every carry entry.
		gdUserDataCommon.Item.Element item = gdUserData.Instance.Common.ItemInfo.m_carry[slot];

		Int64 uniqid	= item.m_dbId;
		gdUserDataCommon.Item.TYPE type = item.m_type;
		int itemid = item.m_itemId;
		int unid	= item.m_uniqId;
		int state = item.m_status;
		
		// The item is recorded in Steal before it leaves the carry list, so a refused record
		// leaves the carry untouched.
		if(this.StoleItem(party,itemid,unid,state,uniqid,type) == false)
		{
			return 0;
		}
		
		// Removal happens after the record succeeds.
		bsSingleton<gdUserData>.Instance.Common.ItemInfo.RemoveCarryLocal(slot);
		// ret_type tells the caller the stolen item's type.
		ret_type = type;
		return itemid;
	}

	/// <summary>
	/// Records an item as held by party and marks it as a thief; false once Steal already holds
	/// STEAL_ITEM_MAX entries.
	/// </summary>
	public bool StoleItem(dunOpeParty party,int item_id ,int uniq_id, int state, Int64 dbid ,gdUserDataCommon.Item.TYPE type)
	{
		//空きが無かったら盗まれない
		if(this.CanStolenItem() == false)
		{
			return false;
		}

		// The party's serial ties the entry to it for StealRemove.
		StealItem add = new StealItem();
		add.serial = party.Serial;
		add.itemId = item_id;
		add.uniqId = uniq_id;
		add.state = state;
		add.dbid = dbid;
		add.type = type;
		this.Steal.Add(add);
		
		// Set on every successful record, whatever the item.
		party.IsStole = true;
		
		return true;
	}

	/// <summary>
	/// True while Steal holds fewer than STEAL_ITEM_MAX entries.
	/// </summary>
	public bool CanStolenItem()
	{
		//既に3個盗まれていたら盗まれない
		if(this.Steal.Count >= STEAL_ITEM_MAX)
		{
			// With 3 entries already held, the limit is reached.
			return false;
		}
		return true;
	}

	/// <summary>
	/// Returns a random carry index holding a stealable item, or -1 when none qualifies.
	/// </summary>
	public int GetStolenItemSlot()
	{
		List<int> stole =  new List<int>();
		//盗むものを抽選する
		int n = 0;
		// n follows every carry entry, including skipped ones, so collected values are real
		// m_carry indices.
		foreach(var item in gdUserData.Instance.Common.ItemInfo.m_carry)
		{
			gdUserDataCommon.Item.TYPE type = item.m_type;
			Table.MvTable_ItemTable.Param item_tbl;
			switch(type)
			{
			case gdUserDataCommon.Item.TYPE.ITEM:
				// Only ITEM entries are read; other types fall through the switch and are never
				// candidates.
				item_tbl  =bsSingleton<gdTableHolder>.Instance.Item.Item(item.m_itemId);
				if(item_tbl.m_isImportant == 0)
				{
					stole.Add(n);
				}
				break;
			}
			// Advanced for every entry so indices stay aligned.
			++n;
		}
		
		// No unimportant items in the carry list.
		if(stole.Count == 0)
		{
			return -1;
			
		}
		
		// Each candidate slot is equally likely.
		int ret_number = UnityEngine.Random.Range(0,stole.Count);
		
		return stole[ret_number];
	}

	/// <summary>
	/// Drops every steal record belonging to the given party's serial.
	/// </summary>
	public void StealRemove(dunOpeParty party)
	{
		// Matches on Serial, so all of that party's entries go at once.
		this.Steal.RemoveAll(e=> e.serial == party.Serial);
	}
	
	
	/// <summary>
	/// One door (parent) and the switches (children) that belong to it, gathered while gimmicks are
	/// created.
	/// </summary>
	private class DoorSwitch
	{
		//親
		public dunOpeObject m_parent;
		//子達
		public List<dunOpeObject> m_children;
		
		/// <summary>
		/// num pre-fills null slots so children can be set by index; 0 gives an empty list that
		/// grows with Add.
		/// </summary>
		public DoorSwitch(int num = 0)
		{
			m_parent = null;
			m_children = new List<dunOpeObject>();
			for(int i = 0;i < num;++i)
			{
				// Null slots stay null until a numbered switch fills them, and grouping skips
				// them.
				m_children.Add(null);
			}
		}
	}
	
	/// <summary>
	/// Rebuilt in FloorStart; the numbered holder has five slots for switches n00 to n04.
	/// </summary>
	DoorSwitch DS_Mark = new DoorSwitch(0);
	DoorSwitch DS_ColorR = new DoorSwitch(0);
	DoorSwitch DS_ColorG = new DoorSwitch(0);
	DoorSwitch DS_ColorB = new DoorSwitch(0);
	DoorSwitch DS_Num = new DoorSwitch(5);
	
	//生成時に呼ばれる
    public void RegistDoorSwitchPair(GameObject go,int gimmick_id)
    {
		// Sorts a new gimmick into the matching holder by id; an id matching no door or switch
		// changes nothing.
		dunOpeObject d = go.GetComponent<dunOpeObject>();
		//親かどうか調べる
		if(gimmick_id == Table.eGimmickTable.mgidoorc00)
			DS_ColorR.m_parent = d;
		else
		if(gimmick_id == Table.eGimmickTable.mgidoorc01)
			DS_ColorG.m_parent = d;
		else
		if(gimmick_id == Table.eGimmickTable.mgidoorc02)
			DS_ColorB.m_parent = d;
		else
		if(gimmick_id == Table.eGimmickTable.mgidoorm00)
			DS_Mark.m_parent = d;
		else
		if(gimmick_id == Table.eGimmickTable.mgidoorn00)
			DS_Num.m_parent = d;
		
		//子かどうか
		if(gimmick_id == Table.eGimmickTable.gi_switchc00)
			DS_ColorR.m_children.Add(d);
		else
		if(gimmick_id == Table.eGimmickTable.gi_switchc01)
			DS_ColorG.m_children.Add(d);
		else
		if(gimmick_id == Table.eGimmickTable.gi_switchc02)
			DS_ColorB.m_children.Add(d);
		else
		if(gimmick_id == Table.eGimmickTable.gi_switchm00)
			DS_Mark.m_children.Add(d);
		else
		if(gimmick_id == Table.eGimmickTable.gi_switchn00)
			DS_Num.m_children[0] = d;
		else
		if(gimmick_id == Table.eGimmickTable.gi_switchn01)
			DS_Num.m_children[1] = d;
		else
		if(gimmick_id == Table.eGimmickTable.gi_switchn02)
			DS_Num.m_children[2] = d;
		else
		if(gimmick_id == Table.eGimmickTable.gi_switchn03)
			DS_Num.m_children[3] = d;
		else
		if(gimmick_id == Table.eGimmickTable.gi_switchn04)
			DS_Num.m_children[4] = d;
	}
	
	//ギミックの生成が終わってから実行
    public void AssociationDoorSwitchPair()
    {
		// Must run after every gimmick is registered; colour and mark holders use mark groups.
		this.AssociationDoorSwitchPair<dunOpeObjectGroupMark>(DS_ColorR);
		this.AssociationDoorSwitchPair<dunOpeObjectGroupMark>(DS_ColorG);
		this.AssociationDoorSwitchPair<dunOpeObjectGroupMark>(DS_ColorB);
		this.AssociationDoorSwitchPair<dunOpeObjectGroupMark>(DS_Mark);
		// The numbered holder uses a number group; its five slots mean the count check never stops
		// it, and empty slots are skipped.
		this.AssociationDoorSwitchPair<dunOpeObjectGroupNum>(DS_Num);
	}
	
	/// <summary>
	/// Builds a group of type T, makes the holder's door its parent and links every non-null child
	/// both ways; a holder without a door or children is skipped.
	/// </summary>
	private void AssociationDoorSwitchPair<T>(DoorSwitch ds)
		where T : dunOpeObjectGroup , new()
	{
		//親がnullだったら終わる
		if(ds.m_parent == null) { return;}
		//子供がなかったら終わる
		if(ds.m_children.Count <= 0) { return;}
		
		//色のスイッチグループを作って親子を設定していく
		T group = new T();
		group.Parent = ds.m_parent;
		ds.m_parent.Group = group;
		
		//子達リスト
		foreach(var child in ds.m_children)
		{
			// Empty numbered slots are skipped.
			if(child == null){continue;}
			
			// Child and group point at each other, as the door and group do.
			group.AddChild(child);
			child.Group = group;
		}
	}
	
	/**
	* ダンジョン目標によるスポーン制御.
	* @return: 目標関係の処理が発生したかどうか.
	*/
	public bool UpdateDungeonObjectiveSpawn()
	{
		// Unlocks the stairs gate on the last floor once the dungeon objective is met; returns
		// true only on the turn it unlocks.
		var param = dunManager.Instance.MapManager.DungeonParam;
		// ボス・ラスボスフロアの場合
		bool is_lastboss_floor = ((dunUtil.GetDungeonFloorMax(param) - 1) == gdUserData.Instance.Dungeon.Floor.m_floorNum);

		// 階段を探す
		var obj = dunManager.Instance.Holder.m_object.Find(e=> e.GimmickID == Table.eGimmickTable.mgistairs00);
		// The first object with the stairs gimmick id; without its gate component no unlock is
		// possible.
		var gate = (obj == null) ? null : obj.gameObject.GetComponent<dunOpeObjectGate>();
		// 階段のゲートを探す

		// 敵全滅による解錠が必要なフロアである && ラスボスフロア && ゲートタイプである
		// && ゲートが開いていない && 敵がいなくなった場合
		if( param.m_objective == Table.eDungeonObjectiveTable.ENEMY_DESTROY &&
			is_lastboss_floor == true &&
			gate != null && gate.Rock == true && 
			bsSingleton<dunManager>.Instance.Spawn.IsEnemyAllDefeat() == true)
		{
			// 階段のゲートを解錠
			gate.Rock = false;
			// ENEMY_DESTROY needs no live monster party and no pops left.
			return true;
		}
		// 撃破扉生成 
		// ラスボスフロア && ゲートタイプである && ゲートが開いていない
		// && 敵がいなくなった場合
		else if( param.m_objective == Table.eDungeonObjectiveTable.DEFEAT_BOSS &&
			is_lastboss_floor == true &&
			gate != null && gate.Rock == true && 
			bsSingleton<dunManager>.Instance.Spawn.IsBossAllDefeat() == true)
		{
            // ボス・ラスボスフロアの場合
			// 階段のゲートを解錠
			gate.Rock = false;
			// DEFEAT_BOSS needs no monster party flagged IsBoss; other monsters may remain.
			return true;
		}
		// Either the objective is not met yet, or the gate is missing or already open.
		return false;
	}

	// ２点間の距離
	int GetPointDiff(bsPoint p0,bsPoint p1)
	{
		// Difference vector between the two points.
		bsPoint diff = p0 - p1;
		// The larger of the X and Y gaps: (3,4) and (6,2) differ by (-3,2), so the result is 3.
		return Mathf.Max(Mathf.Abs(diff.X),Mathf.Abs(diff.Y));
	}

}
