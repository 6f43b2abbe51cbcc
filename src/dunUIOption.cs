/*
 * Creates the options panel prefab once in Start, parents it under this object at unit scale,
 * attaches cmnUIOption and hides it. Its backdrop and close button both call Close. SetVisible
 * forwards to cmnUIOption's instance, and Close plays a tap sound, hides the panel and saves the
 * user's option data.
 */
using UnityEngine;

public class dunUIOption : MonoBehaviour
{
	private GameObject _option;
	private static dunUIOption _instance = null;

	//ストラクタ
	public static dunUIOption GetInstance()
	{
		return _instance;
	}

	void Awake()
	{
		_instance = gameObject.GetComponent<dunUIOption>();
	}

	void Start()
	{
		//モーダル作成
		if (null == _option)
		{
			_option = cmnUIUtility.CreatePrefab(Table.eResourceTable.option, false);
			_option.transform.parent = gameObject.transform;
			_option.transform.localScale = Vector3.one;	//	これ無いと親に追従して大きさ変わる
			_option.AddComponent<cmnUIOption>();
			EventDelegate.Set(bsExtensionGameObject.FindInChildren(_option, "bk").GetComponent<UIEventTrigger>().onClick, this.Close);
			EventDelegate.Set(bsExtensionGameObject.FindInChildren(_option, "btn_close").GetComponent<UIEventTrigger>().onClick, this.Close);
			_option.SetActive(false);
		}
	}

	void OnDestroy()
	{
		_instance = null;
	}

	public void SetVisible(bool flag)
	{
		if (flag)
		{
			cmnUIOption.GetInstance().SetVisible(true);
		}
		else
		{
			cmnUIOption.GetInstance().SetVisible(false);
		}
	}

	//閉じる
	void Close()
	{
		bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.SYS_TAP_SMALL);

		SetVisible(false);

		//データ更新
		bsSingleton<gdUserData>.Instance.Option.Save();
	}
}
