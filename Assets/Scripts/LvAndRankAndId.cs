/// <summary>
/// A magic's level and rank together with the magic id and its owner's role level.
/// </summary>
public class LvAndRankAndId : LvAndRank
{
    public int magicid;
    public int rolelevel;
}
