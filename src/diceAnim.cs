using UnityEngine;

/// <summary>
/// スカウトのダイス演出. カップとダイス3個のアニメーション (Drop, Shake, Put, Show) を名前で再生する.
/// </summary>
public class diceAnim : MonoBehaviour
{
	public enum eAnimId
	{
		Drop,
		Shake,
		Put,
		Show,
	}

	private GameObject		_camera = null;
	private GameObject[]	_targets = new GameObject[0];

	//演出を映すカメラ
	public void SetCamera(GameObject cam)
	{
		_camera = cam;
	}

	//ダイスとカップの設定 (ダイスは無い時 null)
	public void setDiceAndCup(GameObject dice0, GameObject dice1, GameObject dice2, GameObject cup)
	{
		_targets = new GameObject[] { gameObject, cup, dice0, dice1, dice2 };
	}

	//アニメーション開始
	public void begin_anim(eAnimId id)
	{
		string name = id.ToString();
		if (null != _camera && !_camera.activeSelf)
		{
			_camera.SetActive(true);
		}
		foreach (GameObject go in Targets())
		{
			Animation anim = go.GetComponent<Animation>();
			if (null != anim && null != anim[name])
			{
				anim.Play(name);
			}
		}
	}

	//再生中か
	public bool IsPlaying(eAnimId id)
	{
		string name = id.ToString();
		foreach (GameObject go in Targets())
		{
			Animation anim = go.GetComponent<Animation>();
			if (null != anim && anim.IsPlaying(name))
			{
				return true;
			}
		}
		return false;
	}

	private System.Collections.Generic.IEnumerable<GameObject> Targets()
	{
		if (_targets.Length == 0)
		{
			yield return gameObject;
			yield break;
		}
		foreach (GameObject go in _targets)
		{
			if (null != go)
			{
				yield return go;
			}
		}
	}
}
