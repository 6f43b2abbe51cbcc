using System;
using System.Collections.Generic;

/// <summary>
/// マスターテーブル取得のレスポンスプロトコル.
/// The body text is one JSON object mapped to _BODY; the saved master file and the local .tb file
/// are a line stream of CHUNK_DATA lines, each followed by record_num record lines of its kind.
/// </summary>
public class MasterTbResultProtocol : BaseResultProtocol
{
	/// <summary>
	/// Request names of the tables this protocol holds, by Ms_masterTable.MsTable.
	/// </summary>
	private static readonly string[] TB_NAME = new string[] {
		"TableUpdateDate",	// MsTable.table_updatedate
	};

	public MasterTbResultProtocol()
	{
		this.tbName = TB_NAME;
		this._body = new _BODY();
	}

	/// <summary>
	/// テーブル名 (by Ms_masterTable.MsTable)
	/// </summary>
	public string[] tbName;

	/// <summary>
	/// The bsDBMaster request slot that this answer belongs to.
	/// </summary>
	public int m_cmn_net_master_index;

	public MasterTbResultProtocol.BODY body { get; set; }
	public MasterTbResultProtocol._BODY _body { get; set; }

	/// <summary>
	/// ボディクラス
	/// </summary>
	public class BODY
	{
	}

	/// <summary>
	/// マスターテーブル
	/// </summary>
	public class _BODY
	{
		public List<MASTER_RECORD_TableUpdateDate> TableUpdateDate = new List<MASTER_RECORD_TableUpdateDate>();
	}

	public class CHUNK_DATA
	{
		public int kind;
		public int record_num;
		public string tb_name;
	}

	/// <summary>
	/// テーブル更新日時
	/// </summary>
	public class MASTER_RECORD_TableUpdateDate
	{
		public string table_name;
		public string update_date;
	}

	/// <summary>
	/// レスポンスコード
	/// </summary>
	public class MASTER_RECORD_ResponseCodeTable
	{
		public int behaviorType;
		public int msg;
		public int msg_download;
	}

	/// <summary>
	/// A table named here is not one this protocol holds; bsMasterUpdateUtil requests those apart.
	/// </summary>
	public static bool IsThridTable(string table_name)
	{
		return Array.IndexOf(TB_NAME, table_name) < 0;
	}

	public void ClearTb(int kind)
	{
		if (kind == (int)Ms_masterTable.MsTable.table_updatedate) {
			this._body.TableUpdateDate.Clear();
		}
	}

	public void AddTb(int kind, string record_line)
	{
		if (kind == (int)Ms_masterTable.MsTable.table_updatedate) {
			this._body.TableUpdateDate.Add(LitJson.JsonMapper.ToObject<MASTER_RECORD_TableUpdateDate>(record_line));
		}
	}

	/// <summary>
	/// Takes the tables the given result holds and returns how many there were.
	/// </summary>
	public int UpdateWithResult(MasterTbResultProtocol result)
	{
		int updates = 0;
		if (result._body != null && result._body.TableUpdateDate != null && result._body.TableUpdateDate.Count > 0) {
			this._body.TableUpdateDate = result._body.TableUpdateDate;
			updates++;
		}
		return updates;
	}
}
