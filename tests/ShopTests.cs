/*
 * Drives the shop windows through canned server replies. The first test opens the dormitory shop
 * and reads its cells. It then tries a buy the player cannot pay and makes one through the
 * quantity dialog. It buys coins from the top bar, hits a shop that is not open, and orders a
 * month VIP that stays unpaid. The second test refreshes the magazine shop and buys one magazine.
 * Steps call a click handler, then wait for the request in the server log or run frames until a
 * condition holds, and only then read the UI; s.Game.Load supplies replies for requests made later
 * in a test.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The shop (goods, refused and accepted buys, a locked tab), a month VIP order that stays
/// unpaid, and the magazine shop.</summary>
public class ShopTests
{
    // 88 diamonds at login; an unknown item (99999) is dropped from the list
    const string Replies = @"{
      ""SHOP_GET_GOODS_REQ"": { ""type"": ""GS2C_Shop_Get_Goods_Res"", ""fields"": { ""errorCode"": 10000, ""shopId"": 5101, ""shopName"": ""Test shop"", ""refreshMoney"": 10, ""goods"": [
        { ""goodsId"": 12202, ""itemId"": 12011, ""currencyType"": 2, ""price"": 100, ""limitCount"": 3 },
        { ""goodsId"": 12201, ""itemId"": 12010, ""currencyType"": 2, ""price"": 30, ""limitCount"": 5, ""haveBuyCount"": 1 },
        { ""goodsId"": 12203, ""itemId"": 99999, ""currencyType"": 2, ""price"": 1, ""limitCount"": 1 } ] } },
      ""SHOP_BUY_REQ"": [ { ""opcode"": ""G2CS_SEND_ITEM_PACK"", ""type"": ""Send_Item_Pack"", ""fields"": { ""reasonCode"": 0, ""itemPackList"": [
          { ""packType"": 11, ""serialNumber"": 1, ""playerItem"": { ""Player_Item_ID"": 601, ""playerItemBase"": { ""itemId"": 12010, ""amount"": 2 } } } ] } },
        { ""type"": ""GS2C_Shop_Buy_Res"", ""fields"": { ""errorCode"": 10000, ""shopId"": 5101, ""itemId"": 12010, ""itemNum"": 2, ""limitCount"": 5, ""haveBuyCount"": 3 } } ],
      ""C2GS_PLAYER_BEGINNERS_REQ"": [ { ""type"": ""GS2C_Player_Beginners_Res"", ""fields"": { ""errorCode"": 10000, ""beginnerStatus"": [ 100 ] } },
        { ""opcode"": ""PAY_GET_GOODS_REQ"", ""type"": ""GS2C_Pay_Get_Goods_Res"", ""fields"": { ""errorCode"": 10000, ""goods"": [
          { ""id"": 12301, ""name"": ""Month VIP"", ""currencyType"": ""CNY"", ""currencyNum"": ""30"", ""goodsInfo"": ""30 days"", ""virtualCurrency"": ""2,0,300"",
            ""virtualCurrencyReward"": """", ""commodityStr"": ""test.vip"", ""icon"": ""vip"", ""payPoint"": 1 },
          { ""id"": 12302, ""name"": ""Month card"", ""currencyType"": ""CNY"", ""currencyNum"": ""25"", ""goodsInfo"": ""30 days"", ""virtualCurrency"": ""2,0,250"",
            ""virtualCurrencyReward"": """", ""commodityStr"": ""test.card"", ""icon"": ""card"", ""payPoint"": 2 } ] } },
        { ""opcode"": ""VIP_GET_PLAYER_INFO_REQ"", ""type"": ""GS2C_Vip_Get_Player_Res"", ""fields"": { ""errorCode"": 10000, ""monthCards"": [
          { ""type"": 2, ""status"": true, ""isReceive"": true, ""endTime"": 1900000000000 } ] } } ],
      ""PAY_ADD_ORDER_REQ"": { ""type"": ""GS2C_Pay_Add_Order_Res"", ""fields"": { ""errorCode"": 10000, ""orderId"": ""T-4711"", ""paymentCode"": ""test.vip"" } } }";

    /// <summary>
    /// The login request's reply list also carries the pay goods and the VIP info, so the recharge
    /// and month VIP steps near the end need no further Load.
    /// </summary>
    [Fact]
    public void Goods_are_bought_or_refused_and_a_month_VIP_order_stays_unpaid()
    {
        // The using block disposes the session even when an assertion throws.
        using (GameSession s = new GameSession(Replies))
        {
            // Both prefabs are registered before the shop button is clicked; the wealth group
            // registered here is what the coin step later finds inside the shop window.
            GameSession.Register(Layout.Prefab<SchLoveWealtCethGroup>());
            // The setup gives the cell template what the window looks up: a Toggle, a ShopInfo
            // object that filler cells are later checked for, and a HeadFrame parent above the
            // show panel's head icon.
            GameSession.Register(Layout.Prefab<SchLoveUI_CetShop>(shop =>
            {
                shop.ShopPerfab.gameObject.SetActive(true);   // the code never activates its cells
                Layout.Child<Toggle>(shop.ShopPerfab, "Toggle");
                new GameObject("ShopInfo").transform.SetParent(shop.ShopPerfab.transform, false);
                shop.ShowPanel.HeadIcon.transform.SetParent(new GameObject("HeadFrame").transform, false);
            }));
            SchLoveUI_DorCetmitory dorm = Singleton<Globals>.Instance.UISTown.MUIDormitory;
            // The shop is opened through the dormitory's bottom button, so the request that button
            // sends is part of what is tested.
            dorm.OnClickBottomFunc(dorm.FunctionBtn.Find(b => b.BtnType == SchLoveUI_DorCetmitory.EFunctionButtonType.ButtonShop));
            // The awaited text stops after shopId 5101, so any later request fields are left
            // unchecked.
            s.Await("<- SHOP_GET_GOODS_REQ C2GS_Shop_Get_Goods_Req {\"shopId\":5101");
            // If the window never appears Run gives false, and the server log becomes the failure
            // message.
            Assert.True(GameSession.Run(() => GameSession.Window<SchLoveUI_CetShop>() != null), s.ServerLog);
            SchLoveUI_CetShop shop = GameSession.Window<SchLoveUI_CetShop>();
            // A frame is run before the grid is read.
            EngineLoop.RunFrame();

            // two known goods by rarity, the rest of 16 cells filler
            Assert.Equal(16, shop.Group.childCount);
            // Cell 0 holds goods 12201, the second row of the reply, so the cells are not in reply
            // order.
            SchLoveUI_ShopCet_Perfab tea = shop.Group.GetChild(0).GetComponent<SchLoveUI_ShopCet_Perfab>();
            SchLoveUI_ShopCet_Perfab doll = shop.Group.GetChild(1).GetComponent<SchLoveUI_ShopCet_Perfab>();
            // Tea shows its limit 5 less the 1 already bought, 4; the doll row has no haveBuyCount
            // and shows its full limit of 3.
            Assert.Equal(new[] { "30", "4" }, new[] { tea.Number.text, tea.BuyNumber.text });
            Assert.Equal(new[] { "100", "3" }, new[] { doll.Number.text, doll.BuyNumber.text });
            // The third cell is filler, not the 99999 row: its ShopInfo child, copied from the
            // template, is hidden.
            Assert.False(shop.Group.GetChild(2).Find("ShopInfo").gameObject.activeSelf);

            // 100 diamonds of 88: refused without a request
            doll.OnButtonClick();
            // BuyBtnClick acts on the cell last clicked; the buy request count checked after the
            // tea purchase shows this click sent none.
            shop.ShowPanel.BuyBtnClick();
            Assert.Contains("50004", GameSession.Tip);

            // two teas through the quantity dialog: the stock and the bag follow
            tea.OnButtonClick();
            shop.ShowPanel.BuyBtnClick();
            // The quantity dialog belongs to the window manager's dialog set, not to the shop.
            SchLoveBuyDCetialog dialog = SchLoveUIWinCetdowMgr._inst.MUIDialogManage.MBuyDialog;
            // The dialog's maximum matches the cell's count left, 4.
            Assert.Equal("4", dialog.ItemMaxNum.text);
            dialog.OnClickAddBtn();
            // One add takes the quantity from 1 to 2, and 2 × 30 gives 60.
            Assert.Equal("60", dialog.BuyTotalPrice.text);
            dialog.OnClickOkBtn();
            // The request names goods id 12201 with itemId 0 and the chosen quantity 2.
            s.Await("<- SHOP_BUY_REQ C2GS_Shop_Buy_Req {\"shopId\":5101,\"goodsId\":12201,\"itemId\":0,\"itemNum\":2}");
            // The reply's haveBuyCount 3 against limit 5 leaves 2, so the changed text shows the
            // reply was applied.
            Assert.True(GameSession.Run(() => tea.BuyNumber.text == "2"), s.ServerLog);
            // The item pack pushed ahead of the buy reply puts 2 of item 12010 in slot 1 of the
            // gift bag.
            Assert.Equal(2, ItemDataManager.Instance.GetItemData(ItemSlotType.GIFT_MASS_BAG, 1).MItemData.BasicData.Count);
            Assert.Equal(1, GameSession.Count(s.ServerLog, "<- SHOP_BUY_REQ"));

            // coins for diamonds from the top bar: the player buys a row whose goods id is not its item id; its count left follows the reply
            s.Game.Load(@"{ ""SHOP_GET_GOODS_REQ"": { ""type"": ""GS2C_Shop_Get_Goods_Res"", ""fields"": { ""errorCode"": 10000, ""shopId"": 5801, ""goods"": [
                { ""goodsId"": 12201, ""itemId"": 12010, ""currencyType"": 2, ""price"": 30, ""limitCount"": 5, ""haveBuyCount"": 1 } ] } },
              ""SHOP_BUY_REQ"": { ""type"": ""GS2C_Shop_Buy_Res"", ""fields"": { ""errorCode"": 10000, ""shopId"": 5801, ""itemId"": 12010, ""itemNum"": 1, ""limitCount"": 5, ""haveBuyCount"": 2 } } }");
            // The replies for shop 5801 are loaded before the coin window opens, so its goods
            // request finds them.
            GameSession.Register(Layout.Prefab<SchLoveUI_IngotBuyMCetoneyOrEnergy>());
            shop.GetComponentInChildren<SchLoveWealtCethGroup>().buttonMoney.onClick.Invoke();
            // The ?. keeps the condition false rather than throwing while the window is absent;
            // one row matches the single goods row loaded.
            Assert.True(GameSession.Run(() => GameSession.Window<SchLoveUI_IngotBuyMCetoneyOrEnergy>()?.Group.childCount == 1), s.ServerLog);
            SchLoveUI_IngotBuyMCetoneyOrEnergy coinShop = GameSession.Window<SchLoveUI_IngotBuyMCetoneyOrEnergy>();
            SchLoveBuyMoneyOrCetEnergyItem coins = coinShop.Group.GetChild(0).GetComponent<SchLoveBuyMoneyOrCetEnergyItem>();
            coins.OnButtonClick();
            // The confirmation box's yes button sends the buy.
            SchLoveUIWinCetdowMgr._inst.MUIDialogManage.SchLoveMessaCetgeBox.buttonYes.onClick.Invoke();
            s.Await("<- SHOP_BUY_REQ C2GS_Shop_Buy_Req {\"shopId\":5801,\"goodsId\":12201");
            // The reply's limit 5 less haveBuyCount 2 gives 3, while the list had shown 4.
            Assert.True(GameSession.Run(() => coins.leaveTimes.text == "3"), s.ServerLog);
            coinShop.OnExitClick();

            // a shop that is not open yet
            shop.OnClickShopBtn(5107);
            Assert.Equal("26698", GameSession.Tip);
            Assert.DoesNotContain("\"shopId\":5107", s.ServerLog);
            shop.OnClickBackBtn();

            // recharge lists the month VIP and card; the VIP row opens the month VIP window: the card held
            GameSession.Register(Layout.Prefab<SchLoveUI_MoCetnthVip>(v =>
            {
                // The month VIP window reads two slots of marks and end times, so the setup fills
                // slots 0 and 1 of each array.
                for (int i = 0; i < 2; i++)
                {
                    v.ActiveMarks[i] = new GameObject("Active" + i);
                    v.ReceivedMarks[i] = new GameObject("Received" + i);
                    v.EndTimes[i] = Layout.Child<UIText>(v, "EndTime" + i);
                }
            }));
            // s.Open opens the coin window directly; ShowUIRecharge switches it to the recharge
            // list.
            SchLoveUI_IngotBuyMCetoneyOrEnergy recharge = s.Open<SchLoveUI_IngotBuyMCetoneyOrEnergy>();
            recharge.ShowUIRecharge();
            // The two rows come from the two pay goods sent with the login replies.
            Assert.Equal(2, recharge.UIRecharge.UIGrid.childCount);
            // Row 0 is the month VIP, goods 12301, which is the id in the order that follows.
            recharge.UIRecharge.UIGrid.GetChild(0).GetComponent<SchLoveRecharCetgeItem>().CheckBtn.onClick.Invoke();
            EngineLoop.RunFrame();
            SchLoveUI_MoCetnthVip vip = GameSession.Window<SchLoveUI_MoCetnthVip>();
            Assert.NotNull(vip);
            // The VIP info holds one card of type 2 with status true, shown by the second mark;
            // the first stays off and its end time stays empty.
            Assert.Equal(new[] { false, true }, new[] { vip.ActiveMarks[0].activeSelf, vip.ActiveMarks[1].activeSelf });
            Assert.Equal(string.Empty, vip.EndTimes[0].text);
            vip.OnClickBuyVip();
            s.Await("<- PAY_ADD_ORDER_REQ C2GS_Pay_Add_Order_Req {\"goodsId\":12301");
            // PayCommodityData is read through the manager type, not the window.
            Assert.True(GameSession.Run(() => SchLoveShopDatCetaManager.PayCommodityData.orderId == "T-4711"), s.ServerLog);

            // the order went to the channel's store bridge (AlipayPayReq: an Android call, which does
            // nothing here); no payment push follows: the order stays pending and nothing is paid out
            GameSession.Wait(2);
            // ItemID equals the order reply's paymentCode, test.vip, which is also the goods row's
            // commodityStr.
            Assert.Equal("test.vip", SchLoveShopDatCetaManager.PayCommodityData.ItemID);
            Assert.DoesNotContain("PAY_ND_SEND_STATUS_RES", s.ServerLog);
            Assert.Equal(88, s.Player.playerWealthData.wealthlyDetailData.Diamond);
            Assert.NotEqual("90024", GameSession.Tip);
            vip.OnClickClose();
            Assert.Null(GameSession.Window<SchLoveUI_MoCetnthVip>());
        }
    }

    /// <summary>
    /// Model is spliced into both goods rows; a C# constant may use one declared below it.
    /// </summary>
    const string Magazines = @"{
      ""MAGAZINE_SHOP_REQ"": { ""type"": ""GS2C_Magazine_Shop_Res"", ""fields"": { ""errorCode"": 10000, ""refreshSpeed"": 0, ""goosInfo"": [
        { ""goodsId"": 12101, ""stockNum"": 4, ""circulation"": 30, ""roleId"": 801, ""rankNum"": 1, ""modelInfo"": " + Model + @" },
        { ""goodsId"": 12102, ""stockNum"": 1, ""circulation"": 9, ""roleId"": 802, ""rankNum"": 2, ""companyName"": ""Rival Club"", ""modelInfo"": " + Model + @" } ] } },
      ""MODEL_SHOP_BUY_REQ"": { ""type"": ""GS2C_Magazine_Shop_Buy_Res"", ""fields"": { ""errorCode"": 10000, ""buyRoleId"": 801, ""stockNum"": 5, ""circulation"": 31 } } }";
    /// <summary>
    /// Both rows share this model info, whose roleId is 801.
    /// </summary>
    const string Model = @"{ ""themeId"": 1, ""roleName"": ""Model owner"", ""girlId"": 101, ""girlName"": ""Aoi (test)"", ""girlCloths"": """", ""posId"": 1, ""posTime"": 0, ""createTime"": 0, ""roleId"": 801 }";

    [Fact]
    public void The_magazine_shop_is_refreshed_and_a_magazine_bought_or_refused_for_its_price()
    {
        using (GameSession s = new GameSession(Magazines))
        {
            // The magazine shop is opened directly, and its goods are awaited after a refresh
            // click whose request carries isRefresh true.
            SchLoveUI_Stage_MaCetgazine_Shop shop = s.Open<SchLoveUI_Stage_MaCetgazine_Shop>();
            shop.OnClickRefresh();
            s.Await("<- MAGAZINE_SHOP_REQ C2GS_Magazine_Shop_Req {\"isRefresh\":true}");
            Assert.True(GameSession.Run(() => shop.GoodsGrid.childCount == 2), s.ServerLog);
            SchLoveMagazineCetGoodsItem spring = shop.GoodsGrid.GetChild(0).GetComponent<SchLoveMagazineCetGoodsItem>();
            SchLoveMagazineCetGoodsItem summer = shop.GoodsGrid.GetChild(1).GetComponent<SchLoveMagazineCetGoodsItem>();
            // Only the second row's reply carries companyName, and that row shows it.
            Assert.Equal(new[] { "200", "6", "Rival Club" }, new[] { spring.PriceNum.text, spring.StockNum.text, summer.Company.text });

            // 20000 of 12345 money: refused without a request
            summer.OnClickBuyBtn();
            Assert.Contains("50003", GameSession.Tip);
            spring.OnClickBuyBtn();
            // The spring buy goes out only after the confirmation box's yes.
            SchLoveUIWinCetdowMgr._inst.MUIDialogManage.SchLoveMessaCetgeBox.buttonYes.onClick.Invoke();
            // The request sends the row's roleId 801 as goodsId, not the row's goodsId 12101.
            s.Await("<- MODEL_SHOP_BUY_REQ C2GS_Magazine_Shop_Buy_Req {\"goodsId\":801}");
            // The buy reply's circulation 31 and stockNum 5 replace the row's texts.
            Assert.True(GameSession.Run(() => spring.CirculationNum.text == "31"), s.ServerLog);
            Assert.Equal("5", spring.StockNum.text);
            Assert.Equal(1, GameSession.Count(s.ServerLog, "<- MODEL_SHOP_BUY_REQ"));
            shop.OnClickClose();
            Assert.Null(GameSession.Window<SchLoveUI_Stage_MaCetgazine_Shop>());
        }
    }
}
