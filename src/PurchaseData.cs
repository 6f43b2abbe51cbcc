/// <summary>
/// ストアの購入結果 (ストアの応答の各項目)
/// </summary>
public class PurchaseData
{
	/// <summary>
	/// A bool kept beside the string result_code; nothing here derives one from the other.
	/// </summary>
	public bool isSuccess;
	public string result_code;
	public string product_key;
	public string transaction_id;
	public string purchase_info;
	public string data_signature;
}
