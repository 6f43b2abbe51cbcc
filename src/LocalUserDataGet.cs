/*
 * Fetches the full set of local user data, either from the server via local_user_data_get.php or,
 * through RecvLocal, straight from the LocalUserData singleton. Callers normally use the static
 * Request, which builds the request object and hands it to the network manager. The remaining
 * public methods all read or write the single m_result field, and RunCallback passes that field to
 * the optional callback. The result body carries one list per user-data table plus four single
 * records, all typed with nested record classes of UserDataTbResultProtocol.
 */
using UnityEngine;
using System.Collections.Generic;


/// <summary>
/// ローカルユーザデータ取得結果
/// </summary>
public class LocalUserDataGetResultProtocol : BaseResultProtocol {
	
	/// <summary>
	/// ボディ部プロパティ
	/// </summary>
	public BODY body { get; set; }
	
	/// <summary>
	/// ボディ部クラス
	/// </summary>
	public class BODY {
		/// <summary>
		/// Each *_array field holds the records of one user-data table as a list, while the four
		/// fields at the end hold a single record each.
		/// </summary>
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_achievement_flag> achievement_flag_array;
		
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_achieve_type_counter> achieve_type_counter_array;
		
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_buff_effect> buff_effect_array;
		
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip> chara_equip_array;
		
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_spell_skill_count> chara_spell_skill_count_array;
		
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_spell_skill_lerning_flag> chara_spell_skill_lerning_flag_array;
		
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_chara> chara_array;
		
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_dice> dice_array;
		
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_chara> dungeon_chara_array;
		
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_flag> dungeon_flag_array;
		
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_item> dungeon_item_array;
		
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_map> dungeon_map_array;
		
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_npc_party> dungeon_npc_party_array;
		
		/// <summary>
		/// The dun_sus_* fields below hold the dungeon_suspend record types under shortened field
		/// names, so the field name and its record type differ in spelling.
		/// </summary>
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend_chara_equip> dun_sus_chara_equip_array;
		
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend_chara_spell_skill_count> dun_sus_chara_ss_cnt_array;
		
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend_chara_state> dun_sus_chara_state_array;
		
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend_chara> dun_sus_chara_array;
		
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend_party_state> dun_sus_party_state_array;
		
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend> dun_sus_array;
		
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon> dungeon_array;
		
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_treasure> dungeon_treasure_array;
		
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_friend> friend_array;
		
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_gacha_bonus> gacha_bonus_array;
		
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_gift> gift_array;
		
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_item> item_array;
		
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_login_bonus> login_bonus_array;
		
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_party_member> party_member_array;
		
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_party> party_array;
		
		public List<UserDataTbResultProtocol.USER_DATA_RECORD_tutorial_flag> tutorial_flag_array;

		/// <summary>
		/// Unlike the lists above, user_dungeon, user_max, user_param and user_reference are single
		/// records, filled from each table's Data rather than its List.
		/// </summary>
		public UserDataTbResultProtocol.USER_DATA_RECORD_user_dungeon user_dungeon;
		
		public UserDataTbResultProtocol.USER_DATA_RECORD_user_max user_max;
		
		public UserDataTbResultProtocol.USER_DATA_RECORD_user_param user_param;
		
		public UserDataTbResultProtocol.USER_DATA_RECORD_user_reference user_reference;
	}
}

/// <summary>
/// ローカルユーザデータ取得リクエスト
/// </summary>
public class bsNetReqLocalUserDataGet : bsNetReqBase {
	
	/// <summary>
	/// 結果コールバック
	/// </summary>
	private System.Action<LocalUserDataGetResultProtocol> m_callback;
	
	/// <summary>
	/// 結果電文格納変数
	/// </summary>
	private LocalUserDataGetResultProtocol m_result;
	
	/// <summary>
	/// ネイティブユーザID
	/// </summary>
	private string native_user_id;
	
	/// <summary>
	/// コンストラクタ
	/// </summary>
	public bsNetReqLocalUserDataGet(System.Action<LocalUserDataGetResultProtocol> callback, string native_user_id) {
		m_callback = callback;
		// A result object exists from construction, so GetResultBase and RunCallback have
		// something to hand back even before Recv, Err or RecvLocal has run.
		m_result = bsNetUtil.CreateResultProtocol<LocalUserDataGetResultProtocol>();
		// Kept only to be sent as a form field in AddParam.
		this.native_user_id = native_user_id;
	}
	
	/// <summary>
	/// リクエストセット
	/// </summary>
	public static void Request(System.Action<LocalUserDataGetResultProtocol> callback, string native_user_id) {
		// The instance is not returned to the caller, so the callback is the only way to receive
		// the result.
		bsNetReqLocalUserDataGet req = new bsNetReqLocalUserDataGet(callback, native_user_id);
		bsSingleton<bsNetworkManager>.Instance.Request(req);
	}
	
	/// <summary>
	/// 詳細な結果電文の取得
	/// </summary>
	public BaseResultProtocol GetResultBase() {
		return m_result;
	}
	
	/// <summary>
	/// 要求に対してセッションキーが必要か
	/// </summary>
	public bool IsSSKeyRequest() {
		// Together with IsSSKeyResponse, both directions of this exchange use the session key,
		// whereas the logout request uses it only on the request.
		return true;
	}
	
	/// <summary>
	/// 結果に対してセッションキーが必要か
	/// </summary>
	public bool IsSSKeyResponse() {
		return true;
	}
	
	/// <summary>
	/// ローカルアクセスか
	/// </summary>
	public bool IsOnlyLocal() {
		// false marks this request as not local-only, yet RecvLocal still gives it a complete
		// local answer.
		return false;
	}
	
	/// <summary>
	/// 一連の処理が終了しているか
	/// </summary>
	public bool IsFinished() {
		// Always true, so the request counts as finished after one exchange.
		return true;
	}
	
	/// <summary>
	/// リクエストPHP名の取得
	/// </summary>
	public string GetPhpName() {
		// Server script name for this request.
		return "local_user_data_get.php";
	}
	
	/// <summary>
	/// jsonデータのヘッダ部にパラメータを追加する
	/// </summary>
	public bool AddParam(bsJsonForm form) {
		// native_user_id, as passed to the constructor, is the only parameter this request adds to
		// the form.
		form.AddField("native_user_id", native_user_id);
		return true;
	}
	
	/// <summary>
	/// 受信時処理
	/// </summary>
	public void Recv(WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header) {
		m_result.header = header;
		// The body is mapped from the string passed in as jsonHeader, while www, version and
		// bodyTop are not read here.
		m_result.body = bsJsonMapper.ToObject<LocalUserDataGetResultProtocol.BODY>(jsonHeader);
	}
	
	/// <summary>
	/// エラー時処理
	/// </summary>
	public void Err(BaseResultProtocol.HEADER header) {
		// On error only the header is replaced, so the callback receives the error header together
		// with whatever body CreateResultProtocol left in place.
		m_result.header = header;
	}
	
	/// <summary>
	/// レスポンスコールバックの通知
	/// </summary>
	public void RunCallback() {
		// The callback is optional: when it is null the result is still stored, but nobody is
		// notified.
		if (m_callback != null) {
			m_callback(m_result);
		}
	}
	
	/// <summary>
	/// ローカル時処理
	/// </summary>
	public void RecvLocal() {
		// A fresh result replaces the one made in the constructor, so any header or body from an
		// earlier Recv or Err is dropped.
		m_result = bsNetUtil.CreateResultProtocol<LocalUserDataGetResultProtocol>();
		// Header and body are created explicitly here instead of relying on what
		// CreateResultProtocol put into them.
		m_result.header = new BaseResultProtocol.HEADER();
		m_result.body = new LocalUserDataGetResultProtocol.BODY();
		// result is set to 1 before the branch, so it holds on both paths, including when no local
		// data has been created yet.
		m_result.header.result = 1;
		
		LocalUserDataGetResultProtocol.BODY body = m_result.body;
		LocalUserData data = bsSingleton<LocalUserData>.Instance;
		
		// IsUserDataCreated picks the branch. A user whose local data has not been created yet
		// gets the else branch: 29 empty lists and four newly constructed records.
		if (data.IsUserDataCreated) {
			// 作成済みのローカルデータをそのまま返す
			body.achievement_flag_array = data.AchievementFlag.List;
			// Each field takes whatever the matching LocalUserData table returns from List or
			// Data. The assignments are independent of each other, so their order has no effect.
			body.achieve_type_counter_array = data.AchieveTypeCounter.List;
			body.buff_effect_array = data.BuffEffect.List;
			body.chara_equip_array = data.CharaEquip.List;
			body.chara_spell_skill_count_array = data.CharaSpellSkillCount.List;
			body.chara_spell_skill_lerning_flag_array = data.CharaSpellSkillLerningFlag.List;
			body.chara_array = data.Chara.List;
			body.dice_array = data.Dice.List;
			body.dungeon_chara_array = data.DungeonChara.List;
			body.dungeon_flag_array = data.DungeonFlag.List;
			body.dungeon_item_array = data.DungeonItem.List;
			body.dungeon_map_array = data.DungeonMap.List;
			body.dungeon_npc_party_array = data.DungeonNpcParty.List;
			body.dun_sus_chara_equip_array = data.DungeonSuspendCharaEquip.List;
			body.dun_sus_chara_ss_cnt_array = data.DungeonSuspendCharaSpellSkillCount.List;
			body.dun_sus_chara_state_array = data.DungeonSuspendCharaState.List;
			body.dun_sus_chara_array = data.DungeonSuspendChara.List;
			body.dun_sus_party_state_array = data.DungeonSuspendPartyState.List;
			body.dun_sus_array = data.DungeonSuspend.List;
			body.dungeon_array = data.Dungeon.List;
			body.dungeon_treasure_array = data.DungeonTreasure.List;
			body.friend_array = data.Friend.List;
			body.gacha_bonus_array = data.GachaBonus.List;
			body.gift_array = data.Gift.List;
			body.item_array = data.Item.List;
			body.login_bonus_array = data.LoginBonus.List;
			body.party_member_array = data.PartyMember.List;
			body.party_array = data.Party.List;
			body.tutorial_flag_array = data.TutorialFlag.List;
			// The four single-record fields come from Data, where the list fields above come from
			// List.
			body.user_dungeon = data.UserDungeon.Data;
			body.user_max = data.UserMax.Data;
			body.user_param = data.UserParam.Data;
			body.user_reference = data.UserReference.Data;
		} else {
			// 未作成時は空データを返す
			body.achievement_flag_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_achievement_flag>();
			// Empty lists and default records are used here instead of null, so on this branch no
			// field of body is left null and every array can be iterated.
			body.achieve_type_counter_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_achieve_type_counter>();
			body.buff_effect_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_buff_effect>();
			body.chara_equip_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip>();
			body.chara_spell_skill_count_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_spell_skill_count>();
			body.chara_spell_skill_lerning_flag_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_spell_skill_lerning_flag>();
			body.chara_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_chara>();
			body.dice_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_dice>();
			body.dungeon_chara_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_chara>();
			body.dungeon_flag_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_flag>();
			body.dungeon_item_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_item>();
			body.dungeon_map_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_map>();
			body.dungeon_npc_party_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_npc_party>();
			body.dun_sus_chara_equip_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend_chara_equip>();
			body.dun_sus_chara_ss_cnt_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend_chara_spell_skill_count>();
			body.dun_sus_chara_state_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend_chara_state>();
			body.dun_sus_chara_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend_chara>();
			body.dun_sus_party_state_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend_party_state>();
			body.dun_sus_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_suspend>();
			body.dungeon_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon>();
			body.dungeon_treasure_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_treasure>();
			body.friend_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_friend>();
			body.gacha_bonus_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_gacha_bonus>();
			body.gift_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_gift>();
			body.item_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_item>();
			body.login_bonus_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_login_bonus>();
			body.party_member_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_party_member>();
			body.party_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_party>();
			body.tutorial_flag_array = new List<UserDataTbResultProtocol.USER_DATA_RECORD_tutorial_flag>();
			// The single records are default-constructed objects rather than null, matching the
			// non-null empty lists above.
			body.user_dungeon = new UserDataTbResultProtocol.USER_DATA_RECORD_user_dungeon();
			body.user_max = new UserDataTbResultProtocol.USER_DATA_RECORD_user_max();
			body.user_param = new UserDataTbResultProtocol.USER_DATA_RECORD_user_param();
			body.user_reference = new UserDataTbResultProtocol.USER_DATA_RECORD_user_reference();
		}
	}
}
