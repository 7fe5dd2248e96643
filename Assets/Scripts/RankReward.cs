/// <summary>
/// The rank promotion reward package.
/// </summary>
public class RankReward : NewPalyerPakeageData.RewardPackage
{
    public RankReward(string name, string desc) : base(name, desc)
    {
    }
}
