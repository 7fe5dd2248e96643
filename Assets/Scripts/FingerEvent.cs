/*
 * The first call to Add3DEventListener also creates a host object that survives scene loads and
 * carries the FingerPoller. Each frame the poller reads mouse button 0 and the pointer position,
 * keeps the press state in its own fields, and calls back into its owner's Dispatch. Dispatch
 * walks a snapshot of the listener list, so listeners may add or remove themselves during an
 * event.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Turns the pointer (finger 0) into the finger events of the 3-D listeners
/// (Globals.MFingerEvent): down, up, move and drag, and stationary while held still. Presses that
/// start on a UI object (GUIManager.MIsHitUIObject) are left to the UI.
/// </summary>
public class FingerEvent
{
    /// <summary>
    /// Pixels the pointer must stray from the press point before a move begins; e.g. a press at
    /// (100,100) that reaches (104,103) is exactly 5 away and is still not moving.
    /// </summary>
    private const float MoveThreshold = 5f;
    /// <summary>
    /// Seconds the pointer must stay put before the stationary begin event is sent.
    /// </summary>
    private const float StationaryDelay = 0.25f;

    private readonly List<IFingerEventListener> m3DListeners = new List<IFingerEventListener>();
    private FingerPoller mPoller;

    public void Add3DEventListener(IFingerEventListener listener)
    {
        if (!m3DListeners.Contains(listener))
        {
            m3DListeners.Add(listener);
        }
        if (mPoller == null)
        {
            GameObject host = new GameObject("FingerEvent");
            UnityEngine.Object.DontDestroyOnLoad(host);
            mPoller = host.AddComponent<FingerPoller>();
            mPoller.Owner = this;
        }
    }

    public void Remove3DEventListener(IFingerEventListener listener)
    {
        m3DListeners.Remove(listener);
    }

    // Hands the event to the active listeners in the order they came, until one uses it.
    private void Dispatch(Func<IFingerEventListener, bool> handler)
    {
        foreach (IFingerEventListener listener in m3DListeners.ToArray())
        {
            UnityEngine.Object behaviour = listener as UnityEngine.Object;
            // The first test catches a Unity object that has been destroyed: the reference is set,
            // but Unity's equality reports it as null.
            if ((!ReferenceEquals(behaviour, null) && behaviour == null) || !listener.IsFingerEventActive())
            {
                continue;
            }
            if (handler(listener))
            {
                break;
            }
        }
    }

    private class FingerPoller : MonoBehaviour
    {
        public FingerEvent Owner;
        private bool mDown;
        private bool mMoving;
        private bool mStationary;
        /// <summary>
        /// mDownTime gives the held time reported on up; mStillSince marks the start of the current
        /// still spell.
        /// </summary>
        private float mDownTime;
        private float mStillSince;
        private Vector2 mStartPos;
        private Vector2 mLastPos;

        void Update()
        {
            Vector2 pos = Input.mousePosition;
            if (Input.GetMouseButtonDown(0))
            {
                // Returning before mDown is set makes the poller ignore this whole press, its
                // release included.
                if (Singleton<Globals>.Instance.MGUIManager.MIsHitUIObject)
                {
                    return;
                }
                mDown = true;
                mMoving = false;
                mStationary = false;
                mDownTime = Time.time;
                mStillSince = Time.time;
                mStartPos = pos;
                mLastPos = pos;
                Owner.Dispatch(l => l.OnFingerDownEvent(0, pos));
                return;
            }
            if (!mDown)
            {
                return;
            }
            // Testing that the button is no longer held also ends the press when no button-up is
            // reported on this frame, so mDown does not stay set.
            if (Input.GetMouseButtonUp(0) || !Input.GetMouseButton(0))
            {
                mDown = false;
                // The stationary phase closes first, so listeners get stationary end, then move
                // and drag end, then up.
                EndStationary(pos);
                if (mMoving)
                {
                    mMoving = false;
                    Owner.Dispatch(l => l.OnFingerMoveEndEvent(0, pos));
                    Owner.Dispatch(l => l.OnFingerDragEndEvent(0, pos));
                }
                float held = Time.time - mDownTime;
                Owner.Dispatch(l => l.OnFingerUpEvent(0, pos, held));
                return;
            }

            Vector2 delta = pos - mLastPos;
            bool moved = delta.x != 0f || delta.y != 0f;
            // The move start is measured from the press point, not from the last frame, so a slow
            // drift still adds up to a move.
            if (!mMoving && Vector3.Distance(pos, mStartPos) > MoveThreshold)
            {
                EndStationary(pos);
                mMoving = true;
                Vector2 start = mStartPos;
                Owner.Dispatch(l => l.OnFingerMoveBeginEvent(0, pos));
                Owner.Dispatch(l => l.OnFingerDragBeginEvent(0, pos, start));
            }
            else if (mMoving && moved)
            {
                EndStationary(pos);
                Owner.Dispatch(l => l.OnFingerMoveEvent(0, pos));
                Owner.Dispatch(l => l.OnFingerDragMoveEvent(0, pos, delta));
            }
            else if (!moved)
            {
                // Time since the pointer last moved; e.g. still since 2.0 and now 2.3 gives 0.3,
                // which passes StationaryDelay, so stationary begins this frame and later still
                // frames send the growing duration.
                float still = Time.time - mStillSince;
                if (!mStationary && still >= StationaryDelay)
                {
                    mStationary = true;
                    Owner.Dispatch(l => l.OnFingerStationaryBeginEvent(0, pos));
                }
                else if (mStationary)
                {
                    Owner.Dispatch(l => l.OnFingerStationaryEvent(0, pos, still));
                }
            }
            // Any movement, in the moving phase or not, restarts the still timer.
            if (moved)
            {
                mStillSince = Time.time;
            }
            mLastPos = pos;
        }

        private void EndStationary(Vector2 pos)
        {
            if (!mStationary)
            {
                return;
            }
            mStationary = false;
            float still = Time.time - mStillSince;
            Owner.Dispatch(l => l.OnFingerStationaryEndEvent(0, pos, still));
        }
    }
}
