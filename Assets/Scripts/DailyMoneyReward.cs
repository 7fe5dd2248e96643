/// <summary>
/// The daily money package.
/// </summary>
public class DailyMoneyReward : NewPalyerPakeageData.RewardPackage
{
    public DailyMoneyReward(string name, string desc) : base(name, desc)
    {
    }
}
