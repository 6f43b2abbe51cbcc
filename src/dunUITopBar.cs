/*
 * Top guide bar with a back button, reachable through GetInstance while it exists. Awake wires the
 * button and sets its label, and Start hides the bar. Visible shows the bar, re-enables the button
 * and sets the caller's guide text. Pressing back leaves range input mode, closes party select if
 * it is open, hides the bar and runs the player's ChangeEquipExecute.
 */
using UnityEngine;

public class dunUITopBar : MonoBehaviour {
	static dunUITopBar	_instance	= null;
	public static dunUITopBar GetInstance() { return _instance; }

	void Awake() {
		_instance	= gameObject.GetComponent<dunUITopBar>();
		var obj = bsExtensionGameObject.FindInChildren( gameObject, "btn_guide_back" ).GetComponent<UIEventTrigger>();
		EventDelegate.Set( obj.onClick, CallbackTopBar );

		cmnUIVisibleCtrl.SetLabel(
			bsExtensionGameObject.FindInChildren( gameObject, "Label_btn_lt" ),
			"Cancel"
		);
	}

	void Start() {
		gameObject.SetActive(false);
	}

	void OnDestroy() {
		_instance	= null;
	}

	public void Visible( string text ) {
		gameObject.SetActive(true);
		cmnUIVisibleCtrl.SetButtonEnable( bsExtensionGameObject.FindInChildren( gameObject, "btn_guide_back" ), true );
		SetLabel(text);
	}

	public void Invisible() {
		gameObject.SetActive(false);
	}

	void SetLabel( string text ) {
		// The primary guide label is cleared, and the text goes to the _01 label.
		cmnUIVisibleCtrl.SetLabel( bsExtensionGameObject.FindInChildren( gameObject, "Label_top_guide" ), string.Empty );
		cmnUIVisibleCtrl.SetLabel( bsExtensionGameObject.FindInChildren( gameObject, "Label_top_guide_01" ), text );
	}

	/// <summary>
	/// The bar stays visible, but the back button is off until the next Visible call.
	/// </summary>
	public void Disable() {
		cmnUIVisibleCtrl.SetButtonEnable( bsExtensionGameObject.FindInChildren( gameObject, "btn_guide_back" ), false );
	}
	
	void CallbackTopBar() {
		// The mode change goes through RequestMode rather than setting Mode directly.
		if ( dunInputTouch.MODE.RANGE == bsSingleton<dunManager>.Instance.InputTouch.Mode ) {
			bsSingleton<dunManager>.Instance.InputTouch.RequestMode = dunInputTouch.MODE.MOVE;
		}
		if ( dunUIPartySelect.GetInstance().IsVisible() ) {
			dunUIPartySelect.GetInstance().SetVisible( false, dunUIPartySelect.eType.MAGIC_M, 0 );
		}
		Invisible();

		var player	= bsSingleton<dunManager>.Instance.Holder.m_player;
		// The equipment change is skipped when there is no player.
		if ( player ) {
			player.ChangeEquipExecute();
		}
	}
}
