/// <summary>
/// Reward type of a battle reward.
/// </summary>
public enum RewardType
{
    RewardItem_Type_Item = (int)GameEnumManager.PlayerAtrtrEnum.Item,
}
