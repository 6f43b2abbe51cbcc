/// <summary>
/// Result of the invite code request: the body holds two gift record lists, which the BODY
/// constructor leaves null.
/// </summary>
public class InviteCodeInputResultProtocol : BaseResultProtocol
{
	public class BODY
	{
		public System.Collections.Generic.List<UserDataTbResultProtocol.USER_DATA_RECORD_gift> gift_table_array;

		public System.Collections.Generic.List<UserDataTbResultProtocol.USER_DATA_RECORD_gift> gain_items;

		public BODY()
		{
		}
	}

	public BODY body { get; set; }

	public InviteCodeInputResultProtocol()
	{
		body = null;
	}
}
