/*
 * Runs the three-button fellows menu. Each button plays the tap sound and asks cityUIHomeFellows
 * to switch to the list, search or user-ID view. Labels and handlers are set in Awake, and Start
 * hides the menu until SetVisible shows it.
 */
using UnityEngine;
using System;
using Object = UnityEngine.Object;

public class cityUIHomeFellowsMenu : MonoBehaviour
{
	/// <summary>
	/// This flag is static, so every instance shares it. Start resets it to false and the first
	/// SetVisible call sets it to true.
	/// </summary>
	private static bool _anim_flag;

	private static cityUIHomeFellowsMenu _instance = null;
	public static cityUIHomeFellowsMenu GetInstance() { return _instance; }

	/// ================================================================== ///

	void Awake()
	{
		_instance = this.gameObject.GetComponent<cityUIHomeFellowsMenu>();

		this.SetButtonLabel();

		this.SetCallback();
	}

	void Start()
	{
		_anim_flag = false;

		this.gameObject.SetActive(false);
	}

	void OnDestroy()
	{
		_instance = null;
	}

	//=====================================================================
	public void SetVisible(bool disp)
	{
		if (disp) {
			// Showing goes through cmnUIVisibleCtrl.SetObjectActive, while hiding deactivates the
			// object directly.
			cmnUIVisibleCtrl.SetObjectActive(this.gameObject);
		}
		else {
			this.gameObject.SetActive(false);
		}
		if (false == _anim_flag) {
			_anim_flag = true;
		}
	}

	private void SetButtonLabel()
	{
		cmnUIVisibleCtrl.SetLabel(this.gameObject.FindInChildren("btn_dialog_01").FindInChildren("Label_btn_dialog_02"), cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeFellowsButtonList) );
		cmnUIVisibleCtrl.SetLabel(this.gameObject.FindInChildren("btn_dialog_02").FindInChildren("Label_btn_dialog_03"), cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeFellowsButtonSearch) );
		cmnUIVisibleCtrl.SetLabel(this.gameObject.FindInChildren("btn_dialog_03").FindInChildren("Label_btn_dialog_04"), cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HomeFellowsButtonCheck) );
	}
	private void SetCallback()
	{
		var uic = this.gameObject.FindInChildren("btn_dialog_01").GetComponent<UIEventTrigger>();
		// EventDelegate.Set replaces existing handlers, so each button keeps only the handler
		// bound here.
		EventDelegate.Set(uic.onClick, delegate() {
			PlaySE();
			cityUIHomeFellows.GetInstance().Visible(cityUIHomeFellows.eType.LIST);
		});
		uic = this.gameObject.FindInChildren("btn_dialog_02").GetComponent<UIEventTrigger>();
		EventDelegate.Set(uic.onClick, delegate() {
			PlaySE();
			cityUIHomeFellows.GetInstance().Visible(cityUIHomeFellows.eType.SEARCH);
		});
		uic = this.gameObject.FindInChildren("btn_dialog_03").GetComponent<UIEventTrigger>();
		EventDelegate.Set(uic.onClick, delegate() {
			PlaySE();
			cityUIHomeFellows.GetInstance().Visible(cityUIHomeFellows.eType.USERS);
		});
	}

	private void PlaySE()
	{
		bsSingleton<bsSoundManager>.Instance.SE.Play(Table.eSoundSETable.SYS_TAP_SMALL);
	}
}
