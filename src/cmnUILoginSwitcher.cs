/*
 * Runs after login: it fades out, reads the saved dungeon resume state to choose the town,
 * dungeon, tutorial or title scene, reports any pending forced escapes to the server, stops the
 * BGM, reloads sound settings and requests the next scene. Switch is a coroutine and must be
 * started with StartCoroutine. Each wait (fade, dialog answer, network request, BGM fade) is a
 * per-frame yield rather than a callback. Routing rests on two flags, is_town and is_title, which
 * each resume case sets before the shared tail reads them.
 */
using UnityEngine;
using System.Collections;

public class cmnUILoginSwitcher : MonoBehaviour 
{
	 // コルーチン
    public IEnumerator Switch()
	{
		// フェードをオフ
		bsSingleton<bsFadeManager>.Instance.Play(false);

		// Waits for the fade manager to report the fade-off finished before any dialog or network
		// work starts.
		while (false == bsSingleton<bsFadeManager>.Instance.IsFinish())
		{
			yield return null;
		}
		
		// Defaults to town. The dungeon cases clear it, and a resume state with no case here (for
		// example NULL) takes the town route.
		bool is_town = true;
		
		// タイトルから入ったかどうか
		bool is_title = false;
		
		switch (bsSingleton<gdUserData>.Instance.Dungeon.Resume)
		{
			case gdUserDataDungeon.RESUME.READY:			// 仮めも迷宮チェック
				
				// Each id in ForceEscape gets its own cmnNetDungeonEscape request, sent one at a
				// time: the next request is created only after the previous one reports
				// IsFinished. The same pattern repeats in the other cases.
				if (bsSingleton<gdUserData>.Instance.Dungeon.ForceEscape.Count > 0)
				{	// 強制離脱イベントクリアを通知（一度だけ）
					foreach (long id in bsSingleton<gdUserData>.Instance.Dungeon.ForceEscape)
					{
						cmnNetDungeonEscape nde = new cmnNetDungeonEscape(null, id);
						while (false == nde.IsFinished())
						{
							yield return null;
						}
					}
				}
				// READY always resumes into the dungeon scene.
				is_town = false;
				break;
				
			case gdUserDataDungeon.RESUME.SUSPEND:
				// 中断した迷宮を再開するか確認
				while (true)
				{
					// The question and both button captions are set again on every pass, because a
					// background tap loops back here.
					cmnUIErrorDialog.Open(cmnUIErrorDialog.eType.NOYES, dunUtil.GetString(Table.eStringTable.TITLEDungeonSuspendConfirm));
					cmnUIErrorDialog.SetButton(cmnUIErrorDialog.eButton.LEFT,dunUtil.GetString(Table.eStringTable.TITLEDungeonSuspendCity));
					cmnUIErrorDialog.SetButton(cmnUIErrorDialog.eButton.RIGHT,dunUtil.GetString(Table.eStringTable.TITLEDUngeonSuspendResume));
					// Result stays NULL while the dialog is waiting for input.
					while (cmnUIErrorDialog.eButton.NULL == cmnUIErrorDialog.Result())
					{
						yield return null;
					}
					// A tap on the background (NON) reopens the dialog.
					if(cmnUIErrorDialog.Result() == cmnUIErrorDialog.eButton.NON)
					{
						continue;
					}
					Debug.Log("再開する地図迷宮ID:" + bsSingleton<gdUserData>.Instance.Dungeon.ResumeMapId);
					
					// 強制離脱イベントクリアを通知
					if (bsSingleton<gdUserData>.Instance.Dungeon.ForceEscape.Count > 0)
					{
						foreach (long id in bsSingleton<gdUserData>.Instance.Dungeon.ForceEscape)
						{
							cmnNetDungeonEscape nde = new cmnNetDungeonEscape(null, id);
							while (false == nde.IsFinished())
							{
								yield return null;
							}
						}
					}
					// The escape notifications above are sent before the choice is acted on, so
					// they go out whichever button was pressed.
					switch (cmnUIErrorDialog.Result())
					{
						case cmnUIErrorDialog.eButton.LEFT:
							// 中断していた迷宮から離脱して街へ
							cmnNetDungeonEscape nde = new cmnNetDungeonEscape(null, bsSingleton<gdUserData>.Instance.Dungeon.ResumeId);
							// Leaving sends an escape for the suspended dungeon's ResumeId. It
							// then sets Resume to NULL, which the outer switch has no case for, so
							// a later run of Switch takes the town route.
							while (false == nde.IsFinished())
							{
								yield return null;
							}
							bsSingleton<gdUserData>.Instance.Dungeon.Resume = gdUserDataDungeon.RESUME.NULL;
							break;
							
						// Resuming keeps is_town false and leads to the dungeon scene.
						case cmnUIErrorDialog.eButton.RIGHT:
							// 迷宮を再開
							is_town = false;
							break;
					}
					// Leaves the dialog loop after one accepted answer; the break that follows
					// leaves the outer switch.
					break;
				}
				break;
				
			case gdUserDataDungeon.RESUME.TEMPORARY:
				// TEMPORARY behaves like READY: it sends pending escapes, then goes to the
				// dungeon.
				if (bsSingleton<gdUserData>.Instance.Dungeon.ForceEscape.Count > 0)
				{	// 強制離脱イベントクリアを通知
					foreach (long id in bsSingleton<gdUserData>.Instance.Dungeon.ForceEscape)
					{
						cmnNetDungeonEscape nde = new cmnNetDungeonEscape(null, id);
						while (false == nde.IsFinished())
						{
							yield return null;
						}
					}
				}
				is_town = false;
				break;
				
			case gdUserDataDungeon.RESUME.UPDATE:
				bool exec = true;
				while (exec)
				{
					// Asks about removing the dungeon. The left button leads to the title scene;
					// the right one keeps the town route and sends pending escapes.
					cmnUIErrorDialog.Open(cmnUIErrorDialog.eType.NOYES, dunUtil.GetString(Table.eStringTable.TITLEDungeonRemoveConfirm));
					cmnUIErrorDialog.SetButton(cmnUIErrorDialog.eButton.LEFT,dunUtil.GetString(Table.eStringTable.TITLEDungeonRemoveTitle));
					cmnUIErrorDialog.SetButton(cmnUIErrorDialog.eButton.RIGHT,dunUtil.GetString(Table.eStringTable.TITLEDungeonRemoveIgnore));
					while (cmnUIErrorDialog.eButton.NON == cmnUIErrorDialog.Result())
					{
						yield return null;
					}
					if(cmnUIErrorDialog.Result() == cmnUIErrorDialog.eButton.NON)
					{
						continue;
					}
					switch (cmnUIErrorDialog.Result())
					{
						case cmnUIErrorDialog.eButton.LEFT:
							is_town = false;
							// is_title takes priority over is_town when the scene is chosen below.
							is_title = true;
							break;
							
						case cmnUIErrorDialog.eButton.RIGHT:
							is_town = true;
							
							// 強制脱出イベント通知（すでに消している可能性もある）
							if (bsSingleton<gdUserData>.Instance.Dungeon.ForceEscape.Count > 0)
							{
								foreach (long id in bsSingleton<gdUserData>.Instance.Dungeon.ForceEscape)
								{
									cmnNetDungeonEscape nde = new cmnNetDungeonEscape(null, id);
									while (false == nde.IsFinished())
									{
										yield return null;
									}
								}
							}
							break;
					}
					break;
				}
				break;
		}
		
		// BGMをとめて
		bsSingleton<bsSoundManager>.Instance.BGM.Stop(1.5f);
		
		// Stop(1.5f) starts a fade; the loop holds until IsPlaying reports false before the sound
		// table is added and volumes are reapplied.
		while (bsSingleton<bsSoundManager>.Instance.BGM.IsPlaying())
		{
			yield return null;
		}
		
		bsSoundManager.AddCueSheet_SoundTable();
		
		// Reapplies the user's saved BGM and SE volume options.
		bsSingleton<bsSoundManager>.Instance.BGM.SetVolumeCategory(bsSingleton<gdUserData>.Instance.Option.VolumeBGM, 0.0f);
		bsSingleton<bsSoundManager>.Instance.SE.SetVolumeCategory(bsSingleton<gdUserData>.Instance.Option.VolumeSE, 0.0f);
		
		if(is_title)
		{
			bsSingleton<bsSceneManager>.Instance.Request(bsSCENEID.TITLE);
		}
		else
		{
			if(is_town)
			{
				bool bNameEntry = false;
				// TutorialInfo may be null; then bNameEntry stays false and the tutorial scene is
				// chosen.
				if(bsSingleton<gdUserData>.Instance.Common.TutorialInfo != null)
				{
					bNameEntry = bsSingleton<gdUserData>.Instance.Common.TutorialInfo.IsEnable(Table.eTutorialTable.NAME_ENTRY);
				}
				
				// The town is entered only when the NAME_ENTRY tutorial step is enabled; otherwise
				// the tutorial scene is requested.
				if(bNameEntry)
				{
					bsSingleton<bsSceneManager>.Instance.Request(bsSCENEID.CITY);
					
				}
				else
				{
					bsSingleton<bsSceneManager>.Instance.Request(bsSCENEID.TUTORIAL);
				}
			}
			else
			{
				bsSingleton<bsSceneManager>.Instance.Request(bsSCENEID.DUNGEON);
			}
		}
	}
}
