/*
 * Turns table rows into the assets a dungeon map is built from. Setup must run first: it reads one
 * chip-set row and one color-set row from the table holder and fills ChipIds so that each ID value
 * indexes the resource id of its chip prefab. Preload starts asynchronous downloads for a few of
 * those resources, and the Get methods later load them synchronously in scene scope. ChipAttr tags
 * enum fields with a chip ID and a rotation, and EnumChipExt/EnumChipExtBase read that tag back
 * through reflection for dunMapGeneratorPlacement.CHIP values.
 */
using System;

/**
 * マップジェネレーターチップセット
 */
public class dunMapGeneratorChipSet
{
	/* データ定義 ***********************************************************/

	/**
	 * 保有チップ定義(enum)
	 */
	public enum ID
	{
		/// <summary>
		/// Each ID is cast to int and used directly as an index into ChipIds, so the member order
		/// here must match the entry order in Setup; NULL at 0 pairs with the -1 placeholder there.
		/// </summary>
		NULL = 0,		//ヌル
		G_00 = 1,		//平地
		S_00,			//下り階段
		S_01,			//上り階段
		W_A,			//壁・直線・タイプA
		W_B,			//壁・直線・タイプB
		W_BH00,			//壁・直線・タイプB・上端穴あき
		W_BH01,			//壁・直線・タイプB・下端穴あき
		W_C,			//壁・直線・タイプC
		W_CH,			//壁・直線・タイプC・中央穴あき
		W_S,			//壁・直線・シャッター
		W_SH,			//壁・直線・シャッター・欠損小
		W_TH00,			//壁・T字・正面
		W_TH01,			//壁・T字・側面
		W_XH00,			//壁・十字・欠損小
		W_XH01,			//壁・十字・欠損中
		W_XH02,			//壁・十字・欠損大
		G_L1,			//平地・模様１
		G_L2,			//平地・模様２
		W_LR,			//壁付・右
		W_LC,			//壁付・中
		W_LL,			//壁付・左
		G_A00,			//平地・接着用・右
		G_A01,			//平地・接着用・左
		G_A02,			//平地・接着用・右・模様用
		G_A03,			//平地・接着用・左・模様用
		/// <summary>
		/// MAX is 26, the length of ChipIds, so valid lookup IDs run from NULL to G_A03.
		/// </summary>
		MAX,
	}

	/* メソッド定義 *********************************************************/

	/**
	 * セットアップ
	 */
	public void Setup( int chipset_id, int colorset_id )
	{
		// Both rows come from the same singleton table holder; the chip row supplies prefab and
		// material ids, and the color row supplies textures, lights and the environment.
		Table.MvTable_MapChipTable.Param chip_param = bsSingleton<gdTableHolder>.Instance.MapChip.Item( chipset_id );
		Table.MvTable_MapColorTable.Param color_param = bsSingleton<gdTableHolder>.Instance.MapColor.Item( colorset_id );

		ChipParam = chip_param;
		ColorParam = color_param;

		// Element k holds the resource id for (ID)k, e.g. index 4 is ID.W_A and reads m_w_a;
		// inserting an enum member without a matching entry here shifts every later chip.
		ChipIds = new int[] { -1,
			chip_param.m_g_00,
			chip_param.m_s_00,
			chip_param.m_s_01,
			chip_param.m_w_a,
			chip_param.m_w_b,
			chip_param.m_w_bh00,
			chip_param.m_w_bh01,
			chip_param.m_w_c,
			chip_param.m_w_ch,
			chip_param.m_w_s,
			chip_param.m_w_sh,
			chip_param.m_w_th00,
			chip_param.m_w_th01,
			chip_param.m_w_xh00,
			chip_param.m_w_xh01,
			chip_param.m_w_xh02,
			chip_param.m_g_l1,
			chip_param.m_g_l2,
			chip_param.m_w_lr,
			chip_param.m_w_lc,
			chip_param.m_w_ll,
			chip_param.m_g_a00,
			chip_param.m_g_a01,
			chip_param.m_g_a02,
			chip_param.m_g_a03,
		};
	}

	/**
	 * 事前読み込み
	 */
	public void Preload()
	{
		// Downloads start only when the table holder singleton exists; otherwise nothing is
		// requested.
		if ( bsSingleton<gdTableHolder>.Instance != null )
		{
			// Of the chips, only the plain floor G_00 is requested ahead of time; other chips are
			// fetched on demand by GetChipGameObject.
			bsResourceManager.LoadASyncDownload<UnityEngine.GameObject>( ChipIds[(int)( ID.G_00 )], gdAssetBundleHolder.SCOPE.SCENE );
			bsResourceManager.LoadASyncDownload<UnityEngine.Texture>( ColorParam.m_normal00, gdAssetBundleHolder.SCOPE.SCENE );
			bsResourceManager.LoadASyncDownload<UnityEngine.Texture>( ColorParam.m_normal01, gdAssetBundleHolder.SCOPE.SCENE );
			bsResourceManager.LoadASyncDownload<UnityEngine.Texture>( ColorParam.m_lightmap00, gdAssetBundleHolder.SCOPE.SCENE );
		}
	}

	/**
	 * チップGameObject取得
	 */
	public UnityEngine.GameObject GetChipGameObject( ID id )
	{
		// Requires Setup to have filled ChipIds; ID.NULL passes the -1 placeholder as the resource
		// id.
		return bsResourceManager.LoadSyncDownload<UnityEngine.GameObject>( ChipIds[(int)( id )], gdAssetBundleHolder.SCOPE.SCENE );
	}

	/**
	 * エンバイロメント取得
	 */
	public dunMapEnviroment GetEnviroment()
	{
		return bsResourceManager.LoadSyncDownload<dunMapEnviroment>( ColorParam.m_enviroment, gdAssetBundleHolder.SCOPE.SCENE );
	}
	
	/**
	 * キャラライト取得
	 */
	public UnityEngine.GameObject GetLightChara()
	{
		return bsResourceManager.LoadSyncDownload<UnityEngine.GameObject>( ColorParam.m_charaLight, gdAssetBundleHolder.SCOPE.SCENE );
	}

	/**
	 * マップライト取得
	 */
	public UnityEngine.GameObject GetLightMap()
	{
		return bsResourceManager.LoadSyncDownload<UnityEngine.GameObject>( ColorParam.m_mapLight, gdAssetBundleHolder.SCOPE.SCENE );
	}

	/**
	 * マジックポイントのライト取得
	 */
	public UnityEngine.GameObject GetLightMagic()
	{
		// Unlike the other lights, this resource id is fixed and does not depend on the selected
		// color set.
		return bsResourceManager.LoadSyncDownload<UnityEngine.GameObject>( Table.eResourceTable.MapLightMagic, gdAssetBundleHolder.SCOPE.SCENE );
	}

	/**
	 * テクスチャ法線00取得
	 */
	public UnityEngine.Texture GetTextureNormal00()
	{
		return bsResourceManager.LoadSyncDownload<UnityEngine.Texture>( ColorParam.m_normal00, gdAssetBundleHolder.SCOPE.SCENE );
	}
	
	/**
	 * テクスチャ法線01取得
	 */
	public UnityEngine.Texture GetTextureNormal01()
	{
		return bsResourceManager.LoadSyncDownload<UnityEngine.Texture>( ColorParam.m_normal01, gdAssetBundleHolder.SCOPE.SCENE );
	}

	/**
	 * ライトマップテクスチャ取得
	 */
	public UnityEngine.Texture GetTextureLightMap()
	{
		return bsResourceManager.LoadSyncDownload<UnityEngine.Texture>( ColorParam.m_lightmap00, gdAssetBundleHolder.SCOPE.SCENE );
	}

	/**
	 * 素材マテリアル取得
	 */
	public UnityEngine.Material GetMaterial1( int index )
	{
		// index 0 to 3 selects m_material1 to m_material4.
		int[] table = new int[] { ChipParam.m_material1, ChipParam.m_material2, ChipParam.m_material3, ChipParam.m_material4 };
		return bsResourceManager.LoadSyncDownload<UnityEngine.Material>( table[index], gdAssetBundleHolder.SCOPE.SCENE );
	}
	
	/**
	 * 素材マテリアル名取得
	 */
	public string GetMaterialName( int index )
	{
		// Only index 0 or 1 is in range, selecting m_matName1 or m_matName2.
		string[] table = new string[] { ColorParam.m_matName1, ColorParam.m_matName2 };
		return table[index];
	}

	/* 内部メンバー *********************************************************/
	private Table.MvTable_MapChipTable.Param ChipParam = null;
	private Table.MvTable_MapColorTable.Param ColorParam = null;
	private int[] ChipIds = null; //チップアセット
}

/**
 * チップ情報Attribute
 */
[AttributeUsage( AttributeTargets.Field, AllowMultiple = false, Inherited = false )]
public class ChipAttr : Attribute
{
	/// <summary>
	/// Chip drawn for the tagged enum field.
	/// </summary>
	public dunMapGeneratorChipSet.ID id;
	/// <summary>
	/// Rotation stored with the chip, read back by GetRot.
	/// </summary>
	public float rot;

	public ChipAttr( dunMapGeneratorChipSet.ID _id, float _rot ) { id = _id; rot = _rot; }
}

/**
 * ChipAttrからチップデータを取得
 */
public static class EnumChipExt
{
	public static ChipAttr GetAttr<E>( E value )
	{
		// The runtime type of the boxed value is used, so E only matters for boxing.
		Type type = value.GetType();
		string name = Enum.GetName( type, value );
		// Looks the field up by its enum name; the field must carry a ChipAttr, or indexing the
		// empty array on the next line throws.
		ChipAttr[] attrArray = (ChipAttr[])type.GetField( name ).GetCustomAttributes( typeof( ChipAttr ), false );
		return attrArray[0];
	}
}

/**
 * EnumからGetIDやGetRotを使えるようにする
 */
public static class EnumChipExtBase
{
	/// <summary>
	/// Extension so a CHIP value can report its chip ID directly, as in value.GetId().
	/// </summary>
	public static dunMapGeneratorChipSet.ID GetId( this dunMapGeneratorPlacement.CHIP value )
	{
		return EnumChipExt.GetAttr( value ).id;
	}

	public static float GetRot( this dunMapGeneratorPlacement.CHIP value )
	{
		return EnumChipExt.GetAttr( value ).rot;
	}
}
