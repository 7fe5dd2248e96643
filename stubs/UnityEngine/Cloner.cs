// Stand-in for the Unity engine (UnityEngine): the copying behind Object.Instantiate. A GameObject is
// copied with its whole hierarchy; each component gets the values Unity would serialize (public fields
// of scripts and their [Serializable] values, arrays and lists deep; every stored value of the engine's
// own components), and references to objects inside the copied hierarchy point to the copies.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine.Events;

namespace UnityEngine
{
    internal static class Cloner
    {
        static readonly Dictionary<Type, FieldInfo[]> s_Fields = new Dictionary<Type, FieldInfo[]>();
        static readonly Assembly s_Engine = typeof(Object).Assembly;

        internal static Object Clone(Object original, Vector3? position, Quaternion? rotation)
        {
            if (original == null) throw new ArgumentException("The Object you want to instantiate is null.");
            var map = new Dictionary<object, object>(ReferenceEqualityComparer.Instance);
            GameObject source = original as GameObject ?? (original as Component)?.gameObject;
            if (ReferenceEquals(source, null))
            {
                Object copy = (Object)CreateNew(original.GetType());
                map[original] = copy;
                CopyFields(original, copy, map, 0);
                copy.m_Destroyed = false;
                copy.name = original.name + "(Clone)";
                return copy;
            }

            GameObject root = Shell(source, null, map);
            foreach (KeyValuePair<object, object> pair in map)
                if (pair.Key is Component) CopyFields(pair.Key, pair.Value, map, 0);
            root.m_Name = source.m_Name + "(Clone)";
            Transform src = source.transform, dst = root.transform;
            dst.localPosition = position ?? src.position;
            dst.localRotation = rotation ?? src.rotation;
            dst.localScale = src.localScale;
            Scene.Refresh(root);
            return (Object)map[original];
        }

        static GameObject Shell(GameObject s, Transform parent, Dictionary<object, object> map)
        {
            GameObject g = new GameObject(s.m_Name);
            if (parent != null) g.transform.Attach(parent);
            g.m_ActiveSelf = s.m_ActiveSelf;
            map[s] = g;
            map[s.transform] = g.transform;
            foreach (Component c in s.m_Components)
            {
                if (c is Transform) continue;
                Component n = (Component)CreateNew(c.GetType());
                n.m_GameObject = g;
                g.m_Components.Add(n);
                if (n is Behaviour b) Scene.Register(b);
                map[c] = n;
            }
            foreach (Transform child in s.transform.m_Children) Shell(child.m_GameObject, g.transform, map);
            return g;
        }

        static object CreateNew(Type t)
        {
            if (t.IsValueType || t.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null) != null)
                return Activator.CreateInstance(t, true);
            return System.Runtime.CompilerServices.RuntimeHelpers.GetUninitializedObject(t);
        }

        /// <summary>The fields Unity would serialize for t (all stored fields of the engine's own types).</summary>
        static FieldInfo[] Fields(Type t)
        {
            if (s_Fields.TryGetValue(t, out FieldInfo[] cached)) return cached;
            var list = new List<FieldInfo>();
            for (Type k = t; k != null && k != typeof(object); k = k.BaseType)
                foreach (FieldInfo f in k.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if ((f.Attributes & FieldAttributes.NotSerialized) != 0 || typeof(Delegate).IsAssignableFrom(f.FieldType)) continue;
                    bool serialized = k.Assembly == s_Engine ||
                        (!f.IsInitOnly && (f.IsPublic || HasSerializeField(f)));
                    if (serialized) list.Add(f);
                }
            return s_Fields[t] = list.ToArray();
        }

        static bool HasSerializeField(FieldInfo f)
        {
            foreach (CustomAttributeData a in f.CustomAttributes) if (a.AttributeType.Name == "SerializeField") return true;
            return false;
        }

        static void CopyFields(object from, object to, Dictionary<object, object> map, int depth)
        {
            foreach (FieldInfo f in Fields(from.GetType()))
                if (TryCopy(f.GetValue(from), map, depth, out object value)) f.SetValue(to, value);
        }

        static bool TryCopy(object v, Dictionary<object, object> map, int depth, out object result)
        {
            result = v;
            if (v == null || v is string) return true;
            if (v is Object o) { if (map.TryGetValue(o, out object m)) result = m; return true; }
            Type t = v.GetType();
            if (t.IsPrimitive || t.IsEnum || v is decimal) return true;
            // A UnityEvent field gets a new, empty event of the same type, so the copy keeps none
            // of the original's persistent listeners, unlike Unity, where Instantiate copies an
            // event's persistent calls along with the other serialized fields.
            if (v is UnityEventBase) { result = CreateNew(t); return true; }
            if (depth > 10) return false;
            if (v is Array a && a.Rank == 1)
            {
                Array r = Array.CreateInstance(t.GetElementType(), a.Length);
                for (int i = 0; i < a.Length; i++) if (TryCopy(a.GetValue(i), map, depth + 1, out object e)) r.SetValue(e, i);
                result = r;
                return true;
            }
            if (t.IsGenericType && t.GetGenericTypeDefinition() == typeof(List<>))
            {
                IList r = (IList)Activator.CreateInstance(t);
                foreach (object item in (IList)v) r.Add(TryCopy(item, map, depth + 1, out object e) ? e : null);
                result = r;
                return true;
            }
            if (t.Assembly == typeof(object).Assembly || (t.Attributes & TypeAttributes.Serializable) == 0 && t.Assembly != s_Engine) return false;
            if (t.IsValueType && t.Assembly == s_Engine) return true;
            object copy = CreateNew(t);
            CopyFields(v, copy, map, depth + 1);
            result = copy;
            return true;
        }
    }
}
