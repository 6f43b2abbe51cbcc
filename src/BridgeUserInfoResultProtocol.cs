/// <summary>
/// Holds the reply to the bridge user info request. bsNetReqBridgeUserInfo.Recv builds the body
/// from the response JSON with bsJsonMapper and passes the whole object unchanged to the caller's
/// callback. The fields here are plain carriers of profile, contact, age, account and charge data.
/// </summary>
public class BridgeUserInfoResultProtocol : BaseResultProtocol
{
	public BODY body {get; set;}
	public class BODY
	{
		public int nativeUserId;
		public int gameId;
		public int deviceType;
		public int inviteNativeUserId;
		
		public string iosDeviceToken;
		public string androidRegistrationId;
		public string nativeTagName;
		
		public int userId;
		public string nickName;
		public string tagName;
		public int sex;
		public string thumbnailUrl;
		public string introduction;
		
		public int channel;
		public string mailaddressPc;
		public string mailaddressPcCheckDate;
		public string mailadderssMobile;
		public string mailaddressMobileCheckDate;
		
		public int isInsiderUser;
		public string birthYearMonth;
		public int cesaLimitAge;
		
		public string hashTelNumber;
		
		public string sqexId;
		public string sqexIdUpdateAt;

		public int chargeMoneyTotal;
		public int chargeMoneyThisMonth;
		public string lastChargeDate;
	}
}
