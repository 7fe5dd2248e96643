// Stand-in for the Unity engine (UnityEngine): Object, the base of every engine object. `==` and the
// bool conversion treat a destroyed object as null; Instantiate, Destroy and the scene searches live here.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Object
    {
        internal string m_Name = "";
        [NonSerialized] internal bool m_Destroyed;

        public string name
        {
            get { return this is Component c && !ReferenceEquals(c.m_GameObject, null) ? c.m_GameObject.m_Name : m_Name; }
            set { if (this is Component c && !ReferenceEquals(c.m_GameObject, null)) c.m_GameObject.m_Name = value; else m_Name = value; }
        }

        static bool IsNull(Object o) { return ReferenceEquals(o, null) || o.m_Destroyed; }

        public static bool operator ==(Object a, Object b)
        {
            bool an = IsNull(a), bn = IsNull(b);
            return an || bn ? an && bn : ReferenceEquals(a, b);
        }
        public static bool operator !=(Object a, Object b) { return !(a == b); }
        public static implicit operator bool(Object o) { return !IsNull(o); }
        public override bool Equals(object other) { return other is Object o ? this == o : other == null && IsNull(this); }
        public override int GetHashCode() { return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(this); }
        public override string ToString() { return name + " (" + GetType().FullName + ")"; }

        // ---- copies ----
        public static T Instantiate<T>(T original) where T : Object { return (T)Cloner.Clone(original, null, null); }
        public static Object Instantiate(Object original, Vector3 position, Quaternion rotation)
        {
            return Cloner.Clone(original, position, rotation);
        }

        // ---- destruction (carried out at the end of the frame) ----
        public static void Destroy(Object obj) { Scene.QueueDestroy(obj); }
        public static void DestroyObject(Object obj) { Scene.QueueDestroy(obj); }
        /// <summary>Nothing to do: no scene is ever unloaded here (EngineLoop.Reset clears everything).</summary>
        public static void DontDestroyOnLoad(Object target) { }

        // ---- searches over the active objects of the scene ----
        public static Object FindObjectOfType(Type type)
        {
            foreach (Object o in Scene.ActiveObjectsOfType(type)) return o;
            return null;
        }
        public static Object[] FindObjectsOfType(Type type)
        {
            List<Object> found = new List<Object>(Scene.ActiveObjectsOfType(type));
            Array arr = Array.CreateInstance(type, found.Count);
            for (int i = 0; i < found.Count; i++) arr.SetValue(found[i], i);
            return (Object[])arr;
        }
    }
}
