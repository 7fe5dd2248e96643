// Stand-in for the Unity engine (UnityEngine): Component, Behaviour and MonoBehaviour (coroutines,
// Invoke). The life-cycle methods of user scripts are called by reflection from the frame loop (EngineLoop.cs).
using System;
using System.Collections;

namespace UnityEngine
{
    public class Component : Object
    {
        [NonSerialized] internal GameObject m_GameObject;

        public GameObject gameObject { get { return m_GameObject; } }
        public Transform transform { get { return m_GameObject.m_Transform; } }

        public T GetComponent<T>() { return m_GameObject.GetComponent<T>(); }
        public T[] GetComponents<T>() { return m_GameObject.GetComponents<T>(); }
        public T GetComponentInChildren<T>() { return m_GameObject.GetComponentInChildren<T>(false); }
        public T[] GetComponentsInChildren<T>() { return m_GameObject.GetComponentsInChildren<T>(false); }
        public T[] GetComponentsInChildren<T>(bool includeInactive) { return m_GameObject.GetComponentsInChildren<T>(includeInactive); }
    }

    public class Behaviour : Component
    {
        bool m_Enabled = true;
        [NonSerialized] internal bool m_Awoken, m_OnEnabled, m_Started;

        public bool enabled
        {
            get { return m_Enabled; }
            set
            {
                if (m_Enabled == value) return;
                m_Enabled = value;
                if (!ReferenceEquals(m_GameObject, null)) Scene.Refresh(m_GameObject, false);
            }
        }
        public bool isActiveAndEnabled { get { return m_Enabled && m_GameObject.activeInHierarchy; } }
    }

    public class MonoBehaviour : Behaviour
    {
        public Coroutine StartCoroutine(IEnumerator routine) { return Scene.StartCoroutine(this, routine, null); }
        public Coroutine StartCoroutine(string methodName) { return StartCoroutine(methodName, null); }
        internal Coroutine StartCoroutine(string methodName, object value)
        {
            var m = Messages.Find(GetType(), methodName, value);
            if (m == null) { Debug.LogError("Coroutine '" + methodName + "' couldn't be started!"); return null; }
            var routine = (IEnumerator)m.Invoke(this, m.GetParameters().Length == 0 ? null : new[] { value });
            return Scene.StartCoroutine(this, routine, methodName);
        }
        public void StopCoroutine(string methodName) { Scene.StopCoroutines(this, methodName); }
        public void StopCoroutine(Coroutine routine) { routine.m_Done = true; }
        public void StopAllCoroutines() { Scene.StopCoroutines(this, null); }

        public void Invoke(string methodName, float time) { Scene.AddInvoke(this, methodName, time, -1f); }
        public void InvokeRepeating(string methodName, float time, float repeatRate) { Scene.AddInvoke(this, methodName, time, repeatRate); }
        public void CancelInvoke() { Scene.CancelInvoke(this, null); }
        public void CancelInvoke(string methodName) { Scene.CancelInvoke(this, methodName); }
    }

    /// <summary>Base of the objects a coroutine can yield to wait.</summary>
    public class YieldInstruction { }

    /// <summary>A running coroutine; yielding it waits until it has finished.</summary>
    public sealed class Coroutine : YieldInstruction
    {
        internal MonoBehaviour m_Owner;
        internal string m_MethodName;
        internal readonly System.Collections.Generic.Stack<IEnumerator> m_Stack = new System.Collections.Generic.Stack<IEnumerator>();
        internal object m_Wait;
        internal int m_WaitFrame;          // frame in which it last yielded
        internal long m_WaitTick;          // phase counter at which it last yielded
        internal float m_ResumeTime;       // for WaitForSeconds
        internal bool m_Done;
        internal Coroutine() { }
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float m_Seconds;
        public WaitForSeconds(float seconds) { m_Seconds = seconds; }
    }

    public sealed class WaitForEndOfFrame : YieldInstruction { }

    /// <summary>An operation that finishes over time; yieldable.</summary>
    public class AsyncOperation : YieldInstruction
    {
        /// <summary>
        /// isDone starts true in this stub, so a yielded operation counts as finished at once,
        /// unlike Unity, where isDone stays false until the operation's work has completed.
        /// </summary>
        internal bool m_IsDone = true;
        public bool isDone { get { return m_IsDone; } }
    }
}
