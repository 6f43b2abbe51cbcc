/*
 * Wraps LitJson's JsonMapper for reading and writing protocol objects and adds two writers for
 * master data. ToJson logs a failure and returns null instead of throwing, and both master writers
 * go through it. ToJsonMaster writes a body with only part of its TableUpdateDate list and
 * restores the full list afterwards. ToJsonMasterConst writes each const table as a chunk header
 * line followed by its record line.
 */
using System.Collections.Generic;
using LitJson;

/// <summary>
/// JSONの変換 (LitJson)
/// </summary>
public static class bsJsonMapper
{
	// マスター書き出し中の状態 (ToJsonMasterReset で戻す)
	static bool s_isMasterThird;

	public static T ToObject<T>(string json)
	{
		return JsonMapper.ToObject<T>(json);
	}

	/// <summary>
	/// 失敗したらnull
	/// </summary>
	public static string ToJson(object data)
	{
		try
		{
			return JsonMapper.ToJson(data);
		}
		catch (System.Exception e)
		{
			UnityEngine.Debug.LogWarning("bsJsonMapper.ToJson failed: " + e.Message);
			return null;
		}
	}

	/// <summary>
	/// マスターテーブル本体の読み込み
	/// </summary>
	public static T ToObjectMaster<T>(string json)
	{
		return JsonMapper.ToObject<T>(json);
	}

	/// <summary>
	/// マスターテーブル本体の書き出し
	/// is_third: 3rdテーブルの更新日だけを書くか、それ以外だけを書くか
	/// </summary>
	public static string ToJsonMaster(MasterTbResultProtocol data, bool is_third)
	{
		// Set before the null check, so the flag keeps its new value even when null is returned,
		// until ToJsonMasterReset clears it.
		s_isMasterThird = is_third;
		if (data == null || data._body == null)
		{
			return null;
		}
		List<MasterTbResultProtocol.MASTER_RECORD_TableUpdateDate> all = data._body.TableUpdateDate;
		List<MasterTbResultProtocol.MASTER_RECORD_TableUpdateDate> part = new List<MasterTbResultProtocol.MASTER_RECORD_TableUpdateDate>();
		if (all != null)
		{
			foreach (MasterTbResultProtocol.MASTER_RECORD_TableUpdateDate rcd in all)
			{
				// Example: with is_third true, only the rows whose table_name IsThridTable accepts
				// are kept.
				if (MasterTbResultProtocol.IsThridTable(rcd.table_name) == s_isMasterThird)
				{
					part.Add(rcd);
				}
			}
		}
		// The filtered list is in place only for the write. ToJson does not throw, so the original
		// list is always put back and the caller's object is left as it was.
		data._body.TableUpdateDate = part;
		string json = ToJson(data._body);
		data._body.TableUpdateDate = all;
		return json;
	}

	/// <summary>
	/// 定数マスターの書き出し: テーブル毎にチャンク行 {kind,record_num,tb_name} とレコード1行
	/// (bsSaveLoad.SetData で読める形)。kind は Const* フィールドの宣言順 (0から)
	/// </summary>
	public static string ToJsonMasterConst(MasterConstTbResultProtocol data)
	{
		if (data == null)
		{
			return null;
		}
		System.Text.StringBuilder sb = new System.Text.StringBuilder();
		int kind = 0;
		foreach (System.Reflection.FieldInfo field in typeof(MasterConstTbResultProtocol).GetFields())
		{
			if (!field.Name.StartsWith("Const"))
			{
				continue;
			}
			object table = field.GetValue(data);
			MasterConstTbResultProtocol.CHUNK_DATA chunk = new MasterConstTbResultProtocol.CHUNK_DATA();
			// kind counts every Const field, filled or not: if the first field is null, the second
			// still gets kind 1.
			chunk.kind = kind++;
			chunk.tb_name = field.Name;
			// A null table writes a header with record_num 0 and no record line, so a reader must
			// go by record_num.
			chunk.record_num = (table != null) ? 1 : 0;
			sb.Append(ToJson(chunk)).Append('\n');
			if (table != null)
			{
				sb.Append(ToJson(table)).Append('\n');
			}
		}
		return sb.ToString();
	}

	public static void ToJsonMasterReset()
	{
		s_isMasterThird = false;
	}
}
