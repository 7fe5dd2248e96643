using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The player's part-time jobs (Globals.MJobManager): each job's state and end time, the job the
/// work window works on, and a once-a-second count down pushed to the work window and the hall.
/// </summary>
public class SchLoveJobMaCetnager
{
    public class JobItemInfo
    {
        public int JobID;
        public int JobState;
        // Seconds left when last counted; endTime is the same moment on this device's clock.
        public int JobLeftTime;
        public long JobInviteFriendID;
        public DateTime endTime;
    }

    private readonly List<JobItemInfo> mJobItemInfoList = new List<JobItemInfo>();
    private JobClock mClock;

    public int CurrentWorkingJobID;
    public long CurrentWorkingInviteFriendID;

    /// <summary>
    /// Gets the seconds left of the current job once a second while it works or has finished.
    /// </summary>
    public Action<float> JobTimeAction;

    public List<JobItemInfo> getJobItemInfoList()
    {
        return mJobItemInfoList;
    }

    public void AddJobItemInfo(JobItemInfo info)
    {
        removeJobItemInfo(info.JobID);
        mJobItemInfoList.Add(info);
        StartClock();
    }

    /// <summary>
    /// A job just begun: jobLeftTime is ForceFinishTime when the server finished it at once,
    /// otherwise jobTime is its length in seconds.
    /// </summary>
    public void insertJobItemInfo(int jobId, int jobLeftTime, int jobTime, long inviteFriendId)
    {
        JobItemInfo info = new JobItemInfo();
        info.JobID = jobId;
        info.JobInviteFriendID = inviteFriendId;
        if (jobLeftTime == (int)GameEnumManager.ForceCompleteJobTimeEnum.ForceFinishTime)
        {
            info.JobState = GameEnumManager.SCH_WORK_STATE.FINISH;
            info.JobLeftTime = 0;
        }
        else
        {
            info.JobState = GameEnumManager.SCH_WORK_STATE.WORKING;
            info.JobLeftTime = Math.Max(jobTime, 0);
        }
        info.endTime = DateTime.Now.AddSeconds(info.JobLeftTime);
        AddJobItemInfo(info);
    }

    public void updateJobItemInfo(int jobId, int jobState, int leftSeconds)
    {
        JobItemInfo info = mJobItemInfoList.Find(j => j.JobID == jobId);
        if (info == null)
        {
            return;
        }
        info.JobState = jobState;
        info.JobLeftTime = Math.Max(leftSeconds, 0);
        info.endTime = DateTime.Now.AddSeconds(info.JobLeftTime);
        StartClock();
    }

    public void removeJobItemInfo(int jobId)
    {
        mJobItemInfoList.RemoveAll(j => j.JobID == jobId);
    }

    public int getJobLeftTime(int jobId)
    {
        JobItemInfo info = mJobItemInfoList.Find(j => j.JobID == jobId);
        return info == null ? 0 : LeftSeconds(info);
    }

    private static int LeftSeconds(JobItemInfo info)
    {
        double left = (info.endTime - DateTime.Now).TotalSeconds;
        return left > 0 ? (int)Math.Ceiling(left) : 0;
    }

    private void Tick()
    {
        JobItemInfo shown = null;
        foreach (JobItemInfo info in mJobItemInfoList)
        {
            info.JobLeftTime = LeftSeconds(info);
            if (info.JobLeftTime <= 0 && info.JobState == GameEnumManager.SCH_WORK_STATE.WORKING)
            {
                info.JobState = GameEnumManager.SCH_WORK_STATE.FINISH;
            }
            if (shown == null || info.JobID == CurrentWorkingJobID)
            {
                shown = info;
            }
        }

        // Only a job that has been started is counted down on the work window.
        JobItemInfo current = mJobItemInfoList.Find(j => j.JobID == CurrentWorkingJobID);
        if (JobTimeAction != null && current != null && current.JobState != GameEnumManager.SCH_WORK_STATE.START)
        {
            JobTimeAction(current.JobLeftTime);
        }

        SchLoveUIS_CetTown town = Singleton<Globals>.Instance.UISTown;
        if (town != null && town.UIDormitory != null && town.MUIDormitory.isActiveAndEnabled)
        {
            town.MUIDormitory.UpdateWorkTime(shown);
        }
    }

    private void StartClock()
    {
        if (mClock == null)
        {
            GameObject host = new GameObject("JobManager");
            UnityEngine.Object.DontDestroyOnLoad(host);
            mClock = host.AddComponent<JobClock>();
            mClock.Owner = this;
        }
    }

    private class JobClock : MonoBehaviour
    {
        public SchLoveJobMaCetnager Owner;
        private float mNextTick;

        void Update()
        {
            if (Time.time < mNextTick)
            {
                return;
            }
            mNextTick = Time.time + 1f;
            Owner.Tick();
        }
    }
}
