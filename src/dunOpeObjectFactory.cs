/*
 * Builds the GameObject for a gimmick placed on the dungeon map. GetProduct reads the gimmick
 * table row, and when the row names a chip slot it swaps the asset id for the current floor's own
 * trap, gate or switch model from the map chip table. It then loads and instantiates that asset,
 * or falls back to an empty object or a cube. Next it adds the dunOpeObject subclass chosen by
 * category and, for some categories, by gimmick id or trap id. Finally it stamps the gimmick id
 * and serial on the new component.
 */
using Table;
using UnityEngine;

public sealed class dunOpeObjectFactory
{
	public static GameObject GetProduct(int serial, int gimmickId)
	{
		MvTable_GimmickTable.Param param = bsSingleton<gdTableHolder>.Instance.Gimmick.Item(gimmickId);
		int assetsId = param.m_assetsId;
		int category = param.m_category;
		// An m_chipId of -1 means the table asset id is used as is; for categories other than
		// TRAP, GATE and SWITCH a chip id is ignored.
		if (param.m_chipId != -1)
		{
			int floorChipTableID = bsSingleton<dunManager>.Instance.MapManager.FloorParam.m_chipId;
			MvTable_MapChipTable.Param p = bsSingleton<gdTableHolder>.Instance.MapChip.Item(floorChipTableID);
			if (param.m_category == eGimmickTable_Category.TRAP)
			{
				assetsId = GetTrapChipResourceId(p, param.m_chipId);
			}
			else if (param.m_category == eGimmickTable_Category.GATE)
			{
				assetsId = GetGateChipResourceId(p, param.m_chipId);
			}
			else if (param.m_category == eGimmickTable_Category.SWITCH)
			{
				assetsId = GetSwitchChipResourceId(p, param.m_chipId);
			}
		}
		GameObject gameObject;
		// An id of 0 or less, including the 0 the chip lookups return for an unknown slot, means
		// no asset: traps get an empty object with no mesh, everything else a half-size cube.
		if (assetsId > 0)
		{
			GameObject original = bsResourceManager.LoadSyncDownload<GameObject>(assetsId, gdAssetBundleHolder.SCOPE.SCENE);
			gameObject = (UnityEngine.Object.Instantiate(original) as GameObject);
		}
		else
		{
			if (category == eGimmickTable_Category.TRAP)
			{
				gameObject = new GameObject();
			}
			else
			{
				gameObject = GameObject.CreatePrimitive(PrimitiveType.Cube);
			}
			gameObject.transform.localScale *= 0.5f;
		}
		dunOpeObject dunOpeObject = null;
		// An unknown category logs and returns the bare object with no dunOpeObject attached.
		if (category == eGimmickTable_Category.GATE)
		{
			dunOpeObject = subGetProductGate(ref gameObject, serial, gimmickId);
		}
		else if (category == eGimmickTable_Category.TBOX)
		{
			dunOpeObject = subGetProductTbox(ref gameObject, serial, gimmickId);
		}
		else if (category == eGimmickTable_Category.TRAP)
		{
			dunOpeObject = subGetProductTrap(ref gameObject, serial, gimmickId);
		}
		else if (category == eGimmickTable_Category.ITEM)
		{
			dunOpeObject = subGetProductItem(ref gameObject, serial, gimmickId);
		}
		else if (category == eGimmickTable_Category.SWITCH)
		{
			dunOpeObject = subGetProductSwitch(ref gameObject, serial, gimmickId);
		}
		else
		{
			Debug.Log("switch-case default");
		}
		// These run after AddComponent, so the component's Awake, which Unity calls during
		// AddComponent on an active object, still sees the default GimmickID and serial.
		if (dunOpeObject != null)
		{
			dunOpeObject.GimmickID = gimmickId;
			dunOpeObject.SetSerial(serial);
		}
		return gameObject;
	}

	private static dunOpeObject subGetProductGate(ref GameObject g, int serial, int gimmickId)
	{
		g.name = $"gate{serial}";
		dunOpeObjectGate dunOpeObjectGate = g.AddComponent<dunOpeObjectGate>();
		return dunOpeObjectGate;
	}

	private static dunOpeObject subGetProductTbox(ref GameObject g, int serial, int gimmickId)
	{
		MvTable_GimmickTable.Param param = bsSingleton<gdTableHolder>.Instance.Gimmick.Item(gimmickId);
		int name = param.m_name;
		g.name = $"tbox{serial}:{dunUtil.GetDlString(name)}";
		dunOpeObjectTbox dunOpeObjectTbox2;
		// A chest whose trap id is the mimic trap gets the mimic subclass; all other chests share
		// dunOpeObjectTbox.
		if (param.m_trapId == eTresureBoxTrapTable.TBTRAP_MIMIC)
		{
			dunOpeObjectTbox2 = g.AddComponent<dunOpeObjectTboxMimic>();
		}
		else
		{
			dunOpeObjectTbox2 = g.AddComponent<dunOpeObjectTbox>();
		}
		return dunOpeObjectTbox2;
	}

	private static dunOpeObject subGetProductTrap(ref GameObject g, int serial, int gimmickId)
	{
		int name = bsSingleton<gdTableHolder>.Instance.Gimmick.Item(gimmickId).m_name;
		g.name = $"trap{serial}:{dunUtil.GetDlString(name)}";
		dunOpeObject dunOpeObject = null;
		// trap_chute and the nine teleporter ids get dedicated classes; every other trap id uses
		// the generic dunOpeObjectTrap.
		if (gimmickId == eGimmickTable.trap_chute)
		{
			dunOpeObject = g.AddComponent<dunOpeObjectTrapChute>();
		}
		else if (IsTereporter(gimmickId))
		{
			dunOpeObject = g.AddComponent<dunOpeObjectTrapTeleporter>();
		}
		else
		{
			dunOpeObject = g.AddComponent<dunOpeObjectTrap>();
		}
		return dunOpeObject;
	}

	private static bool IsTereporter(int gimmick_id)
	{
		if (gimmick_id == eGimmickTable.trap_teleporter || gimmick_id == eGimmickTable.trap_teleporterMutual || gimmick_id == eGimmickTable.trap_teleporterMutual2 || gimmick_id == eGimmickTable.trap_teleporterMutual3 || gimmick_id == eGimmickTable.trap_teleporterMutual4 || gimmick_id == eGimmickTable.trap_teleporterMutual5 || gimmick_id == eGimmickTable.trap_teleporterMutual6 || gimmick_id == eGimmickTable.trap_teleporterMutual7 || gimmick_id == eGimmickTable.trap_teleporterMutual8)
		{
			return true;
		}
		return false;
	}

	private static dunOpeObject subGetProductItem(ref GameObject g, int serial, int gimmickId)
	{
		int name = bsSingleton<gdTableHolder>.Instance.Gimmick.Item(gimmickId).m_name;
		g.name = $"item{serial}:{dunUtil.GetDlString(name)}";
		dunOpeObjectItem dunOpeObjectItem = g.AddComponent<dunOpeObjectItem>();
		return dunOpeObjectItem;
	}

	private static dunOpeObject subGetProductSwitch(ref GameObject g, int serial, int gimmickId)
	{
		int name = bsSingleton<gdTableHolder>.Instance.Gimmick.Item(gimmickId).m_name;
		g.name = $"switch{serial}:{dunUtil.GetDlString(name)}";
		dunOpeObject dunOpeObject = null;
		// Only gi_switchl00 becomes the light switch; the rest use the plain switch behaviour.
		if (gimmickId == eGimmickTable.gi_switchl00)
		{
			dunOpeObject = g.AddComponent<dunOpeObjectSwitchLight>();
		}
		else
		{
			dunOpeObject = g.AddComponent<dunOpeObjectSwitch>();
		}
		return dunOpeObject;
	}

	/// <summary>
	/// Maps chip slots 0 to 13 onto the floor's m_trap000 to m_trap013 columns; any other slot
	/// returns 0, so GetProduct falls back to a placeholder.
	/// </summary>
	private static int GetTrapChipResourceId(MvTable_MapChipTable.Param p, int id)
	{
		switch (id)
		{
		case 0:
			return p.m_trap000;
		case 1:
			return p.m_trap001;
		case 2:
			return p.m_trap002;
		case 3:
			return p.m_trap003;
		case 4:
			return p.m_trap004;
		case 5:
			return p.m_trap005;
		case 6:
			return p.m_trap006;
		case 7:
			return p.m_trap007;
		case 8:
			return p.m_trap008;
		case 9:
			return p.m_trap009;
		case 10:
			return p.m_trap010;
		case 11:
			return p.m_trap011;
		case 12:
			return p.m_trap012;
		case 13:
			return p.m_trap013;
		default:
			return 0;
		}
	}

	/// <summary>
	/// Slots 0 and 1 are the two gate columns and 2 to 7 the door columns, so slot 2 gives
	/// m_doorc00; an out-of-range slot is logged and returns 0.
	/// </summary>
	private static int GetGateChipResourceId(MvTable_MapChipTable.Param p, int id)
	{
		switch (id)
		{
		case 0:
			return p.m_gate000;
		case 1:
			return p.m_gate001;
		case 2:
			return p.m_doorc00;
		case 3:
			return p.m_doorc01;
		case 4:
			return p.m_doorc02;
		case 5:
			return p.m_doore00;
		case 6:
			return p.m_doorm00;
		case 7:
			return p.m_doorn00;
		default:
			Debug.Log("GetGateChipResourceId = null");
			return 0;
		}
	}

	/// <summary>
	/// Slots 0 to 9 map onto the switch columns in order, ending with m_switchl00 at 9; other slots
	/// return 0.
	/// </summary>
	private static int GetSwitchChipResourceId(MvTable_MapChipTable.Param p, int id)
	{
		switch (id)
		{
		case 0:
			return p.m_switchc00;
		case 1:
			return p.m_switchc01;
		case 2:
			return p.m_switchc02;
		case 3:
			return p.m_switchm00;
		case 4:
			return p.m_switchn00;
		case 5:
			return p.m_switchn01;
		case 6:
			return p.m_switchn02;
		case 7:
			return p.m_switchn03;
		case 8:
			return p.m_switchn04;
		case 9:
			return p.m_switchl00;
		default:
			return 0;
		}
	}
}
