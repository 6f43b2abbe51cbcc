/*
 * Decides, once per frame, which map grids, enemy parties and objects the player can see, and
 * sends grid changes to the minimap. StartFloor must run first on each floor: it fills the closed
 * list with the floor's candidate grids and a stairs list, which the grid routines read. Revealing
 * a grid means adding DETECT to its simulator grid, moving it from the closed to the open list and
 * sending it to the minimap. Party and object visibility are then derived from DETECT and from the
 * player's room or corridor position, and player statuses can force whole-map, stairs, monster,
 * item or trap visibility.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Table;

public class dunViewUpdater
{
	/// <summary>
	/// Set by UpdateForceDetect and consumed once by the next Update, which calls UpdateRecalcGrid
	/// and clears it.
	/// </summary>
	public bool IsRecalcVisible;

	/// <summary>
	/// Last player point handled by UpdateGrid; if the player has not moved, the reveal step is
	/// skipped.
	/// </summary>
	bsPoint m_playerPointLast;

	List<GridSimu> m_gridAll = null;
	List<GridSimu> m_gridOpen = null;
	List<GridSimu> m_gridClose = null;
	List<GridSimu> m_gridStairs = null;

	/// <summary>
	/// Cleared at the start of each Update and set by whichever force-visible or force-invisible
	/// routine runs in that frame.
	/// </summary>
	public bool					IsForceVisibleGridLast = false;

	public dunViewUpdater()
	{
	}

	/// <summary>
	/// When true, every Visible* property and Lamp return false.
	/// </summary>
	bool IsDarknessFloor { get { return dunUtil.IsDarknessFloor(bsSingleton<dunManager>.Instance.MapManager.FloorParam); } }

	public bool IsDarknessTurn { get { return ! this.BrightTurn; } }

	/// <summary>
	/// Checks in order: darkness -1 gives true, LightSwitchTurn above 0 gives true, darkness 0
	/// gives false; otherwise turns that are multiples of m_darkness are bright. Example:
	/// m_darkness 3 makes turns 3 and 6 bright and turn 4 dark.
	/// </summary>
	public bool BrightTurn
	{
		get
		{
			Table.MvTable_FloorTable.Param param = bsSingleton<dunManager>.Instance.MapManager.FloorParam;
			if (param.m_darkness == -1)
			{	// 真の闇なら常に明るい
				return true;
			}

			if (this.LightSwitchTurn > 0)
			{	// 貫通ライトしてたら常に明るい
				return true;
			}

			if (param.m_darkness == 0)
			{	// 暗闇レートなしなら常に暗い
				return false;
			}

			gdUserDataDungeon.FloorInfo floorData = bsSingleton<gdUserData>.Instance.Dungeon.Floor;
			return floorData.m_turn % param.m_darkness == 0;
		}
	}

	/// <summary>
	/// Any positive value makes BrightTurn true; nothing in this class counts it down.
	/// </summary>
	public int LightSwitchTurn { get; set; }

	// マップ表示できる
	public bool VisibleMap
	{
		get
		{
			if (this.IsDarknessFloor)
			{	// 闇なし床のみ
				return false;
			}

			dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;
			if (player == null)
			{
				return false;
			}
			return player.Apply.IsSts( eStatusTable.SURVEY);
		}
	}

	// 床なり
	public bool VisibleStairs
	{
		get
		{
			if (this.IsDarknessFloor)
			{	// 闇なし床のみ
				return false;
			}

			dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;
			if (player == null)
			{
				return false;
			}
			return player.Apply.IsSts(eStatusTable.SEARCH);
		}
	}

	// モンスターが見える
	public bool VisibleMosnter
	{
		get
		{
			if (this.IsDarknessFloor)
			{	// 闇なし床のみ
				return false;
			}

			dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;
			if (player == null)
			{
				return false;
			}
			return player.Apply.IsSts(eStatusTable.SEARCH) ||
					player.Apply.IsSts(eStatusTable.ENEMY_SENSOR);
		}
	}

	// アイテムが見える
	public bool VisibleItem
	{
		get
		{
			if (this.IsDarknessFloor)
			{	// 闇なし床のみ
				return false;
			}

			dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;
			if (player == null)
			{
				return false;
			}
			return player.Apply.IsSts(eStatusTable.SEARCH) ||
					player.Apply.IsSts(eStatusTable.ITEM_SENSOR);
		}
	}

	// 罠が見える
	public bool VisibleTrap
	{
		get
		{
			if (this.IsDarknessFloor)
			{	// 闇なし床のみ
				return false;
			}

			dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;
			if (player != null && player.IsPartyMemberWithHighThief())
			{	// 盗賊なら罠が見える
				return true;
			}
			return player != null ?player.Apply.IsSts(eStatusTable.HAWK_EYE) : false;
		}
	}

	// 灯り状態
	public bool Lamp
	{
		get
		{
			if (this.IsDarknessFloor)
			{	// 闇なし床のみ
				return false;
			}

			dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;
			if (player == null)
			{
				return false;
			}
			return player.Apply.IsSts(eStatusTable.LAMP);
		}
	}

	/// <summary>
	/// While true, UpdateParty returns at once and leaves party visibility as it is.
	/// </summary>
	public bool IsMonsterForceInvisible { get; set; }

	public void Create()
	{
		// A point well outside the map, whose grids start at 0, so the first UpdateGrid sees a
		// move.
		m_playerPointLast = new bsPoint(-9999, -9999);
	}

	/// <summary>
	/// Rebuilds all four lists; if there is no map data they stay empty rather than null.
	/// </summary>
	public void StartFloor()
	{
		m_gridAll = new List<GridSimu>();
		m_gridOpen = new List<GridSimu>();
		m_gridClose = new List<GridSimu>();
		m_gridStairs = new List<GridSimu>();

		dunMapData mapData = bsSingleton<dunManager>.Instance.MapManager.GetData();
		if (mapData == null)
		{
			return;
		}

		for (int y = 0; y < mapData.Size.H; ++y)
		{
			for (int x = 0; x < mapData.Size.W; ++x)
			{
				GridSimu grid = bsSingleton<dunManager>.Instance.MapManager.Simulator.GetGrid(x, y);
				if (grid == null)
				{
					continue;
				}

				// Stairs go into the stairs list and, like other cells, into m_gridAll.
				if (grid.Grid.GetType() == GRID_TYPE.STAIRS_D || grid.Grid.GetType() == GRID_TYPE.STAIRS_U)
				{	// 階段
					m_gridStairs.Add(grid);
				}

				// NONE cells are kept only when one of their eight neighbours is not NONE;
				// neighbours with no grid are ignored. Example: a NONE cell with NONE on all eight
				// sides is dropped.
				if (grid.Grid.GetType() == GRID_TYPE.NONE)
				{
					bool isMgn = false;
					for (int j = -1; j < 2; ++j)
					{
						for (int i = -1; i < 2; ++i)
						{
							if (i == 0 && j == 0) continue;
							IGrid mapGrid = mapData.GetGrid(x + i, y + j);
							if (mapGrid == null)
							{
								continue;
							}
							if (mapGrid.GetType() != GRID_TYPE.NONE)
							{
								isMgn = true;
								// Leaves the inner loop; the check below then leaves the outer
								// one.
								break;
							}
						}
						if (isMgn)
						{
							break;
						}
					}
					if (isMgn == false)
					{	// 床以外でどことも繋がっていないグリッド
						continue;
					}
				}
				m_gridAll.Add(grid);
			}
		}

		// The open list starts empty.
		foreach(GridSimu grid in m_gridAll)
		{	// 最初は全部閉じてる
			m_gridClose.Add(grid);
		}
	}

	/// <summary>
	/// Grid reveal comes before UpdateParty and UpdateObject, because both read the DETECT flags it
	/// sets.
	/// </summary>
	public void Update()
	{
		IsForceVisibleGridLast = false;

		dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;
		if (null == player)
		{
			return;
		}
		dunMapData mapData = bsSingleton<dunManager>.Instance.MapManager.GetData();
		if (mapData == null)
		{
			return;
		}

		if (! bsSingleton<dunManager>.Instance.MapManager.IsEnable)
		{
			return;
		}

		if (this.IsRecalcVisible)
		{
			this.UpdateRecalcGrid(mapData);
			this.IsRecalcVisible = false;
		}
		this.UpdateGrid(player, mapData);
		this.UpdateParty(player, mapData);
		this.UpdateObject(player, mapData);
	}

	/// <summary>
	/// Hides every grid that has DETECT: the flag is removed, the grid moves to the closed list and
	/// the minimap is updated in one batch.
	/// </summary>
	public void UpdateForceDetect(bool is_visible)
	{
		List<GridSimu> gridList = new List<GridSimu>();
		bsSingleton<dunManager>.Instance.MapManager.Simulator.GetGridAll(ref gridList, delegate(GridSimu e, bsPoint p)
		{
			return (e.Attr & GRID_ATTR.DETECT) == GRID_ATTR.DETECT;
		});

		// 強制非表示
		foreach(GridSimu gridSimu in gridList)
		{
			gridSimu.RemoveAttr(GRID_ATTR.DETECT);

			m_gridClose.Add(gridSimu);
			m_gridOpen.Remove(gridSimu);
		}

		dunMinimapMap map = bsSingleton<dunManager>.Instance.MapManager.MinimapManager.MinimapMap;
		// Without a minimap it returns before the recalc flag and position reset, so the player's
		// surroundings are not revealed again automatically.
		if (null == map)
		{
			return;
		}
		map.SetVisible(false, gridList);

		this.IsRecalcVisible = true;
		// Makes the next UpdateGrid treat the player as moved, so the current room or corridor is
		// revealed again.
		m_playerPointLast = new bsPoint(-9999, -9999);
	}

	/// <summary>
	/// Only sends grids that still have DETECT to the minimap; the open and closed lists are not
	/// touched.
	/// </summary>
	void UpdateRecalcGrid(dunMapData mapData)
	{
		dunMinimapMap map = bsSingleton<dunManager>.Instance.MapManager.MinimapManager.MinimapMap;
		if (null == map)
		{
			return;
		}

		// 表示再計算しないといけないグリッド
		List<GridSimu> recalc_list = new List<GridSimu>();
		bsSingleton<dunManager>.Instance.MapManager.Simulator.GetGridAll(ref recalc_list, delegate(GridSimu e, bsPoint p)
		{
			return (e.Attr & GRID_ATTR.DETECT) == GRID_ATTR.DETECT;
		});

		map.SetVisible(true, recalc_list);
	}

	/// <summary>
	/// Moves every closed grid to the open list with DETECT and shows traps on them; after the
	/// first call the closed list is empty, so later calls send nothing.
	/// </summary>
	void UpdateForceVisibleGrid()
	{
		var mapData = bsSingleton<dunManager>.Instance.MapManager.GetData();
		if (mapData == null)
		{
			return;
		}
		dunMinimapMap map = bsSingleton<dunManager>.Instance.MapManager.MinimapManager.MinimapMap;
		if (null == map)
		{
			return;
		}

		this.IsForceVisibleGridLast = true;

		var simu = bsSingleton<dunManager>.Instance.MapManager.Simulator;

		List<GridSimu> gridList = new List<GridSimu>();

		foreach (GridSimu grid in m_gridClose)
		{
			gridList.Add(grid);

			grid.AddAttr(GRID_ATTR.DETECT);
			if (grid.Object != null && grid.Object.isTrap())
			{	// 罠
				grid.Object.SetVisible(true);
			}

			m_gridOpen.Add(grid);
		}
		m_gridClose.Clear();

		if (gridList.Count > 0)
		{
			map.SetVisible(true, gridList);
		}
	}

	/// <summary>
	/// Hides stairs that have DETECT; they are collected first so the minimap gets one batch.
	/// </summary>
	public void UpdateForceInvisibleStairs()
	{
		var mapData = bsSingleton<dunManager>.Instance.MapManager.GetData();
		if (mapData == null)
		{
			return;
		}
		dunMinimapMap map = bsSingleton<dunManager>.Instance.MapManager.MinimapManager.MinimapMap;
		if (null == map)
		{
			return;
		}

		this.IsForceVisibleGridLast = true;

		var simu = bsSingleton<dunManager>.Instance.MapManager.Simulator;

		List<GridSimu> gridList = new List<GridSimu>();

		foreach (GridSimu grid in m_gridStairs)
		{
			if ((grid.Attr & GRID_ATTR.DETECT) != GRID_ATTR.DETECT)
			{	// すでに非表示
				continue;
			}
            
			gridList.Add(grid);
		}
		foreach (GridSimu grid in gridList)
		{
			// 強制非表示
			grid.RemoveAttr(GRID_ATTR.DETECT);

			m_gridClose.Add(grid);
			m_gridOpen.Remove(grid);
		}

		if (gridList.Count > 0)
		{
			map.SetVisible(false, gridList);
		}
	}

	/// <summary>
	/// Reveals stairs that lack DETECT, mirroring UpdateForceInvisibleStairs.
	/// </summary>
	void UpdateForceVisibleStairs()
	{
		var mapData = bsSingleton<dunManager>.Instance.MapManager.GetData();
		if (mapData == null)
		{
			return;
		}
		dunMinimapMap map = bsSingleton<dunManager>.Instance.MapManager.MinimapManager.MinimapMap;
		if (null == map)
		{
			return;
		}

		this.IsForceVisibleGridLast = true;

		var simu = bsSingleton<dunManager>.Instance.MapManager.Simulator;

		List<GridSimu> gridList = new List<GridSimu>();

		foreach (GridSimu grid in m_gridStairs)
		{
			if ((grid.Attr & GRID_ATTR.DETECT) == GRID_ATTR.DETECT)
			{	// すでに表示されている
				continue;
			}

			gridList.Add(grid);
		}
		foreach (GridSimu grid in gridList)
		{
			grid.AddAttr(GRID_ATTR.DETECT);

			m_gridOpen.Add(grid);
			m_gridClose.Remove(grid);
		}
		if (gridList.Count > 0)
		{
			map.SetVisible(true, gridList);
		}
	}

	void UpdateGrid(dunOpePartyPlayer player, dunMapData mapData)
	{
		if (this.VisibleMap)
		{	// 全マップ表示状態
			this.UpdateForceVisibleGrid();
			return;
		}
		if (this.VisibleStairs)
		{	// 階段表示状態
			this.UpdateForceVisibleStairs();
		}

		// NextPoint is used, so the reveal follows the point the player is heading to.
		bsPoint pointPlayer = player.NextPoint;
		if (m_playerPointLast == pointPlayer)
		{	// 現在位置が変わっていないなら処理しない
			return;
		}

		dunMinimapMap map = bsSingleton<dunManager>.Instance.MapManager.MinimapManager.MinimapMap;
		if (null == map)
		{
			return;
		}

		IGrid gridPlayerOld = mapData.GetGrid(m_playerPointLast.X, m_playerPointLast.Y);
		IGrid gridPlayer = mapData.GetGrid(pointPlayer.X, pointPlayer.Y);
		// Stored before the null check, so moving onto a point with no grid still counts as
		// handled.
		m_playerPointLast = pointPlayer;
		if (gridPlayer == null)
		{
			return;
		}
		if (gridPlayerOld != null)
		{
			IRoom roomOld = gridPlayerOld.GetRoom();
			IRoom roomNew = gridPlayer.GetRoom();
			// Moving inside one room reveals nothing new, since the whole room was revealed on
			// entry; a corridor end has no room and always goes on.
			if (roomOld != null && roomNew != null && roomOld.GetIndex() == roomNew.GetIndex())
			{
				return;
			}
		}

		List<GridSimu> gridList = CreateUndetectGridList(gridPlayer, mapData);
		if (gridList == null)
		{
			return;
		}
		if (gridList.Count == 0)
		{
			return;
		}
		bool se = false;
		foreach (GridSimu grid in gridList)
		{
			grid.AddAttr(GRID_ATTR.DETECT);

			GRID_ATTR attr = grid.Grid.GetAttr();
			if (grid.Object != null && grid.Object.isTrap())
			{	// 罠
				grid.Object.SetVisible(true);
			}
			m_gridOpen.Add(grid);
			m_gridClose.Remove(grid);

			// Reads the base grid's attributes, not the simulator's; one sound plays per batch,
			// however many grids match.
			if ((attr & GRID_ATTR.TOUCH) == GRID_ATTR.TOUCH && (attr & GRID_ATTR.AROUND) == GRID_ATTR.AROUND)
			{	// けこアタッチな壁でしかも周り
				se = true;
			}
		}
		if (se)
		{	// タッチミニマップ
			bsSingleton<bsSoundManager>.Instance.SE.Play(eSoundSETable.GIMMICK_TORCH);
		}

		if (gridList.Count > 0)
		{
			map.SetVisible(true, gridList);
		}
	}

	/// <summary>
	/// In a room, takes the room's cells plus its surrounding passages and walls; in a corridor, a
	/// square of side 2*scan+1 around the player, so 9 cells, or 49 with Lamp. Cells that are not
	/// Grid instances, have no simulator grid or already have DETECT are dropped. Returns null only
	/// when there is no simulator.
	/// </summary>
	List<GridSimu> CreateUndetectGridList(IGrid gridPlayer, dunMapData mapData)
	{
		var simu = bsSingleton<dunManager>.Instance.MapManager.Simulator;
		if (simu == null) return null;

		// プレイヤーが今いるのが部屋か
		List<Grid> gridList = null;
		IRoom roomPlayer = gridPlayer.GetRoom();
		if (roomPlayer != null)
		{
			gridList = new List<Grid>(roomPlayer.GetList().Count + roomPlayer.GetAroundPass().Count + roomPlayer.GetAroundWall().Count);
			gridList.AddRange(roomPlayer.GetList());
			gridList.AddRange(roomPlayer.GetAroundPass());
			gridList.AddRange(roomPlayer.GetAroundWall());
		}
		else
		{
			int scan = this.Lamp ? 3 : 1;
			gridList = new List<Grid>(8);
			// Both bounds are inclusive: Y-scan up to Y+scan.
			for (int y = gridPlayer.GetPoint().Y - scan; y < gridPlayer.GetPoint().Y + 1 + scan; ++y)
			{
				for (int x = gridPlayer.GetPoint().X - scan; x < gridPlayer.GetPoint().X + 1 + scan; ++x)
				{
					IGrid grid = mapData.GetGrid(x, y);
					Grid gridNormal = grid as Grid;
					if (gridNormal == null)
					{
						continue;
					}
					gridList.Add(gridNormal);
				}
			}
		}

		if (gridList == null)
		{	// なぜかがいがあったので仕方が無い対応
			return null;
		}

		// 上で作ったGridリストでシミュレーターのGridに変換
		List<GridSimu> result = new List<GridSimu>(gridList.Count);
		foreach (Grid grid in gridList)
		{
			GridSimu gridSimu = simu.GetGrid(grid.GetPoint().X, grid.GetPoint().Y);
			if (gridSimu == null)
			{
				continue;
			}

			if ((gridSimu.Attr & GRID_ATTR.DETECT) == GRID_ATTR.DETECT)
			{	// すでにDetectしているものはいらない
				continue;
			}

			result.Add(gridSimu);
		}

		return result;
	}

	/// <summary>
	/// Shows each enemy party not yet visible; it never hides any.
	/// </summary>
	void UpdateForceVisibleParty()
	{
		foreach (dunOpeParty party in bsSingleton<dunManager>.Instance.Holder.m_party)
		{
			if (party is dunOpePartyPlayer)
			{
				continue;
			}
			if (party.Visible)
			{
				continue;
			}

			party.SetVisible(true);
		}
	}

	/// <summary>
	/// Each enemy party is visible exactly when the simulator grid it is heading to has DETECT;
	/// SetVisible is called only on a change, and parties whose next point has no grid are left as
	/// they are.
	/// </summary>
	void UpdateParty(dunOpePartyPlayer player, dunMapData mapData)
	{
		if (this.IsMonsterForceInvisible)
		{	// 強制非表示
			return;
		}
		if (this.VisibleMosnter)
		{	// 表示状態
			this.UpdateForceVisibleParty();
			return;
		}

		IGrid gridPlayer = mapData.GetGrid(player.NextPoint.X, player.NextPoint.Y);
		if (gridPlayer == null)
		{
			return;
		}

		IRoom roomPlayer = gridPlayer.GetRoom();
		foreach (dunOpeParty party in bsSingleton<dunManager>.Instance.Holder.m_party)
		{
			if (party is dunOpePartyPlayer)
			{
				continue;
			}

			IGrid gridTarget = mapData.GetGrid(party.NextPoint.X, party.NextPoint.Y);
			if (gridTarget == null)
			{
				continue;
			}

			bool visible = (party.NextGrid.Attr & GRID_ATTR.DETECT) == GRID_ATTR.DETECT;
			if (party.Visible != visible)
			{
				party.SetVisible(visible);
			}
		}
	}

	void UpdateForceVisibleObject(List<dunOpeObject> list)
	{
		foreach (dunOpeObject obj in list)
		{
			// Objects marked SceneLeave are hidden and skip the check below.
			if (obj.SceneLeave)
			{
				obj.SetVisible(false);
				continue;
			}
			if (obj.Visible)
			{
				continue;
			}

			obj.SetVisible(true);
		}
	}

	/// <summary>
	/// Items and boxes reach here only when hidden or marked SceneLeave, as filtered by
	/// UpdateObject.
	/// </summary>
	void UpdateItem(dunMapData mapData, List<dunOpeObject> list, IGrid player_grid, IRoom room)
	{
		if (this.VisibleItem || this.VisibleMap)
		{	// アイテムが見える or マップが開かれている
			this.UpdateForceVisibleObject(list);
			return;
		}

		// 個別に更新
		foreach (dunOpeObject obj in list)
		{
			this.UpdateObjectGimmick(mapData, obj, player_grid, room);
		}
	}

	/// <summary>
	/// Traps are rechecked every frame, whether visible or not.
	/// </summary>
	void UpdateTrap(dunMapData mapData, List<dunOpeObject> list, IGrid player_grid, IRoom room)
	{
		if (this.VisibleTrap)
		{	// 罠が見える
			this.UpdateForceVisibleObject(list);
			return;
		}

		// 個別に更新
		foreach (dunOpeObject obj in list)
		{
			this.UpdateObjectGimmick(mapData, obj, player_grid, room);
		}
	}

	void UpdateOtherGimmick(dunMapData mapData, List<dunOpeObject> list, IGrid player_grid, IRoom room)
	{
		foreach (dunOpeObject obj in list)
		{
			this.UpdateObjectGimmick(mapData, obj, player_grid, room);
		}
	}

	/// <summary>
	/// Objects of a type other than GRID_LINK are only ever hidden here, when they are traps whose
	/// Detect is false. GRID_LINK objects are hidden on SceneLeave and otherwise shown once their
	/// grid is in sight; this path never hides them for being out of sight.
	/// </summary>
	void UpdateObjectGimmick(dunMapData mapData, dunOpeObject obj, IGrid player_grid, IRoom room)
	{
		// ギミック情報
		Table.MvTable_GimmickTable.Param gimmick_param = obj.GetGimmickParam();
		if (gimmick_param == null)
		{
			return;
		}

		if (gimmick_param.m_visibleType != eGimmickTable_VisibleType.GRID_LINK)
		{	// このタイプのギミックは検知したら常時表示万能発動でこの処理では消す
			if (obj.isTrap() && ! (obj as dunOpeObjectTrap).Detect)
			{	// 見つけてなかったら消す
				// 消さなくてもマップでアルファで表示されてたらそれで見えない。燭台とかの照明系ギミックはここではなくなるとやっちゃだめかも。
				obj.SetVisible(false);
			}
			return;
		}
		if (obj.SceneLeave)
		{
			obj.SetVisible(false);
			return;
		}

		IGrid target_grid = mapData.GetGrid(obj.NextPoint.X, obj.NextPoint.Y);
		if (target_grid == null)
		{
			return;
		}

		bool visible = this.IsGridVisible(target_grid, player_grid, room);
		if (! visible)
		{	// 見えないなら更新しない
			return;
		}
		obj.SetVisible(visible);
	}

	/// <summary>
	/// Sorts objects into traps, items or boxes that are hidden or marked SceneLeave, and other
	/// hidden gimmicks, then updates them in that order.
	/// </summary>
	void UpdateObject(dunOpePartyPlayer player, dunMapData mapData)
	{
		IGrid gridPlayer = mapData.GetGrid(player.NextPoint.X, player.NextPoint.Y);
		if (gridPlayer == null)
		{
			return;
		}
		IRoom roomPlayer = gridPlayer.GetRoom();

		List<dunOpeObject> objList = new List<dunOpeObject>();
		List<dunOpeObject> list_trap = new List<dunOpeObject>();
		List<dunOpeObject> list_etc = new List<dunOpeObject>();

		foreach (dunOpeObject obj in bsSingleton<dunManager>.Instance.Holder.m_object)
		{
			if (obj.isTrap())
			{	// 罠
				list_trap.Add(obj);
				continue;
			}
			if (obj.isTresureBox() || obj.isItem())
			{	// アイテム
				if (obj.Visible && !obj.SceneLeave) 
				{	// 表示しててリロード以外で描画はずされない限りここでやる必要がない
					continue;
				}
				objList.Add(obj);
				continue;
			}

			if (obj.Visible)
			{	// 表示状態
				continue;
			}
			list_etc.Add(obj);
		}
	
		// アイテム、罠、他のギミックの優先順位
		this.UpdateItem(mapData, objList, gridPlayer, roomPlayer);
		this.UpdateTrap(mapData, list_trap, gridPlayer, roomPlayer);
		this.UpdateOtherGimmick(mapData, list_etc, gridPlayer, roomPlayer);
	}

	/// <summary>
	/// In a room, the target is visible if it is in the same room (by index) or, outside any room,
	/// on one of the room's surrounding passages; a target in another room is not. In a corridor it
	/// must be within scan cells in both axes. Example: player at (5,5) with Lamp (scan 2) sees
	/// (7,4); without Lamp it does not.
	/// </summary>
	bool IsGridVisible(IGrid gridTarget, IGrid gridPlayer, IRoom roomPlayer)
	{
		bool visible = false;

		if (roomPlayer != null)
		{	// 部屋にいるなら
			IRoom roomTarget = gridTarget.GetRoom();
			if (roomTarget != null)
			{	// 部屋にあるものなら、同じ部屋になるのも表示
				if (roomPlayer.GetIndex() == roomTarget.GetIndex())
				{
					visible = true;
				}
			}
			else
			{
				// 通路の時はすぐ周りにあるやつも見える
				foreach (Grid grid in roomPlayer.GetAroundPass())
				{
					if (gridTarget.GetPoint() == grid.GetPoint())
					{
						visible = true;
						break;
					}
				}
			}
		}
		else
		{
			// 通路探索では
			// 灯り効果持ってたら前後左右も見えるが1歩分のみ
			int scan = this.Lamp ? 2 : 1;
			bsPoint a = gridPlayer.GetPoint();

			for (int y = a.Y - scan; y <= a.Y + scan; ++y)
			{
				if (gridTarget.GetPoint().Y != y)
				{
					continue;
				}

				for (int x = a.X - scan; x <= a.X + scan; ++x)
				{
					if (gridTarget.GetPoint().X != x)
					{
						continue;
					}

					visible = true;
				}
				if (visible)
				{
					break;
				}
			}
		}

		return visible;
	}
}
