/*
 * Handles server replies for magic slots, the weekly magazine and model rounds, dormitory rooms,
 * flowerpots, friends, purchases, pushes, activities, chests and girl dreams. Most handlers are
 * tied to an opcode and reply type by a PacketHandler attribute, cast pak.m_object to that type,
 * and act only when errorCode equals ErrorCodeType.StatusOK. On success they hand data to managers
 * reached through Singleton<Globals>.Instance, refresh whichever window
 * SchLoveUIWinCetdowMgr.GetUIWindow finds open, or open a window and fill it in the open callback.
 * Flowerpot and room handlers also send follow-up requests through NetSender, so one reply can
 * start the next request.
 */
using UnityEngine;
using rennotia;

public partial class NetReceiver : Singleton<NetReceiver>
{
    #region test

    /// <summary>
    /// Saves the magic slot layout. On success it shows a center tip by numeric id, then updates
    /// the magic manager and finally the open magic window. The manager update does not depend on
    /// the window, so the stored slots stay current even when no magic UI is shown. A failed reply
    /// changes nothing and shows no message.
    /// </summary>
    [PacketHandler(PacketOpcode.SAVE_MAGIC_SLOT_REQ, typeof(GS2C_Save_Magic_Slot_Res))]
    public void RequestSaveMagic(Packet pak)
    {
        GS2C_Save_Magic_Slot_Res res;
        // The explicit cast throws InvalidCastException if m_object holds another type; the
        // attribute pairs this opcode with GS2C_Save_Magic_Slot_Res, and every handler below
        // relies on the same pairing.
        res = (GS2C_Save_Magic_Slot_Res)pak.m_object;
        // errorCode arrives as an int, so the enum is cast to int for the comparison; any other
        // value makes the handler do nothing.
        if(res.errorCode == (int)ErrorCodeType.StatusOK)
        {
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(90021);
            Singleton<Globals>.Instance.mPlayerMagicManager.SaveMagicSlotUpdate(res);
            SchLoveUI_MCetagic currentWindow = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_MCetagic>();
            if(currentWindow != null)
            {
                currentWindow.SaveMagicSlotUpdate();
            }
        }
    }

    /// <summary>
    /// Applies a decompose result. The magic manager always receives the whole reply on success.
    /// The open magic window receives only the magic id and its new level and rank.
    /// </summary>
    [PacketHandler(PacketOpcode.DECOMPOSE_MAGIC_REQ, typeof(GS2C_Decompose_Magic_Res))]
    public void RequestDecomposeMagic(Packet pak)
    {
        GS2C_Decompose_Magic_Res res;
        res = (GS2C_Decompose_Magic_Res)pak.m_object;
        if (res.errorCode == (int)ErrorCodeType.StatusOK)
        {
            Singleton<Globals>.Instance.mPlayerMagicManager.DecomposeMagicUpdate(res);
            SchLoveUI_MCetagic currentWindow = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_MCetagic>();
            if (currentWindow != null)
            {
                // Level and rank are packed into one LvAndRank value only for the window call. For
                // example, magicLv 3 and magicRank 2 become LvAndRank(3, 2) for the decomposed
                // magicId.
                LvAndRank _lvRankData = new LvAndRank(res.magicLv, res.magicRank);
                currentWindow.DecomposeMagicUpdate(res.magicId, _lvRankData);
            }
        }
    }

    /// <summary>
    /// Stores the magic attribute reply in the magic manager only. No window is refreshed here, so
    /// any screen showing attributes has to read them from the manager.
    /// </summary>
    [PacketHandler(PacketOpcode.MAGIC_ATTRIBUTE_RES, typeof(GS2C_Magic_Attribute_Info_Res))]
    public void BaseAttributeData(Packet pak)
    {
        GS2C_Magic_Attribute_Info_Res res;
        res = (GS2C_Magic_Attribute_Info_Res)pak.m_object;
        if (res.errorCode == (int)ErrorCodeType.StatusOK)
        {
            Singleton<Globals>.Instance.mPlayerMagicManager.UpdateMagicAttribute(res);
        }
    }

    /// <summary>
    /// Same pattern as the magic attribute handler: a successful dark seed attribute reply is
    /// stored in the magic manager and no UI is touched.
    /// </summary>
    [PacketHandler(PacketOpcode.DARKSEED_ATTRIBUTE_RES, typeof(GS2C_DarkSeedAttribute_Res))]
    public void DrakSeedAttributeData(Packet pak)
    {
        GS2C_DarkSeedAttribute_Res res;
        res = (GS2C_DarkSeedAttribute_Res)pak.m_object;
        if (res.errorCode == (int)ErrorCodeType.StatusOK)
        {
            Singleton<Globals>.Instance.mPlayerMagicManager.SetDarkSeedAttribute(res);
        }
    }
    #endregion


    #region 月刊
    /// <summary>
    /// Forwards a photograph reply to the stage window only while it is open. Nothing is cached, so
    /// a reply that arrives after the window has closed is dropped.
    /// </summary>
    [PacketHandler(PacketOpcode.MODELROUND_PHOTOGRAPH_REQ, typeof(GS2C_Task_Take_Picture_Res))]
    public void FaceliftShoot(Packet pak)
    {
        GS2C_Task_Take_Picture_Res res = (GS2C_Task_Take_Picture_Res)pak.m_object;
        if(res.errorCode == (int)ErrorCodeType.StatusOK)
        {
            SchLoveUI_SCettage _UI = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_SCettage>();
            if (_UI != null)
            {
                _UI.PhotograhEvent(res);
            }
        }
    }

    /// <summary>
    /// Shows a loading screen and, from its callback, opens the stage window with the ranking. The
    /// reply is displayed, and loading is hidden, only inside the open callback. If the open
    /// callback never runs, nothing in this method hides the loading screen.
    /// </summary>
    [PacketHandler(PacketOpcode.LAST_WEEK_MAGAZINE_REQ, typeof(GS2C_Week_Magazine_Ranking_Res))]
    public void ModelThemeRanking(Packet pak)
    {
        // The extra braces below only open a nested block and do not change behavior; several
        // handlers in this file use the same shape.
        GS2C_Week_Magazine_Ranking_Res res = (GS2C_Week_Magazine_Ranking_Res)pak.m_object;
        {
            if (res.errorCode == (int)ErrorCodeType.StatusOK)
            {

                // Both lambdas capture res, so the reply object is read when the callbacks run
                // rather than when the packet arrives.
                SchLoveUIWinCetdowMgr.showLoading(string.Empty, false, ()=>
                {
                    SchLoveUIWinCetdowMgr.open<SchLoveUI_SCettage>((obj)=>
                    {
                        obj.ShowWeekModelRanking(res);
                        SchLoveUIWinCetdowMgr.HideLoading();
                    },null);
                 });
            }
        }
    }

    /// <summary>
    /// Closes the stage window's ModelInfo panel if the stage window is open, then opens the
    /// magazine shop window in either case and fills it from the reply in the open callback.
    /// </summary>
    [PacketHandler(PacketOpcode.MAGAZINE_SHOP_REQ, typeof(GS2C_Magazine_Shop_Res))]
    public void GS2CMagazineShopRes(Packet pak)
    {
        GS2C_Magazine_Shop_Res tempRes = (GS2C_Magazine_Shop_Res)pak.m_object;
        {
            if (tempRes.errorCode == (int)ErrorCodeType.StatusOK)
            {
                SchLoveUI_SCettage _interface = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_SCettage>();
                if (_interface != null)
                {
                    _interface.ModelInfo.OnClose();
                }
                SchLoveUIWinCetdowMgr.open<SchLoveUI_Stage_MaCetgazine_Shop>((obj) =>
                    {
                        obj.ShowShopInfo(tempRes);
                    }, null);

               
            }
        }
    }

   

    /// <summary>
    /// Updates the items of the magazine shop window after a purchase. If the shop window is closed
    /// the result is not shown or kept here.
    /// </summary>
    [PacketHandler(PacketOpcode.MODEL_SHOP_BUY_REQ, typeof(GS2C_Magazine_Shop_Buy_Res))]
    public void GS2CMagazineShopBuyRes(Packet pak)
    {
        GS2C_Magazine_Shop_Buy_Res tempRes = (GS2C_Magazine_Shop_Buy_Res)pak.m_object;
        {
            if (tempRes.errorCode == (int)ErrorCodeType.StatusOK)
            {
                SchLoveUI_Stage_MaCetgazine_Shop obj = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_Stage_MaCetgazine_Shop>();
                if (obj != null)
                { 
                    obj.UpdateItem(tempRes);
                }
            }
        }
    }

    /// <summary>
    /// Shows or hides the magazine issue reward panel on the stage window. Nothing happens when
    /// that window is closed.
    /// </summary>
    [PacketHandler(PacketOpcode.MODEL_ISSUSE_REWARD_REQ, typeof(GS2C_Magazine_Issue_Reward_Res))]
    public void C2GSMagazineIssueRewardRes(Packet pak)
    {
        GS2C_Magazine_Issue_Reward_Res tempRes = (GS2C_Magazine_Issue_Reward_Res)pak.m_object;
        {
            if (tempRes.errorCode == (int)ErrorCodeType.StatusOK)
            {
                SchLoveUI_SCettage obj = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_SCettage>();
                if (obj != null)
                {
                    // isReceive is checked first, so it wins. For example, isReceive true and
                    // isMagazine true hides the panel, isReceive false and isMagazine true shows
                    // it, and both false leaves the panel unchanged.
                    if (tempRes.isReceive)
                    {
                        obj.MagazineIssuseReward.SetActive(false);
                    }
                    else if (tempRes.isMagazine)
                    {
                        obj.ShowMagazineIssuseReward(tempRes);
                    }
               }
            }
        }
    }

    /// <summary>
    /// Shows the model theme ranking in the stage window if it is open.
    /// </summary>
    [PacketHandler(PacketOpcode.MODEL_THEME_RANKING_REQ, typeof(GS2C_Model_Daily_Ranking_Res))]
    public void LastWeekMagazine(Packet pak)
    {
        GS2C_Model_Daily_Ranking_Res res = (GS2C_Model_Daily_Ranking_Res)pak.m_object;
        // The waiting indicator is hidden before errorCode is checked, so it is cleared on failure
        // as well as on success.
        SchLoveUIWinCetdowMgr.hideWaiting();
        {
            if (res.errorCode == (int)ErrorCodeType.StatusOK)
            {
                SchLoveUI_SCettage obj = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_SCettage>();
                if (obj != null)
                {
                    obj.ShowModelThemeRanking(res);
                }

            }
        }
    }
    #endregion

    #region 宿舍
    /// <summary>
    ///  更换女友
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandler(PacketOpcode.ROOM_INVITEORCHANGEGIRL_REQ, typeof(GS2C_Room_InviteOrChangeGirl_Res))]
    public void ReceiveInviteOrChangeGirl(Packet pak)
    {
        GS2C_Room_InviteOrChangeGirl_Res res;
        res = (GS2C_Room_InviteOrChangeGirl_Res)pak.m_object;
        // All steps below run only on success: the waiting indicator is hidden, the change window
        // is closed if open, and an analytics use event is recorded from a system property value.
        // On failure none of these happen.
        if (res.errorCode == (int)ErrorCodeType.StatusOK)
        {
            SchLoveUIWinCetdowMgr.hideWaiting();
            //关闭更换界面
            var _window = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_DormitorCetyChangeGirl>();
            if (_window != null)
            {
                // The close is skipped when the change window is not found, so a reply that
                // arrives after the user has left that window still records the analytics event.
                _window.Close();
            }

            //TD埋点:更换女友
            Singleton<Globals>.Instance.MGameDataManager.TDGAOnUse(GameMgr.inst.g_system_property_k[58].Conf_Value.ToString(), 1); 
        }
    }

    /// <summary>
    /// 保存当前套房
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandler(PacketOpcode.ROOM_SAVEROOMID_REQ, typeof(GS2C_Room_SaveRoomId_Res))]
    public void ReceiveSaveRoomID(Packet pak)
    {
        GS2C_Room_SaveRoomId_Res res;
        res = (GS2C_Room_SaveRoomId_Res)pak.m_object;
        // The player's current apartment id is set from roomId before the chooser window is looked
        // up. The id is therefore stored even when the chooser is no longer open.
        if(res.errorCode == (int)ErrorCodeType.StatusOK)
        {
            //设置当前套房ID
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.CurrentApartId = res.roomId;
            var _window = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_DormitCetoryChoose>();
            if(_window != null)
            {
                // The chooser window is closed through the window manager, not through the window
                // itself as the girl change handler does.
                SchLoveUIWinCetdowMgr.close(_window, false, true);
            }
        }
    }
    #endregion 宿舍

    #region 花盆相关
    /// <summary>
    /// 花盆列表
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandler(PacketOpcode.FLOWERPOT_LIST_REQ, typeof(GS2C_Flowerpot_List_Res))]
    public void ReceiveFlowerpotList(Packet pak)
    {
        // Opens the flowerpot window on each successful list reply and loads the pot list inside
        // the open callback. If the window is already open, what happens depends on open.
        GS2C_Flowerpot_List_Res res = (GS2C_Flowerpot_List_Res)pak.m_object;
        {
            if (res.errorCode == (int)ErrorCodeType.StatusOK)
            {
                SchLoveUIWinCetdowMgr.open<SchLoveUI_CetPot>((obj) =>
                {
                    obj.LoadFlowerPotList(res);
                }, null);
            }
        }
    }

    /// <summary>
    /// 消除花盆
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandler(PacketOpcode.FLOWERPOT_CLEAR_REQ, typeof(GS2C_Flowerpot_Clear_Res))]
    public void ReceiveFlowerpotClear(Packet pak)
    {
        GS2C_Flowerpot_Clear_Res res;
        res = (GS2C_Flowerpot_Clear_Res)pak.m_object;
        {
            if (res.errorCode == (int)ErrorCodeType.StatusOK)
            {
                // The pot window gets the clear result only if it is open. The follow-up request
                // below is sent in either case.
                SchLoveUI_CetPot currentWindow = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_CetPot>();
                if (currentWindow != null)
                {
                    // After the window update, a potting push request is sent so that the pot
                    // reminder data is refreshed. The handler for PacketOpcode.POTTING_PUSH_REQ
                    // further down passes such a reply to the push message manager.
                    currentWindow.UpdateClearFlowerPotRes(res);
                }
                //消除，种植时发送 更新提示数据
                NetSender.Instance.RequestPottingPushReq();
            }
        }
    }

    /// <summary>
    /// 花盆浇水
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandler(PacketOpcode.FLOWERPOT_SPEEDUP_REQ, typeof(GS2C_Flowerpot_Speed_Up_Res))]
    public void ReceiveFlowerpotSpeedUp(Packet pak)
    {
        GS2C_Flowerpot_Speed_Up_Res res;
        res = (GS2C_Flowerpot_Speed_Up_Res)pak.m_object;
        {
            if (res.errorCode == (int)ErrorCodeType.StatusOK)
            {
                // The level-up sound plays before the window update, on every successful watering,
                // even when the pot window is closed.
                Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundLevelUp");
                SchLoveUI_CetPot currentWindow = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_CetPot>();
                if (currentWindow != null)
                {
                    // The analytics event below uses the reply's itemId, converted to a string, as
                    // the item key with a count of 1.
                    currentWindow.UpdateSpeedUpRes(res);
                }

                //TD埋点:花盆浇水
                Singleton<Globals>.Instance.MGameDataManager.TDGAOnUse(res.itemId.ToString(), 1); 
            }
        }
    }

    /// <summary>
    /// 花盆收获(采摘)
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandler(PacketOpcode.FLOWERPOT_PICK_REQ, typeof(GS2C_Flowerpot_Pick_Res))]
    public void ReceiveFlowerpotPick(Packet pak)
    {
        GS2C_Flowerpot_Pick_Res res;
        res = (GS2C_Flowerpot_Pick_Res)pak.m_object;
        {
            if (res.errorCode == (int)ErrorCodeType.StatusOK)
            {
                // A successful pick plays the OK sound, updates the pot window if it is open, and
                // then asks for fresh potting push data, the same way a clear does.
                Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundOK");
                SchLoveUI_CetPot currentWindow = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_CetPot>();
                if (currentWindow != null)
                {
                    currentWindow.UpdatePickFlowerPotRes(res);
                }

                //消除，种植时发送 更新提示数据
                NetSender.Instance.RequestPottingPushReq();
            }
        }
            
    }

    /// <summary>
    /// 花盆种植
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandler(PacketOpcode.FLOWERPOT_PLANT_REQ, typeof(GS2C_Flowerpot_Plant_Res))]
    public void ReceiveFlowerpotPlant(Packet pak)
    {
        GS2C_Flowerpot_Plant_Res res;
        res = (GS2C_Flowerpot_Plant_Res)pak.m_object;
        {
            if (res.errorCode == (int)ErrorCodeType.StatusOK)
            {
                // A successful plant plays the plant sound, updates the pot window, sends the push
                // data request, and records an analytics use event keyed by seedId.
                Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundPlant");
                SchLoveUI_CetPot currentWindow = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_CetPot>();
                if (currentWindow != null)
                {
                    currentWindow.UpdatePlantRes(res);
                }
                //消除，种植时发送 更新提示数据
                NetSender.Instance.RequestPottingPushReq();

                //TD埋点:花盆种植
                Singleton<Globals>.Instance.MGameDataManager.TDGAOnUse(res.seedId.ToString(), 1); 
            }
        }
    }

    /// <summary>
    /// 套房种子获取
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandler(PacketOpcode.ROOM_SEED_GET_REQ, typeof(GS2C_Room_Seed_Get_Res))]
    public void ReceiveRoomSeedGetRes(Packet pak)
    {
        GS2C_Room_Seed_Get_Res res;
        res = (GS2C_Room_Seed_Get_Res)pak.m_object;
        if (res.errorCode == (int)ErrorCodeType.StatusOK)
        {
            // The item table is fetched once before the loop rather than once per seed.
            ItemConfig _itemConfigData = Singleton<Globals>.Instance.MDataTableManager.GetConfig<ItemConfig>();
            foreach (var seeds in res.seeds)
            {
                ItemConfig.ItemElement _ele = null;
                // GetItemElement reports through its bool whether seedId exists in the item table.
                // On the first miss the whole method returns, so seeds later in the list are not
                // looked up.
                bool IsTrueKey = _itemConfigData.GetItemElement(seeds.seedId, out _ele);
                if (IsTrueKey == false)
                    return;
                string _jalvonor = Singleton<Globals>.Instance.MDataTableManager.GetWordText(_ele.Item_Name);

            }
        }
    }

    /// <summary>
    /// 花盆推送
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandler(PacketOpcode.POTTING_PUSH_REQ, typeof(GS2C_Potting_Push_Res))]
    public void ReceivePottingPushRes(Packet pak)
    {
        GS2C_Potting_Push_Res res;
        res = (GS2C_Potting_Push_Res)pak.m_object;
        {
            if (res.errorCode == (int)ErrorCodeType.StatusOK)
            {
                // Stores the pot push info in the push message manager. This is where the requests
                // sent after clear, pick and plant end up when they succeed.
                Singleton<Globals>.Instance.mPushMessageManager.UpdatePotPushInfo(res);
            }
        }

    }
    #endregion 

    #region 装修布置相关

    /// <summary>
    /// 套房等级提升
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandler(PacketOpcode.ROOM_LEVELUP_REQ, typeof(GS2C_Room_Level_Up_Res))]
    public void ReceiveRoomLevelUp(Packet pak)
    {
        GS2C_Room_Level_Up_Res res;
        res = (GS2C_Room_Level_Up_Res)pak.m_object;
        {
            if (res.errorCode == (int)ErrorCodeType.StatusOK)
            {
            }
        }
    }

    /// <summary>
    /// 套房互动
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandler(PacketOpcode.ROOM_INTERACTIVE_REQ, typeof(GS2C_Room_Interactive_Res))]
    public void ReceiveRoomInteractive(Packet pak)
    {
        GS2C_Room_Interactive_Res res = (GS2C_Room_Interactive_Res)pak.m_object;
        // On success, shows a loading screen and sends a task accept request for the reply's
        // taskId from the loading callback, not directly. The fixed arguments -1, false, 0, 0 are
        // passed as they stand.
        if (res.errorCode == (int)ErrorCodeType.StatusOK)
        {
            SchLoveUIWinCetdowMgr.showLoading(string.Empty, false,()=>
            {
                NetSender.Instance.RequestTaskAccept(res.taskId, -1, false, 0, 0);
            });
        }
    }

    /// <summary>
    /// 获取套房互动识别信息
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandler(PacketOpcode.ROOM_INTERACTIVE_INFO_REQ, typeof(GS2C_Apartment_Interact_Info_Res))]
    public void GS2CApartmentInteractInfoRes(Packet pak)
    {
        GS2C_Apartment_Interact_Info_Res tempRes = (GS2C_Apartment_Interact_Info_Res)pak.m_object;
        if (tempRes.errorCode == (int)ErrorCodeType.StatusOK)
        {
            // Passes the interaction identification reply to the room manager, which decides what
            // to do with it. No UI is touched here.
            Singleton<Globals>.Instance.mPlayerRoomManger.CheckInteractionIdentification(tempRes);
        }
    }


    /// <summary>
    /// 套房增加爱情点
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandler(PacketOpcode.ROOM_RELOVEPOINT_REQ, typeof(GS2C_Room_ReLove_Res))]
    public void ReceiveRoomReLove(Packet pak)
    {
        GS2C_Room_ReLove_Res res;
        res = (GS2C_Room_ReLove_Res)pak.m_object;
    }

    /// <summary>
    /// 套房增加精力
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandler(PacketOpcode.ROOM_REENERGY_REQ, typeof(GS2C_Room_ReEnergy_Res))]
    public void ReceiveRoomReEnergy(Packet pak)
    {
        GS2C_Room_ReEnergy_Res res;
        res = (GS2C_Room_ReEnergy_Res)pak.m_object;
    }
    #endregion

    #region 战役

    [PacketHandler(PacketOpcode.FRIEND_ADDMESSAGE_LIST_REQ, typeof(GS2C_Friend_AddMessage_List_Res))]
    public void ReceiveFriendAddMessageList(Packet pak)
    {
        GS2C_Friend_AddMessage_List_Res res;
        res = (GS2C_Friend_AddMessage_List_Res)pak.m_object;
        if (res.errorCode == (int)ErrorCodeType.StatusOK)
        {
            // Replaces the friend add list in the player's friend data with the reply's friendRes.
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerFriendData.UpdateFriendAddListFromServer(res.friendRes);
        }
    }

    [PacketHandler(PacketOpcode.FRIEND_MESSAGE_OPERATE_REQ, typeof(GS2C_Friend_Message_Operate_Res))]
    public void ReceiveFriendMessageOperate(Packet pak)
    {
        // This log line runs for every reply, failed ones included, before errorCode is checked.
        Debug.Log("GS2C_Friend_Message_Operate_Res,Enter");
        GS2C_Friend_Message_Operate_Res res;
        res = (GS2C_Friend_Message_Operate_Res)pak.m_object;
        if (res.errorCode == (int)ErrorCodeType.StatusOK)
        {
            // Raises the friend result event with the target role id and operation type. Listeners
            // receive no other reply fields.
            EventFriendOKOrNo(res.targetRoleId, res.operateType);    
        }
    }

    [PacketHandler(PacketOpcode.FRIEND_GIVE_ENERGY_REQ, typeof(GS2C_Friend_Give_Energy_Res))]
    public void ReceiveFriendGiveEnergy(Packet pak)
    {
        GS2C_Friend_Give_Energy_Res res;
        res = (GS2C_Friend_Give_Energy_Res)pak.m_object;
        if (res.errorCode == (int)ErrorCodeType.StatusOK)
        {

        }

    }

    
    [PacketHandler(PacketOpcode.SEND_GIRL_INTIMACY_ADD_RES, typeof(GS2C_Girl_Intimacy_Add_Res))]
    public void ReceiveGirlIntimacyAdd(Packet pak)
    {
        GS2C_Girl_Intimacy_Add_Res res;
        res = (GS2C_Girl_Intimacy_Add_Res)pak.m_object;
        if (res.errorCode == (int)ErrorCodeType.StatusOK)
        {
            // A roleGirlId of -1 ends the handler before itemId is looked at, whatever value
            // itemId has.
            if (res.roleGirlId == -1)
            {
                return;
            }


            // With a real girl id, the gift data is updated only when itemId is not -1. For
            // example, roleGirlId 5 and itemId -1 stores nothing, and roleGirlId 5 with itemId
            // 1001 updates the reward data.
            if (res.itemId != -1)//赠送成功
            {
                Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerRewardData.UpdateGiveGiftFromServer(res);
            }

        }

    }
    #endregion
    #region 充值
    [PacketHandler(PacketOpcode.BUY_LOVEPOINT_PRICE_REQ, typeof(GS2C_Buy_Lovepoint_Price_Res))]
    public void ReceiveBuyLovepointPriceRes(Packet pak)
    {
        GS2C_Buy_Lovepoint_Price_Res res;
        res = (GS2C_Buy_Lovepoint_Price_Res)pak.m_object;
        if (res.errorCode == (int)ErrorCodeType.StatusOK)
        {

        }
    }

    [PacketHandler(PacketOpcode.BUY_LOVEPOINT_REQ, typeof(GS2C_Buy_Lovepoint_Res))]
    public void ReceiveBuyLovepointRes(Packet pak)
    {
        GS2C_Buy_Lovepoint_Res res;
        res = (GS2C_Buy_Lovepoint_Res)pak.m_object;
        if (res.errorCode == (int)ErrorCodeType.StatusOK)
        {
            // Only buyType 2 shows a tip, chosen by id string. Other buy types succeed here with
            // no visible feedback.
            if (res.buyType == 2)
            {
                SchLoveUIWinCetdowMgr.showTips("4057", true);
            }
        }
    }
    #endregion

    //请求是否可以购买兴奋剂
    [PacketHandler(PacketOpcode.C2GS_BUY_XINGDONG_PRICE, typeof(GS2C_Buy_Oil_Price_Res))]
    public void RequestBuyOilPriceRes(Packet pak)
    {
        GS2C_Buy_Oil_Price_Res res;
        res = (GS2C_Buy_Oil_Price_Res)pak.m_object;
        if (res.errorCode == (int)ErrorCodeType.StatusOK)
        {
        }
    }

    #region  推送信息

    //收到推送信息
    [PacketHandler(PacketOpcode.C2GS_PUSH_GET_REQ, typeof(GS2C_Get_Push_Res))]
    public void ReceivePushDataList(Packet pak)
    {
        GS2C_Get_Push_Res res = (GS2C_Get_Push_Res)pak.m_object;

        if (res.errorCode == (int)ErrorCodeType.StatusOK)
        {
            // Every successful reply adds its push messages to the manager, whatever pushType it
            // has.
            Singleton<Globals>.Instance.mPushMessageManager.AddPushMessageInfo(res.pushs);
            
            // The dormitory push UI, named here by its window name string, is refreshed only for
            // pushType 4 or 18. The refresh comes after the add, so it can see the new messages;
            // other push types are stored without any refresh.
            if (res.pushType == 4 || res.pushType == 18)
            {
                Singleton<Globals>.Instance.mPushMessageManager.RefreshPushUI("SchLoveUI_DorCetmitory");
            }
        }
    }

    //读取推送信息
    [PacketHandler(PacketOpcode.C2GS_PUSH_READ_REQ, typeof(GS2C_Read_Push_Res))]
    public void ReceiveReadPushData(Packet pak)
    {
        GS2C_Read_Push_Res res = (GS2C_Read_Push_Res)pak.m_object;

        if (res.errorCode == (int)ErrorCodeType.StatusOK)
        {
        }
    }

    #endregion 推送信息 end

    #region 节日活动相关
    [PacketHandler(PacketOpcode.ACTIVICY_LIST_REQ, typeof(GS2C_Activity_List_Res))]
    public void ReceiveActivityList(Packet pak)
    {
        GS2C_Activity_List_Res res = (GS2C_Activity_List_Res)pak.m_object;

        if (res.errorCode == (int)ErrorCodeType.StatusOK)
        {
            //登录界面设置
            SchLoveUI_CoCetmpany ui = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_CoCetmpany>();
            // The company window takes priority. The dormitory entry is used only when the company
            // window is not open, so the two are never both updated by one reply.
            if (ui != null)
            {
                ui.SetFlowerState(res);
            }
            else
            {
                //宿舍入口
                Singleton<Globals>.Instance.UISTown.MUIDormitory.OpenActivtyInfo(res);
            }
        }
        else
        {
            //隐藏按钮
            Singleton<Globals>.Instance.UISTown.MUIDormitory.CloseActivtyInfo();
        }

        //wait关闭
        SchLoveUIWinCetdowMgr.hideWaiting();
    }

    [PacketHandler(PacketOpcode.SHOP_PUSH_GOODS_REQ, typeof(GS2C_Shop_Push_Goods_Res))]
    public void ReceiveShopPushGoods(Packet pak)
    {
        GS2C_Shop_Push_Goods_Res res = (GS2C_Shop_Push_Goods_Res)pak.m_object;
    }

    [PacketHandler(PacketOpcode.ACTIVICY_INFO_REQ, typeof(GS2C_Activity_Info_Res))]
    public void ReceiveActivityInfo(Packet pak)
    {
        GS2C_Activity_Info_Res res = (GS2C_Activity_Info_Res)pak.m_object;
        if(res.errorCode == (int)ErrorCodeType.StatusOK)
        {
            SchLoveUI_CetSpa tempUI = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_CetSpa>();
            // The spa window's login panel is filled only while that window is open.
            if (tempUI != null)
            {
                tempUI.LoginPanel.Init(res);
            }
        }
    }

    [PacketHandler(PacketOpcode.ACTIVICY_SPA_REQ, typeof(GS2C_Activity_SPA_Res))]
    public void ReceiveActivitySPA(Packet pak)
    {
        GS2C_Activity_SPA_Res res = (GS2C_Activity_SPA_Res)pak.m_object;
        if (res.errorCode == (int)ErrorCodeType.StatusOK)
        {
            SchLoveUI_CetSpa tempUI = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_CetSpa>();
            // As for the info reply, the game's reward step runs only while the spa window is open;
            // it is started from its start panel.
            if (tempUI != null)
            {
                tempUI.LoginPanel.StartGamePanel.GameReward();
            }
        }
    }
    [PacketHandler(PacketOpcode.ACTIVICY_SPA_BUY_REQ, typeof(GS2C_Activity_Start_SPA_Res))]
    public void ReceiveBuyZiShiSPA(Packet pak)
    {
        GS2C_Activity_Start_SPA_Res res = (GS2C_Activity_Start_SPA_Res)pak.m_object;
        if (res.errorCode == (int)ErrorCodeType.StatusOK)
        {
            // On success the spa game start event is raised. This handler does not hide the
            // waiting indicator in that case.
            EventStarSpaGame();
        }
        else if (res.errorCode == 71001)
        {
            SchLoveUIWinCetdowMgr.hideWaiting();
            SchLoveUIWinCetdowMgr.showTips(Localization.findLocText("15019"), false);//您的紫实不足15枚
        }
    }
    #endregion 节日活动相关

    #region 月刊
    /// <summary>
    /// 月刊列表
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandler(PacketOpcode.MODELROUND_LIST_REQ, typeof(GS2C_Model_Round_List_Res))]
    public void ReceiveModelRoundRes(Packet pak)
    {
        GS2C_Model_Round_List_Res res;
        res = (GS2C_Model_Round_List_Res)pak.m_object;
        // The waiting indicator is hidden before the check, so it clears even on failure. Only a
        // successful reply opens the stage window and loads the theme info inside the open
        // callback.
        SchLoveUIWinCetdowMgr.hideWaiting();
        if (res.errorCode == (int)ErrorCodeType.StatusOK)
        {
            SchLoveUIWinCetdowMgr.open<SchLoveUI_SCettage>((obj) =>
                {
                    obj.LoadThemeInfo(res);
                }, null);
        }
    }


    /// <summary>
    /// 月刊挑战
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandler(PacketOpcode.MODELROUND_CHALLENGE_REQ, typeof(GS2C_Model_Round_Challenge_Res))]
    public void ReceiveModelChallengeRes(Packet pak)
    {
        GS2C_Model_Round_Challenge_Res res;
        res = (GS2C_Model_Round_Challenge_Res)pak.m_object;
        // Shows the challenge reply as game info in the stage window if it is open. Unlike the
        // round list, this does not open the window.
        if (res.errorCode == (int)ErrorCodeType.StatusOK)
        {
            var _windows = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_SCettage>();
            if (_windows != null)
            {
                _windows.ShowGameInfo(res);
            }
        }
    }

    [PacketHandler(PacketOpcode.MODELROUND_ENTER_REQ, typeof(GS2C_Model_Round_Enter_Res))]
    public void ReceiveModelEnterRes(Packet pak)
    {
        GS2C_Model_Round_Enter_Res res;
        res = (GS2C_Model_Round_Enter_Res)pak.m_object;
        // Shows the round entry reply as model info in the stage window when it is open. Otherwise
        // the reply is dropped.
        if (res.errorCode == (int)ErrorCodeType.StatusOK)
        {
            var _windows = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_SCettage>();
            if (_windows != null)
            {
                _windows.ShowModelInfo(res);
            }
        }
    }
    #endregion 月刊 end

    #region 新手引导

    //每日任务签到
    [PacketHandler(PacketOpcode.GS2C_TASKDAILY_CANCOMPLETE_RES, typeof(GS2C_TaskDaily_CanComplete_Res))]
    public void ReceiveTaskDailyCancompleteRes(Packet pak)
    {
        GS2C_TaskDaily_CanComplete_Res res = (GS2C_TaskDaily_CanComplete_Res)pak.m_object;

        if (res.errorCode == (int)ErrorCodeType.StatusOK)
        {

        }
    }

    //请求闪光
    [PacketHandler(PacketOpcode.Subject_Skip_Flash_Req, typeof(GS2C_Subject_Study_Flash_Res))]
    public void ReceiveSubjectStudyFlashRes(Packet pak)
    {
        GS2C_Subject_Study_Flash_Res res = (GS2C_Subject_Study_Flash_Res)pak.m_object;

        if (res.errorCode == (int)ErrorCodeType.StatusOK)
        {

        }
    }

    //渠道验证
    [PacketHandler(PacketOpcode.CHANNEL_91_VERIFY_REQ, typeof(LS2C_Channel_Verify_91_Res))]
    public void ReceiveChannelVerify(Packet pak)
    {
        LS2C_Channel_Verify_91_Res res = (LS2C_Channel_Verify_91_Res)pak.m_object;

        if (res.errorCode == (int)ErrorCodeType.StatusOK)
        {

        }
    }

    #endregion


    [PacketHandler(PacketOpcode.MODELROUND_INVITE_LIST_REQ, typeof(GS2C_Model_Round_Invite_List_Res))]
    public void ReceiveModelRoundInviteListRes(Packet pak)
    {
        GS2C_Model_Round_Invite_List_Res res = (GS2C_Model_Round_Invite_List_Res)pak.m_object;

        // Passes the invite list to the stage window's partner list panel through Init.
        if (res.errorCode == (int)ErrorCodeType.StatusOK)
        {
            SchLoveUI_SCettage _Input = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_SCettage>();
            _Input.PartnerListPanel.Init(res);
        }
    }


    [PacketHandler(PacketOpcode.MODELROUND_SHARE_REQ, typeof(GS2C_Model_Round_Share_Res))]
    public void ReceiveModelRoundShareRes(Packet pak)
    {
        GS2C_Model_Round_Share_Res res = (GS2C_Model_Round_Share_Res)pak.m_object;
    }

    #region 宝箱

    [PacketHandler(PacketOpcode.CHEST_OPEN_REQ, typeof(GS2C_Chest_Open_Res))]
    public void ReceiveChestInfo(Packet pak)
    {
        GS2C_Chest_Open_Res res = (GS2C_Chest_Open_Res)pak.m_object;

        // fromType selects the path. 2 and 3 raise the box event, 0 and 5 store battle reward
        // data, and 5 also notifies the explore and sweep windows. Any other value, such as 1 or
        // 4, is ignored.
        if(res.errorCode ==(int)ErrorCodeType.StatusOK)
        {
            if (res.fromType == 3 || res.fromType == 2)
            {
                EventGetBox(res);
            }
            else if (res.fromType == 0)//战斗相关宝箱
            {
                Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerRewardData.UpdatePlayerBattleRewardDataFromServer(res);
            }
            else if (res.fromType == 5)//扫荡宝箱
            {
                // The sweep chest updates the reward data first, then each of the two windows is
                // checked on its own. If both are open, both receive ExploreLastChestRes with the
                // same reply.
                Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerRewardData.UpdatePlayerBattleRewardDataFromServer(res);
                SchLoveUI_BuilCetdExplore currentWindow = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_BuilCetdExplore>();
                if (currentWindow != null)
                {
                    currentWindow.ExploreLastChestRes(res);
                }

                SchLoveUI_SCetweep mCurrentWindow = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_SCetweep>();
                if (mCurrentWindow != null)
                {
                    mCurrentWindow.ExploreLastChestRes(res);
                }
            }

        }

    }

    [PacketHandler(PacketOpcode.CHEST_GET_LIST_REQ, typeof(GS2C_Chest_Get_list_Res))]
    public void ReveiveGetChestList(Packet pak)
    {
        GS2C_Chest_Get_list_Res res = (GS2C_Chest_Get_list_Res)pak.m_object;

        if (res.errorCode == (int)ErrorCodeType.StatusOK)
        {
            // Raises the chest list event with the whole reply. Its listeners decide how the list
            // is shown.
            EventBoxList(res);
        }
    }
    #endregion

    public void ReveiveGirlGetDreamRes(Packet pak)
    {
       
    }

    [PacketHandler(PacketOpcode.REFRESH_GRIL_DREAM_REQ, typeof(GS2C_Refresh_Girl_Dream_Res))]
    public void ReveiveRefreshGirlDreamRes(Packet pak)
    {
        // Plays the promote effect in the girl window when that window is open. The refreshed
        // dream data is not stored anywhere else here.
        GS2C_Refresh_Girl_Dream_Res res = (GS2C_Refresh_Girl_Dream_Res)pak.m_object;

        if (res.errorCode == (int)ErrorCodeType.StatusOK)
        {
            var _windows = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_CetGirl>();
            if (_windows != null)
            {
                _windows.ShowPromoteUpEffect(res);
            }
        }

    }


}
