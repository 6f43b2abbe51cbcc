using System;
using System.Collections.Generic;
using UnityEngine;
using WizServer;
using Xunit;
using Xunit.Abstractions;
using R = Table.eResponseCodeTable;

/// <summary>
/// Refused requests: the screen stays where it was and gives its own message or code, and a refused
/// local answer leaves the saved data (LocalUserData) as it was.
/// </summary>
[Collection("engine")]
public class RefusalTests
{
	readonly ITestOutputHelper m_out;
	public RefusalTests(ITestOutputHelper output) { m_out = output; }

	static LocalUserData Local { get { return bsSingleton<LocalUserData>.Instance; } }
	static bsSCENEID Scene { get { return bsSingleton<bsSceneManager>.Instance.Current; } }
	/// <summary>The saved data as it is written: every table and record (not the id counters, which hand out ids like a
	/// sequence, a refused answer's too).</summary>
	static string Saved() { return System.Text.RegularExpressions.Regex.Replace(bsJsonMapper.ToJson(Local), "\"LastId\":\\d+", ""); }

	// The common OK dialog's children (engine-scene data) in the dialog prefab the scene sets up.
	static readonly string[] Dialog = {
		"dialog/dialog_a:TweenScale", "dialog/dialog_a/dialog_win/win:UISprite", "dialog/dialog_a/dialog_win/win_bg:UISprite",
		"dialog/dialog_a/Label_dialog:UILabel", "dialog/bk",
	};

	/// <summary>Sends a cmnNet request whose callback goes on as the screens' do, and returns the code it saw.</summary>
	static int Send(Func<Func<BaseResultProtocol, bool>, cmnNetBase> send, out cmnNetBase net)
	{
		int code = 0;
		net = send(r => { code = r.header.result; return true; });
		TownShopTests.Wait(net);
		return code;
	}

	/// <summary>Sends a request that is refused and checks that the saved data stayed as it was; returns the code.</summary>
	int Refused(string what, Func<Func<BaseResultProtocol, bool>, cmnNetBase> send)
	{
		string before = Saved();
		cmnNetBase net;
		int code = Send(send, out net);
		m_out.WriteLine(what + ": code " + code + ", saved data unchanged " + (before == Saved()));
		Assert.Equal(before, Saved());
		return code;
	}

	[Fact]
	public void ShopRunnerShowsItsMessageForTooLittleGold()
	{
		TownShopTests.ToCity();
		GameObject prefab = Resources.Load<GameObject>("UI/Prefab/dialog");
		foreach (string c in Dialog) { DungeonSceneTests.Path(prefab, c); }
		cmnUIUtility.SceneInitialize();
		Boot.Frames(2);
		var row = MvItemUtil.CityItemUtil.GetBuyItem(1, DateTime.Now);
		int gold = Local.UserParam.Data.gold_wallet, count = gold / row.price + 1;
		new GameObject("buy").AddComponent<cmnUIRequestItemBuy>().funcRequestBuy(new MvItemUtil.CityItemUtil.tagRequestItemInfo(row, count, true));
		Boot.Frames(20);
		string shown = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/dialog/dialog/dialog_a/Label_dialog").GetComponent<UILabel>().text;
		m_out.WriteLine("buy " + count + " x " + row.price + " with " + gold + " gold: scene " + Scene + ", dialog '" + shown + "', gold " + Local.UserParam.Data.gold_wallet);
		Assert.Equal(bsSCENEID.CITY, Scene);
		Assert.True(cmnUIDialogCtrl.GetInstance().IsOpenDialog());
		Assert.Equal(cmnUIString.GetStringDL(Table.eStringDownloadTable.CITY_Item_Buy_ErrorMes2), shown);
		Assert.Equal(gold, Local.UserParam.Data.gold_wallet);
	}

	[Fact]
	public void MistypedFriendAndSerialCodesStayOnTheScreen()
	{
		using (GameServer server = new GameServer())
		{
			server.Start();
			LoginTests.StartTitle(0, server.BaseUrl);
			Assert.Equal(cmnNetBase.RESULT.SUCCESS, LoginTests.Login().Result);
			bsSingleton<bsSceneManager>.Instance.Request(bsSCENEID.CITY);
			Boot.Frames(20);
			int code = 0;
			// as the search screen's callback: a refusal goes on to the error handling
			var search = OnlineTests.Run(new cmnNetFriendSearch(r => { code = r.header.result; return true; }, "999999999"));
			m_out.WriteLine("friend code 999999999: code " + code + " " + search.Result + " change scene " + search.IsChangeScene() + ", scene " + Scene);
			Assert.Equal(R.FRIEND_SEARCH_USER_NOT_FOUND, code);
			Assert.False(search.IsChangeScene());
			// the refused request left the queue: the next one is sent and answered
			var serial = OnlineTests.Run(new cmnNetSerialInput(r => { code = r.header.result; return true; }, "NO-SUCH-CODE"));
			m_out.WriteLine("serial NO-SUCH-CODE: code " + code + " " + serial.Result + " change scene " + serial.IsChangeScene() + ", scene " + Scene);
			Assert.Equal(R.SERIAL_INPUT_INVALID_SERIAL, code);
			Assert.False(serial.IsChangeScene());
			Assert.Equal(bsSCENEID.CITY, Scene);
		}
	}

	[Fact]
	public void DungeonPointRecoveryRefusedWhenFullOrShortOfJewels()
	{
		TownShopTests.ToCity();
		int price = bsSingleton<gdTableHolder>.Instance.GoodsRelief.GetList().Find(g => g.m_KeyLabel == "DUNGEON_POINT_RECOVER").m_price;
		cmnNetBase net;
		int code = Send(cb => new cmnNetDungeonPointRecover(r => cb(r), price), out net);
		Boot.Frames(10);
		m_out.WriteLine("recover at full points: code " + code + " " + net.Result + " change scene " + net.IsChangeScene() + ", scene " + Scene);
		Assert.Equal(R.DP_RECOVER_ERROR_DP_MAX, code);
		Assert.False(net.IsChangeScene());
		Assert.Equal(bsSCENEID.CITY, Scene);

		Local.UserDungeon.Data.dun_point_cur = 0;
		Local.UserParam.Data.jewel_wallet = price - 1;
		Assert.Equal(R.JEWEL_PAYMENT_ERROR_JEWEL_SHORTAGE, Refused("recover with " + (price - 1) + " jewels for " + price, cb => new cmnNetDungeonPointRecover(r => cb(r), price)));
	}

	[Fact]
	public void ShopRefusalsLeaveTheSavedData()
	{
		TownShopTests.ToCity();
		// a buff dearer than the wallet
		int price = bsSingleton<gdTableHolder>.Instance.GoodsEffect.Item(1).m_price;
		Local.UserParam.RemoveGold(Local.UserParam.Data.gold_wallet - (price - 1));
		Assert.NotEqual(Table.eResponseCodeTable.Success, Refused("buff for " + price + " with " + (price - 1) + " gold", cb => new cmnNetBuffEffectBuy(r => cb(r), 1, price)));

		// an item into a full storage
		Local.UserParam.AddGold(1000);
		TownShopTests.Wait(new cmnNetItemBuy(r => true, TownShopTests.BuyRequest(1, 1)));
		var item = Local.Item.List.Find(r => r.master_item_id == 1);
		Local.UserMax.Data.item_cloakroom_max = 0;
		var put = new bsNetReqItemCloakroom.RequestData { is_put = true, chara_equip_id_array = new List<long>(),
			item_data_array = new List<bsNetReqItemCloakroom.ItemData> { new bsNetReqItemCloakroom.ItemData(item.id, 1) } };
		Assert.Equal(R.ITEM_CLOAKROOM_ERROR_CLOAKROOM_OVER, Refused("put into a storage of 0", cb => new cmnNetItemCloakroom(r => cb(r), put)));

		// identifying it with too little gold
		item.state_flag |= 1 << bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstItemStatusTable_a().UNKNOWN;
		int fee = MvItemUtil.CityItemUtil.GetAppraisalFeePriceForItem(null, 1, gdUserDataCommon.Item.TYPE.ITEM);
		Local.UserParam.RemoveGold(Local.UserParam.Data.gold_wallet - (fee - 1));
		var identify = new bsNetReqItemJudgment.ItemData { item_id = item.id, gold = fee };
		Assert.Equal(R.ITEM_JUDGMENT_ERROR_GOLD_WALLET_SHORTAGE,
			Refused("identify for " + fee + " with " + (fee - 1) + " gold", cb => new cmnNetItemJudgment(r => cb(r), identify, gdUserDataCommon.Item.TYPE.ITEM)));
	}

	[Fact]
	public void PromotionAndFormationRefusalsLeaveTheSavedData()
	{
		TownShopTests.ToCity();
		var ids = TownPartyTests.Draw(2);
		// a promotion below the level cap, its price in the wallet
		var chara = Local.Chara.GetById(ids[0]);
		int cost = bsSingleton<gdTableHolder>.Instance.Rarity.Item(chara.rarity + 1).m_promotionCost;
		Local.UserParam.AddGold(cost);
		var req = new bsNetReqStrengthenPromotion.RequestData { is_promotion = true, base_chara_id = ids[0], material_chara_id_array = new List<long> { ids[1] }, gold_total = cost };
		Assert.Equal(R.STRENGTHEN_PROMOTION_ERROR_BASE_CHARA_INVALID,
			Refused("promotion at level " + chara.level + " (cap " + bsSingleton<gdTableHolder>.Instance.Rarity.Item(chara.rarity).m_levelCap + ") for " + cost + " gold", cb => new cmnNetStrengthenPromotion(r => cb(r), req)));

		// one chara in two slots of the formation screen's party
		var party = bsSingleton<gdUserData>.Instance.Party.Info[0];
		party.CharaId[0] = party.CharaId[1] = ids[0];
		Assert.Equal(R.PARTY_FORMATION_ERROR_MEMBER_CHARA_DUPLICATE, Refused("chara " + ids[0] + " in two slots", cb => new cmnNetPartyFormation((r, n) => cb(r))));
	}
}
