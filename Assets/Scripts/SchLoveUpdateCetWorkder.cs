using System;
using System.IO;
using System.Net.Http;
using System.Threading;
using UnityEngine;

/// <summary>
/// Downloads the hot-update files on worker threads: each ADD_DOWNLOAD_FILE event (url, local
/// file) starts one download, and the counts tell GameMgr how far the update has got.
/// </summary>
public class SchLoveUpdateCetWorkder
{
    private static readonly HttpClient sHttp = new HttpClient();
    private static SchLoveUpdateCetWorkder sInstance;

    private int mTotalDownFile;
    private int mTotalFinishCount;
    private int mTotalFailCount;

    public int TotalDownFile { get { return Volatile.Read(ref mTotalDownFile); } }
    public int TotalFinishCount { get { return Volatile.Read(ref mTotalFinishCount); } }
    public int TotalFailCount { get { return Volatile.Read(ref mTotalFailCount); } }

    /// <summary>
    /// The worker, made and listening to ADD_DOWNLOAD_FILE on the first call.
    /// </summary>
    public static SchLoveUpdateCetWorkder Initialize()
    {
        if (sInstance == null)
        {
            sInstance = new SchLoveUpdateCetWorkder();
            GameEvent.EventDispatcher.AddEventListener<string, string>(GameEvent.EventConst.ADD_DOWNLOAD_FILE, sInstance.AddDownloadFile);
        }
        return sInstance;
    }

    /// <summary>
    /// Starts counting a new update from zero.
    /// </summary>
    public void Reset()
    {
        Interlocked.Exchange(ref mTotalDownFile, 0);
        Interlocked.Exchange(ref mTotalFinishCount, 0);
        Interlocked.Exchange(ref mTotalFailCount, 0);
    }

    /// <summary>
    /// Every download has ended, well or not.
    /// </summary>
    public bool IsDownEnd()
    {
        return TotalFinishCount + TotalFailCount >= TotalDownFile;
    }

    /// <summary>
    /// Every download has ended well.
    /// </summary>
    public bool IsDownFinish()
    {
        return TotalFailCount == 0 && TotalFinishCount >= TotalDownFile;
    }

    private void AddDownloadFile(string url, string file)
    {
        Interlocked.Increment(ref mTotalDownFile);
        ThreadPool.QueueUserWorkItem(delegate { Download(url, file); });
    }

    private void Download(string url, string file)
    {
        try
        {
            byte[] data = sHttp.GetByteArrayAsync(url).GetAwaiter().GetResult();
            string folder = Path.GetDirectoryName(file);
            if (!string.IsNullOrEmpty(folder))
            {
                Directory.CreateDirectory(folder);
            }
            File.WriteAllBytes(file, data);
            Interlocked.Increment(ref mTotalFinishCount);
        }
        catch (Exception e)
        {
            Debug.LogError("download failed: " + url + " " + e.Message);
            Interlocked.Increment(ref mTotalFailCount);
        }
    }
}
