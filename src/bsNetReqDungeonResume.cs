/*
 * Resumes a suspended dungeon run. The request sends only the dungeon id. Since IsOnlyLocal
 * returns true, RecvLocal does the work against LocalUserData: it looks the dungeon up in a table
 * built from the local dungeon list and refuses unless its state is the suspend constant from the
 * master const table. The suspend request in this program sets that state, so a resume is accepted
 * only after one. Both result and BODY are empty, so a caller learns the outcome from
 * header.result alone.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public class DungeonResumeResultProtocol : BaseResultProtocol
{
	public DungeonResumeResultProtocol() { }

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
/// ダンジョン再開リクエスト.
/// </summary>
public class bsNetReqDungeonResume : bsNetReqBase 
{
	private System.Action<DungeonResumeResultProtocol> m_callback = null;
	private DungeonResumeResultProtocol m_result = null;

	private long m_dungeon_id = 0;

	public bsNetReqDungeonResume(	System.Action<DungeonResumeResultProtocol> callback,
									Int64 dungeonId
							)
	{
		m_callback = callback;
		m_result = bsNetUtil.CreateResultProtocol<DungeonResumeResultProtocol>();

		m_dungeon_id = dungeonId;
	}

	// クラスの作成、リクエスト発行.
	public static void Request( System.Action<DungeonResumeResultProtocol> callback,
								Int64 dungeonId )
	{
		bsSingleton<bsNetworkManager>.Instance.Request( new bsNetReqDungeonResume(	callback,dungeonId ));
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

	public string GetPhpName(){ return "dungeon_resume.php"; }

	//
	// 以下PHP連携部分.
	//

	public bool AddParam( bsJsonForm form)
	{
		// リクエスト引数の追加.
		form.AddField("dungeon_id", m_dungeon_id );

		return true;
	}

	public void Recv( WWW www, int version, string jsonHeader, int bodyTop, BaseResultProtocol.HEADER header )
	{
		m_result.header = header;
		m_result.body = bsJsonMapper.ToObject<DungeonResumeResultProtocol.BODY>( jsonHeader );

		Debug.Log( "ダンジョン再開成功" );
	}

	public void Err( BaseResultProtocol.HEADER header )
	{
		m_result.header = header;

		Debug.Log( "ダンジョン再開失敗" );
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
		// RecvLocal starts from a new result rather than the one made in the constructor, so
		// nothing from an earlier Recv or Err carries over.
		m_result = bsNetUtil.CreateResultProtocol<DungeonResumeResultProtocol>();

		// 結果代入.
		m_result.header = new BaseResultProtocol.HEADER();

		// ボディを作成.
		m_result.body = new DungeonResumeResultProtocol.BODY();

		// ダンジョンデータベース取得.
		DungeonTable dungeonTable = new DungeonTable(LocalUserData.Instance.Dungeon.List);

		// ダンジョンIDを元にダンジョン取得.
		UserDataTbResultProtocol.USER_DATA_RECORD_dungeon dungeon = dungeonTable.GetById(m_dungeon_id);
		// ステータスが「クエスト中断中」でなければエラー
		if (dungeon.state != bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().DUNGEON_STATE_SUSPEND)
		{
			// Any state other than suspended, including a run already in progress, ends here with
			// no change made.
			m_result.header.result = Table.eResponseCodeTable.DUNGEON_RESUME_ERROR_DUNGEON_INVALID;
			return;
		}

		// ダンジョンステータスをクエスト中に変更
		dungeon.state = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Get_ConstTable().DUNGEON_STATE_QUEST;
		// The record taken from the table is changed here, then handed to Dungeon.UpdateState
		// along with its new state and timestamp.
		dungeon.update_date = LocalUserData.DateNow();

        bsSingleton<LocalUserData>.Instance.Dungeon.UpdateState( dungeon );

		m_result.header.result = Table.eResponseCodeTable.Success;
	}
}
