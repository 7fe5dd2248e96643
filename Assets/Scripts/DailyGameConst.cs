/// <summary>
/// Daily task ids (g_task_daily.Task_Daily_ID).
/// </summary>
public static class DailyGameConst
{
    /// <summary>
    /// Values are the Task_Daily_ID keys that GameMgr.g_task_daily_k is loaded by; the enum's
    /// default 0 matches no member.
    /// </summary>
    public enum TASK_DAILY_TYPE
    {
        TASK_DAILY_ID_RANFA = 1,            //染发
        TASK_DAILY_ID_PART_TIME_JOB = 2,    //打工
        TASK_DAILY_ID_CLOTH = 3,            //换装
        TASK_DAILY_ID_ENTANGLE = 4,         //纠缠
        TASK_DAILY_ID_PK_START = 5,         //约会
        TASK_DAILY_ID_RECORD_VIDEO = 6,     //录像
        TASK_DAILY_ID_TJ = 7,               //调教
        TASK_DAILY_ID_MR_DUDE = 8,          //先生
        TASK_DAILY_ID_ACCOMMODATIOIN = 9,   //出租屋
        TASK_DAILY_ID_MOBAN_PIANO = 10,     //模拟大赛
        TASK_DAILY_ID_PFSZ = 11,            //花瓶
    }
}
