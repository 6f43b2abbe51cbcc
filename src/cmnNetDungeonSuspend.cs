/*
 * Captures the party's in-dungeon state into a request and sends it when constructed. The
 * constructor reads the record id, stamina and arrows from gdUserData and the floor party from
 * dunManager. For each member it adds applied states, spell and skill counts and equipped items,
 * building ReqData once. SessionRetryAfterRequest resends that same ReqData, so a retry carries
 * the state as first captured. The reply only sets Result on success.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Suspends the current run; the request names the run by its dungeon record id and carries the party's state.
/// </summary>
public class cmnNetDungeonSuspend : cmnNetBase
{
	public delegate bool ResponseDungeonSuspend(DungeonSuspendResultProtocol _result);

	private ResponseDungeonSuspend m_callback;

	public cmnNetDungeonSuspend(ResponseDungeonSuspend callback)
	{
		m_callback = callback;
		ReqData = new bsNetReqDungeonSuspend.RequestData();
		ReqData.dungeon_id = bsSingleton<gdUserData>.Instance.Dungeon.RecId;
		// What the resume reads back (gdUserDataDungeon.UpdateDungeonSuspend): stamina, arrows, the party's and each member's state, counts and equipment.
		gdUserDataDungeon.PlayerInfo info = bsSingleton<gdUserData>.Instance.Dungeon.Player;
		ReqData.stamina_cur = info.Stamina;
		ReqData.stamina_max = info.StaminaMax;
		ReqData.arrow = info.Arrow;
		// The party on the floor.
		dunOpePartyPlayer player = bsSingleton<dunManager>.Instance.Holder.m_player;
		MakeApplyStatus(ref ReqData.party_state_array, player.Apply);
		ReqData.chara_array = new List<bsNetReqDungeonSuspend.Chara>();
		ReqData.chara_equip_array = new List<bsNetReqDungeonSuspend.CharaEquip>();
		gdUserDataParty.PartyInfo pi = bsSingleton<gdUserData>.Instance.Party.ActiveParty;
		foreach (dunOpePartyMember member in player.Members) {
			// The character is looked up through the active party slot at DefPos, while
			// party_member_no takes NowPos, so the server gets both the character and its current
			// position.
			gdCharacter ch = bsSingleton<gdUserData>.Instance.Character.Character[pi.CharaId[member.DefPos]];
			bsNetReqDungeonSuspend.Chara c = new bsNetReqDungeonSuspend.Chara();
			c.chara_id = ch.id;
			c.party_member_no = member.NowPos;
			MakeApplyStatus(ref c.state_array, member.Apply);
			// Index 0, 1 and 2 select the mage, priest and special arrays in MakeSpellCount.
			c.mage_spell_count_array = MakeSpellCount(ch, 0);
			c.priest_spell_count_array = MakeSpellCount(ch, 1);
			c.special_skill_count_array = MakeSpellCount(ch, 2);
			ReqData.chara_array.Add(c);
			// The member's equipment, which the resume puts back on the member (gdUserData.UpdateCharacter).
			for (int i = 0; i < (int)gdEquip.TYPE.MAX; i++) {
				gdEquipInfo e = ch.equip.info[i];
				// A slot whose master id is 0 is skipped, so empty slots add nothing to
				// chara_equip_array.
				if (e.id != 0) {
					ReqData.chara_equip_array.Add(new bsNetReqDungeonSuspend.CharaEquip { chara_equip_id = e.dbId, chara_id = ch.id,
						part_type = gdUserDataCommon.GetEquipPartsType(i), equip_type = e.type, master_tb_id = e.id, state_flag = e.state });
				}
			}
		}
		bsNetReqDungeonSuspend.Request(OnResponseDungeonSuspend, ReqData);
	}

	private bsNetReqDungeonSuspend.RequestData ReqData { get; set; }

	public override bool SessionRetryAfterRequest()
	{
		bsNetReqDungeonSuspend.Request(OnResponseDungeonSuspend, ReqData);
		return true;
	}

	public void OnResponseDungeonSuspend(DungeonSuspendResultProtocol result)
	{
		cmnUINetGuide.Close();

		if (m_callback != null) {
			if (!m_callback(result)) {
				return;
			}
		}
		if (result.header.result == (int)DungeonSuspendResultProtocol.ResultType.SUCCESS) {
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

	private void MakeApplyStatus(ref List<bsNetReqDungeonSuspend.State> state, dunOpePartyApplyContext apply)
	{
		// The list is passed by ref so Store can assign or fill the request's field in place.
		apply.Store(ref state);
	}

	private List<int> MakeSpellCount(gdCharacter ch, int index)
	{
		// Each sbyte count is widened to int in array order. An index outside 0 to 2 logs an error
		// and returns null, which would leave that array null in the request.
		sbyte[] cnt = null;
		switch (index) {
		case 0:
			cnt = ch.spell.mage;
			break;
		case 1:
			cnt = ch.spell.pri;
			break;
		case 2:
			cnt = ch.spell.spe;
			break;
		default:
			Debug.LogError("unknown index");
			return null;
		}
		List<int> res = new List<int>();
		for (int i = 0; i < cnt.Length; ++i) {
			res.Add(cnt[i]);
		}
		return res;
	}
}
