/*
 * Shows the level-up dialog for cmnNetStrengthenPromotion.LevelupCharactrer through an added
 * cmnUIDialogLvup and passes its close event to the caller once; _instance is set in Awake and
 * cleared in OnDestroy.
 */
using UnityEngine;


public class cityUITrainingDialog : MonoBehaviour
{
	public delegate void Callback();
	Callback _close = null;


	static cityUITrainingDialog _instance = null;
	public static cityUITrainingDialog GetInstance() { return _instance; }


	void Awake()
	{
		_instance = gameObject.GetComponent<cityUITrainingDialog>();
		gameObject.AddComponent<cmnUIDialogLvup>();
	}
	void OnDestroy()
	{
		_instance = null;
	}
	public void Visible(Callback close)
	{
		this._close = close;
		cmnUIDialogLvup.GetInstance().Visible(CallbackClose);
		gdCharacter target_chara = bsSingleton<gdUserData>.Instance.Character.Character[cmnNetStrengthenPromotion.LevelupCharactrer.Id];
		cmnUIDialogLvup.Setting_LevelupDialog(target_chara, cmnNetStrengthenPromotion.LevelupCharactrer, gameObject, (0 < cmnNetStrengthenPromotion.LevelupCharactrer.Level));
	}
	void CallbackClose()
	{
		if (_close != null)
		{
			_close();
			// Cleared after the call, so a repeated close does nothing.
			_close = null;
		}
	}

}
