using UnityEngine;

/// <summary>
/// Builds the figure of a monster from its model resource. The model is the resource labelled
/// "mmnx" and the six-digit monster id; without one an empty object stands in, as the player
/// factory does for a missing body.
/// </summary>
public sealed class dunUnitMonsterFactory {

	public static dunUnitFigure GetProduct(int monsterId) {
		GameObject unit_ = null;
		int res_id_ = GetRes(monsterId);
		if (res_id_ != Table.eResourceTable.NULL) {
			GameObject go_ = bsResourceManager.LoadSyncDownload<GameObject>(res_id_, gdAssetBundleHolder.SCOPE.SCENE);
			if (go_ != null) {
				unit_ = GameObject.Instantiate(go_) as GameObject;
			}
		}
		if (unit_ == null) {
			unit_ = new GameObject("dummy");
			Debug.LogWarning("monster dummy set");
		}

		dunUnitFigure figure_ = unit_.AddComponent<dunUnitFigure>();
		Table.MvTable_MonsterTable.Param param_ = bsSingleton<gdTableHolder>.Instance.Monster.Item(monsterId);
		figure_.SetEffectScale((param_ != null && param_.m_effectScale > 0.0f) ? param_.m_effectScale : 1.0f);
		return figure_;
	}

	private static int GetRes(int monsterId) {
		string label_ = string.Format("mmnx{0:D6}", monsterId);
		Table.MvTable_ResourceTable table_ = bsSingleton<gdTableHolder>.Instance.Resource;
		for (int i = 0; i < table_.list.Count; i++) {
			if (table_.list[i].m_KeyLabel == label_) {
				return i;
			}
		}
		return Table.eResourceTable.NULL;
	}
}
