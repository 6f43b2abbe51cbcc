/// <summary>
/// The shop opened from a header shortcut: it starts on the page cityStateItem.beginScene names.
/// Being a second sub type, it also rebuilds the shop when the shop is already open.
/// </summary>
public class cityStateItemDummy : cityStateItem
{
	private UnityEngine.GameObject _lc_go = null;
	private cmnUILcWindow _lc_window = null;

	public cityStateItemDummy ()
	{
	}

	protected override UiSubScene_Base CreateFirstSubScene()
	{
		eBeginScene scene = beginScene;
		beginScene = eBeginScene.BuyItem;

		switch (scene)
		{
		case eBeginScene.BuyBuff:
			// 追加効果タブ
			UiSubScene_Item_Buy.beginBuyTab = UiSubScene_Item_Buy.ManageButton.Tab_tsuika;
			return AddSubScene<UiSubScene_Item_Buy>();
		case eBeginScene.BuyWJ:
			return AddSubScene<UiSubScene_Jewel_Buy>();
		case eBeginScene.BuyLC:
			// The dungeon point window opens over the shop top.
			UiSubScene_Item_Top.beginBuyLC = true;
			_lc_go = new UnityEngine.GameObject("lc_window");
			_lc_go.transform.parent = _root.transform;
			_lc_go.transform.localScale = UnityEngine.Vector3.one;
			_lc_go.transform.localPosition = UnityEngine.Vector3.zero;
			_lc_window = _lc_go.AddComponent<cmnUILcWindow>();
			_lc_window.OpenExplanation(false);
			return AddSubScene<UiSubScene_Item_Top>();
		default:
			UiSubScene_Item_Buy.ClearParam();
			return AddSubScene<UiSubScene_Item_Buy>();
		}
	}

	public override void Execute()
	{
		if (_lc_window != null && _lc_window.IsClose())
		{
			UnityEngine.Object.Destroy(_lc_go);
			_lc_window = null;
			_lc_go = null;
			UiSubScene_Item_Top.beginBuyLC = false;
		}

		base.Execute();
	}
}
