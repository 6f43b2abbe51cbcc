/*
 * Singleton component that opens one confirmation dialog sub-scene and follows its lifetime with a
 * per-frame state machine. OpenExplanation works only from STANBY. It builds a GameObject under
 * the 2D GUI camera, attaches a UiSubScene_DungeonPointRecover_dialog, fills in a message and
 * price, shows it, and sets OPEN_REQUEST. Update then moves one step per frame through OPEN_ANIM
 * to NOMAL and polls the dialog's IsClose. When that returns true, CLOSE_ANIM destroys the
 * sub-scene and goes back to STANBY. IsIdle is true only in NOMAL, and IsClose only in STANBY.
 */
using UnityEngine;
using MvItemUtil;

public class cmnUILcWindow : MonoBehaviour
{
	static cmnUILcWindow _instance = null;

	public enum eSTATE
	{
		NULL,
		STANBY,
		OPEN_REQUEST,
		OPEN_ANIM,
		NOMAL,
		CLOSE_ANIM,
	}	

	GameObject _subSceneGo;
	UiSubScene_DungeonPointRecover_dialog tmpCompo;
	eSTATE state;
	
	public delegate void OnClick();

	static GameObject CreateGameObject( string createGoName, GameObject parentGo )
	{
		return new GameObject () { 
			name = createGoName, 
			transform = { 
				parent = parentGo.transform,
				localPosition = Vector3.zero,
				localRotation = Quaternion.identity,
				localScale = Vector3.one,
			}, 
		};		
	}

	public static cmnUILcWindow GetInstance()
	{
		return _instance;
	}

	///<summary>
	///操作を受け付けている状態か.
	///</summary>
	public bool IsIdle()
	{
		return eSTATE.NOMAL == state;
	}

	public bool IsClose()
	{
		return eSTATE.STANBY == state;
	}

	void Awake()
	{
		// A second copy does not register and keeps state at its default NULL, so its
		// OpenExplanation always returns false.
		if( null != _instance ) {
			Debug.Log("既にリソースがロードされている");
			return;
		}
	
		_instance = base.gameObject.GetComponent<cmnUILcWindow>();

		state = eSTATE.STANBY;
	}

	void Start()
	{
	}

	void Update()
	{
		// Each case moves at most one state per call. For example, after OpenExplanation, IsIdle
		// becomes true on the second Update.
		switch( state ) {
		case eSTATE.STANBY:
			break;
			
		case eSTATE.OPEN_REQUEST:
			//開始をキックした次のフレームまで書き換えて同期をとる.
			state = eSTATE.OPEN_ANIM;
			break;

		case eSTATE.OPEN_ANIM: 
			//開始時の演出.
			//何らかの操作を受け付け可能に.
			state = eSTATE.NOMAL;
			break;
			
		case eSTATE.NOMAL:
			//途中経過、汎用で呼ばれることが多い.
			if( tmpCompo.IsClose() ) {
				//終了をキックした次のフレームまで書き換えて同期をとる.
				state = eSTATE.CLOSE_ANIM;
			}				
			break;
			
		case eSTATE.CLOSE_ANIM: 
			// Destroying the sub-scene object also removes the dialog component that tmpCompo
			// points to.
			Destroy( _subSceneGo );
			state = eSTATE.STANBY;
			break;
			
		default:
			break;
		}
	}

	void OnDestroy() { 
		Debug.Log(base.name + " OnDestroy");
		// Only the registered instance clears the shared reference.
		if( this==_instance ) {
			_instance=null;
			Debug.Log("Clear " + base.name + "._instance");
		}	
	}

	///<summary>
	///探索ポイント回復サブシーンを開く.
	///</summary>
	public bool OpenExplanation( bool bUseDungeonConfirmDialog )
	{
		// Rejects the request in every state except STANBY, so only one dialog can exist at a
		// time.
		if( eSTATE.STANBY != state ) {
			Debug.Log("Error ウィンドウをオープンできない");
			return false;
		}
		
		//GUI2D の下に作成.
		GameObject parentGo;
		parentGo = GameObject.Find( "/"+bs.gui2D+"/"+bs.cam2D );
		_subSceneGo = new GameObject("CurrentSubScene");
		_subSceneGo.transform.parent = parentGo.transform;

		//ウィンドウ用に設定のキーワードを入れておく.
		UiSubScene_Base.delGoList = null;
		UiSubScene_Item_Buy.ClearParam();

		//今回はシーンでなく、うまく表示してくれないので、まず自分で生しておく.
		_subSceneGo.AddComponent<UiSubScene_DungeonPointRecover_dialog>();
		tmpCompo = _subSceneGo.GetComponent<UiSubScene_DungeonPointRecover_dialog>();
		tmpCompo.UseCommonWindow = true;

		// The price is read once and used twice: in the formatted message and in the dialog's
		// input parameter.
		int priceGoodsRelief = MvItemUtil.CityItemUtil.GetPriceGoodsRelief( Table.eGoodsReliefTable.DUNGEON_POINT_RECOVER );
		
		string msg = string.Empty;

		// With the flag set, the downloaded text is shown as it is. Otherwise it is formatted with
		// the price as {0} and the RG currency unit as {1}.
		if( bUseDungeonConfirmDialog ) {
			int strIdNum = Table.eStringDownloadTable.CITY_Dungeon_LcRecover_Confirm;
			msg = cmnUIString.GetStringDL( strIdNum );
		} else {
			int strIdNum = Table.eStringDownloadTable.CITY_Item_LcRecover_Confirm;
			var dlString = cmnUIString.GetStringDL( strIdNum );
			msg = string.Format( dlString, priceGoodsRelief.ToString(), MvItemUtil.CityItemUtil.GetCurrencyUnitString( Table.eBoltacItemListTable_Currency.RG ) );
		}
		
		var childInputParam = new UiSubScene_DungeonPointRecover_dialog.tagInputParam( msg, priceGoodsRelief );
		
		//ウィンドウを出す.
		tmpCompo.funcItemSelectNumWindow( childInputParam );

		// Set last, so Update only starts tracking once the dialog has been shown and tmpCompo is
		// valid.
		state = eSTATE.OPEN_REQUEST;
		
		return true;
	}
}
