using System.Collections.Generic;

/// <summary>
/// ストアの商品リスト取得結果 (result: 1 成功 / 3 失敗)
/// </summary>
public class ProductListResult
{
	public int result;
	public List<ProductInfo> product_list;
}
