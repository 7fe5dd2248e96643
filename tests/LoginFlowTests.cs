using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using Servers;
using UnityEngine;
using Xunit;

/// <summary>
/// The login flow through the project's own code (LSNetManager, NetSender, NetReceiver, GSNetManager)
/// against the server stand-ins, started in-process on 127.0.0.1 and free ports.
/// </summary>
public class LoginFlowTests : IDisposable
{
    const string Device = "dev-4711-test";
    readonly StringBuilder serverLog = new StringBuilder();
    readonly StringWriter clientLog = new StringWriter();
    readonly TextWriter console = Console.Out;
    GameServer game;
    LoginServer login;

    public LoginFlowTests()
    {
        GameProcess.Reset();
        Console.SetOut(new Tee(console, clientLog));
    }

    public void Dispose()
    {
        Singleton<Globals>.Instance.MLSNetManager.Disconnect();
        Singleton<Globals>.Instance.MGSNetManager.Disconnect();
        game?.Dispose();
        login?.Dispose();
        Console.SetOut(console);
        GameProcess.Reset();
    }

    /// <summary>The servers, and the scene objects the login flow reaches, as a scene would set them.</summary>
    void Start(string replyJson)
    {
        Action<string> log = line => { lock (serverLog) serverLog.AppendLine(line); };
        game = new GameServer(0, replyJson, log);
        game.Start();
        login = new LoginServer(0, game.Port, log);
        login.Start();
        GameDefines.LOGIN_SERVER_IP = "127.0.0.1";
        GameDefines.LOGIN_SERVER_PORT = login.Port;
        GameDefines.Setting_LogingServer = string.Empty;   // no game server entered before
        SystemInfo.deviceUniqueIdentifier = Device;

        Root<GameMgr>("GameMgr", gm => { gm.GatewayServer = true; gm.IsOpenDebug = true; });
        Root<SchLoveUIWinCetdowMgr>("UIRoot", ui =>
        {
            ui.BlockPanel = Child(ui, "BlockPanel");
            ui.Scenes = Child(ui, "Scenes").transform;
            Child(ui.Scenes, "UIS_Town");
            ui.Loading = Child(ui, "Loading").AddComponent<SchLoveUILoadinCetgManager>();
            ui.Waiting = Child(ui, "Waiting");
            ui.WaitingEffect1 = Child(ui.Waiting.transform, "Effect");
            ui.MThirdPartyPlatformLogo = Child(ui, "Logo").AddComponent<SchLoveThirdPartyPCetlatformLogo>();
        });
        EngineLoop.RunFrame();   // the scene's first frame: GameMgr.Start sets the channel
    }

    static T Root<T>(string name, Action<T> set) where T : Component
    {
        GameObject go = new GameObject(name);
        go.SetActive(false);
        T c = go.AddComponent<T>();
        set(c);
        go.SetActive(true);
        return c;
    }

    static GameObject Child(Component parent, string name)
    {
        GameObject go = new GameObject(name);
        go.transform.SetParent(parent.transform, false);
        return go;
    }

    /// <summary>Runs frames until done, at most seconds of wall time.</summary>
    static bool Run(Func<bool> done, double seconds = 15)
    {
        Stopwatch clock = Stopwatch.StartNew();
        EngineLoop.RunUntil(() => { Thread.Sleep(1); return done() || clock.Elapsed.TotalSeconds > seconds; }, int.MaxValue);
        return done();
    }

    /// <summary>As the login window does it: the version check, then, with the server list in, Start.</summary>
    void Login(string account)
    {
        LSNetManager ls = Singleton<Globals>.Instance.MLSNetManager;
        GameDefines.TempSetting_IsGuest = false;
        GameDefines.TempSetting_LoginName = account;
        GameDefines.TempSetting_LoginPass = "secret";
        ls.RequestCheckChannelAndVersion(GameDefines.GameSDKPlatform, GameDefines.GameVersion);
        Assert.True(Run(() => ls.CurrGameServer != null), "no server list\n" + ServerLog + ClientLog);
        SchLoveUIWinCetdowMgr.showWaiting();
        ls.RequestCheckCanEnter(ls.CurrGameServer.id);
    }

    static string Repo()
    {
        string dir = AppContext.BaseDirectory;
        while (!File.Exists(Path.Combine(dir, "stubs", "Servers", "replies.json")))
            dir = Path.GetDirectoryName(dir);
        return dir;
    }

    string ServerLog { get { lock (serverLog) return serverLog.ToString(); } }
    string ClientLog { get { lock (clientLog) return clientLog.ToString(); } }

    [Fact]
    public void Login_enters_the_game_server_and_the_replies_fill_the_player_data()
    {
        Start(File.ReadAllText(Path.Combine(Repo(), "stubs", "Servers", "replies.json")));
        Login("tester");
        PlayerData player = Singleton<Globals>.Instance.MGameDataManager.MPlayerData;
        Assert.True(Run(() => player.AlwaysCountDic.Count == 2), ServerLog);

        LSNetManager ls = Singleton<Globals>.Instance.MLSNetManager;
        Assert.True(ls.IsUserVerify);
        Assert.Equal(login.Port, GameDefines.LOGIN_SERVER_PORT);
        Assert.Equal(game.Port, ls.CurrGameServer.port);
        Assert.False(ls.IsConnected);                       // left once the game server let us in
        GSNetManager gs = Singleton<Globals>.Instance.MGSNetManager;
        Assert.True(gs.IsConnected);
        long account = login.AddAccount("tester", Device);
        Assert.Equal(LoginServer.Sessions[account], gs.sessionKey);   // both sides derived the same K

        // Enter_Game_Res.playerRole
        Assert.Equal(7001L, player.PlayerID);
        Assert.Equal("Mika Test", player.BasicData.Name);
        Assert.Equal(7, player.BasicData.Level);
        Assert.Equal("Sakura High (test)", player.RoleGirl.SchoolName);
        Assert.Equal(12345, player.playerWealthData.wealthlyDetailData.Money);
        Assert.Equal(88, player.playerWealthData.wealthlyDetailData.Diamond);
        // the pushes after Load_Game_Res, sent encrypted
        Assert.Equal("Aoi (test)", player.GetWarshipDataList()[9001].BasicData.Name);
        Assert.Equal(7, player.AlwaysCountDic[2]);

        string log = ServerLog;
        Assert.Contains("crypt started for role " + account, log);
        Assert.Contains("<- C2GS_GAME_DATA_REQ Load_Game_Req {\"roleId\":7001}", log);   // decrypted
        Assert.Contains("no reply for C2GS_NOTIFY_GET_CHATS_REQ", log);
    }

    [Fact]
    public void A_wrong_password_fails_the_proof_and_the_handler_forgets_the_password()
    {
        Start("{}");
        login.AddAccount("tester", "dev-9999-another");   // registered from another device: another password hash
        GameDefines.Setting_LoginPass = "secret";
        Login("tester");
        GameObject waiting = SchLoveUIWinCetdowMgr._inst.Waiting;
        Assert.True(waiting.activeSelf);

        Assert.True(Run(() => !waiting.activeSelf), ServerLog);
        Assert.False(Singleton<Globals>.Instance.MLSNetManager.IsUserVerify);
        Assert.Equal(string.Empty, GameDefines.Setting_LoginPass);
        Assert.Contains("-> LOGIN_PROOF_NEW_REQ LS2C_Login_Proof_New_Res {\"errorCode\":10002", ServerLog);
        Assert.DoesNotContain("CONFORM_SERVER_REQ", ServerLog);
        Assert.False(Singleton<Globals>.Instance.MGSNetManager.IsConnected);
    }

    [Fact]
    public void A_reply_under_an_opcode_without_handler_is_logged_and_dropped_and_the_connection_goes_on()
    {
        const ushort unhandled = 4000;   // beyond PacketOpcode, so no [PacketHandler] has it
        Assert.Null(Protocol.HandledType(unhandled));
        Start(@"{
          ""C2GS_LOGIN_GAME_SERVER_REQ"": { ""type"": ""Enter_Game_Res"", ""fields"": { ""errorCode"": 10000, ""playerRole"": { ""roleId"": 42 } } },
          ""C2GS_GAME_DATA_REQ"": [
            { ""opcode"": 4000, ""type"": ""Load_Game_Res"", ""fields"": { ""errorCode"": 10000 } },
            { ""opcode"": ""ALWAYS_COUNT_RES"", ""type"": ""GS2C_AlwaysCount_Res"", ""fields"": { ""errorCode"": 10000, ""counts"": [ { ""Id"": 5, ""value"": 9 } ] } } ],
          ""C2GS_PLAYER_BEGINNERS_REQ"": { ""type"": ""GS2C_Player_Beginners_Res"", ""fields"": { ""errorCode"": 10000 } } }");
        Login("dropper");
        PlayerData player = Singleton<Globals>.Instance.MGameDataManager.MPlayerData;

        Assert.True(Run(() => player.AlwaysCountDic.ContainsKey(5)), ServerLog);
        Assert.Contains("[GSNetManager] no handler for opcode " + unhandled + ", dropped", ClientLog);
        Assert.Equal(42L, player.PlayerID);
        Assert.True(Singleton<Globals>.Instance.MGSNetManager.IsConnected);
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
