// Stands in for the game's login server: answers the login flow of LSNetManager for real.
//   CHANNEL_AND_VERSION_REQ      every channel and version is accepted (10000)
//   GET_SERVERLIST_REQ           one game server, id 1, recommended, at 127.0.0.1 and the game port
//   GET_BBS_REQ                  10000 and the notices of Notices (none unless a test adds them)
//   C2GS_CHECK_SERVER_CAN_ENTER  10000 for server 1, else 10001 with a tip
//   LOGIN_CHALLENGE_REQ          SRP-6 (Cryptography.SecureRemotePassword): salt and B for the account
//   LOGIN_PROOF_NEW_REQ          checks the client's M; 10000 with M2 and the account id, or 10002
//   CONFORM_SERVER_REQ           10000 for the proved account and server 1, else 10001
//   ACCOUNT_LOGIN_REQ            register: 10000 and the account id, bound to the request's device;
//                                a name already taken 10001
// The SRP password is the hash LSNetManager.RequestLoginChallenge makes from the device id:
// MD5(id + sandHashKey + id.Substring(1, 3)) with LSNetManager's own constant. An account the
// server does not know is registered at its first challenge with the device id the request
// carries; AddAccount registers one beforehand, bound to a device, so another device fails the
// proof (10002, "wrong password"). 10001 and 10002 are this stand-in's codes.
// The session key K of each proved account is kept in Sessions for the game server.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reflection;
using System.Security.Cryptography;
using Cryptography;
using rennotia;
using Num = System.Numerics.BigInteger;
using SRP = Cryptography.SecureRemotePassword;

namespace Servers
{
    public sealed class LoginServer : StandInServer
    {
        public const int OK = 10000, REFUSED = 10001, WRONG_PASSWORD = 10002, SERVER_ID = 1;

        /// <summary>Session key bytes (as the client's SessionKeyRaw.getBytes()) by account id.</summary>
        public static readonly ConcurrentDictionary<long, byte[]> Sessions = new ConcurrentDictionary<long, byte[]>();

        /// <summary>The notices that GET_BBS_REQ answers with.</summary>
        public readonly List<LS2C_Login_BBS_Res.LoginBBS> Notices = new List<LS2C_Login_BBS_Res.LoginBBS>();

        readonly Dictionary<string, (long id, string hash)> accounts = new Dictionary<string, (long, string)>();
        readonly int gamePort;
        long nextId = 100001;

        public LoginServer(int port, int gamePort, Action<string> log = null) : base("login", port, log)
        {
            this.gamePort = gamePort;
        }

        /// <summary>The password hash the client makes from a device id.</summary>
        public static string PasswordHash(string deviceId)
        {
            string sand = (string)typeof(LSNetManager).GetField("sandHashKey", BindingFlags.NonPublic | BindingFlags.Static).GetRawConstantValue();
            return HashUtilities.CalculateMD5Hash(deviceId + sand + deviceId.Substring(1, 3));
        }

        /// <summary>Registers account, bound to deviceId; returns its id.</summary>
        public long AddAccount(string account, string deviceId)
        {
            lock (accounts)
            {
                string name = account.ToUpperInvariant();
                if (!accounts.TryGetValue(name, out var a))
                    accounts[name] = a = (nextId++, PasswordHash(deviceId));
                return a.id;
            }
        }

        protected override void Handle(Link link, Dictionary<string, object> state, ushort opcode, byte[] body)
        {
            object req = DecodeAndLog(opcode, body, Protocol.RequestType(opcode, null));
            object res;
            switch (opcode)
            {
                case PacketOpcode.CHANNEL_AND_VERSION_REQ:
                    res = new LS2C_Channel_And_Version_Res { errorCode = OK, isAvailable = true };
                    break;
                case PacketOpcode.GET_SERVERLIST_REQ:
                    LS2C_Login_Get_Server_Res list = new LS2C_Login_Get_Server_Res { errorCode = OK };
                    list.allGameList.Add(new LS2C_Login_Get_Server_Res.LoginGameServer
                        { id = SERVER_ID, name = "Stand-in server", ip = "127.0.0.1", port = gamePort, recommendState = 1 });
                    res = list;
                    break;
                case PacketOpcode.GET_BBS_REQ:
                    LS2C_Login_BBS_Res bbs = new LS2C_Login_BBS_Res { errorCode = OK };
                    lock (Notices) bbs.bbsList.AddRange(Notices);
                    res = bbs;
                    break;
                case PacketOpcode.C2GS_CHECK_SERVER_CAN_ENTER:
                    bool known = ((C2LS_Check_Server_Can_Enter_Req)req).serverId == SERVER_ID;
                    res = new LS2C_Check_Server_Can_Enter_Res { errorCode = known ? OK : REFUSED, tip = known ? string.Empty : "no such server" };
                    break;
                case PacketOpcode.LOGIN_CHALLENGE_REQ:
                    res = Challenge((C2LS_Login_Challenge_Req)req, state);
                    break;
                case PacketOpcode.LOGIN_PROOF_NEW_REQ:
                    res = Proof((C2LS_Login_Proof_New_Req)req, state);
                    break;
                case PacketOpcode.CONFORM_SERVER_REQ:
                    C2LS_Confirm_Server_Req confirm = (C2LS_Confirm_Server_Req)req;
                    bool proved = state.TryGetValue("proved", out object id) && (long)id == confirm.accountID && confirm.serverID == SERVER_ID;
                    res = new LS2C_Confirm_Server_Res { errorCode = proved ? OK : REFUSED, serverID = confirm.serverID, versionNum = "1.0" };
                    break;
                case PacketOpcode.ACCOUNT_LOGIN_REQ:
                    res = Register((C2LS_Account_Register_Req)req);
                    break;
                default:
                    Say("no answer to " + Protocol.NameOf(opcode));
                    return;
            }
            link.Write(opcode, res);
            Say("-> " + Protocol.NameOf(opcode) + " " + res.GetType().Name + " " + Protocol.Describe(res));
        }

        LS2C_Account_Register_Res Register(C2LS_Account_Register_Req req)
        {
            lock (accounts)
            {
                if (string.IsNullOrEmpty(req.account) || accounts.ContainsKey(req.account.ToUpperInvariant()))
                    return new LS2C_Account_Register_Res { errorCode = REFUSED };
                return new LS2C_Account_Register_Res { errorCode = OK, playerID = (int)AddAccount(req.account, req.deviceId) };
            }
        }

        LS2C_Login_Challenge_Res Challenge(C2LS_Login_Challenge_Req req, Dictionary<string, object> state)
        {
            if (string.IsNullOrEmpty(req.account) || req.deviceUID == null || req.deviceUID.Length < 4)
                return new LS2C_Login_Challenge_Res { errorCode = REFUSED };
            string name = req.account.ToUpperInvariant();
            long id = AddAccount(name, req.deviceUID);
            string hash;
            lock (accounts) hash = accounts[name].hash;
            BigInteger salt = new BigInteger(RandomNumberGenerator.GetBytes(32));
            BigInteger v = SRP.ComputeVerifier(name, hash, salt);
            Num n = SRP.N.Value, b;
            BigInteger B;
            do
            {
                b = new Num(RandomNumberGenerator.GetBytes(32), isUnsigned: true);
                B = new BigInteger((SRP.k.Value * v.Value + Num.ModPow(SRP.g.Value, b, n)) % n);
            } while (B.Value.IsZero);
            state["srp"] = (name, id, salt, v, b, B);
            state.Remove("proved");
            return new LS2C_Login_Challenge_Res { errorCode = OK, salt = salt.getBytes(), b = B.getBytes() };
        }

        LS2C_Login_Proof_New_Res Proof(C2LS_Login_Proof_New_Req req, Dictionary<string, object> state)
        {
            if (!state.TryGetValue("srp", out object o) || req.a == null || req.m1 == null)
                return new LS2C_Login_Proof_New_Res { errorCode = REFUSED };
            var (name, id, salt, v, b, B) = ((string, long, BigInteger, BigInteger, Num, BigInteger))o;
            Num n = SRP.N.Value;
            BigInteger A = new BigInteger(req.a);
            if ((A.Value % n).IsZero)
                return new LS2C_Login_Proof_New_Res { errorCode = REFUSED };
            Num u = SRP.ComputeU(A, B).Value;
            BigInteger K = SRP.ComputeSessionKey(new BigInteger(Num.ModPow(A.Value * Num.ModPow(v.Value, u, n) % n, b, n)));
            BigInteger M = SRP.ComputeClientProof(name, salt, A, B, K);
            if (!M.Equals(new BigInteger(req.m1)))
            {
                Say("wrong password for " + name);
                return new LS2C_Login_Proof_New_Res { errorCode = WRONG_PASSWORD };
            }
            Sessions[id] = K.getBytes();
            state["proved"] = id;
            return new LS2C_Login_Proof_New_Res { errorCode = OK, m2 = SRP.ComputeServerProof(A, M, K).getBytes(), accountID = id };
        }
    }
}
