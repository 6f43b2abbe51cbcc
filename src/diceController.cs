using UnityEngine;

/// <summary>
/// ダイス1個. 出目を上に向ける. 面ごとの向きはプレハブで設定する (faceRotation[出目-1]).
/// </summary>
public class diceController : MonoBehaviour
{
	[SerializeField] private Vector3[] faceRotation = new Vector3[0];

	//出目の設定
	public void SetDeme(int deme)
	{
		if (0 < deme && deme <= faceRotation.Length)
		{
			transform.localRotation = Quaternion.Euler(faceRotation[deme - 1]);
		}
	}
}
