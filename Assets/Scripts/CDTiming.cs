using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// One cool-down countdown in seconds. Running countdowns are ticked every frame by a hidden
/// updater object, which reports the remaining time and then the end once.
/// </summary>
public class CDTiming
{
    private float mEndTime;
    private bool mIsEnd = true;
    private Action<float> mOnTiming;
    private Action mOnEnd;

    /// <summary>
    /// Seconds left, 0 once the countdown has ended.
    /// </summary>
    public float coolingEndTime
    {
        get { return mIsEnd ? 0f : Math.Max(0f, mEndTime - Time.time); }
    }

    public bool isEndTiming
    {
        get { return mIsEnd; }
    }

    public void Begin(long seconds)
    {
        mEndTime = Time.time + seconds;
        mIsEnd = seconds <= 0;
        if (!mIsEnd)
            CDTimingUpdater.Add(this);
    }

    public void SetCallback(Action<float> onTiming, Action onEnd)
    {
        mOnTiming = onTiming;
        mOnEnd = onEnd;
        if (mIsEnd && mOnEnd != null)
            mOnEnd();
    }

    public void Stop()
    {
        mIsEnd = true;
        mOnTiming = null;
        mOnEnd = null;
    }

    /// <summary>
    /// Returns false once the countdown is over and no longer needs ticking.
    /// </summary>
    private bool Tick()
    {
        if (mIsEnd)
            return false;
        float left = coolingEndTime;
        if (left > 0f)
        {
            if (mOnTiming != null)
                mOnTiming(left);
            return true;
        }
        mIsEnd = true;
        if (mOnEnd != null)
            mOnEnd();
        return false;
    }

    public class CDTimingUpdater : MonoBehaviour
    {
        private static CDTimingUpdater sInstance;
        private List<CDTiming> mTimings = new List<CDTiming>();

        public static void Add(CDTiming timing)
        {
            if (sInstance == null)
            {
                GameObject go = new GameObject("CDTimingUpdater");
                UnityEngine.Object.DontDestroyOnLoad(go);
                sInstance = go.AddComponent<CDTimingUpdater>();
            }
            if (!sInstance.mTimings.Contains(timing))
                sInstance.mTimings.Add(timing);
        }

        private void Update()
        {
            foreach (CDTiming timing in mTimings.ToArray())
            {
                if (!timing.Tick())
                    mTimings.Remove(timing);
            }
        }
    }
}
