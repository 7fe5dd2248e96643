// Stand-in for the Unity engine (UnityEngine): the frame loop that the start program and the tests drive.
//
//   public static class UnityEngine.EngineLoop
//     float FrameSeconds { get; set; }  game time per frame (Time.deltaTime before timeScale); default 1/30
//     bool RealTime { get; set; }       when true, Run/RunUntil sleep so a frame lasts FrameSeconds of wall time
//     bool ThrowExceptions { get; set; } when true, an exception from a script escapes RunFrame instead of
//                                       being logged (Unity logs it and carries on, the default here)
//     Exception LastException { get; }  the last exception a script threw inside the loop, or null
//     bool QuitRequested { get; }       Application.Quit() was called
//     void RunFrame()                   runs one frame (see below)
//     int Run(int frames)               runs up to `frames` frames, stopping after the frame in which
//                                       Application.Quit() was called; returns the frames run
//     bool RunUntil(Func<bool> done, int maxFrames)  runs frames until done() is true (checked before each
//                                       frame), Quit or maxFrames; returns done()
//     void Reset()                      destroys every object (OnDisable/OnDestroy run), drops coroutines and
//                                       Invokes, zeroes Time and clears the quit flag: a clean scene for a test
//
// One frame: Time advances; Start runs for scripts that have not started; Update; due Invoke/
// InvokeRepeating calls; coroutines waiting on null, WaitForSeconds, WWW, AsyncOperation or another
// coroutine resume; LateUpdate; coroutines waiting on WaitForEndOfFrame resume; objects passed to
// Destroy are destroyed. When a Run ends because of Application.Quit, OnApplicationQuit is sent once.
// Awake and OnEnable run when a component is added to, or its object becomes, active; OnDisable when it
// is disabled or deactivated. Life-cycle methods are found by name by reflection, private ones included.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;

namespace UnityEngine
{
    public static class EngineLoop
    {
        public static float FrameSeconds { get; set; } = 1f / 30f;
        public static bool RealTime { get; set; }
        public static bool ThrowExceptions { get; set; }
        public static Exception LastException { get; internal set; }
        public static bool QuitRequested { get { return Scene.s_Quit; } }

        public static void RunFrame() { Scene.RunFrame(); }

        public static int Run(int frames)
        {
            int n = 0;
            while (n < frames && !Scene.s_Quit) { Paced(); n++; }
            Scene.SendQuit();
            return n;
        }

        public static bool RunUntil(Func<bool> done, int maxFrames)
        {
            for (int n = 0; n < maxFrames && !Scene.s_Quit; n++)
            {
                if (done()) return true;
                Paced();
            }
            Scene.SendQuit();
            return done();
        }

        static void Paced()
        {
            long start = Stopwatch.GetTimestamp();
            Scene.RunFrame();
            if (!RealTime) return;
            double left = FrameSeconds - (Stopwatch.GetTimestamp() - start) / (double)Stopwatch.Frequency;
            if (left > 0) System.Threading.Thread.Sleep(TimeSpan.FromSeconds(left));
        }

        public static void Reset() { Scene.Reset(); }
    }

    /// <summary>The scene: root objects, live behaviours, coroutines, Invokes and pending destroys.</summary>
    internal static class Scene
    {
        static readonly List<GameObject> s_Roots = new List<GameObject>();
        static readonly List<Behaviour> s_Behaviours = new List<Behaviour>();
        static readonly List<Object> s_PendingDestroy = new List<Object>();
        static readonly List<Coroutine> s_Coroutines = new List<Coroutine>();
        static readonly List<InvokeEntry> s_Invokes = new List<InvokeEntry>();
        static long s_Tick;
        internal static bool s_Quit, s_QuitSent;

        sealed class InvokeEntry { public MonoBehaviour owner; public string name; public float time, repeat; public bool cancelled; }

        // ---- roots ----
        internal static void AddRoot(GameObject go) { if (!s_Roots.Contains(go)) s_Roots.Add(go); }
        internal static void RemoveRoot(GameObject go) { s_Roots.Remove(go); }
        internal static GameObject[] Roots() { return s_Roots.ToArray(); }

        internal static IEnumerable<Object> ActiveObjectsOfType(Type type)
        {
            foreach (GameObject root in Roots())
                foreach (Transform t in root.transform.SelfAndDescendants())
                {
                    GameObject g = t.m_GameObject;
                    if (!g.activeInHierarchy) continue;
                    if (type.IsInstanceOfType(g)) yield return g;
                    foreach (Component c in g.m_Components.ToArray())
                        if (type.IsInstanceOfType(c)) yield return c;
                }
        }

        // ---- life cycle ----
        internal static void Register(Behaviour b) { s_Behaviours.Add(b); }

        /// <summary>Brings Awake/OnEnable/OnDisable of go (and, if recursive, its descendants) up to date.</summary>
        internal static void Refresh(GameObject go, bool recursive = true)
        {
            IEnumerable<Transform> targets = recursive ? (IEnumerable<Transform>)new List<Transform>(go.transform.SelfAndDescendants()) : new[] { go.transform };
            foreach (Transform t in targets)
            {
                GameObject g = t.m_GameObject;
                if (g.m_Destroyed) continue;
                foreach (Component c in g.m_Components.ToArray())
                {
                    if (!(c is Behaviour b) || b.m_Destroyed) continue;
                    if (!b.m_Awoken && g.activeInHierarchy) { b.m_Awoken = true; Messages.Send(b, "Awake"); }
                    bool want = !b.m_Destroyed && b.enabled && g.activeInHierarchy;
                    if (want && !b.m_OnEnabled) { b.m_OnEnabled = true; Messages.Send(b, "OnEnable"); }
                    else if (!want && b.m_OnEnabled) { b.m_OnEnabled = false; Messages.Send(b, "OnDisable"); }
                }
                if (!g.activeInHierarchy)
                    foreach (Coroutine co in s_Coroutines)
                        if (!ReferenceEquals(co.m_Owner, null) && co.m_Owner.m_GameObject == g) co.m_Done = true;
            }
        }

        internal static void Broadcast(string message, object arg)
        {
            foreach (Behaviour b in s_Behaviours.ToArray())
            {
                if (b.m_Destroyed || !(b is MonoBehaviour) || !b.isActiveAndEnabled) continue;
                MethodInfo m = Messages.Find(b.GetType(), message, arg);
                if (m != null) Messages.Call(b, m, m.GetParameters().Length == 0 ? null : new[] { arg });
            }
        }

        internal static void SendQuit()
        {
            if (!s_Quit || s_QuitSent) return;
            s_QuitSent = true;
            Broadcast("OnApplicationQuit", null);
        }

        internal static void RunFrame()
        {
            // Each frame adds exactly FrameSeconds of game time, however long it took on the wall
            // clock. Unity differs: there, Time.deltaTime follows the measured length of the
            // frame.
            Time.Advance(EngineLoop.FrameSeconds);
            s_Behaviours.RemoveAll(b => b.m_Destroyed);

            // Start, repeated for scripts enabled by another Start
            for (bool again = true; again;)
            {
                again = false;
                foreach (Behaviour b in s_Behaviours.ToArray())
                    if (!b.m_Started && !b.m_Destroyed && b.m_OnEnabled)
                    {
                        b.m_Started = again = true;
                        Messages.Send(b, "Start");
                    }
            }
            foreach (Behaviour b in s_Behaviours.ToArray())
                if (b.m_Started && b.m_OnEnabled && !b.m_Destroyed) Messages.Send(b, "Update");

            foreach (InvokeEntry e in s_Invokes.ToArray())
            {
                if (e.cancelled || Time.time < e.time) continue;
                if (e.owner.m_Destroyed) { e.cancelled = true; continue; }
                if (e.repeat > 0f) e.time += e.repeat; else e.cancelled = true;
                MethodInfo m = Messages.Find(e.owner.GetType(), e.name, null);
                if (m != null) Messages.Call(e.owner, m, m.GetParameters().Length == 0 ? null : new object[1]);
                else Debug.LogError("Trying to Invoke method: " + e.owner.GetType().Name + "." + e.name + " couldn't be called.");
            }
            s_Invokes.RemoveAll(e => e.cancelled);

            long tick = ++s_Tick;
            foreach (Coroutine co in s_Coroutines.ToArray())
                if (!co.m_Done && co.m_WaitTick < tick && co.m_WaitFrame < Time.frameCount && Ready(co)) Step(co);

            foreach (Behaviour b in s_Behaviours.ToArray())
                if (b.m_Started && b.m_OnEnabled && !b.m_Destroyed) Messages.Send(b, "LateUpdate");

            tick = ++s_Tick;
            foreach (Coroutine co in s_Coroutines.ToArray())
                if (!co.m_Done && co.m_WaitTick < tick && co.m_Wait is WaitForEndOfFrame) Step(co);
            s_Coroutines.RemoveAll(c => c.m_Done);

            ProcessDestroys();
        }

        internal static void Reset()
        {
            foreach (GameObject g in Roots()) QueueDestroy(g);
            ProcessDestroys();
            s_Roots.Clear(); s_Behaviours.Clear(); s_Coroutines.Clear(); s_Invokes.Clear(); s_PendingDestroy.Clear();
            s_Quit = s_QuitSent = false;
            EngineLoop.LastException = null;
            Time.ResetClock();
        }

        // ---- coroutines ----
        internal static Coroutine StartCoroutine(MonoBehaviour owner, IEnumerator routine, string methodName)
        {
            if (routine == null) { Debug.LogError("StartCoroutine: the routine is null."); return null; }
            if (!owner.gameObject.activeInHierarchy)
            {
                Debug.LogError("Coroutine couldn't be started because the game object '" + owner.name + "' is inactive!");
                return null;
            }
            Coroutine co = new Coroutine { m_Owner = owner, m_MethodName = methodName };
            co.m_Stack.Push(routine);
            s_Coroutines.Add(co);
            Step(co);
            return co;
        }

        static bool Ready(Coroutine co)
        {
            switch (co.m_Wait)
            {
                case WaitForEndOfFrame _: return false;
                case WaitForSeconds _: return Time.time >= co.m_ResumeTime;
                case Coroutine c: return c.m_Done;
                case AsyncOperation op: return op.isDone;
                case WWW w: return w.isDone;
                default: return true;
            }
        }

        static void Step(Coroutine co)
        {
            while (!co.m_Done)
            {
                if (co.m_Stack.Count == 0) { Finish(co); return; }
                IEnumerator top = co.m_Stack.Peek();
                bool more;
                try { more = top.MoveNext(); }
                catch (Exception e) { co.m_Done = true; Messages.Report(e); return; }
                if (co.m_Done) return;
                if (!more) { co.m_Stack.Pop(); continue; }
                object y = top.Current;
                if (y is IEnumerator nested) { co.m_Stack.Push(nested); continue; }
                co.m_Wait = y;
                co.m_WaitFrame = Time.frameCount;
                co.m_WaitTick = s_Tick;
                if (y is WaitForSeconds w) co.m_ResumeTime = Time.time + w.m_Seconds;
                if (y is Coroutine c && c.m_Done) continue;
                return;
            }
        }

        static void Finish(Coroutine co)
        {
            co.m_Done = true;
            foreach (Coroutine waiter in s_Coroutines.ToArray())
                if (!waiter.m_Done && ReferenceEquals(waiter.m_Wait, co)) Step(waiter);
        }

        internal static void StopCoroutines(MonoBehaviour owner, string methodName)
        {
            foreach (Coroutine co in s_Coroutines)
                if (ReferenceEquals(co.m_Owner, owner) && (methodName == null || co.m_MethodName == methodName)) co.m_Done = true;
        }

        // ---- Invoke ----
        internal static void AddInvoke(MonoBehaviour owner, string name, float delay, float repeat)
        {
            s_Invokes.Add(new InvokeEntry { owner = owner, name = name, time = Time.time + delay, repeat = repeat });
        }
        internal static void CancelInvoke(MonoBehaviour owner, string name)
        {
            foreach (InvokeEntry e in s_Invokes)
                if (ReferenceEquals(e.owner, owner) && (name == null || e.name == name)) e.cancelled = true;
        }

        // ---- destruction ----
        internal static void QueueDestroy(Object obj)
        {
            if (ReferenceEquals(obj, null) || obj.m_Destroyed || s_PendingDestroy.Contains(obj)) return;
            if (obj is Transform) { Debug.LogError("Destroying the transform component is not allowed."); return; }
            s_PendingDestroy.Add(obj);
        }

        static void ProcessDestroys()
        {
            while (s_PendingDestroy.Count > 0)
            {
                Object[] batch = s_PendingDestroy.ToArray();
                s_PendingDestroy.Clear();
                foreach (Object o in batch) DestroyNow(o);
            }
        }

        static void DestroyNow(Object o)
        {
            if (o.m_Destroyed) return;
            if (o is GameObject g)
            {
                List<Transform> all = new List<Transform>(g.transform.SelfAndDescendants());
                foreach (Transform t in all)
                    foreach (Component c in t.m_GameObject.m_Components.ToArray())
                        if (c is Behaviour b && b.m_OnEnabled) { b.m_OnEnabled = false; Messages.Send(b, "OnDisable"); }
                foreach (Transform t in all)
                    foreach (Component c in t.m_GameObject.m_Components.ToArray())
                        if (c is Behaviour b && b.m_Awoken && !b.m_Destroyed) { Messages.Send(b, "OnDestroy"); }
                Transform top = g.transform;
                if (top.m_Parent != null) top.m_Parent.m_Children.Remove(top); else RemoveRoot(g);
                foreach (Transform t in all)
                {
                    foreach (Component c in t.m_GameObject.m_Components) Forget(c);
                    t.m_GameObject.m_Destroyed = true;
                }
            }
            else if (o is Component c)
            {
                if (c is Behaviour b)
                {
                    if (b.m_OnEnabled) { b.m_OnEnabled = false; Messages.Send(b, "OnDisable"); }
                    if (b.m_Awoken) Messages.Send(b, "OnDestroy");
                }
                if (!ReferenceEquals(c.m_GameObject, null)) c.m_GameObject.m_Components.Remove(c);
                Forget(c);
            }
            else o.m_Destroyed = true;
        }

        static void Forget(Component c)
        {
            c.m_Destroyed = true;
            if (c is MonoBehaviour mb) { StopCoroutines(mb, null); CancelInvoke(mb, null); }
        }
    }

    /// <summary>Finds and calls script methods by name.</summary>
    internal static class Messages
    {
        static readonly Dictionary<(Type, string), MethodInfo> s_NoArg = new Dictionary<(Type, string), MethodInfo>();
        const BindingFlags Flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        /// <summary>The most derived instance method called name taking no parameter, or one that arg fits.</summary>
        internal static MethodInfo Find(Type type, string name, object arg)
        {
            MethodInfo none = null, one = null;
            for (Type t = type; t != null && t != typeof(Object); t = t.BaseType)
            {
                foreach (MethodInfo m in t.GetMethods(Flags))
                {
                    if (m.Name != name || m.ContainsGenericParameters) continue;
                    ParameterInfo[] ps = m.GetParameters();
                    if (ps.Length == 0 && none == null) none = m;
                    else if (ps.Length == 1 && one == null &&
                             (arg == null ? !ps[0].ParameterType.IsValueType : ps[0].ParameterType.IsInstanceOfType(arg))) one = m;
                }
                if (none != null || one != null) break;
            }
            return arg != null ? one ?? none : none ?? one;
        }

        internal static void Send(Behaviour b, string name)
        {
            Type type = b.GetType();
            if (!s_NoArg.TryGetValue((type, name), out MethodInfo m))
            {
                m = Find(type, name, null);
                if (m != null && m.GetParameters().Length != 0) m = null;
                s_NoArg[(type, name)] = m;
            }
            if (m != null && Call(b, m, null) is IEnumerator routine && b is MonoBehaviour mb)
                Scene.StartCoroutine(mb, routine, null);   // e.g. IEnumerator Start()
        }

        internal static object Call(object target, MethodInfo m, object[] args)
        {
            try { return m.Invoke(target, args); }
            catch (TargetInvocationException e) { Report(e.InnerException ?? e); return null; }
        }

        internal static void Report(Exception e)
        {
            EngineLoop.LastException = e;
            if (EngineLoop.ThrowExceptions) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e).Throw();
            Debug.LogError(e.ToString());
        }
    }
}
