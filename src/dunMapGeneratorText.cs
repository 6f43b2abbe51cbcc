/*
 * Builds the floor from a text map instead of generating it. OnCreate loads the text asset, and
 * CreateRoom turns each character into a Grid cell, records boss, gimmick and monster-party
 * positions on Parent, and groups open cells into rooms. The two dictionaries are filled before
 * the cell loop, because that loop looks up each character in them. grid and size are replaced
 * through ref, and rooms are appended to room.
 */
using UnityEngine;
using System.Collections.Generic;

[System.Serializable]
public class dunMapGeneratorText : dunMapGeneratorObj
{
    /// <summary>
    /// Asset name without extension, used only when m_loadResId is 0.
    /// </summary>
    public string m_loadFile = null;
    /// <summary>
    /// A nonzero value loads the map through bsResourceManager instead of the path.
    /// </summary>
    public int m_loadResId = 0;
    public int m_monPtPtnId = 0;    // テキストパターン用のモンスターパーティパターン

	private TextAsset m_text;
    /// <summary>
    /// Maps a single map character to a gimmick table row index.
    /// </summary>
    private Dictionary<string, int> StringToId = new Dictionary<string, int>();
    /// <summary>
    /// Maps the letters u to z to monster party IDs from the chosen pattern row.
    /// </summary>
    private Dictionary<string, int> StringToMpId = new Dictionary<string, int>();

    // デストラクタ.
	~dunMapGeneratorText() {
	}

	// @brief : 生成前処理.
	protected override void OnCreate(ref List<Room> room, ref Grid[,] grid, ref bsSize size) {
        if( m_loadResId == 0 )
        {
            m_text = Resources.LoadAssetAtPath("Assets/PROJ/Download/Maps/" + m_loadFile + ".txt", typeof(TextAsset)) as TextAsset;
        }
        else
        {
            m_text = bsResourceManager.LoadSyncDownload<TextAsset>( m_loadResId, gdAssetBundleHolder.SCOPE.SCENE );
        }
		CreateRoom(ref room, ref grid, ref size);
	}

	// @brief : 破棄直前処理.
	protected override void OnDestroy() {
	}

	// @brief : 部屋生成.
	private void CreateRoom(ref List<Room> room, ref Grid[,] grid, ref bsSize size)
	{
        System.StringSplitOptions option = System.StringSplitOptions.RemoveEmptyEntries;
		// Empty lines are dropped, so a trailing newline adds no row. Height is the line count and
		// width comes from the first line, so the text needs at least one line and every line must
		// be at least that long.
		string[] data = m_text.text.Split(new char[] { '\r', '\n' }, option);
		size.H = data.Length;
		size.W = data[0].Length;
		grid = new Grid[size.H, size.W];

        // ギミックのテキストマップからIDに変換するディクショナリを作成
        CreateStringToGimmickId();
        // モンスターグループ生成場所のテキストマップからAssets/PROJ/Resources/Tables/MvMonsterPartyGenDecideTable.csvのIDに変換するディクショナリを作成
        CreateStringToMonsterPtId();

		for (int y = 0; y < size.H; ++y)
		{
			for (int x = 0; x < size.W; ++x)
			{
				var g = new Grid();
				// '0' is a wall and '4' and '3' are down and up stairs; every other character,
				// including '2' and letters, is passable.
				switch (data[y][x])
				{
				case '0':	g.Type = GRID_TYPE.WALL;	break;
                case '4': g.Type = GRID_TYPE.STAIRS_D; break;
                case '3': g.Type = GRID_TYPE.STAIRS_U; break;
				default:	g.Type = GRID_TYPE.PASS;	break;
				}
				g.Point = new bsPoint(x, y);
				grid[y, x] = g;

                // ボスがいる場所
                if( data[y][x] == '5' )
                {
                    // Each '5' overwrites BossPos, so the last one in row-major order wins.
                    Parent.BossPos = new bsPoint( x, y );
                }

                ///////////////////////////////////////
                // ギミック生成場所のテキスト登録
                ///////////////////////////////////////
                string strID = data[y][x].ToString();
                // Cells are looked up as one character, so only single-character keys can match; a
                // character may also match the monster dictionary and be registered twice.
                if( StringToId.ContainsKey( strID ) )
                {
                    dunMapGenerator.GimmickPlace zplace = new dunMapGenerator.GimmickPlace();
                    zplace.id = StringToId[strID];
                    zplace.point = new bsPoint( x, y );
                    Parent.GimmickPos.Add( zplace );
                }

                ///////////////////////////////////////
                // モンスターグループ生成場所のテキスト登録
                ///////////////////////////////////////
                string strMpId = data[y][x].ToString();
                if( StringToMpId.ContainsKey( strMpId ) )
                {
                    dunMapGenerator.MonsterPtPlace zplace = new dunMapGenerator.MonsterPtPlace();
                    zplace.id = StringToMpId[strMpId];
                    zplace.point = new bsPoint( x, y );
                    Parent.MonsterPos.Add( zplace );
                }
			}
		}

		// Each round scans row-major for the first open cell not yet in a room and grows a room
		// from it, and a round that finds none ends the loop. Cells are attached through
		// room[index], so room is expected to be empty on entry.
		int index = 0;
		while(true)
		{
			Grid start = null;
			bool isWall = false;
			for (int y = 0; y < grid.GetLength(0); ++y)
			{
				// A wall under the start column ends this room's rectangle.
				if (isWall) { break; }

				bool isWallTop = false;
				// Once start is known, each later row is read from start's column rightward.
				for (int x = (start == null ? 0 : start.Point.X); x < grid.GetLength(1); ++x)
				{
					if (start != null)
					{
						if (x == start.Point.X)
						{
							switch (data[y][x])
							{
							case '0':
							case '2':	isWall = true;	break;
							}
						}
					}
					if (isWall) { break; }

					switch (data[y][x])
					{
					// '2' is passable in the grid but acts as a room border here, so such cells
					// never join a room.
					case '0':
					case '2':
						if (start != null)
						{
							isWallTop = true;
						}
						break;
					default:
						// Cells already in a room are skipped but do not end the row.
						if (grid[y, x].Room == null)
						{
							if (start == null)
							{
								var r = new Room();
								r.List = new List<Grid>();
								r.AroundPass = new List<Grid>();
								r.AroundWall = new List<Grid>();
								r.Entrance = new List<Grid>();
								r.Index = index;
								room.Add(r);

								// Example: rows 0000, 0110, 0110, 0000 give one room of the four
								// '1' cells, and row 3 stops it with '0' under start column 1.
								start = grid[y, x];
							}

							grid[y, x].Room = room[index];
							room[index].List.Add(grid[y, x]);
						}
						break;
					}
					if (isWallTop) { break; }
				}
			}
			if (start == null) { break; }
			++index;
		}
	}

    /****************************************/
    /** ギミック生成用の変換               **/
    /****************************************/
    /**
    * @brief ギミックテキストマップからギミックIDに変換するディクショナリを作成.
    */
    private void CreateStringToGimmickId()
    {
        // Rows that are null or have an empty m_textMap are skipped; two rows with the same text
        // make Dictionary.Add throw.
        for( int i=0; i<bsSingleton<gdTableHolder>.Instance.Gimmick.Count(); i++ )
        {
            Table.MvTable_GimmickTable.Param param = bsSingleton<gdTableHolder>.Instance.Gimmick.Item( i );
            if( param == null )
            {
                continue;
            }

            // テキストマップ生成場所が指定されているギミック
            if( param.m_textMap != null && param.m_textMap != string.Empty )
            {
                StringToId.Add( param.m_textMap, i );
            }
        }
    }

    /**
    * @brief モンスターグループ生成用文字列マップからAssets/PROJ/Resources/Tables/MvMonsterPartyGenDecideTable.csvのIDに変換するディクショナリを作成.
    */
    private void CreateStringToMonsterPtId()
    {
        // With no pattern selected, the letters stay plain passable cells.
        if( m_monPtPtnId == Table.eMonsterTextPatternTable.NULL )
        {
            return;
        }

        Table.MvTable_MonsterTextPatternTable.Param textP = bsSingleton<gdTableHolder>.Instance.MonsterTextPattern.Item( m_monPtPtnId );
        if( textP == null )
        {
            return;
        }


        // Each letter from u to z is mapped only when the row gives a party for it.
        if( textP.m_id_u != Table.eMonsterPartyTable.NULL )
        {
            StringToMpId.Add( "u", textP.m_id_u  );
        }
        if( textP.m_id_v != Table.eMonsterPartyTable.NULL )
        {
            StringToMpId.Add( "v", textP.m_id_v );
        }
        if( textP.m_id_w != Table.eMonsterPartyTable.NULL )
        {
            StringToMpId.Add( "w", textP.m_id_w );
        }
        if( textP.m_id_x != Table.eMonsterPartyTable.NULL )
        {
            StringToMpId.Add( "x", textP.m_id_x );
        }
        if( textP.m_id_y != Table.eMonsterPartyTable.NULL )
        {
            StringToMpId.Add( "y", textP.m_id_y );
        }
        if( textP.m_id_z != Table.eMonsterPartyTable.NULL )
        {
            StringToMpId.Add( "z", textP.m_id_z );
        }
    }
}
