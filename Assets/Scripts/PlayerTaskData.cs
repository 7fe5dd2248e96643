/*
 * Stores the server's list of acceptable task IDs for one girl in the task manager, replacing any
 * earlier list, then notifies listeners.
 */
using rennotia;
using System;
public class PlayerTaskData
{

    public struct TaskData
    {
        public int taskId;
    }

    /// <summary>
    /// Starts as an empty delegate so it can be invoked without a null check.
    /// </summary>
    public Action eventPlayerGirlTaskDataUpdate = delegate() { };

    public void UpdateGirlTaskFromServer(GS2C_Girl_Task_Res res)
    {
        if (Singleton<Globals>.Instance.MTaskManager.mCanAcceptTaskDic.ContainsKey(res.girlId))
        {
            Singleton<Globals>.Instance.MTaskManager.mCanAcceptTaskDic[res.girlId] = res.taskIdLst;
        }
        else
        {
            Singleton<Globals>.Instance.MTaskManager.mCanAcceptTaskDic.Add(res.girlId, res.taskIdLst);
        }


        eventPlayerGirlTaskDataUpdate();        
    }
}
