using System.Collections.Generic;

/// <summary>
/// The new-player gift packages: login and rank package state, the diamond package and the
/// reward packages that can be received now.
/// </summary>
public class NewPalyerPakeageData
{
    /// <summary>
    /// A reward package waiting to be received, with its title and description text.
    /// </summary>
    public abstract class RewardPackage
    {
        public string rewardName;
        public string rewardDesc;

        protected RewardPackage(string name, string desc)
        {
            rewardName = name;
            rewardDesc = desc;
        }
    }

    public class DiamonReward
    {
        public bool isCanReceive;
        public int canReceiveCount;
        public long canReceiveRemainTime;
    }

    public bool loginPackageIsReceive;
    public int loginPackageReceiveDay;
    public bool rankPackageCanReceive;
    public bool rankPackageIsReceive;
    public DiamonReward diamonReward = new DiamonReward();
    public List<RewardPackage> canReceiveRewardPackages = new List<RewardPackage>();
}
