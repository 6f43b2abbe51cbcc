/*
 * Sends a request to resume the dungeon run with the given id. The id is kept in DungeonId so
 * SessionRetryAfterRequest can send the same request again. The response only closes the network
 * guide, consults the callback and marks Result as success, writing nothing into gdUserData.
 */
using UnityEngine;

public class cmnNetDungeonResume : cmnNetBase
{
	public delegate bool ResponseDungeonResume(DungeonResumeResultProtocol _result);

	private ResponseDungeonResume m_callback;

	public cmnNetDungeonResume(ResponseDungeonResume callback, long dungeon_id)
	{
		m_callback = callback;
		DungeonId = dungeon_id;
		bsNetReqDungeonResume.Request(OnResponseDungeonResume, DungeonId);
	}

	private long DungeonId { get; set; }

	public override bool SessionRetryAfterRequest()
	{
		bsNetReqDungeonResume.Request(OnResponseDungeonResume, DungeonId);
		return true;
	}

	public void OnResponseDungeonResume(DungeonResumeResultProtocol result)
	{
		cmnUINetGuide.Close();

		if (m_callback != null) {
			if (!m_callback(result)) {
				return;
			}
		}
		if (result.header.result == (int)DungeonResumeResultProtocol.ResultType.SUCCESS) {
			Result = RESULT.SUCCESS;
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
