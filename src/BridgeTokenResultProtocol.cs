/// <summary>
/// Carries the bridge token reply; bsNetReqBridgeToken fills the body from JSON and copies out both
/// bridge URLs.
/// </summary>
public class BridgeTokenResultProtocol : BaseResultProtocol
{
	public BODY body {get; set;}
	public class BODY
	{
		public string native_token;
		public string session_server_url;
		public string bridge_register_url;
		public string bridge_continue_url;
		public string maintenance_end_date;
	}
}
