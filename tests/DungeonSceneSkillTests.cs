using System;
using System.Collections.Generic;
using UnityEngine;
using Table;
using Xunit;
using Xunit.Abstractions;

/// <summary>
/// Skills and turn-end effects through the running DUNGEON scene: a member's own skill fired at its trigger
/// (dunOpePartyMember → dunOpeParty.ApplySkill → dunCalcSkill → ExecuteCommand), and a lasting status counted down
/// at each turn's end (dunTurnUpdater.TurnEndOrder → CallbackTurnEnd → dunOpePartyApplyContext.UpdateTurnEnd).
/// </summary>
[Collection("engine")]
public class DungeonSceneSkillTests
{
	readonly ITestOutputHelper _out;
	public DungeonSceneSkillTests(ITestOutputHelper output) { _out = output; }

	static dunManager Dun { get { return DungeonSceneTests.Dun; } }
	static dunOpePartyPlayer Player { get { return DungeonSceneTests.Player; } }

	// Skill 1 (SkillTable): timing DAMAGE, sequence 6 (HP_RESTORE of 5 on the member itself), success 100.
	const int HealOnDamage = 1;

	// The characters carry the given skill (their potential's skill, which the party's members are built with),
	// and a DUNGEON scene gets the log panels.
	static Action SceneData(int skill)
	{
		return () =>
		{
			foreach (gdCharacter ch in bsSingleton<gdUserData>.Instance.Character.CharacterList) { ch.potential.skill = skill; }
			Action<string> inner = PlayerLoop.SceneBuilder;
			PlayerLoop.SceneBuilder = level =>
			{
				if (level == bsSCENEID.DUNGEON.ToLabel())
				{
					GameObject cam = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D);
				}
				inner(level);
			};
		};
	}

	static string Hp(dunOpeParty party)
	{
		var s = new List<string>();
		foreach (dunOpePartyMember m in party.Members) { s.Add(m.NowHP + "/" + m.MaxHP); }
		return string.Join(" ", s.ToArray());
	}

	static string Log()
	{
		return GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/dungeon/log_win/log/Label_log").GetComponent<UILabel>().text.Replace("\n", " | ");
	}

	// A square next to the party's start that is not a wall.
	static bsPoint NextTo(bsPoint home)
	{
		foreach (bsPoint d in new[] { new bsPoint(0, -1), new bsPoint(1, 0), new bsPoint(0, 1), new bsPoint(-1, 0) })
		{
			bsPoint n = new bsPoint(home.X + d.X, home.Y + d.Y);
			if (DungeonSceneTests.TypeAt(n) != GRID_TYPE.WALL) { return n; }
		}
		return home;
	}

	static dunOpePartyMonster Nearest(out int dist)
	{
		dunOpePartyMonster best = null;
		dist = int.MaxValue;
		foreach (dunOpeParty p in Dun.Holder.m_party)
		{
			dunOpePartyMonster m = p as dunOpePartyMonster;
			if (m == null || m.Members.Count == 0) { continue; }
			int d = Math.Max(Math.Abs(m.Point.X - Player.Point.X), Math.Abs(m.Point.Y - Player.Point.Y));
			if (d < dist) { dist = d; best = m; }
		}
		return best;
	}

	// The party steps back and forth until a monster party stands next to it (as DungeonSceneFightTests does).
	dunOpePartyMonster MonsterAdjacent()
	{
		bsPoint home = Player.Point, next = NextTo(home);
		int dist;
		dunOpePartyMonster m = Nearest(out dist);
		for (int i = 0; i < 30 && !(m != null && dist == 1 && Dun.MapManager.Simulator.IsPhysicAttack(Player, m)); i++)
		{
			DungeonSceneTests.Move(i % 2 == 0 ? next : home);
			m = Nearest(out dist);
		}
		Assert.True(m != null && dist == 1, "no monster came next to the party");
		return m;
	}

	// The party, its members carrying the given skill, strikes a monster party next to it round after round
	// (dunInputAdapter.PhysicParty, as a tap on the monsters) until done(hits, heals) holds; every HP change of the
	// party is printed as the scene reports it (dunOpeParty.EventOnHPChange, which dunUIHPParty listens to).
	void FightUntil(int skill, Func<int, int, bool> done, out int hits, out int heals)
	{
		DungeonSceneTests.EnterDungeonScene(SceneData(skill));
		DungeonSceneTests.WaitFloor();
		_out.WriteLine("members' skills: " + string.Join(" ", Player.Members.ConvertAll(m => m.SkillIds[0].ToString()).ToArray()));
		dunOpePartyMonster mon = MonsterAdjacent();
		var changes = new List<string>();
		int hit = 0, healed = 0;
		Player.EventOnHPChange += (index, amount, disp, attr, crit) =>
		{
			dunOpePartyMember m = Player.GetZoneMemberFromIndex(index);
			changes.Add("member " + index + (amount > 0 ? " hit -" + amount : " healed +" + (-amount)) + " = " + m.NowHP + "/" + m.MaxHP);
			if (amount > 0) { hit++; } else { healed++; }
		};
		for (int round = 1; round <= 12 && !done(hit, healed); round++)
		{
			if (mon == null || mon.Members.Count == 0) { mon = MonsterAdjacent(); }
			string before = Hp(Player);
			changes.Clear();
			Dun.InputAdapter.PhysicParty(mon.gameObject);
			DungeonSceneTests.Settle();
			_out.WriteLine("round " + round + ": party hp " + before + " -> " + Hp(Player) + ", changes [" + string.Join(", ", changes.ToArray()) + "]");
		}
		_out.WriteLine("  log: " + Log());
		hits = hit;
		heals = healed;
	}

	[Fact]
	public void SkillHealsTheMemberHitAtTurnEnd()
	{
		int hits, heals;
		FightUntil(HealOnDamage, (h, r) => r > 0, out hits, out heals);
		Assert.True(hits > 0, "no member was hit");
		Assert.True(heals > 0, "the skill did not heal the member hit");
	}

	[Fact]
	public void SkillMarkedInvalidDoesNotFire()
	{
		// skill 2: skill 1's row marked invalid (m_invalid): a member hit keeps its wound at turn end
		int hits, heals;
		FightUntil(2, (h, r) => h > 0, out hits, out heals);
		Assert.True(hits > 0, "no member was hit");
		Assert.Equal(0, heals);
		Assert.True(Player.Members.Exists(m => m.NowHP < m.MaxHP));
	}

	static dunOpePartyApplySts Poison(dunOpePartyMember m) { return m.Apply.Sts.Find(s => s.Type == eStatusTable.POISON); }

	// The calculators' apply (ExecuteCommand's STATUS command: dunOpePartyApplyContext.Append) of a status
	// lasting 3 turns on the front member.
	static void Apply(dunOpePartyMember m, int status)
	{
		m.Apply.Append(false, new dunOpePartyApplySts(dunOpePartyApplyContext.APPLY_APPEND_DEFAULT_KEY, status, 3, 0, 0));
	}

	[Fact]
	public void PoisonWearsOffAsThePartyWalks()
	{
		DungeonSceneTests.EnterDungeonScene(SceneData(0));
		DungeonSceneTests.WaitFloor();
		dunOpePartyMember m = Player.GetZoneMember(0);
		m.NowHP = m.MaxHP / 2;
		Apply(m, eStatusTable.POISON);
		Boot.Frames(1);
		_out.WriteLine("poisoned: member hp " + m.NowHP + "/" + m.MaxHP + ", rest turns " + Poison(m).RestTurn + ", log: " + Log());
		Assert.Contains("Poison", Log());
		Assert.Equal("Poison ", cmnUIString.GetStringState(m.Apply, " "));
		bsPoint home = Player.Point, next = NextTo(home);
		int turns = 0;
		for (int step = 1; step <= 6 && Poison(m) != null; step++)
		{
			DungeonSceneTests.Move(step % 2 == 1 ? next : home);
			turns = step;
			_out.WriteLine("step " + step + " to (" + Player.Point.X + "," + Player.Point.Y + "): hp " + m.NowHP + "/" + m.MaxHP + ", poison " + (Poison(m) == null ? "worn off" : "rest turns " + Poison(m).RestTurn));
		}
		Assert.Null(Poison(m));
		Assert.False(m.Apply.IsSts(eStatusTable.POISON));
		// applied between turns, the 3 turns count from the next turn end: the extra turn the apply adds (for the
		// turn it is applied in) is spent on the first step
		Assert.Equal(4, turns);
	}

	[Fact]
	public void AntidoteCuresAPoisonedMember()
	{
		DungeonSceneTests.EnterDungeonScene(SceneData(0));
		DungeonSceneTests.WaitFloor();
		// item 2, the Antidote the shop sells, carried and used on the poisoned member from the item list (dunUIListItem → dunInputAdapter.SetItemUse)
		bsSingleton<gdUserData>.Instance.Common.ItemInfo.m_carry.Insert(0, new gdUserDataCommon.Item.Element { m_itemId = 2, m_num = 1, m_type = gdUserDataCommon.Item.TYPE.ITEM });
		dunOpePartyMember m = Player.GetZoneMember(0);
		Apply(m, eStatusTable.POISON);
		Assert.True(Dun.InputAdapter.SetItemUse(2, 0, m.NowPos, 0));
		DungeonSceneTests.Settle();
		_out.WriteLine("antidote: poison " + m.Apply.IsSts(eStatusTable.POISON) + ", log: " + Log());
		Assert.False(m.Apply.IsSts(eStatusTable.POISON));
	}

	[Fact]
	public void PoisonDoesNotTakeOnAStonedMember()
	{
		DungeonSceneTests.EnterDungeonScene(SceneData(0));
		DungeonSceneTests.WaitFloor();
		dunOpePartyMember m = Player.GetZoneMember(0);
		Apply(m, eStatusTable.STONE);
		Apply(m, eStatusTable.POISON);
		_out.WriteLine("stoned, then poisoned: stone " + m.Apply.IsSts(eStatusTable.STONE) + ", poison " + m.Apply.IsSts(eStatusTable.POISON) + ", statuses " + m.Apply.Sts.Count);
		Assert.True(m.Apply.IsSts(eStatusTable.STONE));
		Assert.False(m.Apply.IsSts(eStatusTable.POISON));
	}
}
