/*
 * Runs one of three dungeon tutorial sequences on the result screen and reports completion. Awake
 * adds the sequence component, puts the message window into tutorial mode, and creates the TutWin
 * tutorial window under the 2D camera. SetTutorialId must come before Start, which picks the
 * sequence from the id. Update polls for the end of the sequence, runs the callback once, and
 * starts RoutineEnd. RoutineEnd sets the matching option flag and sends the changed flags to the
 * server.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class resultUITutorial : MonoBehaviour
{
	private static resultUITutorial _instance = null;

	public delegate void Callback();
	private Callback _callback = null;

	/// <summary>
	/// Ids 0 to 2 select a sequence. The default -1, or any other value, starts no sequence and
	/// sets no flag.
	/// </summary>
	private int _tutorial_id = -1;

	public void SetCallback( Callback cb )
	{
		_callback = cb;
	}

	public static resultUITutorial GetInstance(){ return _instance; }

	public void SetTutorialId(int id)
	{
		_tutorial_id = id;
	}

	void Awake()
	{
		_instance = gameObject.GetComponent<resultUITutorial>();
		gameObject.AddComponent<tutorialSequence>();

		GameObject cam = GameObject.Find ("/" + bs.gui2D + "/" + bs.cam2D);
		cmnUIMessageWindow msg_win = bsExtensionGameObject.FindInChildren( cam, "wnd_msg" ).AddComponent<cmnUIMessageWindow>();
		msg_win.SetMode( cmnUIMessageWindow.eMode.TUTOREAL );

		GameObject wnd_tutorial = new GameObject( "TutWin" );
		// Parented to the camera with zero position and unit scale so that the window takes the
		// camera's coordinate space.
		wnd_tutorial.transform.parent = cam.transform;
		wnd_tutorial.transform.localPosition = Vector3.zero;
		wnd_tutorial.transform.localScale = Vector3.one;
		wnd_tutorial.AddComponent<cmnUITutorialWindow>();
	}

	void Start()
	{
		// 各チュートリアルはアセットバンドルがあるのでここでチュートリアルのシーケンスを開始します
		switch(_tutorial_id)
		{
		case 0:	tutorialSequence.GetInstance().StartSequence( Table.eTutorialSequenceTable.DUNGEON1_TUTORIAL );	break;
		case 1:	tutorialSequence.GetInstance().StartSequence( Table.eTutorialSequenceTable.DUNGEON2_TUTORIAL );	break;
		case 2:	tutorialSequence.GetInstance().StartSequence( Table.eTutorialSequenceTable.DUNGEON3_TUTORIAL );	break;
		}
	}

	void Update()
	{
		// シーケンスが終わったらフラグをセットしてサーバーに報告
		if(tutorialSequence.GetInstance().IsEnd())
		{
			// Clearing the callback makes the end handling run once. If no callback was set,
			// RoutineEnd is never started.
			if(_callback != null)
			{
				_callback.Invoke();
				_callback = null;
				StartCoroutine("RoutineEnd");
			}
		}
	}

	void OnDestroy()
	{
		_instance = null;
	}

	// チュートリアルの終了を報告する
	private IEnumerator RoutineEnd()
	{
		switch(_tutorial_id)
		{
			case 0:	bsSingleton<gdUserData>.Instance.Common.TutorialInfo.UpdateFlag( Table.eTutorialTable.OPTION_01, true ); break;
			case 1:	bsSingleton<gdUserData>.Instance.Common.TutorialInfo.UpdateFlag( Table.eTutorialTable.OPTION_02, true ); break;
			case 2:	bsSingleton<gdUserData>.Instance.Common.TutorialInfo.UpdateFlag( Table.eTutorialTable.OPTION_03, true ); break;
		}
		
		
		// Only changed tutorial flags are sent. An empty diff skips the request.
		List<int> sendCommonTutorial = bsSingleton<gdUserData>.Instance.Common.TutorialInfo.GetDiff();
		if( sendCommonTutorial.Count > 0 )
		{
			cmnNetTutorial cnt = new cmnNetTutorial( null, sendCommonTutorial );
			while( !cnt.IsFinished() )					yield return null;
			// If the request asks for a scene change, the default scene is loaded and the routine
			// stops.
			if( cnt.IsChangeScene() ) 					{	cnt.ChangeDefaultScene();	yield break;	}
		}
		
	}
}
