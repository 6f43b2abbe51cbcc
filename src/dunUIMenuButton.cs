/*
 * Handles the dungeon menu button, which is also reached from dunUIMenu's seventh action. A tap
 * plays a sound and does anything only while the turn updater is thinking. It then opens the
 * system menu, or in a tutorial dungeon asks whether to stop. Confirming starts a coroutine that
 * plays a failure jingle, stops the BGM, fades out, removes tutorial characters, waits for the
 * jingle to end and requests the city scene.
 */
using UnityEngine;
using System.Collections;

public class dunUIMenuButton : MonoBehaviour
{
	private static dunUIMenuButton _instance = null;

	//ストラクタ
	public static dunUIMenuButton GetInstance()
	{
		return _instance;
	}

	void Awake()
	{
		_instance = gameObject.GetComponent<dunUIMenuButton>();

		//メニューが見えなくなったので表示上必要ないボタン
		UIToggle toggle = gameObject.GetComponent<UIToggle>();
		// A missing UIToggle is skipped; when one is present, it is only disabled, not removed.
		if (toggle)
		{
			toggle.enabled = false;
		}
	}

	void Start()
	{
		SetCallBack();
	}

	void OnDestroy()
	{
		_instance = null;
	}

	//コールバック設定
	private void SetCallBack()
	{
		UIEventTrigger comp = gameObject.GetComponentInChildren<UIEventTrigger>();
		EventDelegate.Set(comp.onClick, () =>
		{
			bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.SYS_TAP_SMALL);
			CallbackOpen();
		});
	}

	//コールバック
	public void CallbackOpen()
	{
		//行動待ちのフェイズのみ
		if (!bsSingleton<dunManager>.Instance.TurnUpdater.IsThinking)
		{
			//キャラ編成のボタン操作は禁止
			return;
		}

		//チュートリアル時
		if (dunUtil.IsTutorial(bsSingleton<gdUserData>.Instance.Dungeon.DungeonId))
		{
			//チュートリアル時は一時停止→街に戻る
			cmnUIDialogCtrl.GetInstance().OpenModalDialog(cmnUIDialog.eTYPE.NOYES, cmnUIString.GetStringDL(Table.eStringDownloadTable.TUT_StopMessage), false);
			cmnUIDialog.GetInstance().SetCallback(cmnUIDialog.eBUTTON.RIGHT, (cmnUIDialog.eRESULT result) =>
			{
				// Started by name, so the string must match the coroutine method's name exactly.
				StartCoroutine("RoutineTownTutorial");
			});
		}
		else
		{
			//SystemMenuを開く
			dunUISysMenu.GetInstance().SetVisible(true);
		}
	}

	private IEnumerator RoutineTownTutorial()
	{
		//失敗したときの音楽
		uint m_jingleHandle = bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.JINGLE_DUN_FAILURE);

		//音楽と背景停止
		bsSingleton<dunManager>.Instance.Bgm.Stop(0.5f);

		//フェードアウト
		bsSingleton<bsFadeManager>.Instance.Play(false);
		while (!bsSingleton<bsFadeManager>.Instance.IsFinish())
		{
			yield return null;
		}

		//チュートリアルで作成したキャラを消す処理を追加
		bsSingleton<gdUserData>.Instance.Dungeon.UpdateRemoveTutorialCharacter();

		//音楽が終わったら→街
		while (bsSingleton<bsSoundManager>.Instance.SE.IsPlaying(m_jingleHandle))
		{
			yield return null;
		}

		bsSingleton<dunManager>.Instance.Bgm.Destroy();
		bsSingleton<bsSceneManager>.Instance.Request(bsSCENEID.CITY);
	}
}
