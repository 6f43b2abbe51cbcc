using System.Collections.Generic;

/// <summary>
/// The shop. Its pages are UiSubScene_Base components: a page hands over to the next one by
/// setting m_nextSubScene, and this state then destroys the old page and follows the new one.
/// </summary>
public class cityStateItem : cityStateBase
{
	// ヘッダーのショートカットから開くページ
	public enum eBeginScene
	{
		BuyItem,
		BuyLC,
		BuyBuff,
		BuyWJ,
	}
	public static eBeginScene beginScene = eBeginScene.BuyItem;

	protected UnityEngine.GameObject _root = null;
	private UiSubScene_Base _sub_scene = null;
	private List<UnityEngine.GameObject> _del_go = null;

	public cityStateItem ()
	{
	}

	public override void Begin()
	{
		UnityEngine.GameObject cam2D = UnityEngine.GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D);

		_root = new UnityEngine.GameObject("item_sub_scene");
		_root.transform.parent = cam2D.transform;
		_root.transform.localScale = UnityEngine.Vector3.one;
		_go.Add (_root);

		// The pages record the resources they load here, so End can remove them.
		_del_go = new List<UnityEngine.GameObject>();
		UiSubScene_Base.delGoList = _del_go;

		_sub_scene = CreateFirstSubScene();
		_sub_scene.gameObject.name = "CurrentSubScene";	// the dialogs find the page they refresh by this name

		cityMain.GetInstance().SoundManager.PlayReserve(Table.eSoundBGMTable.BGM_TOWN_SHOP);

		base.Begin();

		if( tutorialSequence.GetInstance().IsEnable() == false )	// フローチュートリアル中でなければ新規：初期化
		{
			cityUITutorial.CheckAndStart(cityUITutorial.eType.ITEM);
		}
	}

	public override void End()
	{
		foreach (UnityEngine.GameObject go in _del_go)
		{
			if (go != null)
			{
				UnityEngine.Object.Destroy(go);
			}
		}
		_del_go.Clear();
		UiSubScene_Base.delGoList = null;
		_sub_scene = null;

		base.End();
	}

	public override void Execute()
	{
		// A destroyed page clears the shared list; it is handed back so later pages keep recording.
		if (UiSubScene_Base.delGoList == null)
		{
			UiSubScene_Base.delGoList = _del_go;
		}

		if (_sub_scene != null && _sub_scene.m_nextSubScene != null)
		{
			UiSubScene_Base next = _sub_scene.m_nextSubScene;
			UnityEngine.Object.Destroy(_sub_scene.gameObject);
			_sub_scene = next;
			_sub_scene.gameObject.name = "CurrentSubScene";
		}

		base.Execute();
	}

	// 最初のページ
	protected virtual UiSubScene_Base CreateFirstSubScene()
	{
		return AddSubScene<UiSubScene_Item_Top>();
	}

	protected UiSubScene_Base AddSubScene<T>() where T : UiSubScene_Base
	{
		// Pages put their successors beside themselves, under the same parent.
		UnityEngine.GameObject go = new UnityEngine.GameObject("NextSubScene");
		go.transform.parent = _root.transform;
		return go.AddComponent<T>();
	}
}
