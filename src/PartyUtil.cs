/*
 * Builds character-id lists from party member records and, when characters are removed, clears
 * their slots and compacts the affected parties. GetCharaIdArrayByPartyId fetches one party's
 * records from LocalUserData and hands them to GetCharaIdArrayByPartyMemberTableArray, which skips
 * slots holding the master CHARA_ID_INVALID constant. UpdatePartyMemberByDeleteChara finds the
 * parties that hold any of the given characters, fetches every member record of those parties,
 * overwrites matching slots with the invalid id and stamps update_date, then passes the same
 * records to CorrectPartyMemberTableArray. That last step moves a character from slot 3, 4 or 5
 * forward into slot 0, 1 or 2 when the front slot is empty. The records in the fetched lists are
 * changed in place and nothing new is returned.
 */
using System.Collections.Generic;
using UserDataTbResultProtocol;

public class PartyUtil
{
	// attribute
	public PartyUtil()
	{
	}

	// operation
	// party_idからcharacterID配列を作成します
	// out_party_member_table_arrayはもとめるcharacterID配列に使われたparty_member_table
	public static List<long> GetCharaIdArrayByPartyId(long party_id, out List<USER_DATA_RECORD_party_member> out_party_member_table_array)
	{
		// outの初期化
		out_party_member_table_array = null;

		// party_idから該当するパーティのmemberリスト取得
		out_party_member_table_array =
			bsSingleton<LocalUserData>.Instance.PartyMember.GetPartyMemberTableArrayByPartyId(party_id);

		// エラー用
		if (null == out_party_member_table_array)
		{
			// A failed lookup returns null and leaves the out parameter null as well.
			return null;
		}

		// An empty party also returns null rather than an empty list, so callers must null-check;
		// here the out parameter still holds the empty list.
		if (out_party_member_table_array.Count <= 0)
		{
			return null;
		}

		// The out parameter keeps every record, invalid slots included, while the returned list
		// leaves them out.
		return GetCharaIdArrayByPartyMemberTableArray(out_party_member_table_array);
	}

	// パーティメンバー配列からキャラクターID配列を作成します
	public static List<long> GetCharaIdArrayByPartyMemberTableArray(List<USER_DATA_RECORD_party_member> party_member_table_array)
	{
		// 無効id
		int invalid = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().CHARA_ID_INVALID;

		// charaIDの作成
		List<long> getter_chara_id_array = new List<long>();

		// Ids keep record order and duplicates are kept; for example chara_ids [10, invalid, 12]
		// give [10, 12].
		foreach (USER_DATA_RECORD_party_member record in party_member_table_array)
		{
			// 無効フラグのが登録していなけば作成
			if (record.chara_id != invalid)
			{
				getter_chara_id_array.Add(record.chara_id);
			}
		}

		return getter_chara_id_array;
	}

	// 指定したcharacterIdがつかわれていたら、外す
	public static bool UpdatePartyMemberByDeleteChara(List<long> delete_chara_id_array, PartyMemberTable party_member_table)
	{
		// 該当するパーティデータを探す
		List<USER_DATA_RECORD_party_member> setter_party_member_table_array =
			party_member_table.GetPartyMemberTableArrayByCharaIdArray(delete_chara_id_array);

		// Finding no party that holds any of the characters counts as success, since there is
		// nothing to clear.
		if (null == setter_party_member_table_array
			|| setter_party_member_table_array.Count <= 0)
		{
			// 重複を消したので、ない場合は処理を抜ける
			return true;
		}

		// 該当するパーティを重複削除
		Dictionary<long, bool> party_id_dictionary = new Dictionary<long, bool>();
		// The dictionary works as a set of distinct party ids; records from parties 7, 7 and 9
		// give {7, 9}.
		foreach (USER_DATA_RECORD_party_member record in setter_party_member_table_array)
		{
			if (!party_id_dictionary.ContainsKey(record.party_id))
			{
				party_id_dictionary.Add(record.party_id, true);
			}
		}
		// リストに変換
		List<long> party_id_array = new List<long>();
		foreach (long key in party_id_dictionary.Keys)
		{
			party_id_array.Add(key);
		}

		// 該当するパーティを取得
		List<USER_DATA_RECORD_party_member> search_party_member_table_array =
			party_member_table.GetPartyMemberTableArrayByPartyIdArray(party_id_array);

		// The first lookup found records but the lookup by party id found none, so the update is
		// reported as failed and nothing is changed.
		if (null == search_party_member_table_array
			|| search_party_member_table_array.Count <= 0)
		{
			// 検索で引っかからなかった
			UnityEngine.Debug.LogWarning("ERROR: party_member_table_array == null || party_member_table_array.Count <= 0");
			return false;
		}

		// 無効id
		int invalid = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().CHARA_ID_INVALID;
		// 取ったパーティで無効なキャラを入れていく
		foreach (long chara_id in delete_chara_id_array)
		{
			foreach (USER_DATA_RECORD_party_member search_record in search_party_member_table_array)
			{
				// キャラが入っていたら、無効なキャラをいれていく
				if (chara_id == search_record.chara_id)
				{
					// The slot record stays in the party; only its chara_id becomes the invalid id
					// and update_date gets LocalUserData.DateNow().
					search_record.chara_id = invalid;
					search_record.update_date = LocalUserData.DateNow();
					break;
				}
			}
		}

		// 不正なパーティを整理する
		CorrectPartyMemberTableArray(search_party_member_table_array);
		// The return value is true whether or not the compaction moved anything.
		return true;
	}

	// パーティメンバー配列が不正なら整理する
	public static void CorrectPartyMemberTableArray(List<USER_DATA_RECORD_party_member> party_member_table_array)
	{
		// 検索テーブルの構築 partyId -> (paryt_member_no -> member_data)
		Dictionary<long, Dictionary<int, USER_DATA_RECORD_party_member>> search_party_member_table_array =
			new Dictionary<long, Dictionary<int, USER_DATA_RECORD_party_member>>();

		// Builds party_id -> member_no -> record; if two records share a party and member_no, the
		// later one replaces the earlier.
		foreach (USER_DATA_RECORD_party_member member_data in party_member_table_array)
		{
			// keyの自動ボックス化
			if (!search_party_member_table_array.ContainsKey(member_data.party_id))
			{
				search_party_member_table_array.Add(member_data.party_id, new Dictionary<int, USER_DATA_RECORD_party_member>());
			}

			if (!search_party_member_table_array[member_data.party_id].ContainsKey(member_data.member_no))
			{
				search_party_member_table_array[member_data.party_id].Add(member_data.member_no, null);
			}

			// 入れ替え
			search_party_member_table_array[member_data.party_id][member_data.member_no] = member_data;
		}

		/*
		不正なkeyの整理を行います。
		ボコキャラ二枚落ちが後ろのほうにあって、前が無効なら前に後ろを作り、後ろは無効データにします。
		*/

		// 無効id
		int invalid = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().CHARA_ID_INVALID;
		// 前に中身があったら、無視する
		Dictionary<int, int> check_array = new Dictionary<int, int>();
		// Each entry maps a back slot to the front slot it may move into: 3 to 0, 4 to 1, 5 to 2.
		check_array.Add(3, 0);
		check_array.Add(4, 1);
		check_array.Add(5, 2);

		foreach (Dictionary<int, USER_DATA_RECORD_party_member> key_array in search_party_member_table_array.Values)
		{
			// Example: a party whose slot 1 holds the invalid id and whose slot 4 holds character
			// 20 ends with slot 1 = 20 and slot 4 invalid; if slot 1 already holds a character,
			// both are left as they are.
			foreach (KeyValuePair<int, int> check_key in check_array)
			{
				// A party without this back slot, or whose back slot is already empty, has nothing
				// to move.
				if (!key_array.ContainsKey(check_key.Key))
				{
					continue;
				}

				// charaIdが無効なら無視
				if (invalid == key_array[check_key.Key].chara_id)
				{
					continue;
				}

				// A missing front slot or a front slot that already holds a character stops the
				// move.
				if (!key_array.ContainsKey(check_key.Value))
				{
					continue;
				}

				// charaIdが無効だったら切り替え
				if (invalid != key_array[check_key.Value].chara_id)
				{
					continue;
				}

				// 切り替え
				key_array[check_key.Value].chara_id = key_array[check_key.Key].chara_id;
				key_array[check_key.Value].update_date = LocalUserData.DateNow();
				// The back slot is cleared only after its id has been copied forward, so swapping
				// these steps would lose the character.
				key_array[check_key.Key].chara_id = invalid;
				key_array[check_key.Key].update_date = LocalUserData.DateNow();
			}
		}
	}
}
