/*
 * Manages the user's equipment records: creating them with fresh ids, looking them up by
 * character, id, location or dungeon, moving them between locations, and removing them. Master
 * tables reached through bsSingleton<gdTableHolder> supply sell prices, fees, strengthen
 * experience and job restrictions. Type and location constants are read from
 * bsNetworkManager.Instance.DBMasterConst on each call. New records take ids from
 * LocalUserData.Instance.CharaEquip after IncrementId. Removal methods first collect the matching
 * records and only then remove them, because a List cannot be changed while a foreach walks it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Table;

/// <summary>
/// Carries the part type, equipment type and master id that CharaEquip copies into a new record.
/// </summary>
public class CharaFigureEquipInfo
{
	public int part_type;
	public int equip_type;
	public int master_tb_id;
	public CharaFigureEquipInfo(int part_type, int equip_type, int master_tb_id)
	{
		this.part_type = part_type;
		this.equip_type = equip_type;
		this.master_tb_id = master_tb_id;
	}
}

/// <summary>
/// キャラ装備テーブル
/// </summary>
[System.Serializable]
public class CharaEquipTable : DataTable<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip>
{
	public CharaEquipTable()
	{
		dataList = new List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip>();
	}

	public CharaEquipTable(List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip> data) : base(data)
	{
		
	}

	/// <summary>
	/// 指定したキャラIDのprot::USER_DATA_RECORD_chara_equip型の配列を返す.
	/// </summary>
	/// <returns>prot::USER_DATA_RECORD_chara_equip型の配列</returns>
	public List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip> GetByCharaId(long chara_id)
	{
		List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip> array = 
			new List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip>();

		foreach(UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip ce in dataList)
		{
			if(ce.chara_id == chara_id)
			{
				array.Add(ce);
			}
		}

		return array;
	}

	/// <summary>
	/// 指定したIDのアイテムを返す.
	/// </summary>
	/// <returns>prot::USER_DATA_RECORD_chara_equip型</returns>
	public UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip GetById(long id)
	{
		// Returns the first record with this id, or null when none matches.
		return dataList.Where(item => item.id == id).FirstOrDefault();
	}


	/// <summary>
	/// Returns the larger of the base LastId and the highest record id in the list.
	/// </summary>
	public override long FindLastId()
	{
		long lastId = 0;
		foreach (UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip record in dataList)
		{
			if (record.id > lastId)
			{
				lastId = record.id;
			}
		}
		return (LastId > lastId ? LastId : lastId);
	}

	/// <summary>
	/// キャラクターIDで一致したものを削除する.
	/// </summary>
	/// <returns>void</returns>
	public void RemoveByCharaId(long charaId)
	{
		// Matches are gathered first, because removing from dataList inside the foreach would
		// throw InvalidOperationException.
		List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip> removeTables = new List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip>();

		foreach(UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip record in dataList)
		{
			if(record.chara_id == charaId)
			{
				removeTables.Add(record);
			}
		}

		foreach(UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip removeTable in removeTables)
		{
			if(dataList.Contains(removeTable))
			{
				dataList.Remove(removeTable);
			}
		}
	}

	// キャラ装備追加
	// ・渡された引数を基に、DBマスターから特定の装備テーブルを取得し、整形する
	// ・必要量分だけ、生成してテーブル群に追加し、引数の配列にも追加する
	public void AddCharaEquip(int masterWeaponId, int masterShieldId, int itemCount, int locationType,
		List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip> chara_equip_table_array_insert)
	{
		// New records are attached to no character: chara_id is set to the CHARA_ID_INVALID
		// constant.
		int chara_id = (int)(bsNetworkManager.Instance.DBMasterConst.Get_ConstTable().CHARA_ID_INVALID);
		int equip_part_type;
		int equip_type;
		int master_tb_id;

		// A nonzero weapon id wins. Otherwise the shield id is used as given, so when both ids are
		// nonzero only weapons are created.
		if(masterWeaponId != 0) {
			equip_part_type = (int)bsNetworkManager.Instance.DBMasterConst.Get_ConstTable().EQUIP_PART_TYPE_RIGHT_HAND;
			equip_type = (int)bsNetworkManager.Instance.DBMasterConst.Get_ConstTable().EQUIP_TYPE_WEAPON;
			master_tb_id = masterWeaponId;
		}
		else {
			equip_part_type = (int)bsNetworkManager.Instance.DBMasterConst.Get_ConstTable().EQUIP_PART_TYPE_LEFT_HAND;
			equip_type = (int)bsNetworkManager.Instance.DBMasterConst.Get_ConstTable().EQUIP_TYPE_SHIELD;
			master_tb_id = masterShieldId;
		}

		// Creates itemCount separate records, and none when itemCount is zero or negative. For
		// example, masterWeaponId 12 with itemCount 3 gives three right-hand weapon records with
		// master_tb_id 12, each with its own id. Each record is added both to this table and to
		// chara_equip_table_array_insert.
		for(int i = 0; i < itemCount; i++)
		{
			UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip item = new UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip();
			LocalUserData.Instance.CharaEquip.IncrementId();
			item.id = LocalUserData.Instance.CharaEquip.LastId;
			item.user_id = LocalUserData.Instance.User.user_id;
			item.chara_id = chara_id;
			item.part_type = equip_part_type;
			item.equip_type = equip_type;
			item.master_tb_id = master_tb_id;
			item.state_flag = 0;
			item.location_type = locationType;
			item.dungeon_id = 0;						// ダンジョン持込  ※キャンプで追加なので、0のまま
			item.insert_date = DateNow();
			item.update_date = DateNow();

			Add(item);

			chara_equip_table_array_insert.Add(item);			// 配列に追加
		}
	}

	// キャラ装備を、行クラスとして取得する
	// ・引数のデータを基に、新しいキャラ装備行クラスを生成して返す（extern関数の様な扱い）
	// ※生成して返すのみで、こちら側での、この後の動作設定は無い
	public UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip CharaEquip(CharaFigureEquipInfo equipInfo)
	{
		// The record is built but not added to any table. Its chara_id keeps its default value and
		// its location is the equip location type, so callers add it themselves, for example
		// through AddCharaEquips.
		UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip chara_equip = new UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip();

		LocalUserData.Instance.CharaEquip.IncrementId();
		chara_equip.id = LocalUserData.Instance.CharaEquip.LastId;
		chara_equip.user_id = LocalUserData.Instance.User.user_id;
		chara_equip.part_type = equipInfo.part_type;
		chara_equip.equip_type = equipInfo.equip_type;
		chara_equip.master_tb_id = equipInfo.master_tb_id;
		chara_equip.state_flag = 0;
		chara_equip.location_type = bsNetworkManager.Instance.DBMasterConst.Get_ConstTable().ITEM_LOCATION_TYPE_EQUIP;
		chara_equip.dungeon_id = 0;					// ダンジョン持込  ※持込に追加なので、0のまま
		chara_equip.insert_date = DateNow();
		chara_equip.update_date = DateNow();
		return chara_equip;
	}

	// キャラ装備の更新
	// ・引数でキャラクター装備テーブル配列を受取り、設定されているだけ、テーブル群に設定する
	public void AddCharaEquips(List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip> chara_equip_table_array_update)
	{
		// Adds every record passed in through Add, in list order.
		foreach(UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip chara_equip in chara_equip_table_array_update)
		{
			Add(chara_equip);
		}
	}


	// 装備個数を返す（引数で、行先を絞り込んだ個数）
	public int GetCharaEquipByLocationType(int location_type)
	{
		// 条件一致アイテムの中の、全ての要素数を取得
		return dataList.Count(item => item.location_type == location_type);
	}

	// 対象装備アイテム群を返す.
	// ・引数で行先を絞り込んだ、行クラス配列を返す
	public List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip> GetCharaEquipTableArrayByLocationType(int location_type)
	{
		// Returns a new list in dataList order. Changing that list leaves the table alone, but the
		// record objects inside it are the table's own.
		return new List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip>(
			dataList.Where(item => item.location_type == location_type));
	}

	// 売却価格を取得する.
	// ・引数で装備タイプとマスターIDを指定して、マスターテーブルから、該当するレコードを取得し、売却価格を返す
	public bool GetSellPrice(out int out_price, int equip_type, int master_tb_id)
	{
		// out_price is reset to 0 first so that it is defined on every return path.
		out_price = 0;
		int weapon_type = bsNetworkManager.Instance.DBMasterConst.Get_ConstTable().EQUIP_TYPE_WEAPON;	// 武器
		int shield_type = bsNetworkManager.Instance.DBMasterConst.Get_ConstTable().EQUIP_TYPE_SHIELD;	// 盾
		int cloth_type = bsNetworkManager.Instance.DBMasterConst.Get_ConstTable().EQUIP_TYPE_ARMOR;		// 防具

		// Weapons and shields read m_sellPrice from their master tables and fail if the master id
		// is missing. Armor always succeeds with price 0, and any other type returns false.
		if(equip_type == weapon_type) {
			MvTable_WeaponTable.Param param = bsSingleton<gdTableHolder>.Instance.Weapon.Item(master_tb_id); ////
			if(param == null) {
				return false;
			}
			out_price = param.m_sellPrice;
			return true;
		}
		else if(equip_type == shield_type) {
			MvTable_ShieldTable.Param param = bsSingleton<gdTableHolder>.Instance.Shield.Item(master_tb_id); ////
			if(param == null) {
				return false;
			}
			out_price = param.m_sellPrice;
			return true;

		}
		else if(equip_type == cloth_type) {
			out_price = 0;
			return true;
		}

		return false;
	}


	// 対象装備アイテム群を返す.
	// ・引数で受け取った IDリストから、対象行クラス配列を返す
	public List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip> GetCharaEquipTableArrayByIdArray(List<long> chara_equip_id_array)
	{
		// Output follows dataList order, not the order of the id list. A repeated id still yields
		// the record once, and each record scans the whole id list.
		return new List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip>(
			dataList.Where(item => chara_equip_id_array.Any(item1 => item1 == item.id)));
	}

	public List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip> GetCharaEquipTableArrayByCharaIdArray(List<long> chara_id_array)
	{
		// Uses the same matching as the id lookup but on chara_id, so it returns all equipment of
		// every listed character.
		return new List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip>(
			dataList.Where(item => chara_id_array.Any(item1 => item1 == item.chara_id)));
	}

	/// <summary>
	/// 渡されたダンジョンIDで一致したアイテムの配列を返す
	/// </summary>
	public List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip> GetCharaEquipTableArrayByDungeonId(long dungeon_id)
	{
		List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip> equips = new List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip>();

		// A record is returned only if its dungeon_id matches and it sits in one of these two
		// dungeon locations. Records in other locations with the same dungeon_id are skipped.
		int location_type1 = (int)bsNetworkManager.Instance.DBMasterConst.Get_ConstTable().ITEM_LOCATION_TYPE_DUN_BAGGAGE;
		int location_type2 = (int)bsNetworkManager.Instance.DBMasterConst.Get_ConstTable().ITEM_LOCATION_TYPE_DUN_PLACEMENT;

		foreach(UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip record in dataList)
		{
			if (record.dungeon_id == dungeon_id)
			{
				if (record.location_type != location_type1 && record.location_type != location_type2)
				{
					continue;
				}

				equips.Add(record);
			}
		}

		return equips;
	}

	// キャラ装備のIDリストから、対象キャラ装備の削除を行う.
	public void RemoveCharaEquip(List<long> chara_equip_id_array)
	{
		// Ids with no record are ignored. Duplicate ids have no extra effect, because each record
		// is checked only once.
		List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip> chara_equip_remove = new List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip>();
		// 削除するものリストを分けておく
		foreach(UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip record in dataList)
		{
			if(chara_equip_id_array.Contains(record.id))
			{
				chara_equip_remove.Add(record);
			}
		}

		foreach(UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip table in chara_equip_remove)
		{
			if(dataList.Contains(table))
			{
				dataList.Remove(table);
			}
		}
	}
	// キャラ装備の削除.
	// ・引数でキャラ装備配列を受取り、設定されている、テーブルクラスと同じ名称、同じ値を持つものを、検索して削除する
	public void RemoveCharaEquip(List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip> chara_equip_remove_array)
	{
		// Records are matched by List.Contains and List.Remove, which use the record type's
		// Equals. Remove takes out only the first equal entry, and entries not found are skipped.
		foreach(UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip record in chara_equip_remove_array)
		{
			if(dataList.Contains(record))
			{
				dataList.Remove(record);
			}
		}
	}
	// キャラ装備の削除.
	// ・引数でキャラ装備を受取り、テーブル群に含まれていれば削除する
	public void RemoveCharaEquip(UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip chara_equip_remove)
	{
		// Does nothing when the record is not in the table.
		if(dataList.Contains(chara_equip_remove))
		{
			dataList.Remove(chara_equip_remove);
		}
	}

	// 時刻を、データベースフォーマットで、文字列として返す
	public string GetDateTimeNow()
	{
		// Exposes the DateNow timestamp string, the same format written into insert_date and
		// update_date. It suits callers such as UpdateCharaEquipLocationFromTo that need one
		// shared timestamp.
		return this.DateNow();
	}

	// 引数のキャラ装備の情報を基に、装備キャラパラメータの作成用のフラグを返す.
	// ・引数のキャラ装備行クラスを基に、マスターテーブルから、該当する装備アイテムデータを取得する
	// ・装備の武器、盾、アーマータイプに対しての判別
	// ・装備できるかの判別（装備アイテムに対しての、装備者の職適正）
	// ・2刀流、武器、盾、アーマーフラグを、引数に渡された参照変数にセットし、装備できるかどうかを、戻り値で返す
	public bool IsEquipEnable(UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip chara_equip, int job_id, out bool is_two_hand, out bool is_weapon, out bool is_shield, out bool is_armor)
	{
		// 枠の初期化
		long job_id_flag = ((long)0x01) << job_id;
		// job_id selects one bit: job 3 gives flag 8, and the item is allowed for that job only
		// when m_equipRace has bit 3 set. C# takes a long shift count modulo 64, so job_id 64
		// would test bit 0. All outputs start false, so every rejection leaves them false.
		is_two_hand = false;
		is_weapon = false;
		is_shield = false;
		is_armor = false;

		// 武器
		if(chara_equip.equip_type == bsNetworkManager.Instance.DBMasterConst.Get_ConstTable().EQUIP_TYPE_WEAPON) {
			// 武器
			Table.MvTable_WeaponTable.Param weapon_record = bsSingleton<gdTableHolder>.Instance.Weapon.Item((int)chara_equip.master_tb_id); ////
			// A missing master record, a nonzero m_invalid, or a job bit absent from m_equipRace
			// each reject the item. The same three checks repeat for shields and armor.
			if(weapon_record == null) {
				return false;
			}

			// 無効フラグが立っていたら解放させない
			if(weapon_record.m_invalid != 0) {
				return false;
			}

			// 解放されていなければ終了
			if((job_id_flag & weapon_record.m_equipRace) == 0) {
				return false;
			}

			// On success exactly one of is_weapon, is_shield or is_armor is set. is_two_hand is
			// set only for a weapon whose m_isTowHand is nonzero.
			is_weapon = true;

			if(weapon_record.m_isTowHand != 0){
				is_two_hand = true;
			}

			return true;
		}
		else if(chara_equip.equip_type == bsNetworkManager.Instance.DBMasterConst.Get_ConstTable().EQUIP_TYPE_SHIELD) {
			// 盾
			Table.MvTable_ShieldTable.Param shield_record = bsSingleton<gdTableHolder>.Instance.Shield.Item((int)chara_equip.master_tb_id); ////
			if(shield_record == null) {
				return false;
			}
			// 無効フラグが立っていたら解放させない
			if(shield_record.m_invalid != 0) {
				return false;
			}

			// 解放されていなければ終了
			if((job_id_flag & shield_record.m_equipRace) == 0) {
				return false;
			}

			is_shield = true;

			return true;
		}
		else if(chara_equip.equip_type == bsNetworkManager.Instance.DBMasterConst.Get_ConstTable().EQUIP_TYPE_ARMOR) {
			// 防具
			Table.MvTable_ArmorTable.Param armor_record = bsSingleton<gdTableHolder>.Instance.Armor.Item((int)chara_equip.master_tb_id); ////
			if(armor_record == null) {
				return false;
			}
			// 無効フラグが立っていたら解放させない
			if(armor_record.m_invalid != 0) {
				return false;
			}

			// 解放されていなければ終了
			if((job_id_flag & armor_record.m_equipRace) == 0) {
				return false;
			}

			is_armor = true;

			return true;
		}

		// Equipment types other than weapon, shield and armor are rejected.
		return false;
	}


	// 流用転用テーブルから、キャラ装備テーブルの生成を行う
	public void CreateByOtherTable(UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip table)
	{
		// Appends the record directly to dataList without going through Add, keeping the id and
		// every field it already has.
		this.dataList.Add(table);
	}


	// 検定料を取得する
	// ・引数の装備データを基に、装備アイテム（武器、盾）のマスターテーブルから検定料を取得する
	public static bool GetJudgmentFee(UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip equip_data, out int out_fee)
	{
		// out_fee starts at 0 and stays 0 on every false return.
		out_fee = 0;
		int weapon_type = bsNetworkManager.Instance.DBMasterConst.Get_ConstTable().EQUIP_TYPE_WEAPON;	// 武器
		int shield_type = bsNetworkManager.Instance.DBMasterConst.Get_ConstTable().EQUIP_TYPE_SHIELD;	// 盾
		int cloth_type = bsNetworkManager.Instance.DBMasterConst.Get_ConstTable().EQUIP_TYPE_ARMOR;		// 防具

		if(equip_data.equip_type == weapon_type) {
			MvTable_WeaponTable.Param master_weapon_record = bsSingleton<gdTableHolder>.Instance.Weapon.Item(equip_data.master_tb_id); ////
			if(master_weapon_record == null) {
				UnityEngine.Debug.LogWarning("ERROR: master_weapon_record == null");
				return false;
			}
			out_fee = master_weapon_record.m_appraisalFee;
			return true;
		}
		else if(equip_data.equip_type == shield_type) {
			MvTable_ShieldTable.Param master_shield_record = bsSingleton<gdTableHolder>.Instance.Shield.Item(equip_data.master_tb_id); ////
			if(master_shield_record == null) {
				UnityEngine.Debug.LogWarning("ERROR: master_shield_record == null");
				return false;
			}
			out_fee = master_shield_record.m_appraisalFee;
			return true;
		}
		else if(equip_data.equip_type == cloth_type) {
			// Armor yields no fee: the method returns false whether or not the master record
			// exists, logging a warning in both cases.
			MvTable_ArmorTable.Param master_armor_record = bsSingleton<gdTableHolder>.Instance.Armor.Item(equip_data.master_tb_id); ////
			if(master_armor_record == null) {
				UnityEngine.Debug.LogWarning("ERROR: master_armor_record == null");
				return false;
			}

			UnityEngine.Debug.LogWarning("ERROR: master_armor_record != null");
			return false;
		}

		return false;
	}

	// 強化経験値量を取得する
	// ・装備している装備データを引数で渡された時、対象アイテムのマスターから、対象の付加獲得量を取得する
	public static bool GetStrengthenExp(UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip equip_data, out int out_exp)
	{
		// Weapons and shields read m_strengthenExp from their master tables. Armor succeeds with 0
		// and unknown types fail, the same split as GetSellPrice.
		out_exp = 0;

		int weapon_type = bsNetworkManager.Instance.DBMasterConst.Get_ConstTable().EQUIP_TYPE_WEAPON;	// 武器
		int shield_type = bsNetworkManager.Instance.DBMasterConst.Get_ConstTable().EQUIP_TYPE_SHIELD;	// 盾
		int cloth_type = bsNetworkManager.Instance.DBMasterConst.Get_ConstTable().EQUIP_TYPE_ARMOR;		// 防具

		if(equip_data.equip_type == weapon_type) {
			MvTable_WeaponTable.Param master_weapon_record = bsSingleton<gdTableHolder>.Instance.Weapon.Item(equip_data.master_tb_id); ////
			if(master_weapon_record == null) {
				UnityEngine.Debug.LogWarning("ERROR: master_weapon_record == null");
				return false;
			}
			out_exp = master_weapon_record.m_strengthenExp;
			return true;
		}
		else if(equip_data.equip_type == shield_type) {
			MvTable_ShieldTable.Param master_shield_record = bsSingleton<gdTableHolder>.Instance.Shield.Item(equip_data.master_tb_id); ////
			if(master_shield_record == null) {
				UnityEngine.Debug.LogWarning("ERROR: master_shield_record == null");
				return false;
			}
			out_exp = master_shield_record.m_strengthenExp;
			return true;
		}
		else if(equip_data.equip_type == cloth_type) {
			out_exp = 0;
			return true;
		}

		return false;
	}

	// キャラ装備の行先更新
	// ・引数の装備元から、引数の行先を、キャラ装備テーブル配列から、全て検索し、行先、ダンジョンID、更新時間を設定する
	public void UpdateCharaEquipLocationFromTo(int location_type_from, int location_type_to, long dungeon_id, string datetime_now)
	{
		// Every record in location_type_from moves, with no id filter, and all get the same
		// dungeon_id and the caller's timestamp. If from equals to, records keep their location
		// but still get the new dungeon_id and date.
		foreach(UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip record in this.dataList)
		{
			if(record.location_type == location_type_from)
			{
				record.location_type = location_type_to;
				record.dungeon_id = dungeon_id;
				record.update_date = datetime_now;				
			}
		}
	}
}
