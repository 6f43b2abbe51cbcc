/// <summary>
/// ユーザーデータ登録レスポンスプロトコル (ヘッダのみ)
/// </summary>
public class UserDataInsertResultProtocol : BaseResultProtocol
{
}
