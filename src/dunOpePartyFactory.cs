/*
 * Builds party objects from downloaded prefabs. Each GetProduct instantiates the mpdx prefab as a
 * root, adds a party component, and calls SetMembers, SetVisible and SetupParty in that order.
 * Player parties are named pl plus the serial and shown. Monster parties are named mn plus the
 * serial, get an mpdf child named GO_FRAME first, and start hidden.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

using Table;

public sealed class dunOpePartyFactory
{
	public static readonly String GO_FRAME = "mpdf";

	/// <summary>
	/// T_ selects the concrete player-party component added to the new root.
	/// </summary>
	public static GameObject GetProduct<T_>(Int32 serial, IEnumerable<gdCharacter> members)
		where T_ : dunOpePartyPlayerBase
	{
		var table = bsSingleton<gdTableHolder>.Instance.Resource.Item(eResourceTable.mpdx);
		var prefab_mpdx = bsResourceManager.LoadSyncDownload<GameObject>(eResourceTable.mpdx, gdAssetBundleHolder.SCOPE.SCENE) as GameObject;

		// 管理用親オブジェクト生成
		var product = GameObject.Instantiate(prefab_mpdx) as GameObject;
		product.name = string.Format("pl{0}", serial);

		var party = product.AddComponent<T_>();
		party.SetMembers(serial, members);
		party.SetVisible(true);
		party.SetupParty();

		return product;
	}

	// 指定モンスターパーティ生成
	public static GameObject GetProduct(Int32 serial, Int32 partyId)
	{
		var table = bsSingleton<gdTableHolder>.Instance.Resource.Item(eResourceTable.mpdx);
		var prefab_mpdx = bsResourceManager.LoadSyncDownload<GameObject>(eResourceTable.mpdx, gdAssetBundleHolder.SCOPE.SCENE) as GameObject;

		// 管理用親オブジェクト生成
		var product = GameObject.Instantiate(prefab_mpdx) as GameObject;
		product.name = string.Format("mn{0}", serial);

		// グループ用オブジェクトの生成
		var group = Load_mpdf();
		// The frame is named and parented before the component is added, so it is already a child
		// when SetupParty runs.
		group.name = GO_FRAME;
		group.transform.parent = product.transform;

		var data = product.AddComponent<dunOpePartyMonster>();
		data.SetMembers(serial, partyId);
		data.SetVisible(false);
		data.SetupParty();

		return product;
	}

	/// <summary>
	/// Returns an unparented instance; the caller sets its parent.
	/// </summary>
	static GameObject Load_mpdf()
	{
		var table = bsSingleton<gdTableHolder>.Instance.Resource.Item(eResourceTable.mpdf);
		var prefab_mpdf = bsResourceManager.LoadSyncDownload<GameObject>(eResourceTable.mpdf, gdAssetBundleHolder.SCOPE.SCENE) as GameObject;
		var product = GameObject.Instantiate(prefab_mpdf) as GameObject;

		return product;
	}
}
