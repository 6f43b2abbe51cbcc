/*
 * Makes sure the floor has the staircases that the two flags ask for. When AddStairUp is set, an
 * existing up staircase is kept; when it is not set, the first up staircase is turned into floor
 * and becomes the player start. Any requested staircase still missing goes on a random room floor
 * cell that is away from openings. The flags are overwritten during the run, so a later call on
 * the same instance starts from the cleared values.
 */
using UnityEngine;
using System.Collections.Generic;


[System.Serializable]
public class dunMapGenPluginStair : dunMapGenPluginObj
{
    public bool AddStairUp = false;     // 上も生成するのか
    public bool AddStairDown = false;   // 下も生成するのか（DOOR生成する場合はDOORが優先される）

    // コンストラクタ.
    public dunMapGenPluginStair()
	{
	}
	
	// デストラクタ.
	~dunMapGenPluginStair() 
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
        // End equals start, so this plugin adds no chip values of its own.
        ChipExEnd = value;
    }

    /// @brief 種別生成.
    protected override void OnGenerateType( ref List<Room> room, ref Grid[,] grid, bsSize size )
    {
        // An up staircase was requested, and if one already exists nothing more is needed.
        if( AddStairUp )
        {
            foreach( Grid g in grid )
            {
                if( g.GetType() == GRID_TYPE.STAIRS_U ) { AddStairUp = false; break; }
            }
        }
        else
        {
            // No up staircase was requested, so the first existing one is removed and its cell
            // becomes the player start.
            foreach( Grid g in grid )
            {
                if( g.GetType() == GRID_TYPE.STAIRS_U )
                {
                    g.Type = GRID_TYPE.PASS;
                    Parent.PlayerPos = g.Point;
                    AddStairUp = false;
                    break;
                }
            }
        }

        if( AddStairDown )
        {
            foreach( Grid g in grid )
            {
                if( g.GetType() == GRID_TYPE.STAIRS_D ) { AddStairDown = false; break; }
            }
        }

        //上と下、どちらも生成しない合の処理
        if( !AddStairUp && !AddStairDown )
        {
            return;
        }

        //置ける場所を調べる
        List<Grid> grid_t = new List<Grid>();
        // Candidates are PASS cells inside a room that have no orthogonal PASS neighbour belonging
        // to a different room or to no room, so cells beside an opening are skipped. Neighbours
        // are indexed without bounds checks, so room cells must not sit on the grid edge.
        foreach( Grid g in grid )
        {
            // 部屋
            if( g.GetRoom() != null && g.GetType() == GRID_TYPE.PASS )
            {
                // 開けた場所
                bsPoint point = g.GetPoint();
                if(
                    grid[point.Y, point.X - 1].GetRoom() != g.GetRoom() && grid[point.Y, point.X - 1].GetType() == GRID_TYPE.PASS ||
                    grid[point.Y, point.X + 1].GetRoom() != g.GetRoom() && grid[point.Y, point.X + 1].GetType() == GRID_TYPE.PASS ||
                    grid[point.Y - 1, point.X].GetRoom() != g.GetRoom() && grid[point.Y - 1, point.X].GetType() == GRID_TYPE.PASS ||
                    grid[point.Y + 1, point.X].GetRoom() != g.GetRoom() && grid[point.Y + 1, point.X].GetType() == GRID_TYPE.PASS
                    )
                {
                    continue;
                }
                        
                grid_t.Add(g);
            }
        }

        // 階段も置く
        if( AddStairUp && grid_t.Count > 0 )
        {
            // A stair is placed only when a candidate cell remains.
            int index = UnityEngine.Random.Range( 0, grid_t.Count );
            grid_t[index].Type = GRID_TYPE.STAIRS_U;
            // Removing the used cell keeps the down staircase off the up staircase's cell.
            grid_t.RemoveAt( index );
        }

        if( AddStairDown && grid_t.Count > 0 )
        {
            int index = UnityEngine.Random.Range( 0, grid_t.Count );
            grid_t[index].Type = GRID_TYPE.STAIRS_D;
        }
    }
}
