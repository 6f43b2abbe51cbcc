/*
 * Shows the dungeon info panel. In coop dungeons it shows key icons for total and unlocked keys,
 * the boss turn count, and the time left until the coop user's end time. In other dungeons it
 * shows the goal text from the dungeon objective table. Awake finds the panel objects by absolute
 * scene paths, and Start hides key icons past the key maximum along with whichever sub-panel does
 * not apply. Update calls UpdateParam every frame, but that method changes nothing unless the
 * panel is active and the dungeon is coop.
 */
using UnityEngine;

/// <summary>
/// ボス戦情報ＵＩ
/// </summary>
public class dunUIBossInfo : MonoBehaviour
{
	/// <summary>
	/// Child of _keyPanel used as the anchor for the key-get effect.
	/// </summary>
	private const string _key_winName = "key_win";
	
	private GameObject _info;			// ボス戦情報
	
	private GameObject _multi_info;		// 協力プレイの場合表示される情報
	
	private GameObject _normal_info;
	
	private GameObject _key;			// 鍵  協力プレイの場合のみ使用


	private GameObject _key_win;
	private GameObject _keyPanel;
	

	private static bool _bossturn;
	
	private static dunUIBossInfo _instance = null;
	/// <summary>
	/// インスタンス取得
	/// </summary>
	public static dunUIBossInfo GetInstance()
	{
		return _instance;
	}
	
	private void Awake()
	{
		_info = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/dungeon/infor_panel");
		_normal_info = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/dungeon/infor_panel/infor_normal_dun");
		_multi_info = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/dungeon/infor_panel/infor_maulti_dun");
		_key = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/dungeon/infor_panel/infor_maulti_dun/key_win/key_ic");
		_key_win = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/dungeon/infor_panel/infor_maulti_dun/key_win");

		// Searched among the children of _info, not by absolute path.
		_keyPanel = bsExtensionGameObject.FindInChildren(_info,"key_panel");

		// The instance comes from the info panel object, not this gameObject; GetInstance stays
		// null if that object has no dunUIBossInfo.
		_instance = _info.GetComponent<dunUIBossInfo>();
	}
	
	private void Start()
	{
		SetVisible(true);
		
		if (IsCoopDun() == true)
		{
			int max_key_num = GetCoopDunKeyNum();
			_keyPanel.SetActive(true);
			// The panel has icons key_ic00 to key_ic07; with a maximum of 5, key_ic05 to key_ic07
			// are hidden.
			for (int i=max_key_num; i<8; ++i)
			{
				cmnUIVisibleCtrl.SetSpriteEnable(bsExtensionGameObject.FindInChildren(_keyPanel, "key_ic0"+i), false);
			}
			
			if(_normal_info != null)
			{
				_normal_info.SetActive (false);
			}
			
		}
		else
		{
			UpdateDungeonInfo();
			if(_multi_info != null)
			{
				_multi_info.SetActive (false);
			}
		}
	}
	
	
	private void OnDestroy()
	{
		_instance = null;
	}
	
	private void Update()
	{
		UpdateParam();
	}
	
	/// <summary>
	/// ダンジョンの情報更新 
	/// </summary>
	public void UpdateDungeonInfo()
	{
		Table.MvTable_DungeonTable.Param param = bsSingleton<gdTableHolder>.Instance.Dungeon.Item(bsSingleton<gdUserData>.Instance.Dungeon.DungeonId);
		if(param != null)
		{
			cmnUIVisibleCtrl.SetLabel (bsExtensionGameObject.FindInChildren(_info, "Label_dun_neme01"), cmnUIString.GetStringDL(bsSingleton<gdTableHolder>.Instance.DungeonObjective.Item(param.m_objective).m_textIdshort));
			cmnUIVisibleCtrl.SetLabel (bsExtensionGameObject.FindInChildren(_info, "Label_dun_neme00"), cmnUIString.GetStringDL(Table.eStringDownloadTable.DUNGEON_UI_GOAL_LABEL));
		}
	}
	
	
	/// <summary>
	/// ボス戦情報表示の有無を変更
	/// </summary>
	/// <param name="disp"> true:表示  false:非表示 </param>
	public void SetVisible(bool disp)
	{
		_info.SetActive(disp);
		if (disp == true)
		{
			UpdateParam();
		}
	}
	
	/// <summary>
	/// 鍵の獲得状況を表示　
	/// </summary>
	public void SetVisibleKey(bool disp)
	{
		if ((_key!=null)){_key.SetActive(disp);}
		if ((_key_win!=null)){_key_win.SetActive(disp);}

		UpdateKeyPanel();

		// ここでエフェクト通知処理
		if(disp)
		{
			GameObject key_win = bsExtensionGameObject.FindInChildren(_keyPanel, _key_winName);
			if(null != key_win)
			{
				bsSingleton<bsEffectUiManager>.Instance.PutEffect(Table.eEffUiTable.getkey, key_win);
			}
		}
	}
	
	/// <summary>
	/// ボスのターンかどうかを表示する 
	/// </summary>
	/// <param name="disp"> true:表示  false:非表示 </param>
	public void SetVisibleBossTurn(bool disp)
	{
		_bossturn = disp;
		UpdateParam();
	}
	
	
	/// <summary>
	/// ボス情報で表示しているパラメータを更新
	/// </summary>
	public void UpdateParam()
	{
		// Skipped while the panel is inactive in the hierarchy or the dungeon is not coop.
		if (true == _info.activeInHierarchy && IsCoopDun() == true)
		{
			// 鍵を取得した段階でUpdateする
			if (bsSingleton<gdUserData>.Instance.Dungeon.IsKeyGet == true)
			{
				_key.SetActive(true);
			}
			else
			{
				_key.SetActive(false);
			}


			int boss_rest_num = bsSingleton<gdUserData>.Instance.Dungeon.BossTurn;
			// At -1 the key panel is refreshed and the turn label is blanked. Any other value
			// hides the keys and the key panel and shows the remaining turns through the
			// downloaded format string.
			if (boss_rest_num == -1)
			{
				UpdateKeyPanel();
				cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(_info , "Label_dun_turn_num"), string.Empty);
			}
			else
			{
				// SetVisibleKey(false) also runs UpdateKeyPanel before the panel is hidden.
				SetVisibleKey(false);
				_keyPanel.SetActive(false);

				string text = cmnUIString.GetStringDL(Table.eStringDownloadTable.DUN_BOSSINFO_RemainingTurn);
				cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(_info , "Label_dun_turn_num"),string.Format(text,boss_rest_num));
			}
			string times = cmnUIString.GetStringDL(Table.eStringDownloadTable.DUN_BOSSINFO_RemainingTime);
			cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(_info, "Label_dun_time00"), times);
			System.TimeSpan spTime = GetBossRemainingTime();
			string strFmt = "{0}:{1}:{2}";
			// Each component is zero-padded to two digits, so 1 h 5 min 9 s shows as 01:05:09.
			string timestr = string.Format(strFmt, spTime.Hours.ToString("D02"), spTime.Minutes.ToString("D02"), spTime.Seconds.ToString("D02"));
			cmnUIVisibleCtrl.SetLabel(bsExtensionGameObject.FindInChildren(_info, "Label_dun_time01"), timestr);
		}
	}

	public void UpdateKeyPanel()
	{
		int open_key_num = GetCoopDunOpenKeyNum();
		int max_key_num = GetCoopDunKeyNum();
		if (max_key_num > 0)
		{
			// Icons are marked open from the highest index down; with a maximum of 5 and 2
			// unlocked, key_ic04 and key_ic03 get the open sprite. Icons are never set back to
			// closed here.
			for (int i=0; open_key_num>i; ++i)
			{
				int num = max_key_num - 1 - i; // 同じキーでも反対から塗っていく

				UISprite click_sp = bsExtensionGameObject.FindInChildren(_keyPanel, "key_ic0"+num).GetComponent<UISprite>();
				if (null !=  click_sp)
				{
					click_sp.spriteName = "dun_ic_key_open";
				}
			}
		}

	}

	//-------------------------------------------------------------------------

	/// <summary>
	/// 協力ダンジョンか判定する
	/// </summary>
	private bool IsCoopDun()
	{
		// A negative coop id means a normal dungeon.
		if (bsSingleton<gdUserData>.Instance.Dungeon.DungeonCoopId < 0)
		{
			return false;
		}
		return true;
	}

	/// <summary>
	/// 協力ダンジョンの鍵の数を取得する
	/// </summary>
	private int GetCoopDunKeyNum()
	{
		return bsSingleton<gdUserData>.Instance.Coop.GetKeyMax(Get_gdUserDataCoop_User());
	}

	/// <summary>
	/// 協力ダンジョンの解除済みの鍵の数を取得する
	/// </summary>
	private int GetCoopDunOpenKeyNum()
	{
		return bsSingleton<gdUserData>.Instance.Coop.GetUnlockKeyNum((gdUserDataCoop.Dungeon)Get_gdUserDataCoop_User());
	}
	
	private gdUserDataCoop.User Get_gdUserDataCoop_User()
	{
		// Finds the coop user whose recId matches the dungeon's CoopRecId; the result is null when
		// none matches.
		gdUserDataCoop.User user = bsSingleton<gdUserData>.Instance.Coop.CoopInfo.user.Find((gdUserDataCoop.User e) => e.recId == bsSingleton<gdUserData>.Instance.Dungeon.CoopRecId);
		return user;
	}

	private System.TimeSpan GetBossRemainingTime()
	{
		// Starting from the current server time makes the difference zero when no enabled end time
		// exists.
		System.DateTime start_time = bsSingleton<bsNetworkManager>.Instance.ServerTime.GetDateTimeNow();
		gdUserDataCoop.User user = Get_gdUserDataCoop_User();
		if(null != user && user.endTime.enable)
		{
			start_time = user.endTime.dt;
		}
		long lResult = start_time.Ticks - bsSingleton<bsNetworkManager>.Instance.ServerTime.GetDateTimeNow().Ticks;
		// After the end time has passed, the result is clamped to zero rather than going negative.
		if(0>lResult){ lResult = 0; } // ゼロより小さい場合ゼロにする
		System.TimeSpan spResult = new System.TimeSpan(lResult);
		return spResult;
	}
}
