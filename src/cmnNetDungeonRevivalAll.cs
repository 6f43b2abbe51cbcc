/*
 * Sends a revive-all request for a dungeon, carrying a jewel amount and a turn number, and applies
 * the reply. All three arguments are stored so a retry sends an identical request. A successful
 * reply refreshes only the jewel balance in gdUserData, and a callback returning false skips both
 * that and ErrorHandling.
 */
using UnityEngine;

public class cmnNetDungeonRevivalAll : cmnNetBase
{
	public delegate bool ResponseDungeonRevivalAll(DungeonRevivalAllResultProtocol _result);

	private ResponseDungeonRevivalAll m_callback;
	public cmnNetDungeonRevivalAll(ResponseDungeonRevivalAll callback, long dungeon_id, int jewel, int turn)
	{
		m_callback = callback;
		DungeonId = dungeon_id;
		Jewel = jewel;
		Turn = turn;
		bsNetReqDungeonRevivalAll.Request(OnResponseDungeonRevivalAll, DungeonId, Jewel, Turn);
	}

	private long DungeonId { get; set; }
	private int Jewel { get; set; }
	private int Turn { get; set; }

	/// <summary>
	/// Reuses the stored DungeonId, Jewel and Turn, so a retry cannot differ from the first send.
	/// </summary>
	public override bool SessionRetryAfterRequest() {
		bsNetReqDungeonRevivalAll.Request(OnResponseDungeonRevivalAll, DungeonId, Jewel, Turn);
		return true;
	}

	public void OnResponseDungeonRevivalAll(DungeonRevivalAllResultProtocol result)
	{
		cmnUINetGuide.Close();

		if (m_callback != null) {
			if (!m_callback(result)) {
				return;
			}
		}
		if (result.header.result == (int)DungeonRevivalAllResultProtocol.ResultType.SUCCESS) {
			Result = RESULT.SUCCESS;
			bsSingleton<gdUserData>.Instance.Common.UpdateJewelData(result.body.jewel_data);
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
