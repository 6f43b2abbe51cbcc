/// <summary>
/// Result of an item cloakroom move; its body carries no fields.
/// </summary>
public class ItemCloakroomResultProtocol : BaseResultProtocol
{
	public class BODY
	{
		public BODY()
		{
		}
	}

	public BODY body { get; set; }

	public ItemCloakroomResultProtocol()
	{
		body = null;
	}
}
