/*
 * Fills a character map with walls, then runs area splitting, room placement, corridors and stairs
 * in that order, each step reading what the one before wrote. The split lines that CreateArea
 * records are the ones CreatePass joins across. CreateGrid then turns the signs into Grid cells
 * and Room lists; dunMapGeneratorSiren reuses it along with Box, DrawPass and CreateStair. m_map,
 * m_area and m_split live only between OnCreate and OnDestroy and are reset at the start of each
 * OnCreate.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Rogue-style layout: the map is split into areas again and again along straight lines, each
/// area gets one room inside its margin, and every split line gets a corridor joining a room on
/// one side to a room on the other. Works on a character map of the SIG_* signs first.
/// </summary>
[System.Serializable]
public class dunMapGeneratorRouge : dunMapGeneratorObj
{
	public int m_mapW = 0;		// マップ幅
	public int m_mapH = 0;		// マップ高さ
	public int m_minRoom = 0;	// 部屋の最小サイズ
	public int m_mrgRoom = 0;	// 区画内の部屋のマージン

	// 矩形 (dunMapGeneratorSiren も使う)
	internal struct Box
	{
		public int x, y, width, height;
		public Box(int x, int y, int width, int height) { this.x = x; this.y = y; this.width = width; this.height = height; }
		public int xMax { get { return x + width; } }
		public int yMax { get { return y + height; } }
	}
	// 区画 (部屋を1つ持つ)
	private class Area
	{
		public Box rect;		// 区画
		public Box room;		// 部屋
	}
	// 分割線
	private class Split
	{
		public bool vertical;		// true:縦線 (x = line)
		public int line;
		public int from;			// 線の範囲 (from <= v < to)
		public int to;
	}

	private char[,] m_map;
	private List<Area> m_area = new List<Area>();
	private List<Split> m_split = new List<Split>();

	// デストラクタ.
	~dunMapGeneratorRouge() {
	}

	// @brief : 生成前処理.
	protected override void OnCreate(ref List<Room> room, ref Grid[,] grid, ref bsSize size) {
		// Sizes below 5 are raised to 5, which leaves room inside the outer wall.
		size.W = Mathf.Max(m_mapW, 5);
		size.H = Mathf.Max(m_mapH, 5);
		// Indexed [y, x], the same order as the Grid array.
		m_map = new char[size.H, size.W];
		for (int y = 0; y < size.H; ++y) {
			for (int x = 0; x < size.W; ++x) {
				m_map[y, x] = dunMapGenerator.SIG_WALL;
			}
		}
		m_area.Clear();
		m_split.Clear();

		CreateArea(size);
		CreateRoom();
		CreatePass();
		CreateStair(m_map, m_area.ConvertAll(a => a.room));
		OutputLog(m_map);
		CreateGrid(m_map, m_area.ConvertAll(a => a.room), ref room, ref grid, size);
	}

	// @brief : 破棄直前処理.
	protected override void OnDestroy() {
		m_map = null;
		m_area.Clear();
		m_split.Clear();
	}

	// 区画1つに要る長さ (部屋 + 両側マージン + 壁)
	private int AreaMin {
		// Example: m_minRoom 3 and m_mrgRoom 1 give 3 + 1*2 + 2 = 7 cells.
		get { return Mathf.Max(m_minRoom, 1) + Mathf.Max(m_mrgRoom, 0) * 2 + 2; }
	}

	// @brief : 区画分割. 外周1マスは壁のまま残す.
	private void CreateArea(bsSize size)
	{
		Area first = new Area();
		first.rect = new Box(1, 1, size.W - 2, size.H - 2);
		m_area.Add(first);

		while (true) {
			// 分割できる区画のうち一番大きいもの
			Area target = null;
			foreach (Area a in m_area) {
				if (!IsSplit(a.rect.width) && !IsSplit(a.rect.height)) {
					continue;
				}
				// Always splits the largest splittable area first, so areas shrink evenly before
				// small ones are cut again.
				if (target == null || a.rect.width * a.rect.height > target.rect.width * target.rect.height) {
					target = a;
				}
			}
			if (target == null) { break; }

			Box r = target.rect;
			// 長い辺の方向に割る (割れない方向は使わない)
			bool vertical = (r.width >= r.height && IsSplit(r.width)) || !IsSplit(r.height);
			int len = vertical ? r.width : r.height;
			// 分割線の左(上)側の長さ. 線自身が1マス使う
			int low = Random.Range(AreaMin, len - AreaMin);
			Area next = new Area();
			Split split = new Split();
			split.vertical = vertical;
			if (vertical) {
				split.line = r.x + low;
				split.from = r.y;
				split.to = r.y + r.height;
				target.rect = new Box(r.x, r.y, low, r.height);
				next.rect = new Box(split.line + 1, r.y, r.width - low - 1, r.height);
			} else {
				split.line = r.y + low;
				split.from = r.x;
				split.to = r.x + r.width;
				target.rect = new Box(r.x, r.y, r.width, low);
				next.rect = new Box(r.x, split.line + 1, r.width, r.height - low - 1);
			}
			m_area.Add(next);
			m_split.Add(split);
		}
	}

	private bool IsSplit(int len)
	{
		// 2 * AreaMin + 1 lets both sides keep AreaMin cells after the line takes one.
		return len >= AreaMin * 2 + 1;
	}

	// @brief : 区画ごとに部屋を作る.
	private void CreateRoom()
	{
		int mrg = Mathf.Max(m_mrgRoom, 0);
		int min = Mathf.Max(m_minRoom, 1);
		foreach (Area a in m_area) {
			// 区画の内側は周囲1マスを壁として残す
			int maxW = Mathf.Max(a.rect.width - 2 - mrg * 2, min);
			int maxH = Mathf.Max(a.rect.height - 2 - mrg * 2, min);
			int w = Random.Range(min, maxW + 1);
			int h = Random.Range(min, maxH + 1);
			// Skips the area's 1-cell wall and the margin, then adds a random slack offset that
			// keeps the room inside.
			int x = a.rect.x + 1 + mrg + Random.Range(0, maxW - w + 1);
			int y = a.rect.y + 1 + mrg + Random.Range(0, maxH - h + 1);
			a.room = new Box(x, y, w, h);
			for (int j = y; j < y + h; ++j) {
				for (int i = x; i < x + w; ++i) {
					m_map[j, i] = dunMapGenerator.SIG_ROOM;
				}
			}
		}
	}

	// @brief : 分割線ごとに両側の部屋を通路でつなぐ.
	private void CreatePass()
	{
		foreach (Split s in m_split) {
			List<Area> lows = new List<Area>();
			List<Area> highs = new List<Area>();
			foreach (Area a in m_area) {
				int from = s.vertical ? a.rect.y : a.rect.x;
				int to = s.vertical ? a.rect.yMax : a.rect.xMax;
				// Only areas whose span lies inside the line's range qualify; when a later split
				// cuts a neighbouring area, each resulting piece is checked on its own.
				if (from < s.from || to > s.to) {
					continue;
				}
				int lowEdge = s.vertical ? a.rect.xMax : a.rect.yMax;
				int highEdge = s.vertical ? a.rect.x : a.rect.y;
				// An area whose far edge ends on the line is on the low side; one that starts just
				// after it is on the high side.
				if (lowEdge == s.line) { lows.Add(a); }
				if (highEdge == s.line + 1) { highs.Add(a); }
			}
			// A line with no qualifying area on one of its sides gets no corridor.
			if (lows.Count == 0 || highs.Count == 0) {
				continue;
			}
			Area low = lows[Random.Range(0, lows.Count)];
			Area high = highs[Random.Range(0, highs.Count)];
			if (s.vertical) {
				int y0 = Random.Range(low.room.y, low.room.yMax);
				int y1 = Random.Range(high.room.y, high.room.yMax);
				// Runs from the cell just right of the low room to the line, then from the line to
				// the cell just left of the high room, and finally along the line between the two
				// rows.
				DrawPass(m_map, low.room.xMax, y0, s.line, y0);
				DrawPass(m_map, s.line, y1, high.room.x - 1, y1);
				DrawPass(m_map, s.line, y0, s.line, y1);
			} else {
				int x0 = Random.Range(low.room.x, low.room.xMax);
				int x1 = Random.Range(high.room.x, high.room.xMax);
				DrawPass(m_map, x0, low.room.yMax, x0, s.line);
				DrawPass(m_map, x1, s.line, x1, high.room.y - 1);
				DrawPass(m_map, x0, s.line, x1, s.line);
			}
		}
	}

	// @brief : 縦か横の直線で通路を引く. 部屋は上書きしない.
	internal static void DrawPass(char[,] map, int x0, int y0, int x1, int y1)
	{
		// Mathf.Sign returns 1 for 0, so the equality checks below are what set the step to zero.
		int dx = (int)Mathf.Sign(x1 - x0);
		int dy = (int)Mathf.Sign(y1 - y0);
		if (x0 == x1) { dx = 0; }
		if (y0 == y1) { dy = 0; }
		int x = x0;
		int y = y0;
		while (true) {
			// Only walls become corridor; room and stair cells that are crossed keep their sign.
			if (map[y, x] == dunMapGenerator.SIG_WALL) {
				map[y, x] = dunMapGenerator.SIG_PASS;
			}
			// Both end cells are included.
			if (x == x1 && y == y1) { break; }
			x += dx;
			y += dy;
		}
	}

	// @brief : 上り階段と下り階段を別の部屋に置く (部屋が1つなら同じ部屋).
	internal static void CreateStair(char[,] map, List<Box> rooms)
	{
		int up = Random.Range(0, rooms.Count);
		int down = up;
		if (rooms.Count > 1) {
			// Adds 1 to count - 1 to up and wraps, so down never equals up. Example: 3 rooms, up
			// 2, step 2 gives down 1.
			down = (up + Random.Range(1, rooms.Count)) % rooms.Count;
		}
		PutStair(map, rooms[up], dunMapGenerator.SIG_STUP);
		PutStair(map, rooms[down], dunMapGenerator.SIG_STDW);
	}

	// 通路に接しない部屋の床に置く (入口を塞がない)
	private static void PutStair(char[,] map, Box r, char sig)
	{
		List<bsPoint> cand = new List<bsPoint>();
		for (int y = r.y; y < r.yMax; ++y) {
			for (int x = r.x; x < r.xMax; ++x) {
				// Cells that already hold a stair are skipped, so when both stairs share one room
				// they land on different cells.
				if (map[y, x] != dunMapGenerator.SIG_ROOM) { continue; }
				// The neighbour reads stay in bounds because every room lies inside the outer
				// wall.
				if (map[y, x - 1] == dunMapGenerator.SIG_PASS || map[y, x + 1] == dunMapGenerator.SIG_PASS ||
					map[y - 1, x] == dunMapGenerator.SIG_PASS || map[y + 1, x] == dunMapGenerator.SIG_PASS) {
					continue;
				}
				cand.Add(new bsPoint(x, y));
			}
		}
		// If every floor cell touches a corridor, this stair is not placed.
		if (cand.Count == 0) { return; }
		bsPoint p = cand[Random.Range(0, cand.Count)];
		map[p.Y, p.X] = sig;
	}

	// @brief : 文字マップからグリッドと部屋を作る.
	internal static void CreateGrid(char[,] map, List<Box> rooms, ref List<Room> room, ref Grid[,] grid, bsSize size)
	{
		grid = new Grid[size.H, size.W];
		for (int y = 0; y < size.H; ++y) {
			for (int x = 0; x < size.W; ++x) {
				var g = new Grid();
				switch (map[y, x]) {
				case dunMapGenerator.SIG_WALL:	g.Type = GRID_TYPE.WALL;		break;
				case dunMapGenerator.SIG_STUP:	g.Type = GRID_TYPE.STAIRS_U;	break;
				case dunMapGenerator.SIG_STDW:	g.Type = GRID_TYPE.STAIRS_D;	break;
				// Room and corridor signs both become PASS; rooms are told apart only through the
				// Room lists built below.
				default:						g.Type = GRID_TYPE.PASS;		break;
				}
				g.Point = new bsPoint(x, y);
				grid[y, x] = g;
			}
		}
		foreach (Box b in rooms) {
			var r = new Room();
			r.List = new List<Grid>();
			r.AroundPass = new List<Grid>();
			r.AroundWall = new List<Grid>();
			r.Entrance = new List<Grid>();
			// The index continues from the entries already in the list.
			r.Index = room.Count;
			room.Add(r);
			for (int y = b.y; y < b.yMax; ++y) {
				for (int x = b.x; x < b.xMax; ++x) {
					grid[y, x].Room = r;
					r.List.Add(grid[y, x]);
				}
			}
		}
	}
}
