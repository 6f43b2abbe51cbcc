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

	[Fact]
	public void EscapeRuneEndsTheRun()
	{
		DungeonSceneTests.EnterDungeonScene();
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
	}

	static dunManager Dun { get { return DungeonSceneTests.Dun; } }
}
