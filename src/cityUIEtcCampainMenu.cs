/*
 * Builds a menu of up to five campaign buttons each time it is shown. The first slots go to the
 * two fixed table entries BUTTON_INPUT_00 and BUTTON_INPUT_01, which open the code input screen in
 * serial or invitation mode. The next slots go to campaign rows whose start/end window contains
 * the current server time, and each of these opens the info view for its row. Slots left unfilled
 * get their label and sprite hidden. Screens opened from here come back by calling
 * SetVisible(true) through GetInstance, so Awake must have run before the menu is first left.
 */
using UnityEngine;
using System;
using Table;

public class cityUIEtcCampainMenu : MonoBehaviour
{
	//--------------------------------
	// コールバック
	//--------------------------------
    private static Action<int> m_callback = null;

    //--------------------------------
    //関数
    //--------------------------------
	static private cityUIEtcCampainMenu _instance = null;
	/// <summary>
	/// Returns the instance registered in Awake, or null once that object has been destroyed.
	/// </summary>
	public  static cityUIEtcCampainMenu GetInstance() { return _instance; }
    private void Awake()
    {
		_instance = this.gameObject.GetComponent<cityUIEtcCampainMenu>();
    }
    private void OnDestroy()
    {
        _instance = null;
    }

    public void SetVisible(bool flag)
    {
        // Active state is changed only when it differs, but showing an already visible menu still
        // rebuilds the header and all button bindings below.
        if (flag != this.gameObject.activeSelf)
        {
            this.gameObject.SetActive(flag);
        }

        if (flag)
        {
            //ヘッダ
            MvTable_StringDownloadTable.Param _strbtn = bsSingleton<gdTableHolder>.Instance.StringDl.Item((int)eStringDownloadTable.CITY_HeaderButtonBack);
            // The back label comes from the download string table, and pressing it returns to the
            // top menu of cityUIEtcTop.
            cityUIHeader.GetInstance().EnableHeaderButton(_strbtn.m_strA0, delegate(int result) {
                cityUIEtcTop.GetInstance().Visible(cityUIEtcTop.eType.MENU);
            });
            cityUIHeader.GetInstance().SetHeaderLabel(cityUIHeader.eHeader.ETC);
            cityUIFooter.GetInstance().SetFooterLabel(cityUIFooter.eFooter.ETC);

			// Buttons are rebuilt on every show, so the campaign period check always uses the
			// server time at that moment.
			SetCallback();
		}
        else
        {
            // Hiding only disables the header button; the slot click handlers stay bound until the
            // next SetCallback.
            cityUIHeader.GetInstance().DisableHeaderButton();
        }
    }

    //ボタンのコールバック
    void SetCallback()
    {
		// _CampainMenuCnt is both the next free slot and, when the campaign scan starts, the first
		// table index it reads.
		int _CampainMenuCnt = 0;
		
		// The name is built by concatenating "btn_campaign_menu0" with the count, e.g. 0 gives
		// "btn_campaign_menu00". This matches the D2 format used further down because the count
		// never exceeds 4 when a slot is filled.
		GameObject _BtnCampainMenu = bsExtensionGameObject.FindInChildren(this.gameObject, "btn_campaign_menu0" + _CampainMenuCnt);
		MvTable_CampaignTable.Param _CampainTable = bsSingleton<gdTableHolder>.Instance.Campaign.Item(eCampaignTable.BUTTON_INPUT_00);
		if ( _CampainTable != null && _CampainTable.m_invalid == 0)
		{
			cmnUIVisibleCtrl.SetLabelEnable(_BtnCampainMenu, true);
			cmnUIVisibleCtrl.SetSpriteEnable(_BtnCampainMenu, true);
			cmnUIVisibleCtrl.SetLabel(_BtnCampainMenu, cmnUIString.GetStringDL(_CampainTable.m_nameId));
			EventDelegate.Set(_BtnCampainMenu.GetComponent<UIEventTrigger>().onClick, 
				//シリアルコード入力選択処理
				delegate () {
					PlaySE();

					// When IsEnable returns false for the QUIT tutorial entry, only a dialog is
					// shown and this menu stays open.
					if (!bsSingleton<gdUserData>.Instance.Common.TutorialInfo.IsEnable((int)eTutorialTable.QUIT))
					{
						cmnUIDialogCtrl.GetInstance().OpenDialog( cmnUIDialog.eTYPE.NONE, cmnUIString.GetStringDL(eStringDownloadTable.CITY_EtcMenuInputSirialCancel) );
					}
					else
					{
						SetVisible(false);
						cityUIEtcInput.GetInstance().Visible( cityUIEtcInput.eType.SIRIAL_CODE );
					}
				}
			);
			// The counter advances only for a valid entry, so if the serial entry is disabled the
			// invitation button takes slot 00.
			_CampainMenuCnt++;
		}
		
		_BtnCampainMenu = bsExtensionGameObject.FindInChildren(this.gameObject, "btn_campaign_menu0" + _CampainMenuCnt);
		_CampainTable = bsSingleton<gdTableHolder>.Instance.Campaign.Item(eCampaignTable.BUTTON_INPUT_01);
        if ( _CampainTable != null && _CampainTable.m_invalid == 0)
		{
			cmnUIVisibleCtrl.SetLabelEnable(_BtnCampainMenu, true);
			cmnUIVisibleCtrl.SetSpriteEnable(_BtnCampainMenu, true);
			cmnUIVisibleCtrl.SetLabel(_BtnCampainMenu, cmnUIString.GetStringDL(_CampainTable.m_nameId));
			EventDelegate.Set(_BtnCampainMenu.GetComponent<UIEventTrigger>().onClick, 
				//招待コード入力選択処理
				delegate () {
					PlaySE();
					SetVisible(false);
					cityUIEtcInput.GetInstance().Visible( cityUIEtcInput.eType.INVITATION );
				}
			);
			_CampainMenuCnt++;
		}

		//現在日時
		DateTime now  = bsSingleton<bsNetworkManager>.Instance.ServerTime.GetDateTimeNow();
		//最大5件表示とする
		int _max = 5;
		//キャンペーン
		for (int tableIdx = _CampainMenuCnt; (int)eCampaignTable.MAX > tableIdx && _max > _CampainMenuCnt; tableIdx++)
		{
			// Scanning starts at the number of slots already filled, e.g. row 2 when both fixed
			// entries are shown. It stops at eCampaignTable.MAX or once five slots are used.
			_CampainTable = bsSingleton<gdTableHolder>.Instance.Campaign.Item(tableIdx);
			// Rows that are missing or have a nonzero m_invalid never get a button.
			if ( _CampainTable != null && _CampainTable.m_invalid == 0)
			{
				//キャンペーン開始
				DateTime begin = new DateTime(
					Mathf.Clamp((int)_CampainTable.m_startY, 1,   9999),
					Mathf.Clamp((int)_CampainTable.m_startM, 1,   12),
					Mathf.Clamp((int)_CampainTable.m_startD, 1,   31),
					Mathf.Clamp((int)_CampainTable.m_startH, 0,   23),
					0,
					0
				);

				// Each field is clamped before building the DateTime, e.g. an hour of 25 becomes
				// 23. Minutes and seconds are zero, so every period starts and ends on the hour.
				DateTime end   = new DateTime(
					Mathf.Clamp((int)_CampainTable.m_endY,   1,   9999),
					Mathf.Clamp((int)_CampainTable.m_endM,   1,   12),
					Mathf.Clamp((int)_CampainTable.m_endD,   1,   31),
					Mathf.Clamp((int)_CampainTable.m_endH,   0,   23),
					0,
					0
				);
				//現在日時が開始時刻以上で終了時刻前
				if (begin <= now && end > now)
				{
					// Copying the loop index gives each click closure its own row; capturing
					// tableIdx itself would hand every button the value left after the loop ends.
					int _id = tableIdx;
					// Slot names are zero-padded to two digits, e.g. a count of 3 finds
					// "btn_campaign_menu03".
					_BtnCampainMenu = bsExtensionGameObject.FindInChildren(this.gameObject, "btn_campaign_menu" + String.Format("{0:D2}", _CampainMenuCnt));
					cmnUIVisibleCtrl.SetLabelEnable(_BtnCampainMenu, true);
					cmnUIVisibleCtrl.SetSpriteEnable(_BtnCampainMenu, true);
					cmnUIVisibleCtrl.SetLabel(_BtnCampainMenu, cmnUIString.GetStringDL(_CampainTable.m_nameId));
					EventDelegate.Set(_BtnCampainMenu.GetComponent<UIEventTrigger>().onClick, 
						delegate () {
							PlaySE();
							SetVisible(false);
							// Opens the info view for this row, passing the table index captured
							// above.
							OpenView(_id);
						}
					);
					_CampainMenuCnt++;
				}
			}
		}
		// Every slot from the current count up to four is hidden, e.g. with three filled, slots 03
		// and 04 lose their label and sprite.
		for (; _max > _CampainMenuCnt; _CampainMenuCnt++)
		{
			_BtnCampainMenu = bsExtensionGameObject.FindInChildren(this.gameObject, "btn_campaign_menu" + String.Format("{0:D2}", _CampainMenuCnt));
			cmnUIVisibleCtrl.SetLabelEnable(_BtnCampainMenu, false);
			cmnUIVisibleCtrl.SetSpriteEnable(_BtnCampainMenu, false);
		}
    }
	void OpenView(int id)
	{
		// Shows the campaign page for the given row and registers a callback that re-shows this
		// menu when the info view reports back.
		cityUIHomeInfo.GetInstance().SetVisibleCampain(true, id);
		cityUIHomeInfo.GetInstance().SetCallback( delegate(int result) {
			SetVisible(true);
		});
	}
	void PlaySE()
	{
		// Every button handler here plays this small tap sound before switching screens.
		bsSingleton<bsSoundManager>.Instance.SE.Play(eSoundSETable.SYS_TAP_SMALL);
	}
}
