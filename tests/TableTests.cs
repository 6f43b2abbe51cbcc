using System;
using System.IO;
using UnityEngine;
using Xunit;

/// <summary>Master data: the row tables load at boot from src/Resources and answer look-ups.</summary>
[Collection("engine")]
public class TableTests
{
	/// <summary>
	/// The singleton is read on every access and not kept in a field, so each test sees the holder
	/// its own boot set up.
	/// </summary>
	static gdTableHolder Tables { get { return bsSingleton<gdTableHolder>.Instance; } }

	[Fact]
	public void BootLoadsRowTablesFromResources()
	{
		Boot.Start(bsSCENEID.COPYRIGHT, 10);

		// Prints the sizes next to the enum MAX so a wrong count can be compared with the table's
		// declared bound.
		Console.WriteLine("Item.Count()=" + Tables.Item.Count() + " StringDl.Count()=" + Tables.StringDl.Count()
			+ " UserLevelUp.list.Count=" + Tables.UserLevelUp.list.Count + " eItemTable.MAX=" + Table.eItemTable.MAX);
		Assert.Equal(104, Tables.Item.Count());
		Assert.Equal("ITEMTABLE_000", Tables.Item.Item(1).m_KeyReference);
		Assert.Equal("Healing Potion", Tables.StringDl.Item(6591).m_strA0);
		Assert.Equal(14, Tables.UserLevelUp.list[3].m_charaLevelCap);
	}

	[Fact]
	public void ItemNameResolvesThroughStringTable()
	{
		Boot.Start(bsSCENEID.COPYRIGHT, 10);

		// The same item with the last flag false and then true gives two different name ids; with
		// true the expected name is the other string.
		int known = cmnUIUtility.GetItemNameId(1, gdUserDataCommon.Item.TYPE.ITEM, false);
		int unknown = cmnUIUtility.GetItemNameId(1, gdUserDataCommon.Item.TYPE.ITEM, true);
		string knownName = cmnUIString.GetStringDL(known);
		string unknownName = cmnUIString.GetStringDL(unknown);
		Console.WriteLine("item 1: nameId=" + known + " -> \"" + knownName + "\", unknownnameId=" + unknown + " -> \"" + unknownName + "\"");
		Assert.Equal("Healing Potion", knownName);
		Assert.Equal("Murky Flask", unknownName);
		// GetItemName must agree with the two-step id-then-string look-up for the same arguments.
		Assert.Equal(knownName, cmnUIUtility.GetItemName(1, gdUserDataCommon.Item.TYPE.ITEM, false));
	}

	[Fact]
	public void StringLookupOutsideBoundsGivesEmpty()
	{
		Boot.Start(bsSCENEID.COPYRIGHT, 10);

		// A type with no case gives id 0 (NULL); NULL and MAX and past are empty, not a throw.
		int none = cmnUIUtility.GetItemNameId(1, (gdUserDataCommon.Item.TYPE)99, false);
		Console.WriteLine("no-case type: id=" + none + " eStringDownloadTable.MAX=" + Table.eStringDownloadTable.MAX);
		Assert.Equal(0, none);
		// Id 0, a negative id and the MAX bound all give the empty string rather than an
		// exception.
		Assert.Equal(string.Empty, cmnUIString.GetStringDL(none));
		Assert.Equal(string.Empty, cmnUIString.GetStringDL(-1));
		Assert.Equal(string.Empty, cmnUIString.GetStringDL(Table.eStringDownloadTable.MAX));
	}

	[Fact]
	public void LevelCapComesFromUserLevelTable()
	{
		Boot.Start(bsSCENEID.COPYRIGHT, 10);

		int lv3, lv5;
		CharaUtil.GetLevelCapByUserLevel(3, out lv3);
		CharaUtil.GetLevelCapByUserLevel(5, out lv5);
		Console.WriteLine("GetLevelCapByUserLevel: user 3 -> " + lv3 + ", user 5 -> " + lv5);
		Assert.Equal(14, lv3);
		Assert.Equal(18, lv5);
	}

	[Fact]
	public void LevelCapPastTableFallsBackToLevelMaxMinusOne()
	{
		Boot.Start(bsSCENEID.COPYRIGHT, 10);

		int lv;
		CharaUtil.GetLevelCapByUserLevel(99, out lv);
		Console.WriteLine("GetLevelCapByUserLevel: user 99 (past the list) -> " + lv + " (LevelUpExp MAX=" + Table.eLevelUpExpTable.MAX + ")");
		// The expected 100 is what the fallback gives for the shipped level table; the log prints
		// that table's MAX beside it.
		Assert.Equal(100, lv);
	}

	[Fact]
	public void ItemPastMaxLogsThenThrows()
	{
		Boot.Start(bsSCENEID.COPYRIGHT, 10);

		// Console output is redirected so the table's own log line for a bad index can be checked;
		// the finally block restores the writer even if the call escapes.
		TextWriter old = Console.Out;
		StringWriter log = new StringWriter();
		Console.SetOut(log);
		Exception ex;
		try
		{
			// Record.Exception catches the throw so the captured log can be checked as well as the
			// exception type.
			ex = Record.Exception(() => Tables.Item.Item(Table.eItemTable.MAX));
		}
		finally
		{
			Console.SetOut(old);
		}
		// Replays the captured text to the real console so it still shows in the test output.
		Console.Write(log.ToString());
		Console.WriteLine("Item(" + Table.eItemTable.MAX + ") -> " + (ex == null ? "no exception" : ex.GetType().Name));
		// The log line must end with the bad index itself, here MAX.
		Assert.Contains("インデックスが範囲外:" + Table.eItemTable.MAX, log.ToString());
		Assert.IsType<ArgumentOutOfRangeException>(ex);
	}
}
