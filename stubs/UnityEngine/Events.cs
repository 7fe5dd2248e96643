// Stand-in for the Unity engine (UnityEngine.Events): UnityAction delegates and UnityEvent, whose
// Invoke runs the listeners added with AddListener, in order.
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 arg0);

    public abstract class UnityEventBase
    {
        internal abstract void Clear();
        public void RemoveAllListeners() { Clear(); }
    }

    public class UnityEvent : UnityEventBase
    {
        /// <summary>
        /// Only listeners added in code run here; Unity also runs the persistent listeners that are
        /// set in the Inspector.
        /// </summary>
        readonly List<UnityAction> m_Calls = new List<UnityAction>();
        public void AddListener(UnityAction call) { m_Calls.Add(call); }
        public void Invoke() { foreach (UnityAction a in m_Calls.ToArray()) a(); }
        internal override void Clear() { m_Calls.Clear(); }
    }

    public class UnityEvent<T0> : UnityEventBase
    {
        readonly List<UnityAction<T0>> m_Calls = new List<UnityAction<T0>>();
        public void AddListener(UnityAction<T0> call) { m_Calls.Add(call); }
        public void Invoke(T0 arg0) { foreach (UnityAction<T0> a in m_Calls.ToArray()) a(arg0); }
        internal override void Clear() { m_Calls.Clear(); }
    }
}
