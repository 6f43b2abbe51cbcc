/*
 * Shows a floor banner with the current dungeon's name and one-based floor number (m_floorNum 0
 * shows as 1), a random tip and the goal text, faded by the TweenAlpha on the txt_set child. Awake
 * caches the labels and the tween and publishes the component through the static instance, so Open
 * and Close need Awake to have run first. Open plays the fade forward and shows the loading
 * objects, and Close plays it in reverse and hides them. m_isOpen is raised by Open and lowered
 * only by Update after the fade-out.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
///  Dungeon UI Floor Info.
/// </summary>
public class dunUIFloorInfo : MonoBehaviour 
{
	GameObject			m_goLabel = null;
	UILabel				m_uiLabel = null;
	UILabel				m_uiLabelTips = null;
	UILabel				m_uiLabelGoal = null;
	TweenAlpha			m_twAlpha = null;
	/// <summary>
	/// Objects shown while a floor loads. Awake adds the now_loading child as the only entry, and
	/// Open, Close and OnDisable switch each one only when its active state differs.
	/// </summary>
	List<GameObject>	m_goLoading = new List<GameObject>();
	
	/// <summary>
	///  Static instance field.
	/// </summary>
	private static dunUIFloorInfo 		_instance = null;
	
	/// <summary>
	///  表示中かどうか.
	/// </summary>
	private bool m_isOpen = false;
	
	/// <summary>
	///  Gets the instance.
	///  インスタンスの取得.
	/// </summary>
	/// <returns>The instance.</returns>
	public static dunUIFloorInfo GetInstance()
	{
		return _instance;
	}

	/// <summary>
	///  Awake this instance.
	///  ステータスオブジェクトの取得.
	/// </summary>
	void Awake()
	{
		_instance = this.GetComponent<dunUIFloorInfo>();
		
		// 表示するステータスオブジェクトを取得.
		m_goLabel = this.gameObject.FindInChildren("txt_set");
		m_goLoading.Add(this.gameObject.FindInChildren("now_loading"));
		
		// サブラベルの取得.
		m_uiLabel = m_goLabel.FindInChildren("Label_dun_name").GetComponent<UILabel>();
		m_uiLabelTips = m_goLabel.FindInChildren("Label_dun_tips").GetComponent<UILabel>();
		m_uiLabelGoal = m_goLabel.FindInChildren("Label_dun_goal").GetComponent<UILabel>();
		
		m_uiLabel.text		= string.Empty;
		m_uiLabelTips.text	= string.Empty;
		m_uiLabelGoal.text	= string.Empty;
		
		// Alpha値の取得.
		UIRect guiRect = this.gameObject.FindInChildren("txt_set").GetComponent<UIRect>();
		// Starting the text block at alpha 0 keeps it hidden until Open plays the fade-in.
		guiRect.alpha = 0.0f;
		m_twAlpha = m_goLabel.GetComponent<TweenAlpha>();
	}
	
	/// <summary>
	///  非アクティブ化時
	/// </summary>
	void OnDisable()
	{
		m_uiLabel.text		= string.Empty;
		m_uiLabelTips.text	= string.Empty;
		m_uiLabelGoal.text	= string.Empty;

		// フロアロード画像が表示されていたら、閉じる。
		foreach(GameObject go in m_goLoading) {
			if (go.activeSelf) {
				go.SetActive(false);
			}
		}
	}

	/// <summary>
	///  OnDestroy this instance.
	///  インスタンス開放.
	/// </summary>
	void OnDestroy()
	{
		_instance = null;
	}
	
	/// <summary>
	///  Update this instance.
	///  更新.
	/// </summary>
	void Update()
	{
		// 透明化が終了したので、非表示にする.
		if (m_twAlpha.from == 1.0f && m_twAlpha.value == 0.0f) {
			// This is reached once a tween that runs from 1 has faded fully to 0, as after Close
			// plays it in reverse; Close itself leaves m_isOpen set.
			m_isOpen = false;
		}
	}

	/// <summary>
	///  表示.
	/// </summary>
	public void Open()
	{
		////////////////////////////////////////////////////

		// フロア名


		// 現在ダンジョンデータを取得.
		Table.MvTable_DungeonTable.Param dun_param = bsSingleton<gdTableHolder>.Instance.Dungeon.Item(bsSingleton<gdUserData>.Instance.Dungeon.DungeonId);

		// ダンジョン名を取得.
		string strDungeonName = bsSingleton<gdTableHolder>.Instance.StringDl.Item(dun_param.m_name).m_strA0;

		// "名称 X 階" と表示する.
		m_uiLabel.text = string.Format(cmnUIString.GetStringDL(Table.eStringDownloadTable.DUN_UI_FLOOR_NUM), 
		                               strDungeonName, bsSingleton<gdUserData>.Instance.Dungeon.Floor.m_floorNum + 1);


		////////////////////////////////////////////////////

		// ヒント


		// TIPSからランダム表示する.
		int nTebleID = Table.eStringDownloadTable.TIPS_000 + UnityEngine.Random.Range(0,Table.eStringDownloadTable.CITY_HomeQuestCaption-Table.eStringDownloadTable.TIPS_000-1);
		// The ID offset comes from Random.Range with an exclusive upper bound, so IDs run from
		// TIPS_000 up to CITY_HomeQuestCaption minus 2; for example, a gap of 10 between the two
		// gives offsets 0 to 8.
		m_uiLabelTips.text = bsSingleton<gdTableHolder>.Instance.StringDl.Item(nTebleID).m_strA0;


		////////////////////////////////////////////////////

		// ゴール数
		
		m_uiLabelGoal.text =
			cmnUIString.GetStringDL(Table.eStringDownloadTable.DUNGEON_UI_GOAL_LABEL) + " " +
			cmnUIString.GetStringDL(bsSingleton<gdTableHolder>.Instance.DungeonObjective.Item(dun_param.m_objective).m_textId);
		
		// 透明化パラメータを初期化.
		m_twAlpha.value = 0.0f;
		
		// 透明化トウィンを初期化.
		TweenAlpha twAlpha = m_goLabel.GetComponent<TweenAlpha>();
		// Disabling the tween before ResetToBeginning stops any fade in progress, so each Open
		// replays the fade-in from its start.
		twAlpha.enabled = false;
		twAlpha.ResetToBeginning();
		
		// 透明化トウィンの再生開始.
		twAlpha.PlayForward();
		// This is set at once, but IsOpened stays false until the tween value reaches exactly 1.
		m_isOpen = true;

		// フロアロード画像を表示
		foreach(GameObject go in m_goLoading) {
			if (!go.activeSelf) {
				go.SetActive(true);
			}
		}
	}

	/// <summary>
	///  閉じる.
	/// </summary>
	public void Close()
	{
		// 透明化パラメータを初期化.
		m_twAlpha.value = 1.0f;
		
		// 透明化トウィンを初期化.
		TweenAlpha twAlpha = m_goLabel.GetComponent<TweenAlpha>();

		// 透明化トウィンの再生開始.
		twAlpha.PlayReverse();

		// フロアロード画像を非表示
		foreach(GameObject go in m_goLoading) {
			if (go.activeSelf) {
				go.SetActive(false);
			}
		}
	}

	/// <summary>
	///  開いているときはtrue.
	/// </summary>
	public bool IsOpened()
	{
		// True only after Open and a completed fade-in; during the fade, or after a finished
		// fade-out, it is false.
		return m_isOpen && m_twAlpha.value == 1.0f;
	}
} /* class dunUIFloorInfo */
