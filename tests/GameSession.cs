using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Threading;
using Servers;
using UnityEngine;
using Xunit;

/// <summary>
/// A player's session for the job tests: the server stand-ins on 127.0.0.1 and free ports, the
/// scene as the start program builds it (Boot.Setup) with the prefabs a job needs made blank
/// (Layout), the boot's tables, a login through the login window, and the dormitory reached.
/// Windows are then opened with Open&lt;T&gt;, as the game opens them (SchLoveUIWinCetdowMgr.open).
/// </summary>
public sealed class GameSession : IDisposable
{
    public const string Device = "dev-4711-session";
    const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

    readonly StringBuilder serverLog = new StringBuilder();
    readonly StringWriter clientLog = new StringWriter();
    readonly TextWriter console = Console.Out;
    readonly string folder = Path.Combine(Path.GetTempPath(), "schlove-session-" + Guid.NewGuid().ToString("N"));
    public readonly GameServer Game;
    public readonly LoginServer Login;
    static GameSession current;

    /// <summary>
    /// replies: reply-file entries (JSON object) for the job, each in place of the login replies'
    /// entry of its opcode. account: logged in and the dormitory reached; null stays at the login window.
    /// </summary>
    public GameSession(string replies = null, string account = "tester")
    {
        GameProcess.Reset();
        current = this;
        Console.SetOut(new Tee(console, clientLog));
        Directory.CreateDirectory(folder);
        Action<string> log = line => { lock (serverLog) serverLog.AppendLine(line); };
        Game = new GameServer(0, Merge(ReplyFile().ToJsonString(), replies), log);
        Game.Start();
        Login = new LoginServer(0, Game.Port, log);
        Login.Start();
        SystemInfo.deviceUniqueIdentifier = Device;
        string settings = Path.Combine(folder, "session.settings");
        File.WriteAllText(settings, "login_server = 127.0.0.1\nlogin_port = " + Login.Port + "\n");

        Boot.Setup(new Boot.Options { PersistentPath = folder, SettingsFile = settings });
        EngineLoop.ThrowExceptions = true;
        Scene();

        // The server list that the start asked for, first: the login window's Start reads the current server.
        SchLoveUIS_CetTown town = Singleton<Globals>.Instance.UISTown;
        town.gameObject.SetActive(false);
        Assert.True(Run(() => Singleton<Globals>.Instance.MLSNetManager.CurrGameServer != null), "no server list\n" + ServerLog);
        town.gameObject.SetActive(true);
        Assert.True(Run(() => Window<SchLoveUI_LCetogin>() != null), "no login window\n" + ClientLog);
        EngineLoop.RunFrame();   // its Start
        if (account != null)
            Enter(account);
    }

    /// <summary>As the player logs in: account login on the login window, name and password, start.</summary>
    public void LogIn(string account)
    {
        SchLoveUI_LCetogin login = Window<SchLoveUI_LCetogin>();
        login.LoginInfoBtn.onClick.Invoke();
        login.LoginAccount.text = account;
        login.LoginPassWord.text = "secret1";
        login.StartGameBtn.onClick.Invoke();
    }

    /// <summary>Logs in and runs until the dormitory is shown and the login window gone.</summary>
    public void Enter(string account)
    {
        LogIn(account);
        Assert.True(Run(() => Window<SchLoveUI_LCetogin>() == null && GameStatusManager.Instance.MGameState == GameState.GAME_STATE_HOME),
            "the dormitory was not reached\n" + Tip + ServerLog + ClientLog);
        Assert.False(SchLoveUIWinCetdowMgr._inst.Loading.gameObject.activeSelf, "the loading screen is still up");
        Assert.False(SchLoveUIWinCetdowMgr._inst.Waiting.activeSelf, "the waiting overlay is still up");
    }

    /// <summary>The scene's prefabs: the town's dormitory, the login window, the first room.</summary>
    void Scene()
    {
        Layout.Fill(Singleton<Globals>.Instance.MSceneManager);
        Layout.Fill(SchLoveUIWinCetdowMgr._inst);
        Layout.Fill(Singleton<Globals>.Instance.mPushMessageManager);
        // what the UI root's popups hold besides their fields: the result box's Detail, the drop's fade
        new GameObject("Detail").transform.SetParent(SchLoveUIWinCetdowMgr._inst.SchLoveResuCetltBox.transform, false);
        SchLoveUIWinCetdowMgr._inst.SingleDrop.SingleDropItemPrefab.gameObject.AddComponent<CanvasGroup>();
        GameObject town = new GameObject("UIS_Town");   // the scene prefab that the server list opens
        town.transform.SetParent(SchLoveUIWinCetdowMgr._inst.Scenes, false);
        Singleton<Globals>.Instance.UISTown.UIDormitory = Layout.Prefab<SchLoveUI_DorCetmitory>(d =>
        {
            foreach (SchLoveUI_DorCetmitory.EFunctionButtonType type in Enum.GetValues(typeof(SchLoveUI_DorCetmitory.EFunctionButtonType)))
            {
                SchLoveMainFunCetctionBtn button = Layout.Child<SchLoveMainFunCetctionBtn>(d, type.ToString());
                button.BtnType = type;
                d.FunctionBtn.Add(button);
            }
        });
        Register(Layout.Prefab<SchLoveUI_LCetogin>());
        Dictionary<string, GameObject> scenes = (Dictionary<string, GameObject>)typeof(GUIManager).GetField("mUIScenes", Any).GetValue(Singleton<Globals>.Instance.MGUIManager);
        scenes["SchoolHome"] = Layout.Prefab<SchLoveSceCetne3D>().gameObject;
    }

    /// <summary>The tip shown last: its key (showTips), or the text of its error code (showErrorTips).</summary>
    public static string Tip { get { return SchLoveUIWinCetdowMgr._inst.Tips.SchLoveErroCetrTips.content.content; } }

    /// <summary>A beginners reply's steps, as the game reads them: the step of guide n is entry n-1,
    /// 0 for a guide not named.</summary>
    public static string Guides(params (int guide, int step)[] steps)
    {
        return string.Join(",", Enumerable.Range(1, steps.Max(g => g.guide)).Select(n => steps.FirstOrDefault(g => g.guide == n).step));
    }

    public PlayerData Player { get { return Singleton<Globals>.Instance.MGameDataManager.MPlayerData; } }

    /// <summary>Puts a window's prefab where SchLovePoolMCetanager.getUIWindow finds it.</summary>
    public static void Register<T>(T prefab) where T : Component
    {
        Dictionary<string, GameObject> windows = (Dictionary<string, GameObject>)typeof(SchLovePoolMCetanager).GetField("_mCurrentUIWindows", Any).GetValue(SchLovePoolMCetanager.inst);
        windows[typeof(T).Name.Replace("SchLove", string.Empty).Replace("Cet", string.Empty)] = prefab.gameObject;
    }

    /// <summary>Opens window T as the game does, from a blank prefab that set may change, and runs a frame.</summary>
    public T Open<T>(Action<T> set = null, object initParam = null) where T : MonoBehaviour
    {
        Register(Layout.Prefab(set));
        SchLoveUIWinCetdowMgr.open<T>(null, initParam);
        EngineLoop.RunFrame();
        T window = Window<T>();
        Assert.NotNull(window);
        return window;
    }

    public static T Window<T>() where T : MonoBehaviour { return SchLoveUIWinCetdowMgr.GetUIWindow<T>(); }

    /// <summary>Runs frames until done, at most seconds of wall time. A reply handler that threw
    /// (the network layer logs it and goes on) fails the test here.</summary>
    public static bool Run(Func<bool> done, double seconds = 15)
    {
        Stopwatch clock = Stopwatch.StartNew();
        EngineLoop.RunUntil(() => { Thread.Sleep(1); return done() || clock.Elapsed.TotalSeconds > seconds; }, int.MaxValue);
        string log = current?.ClientLog ?? string.Empty;
        int failed = log.IndexOf("] handler of opcode ", StringComparison.Ordinal);
        Assert.True(failed < 0, failed < 0 ? null : log.Substring(failed));
        return done();
    }

    /// <summary>Runs frames until the game server has logged text (a request it decoded, a reply it sent).</summary>
    public void Await(string text)
    {
        Assert.True(Run(() => ServerLog.Contains(text)), "not in the server log: " + text + "\n" + ServerLog);
    }

    /// <summary>How many times part stands in text (a request in the server log, say).</summary>
    public static int Count(string text, string part)
    {
        int n = 0;
        for (int i = text.IndexOf(part); i >= 0; i = text.IndexOf(part, i + 1)) n++;
        return n;
    }

    /// <summary>Runs frames for seconds of game time (tweens, countdowns).</summary>
    public static void Wait(float seconds)
    {
        float end = Time.time + seconds;
        EngineLoop.RunUntil(() => Time.time >= end, int.MaxValue);
    }

    public string ServerLog { get { lock (serverLog) return serverLog.ToString(); } }
    public string ClientLog { get { lock (clientLog) return clientLog.ToString(); } }

    public void Dispose()
    {
        Singleton<Globals>.Instance.MLSNetManager?.Disconnect();
        Singleton<Globals>.Instance.MGSNetManager?.Disconnect();
        Game.Dispose();
        Login.Dispose();
        Console.SetOut(console);
        current = null;
        GameProcess.Reset();
        try { Directory.Delete(folder, true); } catch (IOException) { }
    }

    /// <summary>Reply files merged: an entry of a later one replaces the entry of its opcode.</summary>
    static string Merge(params string[] files)
    {
        JsonObject all = new JsonObject();
        foreach (string file in files)
            if (file != null)
                foreach (KeyValuePair<string, JsonNode> entry in Parse(file))
                    all[entry.Key] = entry.Value.DeepClone();
        return all.ToJsonString();
    }

    /// <summary>The example reply file, stubs/Servers/replies.json: the login replies.</summary>
    public static JsonObject ReplyFile()
    {
        return Parse(File.ReadAllText(Path.Combine(Repo, "stubs", "Servers", "replies.json")));
    }

    static JsonObject Parse(string json)
    {
        return JsonNode.Parse(json, null, new JsonDocumentOptions { CommentHandling = JsonCommentHandling.Skip, AllowTrailingCommas = true }).AsObject();
    }

    public static string Repo
    {
        get
        {
            string dir = AppContext.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "stubs", "Servers", "replies.json")))
                dir = Path.GetDirectoryName(dir);
            return dir;
        }
    }

    /// <summary>Writes to both: the console as before, and the client log the test reads.</summary>
    sealed class Tee : TextWriter
    {
        readonly TextWriter a, b;
        public Tee(TextWriter a, TextWriter b) { this.a = a; this.b = b; }
        public override Encoding Encoding { get { return a.Encoding; } }
        public override void Write(char value) { lock (b) { a.Write(value); b.Write(value); } }
        public override void Write(string value) { lock (b) { a.Write(value); b.Write(value); } }
        public override void WriteLine(string value) { lock (b) { a.WriteLine(value); b.WriteLine(value); } }
    }
}
