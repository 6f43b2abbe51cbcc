/// <summary>
/// Result of an item purchase, filled either by deserializing the response or by
/// bsNetReqItemBuy.RecvLocal, which sets user_param, user_max, only the newly added item and
/// chara_equip records, and jewel data built from the jewel wallet.
/// </summary>
public class ItemBuyResultProtocol : BaseResultProtocol
{
	public class BODY
	{
		public UserDataTbResultProtocol.USER_DATA_RECORD_user_param user_param;

		public UserDataTbResultProtocol.USER_DATA_RECORD_user_max user_max;

		public System.Collections.Generic.List<UserDataTbResultProtocol.USER_DATA_RECORD_item> item_array;

		public System.Collections.Generic.List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip> chara_equip_array;

		public bsNetJewelData jewel_data;

		public BODY()
		{
			user_param = null;
			user_max = null;
			item_array = null;
			chara_equip_array = null;
			jewel_data = null;
		}
	}

	public BODY body { get; set; }

	public ItemBuyResultProtocol()
	{
		body = null;
	}
}
