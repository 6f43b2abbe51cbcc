using System.Collections.Generic;

/// <summary>
/// Result of deleting gifts: the gift list that remains.
/// </summary>
public class GiftDeleteResultProtocol : BaseResultProtocol
{
	public BODY body{ set; get; }
	public class BODY
	{
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_gift> gift_array;
	}
}
