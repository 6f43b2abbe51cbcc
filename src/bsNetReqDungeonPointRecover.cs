/*
 * Asks for dungeon points to be refilled in exchange for a jewel amount the caller passes in.
 * Request wraps the arguments in a new instance and hands it to the network manager, which drives
 * the bsNetReqBase members: AddParam sends the jewel field, Recv or Err fills the shared m_result,
 * and RunCallback hands that result to the caller. Because IsOnlyLocal returns true, RecvLocal
 * builds the result from local tables instead, checking price, point cap and wallet before
 * spending jewels.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

/// <summary>
/// ダンジョンポイント回復リクエスト.
/// </summary>
public class bsNetReqDungeonPointRecover : bsNetReqBase 
{
	private System.Action<DungeonPointRecoverResultProtocol> m_callback = null;
	private DungeonPointRecoverResultProtocol m_result = null;

	private int m_jewel;
	public bsNetReqDungeonPointRecover( System.Action<DungeonPointRecoverResultProtocol> callback,
										int jewel)
	{
		m_callback = callback;
		// Created up front so GetResultBase and Err have an object to fill; RecvLocal replaces it
		// with a fresh one.
		m_result = bsNetUtil.CreateResultProtocol<DungeonPointRecoverResultProtocol>();
		m_jewel = jewel;
	}

	// クラスの作成、リクエスト発行.
	public static void Request( System.Action<DungeonPointRecoverResultProtocol> callback,
								int jewel)
	{
		bsSingleton<bsNetworkManager>.Instance.Request( new bsNetReqDungeonPointRecover( callback, jewel ));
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

	public string GetPhpName(){ return "dungeon_point_recover.php"; }

	//
	// 以下PHP連携部分.
	//

	public bool AddParam( bsJsonForm form)
	{
		form.AddField("jewel", m_jewel);
		return true;
	}

	public void Recv( WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header )
	{
		m_result.header = header;
		m_result.body = bsJsonMapper.ToObject<DungeonPointRecoverResultProtocol.BODY>( jsonHeader );

		Debug.Log( "ダンジョンポイント回復成功" );
	}

	public void Err( BaseResultProtocol.HEADER header )
	{
		m_result.header = header;

		Debug.Log( "ダンジョンポイント回復失敗" );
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
		m_result = bsNetUtil.CreateResultProtocol<DungeonPointRecoverResultProtocol>();

		// 結果代入.
		m_result.header = new BaseResultProtocol.HEADER();

		// ボディを作成.
		m_result.body = new DungeonPointRecoverResultProtocol.BODY();

		// ダンジョンデータ取得.
		UserDungeonTable userDungeon = new UserDungeonTable(LocalUserData.Instance.UserDungeon.CopyRecords());

		// ゴールド補充一覧取得.
		List<Table.MvTable_GoodsReliefTable.Param> goodsRelief = bsSingleton<gdTableHolder>.Instance.GoodsRelief.GetList();

		// ゴールド補充データ取得.
		Table.MvTable_GoodsReliefTable.Param goods = goodsRelief.First( item => item.m_KeyLabel == "DUNGEON_POINT_RECOVER" );

		// 宝石取得.
		int price = goods.m_price;

		// 宝石が合致するか確認.
		if ( m_jewel != price )
		{
			// The jewel count must equal the price of the GoodsRelief row keyed
			// DUNGEON_POINT_RECOVER exactly. First throws if no such row exists, and a wrong
			// amount returns before anything is changed.
			m_result.header.result = Table.eResponseCodeTable.DP_RECOVER_ERROR_JEWEL_INVALID;
			return;
		}

		// ダンジョンポイント回復.
		userDungeon.RecoverDunPoint();

		// ダンジョンポイント最大値取得.
		float dpMax = userDungeon.GetDunPointMax();

		// ダンジョンポイントが最大値以上のときはエラー
		if ( userDungeon.Data.dun_point_cur >= dpMax )
		{
			// This cap check runs after RecoverDunPoint, on the working table built from
			// CopyRecords. LocalUserData.UserDungeon is only reassigned at the end, so this and
			// the later early returns leave it as it was.
			m_result.header.result = Table.eResponseCodeTable.DP_RECOVER_ERROR_DP_MAX;
			return;
		}

		// ダンジョンポイント増加.
		userDungeon.AddDunPoint(dpMax);

		// 宝石所持数確認.
		int jewelWallet = bsSingleton<LocalUserData>.Instance.UserParam.Data.jewel_wallet;
		// For example, a price of 30 with 20 jewels held fails here, even though points were
		// already added to the working table.
		if( m_jewel > jewelWallet )
		{
			m_result.header.result = Table.eResponseCodeTable.JEWEL_PAYMENT_ERROR_JEWEL_SHORTAGE;
			return;
		}

		// 宝石減算.
		bsSingleton<LocalUserData>.Instance.UserParam.RemoveJewel( m_jewel );

		// 更新されたパラメータをローカルデータへ保存.
		bsSingleton<LocalUserData>.Instance.UserDungeon = new UserDungeonTable(userDungeon.Data); // コピーで取得するのにはここでコピー.

		// 成功.
		m_result.header.result = Table.eResponseCodeTable.Success;
		m_result.body.user_dungeon = userDungeon.Data;
		m_result.body.jewel_data = new bsNetJewelData( bsSingleton<LocalUserData>.Instance.UserParam.Data.jewel_wallet, true );
	}
}
