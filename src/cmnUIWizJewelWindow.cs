/*
 * Runs one shared jewel-purchase window on top of an item-shop prefab. Awake instantiates the
 * prefab under the 2D camera root, hides most of it and enters STANBY. OpenExplanation, which is
 * allowed only in STANBY, creates a CurrentSubScene object that holds a UiSubScene_Jewel_Buy
 * component, wires the back button and requests an open. Update then moves the state machine one
 * step per frame, and a finished close destroys the sub-scene, returns to STANBY and fires the
 * close callback once.
 */
using System.Collections;
using System.Collections.Generic;

using UnityEngine;

public class cmnUIWizJewelWindow : MonoBehaviour {


	/// <summary>
	/// States advance only in Update. OPEN_ANIM and CLOSE_ANIM each last a single frame and play no
	/// tween.
	/// </summary>
	public enum eSTATE {
		NULL,
		STANBY,
		OPEN_REQUEST,
		OPEN_ANIM,
		NOMAL,		
		CLOSE_REQUESET,
		CLOSE_ANIM,
	}
	
	GameObject _subSceneGo  = null;
	
	GameObject RootGo = null;
	
	GameObject item_shop_list_Go = null;
	GameObject bk_Go = null;
	GameObject item_dialog_Go = null;
	public GameObject		dialog_e_Bk_Go = null;
	GameObject item_select_num_Go = null;
	GameObject item_buy_info_Go = null;
	
	eSTATE state = eSTATE.NULL;
	
	GameObject buttonCGo = null;
	UIEventTrigger buttonTrigC = null;
	public		delegate void OnClick();
	private 	OnClick buttonCOnClick = null;

	private TweenAlpha	tweenAlpha;
	private TweenScale	tweenScale;

	cmmDeleteGameObjectList delList = new cmmDeleteGameObjectList();

	private OnClick _callbackClose = null;
	
	/// <summary>
	/// Empty handler placed on the back button when a close starts, so further presses do nothing
	/// until the next OpenExplanation sets the handler again.
	/// </summary>
	static private 	EventDelegate.Callback ben = delegate ()
	{
		return;
	};



	private static cmnUIWizJewelWindow _instance = null;

	public GameObject GetBk() {
		return dialog_e_Bk_Go;
	}

	
	static private GameObject CreateGameObject(string createGoName , GameObject parentGo)
	{
		return new GameObject()
		{
			name = createGoName,
			transform = 
			{
				parent = parentGo.transform,
				localPosition = Vector3.zero,
				localRotation = Quaternion.identity,
				localScale = Vector3.one,
			}
		};
	}
	
	
	
	
	
	
	protected void LoadPrefab_new() {

		GameObject root   = GameObject.Find("/"+bs.gui2D +"/"+ bs.cam2D);
		
		int prefabResId = Table.eResourceTable.item_shop_list;
		
		Table.MvTable_ResourceTable.Param tableparam = bsSingleton<gdTableHolder>.Instance.Resource.Item(prefabResId);
		
		string prefab_name = tableparam.m_KeyLabel;
		
		RootGo   = cmnUIUtility.CreatePrefab(prefabResId, false);
		RootGo.transform.parent=root.transform;
		
		// Assigning a parent keeps the world scale, so the local scale is reset afterwards to make
		// the prefab follow the camera root's scale.
		RootGo.transform.localScale = Vector3.one;
		RootGo.name =	"town_item";
		delList.Add(RootGo);

		
		item_shop_list_Go 	= RootGo.FindInChildren("item_shop_list");
		bk_Go 		= RootGo.FindInChildren ("bk");
		item_dialog_Go = RootGo.FindInChildren ("item_dialog");


		dialog_e_Bk_Go = item_dialog_Go.FindInChildren ("bk");

		// This is the same object as dialog_e_Bk_Go. It is hidden here and registered for
		// unloading, while GetBk still returns it.
		GameObject deleteBkGo = item_dialog_Go.FindInChildren ("bk");
		delList.Add(deleteBkGo);
		
		deleteBkGo.SetActive(false);
		
		GameObject dGo = null;

		dGo = cmnUIDialogCtrl.GetInstance().GetDialog();

		// The prefab's copy of each sub-panel is kept only when the shared dialog from
		// cmnUIDialogCtrl has no child of that name.
		if( null == dGo.FindInChildren("item_select_num" ))
		{
			item_select_num_Go =  item_dialog_Go.FindInChildren ("item_select_num");
			delList.Add(item_select_num_Go);
		}
		if( null == dGo.FindInChildren("item_buy_info" ))
		{
			item_buy_info_Go 	= item_dialog_Go.FindInChildren ("item_buy_info");
			delList.Add(item_buy_info_Go);	
		}

		buttonCGo 		= RootGo.FindInChildren ("btn_00");
		cmnUIVisibleCtrl.SetLabel(buttonCGo,cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_HeaderButtonBack));

		buttonTrigC      = buttonCGo.GetComponent<UIEventTrigger> ();

		
		item_shop_list_Go.SetActive(false);
		bk_Go.SetActive(false);
		item_dialog_Go.SetActive(true);
		// If the shared dialog already had item_select_num or item_buy_info, these fields stay
		// null and are skipped.
		if( null != item_select_num_Go ) {
			item_select_num_Go.SetActive(false);
		}
		if( null != item_buy_info_Go ) {
			item_buy_info_Go.SetActive(false);
		}
	}
	
	
	
	
	
	protected void UnLoadPrefab() {


		delList.UnloadGameObject();
	}
	
	

	public static cmnUIWizJewelWindow GetInstance()
	{
		return _instance;
	}
	public bool IsIdle() {
		return (eSTATE.NOMAL == this.state);
	}

	public bool IsClose()
	{
		return ( this.state == eSTATE.STANBY);
	}

	public void SetCallbackClose(OnClick Callback) {
		_callbackClose = Callback;
	}
	
	// Use this for initialization
	void Awake () {
		// A second instance logs and returns without loading a prefab, so its state stays NULL and
		// OpenExplanation on it always returns false.
		if (null != _instance ) {
			Debug.Log ("既にリソースがロードされている");
			return;
		}

		_instance = this.gameObject.GetComponent<cmnUIWizJewelWindow>();
		LoadPrefab_new ();
		state = eSTATE.STANBY;
	}

	void Start () {
	}

	// Update is called once per frame
	void Update () {
		switch(state)
		{
		case eSTATE.STANBY:
			break;
		case eSTATE.OPEN_REQUEST:
			RootGo.SetActive(true);
			item_dialog_Go.SetActive(true);
			bk_Go.SetActive(true);
			state = eSTATE.OPEN_ANIM;
			break;
		case eSTATE.OPEN_ANIM:
			state = eSTATE.NOMAL;
			break;
		case eSTATE.NOMAL:
			break;
//----
		case eSTATE.CLOSE_REQUESET:
			EventDelegate.Set(buttonTrigC.onClick,ben);
			state = eSTATE.CLOSE_ANIM;
			break;
		case eSTATE.CLOSE_ANIM:
			RootGo.SetActive(false);

			bk_Go.SetActive(false);
			item_dialog_Go.SetActive(false);

			Destroy (_subSceneGo);

			state = eSTATE.STANBY;
			// The state is already STANBY, so a callback may call OpenExplanation again. A
			// callback registered with SetCallbackClose during that call is cleared right after
			// it.
			if( null != _callbackClose ) {
				_callbackClose();
				_callbackClose = null;
			}
			break;
		default:
			break;
		}
	}
	
	void OnDestroy() {
		UnLoadPrefab ();

		Debug.Log  (this.name + " OnDestroy");

		// Clears the static reference only when this object is the registered instance.
		if ( this == _instance) {
			_instance = null;
			Debug.Log ("Clear " + this.name + "._instance");
		}
	}
	

	
		

	public bool OpenExplanation()
	{
		if( this.state != eSTATE.STANBY ) {
			Debug.Log("Error ウィンドウをオープンできない" );
			return false;
		}

		//--UI関連初期化
		GameObject   root   = GameObject.Find("/"+bs.gui2D +"/"+ bs.cam2D);

		_subSceneGo = new GameObject("CurrentSubScene");	
		_subSceneGo.transform.parent=root.transform;

		// Static state of the sub-scene classes is reset before AddComponent, which runs the new
		// component's Awake at once. UseCommonWindow is set only after that Awake has run.
		UiSubScene_Base.delGoList = null;
		UiSubScene_Item_Buy.ClearParam();
		
		_subSceneGo.AddComponent<UiSubScene_Jewel_Buy>();
		UiSubScene_Jewel_Buy subSceneComponent = _subSceneGo.GetComponent<UiSubScene_Jewel_Buy>();
		subSceneComponent.UseCommonWindow = true;

		this.state = eSTATE.OPEN_REQUEST;


		EventDelegate.Set(buttonTrigC.onClick,delegate ()
		                  {CloseExplanation (); return;});
		return true;
	}
//----
	public bool CloseExplanation()
	{
		// Only an open that reached NOMAL can close, so a call during the one-frame OPEN_ANIM, or
		// a repeated call, returns false.
		if( this.state != eSTATE.NOMAL ) {
			Debug.Log("Error ウィンドウをクローズできない" );
			return false;
		}

		this.state = eSTATE.CLOSE_REQUESET;

		return true;
	}


	private void BeginWindowAnim(bool bOpen)
	{
		if( bOpen) {
			tweenAlpha.PlayForward();
			tweenScale.PlayForward();
		} else {
			tweenAlpha.PlayReverse();
			tweenScale.PlayReverse();
		}
	}
	
	/// <summary>
	/// NGUI tweens disable themselves when they finish, so an enabled tween means the window
	/// animation is still running.
	/// </summary>
	private bool IsPlayingWindowAnim()
	{
		if( tweenAlpha.enabled ) {
			return true;
		}
		if( tweenScale.enabled ) {
			return true;
		}
		return false;
	}

	IEnumerator RoutineWaitInitialize(cmnUIDialog dialog)
	{
		Debug.Log ("RoutineWaitInitialize start");
		while( dialog.GetResult() == cmnUIDialog.eRESULT.INIT) {
			yield return null;
		}
		Debug.Log ("RoutineWaitInitialize end");
	}



	private void SetButtonEnable(GameObject go , bool flag ) 
	{
		if( null == go ) {
			return;
		}
		// GetComponentsInChildren without arguments skips inactive children, so buttons under
		// hidden objects keep their state. Only buttons whose state differs from flag are written.
		foreach( UIImageButton button in go.GetComponentsInChildren<UIImageButton>()) {
			if( button.isEnabled != flag	) {
				button.isEnabled = flag;
			}
		}
	}




}
