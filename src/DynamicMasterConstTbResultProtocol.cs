using System.Collections.Generic;

/// <summary>
/// 動的マスター定数テーブル取得のレスポンスプロトコル.
/// Keeps the record lines of each table kind as they came.
/// </summary>
public class DynamicMasterConstTbResultProtocol : BaseResultProtocol
{
	public DynamicMasterConstTbResultProtocol.BODY body { get; set; }

	/// <summary>
	/// ボディクラス
	/// </summary>
	public class BODY
	{
	}

	public class CHUNK_DATA
	{
		public int kind;
		public int record_num;
		public string tb_name;
	}

	/// <summary>
	/// Record lines by table kind.
	/// </summary>
	public Dictionary<int, List<string>> tb = new Dictionary<int, List<string>>();

	public void SetTb(int kind, string record_line)
	{
		List<string> lines;
		if (!this.tb.TryGetValue(kind, out lines)) {
			lines = new List<string>();
			this.tb.Add(kind, lines);
		}
		lines.Add(record_line);
	}
}
