/*
 * Runs the town's scout, training and party requests end to end in offline mode, then checks each
 * result code and the local user data the reply wrote. Every test first calls Login, which creates
 * a user and loads its chara and user data; Draw and Priest then buy dice and draw charas to work
 * on. Run sends one cmnNet request with a callback that records the result code, then steps frames
 * so the offline reply can arrive. PartyScreen and TrainingScreen build the GUI object paths the
 * screens' components look up, so the screens can be driven by clicks. All state lives in
 * bsSingleton instances shared across calls, and the "engine" collection keeps xUnit from running
 * these tests in parallel with others in that collection.
 */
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
	/// <summary>
	/// xUnit's per-test output sink; the WriteLine calls below log wallets, charas and result codes
	/// next to the test's result.
	/// </summary>
	private readonly ITestOutputHelper m_out;
	public TownPartyTests(ITestOutputHelper output) { m_out = output; }

	/// <summary>
	/// Every wallet, dice, chara and equipment check reads this singleton, so it always shows what
	/// the latest reply wrote.
	/// </summary>
	private static LocalUserData Local { get { return bsSingleton<LocalUserData>.Instance; } }

	/// <summary>Boots to the title, logs in offline as the login does (new user, chara data, user data).</summary>
	internal static void Login()
	{
		Boot.Start(bsSCENEID.TITLE, 10);
		// Set before any request, so the three requests below are answered without a server.
		bsSingleton<bsNetworkManager>.Instance.IsOfflineMode = true;
		// Stays 0 until the callback runs, so the assert after three frames also fails when no
		// reply arrived in time.
		int done = 0;
		System.Collections.Generic.List<bsNetCharaData> charas = null;
		bsNetReqUserDataInsert.Request(r => done = r.header.result);
		Boot.Frames(3);
		Assert.Equal(Table.eResponseCodeTable.Success, done);
		// A null chara array is replaced by an empty list, so a brand-new user with no charas
		// still hands SetRecvUserData a list.
		bsNetReqCharaDataGet.Request(r => charas = r.body.chara_data_array ?? new System.Collections.Generic.List<bsNetCharaData>(), new bsNetReqCharaDataGet.RequestData());
		Boot.Frames(3);
		// Must come after the chara request: this callback passes along the charas that request
		// stored.
		bsNetReqUserDataGet.Request(r => bsSingleton<gdUserData>.Instance.SetRecvUserData(r, charas));
		Boot.Frames(3);
	}

	/// <summary>Sends the request a cmnNet entry made and returns the result code its callback saw.</summary>
	private static int Run<T>(Func<Func<T, bool>, object> send) where T : BaseResultProtocol
	{
		// -1 stands for "no reply": it is what the caller gets when the callback has not run
		// within the three frames.
		int code = -1;
		// The cmnNet object that send builds is discarded; only the header's result code is kept,
		// and the callback returns true.
		send(r => { code = r.header.result; return true; });
		Boot.Frames(3);
		return code;
	}

	/// <summary>
	/// Used only for the log lines; it shows both wallets at the moment of the call.
	/// </summary>
	private string Jewels() { return "jewel=" + Local.UserParam.Data.jewel_wallet + " gold=" + Local.UserParam.Data.gold_wallet; }
	/// <summary>
	/// Lists each die row as id "x" count, for example "dice=[2x1]" after buying two dice of id 2
	/// and drawing once.
	/// </summary>
	private string Dice() { return "dice=[" + string.Join(",", Local.Dice.List.Select(d => d.master_dice_id + "x" + d.count)) + "]"; }
	/// <summary>
	/// One line per chara for the logs; TrainingChangesClass also compares two of these strings to
	/// prove a refused request changed no stat.
	/// </summary>
	private static string Chara(UserDataTbResultProtocol.USER_DATA_RECORD_chara c)
	{
		return "chara " + c.id + " '" + c.name + "' figure=" + c.master_figure_id + " race=" + c.race + " job=" + c.job + " lv=" + c.level + " exp=" + c.exp
			+ " hp=" + c.hp_cur + "/" + c.hp_max + " str=" + c.strength + " iq=" + c.iq + " pie=" + c.piety + " vit=" + c.vitality + " agi=" + c.agility + " luck=" + c.luck;
	}

	/// <summary>Buys dice (jewels given first) and draws, as the scout screen does; returns the new chara ids.</summary>
	internal static System.Collections.Generic.List<long> Draw(int draws)
	{
		// Adds 50 jewels per die so the buy can pay, and sends the same total as jewel_total; e.g.
		// draws = 3 adds 150 jewels and buys three dice of id 2 for 150. A total that does not
		// match the price is refused, as ScoutRefusesWrongJewelTotalAndMissingDice shows.
		Local.UserParam.AddJewel(50 * draws);
		var buy = new bsNetReqDiceBuy.RequestData { dice_data_array = new System.Collections.Generic.List<bsNetReqDiceBuy.DiceData> { new bsNetReqDiceBuy.DiceData { master_dice_id = 2, count = draws } }, jewel_total = 50 * draws };
		Assert.Equal(Table.eResponseCodeTable.Success, Run<DiceBuyResultProtocol>(cb => new cmnNetDiceBuy(r => cb(r), buy)));
		// Ids held before the draws, so the returned list holds only the new charas, in
		// GetCharaIdList's order.
		var before = Local.Chara.GetCharaIdList();
		// One gacha request per die; each draw uses one die of id 2, which ScoutBuysDiceAndDraws
		// shows by the count dropping from 2 to 1.
		for (int i = 0; i < draws; i++)
		{
			Assert.Equal(Table.eResponseCodeTable.Success, Run<CharaGachaResultProtocol>(cb => new cmnNetCharaGacha(r => cb(r), new bsNetReqCharaGacha.RequestData { master_gacha_id = 1, master_dice_id = 2 })));
		}
		return Local.Chara.GetCharaIdList().Where(id => !before.Contains(id)).ToList();
	}

	[Fact]
	public void ScoutBuysDiceAndDraws()
	{
		Login();
		// 120 jewels against a price of 100 for two dice; the check of 20 left afterwards holds
		// only because a new user starts with no jewels.
		Local.UserParam.AddJewel(120);
		m_out.WriteLine("before: " + Jewels() + " " + Dice() + " charas=" + Local.Chara.List.Count);
		var buy = new bsNetReqDiceBuy.RequestData { dice_data_array = new System.Collections.Generic.List<bsNetReqDiceBuy.DiceData> { new bsNetReqDiceBuy.DiceData { master_dice_id = 2, count = 2 } }, jewel_total = 100 };
		Assert.Equal(Table.eResponseCodeTable.Success, Run<DiceBuyResultProtocol>(cb => new cmnNetDiceBuy(r => cb(r), buy)));
		m_out.WriteLine("after die: " + Jewels() + " " + Dice());
		Assert.Equal(20, Local.UserParam.Data.jewel_wallet);
		// First throws if there is no row for die 2, so this also proves the buy created the row.
		Assert.Equal(2, Local.Dice.List.First(d => d.master_dice_id == 2).count);

		Assert.Equal(Table.eResponseCodeTable.Success, Run<CharaGachaResultProtocol>(cb => new cmnNetCharaGacha(r => cb(r), new bsNetReqCharaGacha.RequestData { master_gacha_id = 1, master_dice_id = 2 })));
		m_out.WriteLine("after draw: " + Dice() + " charas=" + Local.Chara.List.Count);
		// Single throws unless exactly one chara exists, so it also proves the new user had none
		// before the draw.
		var c = Local.Chara.List.Single();
		m_out.WriteLine("new " + Chara(c));
		Assert.NotEqual(0, c.master_figure_id);
		Assert.True(c.hp_max > 0 && c.strength > 0);
		Assert.Equal(1, Local.Dice.List.First(d => d.master_dice_id == 2).count);
		// The draw must reach gdUserData's character list as well, not only LocalUserData.
		Assert.Single(bsSingleton<gdUserData>.Instance.Character.CharacterList);
	}

	[Fact]
	public void TutorialDrawBringsTheFirstChara()
	{
		Login();
		// A new user has not yet cleared the scout tutorial, which is the state in which the
		// tutorial gacha row is accepted.
		Assert.False(bsSingleton<gdUserData>.Instance.Common.TutorialInfo.IsEnable(Table.eTutorialTable.DESC_SCOUT));
		// the scout screen's request while DESC_SCOUT is pending (cityUIScoutTop.RoutineGacha): the tutorial row, the good die
		var req = new bsNetReqCharaGacha.RequestData { master_gacha_id = Table.eGachaTable.TUTORIAL, master_dice_id = Table.eDiceTable.RECRUITING_GOOD };
		// No die is bought here: the tutorial draw must succeed without the user owning one.
		m_out.WriteLine("new user: dice=" + Local.Dice.List.Sum(d => d.count) + " charas=" + Local.Chara.List.Count);
		Assert.Equal(Table.eResponseCodeTable.Success, Run<CharaGachaResultProtocol>(cb => new cmnNetCharaGacha(r => cb(r), req)));
		var c = Local.Chara.List.Single();
		// The gacha class keeps the last reply's dice results and chara ids in static fields, read
		// here and in the check below.
		m_out.WriteLine("tutorial draw: dice " + string.Join(",", cmnNetCharaGacha._dice_result_array) + " -> " + Chara(c) + " rarity=" + c.rarity);
		// The static id list must hold exactly the chara now in the local data.
		Assert.Equal(cmnNetCharaGacha._chara_id.Single(), c.id);

		// The same tutorial request a second time is refused with the tutorial flag error, so the
		// free draw happens only once.
		int code = Run<CharaGachaResultProtocol>(cb => new cmnNetCharaGacha(r => cb(r), req));
		m_out.WriteLine("second tutorial draw: result=" + code + " charas=" + Local.Chara.List.Count);
		Assert.Equal(R.CHARA_GACHA_ERROR_TUTORIAL_FLAG, code);
	}

	/// <summary>Draws until a priest comes; its id.</summary>
	internal static long Priest()
	{
		// -1 means nothing drawn yet; the loop condition checks it first, so GetById is never
		// called with -1.
		long id = -1;
		// At most 20 draws, each adding 50 jewels and buying one die; if no priest comes, the last
		// drawn id is returned, so callers that need a priest check the job themselves, as
		// DrawGivesAPriest does.
		for (int i = 0; i < 20 && (id < 0 || Local.Chara.GetById(id).job != Table.eJobTable.PRIEST); i++) { id = Draw(1)[0]; }
		return id;
	}

	/// <summary>The class change's price, as the training screen shows it: the base by the chara's rarity and the job's rates.</summary>
	internal static int ClassChangePrice(long id, int job)
	{
		// Price = base cost × the rarity row's rate × the target job's rate, truncated to int;
		// with base 1000 and rates 1.5 and 2 it would be 3000. TrainingChangesClass compares this
		// to the number the screen shows.
		return (int)(bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().CLASS_CHANGE_COST_BASE
			* bsSingleton<gdTableHolder>.Instance.Rarity.Item(Local.Chara.GetById(id).rarity).m_classCngCostRate * bsSingleton<gdTableHolder>.Instance.Job.Item(job).m_classCngCostRate);
	}

	[Fact]
	public void DrawGivesAPriest()
	{
		Login();
		long id = Priest();
		var c = Local.Chara.GetById(id);
		// Only spell rows of this chara with a maximum above zero, formatted for the log.
		var mp = Local.CharaSpellSkillCount.List.Where(s => s.chara_id == id && s.count_max > 0).Select(s => "genre " + s.type + " level " + s.level + " mp " + s.count_cur + "/" + s.count_max);
		m_out.WriteLine("draw " + Local.Chara.List.Count + ": " + Chara(c) + " rarity=" + c.rarity + " " + string.Join(", ", mp));
		Assert.Equal(Table.eJobTable.PRIEST, c.job);
		// A newly drawn priest must come with priest-genre spell slots at level 1.
		Assert.Contains(Local.CharaSpellSkillCount.List, s => s.chara_id == id && s.type == Table.eSpellGenreTable.Priest && s.level == 1 && s.count_max > 0);
	}

	[Fact]
	public void ScoutRefusesWrongJewelTotalAndMissingDice()
	{
		Login();
		// The wallet now holds 100, since a new user has none; the unchanged 100 checked below
		// proves the refused buy took nothing.
		Local.UserParam.AddJewel(100);
		// One die at 50 jewels, but the total sent is 10, so the buy is refused with the
		// jewel-total error.
		var buy = new bsNetReqDiceBuy.RequestData { dice_data_array = new System.Collections.Generic.List<bsNetReqDiceBuy.DiceData> { new bsNetReqDiceBuy.DiceData { master_dice_id = 2, count = 1 } }, jewel_total = 10 };
		int code = Run<DiceBuyResultProtocol>(cb => new cmnNetDiceBuy(r => cb(r), buy));
		m_out.WriteLine("die for 10 jewels: result=" + code + " " + Jewels() + " " + Dice());
		Assert.Equal(R.DICE_BUY_ERROR_JEWEL_TOTAL_INVALID, code);
		Assert.Equal(100, Local.UserParam.Data.jewel_wallet);

		// The failed buy left the user with no die of id 2, so the draw is refused with the dice
		// error and no chara is created.
		code = Run<CharaGachaResultProtocol>(cb => new cmnNetCharaGacha(r => cb(r), new bsNetReqCharaGacha.RequestData { master_gacha_id = 1, master_dice_id = 2 }));
		m_out.WriteLine("draw with no die: result=" + code + " charas=" + Local.Chara.List.Count);
		Assert.Equal(R.CHARA_GACHA_ERROR_DICE, code);
		Assert.Empty(Local.Chara.List);
	}

	[Fact]
	public void TrainingStrengthensWithAMaterialChara()
	{
		Login();
		var ids = Draw(2);
		var baseChara = Local.Chara.GetById(ids[0]);
		// Cost = base chara level × the strengthen base cost × 1; a level 1 base with a base cost
		// of 100 gives 100. The request must carry exactly this as gold_total.
		int cost = baseChara.level * bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().STRENGTHEN_COST_BASE * 1;
		m_out.WriteLine("before: " + Jewels() + " base " + Chara(baseChara) + " material " + Chara(Local.Chara.GetById(ids[1])));
		// Exp and gold are saved before the request so the checks below can compare against them.
		int exp = baseChara.exp, gold = Local.UserParam.Data.gold_wallet;
		var req = new bsNetReqStrengthenPromotion.RequestData { is_promotion = false, base_chara_id = ids[0], material_chara_id_array = new System.Collections.Generic.List<long> { ids[1] }, gold_total = cost };
		Assert.Equal(Table.eResponseCodeTable.Success, Run<Message.StrengthenPromotionResultProtocol>(cb => new cmnNetStrengthenPromotion(r => cb(r), req)));
		baseChara = Local.Chara.GetById(ids[0]);
		m_out.WriteLine("after strengthen: " + Jewels() + " base " + Chara(baseChara) + " charas=" + Local.Chara.List.Count);
		// The material chara is used up by the strengthen, so its lookup now returns null.
		Assert.Null(Local.Chara.GetById(ids[1]));
		// Either exp rose, or the level rose, in which case exp alone may not be higher.
		Assert.True(baseChara.exp > exp || baseChara.level > 1);
		// Gold drops by exactly the computed cost.
		Assert.Equal(gold - cost, Local.UserParam.Data.gold_wallet);

		// Too little gold sent for the cost: the code's own error, nothing spent.
		var ids2 = Draw(1);
		// Same base chara, a fresh material, and one gold less than the cost.
		req = new bsNetReqStrengthenPromotion.RequestData { is_promotion = false, base_chara_id = ids[0], material_chara_id_array = new System.Collections.Generic.List<long> { ids2[0] }, gold_total = cost - 1 };
		int code = Run<Message.StrengthenPromotionResultProtocol>(cb => new cmnNetStrengthenPromotion(r => cb(r), req));
		m_out.WriteLine("strengthen for " + (cost - 1) + " gold: result=" + code + " " + Jewels());
		Assert.Equal(R.STRENGTHEN_PROMOTION_ERROR_GOLD_TOTAL_INVALID, code);
		// The material still exists, so the refused request used up nothing.
		Assert.NotNull(Local.Chara.GetById(ids2[0]));
	}

	[Fact]
	public void TrainingPromotesAtTheLevelCap()
	{
		Login();
		// Seeding Unity's random generator makes both draws repeatable, and the checks below
		// depend on it.
		UnityEngine.Random.seed = 31337;	// the scout's first draw: a rarity-R fighter
		var ids = Draw(2);
		var c = Local.Chara.GetById(ids[0]);
		var rarity = bsSingleton<gdTableHolder>.Instance.Rarity;
		// The cost comes from the next rarity's row and the cap from the current one; for a chara
		// at rarity 2, the cost is row 3's promotion cost and the cap is row 2's level cap.
		int from = c.rarity, cost = rarity.Item(from + 1).m_promotionCost, cap = rarity.Item(from).m_levelCap;
		// Sends one promotion with the given materials and the fixed cost, and returns its result
		// code.
		Func<long[], int> promote = m => Run<Message.StrengthenPromotionResultProtocol>(cb => new cmnNetStrengthenPromotion(r => cb(r),
			new bsNetReqStrengthenPromotion.RequestData { is_promotion = true, base_chara_id = c.id, material_chara_id_array = m.ToList(), gold_total = cost }));
		// Too little gold in the wallet, then (gold given for the try) before the level cap; the material kept.
		int code = promote(new[] { ids[1] });
		m_out.WriteLine("promotion for " + cost + " with " + Jewels() + ": result=" + code);
		Assert.Equal(R.STRENGTHEN_PROMOTION_ERROR_GOLD_WALLET_SHORTAGE, code);
		// The gold is there now, but the chara is still below the level cap, so the base chara is
		// refused and the material stays.
		Local.UserParam.AddGold(cost);
		code = promote(new[] { ids[1] });
		m_out.WriteLine("promotion at level " + c.level + " (cap " + cap + "): result=" + code);
		Assert.Equal(R.STRENGTHEN_PROMOTION_ERROR_BASE_CHARA_INVALID, code);
		Assert.NotNull(Local.Chara.GetById(ids[1]));

		// Trained to the cap, with the gold for this try: promoted (the rarity-up rows ask for no material).
		c.level = cap;
		// The gold added before was not spent by the refused try, so the wallet now holds at least
		// twice the cost; it is read after adding so the check below measures only this promotion.
		Local.UserParam.AddGold(cost);
		int gold = Local.UserParam.Data.gold_wallet;
		// An empty material array: the promotion succeeds without consuming a chara.
		code = promote(new long[0]);
		// Re-read after the reply, so the rarity and cap checks see what the reply stored.
		c = Local.Chara.GetById(c.id);
		m_out.WriteLine("promotion at level " + cap + ": result=" + code + " " + Jewels() + " rarity " + from + " -> " + c.rarity + " (cap " + rarity.Item(c.rarity).m_levelCap + ")");
		Assert.Equal(Table.eResponseCodeTable.Success, code);
		Assert.Equal(from + 1, c.rarity);
		Assert.Equal(gold - cost, Local.UserParam.Data.gold_wallet);
		// the party screen's character list: the promoted chara (its row reads the next level's experience) and the one after it
		PartyScreen();
		// Shows the figure list so its first slots get filled with the charas.
		cityUIPartyFigureSelect.GetInstance().VisibleNormal();
		// The first two slots' icons, found by absolute path; each entry is the name label and
		// level label joined by a space.
		var shown = Enumerable.Range(0, 2).Select(i => GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/town_party/figure_select/uigrid/figure_slot0" + i + "/Icon 0"))
			.Select(g => g.FindInChildren("Label_list_chr00").GetComponent<UILabel>().text + " " + g.FindInChildren("Label_lv_chr00").GetComponent<UILabel>().text).ToList();
		m_out.WriteLine("character list: " + string.Join(", ", shown));
		// The level label shows the current level over the new rarity's cap, e.g. "Lv.10/20" if
		// the cap rose from 10 to 20.
		Assert.Equal(c.name + " Lv." + cap + "/" + rarity.Item(c.rarity).m_levelCap, shown[0]);
		// The second slot holds the material chara kept by the refused tries.
		Assert.StartsWith(Local.Chara.GetById(ids[1]).name + " Lv.", shown[1]);
	}

	[Fact]
	public void TrainingChangesClass()
	{
		Login();
		long id = Priest();
		var c = Local.Chara.GetById(id);
		// Bishop is the target; the price computed for it is added to the wallet so the gold alone
		// cannot be what refuses the first try.
		int job = Table.eJobTable.BISHOP;
		int price = ClassChangePrice(id, job);
		Local.UserParam.AddGold(price);
		m_out.WriteLine("before: " + Jewels() + " " + Chara(c));
		// No room in the cloakroom for the priest's weapon: refused, the gold and the chara as they were.
		string kept = Jewels() + " " + Chara(c);
		// The cloakroom maximum is set to 0 for this try and restored afterwards, so the screen
		// flow below has room again.
		int max = Local.UserMax.Data.item_cloakroom_max;
		Local.UserMax.Data.item_cloakroom_max = 0;
		int code = Run<BaseResultProtocol>(cb => new cmnNetClassChange(r => cb(r), new bsNetReqClassChange.RequestData { chara_id = id, job_id = job, gold = price }));
		m_out.WriteLine("to bishop, cloakroom full: result=" + code + " " + Jewels() + " " + Chara(Local.Chara.GetById(id)));
		Assert.Equal(R.CLASSCHANGE_ERROR_CLOAKROOM_OVER, code);
		// Wallets and every stat in the log line must be unchanged after the refusal.
		Assert.Equal(kept, Jewels() + " " + Chara(Local.Chara.GetById(id)));
		Local.UserMax.Data.item_cloakroom_max = max;

		// The training screen's class change button: the jobs a priest may change to, each row by its name.
		TrainingScreen(id);
		int gold = Local.UserParam.Data.gold_wallet;
		// The third training button opens the class change list; the frames let the list build.
		Train("training_top/btn_training_02").GetComponent<UIEventTrigger>().OnClick();
		Boot.Frames(5);
		// Inactive rows are included in the search but then dropped, leaving only rows the list
		// actually shows.
		var rows = cityUITrainingList.GetInstance().GetComponentsInChildren<UiListController>(true)[0].PartsList.Where(r => r.activeSelf).ToList();
		var names = rows.Select(r => r.FindInChildren("Label_list00").GetComponent<UILabel>().text).ToList();
		m_out.WriteLine("class change list: " + string.Join(", ", names));
		// The rows must appear in exactly this order.
		Assert.Equal(new[] { "Fighter", "Mage", "Thief", "Bishop" }, names);
		// The thief's row (agility 9 under its 10) leaves the execute button off; the bishop's turns it on at the price.
		UIButton exe = Train("training_list/btn_exe").GetComponent<UIButton>();
		// Selecting a row updates the execute button; its state is read after the thief's row and
		// again after the bishop's.
		rows[2].GetComponent<UIEventTrigger>().OnSelect(true);
		bool thief = exe.isEnabled;
		rows[3].GetComponent<UIEventTrigger>().OnSelect(true);
		// The cost label read after the bishop's row is selected.
		string cost = Train("training_list/cost/classchange/Label_cost").GetComponent<UILabel>().text;
		m_out.WriteLine("thief's row: execute " + thief + "; bishop's row: execute " + exe.isEnabled + ", cost " + cost);
		Assert.False(thief);
		Assert.True(exe.isEnabled);
		// The shown cost must equal ClassChangePrice's result, written as a plain integer.
		Assert.Equal(price.ToString(), cost);
		// Execute opens a confirmation dialog; the 60 frames let it appear before its text is
		// read.
		exe.GetComponent<UIEventTrigger>().OnClick();
		Boot.Frames(60);
		string question = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/dialog/dialog/dialog_b/Label_dialog").GetComponent<UILabel>().text;
		m_out.WriteLine("dialog: " + question);
		Assert.Equal("Change " + c.name + " into a Bishop?", question);	// asked before anything is sent
		DungeonSceneTests.Press("btn_dialog_r", "dialog/dialog");
		Boot.Frames(300);	// the request, then the change's show to its OK
		c = Local.Chara.GetById(id);
		m_out.WriteLine("after class change: " + Jewels() + " " + Chara(c));
		// Gold drops by exactly the price, checked against the value read before the click.
		Assert.Equal(gold - price, Local.UserParam.Data.gold_wallet);
		Assert.Equal(job, c.job);
		// The chara's figure row must also carry the new job, so the figure changes along with the
		// class.
		Assert.Equal(job, bsSingleton<gdTableHolder>.Instance.Figure.Item(c.master_figure_id).m_job);
		Assert.True(cmnUIUtility.IsBishop(bsSingleton<gdUserData>.Instance.Character.Character[id].figure.job));	// as both appraisals ask
		// The show's OK: the status window with the new class by name.
		cityUITrainingExecute.GetInstance().gameObject.FindInChildren("btn_00").GetComponent<UIEventTrigger>().OnClick();
		// A few frames let the status window open before its caption is read.
		Boot.Frames(5);
		string type = cityUITrainingFigureStatus.GetInstance().gameObject.FindInChildren("figure_type_00").GetComponent<UILabel>().text;
		m_out.WriteLine("status window: \"" + type + "\"");
		// The parts are separated by full-width spaces (U+3000), not ordinary ones.
		Assert.Equal("Good\u3000Bishop\u3000none", type);
	}

	[Fact]
	public void PartyFormsRenamesAndSells()
	{
		Login();
		var ids = Draw(2);
		// The first party in gdUserData; its CharaId array is what the formation request saves.
		var party = bsSingleton<gdUserData>.Instance.Party.Info[0];
		m_out.WriteLine("before: party " + party.party_id + " = [" + string.Join(",", party.CharaId) + "] members=" + Local.PartyMember.List.Count);
		// The formation request takes only a callback, so the slot is set in gdUserData first and
		// the saved member rows are checked afterwards.
		party.CharaId[0] = ids[1];	// the formation screen puts the chara in the first slot
		// The callback gets two arguments; only the result is passed on.
		Assert.Equal(Table.eResponseCodeTable.Success, Run<PartyFormationResultProtocol>(cb => new cmnNetPartyFormation((r, n) => cb(r))));
		var members = Local.PartyMember.List.Where(m => m.party_id == party.party_id && m.chara_id == ids[1]).ToList();
		m_out.WriteLine("after formation: party " + party.party_id + " members " + string.Join(",", Local.PartyMember.List.Where(m => m.party_id == party.party_id).Select(m => m.member_no + ":" + m.chara_id)));
		// Exactly one member row for this chara in this party.
		Assert.Single(members);

		Assert.Equal(Table.eResponseCodeTable.Success, Run<BaseResultProtocol>(cb => new cmnNetCharaNameChange(r => cb(r), ids[0], "Gunnar")));
		m_out.WriteLine("after rename: " + Chara(Local.Chara.GetById(ids[0])));
		Assert.Equal("Gunnar", Local.Chara.GetById(ids[0]).name);
		// A name of 64 letters is refused as too long.
		int code = Run<BaseResultProtocol>(cb => new cmnNetCharaNameChange(r => cb(r), ids[0], new string('x', 64)));
		m_out.WriteLine("rename to 64 letters: result=" + code);
		Assert.Equal(R.CHARA_NAME_CHANGE_ERROR_CHARA_NAME_OVER, code);

		// The sale must name exactly this price; one gold more is refused below.
		int price = CharaUtil.CalcSellPrice(Local.Chara.GetById(ids[0]));
		int gold = Local.UserParam.Data.gold_wallet;
		code = Run<CharaSellResultProtocol>(cb => new cmnNetCharaSell(r => cb(r), ids[0], price + 1));
		m_out.WriteLine("sell for " + (price + 1) + ": result=" + code);
		Assert.Equal(R.CHARA_SELL_ERROR_GOLD_TOTAL_INVALID, code);
		// At the exact price the sale succeeds, and the wallet rises by that price.
		Assert.Equal(Table.eResponseCodeTable.Success, Run<CharaSellResultProtocol>(cb => new cmnNetCharaSell(r => cb(r), ids[0], price)));
		m_out.WriteLine("after sale for " + price + ": " + Jewels() + " charas=" + Local.Chara.List.Count);
		Assert.Equal(gold + price, Local.UserParam.Data.gold_wallet);
		Assert.Null(Local.Chara.GetById(ids[0]));
		// ids[1] is now the only chara, so selling it is refused with the last-one error.
		code = Run<CharaSellResultProtocol>(cb => new cmnNetCharaSell(r => cb(r), ids[1], CharaUtil.CalcSellPrice(Local.Chara.GetById(ids[1]))));
		m_out.WriteLine("sell the last chara: result=" + code);
		Assert.Equal(R.CHARA_SELL_ERROR_LAST_ONE, code);
	}

	[Fact]
	public void PartyTreatsAStonedChara()
	{
		Login();
		var id = Draw(1)[0];
		var c = Local.Chara.GetById(id);
		// Sets the STONE bit in the local record's state flags.
		c.state_flag |= 1L << Table.eStatusTable.STONE;	// turned to stone in a dungeon
		int price = 100 * c.level;	// the STONE row's base price times the level
		// Leaves exactly price - 1 gold: for a wallet of 500 and a price of 100 it removes 401,
		// leaving 99.
		Local.UserParam.RemoveGold(Local.UserParam.Data.gold_wallet - price + 1);
		m_out.WriteLine("before: " + Jewels() + " state=" + c.state_flag);
		// One gold short of the price, the treatment returns the generic error code.
		int code = Run<TreatmentResultProtocol>(cb => new cmnNetTreatment(r => cb(r), id, price, 0, -1, -1));
		m_out.WriteLine("treatment with " + Local.UserParam.Data.gold_wallet + " gold: result=" + code);
		Assert.Equal(R.ERROR, code);
		// Now price + price - 1 gold, e.g. 199; the treatment takes 100 and leaves 99, which the
		// price - 1 check below expects.
		Local.UserParam.AddGold(price);
		Assert.Equal(Table.eResponseCodeTable.Success, Run<TreatmentResultProtocol>(cb => new cmnNetTreatment(r => cb(r), id, price, 0, -1, -1)));
		c = Local.Chara.GetById(id);
		m_out.WriteLine("after treatment: " + Jewels() + " state=" + c.state_flag);
		Assert.Equal(price - 1, Local.UserParam.Data.gold_wallet);
		// Only the STONE bit is checked; other state bits are not asserted.
		Assert.Equal(0L, c.state_flag & (1L << Table.eStatusTable.STONE));
	}

	[Fact]
	public void PartyTreatmentThatFailsLosesTheChara()
	{
		Login();
		var id = Draw(1)[0];
		// The ASH bit is set in both places the game reads, the LocalUserData record and the
		// gdCharacter's potential status.
		Local.Chara.GetById(id).state_flag |= 1L << Table.eStatusTable.ASH;	// burnt to ash in a dungeon
		bsSingleton<gdUserData>.Instance.Character.Character[id].potential.status |= 1L << Table.eStatusTable.ASH;
		var info = bsSingleton<gdUserData>.Instance.Common.TutorialInfo;	// the party screen's and the treatment's tutorials seen
		// Marking both tutorials as seen keeps them from interrupting the clicks below.
		info.UpdateFlag(Table.eTutorialTable.DESC_PARTY, true);
		info.UpdateFlag(Table.eTutorialTable.DESC_TREATMENT, true);
		// the town, with the lists and dialogs its faces make (cmnInitFaces.InitParty), and its party screen
		TownShopTests.WithTown();
		bsSingleton<bsSceneManager>.Instance.Request(bsSCENEID.CITY);
		Boot.Frames(20);
		// byState: the party screen is created by the town's own state switch, with the treatment
		// panels.
		PartyScreen(true);
		// the recovery button, the ash chara in the treatment's list, the revive menu's plain treatment (40 %), its dialog's yes
		foreach (string b in new[] { "party_select/btn_cmn_02", "figure_select/uigrid/figure_slot00/Icon 0", "cure/revive_menu_dialog/btn_00" })
		{
			// Each click is followed by 60 frames so the next panel exists before it is looked up.
			GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/town_party/" + b).GetComponent<UIEventTrigger>().OnClick();
			Boot.Frames(60);
		}
		// Seeded just before the confirming press, so the treatment's roll uses this seed.
		UnityEngine.Random.seed = 2;	// a roll the 40 % fails
		DungeonSceneTests.Press("btn_dialog_r", "dialog/dialog");
		// the result's show to its end, then the lost dialog
		bool open = OnlineTests.Pump(() => cmnUILostDialog.GetInstance() != null && cmnUILostDialog.GetInstance()._is_open, 1200);
		long state = Local.Chara.GetById(id).state_flag;
		m_out.WriteLine("after the treatment: state=" + state + " (lost " + ((state >> Table.eStatusTable.EXTINCT) & 1) + "), lost dialog open " + open);
		// A failed ash treatment sets the EXTINCT bit: the chara is lost.
		Assert.NotEqual(0L, state & (1L << Table.eStatusTable.EXTINCT));
		Assert.True(open);
		// The dialog's second variant, the one with the menu buttons, must be the one showing.
		Assert.True(cmnUILostDialog.GetInstance().gameObject.FindInChildren("dialog_lost_b").activeInHierarchy);
	}

	[Fact]
	public void LostCharaIsRevivedOrBuried()
	{
		Login();
		var ids = Draw(2);
		// Both charas are marked lost, one to revive and one to bury.
		foreach (long id in ids) { Local.Chara.GetById(id).state_flag |= 1L << Table.eStatusTable.EXTINCT; }	// lost in the temple
		// The revival price comes from the LOST_REVIVAL row; exactly that many jewels are added,
		// so a new user's wallet ends at 0 after paying.
		int price = bsSingleton<gdTableHolder>.Instance.GoodsRelief.Item(Table.eGoodsReliefTable.LOST_REVIVAL).m_price;
		Local.UserParam.AddJewel(price);
		m_out.WriteLine("before: " + Jewels() + " charas " + string.Join(",", ids.Select(id => id + ":state=" + Local.Chara.GetById(id).state_flag)) + " gifts=" + Local.Gift.List.Count);
		// true asks for revival; one jewel below the price is refused with the chara-invalid code,
		// and the wallet is unchanged.
		int code = Run<LostCharaProcedureResultProtocol>(cb => new cmnNetLostCharaProcedure(r => cb(r), ids[0], 0, 0, true, price - 1));
		m_out.WriteLine("revive for " + (price - 1) + " jewels: result=" + code + " " + Jewels());
		Assert.Equal(R.LOST_CHARA_PROCEDURE_ERROR_CHARA_INVALID, code);

		Assert.Equal(Table.eResponseCodeTable.Success, Run<LostCharaProcedureResultProtocol>(cb => new cmnNetLostCharaProcedure(r => cb(r), ids[0], 0, 0, true, price)));
		var c = Local.Chara.GetById(ids[0]);
		m_out.WriteLine("after revival: " + Jewels() + " state=" + c.state_flag + " " + Chara(c));
		// The whole state is cleared, not just the EXTINCT bit.
		Assert.Equal(0L, c.state_flag);
		Assert.Equal(0, Local.UserParam.Data.jewel_wallet);

		// false asks for burial, which costs nothing and removes the chara.
		Assert.Equal(Table.eResponseCodeTable.Success, Run<LostCharaProcedureResultProtocol>(cb => new cmnNetLostCharaProcedure(r => cb(r), ids[1], 0, 0, false, 0)));
		m_out.WriteLine("after burial: charas=" + Local.Chara.List.Count + " gifts=" + string.Join(",", Local.Gift.List.Select(g => "dice " + g.variable_id + "x" + g.count)));
		Assert.Null(Local.Chara.GetById(ids[1]));
		// The burial leaves exactly one gift row; the log shows it as a dice id and count.
		Assert.Single(Local.Gift.List);
	}

	[Fact]
	public void PartyUnequipsAndEquipsAWeapon()
	{
		Login();
		long id = Draw(1)[0];
		var cst = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable();
		// The drawn figure has exactly one weapon row; Single throws otherwise.
		var sword = Local.CharaEquip.GetByCharaId(id).Single(e => e.equip_type == cst.EQUIP_TYPE_WEAPON);	// the figure's own weapon (beside its armour)
		long swordId = sword.id;
		Func<string> gear = () => string.Join(",", Local.CharaEquip.List.Select(e => "equip " + e.id + " weapon=" + e.master_tb_id + " chara=" + e.chara_id + " part=" + e.part_type + " location=" + e.location_type));
		m_out.WriteLine("before: " + gear());
		// An attach with only the chara id and no hand ids, paired with a detach that sends the
		// weapon to the town baggage.
		var none = new bsNetReqCharaEquipChange.CharaEquipAttach { chara_id = id };
		var toBag = new bsNetReqCharaEquipChange.CharaEquipDetach { equip_id = swordId, location_type = cst.ITEM_LOCATION_TYPE_TOWN_BAGGAGE };
		Assert.Equal(Table.eResponseCodeTable.Success, Run<CharaEquipChangeResultProtocol>(cb => new cmnNetCharaEquipChange(r => cb(r), new System.Collections.Generic.List<bsNetReqCharaEquipChange.CharaEquipAttach> { none }, new System.Collections.Generic.List<bsNetReqCharaEquipChange.CharaEquipDetach> { toBag })));
		m_out.WriteLine("after unequip: " + gear());
		Assert.DoesNotContain(Local.CharaEquip.GetByCharaId(id), e => e.id == swordId);
		// The weapon row still exists after the detach, now at the baggage location.
		Assert.Equal(cst.ITEM_LOCATION_TYPE_TOWN_BAGGAGE, Local.CharaEquip.List.Single(e => e.id == swordId).location_type);

		// The same equipment id in both hands is refused as a duplicate.
		var both = new bsNetReqCharaEquipChange.CharaEquipAttach { chara_id = id, right_hand_equip_id = swordId, left_hand_equip_id = swordId };
		int code = Run<CharaEquipChangeResultProtocol>(cb => new cmnNetCharaEquipChange(r => cb(r), new System.Collections.Generic.List<bsNetReqCharaEquipChange.CharaEquipAttach> { both }, new System.Collections.Generic.List<bsNetReqCharaEquipChange.CharaEquipDetach>()));
		m_out.WriteLine("one sword in both hands: result=" + code);
		Assert.Equal(R.CHARA_EQUIP_CHANGE_ERROR_DUPLICATE, code);

		// Right hand only: succeeds and brings the weapon back from the baggage.
		var right = new bsNetReqCharaEquipChange.CharaEquipAttach { chara_id = id, right_hand_equip_id = swordId };
		Assert.Equal(Table.eResponseCodeTable.Success, Run<CharaEquipChangeResultProtocol>(cb => new cmnNetCharaEquipChange(r => cb(r), new System.Collections.Generic.List<bsNetReqCharaEquipChange.CharaEquipAttach> { right }, new System.Collections.Generic.List<bsNetReqCharaEquipChange.CharaEquipDetach>())));
		m_out.WriteLine("after equip: " + gear());
		sword = Local.CharaEquip.GetByCharaId(id).Single(e => e.equip_type == cst.EQUIP_TYPE_WEAPON);
		Assert.Equal(swordId, sword.id);
		// Part type and location both change: right hand, equipped.
		Assert.Equal(cst.EQUIP_PART_TYPE_RIGHT_HAND, sword.part_type);
		Assert.Equal(cst.ITEM_LOCATION_TYPE_EQUIP, sword.location_type);
	}

	[Fact]
	public void PartyUnequipsIntoTheBagsLastFreeSlot()
	{
		Login();
		long id = Draw(1)[0];
		var cst = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable();
		long swordId = Local.CharaEquip.GetByCharaId(id).Single(e => e.equip_type == cst.EQUIP_TYPE_WEAPON).id;
		int bag = cst.ITEM_LOCATION_TYPE_TOWN_BAGGAGE;
		// Baggage max = items in the bag + equipment in the bag + 1, so exactly one slot is free;
		// with 3 items and 2 equips the max is 6 and the sword fills the last slot.
		Local.UserMax.Data.item_baggage_max = Local.Item.GetItemByLocationType(bag) + Local.CharaEquip.GetCharaEquipByLocationType(bag) + 1;	// one free slot
		var none = new bsNetReqCharaEquipChange.CharaEquipAttach { chara_id = id };
		var toBag = new bsNetReqCharaEquipChange.CharaEquipDetach { equip_id = swordId, location_type = bag };
		int code = Run<CharaEquipChangeResultProtocol>(cb => new cmnNetCharaEquipChange(r => cb(r), new System.Collections.Generic.List<bsNetReqCharaEquipChange.CharaEquipAttach> { none }, new System.Collections.Generic.List<bsNetReqCharaEquipChange.CharaEquipDetach> { toBag }));
		m_out.WriteLine("unequip into a bag of " + Local.UserMax.Data.item_baggage_max + " with one free slot: result=" + code);
		Assert.Equal(Table.eResponseCodeTable.Success, code);
		// The detach succeeded and the weapon now sits in the bag.
		Assert.Equal(bag, Local.CharaEquip.List.Single(e => e.id == swordId).location_type);
	}

	// The party screen's panels (engine-scene data) as cityStateParty and cityMain lay them out, with the
	// children and NGUI components their code reads: the status window, the edit (figure_locate), figure
	// list and party select it returns to, the camera, the header and the dialog.
	internal const string Status = "town_party/figure_status/";
	/// <summary>
	/// Each entry is a slash path under the 2D camera; text after a colon names components, comma
	/// separated, as in "town_party/figure_select/btn_00:UIEventTrigger".
	/// </summary>
	static readonly string[] PartyPanels = {
		Status + "win00/TopLeft", Status + "win00/BottomRight", Status + "win01", Status + "figure_status_a", Status + "main_info/figure_type_00:UILabel", Status + "main_info/figure_type_01:UILabel",
		Status + "data_chr/state_ic00:UISprite", Status + "data_chr/status_ailment_ash", Status + "data_chr/status_ailment_dead", Status + "data_chr/status_ailment_stoned",
		Status + "exp_gauge_base00/exp_gauge00:UISprite", Status + "exp_gauge_base00:UISlider", Status + "exp_gauge_base01:UISlider",
		Status + "figure_equip_name_00:UILabel", Status + "figure_equip_name_01:UILabel", Status + "figure_equip_name_02:UILabel",
		Status + "btn00/btn_00_00:UIEventTrigger", Status + "btn00/btn_00_01:UIEventTrigger", Status + "btn01", Status + "btn02/btn_02_00:UIEventTrigger", Status + "btn03",
		Status + "btn04/btn_04_00:UIEventTrigger", Status + "btn04/btn_04_01:UIEventTrigger", Status + "btn04/btn_04_02:UIEventTrigger", Status + "btn04/btn_04_03:UIEventTrigger",
		Status + "btn_rename:UIEventTrigger", Status + "figure_lv_num:UILabel", Status + "figure_condition:UILabel", Status + "figure_status_a/figure_toubatsu:UILabel",
		Status + "figure_status_a/figure_dead:UILabel", Status + "figure_status_a/figure_magician:UILabel", Status + "figure_status_a/figure_priest:UILabel", Status + "figure_status_a/figure_equip_mastery_00:UILabel",
		"cam_ui/normal/CameraChara", "cam_ui/normal/CameraParty", "cam_ui:cmnUICamera", "render_tex:gilgameshUITexture",
		"town_party/party_select/win01/TopLeft", "town_party/party_select/win01/BottomRight", "town_party/party_select/3d_aria",
		"town_party/figure_locate/btn_02:UIEventTrigger",
		"town_party/figure_select/btn_page_r00", "town_party/figure_select/page_select_win", "town_party/figure_select/btn_cur", "town_party/figure_select/focus_00",
		"town_party/figure_select/btn_00:UIEventTrigger", "town_party/figure_select/btn_01:UIEventTrigger", "town_party/figure_select/btn_02:UIEventTrigger",
		"town_party/figure_select/btn_03:UIEventTrigger", "town_party/figure_select/btn_04:UIEventTrigger",
		"town_party/figure_select/tab_list_00", "town_party/figure_select/pull_down00:UIPopupList", "town_party/figure_select/pull_down01:UIPopupList",
		"ui_cmn_base:UIPanel", "ui_cmn_base/header/header_btn_lt:UIEventTrigger", "ui_cmn_base/header/rank_exp_bar_base:UISlider", "ui_cmn_base/header/Label_g_num:UILabel",
		"ui_cmn_base/header:cityUIHeader",
	};

	// The treatment's panel (cityUIPartyTreatment) and the lost dialog (cmnUILostDialog) with the children they read.
	static readonly string[] CurePanels = {
		"town_party/party_select/btn_cmn_02:UIEventTrigger", "town_party/cure/revive_menu_dialog/contribute_total", "town_party/cure/revive_menu_dialog/success_total",
		"town_party/cure/revive_menu_dialog/btn_00:UIEventTrigger", "town_party/cure/revive_menu_dialog/data_chr/state_ic00:UISprite",
		"town_party/cure/revive_menu_dialog/data_chr/status_ailment_ash", "town_party/cure/revive_menu_dialog/data_chr/status_ailment_dead",
		"town_party/cure/revive_menu_dialog/data_chr/status_ailment_stoned", "town_party/cure/success_select_num_dialog",
	};
	/// <summary>
	/// These paths are relative to the lost_menu prefab, where PartyScreen places them in state
	/// mode.
	/// </summary>
	static readonly string[] LostMenu = { "dialog_lost_a/btn_dialog_l:UIEventTrigger", "dialog_lost_b/btn_menu_00:UIEventTrigger", "dialog_lost_b/btn_menu_01:UIEventTrigger" };

	/// <summary>byState: in the town, the party screen the town's state switch makes (cityStateParty.Begin): the
	/// town_party panels as its prefabs' children, with the treatment's and the lost dialog's.</summary>
	internal static void PartyScreen(bool byState = false)
	{
		// The 2D camera object that every path below starts from.
		GameObject cam = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D);
		// By default each path is created under the camera in the running scene.
		Func<string, GameObject> put = p => DungeonSceneTests.Path(cam, p);
		if (byState)
		{
			// In state mode, town_party paths go into the prefabs the state switch loads instead.
			put = p =>
			{
				// At most three parts, so everything after the second slash stays in one piece.
				string[] s = p.Split(new[] { '/' }, 3);
				bool own = p.StartsWith("town_party/figure_");
				// Non-town_party paths stay under the camera.
				// "town_party/figure_select/btn_00:UIEventTrigger" goes into Prefab/figure_select
				// as "btn_00:UIEventTrigger", while "town_party/party_select/win01/TopLeft" goes
				// into Prefab/town_party as "party_select/win01/TopLeft".
				return s[0] != "town_party" ? DungeonSceneTests.Path(cam, p) : DungeonSceneTests.Path(Resources.Load<GameObject>("Prefab/" + (own ? s[1] : "town_party")), own ? s[2] : s[1] + "/" + s[2]);
			};
			// The treatment's and the lost dialog's objects are added only in state mode.
			foreach (string p in CurePanels) { put(p); }
			foreach (string p in LostMenu) { DungeonSceneTests.Path(Resources.Load<GameObject>("Prefab/lost_menu"), p); }
		}
		// The camera's parent gets the root components listed after the colon.
		DungeonSceneTests.Path(cam.transform.parent.gameObject, ":UIRoot,bsNGUIAdjustScreen");
		foreach (string p in PartyPanels) { put(p); }
		// a slot of the figure list and of the edit: the icon (its name, level, HP gauge and party number), the state icons
		string[] slot = { "Icon 0:UIEventTrigger", "Icon 0/Label_list_chr00:UILabel", "Icon 0/Label_lv_chr00:UILabel", "Icon 0/hp_gauge_base00:UISlider", "Icon 0/hp_frame00:UISprite",
			"pt_num chr00:UISprite", "state_ic00:UISprite", "exp_gauge_base00/exp_gauge00:UISprite", "exp_gauge_base00:UISlider",
			"status_ailment_ash", "status_ailment_dead", "status_ailment_stoned" };
		// Twelve figure list slots named figure_slot00 to figure_slot11; each also gets its own
		// party number sprite and empty marker.
		for (int i = 0; i < 12; i++)
		{
			foreach (string p in slot.Concat(new[] { "Icon 0/pt_num chr00:UISprite", "slot_empty" })) { put("town_party/figure_select/uigrid/figure_slot" + i.ToString("D2") + "/" + p); }
		}
		// Six edit slots, figure_slot_a00 to figure_slot_a05, each with a background button for an
		// empty place.
		for (int i = 0; i < 6; i++)
		{
			foreach (string p in slot) { put("town_party/figure_locate/uigrid/figure_slot_a0" + i + "/" + p); }
			put("town_party/figure_locate/slot_empty/chr0" + i + "_bg:UIEventTrigger");
		}
		DungeonSceneTests.FaceSlots(cam, "ui_cmn_base/pt_win");
		// the dialog (cmnUIUtility.SceneInitialize): the dungeon scene's dialog panels, at the town's place
		const string dun = "dungeon_menu/dun_dialog/";
		// The dungeon dialog entries are moved to the town's dialog: an entry
		// "dungeon_menu/dun_dialog/X" becomes "dialog/dialog/X".
		foreach (string p in DungeonSceneTests.Panels.Where(p => p.StartsWith(dun))) { put("dialog/dialog/" + p.Substring(dun.Length)); }
		// the screens' components, in cityMain's and cityStateParty's order (or the town's and the state switch's own)
		if (byState)
		{
			// In state mode the town's state switch creates the screen and its components, so none
			// are added by hand below.
			cityMain.GetInstance().SetState(cityMain.eSubType.PARTY);
			Boot.Frames(10);
			return;
		}
		// The components are added in this order, dialog control first and the faces last.
		foreach (string p in new[] { "dialog:cmnUIDialogCtrl", "town_party/party_select:cityUIPartySelect", "town_party/figure_locate:cityUIPartyEdit",
			"town_party/figure_select:cityUIPartyFigureSelect", Status + ":cityUIPartyStatus", "ui_cmn_base/pt_win:cmnInitFaces" })
		{
			put(p);
		}
		GameObject pt = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/ui_cmn_base/pt_win");
		// InitParty is called on the faces object once it has its component; the two frames let
		// the screen settle.
		pt.GetComponent<cmnInitFaces>().InitParty(pt, false, false);
		Boot.Frames(2);
	}

	static void Tap(string path)
	{
		// Clicks a button under the status window by its path below Status.
		GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/" + Status + path).GetComponent<UIEventTrigger>().OnClick();
	}

	// The training screen's prefabs (cityStateTraining.Begin) with the children their code finds.
	const string Figures = "town_party/figure_select/", List = "training_list/", Select = "training_list/figure_training_select/";
	/// <summary>
	/// In each array the first element is the prefab to load and the rest are the child paths added
	/// to it.
	/// </summary>
	static readonly string[][] TrainingPrefabs = {
		new[] { "Prefab/training", "bk", "training_top/btn_figure:UIEventTrigger", "training_top/btn_training_00:UIEventTrigger", "training_top/btn_training_01:UIEventTrigger",
			"training_top/btn_training_02:UIEventTrigger", List + "list_classchange/training_classchange_list_parts:BoxCollider,UIEventTrigger",
			List + "list_classchange/training_classchange_list_parts/Label_list00:UILabel", List + "list_classchange/training_classchange_list_parts/btn_confirm:UIEventTrigger",
			List + "list_classchange/list_scroll", List + "list_classchange/scrollbar:UIScrollBar", List + "list_classchange/scrollview:UIPanel,UIScrollView",
			List + "list_classchange/scrollview/uigrid:UIGrid", List + "list_partner/training_partner_list_parts", List + "list_partner/list_scroll",
			List + "btn_figure_slot/Icon 0:UIEventTrigger", List + "btn_figure_slot/pt_num chr00:UISprite", List + "cost/classchange/Label_cost:UILabel", List + "cost/powerup",
			List + "cost/rankup", List + "btn_exe:BoxCollider,UIButton,UIEventTrigger,TweenColor", Select + "pt_ic/status_ailment_ash", Select + "pt_ic/status_ailment_dead",
			Select + "pt_ic/status_ailment_stoned", Select + "hp_gauge_base00:UISlider", Select + "hp_frame00:UISprite", Select + "exp_gauge_base00:UISlider" },
		new[] { "Prefab/training_execute", "training_00", "training_00b", "training_01", "training_01b/training_text_02_c", "training_01b/training_text_02_uc",
			"training_01b/training_text_02_r", "training_01c/training_text_02_uc", "training_01c/training_text_02_r", "training_01c/training_text_02_sr", "training_02", "wh:TweenAlpha",
			"btn_00:UIEventTrigger" },
		new[] { "Prefab/ch_plt_01", "exp_gauge_base01:UISlider" },
		new[] { "Prefab/figure_status", "btn_spell_mag:UIEventTrigger", "btn_spell_pri:UIEventTrigger" },
		new[] { "Prefab/mpdx000000", "model:Animation", "feet:Animation", "locator_pos" },	// the figure's pedestal (cmnUIFigureStatus.CreateModel)
	};

	/// <summary>
	/// Looks up an object under the training screen by its path.
	/// </summary>
	static GameObject Train(string path) { return GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/training/" + path); }

	// The town (its scene data: TutorialTests.WithTown), the tutorial over; the training screen for a chara, as the party
	// status window's training button opens it (cityUIFooter.shortcutTraining).
	internal static void TrainingScreen(long id)
	{
		// Marking these two tutorials done keeps them from stepping in when the training screen
		// opens.
		bsSingleton<gdUserData>.Instance.Common.TutorialInfo.UpdateFlag(Table.eTutorialTable.QUIT, true);
		bsSingleton<gdUserData>.Instance.Common.TutorialInfo.UpdateFlag(Table.eTutorialTable.DESC_TRAINING, true);
		// Skip(1) drops each array's prefab path, which is used only to load the prefab.
		foreach (string[] p in TrainingPrefabs.Concat(DungeonSceneEndTests.ResultPrefabs)) { foreach (string c in p.Skip(1)) { DungeonSceneTests.Path(Resources.Load<GameObject>(p[0]), c); } }
		// The status window's entries, with the Status prefix removed, go into the figure_status
		// prefab.
		foreach (string p in PartyPanels.Where(p => p.StartsWith(Status))) { DungeonSceneTests.Path(Resources.Load<GameObject>("Prefab/figure_status"), p.Substring(Status.Length)); }
		foreach (string p in PartyPanels.Where(p => p.StartsWith(Figures))) { DungeonSceneTests.Path(Resources.Load<GameObject>("Prefab/figure_select"), p.Substring(Figures.Length)); }
		// Twelve figure list slots, named with two digits as in PartyScreen.
		for (int i = 0; i < 12; i++)
		{
			foreach (string p in new[] { "/Icon 0:UIEventTrigger", "/slot_empty" }) { DungeonSceneTests.Path(Resources.Load<GameObject>("Prefab/figure_select"), "uigrid/figure_slot" + i.ToString("D2") + p); }
		}
		// Seven labels named d_num_00 to d_num_06.
		for (int i = 0; i < 7; i++) { DungeonSceneTests.Path(Resources.Load<GameObject>("Prefab/training"), List + "prerequisite/d_num_0" + i + ":UILabel"); }	// the class's minimum stats
		// Set on the prefab so every row built from it gets this collider size.
		Resources.Load<GameObject>("Prefab/training").FindInChildren("training_classchange_list_parts").GetComponent<BoxCollider>().size = new Vector3(600, 100, 1);	// a row's height
		TutorialTests.WithTown();
		bsSingleton<bsSceneManager>.Instance.Request(bsSCENEID.CITY);
		Boot.Frames(30);
		// The rest of the setup needs the city scene running; this fails early if it was not
		// reached.
		Assert.Equal(bsSCENEID.CITY, bsSingleton<bsSceneManager>.Instance.Current);
		DungeonSceneTests.Path(GameObject.Find("/" + bs.gui2D), "_cam2Ddia");
		// Camera objects under the 2D camera that the training screen's figure display uses.
		foreach (string p in new[] { "cam_ui/normal/CameraChara", "cam_ui/normal/CameraParty", "cam_ui/performance", "cam_ui:cmnUICamera" }) { DungeonSceneTests.Path(GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D), p); }
		// Opens the training screen for this chara as the status window's button would; the frames
		// let it build.
		cityUIFooter.GetInstance().shortcutTraining(id);
		Boot.Frames(30);
	}

	[Fact]
	public void PartyFormedOnTheScreenEntersTheDungeon()
	{
		Login();
		var ids = Draw(2);
		PartyScreen();
		var party = bsSingleton<gdUserData>.Instance.Party.ActiveParty;
		// the figure list's pick for an empty slot opens the status window; its change button adds the chara
		cityUIPartyStatus.GetInstance().VisibleAdd(ids[1]);
		// its caption: personality, class and element, then race, sex and age, each by name
		string type = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/" + Status + "main_info/figure_type_00").GetComponent<UILabel>().text
			+ " / " + GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/" + Status + "main_info/figure_type_01").GetComponent<UILabel>().text;
		m_out.WriteLine("status window: \"" + type + "\"");
		// Both caption labels are joined with " / "; each uses full-width spaces inside.
		Assert.Equal("Good\u3000Fighter\u3000none / Human\u3000Male\u3000Age 18", type);
		// its level against the cap, its state, and the captions of kills, deaths, the spell slots and the weapon's mastery
		string shown = string.Join(" | ", new[] { "figure_lv_num", "figure_condition", "figure_status_a/figure_toubatsu", "figure_status_a/figure_dead", "figure_status_a/figure_magician",
			"figure_status_a/figure_priest", "figure_status_a/figure_equip_mastery_00" }.Select(p => GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/" + Status + p).GetComponent<UILabel>().text));
		m_out.WriteLine("status window: \"" + shown + "\"");
		// "1/10" is a new chara's level 1 against its cap of 10.
		Assert.Equal("1/10 | Status: Normal | Kills | Deaths | Mage | Priest | Mastery", shown);
		// The status window's change button puts the chara in the party and saves the formation.
		Tap("btn00/btn_00_01");
		Boot.Frames(3);
		var saved = Local.PartyMember.List.Where(m => m.party_id == party.party_id).OrderBy(m => m.member_no).Select(m => m.chara_id).ToList();
		m_out.WriteLine("formed: party " + party.party_id + " = [" + string.Join(",", party.CharaId) + "] saved members [" + string.Join(",", saved) + "]");
		// Saved member rows, ordered by member number, must match the party's CharaId array slot
		// by slot.
		Assert.Equal(party.CharaId, saved);
		// the party list's first face: its HP as the chara holds it
		gdCharacter first = bsSingleton<gdUserData>.Instance.Character.Character[party.CharaId[0]];
		string hp = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/ui_cmn_base/pt_win/pt_ic00/pt_hp_gauge00/Label_hp00").GetComponent<UILabel>().text;
		m_out.WriteLine("party list hp: \"" + hp + "\"");
		// The label starts with the NGUI colour tag for white, then hp/hp_max as the gdCharacter
		// holds them.
		Assert.Equal("[FFFFFF]" + first.potential.hp + "/" + first.potential.hp_max, hp);

		// Enters a dungeon with the active party; the dungeon's chara rows must list only the
		// chara added on the screen.
		DungeonInsertResultProtocol ins = DungeonCombatTests.Enter(party.party_id);
		var run = Local.DungeonChara.GetDungeonCharaTableArrayByDungeonId(ins.body.dungeon_id).Select(c => c.chara_id).ToList();
		m_out.WriteLine("dungeon entered: result=" + ins.header.result + " dungeon " + ins.body.dungeon_id + " members [" + string.Join(",", run) + "]");
		Assert.Equal(new[] { ids[1] }, run);
	}

	[Fact]
	public void PartyScreenSellsACharaWithExperience()
	{
		Login();
		var ids = Draw(3);
		// experience from training (ids[2] the material)
		var req = new bsNetReqStrengthenPromotion.RequestData { is_promotion = false, base_chara_id = ids[0], material_chara_id_array = new System.Collections.Generic.List<long> { ids[2] },
			gold_total = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().STRENGTHEN_COST_BASE };
		// Level 1 with one material costs exactly the strengthen base, matching the cost formula
		// in TrainingStrengthensWithAMaterialChara.
		Assert.Equal(Table.eResponseCodeTable.Success, Run<Message.StrengthenPromotionResultProtocol>(cb => new cmnNetStrengthenPromotion(r => cb(r), req)));
		PartyScreen();
		// The price the sale should pay, read after training so it includes the gained experience.
		int gold = Local.UserParam.Data.gold_wallet, price = CharaUtil.CalcSellPrice(Local.Chara.GetById(ids[0]));
		m_out.WriteLine("before: " + Jewels() + " " + Chara(Local.Chara.GetById(ids[0])) + ", the request's price " + price);
		// Opens the status window for an owned chara, with the sell button among its buttons.
		cityUIPartyStatus.GetInstance().VisibleView(ids[0]);
		// its equipment rows: the figure's weapon and armour (FigureTable m_armor 1)
		var equip = Enumerable.Range(0, 3).Select(i => GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/" + Status + "figure_equip_name_0" + i).GetComponent<UILabel>()).Where(l => l.enabled).Select(l => l.text).ToList();
		m_out.WriteLine("status window equipment: " + string.Join(", ", equip));
		Assert.Equal("Leather Armor", equip.Last());
		// The sell button opens a confirmation dialog; pressing its right button confirms the
		// sale.
		Tap("btn04/btn_04_03");
		Boot.Frames(60);
		DungeonSceneTests.Press("btn_dialog_r", "dialog/dialog");
		Boot.Frames(60);
		string label = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/ui_cmn_base/header/Label_g_num").GetComponent<UILabel>().text;
		m_out.WriteLine("after the screen's sale: " + Jewels() + " (header " + label + ") charas=" + Local.Chara.List.Count);
		Assert.Null(Local.Chara.GetById(ids[0]));
		// The wallet rises by exactly the price computed before, so the screen's sale used the
		// same price.
		Assert.Equal(gold + price, Local.UserParam.Data.gold_wallet);
	}
}
