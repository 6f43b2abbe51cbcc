using UnityEngine;

/// <summary>
/// Starts a dungeon run for a party and stores the run id, its seed and the treasure drawn for it
/// on success. The caller then sets the run up and changes to the dungeon scene.
/// </summary>
public class cmnNetDungeon : cmnNetBase
{
	public delegate bool ResponseDungeon(DungeonInsertResultProtocol _result);

	private ResponseDungeon m_callback;
	private bsNetReqDungeonInsert.RequestData m_request;

	public cmnNetDungeon(ResponseDungeon callback, int dungeon_type, long dungeon_id, long party_id)
	{
		m_callback = callback;

		m_request = new bsNetReqDungeonInsert.RequestData();
		m_request.dungeon_type	= dungeon_type;
		m_request.dungeon_id	= dungeon_id;
		m_request.party_id		= party_id;
		// The party's totals are what other players see of it.
		long[] ids = null;
		int index = bsSingleton<gdUserData>.Instance.Party.GetPartyIndexFromPartyId(party_id);
		if (0 <= index) {
			ids = bsSingleton<gdUserData>.Instance.Party.Info[index].CharaId.ToArray();
		}
		m_request.front_attack	= cmnUICalculation.CalcAttackParty(ids, false);
		m_request.front_ac		= cmnUICalculation.CalcAcParty(ids, false);

		bsNetReqDungeonInsert.Request(OnResponseDungeon, m_request);
	}

	/// <summary>
	/// Resends the identical request after the session is restored.
	/// </summary>
	public override bool SessionRetryAfterRequest()
	{
		bsNetReqDungeonInsert.Request(OnResponseDungeon, m_request);
		return true;
	}

	public void OnResponseDungeon(DungeonInsertResultProtocol result)
	{
		cmnUINetGuide.Close();

		if (m_callback != null) {
			if (!m_callback(result)) {
				return;
			}
		}
		if (result.header.result == BaseResultProtocol.RESULT_SUCCESS) {
			gdUserDataDungeon dungeon = bsSingleton<gdUserData>.Instance.Dungeon;
			dungeon.RecId = result.body.dungeon_id;
			dungeon.SetRandomSeedFirst(result.body.seed);
			dungeon.UpdateDrawing(result.body.dungeon_treasure_array, result.body.chara_equip_array);
			bsSingleton<gdUserData>.Instance.Party.SetActivePartyId(m_request.party_id);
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
