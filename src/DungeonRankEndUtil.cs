/*
 * Ends a ranking-event dungeon run. Create checks the dungeon and its category in the master
 * tables and checks that the challenge points are not negative, then fixes the total.
 * AddMasterIdArray collects treasure master ids. ExecuteAfterPointSettled writes the total onto
 * the dungeon record, so Create must run first or the record gets the initial total of 0.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/**
 * ランキングダンジョン終了処理.
 */
public class DungeonRankEndUtil
{
	//----------
	// member.

	//! 獲得ランクポイント合計.
	private int						rank_points_total = 0;

	//! 挑戦分ポイント.
	private int						rank_event_point_challenge = 0;

	//! ボス残りHP (-1:なし).
	private int						rank_event_boss_hp = -1;

	//! ランクイベント期間内か.
	private bool					is_within_period = false;

	//! 獲得したアイテム/武器/盾のマスターID.
	private List<int>				master_item_id_array = new List<int>();
	private List<int>				master_weapon_id_array = new List<int>();
	private List<int>				master_shield_id_array = new List<int>();

	//----------
	// method.

	// 獲得ランクポイント合計.
	public int RankPointsTotal
	{
		// Zero until Create succeeds inside the event period.
		get { return rank_points_total; }
	}

	/**
	 * 生成.
	 * ダンジョン中に貯めた基本ポイント (dungeon_table.rank_event_point) に挑戦分を足す.
	 * イベント期間外に終わったランでは加算しない.
	 */
	public int Create( string datetime_now, int point_challenge, int boss_hp, UserDataTbResultProtocol.USER_DATA_RECORD_dungeon dungeon_table )
	{
		Table.MvTable_DungeonTable.Param master_dungeon_record = bsSingleton<gdTableHolder>.Instance.Dungeon.Item( dungeon_table.master_dungeon_id );
		if( master_dungeon_record == null || master_dungeon_record.m_invalid != 0 )
		{
			Debug.LogWarning( "ERROR: master_dungeon_record == null || master_dungeon_record.m_invalid != 0" );
			return Table.eResponseCodeTable.DUNGEON_UPDATE_ERROR_RANK_EVENT;
		}
		Table.MvTable_DungeonCategoryTable.Param master_dungeon_category_record = bsSingleton<gdTableHolder>.Instance.DungeonCategory.Item( master_dungeon_record.m_category );
		if( master_dungeon_category_record == null || master_dungeon_category_record.m_invalid != 0 )
		{
			Debug.LogWarning( "ERROR: master_dungeon_category_record == null || master_dungeon_category_record.m_invalid != 0" );
			return Table.eResponseCodeTable.DUNGEON_UPDATE_ERROR_RANK_EVENT;
		}
		// On any of these errors the fields keep their earlier values.
		if( point_challenge < 0 )
		{
			Debug.LogWarning( "ERROR: point_challenge < 0" );
			return Table.eResponseCodeTable.DUNGEON_UPDATE_ERROR_RANK_EVENT;
		}

		this.rank_event_point_challenge	= point_challenge;
		this.rank_event_boss_hp			= boss_hp;
		// The period is looked up by the category's rank event id, so dungeons sharing a category
		// share the period.
		this.is_within_period			= RankEventUtil.IsWithinPeriodByRankEventID( master_dungeon_category_record.m_rankEventId );

		// Reset first, so a run that ends outside the period gets 0 even if this object held an
		// earlier total.
		this.rank_points_total = 0;
		if( this.is_within_period )
		{
			// Example: 120 banked basic points and 30 challenge points give 150. A banked value of
			// -5 counts as 0 and gives 30.
			this.rank_points_total = Mathf.Max( 0, dungeon_table.rank_event_point ) + this.rank_event_point_challenge;
		}
		return Table.eResponseCodeTable.OK;
	}

	/**
	 * 宝箱から得たマスターIDを追加.
	 */
	public void AddMasterIdArray( List<int> item_id_array, List<int> weapon_id_array, List<int> shield_id_array )
	{
		// Each call appends, so ids collect over several calls.
		this.master_item_id_array.AddRange( item_id_array );
		this.master_weapon_id_array.AddRange( weapon_id_array );
		this.master_shield_id_array.AddRange( shield_id_array );
	}

	/**
	 * ポイント確定後の処理 (ランクイベント報酬確定を待たずに処理可能なもの).
	 * 確定したポイントをダンジョンに記録する.
	 */
	public int ExecuteAfterPointSettled( string datetime_now, UserDataTbResultProtocol.USER_DATA_RECORD_dungeon dungeon_table )
	{
		// Overwrites rather than adds: the banked basic points are already inside the total, so
		// the record ends with basic plus challenge, or 0 outside the period.
		dungeon_table.rank_event_point = this.rank_points_total;
		dungeon_table.update_date = datetime_now;

		Debug.Log( "RankEvent: point " + this.rank_points_total + " (challenge " + this.rank_event_point_challenge + ", boss hp " + this.rank_event_boss_hp
				 + ") item " + this.master_item_id_array.Count + " weapon " + this.master_weapon_id_array.Count + " shield " + this.master_shield_id_array.Count );
		return Table.eResponseCodeTable.OK;
	}
}
