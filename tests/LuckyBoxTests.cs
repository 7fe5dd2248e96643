/*
 * Plays the lucky box, then the welfare window's daily draw and redeem tabs, against scripted
 * replies. It checks what the panels show and which requests reach the server log. Replies holds
 * one reply per request opcode, and s.Game.Load swaps in new ones mid-test, so each step's prices
 * and prizes come from the list loaded most recently. Reveal builds the reveal panel's items for
 * the box, Confirm answers the two-button message box and fails if it is not showing, and Counts
 * reads the item counts of a toggle group. The steps share one session and run in order.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The lucky box (free draw, ten draw, limited pool) and the daily draw wheel.</summary>
public class LuckyBoxTests
{
    /// <summary>
    /// Chest type 2 costs 10 for one draw and 100 for ten, and freeLeftTime 0 makes the next single
    /// draw free. The login package is on day 2 with one receive left. Its first reward shows as "x
    /// 500" and its second, "901,18002,2", as "x 2". The redeem reply returns an error code.
    /// </summary>
    const string Replies = @"{
      ""CHEST_GET_LIST_REQ"": { ""type"": ""GS2C_Chest_Get_list_Res"", ""fields"": { ""errorCode"": 10000,
        ""chestInfo"": [ { ""chestType"": 2, ""cost1"": 10, ""cost10"": 100, ""freeLeftTime"": 0 } ] } },
      ""CHEST_OPEN_REQ"": { ""type"": ""GS2C_Chest_Open_Res"", ""fields"": { ""errorCode"": 10000, ""fromType"": 2,
        ""chestReward"": [ { ""rewardType"": 901, ""rewardItem"": 18001, ""rewardCount"": 1 } ] } },
      ""C2GS_LOGIN_PACKAGE_LIST_REQ"": { ""type"": ""GS2C_Login_Package_List_Res"", ""fields"": { ""errorCode"": 10000,
        ""loginPackageReceiveDay"": 2, ""todayCanReceiveCount"": 1,
        ""packageItems"": [ { ""rewardId"": 1, ""rewardInfo"": ""1,0,500"" }, { ""rewardId"": 2, ""rewardInfo"": ""901,18002,2"" } ] } },
      ""C2GS_RECEIVE_LOGIN_PACKAGE_REQ"": { ""type"": ""GS2C_Receive_Login_Package_Res"", ""fields"": { ""errorCode"": 10000,
        ""loginPackageReceiveDay"": 2, ""todayCanReceiveCount"": 0, ""rewardId"": 2, ""rewardInfo"": ""901,18002,2"" } },
      ""CODE_REDEEM_LIST_REQ"": { ""type"": ""GS2C_Get_RedeemLst_Res"", ""fields"": { ""errorCode"": 10000, ""redeemInfoLst"": [ { ""batchId"": ""T1"" } ] } },
      ""C2GS_CODE_REDEEM_REQ"": { ""type"": ""Code_Redeem_Res"", ""fields"": { ""errorCode"": 10001 } } }";

    [Fact]
    public void Draws_cost_what_the_chest_list_says_and_the_wheel_stops_on_the_prize()
    {
        using (GameSession s = new GameSession(Replies))
        {
            // The box is hidden first, so its activeSelf later shows that a confirmation was asked
            // for.
            SchLoveUIWinCetdowMgr._inst.MUIDialogManage.SchLoveMessaCetgeBox.messageBoxTwoIcon.SetActive(false);   // shown when asked
            SchLoveUI_LuCetckyBox box = s.Open<SchLoveUI_LuCetckyBox>(Reveal);
            SchLoveUI_LucCetkPanel panel = box.LuckPanel;
            s.Await("<- CHEST_GET_LIST_REQ C2GS_Chest_Get_list_Req {\"fromType\":2}");
            // The wait ends when the chest list reply has filled the panel.
            Assert.True(GameSession.Run(() => panel.Group10.transform.childCount == 2), s.ServerLog);
            Assert.Equal(new[] { "1", "2" }, Counts(panel.Group1));
            // The ten-draw price comes straight from cost10 in the list: 100.
            Assert.Equal("100", panel.number10.text);

            // 88 gems do not pay the ten draw: a tip, no request
            panel.OnBtn10Click();
            // The ten draw is refused on the client side with a tip, and no request is sent.
            Assert.Equal("测试错误50004", GameSession.Tip);

            // the free draw needs no confirmation; the list asked again makes the next one cost 10
            s.Game.Load(List(3600, 80));
            // The list is swapped before the free draw. The panel then showing "80" at 318 proves
            // the list was asked for again after the draw.
            panel.OnBtn1Click();
            // The expected text stops before the closing brace, so any fields after openCount
            // still match.
            s.Await("<- CHEST_OPEN_REQ C2GS_Chest_Open_Req {\"openType\":2,\"openCount\":1");
            Assert.True(GameSession.Run(() => panel.number10.text == "80"), s.ServerLog);
            Assert.True(panel.LuckInfo.gameObject.activeSelf && panel.LuckInfo.LuckOne.activeSelf);
            Assert.Equal("Test prize A", panel.LuckInfo.OneLuckItem.ItemName.text);
            // This closes the single-draw reveal before the ten draw.
            panel.LuckInfo.OnBarkBtn();

            // paid draws ask first: the ten draw is confirmed, the single one refused
            s.Game.Load(@"{ ""CHEST_OPEN_REQ"": { ""type"": ""GS2C_Chest_Open_Res"", ""fields"": { ""errorCode"": 10000, ""fromType"": 2,
                ""chestReward"": [ " + string.Join(",", Enumerable.Repeat(@"{ ""rewardType"": 901, ""rewardItem"": 18002, ""rewardCount"": 2 }", 10)) + " ] } } }");
            // The loaded reply holds ten rewards, so all ten slots, up to TenLuckItem[9], get a
            // prize.
            panel.OnBtn10Click();
            Confirm(true);
            s.Await("<- CHEST_OPEN_REQ C2GS_Chest_Open_Req {\"openType\":2,\"openCount\":10");
            Assert.True(GameSession.Run(() => panel.LuckInfo.LuckTen.activeSelf), s.ServerLog);
            Assert.Equal("Test prize B", panel.LuckInfo.TenLuckItem[9].ItemName.text);
            // A single draw from the reveal asks for confirmation, and the refusal at 332 sends
            // nothing.
            panel.LuckInfo.OnBtnClick(1);
            Confirm(false);
            box.OnClickClose();
            // This relies on Unity's overloaded null check, under which a destroyed component
            // equals null.
            Assert.True(GameSession.Run(() => box == null));

            // the limited pool: its own rows, and even its free draw asks first
            s.Game.Load(List(0, 100));
            // Passing true opens the limited pool, whose chest list request carries fromType 3.
            box = s.Open<SchLoveUI_LuCetckyBox>(Reveal, true);
            s.Await("<- CHEST_GET_LIST_REQ C2GS_Chest_Get_list_Req {\"fromType\":3}");
            // Three pieces mean two CHEST_OPEN_REQ lines so far, from the free draw and the
            // confirmed ten draw.
            Assert.Equal(3, s.ServerLog.Split("<- CHEST_OPEN_REQ").Length);   // the unpaid and the refused draw sent nothing
            Assert.True(GameSession.Run(() => box.LuckPanel.Group1.transform.childCount == 2), s.ServerLog);
            Assert.True(box.LuckPanel.TimeLimit.activeSelf);
            // The limited pool's ten-draw group holds a single item.
            Assert.Single(Counts(box.LuckPanel.Group10));
            box.LuckPanel.OnBtn1Click();
            // In this pool even the free single draw needs a yes before it is sent.
            Confirm(true);
            s.Await("<- CHEST_OPEN_REQ C2GS_Chest_Open_Req {\"openType\":3,\"openCount\":1");
            // The overlay going down shows that the draw's reply was handled.
            Assert.True(GameSession.Run(() => !SchLoveUIWinCetdowMgr._inst.Waiting.activeSelf), s.ServerLog);
            box.OnClickClose();

            // daily draw: the wheel turns to the prize's slot, a second spin waits for the first
            SchLoveUI_WeCetlfare welfare = s.Open<SchLoveUI_WeCetlfare>(w =>
            {
                // RewardInfo starts hidden, so its activation at 363 marks the end of the spin.
                w.uiDailyDraw.RewardInfo.SetActive(false);
                // Two slots are built, one for each packageItem in the list reply.
                w.uiDailyDraw.DailyItemDic = new[] { Layout.Child<SchLoveDailyICettemInfo>(w.uiDailyDraw, "Slot1"), Layout.Child<SchLoveDailyICettemInfo>(w.uiDailyDraw, "Slot2") };
            });
            SchLoveUI_DaiCetlyDraw draw = welfare.uiDailyDraw;
            // The wait ends once the list reply has reached the second slot.
            Assert.True(GameSession.Run(() => draw.DailyItemDic[1].RewardId == 2), s.ServerLog);
            Assert.Equal("x 500", draw.DailyItemDic[0].Num.text);
            Assert.False(SchLoveUIWinCetdowMgr._inst.Waiting.activeSelf);
            draw.StartBtn.onClick.Invoke();
            draw.StartBtn.onClick.Invoke();
            // Day 2 is loginPackageReceiveDay from the list reply.
            s.Await("<- C2GS_RECEIVE_LOGIN_PACKAGE_REQ C2GS_Receive_Login_Package_Req {\"day\":2}");
            Assert.True(GameSession.Run(() => draw.RewardInfo.activeSelf), s.ServerLog);
            // With rewardId 2 in the second slot, the arrow ends at 315 degrees. The last argument
            // is xUnit's precision, so the angles are compared after rounding to one decimal
            // place.
            Assert.Equal(360 - 45, draw.JianTou.transform.localEulerAngles.z, 1);   // ten turns and one slot back
            Assert.Equal("x 2", draw.RewardNum.text);
            Assert.False(SchLoveUIWinCetdowMgr._inst.Waiting.activeSelf);
            // A split into two pieces means exactly one receive request was logged.
            Assert.Equal(2, s.ServerLog.Split("<- C2GS_RECEIVE_LOGIN_PACKAGE_REQ").Length);

            // no draw left today
            draw.StartBtn.onClick.Invoke();
            // The receive reply set todayCanReceiveCount to 0, so this click gives a tip instead
            // of a request.
            Assert.Equal("22119", GameSession.Tip);

            // a refused redeem code leaves no overlay up
            welfare.toggleGroup.GetComponentInChildren<SchLoveToggleCetRedeem>().toggle.isOn = true;
            welfare.uiRedeemGift.redeemCode.text = "T1-0001";
            welfare.uiRedeemGift.OnClickRedeem();
            s.Await("<- C2GS_CODE_REDEEM_REQ Code_Redeem_Req {\"code\":\"T1-0001\"}");
            // The redeem reply carries an error code, and the overlay must still come down.
            Assert.True(GameSession.Run(() => !SchLoveUIWinCetdowMgr._inst.Waiting.activeSelf), s.ServerLog);
        }
    }

    /// <summary>The prefab's reveal: hidden, its items filled, ten slots.</summary>
    static void Reveal(SchLoveUI_LuCetckyBox box)
    {
        // LuckInfo starts hidden, so its activation after a draw shows the result. Layout leaves
        // TenLuckItem empty, so the ten slots are added here.
        SchLoveUI_LuckyBCetox_GetLuck reveal = box.LuckPanel.LuckInfo;
        reveal.gameObject.SetActive(false);
        Layout.Fill(reveal.OneLuckItem);
        for (int i = 0; i < 10; i++)
            reveal.TenLuckItem.Add(Layout.Child<SchLoveUI_IteCetmPerfab>(reveal, "Ten" + i));
    }

    /// <summary>
    /// This builds a chest list reply with chest type 2 and cost1 fixed at 10, varying only the
    /// free timer and the ten-draw price.
    /// </summary>
    static string List(int freeLeftTime, int cost10)
    {
        return @"{ ""CHEST_GET_LIST_REQ"": { ""type"": ""GS2C_Chest_Get_list_Res"", ""fields"": { ""errorCode"": 10000,
            ""chestInfo"": [ { ""chestType"": 2, ""cost1"": 10, ""cost10"": " + cost10 + @", ""freeLeftTime"": " + freeLeftTime + " } ] } } }";
    }

    /// <summary>
    /// The message box must already be showing, so a step that should ask first fails here if it
    /// did not.
    /// </summary>
    static void Confirm(bool yes)
    {
        SchLoveMessageCetBoxText confirm = SchLoveUIWinCetdowMgr._inst.MUIDialogManage.SchLoveMessaCetgeBox;
        Assert.True(confirm.messageBoxTwoIcon.activeSelf);
        (yes ? confirm.buttonYes : confirm.buttonNo).onClick.Invoke();
    }

    /// <summary>
    /// This reads the count text of every bag item under the group, in hierarchy order.
    /// </summary>
    static string[] Counts(UnityEngine.UI.ToggleGroup group)
    {
        return group.GetComponentsInChildren<SchLoveBagIteCetmPrefab>().Select(i => i.Num.text).ToArray();
    }
}
