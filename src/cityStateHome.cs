/// <summary>
/// Builds the town home screen: the town_home prefab goes under the 2D camera and is registered for
/// removal on End, and each named section gets its UI component. The friend request dialog is
/// created inside the root, then the header, footer and home music are set before the base Begin
/// runs.
/// </summary>
public class cityStateHome : cityStateBase
{
	public cityStateHome ()
	{
	}

	public override void Begin()
	{
		UnityEngine.GameObject cam2D = UnityEngine.GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D);

		UnityEngine.GameObject _root = cmnUIUtility.CreatePrefab(Table.eResourceTable.town_home, false);
		_root.transform.parent = cam2D.transform;
		_root.transform.localScale = UnityEngine.Vector3.one;
		_go.Add (_root);

		// ホーム（メニュー、メール、クエスト、ランキング、仲間）
		_root.FindInChildren ("home_top").AddComponent<cityUIHomeTop>();
		_root.FindInChildren ("home_mail").AddComponent<cityUIHomeMail>();
		_root.FindInChildren ("home_quest").AddComponent<cityUIHomeQuest>();
		_root.FindInChildren ("home_ranking").AddComponent<cityUIHomeRanking>();
		_root.FindInChildren ("home_fellows").AddComponent<cityUIHomeFellows>();

		// 仲間の申請ダイアログ
		UnityEngine.GameObject request = cmnUIUtility.CreatePrefab(Table.eResourceTable.friend_request_dialog, false);
		// The request dialog is parented under the root instead of being added to _go, so it is
		// destroyed along with the root.
		request.transform.parent = _root.transform;
		request.transform.localScale = UnityEngine.Vector3.one;
		request.AddComponent<cityUIHomeRequestDlg>();

		// ヘッダー
		cityUIHeader.GetInstance().DisableHeaderButton();
		cityUIHeader.GetInstance().SetHeaderLabel(cityUIHeader.eHeader.TOWN);
		// フッター
		cityUIFooter.GetInstance().SetFooterLabel(cityUIFooter.eFooter.TOWN);

		cityMain.GetInstance().SoundManager.PlayReserve(Table.eSoundBGMTable.BGM_TOWN_TOP);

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
