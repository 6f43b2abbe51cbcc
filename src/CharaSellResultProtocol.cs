/*
 * Result of a character sale: the shared header plus the updated user parameters.
 */
using Table;
using UnityEngine;

public class CharaSellResultProtocol : BaseResultProtocol
{
    public class BODY
    {
        public UserDataTbResultProtocol.USER_DATA_RECORD_user_param user_param;
    }

    public BODY body { get; set; }
}
