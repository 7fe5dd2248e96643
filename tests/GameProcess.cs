using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using UnityEngine;

/// <summary>
/// Puts the engine stand-in and the game's statics back as a new player process has them, so the
/// next test's scene does not see the previous one (the game has no public way to do this).
/// </summary>
public static class GameProcess
{
    // Game types whose statics keep the previous scene, its managers or its settings.
    static readonly Type[] Stateful =
    {
        typeof(Singleton<Globals>), typeof(GameMgr), typeof(GameDefines), typeof(AppConst), typeof(Localization),
        typeof(SchLoveUIWinCetdowMgr), typeof(SchLovePoolMCetanager), typeof(SchLovePrefaCetbLoad),
        typeof(SchLoveSystemNoCettifyText), typeof(SchLoveAssetBundCetleManager), typeof(SchLoveResourceUpCetdateManager),
        typeof(SchLoveGameDatCetaManager), typeof(SchLoveShopDatCetaManager), typeof(UISoundMgr),
        typeof(CDTiming.CDTimingUpdater), typeof(NetSender), typeof(EventManager),
        typeof(SchLoveUpdateCetWorkder), typeof(GameEvent.EventDispatcher),
    };

    // Each static field with the value it had when the test assembly was loaded, before any game code ran.
    static readonly List<KeyValuePair<FieldInfo, object>> Fresh = new List<KeyValuePair<FieldInfo, object>>();

    [ModuleInitializer]
    internal static void TakeFreshValues()
    {
        foreach (Type type in Stateful)
            foreach (FieldInfo f in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                if (!f.IsLiteral) Fresh.Add(new KeyValuePair<FieldInfo, object>(f, f.GetValue(null)));
    }

    /// <summary>
    /// EngineLoop.Reset() and the player settings a test sets back to their defaults; then every
    /// static field of the stateful types back to its fresh value: a value or string as it was,
    /// an object the initialiser made (a list, a dictionary …) made anew, a readonly registry of
    /// listeners emptied.
    /// </summary>
    public static void Reset()
    {
        EngineLoop.Reset();
        EngineLoop.ThrowExceptions = false;
        EngineLoop.RealTime = false;
        Application.isEditor = false;
        Application.persistentDataPath = null;
        foreach (KeyValuePair<FieldInfo, object> fresh in Fresh)
        {
            FieldInfo f = fresh.Key;
            object value = fresh.Value;
            if (f.IsInitOnly)
            {
                if (value is IDictionary d) d.Clear();
                else if (value is IList l && !l.IsFixedSize) l.Clear();
                continue;
            }
            if (value != null && !(value is string) && !value.GetType().IsValueType)
                value = Activator.CreateInstance(value.GetType());
            f.SetValue(null, value);
        }
    }
}
