/// <summary>
/// The user name change reply has an empty body; only the header carries the result.
/// </summary>
public class UserNameChangeResultProtocol : BaseResultProtocol
{
	public BODY body{ set; get; }
	public class BODY
	{
	}
}
