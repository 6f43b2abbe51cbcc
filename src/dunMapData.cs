using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The generated floor: the cell grid stored as [row=Y, column=X], its size and its rooms.
/// </summary>
public class dunMapData
{
	private List<Room> m_rooms = new List<Room>();
	private Grid[,] m_grid = null;
	private bsSize m_size = new bsSize(0, 0);

	public dunMapData() {}

	public bsSize Size
	{
		get { return m_size; }
	}

	// @brief : 情報クリア.
	public void clean()
	{
		m_rooms = new List<Room>();
		m_grid = null;
		m_size = new bsSize(0, 0);
	}

	// @brief : ジェネレータで生成し、結果を保持する.
	public void setup(dunMapGenerator generator)
	{
		generator.Create(ref m_rooms, ref m_grid, ref m_size, dunManager.go_name_map);
	}

	// @brief : 範囲外は null.
	public IGrid GetGrid(int x, int y)
	{
		if (m_grid == null)
		{
			return null;
		}
		if (0 > x || x >= m_size.W || 0 > y || y >= m_size.H)
		{
			return null;
		}
		return m_grid[y, x];
	}
	public IGrid GetGrid(bsPoint point)
	{
		return GetGrid(point.X, point.Y);
	}

	public List<Room> GetRooms()
	{
		return m_rooms;
	}

	// @brief : チップのオブジェクト(またはその子)からグリッドを探す.
	public IGrid FindGrid(GameObject go)
	{
		if (m_grid == null || go == null)
		{
			return null;
		}
		for (Transform t = go.transform; t != null; t = t.parent)
		{
			foreach (Grid grid in m_grid)
			{
				if (grid.Chip != null && grid.Chip == t.gameObject)
				{
					return grid;
				}
			}
		}
		return null;
	}
}
