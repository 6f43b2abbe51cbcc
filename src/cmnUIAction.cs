/*
 * Confines tutorial input to one object and points the tutorial finger at it. StartEnableArea is a
 * coroutine that can first wait for the finger to finish hiding, then repositions it via
 * SetEnableFinger. It then projects the object's BoxCollider corners to screen space to set
 * UICamera's input restriction rectangle. Both methods project through the camera at the path
 * built from bs.gui2D and bs.cam2D, using temporary child objects.
 */
using System.Collections;
using UnityEngine;

/// <summary>
/// チュートリアルチュートリアル
/// </summary>
public class cmnUIAction : MonoBehaviour
{
		private static cmnUIAction _instance = null;
		public static cmnUIAction GetInstance ()
		{
				return(_instance);
		}
	#region Mono
		void Awake ()
		{
				_instance = gameObject.GetComponent<cmnUIAction> ();
		}
	#endregion
		
	#region Action
		public IEnumerator StartEnableArea (GameObject go, bool is_finger)
		{
				if (null == go) {
						Debug.Log ("StartEnableArea error");	
						yield break;
				}
		
				GameObject go_camera = GameObject.Find ("/" + bs.gui2D + "/" + bs.cam2D);
				Camera camera = go_camera.GetComponent<Camera> ();
		
				if (is_finger) {
						// A shown finger is hidden (only when idle), and the loop yields one frame
						// at a time until the finger reports closed, before it is moved.
						if (!cmnUITutorialFinger.GetInstance ().IsClose ()) {
								if (cmnUITutorialFinger.GetInstance ().IsIdle ()) {
										cmnUITutorialFinger.GetInstance ().Visible (false);
								}
				
								//隠れている時
								while (!cmnUITutorialFinger.GetInstance ().IsClose ()) {
										yield return null;
								}
						}
			
						SetEnableFinger (go, cmnUITutorialFinger.eSHAPE.FINGER);
				}
		
				BoxCollider col = go.GetComponent<BoxCollider> ();
				GameObject goLT = new GameObject ("goLT");
				goLT.transform.parent = go.transform;
				goLT.transform.localScale = Vector3.one;
				goLT.transform.localPosition = new Vector3 (-col.size.x / 2, col.size.y / 2, 0);
		
				GameObject goRB = new GameObject ("goRB");
				goRB.transform.parent = go.transform;
				goRB.transform.localScale = Vector3.one;
				goRB.transform.localPosition = new Vector3 (+col.size.x / 2, -col.size.y / 2, 0);
		
				Vector3 screnLT = camera.WorldToScreenPoint (goLT.transform.position);
				Vector3 screnRB = camera.WorldToScreenPoint (goRB.transform.position);
		
				UICamera.enableInputRestrict = true;
				// Screen points have y rising from the bottom, so y is flipped to measure from the
				// top: with Screen.height 960 and a top-left corner at y 700, the rectangle starts
				// 260 down. Width and height are absolute corner differences.
				UICamera.mInputRestrict = new Vector4 (
						screnLT.x, 
						Screen.height - screnLT.y, 
						Mathf.Abs (screnRB.x - screnLT.x), 
						Mathf.Abs (screnRB.y - screnLT.y));
		
				// Destroy takes effect at the end of the frame, so the helpers are detached first
				// to leave the object's hierarchy immediately.
				goLT.transform.parent = null;
				goRB.transform.parent = null;
				Destroy (goLT);
				Destroy (goRB);
		}
		
		public static bool SetEnableFinger (GameObject go, cmnUITutorialFinger.eSHAPE shape = cmnUITutorialFinger.eSHAPE.FINGER, int rot = 0)
		{
				if (null == go) {
						Debug.Log ("SetEnableArea error");
						return(false);	
				}
				GameObject go_camera = GameObject.Find ("/" + bs.gui2D + "/" + bs.cam2D);
				Camera camera = go_camera.GetComponent<Camera> ();
		
				GameObject goCT = new GameObject ("goCT");
				goCT.transform.parent = go.transform;
				goCT.transform.localScale = Vector3.one;
				goCT.transform.localPosition = Vector3.zero;
		
				Vector3 viewCT = camera.WorldToViewportPoint (goCT.transform.position);
				BoxCollider col = go.GetComponent<BoxCollider> ();
				if (cmnUITutorialFinger.eSHAPE.FINGER == shape) {
						// For FINGER, an object in the rightmost quarter of the viewport (x above
						// 0.75) gets the finger rotated 180 and placed at the collider's bottom
						// edge. Otherwise it gets rotation 0 at the top edge. Without a collider
						// the finger stays at the center.
						if (0.75 < viewCT.x) {
								cmnUITutorialFinger.GetInstance ().SetRot (180);
				
								if (null != col) {
										goCT.transform.localPosition = new Vector3 (0, -col.size.y / 2, 0);
								}
						} else {
								cmnUITutorialFinger.GetInstance ().SetRot (0);
				
								if (null != col) {
										goCT.transform.localPosition = new Vector3 (0, col.size.y / 2, 0);
								}
						}
				} else {
						cmnUITutorialFinger.GetInstance ().SetRot (rot);
				}
		
				Vector3 screnCT = camera.WorldToScreenPoint (goCT.transform.position);
				cmnUITutorialFinger.GetInstance ().SetPos (screnCT.x, screnCT.y, (screnCT.z));
				cmnUITutorialFinger.GetInstance ().Visible (true, (cmnUITutorialFinger.eSHAPE.FINGER == shape));
				cmnUITutorialFinger.GetInstance ().Shape (shape);
		
				goCT.transform.parent = null;
				Destroy (goCT);
		
				return(true);
		}
	#endregion
}
