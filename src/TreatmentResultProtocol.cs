/// <summary>
/// Result of a treatment: the user's wallet, the treated character and, when jewels were paid,
/// the jewel balance.
/// </summary>
public class TreatmentResultProtocol : BaseResultProtocol
{
	public BODY body{ set; get; }
	public class BODY
	{
		public UserDataTbResultProtocol.USER_DATA_RECORD_user_param user_param;
		public bsNetCharaData target_chara_data;
		public bsNetJewelData jewel_data;
	}
}
