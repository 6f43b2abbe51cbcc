using System;
using System.Collections.Generic;
using UnityEngine;
using Xunit;
using Xunit.Abstractions;

/// <summary>
/// Ending a run from the running DUNGEON scene (the escape rune used from the player's input) and
/// the RESULT scene that flow starts: its own start, the inn stay, and back to town.
/// </summary>
[Collection("engine")]
public class DungeonSceneEndTests
{
	readonly ITestOutputHelper _out;
	public DungeonSceneEndTests(ITestOutputHelper output) { _out = output; }

	static LocalUserData Data { get { return bsSingleton<LocalUserData>.Instance; } }
	static dunOpePartyPlayer Player { get { return DungeonSceneTests.Player; } }

	// the escape rune: item 4 (row ITEMTABLE_003), its use sequence 4 a RETURN (row SEQUENCETABLE_003)
	const int RUNE = 4;

	static string Scene() { return Application.loadedLevelName; }

	// The RESULT scene's own objects under /_exe (cmnUICamera and the render texture resultMain.Awake finds there).
	static readonly string[] ExeChildren = { "normal/CameraChara:Camera", "normal/CameraParty:Camera", "performance", "render_tex:UITexture" };

	// The prefabs the RESULT scene instantiates (engine assets: blank here), by Resources path, with the children the code finds.
	static readonly string[][] ResultPrefabs = {
		new[] { "Prefab/item_magic_list", ":UIPanel", "scrollview:UIPanel", "pull_down:UIPanel", "pull_down/pull_down00", "pull_down/pull_down01",
			"tab_list_00", "tab_list_01", "item_num" },
		new[] { "Prefab/magic_dun_list_parts" },
		new[] { "Prefab/item_magic_dialog", ":UIPanel", "magic_infor/btn_close", "item_infor/btn_close", "bk" },
		new[] { "Prefab/input_win" },
		new[] { "Prefab/ch_plt_01" },
		new[] { "Prefab/figure_slot_a_result" },
		new[] { "Prefab/result", "result_point_list", "result_01_reward/btn_next:UIEventTrigger", "result_01_reward/reward_plt", "result_02_figure/page_select_win", "bg" },
		new[] { "Prefab/lv_up_dialog" },
	};

	/// <summary>From now on, every RESULT scene the host builds gets its objects: a second /_exe root holding the scene's
	/// camera and render texture, built before the scene's own roots wake, and the prefabs' children.</summary>
	static void WithResultScene()
	{
		Action<string> host = PlayerLoop.SceneBuilder;
		PlayerLoop.SceneBuilder = level =>
		{
			if (level != bsSCENEID.RESULT.ToLabel()) { host(level); return; }
			foreach (string[] p in ResultPrefabs)
			{
				GameObject go = Resources.Load<GameObject>(p[0]);
				for (int i = 1; i < p.Length; i++) { DungeonSceneTests.Path(go, p[i]); }
			}
			GameObject exe = new GameObject(bs.exe);
			foreach (string c in ExeChildren) { DungeonSceneTests.Path(exe, c); }
			host(level);
		};
	}

	[Fact]
	public void EscapeRuneEndsTheRun()
	{
		DungeonSceneTests.EnterDungeonScene();
		WithResultScene();
		DungeonSceneTests.WaitFloor();
		gdUserDataCommon.Item items = bsSingleton<gdUserData>.Instance.Common.ItemInfo;
		Assert.True(items.AddCarryLocal(RUNE, 1, 1, false, false, false, gdUserDataCommon.Item.TYPE.ITEM));
		int slot = items.m_carry.Count - 1;
		int gold = Data.UserParam.Data.gold_wallet;
		int runs = Data.Dungeon.List.Count;
		_out.WriteLine("scene " + Scene() + ", status " + Player.StatusFlag + ", gold " + gold + ", runs " + runs + ", carried " + items.m_carry.Count);
		// the item menu's choice (dunUIListItem -> InputAdapter.SetItemUse): member 0 uses the rune on the party
		Assert.True(Dun.InputAdapter.SetItemUse(RUNE, 0, 0, slot));
		for (int i = 0; i < 600 && Dun.MapManager.ClearType == dunMapManager.CLEAR_TYPE.NULL; i++) { Boot.Frames(1); }
		_out.WriteLine("clear type " + Dun.MapManager.ClearType + ", status " + Player.StatusFlag);
		Assert.Equal(dunMapManager.CLEAR_TYPE.RETURN, Dun.MapManager.ClearType);
		for (int i = 0; i < 1200 && Scene() == bsSCENEID.DUNGEON.ToLabel(); i++) { Boot.Frames(1); }
		_out.WriteLine("scene " + Scene() + ", result " + bsSingleton<gdUserData>.Instance.Result.Type + ", gold " + gold + " -> " + Data.UserParam.Data.gold_wallet
			+ ", runs " + runs + " -> " + Data.Dungeon.List.Count);
		Assert.Equal(bsSCENEID.RESULT.ToLabel(), Scene());
		Boot.Frames(300);
		_out.WriteLine("DBG scene " + Scene());
	}

	static dunManager Dun { get { return DungeonSceneTests.Dun; } }
}
