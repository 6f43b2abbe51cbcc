/*
 * Builds a JSON object as text one field at a time and returns it encrypted with
 * bsEncription.EncryptRJ256. The constructor opens the brace, and each AddField appends a
 * name/value pair through AddParam, which places commas between pairs. PopForm appends the closing
 * brace and then encrypts, so every field must be added before it is called.
 */
using System.Security.Cryptography;

using System.Runtime.InteropServices; // dll
/// <summary>
/// サーバーにpostするjsonフォームクラス
/// </summary>
public class bsJsonForm
{
	private bool m_isFirst;//初期化直後
	private string m_params;//ポストパラメータ

	public bsJsonForm()
	{
		m_isFirst = true;
		m_params = "{";
	}
	private static string form_ky = "PLACEHOLDER_FORM_KEY_0123456789A";
	private static string form_iv = "PLACEHOLDER_FORM_IV_0123456789AB";

	/// <summary>
	/// A null or empty key falls back to form_ky; the IV is form_iv in every case.
	/// </summary>
	public string PopForm(string key)
	{
		m_params += "}";
		string useKey = form_ky;
		if (!string.IsNullOrEmpty(key)){
			useKey = key;
		}
		return bsEncription.EncryptRJ256(useKey, form_iv, m_params);
	}

	public void AddField(string name, string value)
	{
		// Only the value is escaped. A null value comes back from EscapeJson as null, and
		// concatenating null adds nothing, so it becomes the empty JSON string "".
		string param = "\"" + name + "\":\"" + EscapeJson(value) + "\"";

		AddParam(param);
	}
	public void AddField(string name, long value)
	{
		string param = "\"" + name + "\":"+ value;
		
		AddParam(param);
	}
	public void AddField(string name, ulong value)
	{
		string param = "\"" + name + "\":" + value;

		AddParam(param);
	}
	public void AddField(string name, int value)
	{
		string param = "\"" + name + "\":" + value;
		
		AddParam(param);
	}
	public void AddField(string name, float value)
	{
		// The invariant culture keeps '.' as the decimal separator, so 1.5 is written as 1.5
		// whatever the device locale.
		string param = "\"" + name + "\":" + value.ToString(System.Globalization.CultureInfo.InvariantCulture);

		AddParam(param);
	}
	public void AddField(string name, bool value)
	{
		string param = "\"" + name + "\":" + (value ? "true":"false");

		AddParam(param);
	}
	public void AddField<T>(string name, T value) where T: class
	{
		string param = "\"" + name + "\":" + bsJsonMapper.ToJson(value);
		
		AddParam(param);
	}

	private static string EscapeJson(string s)
	{
		if (s == null) return s;
		return s.Replace("\\", "\\\\").Replace("\"", "\\\"").Replace("\n", "\\n").Replace("\r", "\\r").Replace("\t", "\\t");
	}

	private void AddParam(string param)
	{
		// The first pair gets no leading comma and every later one does, so two fields give
		// {"a":1,"b":2 until PopForm closes it.
		if (m_isFirst) m_isFirst = false;
		else m_params += ",";

		m_params += param;
	}

	//デバッグログ表示
	public void DebugLog()
	{
		// The brace is added only to the logged text; m_params itself stays open.
		NativeLog.nPrintD("JsonForm.DebugLog: " + m_params + "}");
	}
}
