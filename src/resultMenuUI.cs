/*
 * Exposes the component on the "result" object as a static instance, found by path in Awake and
 * cleared again in OnDestroy.
 */
using UnityEngine;

public class resultMenuUI : MonoBehaviour
{
	private static resultMenuUI _instance = null;
	public static resultMenuUI GetInstance(){ return _instance; }

	public static GameObject go = null;

	private static GameObject _menu = null;

	void Awake()
	{
		_menu = GameObject.Find ("/" + bs.gui2D + "/" + bs.cam2D + "/result");
		_instance = _menu.GetComponent<resultMenuUI>();
	}

	// Use this for initialization
	void Start ()
	{

	}

	void OnDestroy()
	{
		_instance = null;
	}
	
}
