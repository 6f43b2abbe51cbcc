/// <summary>
/// Result of the gold cloakroom request, whose body carries the user_param record once filled.
/// </summary>
public class GoldCloakroomResultProtocol : BaseResultProtocol
{
	public class BODY
	{
		public UserDataTbResultProtocol.USER_DATA_RECORD_user_param user_param;

		public BODY()
		{
			user_param = null;
		}
	}

	public BODY body { get; set; }

	public GoldCloakroomResultProtocol()
	{
		body = null;
	}
}
