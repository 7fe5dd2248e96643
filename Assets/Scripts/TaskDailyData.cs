using rennotia;
using System.Collections.Generic;

/// <summary>
/// Daily task state: the running main and daily tasks, the progress of each task and the daily
/// task the player is on.
/// </summary>
public class TaskDailyData
{
    public enum DAILYTASKSTATE
    {
        NO,
    }

    public class FanData
    {
        public int taskid;
        public int beginPercent;
        public int percent;
    }

    public DAILYTASKSTATE mCurDailyState = DAILYTASKSTATE.NO;
    public int mCurDailyTaskId = -1;
    public int mRandomPercent;
    public Dictionary<int, FanData> mPercentageDic = new Dictionary<int, FanData>();
    public SortedDictionary<int, TaskDaily_Mes> TaskMainDic = new SortedDictionary<int, TaskDaily_Mes>();
    public SortedDictionary<int, TaskDaily_Mes> TaskDailyDic = new SortedDictionary<int, TaskDaily_Mes>();
}
