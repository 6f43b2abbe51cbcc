/*
 * Finds the map button under the 2D GUI camera and plays a tap sound when it is clicked.
 * UpdateParam writes the current floor into the button's floor label, shown as the zero-based
 * floor number plus one.
 */
using UnityEngine;

public class dunUIMapButton : MonoBehaviour
{
    GameObject		_btn;
	private static dunUIMapButton _instance = null;

	//ストラクタ
	public static dunUIMapButton GetInstance()
	{
		return _instance;
	}

	void Awake()
	{
		_btn = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/dungeon_menu/map_btn");
		// The static instance is read from the found button object, not from this component's own
		// object.
		_instance = _btn.GetComponent<dunUIMapButton>();

		//ボタンのコールバック登録
		EventDelegate.Set(_btn.GetComponent<UIEventTrigger>().onClick, () =>
		{
			bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.SYS_TAP_SMALL);
		});
	}

	void OnDestroy()
	{
		_instance = null;
	}

	//階層表示の更新
	public void UpdateParam()
	{
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(_btn, "Label_floor"), string.Format(cmnUIString.GetStringDL(Table.eStringDownloadTable.DUN_UI_FLOOR_NUM_MINIMAP), bsSingleton<gdUserData>.Instance.Dungeon.Floor.m_floorNum + 1));
	}
}
