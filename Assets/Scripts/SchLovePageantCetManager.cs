/// <summary>
/// Kinds of the beauty pageant's ranking data and of the pageant screen's views.
/// </summary>
public static class SchLovePageantCetManager
{
    public enum BeautyDataType
    {
        JudgeRank,
        VoteRank,
    }

    public enum BeautyViewType
    {
        Join,
        SecondStage,
    }
}
