using UnityEngine;

/// <summary>
/// Lights of the floor, under the dungeon's light object: the map light of the floor's colour set
/// and the character light that follows the player party.
/// </summary>
public class dunLightManager : MonoBehaviour
{
	private GameObject m_mapLight = null;
	private GameObject m_charaLight = null;

	// @brief : フロアのライト生成.
	public void Create()
	{
		Destroy();
		dunMapGeneratorChipSet chipSet = bsSingleton<dunManager>.Instance.MapManager.Generator.ChipSet;
		if (chipSet == null)
		{
			return;
		}
		m_mapLight = CreateLight(chipSet.GetLightMap());
		m_charaLight = CreateLight(chipSet.GetLightChara());
		UpdateCharaLight();
	}

	// @brief : フロアのライト破棄.
	public void Destroy()
	{
		if (m_mapLight != null)
		{
			Destroy(m_mapLight);
		}
		if (m_charaLight != null)
		{
			Destroy(m_charaLight);
		}
		m_mapLight = null;
		m_charaLight = null;
	}

	void LateUpdate()
	{
		UpdateCharaLight();
	}

	private GameObject CreateLight(GameObject prefab)
	{
		if (prefab == null)
		{
			return null;
		}
		GameObject go = Instantiate(prefab) as GameObject;
		go.transform.parent = transform;
		return go;
	}

	// キャラライトはプレイヤーに付いていく
	private void UpdateCharaLight()
	{
		if (m_charaLight == null || bsSingleton<dunManager>.Instance == null)
		{
			return;
		}
		dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;
		if (player != null)
		{
			m_charaLight.transform.position = player.transform.position;
		}
	}
}
