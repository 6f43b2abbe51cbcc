/*
 * Sends a request for an emergency escape from the dungeon with the given id and applies the
 * reply. The constructor sends the request at once with OnResponseDungeonEscape as handler. On
 * success, the handler writes the returned user params, party, characters and items into the
 * gdUserData singleton.
 */
using UnityEngine;

public class cmnNetDungeonEscape : cmnNetBase
{
	public delegate bool ResponseDungeonEscape(DungeonEmergencyEscapeResultProtocol _result);

	private ResponseDungeonEscape m_callback;

	public cmnNetDungeonEscape(ResponseDungeonEscape callback, long dungeon_id)
	{
		m_callback = callback;
		bsNetReqDungeonEmergencyEscape.Request(OnResponseDungeonEscape, dungeon_id);
	}

	private long InviteId { get; set; }

	public void OnResponseDungeonEscape(DungeonEmergencyEscapeResultProtocol result)
	{
		cmnUINetGuide.Close();

		// A callback that returns false ends handling here: Result stays unset, and neither the
		// data update nor ErrorHandling runs. A null callback lets handling go on.
		if (m_callback != null) {
			if (!m_callback(result)) {
				return;
			}
		}
		if (result.header.result == (int)DungeonEmergencyEscapeResultProtocol.ResultType.SUCCESS) {
			Result = RESULT.SUCCESS;
			bsSingleton<gdUserData>.Instance.Common.UpdateUserParamData(result.body.user_param);
			bsSingleton<gdUserData>.Instance.Party.UpdateParty(result.body.party_member_array);
			bsSingleton<gdUserData>.Instance.Character.UpdateCharacter(result.body.chara_data_array);
			bsSingleton<gdUserData>.Instance.Common.UpdateItemDataWithoutEquips(result.body.item_array);
		} else {
			ErrorHandling(result);
		}
	}

	protected override bool ErrorHandlingUnique(BaseResultProtocol result)
	{
		Debug.Log("ErrorHandlingUnique\n");
		return false;
	}
}
