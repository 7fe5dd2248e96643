/*
 * Boots the game the way the start program does, with Boot.Setup followed by the engine frame
 * loop, and checks what the boot left behind once a script first throws. One test loads the
 * shipped tables directly. The other serves a zipped copy of those tables, a notice file and an
 * md5 file list from a local HttpListener, and lets the hot update fetch them. Both tests end in
 * AssertBootReachedLogin, which compares GameMgr's tables against an independent deserialization
 * and reads the stack of the thrown exception. Each test gets its own temp persistent folder, and
 * GameProcess is reset both when the test is constructed and when it is disposed.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using UnityEngine;
using Xunit;

/// <summary>
/// The boot as the start program does it (Boot.Setup, then the frame loop): GameMgr and the town
/// load the tables, the push config and the guide data, and stop at the login window's missing
/// dormitory prefab; once from the shipped tables, once through the hot update from a local server.
/// </summary>
public class BootTests : IDisposable
{
    /// <summary>
    /// xUnit builds a new instance for each test, so every test writes into its own fresh folder.
    /// </summary>
    readonly string persistent = Path.Combine(Path.GetTempPath(), "boot-tests-" + Guid.NewGuid().ToString("N"));

    public BootTests()
    {
        GameProcess.Reset();
        Directory.CreateDirectory(persistent);
    }

    public void Dispose()
    {
        GameProcess.Reset();
        // An IOException during the delete is swallowed, so a file still held open does not fail
        // the test at teardown.
        try { Directory.Delete(persistent, true); } catch (IOException) { }
    }

    /// <summary>Runs the loop until a script throws (the boot's end: the missing prefab), at most seconds.</summary>
    static void RunToLogin(int seconds)
    {
        Stopwatch clock = Stopwatch.StartNew();
        // Stops at the first exception the loop records or once the stopwatch passes the limit.
        // With RunToLogin(30), a boot that never throws ends after about 30 seconds, and the
        // assertions then fail on the null exception.
        EngineLoop.RunUntil(() => EngineLoop.LastException != null || clock.Elapsed.TotalSeconds > seconds, int.MaxValue);
    }

    static void AssertBootReachedLogin(GameMgr gm)
    {
        Assert.Same(gm, GameMgr.inst);
        Assert.False(EngineLoop.QuitRequested);

        // the tables: every shipped row of g_loc_text, under its id
        g_loc_text_table shipped = new g_loc_text_table();
        // Deserializes the shipped table bytes a second time through TableBytes, which gives a
        // reference list independent of what GameMgr built.
        Assert.True(shipped.deserialize(new TableBytes(Resources.Load<TextAsset>("tables/g_loc_text_table").bytes)));
        Assert.NotEmpty(shipped.records);
        // Both id sequences are sorted and compared element by element, so a dropped row, an extra
        // key or a duplicate id in the shipped rows makes the lengths or the values differ.
        Assert.Equal(shipped.records.Select(r => r.id).OrderBy(id => id), gm.g_loc_text_k.Keys.OrderBy(id => id));
        g_loc_text first = shipped.records[0];
        Assert.Equal(first.english, gm.g_loc_text_k[first.id].english);

        // push config: g_task_girl grouped by girl
        Assert.NotEmpty(gm.g_task_girl_k);
        Dictionary<int, List<g_task_girl>> byGirl = Singleton<Globals>.Instance.mPushMessageManager.TaskGirlDic;
        // The push manager's keys must be exactly the distinct girlIds, and its list sizes must
        // add up to the record count, so no task is lost or counted twice in total.
        Assert.Equal(gm.g_task_girl_k.Values.Select(t => t.girlId).Distinct().OrderBy(g => g), byGirl.Keys.OrderBy(g => g));
        Assert.Equal(gm.g_task_girl_k.Count, byGirl.Values.Sum(l => l.Count));

        // guide data: the guides of g_beginners_guide
        Assert.NotEmpty(gm.g_beginners_guide_k);
        Assert.True(Singleton<Globals>.Instance.MTeachManager.IsOpenTeach);

        // then the login window, stopped by the dormitory prefab that is not there
        Exception e = EngineLoop.LastException;
        Assert.NotNull(e);
        // The boot is expected to end with an ArgumentException raised inside LoadUIDormitory
        // while LoadUILogin runs, which shows the login window was being opened.
        Assert.IsType<ArgumentException>(e);
        Assert.Contains("SchLoveUIS_CetTown.LoadUIDormitory", e.StackTrace);
        Assert.Contains("SchLoveUIS_CetTown.LoadUILogin", e.StackTrace);
    }

    [Fact]
    public void Boot_loads_the_shipped_tables_push_config_and_guide_then_opens_the_login()
    {
        GameMgr gm = Boot.Setup(new Boot.Options { PersistentPath = persistent });

        RunToLogin(30);

        AssertBootReachedLogin(gm);
        Assert.Contains("doLocalInitGame", EngineLoop.LastException.StackTrace);
        Assert.Equal(OutputVersionDefs.Android_Alipay, GameDefines.OutputVerDefs);
    }

    [Fact]
    public void Hot_update_downloads_the_changed_package_keeps_the_current_file_and_loads_its_tables()
    {
        // the package: the shipped tables as tables/<name>.bytes in a zip
        string tables = Path.Combine(Application.dataPath, "Resources", "tables");
        byte[] package;
        using (MemoryStream ms = new MemoryStream())
        {
            // leaveOpen keeps the MemoryStream usable after the archive is disposed. The archive
            // writes its central directory on disposal, so ToArray must come after the inner using
            // ends.
            using (ZipArchive zip = new ZipArchive(ms, ZipArchiveMode.Create, true))
                foreach (string file in Directory.GetFiles(tables, "*.bytes"))
                    zip.CreateEntryFromFile(file, "tables/" + Path.GetFileName(file));
            package = ms.ToArray();
        }
        byte[] notice = Encoding.UTF8.GetBytes("current notice\n");
        const string resource = "android_alipay_1.0";   // channel and version, lower case
        Dictionary<string, byte[]> served = new Dictionary<string, byte[]>
        {
            ["android_alipay.upk"] = package,
            ["notice/readme.txt"] = notice,
        };
        // Each line reads name|md5|length. For the notice, whose 15 bytes are "current notice"
        // plus the newline, the line is notice/readme.txt, its lower-case md5 and 15.
        string list = string.Concat(served.Select(f => f.Key + "|" + Md5(f.Value) + "|" + f.Value.Length + "\n"));
        Dictionary<string, byte[]> site = served.ToDictionary(f => "/SchLove/" + resource + "/" + f.Key, f => f.Value);
        // The list is added after the mapping above, so it is served but does not list itself.
        site["/SchLove/" + resource + "/monvzhilian.txt"] = Encoding.UTF8.GetBytes(list);

        // on the device: the notice as served, an old package
        string local = Path.Combine(persistent, resource);
        Directory.CreateDirectory(Path.Combine(local, "notice"));
        // The device holds the notice exactly as served but a different package, so only the
        // package differs from the list.
        File.WriteAllBytes(Path.Combine(local, "notice", "readme.txt"), notice);
        File.WriteAllBytes(Path.Combine(local, "android_alipay.upk"), Encoding.UTF8.GetBytes("an older package"));

        using (FileServer server = new FileServer(site))
        {
            string settings = Path.Combine(persistent, "test.settings");
            File.WriteAllText(settings, "web_url = http://127.0.0.1:" + server.Port + "/\n");
            GameMgr gm = Boot.Setup(new Boot.Options { HotUpdate = true, PersistentPath = persistent, SettingsFile = settings });
            RunToLogin(60);

            Assert.Equal(resource, AppConst.ResourceName);

            // The list is fetched first and then only the package. The notice, whose local bytes
            // already match, is never requested.
            Assert.Equal(new[] { "/SchLove/" + resource + "/monvzhilian.txt", "/SchLove/" + resource + "/android_alipay.upk" }, server.Requests.ToArray());
            AssertBootReachedLogin(gm);
            // doInitGame, rather than the doLocalInitGame of the first test, shows that the
            // hot-update path ran.
            Assert.Contains("doInitGame", EngineLoop.LastException.StackTrace);
        }
        // Checked after the server is disposed: the package is replaced, the notice is untouched,
        // the list is saved beside them and the package's tables are unpacked.
        Assert.Equal(package, File.ReadAllBytes(Path.Combine(local, "android_alipay.upk")));
        Assert.Equal(notice, File.ReadAllBytes(Path.Combine(local, "notice", "readme.txt")));
        Assert.Equal(list, File.ReadAllText(Path.Combine(local, "monvzhilian.txt")));
        Assert.True(File.Exists(Path.Combine(local, "tables", "g_loc_text_table.bytes")));
    }

    /// <summary>
    /// Hands out the whole buffer with a running offset. With 10 bytes, read(4) gives startId 0 and
    /// true; read(8) then gives startId 4 and false, because the offset reaches 12. The offset
    /// advances even when a read fails.
    /// </summary>
    sealed class TableBytes : bintalk.IReader
    {
        readonly byte[] bytes;
        int next;
        public TableBytes(byte[] bytes) { this.bytes = bytes; }
        public bool read(uint size, out byte[] data, out int startId)
        {
            data = bytes;
            startId = next;
            next += (int)size;
            return next <= bytes.Length;
        }
    }

    static string Md5(byte[] data)
    {
        // Produces lower-case hex of the 16-byte hash, 32 characters, in the form written into the
        // file list.
        return Convert.ToHexString(MD5.HashData(data)).ToLowerInvariant();
    }

    /// <summary>An HTTP server on 127.0.0.1 and a free port that serves fixed files and notes each path asked for.</summary>
    sealed class FileServer : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        readonly Dictionary<string, byte[]> files;
        readonly Thread thread;
        public readonly ConcurrentQueue<string> Requests = new ConcurrentQueue<string>();
        public readonly int Port;

        public FileServer(Dictionary<string, byte[]> files)
        {
            this.files = files;
            // Binds to port 0 so the system picks a free port, reads that port back, and releases
            // it for the HttpListener.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            listener.Prefixes.Add("http://127.0.0.1:" + Port + "/");
            listener.Start();
            thread = new Thread(Serve) { IsBackground = true };
            thread.Start();
        }

        void Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                // GetContext blocks until a request arrives. Stop or Close in Dispose makes it
                // throw, and any of these three exceptions ends the thread.
                try { context = listener.GetContext(); }
                catch (Exception e) when (e is HttpListenerException || e is ObjectDisposedException || e is InvalidOperationException) { return; }
                string path = context.Request.Url.AbsolutePath;
                // Paths are recorded before the lookup, so requests for unknown files also appear
                // in Requests.
                Requests.Enqueue(path);
                byte[] body;
                // An unknown path gets 404 with an empty body, since TryGetValue leaves body null.
                context.Response.StatusCode = files.TryGetValue(path, out body) ? 200 : 404;
                body = body ?? new byte[0];
                context.Response.ContentLength64 = body.Length;
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        public void Dispose()
        {
            listener.Stop();
            listener.Close();
            // Stop unblocks GetContext, and the join waits at most five seconds. The thread is a
            // background thread, so it cannot keep the process alive.
            thread.Join(TimeSpan.FromSeconds(5));
        }
    }
}
