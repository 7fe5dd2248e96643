/*
 * Drives the client's login through a GameSession and checks what it leaves behind: the connection
 * states of the login and game server managers, the session key both sides hold, the player data
 * filled from the replies, and the server and client logs. Each test builds its own session in a
 * using block, so it is disposed when the test ends. Tests that pass null for the account call
 * LogIn themselves. Each wait on GameSession.Run carries the server log as its failure message, so
 * a failed wait shows what was exchanged.
 */
using System;
using UnityEngine;
using Xunit;

/// <summary>
/// The login flow through the project's own code (the login window, LSNetManager, NetSender,
/// NetReceiver, GSNetManager) against the server stand-ins, on the job tests' session.
/// </summary>
public class LoginFlowTests
{
    /// <summary>
    /// The default session logs in, so this test only reads the state that the login left.
    /// </summary>
    [Fact]
    public void Login_enters_the_game_server_and_the_replies_fill_the_player_data()
    {
        using (GameSession s = new GameSession())
        {
            PlayerData player = s.Player;
            LSNetManager ls = Singleton<Globals>.Instance.MLSNetManager;
            Assert.True(ls.IsUserVerify);
            // The login server was reached on the port the client takes from GameDefines.
            Assert.Equal(s.Login.Port, GameDefines.LOGIN_SERVER_PORT);
            // The game server port the client connected to is the one the login server reported in
            // CurrGameServer.
            Assert.Equal(s.Game.Port, ls.CurrGameServer.port);
            Assert.False(ls.IsConnected);                       // left once the game server let us in
            GSNetManager gs = Singleton<Globals>.Instance.MGSNetManager;
            Assert.True(gs.IsConnected);
            // The id returned for the tester account keys the login server's Sessions table here
            // and the crypt line in the log below.
            long account = s.Login.AddAccount("tester", GameSession.Device);
            Assert.Equal(Servers.LoginServer.Sessions[account], gs.sessionKey);   // both sides derived the same K

            // Enter_Game_Res.playerRole
            Assert.Equal(7001L, player.PlayerID);
            Assert.Equal("Mika Test", player.BasicData.Name);
            Assert.Equal(7, player.BasicData.Level);
            Assert.Equal("Sakura High (test)", player.RoleGirl.SchoolName);
            Assert.Equal(12345, player.playerWealthData.wealthlyDetailData.Money);
            Assert.Equal(88, player.playerWealthData.wealthlyDetailData.Diamond);
            // the pushes after Load_Game_Res, sent encrypted
            Assert.Equal("Aoi (test)", player.GetWarshipDataList()[9001].BasicData.Name);
            // Key 2 of AlwaysCountDic holds 7 after the always-count push.
            Assert.Equal(7, player.AlwaysCountDic[2]);
            Assert.Equal(1, Singleton<Globals>.Instance.mPlayerRoomManger.PlayerRoomsInfoDic[12].roomId);

            // The log is read once, and the three Contains checks below run on that copy.
            string log = s.ServerLog;
            Assert.Contains("crypt started for role " + account, log);
            // The request is logged as plain JSON although the traffic was encrypted, so the
            // server logs after decrypting.
            Assert.Contains("<- C2GS_GAME_DATA_REQ Load_Game_Req {\"roleId\":7001}", log);   // decrypted
            // A request with no scripted reply is logged, and the login still completes.
            Assert.Contains("no reply for C2GS_NOTIFY_GET_CHATS_REQ", log);
        }
    }

    [Fact]
    public void A_wrong_password_fails_the_proof_and_the_handler_forgets_the_password()
    {
        using (GameSession s = new GameSession(account: null))
        {
            s.Login.AddAccount("tester", "dev-9999-another");   // registered from another device: another password hash
            // A password is set first, so the assert at 232 can show that the failure handler
            // emptied it.
            GameDefines.Setting_LoginPass = "secret";
            s.LogIn("tester");
            GameObject waiting = SchLoveUIWinCetdowMgr._inst.Waiting;
            // The overlay is checked right after LogIn, before any frame runs, while the proof is
            // still pending.
            Assert.True(waiting.activeSelf);

            // The overlay going down marks the end of the failed proof.
            Assert.True(GameSession.Run(() => !waiting.activeSelf), s.ServerLog);
            Assert.False(Singleton<Globals>.Instance.MLSNetManager.IsUserVerify);
            Assert.Equal(string.Empty, GameDefines.Setting_LoginPass);
            // Only the start of the logged reply is matched, so the fields after errorCode do not
            // matter.
            Assert.Contains("-> LOGIN_PROOF_NEW_REQ LS2C_Login_Proof_New_Res {\"errorCode\":10002", s.ServerLog);
            // No CONFORM_SERVER_REQ was sent, so the client never went on toward the game server.
            Assert.DoesNotContain("CONFORM_SERVER_REQ", s.ServerLog);
            Assert.False(Singleton<Globals>.Instance.MGSNetManager.IsConnected);
            // The login window is still open after the failure.
            Assert.NotNull(GameSession.Window<SchLoveUI_LCetogin>());
        }
    }

    [Fact]
    public void A_version_check_refused_hides_the_waiting_overlay_and_shows_the_error()
    {
        using (GameSession s = new GameSession(account: null))
        {
            // the login waits on the version check and the login server refuses it: the wait ends with the error's text
            SchLoveUIWinCetdowMgr.showWaiting();
            // The handler is called directly with a built packet, with no network in between.
            Singleton<NetReceiver>.Instance.ReceiveCheckChannelAndVersion(new Packet(PacketOpcode.CHANNEL_AND_VERSION_REQ, new rennotia.LS2C_Channel_And_Version_Res { errorCode = 10001 }));
            // The tip text contains the refused reply's error code.
            Assert.Contains("10001", GameSession.Tip);
            Assert.False(SchLoveUIWinCetdowMgr._inst.Waiting.activeSelf);
        }
    }

    [Fact]
    public void A_reply_under_an_opcode_without_handler_is_logged_and_dropped_and_the_connection_goes_on()
    {
        const ushort unhandled = 4000;   // beyond PacketOpcode, so no [PacketHandler] has it
        // This is a precondition: the server side also has no type for this opcode.
        Assert.Null(Servers.Protocol.HandledType(unhandled));
        // The Load_Game_Res reply is sent under opcode 4000, which the client cannot dispatch. The
        // two pushes after it use known opcodes, so they show whether reading went on.
        using (GameSession s = new GameSession(@"{
          ""C2GS_LOGIN_GAME_SERVER_REQ"": { ""type"": ""Enter_Game_Res"", ""fields"": { ""errorCode"": 10000, ""playerRole"": { ""roleId"": 42 } } },
          ""C2GS_GAME_DATA_REQ"": [
            { ""opcode"": 4000, ""type"": ""Load_Game_Res"", ""fields"": { ""errorCode"": 10000 } },
            { ""opcode"": ""ALWAYS_COUNT_RES"", ""type"": ""GS2C_AlwaysCount_Res"", ""fields"": { ""errorCode"": 10000, ""counts"": [ { ""Id"": 5, ""value"": 9 } ] } },
            { ""opcode"": ""G2CS_SEND_ITEM_PACK"", ""type"": ""Send_Item_Pack"", ""fields"": { ""itemPackList"": [
              { ""packType"": 11, ""serialNumber"": 1, ""playerItem"": { ""Player_Item_ID"": 501, ""playerItemBase"": { ""itemId"": 13001, ""amount"": 1 } } } ] } } ] }", null))
        {
            s.LogIn("dropper");
            PlayerData player = s.Player;

            // Key 5 comes from the push sent after the dropped packet, so its arrival shows the
            // connection kept reading.
            Assert.True(GameSession.Run(() => player.AlwaysCountDic.ContainsKey(5)), s.ServerLog);
            Assert.Contains("[GSNetManager] no handler for opcode " + unhandled + ", dropped", s.ClientLog);
            // The id comes from Enter_Game_Res, which arrived before the dropped packet.
            Assert.Equal(42L, player.PlayerID);
            Assert.True(Singleton<Globals>.Instance.MGSNetManager.IsConnected);
        }
    }
}
