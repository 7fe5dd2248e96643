/*
 * Runs the client side of login: a token check, a channel and version check, the server list, an
 * SRP login with challenge and proof, and the handoff to a game server. Each Receive handler reads
 * a typed reply from pak.m_object, checks errorCode against 10000 and either sends the next
 * request through NetSender or hides the waiting UI and shows an error. srpProtocol is created in
 * RequestLoginChallenge and filled in by the challenge and proof replies, so those replies must
 * arrive after that call. CurrGameServer is chosen in ReceiveGameServerList and read later for the
 * confirm request and the game-server connection.
 */
using System;
using System.Collections.Generic;
using rennotia;
using UnityEngine;
using Cryptography;
using System.Text;
using Debug = UnityEngine.Debug;

public class LSNetManager : NetManager
{
    public  static readonly float CHECK_LOGIN_IPPORT_INTERVAL = 100f;

    /// <summary>
    /// Set only when the game server confirms the login; while true, Update skips base.Update, and
    /// Reset clears it.
    /// </summary>
    bool m_hasLogined;
    /// <summary>
    /// Holds the Facebook flag from RequestLoginChallenge so ReceiveLoginChallenge can pass it on
    /// with the proof, which is sent from a later packet.
    /// </summary>
    bool m_isfacebooklogin;
    /// <summary>
    /// While true, Update adds frame time to mToWaitTime and reconnects once more than 5 seconds
    /// have passed; ReceiveCheckToken clears both fields when a reply arrives.
    /// </summary>
    public bool m_waitForServer;
    private float mToWaitTime;
    /// <summary>
    /// Replaced by a new instance on each RequestLoginChallenge and null before the first one; the
    /// challenge and proof handlers dereference it without a null check.
    /// </summary>
    SecureRemotePassword srpProtocol = null;

    const string sandHashKey = "YOUR_SAND_HASH_KEY";

    /// <summary>
    /// Set true by a successful proof reply and false by a failed one.
    /// </summary>
    public bool IsUserVerify { get; internal set; }

    public LSNetManager()
        : base()
    {
    }

    protected override void OnPacket(Packet pak)
    {
        base.OnPacket(pak);
    }

    /// <summary>
    /// Clears only the logged-in flag so base.Update runs again; the SRP state and CurrGameServer
    /// are kept.
    /// </summary>
    public void Reset()
    {
        m_hasLogined = false;
    }

    public override void Update()
    {
        // After the game server confirms the login, the base polling stops here.
        if (!m_hasLogined)
            base.Update();

        if (m_waitForServer == true)
        {
            mToWaitTime += Time.deltaTime;
            // The check is strictly greater than 5, so at about 60 frames per second the reconnect
            // fires after roughly 300 frames. The timer is zeroed before ReconnectServer, so the
            // next wait starts again from zero.
            if( mToWaitTime > 5f )
            {
                m_waitForServer = false;
                mToWaitTime = 0f;
                ReconnectServer();
            }
        }
    }

    //
    // Game Area server and port information.
    //
    public enum GSLoginState
    {
        LatestLogin = 1,
        OnceLogin = 2,
        NeverLogin = 3,
    }

    /// <summary>
    /// Compared with each server's recommendState (cast to ushort) in ReceiveGameServerList; only
    /// Recommend (1) makes a server the fallback choice.
    /// </summary>
    public enum GSRecommendState
    {
        NotRecommend = 0,
        Recommend = 1,
    }

    public string SrpSessionKey()
    {
        // Returns null until the first RequestLoginChallenge has created the SRP object.
        if (srpProtocol != null)
            return HashUtilities.ArrayToString(srpProtocol.SessionKeyRaw.getBytes());

        return null;
    }

    /// <summary>
    /// Stays null until ReceiveGameServerList picks a server, and later lists never replace it
    /// because both selection passes run only while it is null. Its id, ip and port are read after
    /// the proof and confirm replies.
    /// </summary>
    public LS2C_Login_Get_Server_Res.LoginGameServer CurrGameServer
    {
        get; set;
    }

    /// <summary>
    /// Replaced by each successful server-list reply.
    /// </summary>
    public List<LS2C_Login_Get_Server_Res.LoginGameServer> AllGameServers
    {
        get; set;
    }

    public override void OnEncrypt(byte[] data)
    {
        
    }

    public override void OnDecrypt(byte[] data)
    {
        
    }

    protected override void ReconnectServer()
    {
        base.ReconnectServer();

        string errorString = Singleton<Globals>.Instance.MDataTableManager.GetWordText(1016);

        // The Unity object test is false both for null and for a destroyed manager, and in either
        // case the teach-data cache is left alone.
        if (Singleton<Globals>.Instance.MGUIManager)
        {
            Singleton<Globals>.Instance.MTeachManager.ClearCacheTeachDataDic();
        }
    }


    /// <summary>
    /// The reply is handled by ReceiveCheckChannelAndVersion.
    /// </summary>
    public void RequestCheckChannelAndVersion(string channel, string version)
    {
        NetSender.Instance.RequestCheckChannelAndVersion(channel, version);
    }

    //验证能否进入游戏服务器
    public void RequestCheckCanEnter(int serverID)
    {
        NetSender.Instance.RequestChekCanEnter(serverID);
    }

    /// <summary>
    /// Code 10000 asks for the server list. Code 10037 with both isAvailable and isEnforceUpgrade
    /// set shows a forced-update tip whose button opens the download URL and quits. Code 10037
    /// without the enforce flag continues to the server list as if it had succeeded. Any other
    /// result, including 10037 with isEnforceUpgrade set but isAvailable false, hides the waiting
    /// UI and shows the code.
    /// </summary>
    public void ReceiveCheckChannelAndVersion(Packet pak)
    {
        LS2C_Channel_And_Version_Res res = (LS2C_Channel_And_Version_Res)pak.m_object;
        Debug.Log("ReceiveCheckChannelAndVersion");

        if (res.errorCode == 10000)
        {
            Debug.Log("ReceiveCheckChannelAndVersion::SUCCESS");
            NetSender.Instance.RequestServerList();
        }
        else if (res.errorCode == 10037 &&
            res.isAvailable && res.isEnforceUpgrade)
        {
            GameDefines.DownloadSkipToUrl = res.versionDownload;
            SchLoveUIWinCetdowMgr._inst.ResourceUpdate.ShowUpdateTips(SchLoveResourceUpCetdateManager.findfiexdText("14"), 1, () =>
            {
                Application.OpenURL(res.versionDownload);
                Singleton<Globals>.Instance.QuitGame();
            });
        }
        else if (res.errorCode == 10037 && !res.isEnforceUpgrade)
        {
            NetSender.Instance.RequestServerList();
        }
        else
        {
            SchLoveUIWinCetdowMgr.hideWaiting();
            // The ushort cast keeps the low 16 bits, so 10000 prints as "10000" while a value of
            // 65537 would print as "1".
            SchLoveUIWinCetdowMgr.showErrorTips(((ushort)res.errorCode).ToString());
        }
    }

    /// <summary>
    /// On success the login challenge starts. A guest passes empty account and password, which
    /// makes most build branches in RequestLoginChallenge derive them from the device ID; otherwise
    /// the stored temp name and password are used. A failure shows the server's tip text if it is
    /// non-empty, else the error code.
    /// </summary>
    public void ReceiveCheckServerCanEnter(Packet pak)
    {
        LS2C_Check_Server_Can_Enter_Res res = (LS2C_Check_Server_Can_Enter_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            if (GameDefines.TempSetting_IsGuest)
            {
                Singleton<Globals>.Instance.MLSNetManager.RequestLoginChallenge(string.Empty, string.Empty);
            }
            else
            {
                string account = GameDefines.TempSetting_LoginName;
                string pass = GameDefines.TempSetting_LoginPass;
                Singleton<Globals>.Instance.MLSNetManager.RequestLoginChallenge(account, pass);
            }
        }
        else
        {
            SchLoveUIWinCetdowMgr.hideWaiting();
            if (res.tip != string.Empty)
                SchLoveUIWinCetdowMgr.showTips(res.tip, false);
            else
                SchLoveUIWinCetdowMgr.showErrorTips(((ushort)res.errorCode).ToString());
        }
    }

    public void ReceiveCheckToken(Packet pak)
    {
        LS2C_CY_Check_Token_Res res = (LS2C_CY_Check_Token_Res)pak.m_object;
        Debug.Log("ReceiveCheckToken : " + res.errorCode);

        // These are cleared before the code is checked, so any reply, even a failed one, stops
        // Update from reconnecting.
        Singleton<Globals>.Instance.MLSNetManager.m_waitForServer = false;
        Singleton<Globals>.Instance.MLSNetManager.mToWaitTime = 0f;

        if( res.errorCode == 10000 )
        {
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.TokenID = res.token;
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.CYChanneLOID = res.oid;
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.CYChannelID = res.cyUserID;
            // The token, OID and user ID must be saved before the channel/version check, which
            // leads on to the server list.
            Singleton<Globals>.Instance.MLSNetManager.RequestCheckChannelAndVersion(GameDefines.GameSDKPlatform, GameDefines.GameVersion);
        }
        else
        {
            SchLoveUIWinCetdowMgr.hideWaiting();
            SchLoveUIWinCetdowMgr.showErrorTips(((ushort)res.errorCode).ToString());
        }
    }
    //
    // Login with account name and password.
    //
    public void RequestLoginChallenge(string account, string password, int isFirstLogin = 0, bool isFacebookLogin = false)
    {
        // The build target (OutputVerDefs), or the open-beta flag checked first, picks the device
        // ID and the account. Many branches turn an empty account into digits from the device ID
        // and a password built from that ID. SDK branches take the account from IDs saved by the
        // SDK login.
        string tempAccount = account;
        string tempPassword = password;

        string zaldaraId = string.Empty;
        string deviceUID = string.Empty;

        // Kept in a field because the proof request that needs it is sent from
        // ReceiveLoginChallenge.
        m_isfacebooklogin = isFacebookLogin;

        Debug.Log("Operating system is " + SystemInfo.operatingSystem);
        // These defaults remain only for targets whose branch does not overwrite them, which among
        // the shown branches is only AppStore and AppStoreTW for deviceUID.
        deviceUID = GameDefines.systemUDID;
        zaldaraId = GameDefines.systemUDID;
        Debug.Log("deviceUniqueIdentifier is : " + deviceUID);

        string channelID = GameDefines.OutputVerDefs.ToString();//channelID is UC,HouDuan,Wandoujia,...

        // Open beta outranks every OutputVerDefs branch. Here only the account is derived, and the
        // password stays as passed.
        if (GameMgr.inst.IsOpenBeta)
        {
            deviceUID = SystemInfo.deviceUniqueIdentifier;
            zaldaraId = SystemInfo.deviceUniqueIdentifier;
            if (tempAccount == string.Empty)
            {
                tempAccount = ParseNumberString(zaldaraId);
                string len = zaldaraId.Substring(1, 3);
            }
        }
        else if (GameDefines.OutputVerDefs == OutputVersionDefs.Debug1)
        {
            deviceUID = SystemInfo.deviceUniqueIdentifier;
            zaldaraId = SystemInfo.deviceUniqueIdentifier;
            if (tempAccount == string.Empty)
            {
                tempAccount = ParseNumberString(deviceUID);
                string len = zaldaraId.Substring(1, 3);
                // For a device ID "a1b2c3...", Substring(1, 3) takes indices 1–3, "1b2", so the
                // password is the ID, then sandHashKey, then "1b2". An ID shorter than 4
                // characters makes Substring throw ArgumentOutOfRangeException.
                tempPassword = zaldaraId + sandHashKey + len;
                // In Debug1 the derived account is overwritten by the fixed tourist account, while
                // the device-derived password is kept.
                tempAccount = GameDefines.GameTouristAccount;

            }
        }
        else if (GameDefines.OutputVerDefs == OutputVersionDefs.AppStore || GameDefines.OutputVerDefs == OutputVersionDefs.AppStoreTW)
        {
            // IOS is not allowed to use device login.
            zaldaraId = GameDefines.systemIFAD;
            if (tempAccount == string.Empty)
            {
                tempAccount = ParseNumberString(zaldaraId);
                string len = zaldaraId.Substring(1, 3);
                tempPassword = zaldaraId + sandHashKey + len;
            }
        }
        else if (GameDefines.OutputVerDefs == OutputVersionDefs.None)
        {
            deviceUID = SystemInfo.deviceUniqueIdentifier;
            zaldaraId = SystemInfo.deviceUniqueIdentifier;
            if (tempAccount == string.Empty)
            {
                tempAccount = ParseNumberString(zaldaraId);
                string len = zaldaraId.Substring(1, 3);
                tempPassword = zaldaraId + sandHashKey + len;
            }
        }
        else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_Alipay)
        {
            deviceUID = SystemInfo.deviceUniqueIdentifier;
            zaldaraId = SystemInfo.deviceUniqueIdentifier;
            if (tempAccount == string.Empty)
            {
                tempAccount = ParseNumberString(zaldaraId);
                string len = zaldaraId.Substring(1, 3);
                tempPassword = zaldaraId + sandHashKey + len;
            }
        }
        else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_Oppo)
        {
            deviceUID = SystemInfo.deviceUniqueIdentifier;
            zaldaraId = SystemInfo.deviceUniqueIdentifier;
            
            // SDK targets such as this one set the account unconditionally, overriding a passed-in
            // account, and leave the password as passed.
            tempAccount = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.OppoSsoid;
        }
        else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_HuaWei)
        {
            deviceUID = SystemInfo.deviceUniqueIdentifier;
            zaldaraId = SystemInfo.deviceUniqueIdentifier;

            tempAccount = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.HuaWeiPlayerId;
        }
        else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_Qihoo)
        {
            deviceUID = SystemInfo.deviceUniqueIdentifier;
            zaldaraId = SystemInfo.deviceUniqueIdentifier;

            tempAccount = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.QihooId;
        }
        else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_XiaoMi)
        {
            deviceUID = SystemInfo.deviceUniqueIdentifier;
            zaldaraId = SystemInfo.deviceUniqueIdentifier;

            tempAccount = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.XiaoMiUID;
        }
        else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_Uc)
        {
            deviceUID = SystemInfo.deviceUniqueIdentifier;
            zaldaraId = SystemInfo.deviceUniqueIdentifier;

            tempAccount = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.UcAccountId;
        }
        else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_JinLi)
        {
            deviceUID = SystemInfo.deviceUniqueIdentifier;
            zaldaraId = SystemInfo.deviceUniqueIdentifier;
            if (tempAccount == string.Empty)
            {
                tempAccount = ParseNumberString(zaldaraId);
                string len = zaldaraId.Substring(1, 3);
                tempPassword = zaldaraId + sandHashKey + len;
            }
        }
        else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_DangLe)
        {
            deviceUID = SystemInfo.deviceUniqueIdentifier;
            zaldaraId = SystemInfo.deviceUniqueIdentifier;

            tempAccount = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.DLUmid;
        }
        else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_LeYou)
        {
            deviceUID = SystemInfo.deviceUniqueIdentifier;
            zaldaraId = SystemInfo.deviceUniqueIdentifier;

            tempAccount = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.LYUsername;
        }
        else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_YYB)
        {
            deviceUID = SystemInfo.deviceUniqueIdentifier;
            zaldaraId = SystemInfo.deviceUniqueIdentifier;

            tempAccount = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.YybOpenId;
        }
        else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_M4399)
        {
            deviceUID = SystemInfo.deviceUniqueIdentifier;
            zaldaraId = SystemInfo.deviceUniqueIdentifier;

            tempAccount = Singleton<Globals>.Instance.MGameDataManager.M4399Uid;

        }
        else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_Vivo)
        {
            deviceUID = SystemInfo.deviceUniqueIdentifier;
            zaldaraId = SystemInfo.deviceUniqueIdentifier;

            if (tempAccount == string.Empty)
            {
                tempAccount = ParseNumberString(zaldaraId);
                string len = zaldaraId.Substring(1, 3);
                tempPassword = zaldaraId + sandHashKey + len;
            }
        }
        else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_MeiZu)
        {
            deviceUID = SystemInfo.deviceUniqueIdentifier;
            zaldaraId = SystemInfo.deviceUniqueIdentifier;

            tempAccount = Singleton<Globals>.Instance.MGameDataManager.MeiZuUid;


        }
        else if (GameDefines.OutputVerDefs == OutputVersionDefs.AppStoreJuanYi)
        {
            // This target uses systemIFAD for both the device ID sent to the server and the key
            // source.
            deviceUID = GameDefines.systemIFAD;
            zaldaraId = GameDefines.systemIFAD;

            tempAccount = Singleton<Globals>.Instance.MGameDataManager.JuanYiUid;
        }
        else
        {
            // Any target not listed above gets the same device-ID login as the None target.
            deviceUID = SystemInfo.deviceUniqueIdentifier;
            zaldaraId = SystemInfo.deviceUniqueIdentifier;
            if (tempAccount == string.Empty)
            {
                tempAccount = ParseNumberString(zaldaraId);
                string len = zaldaraId.Substring(1, 3);
                tempPassword = zaldaraId + sandHashKey + len;
            }
        }

        // The SRP key is always derived from zaldaraId in the same id + sandHashKey + chars 1–3
        // form and then MD5-hashed, whatever password the branch chose, so SDK targets also use a
        // device-based SRP key.
        string tmpStr = zaldaraId.Substring(1, 3);
        string tmpPw = zaldaraId + sandHashKey + tmpStr;
        string key = HashUtilities.CalculateMD5Hash(tmpPw);


        // The SRP identity is the upper-cased account, while NetSender gets tempAccount unchanged.
        // A null account from an SDK field would throw here.
        srpProtocol = new SecureRemotePassword(tempAccount.ToUpper(), key);

        // Records the account actually used, including derived guest accounts.
        GameDefines.System_GuestAccount = tempAccount;
        NetSender.Instance.RequestLoginChallenge(tempAccount, tempPassword, deviceUID, channelID, isFirstLogin, isFacebookLogin);
    }
    /// <summary>
    /// Collects digits in order and stops once 9 are gathered, because the break fires when the
    /// length passes 8. For example, "ab12cd345678901" gives "123456789". An ID without digits
    /// returns the fixed fallback string. char.IsDigit also accepts non-ASCII decimal digits.
    /// </summary>
    private string ParseNumberString(string deviceUniqueId)
    {
        StringBuilder numberString = new StringBuilder();
        for (int index = 0; index < deviceUniqueId.Length; ++index)
        {
            char uniqueChar = deviceUniqueId[index];
            if (char.IsDigit(uniqueChar))
            {
                numberString.Append(uniqueChar);
                if (numberString.Length > 8)
                {
                    break;
                }
            }
        }
        if (numberString.Length == 0)
        {
            return "188888";
        }
        return numberString.ToString();
    }

    public void ReceiveLoginChallenge(Packet pak)
    {
        LS2C_Login_Challenge_Res res = (LS2C_Login_Challenge_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            // B and salt come from the server bytes after HashUtilities.AddZeroFirst. They must be
            // set before A and the client proof M are read on the next lines, because in SRP the
            // proof depends on B and the salt.
            srpProtocol.PublicEphemeralValueB = new BigInteger(HashUtilities.AddZeroFirst(res.b));
            srpProtocol.Salt = new BigInteger(HashUtilities.AddZeroFirst(res.salt));
            byte[] a = srpProtocol.PublicEphemeralValueA.getBytes();
            byte[] m = srpProtocol.ClientSessionKeyProof_M.getBytes();
            NetSender.Instance.RequestLoginProofNew(a, m, m_isfacebooklogin);
        }
        else
        {
            // A failed challenge hides the waiting UI and shows the error code; no proof is sent.
            SchLoveUIWinCetdowMgr.hideWaiting();
            SchLoveUIWinCetdowMgr.showErrorTips(((ushort)res.errorCode).ToString());
            Debug.Log("[LSNetManager]: " + res.errorCode + " In ReceiveLoginChallenge");
        }
    }

    public void ReceiveLoginProof(Packet pak)
    {
      
    }

    /// <summary>
    /// On success the session key goes to MGSNetManager as bytes and to player data as lowercase
    /// hex ("x2"), so bytes 0x0A, 0xFF become "0aff". Any current game-server connection is then
    /// dropped, and the confirm request goes out with the player ID and the chosen server ID.
    /// </summary>
    public void ReceiveLoginProofNew(Packet pak)
    {
        LS2C_Login_Proof_New_Res res = (LS2C_Login_Proof_New_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            // Stores the server's proof value (m2) on the SRP object.
            srpProtocol.ServerProof = new BigInteger(HashUtilities.AddZeroFirst(res.m2));
            IsUserVerify = true;
            Singleton<Globals>.Instance.MGameDataManager.mInvitedCodeReceived = res.invitationCode;

            // The raw session key read here is the one RequestEnterGameServer later sends, in hex
            // form.
            Singleton<Globals>.Instance.MGSNetManager.sessionKey = srpProtocol.SessionKeyRaw.getBytes();

            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.PlayerID = res.accountID;
            StringBuilder hexsb = new StringBuilder();
            for (int i = 0; i < Singleton<Globals>.Instance.MGSNetManager.sessionKey.Length; i++)
            {
                hexsb.Append(Singleton<Globals>.Instance.MGSNetManager.sessionKey[i].ToString("x2"));
            }

            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.SessionKey = hexsb.ToString();

            Singleton<Globals>.Instance.MGSNetManager.Disconnect();

            long playerId = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.PlayerID;
            // Requires ReceiveGameServerList to have set CurrGameServer; if it is still null, this
            // line throws.
            int serverId = Singleton<Globals>.Instance.MLSNetManager.CurrGameServer.id;
            NetSender.Instance.RequestLoginConfirmGameServer(playerId, serverId);
            // The temp login settings become the saved settings only after the proof succeeds, so
            // a failed attempt leaves the previous saved login untouched.
            GameDefines.Setting_IsGuest = GameDefines.TempSetting_IsGuest;
            GameDefines.Setting_LoginName = GameDefines.TempSetting_LoginName;
            GameDefines.Setting_LoginPass = GameDefines.TempSetting_LoginPass;

            string token = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.CYChannelID.ToString();
            string channelUserId = serverId.ToString();
        }
        else
        {
            IsUserVerify = false;
            // A failed proof clears only the saved password and hides the waiting UI; this handler
            // shows no error tip.
            GameDefines.Setting_LoginPass = string.Empty;
            Debug.Log("[LSNetManager]: " + res.errorCode + " In ReceiveLoginProof");
            SchLoveUIWinCetdowMgr.hideWaiting();
        }
    }

    /// <summary>
    /// On success the logged-in flag stops base polling in Update, the pending send/receive
    /// coroutines are cleared, and the game server at CurrGameServer's address is connected. On
    /// failure the raw error code goes to the GUI manager's error tip.
    /// </summary>
    public void ReceiveLoginConfirmGameServer(Packet pak)
    {
        LS2C_Confirm_Server_Res res = (LS2C_Confirm_Server_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            m_hasLogined = true;
            ClearSendOrrecvCoroutine();
            RequestEnterGameServer(CurrGameServer.ip, CurrGameServer.port);
            Debug.Log("[LSNetManager]: Success In ReceiveLoginConfirmGameServer");
        }
        else
        {
            Debug.Log("[LSNetManager]: " + res.errorCode + " In ReceiveLoginConfirmGameServer");
            Singleton<Globals>.Instance.MGUIManager.ShowErrorTips(res.errorCode);
            SchLoveUIWinCetdowMgr.hideWaiting();
        }
    }

    //
    // Fetch our login notices..
    //
    public void ReceiveBBSRes(Packet pak)
    {
        // Notices are shown only on success and only when the login window is open; otherwise the
        // reply is dropped.
        LS2C_Login_BBS_Res res = (LS2C_Login_BBS_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            var cWin = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_LCetogin>();
            if (null != cWin)
            {
                cWin.LoadNoticeInfo(res);
            }
        }
    }

    //
    // Fetch the game server list and pick the server to enter.
    //
    public void ReceiveGameServerList(Packet pak)
    {
        // Saves the full list, then keeps an existing CurrGameServer. Otherwise it matches the
        // saved server string against each item's ip, and failing that takes the first recommended
        // item in list order. With no match at all it logs and returns without changing the UI.
        LS2C_Login_Get_Server_Res res = (LS2C_Login_Get_Server_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            AllGameServers = res.allGameList;

            #region 查找服务器IP地址

            if (CurrGameServer == null && GameDefines.Setting_LogingServer != string.Empty)
            {
                foreach (LS2C_Login_Get_Server_Res.LoginGameServer item in res.allGameList)
                {
                    if (GameDefines.Setting_LogingServer.Equals(item.ip))
                    {
                        CurrGameServer = item;
                        break;
                    }
                }
            }

            #endregion


            #region 推荐查找

            if (CurrGameServer == null)
            {
                foreach (LS2C_Login_Get_Server_Res.LoginGameServer item in res.allGameList)
                {
                    if (item.recommendState == (ushort)GSRecommendState.Recommend)
                    {
                        CurrGameServer = item;
                        break;
                    }
                }
            }

            #endregion
            Debug.LogError("[LSNetManager]: CurrGameServer = " + (CurrGameServer != null ? CurrGameServer.name : "null"));
            if (CurrGameServer == null)
            {
                Debug.Log("[LSNetManager]: The server data has some wrong.");
                return;
            }

            // Set the information of server.
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.PresentServerName = CurrGameServer.name;

            // When loading ends, a restart reloads the login UI and a normal run opens the town
            // scene.
            SchLoveUIWinCetdowMgr.showLoading(SchLoveResourceUpCetdateManager.findfiexdText("12"), false, () =>
            {
                if (SchLoveGameDatCetaManager.IsRestart)
                {
                    Singleton<Globals>.Instance.UISTown.LoadUILogin(()=> 
                    {
                        // Only an automatic account-switch restart triggers an SDK login here, and
                        // only for the build targets listed below; any other target just shows the
                        // login UI.
                        if (SchLoveGameDatCetaManager.IsAutoSwitchRestart)
                        {
                            if (GameDefines.OutputVerDefs == OutputVersionDefs.AppStoreJuanYi)
                            {
                                //自动登录
                                SchLoveU3dIOSSCetendToSdk.SdkLogin();
                            }
                            else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_M4399)
                            {
                                //4399自动登录
                                SchLoveU3dSenCetdToSdk.M4399SdkSwitchAccount();
                            }
                            else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_Oppo)
                            {
                                SchLoveU3dSenCetdToSdk.OppoSdkDoLogin();
                            }
                            else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_HuaWei)
                            {
                                SchLoveU3dSenCetdToSdk.HuaWeiSdkDoLogin();
                            }
                            else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_Qihoo)
                            {
                                SchLoveU3dSenCetdToSdk.QihooSdkDoLogin();
                            }
                            else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_XiaoMi)
                            {
                                SchLoveU3dSenCetdToSdk.XiaoMiSdkDoLogin();
                            }
                            else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_Uc)
                            {
                                SchLoveU3dSenCetdToSdk.UcSdkDoLogin();
                            }
                            else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_DangLe)
                            {
                                SchLoveU3dSenCetdToSdk.DLSdkDoLogin();
                            }
                            else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_LeYou)
                            {
                                SchLoveU3dSenCetdToSdk.LYSdkDoLogin();
                            }
                            else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_MeiZu)
                            {
                                SchLoveU3dSenCetdToSdk.MeiZuSdkDoLogin();
                            }
                        }
                        
                    });
                }
                else
                    SchLoveUIWinCetdowMgr.openScene("UIS_Town");
            });
        }
        else
        {
            // A failed list resets the saved login to an empty guest login.
            GameDefines.Setting_LoginName = string.Empty;
            GameDefines.Setting_LoginPass = string.Empty;
            GameDefines.Setting_IsGuest = true;
        }
    }

    //
    // Try connect to our GameServer
    //
    public void RequestEnterGameServer(string ip, int port)
    {
        // The connection is asynchronous: once it reports Connected, a loading screen is shown and
        // the enter request sends the PlayerID and hex SessionKey saved by ReceiveLoginProofNew.
        // Any other state is ignored.
        Singleton<Globals>.Instance.MGSNetManager.BeginConnect(ip, port, (state) =>
        {
            if (state == ConnectionState.Connected)
            {
                SchLoveUIWinCetdowMgr.showLoading(string.Empty, false, () =>
                {
                    Debug.Log("state = " + state);
                    NetSender.Instance.RequestEnterGameServer(
                        Singleton<Globals>.Instance.MGameDataManager.MPlayerData.PlayerID,
                        Singleton<Globals>.Instance.MGameDataManager.MPlayerData.SessionKey);

                });
            }
            else
            {
            }
        });
    }
}
