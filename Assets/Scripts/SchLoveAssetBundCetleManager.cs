using System;
using System.IO;
using AssetBundles;
using UnityEngine;

/// <summary>
/// Loads assets of the hot-update build from the version's resource folder, where a bundle name
/// such as "tables/g_item_table" is a path under that folder and the asset a file beside it.
/// </summary>
public static class SchLoveAssetBundCetleManager
{
    private static string sBundleFolder;

    /// <summary>
    /// Takes the current version's resource folder as the root of the bundles.
    /// </summary>
    public static AssetBundleLoadManifestOperation Initialize()
    {
        sBundleFolder = Util.DataPath_NEW + AppConst.ResourceName + "/";
        return new AssetBundleLoadManifestOperation(sBundleFolder);
    }

    /// <summary>
    /// The operation that loads assetName of assetBundleName; null before Initialize or when the
    /// bundle's folder is not there.
    /// </summary>
    public static AssetBundleLoadAssetOperation LoadAssetAsync(string assetBundleName, string assetName, Type type)
    {
        if (sBundleFolder == null)
        {
            Debug.LogError("SchLoveAssetBundCetleManager: LoadAssetAsync before Initialize");
            return null;
        }
        string bundleDir = Path.GetDirectoryName(assetBundleName) ?? string.Empty;
        if (!Directory.Exists(Path.Combine(sBundleFolder, bundleDir)))
        {
            Debug.LogError("SchLoveAssetBundCetleManager: no bundle " + assetBundleName);
            return null;
        }
        return new AssetBundleLoadAssetOperation(sBundleFolder, Path.Combine(bundleDir, assetName).Replace('\\', '/'), type);
    }
}
