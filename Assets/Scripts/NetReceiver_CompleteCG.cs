/*
 * Handles decoded server replies for payments, items, roles, shops, gifts, tasks and study. Each
 * handler is tagged with PacketHandlerAttribute, which pairs an opcode with a reply type; the
 * handler casts the Packet's m_object to that type and, mostly only when errorCode equals
 * ErrorCodes.OK, passes the data to game singletons, the shop data manager and any open UI window.
 * The three payment handlers share SchLoveShopDatCetaManager.PayCommodityData: they compare its
 * orderId with the reply, show the bought currency and any first-purchase bonus, then clear it.
 * Many handlers also call hideWaiting, which closes the waiting indicator opened for the request.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using ProtoBuf;
using rennotia;

public partial class NetReceiver : Singleton<NetReceiver>
{
    //首儲推送
    [PacketHandlerAttribute(PacketOpcode.PAY_ND_SEND_STATUS_RES, typeof(rennotia.GS2C_Pay_Send_Status_Notify_Res))]
    public void ReceivePaySendStatusNotify(Packet pak)
    {
        // The attribute above names GS2C_Pay_Send_Status_Notify_Res as this opcode's reply type,
        // so m_object is cast to it and the rest of the method reads only this object.
        rennotia.GS2C_Pay_Send_Status_Notify_Res res = pak.m_object as rennotia.GS2C_Pay_Send_Status_Notify_Res;
        // Rewards, analytics and the success tip all need an OK code; any other code falls through
        // to hideWaiting only.
        if (res.errorCode == (int)ErrorCodes.OK)
        {   
            Debug.Log("[GUIVipStore]: ReceivePaySendStatusNotify orderId " + res.orderId);
            // Rewards are shown only when the stored pending purchase is the order the server
            // confirms. A reply for a different order, or one arriving when nothing is pending,
            // skips to the analytics call and the tip and leaves PayCommodityData as it is.
            if (SchLoveShopDatCetaManager.PayCommodityData != null && SchLoveShopDatCetaManager.PayCommodityData.orderId == res.orderId)
            {
                CommodityData commodityData = SchLoveShopDatCetaManager.PayCommodityData;
                if (!string.IsNullOrEmpty(commodityData.virtualCurrency))
                {
                    // virtualCurrency holds entries split by '|', and each entry is
                    // "type,id,count" split by ','. For example "2,0,100|3,5,1" gives two reward
                    // popups: type 2, id 0, count 100, and then type 3, id 5, count 1.
                    string[] arr_virtual = commodityData.virtualCurrency.Split(new char[] { '|' });
                    for (int i = 0; i < arr_virtual.Length; i++)
                    {
                        // Field 0 becomes itemType, field 1 itemId and field 2 itemCount;
                        // sourceType is always 0 for bought currency.
                        string[] item = arr_virtual[i].Split(new char[] { ',' });
                        SchLoveUIWinCetdowMgr.ShowReward(new PlayerRewardData.PlayerRewardDataParam() {
                            itemType = StrParser.ParseDecInt(item[0], 2),
                            sourceType = 0,
                            itemId = StrParser.ParseDecInt(item[1], 0),
                            itemCount = StrParser.ParseDecInt(item[2], 0)
                        });
                    }
                }
                // A first-purchase double offer is used up here. orderId is emptied and the flag
                // cleared before the commodity is written back under its comType, so the shop data
                // and the recharge list both show the offer as used.
                if (commodityData.isFirstDouble)
                {
                    commodityData.orderId = string.Empty;
                    commodityData.isFirstDouble = false;
                    SchLoveShopDatCetaManager.UpdateCommodityData(commodityData.comType, commodityData);
                    // The recharge list is redrawn only if the ingot-buy window is open; if it is
                    // closed, the updated commodity is still stored in the shop data manager.
                    SchLoveUI_IngotBuyMCetoneyOrEnergy ui = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_IngotBuyMCetoneyOrEnergy>();
                    if (ui != null)
                    {
                        ui.UIRecharge.UpdateRechargeItem(commodityData);
                    }
                    // The bonus string has the same "type,id,count|..." layout as virtualCurrency
                    // and gives extra popups after the base ones.
                    if (!string.IsNullOrEmpty(commodityData.virtualCurrencyReward))
                    {
                        string[] arr_virtual = commodityData.virtualCurrencyReward.Split(new char[] { '|' });
                        for (int i = 0; i < arr_virtual.Length; i++)
                        {
                            string[] item = arr_virtual[i].Split(new char[] { ',' });
                            SchLoveUIWinCetdowMgr.ShowReward(new PlayerRewardData.PlayerRewardDataParam()
                            {
                                itemType = StrParser.ParseDecInt(item[0], 2),
                                sourceType = 0,
                                itemId = StrParser.ParseDecInt(item[1], 0),
                                itemCount = StrParser.ParseDecInt(item[2], 0)
                            });
                        }
                    }
                }
                // The pending purchase is cleared only inside the matched-order branch, once its
                // rewards have been shown.
                SchLoveShopDatCetaManager.PayCommodityData = null;
            }
            // Runs for every OK reply, matched or not, so analytics records the order id and tip
            // 90024 appears even if no reward popup was shown.
            Singleton<Globals>.Instance.MGameDataManager.TDGAPaySuccess(res.orderId);
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(90024);
        }

        // Runs for every errorCode, so the waiting indicator closes on failure as well.
        SchLoveUIWinCetdowMgr.hideWaiting();
    }

    //同步身份信息
    [PacketHandlerAttribute(PacketOpcode.PAY_IDENTY_LIST_REQ, typeof(rennotia.GS2C_Pay_Identy_List_Res))]
    public void ReceivePayIdentityResponse(Packet pak)
    {
        rennotia.GS2C_Pay_Identy_List_Res res = pak.m_object as rennotia.GS2C_Pay_Identy_List_Res;

        if (res.errorCode == (int)ErrorCodes.OK)
        {
            // The map is emptied before refilling, so afterwards it holds exactly the pairs in
            // this reply. If the same identyId appears twice in one reply, Dictionary.Add throws
            // on the second.
            Singleton<Globals>.Instance.MTaskManager.mIdentityToPayDic.Clear();
            Debug.Log("res.Pay_Identys.Count is :" +res.Pay_Identys.Count);
            for (int i = 0; i < res.Pay_Identys.Count; i++)
            {
                // Maps each identyId to its regGoodId.
                Singleton<Globals>.Instance.MTaskManager.mIdentityToPayDic.Add(res.Pay_Identys[i].identyId, res.Pay_Identys[i].regGoodId);
            }
        }
    }

    //同步订单信息
    [PacketHandlerAttribute(PacketOpcode.PAY_ORDER_LOG_REQ, typeof(rennotia.GS2C_Pay_Order_Log_Res))]
    public void ReceivePayLogResponse(Packet pak)
    {
        rennotia.GS2C_Pay_Order_Log_Res res = pak.m_object as rennotia.GS2C_Pay_Order_Log_Res;

        if (res.errorCode == (int)ErrorCodes.OK)
        {
            
        }
    }
    public void ReceivePayNotifyState(Packet pak)
    {
        rennotia.GS2C_Pay_Notify_Status_Res response = pak.m_object as rennotia.GS2C_Pay_Notify_Status_Res;
        if (response.errorCode == (int)ErrorCodes.OK)
        {
           
        }
    }

    //商城
    [PacketHandlerAttribute(PacketOpcode.G2CS_SEND_ITEM_PACK, typeof(rennotia.Send_Item_Pack))]
    public void ReceiveSendItemPack(Packet pak)
    {
        // The waiting indicator is closed first, and there is no errorCode check: every item in
        // the pack is applied.
        SchLoveUIWinCetdowMgr.hideWaiting();
        rennotia.Send_Item_Pack response = pak.m_object as rennotia.Send_Item_Pack;
        List<rennotia.Item_Pack> itemList = response.itemPackList;
        foreach (rennotia.Item_Pack item in itemList)
        {
            // Each Item_Pack becomes a fresh ItemSlotData and is stored under its own SlotType,
            // which replaces the manager's copy for that slot.
            ItemSlotData itemSlotData = new ItemSlotData();
            itemSlotData.UpdateFromServerData(item);
            ItemDataManager.Instance.UpdateItemData(itemSlotData.SlotType, itemSlotData);

            // Items a GM adds only get a reward popup when they are combat equipment with a
            // playerItem. The popup uses item type 901 and the amount the server sent.
            if (response.reasonCode == (int)SEND_REASONS.GM_ADD
                && item.packType == (int)ItemSlotType.CombatEquip
                && item.playerItem != null)
            {
                SchLoveUIWinCetdowMgr.ShowReward(new PlayerRewardData.PlayerRewardDataParam()
                {
                    itemType = 901,
                    itemId = item.playerItem.playerItemBase.itemId,
                    itemCount = item.playerItem.playerItemBase.amount
                });
            }
            // Sale returns get a popup for any item with a playerItem, whatever packType it has,
            // and the count is always shown as 1 whatever the server amount is.
            if (response.reasonCode == (int)SEND_REASONS.SALE_RECV
                && item.playerItem != null)
            {
                SchLoveUIWinCetdowMgr.ShowReward(new PlayerRewardData.PlayerRewardDataParam()
                {
                    itemType = 901,
                    itemId = item.playerItem.playerItemBase.itemId,
                    itemCount = 1
                });
            }
            
        }
        // One notification goes out after the whole batch is stored, so listeners see every item
        // of the pack at once, tagged with the pack's reason code. Worth is then recomputed once.
        _mPublisher.NotifyUpdatePackageItem(response.reasonCode, null);
        Singleton<Globals>.Instance.MGameDataManager.MPlayerData.NotifyWorthUpdate();
        Debug.Log("[NetReceiver]: ReceiveSendItemPack and the reasonCode is " + response.reasonCode);
    }

    [PacketHandlerAttribute(PacketOpcode.G2CS_SEND_PLAYER_ROLE, typeof(rennotia.Send_Player_Role))]
    public void ReceiveSendPlayerRole(Packet pak)
    {
        rennotia.Send_Player_Role response = pak.m_object as rennotia.Send_Player_Role;

        PlayerData playerData = Singleton<Globals>.Instance.MGameDataManager.MPlayerData;
        // Role data is applied only when the roleId is the current player's; a reply for another
        // role is only logged.
        if (playerData.PlayerID == response.playerRole.roleId)
        {
            playerData.UpdateFromServerData(response.playerRole);
            playerData.playerWealthData.UpdateWorthlyDataFromServer(response.playerRole.playerRoleWealth);
        }
        Debug.Log("[NetReceiver]: ReceiveSendPlayerRole and the reasonCode is " + response.reasonCode);
    }

    [PacketHandlerAttribute(PacketOpcode.G2CS_SEND_ROLE_GIRL, typeof(rennotia.Send_Role_Girl))]
    public void ReceiveSendRoleGirl(Packet pak)
    {
        rennotia.Send_Role_Girl response = pak.m_object as rennotia.Send_Role_Girl;
 
        PlayerData playerData = Singleton<Globals>.Instance.MGameDataManager.MPlayerData;
        foreach (rennotia.Role_Girl roleShip in response.roleGirlList)
        {
            // A girl already known to the player is updated in place; an unknown id gets a new
            // GirlData. Either way UpdateWarshipData is given the updated object.
            GirlData girlData = playerData.GetGirlData(roleShip.roleGirlId);
            if (girlData == null)
            {
                girlData = new GirlData();
            }
            girlData.UpdateFromServerData(roleShip);

            playerData.UpdateWarshipData(girlData);
            
            // Each girl gets her own update notification inside the loop, and the list-wide
            // notification follows once after the loop.
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.NotifyGirlDataUpdate(girlData);
        }
        
        Singleton<Globals>.Instance.MGameDataManager.MPlayerData.NotifyGirlListUpdate();
        Debug.Log("[NetReceiver]: ReceiveSendRoleShip and the reasonCode is " + response.reasonCode);
    }

    [PacketHandlerAttribute(PacketOpcode.G2CS_SEND_ROLE_LEVEL_UP_RES, typeof(rennotia.GS2C_Role_Level_Up_Res))]
    public void ReceiveLevelUpInfo(Packet pak)
    {
        rennotia.GS2C_Role_Level_Up_Res response = pak.m_object as rennotia.GS2C_Role_Level_Up_Res;
        if (response.errorCode == (int)ErrorCodes.OK)
        {
           
            // On a level-up the sound plays, UpdateLevelUpFromServer applies the reply to the
            // wealth data and girl-list listeners are told to refresh.
            Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundLevelUp");
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.UpdateLevelUpFromServer(response);
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.NotifyGirlListUpdate();
            // Only the Android_Qihoo and Android_LeYou builds report role info to their channel
            // SDK; every other output version skips this. Both calls pass 3 first, then the
            // current server id and name, then the player's id, name, level and diamond count as
            // strings. These values are read after UpdateLevelUpFromServer has run.
            if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_Qihoo)
             {
                SchLoveU3dSenCetdToSdk.QihooSendRoleInfo(3,
                     Singleton<Globals>.Instance.MLSNetManager.CurrGameServer.id.ToString(),
                     Singleton<Globals>.Instance.MLSNetManager.CurrGameServer.name,
                     Singleton<Globals>.Instance.MGameDataManager.MPlayerData.PlayerID.ToString(),
                     Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.Name,
                     Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.Level.ToString(),
                     Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Diamond.ToString()
                );
            }
            else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_LeYou)
            {
                SchLoveU3dSenCetdToSdk.LYSendRoleInfo(3,
                    Singleton<Globals>.Instance.MLSNetManager.CurrGameServer.id.ToString(),
                    Singleton<Globals>.Instance.MLSNetManager.CurrGameServer.name,
                    Singleton<Globals>.Instance.MGameDataManager.MPlayerData.PlayerID.ToString(),
                    Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.Name,
                    Singleton<Globals>.Instance.MGameDataManager.MPlayerData.BasicData.Level.ToString(),
                    Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Diamond.ToString()
                );
            }
            
        }

    }

    [PacketHandlerAttribute(PacketOpcode.GS2C_SEND_GIRL_INTIMACY_LEVEL_UP_RES, typeof(rennotia.GS2C_Girl_Intimacy_Level_Up_Res))]
    public void ReceiveGirlIntimacyLevelUpInfo(Packet pak)
    {
        rennotia.GS2C_Girl_Intimacy_Level_Up_Res response = pak.m_object as rennotia.GS2C_Girl_Intimacy_Level_Up_Res;
        if (response.errorCode == (int)ErrorCodes.OK)
        {
            // The sound plays on every successful intimacy level-up, even when the girl window is
            // closed.
            Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundLevelUp");
                       
            //弹出提示并刷新界面
            SchLoveUI_CetGirl girl = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_CetGirl>();
            // The level-up popup needs the girl window to be open; without it, the sound is the
            // only visible effect.
            if (girl != null)
            {
                girl.UIGirlLevelUp.ShowGirlLevelUp(response);
            }

        }
    }
    [PacketHandlerAttribute(PacketOpcode.UPDATE_ROLE_AVATAR_REQ, typeof(rennotia.GS2C_Update_Role_Avatar_Res))]
    public void ReceiveUpdateRoleAvatar(Packet pak)
    {
        rennotia.GS2C_Update_Role_Avatar_Res response = pak.m_object as rennotia.GS2C_Update_Role_Avatar_Res;
        if (response.errorCode == (int)ErrorCodes.OK)
        {
        }

    }


    [PacketHandlerAttribute(PacketOpcode.Player_Short_Info_Res, typeof(rennotia.Player_Short_Info_Res))]
    public void ReceivePlayerShortInfo(Packet pak)
    {
        rennotia.Player_Short_Info_Res response = pak.m_object as rennotia.Player_Short_Info_Res;
        if (response.errorCode == (int)ErrorCodes.OK)
        {
            // The whole reply is passed to the friend data for it to apply.
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerFriendData.UpdateFriendDataFromServer(response);
        }
    }

    [PacketHandlerAttribute(PacketOpcode.PAY_GET_APPSTORE_RECEIPT_STATUS_REQ, typeof(rennotia.GS2C_Pay_Get_Appstore_Receipt_Status_Res))]
    public void ReceiveAppStoreChargeRes(Packet pak)
    {
        // Handles the App Store receipt check and shares its reward flow with the other payment
        // handlers, with different cleanup: the pending order is removed and PayCommodityData is
        // cleared whatever the result.
        rennotia.GS2C_Pay_Get_Appstore_Receipt_Status_Res res = pak.m_object as rennotia.GS2C_Pay_Get_Appstore_Receipt_Status_Res;
        if (res.errorCode == (int)ErrorCodes.OK)
        {
            // Rewards are shown only for the pending order the server names, in the same
            // "type,id,count|..." format the push handler uses.
            if (SchLoveShopDatCetaManager.PayCommodityData != null && SchLoveShopDatCetaManager.PayCommodityData.orderId == res.orderId)
            {
                CommodityData commodityData = SchLoveShopDatCetaManager.PayCommodityData;
                if (!string.IsNullOrEmpty(commodityData.virtualCurrency))
                {
                    string[] arr_virtual = commodityData.virtualCurrency.Split(new char[] { '|' });
                    for (int i = 0; i < arr_virtual.Length; i++)
                    {
                        string[] item = arr_virtual[i].Split(new char[] { ',' });
                        SchLoveUIWinCetdowMgr.ShowReward(new PlayerRewardData.PlayerRewardDataParam()
                        {
                            itemType = StrParser.ParseDecInt(item[0], 2),
                            sourceType = 0,
                            itemId = StrParser.ParseDecInt(item[1], 0),
                            itemCount = StrParser.ParseDecInt(item[2], 0)
                        });
                    }
                }

                // The first-double offer is used up and stored as in the push handler, and the
                // recharge list is redrawn if its window is open.
                if (commodityData.isFirstDouble)
                {
                    commodityData.orderId = string.Empty;
                    commodityData.isFirstDouble = false;
                    SchLoveShopDatCetaManager.UpdateCommodityData(commodityData.comType, commodityData);
                    SchLoveUI_IngotBuyMCetoneyOrEnergy ui = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_IngotBuyMCetoneyOrEnergy>();
                    if (ui != null)
                    {
                        ui.UIRecharge.UpdateRechargeItem(commodityData);
                    }
                    if (!string.IsNullOrEmpty(commodityData.virtualCurrencyReward))
                    {
                        string[] arr_virtual = commodityData.virtualCurrencyReward.Split(new char[] { '|' });
                        for (int i = 0; i < arr_virtual.Length; i++)
                        {
                            string[] item = arr_virtual[i].Split(new char[] { ',' });
                            SchLoveUIWinCetdowMgr.ShowReward(new PlayerRewardData.PlayerRewardDataParam()
                            {
                                itemType = StrParser.ParseDecInt(item[0], 2),
                                sourceType = 0,
                                itemId = StrParser.ParseDecInt(item[1], 0),
                                itemCount = StrParser.ParseDecInt(item[2], 0)
                            });
                        }
                    }
                }
            }
            // Runs for every OK reply, matched or not.
            Singleton<Globals>.Instance.MGameDataManager.TDGAPaySuccess(res.orderId);
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(90024);
        }
        else if (res.errorCode == (int)ErrorCodes.WrongReceipt)
        {
            Singleton<Globals>.Instance.MGUIManager.ShowErrorTips((int)ErrorCodes.WrongReceipt);
        }
        // This cleanup runs for every errorCode, so after any reply the order leaves the pending
        // list and the stored purchase is dropped.
        SchLoveShopDatCetaManager.RemovePendingOrderId(res.orderId);
        SchLoveShopDatCetaManager.PayCommodityData = null;
        SchLoveUIWinCetdowMgr.hideWaiting();
    }

    [PacketHandlerAttribute(PacketOpcode.PAY_GOOGLE_PLAY_REQ, typeof(rennotia.GS2C_Pay_GooglePlay_Res))]
    public void ReceiveAppGooglePalyPayTestRes(Packet pak)
    {
        rennotia.GS2C_Pay_GooglePlay_Res res = pak.m_object as rennotia.GS2C_Pay_GooglePlay_Res;

        // Google Play replies follow the same reward path. PayCommodityData is cleared only when
        // the order matches, as in the push handler.
        if (res.errorCode == (int)ErrorCodes.OK)
        {
            if (SchLoveShopDatCetaManager.PayCommodityData != null && SchLoveShopDatCetaManager.PayCommodityData.orderId == res.orderId)
            {
                CommodityData commodityData = SchLoveShopDatCetaManager.PayCommodityData;
                if (!string.IsNullOrEmpty(commodityData.virtualCurrency))
                {
                    string[] arr_virtual = commodityData.virtualCurrency.Split(new char[] {
                        '|'
                    });
                    for (int i = 0; i < arr_virtual.Length; i++)
                    {
                        string[] item = arr_virtual[i].Split(new char[] { ',' });
                        SchLoveUIWinCetdowMgr.ShowReward(new PlayerRewardData.PlayerRewardDataParam()
                        {
                            itemType = StrParser.ParseDecInt(item[0], 2),
                            sourceType = 0,
                            itemId = StrParser.ParseDecInt(item[1], 0),
                            itemCount = StrParser.ParseDecInt(item[2], 0)
                        });
                    }
                }

                // The first-double offer is used up as in the other two payment handlers, and
                // virtualCurrencyReward adds the bonus popups.
                if (commodityData.isFirstDouble)
                {
                    commodityData.orderId = string.Empty;
                    commodityData.isFirstDouble = false;
                    SchLoveShopDatCetaManager.UpdateCommodityData(commodityData.comType, commodityData);
                    SchLoveUI_IngotBuyMCetoneyOrEnergy ui = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_IngotBuyMCetoneyOrEnergy>();
                    if (ui != null)
                    {
                        ui.UIRecharge.UpdateRechargeItem(commodityData);
                    }
                    if (!string.IsNullOrEmpty(commodityData.virtualCurrencyReward))
                    {
                        string[] arr_virtual = commodityData.virtualCurrencyReward.Split(new char[] { '|' });
                        for (int i = 0; i < arr_virtual.Length; i++)
                        {
                            string[] item = arr_virtual[i].Split(new char[] { ',' });
                            SchLoveUIWinCetdowMgr.ShowReward(new PlayerRewardData.PlayerRewardDataParam()
                            {
                                itemType = StrParser.ParseDecInt(item[0], 2),
                                sourceType = 0,
                                itemId = StrParser.ParseDecInt(item[1], 0),
                                itemCount = StrParser.ParseDecInt(item[2], 0)
                            });
                        }
                    }
                }

                SchLoveShopDatCetaManager.PayCommodityData = null;
            }
            // Runs for every OK reply, matched or not.
            Singleton<Globals>.Instance.MGameDataManager.TDGAPaySuccess(res.orderId);
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(90024);
        }

        // The consume request is sent for every errorCode, after any rewards.
        SchLoveU3dSenCetdToSdk.GoogleConsumeReq(res.orderId);
        SchLoveUIWinCetdowMgr.hideWaiting();
    }

    [PacketHandlerAttribute(PacketOpcode.PLAYER_PUSH_INFO_REQ, typeof(rennotia.GS2C_Push_Info_Res))]
    public void ReceivePushRes(Packet pak)
    {
        rennotia.GS2C_Push_Info_Res res = pak.m_object as rennotia.GS2C_Push_Info_Res;
        if (res.errorCode == (int)ErrorCodes.OK)
        {

        }
    }
    
    [PacketHandlerAttribute(PacketOpcode.GIFT_FIRST_PAY_RES, typeof(rennotia.GS2C_Gift_First_Pay_Res))]
    public void ReceiveFirstPayRes(Packet pak)
    {
        Debug.Log("ReceiveFirstPayRes(Packet pak)!!!!!!!!!!!!!!!!!!!!!!!!!!!!!");
        rennotia.GS2C_Gift_First_Pay_Res res = pak.m_object as rennotia.GS2C_Gift_First_Pay_Res;
    }

    #region 修改舰队名
    [PacketHandlerAttribute(PacketOpcode.Check_Player_Name_Cost_Req, typeof(rennotia.GS2C_Update_Role_Fleet_Name_Jalvonor_Res))]
    public void ReceiveModifyNameCost(Packet pak)
    {
        rennotia.GS2C_Update_Role_Fleet_Name_Jalvonor_Res res = pak.m_object as rennotia.GS2C_Update_Role_Fleet_Name_Jalvonor_Res;
        if (res.errorCode == (int)ErrorCodes.OK)
        {
            int needMoney = res.needIngot;
        }
    }
    #endregion

    [PacketHandlerAttribute(PacketOpcode.ACCOUNT_REGISTER_BIND, typeof(rennotia.LS2C_Account_Register_Bind_Res))]
    public void ReceiveReaisterBind(Packet pak)
    {
        rennotia.LS2C_Account_Register_Bind_Res res = pak.m_object as rennotia.LS2C_Account_Register_Bind_Res;
        if (res.errorCode == (int)ErrorCodes.OK)
        {
        }
        // When the login server says the account does not exist, the stored login name and
        // password are emptied.
        if (res.errorCode == (int)ErrorCodes.ACCOUNT_NOT_EXIST)
        {
            GameDefines.Setting_LoginName = string.Empty;
            GameDefines.Setting_LoginPass = string.Empty;
        }
    }

    #region 商店
    [PacketHandlerAttribute(PacketOpcode.SHOP_GET_GOODS_REQ, typeof(rennotia.GS2C_Shop_Get_Goods_Res))]
    public void ReceiveGetGoodsRes(Packet pak)
    {
        rennotia.GS2C_Shop_Get_Goods_Res res = pak.m_object as rennotia.GS2C_Shop_Get_Goods_Res;

        // The waiting indicator is closed and a shop window opened only on an OK reply.
        if (res.errorCode == (int)ErrorCodes.OK)
        {
            SchLoveUIWinCetdowMgr.hideWaiting();

            // Shop ids 5801 and 5901 go to the ingot-buy window; every other id goes to the
            // general shop window, which is also given the shop's name. Each lambda receives the
            // window that open provides and fills it from res.
            if (res.shopId == 5801 || res.shopId == 5901)
            {
                SchLoveUIWinCetdowMgr.open<SchLoveUI_IngotBuyMCetoneyOrEnergy>(new Action<SchLoveUI_IngotBuyMCetoneyOrEnergy>((ui) =>
                {
                    ui.UpdateShopItem(res.shopId, res.refreshTime, res.refreshMoney, res.goods);
                }));
            }
            else
            {
                SchLoveUIWinCetdowMgr.open<SchLoveUI_CetShop>(new Action<SchLoveUI_CetShop>((uiShop) =>
                {
                    uiShop.UpdateShopItem(res.shopId, res.refreshTime, res.refreshMoney, res.goods, res.shopName);
                }));
            }
        }
    }

    [PacketHandlerAttribute(PacketOpcode.SHOP_BUY_REQ, typeof(rennotia.GS2C_Shop_Buy_Res))]
    public void ReceiveShopBuyRes(Packet pak)
    {
        rennotia.GS2C_Shop_Buy_Res response = pak.m_object as rennotia.GS2C_Shop_Buy_Res;
        if (response.errorCode == (int)ErrorCodes.OK)
        {
            // The OK sound and tip 90024 come first; then the window tied to the shop id, if open,
            // is refreshed.
            Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundOK");
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(90024);

            //商城 人员时装
            if (response.shopId == 5101)
            {
                SchLoveUI_ChanCetgeCloth ui = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_ChanCetgeCloth>();
                if (ui != null)
                {
                    ui.ResetGirlData();
                }
            }
            //商城 学习技能
            else if (response.shopId == 5105)
            {
                SchLoveUI_SCettudy csStudy = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_SCettudy>();
                if (csStudy != null)
                {
                    NetSender.Instance.C2GSRequestStudySubjectList(1101);
                }
            }
            //商城 花盆
            else if (response.shopId == 5104)
            {
                // Shop 5104 reloads the pot window's seed bag.
                SchLoveUI_CetPot csPot = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_CetPot>();
                if (csPot != null)
                {
                    csPot.LoadSeedBag();
                }
            }
            else if (response.shopId == 5801 || response.shopId == 5901)
            {
                // The ingot-buy window uses the reply to update how many more times the item can
                // be bought.
                SchLoveUI_IngotBuyMCetoneyOrEnergy ui = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_IngotBuyMCetoneyOrEnergy>();
                if (ui != null)
                {
                    ui.UpdateCanBuyCount(response);
                }
            }
            // The general shop window is updated for every shop id, after any window tied to that
            // id.
            SchLoveUI_CetShop uiShop = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_CetShop>();
            if (uiShop != null)
            {
                uiShop.UpdateSuccessBuyItem(response);
            }

            // The analytics event maps the item id as a string to the bought quantity. For
            // example, itemId 3001 with itemNum 2 sends {"3001": 2} under the BuyGoods event name.
            Dictionary<string, object> itemConfigKV = new Dictionary<string, object>();
            itemConfigKV.Add(response.itemId.ToString(), response.itemNum);
            Singleton<Globals>.Instance.MGameDataManager.TalkingDataGAOnEvent(GameEnumManager.TDGACustomEventType.BuyGoods.ToString(), itemConfigKV);

            Debug.Log("ReceiveShopBuyRes success !!!!!!!!!!!");
        }
    }

    [PacketHandlerAttribute(PacketOpcode.SHOP_REFRESH_REQ, typeof(rennotia.GS2C_Shop_Refresh_Res))]
    public void ReceiveShopRefreshRes(Packet pak)
    {
        rennotia.GS2C_Shop_Refresh_Res res = pak.m_object as rennotia.GS2C_Shop_Refresh_Res;

        if (res.errorCode == (int)ErrorCodes.OK)
        {
            SchLoveUI_CetShop ui = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_CetShop>();
            if (ui != null)
            {
                ui.UpdateShopItem(res.shopId, res.refreshTime, res.refreshMoney, res.goods, res.shopName);
            }
        }
    }
    #endregion

    #region 送礼物
    [PacketHandlerAttribute(PacketOpcode.PACKET_ITEM_GIVE_GIRL_REQ, typeof(rennotia.Pack_Give_Item_Res))]
    public void ReceiveGiveGiftRes(Packet pak)
    {
        rennotia.Pack_Give_Item_Res response = pak.m_object as rennotia.Pack_Give_Item_Res;
        if (response.errorCode == (int)ErrorCodes.OK)
        {
            // The waiting indicator is closed only on OK. The girl window, if open, is told which
            // item was given, and analytics records the item's use before any popups.
            SchLoveUIWinCetdowMgr.hideWaiting();

            SchLoveUI_CetGirl ui = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_CetGirl>();
            if (ui != null)
            {
                ui.ReceiveGiveGiftRes(response.itemId);
               
            }
            Singleton<Globals>.Instance.MGameDataManager.TDGAOnUse(response.itemId.ToString(), response.itemNum);
            // Reward popups are shown only when a girlId above 0 is given, and they need the item
            // to be in the g_item_k table; an unknown id ends the handler with no popup.
            if (response.girlId > 0)
            {
                if (!GameMgr.inst.g_item_k.ContainsKey(response.itemId))
                {
                    return;
                }

                // The given item shows as type 901, with sourceType 5 when isFirstGet is true and
                // 2 otherwise.
                PlayerRewardData.PlayerRewardDataParam playerData = new PlayerRewardData.PlayerRewardDataParam();

                playerData.itemType = 901;
                if (response.isFirstGet) 
                {
                    playerData.sourceType = 5;
                }
                else 
                {
                    playerData.sourceType = 2;
                }
                playerData.itemId = response.itemId;
                playerData.itemCount = response.itemNum;
                playerData.girlID = response.girlId;
                SchLoveUIWinCetdowMgr.ShowReward(playerData);
                // The item's table values add popups for stat gains: Girl_Charm as type 40 and
                // Girl_Knowledge as type 38, each with sourceType 2. For example, an item with
                // charm 10 and knowledge 0 gives the item popup plus one type-40 popup with count
                // 10.
                g_item ii = GameMgr.inst.g_item_k[response.itemId];
                if (ii != null)
                {
                    if (ii.Girl_Charm > 0 || ii.Girl_Knowledge > 0)
                    {
                        if (ii.Girl_Charm > 0)
                        {
                            SchLoveUIWinCetdowMgr.ShowReward(new PlayerRewardData.PlayerRewardDataParam()
                            {
                                itemType = 40,
                                sourceType = 2,
                                itemId = 0,
                                itemCount = ii.Girl_Charm,
                                girlID = response.girlId
                            });
                        }
                        if (ii.Girl_Knowledge > 0)
                        {
                            SchLoveUIWinCetdowMgr.ShowReward(new PlayerRewardData.PlayerRewardDataParam()
                            {
                                itemType = 38,
                                sourceType = 2,
                                itemId = 0,
                                itemCount = ii.Girl_Knowledge,
                                girlID = response.girlId
                            });
                        }
                    }
                }
            }
        }
    }

    #endregion

    #region 更新随机和固定任务标签
    [PacketHandlerAttribute(PacketOpcode.GS2C_TASK_GET_LABEL_RES, typeof(rennotia.GS2C_Task_GetLabels_Res))]
    public void ReceiveTaskLablesRes(Packet pak)
    {
        rennotia.GS2C_Task_GetLabels_Res res = pak.m_object as rennotia.GS2C_Task_GetLabels_Res;

        // The requesting flag is reset before the error check, so any reply, failed ones included,
        // allows a new label request.
        Singleton<Globals>.Instance.MTaskManager.requestTasking = false;
        if (res.errorCode == (int)ErrorCodes.OK)
        {
            // If the tips window is open, the labels go there; otherwise the task window is opened
            // and filled through its callback.
            SchLoveUI_PlayCeterTipsCg ui = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_PlayCeterTipsCg>();
            if (ui != null)
            {
                ui.ShowLabelItem(res.tasks);
            }
            else
            {
                SchLoveUIWinCetdowMgr.open<SchLoveUI_CetTask>(new Action<SchLoveUI_CetTask>((obj) => { obj.showTaskLables(res.tasks); }));
            }
        }
    }

    [PacketHandlerAttribute(PacketOpcode.GS2C_TASK_PORT_RANDOM_RES, typeof(rennotia.GS2C_Task_Port_Res))]
    public void ReceivePortTaskRandomRes(Packet pak)
    {
        rennotia.GS2C_Task_Port_Res res = pak.m_object as rennotia.GS2C_Task_Port_Res;
        if (res.errorCode == (int)ErrorCodes.OK)
        {
            // Both collections are emptied, then BuildingHasTask is refilled with one buildId per
            // random task in the reply. BuildTaskInfoList is not refilled here.
            Singleton<Globals>.Instance.MTaskManager.BuildTaskInfoList.Clear();

            Singleton<Globals>.Instance.MTaskManager.BuildingHasTask.Clear();

            for (int i = 0; i < res.RandomTasks.Count; i++)
            {
                Singleton<Globals>.Instance.MTaskManager.BuildingHasTask.Add(res.RandomTasks[i].buildId);
            }
            // The building window, if open, redraws its mission marks from the rebuilt collection.
            SchLoveUI_BuCetilding ui = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_BuCetilding>();
            if (ui != null)
            {
                ui.UpdateMission();
            }
        }
    }
    #endregion

    #region 建筑功能系统
    [PacketHandlerAttribute(PacketOpcode.SYSTEM_BUILDING_FUNCTION_REQ, typeof(rennotia.GS2C_Buildings_Res))]
    public void ReceiveBuildingFunctionList(Packet pak)
    {
        rennotia.GS2C_Buildings_Res res = pak.m_object as rennotia.GS2C_Buildings_Res;
        if (res.errorCode == (int)ErrorCodes.OK)
        {
        }
    }
    #endregion

    //学习技能的协议
    [PacketHandlerAttribute(PacketOpcode.C2GS_SUBJECT_GET_REQ, typeof(rennotia.GS2C_Subject_Get_Res))]
    public void ReceiveSubjectList(Packet pak)
    {
        rennotia.GS2C_Subject_Get_Res res = pak.m_object as rennotia.GS2C_Subject_Get_Res;
        if (res.errorCode == (int)ErrorCodes.OK)
        {
            // The reply's subject list is stored on the player data as is; the same list is then
            // passed to the study window.
            Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerSubjectList = res.subjects;

            SchLoveUI_SCettudy ui = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_SCettudy>();
            // If the study window is closed, it is opened with the subjects as an argument and the
            // waiting indicator closes in its callback. If it is already open, its data is reset
            // and the indicator closes at once.
            if (ui == null)
            {
                SchLoveUIWinCetdowMgr.open<SchLoveUI_SCettudy>(new Action<SchLoveUI_SCettudy>((obj) =>
                    {
                        SchLoveUIWinCetdowMgr.hideWaiting();
                    }), res.subjects);
            }
            else
            {
                ui.RestSubjectListData(res.subjects);
                SchLoveUIWinCetdowMgr.hideWaiting();
            }
        }
    }

    [PacketHandlerAttribute(PacketOpcode.C2GS_SUBJECT_GET_BUDDY_REQ, typeof(rennotia.GS2C_Subject_Get_Buddy_Res))]
    public void ReceiveGetStudyFriendResponse(Packet pak)
    {
        rennotia.GS2C_Subject_Get_Buddy_Res res = pak.m_object as rennotia.GS2C_Subject_Get_Buddy_Res;
        // The waiting indicator is closed before the error check, so it closes on failure too.
        SchLoveUIWinCetdowMgr.hideWaiting();
        if (res.errorCode == (int)ErrorCodes.OK)
        {
            SchLoveUI_SCettudy ui = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_SCettudy>();
            // Without the study screen open the reply is ignored.
            if (ui != null)
            {
                ui.RestBuddydDetailData(res);
            }
        }
    }

    [PacketHandlerAttribute(PacketOpcode.C2GS_SUBJECT_STUDY_REQ, typeof(rennotia.GS2C_Subject_Study_Res))]
    public void ReceiveStudyResponse(Packet pak)
    {
        rennotia.GS2C_Subject_Study_Res res = pak.m_object as rennotia.GS2C_Subject_Study_Res;
        // The waiting indicator is closed before the error check, so it closes on failure too.
        SchLoveUIWinCetdowMgr.hideWaiting();
        if (res.errorCode == (int)ErrorCodes.OK)
        {
            SchLoveUI_SCettudy ui = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_SCettudy>();
            // As above, the reward details need the study screen to be open.
            if (ui != null)
            {
                ui.ShowRewardDetailData(res);
            }
        }
    }
}
