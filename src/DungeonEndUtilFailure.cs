/*
 * Settles a dungeon run that ended in failure, working on table objects passed in by the caller
 * and then installing new tables built from their lists into LocalUserData. Execute stores those
 * tables in the temp fields and marks the dungeon record as failed. It then runs the character,
 * equipment, item, map, optional ranking and achievement steps in that order, returning the first
 * non-OK response code. Each step leaves its results in member fields: loaded character data,
 * delete and update lists, and the map record to delete. Transaction reads those fields at the
 * end, so it only runs after every step returned OK.
 */
using System;
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// One instance carries state from the step methods to Transaction. When a step fails, Execute
/// returns before Transaction, so none of the LocalUserData tables are replaced and no dungeon data
/// is deleted.
/// </summary>
public class DungeonEndUtilFailure
{
	//----------
	// member.
	
	//! キャラ.
	private List<bsNetCharaData>									chara_data_array;

	//! キャラ装備.
	private List<UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip>		chara_equip_table_array_delete;

	//! アイテム.
	private List<UserDataTbResultProtocol.USER_DATA_RECORD_item>	item_table_array_delete;
	/// <summary>
	/// Filled by ExecuteItem with the records moved back to town baggage. Those same records are
	/// then taken out of item_table_array_delete, so the two lists end up disjoint.
	/// </summary>
	private List<UserDataTbResultProtocol.USER_DATA_RECORD_item>	item_table_array_update;

	//! ダンジョンマップ.
	private UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_map	dungeon_map_table_delete;

	//----------
	// temp.
	//! DungeonCharaTable.
	private DungeonCharaTable				tempDungeonCharaTable;

	//! DungeonItemTable.
	private DungeonItemTable				tempDungeonItemTable;

	//! DungeonMapTable.
	private DungeonMapTable					tempDungeonMapTable;

	//! CharaSpellSkillCountTable.
	private CharaSpellSkillCountTable       tempCharaSpellSkillCountTable;

	//! CharaSpellSkillLerningFlagTable.
	private CharaSpellSkillLerningFlagTable tempCharaSpellSkillLerningFlagTable;

	//! CharaTable.
	private CharaTable						tempCharaTable;

	//! CharaEquipTable.
	private CharaEquipTable					tempCharaEquipTable;

	//! ItemTable.
	private ItemTable						tempItemTable;

	//! AchieveTypeCounterTable.
	private AchieveTypeCounterTable			tempAchieveTypeCounterTable;

	//! DungeonRankEndUtil.
	private DungeonRankEndUtil				dungeon_rank_end_util;

	//----------
	// others.
	//! 未獲得アイテムあり.
	private bool							is_move_item = false;

	//! 獲得経験値.
	private int								dungeon_exp = 0;

	//----------
	// method.

	/*==========================================================================
	 * public :
	 *=========================================================================*/
	// 未獲得アイテムがあるか.
	public bool IsMoveItem()
	{
		return is_move_item;
	}

	/*==========================================================================
	 * private :
	 *=========================================================================*/
	/**
	 * キャラ.
	 */
	private int ExecuteChara( string datetime_now, UserDataTbResultProtocol.USER_DATA_RECORD_dungeon dungeon_table )
	{
		//---------------
		// ダンジョン.キャラ.
		List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_chara> dungeon_chara_table_array = this.tempDungeonCharaTable.GetDungeonCharaTableArrayByDungeonId( dungeon_table.id );
		// A dungeon with no character rows cannot be settled, so this is reported as an invalid
		// dungeon rather than a character error.
		if( dungeon_chara_table_array == null || dungeon_chara_table_array.Count <= 0 )
		{
			Debug.LogWarning( "ERROR: dungeon_chara_table_array == null || dungeon_chara_table_array.Count <= 0" );
			return Table.eResponseCodeTable.DUNGEON_UPDATE_ERROR_DUNGEON_INVALID;
		}

		// Only the ids are needed to load the full character data; the dungeon rows are read again
		// below when the values are merged.
		List<long>		chara_id_array = new List<long>();
		{
			foreach( UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_chara value_dun_chara in dungeon_chara_table_array )
			{
				chara_id_array.Add( value_dun_chara.chara_id );
			}
		}

		//---------------
		// ダンジョン関連のキャラ.
		this.chara_data_array = bsNetCharaData.GetCharaDataArrayByCharaID( chara_id_array, this.tempCharaTable, this.tempCharaEquipTable
																		 , this.tempCharaSpellSkillCountTable, this.tempCharaSpellSkillLerningFlagTable, false );
		// A null or empty load stops the step with the generic ERROR code instead of a
		// dungeon-specific one.
		if( this.chara_data_array == null || this.chara_data_array.Count <= 0 )
		{
			Debug.LogWarning( "ERROR: chara_data_array == null || chara_data_array.Count <= 0" );
			return Table.eResponseCodeTable.ERROR;
		}

		//---------------
		// キャラ経験値算出.
		this.dungeon_exp = 0;
		// Each loaded character is stamped with the current time and merged with the first dungeon
		// row whose chara_id matches. It then has HP and MP recovered, whether or not a matching
		// row was found.
		foreach( bsNetCharaData chara_data in chara_data_array )
		{
			chara_data.chara.update_date = datetime_now;
			
			foreach( UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_chara value_dun_chara in dungeon_chara_table_array )
			{
				if( chara_data.chara.id != value_dun_chara.chara_id )
					continue;

				// The dungeon-side exp must be at least the stored exp, which keeps the gain added
				// to dungeon_exp below from being negative. Characters handled earlier in this
				// loop have already been modified when this check returns.
				if( chara_data.chara.exp > value_dun_chara.exp )
				{
					Debug.LogWarning( "ERROR: value_chara_data.chara.exp > value_dun_chara.exp" );
					return Table.eResponseCodeTable.DUNGEON_UPDATE_ERROR_CHARA_INVALID;
				}

				int level_cap_level = -1;
				int level_cap_exp = -1;
				{
					// The level cap depends on the character's job and rarity and on the user's
					// level. Without it the exp cannot be clamped, so a failed lookup aborts as a
					// character error.
					if( CharaUtil.GetLevelCapLevelExp( chara_data.chara.job, chara_data.chara.rarity,
													   bsSingleton<LocalUserData>.Instance.UserParam.Data.level,
													   out level_cap_level, out level_cap_exp ) == false )
					{
						Debug.LogWarning( "ERROR: CharaUtil.GetLevelCapLevelExp() == false" );
						return Table.eResponseCodeTable.DUNGEON_UPDATE_ERROR_CHARA_INVALID;
					}
				}

				// ダンジョン獲得経験値.
				this.dungeon_exp += ( value_dun_chara.exp - chara_data.chara.exp );

				// キャラ経験値.
				int chara_exp = Mathf.Min( value_dun_chara.exp, level_cap_exp );
				// dungeon_exp adds the full gain, while the stored exp is capped and never
				// lowered. For example, stored 100, dungeon 500 and cap 300 give a gain of 400,
				// chara_exp = min(500, 300) = 300, and exp = max(100, 300) = 300. With stored 350,
				// cap 300 and dungeon 400, chara_exp is 300 and max keeps 350.
				chara_data.chara.exp = Mathf.Max( chara_data.chara.exp, chara_exp );

				chara_data.chara.hp_cur		    = value_dun_chara.hp_cur;
				// day_old and the counters below take the larger of the two values, so they never
				// go backwards. hp_cur and state_flag are taken from the dungeon row as they are.
				chara_data.chara.day_old        = Mathf.Max( chara_data.chara.day_old, value_dun_chara.day_old );
					
				chara_data.chara.state_flag     = value_dun_chara.state_flag;
				chara_data.chara.defeat_count   = Mathf.Max( chara_data.chara.defeat_count, value_dun_chara.defeat_count );
				chara_data.chara.death_count    = Mathf.Max( chara_data.chara.death_count, value_dun_chara.death_count );

				// Stops at the first matching row, so a duplicate row for the same character is
				// ignored.
				break;
			}

			//---------------
			// キャラ回復.
			chara_data.RecoverHpMp( datetime_now );
		}
		
		return	Table.eResponseCodeTable.OK;
	}

	/**
	 * キャラ装備.
	 */
	private int ExecuteCharaEquip( string datetime_now, UserDataTbResultProtocol.USER_DATA_RECORD_dungeon dungeon_table )
	{
		//---------------
		// キャラ装備.
		this.chara_equip_table_array_delete	= this.tempCharaEquipTable.GetCharaEquipTableArrayByDungeonId( dungeon_table.id );
		// This step only collects the equipment records tied to this dungeon id, which Transaction
		// removes later. It always returns OK.
		return	Table.eResponseCodeTable.OK;
	}

	/**
	 * アイテム.
	 */
	private int ExecuteItem( string datetime_now, UserDataTbResultProtocol.USER_DATA_RECORD_dungeon dungeon_table, int dungeon_state_last )
	{
		//---------------
		// なし.
		this.item_table_array_delete = this.tempItemTable.GetItemTableArrayByDungeonId( dungeon_table.id );
		// The update list is rebuilt on every call. When nothing is linked to the dungeon, the
		// step returns OK with both lists empty.
		this.item_table_array_update = new List<UserDataTbResultProtocol.USER_DATA_RECORD_item>();
		if( this.item_table_array_delete.Count <= 0 )
			return Table.eResponseCodeTable.OK;

		//---------------
		// ダンジョン外でのダンジョン失敗の場合はアイテムを回収する.
		bool b1 = ( dungeon_state_last == bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().DUNGEON_STATE_READY );

		List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_item> dungeon_item_table_array = null;
		// b1 is true when the dungeon was still in its READY state before the failure. In that
		// case dungeon_item_table_array stays null, and only the else branch of the loop below
		// reads it.
		if( b1 == true )
		{
			// ダンジョンから出ていない場合はそのまま移動する.
		}
		else
		{
			dungeon_item_table_array = this.tempDungeonItemTable.GetDungeonItemTableArrayByDungeonId( dungeon_table.id );
		}

		// Only items whose master currency equals this RG value can be returned to town. Every
		// other item stays in the delete list.
		int currency_rg				= bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstBoltacItemListTable_Currency().RG;
		int item_location_type_town	= bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().ITEM_LOCATION_TYPE_TOWN_BAGGAGE;

		List<UserDataTbResultProtocol.USER_DATA_RECORD_item>		temp_find_item = new List<UserDataTbResultProtocol.USER_DATA_RECORD_item>();

		if( this.item_table_array_delete.Count > 0 )
		{
			foreach( UserDataTbResultProtocol.USER_DATA_RECORD_item value_shop_item in this.item_table_array_delete )
			{
				// A missing or invalid master row for any linked item aborts the whole step with
				// ITEM_INVALID before anything is committed.
				Table.MvTable_BoltacItemListTable.Param		master_shop_item_record = bsSingleton<gdTableHolder>.Instance.BoltacItemList.Item( value_shop_item.master_item_id, "itemID" );
				if( master_shop_item_record == null || master_shop_item_record.m_invalid != 0 )
				{
					Debug.LogWarning( "ERROR: master_shop_item_record == null || master_shop_item_record.m_invalid != 0" );
					return Table.eResponseCodeTable.DUNGEON_UPDATE_ERROR_ITEM_INVALID;
				}
				// RGのみ.
				if( master_shop_item_record.m_currency != currency_rg )
					continue;

				if( b1 == true )
				{
					// ダンジョンから出ていない場合は条件無しに全て移動する.
					// 無しで移動.
				}
				else
				{
					// ダンジョンから出ている場合は取得したものだけ移動する.
					bool is_find = false;
					// An RG item is recovered only when a dungeon item row carries its id. Items
					// not found stay in the delete list and are removed in Transaction.
					if( dungeon_item_table_array.Count > 0 )
					{
						foreach( UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_item value_dun_item in dungeon_item_table_array )
						{
							if( value_shop_item.id == value_dun_item.item_id )
							{
								is_find = true;
								break;
							}
						}
					}
					// 取得していない.
					if( is_find == false )
						continue;
				}

				// 差し替え.
				value_shop_item.location_type	= item_location_type_town; // 街の手荷物に戻す.
				// The record is changed in place, so the same object sits in both the delete list
				// and the update list until the removal pass below.
				value_shop_item.dungeon_id		= 0; // ダンジョンなし.
				value_shop_item.update_date		= datetime_now;
				this.item_table_array_update.Add( value_shop_item );

				// Removal is deferred to a second pass because removing from
				// item_table_array_delete while the foreach is iterating over it would throw
				// InvalidOperationException.
				temp_find_item.Add( value_shop_item );
			}
		}
		// Example, with the state not READY: A is RG and found in the dungeon items, B is RG and
		// not found, C has another currency. A moves to town and goes into the update list, while
		// the delete list ends up holding B and C.
		if( temp_find_item.Count > 0 )
		{
			foreach( UserDataTbResultProtocol.USER_DATA_RECORD_item find_item in temp_find_item )
			{
				// Remove takes out the first entry equal to find_item, leaving only unrecovered
				// items for Transaction to delete.
				if( this.item_table_array_delete.Contains( find_item ) )
				{
					this.item_table_array_delete.Remove( find_item );
				}
			}
		}
		
		return Table.eResponseCodeTable.OK;
	}

	/**
	 * ダンジョンマップ.
	 */
	private int ExecuteDungeonMap( UserDataTbResultProtocol.USER_DATA_RECORD_dungeon dungeon_table )
	{
		bool out_is_error;
		bool is_active_eyesight = false;
		// is_active_eyesight is fixed at false for this call. The result is the single map record
		// that Transaction deletes.
		dungeon_map_table_delete = DungeonUtil.GetDungeonMapTableForDelete( dungeon_table, this.tempDungeonMapTable, is_active_eyesight, out out_is_error );
		if( out_is_error == true )
		{
			// The field is cleared so it never holds a result that came with an error.
			dungeon_map_table_delete = null;
			Debug.LogWarning( "ERROR: out_is_error == true" );
			return Table.eResponseCodeTable.DUNGEON_UPDATE_ERROR_DUNGEON_MAP;
		}

		return Table.eResponseCodeTable.OK;
	}

	/**
	 * アチーブメント.
	 */
	private int ExecuteAchievement( string datetime_now )
	{
		// PLAYER_DESTROY is counted once, and only when every non-monster character has the
		// complete-destruction bit set in state_flag. If the list holds only monsters, the loop
		// finds no survivor and the count is still added.
		long state_flag_complete_destruction = CharaUtil.GetStateFlagCompleteDestruction();
		
		foreach( bsNetCharaData chara_data in this.chara_data_array )
		{
			if( chara_data.IsMonster() == true )
				continue;

			if( ( chara_data.chara.state_flag & state_flag_complete_destruction ) != 0 )
				continue;

			// The first non-monster character without the bit ends the step with OK and adds no
			// count. For example, in a party of three players with two destroyed, the third one
			// returns here.
			return Table.eResponseCodeTable.OK;
		}
		// This line is reached only after the loop has skipped every character, so each
		// non-monster is completely destroyed.
		this.tempAchieveTypeCounterTable.AddCountName( bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstAchievementTable_AchieveType().PLAYER_DESTROY, 1 );
		
		return	Table.eResponseCodeTable.OK;
	}

	/*==========================================================================
	 * public :
	 *=========================================================================*/
	/**
	 * 終了 - 失敗.
	 */
	public int Execute(
		string datetime_now, UserDataTbResultProtocol.USER_DATA_RECORD_dungeon			dungeon_table,
		int rank_event_point_challenge, int rank_event_boss_hp,
		DungeonCharaTable				dungeonCharaTable,
		DungeonItemTable				dungeonItemTable,
		DungeonMapTable					dungeonMapTable,
		CharaEquipTable					charaEquipTable,
		ItemTable 						itemTable,
		AchieveTypeCounterTable			achieveTypeCounterTable,
		CharaTable						charaTable,
		CharaSpellSkillCountTable       charaSpellSkillCountTable,
		CharaSpellSkillLerningFlagTable charaSpellSkillLerningFlagTable
	)
	{
		// temp.
		this.tempDungeonCharaTable				= dungeonCharaTable;
		this.tempDungeonItemTable				= dungeonItemTable;
		this.tempDungeonMapTable				= dungeonMapTable;
		this.tempCharaEquipTable				= charaEquipTable;
		this.tempItemTable						= itemTable;
		this.tempAchieveTypeCounterTable		= achieveTypeCounterTable;
		this.tempCharaTable						= charaTable;
		this.tempCharaSpellSkillCountTable      = charaSpellSkillCountTable;
		this.tempCharaSpellSkillLerningFlagTable = charaSpellSkillLerningFlagTable;

		// The previous state is kept because ExecuteItem needs the pre-failure value to detect
		// READY. The record is set to END_FAILURE before any step runs, so it keeps that state
		// even when a step fails later.
		int temp_dungeon_state_last = dungeon_table.state;
		dungeon_table.state = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().DUNGEON_STATE_END_FAILURE;

		//----------------------------------------------
		int result;

		//----------------------------------------------
		// キャラ.
		result = ExecuteChara( datetime_now, dungeon_table );
		// Any non-OK code is passed straight back to the caller, and the remaining steps and
		// Transaction are skipped.
		if( Table.eResponseCodeTable.OK != result )
		{
			return result;
		}

		//----------------------------------------------
		// キャラ装備.
		result = ExecuteCharaEquip( datetime_now, dungeon_table );
		if( Table.eResponseCodeTable.OK != result )
		{
			return result;
		}

		//----------------------------------------------
		// アイテム.
		result = ExecuteItem( datetime_now, dungeon_table, temp_dungeon_state_last );
		if( Table.eResponseCodeTable.OK != result )
		{
			return result;
		}

		//----------------------------------------------
		// ダンジョンマップ.
		result = ExecuteDungeonMap( dungeon_table );
		if( Table.eResponseCodeTable.OK != result )
		{
			return result;
		}

		//----------------------------------------------
		// ランキングダンジョンデータ整理.
		if( dungeon_table.dungeon_type == bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstDungeonCategoryTable_Type().RANKING )
		{
			// 生成.
			dungeon_rank_end_util = new DungeonRankEndUtil();
			// Only ranking dungeons create the rank utility. After Create succeeds, the next call
			// handles only the work that does not wait for the rank event rewards to be settled.
			result = dungeon_rank_end_util.Create( datetime_now,
				rank_event_point_challenge, rank_event_boss_hp,
				dungeon_table );
			if( Table.eResponseCodeTable.OK != result )
			{
				return result;
			}

			// ランクイベント報酬確定を待たずに処理可能なもの.
			result = dungeon_rank_end_util.ExecuteAfterPointSettled( datetime_now, dungeon_table );
			if( Table.eResponseCodeTable.OK != result )
			{
				return result;
			}
		}

		//----------------------------------------------
		// アチーブメント.
		result = ExecuteAchievement( datetime_now );
		if( Table.eResponseCodeTable.OK != result )
		{
			return result;
		}

		//----------------------------------------------
		this.is_move_item = false;
		// is_move_item is reset to false, then the results are committed to LocalUserData.
		Transaction( datetime_now, dungeon_table );

		return	Table.eResponseCodeTable.OK;
	}

	/*==========================================================================
	 * private :
	 *=========================================================================*/
	/**
	 * トランザクション.
	 */
	private void Transaction
	(
		string											datetime_now,
		UserDataTbResultProtocol.USER_DATA_RECORD_dungeon			dungeon_table
	)
	{
		//--------------------------------------------------------
		// ローカルデータ更新.
		bsSingleton<LocalUserData>.Instance.DungeonChara		= new DungeonCharaTable( this.tempDungeonCharaTable.List );	// 差し替え.
		// Each temp table's list is wrapped in a new table object that replaces the LocalUserData
		// entry. The dungeon data is deleted after this and before the map deletion, which runs on
		// the newly installed DungeonMap.
		bsSingleton<LocalUserData>.Instance.DungeonItem			= new DungeonItemTable( this.tempDungeonItemTable.List );	// 差し替え.
		bsSingleton<LocalUserData>.Instance.DungeonMap			= new DungeonMapTable( this.tempDungeonMapTable.List );		// 差し替え.

		// ダンジョンの情報が消えるので一応ここで処理しておく.
		DungeonUtil.DeleteDBDungeon( dungeon_table.id );

		// This is null when GetDungeonMapTableForDelete returned no record, and then no map row is
		// deleted.
		if( dungeon_map_table_delete != null )
		{
			List<long>											id_array_delete			= new List<long>();
			{
				id_array_delete.Add( this.dungeon_map_table_delete.id ); // 削除.
			}
			bsSingleton<LocalUserData>.Instance.DungeonMap.DeleteDBDungeonMapIDArray( id_array_delete );	// 削除.
		}

		// The character tables are replaced, carrying the exp and state changes made by
		// ExecuteChara.
		bsSingleton<LocalUserData>.Instance.Chara				= new CharaTable( this.tempCharaTable.List );				// 差し替え.
		bsSingleton<LocalUserData>.Instance.CharaEquip			= new CharaEquipTable( this.tempCharaEquipTable.List );		// 差し替え.
		bsSingleton<LocalUserData>.Instance.CharaSpellSkillCount = new CharaSpellSkillCountTable( this.tempCharaSpellSkillCountTable.List );		// 差し替え.
		bsSingleton<LocalUserData>.Instance.CharaSpellSkillLerningFlag = new CharaSpellSkillLerningFlagTable( this.tempCharaSpellSkillLerningFlagTable.List );		// 差し替え.

		// The equipment removal runs on the freshly installed CharaEquip table, so it has to come
		// after the replacement above.
		if( this.chara_equip_table_array_delete.Count > 0 )
		{
			List<long>										id_array_delete			= new List<long>();
			{
				foreach( UserDataTbResultProtocol.USER_DATA_RECORD_chara_equip value_chara_equip in chara_equip_table_array_delete )
				{
					id_array_delete.Add( value_chara_equip.id );
				}
			}
			bsSingleton<LocalUserData>.Instance.CharaEquip.RemoveCharaEquip( id_array_delete );
		}

		// アイテム.
		bsSingleton<LocalUserData>.Instance.Item				= new ItemTable( this.tempItemTable.List );					// 差し替え.
		// Only the items left after ExecuteItem are removed by id: items of other currencies and
		// RG items that were not recovered.
		if( this.item_table_array_delete != null && item_table_array_delete.Count > 0 )
		{
			List<long>											id_array_delete			= new List<long>();
			{
				foreach( UserDataTbResultProtocol.USER_DATA_RECORD_item value_shop_item in item_table_array_delete )
				{
					id_array_delete.Add( value_shop_item.id );
				}
			}
			bsSingleton<LocalUserData>.Instance.Item.RemoveItemArray( id_array_delete );
		}

		// The achievement counter is installed last, including any PLAYER_DESTROY count added by
		// ExecuteAchievement.
		bsSingleton<LocalUserData>.Instance.AchieveTypeCounter	= new AchieveTypeCounterTable( this.tempAchieveTypeCounterTable.List );	// 差し替え.
	}
}
