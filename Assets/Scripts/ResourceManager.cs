using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Loads assets from Resources (Globals.MResourceManager); assets loaded with a cache type above 0
/// are kept and handed out again.
/// </summary>
public class ResourceManager
{
    private readonly Dictionary<string, Object> mCache = new Dictionary<string, Object>();

    public Object Load(string path, int cacheType)
    {
        Object asset;
        if (mCache.TryGetValue(path, out asset) && asset != null)
        {
            return asset;
        }
        asset = Resources.Load(path);
        if (asset == null)
        {
            Debug.LogError("no resource " + path);
        }
        else if (cacheType > 0)
        {
            mCache[path] = asset;
        }
        return asset;
    }
}
