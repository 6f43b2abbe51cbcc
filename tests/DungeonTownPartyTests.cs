using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;
using Xunit.Abstractions;

/// <summary>
/// A party made in the town as a new user makes it (drawn at the scout, class-changed and trained, formed), then the
/// second beginner dungeon on floors its own rows built: the spells of a magician and a priest, nothing given by the test.
/// </summary>
[Collection("engine")]
public class DungeonTownPartyTests
{
	readonly ITestOutputHelper _out;
	public DungeonTownPartyTests(ITestOutputHelper output) { _out = output; }

	const int Dungeon = 3;	// DungeonTable R00_DUNGEON_2
	const int Seed = 10;

	static LocalUserData Local { get { return bsSingleton<LocalUserData>.Instance; } }
	static gdUserData User { get { return bsSingleton<gdUserData>.Instance; } }
	static dunManager Dun { get { return DungeonSceneTests.Dun; } }
	static dunOpePartyPlayer Player { get { return DungeonSceneTests.Player; } }

	void Say(string s) { _out.WriteLine(s); Console.WriteLine(s); }

	static int Send<T>(Func<Func<T, bool>, object> send) where T : BaseResultProtocol
	{
		int code = -1;
		send(r => { code = r.header.result; return true; });
		Boot.Frames(3);
		return code;
	}

	static string Spells(long id)
	{
		gdCharacter c = User.Character.Character[id];
		var sb = new List<string>();
		foreach (int s in Enumerable.Range(1, bsSingleton<gdTableHolder>.Instance.Spell.Count() - 1).Where(s => cmnUIUtility.IsSpellExist(c, s)))
		{
			sb.Add(s.ToString());
		}
		return "job " + c.figure.job + " lv " + c.potential.level + " mage " + c.spell.mage[1] + "/" + c.spell.mage_max[1] + " priest " + c.spell.pri[1] + "/" + c.spell.pri_max[1]
			+ " knows spells [" + string.Join(",", sb) + "]";
	}

	// The training's class change (cityUITrainingClassChange's request at the screen's price).
	int ClassChange(long id, int job)
	{
		var c = Local.Chara.GetById(id);
		var cst = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable();
		int price = (int)(cst.CLASS_CHANGE_COST_BASE * bsSingleton<gdTableHolder>.Instance.Rarity.Item(c.rarity).m_classCngCostRate * bsSingleton<gdTableHolder>.Instance.Job.Item(job).m_classCngCostRate);
		Local.UserParam.AddGold(price);
		return Send<BaseResultProtocol>(cb => new cmnNetClassChange(r => cb(r), new bsNetReqClassChange.RequestData { chara_id = id, job_id = job, gold = price }));
	}

	// The training's strengthen with one material chara (drawn for it).
	int Train(long id)
	{
		long material = TownPartyTests.Draw(1)[0];
		int cost = Local.Chara.GetById(id).level * bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().STRENGTHEN_COST_BASE;
		Local.UserParam.AddGold(cost);
		var req = new bsNetReqStrengthenPromotion.RequestData { is_promotion = false, base_chara_id = id, material_chara_id_array = new List<long> { material }, gold_total = cost };
		return Send<Message.StrengthenPromotionResultProtocol>(cb => new cmnNetStrengthenPromotion(r => cb(r), req));
	}

	// The town: draws until two priests and two fighters stand, one priest changed to magician and trained until it
	// knows a level-1 mage spell; the party formed (fighter, priest, magician).
	long[] TownParty()
	{
		TownPartyTests.Login();
		UnityEngine.Random.seed = Seed;
		var drawn = new List<long>();
		Func<int, List<long>> of = job => drawn.Where(id => Local.Chara.GetById(id).job == job).ToList();
		for (int i = 0; i < 20 && (of(Table.eJobTable.PRIEST).Count < 2 || of(Table.eJobTable.FIGHTER).Count < 1); i++) { drawn.AddRange(TownPartyTests.Draw(1)); }
		long fighter = of(Table.eJobTable.FIGHTER)[0], priest = of(Table.eJobTable.PRIEST)[0], mage = of(Table.eJobTable.PRIEST)[1];
		Say("drawn: fighter " + fighter + ", priest " + priest + " (" + Spells(priest) + "), priest " + mage + " (iq " + Local.Chara.GetById(mage).iq + ")");
		int code = ClassChange(mage, Table.eJobTable.MAGICIAN);
		Say("class change of " + mage + " to magician: result " + code + ", " + Spells(mage));
		Assert.Equal(1, code);
		for (int i = 0; i < 10 && !cmnUIUtility.IsSpellExist(User.Character.Character[mage], Table.eSpellTable.MAGE_000); i++)
		{
			code = Train(mage);
			Say("trained " + mage + ": result " + code + ", " + Spells(mage));
		}
		gdUserDataParty.PartyInfo party = User.Party.Info[0];
		// the fighter in front, the casters in the back row (slots 3 to 5)
		long[] ids = { fighter, -1, -1, priest, mage, -1 };
		for (int i = 0; i < party.CharaId.Count; i++) { party.CharaId[i] = ids[i]; }
		Assert.Equal(1, Send<PartyFormationResultProtocol>(cb => new cmnNetPartyFormation((r, n) => cb(r))));
		return ids;
	}

	// The spell list's first row of the member's genre (the member menu's spell button: dunUIListMage.Open), tapped, then
	// the tap on the monster party (dunInputRange → InputAdapter.SelectPoint).
	string Cast(cmnUIListMage.eType type, long chara, dunOpePartyMonster mon)
	{
		DungeonSceneObjectTests.Idle(() => true);
		dunUIListMage.GetInstance().Open(type, chara);
		Boot.Frames(2);
		cmnUIListMage.GetInstance().GetButton().GetComponent<UIEventTrigger>().OnClick();
		Boot.Frames(5);
		Dun.InputAdapter.SelectPoint(mon.Point);
		var inp = Player.InputEvent as dunEventInpSpell;
		Assert.True(inp != null, "no spell input");
		string hp = DungeonRunTests.Hp(mon);
		DungeonSceneTests.Settle();
		string log = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/dungeon/log_win/log/Label_log").GetComponent<UILabel>().text.Replace("\n", " | ");
		return "spell " + inp.SpellId + " by " + chara + " (member " + inp.OperatorIndex + ", target " + inp.TargetIndex + ") log: " + log + ";" + ": monster hp " + hp + " -> " + DungeonRunTests.Hp(mon) + ", " + Spells(chara);
	}

	[Fact]
	public void TownPartyCastsInTheTownAndInAFight()
	{
		long[] ids = TownParty();
		long priest = ids[3], mage = ids[4];

		// the town: the party screen's status window of the priest, its priest-spell button (cityUIPartyStatus → cityUIPartyMagic)
		TownPartyTests.PartyScreen();
		GameObject cam = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D);
		DungeonSceneTests.Path(cam, TownPartyTests.Status + "btn_spell_pri:UIEventTrigger");
		DungeonSceneTests.Path(cam, TownPartyTests.Status + "btn_spell_mag:UIEventTrigger");
		// the spell list (cityStateParty's item_magic_list with the list parts cmnInitFaces adds in the town)
		foreach (string[] p in DungeonSceneFightTests.ListPrefabs) { foreach (string c in p.Skip(1)) { DungeonSceneTests.Path(Resources.Load<GameObject>(p[0]), c); } }
		GameObject list = (GameObject)UnityEngine.Object.Instantiate(Resources.Load<GameObject>("Prefab/item_magic_list"));
		list.transform.parent = cam.transform;
		for (int i = 0; i < 7; i++) { DungeonSceneTests.Path(list, "tab_list_01/Toggle_0" + i + "/Label_toggle_00_num:UILabel"); }
		list.AddComponent<cmnUIListBaseMagicAndItem>();
		list.AddComponent<cmnUIListMage>();
		list.AddComponent<cityUIPartyMagic>();
		Boot.Frames(2);
		cityUIPartyStatus.GetInstance().VisibleView(priest);
		Boot.Frames(2);
		GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/" + TownPartyTests.Status + "btn_spell_pri").GetComponent<UIEventTrigger>().OnClick();
		Boot.Frames(5);
		GameObject row = cmnUIListMage.GetInstance().GetButton();
		Say("town: priest " + priest + "'s spell list: " + row.transform.parent.childCount + " row(s), level 1 slots "
			+ list.transform.Find("tab_list_01/Toggle_00/Label_toggle_00_num").GetComponent<UILabel>().text);
		Assert.True(row.transform.parent.childCount > 0);

		// the dungeon: the town's entry (cityUiDungeonConfirmDialog.RoutineEnter) of the formed party
		UnityEngine.Object.Destroy(list);
		var flags = new DungeonFlagManagerUtil();
		flags.Create(Local.DungeonFlag);
		flags.SetFlag(2, bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().DUNGEON_FLAG_TYPE_CLEAR1);
		flags.InsertUpdateDB();
		UnityEngine.Random.seed = Seed;
		long party = User.Party.Info[0].party_id;
		DungeonInsertResultProtocol ins = DungeonCombatTests.Run<DungeonInsertResultProtocol>(cb => new cmnNetDungeon(r => { cb(r); return true; },
			bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstDungeonCategoryTable_Type().STANDARD, Dungeon, party));
		Assert.Equal(1, ins.header.result);
		User.Dungeon.StartSetting(Dungeon);
		DungeonSceneTests.OpenDungeonScene(() => { DungeonRunTests.WithRunData(); DungeonSceneFightTests.WithFightData(); });
		DungeonSceneTests.WaitFloor();

		// the nearest monster party: the party goes next to it; the magician and the priest cast at it
		dunOpePartyMonster mon = Dun.Holder.m_party.OfType<dunOpePartyMonster>().OrderBy(m => DungeonRunTests.Steps(m.Point, Player.Point)).First();
		DungeonRunTests.GoTo(p => DungeonRunTests.Free(p) && DungeonRunTests.Steps(p, mon.Point) == 1);
		int mageSlots = User.Character.Character[mage].spell.mage[1], priestSlots = User.Character.Character[priest].spell.pri[1];
		string cast = Cast(cmnUIListMage.eType.MAGE, mage, mon);
		Say("fight: " + cast);
		Assert.Equal(mageSlots - 1, User.Character.Character[mage].spell.mage[1]);
		cast = Cast(cmnUIListMage.eType.PRI, priest, mon);
		Say("fight: " + cast);
		Assert.Equal(priestSlots - 1, User.Character.Character[priest].spell.pri[1]);
	}
}
