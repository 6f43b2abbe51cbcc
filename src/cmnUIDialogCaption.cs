/*
 * Remembers the object's local position once at Awake and later moves it vertically relative to
 * that stored origin, so each offset replaces the last rather than adding to it.
 */
using UnityEngine;
using Table;

public class cmnUIDialogCaption : MonoBehaviour {
	//-------------------------------------------------------
	// member
	//-------------------------------------------------------
	private Vector3 _position_org;

	//-------------------------------------------------------
	// functions
	//-------------------------------------------------------
	private void Awake () {
        Transform trans = this.gameObject.transform;
        this._position_org = new Vector3(
                trans.localPosition.x,
                trans.localPosition.y,
                trans.localPosition.z);
    }

    /// <summary>
    /// For example, an origin y of 10 with SetOffset(5) gives 15, and a later SetOffset(-2) gives
    /// 8, not 13.
    /// </summary>
    public void SetOffset(float y) {
        this.gameObject.transform.localPosition = new Vector3(
                this._position_org.x,
                this._position_org.y + y,
                this._position_org.z);
    }
}
