/*
 * Handles server responses for chat caches, system broadcasts, friends, the ingot-to-silver
 * exchange, VIP info, the item mall and real-money recharge, as packet handlers on the NetReceiver
 * singleton. Most handlers cast pak.m_object to the response type named in their PacketHandler
 * attribute and act only when errorCode equals ErrorCodes.OK. Results are copied into shared state
 * reached through Globals.Instance or SchLoveShopDatCetaManager, shown through
 * SchLoveUIWinCetdowMgr, or announced through _mPublisher and NetReceiver's own event methods. The
 * exchange handler sends two follow-up requests through NetSender to refresh its data. The
 * recharge path reads SchLoveShopDatCetaManager.PayCommodityData, which must already describe the
 * item being bought, and routes the new order to the payment wrapper chosen by
 * GameDefines.OutputVerDefs.
 */
using UnityEngine;
using System.Collections.Generic; //building list
using Object = UnityEngine.Object;
using LitJson;

public partial class NetReceiver : Singleton<NetReceiver> 
{
	/// <summary>
	/// Stores the cached chat history for the channel given by chatType and signals the chat UI.
	/// chatType 1 fills the world fields and 3 fills the company fields. Any other successful
	/// chatType leaves both untouched, but the world-talk event still fires.
	/// </summary>
	[PacketHandler(PacketOpcode.C2GS_NOTIFY_GET_CHATS_REQ, typeof(rennotia.GS2C_Notify_Get_Cache_Res))]
	public void ReceiveGetChat(Packet pak)
	{
        // The attribute pairs a request opcode with the response type carried in pak.m_object. The
        // cast here, as in every handler below, throws InvalidCastException if the packet holds
        // any other type.
        rennotia.GS2C_Notify_Get_Cache_Res accepted = (rennotia.GS2C_Notify_Get_Cache_Res)pak.m_object;
        if (accepted.errorCode==(int)ErrorCodes.OK)
        {
            if (accepted.chatType == 1) 
            {
                // Detail and player lists are both taken from the same response, so the two stay
                // consistent with each other.
                Globals.Instance.mChatManager.WorldChatDetail = accepted.chatDetail;
                Globals.Instance.mChatManager.WorldChatPlayer = accepted.chatPlayer;
            } 
            else if ( accepted.chatType == 3 )
            {
                Globals.Instance.mChatManager.CompanyChatDetail = accepted.chatDetail;
                Globals.Instance.mChatManager.CompanyChatPlayer = accepted.chatPlayer;
            }

            // Fires after every successful response, whichever channel was updated.
            eventReceiverWorldTalk();
        }
        else if( accepted.errorCode == (int)ErrorCodes.CHATTIME_NOT_ENOUGH )
        {
            // CHATTIME_NOT_ENOUGH raises the mine-talk event instead. Any other error code returns
            // without feedback.
            eventReceiverMineTalk();
        }


	}

    [PacketHandler(PacketOpcode.C2GS_NOTIFY_GET_CHATS_TARGET_REQ, typeof(rennotia.GS2C_Notify_Get_Cache_Target_Res))]
	public void ReceiveGetTargetChat(Packet pak)
	{
        rennotia.GS2C_Notify_Get_Cache_Target_Res accepted = (rennotia.GS2C_Notify_Get_Cache_Target_Res)pak.m_object;
        if (accepted.errorCode == (int)ErrorCodes.OK)
        {

        }
	}
    
    [PacketHandler(PacketOpcode.C2GS_NOTIFY_DEL_ROLE_REQ, typeof(rennotia.GS2C_Notify_Del_Role_Res))]
    public void ReceiveDeleteRoel(Packet pak)
    {
        rennotia.GS2C_Notify_Del_Role_Res accepted = (rennotia.GS2C_Notify_Del_Role_Res)pak.m_object;
        
        if (accepted.errorCode == (int)ErrorCodes.OK)
        {
            
        }
    }

    /// <summary>
    /// Does not look at errorCode. The text reaches showTrottingHorseLamp only when message is
    /// non-null and has at least one character, so an empty broadcast is dropped.
    /// </summary>
    [PacketHandler(PacketOpcode.GS2C_Notify_System_Send_Res, typeof(rennotia.GS2C_Notify_System_Send_Res))]
    public void ReceiveSystemNotify(Packet pak)
    {
        rennotia.GS2C_Notify_System_Send_Res accepted = (rennotia.GS2C_Notify_System_Send_Res)pak.m_object;

        if (accepted.message != null && accepted.message.Length > 0)
        {
             SchLoveUIWinCetdowMgr.showTrottingHorseLamp(accepted.message);
        }
    }


    /// <summary>
    /// Unlike ReceiveSystemNotify, this handler gates on errorCode and passes message on without a
    /// null or length check.
    /// </summary>
    [PacketHandler(PacketOpcode.GS2C_Notify_System_Message, typeof(rennotia.C2GS_Notify_Add_Inform_Res))]
    public void ReceiveSystemMessage(Packet pak)
    {
        rennotia.C2GS_Notify_Add_Inform_Res accepted = (rennotia.C2GS_Notify_Add_Inform_Res)pak.m_object;
        
        if (accepted.errorCode == (int)ErrorCodes.OK)
        {
           SchLoveUIWinCetdowMgr.showTrottingHorseLamp(accepted.message);
        }
    }
    #region 侠客列表
    
    /// <summary>
    /// On success, writes the friend capacity first. It then hands the same friendRes list to both
    /// the game data manager and playerFriendData, so both views describe one response.
    /// </summary>
    [PacketHandler(PacketOpcode.C2GS_Friend_List_Req, typeof(rennotia.GS2C_Friend_List_Res))]
    public void ReceiveFriendList( Packet pak)
    {
        rennotia.GS2C_Friend_List_Res accepted = (rennotia.GS2C_Friend_List_Res)pak.m_object;
        if (accepted.errorCode == (int)ErrorCodes.OK)
        {
            Globals.Instance.MGameDataManager.MPlayerData.playerFriendData.FriendMaxNumber = accepted.maxFriendCount;
            Globals.Instance.MGameDataManager.SetFriendDataList(accepted.friendRes);
            Globals.Instance.MGameDataManager.MPlayerData.playerFriendData.UpdateFriendListFromServer(accepted.friendRes);
        }
    }
        
    [PacketHandler(PacketOpcode.C2GS_Add_Friend_Req, typeof(rennotia.GS2C_Add_Friend_Res))]
    public void ReceiveAddFriendReq( Packet pak)
    {
        rennotia.GS2C_Add_Friend_Res accepted = (rennotia.GS2C_Add_Friend_Res)pak.m_object;
        if (accepted.errorCode == (int)ErrorCodes.OK)
        {   
            // Only a tip is shown on success. The local friend list is not changed by this
            // handler, and failures show nothing.
            SchLoveUIWinCetdowMgr.showTips("26726", true);
        }
        else
        {
        }
    }
    
    /// <summary>
    /// Removes the deleted friend from the locally held friend list, then raises EventDelFriend
    /// with the server's roleId.
    /// </summary>
    [PacketHandler(PacketOpcode.C2GS_Delete_Friend_Req, typeof(rennotia.GS2C_Delete_Friend_Res))]
    public void ReceiveDeleteFriendReq( Packet pak)
    {
        rennotia.GS2C_Delete_Friend_Res accepted = (rennotia.GS2C_Delete_Friend_Res)pak.m_object;
        if (accepted.errorCode == (int)ErrorCodes.OK)
        {
            List<rennotia.Friend_Res> sg_Friend_Res = Globals.Instance.MGameDataManager.GetFriendDataList();
            // Removes only the first entry whose roleId matches. The break is required because
            // changing a List during foreach invalidates its enumerator, and the next MoveNext
            // would throw InvalidOperationException.
            foreach(rennotia.Friend_Res temp in sg_Friend_Res)
            {
                if(temp.roleId == accepted.roleId)
                {
                    sg_Friend_Res.Remove(temp);
                    break;
                }
            }
            // Raised even when no local entry matched, so listeners always receive the roleId of a
            // successful delete.
            EventDelFriend( accepted.roleId );
        }
    }
    
    [PacketHandler(PacketOpcode.C2GS_Nearby_Friend_List_Req, typeof(rennotia.GS2C_Nearby_Friend_List_Res))]
    public void ReceiveNearbyPlayerReq( Packet pak)
    {
        rennotia.GS2C_Nearby_Friend_List_Res accepted = (rennotia.GS2C_Nearby_Friend_List_Res)pak.m_object;
        if (accepted.errorCode == (int)ErrorCodes.OK)
        {
            
            if (accepted.friendRes.Count == 0)
            {
            }
            
            // The whole nearby list is handed to playerFriendData whether or not it has entries.
            Globals.Instance.MGameDataManager.MPlayerData.playerFriendData.UpdateNearbyFriendListFromServer(accepted.friendRes);
        }
    }
    
    [PacketHandler(PacketOpcode.GS2C_Friend_Chat_Notify_Res, typeof(rennotia.GS2C_Friend_Chat_Notify_Res))]
    public void ReceiveFriendChatNotifyRes( Packet pak)
    {
        rennotia.GS2C_Friend_Chat_Notify_Res accepted = (rennotia.GS2C_Friend_Chat_Notify_Res)pak.m_object;
    }
    
    #endregion
    
    #region 排行榜
    
    [PacketHandler(PacketOpcode.C2GS_Information_Req, typeof(rennotia.GS2C_Information_Res))]
    public void ReceiveServerRankStatInformation( Packet pak)
    {
        rennotia.GS2C_Information_Res accepted = (rennotia.GS2C_Information_Res)pak.m_object;
        if (accepted.errorCode == (int)ErrorCodes.OK)
        {
        }
    }
    
    [PacketHandler(PacketOpcode.C2GS_Rank_List_Req, typeof(rennotia.GS2C_Rank_List_Res))]
    public void ReceiveServerRankTypeInformation( Packet pak)
    {
        rennotia.GS2C_Rank_List_Res accepted = (rennotia.GS2C_Rank_List_Res)pak.m_object;
        if (accepted.errorCode == (int)ErrorCodes.OK)
        {
        }
    }
    
    [PacketHandler(PacketOpcode.C2GS_RANK_GIRL_CLOTHS_REQ, typeof(rennotia.Rank_Girl_Cloths_Res))]
    public void ReveiveRankGirlCloths(Packet pak)
    {
        rennotia.Rank_Girl_Cloths_Res accepted = (rennotia.Rank_Girl_Cloths_Res)pak.m_object;
        if (accepted.errorCode == (int)ErrorCodes.OK)
        {
        }
    }
    
    #endregion
    
    #region

    /// <summary>
    ///元宝兑换成银币的回包处理
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandler(PacketOpcode.C2GS_INGOT_EXCHANGE_EXCHANGE_REQ, typeof(rennotia.GS2C_Ingot_Exchange_Exchange_Res))]
    public void ReceiveIngotExchangeExchange(Packet pak)
    {
        rennotia.GS2C_Ingot_Exchange_Exchange_Res accepted = (rennotia.GS2C_Ingot_Exchange_Exchange_Res)pak.m_object;
        if (accepted.errorCode == (int)ErrorCodes.OK)
        {
            // On success, the response's consumption, count and money values overwrite
            // mIngotExData, and curExchangeTimes goes back to 0. A failed response resets only
            // curExchangeTimes, so the displayed figures keep their previous values.
            Globals.Instance.MGUIDataManager.mIngotExData.consumeIngot = accepted.consumeIngot;
            Globals.Instance.MGUIDataManager.mIngotExData.exchangedNumber = accepted.exchangedNumber;
            Globals.Instance.MGUIDataManager.mIngotExData.extraGetMoney = accepted.extraGetMoney;
            Globals.Instance.MGUIDataManager.mIngotExData.getMoney = accepted.getMoney;
            Globals.Instance.MGUIDataManager.mIngotExData.curExchangeTimes = 0;

            // These follow-up requests use the opcodes of the two handlers below. They refresh
            // exchangeMaxNumber and isExchange, which this response does not carry.
            NetSender.Instance.RequestIngotExchangeGetExchangeInfo(1);
            NetSender.Instance.RequestIngotExchangeIsExchange();

        }
        else
        {
            Globals.Instance.MGUIDataManager.mIngotExData.curExchangeTimes = 0;
        }
    }

    /// <summary>
    ///获取兑换信息的回包处理
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandler(PacketOpcode.C2GS_INGOT_EXCHANGE_GET_EXCHANGE_INFO_REQ, typeof(rennotia.GS2C_Ingot_Exchange_Get_Exchange_Info_Res))]
    public void ReceiveIngotExchangeGetExchangeInfo(Packet pak)
    {
        rennotia.GS2C_Ingot_Exchange_Get_Exchange_Info_Res accepted = (rennotia.GS2C_Ingot_Exchange_Get_Exchange_Info_Res)pak.m_object;
        if (accepted.errorCode == (int)ErrorCodes.OK)
        {
            // This response carries exchangeMaxNumber but no extraGetMoney, so extraGetMoney keeps
            // the value written by the last successful exchange.
            Globals.Instance.MGUIDataManager.mIngotExData.consumeIngot = accepted.consumeIngot;
            Globals.Instance.MGUIDataManager.mIngotExData.exchangedNumber = accepted.exchangedNumber;
            Globals.Instance.MGUIDataManager.mIngotExData.exchangeMaxNumber = accepted.exchangeMaxNumber;
            Globals.Instance.MGUIDataManager.mIngotExData.getMoney = accepted.getMoney;
        }
        else
        {
            Globals.Instance.MGUIDataManager.mIngotExData.curExchangeTimes = 0;
        }
    }

    /// <summary>
    ///获取元宝兑换信息时，是否可以兑换的回包处理
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandler(PacketOpcode.C2GS_INGOT_EXCHANGE_IS_EXCHANGE_REQ, typeof(rennotia.GS2C_Ingot_Exchange_Is_Exchange_Res))]
    public void ReceiveIngotExchangeIsExchange(Packet pak)
    {
        rennotia.GS2C_Ingot_Exchange_Is_Exchange_Res accepted = (rennotia.GS2C_Ingot_Exchange_Is_Exchange_Res)pak.m_object;
        if (accepted.errorCode == (int)ErrorCodes.OK)
        {
            // Only the two counters and the isExchange flag are refreshed here. The consumption
            // and money fields keep what the other two exchange handlers wrote.
            Globals.Instance.MGUIDataManager.mIngotExData.exchangedNumber = accepted.exchangedNumber;
            Globals.Instance.MGUIDataManager.mIngotExData.exchangeMaxNumber = accepted.exchangeMaxNumber;
            Globals.Instance.MGUIDataManager.mIngotExData.isExchange = accepted.isExchange;
        }
        else
        {
            Globals.Instance.MGUIDataManager.mIngotExData.curExchangeTimes = 0;
        }
    }

    #endregion

    #region vip信息
    
    [PacketHandler(PacketOpcode.VIP_GET_INFO_LIST_REQ, typeof(rennotia.GS2C_Vip_Get_List_Res))]
    public void ReceiveVipInfoList(Packet pak)
    {
        rennotia.GS2C_Vip_Get_List_Res accepted = (rennotia.GS2C_Vip_Get_List_Res)pak.m_object;
        if (accepted.errorCode == (int)ErrorCodes.OK)
        {
            
        }
    }
    
    [PacketHandler(PacketOpcode.VIP_GET_INFO_REQ, typeof(rennotia.GS2C_Vip_Get_Info_Res))]
    public void ReceiveVipInfo(Packet pak)
    {
        rennotia.GS2C_Vip_Get_Info_Res accepted = (rennotia.GS2C_Vip_Get_Info_Res)pak.m_object;
        if (accepted.errorCode == (int)ErrorCodes.OK)
        {
            
        }
    }
    
    [PacketHandler(PacketOpcode.VIP_GET_PLAYER_INFO_REQ, typeof(rennotia.GS2C_Vip_Get_Player_Res))]
    public void ReceivePlayerVipInfo(Packet pak)
    {
        rennotia.GS2C_Vip_Get_Player_Res accepted = (rennotia.GS2C_Vip_Get_Player_Res)pak.m_object;
        if (accepted.errorCode == (int)ErrorCodes.OK)
        {
            // The whole response object is kept as SchLoveShopDatCetaManager.VipInfo, so later
            // readers see exactly what this packet carried.
            SchLoveShopDatCetaManager.VipInfo = accepted;

            SchLoveUI_MoCetnthVip gUIMonthVip = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_MoCetnthVip>();
            // When GetUIWindow returns a month VIP window, that window is refreshed with the same
            // response. Otherwise the dormitory's phone tip effect is re-checked instead.
            if (gUIMonthVip != null)
            {
                gUIMonthVip.ShowMonthVip(accepted);
            }
            else
            {
                Globals.Instance.UISTown.MUIDormitory.CheckPhoneTipsEffect();
            }        
        }
    }
    
    #endregion

    #region Vip Player Store
    /// <summary>
    /// 得到vip商品
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandler(PacketOpcode.ITEMMALL_GET_GOODS_REQ, typeof(rennotia.GS2C_ItemMall_Get_Goods_Res))]
    public void ReceiveVipStoreGameItems(Packet pak)
    {
        rennotia.GS2C_ItemMall_Get_Goods_Res accepted = (rennotia.GS2C_ItemMall_Get_Goods_Res)pak.m_object;
        if (accepted.errorCode == (int)ErrorCodes.OK)
        {
            // The goods in the response are not read here. Success only tells _mPublisher to
            // notify its listeners of IAP info.
            _mPublisher.NotifyReqIAPInfo();
        }
    }



    /// <summary>
    /// 购买vip商品
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandler(PacketOpcode.ITEMMALL_BUY_REQ, typeof(rennotia.GS2C_ItemMall_Buy_Res))]
    public void ReceiveVipStoreBuyGameItem(Packet pak)
    {
        rennotia.GS2C_ItemMall_Buy_Res accepted = (rennotia.GS2C_ItemMall_Buy_Res)pak.m_object;
        if( accepted.errorCode == (int)ErrorCodes.OK )
        {
            string temp = Globals.Instance.MDataTableManager.GetWordText(20900003);

            // The errorCode passed is always OK on this path, and no item data is sent along.
            _mPublisher.NotifyUpdatePackageItem(accepted.errorCode, null);//通知物品购买成功
        }   
    }
    #endregion

    #region Recharge
    /// <summary>
    /// 得到充值信息
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandler(PacketOpcode.PAY_GET_GOODS_REQ, typeof(rennotia.GS2C_Pay_Get_Goods_Res))]
    public void ReceiveVipStoreRechargeInfo(Packet pak)
    {
        rennotia.GS2C_Pay_Get_Goods_Res accepted = (rennotia.GS2C_Pay_Get_Goods_Res)pak.m_object;
        if (accepted.errorCode == (int)ErrorCodes.OK)
        {
            // Clearing first makes the commodity table mirror exactly this response. An OK
            // response with no goods leaves the table empty.
            SchLoveShopDatCetaManager.ClearCommodityDatas();

            for (int i = 0; i < accepted.goods.Count; i++ )
            {
                CommodityData newData = new CommodityData();
                // Each element of goods is cast to PayGoodInfo, so the list must hold only that
                // type.
                rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo payGood = (rennotia.GS2C_Pay_Get_Goods_Res.PayGoodInfo)accepted.goods[i];

                newData.UpdateFromServerData(payGood);

                // payPoint is cast straight to CommodityType and used as the slot key, so the
                // server's payPoint values must line up with that enum.
                SchLoveShopDatCetaManager.UpdateCommodityData((CommodityType)payGood.payPoint, newData);
            }
        }
    }
    
    /// <summary>
    /// 服务器返回购买信息
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandler(PacketOpcode.PAY_ADD_ORDER_REQ, typeof(rennotia.GS2C_Pay_Add_Order_Res))]
    public void ReceivePayAddOrder(Packet pak)
    {
        rennotia.GS2C_Pay_Add_Order_Res accepted = (rennotia.GS2C_Pay_Add_Order_Res)pak.m_object;   

        if (accepted.errorCode == (int)ErrorCodes.OK)
        {
            Debug.Log("[GUIVipStore]: ReceivePayAddOrder orderId " + accepted.orderId);
            // orderId is written into PayCommodityData before any payment call. Every branch below
            // that reads name, description, price or item id takes them from PayCommodityData as
            // it stands when this response arrives.
            SchLoveShopDatCetaManager.PayCommodityData.orderId = accepted.orderId;

            //微信支付sdk
            if (GameDefines.OutputVerDefs == OutputVersionDefs.AppStore)
            {
                // For AppStore builds, paymentCode is inspected as text. A code containing
                // "Sign=WXPay" is parsed as JSON, and a code containing "alipay" takes its own
                // branch. Any other code is passed to the in-app purchase call together with
                // orderId.
                if (accepted.paymentCode.Contains("Sign=WXPay"))
                {
                    string appid = string.Empty;
                    string partnerid = string.Empty;
                    string prepayid = string.Empty;
                    string noncestr = string.Empty;
                    string timestamp = string.Empty;
                    string sign = string.Empty;

                    // paymentCode must be valid JSON here, or ToObject throws. Each of the six
                    // fields is taken only when the node is non-null and its text is not "0".
                    // Otherwise the local keeps its initial value.
                    JsonData results = JsonMapper.ToObject(accepted.paymentCode);

                    JsonData d_appid = results["appid"];
                    if (d_appid != null && !d_appid.ToString().Equals("0"))
                    {
                        appid = d_appid.ToString();
                    }
                    
                    JsonData d_partnerid = results["partnerid"];
                    if (d_partnerid != null && !d_partnerid.ToString().Equals("0"))
                    {
                        partnerid = d_partnerid.ToString();
                    } 
                    
                    JsonData d_prepayid = results["prepayid"];
                    if (d_prepayid != null && !d_prepayid.ToString().Equals("0"))
                    {
                        prepayid = d_prepayid.ToString();
                    } 
                    
                    JsonData d_noncestr = results["noncestr"];
                    if (d_noncestr != null && !d_noncestr.ToString().Equals("0"))
                    {
                        noncestr = d_noncestr.ToString();
                    } 
                    
                    JsonData d_timestamp = results["timestamp"];
                    if (d_timestamp != null && !d_timestamp.ToString().Equals("0"))
                    {
                        timestamp = d_timestamp.ToString();
                    } 
                    
                    JsonData d_sign = results["sign"];
                    if (d_sign != null && !d_sign.ToString().Equals("0"))
                    {
                        sign = d_sign.ToString();
                    } 

                }//支付宝sdk
                else if (accepted.paymentCode.Contains("alipay"))
                {
                }//内购
                else{
                    // The waiting indicator is shown before the purchase call. For AppStore it is
                    // not hidden at the end of this handler.
                    SchLoveUIWinCetdowMgr.showWaiting();
                    SchLoveU3dIOSSCetendToSdk.BuyProductClick(accepted.paymentCode, accepted.orderId);
                }
            } 
            
            // This is a separate if, not part of the chain above. An AppStore build therefore runs
            // the block above and then matches none of the tests in this chain.
            if (GameDefines.OutputVerDefs == OutputVersionDefs.AppStoreTW)
            {
                SchLoveUIWinCetdowMgr.showWaiting();
                SchLoveU3dIOSSCetendToSdk.BuyProductClick(accepted.paymentCode, accepted.orderId);
            }
            else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_Google)
            {
                // Both substitutions replace every occurrence, and a code holding both markers
                // gets both. Example: "zz_60" becomes "my_60" before it is sent as the product id.
                string productid = accepted.paymentCode;
                if (productid.Contains("zz"))
                {
                    productid = productid.Replace("zz", "my");
                }
                if (productid.Contains("kk"))
                {
                    productid = productid.Replace("kk", "xiarilianqu");
                }

                // orderId comes first and the rewritten product id second. The original
                // paymentCode is not sent.
                SchLoveU3dSenCetdToSdk.GooglePayReq(accepted.orderId, productid);//谷歌
            }
            else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_Alipay)
            {
                SchLoveU3dSenCetdToSdk.AlipayPayReq(accepted.paymentCode);//支付宝
            }
            else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_Oppo)
            {
                // The wrapper calls take overlapping values in different orders. This one passes
                // ItemID before currencyNum, while HuaweiSdkDoPay starts with Name, so each call
                // must match its own signature.
                SchLoveU3dSenCetdToSdk.OppoSdkDoPay(accepted.orderId,
                    SchLoveShopDatCetaManager.PayCommodityData.ItemID.ToString(),
                    SchLoveShopDatCetaManager.PayCommodityData.currencyNum,
                    SchLoveShopDatCetaManager.PayCommodityData.BasicData.Description,
                    SchLoveShopDatCetaManager.PayCommodityData.BasicData.Name);
            }
            else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_HuaWei)
            {
                // Besides the commodity fields, this call forwards the raw paymentCode as its last
                // argument.
                SchLoveU3dSenCetdToSdk.HuaweiSdkDoPay(accepted.orderId,
                    SchLoveShopDatCetaManager.PayCommodityData.BasicData.Name,
                    SchLoveShopDatCetaManager.PayCommodityData.BasicData.Description,
                    SchLoveShopDatCetaManager.PayCommodityData.currencyNum,
                    SchLoveShopDatCetaManager.PayCommodityData.ItemID.ToString(),
                    accepted.paymentCode);
            }
            else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_Qihoo)
            {
                string tokenId = string.Empty;
                string orderToken = string.Empty;
            
                // For this build, paymentCode must be JSON holding token_id and order_token. As in
                // the other JSON branches, a value of "0" is treated like a null node, and the
                // local keeps its initial value.
                JsonData results = JsonMapper.ToObject(accepted.paymentCode);
            
                {
                    JsonData d_token_id = results["token_id"];
                    if (d_token_id != null && !d_token_id.ToString().Equals("0"))
                    {
                        tokenId = d_token_id.ToString();
                    }
                    JsonData d_order_token = results["order_token"];
                    if (d_order_token != null && !d_order_token.ToString().Equals("0"))
                    {
                        orderToken = d_order_token.ToString();
                    }
                }
               
                // Besides the order and commodity fields, this call sends the player's id, name
                // and level, the current server's id and name, and the Diamond balance. Each is
                // read at the moment this response arrives.
                SchLoveU3dSenCetdToSdk.QihooSdkDoPay(accepted.orderId,
                    SchLoveShopDatCetaManager.PayCommodityData.currencyNum,
                    SchLoveShopDatCetaManager.PayCommodityData.BasicData.Name,
                    SchLoveShopDatCetaManager.PayCommodityData.ItemID.ToString(),
                    Globals.Instance.MGameDataManager.MPlayerData.QihooId,
                    Globals.Instance.MGameDataManager.MPlayerData.PlayerID.ToString(),
                    Globals.Instance.MGameDataManager.MPlayerData.BasicData.Name,
                    Globals.Instance.MGameDataManager.MPlayerData.BasicData.Level,
                    Globals.Instance.MLSNetManager.CurrGameServer.id.ToString(),
                    Globals.Instance.MLSNetManager.CurrGameServer.name,
                    Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Diamond,
                    tokenId, orderToken);
            }
            else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_XiaoMi)
            {
                // The Diamond balance, level, name and player id are taken from MPlayerData at
                // call time, together with the current server name.
                SchLoveU3dSenCetdToSdk.XiaoMiSdkDoPay(accepted.orderId,
                        SchLoveShopDatCetaManager.PayCommodityData.ItemID.ToString(),
                        SchLoveShopDatCetaManager.PayCommodityData.currencyNum,
                        Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Diamond,
                        Globals.Instance.MGameDataManager.MPlayerData.BasicData.Level,
                        Globals.Instance.MGameDataManager.MPlayerData.BasicData.Name,
                        Globals.Instance.MGameDataManager.MPlayerData.PlayerID.ToString(),
                        Globals.Instance.MLSNetManager.CurrGameServer.name);
            }
            else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_Uc)
            {
                // Only the item name, the order id and the price text reach this wrapper.
                SchLoveU3dSenCetdToSdk.UcSdkDoPay(SchLoveShopDatCetaManager.PayCommodityData.BasicData.Name,//物品名称
                      accepted.orderId,//订单id
                      SchLoveShopDatCetaManager.PayCommodityData.currencyNum
                    );
            }
            else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_JinLi)
            {
                SchLoveU3dSenCetdToSdk.JinLiSdkDoPay(accepted.orderId, SchLoveShopDatCetaManager.PayCommodityData.BasicData.Name, SchLoveShopDatCetaManager.PayCommodityData.currencyNum);
            }
            else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_DangLe)
            {
                SchLoveU3dSenCetdToSdk.DLSdkDoPay(accepted.orderId,
                    SchLoveShopDatCetaManager.PayCommodityData.currencyNum,
                    SchLoveShopDatCetaManager.PayCommodityData.BasicData.Name,
                    SchLoveShopDatCetaManager.PayCommodityData.BasicData.Description,
                    Globals.Instance.MLSNetManager.CurrGameServer.id.ToString(),
                    Globals.Instance.MLSNetManager.CurrGameServer.name,
                    Globals.Instance.MGameDataManager.MPlayerData.PlayerID.ToString(),
                    Globals.Instance.MGameDataManager.MPlayerData.BasicData.Name
                    );
            }
            else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_LeYou)
            {
                SchLoveU3dSenCetdToSdk.LYSdkDoPay(accepted.orderId,
                    SchLoveShopDatCetaManager.PayCommodityData.currencyNum,
                    SchLoveShopDatCetaManager.PayCommodityData.BasicData.Name,
                    SchLoveShopDatCetaManager.PayCommodityData.BasicData.Description,
                    Globals.Instance.MLSNetManager.CurrGameServer.id.ToString(),
                    Globals.Instance.MGameDataManager.MPlayerData.PlayerID.ToString(),
                    Globals.Instance.MGameDataManager.MPlayerData.BasicData.Name,
                    Globals.Instance.MGameDataManager.MPlayerData.BasicData.Level.ToString()
                    );
            }
            else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_YYB)
            {
                // This call identifies the item by BasicData.LogicID instead of ItemID, as the
                // MeiZuSdkDoPay call below also does. It passes the current server id first.
                SchLoveU3dSenCetdToSdk.YybSdkDoPay(Globals.Instance.MLSNetManager.CurrGameServer.id.ToString(),
                    accepted.orderId, SchLoveShopDatCetaManager.PayCommodityData.BasicData.LogicID.ToString(),
                    SchLoveShopDatCetaManager.PayCommodityData.BasicData.Name,
                    SchLoveShopDatCetaManager.PayCommodityData.BasicData.Description,
                    SchLoveShopDatCetaManager.PayCommodityData.currencyNum
                    );
            }
            else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_M4399)
            {
                SchLoveU3dSenCetdToSdk.M4399SdkDoPay(accepted.orderId, SchLoveShopDatCetaManager.PayCommodityData.currencyNum, SchLoveShopDatCetaManager.PayCommodityData.BasicData.Name);
            }
            else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_Vivo)
            {
                string vivoSignature = string.Empty;
                string vivoOrder = string.Empty;
                string appId = string.Empty;
                string orderAmount = string.Empty;

                // The amount, signature, app id and vendor order all come from the paymentCode
                // JSON, not from PayCommodityData.currencyNum. A field that is null or "0" keeps
                // its initial value.
                JsonData results = JsonMapper.ToObject(accepted.paymentCode);

                JsonData d_vivoSignature = results["vivoSignature"];
                if (d_vivoSignature != null && !d_vivoSignature.ToString().Equals("0"))
                {
                    vivoSignature = d_vivoSignature.ToString();
                }

                JsonData d_vivoOrder = results["vivoOrder"];
                if (d_vivoOrder != null && !d_vivoOrder.ToString().Equals("0"))
                {
                    vivoOrder = d_vivoOrder.ToString();
                }

                JsonData d_appId = results["appId"];
                if (d_appId != null && !d_appId.ToString().Equals("0"))
                {
                    appId = d_appId.ToString();
                }

                JsonData d_orderAmount = results["orderAmount"];
                if (d_orderAmount != null && !d_orderAmount.ToString().Equals("0"))
                {
                    orderAmount = d_orderAmount.ToString();
                }
                
                // OrderRechargeType picks one of three wrapper calls with identical arguments. Any
                // value other than the weixin and alipay codes goes to VivoSdkDoPay.
                if (SchLoveShopDatCetaManager.PayCommodityData.OrderRechargeType == (int)PayCodeType.weixin)
                {
                    SchLoveU3dSenCetdToSdk.VivoSdkWXDoPay(SchLoveShopDatCetaManager.PayCommodityData.BasicData.Name, SchLoveShopDatCetaManager.PayCommodityData.BasicData.Description, orderAmount, vivoSignature, appId, vivoOrder);//vivo	//微信支付
                }
                else if (SchLoveShopDatCetaManager.PayCommodityData.OrderRechargeType == (int)PayCodeType.alipay)
                {
                    SchLoveU3dSenCetdToSdk.VivoSdkAliDoPay(SchLoveShopDatCetaManager.PayCommodityData.BasicData.Name, SchLoveShopDatCetaManager.PayCommodityData.BasicData.Description, orderAmount, vivoSignature, appId, vivoOrder);//vivo //支付宝支付
                }
                else
                {
                    SchLoveU3dSenCetdToSdk.VivoSdkDoPay(SchLoveShopDatCetaManager.PayCommodityData.BasicData.Name, SchLoveShopDatCetaManager.PayCommodityData.BasicData.Description, orderAmount, vivoSignature, appId, vivoOrder);//vivo //游戏币支付
                }
            }
            else if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_MeiZu)
            {
                SchLoveU3dSenCetdToSdk.MeiZuSdkDoPay(accepted.orderId, SchLoveShopDatCetaManager.PayCommodityData.currencyNum, SchLoveShopDatCetaManager.PayCommodityData.BasicData.Name, SchLoveShopDatCetaManager.PayCommodityData.BasicData.LogicID.ToString(), SchLoveShopDatCetaManager.PayCommodityData.BasicData.Description);
            }
            else if (GameDefines.OutputVerDefs == OutputVersionDefs.AppStoreJuanYi)
            {
                // Unlike AppStore and AppStoreTW, this path shows no waiting indicator, and the
                // indicator is hidden at the end of the handler.
                SchLoveU3dIOSSCetendToSdk.BuyProductClick(accepted.paymentCode, accepted.orderId);
            }

            // Totals the in-game currency part of the price from a text of segments separated by
            // '|', each holding comma-separated fields. A segment counts when its first field
            // parses to (int)PaymentType.Wealthly, and its third field is then added. Every
            // counted segment must have at least three fields, or indexing [2] throws.
            int sumVirtualCurrency = 0;
            if (!string.IsNullOrEmpty(SchLoveShopDatCetaManager.PayCommodityData.virtualCurrency))
            {
                string[] allPaymentType = SchLoveShopDatCetaManager.PayCommodityData.virtualCurrency.Split('|');
                for (int k = 0; k < allPaymentType.Length; k++)
                {
                    string[] sgPaymentPrice = allPaymentType[k].Split(',');
                    // Example: with two segments whose first field is the Wealthly code and whose
                    // third fields are "60" and "40", the loop adds 60 and then 40, giving a sum
                    // of 100. Segments with other first fields are skipped.
                    if (StrParser.ParseDecInt(sgPaymentPrice[0], 2) == (int)PaymentType.Wealthly)
                    {
                        sumVirtualCurrency += StrParser.ParseDecInt(sgPaymentPrice[2], 0);
                    }
                }
            }

            // Reports the order to TDGAPayRequest with the price text parsed as a double and the
            // summed in-game currency. The last two arguments are fixed strings, whichever payment
            // branch ran above.
            Globals.Instance.MGameDataManager.TDGAPayRequest(accepted.orderId, SchLoveShopDatCetaManager.PayCommodityData.BasicData.Name,
                StrParser.ParseDouble(SchLoveShopDatCetaManager.PayCommodityData.currencyNum, 1), sumVirtualCurrency, "Alipay", "CNY");

            // AppStore and AppStoreTW keep the waiting indicator they showed above. Every other
            // build hides it here once its payment call has been made.
            if (GameDefines.OutputVerDefs != OutputVersionDefs.AppStore 
                && GameDefines.OutputVerDefs != OutputVersionDefs.AppStoreTW)
            {
                SchLoveUIWinCetdowMgr.hideWaiting();    
            }
            

        }
        else
        {
            // A failed order response hides the waiting indicator for every build, including both
            // AppStore builds.
            SchLoveUIWinCetdowMgr.hideWaiting();
           
        }
    }
    
    /// <summary>
    /// 服务器返回确认购买道具信息
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandler(PacketOpcode.PAY_CONFIRM_NOTIFY_REQ, typeof(rennotia.GS2C_Pay_Confirm_Notify_Res))]
    public void ReceiveConfirmOrderNotify(Packet pak)
    {
        rennotia.GS2C_Pay_Confirm_Notify_Res accepted = (rennotia.GS2C_Pay_Confirm_Notify_Res)pak.m_object;   
        if (accepted.errorCode == (int)ErrorCodes.OK)
        {
            // A successful confirmation is only logged. No state or UI is changed here.
            Debug.Log("[GUIVipStore]: ReceiveConfirmOrderNotify orderId " + accepted.orderId);
        }
    }
    
    /// <summary>
    /// 返回订单信息
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandler(PacketOpcode.PAY_GET_ORDER_REQ, typeof(rennotia.GS2C_Pay_Get_Order_Res))]
    public void ReceiveGetOrderInfo(Packet pak)
    {
        rennotia.GS2C_Pay_Get_Order_Res accepted = (rennotia.GS2C_Pay_Get_Order_Res)pak.m_object;   
        if (accepted.errorCode == (int)ErrorCodes.OK)
        {
        }
    }

    /// <summary>
    /// 查询订单状态信息
    /// </summary>
    /// <param name="pak"></param>
    [PacketHandler(PacketOpcode.PAY_GET_STATUS_REQ, typeof(rennotia.GS2C_Pay_Get_Status_Res))]
    public void ReceiveSearchOrderState(Packet pak)
    {
        rennotia.GS2C_Pay_Get_Status_Res accepted = (rennotia.GS2C_Pay_Get_Status_Res)pak.m_object;
        if (accepted.errorCode == (int)ErrorCodes.OK)
        {
            Debug.Log("[GUIVipStore]: ReceiveSearchOrderState orderId " + accepted.orderId);
            // Statuses -1 and 2 both notify listeners through NotifyBuyCommodity. The value passed
            // is the response's errorCode, which is OK on this path for both statuses, so it does
            // not tell them apart.
            if (accepted.payStatus == -1 || accepted.payStatus == 2)//失败 或 成功
            {
                _mPublisher.NotifyBuyCommodity(accepted.errorCode);//通知物品购买结果
            } else if (accepted.payStatus == 1)
            {
            
            }
            
            if (accepted.payStatus == 2)
            {
               
            }
        }
    }

    //读取阿凡达订单状态
    [PacketHandler(PacketOpcode.PAY_GET_DORDANO_STATUS_REQ, typeof(rennotia.GS2C_Pay_Get_Dordano_Status_Res))]
    public void ReceiveDordanoSearchOrderState(Packet pak)
    {
        rennotia.GS2C_Pay_Get_Dordano_Status_Res accepted = (rennotia.GS2C_Pay_Get_Dordano_Status_Res)pak.m_object;
        if (accepted.errorCode == (int)ErrorCodes.OK)
        {
            // Same status handling as ReceiveSearchOrderState, under a separate opcode and
            // response type. Statuses -1 and 2 both notify listeners with the OK errorCode.
            Debug.Log("[GUIVipStore]: ReceiveDordanoSearchOrderState orderId " + accepted.orderId);
            if (accepted.payStatus == -1 || accepted.payStatus == 2)//失败 或 成功
            {
                _mPublisher.NotifyBuyCommodity(accepted.errorCode);//通知物品购买结果
            }
            else if (accepted.payStatus == 1)
            {

            }

            if (accepted.payStatus == 2)
            {

            }
        }
    }
    #endregion

}
