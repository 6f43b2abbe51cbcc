/*
 * Saves and restores the restriction state of the UI camera's input. SetMask(true) records the
 * current UICamera restriction flag and vector, then turns restriction on with a zero vector.
 * SetMask(false) writes the recorded pair back. Calls must alternate: a second SetMask(true)
 * without a SetMask(false) in between overwrites the saved pair with the masked state.
 */
using UnityEngine;

/// <summary>
/// NGUIの入力制限
/// </summary>
public class cmnUIInputMask : MonoBehaviour {
	bool _mask = false;	//現在のマスク状態
	Vector3 _mask_rect = Vector3.zero;	//現在のマスク範囲
	

	//==============================================================================
	// MonoBehaviour 
	//==============================================================================
	void Awake() {

		Init ();
	}

	//==============================================================================
	//
	//==============================================================================

	/// <summary>
	/// 初期化
	/// </summary>
	public void Init() {

		// Awake calls this, so the saved state before any SetMask(true) is restriction off with a
		// zero vector.
		_mask = false;
		_mask_rect = Vector3.zero;
	}

	/// <summary>
	/// マスク制御
	/// </summary>
	/// <param name='flag'>
	/// If set to <c>true</c> flag.
	/// </param>
	public void SetMask( bool flag ) {

		if ( true==flag ) {

			_mask = UICamera.enableInputRestrict;
			// Copied component by component, so later changes to UICamera.mInputRestrict do not
			// affect the saved copy.
			_mask_rect = new Vector3( UICamera.mInputRestrict.x, UICamera.mInputRestrict.y,UICamera.mInputRestrict.z ); 

			UICamera.enableInputRestrict = true;
			UICamera.mInputRestrict = Vector3.zero;	//無効範囲
		} else {

			UICamera.enableInputRestrict = _mask;
			UICamera.mInputRestrict = new Vector3( _mask_rect.x, _mask_rect.y, _mask_rect.z );
		}
	}
	

}
