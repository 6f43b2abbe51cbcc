/*
 * Holds the non-Const master tables in one MasterTbResultProtocol and refreshes them through at
 * most two cmnNetMasterTable requests at a time. Request counts requests in m_secondRequestCount
 * and stores each cmnNetMasterTable in the slot that this count selects; OnResponse uses the index
 * carried in the reply to release the same slot. Replies are merged into m_result, and on success
 * the counters track which split request finished and reset once the last one arrives. GetData
 * hands out m_result only while its result code is 1, and KeepTableUpdateDate keeps the update
 * dates of every non-Const table.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// DBの代行
/// </summary>
public class bsDBMaster
{
	/// <summary>
	/// Number of request slots; Request maps its count onto slot 0 or 1 and falls back to slot 0
	/// beyond that.
	/// </summary>
	private const int CMN_NET_MASTER_MAX = 2;

	private bool m_isNoSave;			// 保存しない

	private int m_secondRequestCount;	// 分割取得リクエスト回数
	/// <summary>
	/// Successful replies so far in the current split sequence; OnResponse compares it with
	/// m_secondRequestCount to detect the last reply.
	/// </summary>
	private int m_secondRequestSuccessCount;	// 分割取得リクエスト成功回数
	private MasterTbResultProtocol m_result;
	private Action<MasterTbResultProtocol> m_callback;

	/// <summary>
	/// 受信マスター解放オブジェクト
	/// </summary>
	private cmnNetMasterTable[] cmnNetMaster;

	/// <summary>
	/// テーブル更新日時リスト（Const以外）
	/// </summary>
	private MASTER_RECORD_LIST_TableUpdateDate_saved TableUpdateDate_saved;

	/// <summary>
	/// コンストラクタ
	/// </summary>
	public bsDBMaster()
	{
		this.Clear();
	}

	/// <summary>
	/// クリア
	/// </summary>
	public void Clear()
	{
		this.m_isNoSave = false;
		this.m_secondRequestCount = 0;
		this.m_secondRequestSuccessCount = 0;
		this.m_result = bsNetUtil.CreateResultProtocol<MasterTbResultProtocol>();
		this.m_callback = null;

		this.cmnNetMaster = new cmnNetMasterTable[CMN_NET_MASTER_MAX];
		for (int i = 0; i < CMN_NET_MASTER_MAX; i++) {
			this.cmnNetMaster[i] = null;
		}
		this.TableUpdateDate_saved = new MASTER_RECORD_LIST_TableUpdateDate_saved();
	}

	/// <summary>
	/// データ取得
	/// </summary>
	/// <returns>The data.</returns>
	public MasterTbResultProtocol GetData()
	{
		if (this.m_result == null) {
			return null;
		}
		// Any code other than 1 counts as failure, so callers get null instead of partial data.
		if (this.m_result.header.result != 1) {
			return null;
		}
		
		return this.m_result;
	}

	/// <summary>
	/// リクエスト
	/// </summary>
	/// <param name="isFirst"></param>
	/// <param name="update_table_list"></param>
	public void Request(bool isFirst, List<string> update_table_list, Action<MasterTbResultProtocol> callback)
	{
		if (update_table_list.Count == 0 || isFirst) {
			this.m_isNoSave = true;
		} else {
			this.m_isNoSave = false;
		}

		// A first request restarts the count at 1, and any other request adds one. Example:
		// RequestFirst followed by Request gives counts 1 and 2, which use slots 0 and 1.
		if (isFirst) {
			this.m_secondRequestCount = 1;
		} else {
			this.m_secondRequestCount++;
		}
		this.m_callback = callback;

		int request_index = this.m_secondRequestCount - 1;
		// A third request without a restart gives count 3 and index 2; that falls outside both
		// slots, so it goes to slot 0 and replaces whatever was there.
		if (request_index < 0 || request_index >= CMN_NET_MASTER_MAX) {
			request_index = 0;
		}
		this.cmnNetMaster[request_index] = new cmnNetMasterTable(new Action<MasterTbResultProtocol>(this.OnResponse), request_index, isFirst, update_table_list);

	}

	/// <summary>
	/// リクエスト（マスター初取得用）
	/// </summary>
	public void RequestFirst(Action<MasterTbResultProtocol> callback)
	{
		List<string> update_table_list = new List<string>();

		this.Request(true, update_table_list, callback);
	}

	/// <summary>
	/// レスポンス
	/// </summary>
	/// <param name="result"></param>
	private void OnResponse(MasterTbResultProtocol result)
	{
		NativeLog.nPrintM("bsDBMaster OnResponse Start");

		//===================================================
		//  マスター解放オブジェクト削除
		//===================================================
		int request_index = result.m_cmn_net_master_index;
		// The index comes from the reply; an index out of range skips slot cleanup, but the reply
		// is still merged below.
		if (request_index >= 0 && request_index < CMN_NET_MASTER_MAX) {
			if (this.cmnNetMaster[request_index] != null && this.cmnNetMaster[request_index].IsChangeScene()) {
				// 受信後にシーンが変わっているので、マスター解放オブジェクト移行中止
				this.cmnNetMaster[request_index].ChangeDefaultScene();
				this.cmnNetMaster[request_index] = null;
				return ;
			} else {
				this.cmnNetMaster[request_index] = null;
			}
		}

		//===================================================
		//  マスター受信
		//===================================================
		if (this.m_result != null) {
			// Only the header is taken over after the merge; unlike bsDBMasterConst, no CopyChunk
			// step follows.
			int updates = this.m_result.UpdateWithResult(result);
			NativeLog.nPrintI("bsDBMaster.OnResponse (Master DB update: " + updates + " was table updated)");
			this.m_result.header = result.header;
		}
		else {
			this.m_result = result;
			NativeLog.nPrintI("bsDBMaster.OnResponse (Master DB update: Updated all tables)");
		}

		//===================================================
		//  後始末
		//===================================================
		// マスターの保存
		bool isMasterSave = false;
		if (this.m_result.header.result != 1) {
			
		} else {
			// マスター取得成功

			// 保存チェック＆実行
			bool is_save = false;
			// Example: with count 2, the first success finds 0+1 != 2 and raises the success count
			// to 1; the second finds 1+1 == 2, is treated as the last one and resets both counters
			// to 0. A failed reply leaves both counters unchanged.
			if (this.m_secondRequestSuccessCount + 1 == this.m_secondRequestCount) {
				is_save = true;
			}
			if (is_save) {
				isMasterSave = true;
			}

			switch (this.m_secondRequestSuccessCount) {
			case 0:
				break;
			case 1:
				break;
			default:
				break;
			}

			// 分割リクエスト管理変数
			if (is_save) {
				// 最後のリクエスト
				this.m_secondRequestSuccessCount = 0;
				this.m_secondRequestCount = 0;
			} else {
				// 分割リクエストの途中
				this.m_secondRequestSuccessCount++;

			}
		}
		

		// Called on failure too, with the raw reply, but not after the scene-change early return.
		if (this.m_callback != null) {
			this.m_callback(result);
		}
		NativeLog.nPrintM("bsDBMaster OnResponse End");
	}


	/// <summary>
	/// ローカルファイル名を取得
	/// </summary>
	/// <returns></returns>
	private string GetLocalFilePath(bool is_third)
	{
		// true selects master_v2_1.json; false selects master_v2_0.json.
		if (is_third) {
			return bsSaveLoad.GetMasterDirectory() + "/master_v2_1.json";
		}
		return bsSaveLoad.GetMasterDirectory() + "/master_v2_0.json";
	}


	/// <summary>
	/// テーブル更新日時ファイル名を取得
	/// </summary>
	/// <returns></returns>
	private string GetLocalFilePath_tableUpdateDate()
	{
		return bsSaveLoad.GetMasterDirectory() + "/TableUpdateDate.json";
	}

	/// <summary>
	/// テーブル更新リスト保存
	/// </summary>
	/// <param name="TableUpdateDate">Table update date.</param>
	public void KeepTableUpdateDate(List<MasterTbResultProtocol.MASTER_RECORD_TableUpdateDate> TableUpdateDate)
	{
		this.TableUpdateDate_saved.body.Clear();
		foreach(MasterTbResultProtocol.MASTER_RECORD_TableUpdateDate rcd in TableUpdateDate) {
			// Keeps every record whose name does not start with Const, leaving the Const ones to
			// bsDBMasterConst.KeepTableUpdateDateConst; a null table_name throws.
			if (rcd.table_name.StartsWith("Const") == false) {
				this.TableUpdateDate_saved.body.Add(rcd);
			}
		}
	}

	/// <summary>
	/// キープしたテーブル更新リスト取得
	/// </summary>
	/// <returns></returns>
	public List<MasterTbResultProtocol.MASTER_RECORD_TableUpdateDate> GetKeepedTableUpdateDate()
	{
		// Returns the live list, not a copy; the next KeepTableUpdateDate call clears and refills
		// it in place.
		return this.TableUpdateDate_saved.body;
	}
}
