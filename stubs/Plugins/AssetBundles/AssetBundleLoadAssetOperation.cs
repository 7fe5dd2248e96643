// Replaces the asset loading operation of Unity's AssetBundleManager sample (namespace
// AssetBundles) for GameMgr's tables: the asset is a file in a local folder, read as a TextAsset.
using System;
using System.IO;
using UnityEngine;

namespace AssetBundles
{
    public class AssetBundleLoadAssetOperation : AssetBundleLoadOperation
    {
        static readonly string[] Extensions = { "", ".bytes", ".txt", ".xml", ".json" };

        readonly Type type;
        bool done;
        UnityEngine.Object asset;

        /// <summary>
        /// Loads <paramref name="folder"/>/<paramref name="assetName"/>, the name taken as it is or
        /// with .bytes, .txt, .xml or .json added (e.g. folder "…/bundles", name
        /// "tables/g_item_table" finds "…/bundles/tables/g_item_table.bytes"), as a TextAsset named
        /// after the file; <paramref name="type"/> must be TextAsset or a base of it (null means
        /// TextAsset). The file is read at the first MoveNext (or GetAsset); when it is missing,
        /// GetAsset gives null and Error says why.
        /// </summary>
        public AssetBundleLoadAssetOperation(string folder, string assetName, Type type)
        {
            Folder = folder;
            AssetName = assetName;
            this.type = type ?? typeof(TextAsset);
        }

        public string Folder { get; }

        public string AssetName { get; }

        public override bool Update()
        {
            if (done) return false;
            done = true;
            if (!type.IsAssignableFrom(typeof(TextAsset)))
            {
                Error = "only TextAsset can be loaded from an asset folder, not " + type.Name;
                return false;
            }
            foreach (string ext in Extensions)
            {
                string path = Path.Combine(Folder ?? string.Empty, (AssetName ?? string.Empty) + ext);
                if (!File.Exists(path)) continue;
                asset = new TextAsset(File.ReadAllBytes(path));
                asset.name = Path.GetFileNameWithoutExtension(path);
                return false;
            }
            Error = "asset not found: " + Path.Combine(Folder ?? string.Empty, AssetName ?? string.Empty);
            Debug.LogError("AssetBundles: " + Error);
            return false;
        }

        public override bool IsDone()
        {
            return done;
        }

        /// <summary>The loaded asset, or null if it is missing or not a T.</summary>
        public T GetAsset<T>() where T : UnityEngine.Object
        {
            Update();
            return asset as T;
        }
    }
}
