/*
 * Keeps one GridSimu per map cell and answers movement and targeting questions over them. Setup
 * creates and hides every cell, and Clean unregisters their renderers. TurnStart clears all
 * occupancy and reloads it from the holder's parties and objects, after which Reserve moves a
 * party's RESERVE slot to its planned destination. The move, obstacle, attack and fast-move checks
 * read those slots and the grid types. The Get helpers collect neighbouring, line or fan cells,
 * filtered by GridCondition predicates such as the static ones defined here.
 */
using UnityEngine;
using System.Collections.Generic;

public class dunMapSimulator
{
	dunMapData m_data;
	/// <summary>
	/// Indexed [y, x], with y below Size.H and x below Size.W; GetGrid(x, z) swaps the order.
	/// </summary>
	GridSimu[,] m_grid;

	public dunMapSimulator(dunMapData data)
	{
		m_data = data;
	}
	~dunMapSimulator() {}
	//--------------------
	public void Clean()
	{
		// Must follow Setup, since it reads every m_grid cell.
		for (int i = 0; i < m_data.Size.H; i++)
		{
			for (int j = 0; j < m_data.Size.W; j++)
			{
				dunManager.Instance.CamCtrl.RenderCtrl.Renderables.Remove(m_grid[i, j].Render);
			}
		}
	}
	public void Setup()
	{
		m_grid = new GridSimu[m_data.Size.H, m_data.Size.W];
		for (int i = 0; i < m_data.Size.H; i++)
		{
			for (int j = 0; j < m_data.Size.W; j++)
			{
				m_grid[i, j] = new GridSimu();
				// dunMapData.GetGrid takes (x, y), hence (j, i).
				m_grid[i, j].Initialize(m_data.GetGrid(j, i));
				m_grid[i, j].SetVisible(false);
			}
		}
	}
	public void AllVisible(bool visible)
	{
		for (int i = 0; i < m_data.Size.H; i++)
		{
			for (int j = 0; j < m_data.Size.W; j++)
			{
				if (visible)
				{
					m_grid[i, j].AddAttr(GRID_ATTR.DETECT);
				}
				else
				{
					m_grid[i, j].RemoveAttr(GRID_ATTR.DETECT);
				}
			}
		}
	}
	public GridSimu GetGrid(int x, int z)
	{
		// A point outside the map yields null instead of an index exception.
		if (0 > x || x >= m_data.Size.W)
		{
			return null;
		}
		if (0 > z || z >= m_data.Size.H)
		{
			return null;
		}
		return m_grid[z, x];
	}
	public GridSimu GetGrid(bsPoint point)
	{
		return GetGrid(point.X, point.Y);
	}

	//--------------------
	public void TurnStart()
	{
		// Both slots are emptied and refilled, so ORIGINAL and RESERVE start each turn equal;
		// operators leaving the scene are not placed.
		foreach (GridSimu grid in m_grid)
		{
			grid.Clear();
		}
		List<dunOpeBase> list = new List<dunOpeBase>();
		dunManager.Instance.Holder.GetParty(ref list, null);
		foreach (dunOpeBase ope in list)
		{
			if (ope.SceneLeave)
			{
				continue;
			}
			dunOpeParty party = ope as dunOpeParty;
			m_grid[ope.Point.Y, ope.Point.X].SetParty(party, GridSimu.VER.MAX);
		}
		List<dunOpeBase> objects = new List<dunOpeBase>();
		dunManager.Instance.Holder.GetObject(ref objects, null);
		foreach (dunOpeBase ope in objects)
		{
			if (ope.SceneLeave)
			{
				continue;
			}
			dunOpeObject obj = ope as dunOpeObject;
			m_grid[ope.Point.Y, ope.Point.X].SetObject(obj, GridSimu.VER.MAX);
		}
	}

	//--------------------
	public bool IsMovePath(dunOpeParty party, bsPoint point)
	{
		return IsMovePath(party.Point, point);
	}
	public bool IsMovePath(bsPoint src, bsPoint dst)
	{
		// Allows only a step to one of the eight neighbours of src, into a non-OUT cell whose
		// party and object, if any, allow overlap.
		bsPoint length = src - dst;
		if (Mathf.Abs(length.X) > 1 || Mathf.Abs(length.Y) > 1)
		{
			return false;
		}
		GridSimu gridDst = this.GetGrid(dst.X, dst.Y);
		if (gridDst.Grid.GetType() == GRID_TYPE.OUT)
		{
			return false;
		}
		dunOpeParty party = gridDst.Party;
		if (party != null)
		{
			if (!party.IsOverlapParty())
			{
				return false;
			}
		}
		dunOpeObject obj = gridDst.Object;
		if (obj != null)
		{
			if (!obj.IsOverlapParty())
			{ // 障害物
				return false;
			}
		}
		// Diagonal steps cannot cut a corner. From (3,3) to (4,4) the length is (-1,-1), so (3,4)
		// and (4,3) are checked, and either one being OUT blocks the move.
		if (Mathf.Abs(length.X) > 0 && Mathf.Abs(length.Y) > 0)
		{
			GridSimu gridSide0 = this.GetGrid(dst.X + length.X, dst.Y);
			GridSimu gridSide1 = this.GetGrid(dst.X, dst.Y + length.Y);
			if (
				gridSide0.Grid.GetType() == GRID_TYPE.OUT ||
				gridSide1.Grid.GetType() == GRID_TYPE.OUT)
			{
				return false;
			}
		}
		return true;
	}

	//--------------------
    public bool IsObstacle(bsPoint src, bsPoint dst, System.Func<GridSimu, bool> obstacleGrid)
    {
        // Mirrors IsMovePath but returns true when the step is blocked, and replaces the occupancy
        // test with the caller's predicate on the destination cell.
        bsPoint length = src - dst;

        if ( Mathf.Abs(length.X) > 1 || Mathf.Abs(length.Y) > 1 )
            return true;

        GridSimu gridDst = this.GetGrid( dst.X, dst.Y );
        if ( gridDst.Grid.GetType() == GRID_TYPE.OUT )
            return true;

        if(obstacleGrid(gridDst))
            return true;

        if ( Mathf.Abs(length.X) > 0 && Mathf.Abs(length.Y) > 0 )
        {
            GridSimu gridSide0 = this.GetGrid( dst.X + length.X, dst.Y );
            GridSimu gridSide1 = this.GetGrid( dst.X, dst.Y + length.Y );
            if ( gridSide0.Grid.GetType() == GRID_TYPE.OUT ||
                    gridSide1.Grid.GetType() == GRID_TYPE.OUT )
            {
                return true;
            }
        }
        return false;
    }

	//--------------------
	// 物理攻撃
	public bool IsPhysicAttack(dunOpeParty src, dunOpeParty dst)
	{
		// Range is measured to the target's reserved next cell, not its current point, so an
		// attack follows where the target is moving; a target with no next cell cannot be
		// attacked.
		GridSimu moveGrid = dst.NextGrid;
		if (moveGrid == null)
			return false;
		bsPoint length = moveGrid.Grid.GetPoint() - src.Point;
		if (Mathf.Abs(length.X) > 1 ||
			Mathf.Abs(length.Y) > 1)
		{
			return false;
		}
		// The wall-penetration status skips the corner check below.
		if (src.Apply.IsSts(Table.eStatusTable.PHY_WALL_PEN))
		{
			return true;
		}
		// Here length points from attacker to target, so the corner cells are taken beside the
		// attacker: src (2,2) with the target's next cell at (3,1) checks (3,2) and (2,1).
		if (Mathf.Abs(length.X) > 0 && Mathf.Abs(length.Y) > 0)
		{
			GridSimu gridSide0 = this.GetGrid(src.Point.X + length.X, src.Point.Y);
			GridSimu gridSide1 = this.GetGrid(src.Point.X, src.Point.Y + length.Y);
			if (
				gridSide0.Grid.GetType() == GRID_TYPE.OUT ||
				gridSide1.Grid.GetType() == GRID_TYPE.OUT)
			{
				return false;
			}
		}
		return true;
	}

	//--------------------
	// 高速移動停止
	public bool IsMoveFastStop(bsPoint src, bsPoint dst)
	{
		// Decides whether a dash arriving at dst should stop, looking one more step ahead at dst +
		// move.
		bsPoint move = dst - src;
		GridSimu gridDst = GetGrid(dst);
		GridSimu gridNext = GetGrid(dst + move);
		// 自分をチェック
		if (gridDst.Grid.GetRoom() == null)
		{
			// 通路から部屋に入るなら
			if (gridNext.Grid.GetRoom() != null)
			{
				return true;
			}
			// 通路の分かれ道
			GridSimu gridSideA = null;
			GridSimu gridSideB = null;
			if (Mathf.Abs(move.X) > 0)
			{
				gridSideA = GetGrid(dst.X, dst.Y - 1);
				gridSideB = GetGrid(dst.X, dst.Y + 1);
			}
			else
			{
				gridSideA = GetGrid(dst.X - 1, dst.Y);
				gridSideB = GetGrid(dst.X + 1, dst.Y);
			}
			// In a corridor, stop if either cell perpendicular to the move is not OUT, since that
			// marks a branch; a move with any X part tests the cells above and below.
			if (gridSideA.Grid.GetType() != GRID_TYPE.OUT ||
				gridSideB.Grid.GetType() != GRID_TYPE.OUT)
			{
				return true;
			}
			return false;
		}
		// 部屋を移動し続けて、廊下に出たら
		if (gridNext.Grid.GetRoom() == null)
		{
			return true;
		}
		List<GridSimu> list = new List<GridSimu>();
		// 階段と接しているなら止まる
		if (GetPeripheral(ref list, gridDst.Grid.GetPoint(), new GridCondition(GridConditionStair)))
		{
			return true;
		}
		// 周辺調査
		list.Clear();
		if (GetPeripheral(ref list, gridDst.Grid.GetPoint(), new GridCondition(IsFastMoveStopObject)))
		{
			return true;
		}
		// 十字方向に部屋じゃないグリッドがあったら止まる

		if (Mathf.Abs(move.X) + Mathf.Abs(move.Y) == 1)
		{
			GridSimu gridSideA = null;
			GridSimu gridSideB = null;
			if (Mathf.Abs(move.X) > 0)
			{
				gridSideA = GetGrid(dst.X, dst.Y - 1);
				gridSideB = GetGrid(dst.X, dst.Y + 1);
			}
			else
			{
				gridSideA = GetGrid(dst.X - 1, dst.Y);
				gridSideB = GetGrid(dst.X + 1, dst.Y);
			}
			if ((gridSideA.Grid.GetType() != GRID_TYPE.OUT &&
				gridSideA.Grid.GetRoom() == null) ||
			   (gridSideB.Grid.GetType() != GRID_TYPE.OUT &&
				gridSideB.Grid.GetRoom() == null))
			{
				return true;
			}
		}
		return false;
	}
	// path予約
	public void Reserve(dunOpeParty party)
	{
		// 移動してないよ
		if (party.ActionEvent == null)
		{
			return;
		}
		dunEventActMove move = party.ActionEvent as dunEventActMove;
		if (move != null)
		{
			party.Grid.SetParty(null, GridSimu.VER.RESERVE);
			m_grid[move.Point.Y, move.Point.X].SetParty(party, GridSimu.VER.RESERVE);
			party.NextPoint = move.Point;
		}
	}
	public GridSimu FindGridFromSerial(int serial)
	{
		// Searches RESERVE party slots in [y, x] order and returns the first match; otherwise it
		// logs a warning and returns null.
		foreach (GridSimu grid in m_grid)
		{
			if (grid.Party != null)
			{
				if (grid.Party.Serial == serial)
				{
					return grid;
				}
			}
		}
		Debug.LogWarning("FindGridFromSerial not found = [" + serial + "]\n");

		return null;
	}
	public GridSimu FindGridFromType(GRID_TYPE type)
	{
		// Returns the first cell of that type in row-major order, lowest y first.
		foreach (GridSimu grid in m_grid)
		{
			if (grid.Grid.GetType() == type)
			{
				return grid;
			}
		}
		return null;
	}
	// 周辺グリッドナリよ
	public bool GetPeripheral(ref List<GridSimu> @out, bsPoint point, GridCondition func)
	{
		// Scans the eight neighbours, skipping the centre and any cell outside the map. Results
		// are appended to the list rather than replacing it, and the return value counts earlier
		// entries too, which is why IsMoveFastStop clears the list between calls.
		for (int y = point.Y - 1; y < point.Y + 2; y++)
		{
			for (int x = point.X - 1; x < point.X + 2; x++)
			{
				if (point.X == x && point.Y == y)
				{
					continue;
				}
				GridSimu obj = GetGrid(x, y);
				if (obj == null)
				{
					continue;
				}
				if (func == null)
				{
					@out.Add(obj);
				}
				else
				{
					if (func(obj, point))
					{
						@out.Add(obj);
					}
				}
			}
		}
		return (@out.Count > 0);
	}
	public bool GetGridAll(ref List<GridSimu> @out, GridCondition func)
	{
		foreach (GridSimu grid in m_grid)
		{
			if (func == null)
			{
				@out.Add(grid);
			}
			else
			{
				// Predicates receive a default bsPoint here rather than a cell position.
				if (func(grid, new bsPoint()))
				{
					@out.Add(grid);
				}
			}
		}
		return (@out.Count > 0);
	}
	public bool GetGridStraight(ref List<GridSimu> @out, bsPoint src, bsPoint dst, GridCondition func)
	{
		bsPoint length = dst - src;
		// Only horizontal, vertical or exact diagonal lines are accepted; any other pair is logged
		// and returns false.
		if (!((Mathf.Abs(length.X) == Mathf.Abs(length.Y)) ||
			(Mathf.Abs(length.X) > 0 && Mathf.Abs(length.Y) == 0) ||
			(Mathf.Abs(length.X) == 0 && Mathf.Abs(length.Y) > 0)
			))
		{
			Debug.Log(string.Format("Src:x={0},y={1} Dst:x={2},y={3} Sub:x={4},y={5}", src.X, src.Y, dst.X, dst.Y, length.X, length.Y));
			Debug.LogError("dunMapSimulator::GetGridStraight error\n");
			return false;
		}
		bsPoint point = src;
		// Both ends are included: (2,2) to (5,5) has length (3,3) and takes four steps through
		// (3,3) and (4,4), each axis advancing by the sign of its length.
		for (int i = 0; i < Mathf.Max(Mathf.Abs(length.X), Mathf.Abs(length.Y)) + 1; i++)
		{
			GridSimu obj = GetGrid(point);
			if (func == null)
			{
				@out.Add(obj);
			}
			else
			{
				if (func(obj, point))
				{
					@out.Add(obj);
				}
			}
			point.X += Mathf.Clamp(length.X, -1, 1);
			point.Y += Mathf.Clamp(length.Y, -1, 1);
		}
		return (@out.Count > 0);
	}
	public bool GetGridBreath(ref List<GridSimu> @out, bsPoint src, bsPoint dst)
	{
		// The angle is measured clockwise from the decreasing-Y direction, then truncated toward
		// zero to a multiple of 45. A dst two cells toward +X gives atan2(2,0)=90, so center is 2.
		float angle = Mathf.Rad2Deg *  Mathf.Atan2(dst.X - src.X, -(dst.Y - src.Y));
		angle = (int)(angle/45.0f) * 45;
		if (angle < 0) angle += 360;
		
		bsPoint[] DIR = new bsPoint[8] {
			new bsPoint(0, 1), new bsPoint(1, 1), new bsPoint(1, 0), new bsPoint(1, -1),
			new bsPoint(0, -1), new bsPoint(-1, -1), new bsPoint(-1, 0), new bsPoint(-1, 1)
		};
		int center = (int)(angle / 45) % 8;
		int[] SIDE = new int[3] { center, (center + 8 - 1) % 8, (center + 1) % 8 };
        bsPoint target = new bsPoint();
		foreach (int side in SIDE)
		{
			target.X = src.X + DIR[side].X;
			// DIR's Y is flipped when applied, so center 2 yields (src.X+1, src.Y) with neighbours
			// (src.X+1, src.Y-1) and (src.X+1, src.Y+1): a three-cell fan toward dst.
			target.Y = src.Y - DIR[side].Y;
			@out.Add(GetGrid(target));
		}
		return (@out.Count > 0);
	}

/////GridCondition/////
	public static bool GridConditionParty(GridSimu grid, bsPoint point)
	{
		return (grid.Party != null);
	}
	public static bool GridConditionObject(GridSimu grid, bsPoint point)
	{
		return (grid.Object != null);
	}
	public static bool GridConditionOnGridParty(GridSimu grid, bsPoint point)
	{
		return (grid.IsOnGridParty());
	}
	public static bool GridConditionOnGridObject(GridSimu grid, bsPoint point)
	{
		return (grid.IsOnGridObject());
	}
	public static bool GridConditionStair(GridSimu grid, bsPoint poins)
	{
		switch (grid.Grid.GetType())
		{
		case GRID_TYPE.STAIRS_D:
		case GRID_TYPE.STAIRS_U:
			return true;
		}
		return false;
	}
	public static bool GridConditionPass(GridSimu grid, bsPoint point)
	{
		return (grid.Grid.GetRoom() == null && grid.Grid.GetType() == GRID_TYPE.PASS);
	}
	public static bool GridConditionRoom(GridSimu grid, bsPoint point)
	{
		return (grid.Grid.GetRoom() != null);
	}
	public static bool GridConditionRoomOnGrid(GridSimu grid, bsPoint point)
	{
		// Accepts room cells that are not stairs, that could take a party under IsOnGridParty, and
		// that are not one of the room's entrances.
		if (!GridConditionRoom(grid, point))
		{
			return false;
		}
		if (grid.Grid.GetType() == GRID_TYPE.STAIRS_D ||
			grid.Grid.GetType() == GRID_TYPE.STAIRS_U)
		{
			return false;
		}
		if (!GridConditionOnGridParty(grid, point))
		{
			return false;
		}
		if (grid.Grid.GetRoom().GetEntrance().Find(e => (e == grid.Grid)) != null)
		{
			return false;
		}
		return true;
	}
	public static bool GridConditionRoomOnFreeGrid(GridSimu grid, bsPoint point)
	{
		if (!GridConditionRoom(grid, point))
		{
			return false;
		}
		if (!GridConditionOnGridParty(grid, point))
		{
			return false;
		}
		// Any object excludes the cell, even one that IsOnGridParty would let a party overlap.
		if (GridConditionObject(grid, point))
		{
			return false;
		}
		return true;
	}
	public GridSimu RandomRoomFreeGrid(List<GridSimu> list)
	{
		// With no list given, candidates are every room's non-entrance cells of type PASS that
		// hold no party or object. The pick is uniform because integer Random.Range excludes the
		// upper bound, and an empty list yields null.
		if (list == null)
		{
			list = new List<GridSimu>();
			foreach (IRoom room in m_data.GetRooms())
			{
				List<Grid> roomList = room.GetList();
				foreach (IGrid grid in roomList)
				{
					bsPoint point = grid.GetPoint();
					if (room.GetEntrance().Find(e => (point == e.Point)) != null)
					{
						continue;
					}
					GridSimu gridEx = this.GetGrid(point);
					if (gridEx.Party == null && gridEx.Object == null && gridEx.Grid.GetType() == GRID_TYPE.PASS)
					{
						list.Add(gridEx);
					}
				}
			}
		}
		if (list.Count == 0)
		{
			return null;
		}
		return list[Random.Range(0, list.Count)];
	}
	public GridSimu RandomStairFreeGrid(GRID_TYPE type)
	{
		GridSimu find = FindGridFromType(type);
		if (find == null)
		{
			return null;
		}
		List<GridSimu> list = new List<GridSimu>();
		// Picks a random neighbour of the first stairs cell of the given type on which a party
		// could stand, or returns null when there is none.
		GetPeripheral(ref list, find.Grid.GetPoint(), new GridCondition(GridConditionOnGridParty));
		if (list.Count <= 0)
		{
			return null;
		}
		return list[Random.Range(0, list.Count)];
	}
	public bool IsFastMoveStopObject(GridSimu grid, bsPoint point)
	{
		// Non-trap objects always stop a dash; traps stop it only once detected.
		dunOpeObject current = grid.Object;
		if (current == null)
		{
			return false;
		}
		if (current.isTrap())
		{
			dunOpeObjectTrap trap = current as dunOpeObjectTrap;
			if (trap != null)
			{
				if (!trap.Detect)
				{
					// 未検知なトラップは無視
					return false;
				}
			}
		}
		return true;
	}
}
