/*
 * Revives a whole party wiped out in a dungeon in exchange for jewels, and records the turn given
 * by the caller. Request queues a new instance on the network manager, and AddParam sends the
 * dungeon id, jewel count and turn. Because IsOnlyLocal returns true, RecvLocal computes the
 * result from local data. It rejects, in this order, a dungeon with no characters, a jewel amount
 * that differs from the DUNGEON_REVIVAL_ALL price, and a wallet holding too few jewels, and only
 * then changes anything.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class DungeonRevivalAllResultProtocol : BaseResultProtocol
{
	public DungeonRevivalAllResultProtocol() { }

	//
	// ResultProtcolテンプレートここから追加.
	//

	// ボディ詳細
	public class BODY
	{
		public bsNetJewelData jewel_data;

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
/// ダンジョン全滅蘇生リクエスト.
/// </summary>
public class bsNetReqDungeonRevivalAll : bsNetReqBase 
{
	private System.Action<DungeonRevivalAllResultProtocol> m_callback = null;
	private DungeonRevivalAllResultProtocol m_result = null;

	private long	m_dungeonId = 0;
	private int		m_jewel = 0;
	/// <summary>
	/// Stored on the dungeon record as turn_revival_all when the revival succeeds.
	/// </summary>
	private int		m_turn = 0;

	public bsNetReqDungeonRevivalAll(	System.Action<DungeonRevivalAllResultProtocol> callback,
										Int64 dungeonId,
										int jewel,
										int turn
							)
	{
		m_callback = callback;
		m_result = bsNetUtil.CreateResultProtocol<DungeonRevivalAllResultProtocol>();

		m_dungeonId = dungeonId;
		m_jewel = jewel;
		m_turn = turn;
	}

	// クラスの作成、リクエスト発行.
	public static void Request( System.Action<DungeonRevivalAllResultProtocol> callback,
								Int64 dungeonId,
								int jewel,
								int turn )
	{
		bsSingleton<bsNetworkManager>.Instance.Request( new bsNetReqDungeonRevivalAll(	callback,dungeonId,jewel,turn ));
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

	public string GetPhpName(){ return "dungeon_revival_all.php"; }

	//
	// 以下PHP連携部分.
	//

	public bool AddParam( bsJsonForm form)
	{
		// リクエスト引数の追加.
		form.AddField("dungeon_id", m_dungeonId );
		form.AddField("jewel", m_jewel );
		form.AddField("turn", m_turn );

		return true;
	}

	public void Recv( WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header )
	{
		m_result.header = header;
		m_result.body = bsJsonMapper.ToObject<DungeonRevivalAllResultProtocol.BODY>( jsonHeader );

		Debug.Log( "ダンジョン全滅蘇生成功" );
	}

	public void Err( BaseResultProtocol.HEADER header )
	{
		m_result.header = header;

		Debug.Log( "ダンジョン全滅蘇生失敗" );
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
		m_result = bsNetUtil.CreateResultProtocol<DungeonRevivalAllResultProtocol>();

		// 結果代入.
		m_result.header = new BaseResultProtocol.HEADER();

		// ボディを作成.
		m_result.body = new DungeonRevivalAllResultProtocol.BODY();

		// ダンジョンデータベース取得.
		DungeonTable dungeonTable = new DungeonTable(LocalUserData.Instance.Dungeon.List);

		// ダンジョンIDを元にダンジョン取得.
		UserDataTbResultProtocol.USER_DATA_RECORD_dungeon dungeon = dungeonTable.GetById(m_dungeonId);

		// ダンジョンキャラクターを取得.
		List<UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_chara> charaArray = bsSingleton<LocalUserData>.Instance.DungeonChara.GetDungeonCharaTableArrayByDungeonId( m_dungeonId );

		// ダンジョンキャラクターが無かったらエラー.
		if (charaArray.Count <= 0)
		{
			// An empty list from GetDungeonCharaTableArrayByDungeonId means the id has no local
			// characters; the request stops before the price check.
			m_result.header.result = Table.eResponseCodeTable.DUNGEON_REVIVAL_ALL_ERROR_DUNGEON_INVALID;
			return;
		}

		// アイテム取得.
		int price = MvItemUtil.CityItemUtil.GetPriceGoodsRelief( Table.eGoodsReliefTable.DUNGEON_REVIVAL_ALL );

		// 合致しなかったらエラー.
		if (m_jewel != price)
		{
			// Example: with a price of 50, passing 40 or 60 both fail here; only an exact match
			// goes on to the wallet check.
			m_result.header.result = Table.eResponseCodeTable.DUNGEON_REVIVAL_ALL_ERROR_JEWEL_INVALID;
			return;
		}

		// 必要な宝石が足りているか
		int jewelNum = bsSingleton<LocalUserData>.Instance.UserParam.Data.jewel_wallet;
		if (m_jewel > jewelNum)
		{
			m_result.header.result = Table.eResponseCodeTable.JEWEL_PAYMENT_ERROR_JEWEL_SHORTAGE;
			return;
		}

		// ターン変換.
		dungeon.turn_revival_all = m_turn;
		// Reached only after all three checks pass, so a rejected request leaves the dungeon
		// record untouched.
		dungeon.update_date = LocalUserData.DateNow();

		// 全滅キャラクターのステータスを解除する
		int STATE_BIT_EXTINCT = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstStatusTable_a().EXTINCT;
		// STATE_BIT_EXTINCT is a bit number, not a mask; if it were 5, the mask would be 1L << 5 =
		// 32.
		long stateFlagExtinct = 1L << STATE_BIT_EXTINCT;
		foreach ( UserDataTbResultProtocol.USER_DATA_RECORD_dungeon_chara chara in charaArray)
		{
			// Characters with no flags or without the extinct bit are left alone. With the mask
			// 32, a flag of 33 is cleared while a flag of 1 is skipped.
			if (chara.state_flag == 0 || (stateFlagExtinct & chara.state_flag) == 0)
			{
				continue; // continue = ループの強制スキップ.
			}

			// ステータスを空にする
			chara.state_flag = 0;
			// state_flag was set to 0 above, so every other status bit on an extinct character is
			// dropped along with the extinct one.
			chara.update_date = LocalUserData.DateNow();
		}

		// 宝玉消費
		bsSingleton<LocalUserData>.Instance.UserParam.RemoveJewel( m_jewel );

		// 更新されたパラメータをローカルデータへ保存.
		bsSingleton<LocalUserData>.Instance.Dungeon = new DungeonTable(dungeonTable.List); // コピーで取得するのにはここでコピー.

		m_result.header.result = Table.eResponseCodeTable.Success;
		// The balance here is read from gdUserData, not from the LocalUserData wallet that
		// RemoveJewel changed: in a run it holds the jewels found in the run.
		m_result.body.jewel_data = new bsNetJewelData( bsSingleton<gdUserData>.Instance.Common.Jewel, true );
	}
}
