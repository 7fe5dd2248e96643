/// <summary>
/// The daily energy (oil) package.
/// </summary>
public class DailyOilReward : NewPalyerPakeageData.RewardPackage
{
    public DailyOilReward(string name, string desc) : base(name, desc)
    {
    }
}
