/*
 * Shows a loading spinner whose icon turns in eight 45-degree steps, one every 0.1 seconds,
 * positioned at a given transform when shown.
 */
using UnityEngine;
using Table;

public class cmnUILoading : MonoBehaviour
{
	private const int DIV_COUNT = 8;
	private const int DIV_ROT = 360 / DIV_COUNT;
	private const float ANIMATION_SEC = 0.1f;

	private GameObject _go;
	private GameObject _child;

	private float deltaSec = 0.0f;

	void Awake()
	{
		_go = cmnUIUtility.CreatePrefab(eResourceTable.figure_loading);
		_go.transform.parent = this.gameObject.transform;
		_go.transform.localScale = Vector3.one;
		_go.transform.localPosition = Vector3.zero;

		_child = bsExtensionGameObject.FindInChildren(_go, "net_txt_ic");
	}

	/// <summary>
	/// deltaSec is wrapped into one 0.8-second cycle; for example, 0.35 gives step 3 and an angle
	/// of -135 degrees.
	/// </summary>
	void Update()
	{
		deltaSec += Time.deltaTime;
		while (deltaSec >= DIV_COUNT * ANIMATION_SEC)
		{
			deltaSec -= DIV_COUNT * ANIMATION_SEC;
		}

		int rot = Mathf.Abs((int)(deltaSec / ANIMATION_SEC));
		_child.transform.eulerAngles = new Vector3(0, 0, rot * -DIV_ROT);
	}

	/// <summary>
	/// Returns true only when the active state actually changed. Showing also restarts the cycle
	/// and applies the pose at once.
	/// </summary>
	public bool SetVisible(bool flag, Transform tf)
	{
		bool is_visible = false;

		if (this.gameObject.activeSelf != flag)
		{
			this.gameObject.SetActive(flag);
			is_visible = true;
		}

		if (flag)
		{
			_go.transform.position = new Vector3(tf.position.x, tf.position.y, tf.position.z);
			
			deltaSec = 0;
			Update();
		}

		return is_visible;
	}
}
