/*
 * Sends a dungeon point recovery request carrying a jewel amount and applies the reply. The
 * request goes out from the constructor. The handler closes the network guide and lets the
 * callback stop further work. On success it stores the returned dungeon data and jewel balance in
 * gdUserData.
 */
using UnityEngine;

public class cmnNetDungeonPointRecover : cmnNetBase
{
	public delegate bool ResponseDungeonPointRecover(DungeonPointRecoverResultProtocol _result);

	private ResponseDungeonPointRecover m_callback;

	public cmnNetDungeonPointRecover(ResponseDungeonPointRecover callback, int jewel)
	{
		m_callback = callback;
		bsNetReqDungeonPointRecover.Request(OnResponseDungeonPointRecover, jewel);
	}


	public void OnResponseDungeonPointRecover(DungeonPointRecoverResultProtocol result)
	{
		cmnUINetGuide.Close();

		if (m_callback != null) {
			if (!m_callback(result)) {
				return;
			}
		}
		// Any other result code goes to ErrorHandling, and user data is left unchanged.
		if (result.header.result == (int)DungeonPointRecoverResultProtocol.ResultType.SUCCESS) {
			Result = RESULT.SUCCESS;
			bsSingleton<gdUserData>.Instance.Common.UpdateUserDungeonData(result.body.user_dungeon);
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
