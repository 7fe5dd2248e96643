using System;
using UnityEngine;

/// <summary>
/// Countdown shown as "HH:mm:ss" in RefreshTimeHour, run by Update. TimerAction gets the
/// milliseconds left each time the shown second changes; ReMainingTimer runs once at zero.
/// </summary>
public class TimeRefresh : MonoBehaviour
{
    public UIText RefreshTimeHour;

    public event Action ReMainingTimer;

    public Action<long> TimerAction;

    private bool mRunning;
    private float mEndTime;
    private long mShownSeconds = -1;

    /// <summary>
    /// refreshTime is the moment it ends, in milliseconds since 1970 (UTC).
    /// </summary>
    public void setRefreshTime(long refreshTime)
    {
        StartCountdown(refreshTime - HelpUtil.CurrTimeStamp());
    }

    public void setRefreshTimeLengthMilliseconds(long milliseconds)
    {
        StartCountdown(milliseconds);
    }

    public void setRefreshTimeLengthseconds(long seconds)
    {
        StartCountdown(seconds * 1000);
    }

    /// <summary>
    /// Stops the countdown without running ReMainingTimer; the text stays as it is.
    /// </summary>
    public void CloseRefreshTime()
    {
        mRunning = false;
    }

    private void StartCountdown(long milliseconds)
    {
        if (milliseconds < 0)
            milliseconds = 0;
        mEndTime = Time.time + milliseconds / 1000f;
        mRunning = true;
        mShownSeconds = (milliseconds + 999) / 1000;
        ShowTime(mShownSeconds);
    }

    private void Update()
    {
        if (!mRunning)
            return;
        long left = (long)((mEndTime - Time.time) * 1000f);
        if (left <= 0)
        {
            // Stopped first, so a handler may start a new countdown.
            mRunning = false;
            mShownSeconds = 0;
            ShowTime(0);
            if (TimerAction != null)
                TimerAction(0);
            if (ReMainingTimer != null)
                ReMainingTimer();
            return;
        }
        long seconds = (left + 999) / 1000;
        if (seconds != mShownSeconds)
        {
            mShownSeconds = seconds;
            ShowTime(seconds);
            if (TimerAction != null)
                TimerAction(left);
        }
    }

    private void ShowTime(long seconds)
    {
        if (RefreshTimeHour == null)
            return;
        RefreshTimeHour.text = string.Format("{0:D2}:{1:D2}:{2:D2}", seconds / 3600, seconds % 3600 / 60, seconds % 60);
    }
}
