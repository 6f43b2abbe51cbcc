/// <summary>
/// Result of an extension purchase, whose body carries the user-max record, party and party-member
/// lists, and jewel data returned with the response.
/// </summary>
public class ExtensionBuyResultProtocol : BaseResultProtocol
{
    public BODY body { get; set; }

    public class BODY
    {
        public UserDataTbResultProtocol.USER_DATA_RECORD_user_max user_max;

        public System.Collections.Generic.List<UserDataTbResultProtocol.USER_DATA_RECORD_party> party_array;

        public System.Collections.Generic.List<UserDataTbResultProtocol.USER_DATA_RECORD_party_member> party_member_array;

        public bsNetJewelData jewel_data;
    }
}
