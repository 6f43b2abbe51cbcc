/*
 * Builds the city-screen tutorial and decides when its sequences start. Awake registers this
 * component as the static instance, adds the sequence and action components, creates the finger,
 * objective window and tutorial window objects under the 2D camera, and puts the existing message
 * window into tutorial mode. CheckAndStart takes a trigger type and reads the saved tutorial flags
 * of gdUserData. When the step for that trigger is not yet flagged, it starts a sequence through
 * tutorialSequence.GetInstance() and returns true. OnDestroy clears the static instance.
 */
using UnityEngine;

public class cityUITutorial : MonoBehaviour {
	/// <summary>
	/// Holds the delegate passed to SetCallback. It starts as null, and no code shown here calls
	/// it.
	/// </summary>
	private Callback _callback = null;

	public delegate void Callback(); 

	/// <summary>
	/// Set in Awake and cleared in OnDestroy, so GetInstance returns null before Awake has run and
	/// after this object is destroyed.
	/// </summary>
	static private cityUITutorial _instance = null;
	public void SetCallback( Callback cb ){
		_callback = cb;
	}

	static public cityUITutorial GetInstance(){return _instance;}
	
	/// <summary>
	/// Trigger points passed to CheckAndStart. NULL and MAX match no case, so CheckAndStart returns
	/// false for them.
	/// </summary>
	public enum eType
	{
		NULL = 0,
		DUN_AFTER,		//ダンジョン探索後初
		ITEM,			//アイテムボタン
		ITEM_B,			//アイテムコンプリート後
		TRAINING,		//鍛錬施設
		TREATMENT,		//治療
		FELLOWS,		//ベッドに寝てすぐ
		FELLOWS_B,		//終了判定用
		SCOUT,			// 斥候
		PARTY,			//射程
		MAX,
	}
	
	void Awake()
	{
		// GetComponent on its own object returns this same component.
		_instance = gameObject.GetComponent<cityUITutorial>();
		gameObject.AddComponent<tutorialSequence>();
		gameObject.AddComponent<cityUIAction>();

		GameObject Finger = new GameObject( "Finger" );
		// The finger, ObjWin and TutWin objects are parented here with zero local position and
		// unit scale, so they sit in the 2D camera's space.
		GameObject Parent = GameObject.Find( "/"+bs.gui2D+"/"+bs.cam2D );
		Finger.transform.parent = Parent.transform;
		Finger.transform.localPosition = Vector3.zero;
		Finger.transform.localScale = Vector3.one;
		Finger.AddComponent<cmnUITutorialFinger>();

		GameObject ObjectiveWindow = new GameObject("ObjWin"){
			transform = {
				parent = 		Parent.transform,
				localPosition = Vector3.zero,
				localScale = 	Vector3.one
			}
		};
		ObjectiveWindow.AddComponent<cmnUITutorialObjectiveWindow>();

		GameObject Tut = new GameObject("TutWin"){
			transform = {
				parent = 		Parent.transform,
				localPosition = Vector3.zero,
				localScale = 	Vector3.one
			}
		};
		Tut.AddComponent<cmnUITutorialWindow>();

		// Looks up wnd_msg under the same camera path, adds a message window component to it and
		// switches that window to tutorial mode.
		cmnUIMessageWindow msgWnd = GameObject.Find( "/"+ bs.gui2D +"/"+ bs.cam2D +"/wnd_msg" ).AddComponent<cmnUIMessageWindow>();
		msgWnd.SetMode( cmnUIMessageWindow.eMode.TUTOREAL );
	}
	
	
	/// <summary>
	/// Returns true when a sequence was started. For FELLOWS_B it returns true when the step is
	/// still pending. Every trigger except FELLOWS_B starts a sequence when it returns true.
	/// </summary>
	static public bool CheckAndStart( eType type ){
		switch( type ){
		case eType.DUN_AFTER:
			// The town tutorials after a dungeon are considered only while QUIT is unset. For
			// example, if OPTION_01 is set and OPTION_02 and DESC_CITY_DUNGEON are both unset,
			// TOWN1_TUTORIAL starts.
			if( bsSingleton< gdUserData >.Instance.Common.TutorialInfo.IsEnable( Table.eTutorialTable.QUIT ) == false ){
				if(	bsSingleton< gdUserData >.Instance.Common.TutorialInfo.IsEnable( Table.eTutorialTable.OPTION_01 ) &&
				   !bsSingleton< gdUserData >.Instance.Common.TutorialInfo.IsEnable( Table.eTutorialTable.OPTION_02 ) &&
				   !bsSingleton< gdUserData >.Instance.Common.TutorialInfo.IsEnable( Table.eTutorialTable.DESC_CITY_DUNGEON ) ){
					tutorialSequence.GetInstance().StartSequence( Table.eTutorialSequenceTable.TOWN1_TUTORIAL );
					return true;
				}
				else if(bsSingleton< gdUserData >.Instance.Common.TutorialInfo.IsEnable( Table.eTutorialTable.OPTION_02 ) &&
				   !bsSingleton< gdUserData >.Instance.Common.TutorialInfo.IsEnable( Table.eTutorialTable.OPTION_03 ) &&
				   !bsSingleton< gdUserData >.Instance.Common.TutorialInfo.IsEnable( Table.eTutorialTable.DESC_DUN2END ) ){
					tutorialSequence.GetInstance().StartSequence( Table.eTutorialSequenceTable.TOWN2_TUTORIAL );
					return true;
				}
				else if(bsSingleton< gdUserData >.Instance.Common.TutorialInfo.IsEnable( Table.eTutorialTable.OPTION_03 ) ){
					// Logs both flags that pick the town-3 variant below.
					Debug.Log(bsSingleton< gdUserData >.Instance.Common.TutorialInfo.IsEnable( Table.eTutorialTable.DESC_REWORD_GET ) );
					Debug.Log(bsSingleton< gdUserData >.Instance.Common.TutorialInfo.IsEnable( Table.eTutorialTable.DESC_SCOUT ) );
					if(bsSingleton< gdUserData >.Instance.Common.TutorialInfo.IsEnable( Table.eTutorialTable.DESC_REWORD_GET ) &&
						bsSingleton< gdUserData >.Instance.Common.TutorialInfo.IsEnable( Table.eTutorialTable.DESC_SCOUT ) ){
						tutorialSequence.GetInstance().StartSequence( Table.eTutorialSequenceTable.TOWN3_TUTORIAL_C );
						return true;
					}
					else if( bsSingleton< gdUserData >.Instance.Common.TutorialInfo.IsEnable( Table.eTutorialTable.DESC_SCOUT )) {
						tutorialSequence.GetInstance().StartSequence( Table.eTutorialSequenceTable.TOWN3_TUTORIAL );
						return true;
					}
					else{
						tutorialSequence.GetInstance().StartSequence( Table.eTutorialSequenceTable.TOWN3_TUTORIAL_B );
						return true;
					}
				}
			}
			break;
		case eType.ITEM:
			if( !bsSingleton< gdUserData >.Instance.Common.TutorialInfo.IsEnable( Table.eTutorialTable.DESC_ITEM ) ){
				tutorialSequence.GetInstance().StartSequence( Table.eTutorialSequenceTable.TIMELY_ITEM );
				return true;
			}
			break;
		case eType.ITEM_B:
			// Unlike ITEM, this trigger needs QUIT to be set first. Both ITEM and ITEM_B check the
			// same DESC_ITEM flag.
			if( bsSingleton< gdUserData >.Instance.Common.TutorialInfo.IsEnable( Table.eTutorialTable.QUIT )&&
				!bsSingleton< gdUserData >.Instance.Common.TutorialInfo.IsEnable( Table.eTutorialTable.DESC_ITEM ) ){
				tutorialSequence.GetInstance().StartSequence( Table.eTutorialSequenceTable.TIMELY_ITEM_B );
				return true;
			}
			break;
		case eType.TRAINING:
			if( !bsSingleton< gdUserData >.Instance.Common.TutorialInfo.IsEnable( Table.eTutorialTable.DESC_TRAINING ) ){
				tutorialSequence.GetInstance().StartSequence( Table.eTutorialSequenceTable.TIMELY_TRAINING );
				return true;
			}
			break;
		case eType.TREATMENT:
			if( !bsSingleton< gdUserData >.Instance.Common.TutorialInfo.IsEnable( Table.eTutorialTable.DESC_TREATMENT ) ){
				tutorialSequence.GetInstance().StartSequence( Table.eTutorialSequenceTable.TIMELY_TREATMENT );
				return true;
			}
			break;
		case eType.FELLOWS:
			if( !bsSingleton< gdUserData >.Instance.Common.TutorialInfo.IsEnable( Table.eTutorialTable.DESC_FELLOWS ) ){
				tutorialSequence.GetInstance().StartSequence( Table.eTutorialSequenceTable.TIMELY_FELLOWS_A );
				return true;
			}
			break;
		case eType.FELLOWS_B:
			// Checks only whether the fellows step is still pending. It starts no sequence.
			if( !bsSingleton< gdUserData >.Instance.Common.TutorialInfo.IsEnable( Table.eTutorialTable.DESC_FELLOWS ) ){
				return true;
			}
			break;
		case eType.SCOUT:
			if( !bsSingleton< gdUserData >.Instance.Common.TutorialInfo.IsEnable( Table.eTutorialTable.DESC_SCOUT ) ){
				tutorialSequence.GetInstance().StartSequence( Table.eTutorialSequenceTable.TIMELY_SCOUT_B );
				return true;
			}
			break;
		case eType.PARTY:
			if( !bsSingleton< gdUserData >.Instance.Common.TutorialInfo.IsEnable( Table.eTutorialTable.DESC_PARTY ) ){
				tutorialSequence.GetInstance().StartSequence( Table.eTutorialSequenceTable.TIMELY_PARTY );
				return true;
			}
			break;
		}
		// Reached when the trigger's flags already mark the step as seen, or when the type matches
		// no case.
		return false;
	}
	
	// Use this for initialization
	void Start () {
	
	}
	
	void OnDestroy(){
		// Keeps GetInstance from handing out a destroyed component.
		_instance = null;
	}
}
