/*
 * Reply to a character data fetch: the character ids and the per-character data lists.
 */
using System.Collections.Generic;

public class CharaDataGetResultProtocol : BaseResultProtocol
{
	public BODY body {get; set;}
	public class BODY
	{
		public List<long> chara_id_array;

		public List<bsNetCharaData> chara_data_array;
	}
}
