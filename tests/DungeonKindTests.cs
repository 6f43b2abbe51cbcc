using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;
using Xunit.Abstractions;

/// <summary>
/// The dungeon kinds and draws the shipped rows offer beside the standard ones, each from a town party of a new user:
/// the event dungeon, the daily dungeon, the map dungeon, the ranking dungeon, the draw's bonus and the eleven-draw die.
/// </summary>
[Collection("engine")]
public class DungeonKindTests
{
	readonly ITestOutputHelper _out;
	public DungeonKindTests(ITestOutputHelper output) { _out = output; }

	static LocalUserData Local { get { return bsSingleton<LocalUserData>.Instance; } }
	static bsDBMasterConst Const { get { return bsSingleton<bsNetworkManager>.Instance.DBMasterConst; } }

	const int GoodDraw = 2;		// GachaTable NORMAL_GOOD: the good die's draw, bonus group 1 (a map at its third draw)

	/// <summary>A new user's town party: an offline log-in, two characters drawn at the scout and formed in party 1.</summary>
	static gdUserDataParty.PartyInfo TownParty()
	{
		TownPartyTests.Login();
		List<long> ids = TownPartyTests.Draw(2);
		gdUserDataParty.PartyInfo party = bsSingleton<gdUserData>.Instance.Party.Info[0];
		for (int i = 0; i < ids.Count; i++) { party.CharaId[i] = ids[i]; }
		DungeonCombatTests.Run<PartyFormationResultProtocol>(cb => new cmnNetPartyFormation((r, n) => { cb(r); return true; }));
		return party;
	}

	/// <summary>Good dice bought with jewels, then drawn on the good draw, as the scout's good button does.</summary>
	static void DrawGood(int draws)
	{
		int price = bsSingleton<gdTableHolder>.Instance.Dice.Item(Table.eDiceTable.RECRUITING_GOOD).m_price;
		Local.UserParam.AddJewel(price * draws);
		var buy = new bsNetReqDiceBuy.RequestData { dice_data_array = new List<bsNetReqDiceBuy.DiceData> { new bsNetReqDiceBuy.DiceData { master_dice_id = Table.eDiceTable.RECRUITING_GOOD, count = draws } }, jewel_total = price * draws };
		Assert.Equal(1, DungeonCombatTests.Run<DiceBuyResultProtocol>(cb => new cmnNetDiceBuy(r => { cb(r); return true; }, buy)).header.result);
		for (int i = 0; i < draws; i++)
		{
			var req = new bsNetReqCharaGacha.RequestData { master_gacha_id = GoodDraw, master_dice_id = Table.eDiceTable.RECRUITING_GOOD };
			Assert.Equal(1, DungeonCombatTests.Run<CharaGachaResultProtocol>(cb => new cmnNetCharaGacha(r => { cb(r); return true; }, req)).header.result);
		}
	}

	static string Gifts() { return string.Join(", ", Local.Gift.List.Select(g => "gift " + g.id + " type " + g.gift_type + " contents " + g.contents_type + " id " + g.variable_id + " x" + g.count + (g.is_received != 0 ? " (received)" : ""))); }

	[Fact]
	public void DrawsUpToTheBonusCountGiveTheBonusGift()
	{
		TownParty();
		int map = Const.Get_ConstGiftContentsTypeTable_a().DUNGEON_MAP;
		DrawGood(2);
		_out.WriteLine("after 2 good draws: bonus count " + Local.GachaBonus.List.First().count + ", gifts [" + Gifts() + "]");
		Assert.DoesNotContain(Local.Gift.List, g => g.contents_type == map);
		DrawGood(1);
		_out.WriteLine("after 3 good draws: bonus count " + Local.GachaBonus.List.First().count + ", gifts [" + Gifts() + "]");
		var gift = Local.Gift.List.Single(g => g.contents_type == map);
		Assert.Equal(Const.Get_ConstGiftTypeTable_a().GACHA_BONUS, gift.gift_type);
		Assert.Equal(1, gift.variable_id);
	}
}
