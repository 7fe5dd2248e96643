// Replaces the manifest loading operation of Unity's AssetBundleManager sample (namespace
// AssetBundles): with local folders as bundles there is no manifest to fetch, so the operation
// only checks that the bundles' root folder is there (Error says so when it is not).
using System.IO;

namespace AssetBundles
{
    public class AssetBundleLoadManifestOperation : AssetBundleLoadOperation
    {
        bool done;

        public AssetBundleLoadManifestOperation(string folder)
        {
            Folder = folder;
        }

        /// <summary>The root folder of the bundles.</summary>
        public string Folder { get; }

        public override bool Update()
        {
            if (!done)
            {
                done = true;
                if (string.IsNullOrEmpty(Folder) || !Directory.Exists(Folder))
                    Error = "asset bundle folder not found: " + Folder;
            }
            return false;
        }

        public override bool IsDone()
        {
            return done;
        }
    }
}
