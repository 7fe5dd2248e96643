// Replaces the loading operations of Unity's AssetBundleManager sample (namespace AssetBundles),
// which GameMgr yields from coroutines: here an "asset bundle" is a plain local folder and an asset
// a file in it, so the game's own SchLoveAssetBundCetleManager creates these operations with the
// folder (and, for an asset, its name) instead of downloading bundles.
using System;
using System.Collections;

namespace AssetBundles
{
    /// <summary>Yield it from a coroutine: each MoveNext (once a frame) calls Update and returns
    /// true, to wait another frame, until IsDone.</summary>
    public abstract class AssetBundleLoadOperation : IEnumerator
    {
        public object Current { get { return null; } }

        public bool MoveNext()
        {
            Update();
            return !IsDone();
        }

        public void Reset()
        {
        }

        /// <summary>Does the next step; false once there is nothing left to do.</summary>
        public abstract bool Update();

        public abstract bool IsDone();

        /// <summary>Why the operation failed, or null.</summary>
        public string Error { get; protected set; }
    }
}
