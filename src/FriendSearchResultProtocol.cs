/*
 * Describes the friend search reply: BODY mirrors the server JSON and carries user reference data
 * as bsNetUserReferenceDataString entries, while the outer user_info and user_reference_data_array
 * hold the same data as bsNetUserReferenceData objects.
 */
using UnityEngine;
using System.Collections.Generic;

public class FriendSearchResultProtocol : BaseResultProtocol
{
	//-------- BODY --------
	public BODY body { get; set; }

	/* protocol variable section */
	public class BODY
	{
		public bsNetUserReferenceDataString		user_info;				/* ユーザのユーザ参照情報 */
		public List<bsFrinedInfo> 				friend_list;			/* フレンドリスト */
		public List<bsNetUserReferenceDataString> user_reference_data_array;/* フレンドリストに入っているユーザのユーザ参照情報 */
	}

	/* custom variable section */

	public bsNetUserReferenceData						user_info;				/* ユーザのユーザ参照情報 */
	public List<bsNetUserReferenceData> 				user_reference_data_array;/* フレンドリストに入っているユーザのユーザ参照情報 */
}
