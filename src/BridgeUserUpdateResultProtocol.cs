/// <summary>
/// Adds nothing to BaseResultProtocol; bsNetReqBridgeUserUpdate sets only its header.
/// </summary>
public class BridgeUserUpdateResultProtocol : BaseResultProtocol
{
}
