/*
 * Draws the treasure for a new dungeon run and holds it until it is stored. Execute clears any
 * earlier draw, then draws both of the dungeon's drawing ranges. Each drawn row becomes a treasure
 * record, and a weapon or shield it yields becomes an equipment record placed in the dungeon and
 * linked to that treasure. GetCharaEquipIdArray lists the equipment ids. InsertDB gives the
 * treasures their ids, sets the dungeon id on both lists and adds them to the local tables.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Draws the treasure of a new dungeon run: every row of the dungeon's two drawing ranges is
/// drawn with its own rate (percent). Drawn weapons and shields (fixed or from an equipment lot)
/// are made as equipment records placed in the dungeon. Nothing is stored until InsertDB.
/// </summary>
public class DungeonTreasureDrawingUtil
{
	private List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_treasure> treasure_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_treasure>();
	private List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip> chara_equip_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip>();

	public DungeonTreasureDrawingUtil()
	{
	}

	public int Execute(string datetime_now, int master_dungeon_id)
	{
		// Clearing lets one instance serve several runs; without it the lists would still hold the
		// last draw.
		treasure_array.Clear();
		chara_equip_array.Clear();

		Table.MvTable_DungeonTable.Param dungeon = bsSingleton<gdTableHolder>.Instance.Dungeon.Item(master_dungeon_id);
		if (dungeon == null)
		{
			// An unknown dungeon gives an error with both lists empty.
			return Table.eResponseCodeTable.DUNGEON_INSERT_ERROR_DUNGEON_INVALID;
		}

		Draw(dungeon.m_drawingIdStart0, dungeon.m_drawingIdEnd0, datetime_now);
		Draw(dungeon.m_drawingIdStart1, dungeon.m_drawingIdEnd1, datetime_now);
		return Table.eResponseCodeTable.OK;
	}

	private void Draw(int id_start, int id_end, string datetime_now)
	{
		Table.MvTable_DungeonDrawingTable table = bsSingleton<gdTableHolder>.Instance.DungeonDrawing;
		MasterConstTbResultProtocol.MASTER_ConstTable const_table = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable();
		int null_weapon = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstWeaponTable_a().NULL;
		int null_shield = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstShieldTable_a().NULL;
		int null_equip_lot = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstEquipLotTable_a().NULL;

		// Id 0 is the table's empty row, so a range starting there draws nothing from it.
		for (int id = Mathf.Max(id_start, 1); id <= id_end && id < table.Count(); id++)
		{
			// The loop also stops at table.Count(), so an end id past the table is cut off and
			// Item stays in range.
			Table.MvTable_DungeonDrawingTable.Param row = table.Item(id);
			if (row.m_invalid != 0)
			{
				continue;
			}
			// A row is kept when the throw does not exceed m_drawRate. With a rate of 30, a throw
			// of 31 or more skips it.
			if (LocalUserData.ThrowDice(100, 1, 0) > row.m_drawRate)
			{
				continue;
			}

			UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_treasure treasure = new UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_treasure();
			treasure.master_dungeon_drawing_id = id;

			// The row's fixed ids are used unless an equipment lot is set, in which case the lot's
			// drawn ids replace both.
			int weapon_id = row.m_weaponId;
			int shield_id = row.m_shieldId;
			if (row.m_equipLotId != null_equip_lot)
			{
				CharaEquipDrawingUtil.Execute(row.m_equipLotId, out weapon_id, out shield_id);
			}
			CharaFigureEquipInfo info = null;
			// A weapon wins over a shield: with both set, only the weapon is made. A row with
			// neither still gives a treasure with no equipment.
			if (weapon_id != null_weapon)
			{
				info = new CharaFigureEquipInfo(const_table.EQUIP_PART_TYPE_RIGHT_HAND, const_table.EQUIP_TYPE_WEAPON, weapon_id);
			}
			else if (shield_id != null_shield)
			{
				info = new CharaFigureEquipInfo(const_table.EQUIP_PART_TYPE_LEFT_HAND, const_table.EQUIP_TYPE_SHIELD, shield_id);
			}
			if (info != null)
			{
				// 迷宮に置かれた装備
				UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip equip = LocalUserData.Instance.CharaEquip.CharaEquip(info);
				// The invalid character id and the placement location mark the item as lying in
				// the dungeon, held by no one.
				equip.chara_id = const_table.CHARA_ID_INVALID;
				equip.location_type = const_table.ITEM_LOCATION_TYPE_DUN_PLACEMENT;
				equip.insert_date = datetime_now;
				equip.update_date = datetime_now;
				chara_equip_array.Add(equip);
				// Links the treasure to its equipment by the id the new record carries.
				treasure.chara_equip_id = equip.id;
			}
			treasure_array.Add(treasure);
		}
	}

	// 抽選した装備のID
	public List<long> GetCharaEquipIdArray()
	{
		// A new list is built on each call, so the caller may change it freely.
		List<long> id_array = new List<long>();
		foreach (UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip equip in chara_equip_array)
		{
			id_array.Add(equip.id);
		}
		return id_array;
	}

	// ダンジョンのレコードIDを付けて保存
	public void InsertDB(long dungeon_id)
	{
		foreach (UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_treasure treasure in treasure_array)
		{
			// Treasure ids are assigned only here, one fresh id per record.
			LocalUserData.Instance.DungeonTreasure.IncrementId();
			treasure.id = LocalUserData.Instance.DungeonTreasure.LastId;
			treasure.dungeon_id = dungeon_id;
			LocalUserData.Instance.DungeonTreasure.Add(treasure);
		}
		foreach (UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip equip in chara_equip_array)
		{
			// The equipment records take the same dungeon id as their treasures.
			equip.dungeon_id = dungeon_id;
			LocalUserData.Instance.CharaEquip.Add(equip);
		}
	}
}
