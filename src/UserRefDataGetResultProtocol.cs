/*
 * Reply carrying user reference data under body, already in its read form rather than as strings.
 */
using System.Collections.Generic;

/// <summary>
/// ユーザー参照情報取得レスポンスプロトコル
/// </summary>
public class UserRefDataGetResultProtocol : BaseResultProtocol
{
	public UserRefDataGetResultProtocol.BODY body { get; set; }

	/// <summary>
	/// ボディクラス
	/// </summary>
	public class BODY
	{
		public List<bsNetUserReferenceData> user_reference_data_array;
	}
}
