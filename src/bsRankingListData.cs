/// <summary>
/// One ranking row: name, rank, points and whether it is local.
/// </summary>
public class bsRankingListData
{
    public string name;
    public int rank;
    public int point;
    public bool isLocal;
};
