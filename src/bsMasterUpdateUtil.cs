/*
 * Decides when cached master tables must be re-fetched by comparing local and server update times,
 * and coordinates that update. RequestStatic asks the server for the update-date table. Its reply,
 * OnResponse_TableUpdateDateStatic, stores the dates and uses TableDate.ListingOlderThanLatest to
 * pick the stale normal and Const tables, then requests them from the two DB masters. Each
 * finished job reports through SetUpdated. When wipList is empty, the local dates are refreshed on
 * success, requests held by SuspendRequest are resumed, and the onUpdateFinish callbacks receive
 * the list of updated tables.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using System.Globalization;

/// <summary>
/// Maps table names to their parsed update times; a time is null when its text failed to parse.
/// </summary>
public class TableDate
{
	public Dictionary<string, DateTime?> records;
	
	public TableDate()
	{
		records = new Dictionary<string, DateTime?>();
	}
	/// <summary>
	/// Keeps only records that match isConst: names starting with "Const" when it is true, and all
	/// other names when it is false.
	/// </summary>
	public TableDate(List<MasterTbResultProtocol.MASTER_RECORD_TableUpdateDate> src, bool isConst)
	{
		records = new Dictionary<string, DateTime?>();
		foreach (var src_record in src)
		{
			AddRecord(src_record.table_name, src_record.update_date, isConst);
		}
	}
	public TableDate(List<DynamicMasterTbResultProtocol.DYNAMIC_MASTER_RECORD_TableUpdateDate> src, bool isConst)
	{
		records = new Dictionary<string, DateTime?>();
		foreach (var src_record in src)
		{
			AddRecord(src_record.table_name, src_record.update_date, isConst);
		}
	}

	/// <summary>
	/// latestTableDateと自分を比較して、古い自分のcollection keyを抽出する。
	/// </summary>
	/// <returns>The older than latest.</returns>
	/// <param name="latest">Latest.</param>
	public List<string> ListingOlderThanLatest(TableDate latest)
	{
		var result = new List<string>();
		string str = "";
		// Walks the server's list rather than the local one, so tables known only locally are
		// never returned.
		foreach (var latest_record in latest.records)
		{
			string latest_key = latest_record.Key;
			if (records.ContainsKey(latest_key))
			{
				DateTime? local_time = records[latest_key];
				str += "[" + latest_key + "] LocalDate:" + local_time.ToString() + "  LatestDate:" + latest_record.Value.ToString() + "\n";
				// A table is listed only when both times are set and the local one is strictly
				// earlier; a null on either side, or equal times, leaves it out.
				if (local_time.HasValue && latest_record.Value.HasValue && local_time.Value < latest_record.Value.Value)
				{
					result.Add(latest_key);
				}
			}else{
				// ローカルにない = 新テーブルが増えた
				str += "[" + latest_key + "] LocalDate:null  LatestDate:" + latest_record.Value.ToString() + "\n";
				result.Add(latest_key);
			}
		}
		NativeLog.nPrintI(str);

		return result;
	}
	
	private void AddRecord(string table_name, string update_date, bool isConst)
	{
		if (table_name == null || table_name.Length == 0)
		{
			NativeLog.nPrintW("テーブル更新日時にテーブル名が設定されていません。");
			return;
		}
		//Const始まりのテーブルはConstテーブル
		bool isConstTable = table_name.StartsWith("Const");
		if (isConst && isConstTable)
		{
			// Dictionary.Add throws an ArgumentException if the same table name appears twice in
			// the source list.
			records.Add(table_name, bsMasterUpdateUtil.ParseMySqlDateTime(update_date));
		}
		else if (!isConst && !isConstTable)
		{
			records.Add(table_name, bsMasterUpdateUtil.ParseMySqlDateTime(update_date));
		}
	}
	
	public void DebugLog()
	{
		if (records == null)
		{
			NativeLog.nPrintI("TableDate records null");
			return;
		}
		
		string str = "records.Count=" + records.Count + "\n";
		foreach (var record in records)
		{
			str += "[" + record.Key + "] Date:" + record.Value.ToString() + "\n";
		}
		NativeLog.nPrintI(str);
	}
}

public class bsMasterUpdateUtil
{
	public enum eMasterType
	{
        /// <summary>
        /// Used as the keys in wipList, one entry per update job that is running.
        /// </summary>
        MASTER = 0,
		MASTER_CONST = 1,
	}

	/// <param name="isDynamic">bsMaster.isDynamicがtrue時だけtrue</param>
	public bsMasterUpdateUtil(bool isDynamic)
	{
		IsDynamic = isDynamic;
		Clear();
	}
	static public readonly String MYSQL_DATETIME_FORMAT = "yyyy-MM-dd HH:mm:ss";
	
	public bool IsDynamic { get; private set; }
	
	static public DateTime? ParseMySqlDateTime(String sql_datetime)
	{
		DateTime parsed;
		// The text must match the format exactly, with two-digit month, day and 24-hour fields. A
		// null provider means the current culture is used. Null, empty or differently shaped text
		// returns null instead of throwing.
		if(DateTime.TryParseExact(sql_datetime, MYSQL_DATETIME_FORMAT, null, DateTimeStyles.None, out parsed))
		{
			return parsed;
		}
		
		return null;
	}
	
	public void SetLocalLatest(String latest_datetime)
	{
		localLatest = ParseMySqlDateTime(latest_datetime);
	}
	public void SetLocalLatest(DateTime? latest_datetime)
	{
		localLatest = latest_datetime;
	}
	public void SetRemoteLatest(String latest_datetime)
	{
		remoteLatest = ParseMySqlDateTime(latest_datetime);
	}
	public void SetRemoteLatest(DateTime? latest_datetime)
	{
		remoteLatest = latest_datetime;
	}
	public void Clear()
	{
		localLatest = null;
		remoteLatest = null;
		tableDate = new TableDate();
		constTableDate = new TableDate();
		wipList = new List<eMasterType>();
		suspendList = new List<bsNetReqBase>();
		updateTableList = new List<string>();
		onUpdateFinish = null;
		cmnNetMaster = null;
	}
	public void ForceLocalLatestOld()
	{
		// new DateTime() is DateTime.MinValue, so afterwards isNeedUpdateMaster returns true for
		// any remote time that parsed.
		localLatest = new DateTime();
		Log("Force set up a local update date old date and time localLatest = " + localLatest.ToString());
	}
	public void UpdateLocalTableDate()
	{
		if (IsDynamic)
		{
			UpdateLocalTableDateDynamic();
		}
		else
		{
			UpdateLocalTableDateStatic();
		}
	}
    private void UpdateLocalTableDateDynamic()
    {
    }
    private void UpdateLocalTableDateStatic()
	{
		// Each TableDate is rebuilt only when its kept list is non-empty; an empty list leaves the
		// previous TableDate in place.
		List<MasterTbResultProtocol.MASTER_RECORD_TableUpdateDate> const_tud_list = bsSingleton<bsNetworkManager>.Instance.DBMasterConst.GetKeepedTableUpdateDateConst();
		if (const_tud_list.Count > 0)
		{
			constTableDate = new TableDate(const_tud_list, true);
			constTableDate.DebugLog();
		}
		
		List<MasterTbResultProtocol.MASTER_RECORD_TableUpdateDate> tud_list = bsSingleton<bsNetworkManager>.Instance.DBMaster.GetKeepedTableUpdateDate();
		if (tud_list.Count > 0)
		{
			tableDate = new TableDate(tud_list, false);
			tableDate.DebugLog();
		}
	}
	
    public bool isNeedUpdateMaster()
    {
        bool result = false;
        // DateTime Null チェック
        if (localLatest != null && localLatest.HasValue && localLatest != null && localLatest.HasValue && remoteLatest != null && remoteLatest.HasValue)
        {
            // 古ければ要求
            result = localLatest.Value < remoteLatest.Value;
        }

        // debug尻尾
        if (result)
        {
            Log("Synchronization detection an update of the master is required.");
        }

        return result;
    }
	
	/// <summary>
	/// Called once per finished job. Only the call that empties wipList runs the completion steps,
	/// and only that call's bSuccess decides whether the remote time and table dates become local.
	/// </summary>
	public void SetUpdated(eMasterType type, bool bSuccess)
	{
		Log("["+type.ToString()+"] -> Update is now complete.");
        
		// Removing a type that is not in the list does nothing. So a failure reported before any
		// job was added, as in OnResponse_TableUpdateDateStatic, goes straight to completion.
		wipList.Remove(type);
		if (wipList.Count > 0)
		{
			//まだ回ってる
			Log("Since there are still updating of running, but does not end the process, wipList.Count = " + wipList.Count);
			return;
		}
		
		Log("Since the update has been completed all perform the end processing");
		if (bSuccess)
		{
			// 続行：サーバーからのupdate_dateを格納
			SetLocalLatest(remoteLatest);
			UpdateLocalTableDate();
		}
		// Suspended requests resume and the finish callbacks fire after a failure as well as after
		// a success.
		ResumeRequest();

		if (onUpdateFinish != null)
		{
			// updateTableList holds both the normal and the Const tables from the latest check.
			onUpdateFinish(updateTableList);
		}
	}

	private bool AddWIP(eMasterType type)
	{
		bool result = false;
		
		Log("Working Process Count: [" + wipList.Count.ToString() + "]");
		// Returns false when the type is already running, which marks a duplicate start.
		if (wipList.Contains(type))
		{
			Log("["+type.ToString()+"] It has already been added to the in-use list.");
			result = false;
		}else{
			wipList.Add(type);
			Log("["+type.ToString()+"] Added to work in the list.");
			result = true;
		}
		
		return result;
	}
	
	public void SuspendRequest(bsNetReqBase requestBase)
	{
		Debug.LogWarning("bsMasterUpdateUtil.SuspendRequest php = " + requestBase.GetPhpName());
		// Queued requests wait until SetUpdated finishes all jobs; ResumeRequest then runs their
		// callbacks in queue order and empties the queue.
		suspendList.Add(requestBase);
	}
	private void ResumeRequest()
	{
		foreach(var suspData in suspendList)
		{
			Debug.LogWarning("bsMasterUpdateUtil.ResumeRequest php = " + suspData.GetPhpName());
			suspData.RunCallback();
		}
		suspendList.Clear();
	}
	public void AddCallback(Action<List<string>> callback)
	{
		// += chains callbacks, so several listeners each receive the table list; ClearCallback
		// removes all of them.
		onUpdateFinish += callback;
	}
	public void ClearCallback()
	{
		onUpdateFinish = null;
	}
	
	public void Request()
	{
		if (IsDynamic)
		{
			RequestDynamic();
		}
		else
		{
			RequestStatic();
		}
	}

    private void RequestDynamic()
    {
    }
    private void RequestStatic()
	{
		Debug.LogWarning("Gets the starting latest table update date and time the synchronization process of the master");

		var update_table_list = new List<string>();
		var bsMaster = bsSingleton<bsNetworkManager>.Instance.DBMaster;
		var result = bsMaster.GetData();

        if( result == null)result = new MasterTbResultProtocol();

		// Only the update-date table is requested at this point; its reply decides which other
		// tables are fetched.
		update_table_list.Add(result.tbName[(int)Ms_masterTable.MsTable.table_updatedate]); 
		
		// The reply arrives in OnResponse_TableUpdateDateStatic; the object is kept so that
		// callback can check for a scene change.
		cmnNetMaster = new cmnNetMasterTable(OnResponse_TableUpdateDateStatic, 0, false, update_table_list);
	}
	
	private bool OnResponse_TableUpdateDate(TableDate latestTableDate, TableDate latestConstTableDate, out List<string> update_table_list, out List<string> update_const_table_list)
	{
		update_table_list = null;
		update_const_table_list = null;
		SetLocalLatest(remoteLatest); // クールタイム外から処理し直す必要があるので、事前に持っておいたサーバー返却データを保存しておいてください！

		
		//wipListがtrueの場合は2重起動してる...
		if (!AddWIP(eMasterType.MASTER))
		{
			return false;
		}
		if (!AddWIP(eMasterType.MASTER_CONST))
		{
			return false;
		}
		
		//マスターをリスト化
		update_table_list = tableDate.ListingOlderThanLatest(latestTableDate);
		update_const_table_list = constTableDate.ListingOlderThanLatest(latestConstTableDate);
		
		string str = "update_table_list count = " + update_table_list.Count;
		foreach (var l_item in update_table_list)
		{
            str += "table: " + l_item + "\n";
		}
		Log(str);
        
		str = "update_const_table_list count = " + update_const_table_list.Count;
		foreach (var l_item in update_const_table_list)
		{
            str += "table: " + l_item + "\n";
		}
		Log(str);

		// Replaces the previous contents with the normal tables followed by the Const tables, the
		// set later passed to onUpdateFinish.
		updateTableList.Clear();
		updateTableList.AddRange(update_table_list);
		updateTableList.AddRange(update_const_table_list);
            
        
		return true;
	}
	
	private void OnResponse_TableUpdateDateDynamic(DynamicMasterTbResultProtocol result)
	{
		//動的マスターは各自でやる
	}
	private void OnResponse_TableUpdateDateStatic(MasterTbResultProtocol result)
	{
		// On a scene change the reply is dropped and SetUpdated is not called, so wipList and the
		// suspended requests stay as they were.
		if (cmnNetMaster != null && cmnNetMaster.IsChangeScene())
		{
			cmnNetMaster.ChangeDefaultScene();
			cmnNetMaster = null;
			return;
		}
		cmnNetMaster = null;
		
		// Any header result other than 1 counts as a failure.
		if (result.header.result != 1)
		{
			SetUpdated(eMasterType.MASTER, false);
			return;
		}
		
		// Both DB masters keep the same TableUpdateDate list; the TableDate constructors below
		// split it into normal and Const sets.
		bsSingleton<bsNetworkManager>.Instance.DBMaster.KeepTableUpdateDate(result._body.TableUpdateDate);
		bsSingleton<bsNetworkManager>.Instance.DBMasterConst.KeepTableUpdateDateConst(result._body.TableUpdateDate);
		
		TableDate myTD = new TableDate(result._body.TableUpdateDate, false);
		TableDate constTD = new TableDate(result._body.TableUpdateDate, true);
		string tbName = result.tbName[(int)Ms_masterTable.MsTable.table_updatedate];
		
		List<string> table_list;
		List<string> const_table_list;
		if (!OnResponse_TableUpdateDate(myTD, constTD, out table_list, out const_table_list))
		{
			return;
		}
		
		List<string> normalTables = new List<string>();
		List<string> thirdTables = new List<string>();
		
		// MST_masterがmasterのとき、ThirdDepsがNULLになってmaster更新が行われないので、別で実行
		foreach(var tableName in table_list)
		{
			if (MasterTbResultProtocol.IsThridTable(tableName))
			{
				thirdTables.Add(tableName);
			}
			else
			{
				normalTables.Add(tableName);
			}
		}
		
		bsSingleton<bsNetworkManager>.Instance.DBMaster.Request(false, normalTables, null);
		bsSingleton<bsNetworkManager>.Instance.DBMaster.Request(false, thirdTables, null);
		
		//変換テーブルから
		bsSingleton<bsNetworkManager>.Instance.DBMasterConst.Request(false, const_table_list, null);
    }
	
	//デバッグ用ログ
    private void Log(string msg)
    {
        NativeLog.nPrintI((IsDynamic? "Dynamic master update: " : "Master update: ") + msg);
    }

    /// <summary>
    /// localLatest is compared with remoteLatest in isNeedUpdateMaster, and is copied from it when
    /// a table-date reply is handled and when a successful update completes.
    /// </summary>
    private DateTime? localLatest = null;
    private DateTime? remoteLatest = null;
    private TableDate tableDate = null;
    private TableDate constTableDate = null;
    /// <summary>
    /// wipList holds the running jobs; suspendList holds requests deferred until all of those jobs
    /// finish.
    /// </summary>
    private List<eMasterType> wipList = null;
    private List<bsNetReqBase> suspendList = null;
    private Action<List<string>> onUpdateFinish = null;
    private List<string> updateTableList = null;
    
    /// <summary>
    /// Non-null only between RequestStatic and the handling of its reply.
    /// </summary>
    private cmnNetMasterTable cmnNetMaster = null;
}
