/*
 * Holds every user table on the device as one serializable singleton, with flags for whether data
 * was created, downloaded or refused. CreateNewUserData fills the parameter, limit, dungeon-point,
 * reference, party and tutorial tables for a new user from the INIT_ constants. OnSyncAll instead
 * replaces each table from a downloaded body and then raises RankPoints to at least the sum over
 * dungeon records. Static helpers give timestamps, dice rolls, shuffles and weekday bits. Other
 * helpers give JSON strings of the player's reference data and of the first party in its NPC party
 * form.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UserDataTbResultProtocol;

/// <summary>
/// 端末内のユーザーデータ
/// オフライン時はここがサーバーの代わりになり、各リクエストの RecvLocal が読み書きする。
/// bs.SaveLocalUserData / LoadLocalUserData で丸ごと保存・読み込みする (BinaryFormatter)。
/// </summary>
[Serializable]
public class LocalUserData : bsSingleton<LocalUserData>
{
	//------------------------------------------------------------//
	//  新規ユーザーの初期値                                      //
	//------------------------------------------------------------//
	public const int INIT_GOLD = 500;
	public const int INIT_JEWEL = 0;
	public const int INIT_LEVEL = 1;
	public const int INIT_ITEM_BAGGAGE_MAX = 30;
	public const int INIT_ITEM_CLOAKROOM_MAX = 50;
	/// <summary>
	/// Number of parties CreateNewUserData creates, each with six member seats.
	/// </summary>
	public const int INIT_PARTY_MAX = 3;
	public const int INIT_CHARA_MAX = 30;
	public const int INIT_FRIEND_MAX = 30;
	/// <summary>
	/// Used for both the maximum and the starting current dungeon points, so a new user starts
	/// full.
	/// </summary>
	public const int INIT_DUN_POINT_MAX = 5;

	//------------------------------------------------------------//
	//  状態                                                      //
	//------------------------------------------------------------//
	public bool IsUserDataCreated;	// 端末内にユーザーデータを作った
	public bool IsDataDownloaded;	// サーバーのデータをダウンロードした
	public bool IsDownloadRefused;	// ダウンロードを断った

	public int RankPoints;			// ランクイベントの累計ポイント

	/// <summary>
	/// BinaryFormatter skips this field and does not run field initializers on load. That is why
	/// OnDeserialized rebuilds it; otherwise it would be null after loading.
	/// </summary>
	[NonSerialized]
	public List<bsNetNpcPartyData> TempNPCPartyData = new List<bsNetNpcPartyData>();

	//------------------------------------------------------------//
	//  テーブル                                                  //
	//------------------------------------------------------------//
	public bsNetUser User = new bsNetUser();

	public AchieveTypeCounterTable AchieveTypeCounter = new AchieveTypeCounterTable();
	public AchievementFlagTable AchievementFlag = new AchievementFlagTable();
	public BuffEffectTable BuffEffect = new BuffEffectTable();
	public CharaEquipTable CharaEquip = new CharaEquipTable();
	public CharaSpellSkillCountTable CharaSpellSkillCount = new CharaSpellSkillCountTable();
	public CharaSpellSkillLerningFlagTable CharaSpellSkillLerningFlag = new CharaSpellSkillLerningFlagTable();
	public CharaTable Chara = new CharaTable();
	public DiceTable Dice = new DiceTable();
	public DungeonCharaTable DungeonChara = new DungeonCharaTable();
	public DungeonFlagTable DungeonFlag = new DungeonFlagTable();
	public DungeonItemTable DungeonItem = new DungeonItemTable();
	public DungeonMapTable DungeonMap = new DungeonMapTable();
	public DungeonNpcPartyTable DungeonNpcParty = new DungeonNpcPartyTable();
	public DungeonSuspendCharaEquipTable DungeonSuspendCharaEquip = new DungeonSuspendCharaEquipTable();
	public DungeonSuspendCharaSpellSkillCountTable DungeonSuspendCharaSpellSkillCount = new DungeonSuspendCharaSpellSkillCountTable();
	public DungeonSuspendCharaStateTable DungeonSuspendCharaState = new DungeonSuspendCharaStateTable();
	public DungeonSuspendCharaTable DungeonSuspendChara = new DungeonSuspendCharaTable();
	public DungeonSuspendPartyStateTable DungeonSuspendPartyState = new DungeonSuspendPartyStateTable();
	public DungeonSuspendTable DungeonSuspend = new DungeonSuspendTable();
	public DungeonTable Dungeon = new DungeonTable();
	public DungeonTreasureTable DungeonTreasure = new DungeonTreasureTable();
	public FriendTable Friend = new FriendTable();
	public FriendRequestTable FriendRequest = new FriendRequestTable();
	public GachaBonusTable GachaBonus = new GachaBonusTable();
	public GiftTable Gift = new GiftTable();
	public ItemTable Item = new ItemTable();
	public LoginBonusTable LoginBonus = new LoginBonusTable();
	public NetUserReferenceTable NetUserReference = new NetUserReferenceTable();
	public PartyMemberTable PartyMember = new PartyMemberTable();
	public PartyTable Party = new PartyTable();
	public TutorialFlagTable TutorialFlag = new TutorialFlagTable();
	public UserDungeonTable UserDungeon = new UserDungeonTable();
	public UserMaxTable UserMax = new UserMaxTable();
	public UserParamTable UserParam = new UserParamTable();
	public UserReferenceTable UserReference = new UserReferenceTable();

	public LocalUserData()
	{
	}

	// 保存しないリストは読み込み後に作り直す
	[System.Runtime.Serialization.OnDeserialized]
	void OnDeserialized(System.Runtime.Serialization.StreamingContext context)
	{
		TempNPCPartyData = new List<bsNetNpcPartyData>();
	}

	//------------------------------------------------------------//
	/** @brief  新規ユーザーの初期データを作る (ユーザーデータ登録の端末内処理)
	 */
	public void CreateNewUserData()
	{
		// One timestamp is taken and reused, so every new row has the same insert and update time.
		string now = DateNow();
		// Read from User, so the rows get whatever id SyncUser last copied in.
		int user_id = User.user_id;

		USER_DATA_RECORD_user_param param = new USER_DATA_RECORD_user_param();
		param.gold_wallet = INIT_GOLD;
		param.jewel_wallet = INIT_JEWEL;
		param.level = INIT_LEVEL;
		param.level_up_date = now;
		param.update_date = now;
		UserParam.Sync(param);

		USER_DATA_RECORD_user_max max = new USER_DATA_RECORD_user_max();
		max.item_baggage_max = INIT_ITEM_BAGGAGE_MAX;
		max.item_cloakroom_max = INIT_ITEM_CLOAKROOM_MAX;
		max.party_max = INIT_PARTY_MAX;
		max.chara_max = INIT_CHARA_MAX;
		max.friend_max = INIT_FRIEND_MAX;
		max.update_date = now;
		UserMax.Sync(max);

		USER_DATA_RECORD_user_dungeon dungeon = new USER_DATA_RECORD_user_dungeon();
		dungeon.dun_point_max = INIT_DUN_POINT_MAX;
		dungeon.dun_point_cur = INIT_DUN_POINT_MAX;
		dungeon.dun_point_last_update_date = now;
		dungeon.loktofeito_last_use_date = now;
		dungeon.update_date = now;
		UserDungeon.Sync(dungeon);

		USER_DATA_RECORD_user_reference reference = new USER_DATA_RECORD_user_reference();
		reference.user_id = user_id;
		reference.insert_date = now;
		reference.update_date = now;
		UserReference.Sync(reference);

		// パーティは party_max 個 (番号は0から)、それぞれにメンバーの席
		List<USER_DATA_RECORD_party> parties = new List<USER_DATA_RECORD_party>();
		List<USER_DATA_RECORD_party_member> members = new List<USER_DATA_RECORD_party_member>();
		// Party ids start at 1 while party_no starts at 0. With INIT_PARTY_MAX 3, ids 1 to 3 carry
		// party_no 0 to 2.
		for (int i = 0; i < INIT_PARTY_MAX; ++i)
		{
			USER_DATA_RECORD_party party = new USER_DATA_RECORD_party();
			party.id = i + 1;
			party.user_id = user_id;
			party.party_no = i;
			party.insert_date = now;
			party.update_date = now;
			parties.Add(party);
			// 席はパーティごとに6つ、空き (chara_id -1) で作る
			for (int j = 0; j < 6; ++j)
			{
				USER_DATA_RECORD_party_member member = new USER_DATA_RECORD_party_member();
				// Member ids run on across parties. Party index 1, seat 2 gives 1 * 6 + 2 + 1 = 9,
				// so three parties use ids 1 to 18 with no gaps or repeats.
				member.id = i * 6 + j + 1;
				member.user_id = user_id;
				member.party_id = party.id;
				member.member_no = j;
				// -1 marks an empty seat. SerializeNetNpcPartyData skips seats whose chara_id
				// finds no character row.
				member.chara_id = -1;
				member.insert_date = now;
				member.update_date = now;
				members.Add(member);
			}
		}
		Party.Sync(parties);
		PartyMember.Sync(members);

		// チュートリアルは何も済んでいない
		TutorialFlag.Clear();
		TutorialFlag.Create(user_id);

		// Set last, after every table has been filled.
		IsUserDataCreated = true;
	}

	//------------------------------------------------------------//
	/** @brief  ログイン・ユーザー作成の応答でユーザー情報を更新
	 */
	public void SyncUser(bsNetUser user)
	{
		// A null reply leaves User unchanged.
		if (user == null)
		{
			return;
		}
		// Fields are copied into the existing User object rather than replacing it, so other
		// holders of User see the new values.
		User.user_id = user.user_id;
		User.user_name = user.user_name;
		User.friend_code = user.friend_code;
		User.invite_code = user.invite_code;
		User.user_data_created = user.user_data_created;
	}

	//------------------------------------------------------------//
	/** @brief  サーバーのデータで全テーブルを置き換える (ダウンロード)
	 */
	public void OnSyncAll(LocalUserDataGetResultProtocol result)
	{
		LocalUserDataGetResultProtocol.BODY body = result.body;
		// With no body nothing is replaced, and the created and downloaded flags keep their old
		// values.
		if (body == null)
		{
			return;
		}
		AchievementFlag.Sync(body.achievement_flag_array);
		AchieveTypeCounter.Sync(body.achieve_type_counter_array);
		BuffEffect.Sync(body.buff_effect_array);
		CharaEquip.Sync(body.chara_equip_array);
		CharaSpellSkillCount.Sync(body.chara_spell_skill_count_array);
		CharaSpellSkillLerningFlag.Sync(body.chara_spell_skill_lerning_flag_array);
		Chara.Sync(body.chara_array);
		Dice.Sync(body.dice_array);
		DungeonChara.Sync(body.dungeon_chara_array);
		DungeonFlag.Sync(body.dungeon_flag_array);
		DungeonItem.Sync(body.dungeon_item_array);
		DungeonMap.Sync(body.dungeon_map_array);
		DungeonNpcParty.Sync(body.dungeon_npc_party_array);
		DungeonSuspendCharaEquip.Sync(body.dun_sus_chara_equip_array);
		DungeonSuspendCharaSpellSkillCount.Sync(body.dun_sus_chara_ss_cnt_array);
		DungeonSuspendCharaState.Sync(body.dun_sus_chara_state_array);
		DungeonSuspendChara.Sync(body.dun_sus_chara_array);
		DungeonSuspendPartyState.Sync(body.dun_sus_party_state_array);
		DungeonSuspend.Sync(body.dun_sus_array);
		Dungeon.Sync(body.dungeon_array);
		DungeonTreasure.Sync(body.dungeon_treasure_array);
		Friend.Sync(body.friend_array);
		GachaBonus.Sync(body.gacha_bonus_array);
		Gift.Sync(body.gift_array);
		Item.Sync(body.item_array);
		LoginBonus.Sync(body.login_bonus_array);
		PartyMember.Sync(body.party_member_array);
		Party.Sync(body.party_array);
		TutorialFlag.Sync(body.tutorial_flag_array);
		UserDungeon.Sync(body.user_dungeon);
		UserMax.Sync(body.user_max);
		UserParam.Sync(body.user_param);
		UserReference.Sync(body.user_reference);

		// Both flags are set only after every table has been synced.
		IsUserDataCreated = true;
		IsDataDownloaded = true;
		// Runs after Dungeon.Sync because it totals the freshly downloaded dungeon records.
		SyncRankPoints();
	}

	//------------------------------------------------------------//
	/** @brief  累計ポイントを冒険記録のポイント合計より小さくしない
	 */
	public void SyncRankPoints()
	{
		// Only ever raises RankPoints. With records of 50 and 40 points, a value of 120 stays and
		// a value of 60 becomes 90. With no records the total is 0 and nothing changes.
		int total = 0;
		foreach (USER_DATA_RECORD_dungeon dungeon in Dungeon.List)
		{
			total += dungeon.rank_event_point;
		}
		if (RankPoints < total)
		{
			RankPoints = total;
		}
	}

	//------------------------------------------------------------//
	//  共通関数                                                  //
	//------------------------------------------------------------//

	/// <summary>
	/// 現在日時 "yyyy-MM-dd HH:mm:ss" (UTC+1、DataTable と同じ)
	/// </summary>
	public static string DateNow()
	{
		// UTC plus one hour in a fixed pattern. For example, 23:30:05 UTC gives 00:30:05, and the
		// date part moves to the next day with it.
		return (System.DateTime.UtcNow.AddHours(+1)).ToString("yyyy-MM-dd HH:mm:ss");
	}

	public static string DateNow(int addDays)
	{
		// Shifts by whole days before the same one-hour offset, so DateNow(-1) is 24 hours before
		// DateNow().
		return (System.DateTime.UtcNow.AddDays(addDays)).AddHours(+1).ToString("yyyy-MM-dd HH:mm:ss");
	}

	/// <summary>
	/// face面のサイコロを count回振った合計に add を足す
	/// </summary>
	public static int ThrowDice(int face, int count, int add)
	{
		// Range with int bounds excludes the top, hence face + 1 for results 1 to face. Face 6,
		// count 2, add 3 gives 5 to 15, and a count of 0 or less returns add.
		int sum = add;
		for (int i = 0; i < count; i++)
		{
			sum += UnityEngine.Random.Range(1, face + 1);
		}
		return sum;
	}

	// リストシャッフル
	public static void Shuffle(List<int> list)
	{
		for (int i = 0; i < list.Count; i++)
		{
			int temp = list[i];
			// The pick range starts at i, so an element may stay in place. Each step fixes
			// position i from the tail not yet placed, and an empty list is left as it is.
			int randomIndex = UnityEngine.Random.Range(i, list.Count);
			list[i] = list[randomIndex];
			list[randomIndex] = temp;
		}
	}

	/// <summary>
	/// 曜日のビット (日曜が bit0)
	/// </summary>
	public static int GetWeekBit(DateTime day)
	{
		// DayOfWeek runs from Sunday 0 to Saturday 6, so Wednesday gives 1 << 3 = 8 and Saturday
		// gives 64.
		return 1 << (int)day.DayOfWeek;
	}

	/// <summary>
	/// 自分のパーティ(先頭のパーティ)を、他のユーザーの迷宮に出るNPCパーティとして文字列化
	/// パーティに誰もいなければ空文字列
	/// </summary>
	public static string SerializeNetNpcPartyData()
	{
		LocalUserData data = Instance;
		// No instance or no party rows yields an empty string before any party is read.
		if (data == null || data.Party.Count == 0)
		{
			return string.Empty;
		}
		USER_DATA_RECORD_party party = data.Party.List[0];
		// Picks the party with the lowest party_no. On a tie, the earlier one in the list stays.
		foreach (USER_DATA_RECORD_party p in data.Party.List)
		{
			if (p.party_no < party.party_no)
			{
				party = p;
			}
		}

		bsNetNpcPartyData npc = new bsNetNpcPartyData();
		npc.floor_no = 0;
		npc.user_reference_data = MakeNetUserReferenceData();
		npc.party_member_table_array = new List<long>();
		npc.chara_data_array = new List<bsNetCharaData>();
		// Characters are added in the order of PartyMember.List, not by member_no.
		foreach (USER_DATA_RECORD_party_member member in data.PartyMember.List)
		{
			if (member.party_id != party.id)
			{
				continue;
			}
			USER_DATA_RECORD_chara chara = data.Chara.GetById(member.chara_id);
			// Seats whose chara_id finds no character row are skipped.
			if (chara == null)
			{
				continue;
			}
			npc.party_member_table_array.Add(member.chara_id);

			bsNetCharaData chara_data = new bsNetCharaData();
			chara_data.chara = chara;
			// Each of these lists holds every row of that table for this character.
			chara_data.equip_array = data.CharaEquip.List.FindAll(e => e.chara_id == chara.id);
			chara_data.spell_skill_lerning_flag_array = data.CharaSpellSkillLerningFlag.List.FindAll(e => e.chara_id == chara.id);
			chara_data.spell_skill_count_array = data.CharaSpellSkillCount.List.FindAll(e => e.chara_id == chara.id);
			npc.chara_data_array.Add(chara_data);
		}
		// A party whose seats all found no character also gives an empty string.
		if (npc.chara_data_array.Count == 0)
		{
			return string.Empty;
		}
		// A null result from the mapper becomes an empty string, so this method never returns
		// null.
		return bsJsonMapper.ToJson(npc) ?? string.Empty;
	}

	/// <summary>
	/// 自分のユーザー参照情報を文字列化 (ユーザーデータが無ければ空文字列)
	/// </summary>
	public static string SerializeNetUserReferenceData()
	{
		// Empty when there is no instance or no user data has been created yet.
		if (Instance == null || !Instance.IsUserDataCreated)
		{
			return string.Empty;
		}
		return SerializeNetUserReferenceData(MakeNetUserReferenceData());
	}

	public static string SerializeNetUserReferenceData(bsNetUserReferenceData data)
	{
		return bsJsonMapper.ToJson(data) ?? string.Empty;
	}

	public static bsNetUserReferenceData DeserializeNetUserReferenceDataa(string data)
	{
		// Null or empty input returns null without calling the mapper.
		if (string.IsNullOrEmpty(data))
		{
			return null;
		}
		return bsJsonMapper.ToObject<bsNetUserReferenceData>(data);
	}

	/// <summary>
	/// 自分のユーザー参照情報
	/// </summary>
	static bsNetUserReferenceData MakeNetUserReferenceData()
	{
		// Instance is read without a check. Both public callers test it for null first.
		LocalUserData data = Instance;
		bsNetUserReferenceData reference = new bsNetUserReferenceData();
		reference.user_id = data.User.user_id;
		reference.name = data.User.user_name;
		// Level, face and the attack and defense totals keep their defaults when those tables have
		// no record yet.
		if (data.UserParam.Data != null)
		{
			reference.level = data.UserParam.Data.level;
		}
		if (data.UserReference.Data != null)
		{
			reference.face = data.UserReference.Data.face;
			reference.total_attack = data.UserReference.Data.total_attack;
			reference.total_defense = data.UserReference.Data.total_defense;
		}
		return reference;
	}
}
