/*
 * Builds pedestal objects from character data by reading tables: a pedestal shape, a rarity
 * material, an attribute material and an optional armor prefab. Both GetProduct(info) and
 * GetResources choose the shape the same way, so GetResources lists the asset ids that building
 * that character loads, without any NULL ids.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

public sealed class dunUnitPedestalFactory {

	#region extern method
	/// <summary>
	/// Non-monsters always use the 1x1 shape, and monsters take the shape from their monster table
	/// row. The armor id comes from equipment slot index 2.
	/// </summary>
	public static dunUnitPedestal GetProduct(gdCharacter info) {
		int		shape	= Table.ePedestalTable.s1x1;
		if (info.figure.race == Table.eRaceTable.MONSTER) {
			Table.MvTable_MonsterTable.Param param	= bsSingleton<gdTableHolder>.Instance.Monster.Item(info.figure.monster_id);
			shape	= param.m_pedestal;
		}

		return GetProduct(info.equip.info[2].id, shape, info.figure.rarity, info.potential.attr);
	}
	/// <summary>
	/// Rarity and attribute materials are set only on prefabs that have those child nodes. The
	/// armor prefab, if the table gives one, is parented under "model" so it moves with the
	/// pedestal's animation.
	/// </summary>
	public static dunUnitPedestal GetProduct(int armor, int shape, int rarity, int attribute) {
		GameObject		obj	= Load_mpdx(shape);

		GameObject		rrt	= bsExtensionGameObject.FindInChildren(obj, "rarity");
		if (rrt != null) {
			rrt.renderer.material	= Load_mpdxr(shape, rarity);
		}

		GameObject		art = bsExtensionGameObject.FindInChildren(obj, "attribute");
		if (art != null) {
			art.renderer.material	= Load_mpdxa(attribute);
		}



		dunUnitPedestal	ret				= obj.AddComponent<dunUnitPedestal>();
		ret.SetShape(shape);
	
		GameObject		arm				= Load_mpdxj(armor);
		if (arm != null) {
			arm.transform.parent	= bsExtensionGameObject.FindInChildren(obj, "model").transform;
		}

		return	ret;
	}
	public static List<int> GetResources(gdCharacter info) {
		int		shape	= Table.ePedestalTable.s1x1;
		if (info.figure.race == Table.eRaceTable.MONSTER) {
			Table.MvTable_MonsterTable.Param param	= bsSingleton<gdTableHolder>.Instance.Monster.Item(info.figure.monster_id);
			shape	= param.m_pedestal;
		}

		List<int>		ret	= new List<int>();
		ret.Add(GetRes_mpdx(shape));
		ret.Add(GetRes_mpdxr(shape, info.figure.rarity));
		ret.Add(GetRes_mpdxa(info.potential.attr));
		ret.Add(GetRes_mpdxj(info.equip.info[2].id));

		// Drops entries whose table value is NULL, such as armor that has no scene asset.
		ret.RemoveAll(n => {
			return n == Table.eResourceTable.NULL;
		});
		
		return	ret;
	}
	#endregion

	#region intern method
	private static GameObject Load_mpdx(int shape) {
		return	UnityEngine.Object.Instantiate(bsResourceManager.LoadSyncDownload<GameObject>(GetRes_mpdx(shape), gdAssetBundleHolder.SCOPE.SCENE)) as GameObject;
	}
	private static Material Load_mpdxr(int shape, int rarity) {
		return	bsResourceManager.LoadSyncDownload<Material>(GetRes_mpdxr(shape, rarity), gdAssetBundleHolder.SCOPE.SCENE);
	}
	private static Material Load_mpdxa(int attribute) {
		return	bsResourceManager.LoadSyncDownload<Material>(GetRes_mpdxa(attribute), gdAssetBundleHolder.SCOPE.SCENE);
	}
	/// <summary>
	/// Returns null when the armor row has no scene id, and GetProduct then attaches nothing.
	/// </summary>
	private static GameObject Load_mpdxj(int armor) {
		int		index	= GetRes_mpdxj(armor);
		if (index != Table.eResourceTable.NULL) {
			return	UnityEngine.Object.Instantiate(bsResourceManager.LoadSyncDownload<GameObject>(index, gdAssetBundleHolder.SCOPE.SCENE)) as GameObject;
		}
		return null;
	}

	private static int GetRes_mpdx(int shape) {
		Table.MvTable_PedestalTable.Param		param	= bsSingleton<gdTableHolder>.Instance.Pedestal.Item(shape);
		return	param.m_assetId;
	}
	private static int GetRes_mpdxr(int shape, int rarity) {
		Table.MvTable_RarityTable.Param			param	= bsSingleton<gdTableHolder>.Instance.Rarity.Item(rarity);
		// Index 0 holds NULL, so a shape of 1 maps to m_pedestalMatId0 and a shape of 6 to
		// m_pedestalMatId5. Shape values above 6 throw IndexOutOfRangeException.
		int[]									mats	= new int[] {
															Table.eResourceTable.NULL,
															param.m_pedestalMatId0,
															param.m_pedestalMatId1,
															param.m_pedestalMatId2,
															param.m_pedestalMatId3,
															param.m_pedestalMatId4,
															param.m_pedestalMatId5
														};

		return	mats[shape];
	}
	private static int GetRes_mpdxa(int attribute) {
		Table.MvTable_AttributeTable.Param		param	= bsSingleton<gdTableHolder>.Instance.Attribute.Item(attribute);
		return	param.m_pedestalMatId;
	}
	
	private static int GetRes_mpdxj(int armor) {
		Table.MvTable_ArmorTable.Param			param	= bsSingleton<gdTableHolder>.Instance.Armor.Item(armor);
		return	param.m_sceneId;
	}
	#endregion
}
