/*
 * Runs a Unity login screen. Awake wires the buttons and picks a channel-SDK layout from
 * GameDefines.OutputVerDefs. Account, guest or channel credentials are copied into the GameDefines
 * temp settings before MLSNetManager is asked whether the selected server can be entered. mServer
 * holds that server: Start seeds it from CurrGameServer and picks in the server list replace it,
 * and each path that requests entry checks it for null first. mType records which panel opened the
 * login or register form so the back buttons return there. Notices fill a toggle list, and a timed
 * speaking animation is started by SetTypewriterText and driven frame by frame in Update.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using System.Collections.Generic;
using System;
using rennotia;

public class SchLoveUI_LCetogin : MonoBehaviour {
    /// <summary>
    /// OppoChannel holds the channel-SDK start panel and NoServerInfo the normal server panel;
    /// Awake shows one by setting localScale to one and hides the other with a scale of zero.
    /// </summary>
    [Header("SDK渠道启动")]
    public GameObject OppoChannel;
    public Button ChannelLoginBtn;
    public GameObject NoServerInfo;
    [Header("主选项界面")]
    public GameObject MainLoginInfo;
    public GameObject ChoiceInfo;
    [Header("切换账号按钮")]
    public Button ChoiceLoginTypeBtn;
    public Button MainLoginRegisterBtn;
    public Button StartBtn;
    public Button VisitorBtn;
    public Button LoginInfoBtn;
    public UIText AccountText;
    
    public Button RegisterInfoBtn;

    public Button NoticeBtn;
    public Button SetUpBtn;

    [Header("服务器信息")]
    public Button SelectServerBtn;

    public Text selectServerBtnName;
    public Button RecentServerBtn;
    public Text RecentServerBtnName;
    public GameObject ServerListInfo;
    public Button ServerBackBtn;
    public Transform ServerScrollListGrid;
    public SchLoveServCeterObj ServerItem;

    [Header("登录")]
    public GameObject LoginInfo;
    public Button LoginBackBtn;
    public InputField LoginAccount;
    public InputField LoginPassWord;
    public Button StartGameBtn;

    [Header("注册")]
    public GameObject RegisterInfo;
    public Button RegisterBackBtn;
    public InputField RegisterAccount;
    public InputField RegisterPassWord;
    public InputField ConfirmPassWord;
    public Button RegisterBtn;
    public Button RegisterBindingBtn;

    
    /// <summary>
    /// Prefab that Start copies into loginCharacter; OnClose destroys only the copy, and Update
    /// reads the copy's animator.
    /// </summary>
    public SchLoveLoginChCetaracter MLoginCharacter;

    private SchLoveLoginChCetaracter loginCharacter;
    public GameObject DialogTips;
    public UIText DialogTipsText;

    /// <summary>
    /// mServer is the server whose id and ip every entry request sends; while it is null those
    /// paths only show a "Please select server" tip.
    /// </summary>
    [Header("选服相关")]
    LS2C_Login_Get_Server_Res.LoginGameServer mServer;

    [Header("公告相关")]
    public GameObject NoticeInfo;
    public GameObject NoticeInfoEffect;
    public ToggleGroup NoticeUIGrid;
    public SchLoveNoticCeteItem MNoticeItem;
    public UIText NoticeContect;
    /// <summary>
    /// Last notice response received through LoadNoticeInfo; null or an empty bbsList makes
    /// OnClickNoticeBtn request the notices again.
    /// </summary>
    LS2C_Login_BBS_Res LoginNoticeInfo;

    /// 无声音情况下喇叭说话控制
    private bool mNoSoundIndoSpeak = false; // 是否开始说话
    /// <summary>
    /// Seconds since speaking began; Update adds Time.deltaTime only while mNoSoundIndoSpeak is
    /// set, and resets it to 0 when speaking ends.
    /// </summary>
    private float mNoSoundSpeakerBeginTime = 0; // 开始时间
    /// <summary>
    /// Target speaking length set by SetTypewriterText; Update compares the elapsed time against
    /// it.
    /// </summary>
    private float mNoSoundSpeakerTime = 0; // 说话时长

    /// <summary>
    /// Listeners are added here rather than in Start so they exist before the first frame; the
    /// login panel layout is chosen later in Start.
    /// </summary>
    void Awake()
    {
        // With no GUI manager the method returns before any listener is added and before
        // HideLoading runs, so none of the buttons respond.
        if (Singleton<Globals>.Instance.MGUIManager == null)
            return;
        SelectServerBtn.onClick.AddListener(OnClickSeleteServerBtn);
        ServerBackBtn.onClick.AddListener(OnClickResentlyServerBtn);
        RecentServerBtn.onClick.AddListener(OnClickResentlyServerBtn);

        NoticeBtn.onClick.AddListener(OnClickNoticeBtn);

        // mType 1 makes the later back button return to ChoiceInfo, and mType 2 (set by
        // MainLoginRegisterBtn and ChoiceLoginTypeBtn below) makes it return to MainLoginInfo.
        LoginInfoBtn.onClick.AddListener(() => 
        {
            mType = 1;
            ShowLoginInfo();
        });
        LoginBackBtn.onClick.AddListener(HideLoginInfo);

        RegisterInfoBtn.onClick.AddListener(()=> 
        {
            mType = 1;
            ShowRegisterInfo();
        });

        MainLoginRegisterBtn.onClick.AddListener(()=> 
        {
            mType = 2;
            ShowRegisterInfo();
        });
        RegisterBackBtn.onClick.AddListener(HideRegisterInfo);

        StartBtn.onClick.AddListener(()=> 
        {
            OnClickStartGame();
        });
        VisitorBtn.onClick.AddListener(()=> 
        {
            VisitorLogin();
        });
        ChoiceLoginTypeBtn.onClick.AddListener(()=> 
        {
            mType = 2;
            ShowLoginInfo();
        });

        NoticeBtn.onClick.AddListener(() =>
        {

        });
        SetUpBtn.onClick.AddListener(() =>
        {

        });

        // The password is passed as its own confirmation, so CheckAccount's equality test always
        // passes here and only the length and character rules apply.
        StartGameBtn.onClick.AddListener(() => 
        {
            if (!CheckAccount(LoginAccount.text, LoginPassWord.text, LoginPassWord.text))
            {
                return;
            }
            // The typed credentials go into the Temp settings, not the saved Setting_* values, so
            // what is stored changes only on whatever success path follows.
            GameDefines.TempSetting_IsGuest = false;
            GameDefines.TempSetting_LoginName = LoginAccount.text;
            GameDefines.TempSetting_LoginPass = LoginPassWord.text;

            if (mServer != null)
            {
                SchLoveUIWinCetdowMgr.showWaiting();
                GameDefines.Setting_LogingServer = mServer.ip;
                Singleton<Globals>.Instance.MLSNetManager.RequestCheckCanEnter(mServer.id);
            }
            else
            {
                SchLoveUIWinCetdowMgr.showTips("Please select server", false);
            }
            
        });

        // Registers a new account; the server selection is not checked on this path.
        RegisterBtn.onClick.AddListener(()=> 
        {
            string mAccount = RegisterAccount.text;
            string mPassward = RegisterPassWord.text;
            string mConfirm = ConfirmPassWord.text;
            if (!CheckAccount(mAccount, mPassward, mConfirm))
            {
                return;
            }

            // The device's unique identifier is sent by default; on the two AppStore output
            // versions GameDefines.systemIFAD replaces it.
            string mId = SystemInfo.deviceUniqueIdentifier;
            if (GameDefines.OutputVerDefs == OutputVersionDefs.AppStore || GameDefines.OutputVerDefs == OutputVersionDefs.AppStoreTW)
            {
                mId = GameDefines.systemIFAD;
            }
            string mPlatform = GameDefines.GameSDKPlatform;
            GameDefines.TempSetting_LoginName = mAccount;
            GameDefines.TempSetting_LoginPass = mPassward;
            GameDefines.TempSetting_IsGuest = false;
            SchLoveUIWinCetdowMgr.showWaiting();
            // This call differs from the binding button's only in the numeric mode argument, the
            // boolean flag and the guest account passed at the end.
            NetSender.Instance.C2GSRegisterAccount(mAccount, mPassward, "mailadress", mId, mPlatform, GameDefines.GameVersion, 1, 0, false, string.Empty);
        });

        RegisterBindingBtn.onClick.AddListener(()=> 
        {
            string mAccount = RegisterAccount.text;
            string mPassward = RegisterPassWord.text;
            string mConfirm = ConfirmPassWord.text;
            if (!CheckAccount(mAccount, mPassward, mConfirm))
            {
                return;
            }

            string mId = SystemInfo.deviceUniqueIdentifier;
            if (GameDefines.OutputVerDefs == OutputVersionDefs.AppStore || GameDefines.OutputVerDefs == OutputVersionDefs.AppStoreTW) // ios内购版
            {
                mId = GameDefines.systemIFAD;
            }
            string mPlatform = GameDefines.GameSDKPlatform;
            GameDefines.TempSetting_LoginName = mAccount;
            GameDefines.TempSetting_LoginPass = mPassward;
            GameDefines.TempSetting_IsGuest = false;
            SchLoveUIWinCetdowMgr.showWaiting();
            // Binding sends GameDefines.System_GuestAccount with the new credentials so the
            // request names the existing guest account.
            NetSender.Instance.C2GSRegisterAccount(mAccount, mPassward, "mailadress", mId, mPlatform, GameDefines.GameVersion, 3, 0, true, GameDefines.System_GuestAccount);
        });

        // In open beta the channel panel is hidden both by SetActive(false) and by a zero scale,
        // and the normal server panel is shown.
        if (GameMgr.inst.IsOpenBeta)
        {
            OppoChannel.gameObject.SetActive(false);
            OppoChannel.transform.localScale = Vector3.zero;
            NoServerInfo.transform.localScale = Vector3.one;
        }
        else
        {
            OppoChannel.gameObject.SetActive(true);
            OppoChannel.transform.localScale = Vector3.one;
            NoServerInfo.transform.localScale = Vector3.zero;

            // At most one listener is added to ChannelLoginBtn, chosen by the build's output
            // version; a version with no branch falls through to the final else and gets the
            // normal server panel.
            if (GameDefines.OutputVerDefs == OutputVersionDefs.AppStoreJuanYi)
            {
                ChannelLoginBtn.onClick.AddListener(() =>
                {
                    OnClickAppStoreJuanYiChannelStartBtn();
                });
            }
            else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_Oppo)
            {
                ChannelLoginBtn.onClick.AddListener(() =>
                {
                    OnClickOppoChannelStartBtn();
                });
            }
            else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_HuaWei)
            {
                ChannelLoginBtn.onClick.AddListener(() =>
                {
                    OnClickHuaWeiChannelStartBtn();
                });
            }
            else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_Qihoo)
            {
                ChannelLoginBtn.onClick.AddListener(() =>
                {
                    OnClickQihooChannelStartBtn();
                });
            }
            else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_XiaoMi)
            {
                ChannelLoginBtn.onClick.AddListener(() =>
                {
                    OnClickXiaoMiChannelStartBtn();
                });
            }
            else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_Uc)
            {
                ChannelLoginBtn.onClick.AddListener(() =>
                {
                    OnClickUCChannelStartBtn();
                });
            }
            else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_DangLe)
            {
                ChannelLoginBtn.onClick.AddListener(() =>
                {
                    OnClickDLChannelStartBtn();
                });
            }
            else if(GameDefines.OutputVerDefs == OutputVersionDefs.Android_LeYou)
            {
                ChannelLoginBtn.onClick.AddListener(()=> 
                {
                    OnClickLYChannelStartBtn();
                });
            }
            else
            {
                OppoChannel.gameObject.SetActive(false);
                OppoChannel.transform.localScale = Vector3.zero;
                NoServerInfo.transform.localScale = Vector3.one;
            }
        }

        // Hides the loading screen only on the full Awake path; the early return above skips it.
        SchLoveUIWinCetdowMgr.HideLoading();
    }

    bool CheckAccount(string account,string password,string confirm)
    {
        ///验证邮箱和密码
        if (string.IsNullOrEmpty(account))
        {
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(21014);
            return false;
        }
        if (account.Length>20||account.Length<4|| !System.Text.RegularExpressions.Regex.IsMatch(account, "^[A-Za-z0-9\\.\\@]+$"))
        {
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(21010);
            return false;
        }
        if (password.Length > 16 || password.Length < 6||!System.Text.RegularExpressions.Regex.IsMatch(password, "^[A-Za-z0-9\\.\\@]+$"))
        {
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(21011);
            return false;
        }
        if (!string.Equals(password, confirm))
        {
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(21012);
            return false;
        }
        return true;
    }

    /// <summary>
    /// Runs after every Awake, so the listeners already exist when the panels are switched on here.
    /// </summary>
    void Start()
    {
        // 这里只需要第一个元素里面的信息，总服的数据并没有加载出来
        mServer = Singleton<Globals>.Instance.MLSNetManager.CurrGameServer;
        // Reads CurrGameServer.name directly, so CurrGameServer must already be set when this
        // screen starts.
        selectServerBtnName.text = Singleton<Globals>.Instance.MLSNetManager.CurrGameServer.name;
        // Saved name and password, both non-empty, show MainLoginInfo with the account name and
        // clear the guest flag, so OnClickStartGame later logs in with the saved account.
        if (GameDefines.Setting_LoginName != null && GameDefines.Setting_LoginName != System.String.Empty
            && GameDefines.Setting_LoginPass != null && GameDefines.Setting_LoginPass != System.String.Empty)
        {
            AccountText.text = GameDefines.Setting_LoginName;
            if (GameDefines.Setting_IsGuest)
            {
                GameDefines.Setting_IsGuest = false;
            }
            MainLoginInfo.SetActive(true);
            ChoiceInfo.SetActive(false);
        }
        else
        {
            // With no saved credentials, the first visit (guest flag false) sets the flag and
            // shows ChoiceInfo. Any later visit, with the flag already true, goes straight to
            // MainLoginInfo showing the guest text.
            AccountText.text = Localization.findLocText("21018");
            if (!GameDefines.Setting_IsGuest)
            {
                GameDefines.Setting_IsGuest = true;
                ChoiceInfo.SetActive(true);
                MainLoginInfo.SetActive(false);
            }
            else
            {
                ChoiceInfo.SetActive(false);
                MainLoginInfo.SetActive(true);
            }
        }
        // The server list always starts closed; OnClickSeleteServerBtn is what opens it.
        NoServerInfo.SetActive(true);
        ServerListInfo.SetActive(false);

        // 角色
        loginCharacter = Instantiate(MLoginCharacter);
        // LoadCharacter receives this UI so the character can call back into it, for example
        // through ShowDialogTips or OnClickCharacter.
        loginCharacter.name = "SchLoveLoginChCetaracter";
        loginCharacter.LoadCharacter(this);
        // The coroutine only waits one second and then ends.
        StartCoroutine(Loadvideo());
        // 请求bbs
        NetSender.Instance.RequestBBSInfo();
    }

    /// <summary>
    /// Yields a single one-second wait with no following work.
    /// </summary>
    IEnumerator Loadvideo()
    {
        yield return new WaitForSeconds(1);
    }

    // juanyi
    public void OnClickAppStoreJuanYiChannelStartBtn()
    {
        // A stored SDK session is verified with the server at once; without one, the SDK login is
        // started and no waiting indicator is shown.
        if (Singleton<Globals>.Instance.MGameDataManager.isJuanYiSdkLogin)
        {
            SchLoveUIWinCetdowMgr.showWaiting();
            NetSender.Instance.RequestChannelVerifyJuanYi(Singleton<Globals>.Instance.MGameDataManager.JuanYiUid, Singleton<Globals>.Instance.MGameDataManager.JuanYiToken);
        }
        else
        {
            SchLoveU3dIOSSCetendToSdk.SdkLogin();
        }
    }
    // oppo
    public void OnClickOppoChannelStartBtn()
    {
        // The Oppo token id and ssoid stored on MPlayerData are sent only when isOppoSdkLogin is
        // set; otherwise the Oppo SDK login is started.
        if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.isOppoSdkLogin)
        {
            SchLoveUIWinCetdowMgr.showWaiting();
            NetSender.Instance.RequestChannelVerifyOppo(Singleton<Globals>.Instance.MGameDataManager.MPlayerData.OppoTokenID, Singleton<Globals>.Instance.MGameDataManager.MPlayerData.OppoSsoid);
        }
        else
        {
            SchLoveU3dSenCetdToSdk.OppoSdkDoLogin();
        }
    }

    /// <summary>
    /// Clears the temp name and password because a channel login carries no account password; it
    /// then makes the same entry request as the other login paths.
    /// </summary>
    public void ChannelVerifySuccess()
    {
        GameDefines.TempSetting_IsGuest = false;
        GameDefines.TempSetting_LoginName = String.Empty;
        GameDefines.TempSetting_LoginPass = String.Empty;

        // A channel verification with no server selected ends in the tip and sends no entry
        // request.
        if (mServer != null)
        {
            SchLoveUIWinCetdowMgr.showWaiting();
            GameDefines.Setting_LogingServer = mServer.ip;
            Singleton<Globals>.Instance.MLSNetManager.RequestCheckCanEnter(mServer.id);
        }
        else
        {
            SchLoveUIWinCetdowMgr.showTips("Please select server", false);
        }
    }

    // 华为渠道SDK
    public void OnClickHuaWeiChannelStartBtn()
    {
        // The Huawei verification sends four stored values (player id, timestamp, auth sign and
        // player level), all read from MPlayerData.
        if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.isHuaWeiSdkLogin)
        {
            SchLoveUIWinCetdowMgr.showWaiting();
            NetSender.Instance.RequestChannelVerifyHuaWei(Singleton<Globals>.Instance.MGameDataManager.MPlayerData.HuaWeiPlayerId, Singleton<Globals>.Instance.MGameDataManager.MPlayerData.HuaWeiTs, Singleton<Globals>.Instance.MGameDataManager.MPlayerData.HuaWeiGameAuthSign, Singleton<Globals>.Instance.MGameDataManager.MPlayerData.HuaWeiPlayerLevel);
        }
        else
        {
            SchLoveU3dSenCetdToSdk.HuaWeiSdkDoLogin();
        }
    }
    // 360渠道SDK
    public void OnClickQihooChannelStartBtn()
    {
        // The Qihoo verification sends only the stored access token.
        if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.isQihooSdkLogin)
        {
            SchLoveUIWinCetdowMgr.showWaiting();
            NetSender.Instance.RequestChannelVerifyQihoo(Singleton<Globals>.Instance.MGameDataManager.MPlayerData.QihooAccessToken);
        }
        else
        {
            SchLoveU3dSenCetdToSdk.QihooSdkDoLogin();
        }
    }

    // 小米渠道SDK
    public void OnClickXiaoMiChannelStartBtn()
    {
        // The XiaoMi verification sends the stored UID and session.
        if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.isXiaoMiSdkLogin)
        {
            SchLoveUIWinCetdowMgr.showWaiting();
            NetSender.Instance.RequestChannelVerifyXiaoMi(Singleton<Globals>.Instance.MGameDataManager.MPlayerData.XiaoMiUID, Singleton<Globals>.Instance.MGameDataManager.MPlayerData.XiaoMiSession);
        }
        else
        {
            SchLoveU3dSenCetdToSdk.XiaoMiSdkDoLogin();
        }
    }

    // UC
    public void OnClickUCChannelStartBtn()
    {
        // The UC verification sends only the stored sid.
        if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.isUcSdkLogin)
        {
            SchLoveUIWinCetdowMgr.showWaiting();
            NetSender.Instance.RequestChannelVerifyUc(Singleton<Globals>.Instance.MGameDataManager.MPlayerData.UcSid);
        }
        else
        {
            SchLoveU3dSenCetdToSdk.UcSdkDoLogin();
        }
    }
    
    // DangLe
    public void OnClickDLChannelStartBtn()
    {
        // The DangLe verification sends the stored umid and token.
        if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.isDLSdkLogin)
        {
            SchLoveUIWinCetdowMgr.showWaiting();
            NetSender.Instance.RequestChannelVerifyDl(Singleton<Globals>.Instance.MGameDataManager.MPlayerData.DLUmid, Singleton<Globals>.Instance.MGameDataManager.MPlayerData.DLToken);
        }
        else
        {
            SchLoveU3dSenCetdToSdk.DLSdkDoLogin();
        }
    }

    // LeYou
    public void OnClickLYChannelStartBtn()
    {
        // The LeYou verification sends the stored username, sign and memkey, in that order.
        if(Singleton<Globals>.Instance.MGameDataManager.MPlayerData.isLYSdkLogin)
        {
            SchLoveUIWinCetdowMgr.showWaiting();
            NetSender.Instance.RequestChannelVerifyLY(Singleton<Globals>.Instance.MGameDataManager.MPlayerData.LYUsername , Singleton<Globals>.Instance.MGameDataManager.MPlayerData.LYSign ,Singleton<Globals>.Instance.MGameDataManager.MPlayerData.LYMemkey);
        }
        else
        {
            SchLoveU3dSenCetdToSdk.LYSdkDoLogin();
        }
    }

    /// <summary>
    /// Only the values 1 and 2 have an effect; with any other value HideLoginInfo and
    /// HideRegisterInfo hide nothing and show nothing.
    /// </summary>
    int mType = 1;

    /// <summary>
    /// The form fields are cleared on every open, so a failed attempt never leaves old text behind.
    /// </summary>
    public void ShowLoginInfo()
    {
        LoginInfo.SetActive(true);
        LoginAccount.text = String.Empty;
        LoginPassWord.text = String.Empty;

        MainLoginInfo.SetActive(false);
        ChoiceInfo.SetActive(false);

        // Slides the panel in from 700 units to the left over 0.6 s; the other panels are already
        // hidden, so only this one moves on screen.
        UITween.begin(LoginInfo, new UITweenLocalPostion()
        {
            duration = 0.6f,
            from = new Vector2(-700, 0),
            to = Vector2.zero,
            method = UITween.Method.BounceIn
        });
    }

    public void HideLoginInfo()
    {
        // LoginInfo is hidden only inside the two mType branches, so an unexpected mType leaves
        // the form open.
        if (mType == 1)
        {
            LoginInfo.SetActive(false);
            ChoiceInfo.SetActive(true);
        }
        else if (mType == 2)
        {
            LoginInfo.SetActive(false);
            MainLoginInfo.SetActive(true);
        }
    }
    /// <summary>
    /// Hides all three other panels, because the register form can be opened from either the choice
    /// panel or the main panel.
    /// </summary>
    public void ShowRegisterInfo()
    {
        RegisterInfo.SetActive(true);
        RegisterAccount.text = String.Empty;
        RegisterPassWord.text = String.Empty;
        ConfirmPassWord.text = String.Empty;

        ChoiceInfo.SetActive(false);
        LoginInfo.SetActive(false);
        MainLoginInfo.SetActive(false);

        // Uses the same slide-in settings as the login form.
        UITween.begin(RegisterInfo, new UITweenLocalPostion()
        {
            duration = 0.6f,
            from = new Vector2(-700, 0),
            to = Vector2.zero,
            method = UITween.Method.BounceIn
        });
    }

    /// <summary>
    /// Back navigation follows the same mType rule as HideLoginInfo.
    /// </summary>
    public void HideRegisterInfo()
    {
        if (mType == 1)
        {
            RegisterInfo.SetActive(false);
            ChoiceInfo.SetActive(true);
        }
        else if (mType == 2)
        {
            RegisterInfo.SetActive(false);
            MainLoginInfo.SetActive(true);
        }
    }

    /// <summary>
    /// Rebuilds the whole list on every open: the old items are removed first, so reopening never
    /// duplicates entries.
    /// </summary>
    void OnClickSeleteServerBtn()
    {
        // 这里只需要第一个元素里面的信息，总服的数据并没有加载出来
        RecentServerBtnName.text = Singleton<Globals>.Instance.MLSNetManager.CurrGameServer.name;
        // Removes the items left from the previous open before new ones are added.
        HelpUtil.DelListInfo(ServerScrollListGrid);
        foreach (var server in Singleton<Globals>.Instance.MLSNetManager.AllGameServers)
        {
            // mServerObject is declared inside the loop, so each click lambda captures its own
            // item rather than the last one built.
            SchLoveServCeterObj mServerObject = Instantiate(ServerItem);
            // SetParent keeps the world position, so localPosition and localScale are reset
            // afterwards to fit the grid.
            mServerObject.transform.SetParent(ServerScrollListGrid);
            mServerObject.transform.localPosition = Vector3.zero;
            mServerObject.name = "ServerBtn" + server.id.ToString();
            mServerObject.serverName = server.name;
            mServerObject.data = server;
            // The hot marker is always hidden; only recommendState == 1 turns on the new marker,
            // and every other value hides it.
            mServerObject.hotSprite.gameObject.SetActive(false);
            if (server.recommendState == 1)
            {
                mServerObject.newSprite.gameObject.SetActive(true);
            }
            else
            {
                mServerObject.newSprite.gameObject.SetActive(false);
            }
            mServerObject.buttonServer.onClick.AddListener(() => {
                OnClickImageServerBtn(mServerObject);
            });
            mServerObject.transform.localScale = Vector3.one;
            mServerObject.gameObject.SetActive(true);
        }
        // The list and the server panel are swapped, and the list slides in the same way as the
        // forms.
        ServerListInfo.SetActive(true);
        NoServerInfo.SetActive(false);

        UITween.begin(ServerListInfo, new UITweenLocalPostion()
        {
            duration = 0.6f,
            from = new Vector2(-700, 0),
            to = Vector2.zero,
            method = UITween.Method.BounceIn
        });
    }

    /// <summary>
    /// Closing the list by the back or recent button leaves mServer unchanged.
    /// </summary>
    void OnClickResentlyServerBtn()
    {
        ServerListInfo.SetActive(false);
        NoServerInfo.SetActive(true);
    }

    /// <summary>
    /// data is cast back to LoginGameServer, the type stored in it when the list was built.
    /// </summary>
    void OnClickImageServerBtn(SchLoveServCeterObj obj)
    {
        mServer = (LS2C_Login_Get_Server_Res.LoginGameServer)obj.data;
        // Writing the pick back to CurrGameServer keeps it as the default that Start and the
        // recent button read next time.
        Singleton<Globals>.Instance.MLSNetManager.CurrGameServer = mServer;
        RecentServerBtnName.text = mServer.name;
        selectServerBtnName.text = mServer.name;
        ServerListInfo.SetActive(false);
        NoServerInfo.SetActive(true);
    }

    /// <summary>
    /// Guest login sends empty credentials and marks the temp state as guest before the usual
    /// server check.
    /// </summary>
    public void VisitorLogin()
    {
        GameDefines.TempSetting_IsGuest = true;
        GameDefines.TempSetting_LoginName = string.Empty;
        GameDefines.TempSetting_LoginPass = string.Empty;
        AccountText.text = Localization.findLocText("21018");
        if (mServer != null)
        {
            SchLoveUIWinCetdowMgr.showWaiting();
            GameDefines.Setting_LogingServer = mServer.ip;
            Singleton<Globals>.Instance.MLSNetManager.RequestCheckCanEnter(mServer.id);
        }
        else
        {
            SchLoveUIWinCetdowMgr.showTips("Please select server", false);
        }
    }

    #region NoticeInfo

    /// <summary>
    /// With no notices loaded this only sends the request and shows nothing yet; the panel opens
    /// once a response reaches LoadNoticeInfo.
    /// </summary>
    public void OnClickNoticeBtn()
    {
        if (LoginNoticeInfo == null || LoginNoticeInfo.bbsList.Count < 1)
        {
            NetSender.Instance.RequestBBSInfo();
            return;
        }
        ShowNoticeInfo();
    }

    /// <summary>
    /// Stores the response and opens the notice panel at once, whether or not the player pressed
    /// the notice button.
    /// </summary>
    public void LoadNoticeInfo(LS2C_Login_BBS_Res res)
    {
        LoginNoticeInfo = res;
        ShowNoticeInfo();
    }

    public void ShowNoticeInfo()
    {
        // An empty response returns without opening the panel, so the previous list stays as it
        // was.
        if (LoginNoticeInfo == null||LoginNoticeInfo.bbsList.Count <1)
        {
            return;
        }
        // The old toggles are removed before the list is built from the stored response.
        HelpUtil.DelListInfo(NoticeUIGrid.transform);
        bool isOn = true;
        foreach (var notice in LoginNoticeInfo.bbsList)
        {
            var obj = LoadNoticeItem(notice);
            // Only the first notice is switched on; its onValueChanged listener then writes that
            // notice's content into NoticeContect.
            if (isOn)
            {
                obj.Btn.isOn = true;
                isOn = false;
            }
        }
        NoticeInfo.SetActive(true);
        // Pops the panel in from half scale to full over 0.8 s.
        UITween.begin(NoticeInfoEffect, new UITweenScale()
        {
            duration = 0.8f,
            method = UITween.Method.BounceIn,
            from = new Vector3(0.5f, 0.5f, 0.5f),
            to = Vector3.one
        });
    }

    /// <summary>
    /// The toggle joins NoticeUIGrid's group before Init, so turning one on turns the others off.
    /// </summary>
    private SchLoveNoticCeteItem LoadNoticeItem(LS2C_Login_BBS_Res.LoginBBS v)
    {
        var s = Instantiate(MNoticeItem);
        // worldPositionStays is false, so the item keeps its prefab-local layout inside the grid.
        s.transform.SetParent(NoticeUIGrid.transform, false);
        s.Btn.group = NoticeUIGrid;
        s.Init(v);
        // Each listener captures its own notice v, and only the switch-on event changes the shown
        // text.
        s.Btn.onValueChanged.AddListener((arg0) =>
        {
            if (arg0)
            {
                NoticeContect.text = v.content;
            }
        });
        return s;
    }

    public void OnClickCloseNotice()
    {
        NoticeInfo.SetActive(false);
    }

    #endregion

    #region Enter_Game

    /// <summary>
    /// Logs in with the saved Setting_* values: a saved account, or guest with whatever empty name
    /// and password are stored.
    /// </summary>
    public void OnClickStartGame()
    {
        GameDefines.TempSetting_IsGuest = GameDefines.Setting_IsGuest;
        GameDefines.TempSetting_LoginName = GameDefines.Setting_LoginName;
        GameDefines.TempSetting_LoginPass = GameDefines.Setting_LoginPass;
        if (mServer != null)
        {
            SchLoveUIWinCetdowMgr.showWaiting();
            GameDefines.Setting_LogingServer = mServer.ip;
            Singleton<Globals>.Instance.MLSNetManager.RequestCheckCanEnter(mServer.id);
        }
        else
        {
            SchLoveUIWinCetdowMgr.showTips("Please select server", false);
        }
    }

    /// <summary>
    /// Passes the character click on to the character object, which Start created.
    /// </summary>
    public void OnClickCharacter()
    {
        loginCharacter.CharacterDialog();
    }

    /// <summary>
    /// Hiding just switches off the bubble; a speaking timer already running is left to finish in
    /// Update.
    /// </summary>
    public void ShowDialogTips(bool isShow)
    {
        DialogTips.SetActive(isShow);
        if(isShow)
        {
            // Looks up key 1 in the random-dialog dictionary; the indexer throws if the key is
            // absent.
            List<g_random_dialog> diaList = Singleton<Globals>.Instance.mSpecialConfigManager.GetRandomDialogDic()[1];
            if(diaList.Count <= 0)
            {
                // With an empty list the bubble shows this text and no speaking animation starts.
                DialogTipsText.text = "10005";
            }
            else
            {
                // Range with int arguments excludes its upper bound, so raNum always falls between
                // 0 and Count-1.
                int raNum = UnityEngine.Random.Range(0, diaList.Count);
                DialogTipsText.text = diaList[raNum].content;

                // The chosen content is passed on, and SetTypewriterText runs it through
                // localization a second time.
                SetTypewriterText(DialogTipsText.text);
            }
        }
    }
    #endregion

    /// <summary>
    /// Camera position, task canvas and camera are reset before the window closes.
    /// </summary>
    public void OnClose()
    {
        Singleton<Globals>.Instance.MSceneManager.mTaskCameramControl.transform.localPosition = Vector3.zero;
        Singleton<Globals>.Instance.MSceneManager.mTaskCanvasControl.SetActive(false);
        Singleton<Globals>.Instance.MSceneManager.mTaskCamera.enabled = false;

        // Only the character copy is destroyed; the MLoginCharacter prefab itself stays loaded.
        if (loginCharacter != null)
        {
            Destroy(loginCharacter.gameObject);
        }
        SchLoveUIWinCetdowMgr.close(this, true, false);
    }

    /// <summary>
    /// Drives the speaking animation while no voice sound plays: the speak parameter and Speak
    /// layer weight are raised at the start and lowered when the time set by SetTypewriterText runs
    /// out.
    /// </summary>
    void Update()
    {
        /////无声音情况下喇叭说话控制
        if (mNoSoundIndoSpeak)
        {
            // Time is added before the animator checks, so it still runs out while the character
            // or animator is missing.
            mNoSoundSpeakerBeginTime += Time.deltaTime;

            Animator animator = null;
            if (loginCharacter != null && loginCharacter.MCharacterCustomizeOne != null)
            {
                animator = loginCharacter.MCharacterCustomizeOne.getCharacterAnimator();
            }

            // An animator with two or fewer layers is skipped, so the Speak layer is only touched
            // when more than two layers exist.
            if (animator == null || animator.layerCount <= 2)
            {
                return;
            }

            // Example: with mNoSoundSpeakerTime 2.5, the mouth keeps moving until the time added
            // reaches 2.5 s, and then the layer returns to its minimum weight.
            if (mNoSoundSpeakerBeginTime >= mNoSoundSpeakerTime)
            {
                // 播放完毕
                if (animator.GetInteger("speak") == 1)
                {
                    // Resets only when speak is 1, so the minimum weight is not written again each
                    // time.
                    animator.SetInteger("speak", 0);
                    animator.SetLayerWeight(animator.GetLayerIndex("Speak"), SchLoveTaskMCetanager.SpeakLayerWeightMin);
                }

                // 复位
                mNoSoundIndoSpeak = false;
                // Clearing the elapsed time here lets the next SetTypewriterText start from zero.
                mNoSoundSpeakerBeginTime = 0;
            }
            else
            {
                // 正在语音播放
                if (animator.GetInteger("speak") == 0)
                {
                    // Sets speak to 1 once; later frames see 1 and skip this block.
                    animator.SetInteger("speak", 1);
                    animator.SetLayerWeight(animator.GetLayerIndex("Speak"), SchLoveTaskMCetanager.SpeakLayerWeightMax);
                }
            }
        }
    }

    // 计算无声音对象播放音效的时间
    public void SetTypewriterText(string text)
    {
        // The text is localized first, so the length counted is that of the text the player sees.
        var speakText = Localization.findLocText(text); // 本地化
        // Speaking lasts a tenth of a second per character: a 35-character line gives 3.5 s,
        // multiplied by NoSoundSpeakRatio.
        var accTime = speakText.Length / 10.0f;
        mNoSoundSpeakerTime = accTime * SchLoveTaskMCetanager.NoSoundSpeakRatio;
        // The elapsed time is not reset here, so a new line that starts while speaking is still
        // running counts time from the old start.
        mNoSoundIndoSpeak = true;
    }
}
