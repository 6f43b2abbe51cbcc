/*
 * Adds wall torches along straight corridors in the finished chip map and picks prefabs for them.
 * OnCreateChipIdAfter first replaces runs of three matching wall chips beside three passable cells
 * with left, centre and right torch-wall chips. It then marks passable cells next to centre torch
 * walls with floor light chips. These chips are stored in the map as ChipExTop plus a CHIP value.
 * GetChipExId and GetChipId convert between the two forms, and OnGetGameObject turns them back
 * into a prefab, a rotation and a touch flag.
 */
using UnityEngine;

//------------------------------
public static class EnumChipExtPlTorch
{
    public static dunMapGeneratorChipSet.ID GetId( this dunMapGenPluginTorch.CHIP value )
    {
        return EnumChipExt.GetAttr<dunMapGenPluginTorch.CHIP>( value ).id;
    }
    public static float GetRot( this dunMapGenPluginTorch.CHIP value )
    {
        return EnumChipExt.GetAttr<dunMapGenPluginTorch.CHIP>( value ).rot;
    }
}

//------------------------------
[System.Serializable]
public class dunMapGenPluginTorch : dunMapGenPluginObj
{
	// コンストラクタ.
	public dunMapGenPluginTorch()
	{
        IsGameObjectValidFin = true;    // 接触オブジェクトにおける、IsValid()等でTchipを見る処理を、やらないように
    }
	
	// デストラクタ.
	~dunMapGenPluginTorch() 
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
		// Reserves CHIP.MAX values (21) after the start, one for each entry from NULL to
		// W_SR00_R3.
		ChipExEnd = (int)CHIP.MAX + value;
	}

    // @brief : チップデータ作成後の独自生成処理.
    protected override void OnCreateChipIdAfter( ref int[,] chip_id, bsSize size )
    {
        // Both passes skip the outer ring, so every neighbour index stays inside the map.
        for( int y = 1; y < size.H - 1; ++y )
        {
            for( int x = 1; x < size.W - 1; ++x )
            {
                ///////////////////////////////////////////////////////////
                //   折 | 別 | 折
                //  ---+---+---
                //   別 | 通 | 別
                //  ---+---+---
                //   折 | 別 | 折
                ///////////////////////////////////////////////////////////
                // 横列-左
                if( IsPass( chip_id[y,x-1] ) && IsPass( chip_id[y,x] ) && IsPass( chip_id[y,x+1] ) )
                {
                    // Three passable cells in a row with value 27 on all three cells above get a
                    // torch wall facing 180 degrees. Replaced cells no longer hold 27, so windows
                    // cannot overlap. For example, passable columns 2 to 7 under such walls get
                    // triples at columns 2-4 (x=3) and 5-7 (x=6).
                    if( chip_id[y-1,x-1] == 27 && chip_id[y-1,x] == 27 && chip_id[y-1,x+1] == 27 )
                    {
                        chip_id[y - 1,x - 1] = GetChipExId( CHIP.W_SL00_R2 );
                        chip_id[y - 1,x] = GetChipExId( CHIP.W_SC00_R2 );
                        chip_id[y - 1,x + 1] = GetChipExId( CHIP.W_SR00_R2 );
                    }
                }

                // 横列-右
                if( IsPass( chip_id[y,x-1] ) && IsPass( chip_id[y,x] ) && IsPass( chip_id[y,x+1] ) )
                {
                    // This is the same check below the row with value 25, using the 0-degree
                    // pieces in right, centre, left order.
                    if( chip_id[y + 1,x - 1] == 25 && chip_id[y + 1,x] == 25 && chip_id[y + 1,x + 1] == 25 )
                    {
                        chip_id[y + 1,x - 1] = GetChipExId( CHIP.W_SR00_R0 );
                        chip_id[y + 1,x] = GetChipExId( CHIP.W_SC00_R0 );
                        chip_id[y + 1,x + 1] = GetChipExId( CHIP.W_SL00_R0 );
                    }
                }
        
                ///////////////////////////////////////////////////////////
                //   折 | 別 | 折
                //  ---+---+---
                //   別 | 通 | 別
                //  ---+---+---
                //   折 | 別 | 折
                ///////////////////////////////////////////////////////////
                // 縦列上
                if( IsPass( chip_id[y-1,x] ) && IsPass( chip_id[y,x] ) && IsPass( chip_id[y+1,x] ) )
                {
                    // For vertical runs, value 26 in the column to the left becomes a 90-degree
                    // torch wall, listed top to bottom as right, centre, left.
                    if( chip_id[y - 1,x - 1] == 26 && chip_id[y,x - 1] == 26 && chip_id[y + 1,x - 1] == 26 )
                    {
                        chip_id[y - 1,x - 1] = GetChipExId( CHIP.W_SR00_R1 );
                        chip_id[y,x - 1] = GetChipExId( CHIP.W_SC00_R1 );
                        chip_id[y + 1,x - 1] = GetChipExId( CHIP.W_SL00_R1 );
                    }
                }

                // 縦列下
                if( IsPass( chip_id[y-1,x] ) && IsPass( chip_id[y,x] ) && IsPass( chip_id[y+1,x] ) )
                {
                    // Value 28 in the column to the right becomes the 270-degree version, listed
                    // left, centre, right.
                    if( chip_id[y - 1,x + 1] == 28 & chip_id[y,x + 1] == 28 && chip_id[y + 1,x + 1] == 28 )
                    {
                        chip_id[y - 1,x + 1] = GetChipExId( CHIP.W_SL00_R3 );
                        chip_id[y,x + 1] = GetChipExId( CHIP.W_SC00_R3 );
                        chip_id[y + 1,x + 1] = GetChipExId( CHIP.W_SR00_R3 );
                    }
                }
            }
        }

        ///////////////////////////////////////////////////////////
        // 通路 |
        // --- + ---  → 松明
        // 別   |
        // ２マス以上なら横並びにする
        for( int y = 1; y < size.H - 1; ++y )
        {
            for( int x = 1; x < size.W - 1; ++x )
            {
                // Stairs are left unchanged even when passable.
                if( IsPass( chip_id[y, x] ) && !IsStair( chip_id[y, x] ) )
                {
                    // GetChipId subtracts ChipExTop, so only this plugin's own values line up with
                    // CHIP entries; base chips map to other numbers and match nothing.
                    var left = GetChipId( (CHIP)chip_id[y, x - 1] );
                    var right = GetChipId( (CHIP)chip_id[y, x + 1] );
                    // A cell between torch-wall centres on both sides gets the double light at 90
                    // degrees; with only one side it gets the single light turned toward that
                    // side.
                    if( left == (int)CHIP.W_SC00_R1 && right == (int)CHIP.W_SC00_R3 )
                    {
                        chip_id[y,x] = GetChipExId( CHIP.P_L01_R1 );
                    }
                    else if( left == (int)CHIP.W_SC00_R1 )
                    {
                        chip_id[y, x] = GetChipExId( CHIP.P_L00_R1 );
                    }
                    else if( right == (int)CHIP.W_SC00_R3 )
                    {
                        chip_id[y, x] = GetChipExId( CHIP.P_L00_R3 );
                    }

                    // The vertical check runs after the horizontal one and overwrites its result
                    // when it matches, so a cell with centres both to the left and above ends with
                    // the vertical choice.
                    var up = GetChipId( (CHIP)chip_id[y - 1, x] );
                    var down = GetChipId( (CHIP)chip_id[y + 1, x] );
                    if( up == (int)CHIP.W_SC00_R2 && down == (int)CHIP.W_SC00_R0 )
                    {
                        chip_id[y, x] = GetChipExId( CHIP.P_L01_R0 );
                    }
                    else if( up == (int)CHIP.W_SC00_R2 )
                    {
                        chip_id[y,x] = GetChipExId( CHIP.P_L00_R2 );
                    }
                    else if( down == (int)CHIP.W_SC00_R0 )
                    {
                        chip_id[y, x] = GetChipExId( CHIP.P_L00_R0 );
                    }
                }
            }
        }
    }

    // @brief : 接触オブジェクトのプレハブを取得する.
    protected override GameObject OnGetGameObject( int chip_id, ref float rot, ref GRID_ATTR attr, int x, int y )
    {
        // 自分の管理する値以下が来たとき
        if( chip_id < ChipExTop )
        {
            // Values below ChipExTop belong to other chip ranges, so no prefab is given here.
            return null;
        }
        // 値を補正
        var eChip = (CHIP)( chip_id - ChipExTop );

        // Example: with ChipExTop 40, chip 50 becomes CHIP 10 (W_SC00_R1), which gives rotation
        // 90.
        rot = eChip.GetRot();
        // Only centre torch walls set TOUCH in the cell attributes; side pieces and floor lights
        // do not.
        if( eChip.GetId() == dunMapGeneratorChipSet.ID.W_LC )
        {
            attr |= GRID_ATTR.TOUCH;
        }
        return Parent.ChipSet.GetChipGameObject( eChip.GetId() );
    }

    /// <summary>
    /// Converts a CHIP value into the number stored in the chip map.
    /// </summary>
    private int GetChipExId( CHIP id )
    {
        return (int)ChipExTop + (int)id;
    }
    /// <summary>
    /// Inverse of GetChipExId.
    /// </summary>
    private int GetChipId( CHIP id )
    {
        return (int)id - (int)ChipExTop;
    }

    /// <summary>
    /// Entries come in groups of four rotations, and their order fixes the stored numbers, so
    /// inserting an entry shifts every later value and MAX.
    /// </summary>
    public enum CHIP
    {
        [ChipAttr( dunMapGeneratorChipSet.ID.NULL, 0 )]
        NULL = 0,

        [ChipAttr( dunMapGeneratorChipSet.ID.G_L1, 0 )]
        P_L00_R0,

        [ChipAttr( dunMapGeneratorChipSet.ID.G_L1, 90 )]
        P_L00_R1,

        [ChipAttr( dunMapGeneratorChipSet.ID.G_L1, 180 )]
        P_L00_R2,

        [ChipAttr( dunMapGeneratorChipSet.ID.G_L1, 270 )]
        P_L00_R3,

        [ChipAttr( dunMapGeneratorChipSet.ID.G_L2, 0 )]
        P_L01_R0,

        [ChipAttr( dunMapGeneratorChipSet.ID.G_L2, 90 )]
        P_L01_R1,

        [ChipAttr( dunMapGeneratorChipSet.ID.G_L2, 180 )]
        P_L01_R2,

        [ChipAttr( dunMapGeneratorChipSet.ID.G_L2, 270 )]
        P_L01_R3,

        [ChipAttr( dunMapGeneratorChipSet.ID.W_LC, 0 )]
        W_SC00_R0,

        [ChipAttr( dunMapGeneratorChipSet.ID.W_LC, 90 )]
        W_SC00_R1,

        [ChipAttr( dunMapGeneratorChipSet.ID.W_LC, 180 )]
        W_SC00_R2,

        [ChipAttr( dunMapGeneratorChipSet.ID.W_LC, 270 )]
        W_SC00_R3,

        [ChipAttr( dunMapGeneratorChipSet.ID.W_LL, 0 )]
        W_SL00_R0,

        [ChipAttr( dunMapGeneratorChipSet.ID.W_LL, 90 )]
        W_SL00_R1,

        [ChipAttr( dunMapGeneratorChipSet.ID.W_LL, 180 )]
        W_SL00_R2,

        [ChipAttr( dunMapGeneratorChipSet.ID.W_LL, 270 )]
        W_SL00_R3,

        [ChipAttr( dunMapGeneratorChipSet.ID.W_LR, 0 )]
        W_SR00_R0,

        [ChipAttr( dunMapGeneratorChipSet.ID.W_LR, 90 )]
        W_SR00_R1,

        [ChipAttr( dunMapGeneratorChipSet.ID.W_LR, 180 )]
        W_SR00_R2,

        [ChipAttr( dunMapGeneratorChipSet.ID.W_LR, 270 )]
        W_SR00_R3,

        [ChipAttr( dunMapGeneratorChipSet.ID.NULL, 0 )]
        MAX
    }
}
