/// <summary>
/// Builds the party screen: the town_party prefab under the 2D camera holds the party select and
/// cure sections, and the edit, figure select, status, spell list and name input prefabs are
/// created inside it, each with its component. The lost dialog is made under the camera only when
/// none exists. SetOption stores a character id, and IsOption reports a choice when that id is zero
/// or more.
/// </summary>
public class cityStateParty : cityStateBase
{
	/// <summary>
	/// -1 means no character chosen, and IsOption treats every negative value the same way.
	/// </summary>
	private long _id = -1;

	public cityStateParty ()
	{
	}

	public override void Begin()
	{
		UnityEngine.GameObject cam2D = UnityEngine.GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D);

		UnityEngine.GameObject _root = cmnUIUtility.CreatePrefab(Table.eResourceTable.town_party, false);
		_root.transform.parent = cam2D.transform;
		_root.transform.localScale = UnityEngine.Vector3.one;
		_go.Add (_root);

		// パーティ選択と治療（パスで自分を探すので名前は固定）
		_root.FindInChildren ("party_select").AddComponent<cityUIPartySelect>();
		_root.FindInChildren ("cure").AddComponent<cityUIPartyTreatment>();

		// 編成
		UnityEngine.GameObject locate = cmnUIUtility.CreatePrefab(Table.eResourceTable.figure_locate, false);
		locate.transform.parent = _root.transform;
		locate.transform.localScale = UnityEngine.Vector3.one;
		// Each child prefab is placed at the root's origin with unit scale, because setting the
		// parent keeps its world position and scale.
		locate.transform.localPosition = UnityEngine.Vector3.zero;
		locate.AddComponent<cityUIPartyEdit>();

		// キャラクター選択
		UnityEngine.GameObject select = cmnUIUtility.CreatePrefab(Table.eResourceTable.figure_select, false);
		select.transform.parent = _root.transform;
		select.transform.localScale = UnityEngine.Vector3.one;
		select.transform.localPosition = UnityEngine.Vector3.zero;
		select.AddComponent<cityUIPartyFigureSelect>();

		// ステータス
		UnityEngine.GameObject status = cmnUIUtility.CreatePrefab(Table.eResourceTable.figure_status, false);
		status.transform.parent = _root.transform;
		status.transform.localScale = UnityEngine.Vector3.one;
		status.transform.localPosition = UnityEngine.Vector3.zero;
		status.AddComponent<cityUIPartyStatus>();

		// 呪文
		UnityEngine.GameObject magic = cmnUIUtility.CreatePrefab(Table.eResourceTable.item_magic_list, false);
		magic.transform.parent = _root.transform;
		magic.transform.localScale = UnityEngine.Vector3.one;
		magic.transform.localPosition = UnityEngine.Vector3.zero;
		magic.AddComponent<cityUIPartyMagic>();

		// 名前入力
		UnityEngine.GameObject input = cmnUIUtility.CreatePrefab(Table.eResourceTable.input_win, false);
		input.transform.parent = _root.transform;
		input.transform.localScale = UnityEngine.Vector3.one;
		input.AddComponent<cityUIPartyInput>();

		// ロスト（治療の失敗で開く）
		if (null == cmnUILostDialog.GetInstance())
		{
			// The lost dialog goes under the camera, not the root, and is not added to _go, so End
			// leaves it in place. The null check keeps a second one from being made when the party
			// screen opens again.
			UnityEngine.GameObject lost = cmnUIUtility.CreatePrefab(Table.eResourceTable.lost_menu, false);
			lost.transform.parent = cam2D.transform;
			lost.transform.localScale = UnityEngine.Vector3.one;
			lost.AddComponent<cmnUILostDialog>();
		}

		// ヘッダー
		cityUIHeader.GetInstance().DisableHeaderButton();
		cityUIHeader.GetInstance().SetHeaderLabel(cityUIHeader.eHeader.PARTY);
		// フッター
		cityUIFooter.GetInstance().SetFooterLabel(cityUIFooter.eFooter.PARTY);

		cityMain.GetInstance().SoundManager.PlayReserve(Table.eSoundBGMTable.BGM_TOWN_BAR);

		base.Begin();

		if( tutorialSequence.GetInstance().IsEnable() == false )	// フローチュートリアル中でなければ新規：初期化
		{
			cityUITutorial.CheckAndStart(cityUITutorial.eType.PARTY);
		}
	}

	public override void End()
	{
		base.End();
	}

	public override void Execute()
	{
		base.Execute();
	}

	public override bool IsOption()
	{
		// For example, SetOption(5) makes this true, while the default -1 makes it false.
		return 0 <= _id;
	}
	public override void SetOption(long id)
	{
		_id = id;
	}
}
