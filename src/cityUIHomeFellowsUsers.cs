/*
 * Runs the panel that shows the player's own user ID. SetVisible(true) hides the input row, shows
 * the ID row, disables the input area's collider, sets the labels and binds the buttons. The copy
 * button shows a message dialog. The close button hides this panel and asks cityUIHomeFellows to
 * show the menu again.
 */
using UnityEngine;
using System;
using Object = UnityEngine.Object;

public class cityUIHomeFellowsUsers : MonoBehaviour
{
	private GameObject _00_input = null;
	private GameObject _01_id_users = null;

	private static cityUIHomeFellowsUsers _instance = null;
	public static cityUIHomeFellowsUsers GetInstance() { return _instance; }

	/// ================================================================== ///

	#region MonoBehaviour
	void Awake()
	{
		_instance = this.gameObject.GetComponent<cityUIHomeFellowsUsers>();

		_00_input = this.gameObject.FindInChildren("00_input");
		_01_id_users = this.gameObject.FindInChildren("01_id_users");
	}

	/// <summary>
	/// Unlike the other fellows panels, Start does not hide this one.
	/// </summary>
	void Start()
	{
	}

	void OnDestroy()
	{
		_instance = null;
	}
	#endregion //MonoBehaviour

	#region CommonUI

	//=====================================================================
	public void SetVisible(bool disp)
	{
		this.gameObject.SetActive(disp);
		if (disp) {
			if (true == _00_input.activeSelf) {
				_00_input.SetActive(false);
			}
			if (false == _01_id_users.activeSelf) {
				_01_id_users.SetActive(true);
			}
			var inp = this.gameObject.FindInChildren("base").FindInChildren("input_win").GetComponent<BoxCollider>();
			// The collider is disabled so the input area takes no taps while the ID is shown.
			inp.enabled = false;//非表示からの再戻り用

			this.SetLabel();

			this.SetCallback();
		}
	}

	//=====================================================================
	private void SetLabel()
	{
		//guide_txt00
		cmnUIVisibleCtrl.SetLabel(this.gameObject.FindInChildren("Label_guide_txt00"),
			cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeFellowsMyIdCap)
		);
		cmnUIVisibleCtrl.SetLabel(_01_id_users.FindInChildren("Label_btn_00"), //= Copy
			cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeFellowsMyIdCopy)
		);
		cmnUIVisibleCtrl.SetLabel(_01_id_users.FindInChildren("Label_guide_txt01"),
			cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeFellowsMyIdCopyMsg)
		);
		cmnUIVisibleCtrl.SetLabel(this.gameObject.FindInChildren("Label_btn_00_userId"),
			cmnUIString.GetString(Table.eStringTable.BUTTONdecide)
		);
		// The ID is split into three groups, each zero-padded to three digits. For example,
		// 12345678 gives 12, 345 and 678, shown as "012 345 678". An ID of 1000000000 or more
		// gives a first group of four or more digits.
		cmnUIVisibleCtrl.SetLabel(this.gameObject.FindInChildren("Label_input00"),
            string.Format(
            	"{0:D3} {1:D3} {2:D3}"
            , bsSingleton<LocalUserData>.Instance.User.user_id / 1000000
            , (bsSingleton<LocalUserData>.Instance.User.user_id / 1000) % 1000
            , bsSingleton<LocalUserData>.Instance.User.user_id % 1000
            )
        );
	}

	//=====================================================================
	private void SetCallback()
	{
		//inputの範囲内のみコールバックを生かす
		var uic = this.gameObject.FindInChildren("input_win").GetComponent<UIEventTrigger>();
		// The empty handler replaces any handler bound earlier, so taps on the input area do
		// nothing in this view.
		EventDelegate.Set(uic.onClick, delegate() {
		});
		//copy
		uic = this.gameObject.FindInChildren("btn_01").GetComponent<UIEventTrigger>();
		EventDelegate.Set(uic.onClick, delegate() {
            Copy();
		});

		uic = this.gameObject.FindInChildren("btn_00_userId").GetComponent<UIEventTrigger>();
		EventDelegate.Set(uic.onClick, delegate() {
			PlaySE();
			UserIdCloseCallback();
		});
	}

	//=====================================================================
	private void PlaySE()
	{
		bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.SYS_TAP_SMALL);
	}

	//=====================================================================
	private void UserIdCloseCallback()
	{
		// This panel is hidden before cityUIHomeFellows is asked to show the menu.
		SetVisible(false);
		cityUIHomeFellows.GetInstance().Visible(cityUIHomeFellows.eType.MENU);
	}

	//=====================================================================
	private void Copy()
	{
		// The copy action plays the tap sound and opens an OK dialog with the copy message.
		bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.SYS_TAP_SMALL);

		cmnUIDialogCtrl.GetInstance().OpenDialog(cmnUIDialog.eTYPE.OK,
		 cmnUIString.GetStringDL( Table.eStringDownloadTable.CITY_HomeFellowsMyIdCopyMsgExec ),
		 false);
	}
	//=====================================================================
	// Callback:Parts
	// Buttom
	//=====================================================================
	#endregion // CommonUI
}
