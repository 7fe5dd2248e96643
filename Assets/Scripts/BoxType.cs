/// <summary>
/// 结算框类型
/// </summary>
public enum BoxType
{
    /// <summary>
    /// Numbering starts at 1, so the default value 0 names no box type.
    /// </summary>
    WORK = 1,          //打工完成
    EXPLOREWIN = 2,    //探索胜利
    EXPLOREFAIL = 3,   //探索失败
    TOWEREND = 4,      //高塔结束
    FLOOREND = 5,      //本层结束
    PVPGetReward = 6,  //竞技场奖励
}
