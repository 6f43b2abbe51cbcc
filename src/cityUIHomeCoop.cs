/*
 * A home button that shows how many cooperative dungeon items need attention: the invitations plus
 * the users whose state equals the discovered constant. Tapping it plays the tap sound and
 * switches the town to the dungeon screen.
 */
using UnityEngine;

/*
 * ホームの協力の迷宮ボタン：招待と新しく見つけた協力の迷宮の数を出し、押すと迷宮選択へ
 */
public class cityUIHomeCoop : MonoBehaviour
{
	void Start()
	{
		UIEventTrigger trigger = gameObject.GetComponent<UIEventTrigger>();
		EventDelegate.Set(trigger.onClick, delegate() {
			bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.SYS_TAP);
			cityMain.GetInstance().SetState(cityMain.eSubType.DUNGEON);
		});
		UpdateNum();
	}

	// 招待＋新規発見の数
	public void UpdateNum()
	{
		int num = 0;
		gdUserDataCoop.Coop coop = bsSingleton<gdUserData>.Instance.Coop.CoopInfo;
		if (coop != null)
		{
			num = coop.invite.Count;
			foreach (gdUserDataCoop.User user in coop.user)
			{
				if (user.state == bsSingleton<gdTableHolder>.Instance.ConstTable.COOP_DUNGEON_STATE_DISCOVER)
				{
					num++;
				}
			}
		}
		GameObject win = bsExtensionGameObject.FindInChildren(gameObject, "btn_num_win");
		// The count badge is hidden when the total is zero; for example, 2 invites and 1
		// discovered user show 3.
		win.SetActive(0 < num);
		cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(win, "Label_num"), num.ToString());
	}
}
