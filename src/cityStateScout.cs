/// <summary>
/// Builds the scout screen when the state begins. The scout prefab is placed under the 2D GUI
/// camera, and its top menu gets the scout top and gacha effect controllers. Status, team input and
/// figure select prefabs are parented under it, each with its controller. Header, footer and BGM
/// are then set, base.Begin runs, and the scout tutorial is checked only outside the flow tutorial;
/// End and Execute just call the base.
/// </summary>
public class cityStateScout : cityStateBase
{
	public cityStateScout ()
	{
	}

	public override void Begin()
	{
		UnityEngine.GameObject cam2D = UnityEngine.GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D);

		UnityEngine.GameObject _root = cmnUIUtility.CreatePrefab (Table.eResourceTable.scout, false);
		// Assigning a parent keeps the world transform, so the local scale is reset to one right
		// after.
		_root.transform.parent = cam2D.transform;
		_root.transform.localScale = UnityEngine.Vector3.one;
		// Only this root goes into _go; the panels below are its children and are not added
		// separately.
		_go.Add (_root);

		UnityEngine.GameObject go = _root.FindInChildren ("scout_top_menu");
		go.AddComponent<cityUIScoutTop>();
		// ガチャ演出制御
		go.AddComponent<cityUIScoutGachaEffectController>();

		// ステータス
		UnityEngine.GameObject ctrl = cmnUIUtility.CreatePrefab(Table.eResourceTable.figure_status, false);
		ctrl.transform.parent = _root.transform;
		ctrl.transform.localScale = UnityEngine.Vector3.one;
		ctrl.transform.localPosition = UnityEngine.Vector3.zero;
		ctrl.AddComponent<cityUIScoutFigureStatus>();

		// チーム編成
		UnityEngine.GameObject partyInput = cmnUIUtility.CreatePrefab(Table.eResourceTable.input_win, false);
		partyInput.transform.parent = _root.transform;
		partyInput.transform.localScale = UnityEngine.Vector3.one;
		partyInput.AddComponent<cityUIPartyInput>();

		// キャラクター選択
		UnityEngine.GameObject ctrl2 = cmnUIUtility.CreatePrefab(Table.eResourceTable.figure_select, false);
		ctrl2.transform.parent = _root.transform;
		ctrl2.transform.localScale = UnityEngine.Vector3.one;
		ctrl2.transform.localPosition = UnityEngine.Vector3.zero;
		ctrl2.AddComponent<cityUIScoutFigureSelect>();

		// ヘッダー
		cityUIHeader.GetInstance().DisableHeaderButton();
		cityUIHeader.GetInstance().SetHeaderLabel(cityUIHeader.eHeader.SCOUT);
		// フッター
		cityUIFooter.GetInstance().SetFooterLabel(cityUIFooter.eFooter.SCOUT);

		cityMain.GetInstance().SoundManager.PlayReserve(Table.eSoundBGMTable.BGM_DUN_RECRUITING);

		base.Begin();

		if( tutorialSequence.GetInstance().IsEnable() == false )	// フローチュートリアル中でなければ新規：初期化
		{
			cityUITutorial.CheckAndStart(cityUITutorial.eType.SCOUT);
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
}
