using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// What a window's prefab would hold, made blank: the window's component on an inactive root and
/// each of its serialized fields given an object of its own, as a prefab wires them. GameObject
/// and Transform fields get a child named after the field; a component field a child with that
/// component (the game's own scripts filled the same way, a few levels down; a field of one of the
/// game's scripts that the owner or a panel around it has points back to it); a SpriteDatabase an
/// empty database; an array or list is empty. Children whose field name says they are templates
/// (…Prefab, …Perfab, …Item, …Template) start inactive.
/// </summary>
public static class Layout
{
    const int Depth = 3;

    /// <summary>An inactive root with component T, its fields filled; set can change it further.</summary>
    public static T Prefab<T>(Action<T> set = null) where T : Component
    {
        GameObject root = new GameObject(typeof(T).Name);
        root.SetActive(false);
        T component = root.AddComponent<T>();
        Fill(component, Depth);
        if (set != null) set(component);
        return component;
    }

    /// <summary>Gives each unset field of the script an object of its own.</summary>
    public static void Fill(Component script, int depth = Depth)
    {
        for (Type type = script.GetType(); type != null && type != typeof(MonoBehaviour); type = type.BaseType)
            foreach (FieldInfo field in type.GetFields(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly))
            {
                if (field.IsInitOnly || field.GetCustomAttribute<NonSerializedAttribute>() != null) continue;
                object current = field.GetValue(script);
                if (current is UnityEngine.Object o ? o : current != null) continue;
                object value = Make(script, field.FieldType, field.Name, depth);
                if (value != null) field.SetValue(script, value);
            }
    }

    static object Make(Component owner, Type type, string name, int depth)
    {
        if (type.IsArray)
            return Array.CreateInstance(type.GetElementType(), 0);
        if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(List<>))
            return Activator.CreateInstance(type);
        if (type == typeof(SpriteDatabase))
            return new SpriteDatabase { sprites = new List<Sprite>(), name = name };
        bool isGameObject = type == typeof(GameObject), isTransform = typeof(Transform).IsAssignableFrom(type);
        if (!isGameObject && !isTransform && !(typeof(Component).IsAssignableFrom(type) && !type.IsAbstract && depth > 0))
            return null;
        if (type.Assembly == typeof(GameMgr).Assembly)
            for (Transform up = owner.transform; up != null; up = up.parent)
                foreach (Component c in up.GetComponents<Component>())
                    if (type.IsInstanceOfType(c)) return c;   // a reference back to the window or a panel around it
        GameObject child = new GameObject(name);
        child.SetActive(false);   // Awake once its fields are set, as when a prefab is loaded
        child.transform.SetParent(owner.transform, false);
        object made = child;
        if (isTransform) made = child.transform;
        else if (!isGameObject)
        {
            Component c = child.AddComponent(type);
            if (c is MonoBehaviour && type.Assembly == typeof(GameMgr).Assembly) Fill(c, depth - 1);
            made = c;
        }
        child.SetActive(!IsTemplate(name));
        return made;
    }

    static bool IsTemplate(string name)
    {
        foreach (string end in new[] { "Prefab", "Perfab", "Item", "Template" })
            if (name.EndsWith(end, StringComparison.OrdinalIgnoreCase)) return true;
        return false;
    }

    /// <summary>A child of parent named name, with component T, its fields filled.</summary>
    public static T Child<T>(Component parent, string name) where T : Component
    {
        GameObject go = new GameObject(name);
        go.SetActive(false);
        go.transform.SetParent(parent.transform, false);
        T c = go.AddComponent<T>();
        if (c is MonoBehaviour) Fill(c, Depth - 1);
        go.SetActive(true);
        return c;
    }
}
