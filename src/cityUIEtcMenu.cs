/*
 * Etc menu with settings and help buttons. Awake sets the labels once and hides the unused left
 * and right buttons. SetVisible(true) points the header back button at the home screen and binds
 * the remaining buttons to the name input, options, contact page, credits and help. Every screen
 * it opens except help hides this menu first; the back paths from those screens call
 * SetVisible(true) through GetInstance.
 */
using UnityEngine;
using System;
using System.Collections;
using Table;

/// <summary>
/// 各種設定・ヘルプ
/// </summary>
public class cityUIEtcMenu : MonoBehaviour
{
	//--------------------------------
	// コールバック
	//--------------------------------
    private static Action<int> m_callback = null;

    //--------------------------------
    //関数
    //--------------------------------
	static private cityUIEtcMenu _instance = null;
	public  static cityUIEtcMenu GetInstance() { return _instance; }
    private void Awake()
    {
		_instance = this.gameObject.GetComponent<cityUIEtcMenu>();
		
		// Labels are set only here; btn_l2 gets a fixed English text rather than a table string.
		SetLabel();
    }

    private void OnDestroy()
    {
        _instance = null;
    }

    public void SetVisible(bool flag)
    {
        if (flag != this.gameObject.activeSelf)
        {
            this.gameObject.SetActive(flag);
        }

        if (flag)
        {
            //ヘッダ
            MvTable_StringDownloadTable.Param _strbtn = bsSingleton<gdTableHolder>.Instance.StringDl.Item((int)eStringDownloadTable.CITY_HeaderButtonBack);
            // Going back closes the etc top screen and hands control to the home screen with no
            // sub screen.
            cityUIHeader.GetInstance().EnableHeaderButton(_strbtn.m_strA0, delegate(int result) {
                cityUIEtcTop.GetInstance().Invisible();
                cityUIHomeTop.GetInstance().CallbackSub( cityUIHomeTop.eSubType.NULL );
            });
            cityUIHeader.GetInstance().SetHeaderLabel(cityUIHeader.eHeader.ETC);
            cityUIFooter.GetInstance().SetFooterLabel(cityUIFooter.eFooter.ETC);

			SetCallback();
		}
        else
        {
			//ヘッダ
            cityUIHeader.GetInstance().DisableHeaderButton();

			// SetCallback rebinds every handler with EventDelegate.Set on each show, so clearing
			// the click lists here loses nothing needed later.
			UIEventTrigger[] eventTrigger = this.gameObject.GetComponentsInChildren<UIEventTrigger>();
			foreach(var x in eventTrigger)
			{
				x.onClick.Clear();
			}

        }
    }

    //ラベル
    private void SetLabel()
    {
		cmnUIVisibleCtrl.SetLabel( bsExtensionGameObject.FindInChildren(this.gameObject ,"btn_l2"), ("Change Username"));
        cmnUIVisibleCtrl.SetLabel( bsExtensionGameObject.FindInChildren(this.gameObject ,"btn_l3"), cmnUIString.GetStringDL(eStringDownloadTable.CITY_EtcMenuConfig));
        // btn_l1, btn_l4, btn_l5, btn_r1, btn_r4 and btn_r5 are deactivated once and never
        // reactivated in this class.
        bsExtensionGameObject.FindInChildren(this.gameObject ,"btn_l1").SetActive(false);
        bsExtensionGameObject.FindInChildren(this.gameObject ,"btn_l4").SetActive(false);
        bsExtensionGameObject.FindInChildren(this.gameObject ,"btn_l5").SetActive(false);

		cmnUIVisibleCtrl.SetLabel( bsExtensionGameObject.FindInChildren(this.gameObject ,"btn_r2"), cmnUIString.GetStringDL(eStringDownloadTable.CITY_EtcMenuCredit));
        cmnUIVisibleCtrl.SetLabel( bsExtensionGameObject.FindInChildren(this.gameObject ,"btn_r3"), cmnUIString.GetStringDL(eStringDownloadTable.CITY_EtcMenuHelp));
        bsExtensionGameObject.FindInChildren(this.gameObject ,"btn_r1").SetActive(false);
        bsExtensionGameObject.FindInChildren(this.gameObject ,"btn_r4").SetActive(false);
        bsExtensionGameObject.FindInChildren(this.gameObject ,"btn_r5").SetActive(false);
    }
	void OpenView(int id)
	{
		// Opens the info view with a web view table id and registers a callback that re-shows this
		// menu when it reports back.
		cityUIHomeInfo.GetInstance().SetVisible(true, id);
		cityUIHomeInfo.GetInstance().SetCallback( delegate(int result) {
			SetVisible(true);
		});
	}

    //▼ボタンコールバック
	void SetCallback()
	{
		//名前変更
		UIEventTrigger eventTriggerCheck = bsExtensionGameObject.FindInChildren(this.gameObject ,"btn_l2").GetComponent<UIEventTrigger>();
		// Name change reuses the shared input screen in NAME mode, whose back button returns to
		// the etc top menu.
		EventDelegate.Set( eventTriggerCheck.onClick, delegate() {
			PlaySE();
			SetVisible( false );
			cityUIEtcInput.GetInstance().Visible( cityUIEtcInput.eType.NAME );
		});
		//環境設定
		eventTriggerCheck = bsExtensionGameObject.FindInChildren(this.gameObject ,"btn_l3").GetComponent<UIEventTrigger>();
		EventDelegate.Set( eventTriggerCheck.onClick, delegate() {
			PlaySE();
			SetVisible( false );
			cityUIEtcOption.GetInstance().SetVisible( true );
		});
		//お問い合わせ
		eventTriggerCheck = bsExtensionGameObject.FindInChildren(this.gameObject ,"btn_l4").GetComponent<UIEventTrigger>();
		EventDelegate.Set( eventTriggerCheck.onClick, delegate() {
			PlaySE();
			SetVisible( false );
			// The contact page goes through OpenView, so returning from it re-shows this menu.
			OpenView(eWebViewTable.HOME_CONTACT_TOP);
		});

		//著作権表示
		eventTriggerCheck = bsExtensionGameObject.FindInChildren(this.gameObject ,"btn_r2").GetComponent<UIEventTrigger>();
		EventDelegate.Set( eventTriggerCheck.onClick, 
			delegate() {
				PlaySE();
				SetVisible( false );
				cityUIEtcCredit.GetInstance().SetVisible( true );
			}
		);
		//ヘルプ
		eventTriggerCheck = bsExtensionGameObject.FindInChildren(this.gameObject ,"btn_r3").GetComponent<UIEventTrigger>();
		EventDelegate.Set( eventTriggerCheck.onClick, delegate() {
			PlaySE();
			// Help opens the info view without hiding this menu and registers no return callback
			// here.
			cityUIHomeInfo.GetInstance().SetVisible( true, eWebViewTable.HOME_HELP_TOP );
		});
	}

	//------------------------------------
	// タイトルへ戻る確認ダイアログ
	//------------------------------------
	void CallbackDlgTitle()
	{
		SetVisible(false);
		// In the yes/no dialog the right button goes on to exit; the left button and a background
		// tap only re-show the menu.
		cmnUIDialogCtrl.GetInstance().OpenDialog( cmnUIDialog.eTYPE.NOYES, cmnUIString.GetStringDL(eStringDownloadTable.CITY_EtcMsgReturnTitle) );
		cmnUIDialogCtrl.GetInstance().SetCaption( cmnUIString.GetStringDL(eStringDownloadTable.CITY_EtcMsgReturnTitle) );
		cmnUIDialog.GetInstance().SetCallback( cmnUIDialog.eBUTTON.RIGHT, delegate (cmnUIDialog.eRESULT result) {
			SetVisible(true);
			CallbackTitle();
		});
		cmnUIDialog.GetInstance().SetCallback( cmnUIDialog.eBUTTON.LEFT, delegate (cmnUIDialog.eRESULT result) {
			SetVisible(true);
		});
		//背景タップ
		cmnUIDialog.GetInstance().SetCallbackBack( delegate (cmnUIDialog.eRESULT result) {
			SetVisible(true);
		});
	}

	void CallbackTitle()
	{
		StartCoroutine("RoutineToTitle");
	}

	//------------------------------------
	// ゲーム終了処理
	//------------------------------------
	IEnumerator RoutineToTitle()
	{
		// Application.Quit runs only after ExitGame has finished.
		yield return StartCoroutine(cityMain.GetInstance().ExitGame());
        Application.Quit();
    }
	void PlaySE()
	{
		bsSingleton<bsSoundManager>.Instance.SE.Play(eSoundSETable.SYS_TAP_SMALL);
	}
}
