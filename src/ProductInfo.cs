/// <summary>
/// ストアの商品情報 (商品IDと価格)
/// </summary>
public class ProductInfo
{
	public string product_id;
	public int price;
}
