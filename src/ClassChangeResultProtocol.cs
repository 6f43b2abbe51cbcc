/// <summary>
/// Result of a class change: the user's wallet and the changed character.
/// </summary>
public class ClassChangeResultProtocol : BaseResultProtocol
{
	public BODY body{ set; get; }
	public class BODY
	{
		public UserDataTbResultProtocol.USER_DATA_RECORD_user_param user_param;
		public bsNetCharaData chara_data;
	}
}
