/// <summary>
/// Builds the dungeon select screen: it loads the town_dungeon prefab under the 2D camera, adds the
/// dungeon top and confirm dialog components to it, sets the header and footer, and queues the
/// dungeon music. Because the root is registered in _go, the base End destroys it.
/// </summary>
public class cityStateDungeon : cityStateBase
{
	public cityStateDungeon ()
	{
	}

	public override void Begin()
	{
		UnityEngine.GameObject cam2D = UnityEngine.GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D);

		// The dungeon screens find their root by the path "town_dungeon" under the 2D camera.
		UnityEngine.GameObject _root = cmnUIUtility.CreatePrefab(Table.eResourceTable.town_dungeon, false);
		// Setting the parent keeps the prefab's world scale, so the local scale is reset to one
		// afterwards.
		_root.transform.parent = cam2D.transform;
		_root.transform.localScale = UnityEngine.Vector3.one;
		_root.name = "town_dungeon";
		_go.Add (_root);

		_root.AddComponent<cityUiDungeonTop>();
		_root.AddComponent<cityUiDungeonConfirmDialog>();

		// ヘッダー
		cityUIHeader.GetInstance().DisableHeaderButton();
		cityUIHeader.GetInstance().SetHeaderLabel(cityUIHeader.eHeader.DUNGEONSELECT);
		// フッター
		cityUIFooter.GetInstance().SetFooterLabel(cityUIFooter.eFooter.DUNGEON_STD_ENTRY);

		cityMain.GetInstance().SoundManager.PlayReserve(Table.eSoundBGMTable.BGM_TOWN_DUNGEON);

		base.Begin();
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
