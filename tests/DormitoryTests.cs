/*
 * Drives the dormitory window through one scripted session: Replies maps each request opcode the
 * client sends to the messages it gets back, the windows the dorm opens are registered as prefabs
 * first, and the test then clicks buttons and toggles as a player would. Each check looks at the
 * logged requests (s.Await, GameSession.Count) or at what the windows show, and GameSession.Run's
 * result goes to Assert.True with the logs as the failure message. The steps share state in order:
 * the girl invited, the rest taken, the seed planted from the bag, and house 101 bought and made
 * current, which is why the invite button shows again at the end.
 */
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The dormitory: a girl moves in and rests, a pot is planted, sped up and picked,
/// a house is bought and moved into, the flower shop's order gets a girl and is completed, against
/// the game-server stand-in.</summary>
public class DormitoryTests
{
    /// <summary>
    /// Each key is a request opcode; its value is one reply or an array of messages. Array entries
    /// with their own "opcode" (ROOM_INFO_REQ, C2GS_GET_BAG_INFO) are listed ahead of the request's
    /// reply and refresh other data: the room list gives apartment 12 room 1 girl 9001, the bag
    /// gives three pack-12 slots (14001 x2, 11701001 x1, 14002 x1). Rest times are seconds (600
    /// shows as 0:10:00).
    /// </summary>
    const string Replies = @"{
      ""ROOM_INVITEORCHANGEGIRL_REQ"": [
        { ""opcode"": ""ROOM_INFO_REQ"", ""type"": ""GS2C_Room_Info_Res"", ""fields"": { ""errorCode"": 10000,
          ""roleRoom"": [ { ""apartmentId"": 12, ""roomId"": 1, ""girlId"": 9001 } ] } },
        { ""type"": ""GS2C_Room_InviteOrChangeGirl_Res"", ""fields"": { ""errorCode"": 10000 } } ],
      ""APARTMENT_REST_REQ"": { ""type"": ""GS2C_Apartment_Rest_Res"", ""fields"": { ""errorCode"": 10000, ""restType"": 1,
        ""useTime"": 600, ""noUseTime"": 3000, ""restPoint"": 5 } },
      ""APARTMENT_REST_START_REQ"": { ""type"": ""GS2C_Apartment_Rest_Start_Res"", ""fields"": { ""errorCode"": 10000,
        ""apartmentId"": 12, ""noUseTime"": 3000, ""restPoint"": 5 } },
      ""COMPLETED_REST_EVENT_REQ"": { ""type"": ""GS2C_Completed_Rest_Event_Res"", ""fields"": { ""errorCode"": 10000, ""restPoint"": 8, ""lableId"": 1 } },
      ""APARTMENT_REST_STOP_REQ"": { ""type"": ""GS2C_Apartment_Rest_Stop_Res"", ""fields"": { ""errorCode"": 10000, ""useRestTime"": 120, ""rewardNum"": 30 } },
      ""FLOWERPOT_LIST_REQ"": [
        { ""opcode"": ""C2GS_GET_BAG_INFO"", ""type"": ""Pack_Get_All_Pack_Res"", ""fields"": { ""errorCode"": 10000, ""itemPackList"": [
          { ""packType"": 12, ""serialNumber"": 1, ""playerItem"": { ""Player_Item_ID"": 5001, ""playerItemBase"": { ""itemId"": 14001, ""amount"": 2 } } },
          { ""packType"": 12, ""serialNumber"": 2, ""playerItem"": { ""Player_Item_ID"": 5002, ""playerItemBase"": { ""itemId"": 11701001, ""amount"": 1 } } },
          { ""packType"": 12, ""serialNumber"": 3, ""playerItem"": { ""Player_Item_ID"": 5003, ""playerItemBase"": { ""itemId"": 14002, ""amount"": 1 } } } ] } },
        { ""type"": ""GS2C_Flowerpot_List_Res"", ""fields"": { ""errorCode"": 10000, ""pots"": [ { ""apartmentId"": 12 } ] } } ],
      ""FLOWERPOT_PLANT_REQ"": { ""type"": ""GS2C_Flowerpot_Plant_Res"", ""fields"": { ""errorCode"": 10000,
        ""apartmentId"": 12, ""seedId"": 14001, ""growLeftTime"": 3600000, ""lifeLeftTime"": 7200000 } },
      ""FLOWERPOT_SPEEDUP_REQ"": { ""type"": ""GS2C_Flowerpot_Speed_Up_Res"", ""fields"": { ""errorCode"": 10000, ""apartmentId"": 12, ""itemId"": 11701001 } },
      ""FLOWERPOT_PICK_REQ"": { ""type"": ""GS2C_Flowerpot_Pick_Res"", ""fields"": { ""errorCode"": 10000,
        ""apartmentId"": 12, ""growLeftTime"": 3600000, ""rewardItem"": 14003, ""rewardNum"": 2 } },
      ""C2GS_ROOM_BUY_REQ"": [
        { ""opcode"": ""ROOM_INFO_REQ"", ""type"": ""GS2C_Room_Info_Res"", ""fields"": { ""errorCode"": 10000,
          ""roleRoom"": [ { ""apartmentId"": 101, ""roomId"": 1 } ] } },
        { ""type"": ""GS2C_Room_Buy_Res"", ""fields"": { ""errorCode"": 10000, ""apartmentId"": 101, ""roomId"": 1 } } ],
      ""ROOM_SAVEROOMID_REQ"": { ""type"": ""GS2C_Room_SaveRoomId_Res"", ""fields"": { ""errorCode"": 10000, ""roomId"": 101 } },
      ""ACTIVICY_LIST_REQ"": { ""type"": ""GS2C_Activity_List_Res"", ""fields"": { ""errorCode"": 10000, ""activitys"": [
        { ""activityId"": 1, ""activityType"": 10, ""activitySlotId"": 2 }, { ""activityId"": 2, ""activityType"": 9, ""activitySlotId"": 1 } ] } },
      ""FLOWER_SHOP_INFO_REQ"": { ""type"": ""GS2C_Flower_Shop_Info_Res"", ""fields"": { ""errorCode"": 10000, ""flowerShopInfo"": { ""orderId"": 14001 } } },
      ""FLOWER_SHOP_INVITATION_GIRL_REQ"": { ""type"": ""GS2C_Flower_Invitation_Girl_Res"", ""fields"": { ""errorCode"": 10000, ""invitationGirl"": 101 } },
      ""FLOWER_SHOP_COMPLETE_ORDER_REQ"": { ""type"": ""GS2C_Flower_Shop_CompleteOrder_Res"", ""fields"": { ""errorCode"": 10000 } } }";

    [Fact]
    public void A_girl_moves_in_and_rests_a_pot_is_planted_and_picked_a_house_is_bought_and_the_flower_shop_takes_an_order()
    {
        // The using block disposes the session, and with it the scripted replies and logs, when
        // the test ends, even after a failed assert.
        using (GameSession s = new GameSession(Replies))
        {
            Layout.Fill(SchLovePoolMCetanager.inst);   // the girl the pool gives
            SchLoveUI_DorCetmitory dorm = Singleton<Globals>.Instance.UISTown.MUIDormitory;
            // Each window is registered before the button that opens it is clicked;
            // GameSession.Window<T> later returns the open instance, or null once it has closed.
            GameSession.Register(Layout.Prefab<SchLoveUI_DormitorCetyChangeGirl>());
            GameSession.Register(Layout.Prefab<SchLoveUI_DormitCetoryChoose>());
            GameSession.Register(Layout.Prefab<SchLoveUI_CetRest>());
            // The pot, seed and seed-panel templates are switched on, as a loaded prefab would
            // have them, so the copies the pot window makes from them start active.
            GameSession.Register(Layout.Prefab<SchLoveUI_CetPot>(p =>
            {
                p.FlowerPotPerfab.gameObject.SetActive(true);
                p.SeedPerfab.gameObject.SetActive(true);
                p.SeedPanel.SeedPerfab.gameObject.SetActive(true);
            }));

            // the empty room: a girl is invited in
            Button(dorm, SchLoveUI_DorCetmitory.EFunctionButtonType.ButtonInvite).Btn.onClick.Invoke();
            SchLoveUI_DormitorCetyChangeGirl change = GameSession.Window<SchLoveUI_DormitorCetyChangeGirl>();
            change.OnClickConfirm();   // nobody chosen: nothing sent
            // Checking the first girl's toggle is the selection that OnClickConfirm reads.
            change.GirlGrid.transform.GetChild(0).GetComponent<SchLoveGirlCetItem>().toggle.isOn = true;
            change.OnClickConfirm();
            // The roomId 12 sent here is the apartmentId from the ROOM_INFO_REQ message, and
            // girlId 9001 the girl that room lists.
            s.Await("<- ROOM_INVITEORCHANGEGIRL_REQ C2GS_Room_InviteOrChangeGirl_Req {\"roomId\":12,\"girlId\":9001}");
            Assert.True(GameSession.Run(() => dorm.CurrentGirlId == 101), s.ServerLog);
            // Exactly one invite request: the earlier confirm with nobody chosen must not have
            // sent one.
            Assert.Equal(1, GameSession.Count(s.ServerLog, "<- ROOM_INVITEORCHANGEGIRL_REQ"));
            // With a girl in the room the invite button is hidden.
            Assert.False(Button(dorm, SchLoveUI_DorCetmitory.EFunctionButtonType.ButtonInvite).gameObject.activeSelf);

            // rest: from the chooser, started, an event, stopped with its reward
            Button(dorm, SchLoveUI_DorCetmitory.EFunctionButtonType.ButtonChangeHouse).Btn.onClick.Invoke();
            SchLoveUI_DormitCetoryChoose choose = GameSession.Window<SchLoveUI_DormitCetoryChoose>();
            // The chooser lists three houses; for the house the player is in, Rest shows and Buy
            // does not.
            Assert.Equal(3, choose.HouseGrid.transform.childCount);
            Assert.True(choose.RestBtn.activeSelf);
            Assert.False(choose.BuyBtn.activeSelf);
            choose.OnClickRest();
            // Choosing rest must both open the rest window and close the chooser before the test
            // goes on.
            Assert.True(GameSession.Run(() => GameSession.Window<SchLoveUI_CetRest>() != null && GameSession.Window<SchLoveUI_DormitCetoryChoose>() == null), s.ServerLog);
            SchLoveUI_CetRest rest = GameSession.Window<SchLoveUI_CetRest>();
            // useTime 600 s gives 0:10:00, noUseTime 3000 s gives 0:50:00, and restPoint 5 is
            // shown as it comes.
            Assert.Equal(new[] { "0:10:00", "0:50:00", "5" }, new[] { rest.UseTime.text, rest.NoUseTime.text, rest.RestPoint.text });
            rest.OnClickStartRest();
            SchLoveUI_DormiCettory_Rest resting = dorm.DormitoryRest;
            // Starting the rest closes the rest window and the dorm's own resting view shows the
            // talk text of key 90001.
            Assert.True(GameSession.Run(() => resting.TalkText.text == Localization.findLocText("90001")), s.ServerLog + s.ClientLog);
            Assert.Null(GameSession.Window<SchLoveUI_CetRest>());
            resting.TalkNextObj.onClick.Invoke();
            // Clicking on past the talk shows the resting panel and its event; the waiting overlay
            // must be off by then.
            Assert.True(GameSession.Run(() => resting.Resting.activeSelf && resting.EventObj.activeSelf), s.ClientLog);
            Assert.False(SchLoveUIWinCetdowMgr._inst.Waiting.activeSelf);
            resting.OnClickRestEvent();
            Assert.True(GameSession.Run(() => !resting.EventObj.activeSelf), s.ServerLog);
            // The pattern accepts either event id, so the test does not depend on which one the
            // client picks.
            Assert.Matches("<- COMPLETED_REST_EVENT_REQ C2GS_Completed_Rest_Event_Req {\"eventId\":1400[12]}", s.ServerLog);
            // The event reply's restPoint 8 replaces the 5 shown before.
            Assert.Equal("8", resting.RestPointText.text);
            resting.OnClickStopRest();
            Assert.True(GameSession.Run(() => resting.RewardObj.activeSelf), s.ServerLog);
            // useRestTime 120 s gives 0:02:00 and rewardNum 30 gives +30.
            Assert.Equal(new[] { "0:02:00", "+30" }, new[] { resting.RewardTime.text, resting.RewardNum.text });
            dorm.OnClickRewardOkBtn();
            // Confirming the reward hides the resting view.
            Assert.True(GameSession.Run(() => !resting.gameObject.activeSelf));

            // pots: one per apartment, a seed planted in the room's pot, sped up, picked
            Button(dorm, SchLoveUI_DorCetmitory.EFunctionButtonType.ButtonPot).Btn.onClick.Invoke();
            SchLoveUI_CetPot pots = GameSession.Window<SchLoveUI_CetPot>();
            // Three pots, one per apartment, though the pot list names only apartment 12.
            Assert.True(GameSession.Run(() => pots.FlowerPotGroup.childCount == 3), s.ServerLog);
            SchLoveUI_Pot_FlowCeterPotPerfab[] pot = pots.FlowerPotGroup.GetComponentsInChildren<SchLoveUI_Pot_FlowCeterPotPerfab>(true);
            // Only the first pot, apartment 12's, shows its purchased button.
            Assert.Equal(new[] { true, false, false }, pot.Select(p => p.PurchasedBtn.gameObject.activeSelf));
            Assert.True(pot[1].PotLocked.activeSelf);    // 101: not sold here
            Assert.True(pot[2].PotCanBuy.gameObject.activeSelf);   // 102: level 5 reached
            pot[0].PurchasedBtn.onClick.Invoke();
            SchLoveUI_Pot_SCeteedPanel seeds = pots.SeedPanel;
            Assert.True(seeds.gameObject.activeSelf);
            Assert.Equal(10, seeds.SeedGroup.transform.childCount);   // the two seeds, no fertilizer
            // Checking the first seed plants it at once; the request carries that seed's bag slot
            // (pack 12, serial 1).
            seeds.SeedGroup.transform.GetChild(0).GetComponent<SchLoveUI_Pot_SCeteedPerfab>().PotTog.isOn = true;
            s.Await("<- FLOWERPOT_PLANT_REQ C2GS_Flowerpot_Plant_Req {\"apartmentId\":12,\"itemId\":14001,\"packType\":12,\"serialNumber\":1}");
            Assert.True(GameSession.Run(() => pot[0].FlowerObj.activeSelf && !seeds.gameObject.activeSelf), s.ServerLog);
            Assert.Equal("2", pot[0].PickNum.text);
            pot[0].PurchasedBtn.onClick.Invoke();
            pot[0].SpeedUpBtn.onClick.Invoke();
            SchLoveUI_Pot_CatCetalyzerPanel speed = pots.CatalyzerPanel;
            // Ordinary fertilizer 11701001 has amount 1 in the bag; the good kind has none, hence
            // 0.
            Assert.Equal(new[] { "1", "0" }, new[] { speed.OrdinaryNumber.text, speed.GoodNumber.text });
            SchLoveMessageCetBoxText box = SchLoveUIWinCetdowMgr._inst.MUIDialogManage.SchLoveMessaCetgeBox;
            speed.OnClickBoutiqueBtn();   // no good fertilizer: 50017, nothing sent
            Assert.Equal(Localization.findErrorCode("50017"), box.text.text);
            box.buttonYes.onClick.Invoke();
            // The ordinary fertilizer asks first; only the yes sends the speed-up.
            speed.OnClickOrdinaryBtn();
            box.buttonYes.onClick.Invoke();
            s.Await("<- FLOWERPOT_SPEEDUP_REQ C2GS_Flowerpot_Speed_Up_Req {\"itemId\":11701001,\"apartmentId\":12}");
            // One speed-up request in all, so the good-fertilizer click sent nothing.
            Assert.Equal(1, GameSession.Count(s.ServerLog, "<- FLOWERPOT_SPEEDUP_REQ"));
            // After the speed-up reply the pot can be picked.
            Assert.True(GameSession.Run(() => pot[0].PickBtn.gameObject.activeSelf), s.ServerLog);
            pot[0].OnClickPickBtn();
            s.Await("<- FLOWERPOT_PICK_REQ C2GS_Flowerpot_Pick_Req {\"apartmentId\":12}");
            Assert.True(GameSession.Run(() => pot[0].FlowerObj.activeSelf), s.ServerLog);
            Assert.Equal("1", pot[0].PickNum.text);
            // The pot window is left before the chooser is opened again.
            pots.OnExitBtn();

            // a house: 101 bought, then moved into
            Button(dorm, SchLoveUI_DorCetmitory.EFunctionButtonType.ButtonChangeHouse).Btn.onClick.Invoke();
            choose = GameSession.Window<SchLoveUI_DormitCetoryChoose>();
            // Selecting the second house, one the player does not own, shows only Buy.
            choose.HouseGrid.transform.GetChild(1).GetComponent<SchLoveBuyHouCetseItem>().SelectToggle.isOn = true;
            Assert.Equal(new[] { true, false, false }, new[] { choose.BuyBtn.activeSelf, choose.MoveInBtn.activeSelf, choose.RestBtn.activeSelf });
            choose.OnClickBuy();
            s.Await("<- C2GS_ROOM_BUY_REQ C2GS_Room_Buy_Req {\"apartmentId\":101,\"roomId\":1}");
            // The ROOM_INFO_REQ message ahead of the buy reply lists apartment 101, which turns on
            // Move In.
            Assert.True(GameSession.Run(() => choose.MoveInBtn.activeSelf), s.ServerLog);
            choose.OnClickMoveIn();
            // Moving in sends the room id 101 and closes the chooser once the reply comes.
            s.Await("<- ROOM_SAVEROOMID_REQ C2GS_Room_SaveRoomId_Req {\"roomId\":101}");
            Assert.True(GameSession.Run(() => GameSession.Window<SchLoveUI_DormitCetoryChoose>() == null), s.ServerLog);
            // The player's current apartment follows the save reply's roomId.
            Assert.Equal(101, s.Player.CurrentApartId);
            Assert.True(Button(dorm, SchLoveUI_DorCetmitory.EFunctionButtonType.ButtonInvite).gameObject.activeSelf);   // nobody lives in 101

            // the flower shop from the activity list: a girl invited for its order, the order completed
            GameSession.Register(Layout.Prefab<SchLoveUI_FloCetwerShop>());
            Button(dorm, SchLoveUI_DorCetmitory.EFunctionButtonType.ButtonActivity).Btn.onClick.Invoke();
            // The activity list reply has two activities, so two items appear in the grid.
            Assert.True(GameSession.Run(() => dorm.ActivityGrid.transform.childCount == 2), s.ServerLog);
            // The flower shop's item is found by its object name, not by its place in the grid.
            dorm.ActivityGrid.transform.Find("ActivityFlowerShop").GetComponent<SchLoveMainActiCetvityItem>().StartBtn.onClick.Invoke();
            Assert.True(GameSession.Run(() => GameSession.Window<SchLoveUI_FloCetwerShop>() != null), s.ServerLog);
            SchLoveUI_FloCetwerShop shop = GameSession.Window<SchLoveUI_FloCetwerShop>();
            Assert.False(SchLoveUIWinCetdowMgr._inst.Waiting.activeSelf);
            shop.GirlGrid.transform.GetChild(0).GetComponent<SchLoveGirlCetItem>().toggle.isOn = true;
            shop.OnClickInviteGirl();
            // The girl sent is the first one in the shop's girl grid, 101.
            s.Await("<- FLOWER_SHOP_INVITATION_GIRL_REQ C2GS_Flower_Invitation_Girl_Req {\"girlId\":101}");
            // The invited girl's name is shown once the invitation reply arrives.
            Assert.True(GameSession.Run(() => shop.InvitationGirlName.text == "Aoi (test)"), s.ServerLog);
            shop.OnClickCompleteOrder();
            // The order id sent is the one the shop info reply gave, 14001.
            s.Await("<- FLOWER_SHOP_COMPLETE_ORDER_REQ C2GS_Flower_Shop_CompleteOrder_Req {\"orderId\":14001}");
            // Completing the order asks for the shop info again, so that request is logged twice
            // in all.
            Assert.True(GameSession.Run(() => GameSession.Count(s.ServerLog, "<- FLOWER_SHOP_INFO_REQ") == 2), s.ServerLog);
        }
    }

    /// <summary>
    /// Finds the dorm's function button of the given type; First throws if the dorm has none of
    /// that type.
    /// </summary>
    static SchLoveMainFunCetctionBtn Button(SchLoveUI_DorCetmitory dorm, SchLoveUI_DorCetmitory.EFunctionButtonType type)
    {
        return dorm.FunctionBtn.First(b => b.BtnType == type);
    }
}
