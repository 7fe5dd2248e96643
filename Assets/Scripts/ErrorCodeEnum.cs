/// <summary>
/// Server error codes of the job, task and beauty contest replies.
/// </summary>
public static class ErrorCodeEnum
{
    public enum ErrorCode
    {
        SUCCEED = 10000,
        BEAUTYCONG_FINISH = 10206,              //选美已结束
        BEAUTY_FINISH_TIME_ERROR = 10207,       //不在决赛时间
        BEAUTY_WAROCCUPATION_ERROR = 10208,     //女孩已被占用
        TASKNOTFINISHTYPEERROR = 10301,         //任务类型错误
        TASKNOTFINISHTESTRESTARTDATE = 10302,   //任务已重置
    }
}
