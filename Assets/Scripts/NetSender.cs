/*
 * Turns each client action into a new request object and hands it to one of two network managers
 * reached through Singleton<Globals>. Every public method follows the same steps: create the
 * request, copy its arguments into fields, then call SendToLoginServer or SendToGameServer with a
 * PacketOpcode constant. Only the login path may open a connection first; the game path sends on
 * MGSNetManager as it stands. Bag slots go through ToItemPack to become Item_Pack values.
 * RequestEnterGameServer reads the chosen server from the login manager, and RequestPayAddOrder
 * stores the commodity being bought in a static field before sending.
 */
using System.Collections.Generic;
using rennotia;
using UnityEngine;

/// <summary>
/// Builds each request from its arguments and sends it, under the opcode its reply is handled by:
/// login-server requests (C2LS_*) on Globals.MLSNetManager, connecting it to the login server of
/// GameDefines first when needed, all others on Globals.MGSNetManager.
/// </summary>
public class NetSender
{
    /// <summary>
    /// Backing field for Instance; null until Instance is first read.
    /// </summary>
    private static NetSender sInstance;

    /// <summary>
    /// Created on the first read and reused after that. NetSender has no instance fields, so every
    /// instance sends in exactly the same way; the shared instance only saves callers from creating
    /// one.
    /// </summary>
    public static NetSender Instance
    {
        get
        {
            if (sInstance == null)
                sInstance = new NetSender();
            return sInstance;
        }
    }

    /// <summary>
    /// Shared by every login-server request. The connect step is skipped while a connection is open
    /// or still opening, so several requests made during one pending connect start only one
    /// BeginConnect.
    /// </summary>
    private static void SendToLoginServer(ushort opcode, object req)
    {
        LSNetManager ls = Singleton<Globals>.Instance.MLSNetManager;
        // BeginConnect gets a null callback, so nothing here runs when the connect finishes;
        // success or failure is handled inside LSNetManager.
        if (!ls.IsConnected && !ls.IsConnecting)
            ls.BeginConnect(GameDefines.LOGIN_SERVER_IP, GameDefines.LOGIN_SERVER_PORT, null);
        // Send is called right away and does not wait for BeginConnect to finish; what happens to
        // a message sent before the connection is up depends on LSNetManager.
        ls.Send(opcode, req);
    }

    /// <summary>
    /// Unlike SendToLoginServer, this does no connection check and never connects.
    /// </summary>
    private static void SendToGameServer(ushort opcode, object req)
    {
        Singleton<Globals>.Instance.MGSNetManager.Send(opcode, req);
    }

    /// <summary>
    /// Gives the id of the login manager's CurrGameServer, or 0 when that property is null, for
    /// example before any server has been chosen.
    /// </summary>
    private static int CurrentServerId()
    {
        LS2C_Login_Get_Server_Res.LoginGameServer server = Singleton<Globals>.Instance.MLSNetManager.CurrGameServer;
        return server != null ? server.id : 0;
    }

    /// <summary>A bag slot as the server describes it.</summary>
    private static Item_Pack ToItemPack(ItemSlotData slot)
    {
        // A null slot gives a null pack, and callers pass that null on as the request's itemPack.
        if (slot == null)
            return null;
        // A new Item_Pack and Player_Item are built on each call, so a caller may change the
        // result, as RequestUseItem does with amount, without altering the slot data.
        Item_Pack pack = new Item_Pack();
        // The SlotType enum goes out as its integer value.
        pack.packType = (int)slot.SlotType;
        pack.serialNumber = slot.SerialNumber;
        // When the slot has no item data or no basic data, playerItem stays unset and only
        // packType and serialNumber describe the slot. Example: basic data with GUID g, LogicID
        // 101 and Count 5 gives Player_Item_ID g, itemId 101 and amount 5.
        if (slot.MItemData != null && slot.MItemData.BasicData != null)
        {
            pack.playerItem = new Player_Item();
            pack.playerItem.Player_Item_ID = slot.MItemData.BasicData.GUID;
            pack.playerItem.playerItemBase = new Player_Item.Player_Item_Base();
            pack.playerItem.playerItemBase.itemId = slot.MItemData.BasicData.LogicID;
            pack.playerItem.playerItemBase.amount = slot.MItemData.BasicData.Count;
        }
        return pack;
    }

    #region Login server

    /// <summary>
    /// Copies the channel and version strings as given, with no checks for empty or null values.
    /// Like every login-server request, it may start the connection first.
    /// </summary>
    public void RequestCheckChannelAndVersion(string channel, string version)
    {
        C2LS_Channel_And_Version_Req req = new C2LS_Channel_And_Version_Req();
        req.channel = channel;
        req.version = version;
        SendToLoginServer(PacketOpcode.CHANNEL_AND_VERSION_REQ, req);
    }

    /// <summary>
    /// Carries no fields; the opcode alone identifies the request.
    /// </summary>
    public void RequestServerList()
    {
        C2LS_Login_Get_Server_Req req = new C2LS_Login_Get_Server_Req();
        SendToLoginServer(PacketOpcode.GET_SERVERLIST_REQ, req);
    }

    /// <summary>
    /// Also an empty request that is routed to the login server.
    /// </summary>
    public void RequestBBSInfo()
    {
        C2LS_Login_BBS_Req req = new C2LS_Login_BBS_Req();
        SendToLoginServer(PacketOpcode.GET_BBS_REQ, req);
    }

    /// <summary>
    /// Carries only the server id. It goes through SendToLoginServer, so it can open the login
    /// connection like the other requests in this region.
    /// </summary>
    public void RequestChekCanEnter(int serverID)
    {
        C2LS_Check_Server_Can_Enter_Req req = new C2LS_Check_Server_Can_Enter_Req();
        req.serverId = serverID;
        SendToLoginServer(PacketOpcode.C2GS_CHECK_SERVER_CAN_ENTER, req);
    }

    /// <summary>
    /// All six arguments are copied unchanged. NetSender applies no hashing or encoding, so account
    /// and password go out exactly as the caller passes them. isFirstLogin is an int, not a bool,
    /// and its meaning is set by the caller.
    /// </summary>
    public void RequestLoginChallenge(string account, string password, string deviceUID, string channelID, int isFirstLogin, bool isFacebookLogin)
    {
        C2LS_Login_Challenge_Req req = new C2LS_Login_Challenge_Req();
        req.account = account;
        req.password = password;
        req.deviceUID = deviceUID;
        req.channelID = channelID;
        req.isFirstLogin = isFirstLogin;
        req.isFacebookLogin = isFacebookLogin;
        SendToLoginServer(PacketOpcode.LOGIN_CHALLENGE_REQ, req);
    }

    /// <summary>
    /// The two byte arrays are stored by reference, not copied. If the caller changes an array
    /// after this call, the request object sees the change.
    /// </summary>
    public void RequestLoginProofNew(byte[] a, byte[] m1, bool isFacebookLogin)
    {
        C2LS_Login_Proof_New_Req req = new C2LS_Login_Proof_New_Req();
        req.a = a;
        req.m1 = m1;
        req.isFacebookLogin = isFacebookLogin;
        SendToLoginServer(PacketOpcode.LOGIN_PROOF_NEW_REQ, req);
    }

    /// <summary>
    /// Pairs the account id with the chosen server id. Both are numbers taken from the caller as
    /// they are.
    /// </summary>
    public void RequestLoginConfirmGameServer(long accountID, int serverID)
    {
        C2LS_Confirm_Server_Req req = new C2LS_Confirm_Server_Req();
        req.accountID = accountID;
        req.serverID = serverID;
        SendToLoginServer(PacketOpcode.CONFORM_SERVER_REQ, req);
    }

    /// <summary>
    /// Although its name starts with C2GS, this request goes through SendToLoginServer. All ten
    /// arguments are copied one to one, with no check that account, password or mail are present.
    /// </summary>
    public void C2GSRegisterAccount(string account, string password, string mail, string deviceId, string platform, string version, int accountType, int registerFlag, bool isBind, string guestAccount)
    {
        C2LS_Account_Register_Req req = new C2LS_Account_Register_Req();
        req.account = account;
        req.password = password;
        req.mail = mail;
        req.deviceId = deviceId;
        req.platform = platform;
        req.version = version;
        req.accountType = accountType;
        req.registerFlag = registerFlag;
        req.isBind = isBind;
        req.guestAccount = guestAccount;
        SendToLoginServer(PacketOpcode.ACCOUNT_LOGIN_REQ, req);
    }

    /// <summary>
    /// Each RequestChannelVerify method below works the same way: copy the strings a channel login
    /// produced into that channel's own request type and send it to the login server. None of them
    /// checks for empty or null strings.
    /// </summary>
    public void RequestChannelVerifyDl(string umid, string token)
    {
        C2LS_Channel_Verify_DL_Req req = new C2LS_Channel_Verify_DL_Req();
        req.umid = umid;
        req.token = token;
        SendToLoginServer(PacketOpcode.CHANNEL_DL_VERIFY_REQ, req);
    }

    /// <summary>
    /// All four values are strings, playerLevel and ts included; nothing is converted to a number
    /// here.
    /// </summary>
    public void RequestChannelVerifyHuaWei(string playerId, string ts, string gameAuthSign, string playerLevel)
    {
        C2LS_Channel_Verify_HuaWei_Req req = new C2LS_Channel_Verify_HuaWei_Req();
        req.playerId = playerId;
        req.ts = ts;
        req.gameAuthSign = gameAuthSign;
        req.playerLevel = playerLevel;
        SendToLoginServer(PacketOpcode.CHANNEL_HUAWEI_VERIFY_REQ, req);
    }

    /// <summary>
    /// Same shape as RequestChannelVerifyDl, with uid in place of umid.
    /// </summary>
    public void RequestChannelVerifyJuanYi(string uid, string token)
    {
        C2LS_Channel_Verify_JuanYi_Req req = new C2LS_Channel_Verify_JuanYi_Req();
        req.uid = uid;
        req.token = token;
        SendToLoginServer(PacketOpcode.CHANNEL_JUANYI_VERIFY_REQ, req);
    }

    /// <summary>
    /// Three strings, filled in the order username, sign, memkey.
    /// </summary>
    public void RequestChannelVerifyLY(string username, string sign, string memkey)
    {
        C2LS_Channel_Verify_LY_Req req = new C2LS_Channel_Verify_LY_Req();
        req.username = username;
        req.sign = sign;
        req.memkey = memkey;
        SendToLoginServer(PacketOpcode.CHANNEL_LY_VERIFY_REQ, req);
    }

    /// <summary>
    /// Two strings, tokenId and ssoid.
    /// </summary>
    public void RequestChannelVerifyOppo(string tokenId, string ssoid)
    {
        C2LS_Channel_Verify_Oppo_Req req = new C2LS_Channel_Verify_Oppo_Req();
        req.tokenId = tokenId;
        req.ssoid = ssoid;
        SendToLoginServer(PacketOpcode.CHANNEL_OPPO_VERIFY_REQ, req);
    }

    /// <summary>
    /// The access token is the only field sent.
    /// </summary>
    public void RequestChannelVerifyQihoo(string accessToken)
    {
        C2LS_Channel_Verify_Qihoo_Req req = new C2LS_Channel_Verify_Qihoo_Req();
        req.accessToken = accessToken;
        SendToLoginServer(PacketOpcode.CHANNEL_QIHOO_VERIFY_REQ, req);
    }

    /// <summary>
    /// Sends the sid string alone.
    /// </summary>
    public void RequestChannelVerifyUc(string sid)
    {
        C2LS_Channel_Verify_UC_Req req = new C2LS_Channel_Verify_UC_Req();
        req.sid = sid;
        SendToLoginServer(PacketOpcode.CHANNEL_UC_VERIFY_REQ, req);
    }

    /// <summary>
    /// uid and session are copied as given.
    /// </summary>
    public void RequestChannelVerifyXiaoMi(string uid, string session)
    {
        C2LS_Channel_Verify_XiaoMi_Req req = new C2LS_Channel_Verify_XiaoMi_Req();
        req.uid = uid;
        req.session = session;
        SendToLoginServer(PacketOpcode.CHANNEL_XIAOMI_VERIFY_REQ, req);
    }

    #endregion

    #region Entering the game

    /// <summary>
    /// playerId is sent as roleId. The other fields come from the running device and the login
    /// state rather than from arguments.
    /// </summary>
    public void RequestEnterGameServer(long playerId, string sessionKey)
    {
        Enter_Game_Req req = new Enter_Game_Req();
        req.roleId = playerId;
        // Application.platform is Unity's RuntimePlatform enum, and it is sent as that enum's
        // integer value.
        req.deviceModel = (int)Application.platform;
        // Read from the login manager at send time, so it is 0 when no game server is held there.
        req.serverId = CurrentServerId();
        // This path sends false for isGM on every call.
        req.isGM = false;
        req.idaf = GameDefines.systemIFAD;
        // Unity's per-device identifier string, read when the request is built.
        req.deviceUniqueId = SystemInfo.deviceUniqueIdentifier;
        req.sessionKey = sessionKey;
        SendToGameServer(PacketOpcode.C2GS_LOGIN_GAME_SERVER_REQ, req);
    }

    /// <summary>
    /// Sends the role id whose game data is wanted.
    /// </summary>
    public void C2GSRequestLoadGameData(long roleId)
    {
        Load_Game_Req req = new Load_Game_Req();
        req.roleId = roleId;
        SendToGameServer(PacketOpcode.C2GS_GAME_DATA_REQ, req);
    }

    /// <summary>
    /// Empty request; only the opcode is sent.
    /// </summary>
    public void RequestPlayerBeginners()
    {
        C2GS_Player_Beginners_Req req = new C2GS_Player_Beginners_Req();
        SendToGameServer(PacketOpcode.C2GS_PLAYER_BEGINNERS_REQ, req);
    }

    /// <summary>
    /// The five creation choices are copied unchanged. Name length, gender or camp values are not
    /// checked here.
    /// </summary>
    public void RequestCreatePlayer(string roleName, int admiralGender, int campId, string admiralAvatar, int schoolId)
    {
        Create_Player_Req req = new Create_Player_Req();
        req.roleName = roleName;
        req.admiralGender = admiralGender;
        req.campId = campId;
        req.admiralAvatar = admiralAvatar;
        req.schoolId = schoolId;
        SendToGameServer(PacketOpcode.C2GS_CREATE_ROLE_REQ, req);
    }

    /// <summary>
    /// useChangeNameCard goes to the server as given; this method does not check whether a card is
    /// owned.
    /// </summary>
    public void RequestReNameGirl(long roleGirlId, string roleGirlName, bool useChangeNameCard)
    {
        C2GS_Update_Role_Girl_Name_Req req = new C2GS_Update_Role_Girl_Name_Req();
        req.roleGirlId = roleGirlId;
        req.roleGirlName = roleGirlName;
        req.useChangeNameCard = useChangeNameCard;
        SendToGameServer(PacketOpcode.C2GS_UPDATE_ROLE_GIRL_NAME_REQ, req);
    }

    /// <summary>
    /// Sends only the new fleet name string.
    /// </summary>
    public void RequestUpdateFleetName(string roleFleetName)
    {
        C2GS_Update_Role_Fleet_Name_Req req = new C2GS_Update_Role_Fleet_Name_Req();
        req.roleFleetName = roleFleetName;
        SendToGameServer(PacketOpcode.C2GS_UPDATE_FLEET_NAME_REQ, req);
    }

    /// <summary>
    /// The request is filled with seaId.
    /// </summary>
    public void RequestEnterPort(long playerId, int seaId)
    {
        Enter_Port_Req req = new Enter_Port_Req();
        req.seaId = seaId;
        SendToGameServer(PacketOpcode.C2GS_ENTER_PORT_REQ, req);
    }

    /// <summary>
    /// Unlike RequestEnterPort, this request also sets roleId from playerId, next to seaId.
    /// </summary>
    public void RequestCopyList(long playerId, int seaId)
    {
        C2GS_Copy_List_Req req = new C2GS_Copy_List_Req();
        req.roleId = playerId;
        req.seaId = seaId;
        SendToGameServer(PacketOpcode.C2GS_GET_COPY_LIST_REQ, req);
    }

    #endregion

    #region Tasks, exploration and battle

    /// <summary>
    /// Callers that leave out the optional arguments send isTrigger false, cellId 0 and mapType 0.
    /// </summary>
    public void RequestTaskAccept(int taskId, int girlId, bool isTrigger = false, int cellId = 0, int mapType = 0)
    {
        C2GS_Task_Accept_Req req = new C2GS_Task_Accept_Req();
        req.taskId = taskId;
        req.girlId = girlId;
        req.isTrigger = isTrigger;
        req.cellId = cellId;
        req.mapType = mapType;
        SendToGameServer(PacketOpcode.C2GS_TASK_ACCEPT_REQ, req);
    }

    /// <summary>
    /// When girlId is left out, -1 is sent.
    /// </summary>
    public void RequestTaskComplete(int taskId, int girlId = -1)
    {
        C2GS_Task_Complete_Req req = new C2GS_Task_Complete_Req();
        req.taskId = taskId;
        req.girlId = girlId;
        SendToGameServer(PacketOpcode.C2GS_TASK_GETCOMPLETE_REQ, req);
    }

    /// <summary>
    /// Builds a task-delete request that holds only the task id.
    /// </summary>
    public void RequestTaskBattleFail(int taskId)
    {
        C2GS_Task_Delete_Req req = new C2GS_Task_Delete_Req();
        req.taskId = taskId;
        SendToGameServer(PacketOpcode.TASK_DELETE_REQ, req);
    }

    /// <summary>
    /// Empty request for the daily task information.
    /// </summary>
    public void RequestTaskDailyInfo()
    {
        C2GS_Player_Daily_Info_Req req = new C2GS_Player_Daily_Info_Req();
        SendToGameServer(PacketOpcode.TASKDAILY_INFO_REQ, req);
    }

    /// <summary>
    /// Sends the reward id chosen by the caller.
    /// </summary>
    public void RequestTaskDailyReward(int rewardId)
    {
        C2GS_Receive_Daily_Reward_Req req = new C2GS_Receive_Daily_Reward_Req();
        req.rewardId = rewardId;
        SendToGameServer(PacketOpcode.TASKDAILY_RECEIVE_REQ, req);
    }

    /// <summary>
    /// Fills enemyID, cellId and mapType from the arguments.
    /// </summary>
    public void RequestBattle(long playerId, int enemyId, int cellId, int battleIndex, int mapType)
    {
        C2GS_BattleNew_Req req = new C2GS_BattleNew_Req();
        req.enemyID = enemyId;
        req.cellId = cellId;
        req.mapType = mapType;
        SendToGameServer(PacketOpcode.C2GS_BATTLE_REQ, req);
    }

    /// <summary>
    /// enemyID is copied from enemyData.id, or set to 0 when enemyData is null. Both base-data
    /// objects are attached by reference, and either may be null. This uses the same request type
    /// and opcode as RequestBattle.
    /// </summary>
    public void RequestNewBattleTEST(C2GS_BattleNew_Req.NewBattleBaseData selfData, C2GS_BattleNew_Req.NewBattleBaseData enemyData)
    {
        C2GS_BattleNew_Req req = new C2GS_BattleNew_Req();
        req.enemyID = enemyData != null ? enemyData.id : 0;
        req.selfBaseData = selfData;
        req.enemyBaseData = enemyData;
        SendToGameServer(PacketOpcode.C2GS_BATTLE_REQ, req);
    }

    /// <summary>
    /// isNext is passed through with the building and map type.
    /// </summary>
    public void RequestBattleLevelMap(int buildingId, int mapType, bool isNext)
    {
        C2GS_BattleLevelMap_Req req = new C2GS_BattleLevelMap_Req();
        req.buildingId = buildingId;
        req.mapType = mapType;
        req.isNext = isNext;
        SendToGameServer(PacketOpcode.BATTLE_LEVEL_MAP_REQ, req);
    }

    /// <summary>
    /// Sends the building, map id and map type of the level.
    /// </summary>
    public void RequestBattleLevelSuccess(int buildingId, int mapId, int mapType)
    {
        C2GS_Battle_Level_Success_Req req = new C2GS_Battle_Level_Success_Req();
        req.buildingId = buildingId;
        req.mapId = mapId;
        req.mapType = mapType;
        SendToGameServer(PacketOpcode.BATTLE_LEVEL_SUCCESS_REQ, req);
    }

    /// <summary>
    /// Both spend flags go out exactly as passed; the caller decides which currency, if any, is
    /// used.
    /// </summary>
    public void RequestBattleSweep(int buildingId, int sweepTime, int sweepType, int towerId, bool isSpentMoney, bool isSpentDiamond)
    {
        C2GS_Battle_Sweep_Req req = new C2GS_Battle_Sweep_Req();
        req.buildingId = buildingId;
        req.sweepTime = sweepTime;
        req.sweepType = sweepType;
        req.towerId = towerId;
        req.isSpentMoney = isSpentMoney;
        req.isSpentDiamond = isSpentDiamond;
        SendToGameServer(PacketOpcode.BATTLE_SWEEP_REQ, req);
    }

    /// <summary>
    /// Five numbers are passed through unchanged: open type, count, cell, building and map type.
    /// </summary>
    public void RequestOpenChest(int openType, int openCount, int cellId, int buildingId, int mapType)
    {
        C2GS_Chest_Open_Req req = new C2GS_Chest_Open_Req();
        req.openType = openType;
        req.openCount = openCount;
        req.cellId = cellId;
        req.buildingId = buildingId;
        req.mapType = mapType;
        SendToGameServer(PacketOpcode.CHEST_OPEN_REQ, req);
    }

    /// <summary>
    /// Sends only fromType.
    /// </summary>
    public void RequestGetChestList(int fromType)
    {
        C2GS_Chest_Get_list_Req req = new C2GS_Chest_Get_list_Req();
        req.fromType = fromType;
        SendToGameServer(PacketOpcode.CHEST_GET_LIST_REQ, req);
    }

    /// <summary>
    /// The three tower requests below carry no fields.
    /// </summary>
    public void RequestTowerBaseInfo()
    {
        C2GS_Tower_BaseInfo_Req req = new C2GS_Tower_BaseInfo_Req();
        SendToGameServer(PacketOpcode.C2GS_Tower_BaseInfo_Req, req);
    }

    public void RequestTowerBuff()
    {
        C2GS_Tower_Buff_Req req = new C2GS_Tower_Buff_Req();
        SendToGameServer(PacketOpcode.C2GS_Tower_Buff_Req, req);
    }

    public void RequestTowerExit()
    {
        C2GS_Tower_Exit_Req req = new C2GS_Tower_Exit_Req();
        SendToGameServer(PacketOpcode.C2GS_Tower_Exit_Req, req);
    }

    /// <summary>
    /// Three numbers are copied unchanged into the guide-update request.
    /// </summary>
    public void LoveGuideUpdateReq(int updateType, int guideId, int levelId)
    {
        C2GS_LoveGuide_GuideUpdate_Req req = new C2GS_LoveGuide_GuideUpdate_Req();
        req.updateType = updateType;
        req.guideId = guideId;
        req.levelId = levelId;
        SendToGameServer(PacketOpcode.LOVEGUIDE_UPDATEGUIDE_REQ, req);
    }

    /// <summary>
    /// Empty request for guide ids.
    /// </summary>
    public void GetGuideidsReq()
    {
        C2GS_GuideIds_Req req = new C2GS_GuideIds_Req();
        SendToGameServer(PacketOpcode.LOVEGUIDE_GETGUIDEIDS_REQ, req);
    }

    /// <summary>
    /// Empty request for guide base info.
    /// </summary>
    public void LoveGuideBaseInfoReq()
    {
        C2GS_LoveGuide_BaseInfo_Req req = new C2GS_LoveGuide_BaseInfo_Req();
        SendToGameServer(PacketOpcode.LOVEGUIDE_BASEINFO_REQ, req);
    }

    #endregion

    #region Girls, dating and rooms

    /// <summary>
    /// Asks for a dating list for one girl id, with the isExpLock flag.
    /// </summary>
    public void C2GSRequestGirlDateingList(int girlId, bool isExpLock)
    {
        C2GS_Girl_Dating_List_Req req = new C2GS_Girl_Dating_List_Req();
        req.girlId = girlId;
        req.isExpLock = isExpLock;
        SendToGameServer(PacketOpcode.C2GS_GIRL_DATING_LIST_REQ, req);
    }

    /// <summary>
    /// Uses the same request type and opcode as C2GSRequestGirlDateingList but sets only isRefresh.
    /// girlId and isExpLock keep whatever values the new request holds.
    /// </summary>
    public void C2GSRefreshGirlDateingList()
    {
        C2GS_Girl_Dating_List_Req req = new C2GS_Girl_Dating_List_Req();
        req.isRefresh = true;
        SendToGameServer(PacketOpcode.C2GS_GIRL_DATING_LIST_REQ, req);
    }

    /// <summary>
    /// Adds placeId next to the girl id and lock flag used by the list request.
    /// </summary>
    public void C2GSDailToGirl(int girlId, int placeId, bool isExpLock)
    {
        C2GS_Girl_Dating_Dial_Req req = new C2GS_Girl_Dating_Dial_Req();
        req.girlId = girlId;
        req.placeId = placeId;
        req.isExpLock = isExpLock;
        SendToGameServer(PacketOpcode.C2GS_DAIL_GIRL_REQ, req);
    }

    /// <summary>
    /// Sends only the girl id.
    /// </summary>
    public void C2GSDateingStart(int girlId)
    {
        C2GS_Girl_Dating_Start_Req req = new C2GS_Girl_Dating_Start_Req();
        req.girlId = girlId;
        SendToGameServer(PacketOpcode.C2GS_DATE_TO_GIRL_REQ, req);
    }

    /// <summary>
    /// This one and RequestGirlDatingSpendReq below each carry one long girl id but use different
    /// request types and opcodes.
    /// </summary>
    public void RequestGetGirlDatingSpendReq(long girlId)
    {
        C2GS_Get_GirlDating_Spend_Req req = new C2GS_Get_GirlDating_Spend_Req();
        req.girlId = girlId;
        SendToGameServer(PacketOpcode.GET_GIRLDATING_SPEND_REQ, req);
    }

    /// <summary>
    /// Same single field as RequestGetGirlDatingSpendReq.
    /// </summary>
    public void RequestGirlDatingSpendReq(long girlId)
    {
        C2GS_GirlDating_Spend_Req req = new C2GS_GirlDating_Spend_Req();
        req.girlId = girlId;
        SendToGameServer(PacketOpcode.GIRLDATING_SPEND_REQ, req);
    }

    /// <summary>
    /// Empty request.
    /// </summary>
    public void RequestGirlCG()
    {
        C2GS_Cg_Get_Req req = new C2GS_Cg_Get_Req();
        SendToGameServer(PacketOpcode.SYSTEM_CG_REQ, req);
    }

    /// <summary>
    /// Sends a role girl id inside a Pack_Warship_Get_Clothes_Req.
    /// </summary>
    public void RequestGirlBagData(long roleGirlId)
    {
        Pack_Warship_Get_Clothes_Req req = new Pack_Warship_Get_Clothes_Req();
        req.roleGirlId = roleGirlId;
        SendToGameServer(PacketOpcode.C2GS_WARSHIP_EQUIPMENTS_REQ, req);
    }

    /// <summary>
    /// Each non-null slot in the dictionary becomes an Item_Pack in the request's list.
    /// </summary>
    public void RequestChangeWarshipEquipment(long roleWarshipId, Dictionary<int, ItemSlotData> clothDatas)
    {
        Pack_Warship_Change_Equipment_Req req = new Pack_Warship_Change_Equipment_Req();
        req.roleWarshipId = roleWarshipId;
        // A null dictionary is not an error; the request is sent with no packs added.
        if (clothDatas != null)
        {
            // Only the values are read. Keys are ignored, and packs follow the dictionary's
            // enumeration order.
            foreach (ItemSlotData slot in clothDatas.Values)
            {
                // Null entries are skipped. For example, three entries with one null add two
                // packs.
                if (slot != null)
                    req.itemPackList.Add(ToItemPack(slot));
            }
        }
        SendToGameServer(PacketOpcode.C2GS_WARSHIP_CHANGE_EQUIPMENT_REQ, req);
    }

    /// <summary>
    /// itemNum is sent apart from the pack. The pack's amount is the slot's full count, so a slot
    /// holding 10 given with itemNum 3 sends amount 10 and itemNum 3. A null item sends a null
    /// itemPack.
    /// </summary>
    public void C2GSRequestGiveItem(long girlId, ItemSlotData item, int itemNum)
    {
        Pack_Give_Item_Req req = new Pack_Give_Item_Req();
        req.itemPack = ToItemPack(item);
        req.girlId = girlId;
        req.itemNum = itemNum;
        SendToGameServer(PacketOpcode.PACKET_ITEM_GIVE_GIRL_REQ, req);
    }

    /// <summary>
    /// Sends the long girl id only.
    /// </summary>
    public void RefreshGirlDreamReq(long girlId)
    {
        C2GS_Refresh_Girl_Dream_Req req = new C2GS_Refresh_Girl_Dream_Req();
        req.girlId = girlId;
        SendToGameServer(PacketOpcode.REFRESH_GRIL_DREAM_REQ, req);
    }

    /// <summary>
    /// Pairs the long girl id with the int task-girl id.
    /// </summary>
    public void RequestPowerLoveReceive(long girlId, int taskGirlId)
    {
        C2GS_Power_Love_Receive_Req req = new C2GS_Power_Love_Receive_Req();
        req.girlId = girlId;
        req.taskGirlId = taskGirlId;
        SendToGameServer(PacketOpcode.RECEIVE_POWER_LOVE_REQ, req);
    }

    /// <summary>
    /// Here girlId is an int, while RequestInviteOrChangeGirl takes a long girlId.
    /// </summary>
    public void RequestRoomInteractiveRequest(int girlId, int roomId)
    {
        C2GS_Room_Interactive_Req req = new C2GS_Room_Interactive_Req();
        req.girlId = girlId;
        req.roomId = roomId;
        SendToGameServer(PacketOpcode.ROOM_INTERACTIVE_REQ, req);
    }

    /// <summary>
    /// Copies the room id and long girl id.
    /// </summary>
    public void RequestInviteOrChangeGirl(int roomId, long girlId)
    {
        C2GS_Room_InviteOrChangeGirl_Req req = new C2GS_Room_InviteOrChangeGirl_Req();
        req.roomId = roomId;
        req.girlId = girlId;
        SendToGameServer(PacketOpcode.ROOM_INVITEORCHANGEGIRL_REQ, req);
    }

    /// <summary>
    /// Both the apartment id and the room id are sent.
    /// </summary>
    public void RequestRoomBuy(int apartmentId, int roomId)
    {
        C2GS_Room_Buy_Req req = new C2GS_Room_Buy_Req();
        req.apartmentId = apartmentId;
        req.roomId = roomId;
        SendToGameServer(PacketOpcode.C2GS_ROOM_BUY_REQ, req);
    }

    /// <summary>
    /// Sends the room id alone.
    /// </summary>
    public void RequestSaveRoomId(int roomId)
    {
        C2GS_Room_SaveRoomId_Req req = new C2GS_Room_SaveRoomId_Req();
        req.roomId = roomId;
        SendToGameServer(PacketOpcode.ROOM_SAVEROOMID_REQ, req);
    }

    /// <summary>
    /// The requests from here to RequestApartmentRestStop carry no fields; only their opcodes
    /// differ.
    /// </summary>
    public void C2GSApartmentInteractInfoReq()
    {
        C2GS_Apartment_Interact_Info_Req req = new C2GS_Apartment_Interact_Info_Req();
        SendToGameServer(PacketOpcode.ROOM_INTERACTIVE_INFO_REQ, req);
    }

    public void RequestApartmentRestReq()
    {
        C2GS_Apartment_Rest_Req req = new C2GS_Apartment_Rest_Req();
        SendToGameServer(PacketOpcode.APARTMENT_REST_REQ, req);
    }

    public void RequestApartmentRestStart()
    {
        C2GS_Apartment_Rest_Start_Req req = new C2GS_Apartment_Rest_Start_Req();
        SendToGameServer(PacketOpcode.APARTMENT_REST_START_REQ, req);
    }

    public void RequestApartmentRestStop()
    {
        C2GS_Apartment_Rest_Stop_Req req = new C2GS_Apartment_Rest_Stop_Req();
        SendToGameServer(PacketOpcode.APARTMENT_REST_STOP_REQ, req);
    }

    /// <summary>
    /// Sends the event id of the rest event.
    /// </summary>
    public void RequestCompletedRestEvent(int eventId)
    {
        C2GS_Completed_Rest_Event_Req req = new C2GS_Completed_Rest_Event_Req();
        req.eventId = eventId;
        SendToGameServer(PacketOpcode.COMPLETED_REST_EVENT_REQ, req);
    }

    /// <summary>
    /// Empty request.
    /// </summary>
    public void RequestDarkSeedInfoReq()
    {
        C2GS_Dark_Seed_Info_Req req = new C2GS_Dark_Seed_Info_Req();
        SendToGameServer(PacketOpcode.DARK_SEED_INFO_REQ, req);
    }

    /// <summary>
    /// Sends the seed id with the rare value, unchanged.
    /// </summary>
    public void RequestDarkSeedRareReq(int darkSeedId, int rare)
    {
        C2GS_Dark_Seed_Rare_Req req = new C2GS_Dark_Seed_Rare_Req();
        req.darkSeedId = darkSeedId;
        req.rare = rare;
        SendToGameServer(PacketOpcode.DARK_SEED_RARE_REQ, req);
    }

    /// <summary>
    /// The item id and count are copied without checking them against the bag.
    /// </summary>
    public void RequestDarkSeedAddExpReq(int darkSeedId, int itemId, int itemNum)
    {
        C2GS_Dark_Seed_AddExp_Req req = new C2GS_Dark_Seed_AddExp_Req();
        req.darkSeedId = darkSeedId;
        req.itemId = itemId;
        req.itemNum = itemNum;
        SendToGameServer(PacketOpcode.DARK_SEED_ADDEXP_REQ, req);
    }

    /// <summary>
    /// AddRange copies the list elements into the request, so later changes to the caller's lists
    /// do not change it. A null list adds nothing to its field.
    /// </summary>
    public void DarkSeedRebornReq(int rebornType, int darkSeedId, List<int> checkList, List<int> changeAttrList)
    {
        C2GS_DarkSeedReborn_Req req = new C2GS_DarkSeedReborn_Req();
        req.rebornType = rebornType;
        req.darkSeedId = darkSeedId;
        if (checkList != null)
            req.checkList.AddRange(checkList);
        if (changeAttrList != null)
            req.changeAttrList.AddRange(changeAttrList);
        SendToGameServer(PacketOpcode.DARK_SEED_REBORN_REQ, req);
    }

    /// <summary>
    /// Empty request.
    /// </summary>
    public void RequestFlowerpotList()
    {
        C2GS_Flowerpot_List_Req req = new C2GS_Flowerpot_List_Req();
        SendToGameServer(PacketOpcode.FLOWERPOT_LIST_REQ, req);
    }

    /// <summary>
    /// With a null seed, packType, serialNumber and itemId keep the values the new request holds.
    /// itemId is read only when the seed has item data.
    /// </summary>
    public void RequestFlowerpotPlant(int apartmentId, ItemSlotData seed)
    {
        C2GS_Flowerpot_Plant_Req req = new C2GS_Flowerpot_Plant_Req();
        req.apartmentId = apartmentId;
        if (seed != null)
        {
            // The SlotType enum is sent as an int, the same way ToItemPack does it.
            req.packType = (int)seed.SlotType;
            req.serialNumber = seed.SerialNumber;
            if (seed.MItemData != null)
                req.itemId = seed.MItemData.BasicData.LogicID;
        }
        SendToGameServer(PacketOpcode.FLOWERPOT_PLANT_REQ, req);
    }

    /// <summary>
    /// Only the apartment id is sent for pick and for clear below.
    /// </summary>
    public void RequestFlowerpotPick(int apartmentId)
    {
        C2GS_Flowerpot_Pick_Req req = new C2GS_Flowerpot_Pick_Req();
        req.apartmentId = apartmentId;
        SendToGameServer(PacketOpcode.FLOWERPOT_PICK_REQ, req);
    }

    public void RequestFlowerpotClear(int apartmentId)
    {
        C2GS_Flowerpot_Clear_Req req = new C2GS_Flowerpot_Clear_Req();
        req.apartmentId = apartmentId;
        SendToGameServer(PacketOpcode.FLOWERPOT_CLEAR_REQ, req);
    }

    /// <summary>
    /// Item id first, then apartment id; note that the order differs from RequestFlowerpotPlant.
    /// </summary>
    public void RequestFlowerpotSpeedUp(int itemId, int apartmentId)
    {
        C2GS_Flowerpot_Speed_Up_Req req = new C2GS_Flowerpot_Speed_Up_Req();
        req.itemId = itemId;
        req.apartmentId = apartmentId;
        SendToGameServer(PacketOpcode.FLOWERPOT_SPEEDUP_REQ, req);
    }

    /// <summary>
    /// Empty request.
    /// </summary>
    public void RequestPottingPushReq()
    {
        C2GS_Potting_Push_Req req = new C2GS_Potting_Push_Req();
        SendToGameServer(PacketOpcode.POTTING_PUSH_REQ, req);
    }

    /// <summary>
    /// The flower shop info, reward and refresh requests carry no fields.
    /// </summary>
    public void RequestFlowerShopInfo()
    {
        C2GS_Flower_Shop_Info_Req req = new C2GS_Flower_Shop_Info_Req();
        SendToGameServer(PacketOpcode.FLOWER_SHOP_INFO_REQ, req);
    }

    /// <summary>
    /// Sends the order id to complete.
    /// </summary>
    public void RequestFlowerShopCompleteOrder(int orderId)
    {
        C2GS_Flower_Shop_CompleteOrder_Req req = new C2GS_Flower_Shop_CompleteOrder_Req();
        req.orderId = orderId;
        SendToGameServer(PacketOpcode.FLOWER_SHOP_COMPLETE_ORDER_REQ, req);
    }

    public void RequestFlowerShopGetReward()
    {
        C2GS_Flower_Shop_GetReward_Req req = new C2GS_Flower_Shop_GetReward_Req();
        SendToGameServer(PacketOpcode.FLOWER_SHOP_GETREWARD_REQ, req);
    }

    public void RequestFlowerRefreshOrder()
    {
        C2GS_Flower_Refresh_Order_Req req = new C2GS_Flower_Refresh_Order_Req();
        SendToGameServer(PacketOpcode.FLOWER_SHOP_REFRESH_ORDER_REQ, req);
    }

    /// <summary>
    /// Sends the int girl id.
    /// </summary>
    public void RequestFlowerInvitationGirl(int girlId)
    {
        C2GS_Flower_Invitation_Girl_Req req = new C2GS_Flower_Invitation_Girl_Req();
        req.girlId = girlId;
        SendToGameServer(PacketOpcode.FLOWER_SHOP_INVITATION_GIRL_REQ, req);
    }

    /// <summary>
    /// Slot objects are added by reference, so later changes to them show in the request; a null
    /// list sends no slots.
    /// </summary>
    public void RequestMagicSlot(List<Magic_Slot> magicSlot)
    {
        C2GS_Save_Magic_Slot_Req req = new C2GS_Save_Magic_Slot_Req();
        if (magicSlot != null)
            req.magicSlot.AddRange(magicSlot);
        SendToGameServer(PacketOpcode.SAVE_MAGIC_SLOT_REQ, req);
    }

    /// <summary>
    /// Sends the magic id and the combine type.
    /// </summary>
    public void RequestMergeMagic(int magicId, int combinesType)
    {
        C2GS_Combines_Magic_Req req = new C2GS_Combines_Magic_Req();
        req.magicId = magicId;
        req.combinesType = combinesType;
        SendToGameServer(PacketOpcode.COMBINES_MAGIC_REQ, req);
    }

    #endregion

    #region Work, study and shops

    /// <summary>
    /// Sends the industry value for the job list.
    /// </summary>
    public void C2GSRequestJobList(int industry)
    {
        C2GS_Job_Get_Palyer_Req req = new C2GS_Job_Get_Palyer_Req();
        req.industry = industry;
        SendToGameServer(PacketOpcode.C2GS_PLAYER_JOB_LIST_REQ, req);
    }

    /// <summary>
    /// Same single field as C2GSRequestJobList, under a refresh opcode.
    /// </summary>
    public void C2GSRequestRefreshJob(int industry)
    {
        C2GS_Job_Refresh_Req req = new C2GS_Job_Refresh_Req();
        req.industry = industry;
        SendToGameServer(PacketOpcode.C2GS_JOB_REFRESH_REQ, req);
    }

    /// <summary>
    /// The friend id, friend type and diamond amount are passed through; no balance check is made
    /// here.
    /// </summary>
    public void C2GSRequestBeginJob(int workId, long friendId, int friendType, int needDiamond)
    {
        C2GS_Job_Req req = new C2GS_Job_Req();
        req.workId = workId;
        req.friendId = friendId;
        req.friendType = friendType;
        req.needDiamond = needDiamond;
        SendToGameServer(PacketOpcode.C2GS_JOB_BEGIN_REQ, req);
    }

    /// <summary>
    /// Sends the work id only.
    /// </summary>
    public void C2GSRequestStopJob(int workId)
    {
        C2GS_Job_Stop_Req req = new C2GS_Job_Stop_Req();
        req.workId = workId;
        SendToGameServer(PacketOpcode.C2GS_JOB_STOP_REQ, req);
    }

    /// <summary>
    /// The speed-up enum from UI_Work_Gui_speed_Up is sent as its integer value.
    /// </summary>
    public void C2GSRequestSpeedup(int workId, UI_Work_Gui_speed_Up.speedUpType speedUpType)
    {
        C2GS_Job_speed_Req req = new C2GS_Job_speed_Req();
        req.workId = workId;
        req.speedUpType = (int)speedUpType;
        SendToGameServer(PacketOpcode.C2GS_JOB_SPEEDUP_REQ, req);
    }

    /// <summary>
    /// Sends the work id with the friend id.
    /// </summary>
    public void C2GSRequestGetJobSalary(int workId, long friendId)
    {
        C2GS_Job_Salary_Req req = new C2GS_Job_Salary_Req();
        req.workId = workId;
        req.friendId = friendId;
        SendToGameServer(PacketOpcode.C2GS_JOB_GET_SALARY_REQ, req);
    }

    /// <summary>
    /// needMoney is copied as given beside the work id.
    /// </summary>
    public void C2GSRequestJobInviteList(int workId, int needMoney)
    {
        C2GS_Job_Invite_Req req = new C2GS_Job_Invite_Req();
        req.workId = workId;
        req.needMoney = needMoney;
        SendToGameServer(PacketOpcode.C2GS_JOB_INVITE_LIST_REQ, req);
    }

    /// <summary>
    /// Sends the subject type.
    /// </summary>
    public void C2GSRequestStudySubjectList(int subjectType)
    {
        C2GS_Subject_Get_Req req = new C2GS_Subject_Get_Req();
        req.subjectType = subjectType;
        SendToGameServer(PacketOpcode.C2GS_SUBJECT_GET_REQ, req);
    }

    /// <summary>
    /// goodsType is -1 when the caller leaves it out.
    /// </summary>
    public void C2GSRequestShopItems(int shopId, int goodsType = -1)
    {
        C2GS_Shop_Get_Goods_Req req = new C2GS_Shop_Get_Goods_Req();
        req.shopId = shopId;
        req.goodsType = goodsType;
        SendToGameServer(PacketOpcode.SHOP_GET_GOODS_REQ, req);
    }

    /// <summary>
    /// Sends the shop id and the refresh type.
    /// </summary>
    public void C2GSRequestRefreshShopItems(int shopId, int refreshType)
    {
        C2GS_Shop_Refresh_Req req = new C2GS_Shop_Refresh_Req();
        req.shopId = shopId;
        req.refreshType = refreshType;
        SendToGameServer(PacketOpcode.SHOP_REFRESH_REQ, req);
    }

    /// <summary>
    /// Both goodsId and itemId are sent, along with the count; the three are not checked against
    /// each other here.
    /// </summary>
    public void C2GSRequestBuyShopItems(int shopId, int goodsId, int itemId, int itemNum)
    {
        C2GS_Shop_Buy_Req req = new C2GS_Shop_Buy_Req();
        req.shopId = shopId;
        req.goodsId = goodsId;
        req.itemId = itemId;
        req.itemNum = itemNum;
        SendToGameServer(PacketOpcode.SHOP_BUY_REQ, req);
    }

    /// <summary>
    /// Sends the blueprint id.
    /// </summary>
    public void RequestCombinesItem(int blueprintId)
    {
        C2GS_Combines_Item_Req req = new C2GS_Combines_Item_Req();
        req.blueprintId = blueprintId;
        SendToGameServer(PacketOpcode.COMBINES_ITEM_REQ, req);
    }

    /// <summary>
    /// The pack comes from ToItemPack, so a null item sends a null itemPack.
    /// </summary>
    public void RequestOpenItemPackage(ItemSlotData item)
    {
        Open_ItemPackage_Req req = new Open_ItemPackage_Req();
        req.itemPack = ToItemPack(item);
        SendToGameServer(PacketOpcode.OPEN_ITEMPACKAGE_REQ, req);
    }

    /// <summary>
    /// As with C2GSRequestGiveItem, itemNum travels beside the pack, and the pack's amount stays
    /// the slot's full count.
    /// </summary>
    public void RequestSellItem(ItemSlotData item, int itemNum)
    {
        Pack_Sell_Item_Req req = new Pack_Sell_Item_Req();
        req.itemPack = ToItemPack(item);
        req.itemNum = itemNum;
        SendToGameServer(PacketOpcode.C2GS_SELL_ITEM, req);
    }

    /// <summary>
    /// The pack's amount is replaced by useNum, so the slot's count is not sent. For example, a
    /// slot of 7 used with useNum 2 sends amount 2. If the slot has no item data, no playerItem
    /// exists and useNum is not sent.
    /// </summary>
    public void RequestUseItem(ItemSlotData item, int useNum)
    {
        Pack_Use_Item_Req req = new Pack_Use_Item_Req();
        req.itemPack = ToItemPack(item);
        if (req.itemPack != null && req.itemPack.playerItem != null)
            req.itemPack.playerItem.playerItemBase.amount = useNum;
        SendToGameServer(PacketOpcode.C2GS_USE_ITEM, req);
    }

    /// <summary>
    /// Sends the isRefresh flag; the other magazine requests below use their own types.
    /// </summary>
    public void C2GSMagazineShopReq(bool isRefresh)
    {
        C2GS_Magazine_Shop_Req req = new C2GS_Magazine_Shop_Req();
        req.isRefresh = isRefresh;
        SendToGameServer(PacketOpcode.MAGAZINE_SHOP_REQ, req);
    }

    /// <summary>
    /// goodsId is a long here, unlike the int goods ids used by C2GSRequestBuyShopItems.
    /// </summary>
    public void C2GSMagazineShopBuyReq(long goodsId)
    {
        C2GS_Magazine_Shop_Buy_Req req = new C2GS_Magazine_Shop_Buy_Req();
        req.goodsId = goodsId;
        SendToGameServer(PacketOpcode.MODEL_SHOP_BUY_REQ, req);
    }

    /// <summary>
    /// Passes isReceive through unchanged.
    /// </summary>
    public void C2GSMagazineIssueRewardReq(bool isReceive)
    {
        C2GS_Magazine_Issue_Reward_Req req = new C2GS_Magazine_Issue_Reward_Req();
        req.isReceive = isReceive;
        SendToGameServer(PacketOpcode.MODEL_ISSUSE_REWARD_REQ, req);
    }

    /// <summary>
    /// Empty request.
    /// </summary>
    public void LastWeekMagazine()
    {
        C2GS_Week_Magazine_Ranking_Req req = new C2GS_Week_Magazine_Ranking_Req();
        SendToGameServer(PacketOpcode.LAST_WEEK_MAGAZINE_REQ, req);
    }

    /// <summary>
    /// Empty request.
    /// </summary>
    public void ModelThemeRanking()
    {
        C2GS_Model_Daily_Ranking_Req req = new C2GS_Model_Daily_Ranking_Req();
        SendToGameServer(PacketOpcode.MODEL_THEME_RANKING_REQ, req);
    }

    /// <summary>
    /// Empty request.
    /// </summary>
    public void RequestModelRoundList()
    {
        C2GS_Model_Round_List_Req req = new C2GS_Model_Round_List_Req();
        SendToGameServer(PacketOpcode.MODELROUND_LIST_REQ, req);
    }

    /// <summary>
    /// Sends the theme id and level id.
    /// </summary>
    public void RequestModelRoundenter(int themeId, int themeLevelId)
    {
        C2GS_Model_Round_Enter_Req req = new C2GS_Model_Round_Enter_Req();
        req.themeId = themeId;
        req.themeLevelId = themeLevelId;
        SendToGameServer(PacketOpcode.MODELROUND_ENTER_REQ, req);
    }

    /// <summary>
    /// Sends the subject id.
    /// </summary>
    public void C2GSRequestStudyBuddy(int subjectId)
    {
        C2GS_Subject_Get_Buddy_Req req = new C2GS_Subject_Get_Buddy_Req();
        req.subjectId = subjectId;
        SendToGameServer(PacketOpcode.C2GS_SUBJECT_GET_BUDDY_REQ, req);
    }

    /// <summary>
    /// Pairs the subject id with the chosen buddy id.
    /// </summary>
    public void C2GSRequestStudy(int subjectId, long buddyId)
    {
        C2GS_Subject_Study_Req req = new C2GS_Subject_Study_Req();
        req.subjectId = subjectId;
        req.buddyId = buddyId;
        SendToGameServer(PacketOpcode.C2GS_SUBJECT_STUDY_REQ, req);
    }

    /// <summary>
    /// Sends the role girl id and the partner role id.
    /// </summary>
    public void RequestModelRoundChallenge(long roleGirlId, long partnerRoleId)
    {
        C2GS_Model_Round_Challenge_Req req = new C2GS_Model_Round_Challenge_Req();
        req.roleGirlId = roleGirlId;
        req.partnerRoleId = partnerRoleId;
        SendToGameServer(PacketOpcode.MODELROUND_CHALLENGE_REQ, req);
    }

    /// <summary>
    /// posTiming is sent as a float, unrounded, together with the progress count.
    /// </summary>
    public void RequestModelRoundPhotograph(int nowProgress, float posTiming)
    {
        C2GS_Task_Take_Picture_Req req = new C2GS_Task_Take_Picture_Req();
        req.nowProgress = nowProgress;
        req.posTiming = posTiming;
        SendToGameServer(PacketOpcode.MODELROUND_PHOTOGRAPH_REQ, req);
    }

    /// <summary>
    /// Empty request.
    /// </summary>
    public void RequestModelRoundInviteList()
    {
        C2GS_Model_Round_Invite_List_Req req = new C2GS_Model_Round_Invite_List_Req();
        SendToGameServer(PacketOpcode.MODELROUND_INVITE_LIST_REQ, req);
    }

    #endregion

    #region Mail, friends and chat

    /// <summary>
    /// Sends the page number unchanged; no range check is made here.
    /// </summary>
    public void C2GSRequestMailList(int page)
    {
        C2GS_Email_Req req = new C2GS_Email_Req();
        req.page = page;
        SendToGameServer(PacketOpcode.C2GS_EMAIL_LIST_REQ, req);
    }

    /// <summary>
    /// isRead is passed through, so the same method covers both values of the flag.
    /// </summary>
    public void C2GSReadMail(long emailId, bool isRead)
    {
        C2GS_Read_Email_Req req = new C2GS_Read_Email_Req();
        req.emailId = emailId;
        req.isRead = isRead;
        SendToGameServer(PacketOpcode.C2GS_READ_EMAIL_REQ, req);
    }

    /// <summary>
    /// Sends the email id whose attachment is wanted.
    /// </summary>
    public void C2GSGetMailAttatchMent(long emailId)
    {
        C2GS_Get_Email_Attachment_Req req = new C2GS_Get_Email_Attachment_Req();
        req.emailId = emailId;
        SendToGameServer(PacketOpcode.C2GS_GET_EMAIL_ATTACHMENT_REQ, req);
    }

    /// <summary>
    /// Sends the email id to delete.
    /// </summary>
    public void C2GSDeleteMail(long emailId)
    {
        C2GS_Delete_Email_Req req = new C2GS_Delete_Email_Req();
        req.emailId = emailId;
        SendToGameServer(PacketOpcode.C2GS_DELETE_EMAIL_REQ, req);
    }

    /// <summary>
    /// Empty request.
    /// </summary>
    public void RequestFriendList()
    {
        C2GS_Friend_List_Req req = new C2GS_Friend_List_Req();
        SendToGameServer(PacketOpcode.C2GS_Friend_List_Req, req);
    }

    /// <summary>
    /// Empty request.
    /// </summary>
    public void RequestFriendAddMessageList()
    {
        C2GS_Friend_AddMessage_List_Req req = new C2GS_Friend_AddMessage_List_Req();
        SendToGameServer(PacketOpcode.FRIEND_ADDMESSAGE_LIST_REQ, req);
    }

    /// <summary>
    /// Pairs the other role id with the operation type.
    /// </summary>
    public void RequestFriendMessageOperate(long roleId, int operateType)
    {
        C2GS_Friend_Message_Operate_Req req = new C2GS_Friend_Message_Operate_Req();
        req.roleId = roleId;
        req.operateType = operateType;
        SendToGameServer(PacketOpcode.FRIEND_MESSAGE_OPERATE_REQ, req);
    }

    /// <summary>
    /// Both the role name and the role id are sent; this method does not require either to be set.
    /// </summary>
    public void RequestAddFriend(string roleName, long roleId)
    {
        C2GS_Add_Friend_Req req = new C2GS_Add_Friend_Req();
        req.roleName = roleName;
        req.roleId = roleId;
        SendToGameServer(PacketOpcode.C2GS_Add_Friend_Req, req);
    }

    /// <summary>
    /// Sends the role id to remove.
    /// </summary>
    public void RequestDeleteFriend(long roleId)
    {
        C2GS_Delete_Friend_Req req = new C2GS_Delete_Friend_Req();
        req.roleId = roleId;
        SendToGameServer(PacketOpcode.C2GS_Delete_Friend_Req, req);
    }

    /// <summary>
    /// The name string and the isNearby flag go out together.
    /// </summary>
    public void RequestNearbyList(string roleName, bool isNearby)
    {
        C2GS_Nearby_Friend_List_Req req = new C2GS_Nearby_Friend_List_Req();
        req.roleName = roleName;
        req.isNearby = isNearby;
        SendToGameServer(PacketOpcode.C2GS_Nearby_Friend_List_Req, req);
    }

    /// <summary>
    /// All four chat values are copied unchanged, with no length or empty-content check.
    /// </summary>
    public void RequestAddChat(long targetId, string content, int contentType, bool isFirstSend)
    {
        C2GS_Notify_Add_Req req = new C2GS_Notify_Add_Req();
        req.targetId = targetId;
        req.content = content;
        req.contentType = contentType;
        req.isFirstSend = isFirstSend;
        SendToGameServer(PacketOpcode.C2GS_NOTIFY_ADD_REQ, req);
    }

    /// <summary>
    /// Sends the chat type whose cached chats are wanted.
    /// </summary>
    public void RequestGetchat(int chatType)
    {
        C2GS_Notify_Get_Cache_Req req = new C2GS_Notify_Get_Cache_Req();
        req.chatType = chatType;
        SendToGameServer(PacketOpcode.C2GS_NOTIFY_GET_CHATS_REQ, req);
    }

    /// <summary>
    /// Empty request, and so is the one after it.
    /// </summary>
    public void C2GSPlayerReminderList()
    {
        C2GS_Player_Reminder_List_Req req = new C2GS_Player_Reminder_List_Req();
        SendToGameServer(PacketOpcode.C2GS_PLAYER_REMINDER_LIST_REQ, req);
    }

    public void C2GSParticularConcernInfoReq()
    {
        C2GS_Particular_Concern_Info_Req req = new C2GS_Particular_Concern_Info_Req();
        SendToGameServer(PacketOpcode.C2GS_PARTICULAR_CONCERN_INFO_REQ, req);
    }

    /// <summary>
    /// This one and the show request below each carry one role id.
    /// </summary>
    public void C2GSParticularConcernReq(long roleId)
    {
        C2GS_Particular_Concern_Req req = new C2GS_Particular_Concern_Req();
        req.roleId = roleId;
        SendToGameServer(PacketOpcode.C2GS_PARTICULAR_CONCERN_REQ, req);
    }

    public void C2GSParticularConcernShowReq(long roleId)
    {
        C2GS_Particular_Concern_Show_Req req = new C2GS_Particular_Concern_Show_Req();
        req.roleId = roleId;
        SendToGameServer(PacketOpcode.C2GS_PARTICULAR_CONCERN_SHOW_REQ, req);
    }

    /// <summary>
    /// Sends the reward id of the box.
    /// </summary>
    public void C2GSParticularConcernBoxReq(int rewardId)
    {
        C2GS_Particular_Concern_Box_Req req = new C2GS_Particular_Concern_Box_Req();
        req.rewardId = rewardId;
        SendToGameServer(PacketOpcode.C2GS_PARTICULAR_CONCERN_BOX_REQ, req);
    }

    #endregion

    #region Company

    /// <summary>
    /// Empty request.
    /// </summary>
    public void RequestCompanyInfo()
    {
        C2GS_Player_Company_Info_Req req = new C2GS_Player_Company_Info_Req();
        SendToGameServer(PacketOpcode.PLAYER_COMPANY_INFO_REQ, req);
    }

    /// <summary>
    /// Sends the filter type with the page number.
    /// </summary>
    public void RequestCompanyList(int filterType, int page)
    {
        C2GS_Get_Company_List_Req req = new C2GS_Get_Company_List_Req();
        req.filterType = filterType;
        req.page = page;
        SendToGameServer(PacketOpcode.GET_COMPANY_LIST_REQ, req);
    }

    /// <summary>
    /// Sends the name string as typed, with no trimming.
    /// </summary>
    public void RequestSearchCompany(string companyName)
    {
        C2GS_Search_Company_Req req = new C2GS_Search_Company_Req();
        req.companyName = companyName;
        SendToGameServer(PacketOpcode.GET_SERACH_COMPANY_REQ, req);
    }

    /// <summary>
    /// Sends the name of the company to create; no length check is made here.
    /// </summary>
    public void RequestCreateCompany(string companyName)
    {
        C2GS_Create_Company_Req req = new C2GS_Create_Company_Req();
        req.companyName = companyName;
        SendToGameServer(PacketOpcode.CREATE_COMPANY_REQ, req);
    }

    /// <summary>
    /// Sends isJoin next to the company id.
    /// </summary>
    public void RequestJoinCompany(bool isJoin, long companyId)
    {
        C2GS_Join_Company_Req req = new C2GS_Join_Company_Req();
        req.isJoin = isJoin;
        req.companyId = companyId;
        SendToGameServer(PacketOpcode.JOIN_COMPANY_REQ, req);
    }

    /// <summary>
    /// Empty request; the next request is empty too.
    /// </summary>
    public void RequestHasApplyCompanyLst()
    {
        C2GS_Get_Apply_Company_List_Req req = new C2GS_Get_Apply_Company_List_Req();
        SendToGameServer(PacketOpcode.GET_APPLY_COMPANY_LIST_REQ, req);
    }

    public void RequestGetCompanyApplyList()
    {
        C2GS_Get_Company_Apply_Req req = new C2GS_Get_Company_Apply_Req();
        SendToGameServer(PacketOpcode.GET_COMPANY_APPLY_REQ, req);
    }

    /// <summary>
    /// isAccept is passed through with the applicant's role id.
    /// </summary>
    public void RequestRefuseOrArgeeJoinCompany(bool isAccept, long roleId)
    {
        C2GS_Accept_Apply_Req req = new C2GS_Accept_Apply_Req();
        req.isAccept = isAccept;
        req.roleId = roleId;
        SendToGameServer(PacketOpcode.ACCEPT_APPLY_REQ, req);
    }

    /// <summary>
    /// Sends the page number.
    /// </summary>
    public void RequestGetCompanyEmployeeList(int page)
    {
        C2GS_Get_Company_Staff_Req req = new C2GS_Get_Company_Staff_Req();
        req.page = page;
        SendToGameServer(PacketOpcode.GET_COMPANY_STAFF_REQ, req);
    }

    /// <summary>
    /// Sends the identity type and the role id it applies to.
    /// </summary>
    public void RequestModifyIdentity(int identityType, long roleId)
    {
        C2GS_Modify_Staff_Identity_Req req = new C2GS_Modify_Staff_Identity_Req();
        req.identityType = identityType;
        req.roleId = roleId;
        SendToGameServer(PacketOpcode.MODIFY_STAFF_IDENTITYF_REQ, req);
    }

    /// <summary>
    /// modifyType says which company field the content string applies to; both are sent unchanged.
    /// </summary>
    public void RequestModifyCompanyInfo(int modifyType, string content)
    {
        C2GS_Modify_Company_Info_Req req = new C2GS_Modify_Company_Info_Req();
        req.modifyType = modifyType;
        req.content = content;
        SendToGameServer(PacketOpcode.MODIFY_COMPANY_INFO_REQ, req);
    }

    /// <summary>
    /// Sends the allow-join flag.
    /// </summary>
    public void RequestCompanySetAllowJoin(bool isAllowJoin)
    {
        C2GS_Company_Set_AllowJoin_Req req = new C2GS_Company_Set_AllowJoin_Req();
        req.isAllowJoin = isAllowJoin;
        SendToGameServer(PacketOpcode.SET_COMPANY_ALLOW_JOIN_REQ, req);
    }

    /// <summary>
    /// Sends the sign type.
    /// </summary>
    public void RequestCompanySign(int signType)
    {
        C2GS_Company_Sign_Req req = new C2GS_Company_Sign_Req();
        req.signType = signType;
        SendToGameServer(PacketOpcode.COMPANY_SGIN_REQ, req);
    }

    /// <summary>
    /// companyId is an int here but a long in RequestJoinCompany and RequestCheckCompanyInfoReq.
    /// </summary>
    public void RequestCompanyImportantInfo(int companyId)
    {
        C2GS_Company_Notice_Info_Req req = new C2GS_Company_Notice_Info_Req();
        req.companyId = companyId;
        SendToGameServer(PacketOpcode.COMPANY_IMPORT_NOTICE_INFO_REQ, req);
    }

    /// <summary>
    /// Empty request.
    /// </summary>
    public void RequestCompanyRankReq()
    {
        C2GS_Company_Rank_Req req = new C2GS_Company_Rank_Req();
        SendToGameServer(PacketOpcode.GET_COMPANY_RANK_INFO_REQ, req);
    }

    /// <summary>
    /// Sends the long company id.
    /// </summary>
    public void RequestCheckCompanyInfoReq(long companyId)
    {
        C2GS_Check_Company_Info_Req req = new C2GS_Check_Company_Info_Req();
        req.companyId = companyId;
        SendToGameServer(PacketOpcode.CHECK_COMPANY_INFO_REQ, req);
    }

    /// <summary>
    /// Sends the department id together with the grade value.
    /// </summary>
    public void RequestDepartmentUpgrade(int departmentId, int departmentGrade)
    {
        C2GS_Department_UpGrade_Req req = new C2GS_Department_UpGrade_Req();
        req.departmentId = departmentId;
        req.departmentGrade = departmentGrade;
        SendToGameServer(PacketOpcode.DEPARTMENT_UPGRADE_REQ, req);
    }

    /// <summary>
    /// Sends the rank value.
    /// </summary>
    public void RequestStaffUpgrade(int rank)
    {
        C2GS_Rank_Promotion_Req req = new C2GS_Rank_Promotion_Req();
        req.rank = rank;
        SendToGameServer(PacketOpcode.RANK_PROTOMOTION_REQ, req);
    }

    #endregion

    #region Arena

    /// <summary>
    /// GetArenaList and GetArenaListHundred are both empty requests that differ only in request
    /// type and opcode.
    /// </summary>
    public void GetArenaList()
    {
        C2GS_Arena_Magic_Info_Req req = new C2GS_Arena_Magic_Info_Req();
        SendToGameServer(PacketOpcode.ARENA_MAGIC_RANKING_INFO_REQ, req);
    }

    public void GetArenaListHundred()
    {
        C2GS_Arena_Magic_Hundred_Req req = new C2GS_Arena_Magic_Hundred_Req();
        SendToGameServer(PacketOpcode.ARENA_MAGIC_RANKING_HUNDRED_REQ, req);
    }

    /// <summary>
    /// Sends the ranking position with the role id of the opponent.
    /// </summary>
    public void PvpBattle(int ranking, long roleId)
    {
        C2GS_Arena_Magic_Battle_Req req = new C2GS_Arena_Magic_Battle_Req();
        req.ranking = ranking;
        req.roleId = roleId;
        SendToGameServer(PacketOpcode.ARENA_MAGIC_BATTLE_REQ, req);
    }

    /// <summary>
    /// Sends the log type.
    /// </summary>
    public void RequestArenaBattleLog(int logType)
    {
        C2GS_Arena_Battle_Log_Req req = new C2GS_Arena_Battle_Log_Req();
        req.logType = logType;
        SendToGameServer(PacketOpcode.C2GS_ARENA_BATTLE_LOG_REQ, req);
    }

    /// <summary>
    /// battleTime is a long and roleId is an int, both copied as given.
    /// </summary>
    public void LookBattleVideo(long battleTime, int roleId)
    {
        C2GS_Arena_Battle_Playback_Req req = new C2GS_Arena_Battle_Playback_Req();
        req.battleTime = battleTime;
        req.roleId = roleId;
        SendToGameServer(PacketOpcode.ARENA_BATTLE_PLAYBACK_REQ, req);
    }

    /// <summary>
    /// Sends the reward type.
    /// </summary>
    public void RequestRankingReward(int rewardType)
    {
        C2GS_Arena_Ranking_Reward_Req req = new C2GS_Arena_Ranking_Reward_Req();
        req.rewardType = rewardType;
        SendToGameServer(PacketOpcode.C2GS_ARENA_RANKING_REWARD_REQ, req);
    }

    #endregion

    #region Pageant

    /// <summary>
    /// Carries no fields.
    /// </summary>
    public void RequestPageant()
    {
        C2GS_Beauty_First_Enter_Req req = new C2GS_Beauty_First_Enter_Req();
        SendToGameServer(PacketOpcode.GS2C_BEAUTY_FIRST_ENTER_RES, req);
    }

    /// <summary>
    /// Builds the stage request with round and isAgain; isExit keeps its initial value.
    /// </summary>
    public void RequestAuditionsJoin(int round, bool isAgain)
    {
        C2GS_Beauty_First_Stage_Req req = new C2GS_Beauty_First_Stage_Req();
        req.round = round;
        req.isAgain = isAgain;
        SendToGameServer(PacketOpcode.C2GS_AUDITIONS_JOIN_REQ, req);
    }

    /// <summary>
    /// Same request type and opcode as RequestAuditionsJoin; the only difference is isExit set to
    /// true.
    /// </summary>
    public void RequestExitTShow(int round, bool isAgain)
    {
        C2GS_Beauty_First_Stage_Req req = new C2GS_Beauty_First_Stage_Req();
        req.round = round;
        req.isAgain = isAgain;
        req.isExit = true;
        SendToGameServer(PacketOpcode.C2GS_AUDITIONS_JOIN_REQ, req);
    }

    /// <summary>
    /// Sets roleGirlId and leaves the extra-related fields as the new request holds them.
    /// </summary>
    public void RequestGoTShow(int round, bool isAgain, long roleGirlId)
    {
        C2GS_Beauty_Go_TShow_Req req = new C2GS_Beauty_Go_TShow_Req();
        req.round = round;
        req.isAgain = isAgain;
        req.roleGirlId = roleGirlId;
        SendToGameServer(PacketOpcode.C2GS_GOTSHOW_REQ, req);
    }

    /// <summary>
    /// Uses the same type and opcode as RequestGoTShow but sets isUseExtra and the extra fields,
    /// and it does not set roleGirlId.
    /// </summary>
    public void RequestGoTShowExtra(int contestNumber, int round, int judgesNum, int extraType, bool isAgain)
    {
        C2GS_Beauty_Go_TShow_Req req = new C2GS_Beauty_Go_TShow_Req();
        req.isUseExtra = true;
        req.contestNumber = contestNumber;
        req.round = round;
        req.judgesNum = judgesNum;
        req.extraType = extraType;
        req.isAgain = isAgain;
        SendToGameServer(PacketOpcode.C2GS_GOTSHOW_REQ, req);
    }

    /// <summary>
    /// Empty request.
    /// </summary>
    public void RequestRoundRecord()
    {
        C2GS_Beauty_First_Stage_Pass_Record_Req req = new C2GS_Beauty_First_Stage_Pass_Record_Req();
        SendToGameServer(PacketOpcode.C2GS_ROUND_RECORD_REQ, req);
    }

    /// <summary>
    /// Empty request.
    /// </summary>
    public void RequestEnterSecondStageReq()
    {
        C2GS_Beauty_Second_Stage_Req req = new C2GS_Beauty_Second_Stage_Req();
        SendToGameServer(PacketOpcode.GS2C_PAGEANT_VOTE_RES, req);
    }

    /// <summary>
    /// The page index and page size are passed through unchanged, so their base and limits are set
    /// by the caller and the server.
    /// </summary>
    public void RequestBeautySecondRank(int pageIndex, int pageCount, int viewType, int dataType)
    {
        C2GS_Beauty_Second_Rank_Req req = new C2GS_Beauty_Second_Rank_Req();
        req.pageIndex = pageIndex;
        req.pageCount = pageCount;
        req.viewType = viewType;
        req.dataType = dataType;
        SendToGameServer(PacketOpcode.C2GS_BEAUTY_SECOND_SEE_RANK_REQ, req);
    }

    /// <summary>
    /// Sends the voted role id, the vote count and the isPay flag.
    /// </summary>
    public void RequestBeautySecondVote(long roleId, int voteNum, bool isPay)
    {
        C2GS_Beauty_Second_Vote_Req req = new C2GS_Beauty_Second_Vote_Req();
        req.roleId = roleId;
        req.voteNum = voteNum;
        req.isPay = isPay;
        SendToGameServer(PacketOpcode.C2GS_Beauty_Second_Vote_Req, req);
    }

    /// <summary>
    /// Empty request, and so is the history request below.
    /// </summary>
    public void RequestBeautyBillBoardShow()
    {
        C2GS_Beauty_BillBoard_Show_Req req = new C2GS_Beauty_BillBoard_Show_Req();
        SendToGameServer(PacketOpcode.C2GS_BEAUTY_BILLBOARD_SHOW_REQ, req);
    }

    public void RequestBeautyHistoryRecord()
    {
        C2GS_Beauty_History_Record_Req req = new C2GS_Beauty_History_Record_Req();
        SendToGameServer(PacketOpcode.C2GS_BEAUTY_FIRST_HISTOTY_RECORD_REQ, req);
    }

    /// <summary>
    /// Empty request.
    /// </summary>
    public void RequestBeautyThirdEnterJudge()
    {
        C2GS_Beauty_Third_Enter_Judge_Req req = new C2GS_Beauty_Third_Enter_Judge_Req();
        SendToGameServer(PacketOpcode.C2GS_BEAUTY_THIRD_ENTER_JUDGE_REQ, req);
    }

    /// <summary>
    /// Unlike RequestBeautySecondVote, this request has no vote count.
    /// </summary>
    public void RequestBeautyThirdVote(long roleId, bool isPay)
    {
        C2GS_Beauty_Third_Vote_Req req = new C2GS_Beauty_Third_Vote_Req();
        req.roleId = roleId;
        req.isPay = isPay;
        SendToGameServer(PacketOpcode.C2GS_BEAUTY_THIRD_VOTE_REQ, req);
    }

    /// <summary>
    /// When cloths is left out, null is stored in the request.
    /// </summary>
    public void RequestSetCloth(long roleGirlId, string cloths = null)
    {
        C2GS_Beauty_Finals_Ready_Req req = new C2GS_Beauty_Finals_Ready_Req();
        req.roleGirlId = roleGirlId;
        req.cloths = cloths;
        SendToGameServer(PacketOpcode.BEAUTY_FINALS_READY_REQ, req);
    }

    /// <summary>
    /// Empty request.
    /// </summary>
    public void RequestBeautyEnterBillBoardInfo()
    {
        C2GS_Beauty_Enter_BillBoard_Info_Req req = new C2GS_Beauty_Enter_BillBoard_Info_Req();
        SendToGameServer(PacketOpcode.C2GS_Beauty_Enter_BillBoard_Info_Req, req);
    }

    /// <summary>
    /// Sends the board id with the bid amount.
    /// </summary>
    public void RequestBeautyBuyBillBoard(int boardId, int bidMoney)
    {
        C2GS_Beauty_Buy_BillBoard_Req req = new C2GS_Beauty_Buy_BillBoard_Req();
        req.boardId = boardId;
        req.bidMoney = bidMoney;
        SendToGameServer(PacketOpcode.C2GS_Beauty_Buy_BillBoard_Req, req);
    }

    #endregion

    #region Rewards, activities and payment

    /// <summary>
    /// Empty request.
    /// </summary>
    public void RequestActivityList()
    {
        C2GS_Activity_List_Req req = new C2GS_Activity_List_Req();
        SendToGameServer(PacketOpcode.ACTIVICY_LIST_REQ, req);
    }

    /// <summary>
    /// Sends the activity type.
    /// </summary>
    public void RequestActivityInfo(int activityType)
    {
        C2GS_Activity_Info_Req req = new C2GS_Activity_Info_Req();
        req.activityType = activityType;
        SendToGameServer(PacketOpcode.ACTIVICY_INFO_REQ, req);
    }

    /// <summary>
    /// Sends the activity id and the role girl id, the same fields as RequestActivitySPA, under a
    /// different opcode.
    /// </summary>
    public void RequestActivityStartSPA(int activityId, long roleGirlId)
    {
        C2GS_Activity_Start_SPA_Req req = new C2GS_Activity_Start_SPA_Req();
        req.activityId = activityId;
        req.roleGirlId = roleGirlId;
        SendToGameServer(PacketOpcode.ACTIVICY_SPA_BUY_REQ, req);
    }

    public void RequestActivitySPA(int activityId, long roleGirlId)
    {
        C2GS_Activity_SPA_Req req = new C2GS_Activity_SPA_Req();
        req.activityId = activityId;
        req.roleGirlId = roleGirlId;
        SendToGameServer(PacketOpcode.ACTIVICY_SPA_REQ, req);
    }

    /// <summary>
    /// Empty request.
    /// </summary>
    public void RequestLoginPackageList()
    {
        C2GS_Login_Package_List_Req req = new C2GS_Login_Package_List_Req();
        SendToGameServer(PacketOpcode.C2GS_LOGIN_PACKAGE_LIST_REQ, req);
    }

    /// <summary>
    /// Sends the day number of the package to claim.
    /// </summary>
    public void RequestReceiveLoginPackage(int day)
    {
        C2GS_Receive_Login_Package_Req req = new C2GS_Receive_Login_Package_Req();
        req.day = day;
        SendToGameServer(PacketOpcode.C2GS_RECEIVE_LOGIN_PACKAGE_REQ, req);
    }

    /// <summary>
    /// Sends the liveness value of the reward to claim.
    /// </summary>
    public void RequestRecieveLiveness(int liveness)
    {
        C2GS_Receive_Liveness_Reward_Req req = new C2GS_Receive_Liveness_Reward_Req();
        req.liveness = liveness;
        SendToGameServer(PacketOpcode.RECEIVE_LIVENESS_REWARD_REQ, req);
    }

    /// <summary>
    /// Sends the code string as entered, without trimming or case changes.
    /// </summary>
    public void RequestDuiHuanCode(string code)
    {
        Code_Redeem_Req req = new Code_Redeem_Req();
        req.code = code;
        SendToGameServer(PacketOpcode.C2GS_CODE_REDEEM_REQ, req);
    }

    /// <summary>
    /// Empty request, and so is the one after it.
    /// </summary>
    public void RequestDuiHuanCodeList()
    {
        C2GS_Get_RedeemLst_Req req = new C2GS_Get_RedeemLst_Req();
        SendToGameServer(PacketOpcode.CODE_REDEEM_LIST_REQ, req);
    }

    public void RequestIngotExchangeIsExchange()
    {
        C2GS_Ingot_Exchange_Is_Exchange_Req req = new C2GS_Ingot_Exchange_Is_Exchange_Req();
        SendToGameServer(PacketOpcode.C2GS_INGOT_EXCHANGE_IS_EXCHANGE_REQ, req);
    }

    /// <summary>
    /// Sends the exchange type.
    /// </summary>
    public void RequestIngotExchangeGetExchangeInfo(int exchangeType)
    {
        C2GS_Ingot_Exchange_Get_Exchange_Info_Req req = new C2GS_Ingot_Exchange_Get_Exchange_Info_Req();
        req.exchangeType = exchangeType;
        SendToGameServer(PacketOpcode.C2GS_INGOT_EXCHANGE_GET_EXCHANGE_INFO_REQ, req);
    }

    /// <summary>
    /// The channel strings are always set. With a null commodity, goodsId and rechargeType keep
    /// their initial values and the order request is still sent.
    /// </summary>
    public void RequestPayAddOrder(CommodityData commodity, string channelIdentity, string channelName)
    {
        C2GS_Pay_Add_Order_Req req = new C2GS_Pay_Add_Order_Req();
        req.channelIdentity = channelIdentity;
        req.channelName = channelName;
        if (commodity != null)
        {
            // The commodity is stored in a static field before Send, and it stays there after the
            // call. A null commodity leaves the earlier stored value in place.
            SchLoveShopDatCetaManager.PayCommodityData = commodity;
            req.goodsId = commodity.BasicData.LogicID;
            req.rechargeType = commodity.OrderRechargeType;
        }
        SendToGameServer(PacketOpcode.PAY_ADD_ORDER_REQ, req);
    }

    /// <summary>
    /// Sends the order id, the store receipt and changeOrder as strings, unchanged.
    /// </summary>
    public void RequestAppStoreChargeConfirm(string orderId, string receipt, string changeOrder)
    {
        C2GS_Pay_Get_Appstore_Receipt_Status_Req req = new C2GS_Pay_Get_Appstore_Receipt_Status_Req();
        req.orderId = orderId;
        req.receipt = receipt;
        req.changeOrder = changeOrder;
        SendToGameServer(PacketOpcode.PAY_GET_APPSTORE_RECEIPT_STATUS_REQ, req);
    }

    /// <summary>
    /// Sends the order id, purchase data and signature strings, unchanged, to the game server.
    /// </summary>
    public void RequestGooglePalyPayTest(string orderId, string purchaseData, string signature)
    {
        C2GS_Pay_GooglePlay_Req req = new C2GS_Pay_GooglePlay_Req();
        req.orderId = orderId;
        req.purchaseData = purchaseData;
        req.signature = signature;
        SendToGameServer(PacketOpcode.PAY_GOOGLE_PLAY_REQ, req);
    }

    #endregion
}
