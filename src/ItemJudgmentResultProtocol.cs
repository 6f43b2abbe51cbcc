/// <summary>
/// Result of the item judgment request: besides user_param, the body holds two lists of item and
/// chara_equip IDs, both null until deserialization fills them.
/// </summary>
public class ItemJudgmentResultProtocol : BaseResultProtocol
{
	public class BODY
	{
		public UserDataTbResultProtocol.USER_DATA_RECORD_user_param user_param;

		public System.Collections.Generic.List<long> item_id_success_array;

		public System.Collections.Generic.List<long> chara_equip_id_success_array;

		public BODY()
		{
			item_id_success_array = null;
			chara_equip_id_success_array = null;
		}
	}

	public BODY body { get; set; }

	public ItemJudgmentResultProtocol()
	{
		body = null;
	}
}
