/// <summary>
/// Reward popup types (GameEnumManager.PlayerAtrtrEnum numbers) and sources (RewardSourceType).
/// </summary>
public static class GlobalRes
{
    /// <summary>
    /// Enum members are cast into const ints, so these names work as switch case labels where a raw
    /// enum value would need a cast.
    /// </summary>
    public static class REWARD_PointType
    {
        public const int Girl = (int)GameEnumManager.PlayerAtrtrEnum.GirlIntimateLevel;  //少女关系
        public const int Beauty = (int)GameEnumManager.PlayerAtrtrEnum.PeachHerat;       //选美投票奖励
    }

    public static class REWARD_SourcePartType
    {
        public const int Other = (int)GameEnumManager.RewardSourceType.GetNewGirl;
        public const int GirlNickType = (int)GameEnumManager.RewardSourceType.UpdateGirlStatus;
    }
}
