using System;
using System.Collections.Generic;

/// <summary>
/// Texts and config objects over the tables that GameMgr has loaded. Each config object is made
/// once, on first request.
/// </summary>
public class DataTableManager
{
    private Dictionary<Type, object> _mConfigs = new Dictionary<Type, object>();

    public T GetConfig<T>() where T : class, new()
    {
        object config = null;
        if (!_mConfigs.TryGetValue(typeof(T), out config))
        {
            config = new T();
            _mConfigs.Add(typeof(T), config);
        }
        return (T)config;
    }

    /// <summary>
    /// The localized text of a text id.
    /// </summary>
    public string GetWordText(int id)
    {
        return Localization.findLocText(id.ToString());
    }

    public string GetWordText(string key)
    {
        return Localization.findLocText(key);
    }
}
