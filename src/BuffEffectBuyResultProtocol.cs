/*
 * Reply to a buff effect purchase: the updated user parameters plus the character data the
 * purchase created.
 */
using System.Collections.Generic;

public class BuffEffectBuyResultProtocol : BaseResultProtocol
{
	public BODY body {get; set;}
	public class BODY
	{
		public UserDataTbResultProtocol.USER_DATA_RECORD_user_param user_param;

		public List<bsNetCharaData> chara_data_array;
	}
}
