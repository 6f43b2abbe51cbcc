/*
 * Fetches the user's data at login: AddParam sends the device id, device type and client version.
 * Recv parses the body, and when the server has no copy (body or user_param null) it substitutes a
 * body built from the data on the device, keeping the server's header. RecvLocal always builds the
 * body from the device and fails only when user_param is missing. MakeLocalBody is shared with
 * bsNetReqUserDataInsert, which sends its output as the copy for the server to keep.
 */
using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// ユーザーデータ取得 (ログイン時)
/// サーバーは登録時に預かった写しを返す。写しが無ければ(user_param が無い)端末内のデータを使う
/// </summary>
public class bsNetReqUserDataGet : bsNetReqBase
{
	private Action<UserDataGetResultProtocol> m_callback = null;
	private UserDataGetResultProtocol m_result = null;

	public bsNetReqUserDataGet(Action<UserDataGetResultProtocol> callback)
	{
		m_callback = callback;
		m_result = bsNetUtil.CreateResultProtocol<UserDataGetResultProtocol>();
	}
	public static void Request(Action<UserDataGetResultProtocol> callback)
	{
		bsSingleton<bsNetworkManager>.Instance.Request(new bsNetReqUserDataGet(callback));
	}
	//override
	public BaseResultProtocol GetResultBase()
	{
		return m_result;
	}
	//override
	public bool IsSSKeyRequest(){ return false; }
	//override
	public bool IsSSKeyResponse(){ return false; }
	//override
	public bool IsOnlyLocal(){ return false; }
	//override
	public bool IsFinished(){ return true; }

	//override
	public string GetPhpName()
	{
		return "user_data_get.php";
	}
	//override
	public bool AddParam(bsJsonForm form)
	{
		// The device id comes from cmnNetEasyLogin and is sent as text, with the device type as
		// its integer value.
		form.AddField("native_user_id", cmnNetEasyLogin.GetDeviceID().ToString());
		form.AddField("device_type", (int)bsNetUtil.GetDeviceType());
		form.AddField("client_version", bsNetDefine.CLIENT_VERSION);
		return true;
	}
	//override
	public void Recv(WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header)
	{
		m_result.header = header;
		// This parses the body line from the reply, which is "{}" when the server sent none.
		m_result.body = bsJsonMapper.ToObject<UserDataGetResultProtocol.BODY>(jsonHeader);
		// Only the body is replaced; the header, and so the result code, is still the server's.
		if (m_result.body == null || m_result.body.user_param == null)
		{
			Debug.Log("bsNetReqUserDataGet.Recv (No server copy, local data is used)");
			m_result.body = MakeLocalBody();
		}
	}
	//override
	public void Err(BaseResultProtocol.HEADER header)
	{
		m_result.header = header;
		Debug.Log("bsNetReqUserDataGet.Err (User data acquisition failure)");
	}
	//override
	public void RunCallback()
	{
		if (m_callback != null) m_callback(m_result);
	}

	public void RecvLocal()
	{
		m_result = bsNetUtil.CreateResultProtocol<UserDataGetResultProtocol>();
		m_result.header = new BaseResultProtocol.HEADER();
		m_result.body = MakeLocalBody();
		// 端末内にデータが無ければ取得失敗
		m_result.header.result = (m_result.body.user_param != null) ? 1 : Table.eResponseCodeTable.USER_DATA_GET_ERROR_NOT_FOUND_USER_PARAM;
	}

	/// <summary>
	/// 端末内のユーザーデータからボディを作る (リストは写し)
	/// </summary>
	public static UserDataGetResultProtocol.BODY MakeLocalBody()
	{
		// Every table read below must have a non-null List, or the List constructor throws
		// ArgumentNullException.
		LocalUserData data = bsSingleton<LocalUserData>.Instance;
		UserDataGetResultProtocol.BODY body = new UserDataGetResultProtocol.BODY();
		// Each list is copied shallowly: the body gets a new List, so adding or removing entries
		// leaves LocalUserData intact, but its elements are the same ones the saved data holds.
		body.achieve_type_counter_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_achieve_type_counter>(data.AchieveTypeCounter.List);
		body.achievement_flag_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_achievement_flag>(data.AchievementFlag.List);
		body.buff_effect_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_buff_effect>(data.BuffEffect.List);
		body.chara_equip_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip>(data.CharaEquip.List);
		body.dice_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_dice>(data.Dice.List);
		body.dun_sus_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend>(data.DungeonSuspend.List);
		body.dun_sus_chara_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend_chara>(data.DungeonSuspendChara.List);
		body.dun_sus_chara_equip_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend_chara_equip>(data.DungeonSuspendCharaEquip.List);
		body.dun_sus_chara_ss_cnt_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend_chara_spell_skill_count>(data.DungeonSuspendCharaSpellSkillCount.List);
		body.dun_sus_chara_state_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend_chara_state>(data.DungeonSuspendCharaState.List);
		body.dun_sus_party_state_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend_party_state>(data.DungeonSuspendPartyState.List);
		body.dungeon_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon>(data.Dungeon.List);
		body.dungeon_chara_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_chara>(data.DungeonChara.List);
		body.dungeon_flag_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_flag>(data.DungeonFlag.List);
		body.dungeon_item_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_item>(data.DungeonItem.List);
		body.dungeon_map_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_map>(data.DungeonMap.List);
		body.dungeon_treasure_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_treasure>(data.DungeonTreasure.List);
		body.gacha_bonus_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_gacha_bonus>(data.GachaBonus.List);
		body.gift_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_gift>(data.Gift.List);
		body.item_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_item>(data.Item.List);
		body.login_bonus_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_login_bonus>(data.LoginBonus.List);
		body.party_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_party>(data.Party.List);
		body.party_member_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_party_member>(data.PartyMember.List);
		body.tutorial_flag_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_tutorial_flag>(data.TutorialFlag.List);
		// These three single records are assigned as they are, without a copy, unlike the lists
		// above.
		body.user_dungeon = data.UserDungeon.Data;
		body.user_max = data.UserMax.Data;
		body.user_param = data.UserParam.Data;
		return body;
	}
}
