/// <summary>
/// 打工加速
/// </summary>
public static class UI_Work_Gui_speed_Up
{
    /// <summary>
    /// Members start at 1, so a default 0 matches no member.
    /// </summary>
    public enum speedUpType
    {
        atOnce = 1,       //立即完成
        leftOneHour = 2,  //减少一小时
    }
}
