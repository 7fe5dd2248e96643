/// <summary>
/// The arena rank reward package.
/// </summary>
public class ArenaReward : NewPalyerPakeageData.RewardPackage
{
    public ArenaReward(string name, string desc) : base(name, desc)
    {
    }
}
