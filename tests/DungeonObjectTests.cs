using System;
using System.Collections.Generic;
using System.Reflection;
using Table;
using UnityEngine;
using Xunit;
using Xunit.Abstractions;

/// <summary>
/// The dungeon's objects and escapes: a trap sprung on the party (dunCalcGimmick) and the return
/// spell's escape (dunCalcCommand_RETURN), on the entered run's floor.
/// </summary>
[Collection("engine")]
public class DungeonObjectTests
{
	readonly ITestOutputHelper _out;
	public DungeonObjectTests(ITestOutputHelper output) { _out = output; }

	static dunOpePartyPlayer Player()
	{
		DungeonSceneTests.EnterDungeonScene();
		dunOpePartyPlayer pl = bsSingleton<dunManager>.Instance.Holder.m_player;
		Assert.True(pl != null);
		return pl;
	}

	static void Execute(dunOpeParty party, List<dunCalcCommand> commands)
	{
		var recvs = new List<KeyValuePair<int, KeyValuePair<int, bool>>>();
		typeof(dunOpeParty).GetMethod("ExecuteCommand", BindingFlags.Instance | BindingFlags.NonPublic, null,
			new[] { typeof(List<dunCalcCommand>), typeof(List<KeyValuePair<int, KeyValuePair<int, bool>>>) }, null).Invoke(party, new object[] { commands, recvs });
	}

	static string Hp(dunOpeParty party)
	{
		var s = new List<string>();
		foreach (dunOpePartyMember m in party.Members) s.Add(m.NowHP + "/" + m.MaxHP);
		return string.Join(" ", s.ToArray());
	}

	[Fact]
	public void TrapSequenceHurtsThePartyAndNoTrapDoesNothing()
	{
		dunOpePartyPlayer pl = Player();
		// No trap reaction received: the gimmick calculator adds nothing.
		var none = new List<dunCalcCommand>();
		dunCalcGimmick.Calc(ref none, pl);
		_out.WriteLine("no trap event: commands " + none.Count);
		Assert.Empty(none);

		string before = Hp(pl);
		pl.RecvEvent = new dunEventReacTrap { EventId = EventId.REAC_GIMMICK, SequenceId = 1 };
		var commands = new List<dunCalcCommand>();
		dunCalcGimmick.Calc(ref commands, pl);
		foreach (dunCalcCommand c in commands) _out.WriteLine("command: " + c.Category);
		Execute(pl, commands);
		_out.WriteLine("trap (sequence 1): party hp " + before + " -> " + Hp(pl));
		Assert.NotEqual(before, Hp(pl));
	}

	[Fact]
	public void ReturnSpellSetsTheEscapeFlag()
	{
		dunOpePartyPlayer pl = Player();
		MvTable_SequenceTable.Param seq = bsSingleton<gdTableHolder>.Instance.Sequence.Item(3);
		var commands = new List<dunCalcCommand>();
		dunCalcSequence.Calc(ref commands, null, pl, -1, seq, 100, null);
		foreach (dunCalcCommand c in commands) _out.WriteLine("command: " + c.Category + (c is dunCalcCommand_RETURN ? " " + ((dunCalcCommand_RETURN)c).Type : ""));
		dunOpeParty.STATUS_FLAG before = pl.StatusFlag;
		Execute(pl, commands);
		_out.WriteLine("return spell (sequence 3): status " + before + " -> " + pl.StatusFlag);
		Assert.Equal(dunOpeParty.STATUS_FLAG.RETURN_L, pl.StatusFlag);
	}
}
