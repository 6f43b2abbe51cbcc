using System;
using System.Linq;
using UnityEngine;
using Xunit;
using Xunit.Abstractions;
using R = Table.eResponseCodeTable;

/// <summary>Town jobs (scout, training, party) from the start: offline login, then each screen's request.</summary>
[Collection("engine")]
public class TownPartyTests
{
	private readonly ITestOutputHelper m_out;
	public TownPartyTests(ITestOutputHelper output) { m_out = output; }

	private static LocalUserData Local { get { return bsSingleton<LocalUserData>.Instance; } }

	/// <summary>Boots to the title, logs in offline as the login does (new user, chara data, user data).</summary>
	private void Login()
	{
		Boot.Start(bsSCENEID.TITLE, 10);
		bsSingleton<bsNetworkManager>.Instance.IsOfflineMode = true;
		int done = 0;
		System.Collections.Generic.List<bsNetCharaData> charas = null;
		bsNetReqUserDataInsert.Request(r => done = r.header.result);
		Boot.Frames(3);
		Assert.Equal(1, done);
		bsNetReqCharaDataGet.Request(r => charas = r.body.chara_data_array ?? new System.Collections.Generic.List<bsNetCharaData>(), new bsNetReqCharaDataGet.RequestData());
		Boot.Frames(3);
		bsNetReqUserDataGet.Request(r => bsSingleton<gdUserData>.Instance.SetRecvUserData(r, charas));
		Boot.Frames(3);
	}

	/// <summary>Sends the request a cmnNet entry made and returns the result code its callback saw.</summary>
	private static int Run<T>(Func<Func<T, bool>, object> send) where T : BaseResultProtocol
	{
		int code = -1;
		send(r => { code = r.header.result; return true; });
		Boot.Frames(3);
		return code;
	}

	private string Jewels() { return "jewel=" + Local.UserParam.Data.jewel_wallet + " gold=" + Local.UserParam.Data.gold_wallet; }
	private string Dice() { return "dice=[" + string.Join(",", Local.Dice.List.Select(d => d.master_dice_id + "x" + d.count)) + "]"; }
	private static string Chara(UserDataTbResultProtocol.USER_DATA_RECORD_chara c)
	{
		return "chara " + c.id + " '" + c.name + "' figure=" + c.master_figure_id + " race=" + c.race + " job=" + c.job + " lv=" + c.level + " exp=" + c.exp
			+ " hp=" + c.hp_cur + "/" + c.hp_max + " str=" + c.strength + " iq=" + c.iq + " pie=" + c.piety + " vit=" + c.vitality + " agi=" + c.agility + " luck=" + c.luck;
	}

	/// <summary>Buys dice (jewels given first) and draws, as the scout screen does; returns the new chara ids.</summary>
	private System.Collections.Generic.List<long> Draw(int draws)
	{
		Local.UserParam.AddJewel(50 * draws);
		var buy = new bsNetReqDiceBuy.RequestData { dice_data_array = new System.Collections.Generic.List<bsNetReqDiceBuy.DiceData> { new bsNetReqDiceBuy.DiceData { master_dice_id = 2, count = draws } }, jewel_total = 50 * draws };
		Assert.Equal(1, Run<DiceBuyResultProtocol>(cb => new cmnNetDiceBuy(r => cb(r), buy)));
		var before = Local.Chara.GetCharaIdList();
		for (int i = 0; i < draws; i++)
		{
			Assert.Equal(1, Run<CharaGachaResultProtocol>(cb => new cmnNetCharaGacha(r => cb(r), new bsNetReqCharaGacha.RequestData { master_gacha_id = 1, master_dice_id = 2 })));
		}
		return Local.Chara.GetCharaIdList().Where(id => !before.Contains(id)).ToList();
	}

	[Fact]
	public void ScoutBuysDiceAndDraws()
	{
		Login();
		Local.UserParam.AddJewel(120);
		m_out.WriteLine("before: " + Jewels() + " " + Dice() + " charas=" + Local.Chara.List.Count);
		var buy = new bsNetReqDiceBuy.RequestData { dice_data_array = new System.Collections.Generic.List<bsNetReqDiceBuy.DiceData> { new bsNetReqDiceBuy.DiceData { master_dice_id = 2, count = 2 } }, jewel_total = 100 };
		Assert.Equal(1, Run<DiceBuyResultProtocol>(cb => new cmnNetDiceBuy(r => cb(r), buy)));
		m_out.WriteLine("after die: " + Jewels() + " " + Dice());
		Assert.Equal(20, Local.UserParam.Data.jewel_wallet);
		Assert.Equal(2, Local.Dice.List.First(d => d.master_dice_id == 2).count);

		Assert.Equal(1, Run<CharaGachaResultProtocol>(cb => new cmnNetCharaGacha(r => cb(r), new bsNetReqCharaGacha.RequestData { master_gacha_id = 1, master_dice_id = 2 })));
		m_out.WriteLine("after draw: " + Dice() + " charas=" + Local.Chara.List.Count);
		var c = Local.Chara.List.Single();
		m_out.WriteLine("new " + Chara(c));
		Assert.NotEqual(0, c.master_figure_id);
		Assert.True(c.hp_max > 0 && c.strength > 0);
		Assert.Equal(1, Local.Dice.List.First(d => d.master_dice_id == 2).count);
		Assert.Single(bsSingleton<gdUserData>.Instance.Character.CharacterList);
	}

	[Fact]
	public void ScoutRefusesWrongJewelTotalAndMissingDice()
	{
		Login();
		Local.UserParam.AddJewel(100);
		var buy = new bsNetReqDiceBuy.RequestData { dice_data_array = new System.Collections.Generic.List<bsNetReqDiceBuy.DiceData> { new bsNetReqDiceBuy.DiceData { master_dice_id = 2, count = 1 } }, jewel_total = 10 };
		int code = Run<DiceBuyResultProtocol>(cb => new cmnNetDiceBuy(r => cb(r), buy));
		m_out.WriteLine("die for 10 jewels: result=" + code + " " + Jewels() + " " + Dice());
		Assert.Equal(R.DICE_BUY_ERROR_JEWEL_TOTAL_INVALID, code);
		Assert.Equal(100, Local.UserParam.Data.jewel_wallet);

		code = Run<CharaGachaResultProtocol>(cb => new cmnNetCharaGacha(r => cb(r), new bsNetReqCharaGacha.RequestData { master_gacha_id = 1, master_dice_id = 2 }));
		m_out.WriteLine("draw with no die: result=" + code + " charas=" + Local.Chara.List.Count);
		Assert.Equal(R.CHARA_GACHA_ERROR_DICE, code);
		Assert.Empty(Local.Chara.List);
	}
}
