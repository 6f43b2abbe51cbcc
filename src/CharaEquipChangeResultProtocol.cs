/// <summary>
/// Reply to an equipment change; its body type declares no fields.
/// </summary>
public class CharaEquipChangeResultProtocol : BaseResultProtocol
{
	public BODY body {get; set;}
	public class BODY
	{
	}
}
