/*
 * NetReceiver is a singleton that receives packets from the login server and the game server and
 * acts on them. Each handler's PacketHandler attribute pairs an opcode with the response type that
 * pak.m_object holds, and the handler casts to that type. Most handlers check errorCode against
 * 10000 before doing anything. They then pass the packet on to MLSNetManager, or write into the
 * shared state reached through Singleton<Globals>, or open and hide UI through
 * SchLoveUIWinCetdowMgr. The channel verification handlers share one pattern: a failing code
 * resets that channel's login state and restarts its SDK login, and a 10000 code notifies the
 * login window. ReceiveEnterGameServer and ReceiveReConnectGameServer both start the game-server
 * crypt and request game data, and they coordinate through the teach manager's buffered packets.
 */
using System;
using rennotia;
using UnityEngine;
public partial class NetReceiver : Singleton<NetReceiver>
{
    public Packet PlayerInfoChangePacket;
    /// <summary>
    /// Both publishers are created once in the constructor and held for the life of the singleton
    /// instance.
    /// </summary>
    private NetReceiverPublisher _mPublisher;
    private NetRewardPackagePublisher _mRewardPublisher;
    /// <summary>
    /// Each event starts as an empty delegate, so raising it needs no null check even when nothing
    /// has subscribed.
    /// </summary>
    public System.Action EventSchollName = delegate { };
    public System.Action EventPlayerIcon = delegate { };
    public System.Action<GS2C_BattleNew_Res> EventResurrectionNew = delegate { };
    public System.Action<GS2C_Battle_Res> EventResurrection = delegate { };
    public System.Action<GS2C_Battle_Result_Res> EventBattleRelult = delegate { };
    public System.Action<ItemConfig.ItemElement>  EventUpdateUseItem = delegate { };
    public System.Action<GS2C_Notify_Send_Res> EventWorldTalkUpdate = delegate { };
    public System.Action<GS2C_Notify_Send_Res> EventCompanyTalkUpdate = delegate { };
    public System.Action<BI_Chat_Detail, BI_Chat_Player> EventMineTalk = delegate { };
    public System.Action<BI_Chat_Detail> eventWorldTalk = delegate { };
    public System.Action<BI_Chat_Detail> eventMineTalk = delegate { };
    public System.Action eventReceiverWorldTalk = delegate { };
    public System.Action eventReceiverMineTalk = delegate { };
    public System.Action<long> EventDelFriend = delegate { };
    public System.Action EventDeleteMail = delegate { };
    public System.Action EventGetMail = delegate { };
    public System.Action<GS2C_Flowerpot_Clear_Res> EventOverFlower = delegate { };//清理完
    public System.Action<GS2C_Flowerpot_Speed_Up_Res> EventPotCuihuaji = delegate { };//催化姬
    public System.Action<GS2C_Flowerpot_Pick_Res> EventPotFlower = delegate { };//摘花
    public System.Action<GS2C_Flowerpot_Plant_Res> EventOverPot = delegate { };//丢花
    public System.Action<long, int> EventFriendOKOrNo = delegate { };//检查该玩家标准回应
    public System.Action EventStarSpaGame = delegate { };
    public System.Action<GS2C_Chest_Open_Res> EventGetBox = delegate { };
    public System.Action<GS2C_Chest_Get_list_Res> EventBoxList = delegate { };
    
    /// <summary>
    /// Runs once, when the singleton instance is first built, so the publishers exist before any
    /// handler runs.
    /// </summary>
    public NetReceiver()
    {
        _mPublisher = new NetReceiverPublisher();
        _mRewardPublisher = new NetRewardPackagePublisher();
    }
    
    /// <summary>
    /// These login-server handlers do no checking of their own; they hand the whole packet to the
    /// MLSNetManager method of the matching name.
    /// </summary>
    [PacketHandler(PacketOpcode.CHANNEL_AND_VERSION_REQ, typeof (LS2C_Channel_And_Version_Res))]
    public void ReceiveCheckChannelAndVersion(Packet pak)
    {
        Singleton<Globals>.Instance.MLSNetManager.ReceiveCheckChannelAndVersion(pak);
    }

    [PacketHandler(PacketOpcode.C2GS_CHECK_SERVER_CAN_ENTER, typeof (LS2C_Check_Server_Can_Enter_Res))]
    public void ReceiveCheckServerCanEnter(Packet pak)
    {
        Singleton<Globals>.Instance.MLSNetManager.ReceiveCheckServerCanEnter(pak);
    }

    [PacketHandler(PacketOpcode.CLIENT_CHECK_TOKEN_REQ, typeof (LS2C_CY_Check_Token_Res))]
    public void ReceiveCheckChannelToken(Packet pak)
    {
        Singleton<Globals>.Instance.MLSNetManager.ReceiveCheckToken(pak);
    }

        [PacketHandler(PacketOpcode.LOGIN_CHALLENGE_REQ, typeof (LS2C_Login_Challenge_Res))]
    public void ReceiveLoginChallenge(Packet pak)
    {
        Singleton<Globals>.Instance.MLSNetManager.ReceiveLoginChallenge(pak);
    }

    [PacketHandler(PacketOpcode.LOGIN_PROOF_REQ, typeof (LS2C_Login_Proof_Res))]
    public void ReceiveLoginProof(Packet pak)
    {
        Singleton<Globals>.Instance.MLSNetManager.ReceiveLoginProof(pak);
    }

        [PacketHandler(PacketOpcode.LOGIN_PROOF_NEW_REQ, typeof (LS2C_Login_Proof_New_Res))]
    public void ReceiveLoginProofNew(Packet pak)
    {
        Singleton<Globals>.Instance.MLSNetManager.ReceiveLoginProofNew(pak);
    }

        [PacketHandler(PacketOpcode.CONFORM_SERVER_REQ, typeof (LS2C_Confirm_Server_Res))]
    public void ReceiveLoginConfirmGameServer(Packet pak)
    {
        Singleton<Globals>.Instance.MLSNetManager.ReceiveLoginConfirmGameServer(pak);
    }

    [PacketHandler(PacketOpcode.GET_SERVERLIST_REQ, typeof (LS2C_Login_Get_Server_Res))]
    public void ReceiveGameServerResponse(Packet pak)
    {
        Singleton<Globals>.Instance.MLSNetManager.ReceiveGameServerList(pak);
    }

    /// <summary>
    /// Only a reply with errorCode 10000 reaches MLSNetManager; any other code is dropped here with
    /// no feedback to the player.
    /// </summary>
    [PacketHandler(PacketOpcode.GET_BBS_REQ, typeof (LS2C_Login_BBS_Res))]
    public void ReveiveBBSRes(Packet pak)
    {
        LS2C_Login_BBS_Res pRes = (LS2C_Login_BBS_Res) pak.m_object;
        if (pRes.errorCode == 10000)
        {
            Singleton<Globals>.Instance.MLSNetManager.ReceiveBBSRes(pak);
        }
    }
    
    /// <summary>
    /// Here the saved login name and password are cleared when errorCode is not 10000.
    /// ReceiveUserUnbinding does the opposite and clears them only on 10000.
    /// </summary>
    [PacketHandler(PacketOpcode.USER_BINDING_REQ, typeof (LS2C_Account_Bind_Res))]
    public void ReceiveUserBinding(Packet pak)
    {
        LS2C_Account_Bind_Res pRes = (LS2C_Account_Bind_Res)pak.m_object;
        if (pRes.errorCode != 10000)
        {
            GameDefines.Setting_LoginName = string.Empty;
            GameDefines.Setting_LoginPass = string.Empty;
        }
    }
    
     /// <summary>
     /// Channel verify pattern. On a failing code the waiting indicator is hidden first, and then
     /// the channel's SDK login is started again so the player can retry. On 10000 the login window
     /// is told, but only if GetUIWindow found one.
     /// </summary>
     [PacketHandler(PacketOpcode.CHANNEL_OPPO_VERIFY_REQ, typeof(LS2C_Channel_Verify_Oppo_Res))]
    public void ReceiveChannelVerifyOppoRes(Packet pak)
    {
        LS2C_Channel_Verify_Oppo_Res pRes = (LS2C_Channel_Verify_Oppo_Res)pak.m_object;
        if (pRes.errorCode != 10000)
        {
            SchLoveUIWinCetdowMgr.hideWaiting();
            SchLoveU3dSenCetdToSdk.OppoSdkDoLogin();
        }
        else
        {
            SchLoveUI_LCetogin uiWindow = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_LCetogin>();
            if (uiWindow != null)
            {
                uiWindow.ChannelVerifySuccess();
            }
        }
    }

    [PacketHandler(PacketOpcode.CHANNEL_HUAWEI_VERIFY_REQ, typeof(LS2C_Channel_Verify_HuaWei_Res))]
    public void ReceiveChannelVerifyHuaWeiRes(Packet pak)
    {
        LS2C_Channel_Verify_HuaWei_Res pRes = (LS2C_Channel_Verify_HuaWei_Res)pak.m_object;
        if (pRes.errorCode != 10000)
        {
            SchLoveUIWinCetdowMgr.hideWaiting();
            SchLoveU3dSenCetdToSdk.HuaWeiSdkDoLogin();
        }
        else
        {
            SchLoveUI_LCetogin uiWindow = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_LCetogin>();
            if (uiWindow != null)
            {
                uiWindow.ChannelVerifySuccess();
            }
        }
    }

    /// <summary>
    /// Unlike the plain pattern, this channel also clears isQihooSdkLogin on failure and stores
    /// qihooId from the reply on success.
    /// </summary>
    [PacketHandler(PacketOpcode.CHANNEL_QIHOO_VERIFY_REQ, typeof(LS2C_Channel_Verify_Qihoo_Res))]
    public void ReceiveChannelVerifyQihooRes(Packet pak)
    {
        LS2C_Channel_Verify_Qihoo_Res pRes = (LS2C_Channel_Verify_Qihoo_Res)pak.m_object;
        if (pRes.errorCode != 10000)
        {
            SchLoveUIWinCetdowMgr.hideWaiting();
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.isQihooSdkLogin = false;
            SchLoveU3dSenCetdToSdk.QihooSdkDoLogin();
        }
        else
        {
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.QihooId = pRes.qihooId;
            SchLoveUI_LCetogin uiWindow = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_LCetogin>();
            if (uiWindow != null)
            {
                uiWindow.ChannelVerifySuccess();
            }
        }
    }

    /// <summary>
    /// On failure, isXiaoMiSdkLogin is also reset before the SDK login restarts; the success path
    /// stores nothing from the reply.
    /// </summary>
    [PacketHandler(PacketOpcode.CHANNEL_XIAOMI_VERIFY_REQ, typeof(LS2C_Channel_Verify_XiaoMi_Res))]
    public void ReceiveChannelVerifyXiaoMiRes(Packet pak)
    {
        LS2C_Channel_Verify_XiaoMi_Res pRes = (LS2C_Channel_Verify_XiaoMi_Res)pak.m_object;
        if (pRes.errorCode != 10000)
        {
            SchLoveUIWinCetdowMgr.hideWaiting();
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.isXiaoMiSdkLogin = false;
            SchLoveU3dSenCetdToSdk.XiaoMiSdkDoLogin();
        }
        else
        {
            SchLoveUI_LCetogin uiWindow = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_LCetogin>();
            if (uiWindow != null)
            {
                uiWindow.ChannelVerifySuccess();
            }
        }
    }

    /// <summary>
    /// UcAccountId is emptied on failure and set from pRes.accountId on success, so it only ever
    /// holds a verified id or an empty string.
    /// </summary>
    [PacketHandler(PacketOpcode.CHANNEL_UC_VERIFY_REQ, typeof(LS2C_Channel_Verify_UC_Res))]
    public void ReceiveChannelVerifyUcRes(Packet pak)
    {
        LS2C_Channel_Verify_UC_Res pRes = (LS2C_Channel_Verify_UC_Res)pak.m_object;
        if (pRes.errorCode != 10000)
        {
            SchLoveUIWinCetdowMgr.hideWaiting();
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.isUcSdkLogin = false;
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.UcAccountId = string.Empty;
            SchLoveU3dSenCetdToSdk.UcSdkDoLogin();
        }
        else
        {
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.UcAccountId = pRes.accountId;
            SchLoveUI_LCetogin uiWindow = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_LCetogin>();
            if (uiWindow != null)
                uiWindow.ChannelVerifySuccess();
        }
    }

    /// <summary>
    /// DLUmid is emptied on failure, but the success branch stores nothing from the reply.
    /// </summary>
    [PacketHandler(PacketOpcode.CHANNEL_DL_VERIFY_REQ, typeof(LS2C_Channel_Verify_DL_Res))]
    public void ReceiveChannelVerifyDlRes(Packet pak)
    {
        LS2C_Channel_Verify_DL_Res pRes = (LS2C_Channel_Verify_DL_Res)pak.m_object;
        if (pRes.errorCode != 10000)
        {
            SchLoveUIWinCetdowMgr.hideWaiting();
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.isDLSdkLogin = false;
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.DLUmid = string.Empty;
            SchLoveU3dSenCetdToSdk.DLSdkDoLogin();
        }
        else
        {
            SchLoveUI_LCetogin uiWindow = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_LCetogin>();
            if (uiWindow != null)
                uiWindow.ChannelVerifySuccess();
        }
    }

    /// <summary>
    /// Failure resets isLYSdkLogin and empties LYUsername before the SDK login is restarted.
    /// </summary>
    [PacketHandler(PacketOpcode.CHANNEL_LY_VERIFY_REQ, typeof(LS2C_Channel_Verify_LY_Res))]
    public void ReceiveChannelVerifyLYRes(Packet pak)
    {
        LS2C_Channel_Verify_LY_Res pRes = (LS2C_Channel_Verify_LY_Res)pak.m_object;
        if (pRes.errorCode != 10000)
        {
            SchLoveUIWinCetdowMgr.hideWaiting();
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.isLYSdkLogin = false;
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.LYUsername = string.Empty;
            SchLoveU3dSenCetdToSdk.LYSdkDoLogin();
        }
        else
        {
            SchLoveUI_LCetogin uiWindow = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_LCetogin>();
            if (uiWindow != null)
                uiWindow.ChannelVerifySuccess();
        }
    }

    /// <summary>
    /// Only the 10000 branch exists here: a failing code neither hides the waiting indicator nor
    /// restarts a login.
    /// </summary>
    [PacketHandler(PacketOpcode.CHANNEL_YYB_VERIFY_REQ, typeof(LS2C_Channel_Verify_YYB_Res))]
    public void ReceiveChannelVerifyYYBRes(Packet pak)
    {
        LS2C_Channel_Verify_YYB_Res pRes = (LS2C_Channel_Verify_YYB_Res)pak.m_object;
        if (pRes.errorCode == 10000)
        {
            SchLoveUI_LCetogin uiWindow = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_LCetogin>();
            if (uiWindow != null)
                uiWindow.ChannelVerifySuccess();
        }
    }

    /// <summary>
    /// This channel keeps its state on MGameDataManager, not on MPlayerData. On failure the flag,
    /// uid and token are all reset.
    /// </summary>
    [PacketHandler(PacketOpcode.CHANNEL_M4399_VERIFY_REQ, typeof(LS2C_Channel_Verify_M4399_Res))]
    public void ReceiveChannelVerifyM4399Res(Packet pak)
    {
        LS2C_Channel_Verify_M4399_Res pRes = (LS2C_Channel_Verify_M4399_Res)pak.m_object;
        if (pRes.errorCode != 10000)
        {
            SchLoveUIWinCetdowMgr.hideWaiting();
            Singleton<Globals>.Instance.MGameDataManager.isM4399SdkLogin = false;
            Singleton<Globals>.Instance.MGameDataManager.M4399Uid = string.Empty;
            Singleton<Globals>.Instance.MGameDataManager.M4399Token = string.Empty;
            SchLoveU3dSenCetdToSdk.M4399SdkDoLogin();
        }
        else
        {
            // An empty or null uid in a 10000 reply leaves the previously stored M4399Uid in
            // place.
            if (!string.IsNullOrEmpty(pRes.uid))
            {
                Singleton<Globals>.Instance.MGameDataManager.M4399Uid = pRes.uid;
            }
            SchLoveUI_LCetogin uiWindow = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_LCetogin>();
            if (uiWindow != null)
            {
                uiWindow.ChannelVerifySuccess();
            }
        }
    }

    /// <summary>
    /// On failure this clears the login flag, uid and session on MGameDataManager, then restarts
    /// the SDK login.
    /// </summary>
    [PacketHandler(PacketOpcode.CHANNEL_MEIZU_VERIFY_REQ, typeof(LS2C_Channel_Verify_MeiZu_Res))]
    public void ReceiveChannelVerifyMeiZuRes(Packet pak)
    {
        LS2C_Channel_Verify_MeiZu_Res pRes = (LS2C_Channel_Verify_MeiZu_Res)pak.m_object;
        if (pRes.errorCode != 10000)
        {
            SchLoveUIWinCetdowMgr.hideWaiting();
            Singleton<Globals>.Instance.MGameDataManager.isMeiZuSdkLogin = false;
            Singleton<Globals>.Instance.MGameDataManager.MeiZuUid = string.Empty;
            Singleton<Globals>.Instance.MGameDataManager.MeiZuSession = string.Empty;
            SchLoveU3dSenCetdToSdk.MeiZuSdkDoLogin();
        }
        else
        {
            SchLoveUI_LCetogin uiWindow = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_LCetogin>();
            if (uiWindow != null)
            {
                uiWindow.ChannelVerifySuccess();
            }
        }
    }

    /// <summary>
    /// The retry goes through SchLoveU3dIOSSCetendToSdk.SdkLogin rather than the
    /// SchLoveU3dSenCetdToSdk class used by the other channels; token and uid are cleared first.
    /// </summary>
    [PacketHandler(PacketOpcode.CHANNEL_JUANYI_VERIFY_REQ, typeof(LS2C_Channel_Verify_JuanYi_Res))]
    public void ReceiveChannelVerifyJuanYiRes(Packet pak)
    {
        LS2C_Channel_Verify_JuanYi_Res pRes = (LS2C_Channel_Verify_JuanYi_Res)pak.m_object;
        if (pRes.errorCode != 10000)
        {
            SchLoveUIWinCetdowMgr.hideWaiting();
            Singleton<Globals>.Instance.MGameDataManager.isJuanYiSdkLogin = false;
            Singleton<Globals>.Instance.MGameDataManager.JuanYiToken = string.Empty;
            Singleton<Globals>.Instance.MGameDataManager.JuanYiUid = string.Empty;
            SchLoveU3dIOSSCetendToSdk.SdkLogin();
        }
        else
        {
            SchLoveUI_LCetogin uiWindow = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_LCetogin>();
            if (uiWindow != null)
            {
                uiWindow.ChannelVerifySuccess();
            }
        }
    }
    
    [PacketHandler(PacketOpcode.SKILL_MES_REQ, typeof(GS2C_Skill_Mes_Res))]
    public void ReceiveSkillMessage(Packet pak)
    {
        GS2C_Skill_Mes_Res pRes = (GS2C_Skill_Mes_Res) pak.m_object;
    }

    [PacketHandler(PacketOpcode.GET_SKILL_REQ, typeof(GS2C_Get_Skill_Res))]
    public void ReceiveGetSkill(Packet pak)
    {
        GS2C_Get_Skill_Res pRes = (GS2C_Get_Skill_Res) pak.m_object;
    }

    /// <summary>
    /// The whole response is handed to playerBattleCellData, which takes the map's cell info from
    /// it.
    /// </summary>
    [PacketHandler(PacketOpcode.BATTLE_LEVEL_MAP_REQ, typeof(GS2C_BattleLevelMap_Res))]
    public void ReceiveBattleLevelMap(Packet pak)
    {
        GS2C_BattleLevelMap_Res pRes = (GS2C_BattleLevelMap_Res) pak.m_object;
        if (pRes.errorCode == 10000)
        {
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerBattleCellData
                .UpdateBattleCellInfoFromServer(pRes);
        }
    }

    /// <summary>
    /// Order on 10000: the teach manager is told which building and map were finished, then the
    /// waiting indicator is hidden. After that the ladder-explore reward data and the battle cell
    /// data are each updated from the same response.
    /// </summary>
    [PacketHandler(PacketOpcode.BATTLE_LEVEL_SUCCESS_REQ, typeof(GS2C_Battle_Level_Success_Res))]
    public void ReceiveBattleLevelSuccess(Packet pak)
    {
        GS2C_Battle_Level_Success_Res pRes = (GS2C_Battle_Level_Success_Res) pak.m_object;
        if (pRes.errorCode == 10000)
        {
            Singleton<Globals>.Instance.MTeachManager.NewMapFinishedEvent(pRes.buildingId, pRes.mapId);
            SchLoveUIWinCetdowMgr.hideWaiting();
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerRewardData.UpdateLadderExplore(pRes);

            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerBattleCellData
                .UpdateBattleeventBattleSuccessFromServer(pRes);
        }
    }

    [PacketHandler(PacketOpcode.BATTLE_SWEEP_REQ, typeof(GS2C_Battle_Sweep_Res))]
    public void ReceiveBattleSweep(Packet pak)
    {
        GS2C_Battle_Sweep_Res pRes = (GS2C_Battle_Sweep_Res) pak.m_object;
        if (pRes.errorCode == 10000)
        {
            Debug.Log(pRes.errorCode);
            // The sweep window receives pRes as its argument, and the waiting indicator is hidden
            // in the open callback rather than straight away.
            SchLoveUIWinCetdowMgr.open<SchLoveUI_SCetweep>((obj) =>
            {
                SchLoveUIWinCetdowMgr.hideWaiting();
            }, pRes);
            // Only sweepType 2 triggers an extra tower base info request; all other sweep types
            // skip it.
            if (pRes.sweepType == 2)
                NetSender.Instance.RequestTowerBaseInfo();
            // Records one use with TDGAOnUse, keyed by the Conf_Value of entry 59 in the system
            // property table converted to a string.
            Singleton<Globals>.Instance.MGameDataManager.TDGAOnUse(
                GameMgr.inst.g_system_property_k[59].Conf_Value.ToString(), 1);
        }
    }
    
     [PacketHandler(PacketOpcode.USER_UNBINDING_REQ, typeof (LS2C_Account_Unbind_Res))]
    public void ReceiveUserUnbinding(Packet pak)
    {
        // On 10000 the stored login name and password are cleared, so a later login does not reuse
        // the unbound account's saved credentials.
        LS2C_Account_Unbind_Res pRes = (LS2C_Account_Unbind_Res) pak.m_object;
        if (pRes.errorCode == 10000)
        {
            GameDefines.Setting_LoginName = string.Empty;
            GameDefines.Setting_LoginPass = string.Empty;
        }
    }
     
     [PacketHandler(PacketOpcode.C2GS_HEARTBEAT_REQ, typeof (GS2C_Heartbeat_Res))]
    public void ReceiveHeartBeat(Packet pak)
    {
        GS2C_Heartbeat_Res pRes = (GS2C_Heartbeat_Res) pak.m_object;
        if (pRes.errorCode == 10000)
        {
            // MGSNetManager is checked for null, so a heartbeat reply that arrives without a
            // game-server manager is ignored instead of throwing.
            if (Singleton<Globals>.Instance.MGSNetManager != null)
            { 
                Singleton<Globals>.Instance.MGSNetManager.ReceiveHeartBeat();
            }
        }
    }
    
        [PacketHandler(PacketOpcode.FACEBOOK_ACCOUNT_BIND_REQ, typeof (LS2C_Facebook_Account_Bind_Res))]
    public void ReceiveFacebookAccountBindRes(Packet pak)
    {
        LS2C_Facebook_Account_Bind_Res pRes = (LS2C_Facebook_Account_Bind_Res)pak.m_object;
        if (pRes.errorCode == 10000)
        {
            // On 10000 this shows the centre tip with id 5025; other codes show nothing.
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(5025);
        }
    }

    [PacketHandler(PacketOpcode.Check_Player_Name_Res, typeof(Check_Player_Name_Res))]
    public void ReceiveCheckPlayerName(Packet pak)
    {
        Check_Player_Name_Res pRes = (Check_Player_Name_Res)pak.m_object;
    }

    // 断线重连客户端收到服务器传回数据处理
    [PacketHandler(PacketOpcode.C2GS_RECONNECT_REQ, typeof (GS2C_Reconnection_Res))]
    public void ReceiveReConnectGameServer(Packet pak)
    {
        GS2C_Reconnection_Res pRes = (GS2C_Reconnection_Res) pak.m_object;

        // A non-10000 reply leaves everything as it was: no crypt, no loading screen and no data
        // request.
        if (pRes.errorCode == 10000)
        {
            // 1. 开启加密串
            Singleton<Globals>.Instance.MGSNetManager.StartCrypt();
            // 2. 显示锁屏
            GameDefines.gReconnectEnterGame = true;
            // gReconnectEnterGame is set before the loading screen opens and the load request goes
            // out. StartCrypt has already run by this point, so every request below is sent after
            // the crypt has started.
            SchLoveUIWinCetdowMgr.showLoading(string.Empty);

            // 3. 重发数据申请
            long pPlayerId = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.PlayerID;
            // The reconnect reuses the PlayerID already held in MPlayerData; this reply supplies
            // no player data.
            NetSender.Instance.C2GSRequestLoadGameData(pPlayerId);

            // Clearing requestTasking lets the task manager send a new task request after the
            // reconnect.
            Singleton<Globals>.Instance.MTaskManager.requestTasking = false;

            // Both teach buffers are dropped. This way a later ReceiveEnterGameServer finds
            // m_bufferEnterGamePacket null again and can buffer a fresh packet.
            Singleton<Globals>.Instance.MTeachManager.m_bufferEnterGamePacket = null;
            Singleton<Globals>.Instance.MTeachManager.m_bufferCreatePlayerPacket = null;
            SchLoveUIWinCetdowMgr.hideWaiting();
            NetSender.Instance.RequestPlayerBeginners();

            // isEnteringGame is set just as on the normal entry path, so later code treats a
            // reconnect like a fresh entry.
            Singleton<Globals>.Instance.mArenaInfoManager.isEnteringGame = true;
            Singleton<Globals>.Instance.MGUIManager.MIsHitUIObject = false;

            UnityEngine.Debug.Log("Reconnect the game server successful.");
        }
    }

    // 登陆游戏服务器后客户端收到服务器传回数据处理
    [PacketHandler(PacketOpcode.C2GS_LOGIN_GAME_SERVER_REQ, typeof (Enter_Game_Res))]
    public void ReceiveEnterGameServer(Packet pak)
    {
        Debug.Log("ReceiveEnterGameServer successful.============");
        // The login-server connection is closed and the crypt started before errorCode is read, so
        // both happen even when the reply carries a failing code.
        Singleton<Globals>.Instance.MLSNetManager.Disconnect();
        // 1. 开启加密串
        Singleton<Globals>.Instance.MGSNetManager.StartCrypt();

        Enter_Game_Res pRes = (Enter_Game_Res) pak.m_object;
        if (pRes.errorCode == 10000)
        {
            bool isFisrtLoginGameServer = pRes.isFirst;
            // closeAppstore is copied before the first-login branch, so it is set on every 10000
            // reply, whichever path follows.
            Singleton<Globals>.Instance.mShopDataManager.isAppstoreSomeFuncClose = pRes.closeAppstore;

            Debug.Log("[NetReceiver]: Success In ReceiveEnterGameServer");

            // First time Login.
            if (isFisrtLoginGameServer)
            {
                // On a first login only the game state changes, to role creation; no player data
                // is loaded and isEnteringGame stays as it was.
                Singleton<GameStatusManager>.Instance.SetGameState(GameState.GAME_STATE_ROLE_CREATE);
            }
            //Not First time Login. 
            else
            {
                // When teaching is on and nothing is buffered, this packet is stored and beginner
                // data is requested, and its role data is not applied now. A later call while the
                // buffer is still set, or with teaching off, falls through to the loading branch.
                if (Singleton<Globals>.Instance.MTeachManager.m_bufferEnterGamePacket == null &&
                    Singleton<Globals>.Instance.MTeachManager.IsOpenTeach)
                {
                    Singleton<Globals>.Instance.MTeachManager.m_bufferEnterGamePacket = pak;
                    NetSender.Instance.RequestPlayerBeginners();
                }
                else
                {
                    // pPlayerData is read here, but the lines below still go through the singleton
                    // path each time.
                    PlayerData pPlayerData = Singleton<Globals>.Instance.MGameDataManager.MPlayerData;

                    // A reply without playerRole returns at once: no player data is updated, no
                    // load request is sent and isEnteringGame is left unchanged.
                    if (pRes.playerRole == null)
                    {
                        return;
                    }

                    // The base player data is updated before the wealth data, and both come from
                    // the same playerRole. PlayerID is read only after these updates.
                    Singleton<Globals>.Instance.MGameDataManager.MPlayerData.UpdateFromServerData(pRes.playerRole);
                    Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData
                        .UpdateWorthlyDataFromServer(pRes.playerRole.playerRoleWealth);
                    Debug.Log("[NetReceiver]:  Request this player necessary data 0.1");

                    #region

                    long pPlayerId = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.PlayerID;
                    // This is the same load request the reconnect handler sends, made with the
                    // PlayerID read just above.
                    NetSender.Instance.C2GSRequestLoadGameData(pPlayerId);
                    #endregion

                    Singleton<Globals>.Instance.mArenaInfoManager.isEnteringGame = true;
                    
                }

                // Logged on both the buffered and the loading paths, but not after the null
                // playerRole return.
                Debug.Log("[NetReceiver]:  Request this player necessary data 0.6");
            }
        }
    }
}
