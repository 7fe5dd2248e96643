using System.Collections.Generic;
using UnityEngine;
using rennotia;

/// <summary>
/// Task state shared by the task, explore, building and dormitory screens (Globals.MTaskManager):
/// running and acceptable tasks, the daily tasks, the current task and the request flags.
/// </summary>
public class SchLoveTaskMCetanager
{
    // Animator weights of the "Speak" layer while a character talks and while it is silent.
    public const float SpeakLayerWeightMax = 1f;
    public const float SpeakLayerWeightMin = 0f;
    // Share of the typing time a line without voice keeps the mouth moving.
    public const float NoSoundSpeakRatio = 0.8f;

    /// <summary>
    /// Ids of the tasks the server reports as running.
    /// </summary>
    public List<int> _mUnfinishList = new List<int>();

    /// <summary>
    /// Girl logic id to the ids of the tasks she can give.
    /// </summary>
    public Dictionary<int, List<int>> mCanAcceptTaskDic = new Dictionary<int, List<int>>();

    /// <summary>
    /// Building ids that have a random task, and the random tasks of the port.
    /// </summary>
    public List<int> BuildingHasTask = new List<int>();
    public List<GS2C_Task_Port_Res.RandomTask> BuildTaskInfoList = new List<GS2C_Task_Port_Res.RandomTask>();

    /// <summary>
    /// Pay identity id to the store goods id that buys it.
    /// </summary>
    public Dictionary<int, string> mIdentityToPayDic = new Dictionary<int, string>();

    public TaskDailyData mTaskDailyData = new TaskDailyData();

    /// <summary>
    /// The task whose talk is playing or was played last; -1 when there is none.
    /// </summary>
    public int mCurTaskId = -1;

    // Set while a task request waits for its reply, so a second one is not sent.
    public bool requestTasking;
    public bool isTaskFail;
    public bool isBattle;
    public bool isExploreEnd;

    /// <summary>
    /// Opens the task window and plays the talk of taskId; cellNum and type are the explore cell
    /// and map type the task was started from (0 outside the explore map).
    /// </summary>
    public void GoToTalk(int taskId, int cellNum, int type)
    {
        if (GameMgr.inst == null || !GameMgr.inst.g_task_k.ContainsKey(taskId))
        {
            Debug.LogError("GoToTalk: no task " + taskId);
            return;
        }
        mCurTaskId = taskId;
        SchLoveUIWinCetdowMgr.open<SchLoveUI_CetTask>(delegate(SchLoveUI_CetTask task)
        {
            task.SetType(type);
            task.PlayTask(taskId, cellNum);
        });
    }

    public void ClearCurTask()
    {
        mCurTaskId = -1;
    }
}
