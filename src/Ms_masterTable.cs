/// <summary>
/// マスターテーブル種別
/// </summary>
public class Ms_masterTable
{
	/// <summary>
	/// The kinds of the master tables that MasterTbResultProtocol holds itself. A chunk's kind is one
	/// of these, and MasterTbResultProtocol.tbName gives the name to request it by.
	/// </summary>
	public enum MsTable
	{
		table_updatedate = 0,	// テーブル更新日時
	}
}
