/*
 * Moves items and chara equipment between town baggage and the cloakroom, either through
 * item_cloakroom.php or locally in RecvLocal. The local path works on temporary tables built from
 * LocalUserData and shared through instance fields. RecvLocal picks the direction and limit.
 * PassItem and then PassCharaEquip pull the requested records out of the temporary tables and
 * retag them. RecvLocal then checks the destination's capacity before adding the records back and
 * replacing LocalUserData's tables. Each step stops at its first error code.
 */
using UnityEngine;

public class bsNetReqItemCloakroom : bsNetReqBase
{
	/// <summary>
	/// One item to move; the local path accepts only a count of 1.
	/// </summary>
	public class ItemData
	{
		public long item_id;

		public int count;

		public ItemData(long itemId, int count_)
		{
			item_id = itemId;
			count = count_;
		}
	}

	/// <summary>
	/// is_put true moves from baggage into the cloakroom, false the other way. Both lists are read
	/// locally without null checks, so they must be set even when empty.
	/// </summary>
	public class RequestData
	{
		public bool is_put;

		public System.Collections.Generic.List<ItemData> item_data_array;

		public System.Collections.Generic.List<long> chara_equip_id_array;

		public RequestData()
		{
			is_put = false;
		}
	}

	private System.Action<ItemCloakroomResultProtocol> m_callback;

	private ItemCloakroomResultProtocol m_result;

	private RequestData m_requestData;

	/// <summary>
	/// Working tables shared by RecvLocal and the Pass methods. They are written back to
	/// LocalUserData only when the capacity check passes.
	/// </summary>
	private ItemTable tempItemTable;

	private CharaEquipTable tempCharaEquipTable;

	private UserMaxTable tempUserMaxTable;

	/// <summary>
	/// Source and destination location codes, -1 until RecvLocal sets them from the master
	/// constants.
	/// </summary>
	private int location_type_from = -1;

	private int location_type_to = -1;

	/// <summary>
	/// Capacity of the destination: the cloakroom max when putting, the baggage max when taking
	/// out.
	/// </summary>
	private int item_max;

	/// <summary>
	/// Records pulled out of the working tables and retagged with the destination, waiting to be
	/// added back after the capacity check.
	/// </summary>
	private System.Collections.Generic.List<UserDataTbResultProtocol.USER_DATA_RECORD_item> item_table_array_update;

	private System.Collections.Generic.List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip> chara_equip_table_array_update;

	public bsNetReqItemCloakroom(System.Action<ItemCloakroomResultProtocol> callback, RequestData requestData)
	{
		m_callback = callback;
		m_result = bsNetUtil.CreateResultProtocol<ItemCloakroomResultProtocol>();
		m_requestData = requestData;
	}

	public static void Request(System.Action<ItemCloakroomResultProtocol> callback, RequestData requestData)
	{
		bsSingleton<bsNetworkManager>.Instance.Request(new bsNetReqItemCloakroom(callback, requestData));
	}

	public BaseResultProtocol GetResultBase()
	{
		return m_result;
	}

	public bool IsSSKeyRequest()
	{
		return true;
	}

	public bool IsSSKeyResponse()
	{
		return true;
	}

	public bool IsOnlyLocal()
	{
		return true;
	}

	public bool IsFinished()
	{
		return true;
	}

	public string GetPhpName()
	{
		return "item_cloakroom.php";
	}

	public bool AddParam(bsJsonForm form)
	{
		if (m_requestData == null)
		{
			Debug.LogWarning("m_requestData null");
			return false;
		}
		form.AddField("request_data", m_requestData);
		return true;
	}

	public void Recv(WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header)
	{
		m_result.header = header;
		m_result.body = bsJsonMapper.ToObject<ItemCloakroomResultProtocol.BODY>(jsonHeader);
		Debug.Log("アイテム預かり所成功");
	}

	public void Err(BaseResultProtocol.HEADER header)
	{
		m_result.header = header;
		Debug.Log("アイテム預かり所失敗");
	}

	public void RunCallback()
	{
		if (m_callback != null)
		{
			m_callback(m_result);
		}
	}

	/// <summary>
	/// Each call starts from a new result and new working tables. A failed run never reaches the
	/// assignments that replace LocalUserData's tables.
	/// </summary>
	public void RecvLocal()
	{
		m_result = bsNetUtil.CreateResultProtocol<ItemCloakroomResultProtocol>();
		m_result.header = new BaseResultProtocol.HEADER();
		m_result.body = new ItemCloakroomResultProtocol.BODY();
		tempItemTable = new ItemTable(bsSingleton<LocalUserData>.Instance.Item.CopyRecords());
		tempCharaEquipTable = new CharaEquipTable(bsSingleton<LocalUserData>.Instance.CharaEquip.CopyRecords());
		tempUserMaxTable = new UserMaxTable(bsSingleton<LocalUserData>.Instance.UserMax.List);
		item_table_array_update = new System.Collections.Generic.List<UserDataTbResultProtocol.USER_DATA_RECORD_item>();
		chara_equip_table_array_update = new System.Collections.Generic.List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip>();
		if (m_requestData.is_put)
		{
			location_type_from = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().ITEM_LOCATION_TYPE_TOWN_BAGGAGE;
			location_type_to = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().ITEM_LOCATION_TYPE_CLOAKROOM;
			item_max = tempUserMaxTable.Data.item_cloakroom_max;
		}
		else
		{
			location_type_from = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().ITEM_LOCATION_TYPE_CLOAKROOM;
			location_type_to = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().ITEM_LOCATION_TYPE_TOWN_BAGGAGE;
			item_max = tempUserMaxTable.Data.item_baggage_max;
		}
		// Items are handled before equipment; when either Pass method fails, it has already set
		// the error code.
		if (!PassItem())
		{
			return;
		}
		if (!PassCharaEquip())
		{
			return;
		}
		// Counts what remains at the destination after the moved records were removed, then adds
		// the moved ones once. With 8 in the cloakroom, 3 to put and a max of 10, 8 + 3 = 11 fails
		// with the cloakroom-over code.
		int charaEquipByLocationType = tempCharaEquipTable.GetCharaEquipByLocationType(location_type_to);
		int itemByLocationType = tempItemTable.GetItemByLocationType(location_type_to);
		int count = item_table_array_update.Count;
		int count2 = chara_equip_table_array_update.Count;
		if (itemByLocationType + charaEquipByLocationType + count + count2 > item_max)
		{
			if (m_requestData.is_put)
			{
				m_result.header.result = Table.eResponseCodeTable.ITEM_CLOAKROOM_ERROR_CLOAKROOM_OVER;
			}
			else
			{
				m_result.header.result = Table.eResponseCodeTable.ITEM_CLOAKROOM_ERROR_BAGGAGE_OVER;
			}
		}
		else
		{
			// Success: the retagged records go back into the working tables, which then replace
			// LocalUserData's tables, and result is set to 1.
			tempItemTable.AddItems(item_table_array_update);
			tempCharaEquipTable.AddCharaEquips(chara_equip_table_array_update);
			bsSingleton<LocalUserData>.Instance.Item = new ItemTable(tempItemTable.List);
			bsSingleton<LocalUserData>.Instance.CharaEquip = new CharaEquipTable(tempCharaEquipTable.List);
			bsSingleton<LocalUserData>.Instance.UserMax = new UserMaxTable(tempUserMaxTable.List);
			m_result.header.result = 1;
		}
	}

	/// <summary>
	/// Returns true with nothing to do for an empty list; otherwise every request entry must have
	/// count 1 before any lookup.
	/// </summary>
	private bool PassItem()
	{
		if (m_requestData.item_data_array.Count <= 0)
		{
			return true;
		}
		System.Collections.Generic.List<long> item_id_array = new System.Collections.Generic.List<long>();
		foreach (ItemData item_data in m_requestData.item_data_array)
		{
			item_id_array.Add(item_data.item_id);
			if (item_data.count != 1)
			{
				m_result.header.result = Table.eResponseCodeTable.ITEM_CLOAKROOM_ERROR_ITEM_COUNT_INVALID;
				return false;
			}
		}
		// Found records are removed from the working table right away, so the capacity count in
		// RecvLocal sees them only through the update list.
		item_table_array_update = tempItemTable.GetItemTableArrayByIdArray(item_id_array);
		System.Collections.Generic.List<long> list = new System.Collections.Generic.List<long>();
		foreach (UserDataTbResultProtocol.USER_DATA_RECORD_item item in item_table_array_update)
		{
			list.Add(item.id);
		}
		tempItemTable.RemoveItemArray(list);
		// Checked after the removal: asking for 3 IDs when only 2 exist fails with the not-found
		// code.
		if (item_id_array.Count != item_table_array_update.Count)
		{
			m_result.header.result = Table.eResponseCodeTable.ITEM_CLOAKROOM_ERROR_ITEM_ID_NOT_FOUND;
			return false;
		}
		foreach (UserDataTbResultProtocol.USER_DATA_RECORD_item item2 in item_table_array_update)
		{
			// A record must sit at the source or already at the destination; one stored anywhere
			// else fails. A stored count other than 1 also fails.
			if (item2.location_type != location_type_from && item2.location_type != location_type_to)
			{
				m_result.header.result = Table.eResponseCodeTable.ITEM_CLOAKROOM_ERROR_ITEM_LOCATION_TYPE_INVALID;
				return false;
			}
			if (item2.count != 1)
			{
				m_result.header.result = Table.eResponseCodeTable.ITEM_CLOAKROOM_ERROR_ITEM_COUNT_INVALID;
				return false;
			}
			// Retags the record with the destination and stamps it with the working table's
			// current time.
			item2.location_type = location_type_to;
			item2.update_date = tempItemTable.GetDateTimeNow();
		}
		return true;
	}

	/// <summary>
	/// Follows the same steps as PassItem for equipment, without a count check. A length mismatch
	/// between requested and found IDs gives the chara-equip-invalid code.
	/// </summary>
	private bool PassCharaEquip()
	{
		if (m_requestData.chara_equip_id_array.Count <= 0)
		{
			return true;
		}
		chara_equip_table_array_update = tempCharaEquipTable.GetCharaEquipTableArrayByIdArray(m_requestData.chara_equip_id_array);
		tempCharaEquipTable.RemoveCharaEquip(chara_equip_table_array_update);
		if (m_requestData.chara_equip_id_array.Count != chara_equip_table_array_update.Count)
		{
			m_result.header.result = Table.eResponseCodeTable.ITEM_CLOAKROOM_ERROR_CHARA_EQUIP_INVALID;
			return false;
		}
		foreach (UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip item in chara_equip_table_array_update)
		{
			if (item.location_type != location_type_from && item.location_type != location_type_to)
			{
				m_result.header.result = Table.eResponseCodeTable.ITEM_CLOAKROOM_ERROR_CHARA_EQUIP_LOCATION_TYPE_INVALID;
				return false;
			}
			item.location_type = location_type_to;
			item.update_date = tempCharaEquipTable.GetDateTimeNow();
		}
		return true;
	}
}
