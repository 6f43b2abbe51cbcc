/*
 * Builds the training screen when the state begins, using a character id that SetOption may have
 * set beforehand. The training prefab is placed under the 2D GUI camera with top and list
 * controllers. Figure select, figure status and level-up dialog panels are parented under that
 * prefab. The execute and simple dialog prefabs go under the _cam2Ddia object instead. Every
 * created object is added to _go, then BGM is reserved, base.Begin runs, and the training tutorial
 * is checked only outside the flow tutorial.
 */
using UnityEngine;


public class cityStateTraining : cityStateBase
{
	/// <summary>
	/// -1 marks no chosen character; any value of 0 or more counts as an option (see IsOption).
	/// </summary>
	private long _id = -1;

	public cityStateTraining ()
	{
	}

	override public void Begin()
	{
		UnityEngine.GameObject cam2D = UnityEngine.GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D);

		UnityEngine.GameObject _root = cmnUIUtility.CreatePrefab(Table.eResourceTable.training, false);
		_root.transform.parent = cam2D.transform;
		_root.transform.localScale = UnityEngine.Vector3.one;
		_go.Add (_root);

		UnityEngine.GameObject go = _root.FindInChildren ("training_top");
		go.AddComponent<cityUITrainingTop>();
		// The id is passed even when no option was set, in which case it is -1.
		cityUITrainingTop.SetCharaID(_id);

		go = _root.FindInChildren ("training_list");
		go.AddComponent<cityUITrainingList>();

		// The bk child is kept in go and later handed to the execute controller through SetBg.
		go = _root.FindInChildren ("bk");

		UnityEngine.GameObject ctrl = cmnUIUtility.CreatePrefab(Table.eResourceTable.figure_select, false);
		ctrl.transform.parent = _root.transform;
		ctrl.transform.localScale = UnityEngine.Vector3.one;
		ctrl.transform.localPosition = UnityEngine.Vector3.zero;
		ctrl.AddComponent<cityUITrainingFigureSelect>();
		// Unlike the scout state, each child panel is also added to _go on its own.
		_go.Add (ctrl);

		ctrl = cmnUIUtility.CreatePrefab(Table.eResourceTable.figure_status, false);
		ctrl.transform.parent = _root.transform;
		ctrl.transform.localScale = UnityEngine.Vector3.one;
		ctrl.transform.localPosition = UnityEngine.Vector3.zero;
		ctrl.AddComponent<cityUITrainingFigureStatus>();
		_go.Add (ctrl);

		UnityEngine.GameObject ctrl2 = cmnUIUtility.CreatePrefab(Table.eResourceTable.lv_up_dialog, false);
		ctrl2.transform.parent = _root.transform;
		ctrl2.transform.localScale = UnityEngine.Vector3.one;
		ctrl2.transform.localPosition = UnityEngine.Vector3.zero;
		ctrl2.AddComponent<cityUITrainingDialog>();
		_go.Add (ctrl2);

		// _root is reused here, and this prefab sits under _cam2Ddia rather than the camera found
		// above.
		_root = cmnUIUtility.CreatePrefab(Table.eResourceTable.training_execute, false);
		_root.transform.parent = UnityEngine.GameObject.Find("/" + bs.gui2D + "/_cam2Ddia").transform;
		_root.transform.localScale = UnityEngine.Vector3.one;
		_go.Add (_root);
		_root.AddComponent<cityUITrainingExecute>().SetBg(go);

		_root = cmnUIUtility.CreatePrefab(Table.eResourceTable.ch_plt_01, false);
		_root.transform.parent = UnityEngine.GameObject.Find("/" + bs.gui2D + "/_cam2Ddia").transform;
		_root.transform.localScale = UnityEngine.Vector3.one;
		// This prefab is also moved to the Gui2DDai layer, looked up by name.
		cmnUIVisibleCtrl.SetLayer(_root, UnityEngine.LayerMask.NameToLayer("Gui2DDai"));
		_go.Add (_root);
		_root.AddComponent<cityUITrainingSimpleDialog>();

		cityMain.GetInstance().SoundManager.PlayReserve(Table.eSoundBGMTable.BGM_TOWN_TRAINING);

		base.Begin();

		if( tutorialSequence.GetInstance().IsEnable() == false )	// フローチュートリアル中でなければ新規：初期化
		{
			cityUITutorial.CheckAndStart(cityUITutorial.eType.TRAINING);
		}
	}
	
	override public void End()
	{
		base.End();
	}
	
	override public void Execute()
	{
		base.Execute();
	}

	override public bool IsOption()
	{
		// For example, SetOption(0) gives true, while the default -1 gives false.
		return 0 <= _id;
	}
	override public void SetOption(long id)
	{
		_id = id;
	}
}
