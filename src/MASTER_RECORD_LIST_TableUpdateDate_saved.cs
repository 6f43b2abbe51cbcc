/*
 * Wraps a list of table update-date records. The constructor starts body as an empty list, so a
 * new instance does not hold null.
 */
using System.Collections.Generic;

/// <summary>
/// テーブル更新日時（Const以外）
/// </summary>
public class MASTER_RECORD_LIST_TableUpdateDate_saved
{
	public MASTER_RECORD_LIST_TableUpdateDate_saved()
	{
		this.body = new List<MasterTbResultProtocol.MASTER_RECORD_TableUpdateDate>();
	}

	/// <summary>
	/// テーブル更新日時リスト
	/// </summary>
	public List<MasterTbResultProtocol.MASTER_RECORD_TableUpdateDate> body { get; set; }
}
