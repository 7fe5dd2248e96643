// Rules the jobs rest on, on the branches the boot, table and login tests do not take.
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using rennotia;
using UnityEngine;
using Xunit;

public class RuleTests : IDisposable
{
    /// <summary>
    /// GameProcess.Reset runs before and after each test, since xUnit makes a new instance per test
    /// and calls Dispose after it, while the game state these tests touch is shared through
    /// Singleton&lt;Globals&gt;.
    /// </summary>
    public RuleTests() { GameProcess.Reset(); }

    public void Dispose() { GameProcess.Reset(); }

    /// <summary>
    /// A shortcut to the single player data object that the receivers below write into.
    /// </summary>
    static PlayerData Player { get { return Singleton<Globals>.Instance.MGameDataManager.MPlayerData; } }

    [Fact]
    public void Settings_take_the_environment_over_the_file_and_the_defaults_without_a_file()
    {
        // The settings come from a temp file, and the variable's prior value is saved so that
        // finally can restore it whatever the asserts do.
        string file = Path.GetTempFileName();
        string before = Environment.GetEnvironmentVariable("SCHLOVE_LOGIN_PORT");
        try
        {
            // The file sets an address with a trailing # comment and port 7100. The address is
            // used without the comment, but the environment's 7200 must win over the file's port.
            File.WriteAllText(file, "login_server = 10.1.2.3  # the lab\nlogin_port = 7100\n");
            Environment.SetEnvironmentVariable("SCHLOVE_LOGIN_PORT", "7200");
            GameDefines.SettingsFile = file;
            Assert.Equal("10.1.2.3", GameDefines.LOGIN_SERVER_IP);
            Assert.Equal(7200, GameDefines.LOGIN_SERVER_PORT);

            Environment.SetEnvironmentVariable("SCHLOVE_LOGIN_PORT", null);
            GameDefines.SettingsFile = file + ".missing";
            Assert.Equal("127.0.0.1", GameDefines.LOGIN_SERVER_IP);
            Assert.Equal(7000, GameDefines.LOGIN_SERVER_PORT);
        }
        finally
        {
            Environment.SetEnvironmentVariable("SCHLOVE_LOGIN_PORT", before);
            File.Delete(file);
        }
    }

    /// <summary>
    /// Builds a wire frame by hand: a big-endian 32-bit word holding the length, with the top bit
    /// set when encrypted, then the opcode in two big-endian bytes, then the body. The length is
    /// passed apart from the body, so a frame can claim more than it carries; for example, length 5
    /// encrypted starts 0x80 0x00 0x00 0x05.
    /// </summary>
    static byte[] Frame(ushort opcode, byte[] body, bool encrypted, int length)
    {
        uint word = (uint)length | (encrypted ? 0x80000000u : 0u);
        byte[] frame = new byte[6 + body.Length];
        frame[0] = (byte)(word >> 24); frame[1] = (byte)(word >> 16); frame[2] = (byte)(word >> 8); frame[3] = (byte)word;
        frame[4] = (byte)(opcode >> 8); frame[5] = (byte)opcode;
        body.CopyTo(frame, 6);
        return frame;
    }

    /// <summary>
    /// Encodes a count reply with one id and value, so which ids appear in AlwaysCountDic shows
    /// which frames were handled.
    /// </summary>
    static byte[] Counts(int id, int value)
    {
        GS2C_AlwaysCount_Res res = new GS2C_AlwaysCount_Res { errorCode = 10000 };
        res.counts.Add(new GS2C_AlwaysCount_Res.CountMessage { Id = id, value = value });
        return NetManager.Encode(res);
    }

    /// <summary>
    /// Pumps the engine loop until done holds or 10 seconds pass, sleeping 1 ms per check so the
    /// socket threads get time. It returns done's final value, so a timeout yields false.
    /// </summary>
    static bool Run(Func<bool> done)
    {
        Stopwatch clock = Stopwatch.StartNew();
        EngineLoop.RunUntil(() => { Thread.Sleep(1); return done() || clock.Elapsed.TotalSeconds > 10; }, int.MaxValue);
        return done();
    }

    [Fact]
    public void An_encrypted_frame_before_the_crypt_is_dropped_and_a_frame_over_the_limit_ends_the_connection()
    {
        // Port 0 lets the system pick a free port, which is read back from LocalEndpoint for the
        // connect.
        TcpListener server = new TcpListener(IPAddress.Loopback, 0);
        server.Start();
        NetManager net = new NetManager();
        try
        {
            net.BeginConnect("127.0.0.1", ((IPEndPoint)server.LocalEndpoint).Port, null);
            using (TcpClient peer = server.AcceptTcpClient())
            {
                Assert.True(Run(() => net.IsConnected));
                NetworkStream s = peer.GetStream();
                // The encrypted frame carries id 1 and the plain one id 2. Because the TCP stream
                // keeps order, id 2 arriving while id 1 is absent shows the encrypted frame was
                // dropped, while the connection must stay up.
                byte[] early = Counts(1, 5), plain = Counts(2, 6);
                s.Write(Frame(PacketOpcode.ALWAYS_COUNT_RES, early, true, early.Length));
                s.Write(Frame(PacketOpcode.ALWAYS_COUNT_RES, plain, false, plain.Length));
                Assert.True(Run(() => Player.AlwaysCountDic.ContainsKey(2)));
                Assert.False(Player.AlwaysCountDic.ContainsKey(1));
                Assert.True(net.IsConnected);

                // The header claims one byte over MAX_BODY_LENGTH but sends no body, so the
                // disconnect must come from the header alone.
                s.Write(Frame(PacketOpcode.ALWAYS_COUNT_RES, new byte[0], false, NetManager.MAX_BODY_LENGTH + 1));
                Assert.True(Run(() => net.State == ConnectionState.Disconnected));
            }
        }
        finally
        {
            // Disconnect and Stop run even when an assert fails, so the socket and the listening
            // port are released.
            net.Disconnect();
            server.Stop();
        }
    }

    /// <summary>
    /// Builds a role push for an id and name; with company set it adds company 501, otherwise
    /// playerCompany stays unset.
    /// </summary>
    static Packet RolePush(long roleId, string name, bool company)
    {
        Player_Role role = new Player_Role { roleId = roleId, playerRoleBase = new Player_Role.Player_Role_Base { roleName = name } };
        if (company)
            role.playerCompany = new Player_Role.Player_Role_Company { companyName = "Club", companyId = 501 };
        return new Packet(PacketOpcode.G2CS_SEND_PLAYER_ROLE, new Send_Player_Role { playerRole = role });
    }

    [Fact]
    public void A_role_push_changes_only_the_own_role_and_one_without_company_leaves_the_company()
    {
        NetReceiver receiver = Singleton<NetReceiver>.Instance;
        // The own id is 7001, so only pushes for 7001 may change the player.
        Player.PlayerID = 7001;
        receiver.ReceiveSendPlayerRole(RolePush(7001, "Mika", true));
        Assert.Equal(501L, Player.CompanyId);

        // A push for another role id must leave the own name as it was.
        receiver.ReceiveSendPlayerRole(RolePush(9999, "Other", true));
        Assert.Equal("Mika", Player.BasicData.Name);

        receiver.ReceiveSendPlayerRole(RolePush(7001, "Mika II", false));
        Assert.Equal("Mika II", Player.BasicData.Name);
        // A push without company data sets the company id back to 0 instead of keeping 501.
        Assert.Equal(0L, Player.CompanyId);
    }

    /// <summary>
    /// Builds a girl list reply with the given error code and one girl per id, named "girl " plus
    /// the id.
    /// </summary>
    static Packet Girls(int errorCode, params long[] ids)
    {
        Girl_Info_Res res = new Girl_Info_Res { errorCode = errorCode };
        foreach (long id in ids)
            res.roleGirl.Add(new Role_Girl { roleGirlId = id, roleGirlBase = new Role_Girl.Role_Girl_Base { GirlName = "girl " + id } });
        return new Packet(PacketOpcode.C2GS_GIRL_INFO_REQ, res);
    }

    [Fact]
    public void A_girl_list_reply_replaces_the_list_and_a_failed_one_keeps_it()
    {
        NetReceiver receiver = Singleton<NetReceiver>.Instance;
        receiver.ReceiveGirlInfoList(Girls(10000, 1, 2));
        // The reply with code 10001 must leave the list from the 10000 reply untouched.
        receiver.ReceiveGirlInfoList(Girls(10001, 3));
        Assert.Equal(new long[] { 1, 2 }, Player.GetWarshipDataList().Keys);

        // A second successful reply replaces the list rather than merging into it, so girl 1 is
        // gone.
        receiver.ReceiveGirlInfoList(Girls(10000, 2));
        Assert.Equal(new long[] { 2 }, Player.GetWarshipDataList().Keys);
        Assert.Equal("girl 2", Player.GetGirlData(2).BasicData.Name);
    }
}
