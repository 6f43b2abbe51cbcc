/*
 * Requests a purchase of one or more shop lines from item_buy.php, and also holds a local path
 * that carries out the purchase against LocalUserData. AddParam sends RequestData whole as the
 * request_data form field. RecvLocal prices every line from the BoltacItemList master and checks
 * user level, currency, and baggage and cloakroom capacity. It also checks the client's totals and
 * the gold wallet. Only then does it add the goods, deduct gold and fill the result body that
 * RunCallback later passes to the callback.
 */
using UnityEngine;

public class bsNetReqItemBuy : bsNetReqBase
{
	/// <summary>
	/// One purchase line: a shop master ID, a quantity that multiplies the price, and whether the
	/// goods go to town baggage (true) or the cloakroom (false).
	/// </summary>
	public class ItemData
	{
		public int master_shop_item_id;

		public int count;

		public bool is_baggage;

		public ItemData(int masterShopItemId, int count_, bool isBaggage)
		{
			master_shop_item_id = masterShopItemId;
			count = count_;
			is_baggage = isBaggage;
		}
	}

	/// <summary>
	/// The whole purchase as sent: the lines plus the client's gold and jewel totals, which
	/// RecvLocal recomputes and which must match exactly.
	/// </summary>
	public class RequestData
	{
		public System.Collections.Generic.List<ItemData> item_data_array;

		public int gold_total;

		public int jewel_total;

		public RequestData()
		{
		}
	}

	private System.Action<ItemBuyResultProtocol> m_callback;

	private ItemBuyResultProtocol m_result;

	private RequestData m_requestData;

	public bsNetReqItemBuy(System.Action<ItemBuyResultProtocol> callback, RequestData requestData)
	{
		m_callback = callback;
		m_result = bsNetUtil.CreateResultProtocol<ItemBuyResultProtocol>();
		m_requestData = requestData;
	}

	public static void Request(System.Action<ItemBuyResultProtocol> callback, RequestData requestData)
	{
		bsSingleton<bsNetworkManager>.Instance.Request(new bsNetReqItemBuy(callback, requestData));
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
		return "item_buy.php";
	}

	public bool AddParam(bsJsonForm form)
	{
		// A null request adds nothing to the form; a warning is logged and AddParam returns false.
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
		m_result.body = bsJsonMapper.ToObject<ItemBuyResultProtocol.BODY>(jsonHeader);
		Debug.Log("bsNetReqItemBuy.Err -> Item purchase success!");
	}

	public void Err(BaseResultProtocol.HEADER header)
	{
		m_result.header = header;
		Debug.Log("bsNetReqItemBuy.Err -> Item purchase failure!");
	}

	public void RunCallback()
	{
		if (m_callback != null)
		{
			m_callback(m_result);
		}
	}

	/// <summary>
	/// Starts from a fresh result with a new header and body. Any failed check sets an error code
	/// in that header and returns at once. LocalUserData's gold and table references are replaced
	/// only at the end, after every check has passed.
	/// </summary>
	public void RecvLocal()
	{
		m_result = bsNetUtil.CreateResultProtocol<ItemBuyResultProtocol>();
		m_result.header = new BaseResultProtocol.HEADER();
		m_result.body = new ItemBuyResultProtocol.BODY();
		UserParamTable user_param_table = new UserParamTable(bsSingleton<LocalUserData>.Instance.UserParam.List);
		UserMaxTable user_max_table = new UserMaxTable(bsSingleton<LocalUserData>.Instance.UserMax.CopyRecords());
		ItemTable item_table = new ItemTable(bsSingleton<LocalUserData>.Instance.Item.List);
		CharaEquipTable chara_equip_table = new CharaEquipTable(bsSingleton<LocalUserData>.Instance.CharaEquip.List);
		int gold_total = 0;
		int jewel_total = 0;
		// Currency codes from the master constants. Each shop entry's m_currency is compared with
		// these to decide between gold and jewel.
		int goldCurrency = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstBoltacItemListTable_Currency().G;
		int jewelCurrency = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstBoltacItemListTable_Currency().RG;
		// Extra cloakroom capacity granted per jewel-priced unit bought. It is added onto the
		// user's current item_cloakroom_max.
		int cloakroomMaxAddByBuyJ = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().ITEM_CLOAKROOM_MAX_ADD_BY_BUY_J_ITEM;
		int cloakroomMax = bsSingleton<LocalUserData>.Instance.UserMax.Data.item_cloakroom_max;
		int count = 0;
		int location_type = 0;
		int baggageType = 0;
		int cloakroomType = 0;
		System.Collections.Generic.List<UserDataTbResultProtocol.USER_DATA_RECORD_item> item_array = new System.Collections.Generic.List<UserDataTbResultProtocol.USER_DATA_RECORD_item>();
		System.Collections.Generic.List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip> chara_equip_array = new System.Collections.Generic.List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip>();
		// m_requestData and its item_data_array are read here without null checks, so both must be
		// set.
		foreach (ItemData item_data in m_requestData.item_data_array)
		{
			int master_shop_item_id = item_data.master_shop_item_id;
			count = item_data.count;
			bool is_baggage = item_data.is_baggage;
			// A shop ID unknown to the master table gives null and ends with the invalid-ID code.
			Table.MvTable_BoltacItemListTable.Param param = bsSingleton<gdTableHolder>.Instance.BoltacItemList.Item(master_shop_item_id, null);
			if (param == null)
			{
				m_result.header.result = Table.eResponseCodeTable.ITEM_BUY_ERROR_MASTER_SHOP_ITEM_ID_INVALID;
				return;
			}
			int m_level = param.m_level;
			int m_weekBit = param.m_weekBit;
			int m_currency = param.m_currency;
			int m_itemID = param.m_itemID;
			int m_weaponID = param.m_weaponID;
			int m_shieldID = param.m_shieldID;
			// Exactly one of the item, weapon or shield IDs must be non-zero. Item 5 with weapon 0
			// and shield 0 gives idCount 1 and passes. Weapon 3 with shield 4 gives 2 and fails,
			// and so does an entry with all three at zero.
			int idCount = 0;
			if (m_itemID != 0)
			{
				idCount++;
			}
			if (m_weaponID != 0)
			{
				idCount++;
			}
			if (m_shieldID != 0)
			{
				idCount++;
			}
			if (idCount != 1)
			{
				m_result.header.result = Table.eResponseCodeTable.ITEM_BUY_ERROR_MASTER_SHOP_ITEM_ID_INVALID;
				return;
			}
			int m_price = param.m_price;
			// A user level below the entry's m_level fails the whole purchase.
			if (user_param_table.Data.level < m_level)
			{
				m_result.header.result = Table.eResponseCodeTable.ITEM_BUY_ERROR_USER_LEVEL;
				return;
			}
			// Worked example: price 100 and count 3 add 300 to gold_total for a gold entry. For a
			// jewel entry they add 300 to jewel_total and raise cloakroomMax by 3 times
			// cloakroomMaxAddByBuyJ. Any other currency code is rejected.
			int price_total = m_price * count;
			if (m_currency == goldCurrency)
			{
				gold_total += price_total;
			}
			else if (m_currency == jewelCurrency)
			{
				jewel_total += price_total;
				cloakroomMax += cloakroomMaxAddByBuyJ * count;
			}
			else
			{
				m_result.header.result = Table.eResponseCodeTable.ITEM_BUY_ERROR_MASTER_SHOP_ITEM_ID_INVALID;
				return;
			}
			baggageType = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().ITEM_LOCATION_TYPE_TOWN_BAGGAGE;
			cloakroomType = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().ITEM_LOCATION_TYPE_CLOAKROOM;
			// is_baggage true places the goods in town baggage, false in the cloakroom.
			location_type = ((!is_baggage) ? cloakroomType : baggageType);
			// Ordinary items go to the item table. Otherwise the weapon and shield IDs, one of
			// them zero, go to the chara_equip table. Both calls receive the lists that collect
			// the new records for the response and for the capacity count below.
			if (m_itemID != 0)
			{
				item_table.AddItem(m_itemID, count, location_type, item_array);
			}
			else
			{
				chara_equip_table.AddCharaEquip(m_weaponID, m_shieldID, count, location_type, chara_equip_array);
			}
		}
		// Called once, after the loop, with count as set by the final entry and a cloakroomMax
		// that includes every jewel bonus.
		user_max_table.AddItemCloakroomMax(count, cloakroomMax);
		int baggageCount = 0;
		int cloakroomCount = 0;
		// Tallies the new records into baggage or cloakroom counts, classifying each one by the
		// value location_type holds when the loop ends.
		if (item_array.Count > 0)
		{
			for (int i = 0; i < item_array.Count; i++)
			{
				bool flag = location_type == baggageType;
				bool flag2 = location_type == cloakroomType;
				if (flag)
				{
					baggageCount++;
				}
				else if (flag2)
				{
					cloakroomCount++;
				}
			}
		}
		if (chara_equip_array.Count > 0)
		{
			for (int i = 0; i < chara_equip_array.Count; i++)
			{
				bool flag3 = location_type == baggageType;
				bool flag4 = location_type == cloakroomType;
				if (flag3)
				{
					baggageCount++;
				}
				else if (flag4)
				{
					cloakroomCount++;
				}
			}
		}
		// Capacity check: with 18 records already in baggage, 3 new ones and item_baggage_max 20,
		// 18 + 3 = 21 exceeds the limit and the purchase fails.
		if (baggageCount > 0)
		{
			int itemCharaEquipCountByLocationType = ItemUtil.GetItemCharaEquipCountByLocationType(baggageType);
			if (itemCharaEquipCountByLocationType + baggageCount > user_max_table.Data.item_baggage_max)
			{
				m_result.header.result = Table.eResponseCodeTable.ITEM_BUY_ERROR_BAGGAGE_OVER;
				return;
			}
		}
		// The cloakroom limit here is read from user_max_table after the AddItemCloakroomMax call
		// above.
		if (cloakroomCount > 0)
		{
			int itemCharaEquipCountByLocationType2 = ItemUtil.GetItemCharaEquipCountByLocationType(cloakroomType);
			if (itemCharaEquipCountByLocationType2 + cloakroomCount > user_max_table.Data.item_cloakroom_max)
			{
				m_result.header.result = Table.eResponseCodeTable.ITEM_BUY_ERROR_CLOAKROOM_OVER;
				return;
			}
		}
		// The client's totals must equal the recomputed ones exactly. For example, sending
		// gold_total 250 when the lines sum to 300 fails with the gold total code.
		if (m_requestData.gold_total != gold_total)
		{
			m_result.header.result = Table.eResponseCodeTable.ITEM_BUY_ERROR_GOLD_TOTAL_INVALID;
			return;
		}
		if (m_requestData.jewel_total != jewel_total)
		{
			m_result.header.result = Table.eResponseCodeTable.ITEM_BUY_ERROR_JEWEL_TOTAL_INVALID;
			return;
		}
		// The gold wallet must cover gold_total; a wallet of 299 against a total of 300 fails.
		if (user_param_table.Data.gold_wallet < gold_total)
		{
			m_result.header.result = Table.eResponseCodeTable.ITEM_BUY_ERROR_GOLD_WALLET_SHORTAGE;
			return;
		}
		// Commit point: gold is deducted, and LocalUserData's max, item and chara_equip tables are
		// replaced by new tables built over the working lists.
		bsSingleton<LocalUserData>.Instance.UserParam.RemoveGold(gold_total);
		bsSingleton<LocalUserData>.Instance.UserMax = new UserMaxTable(user_max_table.List);
		bsSingleton<LocalUserData>.Instance.Item = new ItemTable(item_table.List);
		bsSingleton<LocalUserData>.Instance.CharaEquip = new CharaEquipTable(chara_equip_table.List);
		// Result 1, with the updated user rows, only the newly created records, and jewel data
		// built from the current jewel wallet.
		m_result.header.result = 1;
		m_result.body.user_param = bsSingleton<LocalUserData>.Instance.UserParam.Data;
		m_result.body.user_max = bsSingleton<LocalUserData>.Instance.UserMax.Data;
		m_result.body.item_array = item_array;
		m_result.body.chara_equip_array = chara_equip_array;
		m_result.body.jewel_data = new bsNetJewelData(bsSingleton<LocalUserData>.Instance.UserParam.Data.jewel_wallet, true);
	}
}
