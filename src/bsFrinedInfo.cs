/// <summary>
/// Pairs a user id with an insert date string, with no behavior.
/// </summary>
public class bsFrinedInfo
{
    public int user_id;
    public string insert_date;
};
