/*
 * Applies server replies to role creation, login state, ports, copies, battles, towers, rank, shop
 * and bag items, and tasks. Each handler is bound to an opcode and reply type by
 * PacketHandlerAttribute, and it casts the packet's m_object to that type. Most handlers act only
 * when errorCode is 10000; a few hide the waiting indicator whatever the code. Replies are written
 * into shared state reached through Singleton<Globals>.Instance, mainly
 * MGameDataManager.MPlayerData, MCurrentSeaAreaData and ItemDataManager.Instance. That state is
 * then pushed out through _mPublisher notifications, Event* calls, or refresh methods on whichever
 * UI windows are open. Some replies chain into further NetSender requests, such as loading game
 * data after role creation and fetching the copy list after an elite refresh.
 */
using rennotia;
using DG.Tweening;
using Debug = UnityEngine.Debug;

public partial class NetReceiver : Singleton<NetReceiver>
{
    /// <summary>
    /// With code 10000 there are two paths. If teaching is open and nothing is buffered yet, the
    /// reply is parked and a beginners request goes out instead of applying the role. Otherwise the
    /// role and its wealth are applied and game data is requested. Any other code only hides the
    /// waiting indicator.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.C2GS_CREATE_ROLE_REQ, typeof(Create_Player_Res))]
    public void ReceiverCreatePlayer(Packet pak)
    {
        var player = (Create_Player_Res)pak.m_object;
        if (player.errorCode == 10000)
        {
            if (Singleton<Globals>.Instance.MTeachManager.m_bufferCreatePlayerPacket == null
                && Singleton<Globals>.Instance.MTeachManager.IsOpenTeach)
            {
                // The whole packet is kept rather than the role. Once this buffer is set, a
                // further create reply that arrives while it is still set goes to the else branch
                // and is applied directly.
                Singleton<Globals>.Instance.MTeachManager.m_bufferCreatePlayerPacket = pak;
                NetSender.Instance.RequestPlayerBeginners();
            }
            else
            {
                // PlayerID is read only after both updates, so the load request carries whatever
                // id MPlayerData holds once this role has been applied.
                Singleton<Globals>.Instance.MGameDataManager.MPlayerData.UpdateFromServerData(player.playerRole);

                Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.
                    UpdateWorthlyDataFromServer(player.playerRole.playerRoleWealth);

                long palyroleId = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.PlayerID;
                NetSender.Instance.C2GSRequestLoadGameData(palyroleId);
            }
            // This runs after both branches above. On the teaching path player.playerRole has not
            // been applied, so the SDK gets whatever MPlayerData already held.
            if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_Qihoo)
            {
                SchLoveU3dSenCetdToSdk.QihooSendRoleInfo(1,
                    Singleton<Globals>.Instance.MLSNetManager.CurrGameServer.id.ToString(),
                    Singleton<Globals>.Instance.MLSNetManager.CurrGameServer.name,
                    Singleton<Globals>.Instance.MGameDataManager.MPlayerData.PlayerID.ToString(),
                    Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.Name,
                    Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.Level.ToString(),
                    Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Diamond.ToString());
            }
            else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_LeYou)
            {
                // The arguments are the same as in the Qihoo call and only the SDK entry point
                // differs. OutputVerDefs holds one value, so at most one of the two calls runs.
                SchLoveU3dSenCetdToSdk.LYSendRoleInfo(1,
                    Singleton<Globals>.Instance.MLSNetManager.CurrGameServer.id.ToString(),
                    Singleton<Globals>.Instance.MLSNetManager.CurrGameServer.name,
                    Singleton<Globals>.Instance.MGameDataManager.MPlayerData.PlayerID.ToString(),
                    Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.Name,
                    Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.Level.ToString(),
                    Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Diamond.ToString());
            }
        }
        else
        {
            // Only a non-10000 reply hides the indicator here; on 10000 this handler leaves it up
            // while the follow-up requests are sent.
            SchLoveUIWinCetdowMgr.hideWaiting();
        }
    }

    /// <summary>
    /// On code 10000 both the MLSNetManager and MGSNetManager connections are dropped and dormitory
    /// pitching is switched off before the Yes/No box with localized text "1078" appears.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.GS2C_MULTIPLE_LOGIN, typeof(GS2C_Multiple_Login_Res))]
    public void ReceiverMultipleLogin(Packet pak)
    {
        GS2C_Multiple_Login_Res response = (GS2C_Multiple_Login_Res)pak.m_object;
        if (response.errorCode == 10000)
        {
            Singleton<Globals>.Instance.MLSNetManager.Disconnect();
            Singleton<Globals>.Instance.MGSNetManager.Disconnect();
            Singleton<Globals>.Instance.UISTown.MUIDormitory.IsPitching = false;
            SchLoveUIWinCetdowMgr.showMessageBoxYN((ret) =>
            {
                // ret is ignored, so either answer in the box leads to Globals.Restart.
                Singleton<Globals>.Instance.Restart();
            }, Localization.findLocText("1078"), string.Empty, string.Empty);
        }
    }

    /// <summary>
    /// Nothing from Load_Game_Res is read beyond errorCode; on 10000 it sends two chat requests
    /// with the arguments 1 and 3, in that order.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.C2GS_GAME_DATA_REQ, typeof(Load_Game_Res))]
    public void ReceiverLoadGameData(Packet pak)
    {
        Load_Game_Res response = (Load_Game_Res)pak.m_object;
        if (response.errorCode == 10000)
        {
            NetSender.Instance.RequestGetchat(1);
            NetSender.Instance.RequestGetchat(3);
        }
    }

    /// <summary>
    /// On code 10000 both connections are dropped. Unlike ReceiverMultipleLogin, this handler shows
    /// no box and does not restart.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.GS2C_MANAGER_KICK_OUT, typeof(GS2C_Manager_Kick_Out_Res))]
    public void ReceiverManagerKickout(Packet pak)
    {
        GS2C_Manager_Kick_Out_Res response = (GS2C_Manager_Kick_Out_Res)pak.m_object;
        if (response.errorCode == 10000)
        {
            Singleton<Globals>.Instance.MLSNetManager.Disconnect();
            Singleton<Globals>.Instance.MGSNetManager.Disconnect();
            string string_content = Singleton<Globals>.Instance.MDataTableManager.GetWordText(1012);
        }
    }

    [PacketHandlerAttribute(PacketOpcode.GS2C_PLAYER_INFO_CHANGE_RES, typeof(GS2C_Send_Degree_Up_Res))]
    public void ReceivePlayerInfoChange(Packet pak)
    {
        GS2C_Send_Degree_Up_Res response = (GS2C_Send_Degree_Up_Res)pak.m_object;
        if (response.errorCode == 10000)
        {
        }
    }

    /// <summary>
    /// The sea-area data is refreshed from response.seaPort in both branches. Only when the current
    /// port's LogicID is 0 does this also move the game into GAME_STATE_PORT and start the
    /// dormitory UI.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.C2GS_ENTER_PORT_REQ, typeof(Enter_Port_Res))]
    public void ReceiveEnterPort(Packet pak)
    {
        Enter_Port_Res response = (Enter_Port_Res)pak.m_object;
        if (response.errorCode == 10000)
        {
            // Any nonzero LogicID takes the data-only branch below, leaving the game state and UI
            // unchanged.
            if (Singleton<Globals>.Instance.MGameDataManager.MCurrentPortData.BasicData.LogicID == 0)
            {
                Singleton<Globals>.Instance.MGameDataManager.MCurrentSeaAreaData.UpdateFromServerData(response.seaPort);
				Singleton<GameStatusManager>.Instance.MGameNextState = GameState.GAME_STATE_PORT;
				Singleton<GameStatusManager>.Instance.SetGameState(GameState.GAME_STATE_PORT);
				Singleton<Globals>.Instance.UISTown.StartUI_Dormitoy();
            }
            else
            {
                Singleton<Globals>.Instance.MGameDataManager.MCurrentSeaAreaData.UpdateFromServerData(response.seaPort);
            }
        }
    }

	[PacketHandlerAttribute(PacketOpcode.ALWAYS_COUNT_RES,typeof(GS2C_AlwaysCount_Res))]
	public void ReceiveAlwayCount(Packet pak)
	{
		GS2C_AlwaysCount_Res response = (GS2C_AlwaysCount_Res)pak.m_object;
		// Both conditions must hold: a reply that arrives while MPlayerData is still null is
		// dropped, not queued.
		if(response.errorCode==10000 && Singleton<Globals>.Instance.MGameDataManager.MPlayerData!=null)
		{
			Singleton<Globals>.Instance.MGameDataManager.MPlayerData.UpdateAlwaysCountData(response);

            //更新体力推送
            if (Singleton<Globals>.Instance.mPushMessageManager != null)
            {
                // LoadPowerLove runs only after the always-count data has been stored, and is
                // skipped when the push manager does not exist.
                Singleton<Globals>.Instance.mPushMessageManager.LoadPowerLove();
            }
		}
	}

    /// <summary>
    /// Rebuilds the whole girl list from the reply. Each Role_Girl becomes a fresh GirlData stored
    /// through UpdateWarshipData, and listeners hear about it once, after the loop.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.C2GS_GIRL_INFO_REQ, typeof(Girl_Info_Res))]
    public void ReceiveGirlInfoList(Packet pak)
    {
        Girl_Info_Res girlInfoRes = (Girl_Info_Res)pak.m_object;

		if( girlInfoRes.errorCode != 10000 )
			return;

		PlayerData playerData = Singleton<Globals>.Instance.MGameDataManager.MPlayerData;
        // Clearing first drops girls missing from this reply. An empty roleGirl list therefore
        // leaves the player with none, and listeners are still notified.
        playerData.ClearWarshipDatas();
		foreach (Role_Girl girl in girlInfoRes.roleGirl)
        {
            GirlData data = new GirlData();
            data.UpdateFromServerData(girl);
            playerData.UpdateWarshipData(data);
        }
        Singleton<Globals>.Instance.MGameDataManager.MPlayerData.NotifyGirlListUpdate();
    }

    /// <summary>
    /// On code 10000 each returned pack is stored under its own SlotType. Then the clothes window
    /// saves if it is open, the dormitory resets the girl named by roleWarshipId, and tip "90034"
    /// is shown.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.C2GS_WARSHIP_CHANGE_EQUIPMENT_REQ, typeof(Pack_Warship_Change_Equipment_Res))]
    public void ReceiveChangeWarshipEquipment(Packet pak)
    {
        Pack_Warship_Change_Equipment_Res res = (Pack_Warship_Change_Equipment_Res)pak.m_object;

        if (res.errorCode == 10000)
        {
            foreach (Item_Pack server_item in res.itemPackList)
            {
                ItemSlotData item = new ItemSlotData();
                item.UpdateFromServerData(server_item);
                // Every pack is stored before the window and dormitory calls below, so those calls
                // run against the updated ItemDataManager contents.
                ItemDataManager.Instance.UpdateItemData(item.SlotType, item);
            }

			SchLoveUI_ChanCetgeCloth ui = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_ChanCetgeCloth>();
			if(null!=ui)
			{
				ui.SaveClothRes();
			}

            Singleton<Globals>.Instance.UISTown.MUIDormitory.ResetGirl(res.roleWarshipId);

            SchLoveUIWinCetdowMgr.showTips("90034", true);
        }
    }

    [PacketHandlerAttribute(PacketOpcode.C2GS_UPDATE_FLEET_NAME_REQ, typeof(GS2C_Update_Role_Fleet_Name_Res))]
    public void ReceiveUpdateFleetName(Packet pak)
    {
        GS2C_Update_Role_Fleet_Name_Res res = (GS2C_Update_Role_Fleet_Name_Res)pak.m_object;

        if (res.errorCode == 10000)
        {
            SchLoveUI_CreCetatRole ui = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_CreCetatRole>();
            // The reply carries no name: the accepted one is the name the create-role window sent.
            if (ui != null)
            {
                Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.Name = ui.mSentName;
                Singleton<Globals>.Instance.MGameDataManager.MPlayerData.NotifyInfoUpdate();
            }
            // Closing comes after mSentName has been copied, because the accepted name can only be
            // read from this window.
            SchLoveUIWinCetdowMgr.close(ui, false, true);
            SchLoveUI_PlaCetyerData playerUi = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_PlaCetyerData>();
            if (null != playerUi)
            {
                playerUi.UpdatePlayerName();
            }

            // Tip 90005 shows on every 10000 reply, even one where no create-role window was open
            // and the stored name did not change.
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(90005);
        }
    }

    [PacketHandlerAttribute(PacketOpcode.C2GS_UPDATE_SCHOOL_NAME_REQ, typeof(GS2C_Update_Role_School_Name_Res))]
    public void ReceiveUpdateSchoolName(Packet pak)
    {
        GS2C_Update_Role_School_Name_Res res = (GS2C_Update_Role_School_Name_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            // Unlike the fleet-name reply, the school name comes from the reply itself;
            // EventSchollName fires only after it is stored.
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.RoleGirl.SchoolName = res.schoolName;
            EventSchollName();
        }
    }

    [PacketHandlerAttribute(PacketOpcode.C2GS_UPDATE_ROLE_BIRTHDAY_REQ, typeof(GS2C_Update_Role_Birthday_Res))]
    public void ReceiveUpdateRoleBirthday(Packet pak)
    {
        GS2C_Update_Role_Birthday_Res res = (GS2C_Update_Role_Birthday_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
        }
    }

    [PacketHandlerAttribute(PacketOpcode.C2GS_UPDATE_ROLE_FAMILY_REQ, typeof(GS2C_Update_Role_Family_Res))]
    public void ReceiveUpdateRoleFamily(Packet pak)
    {
        GS2C_Update_Role_Family_Res response = (GS2C_Update_Role_Family_Res)pak.m_object;

        if (response.errorCode == 10000)
        {
            // The reply carries nothing that is read here. The worth notification and
            // EventPlayerIcon let listeners refresh from their own data.
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.NotifyWorthUpdate();

            EventPlayerIcon();
        }
    }

    /// <summary>
    /// On code 10000 this replaces the current sea area's copies. The list is cleared, and each
    /// Copy_Res becomes a CopyData keyed by its copyID, with its entry, raid and cost fields copied
    /// across.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.C2GS_GET_COPY_LIST_REQ, typeof(GS2C_Copy_List_Res))]
    public void ReceiveGetCopyList(Packet pak)
    {
        GS2C_Copy_List_Res response = (GS2C_Copy_List_Res)pak.m_object;
        if (response.errorCode == 10000)
        {
            SeaAreaData seaAreaData = Singleton<Globals>.Instance.MGameDataManager.MCurrentSeaAreaData;
            seaAreaData.SeaAreaID = response.seaID;
            // PortID takes the same value as SeaAreaID, so after this reply the port and the sea
            // area share one id.
            seaAreaData.MPortData.PortID = response.seaID;
            // isElit is never reassigned, so every copy built from this reply has isElitCopy
            // false.
            bool isElit = false;
            seaAreaData.MCopyDataList.Clear();
            foreach (Copy_Res server_copy in response.copyRes)
            {
                CopyData copy = new CopyData();
                copy.MCopyBasicData.SeaAreaID = response.seaID;
                copy.MCopyBasicData.CopyID = server_copy.copyID;
                copy.MCopyBasicData.CopyScore = server_copy.copyScore;
                copy.MCopyBasicData.CopyIsAllowEnter = server_copy.isEnter;
                copy.MCopyBasicData.CopyIsAllowRaids = server_copy.isRaids;
                copy.MCopyBasicData.CopyIngotRequire = server_copy.copyIngotConsume;
                copy.MCopyBasicData.CopyMoneyRequire = server_copy.copyMoneyConsume;
                copy.MCopyBasicData.CopyOilRequire = server_copy.copyOilConsume;
                copy.MCopyBasicData.isElitCopy = isElit;
                // FillDataFromConfig runs only after all of the server's fields, CopyID included,
                // have been copied in.
                copy.MCopyBasicData.FillDataFromConfig();
                seaAreaData.MCopyDataList.Add(copy.MCopyBasicData.CopyID, copy);
            }
        }
    }

    [PacketHandlerAttribute(PacketOpcode.ELITE_COPY_REFRESH, typeof(Elite_Copy_Refresh_Res))]
    public void ReceiveElitRefresh(Packet pak)
    {
        Elite_Copy_Refresh_Res response = (Elite_Copy_Refresh_Res)pak.m_object;
        if (response.errorCode == 10000)
        {
            // The refresh reply carries no copies of its own. The list is requested again for the
            // player and for the SeaAreaID the last copy-list reply stored.
            NetSender.Instance.RequestCopyList(Singleton<Globals>.Instance.MGameDataManager.MPlayerData.PlayerID,
                Singleton<Globals>.Instance.MGameDataManager.MCurrentSeaAreaData.SeaAreaID);
        }
    }

    [PacketHandlerAttribute(PacketOpcode.C2GS_ENTER_COPY_REQ, typeof(GS2C_Enter_Copy_Res))]
    public void ReceiveEnterCopy(Packet pak)
    {
    }

    [PacketHandlerAttribute(PacketOpcode.C2GS_FORCE_QUIT_COPY_REQ, typeof(GS2C_Quit_Copy_Res))]
    public void ReceiveQuitCopy(Packet pak)
    {
        GS2C_Quit_Copy_Res response = (GS2C_Quit_Copy_Res)pak.m_object;
        if (response.errorCode == 10000)
        {
            PlayerData playerData = Singleton<Globals>.Instance.MGameDataManager.MPlayerData;
            // Each pair sets one girl's current Life by roleWarShipId. Ids with no GirlData are
            // skipped, and a single worth notification follows the loop.
            foreach (GS2C_Quit_Copy_Res.RoleCurrentLife pair in response.roleCurrentLife)
            {
                GirlData girlData = playerData.GetGirlData(pair.roleWarShipId);
                if (girlData != null)
                {
                    girlData.PropertyData.Life = pair.roleCurrentLife;
                }
            }

            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.NotifyWorthUpdate();
        }
    }

    [PacketHandlerAttribute(PacketOpcode.GS2C_COPY_DROP_RES, typeof(GS2C_Copy_Fall_Res))]
    public void ReceiveCopyDrops(Packet pak)
    {
        GS2C_Copy_Fall_Res response = (GS2C_Copy_Fall_Res)pak.m_object;
        if (response.errorCode == 10000)
        {
            // These values go into the shared CopyDropData object held by ItemDataManager, not
            // into a new one. Any of its fields not set below keep their earlier values.
            DropData info = ItemDataManager.Instance.CopyDropData;
            info.CopyScore = response.copyScore;
            info.BasicContribution = response.copyFall.contribution;
            info.BasicMoney = response.copyFall.money;
            info.Technolegy = response.copyFall.technology;
            info.BasicExp = response.copyFall.addFleetExp;
        }
    }

    /// <summary>
    /// Rewards are stored first, and isTaskFail is set from result. The reply is then routed by
    /// which windows are open: with the battle window open only EventResurrectionNew handles it.
    /// Without that window, an open task window and an open explore window each start the battle.
    /// </summary>
    [PacketHandlerAttribute(PacketOpcode.C2GS_BATTLE_REQ, typeof(GS2C_BattleNew_Res))]
    public void ReceiveEnterBattleNew(Packet pak)
    {
        GS2C_BattleNew_Res response = (GS2C_BattleNew_Res)pak.m_object;
        if (response.errorCode == 10000)
        {
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerBattleCellData.UpdatePlayerBattleRewardDataFromServerNew(response);
            SchLoveUI_BatCettleNew ui = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_BatCettleNew>();
            SchLoveUI_CetTask task = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_CetTask>();
            SchLoveUI_BuilCetdExplore cons = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_BuilCetdExplore>();
            // result 1 gives true; any other value, such as 0 or 2, gives false.
            Singleton<Globals>.Instance.MTaskManager.isTaskFail = response.result == 1 ? true : false;

            if (ui != null)
            {
                EventResurrectionNew(response);
            }
            if (task != null && ui==null)
            {
                task.BattleStartNew(response);
            }
            if (cons != null)
            {
                // _resnew is stored even when the battle window is open, so the explore window
                // always holds the latest reply.
                cons._resnew = response;
                if (ui == null)
                {
                    cons.BattleStartNew(response);
                }
            }
            Debug.Log("lastself:" + response.finalSelfhp);
            Debug.Log("lastother:" + response.finalOtherhp);
        }
        // This sits outside the errorCode check, so a failed battle request also clears the
        // waiting indicator.
        SchLoveUIWinCetdowMgr.hideWaiting();
    }

    [PacketHandlerAttribute(PacketOpcode.C2GS_ENTER_BATTLE_REQ, typeof(GS2C_Battle_Res))]
    public void ReceiveEnterBattle(Packet pak)
    {
    }

    [PacketHandlerAttribute(PacketOpcode.BATTLE_RESULT_REQ, typeof(GS2C_Battle_Result_Res))]
    public void ReceiveBattleRelult(Packet pak)
    {
        GS2C_Battle_Result_Res  res = (GS2C_Battle_Result_Res )pak.m_object;
        if (res.errorCode == 10000)
        {
            // Rewards are stored before EventBattleRelult fires, so listeners of that event
            // already see them.
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerRewardData.UpdatePlayerBattleRewardDataFromServer(res);
            EventBattleRelult(res);
        }
    }

    [PacketHandlerAttribute(PacketOpcode.C2GS_Tower_BaseInfo_Req, typeof(GS2C_Tower_BaseInfo_Res))]
    public void ReceiveTowerBaseInfo(Packet pak)
    {
        GS2C_Tower_BaseInfo_Res res = (GS2C_Tower_BaseInfo_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            // Nothing is stored outside the tower window. If that window is closed, the reply has
            // no effect.
            SchLoveUI_TCetower ui = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_TCetower>();
            if (null != ui)
            {
                ui.InitFromServer(res);
            }
        }
    }

    [PacketHandlerAttribute(PacketOpcode.C2GS_Tower_Exit_Req, typeof(GS2C_Tower_Exit_Res))]
    public void ReceiveTowerExit(Packet pak)
    {
        GS2C_Tower_Exit_Res res = (GS2C_Tower_Exit_Res)pak.m_object;
        if (res.errorCode == 10000)
        {

        }
    }

    [PacketHandlerAttribute(PacketOpcode.C2GS_Tower_Buff_Req, typeof(GS2C_Tower_Buff_Res))]
    public void ReceiveTowerBuff(Packet pak)
    {
        GS2C_Tower_Buff_Res res = (GS2C_Tower_Buff_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            // Buff info goes to the explore window, not the tower window. With the explore window
            // closed the reply has no effect.
            SchLoveUI_BuilCetdExplore   ui = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_BuilCetdExplore>();
            if (ui != null)
            {
                ui.InitBufferInfo(res);
            }
        }
    }

    [PacketHandlerAttribute(PacketOpcode.C2GS_RANK_INFO_REQ, typeof(GS2C_Rank_Info_Res))]
    public void ReceiveRankInfo(Packet pak)
    {
        GS2C_Rank_Info_Res response = (GS2C_Rank_Info_Res)pak.m_object;
        if (response.errorCode == 10000)
        {
            // Order matters here. LoadRankData runs once RankLevel holds the new rank, and the
            // five fields set after it take the server's values even if LoadRankData had set them.
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.RankData.RankLevel = response.rank;
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.RankData.LoadRankData();
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.RankData.CurrentRankFeat = response.currentFeat;
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.RankData.MaxRankFeat = response.rankFeat;
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.RankData.RankSkillLogicID = response.skillId;
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.RankData.HoldRankSkill_bak_1st = response.skill_bak_1st;
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.RankData.HoldRankSkill_bak_2nd = response.skill_bak_2nd;
        }
        else
        {
            // Unlike most handlers in this class, a non-10000 code is logged together with its
            // value.
            Debug.Log("Error!!! ErrorCode = " + response.errorCode + " in NetReceiver::ReceiveRankInfo.");
        }
    }

    [PacketHandlerAttribute(PacketOpcode.C2GS_SKILL_CHANGE_INFO_REQ, typeof(GS2C_Skill_Change_Res))]
    public void ReceiveSkillChange(Packet pak)
    {
        GS2C_Skill_Change_Res response = (GS2C_Skill_Change_Res)pak.m_object;
        if (response.errorCode == 10000)
        {
        }
    }

    [PacketHandlerAttribute(PacketOpcode.C2GS_GET_SHOP_INFO, typeof(Item_Store_Get_All_Res))]
    public void ReceiveShopInfo(Packet pak)
    {
        Item_Store_Get_All_Res response = (Item_Store_Get_All_Res)pak.m_object;
        if (response.errorCode == 10000)
        {
            // Each pack is stored under its SlotType. NotifyReqShopInfo then fires once for the
            // whole reply, even when itemPackList is empty.
            foreach (Item_Pack server_item in response.itemPackList)
            {
                ItemSlotData item = new ItemSlotData();
                item.UpdateFromServerData(server_item);
                ItemDataManager.Instance.UpdateItemData(item.SlotType, item);
            }
            _mPublisher.NotifyReqShopInfo();
        }
    }

    [PacketHandlerAttribute(PacketOpcode.C2GS_GET_BAG_INFO, typeof(Pack_Get_All_Pack_Res))]
    public void ReceivePackInfo(Packet pak)
    {
        Pack_Get_All_Pack_Res response = (Pack_Get_All_Pack_Res)pak.m_object;
        if (response.errorCode == 10000)
        {
            foreach (Item_Pack server_item in response.itemPackList)
            {
                ItemSlotData item = new ItemSlotData();
                item.UpdateFromServerData(server_item);
                ItemDataManager.Instance.UpdateItemData(item.SlotType, item);
            }
            // The errorCode passed on is always 10000 at this point, and there is one notification
            // for the whole list.
            _mPublisher.NotifyUpdatePackageItem(response.errorCode, null);
        }
    }

    [PacketHandlerAttribute(PacketOpcode.C2GS_BUY_ITEM, typeof(Item_Store_Buy_Item_Res))]
    public void ReceiveBuyItem(Packet pak)
    {
        
        // The indicator is hidden before the reply is read, so it clears whatever the code.
        SchLoveUIWinCetdowMgr.hideWaiting();
        Item_Store_Buy_Item_Res response = (Item_Store_Buy_Item_Res)pak.m_object;
        if (response.errorCode == 10000)
        {
            foreach (Item_Pack server_item in response.ItemPackList)
            {
                ItemSlotData item = new ItemSlotData();
                item.UpdateFromServerData(server_item);
                ItemDataManager.Instance.UpdateItemData(item.SlotType, item);

                string string_content = Singleton<Globals>.Instance.MDataTableManager.GetWordText(20900003);
                // This runs inside the loop, so listeners are notified once per returned pack, and
                // a reply with an empty ItemPackList sends no notification.
                _mPublisher.NotifyUpdatePackageItem(response.errorCode, null);
            }
        }
    }

    [PacketHandlerAttribute(PacketOpcode.C2GS_SELL_ITEM, typeof(Pack_Sell_Item_Res))]
    public void ReceiveSellItem(Packet pak)
    {
        Pack_Sell_Item_Res response = (Pack_Sell_Item_Res)pak.m_object;
        if (response.errorCode == 10000)
        {
            // When the ship bag is open, its item panel checks the sold item and count first, and
            // then the bag refreshes for that itemId.
            SchLoveUI_ShCetipBag window=SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_ShCetipBag>();
            if (null != window)
            {
                window.ItemPanel.CheckSellItem(response.itemId, response.itemNum);
                window.SellRefreshShipBag(response.itemId);
            }

            // 如果出售掉落品金币，显示

            SchLoveUIWinCetdowMgr.ShowReward(new PlayerRewardData.PlayerRewardDataParam()
            {
                itemType=901,//物品
                sourceType=0,
                itemId = response.itemId,
                itemCount = response.itemNum*-1
            });
            // Only an id present in g_item_k gets the second popup. For example, Sell_Price 50
            // with itemNum 3 shows 150, next to the first popup's -3.
            if (GameMgr.inst.g_item_k.ContainsKey(response.itemId))
            {
                g_item tempItem = GameMgr.inst.g_item_k[response.itemId];
                SchLoveUIWinCetdowMgr.ShowReward(new PlayerRewardData.PlayerRewardDataParam()
                {
                    itemType = 1,
                    sourceType = 0,
                    itemId = 0,
                    itemCount = tempItem.Sell_Price * response.itemNum
                });
            }
        }
    }

    [PacketHandlerAttribute(PacketOpcode.OPEN_ITEMPACKAGE_REQ, typeof(Open_ItemPackage_Res))]
    public void ReceiveOpenItemPackageRes(Packet pak)
    {
        Open_ItemPackage_Res response = (Open_ItemPackage_Res)pak.m_object;
        if (response.errorCode == 10000)
        {
            SchLoveUI_ShCetipBag ui = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_ShCetipBag>();
            // The ship bag window is the only consumer; with it closed the opened package's result
            // is not shown or stored.
            if(ui!=null)
            ui.ShowGiftBox(response);
        }
    }

    [PacketHandlerAttribute(PacketOpcode.C2GS_USE_ITEM, typeof(Pack_Use_Item_Res))]
    public void ReceiveUseItem(Packet pak)
    {
        Pack_Use_Item_Res response = (Pack_Use_Item_Res)pak.m_object;
        if (response.errorCode == 10000)
        {
            // Listeners are told first, and then the open bag's panel refreshes the used itemId.
            _mPublisher.NotifyUpdatePackageItem(response.errorCode, null);

            SchLoveUI_ShCetipBag ui= SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_ShCetipBag>();
            if (null != ui)
            {
                ui.ItemPanel.ReFreshItem(response.itemId);
            }

            // The use is reported with a fixed count of 1, whatever the reply holds.
            Singleton<Globals>.Instance.MGameDataManager.TDGAOnUse(response.itemId.ToString(), 1);
        }
        // This is outside the check, so the indicator clears for any code.
        SchLoveUIWinCetdowMgr.hideWaiting();
    }

    public void ReceiveSwapItem(Packet pak)
    {
        // DO nothing
    }

    public void ReceiveMergeItem(Packet pak)
    {
        // DO nothing
    }

    public void ReceiveDiscardItem(Packet pak)
    {
        // DO nothing
    }

    [PacketHandlerAttribute(PacketOpcode.C2GS_CLEAN_UP_BAG_REQ, typeof(Pack_Arrange_Pack_Res))]
    public void ReceiveTrimBag(Packet pak)
    {
        Pack_Arrange_Pack_Res response = (Pack_Arrange_Pack_Res)pak.m_object;
        if (response.errorCode == 10000)
        {
            // Only ItemDataManager is updated; unlike the bag-info reply, no publisher
            // notification is sent.
            foreach (Item_Pack server_item in response.itemPack)
            {
                ItemSlotData item = new ItemSlotData();
                item.UpdateFromServerData(server_item);
                ItemDataManager.Instance.UpdateItemData(item.SlotType, item);
            }
        }
    }

    [PacketHandlerAttribute(PacketOpcode.C2GS_EXTEND_BAG_GRID, typeof(Pack_Add_Pack_Res))]
    public void ReceiveExtendBagGrid(Packet pak)
    {
        Pack_Add_Pack_Res response = (Pack_Add_Pack_Res)pak.m_object;
        if (response.errorCode == 10000)
        {
            foreach (Item_Pack server_item in response.itemPackList)
            {
                ItemSlotData item = new ItemSlotData();
                item.UpdateFromServerData(server_item);
                ItemDataManager.Instance.UpdateItemData(item.SlotType, item);
                // NotifyOpenPackageSlot fires once per returned pack, so an empty itemPackList
                // sends no notification.
                _mPublisher.NotifyOpenPackageSlot(response.errorCode, null);
            }

            string string_content = Singleton<Globals>.Instance.MDataTableManager.GetWordText(21000013);
        }
    }

    public void ReceiveBlackMarketInfo(Packet pak)
    {
    }

    public void ReceiveBlackMarketFlushLeftTime(Packet pak)
    {
    }

    [PacketHandlerAttribute(PacketOpcode.C2GS_PICK_ITEM_TEMP_BAG, typeof(Pack_From_Temp_To_Other_Res))]
    public void ReceivePickItemFromTempBag(Packet pak)
    {
        // The indicator is hidden before the reply is examined, so it clears for every code.
        SchLoveUIWinCetdowMgr.hideWaiting();
        Pack_From_Temp_To_Other_Res response = (Pack_From_Temp_To_Other_Res)pak.m_object;
        if (response.errorCode == 10000)
        {
            foreach (Item_Pack server_item in response.itemPackList)
            {
                ItemSlotData item = new ItemSlotData();
                item.UpdateFromServerData(server_item);
                // A returned slot still typed TEMP_BAG is removed from the temp bag, and any other
                // slot is stored under its own type. One reply therefore updates both the source
                // and the destination of the pick.
                if (item.SlotType == ItemSlotType.TEMP_BAG)
                {
                    ItemDataManager.Instance.RemoveItemData(ItemSlotType.TEMP_BAG, item);
                }
                else
                {
                    ItemDataManager.Instance.UpdateItemData(item.SlotType, item);
                }
            }
        }
    }

    [PacketHandlerAttribute(PacketOpcode.GS2C_Task_PASS_COPY_RES, typeof(GS2C_Task_Pass_Copy_Res))]
    public void ReceiveTaskPassCopy(Packet pak)
    {
        GS2C_Task_Pass_Copy_Res res = (GS2C_Task_Pass_Copy_Res)pak.m_object;

        if (res.errorCode == 10000)
        {
        }
    }

    [PacketHandlerAttribute(PacketOpcode.GS2C_TASK_KILL_NPC_NUMBER_RES, typeof(GS2C_Task_Kill_NPC_Number_Res))]
    public void ReceiveTaskKillNPCNumber(Packet pak)
    {
        GS2C_Task_Kill_NPC_Number_Res res = (GS2C_Task_Kill_NPC_Number_Res)pak.m_object;
        if (res.errorCode == 10000)
        {

        }
    }

    [PacketHandlerAttribute(PacketOpcode.C2GS_TASK_GETRUNNING_REQ, typeof(GS2C_Task_GetRunning_Res))]
    public void ReceiveTaskGetRunning(Packet pak)
    {
        GS2C_Task_GetRunning_Res res = (GS2C_Task_GetRunning_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            // The list is replaced, not merged: it holds the reply's task ids in order, and an
            // empty tasks list leaves it empty.
            Singleton<Globals>.Instance.MTaskManager._mUnfinishList.Clear();
            for (int i = 0; i < res.tasks.Count; i++)
            {
                Singleton<Globals>.Instance.MTaskManager._mUnfinishList.Add(res.tasks[i].taskId);
            }
        }
    }

    [PacketHandlerAttribute(PacketOpcode.C2GS_TASK_GETCOMPLETED_REQ, typeof(GS2C_Task_GetCompleted_Res))]
    public void ReceiveTaskGetCompleted(Packet pak)
    {
        GS2C_Task_GetCompleted_Res res = (GS2C_Task_GetCompleted_Res)pak.m_object;
        if (res.errorCode == 10000)
        {
            // Completed ids are not stored here. Each one is passed to
            // MTeachManager.CheckCompletedTask, one call per id in reply order.
            for (int i = 0; i < res.taskIds.Count; i++)
            {
                Singleton<Globals>.Instance.MTeachManager.CheckCompletedTask(res.taskIds[i]);
            }
        }
    }
}
