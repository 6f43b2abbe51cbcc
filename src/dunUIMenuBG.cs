/*
 * Holds the backdrop object behind the action menu as a static instance; dunUIMenu shows and hides
 * it with SetVisible and binds its click through GetObjectBk. It is hidden from Start.
 */
using UnityEngine;

public class dunUIMenuBG : MonoBehaviour
{
	private static dunUIMenuBG _instance = null;

	//ストラクタ
	public static dunUIMenuBG GetInstance()
	{
		return _instance;
	}

	//ゲームオブジェクト取得
	public GameObject GetObjectBk()
	{
		return gameObject;
	}

	void Awake()
	{
		_instance = gameObject.GetComponent<dunUIMenuBG>();
	}

	void Start()
	{
		gameObject.SetActive(false);
	}

	void OnDestroy()
	{
		_instance = null;
	}

	public void SetVisible(bool disp)
	{
		//表示
		if (gameObject.activeSelf != disp)
		{
			gameObject.SetActive(disp);
		}
	}

	public void Invisible()
	{
		gameObject.SetActive(false);
	}

	private void CallbackBG()
	{
		Invisible();
	}
}
