using UnityEngine;

/// <summary>
/// The sweep (raid) of a copy (Globals.MCopySweepManager): the drops of each swept round and the
/// server's sweep state, with a one-second count down of TimeLeft while the sweep runs.
/// </summary>
public class CopySweepManager
{
    public CopySweepData _copySweepData = new CopySweepData();

    public int CopyID;
    public int AlreadyNumber;
    public long BeginTime;
    public int ConsumeIngot;
    // Seconds until the sweep ends, as the server last said, counted down by the timer.
    public int TimeLeft;
    public bool IsSweepNormalFinish;
    public bool IsSweeping;
    // Set while the sweep window waits for the reply to its own request.
    public bool ShowSweepUI;

    private SweepClock mClock;

    /// <summary>
    /// A new sweep: the drops of the one before are dropped.
    /// </summary>
    public void TimerStart()
    {
        _copySweepData.DictSingleCopyData.Clear();
        IsSweeping = true;
        IsSweepNormalFinish = false;
        Clock.Restart();
    }

    /// <summary>
    /// Counts on from the TimeLeft a progress reply has just set.
    /// </summary>
    public void TimerRefresh()
    {
        IsSweeping = true;
        Clock.Restart();
    }

    public void TimerEnd()
    {
        IsSweeping = false;
        if (mClock != null)
        {
            mClock.enabled = false;
        }
    }

    private SweepClock Clock
    {
        get
        {
            if (mClock == null)
            {
                GameObject host = new GameObject("CopySweepManager");
                Object.DontDestroyOnLoad(host);
                mClock = host.AddComponent<SweepClock>();
                mClock.Owner = this;
            }
            return mClock;
        }
    }

    private class SweepClock : MonoBehaviour
    {
        public CopySweepManager Owner;
        private float mNextTick;

        public void Restart()
        {
            mNextTick = Time.time + 1f;
            enabled = true;
        }

        void Update()
        {
            if (Time.time < mNextTick)
            {
                return;
            }
            mNextTick = Time.time + 1f;
            if (Owner.TimeLeft > 0)
            {
                Owner.TimeLeft--;
            }
            // At zero the count stops; the sweep itself ends with the server's stop reply.
            if (Owner.TimeLeft <= 0)
            {
                enabled = false;
            }
        }
    }
}
