/// <summary>
/// Reply to user creation; its body holds the user that gets synced into LocalUserData.
/// </summary>
public class BridgeUserCreateResultProtocol : BaseResultProtocol
{
	public BODY body {get; set;}
	public class BODY
	{
		public bsNetUser user;
	}
}
