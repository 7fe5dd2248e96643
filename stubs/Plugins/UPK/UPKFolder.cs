// Replaces the ELSANIA UPK package unpacker (ELSANIA.Compress.UPK.UPKFolder) that GameMgr calls
// on the hot-update package. The package is taken in its plainest form: a zip archive, which is
// opened with System.IO.Compression and extracted into the output folder.
using System;
using System.IO;
using System.IO.Compression;
using System.Threading.Tasks;

namespace ELSANIA.Compress.UPK
{
    public static class UPKFolder
    {
        /// <summary>
        /// Extracts every file of the package at <paramref name="upkPath"/> under
        /// <paramref name="outDir"/> (sub-folders kept, existing files overwritten) on a worker
        /// thread. <paramref name="callback"/> gets (fileSize, processSize): the package's size in
        /// bytes and how many of its (compressed) bytes have been unpacked so far; it is called
        /// after each entry and last with processSize == fileSize. On an error the callback stops,
        /// the error goes to Debug.LogError and the returned task faults.
        /// </summary>
        public static Task UnPackFolderAsync(string upkPath, string outDir, Action<long, long> callback)
        {
            return Task.Run(() =>
            {
                try
                {
                    UnPack(upkPath, outDir, callback);
                }
                catch (Exception e)
                {
                    UnityEngine.Debug.LogError("UPK: cannot unpack " + upkPath + ": " + e.Message);
                    throw;
                }
            });
        }

        static void UnPack(string upkPath, string outDir, Action<long, long> callback)
        {
            long fileSize = new FileInfo(upkPath).Length;
            string root = Path.GetFullPath(outDir);
            string rootPrefix = Path.EndsInDirectorySeparator(root) ? root : root + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(root);
            long done = 0;
            using (ZipArchive zip = ZipFile.OpenRead(upkPath))
            {
                foreach (ZipArchiveEntry entry in zip.Entries)
                {
                    string target = Path.GetFullPath(Path.Combine(root, entry.FullName));
                    if (!target.StartsWith(rootPrefix, StringComparison.Ordinal))
                        throw new IOException("entry outside the output folder: " + entry.FullName);
                    if (entry.FullName.EndsWith("/") || entry.FullName.EndsWith("\\"))
                    {
                        Directory.CreateDirectory(target);
                    }
                    else
                    {
                        Directory.CreateDirectory(Path.GetDirectoryName(target));
                        entry.ExtractToFile(target, true);
                    }
                    done = Math.Min(fileSize, done + entry.CompressedLength);
                    if (callback != null && done < fileSize)
                        callback(fileSize, done);
                }
            }
            if (callback != null)
                callback(fileSize, fileSize);
        }
    }
}
