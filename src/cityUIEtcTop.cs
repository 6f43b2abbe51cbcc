/*
 * A parent window for the other-menu sections. Awake records the instance and adds each section's
 * component to its named child, Start hides them all, and Visible hides everything before showing
 * the chosen section. Only MENU shows anything; any other value just leaves every section hidden.
 */
using UnityEngine;

/*
 * その他（名前変更、設定、クレジット、キャンペーン）の親ウインドウ
 */
public class cityUIEtcTop : MonoBehaviour
{
	/* 表示状態 */
	public enum eType
	{
		CLOSE,

		MENU,
		MAX,
	};

	private static cityUIEtcTop _instance = null;
	public static cityUIEtcTop GetInstance(){ return _instance; }

	void Awake()
	{
		_instance = gameObject.GetComponent<cityUIEtcTop>();

		// 各ウインドウのコンポーネント
		gameObject.FindInChildren("etc_menu").AddComponent<cityUIEtcMenu>();
		gameObject.FindInChildren("etc_input").AddComponent<cityUIEtcInput>();
		gameObject.FindInChildren("etc_option").AddComponent<cityUIEtcOption>();
		gameObject.FindInChildren("etc_credit").AddComponent<cityUIEtcCredit>();
		gameObject.FindInChildren("etc_campain").AddComponent<cityUIEtcCampainMenu>();
	}

	void Start()
	{
		Invisible();
	}

	void OnDestroy()
	{
		_instance = null;
	}

	/* 表示状態切り替え */
	public void Visible(eType disp_type)
	{
		Invisible();

		switch (disp_type)
		{
			case eType.MENU:
				cityUIEtcMenu.GetInstance().SetVisible(true);
				// ホームから閉じられたら全部消す
				cityUIHomeTop.GetInstance().SetCallBackClose((int result) => {
					Invisible();
				});
				break;
		}
	}

	/* 全部消す */
	public void Invisible()
	{
		cityUIEtcMenu.GetInstance().SetVisible(false);
		cityUIEtcInput.GetInstance().Invisible();
		cityUIEtcOption.GetInstance().SetVisible(false);
		cityUIEtcCredit.GetInstance().SetVisible(false);
		cityUIEtcCampainMenu.GetInstance().SetVisible(false);
	}
}
