/*
 * Wraps a button and its label found by name under a root object. Init looks both up, logs an
 * error for each one that is missing and sets the label text. SetActive toggles the button and
 * does nothing if the button was never found.
 */
using UnityEngine;

//ボタンの共通処理部分
public class cmnUIButton {
	//top
	protected GameObject btnGo;	//ボタン
	protected GameObject LabelGo;	//ラベル

	//WindowStackから呼ばれる
	public GameObject getButtonGo() {
		return btnGo;
	}

	//共通処理をInitに押し込みたかったけど、定数がからんで全部ダメだったので、個別処理
	//チュートリアルのホームでも使う
	public void Init( string btn_00GoName, string Label_btn00GoName, string LabelText, GameObject rootGo) {

		btnGo = bsExtensionGameObject.FindInChildren( rootGo, btn_00GoName);
		if ( null == btnGo ) {
			Debug.LogError("Error Not found GameObject:" + btn_00GoName );	//アクティブだけど取得できていません
		}

		LabelGo = bsExtensionGameObject.FindInChildren( rootGo, Label_btn00GoName);
		if ( null == LabelGo ) {
			Debug.LogError("Error Not found GameObject:" + Label_btn00GoName);	//アクティブだけど取得できていません
		}

		UILabel LabelComp = LabelGo.GetComponent<UILabel>();
		LabelComp.text = LabelText;
	}

	//アクティブを切り替える処理(SetActiveを呼んでるだけだったので...
	public void SetActive( bool bActive) {
		if( null == btnGo ) {
			return;
		}
		btnGo.SetActive(bActive);
	}
}
