/*
 * Chooses floor prefabs for corridor cells. Each PASS placement gets a random quarter-turn
 * rotation and then a rare variant, a checkerboard tile, a chance-based random tile, or nothing.
 * The extension methods read the ChipAttr on each CHIP value to get its chip-set ID and rotation.
 */
using UnityEngine;

//------------------------------
public static class EnumChipExtPlTilePattern00
{
    public static dunMapGeneratorChipSet.ID GetId( this dunMapGenPluginTilePattern00.CHIP value )
    {
        return EnumChipExt.GetAttr<dunMapGenPluginTilePattern00.CHIP>( value ).id;
    }
    public static float GetRot( this dunMapGenPluginTilePattern00.CHIP value )
    {
        return EnumChipExt.GetAttr<dunMapGenPluginTilePattern00.CHIP>( value ).rot;
    }
}

//------------------------------
[System.Serializable]
public class dunMapGenPluginTilePattern00 : dunMapGenPluginObj
{
    /// <summary>
    /// Compared with Random.Range(0, 100), which yields 0 to 99: a rate of 0 never adds a random
    /// tile and 100 or more always does.
    /// </summary>
    public int m_randomChipRate = 0;    // 1マスに対しタイルがランダム配置される確率. % で指定する

	// コンストラクタ.
	public dunMapGenPluginTilePattern00()
	{
	}
	
	// デストラクタ.
	~dunMapGenPluginTilePattern00() 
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
        // Reserves CHIP.MAX values (5) after the start; for example, a start of 30 gives an end of
        // 35.
        ChipExEnd = (int)CHIP.MAX + value;
	}

	// @brief : 接触オブジェクトのプレハブを取得する.
    protected override GameObject OnGetGameObject( int chip_id, ref float rot, ref GRID_ATTR attr, int x, int y )
    {
        int resultChip;
        dunMapGeneratorPlacement.CHIP placement = (dunMapGeneratorPlacement.CHIP)chip_id;
        switch( placement )
        {
            // 通路
            case dunMapGeneratorPlacement.CHIP.PASS:
                resultChip = -1;
                rot = Random.Range( 0, 4 ) * 90f;
                // On average one cell in five gets P_A03 and skips the other choices.
                if( Random.Range( 0, 5 ) == 0 )
                {
                    resultChip = (int)CHIP.P_A03;
                }
                else
                {
                    // Checkerboard example: x=3, y=5 sums to 8 and gets P_A00, while x=3, y=4
                    // stays empty unless the rate roll below picks a tile.
                    if( ( x + y ) % 2 == 0 )
                    {
                        resultChip = (int)CHIP.P_A00;
                    }
                    // A successful roll overrides the checkerboard choice with P_A01 or P_A02,
                    // each half the time.
                    if( Random.Range( 0, 100 ) < m_randomChipRate )
                    {
                        if( Random.Range( 0, 2 ) == 0 )
                        {
                            resultChip = (int)CHIP.P_A01;
                        }
                        else
                        {
                            resultChip = (int)CHIP.P_A02;
                        }
                    }
                }
                // -1 means no tile, but the rotation chosen above has still been written to rot.
                if( resultChip != -1 )
                {
                    return Parent.ChipSet.GetChipGameObject( ((CHIP)resultChip).GetId() );
                }
                break;
        }
        // Every placement value other than PASS gets no object.
        return null;
    }

    /// <summary>
    /// MAX is the count of real entries and sizes the chip range in OnSetChipTop.
    /// </summary>
    public enum CHIP
    {
        [ChipAttr(dunMapGeneratorChipSet.ID.NULL, 0)]
        NULL = 0,

        [ChipAttr(dunMapGeneratorChipSet.ID.G_A00, 0)]
        P_A00,

        [ChipAttr(dunMapGeneratorChipSet.ID.G_A01, 0)]
        P_A01,
        
        [ChipAttr(dunMapGeneratorChipSet.ID.G_A02, 0)]
        P_A02,

        [ChipAttr(dunMapGeneratorChipSet.ID.G_A03, 0)]
        P_A03,

        [ChipAttr(dunMapGeneratorChipSet.ID.NULL, 0)]
        MAX
    }
}
