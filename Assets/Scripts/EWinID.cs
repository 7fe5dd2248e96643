/// <summary>
/// Window ids sent with list requests.
/// </summary>
public enum EWinID
{
    WinID_SummerActionRoom = GameEnumManager.SCH_WORK_INDUSTRY_UNCLIENT.normal,  //打工
    WinID_Rfarm = 1101,                                                          //学习
}
