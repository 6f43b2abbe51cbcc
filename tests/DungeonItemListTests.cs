using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;
using Xunit.Abstractions;

/// <summary>
/// The dungeon's item list (the face menu's item button: dunUIListItem.Open) in the running DUNGEON scene: its rows, a
/// row's info window, and a row's menu.
/// </summary>
[Collection("engine")]
public class DungeonItemListTests
{
	readonly ITestOutputHelper _out;
	public DungeonItemListTests(ITestOutputHelper output) { _out = output; }

	static List<gdUserDataCommon.Item.Element> Carry { get { return DungeonRunTests.Carry; } }

	// The list's row prefab (UiInfiniteListController.Setup: item_dun_list_parts_a) with the children the code finds.
	static readonly string[] Row = { ":UIEventTrigger,BoxCollider", "Label_list00:UILabel", "Background:UISprite", "ic_00:UISprite", "btn_infor:UIEventTrigger,UISprite",
		"base_win_a/list_frame01_a:UISprite", "base_win_b" };

	// A row's menu (cmnUIDialog's five-button dialog_f) under the dungeon's dialog panel.
	static readonly string[] Menu = new[] { "dialog_f:TweenScale", "dialog_f/dialog_win/win:UISprite", "dialog_f/dialog_win/win_bg:UISprite", "dialog_f/Label_dialog:UILabel",
		"dialog_f/cap_header:UILabel", "dialog_f/btn_close:UIEventTrigger,UIButton" }.Concat(Enumerable.Range(0, 5).SelectMany(i => new[] {
		"dialog_f/btn_dialog_0" + i + ":UIEventTrigger,UIButton", "dialog_f/btn_dialog_0" + i + "/Label:UILabel" })).ToArray();

	// The scene data: the list (DungeonSceneFightTests), the row prefab, the row's menu.
	static void WithListData()
	{
		DungeonSceneFightTests.WithFightData();
		GameObject row = Resources.Load<GameObject>("Prefab/item_dun_list_parts_a");
		foreach (string p in Row) { DungeonSceneTests.Path(row, p); }
		row.GetComponent<BoxCollider>().size = new Vector3(600, 100, 1);
		Action<string> inner = PlayerLoop.SceneBuilder;
		PlayerLoop.SceneBuilder = level =>
		{
			if (level == bsSCENEID.DUNGEON.ToLabel())
			{
				GameObject dlg = GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/dungeon_menu/dun_dialog");
				foreach (string p in Menu) { DungeonSceneTests.Path(dlg, p); }
			}
			inner(level);
		};
	}

	// The list opened for the member (the face menu's item button), its rows once built.
	static List<InfiniteItemBehavior_Dun_Item> Open(long chara)
	{
		DungeonSceneObjectTests.Idle(() => true);
		dunUIListItem.GetInstance().Open(chara);
		Boot.Frames(5);
		return GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D).GetComponentsInChildren<InfiniteItemBehavior_Dun_Item>().Where(r => r.gameObject.activeInHierarchy).ToList();
	}

	static string Label(Component c, string name) { return c.gameObject.FindInChildren(name).GetComponent<UILabel>().text; }

	[Fact]
	public void ItemListWithAWeaponShowsTheJobsThatEquipIt()
	{
		DungeonSceneTests.EnterDungeonScene(() => { DungeonSceneObjectTests.WithObjectData(); WithListData(); });
		DungeonSceneTests.WaitFloor();
		Carry.Insert(0, new gdUserDataCommon.Item.Element { m_itemId = 1, m_num = 1, m_type = gdUserDataCommon.Item.TYPE.WEAPON });
		// and a shield not yet appraised: the row reads its unknown name
		Carry.Insert(1, new gdUserDataCommon.Item.Element { m_itemId = 1, m_num = 1, m_type = gdUserDataCommon.Item.TYPE.SHIELD, m_status = gdUserDataCommon.Item.MakeStatus(true, false, false) });
		List<InfiniteItemBehavior_Dun_Item> rows = Open(1);
		_out.WriteLine("item list rows: " + Rows(rows));
		Assert.Equal(new[] { "Unknown Shield", "Short Sword" }, rows.Select(r => Label(r, "Label_list00")));
		// the sword row's info button (no tutorial guide in this dungeon): the item window
		rows[1].gameObject.FindInChildren("btn_infor").GetComponent<UIEventTrigger>().OnClick();
		Boot.Frames(5);
		GameObject win = cmnUIDialogMagicAndItem.GetInstance().gameObject.FindInChildren("item_infor");
		string text = Label(win.transform, "Label_item_name01");
		_out.WriteLine("item window: '" + Label(win.transform, "Label_item_name00") + "': " + text.Replace("\n", " | "));
		Assert.StartsWith("Equippable by\n[FFFFFF]Fighter [FFFFFF]Priest [FFFFFF]Mage [FFFFFF]Thief [7F7F7F]Bishop[FFFFFF]\n", text);
	}

	static dunManager Dun { get { return DungeonSceneTests.Dun; } }

	const int Torch = 3;	// ItemTable ITEMTABLE_002, the other item of the Encyclopedia's placement row (ItemPlacePattern R00_ITEMS)

	[Fact]
	public void UnknownFloorItemAppraisedWithTheEncyclopedia()
	{
		DungeonRunTests.Enter(WithListData);
		var items = DungeonRunTests.Objects<dunOpeObjectItem>();
		_out.WriteLine("floor " + bsSingleton<gdUserData>.Instance.Dungeon.Floor.m_floorNum + " placed: " + string.Join("; ", items.Select(DungeonRunTests.Placed)));
		Assert.Contains(items, o => o.Param == Table.eItemTable.Encyclopedia);
		// the row's two items left next to the party as the floor's spawner leaves them (unknown); an earlier run found a
		// torch, so this one stays unknown (a first find is named at once)
		bsSingleton<gdUserData>.Instance.Local.ObtainItem(Torch, gdUserDataCommon.Item.TYPE.ITEM);
		bsPoint here = DungeonSceneTests.Player.Point;
		List<bsPoint> free = new[] { new bsPoint(1, 0), new bsPoint(-1, 0), new bsPoint(0, 1), new bsPoint(0, -1) }.Select(d => new bsPoint(here.X + d.X, here.Y + d.Y))
			.Where(p => DungeonSceneTests.TypeAt(p) == GRID_TYPE.PASS && DungeonRunTests.Free(p)).ToList();
		foreach (int id in new[] { Table.eItemTable.Encyclopedia, Torch })
		{
			bsPoint at = free[id == Torch ? 1 : 0];
			var item = Dun.Spawn.CreateDropItem(id, -1, gdUserDataCommon.Item.MakeStatus(true, false, false), -1, gdUserDataCommon.Item.TYPE.ITEM, at, true).GetComponent<dunOpeObjectItem>();
			DungeonRunTests.GoTo(p => p.Equals(at));
			DungeonSceneObjectTests.Idle(() => true);
			Dun.InputAdapter.PickupObject();
			string found = DungeonRunTests.CloseItemWindow();
			DungeonSceneObjectTests.Idle(() => item.SceneLeave);
			_out.WriteLine("picked up item " + id + " at " + DungeonRunTests.At(at) + ": found '" + found + "', carried " + DungeonRunTests.Items());
		}
		long chara = bsSingleton<gdUserData>.Instance.Party.ActiveParty.CharaId[0];
		List<InfiniteItemBehavior_Dun_Item> rows = Open(chara);
		_out.WriteLine("item list rows: " + Rows(rows));
		// the unknown row tapped: its menu's appraise button (the Encyclopedia carried), yes to using the book, OK
		rows.First(r => Label(r, "Label_list00") == cmnUIString.GetStringItem(Torch, false)).GetComponent<UIEventTrigger>().OnClick();
		Boot.Frames(5);
		GameObject appraise = Dialog("dialog_f/btn_dialog_03");
		bool enabled = appraise.GetComponent<UIButton>().isEnabled;
		_out.WriteLine("row menu: '" + Label(appraise.transform, "Label") + "' enabled " + enabled);
		Assert.True(enabled);
		DungeonSceneObjectTests.Press("dialog_f", "btn_dialog_03");
		var said = new List<string>();
		for (int i = 0; i < 300 && (said.Count < 2 || cmnUIDialogCtrl.GetInstance().IsOpenDialog()); i++)
		{
			Boot.Frames(1);
			foreach (GameObject g in new[] { Dialog("dialog_a"), Dialog("dialog_b") }.Where(g => g != null && g.activeInHierarchy && !g.GetComponent<TweenScale>().enabled))
			{
				said.Add("\"" + Label(g.transform, "Label_dialog") + "\"");
				(g.name == "dialog_a" ? g : g.transform.Find(g.transform.Find("btn_dialog_r").gameObject.activeInHierarchy ? "btn_dialog_r" : "btn_dialog_c").gameObject).GetComponent<UIEventTrigger>().OnClick();
				Boot.Frames(10);
			}
		}
		rows = Open(chara);
		_out.WriteLine("said " + string.Join(" ", said) + "; carried " + DungeonRunTests.Items() + "; item list rows: " + Rows(rows));
		Assert.Equal(new[] { cmnUIString.GetStringItem(Torch, true) }, rows.Select(r => Label(r, "Label_list00")));
		Assert.Equal(0, Carry.Single().m_status);
	}

	static string Rows(List<InfiniteItemBehavior_Dun_Item> rows) { return string.Join(", ", rows.Select(r => "'" + Label(r, "Label_list00") + "'")); }

	static GameObject Dialog(string path) { return GameObject.Find("/" + bs.gui2D + "/" + bs.cam2D + "/dungeon_menu/dun_dialog/" + path); }
}
