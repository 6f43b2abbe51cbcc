/*
 * Applies the outcome of a revival attempt inside a dungeon: new status flags and ages for the
 * listed characters and, when item_id is positive, a blanked dungeon item row for that item. The
 * caller fills RequestData with a dungeon id, one CharaData per character and an item id; AddParam
 * refuses to send without it. Because IsOnlyLocal returns true, RecvLocal narrows the characters
 * to rows of the requested dungeon, copies their flags, zeroes HP for dead or ash, and passes
 * characters and item to the local tables.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class DungeonRevivalResultResultProtocol : BaseResultProtocol
{
	public DungeonRevivalResultResultProtocol() { }

	//
	// ResultProtcolテンプレートここから追加.
	//

	// ボディ詳細
	public class BODY
	{
		public BODY() { }
	}

	public BODY body { get; set; }

	////////////////////////////////////////////////////////////////////////
	//
	// ResultProtcolテンプレートここまで
	//
	////////////////////////////////////////////////////////////////////////
}

/// <summary>
/// ダンジョン蘇生結果リクエスト.
/// </summary>
public class bsNetReqDungeonRevivalResult : bsNetReqBase 
{
	private System.Action<DungeonRevivalResultResultProtocol> m_callback = null;
	private DungeonRevivalResultResultProtocol m_result = null;

	private RequestData m_requestData = null;

	public bsNetReqDungeonRevivalResult(	System.Action<DungeonRevivalResultResultProtocol> callback,
											RequestData requestData
							)
	{
		m_callback = callback;
		m_result = bsNetUtil.CreateResultProtocol<DungeonRevivalResultResultProtocol>();

		m_requestData = requestData;
	}

	// クラスの作成、リクエスト発行.
	public static void Request( System.Action<DungeonRevivalResultResultProtocol> callback,
								RequestData requestData )
	{
		bsSingleton<bsNetworkManager>.Instance.Request( new bsNetReqDungeonRevivalResult(	callback, requestData ));
	}

	//
	// 以下 bsNetReqBase メソッド.
	//
	public BaseResultProtocol GetResultBase()
	{
		return m_result;
	}

	public bool IsSSKeyRequest(){ return true; }
	public bool IsSSKeyResponse(){ return true; }
	public bool IsOnlyLocal(){ return true;}

	public bool IsFinished(){ return true; }

	public string GetPhpName(){ return "dungeon_revival_result.php"; }

	//
	// 以下PHP連携部分.
	//

	public bool AddParam( bsJsonForm form)
	{
		// データ無しはエラー.
		if ( m_requestData==null )
		{
            Debug.LogWarning("m_requestData null");
            return false;
		}

		// リクエスト引数の追加.
        form.AddField<RequestData>("request_data", m_requestData);

		return true;
	}

	public void Recv( WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header )
	{
		m_result.header = header;
		m_result.body = bsJsonMapper.ToObject<DungeonRevivalResultResultProtocol.BODY>( jsonHeader );

		Debug.Log( "ダンジョン蘇生結果成功" );
	}

	public void Err( BaseResultProtocol.HEADER header )
	{
		m_result.header = header;

		Debug.Log( "ダンジョン蘇生結果失敗" );
	}

	// プロトコルが正常に返ってきて解析し終わったら最後にコールバックを実行.
	public void RunCallback()
	{
		if( m_callback != null )
		{
			m_callback( m_result );
		}
	}

	// ローカル動作時の結果データ作成 (成功用のみとする).
	public void RecvLocal()
	{
		m_result = bsNetUtil.CreateResultProtocol<DungeonRevivalResultResultProtocol>();

		// 結果代入.
		m_result.header = new BaseResultProtocol.HEADER();

		// ボディを作成.
		m_result.body = new DungeonRevivalResultResultProtocol.BODY();

		// ダンジョンキャラクターID一覧を作成する
		List<long> requestDungeonCharaIdArray = new List<long>();
		foreach ( CharaData charaData in m_requestData.chara_data_array )
		{
			requestDungeonCharaIdArray.Add( charaData.chara_id );
		}

		// ダンジョンキャラクターデータ一覧を取得
		List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_chara> requestDungeonCharaTableArray = new List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_chara>();
		// The lookup takes character ids alone. The loop below keeps only rows whose dungeon_id
		// equals the request's, so a listed character with no row in this dungeon is dropped.
		List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_chara> dungeonCharaTableArray = bsSingleton<LocalUserData>.Instance.DungeonChara.GetDungeonCharaTableArrayByCharaId(requestDungeonCharaIdArray);
		foreach ( UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_chara dungeonCharaData in dungeonCharaTableArray )
		{
			// ダンジョンが一致しないキャラクターは除外
			if( m_requestData.dungeon_id != dungeonCharaData.dungeon_id )
			{
				continue;
			}

			requestDungeonCharaTableArray.Add(dungeonCharaData);
		}

		// ダンジョンキャラクターが無かったらエラー
		if ( requestDungeonCharaTableArray.Count <= 0 )
		{
			// Reached when none of the listed characters has a row in this dungeon, including when
			// chara_data_array is empty.
			m_result.header.result = Table.eResponseCodeTable.DUNGEON_REVIVAL_RESULT_ERROR_CHARA_INVALID;
			return;
		}

		// ダンジョンアイテムデータベース
        ItemTable itemTable = new ItemTable();

		// ダンジョンアイテムテーブル
		UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_item dungeonItemTableData = new UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_item();

		// 行商ではない
		if( m_requestData.item_id > 0 )
		{
			// Only positive ids look up the item table and the dungeon item rows for that id.
			itemTable.GetById( m_requestData.item_id );

			// ダンジョンアイテムリスト取得.
			List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_item> dungeonItemTableArray = bsSingleton<LocalUserData>.Instance.DungeonItem.GetDungeonItemTableArrayByItemId( m_requestData.item_id );
			if ( dungeonItemTableArray.Count > 0 )
			{
				foreach ( UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_item item in dungeonItemTableArray )
				{
					// ダンジョンが一致しないアイテムは除外
					if ( m_requestData.dungeon_id != item.dungeon_id )
					{
						continue;
					}

					// Only the first row belonging to this dungeon is taken; further matches for
					// the same item id are ignored.
					dungeonItemTableData = item;
					break;
				}
			}
		}

		int STATE_BIT_STONE = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstStatusTable_a().STONE;
		// Worked example: if DEAD were bit 2 and ASH bit 3, the mask below is 4 | 8 = 12, so a
		// state_flag of 4 or 9 zeroes HP while 1 does not.
		int STATE_BIT_DEAD = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstStatusTable_a().DEAD;
		int STATE_BIT_ASH = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstStatusTable_a().ASH;

		// ダンジョンキャラクターにステータス付与
		foreach ( UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_chara dungeonCharaTableData in requestDungeonCharaTableArray )
		{
			// The inner loop does not stop at the first match, so if chara_data_array lists one
			// chara_id twice, the later entry's values are the ones kept.
			foreach ( CharaData charaData in m_requestData.chara_data_array )
			{
				if ( dungeonCharaTableData.chara_id != charaData.chara_id )
				{
					continue;
				}
				// Flags and age are replaced outright, not merged, so a flag of 0 from the request
				// clears every status bit.
				dungeonCharaTableData.state_flag	= charaData.state_flag;
				dungeonCharaTableData.day_old		= charaData.day_old;
				dungeonCharaTableData.update_date	= LocalUserData.DateNow();

				if ( dungeonCharaTableData.state_flag != 0 )
				{
					// HP is set to zero when the dead or ash bit is set in the state (the constants are bit numbers).
					if ( ( dungeonCharaTableData.state_flag & ( ( 1L << STATE_BIT_DEAD ) | ( 1L << STATE_BIT_ASH ) ) ) != 0 )
					{
						dungeonCharaTableData.hp_cur = 0;
					}
				}
			}
		}

		// ダンジョンアイテムを置き換える
		if ( dungeonItemTableData!=null )
		{
			// dungeonItemTableData starts as a new record and is replaced only by a matching row.
			// When item_id is 0 or less or nothing matched, that new record is the one blanked and
			// sent to UpdateDungeonItemForDungeonUpdate.
			dungeonItemTableData.item_id		= -1;
			dungeonItemTableData.master_item_id	= 0;
			dungeonItemTableData.count			= 0;
			dungeonItemTableData.state_flag		= 0;
			dungeonItemTableData.variable_id	= 0;
			dungeonItemTableData.update_date	= LocalUserData.DateNow();
		}

		// ダンジョンキャラクターを更新
		bsSingleton<LocalUserData>.Instance.DungeonChara.UpdateDungeonCharaForDungeonRevivalResult(requestDungeonCharaTableArray);

		// アイテム削除.
		bsSingleton<LocalUserData>.Instance.Item.RemoveItem( itemTable.Data );

		// ダンジョンアイテムを更新
		bsSingleton<LocalUserData>.Instance.DungeonItem.UpdateDungeonItemForDungeonUpdate(new List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_item>(){dungeonItemTableData});

		// Characters, the item and the dungeon item are handed to their LocalUserData tables in
		// that order before success is set; none of those calls is checked for failure here.
		m_result.header.result = Table.eResponseCodeTable.Success;
	}

	public class CharaData
	{
		public long chara_id;
		public long state_flag;
		public int day_old;
	}

	public class RequestData
	{
		public long dungeon_id;
		/// <summary>
		/// Entries are matched to dungeon character rows by chara_id; each supplies the full new
		/// state_flag and day_old.
		/// </summary>
		public List<CharaData> chara_data_array;
		/// <summary>
		/// -1 by default; RecvLocal treats any value of 0 or less as no item.
		/// </summary>
		public long item_id = -1;
	}
}
