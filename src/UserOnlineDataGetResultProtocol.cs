/*
 * Reply of the online-only user data request. Friend lists and friend requests arrive ready in
 * BODY, while reference data and NPC parties arrive there in string form and, once read, are kept
 * in the two outer lists.
 */
using System.Collections.Generic;

/// <summary>
/// オンラインのみのユーザーデータ取得レスポンスプロトコル
/// </summary>
public class UserOnlineDataGetResultProtocol : BaseResultProtocol
{
	public UserOnlineDataGetResultProtocol.BODY body { get; set; }

	/// <summary>
	/// 参照情報 (body.user_reference_data_array の文字列を読んだもの)
	/// </summary>
	public List<bsNetUserReferenceData> user_reference_data_array;

	/// <summary>
	/// 中断中の迷宮に出るNPCパーティ
	/// </summary>
	public List<bsNetNpcPartyData> npc_party_data_array;

	/// <summary>
	/// ボディクラス
	/// </summary>
	public class BODY
	{
		public List<bsFrinedInfo> friend_list;
		public List<bsFriendRequestData> friend_request_array;
		public List<int> friend_requested_list;
		public List<bsNetUserReferenceDataString> user_reference_data_array;
		public List<bsNetNpcPartyDataString> npc_party_data_array;
	}
}
