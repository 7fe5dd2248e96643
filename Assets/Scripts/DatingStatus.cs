/// <summary>
/// 约会状态 of GirlData.DatingData.DatingStatus.
/// </summary>
public enum DatingStatus
{
    DS_None = 0,    //未约会
    DS_Ing = 1,     //约会中
    DS_Finish = 2,  //约会结束
}
