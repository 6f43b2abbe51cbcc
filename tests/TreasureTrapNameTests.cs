using System;
using System.Collections.Generic;
using System.Linq;
using Table;
using UnityEngine;
using Xunit;
using Xunit.Abstractions;

/// <summary>
/// A chest's trap identified by the trap spell from the chest menu: the message names the trap.
/// </summary>
[Collection("engine")]
public class TreasureTrapNameTests
{
	readonly ITestOutputHelper _out;
	public TreasureTrapNameTests(ITestOutputHelper output) { _out = output; }

	static dunManager Dun { get { return DungeonSceneTests.Dun; } }

	// The member pick under the dungeon's dialog panel (cmnUIDialog's dialog_chr_select): the chest menu's face
	// slot's children for each of the six slots, each a panel with a face to tap.
	static void WithChrSelect()
	{
		Action<string> inner = PlayerLoop.SceneBuilder;
		PlayerLoop.SceneBuilder = level =>
		{
			if (level == bsSCENEID.DUNGEON.ToLabel())
			{
				GameObject dlg = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/dungeon_menu/dun_dialog");
				foreach (string p in new[] { ":TweenScale", "menu_win00:UISprite", "cap_header/Label:UILabel", "btn_close:UIEventTrigger,UIButton",
					"btn_dialog_c:UIEventTrigger,UIButton,TweenColor", "btn_dialog_c/Label:UILabel" }) { DungeonSceneTests.Path(dlg, "dialog_chr_select/" + p); }
				const string slot = "dialog_chest_menu/pt_ic00/";
				for (int i = 0; i < 6; i++)
				{
					DungeonSceneTests.Path(dlg, "dialog_chr_select/pt_ic0" + i + ":UIPanel");
					DungeonSceneTests.Path(dlg, "dialog_chr_select/pt_ic0" + i + "/face_ic0" + i + ":UIEventTrigger");
					foreach (string p in DungeonSceneObjectTests.Dialogs.Where(d => d.StartsWith(slot)))
					{
						DungeonSceneTests.Path(dlg, "dialog_chr_select/pt_ic0" + i + "/" + p.Substring(slot.Length).Replace("00", "0" + i));
					}
				}
			}
			inner(level);
		};
	}

	// Frames until the object under the dungeon's dialog panel shows.
	static GameObject Shown(string path)
	{
		GameObject go = null;
		for (int i = 0; i < 300 && (go == null || !go.activeInHierarchy); i++) { Boot.Frames(1); go = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/dungeon_menu/dun_dialog/" + path); }
		Assert.True(go != null && go.activeInHierarchy, path + " not shown");
		return go;
	}

	[Fact]
	public void TrapSpellNamesTheChestsTrap()
	{
		DungeonSceneTests.EnterDungeonScene(() => { DungeonSceneObjectTests.WithObjectData(); WithChrSelect(); });
		DungeonSceneTests.WaitFloor();
		// member 0 knows the trap spell (PRIEST_005) with two uses left at its level, as a priest drawn in the town does
		gdCharacter ch = bsSingleton<gdUserData>.Instance.Character.Character[bsSingleton<gdUserData>.Instance.Party.ActiveParty.CharaId[0]];
		ch.spell.pri_fa = new List<ulong> { 1UL << (eSpellTable.PRIEST_005 - bsSingleton<gdTableHolder>.Instance.SpellGenre.Item(eSpellGenreTable.Priest).m_spellStart) };
		ch.spell.pri[1] = 2;
		// an arrow-trapped chest next to the party; the player taps it, then the menu's spell button, then member 0's face
		bsPoint at = DungeonSceneObjectTests.FreeNeighbour();
		var box = Dun.Spawn.CreateGimmick(eGimmickTable.tb_trap_arrow, 2, 0, -1, at).GetComponent<dunOpeObjectTbox>();
		Boot.Frames(5);
		UnityEngine.Random.seed = 3;
		Dun.InputAdapter.SelectObject(box.gameObject);
		Boot.Frames(5);
		DungeonSceneObjectTests.Press("dialog_chest_menu", "btn_dialog_c");
		UIEventTrigger face = Shown("dialog_chr_select/pt_ic00/face_ic00").GetComponent<UIEventTrigger>();
		face.OnClick();
		// a second tap while the pick closes casts nothing more
		face.OnClick();
		// the result comes in the OK message (cmnUIDialog's dialog_b) once the member pick has closed
		string msg = Shown("dialog_b/Label_dialog").GetComponent<UILabel>().text;
		// the name the code formats into DUNDialog_TreasureTrap (cmnUIDialog.CallbackChrSelect: the perceived trap's m_name, lower-cased)
		int trap = dunUIDialogTrap.GetInstance().TrapIdPerception;
		string name = cmnUIString.GetStringDL(bsSingleton<gdTableHolder>.Instance.TresureBoxTrap.Item(trap).m_name).ToLower();
		string row = cmnUIString.GetStringDL(eStringDownloadTable.DUNDialog_TreasureTrap);
		_out.WriteLine("trap spell on the chest at (" + at.X + "," + at.Y + "): perceived trap " + trap + " (real " + box.GetGimmickParam().m_trapId + "), its name \"" + name
			+ "\"; message \"" + msg + "\" (row \"" + row + "\")");
		Assert.Equal(box.GetGimmickParam().m_trapId, trap);
		Assert.Equal("arrow", name);
		Assert.Contains(name, msg);
		Assert.Equal(1, ch.spell.pri[1]);
	}
}
