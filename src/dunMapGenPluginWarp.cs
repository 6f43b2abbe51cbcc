/*
 * Builds a dead end on a generated floor for a warp layout and reports that corridors are to be
 * filled. GenerateDeadEnd finds the down staircase and picks a room with one corridor opening, or
 * closes one corridor of a two-opening room through CollectPass and its helpers. It then moves the
 * staircase into that room and puts the player in a random cell of another room. Room and Grid
 * objects, including their AroundPass and AroundWall lists, are changed in place, and
 * Parent.PlayerPos receives the start.
 */
using UnityEngine;
using System.Collections.Generic;

[System.Serializable]
public class dunMapGenPluginWarp : dunMapGenPluginObj
{
	// コンストラクタ.
	public dunMapGenPluginWarp()
	{
	}
	
	// デストラクタ.
	~dunMapGenPluginWarp() 
	{
	}

    // @brief : 生成前処理.
    protected override void OnCreate()
    {
    }

    // @brief : 破棄直前処理.
    protected override void OnDestroy()
    {
    }

    // @brief : chip値の開始値を受け取る.
    protected override void OnSetChipTop( int value )
    {
        // End equals start, so this plugin reserves no chip values.
        ChipExEnd = value;
    }

    // @brief : 通路を固定床で埋めるか.
    public override bool IsErasePass()
    {
        // Returns true on every call, with no dependence on the layout.
        return true;
    }

    /// @brief 種別生成.
    protected override void OnGenerateType( ref List<Room> room, ref Grid[,] grid, bsSize size )
    {
        // A failure is only logged; cells changed before the failure stay changed.
        if( !GenerateDeadEnd( ref room, ref grid, size ) )
        {
            Debug.LogError( "袋小路作成失敗" );
        }
	}

	// 袋小路を生成する.
	private bool GenerateDeadEnd(ref List<Room> room, ref Grid[,] grid, bsSize size) {
        // The scan has no break, so the last down staircase in iteration order is used.
        Grid start = null;
        foreach( var g in grid )
        {
            if( g.GetType() == GRID_TYPE.STAIRS_D )
            {
                start = g;
            }
        }

        if( start == null )
        {
            Debug.LogError( "階段がない" );
            return false;
        }

        // The order of choice is the staircase's room if it has exactly one opening, then the
        // first one-opening room, then the first two-opening room whose corridor can be closed.
        IRoom end = null;

        //// もし降り階段のある部屋の対面に通路が１つだけだった場合は、その部屋に対して、
        //// また、もし対面に通路が２っ以上あったとしても、降り階段のある部屋のほかの部屋が対面に通路が一つしかないとしても
        //// そうなるとその部屋は通路が一つしかないので、そこを採用する
        if( start.GetRoom().GetAroundPass().Count == 1 )
        {
            end = start.GetRoom();
        }

        if( end == null )
        {
            foreach( var r in room )
            {
                if( r.AroundPass.Count == 1 )
                {
                    end = r;
                    break;
                }
            }
        }

        // 対象の部屋の通路をすべて閉じる.
        // （意図は、階段のある通路から部屋にたどり着いたあと、次の通路が開いていないのでそこまでしかたどり着けない様にするため）
        if( end == null )
        {
            foreach( var r in room )
            {
                if( r.AroundPass.Count == 2 )
                {
                    var grid_ls = new List<Grid>();
                    Room fixup = null;
                    // On success, grid_ls holds one corridor's cells; each becomes WALL and moves
                    // from its room's AroundPass to its AroundWall.
                    if( CollectPass( r, fixup, grid_ls, ref grid ) )
                    {
                        fixup = r;
                        foreach( var g in grid_ls )
                        {
                            g.Type = GRID_TYPE.WALL;
                            if( g.Room != null )
                            {
                                g.Room.AroundPass.Remove( g );
                                g.Room.AroundWall.Add( g );
                            }
                        }
                    }
                    
                    // fixup is set only when a corridor was closed, so branching corridors make
                    // the loop try the next room.
                    if( fixup != null )
                    {
                        end = fixup;
                        break;
                    }
                }
            }
        }

        if( end == null )
        {
            return false;
        }

        // Every room except the dead end can hold the player start.
        var list = new List<Room>();
        foreach( var r in room )
        {
            if( r != end )
            {
                list.Add( r );
            }
        }
        
        // 全体の部屋数が１つだけで通路も無かった場合null
        if( list.Count == 0 )
        {
            return false;
        }

        // 降階段と袋小路が離れた場所の場合に入れ替える
        if( start.GetRoom() != end )
        {
            // The old staircase cell becomes PASS and a random cell of the dead-end room becomes
            // STAIRS_D.
            start.Type = GRID_TYPE.PASS;
            start = end.GetList()[Random.Range( 0, end.GetList().Count )];
            start.Type = GRID_TYPE.STAIRS_D;
        }

        // 袋小路
		var fin = list[Random.Range(0, list.Count)];
        if( fin == null )
        {
            return false;
        }

        // The player starts in a room other than the one with the staircase, because end was
        // excluded from list.
        Parent.PlayerPos = fin.GetList()[Random.Range( 0, fin.GetList().Count )].GetPoint();
		return true;
	}


    #region 袋小路生成処理
    // 連続する通路を集計する.
    private bool CollectPass( Room s, Room d, List<Grid> grid_o, ref Grid[,] grid ) {
		// The first opening whose walk reaches a room wins; grid_o receives only that walk's
		// cells.
		foreach (var a in s.AroundPass) {
			var grid_ls = new List<Grid>();
			if (CollectPassLine(a, s, d, grid_ls, ref grid)) {
				grid_o.AddRange( grid_ls );
				return true;
			}
		}
		return false;
	}

	// 連続する通路を集計する関数の再帰.
	private bool CollectPassLine( Grid g, Room s, Room d, List<Grid> grid_o, ref Grid[,] grid ) {
        // The walk steps while exactly one non-wall neighbour other than the previous cell exists.
        // It returns true when that neighbour is a room cell and false on zero or several. The
        // cell that ends the walk is never added to grid_o.
        var grid_s = g;		// 開始通路
        Grid grid_p = null;	// 前の通路
        grid_o.Add( g );

        while( true )
        {
            Grid grid_e = null;	// 隣の通路

            // 隣への分岐数をカウント
            int count = GetArroundPassCount( grid_s, grid_p, ref grid_e, ref grid );

            // Example: a straight corridor yields 1 at each step, while a fork yields 2 and stops
            // the walk.
            if( count == 1 )
            {
                // 部屋に行き着けば部屋をコピー
                if( grid_e.GetRoom() != null )
                {
                    d = grid_e.Room;
                    return true;
                }
            }
            else
            {
                Debug.Log( count );
                //分岐するので終わり
                return false;
            }

            // g and grid_s hold the same cell here, so the previous cell becomes the current one
            // before both advance.
            grid_p = g;
            g = grid_e;
            grid_s = g;
            grid_o.Add( g );
        }
    }

	// 隣への通路数をカウントする.
    private int GetArroundPassCount( Grid s, Grid p, ref Grid n, ref Grid[,] grid ) {
		// There are no bounds checks, so s must not lie on the grid's outer edge.
		var point = s.GetPoint();
		int count = 0;
		n = null;

		// n ends as the last match in left, right, up, down order, and the caller uses it only
		// when count is 1.
		if (IsAroundPass(grid[point.Y, point.X-1], p, ref n)) { count++; }
		if (IsAroundPass(grid[point.Y, point.X+1], p, ref n)) { count++; }
		if (IsAroundPass(grid[point.Y-1, point.X], p, ref n)) { count++; }
		if (IsAroundPass(grid[point.Y+1, point.X], p, ref n)) { count++; }

		// Without a previous cell one neighbour is discounted; for example, an opening touching
		// its room cell and one corridor cell finds 2 and reports 1.
		if (p == null) { 
			//カウントを１減らす
			count--;
		}

		return count;
	}

	// 隣が続けて通路かどうか判定.
	private bool IsAroundPass(Grid g, Grid p, ref Grid n) {
		// Any type other than WALL continues the corridor, including stairs.
		if (p == g) { return false; }
		if (g.GetType() != GRID_TYPE.WALL) { 
			n = g;
			return true;
		}
		return false;
	}
    #endregion
}
