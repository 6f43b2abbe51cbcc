/// <summary>
/// Plain serializable user record: id, name, friend code, invite code and creation value.
/// </summary>
[System.Serializable]
public class bsNetUser {
    public int user_id;
    public string user_name;
    public int friend_code;
    public string invite_code;    //招待コード用

    public int user_data_created;
}
