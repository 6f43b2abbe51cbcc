using UnityEngine;

/// <summary>
/// One scout die: turned so that the rolled face (1 to 6) faces the camera.
/// </summary>
public class diceController : MonoBehaviour
{
	// 出目ごとの向き（1〜6）
	private static readonly Vector3[] s_face_rotation = {
		new Vector3(   0f,   0f, 0f ),
		new Vector3(  90f,   0f, 0f ),
		new Vector3(   0f, -90f, 0f ),
		new Vector3(   0f,  90f, 0f ),
		new Vector3( -90f,   0f, 0f ),
		new Vector3( 180f,   0f, 0f ),
	};

	public void SetDeme(int deme)
	{
		if (1 <= deme && deme <= s_face_rotation.Length)
		{
			transform.localEulerAngles = s_face_rotation[deme - 1];
		}
	}
}
