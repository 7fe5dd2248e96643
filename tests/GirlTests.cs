using Xunit;

/// <summary>The girl window, a gift, a love-power task, a date and an outfit, against the game-server stand-in.</summary>
public class GirlTests
{
    /// <summary>The login's player data with two girls, two gifts in the gift bag and a hat and clothes in the clothes bag, then the rooms and the port.</summary>
    static readonly string Replies = @"{
      ""C2GS_GAME_DATA_REQ"": [
        { ""type"": ""Load_Game_Res"", ""fields"": { ""errorCode"": 10000 } },
        { ""opcode"": ""C2GS_GIRL_INFO_REQ"", ""type"": ""Girl_Info_Res"", ""fields"": { ""errorCode"": 10000, ""roleGirl"": [
          { ""roleGirlId"": 9001, ""roleGirlBase"": { ""GirlId"": 101, ""GirlName"": ""Aoi (test)"", ""GirlRank"": 2, ""GirlExp"": 40, ""GirlMaxRank"": 3, ""girlStatus"": true },
            ""roleGirlFlower"": { ""flowerID"": 13003, ""flowerNum"": 1 },
            ""dreamInfo"": { ""dreamId"": 13001, ""dreamItemLst"": [ { ""ItemId"": 13001, ""ItemNum"": 0 }, { ""ItemId"": 13002, ""ItemNum"": 0 } ] } },
          { ""roleGirlId"": 9002, ""roleGirlBase"": { ""GirlId"": 102, ""GirlName"": ""Yui (test)"", ""GirlRank"": 1, ""GirlExp"": 10, ""GirlMaxRank"": 3, ""girlStatus"": true } } ] } },
        { ""opcode"": ""G2CS_SEND_ITEM_PACK"", ""type"": ""Send_Item_Pack"", ""fields"": { ""itemPackList"": [
          { ""packType"": 11, ""serialNumber"": 1, ""playerItem"": { ""Player_Item_ID"": 5001, ""playerItemBase"": { ""itemId"": 13001, ""amount"": 3 } } },
          { ""packType"": 11, ""serialNumber"": 2, ""playerItem"": { ""Player_Item_ID"": 5002, ""playerItemBase"": { ""itemId"": 13002, ""amount"": 1 } } },
          { ""packType"": 1, ""serialNumber"": 1, ""playerItem"": { ""Player_Item_ID"": 5003, ""playerItemBase"": { ""itemId"": 1001, ""amount"": 1 } } },
          { ""packType"": 1, ""serialNumber"": 2, ""playerItem"": { ""Player_Item_ID"": 5004, ""playerItemBase"": { ""itemId"": 1002, ""amount"": 1 } } } ] } },
        { ""opcode"": ""ROOM_INFO_REQ"", ""type"": ""GS2C_Room_Info_Res"", ""fields"": { ""errorCode"": 10000,
          ""roleRoom"": [ { ""apartmentId"": 12, ""roomId"": 1, ""girlId"": 0 } ] } },
        { ""opcode"": ""C2GS_ENTER_PORT_REQ"", ""type"": ""Enter_Port_Res"", ""fields"": { ""errorCode"": 10000, ""seaPort"": { ""seaId"": 1600000001 } } } ],
      ""PACKET_ITEM_GIVE_GIRL_REQ"": [ { ""type"": ""Pack_Give_Item_Res"", ""fields"": { ""errorCode"": 10000, ""girlId"": 101, ""itemId"": 13001, ""itemNum"": 1 } },
        { ""opcode"": ""G2CS_SEND_ROLE_GIRL"", ""type"": ""Send_Role_Girl"", ""fields"": { ""roleGirlList"": [ { ""roleGirlId"": 9001,
          ""roleGirlBase"": { ""GirlId"": 101, ""GirlName"": ""Aoi (test)"", ""GirlRank"": 2, ""GirlExp"": 50, ""GirlMaxRank"": 3, ""girlStatus"": true } } ] } } ],
      ""LOVEGUIDE_GETGUIDEIDS_REQ"": { ""type"": ""GS2C_GuideIds_Res"", ""fields"": { ""errorCode"": 10000, ""guideIds"": [ 1 ] } },
      ""RECEIVE_POWER_LOVE_REQ"": { ""type"": ""GS2C_Power_Love_Receive_Res"", ""fields"": { ""errorCode"": 10000, ""girlId"": 9001, ""taskGirlID"": 1 } },
      ""C2GS_WARSHIP_EQUIPMENTS_REQ"": { ""type"": ""Pack_Warship_Get_Clothes_Res"", ""fields"": { ""errorCode"": 10000, ""roleGirlId"": 9001 } },
      ""C2GS_GIRL_DATING_LIST_REQ"": { ""type"": ""GS2C_Girl_Dating_List_Res"", ""fields"": { ""errorCode"": 10000, ""places"": [
        { ""PlaceId"": 13002, ""DatingCount"": 2, ""isOpen"": true, ""index"": 2 }, { ""PlaceId"": 13001, ""DatingCount"": 0, ""isOpen"": true, ""index"": 1 } ] } },
      ""C2GS_DAIL_GIRL_REQ"": [ { ""type"": ""GS2C_Girl_Dating_Dial_Res"", ""fields"": { ""errorCode"": 10000, ""girlId"": 101 } }, %DATING1% ],
      ""GET_GIRLDATING_SPEND_REQ"": { ""type"": ""GS2C_Get_GirlDating_Spend_Res"", ""fields"": { ""errorCode"": 10000, ""spendNum"": 10 } },
      ""GIRLDATING_SPEND_REQ"": [ { ""type"": ""GS2C_GirlDating_Spend_Res"", ""fields"": { ""errorCode"": 10000 } }, %DATING2% ],
      ""C2GS_DATE_TO_GIRL_REQ"": { ""type"": ""GS2C_Girl_Dating_Start_Res"", ""fields"": { ""errorCode"": 10000, ""taskId"": 13001 } }
    }".Replace("%DATING1%", Dating(1, 120)).Replace("%DATING2%", Dating(2, 0));

    /// <summary>The push of girl 101's data with her date's status (1 running, 2 over) and seconds left.</summary>
    static string Dating(int status, int seconds)
    {
        return @"{ ""opcode"": ""G2CS_SEND_ROLE_GIRL"", ""type"": ""Send_Role_Girl"", ""fields"": { ""roleGirlList"": [ { ""roleGirlId"": 9001,
          ""roleGirlBase"": { ""GirlId"": 101, ""GirlName"": ""Aoi (test)"", ""GirlRank"": 2, ""GirlExp"": 50, ""GirlMaxRank"": 3, ""girlStatus"": true },
          ""roleGirlDating"": { ""datingStatus"": " + status + @", ""datingTime"": " + seconds + " } } ] } }";
    }

    [Fact]
    public void A_gift_love_power_a_date_and_an_outfit()
    {
        using (GameSession s = new GameSession(Replies))
        {
            SchLovePoolMCetanager.inst.MCharacterCustomizeOneProcessor = Layout.Prefab<SchLoveCharacterCuCetstomizeOne2>();   // the girl's model
            SchLoveUI_CetGirl girl = s.Open<SchLoveUI_CetGirl>(Wire);
            girl.ResetGirlDateStatus();   // as the dormitory opens it
            Assert.Equal(2, girl.girlGrid.transform.childCount);
            Assert.Equal(9001, girl.CurrentGirlData.WarShipID);

            // a gift: the first of the gift bag, given once
            girl.buttonShowGift.onClick.Invoke();
            GameSession.Wait(0.1f);   // the bag's first cells, replaced at once, are gone at the frame's end
            girl.MGirlDream.GiveBtn.onClick.Invoke();
            Yes();
            s.Await("\"girlId\":9001,\"itemNum\":1}");   // the cake, the first gift by rarity
            Assert.True(GameSession.Run(() => girl.CurrentGirlData.BasicData.Intimacy == 50), s.ServerLog);
            Assert.Equal("Test gift cake", girl.MGirlDream.CurrentItemName.text);
            Assert.Equal("2", girl.MGirlDream.BagGroup.transform.GetChild(0).GetComponent<SchLoveBagIteCetmPrefab>().Num.text);
            Assert.Equal("50", girl.textInitmacy.text);

            // the profile's love-power tasks: the one she meets (intimacy 10) claimed
            girl.buttonGirlData.onClick.Invoke();
            s.Await("<- LOVEGUIDE_GETGUIDEIDS_REQ");
            Assert.True(GameSession.Run(() => girl.girl_Data.Grid.childCount == 2), s.ServerLog);
            girl.girl_Data.Grid.Find("PowerLove1").GetComponent<SchLovePowerLCetoveItem>().ReceiveBtn.onClick.Invoke();
            s.Await("<- RECEIVE_POWER_LOVE_REQ C2GS_Power_Love_Receive_Req {\"girlId\":9001,\"taskGirlId\":1}");
            Assert.True(GameSession.Run(() => girl.girl_Data.RewardText.text == "Test reward"), s.ServerLog);   // the reward shown
            girl.girl_Data.buttonReturn.onClick.Invoke();

            // the date: the list, a place with no visits left, then one with visits
            girl.buttonDate.onClick.Invoke();
            s.Await("<- C2GS_GIRL_DATING_LIST_REQ");
            Assert.True(GameSession.Run(() => girl.MGirlDate.girlDateGrid.childCount == 2), s.ServerLog);
            SchLoveDatePlCetaceItem park = girl.MGirlDate.girlDateGrid.GetChild(0).GetComponent<SchLoveDatePlCetaceItem>();
            SchLoveDatePlCetaceItem cinema = girl.MGirlDate.girlDateGrid.GetChild(1).GetComponent<SchLoveDatePlCetaceItem>();
            Assert.Equal(new[] { "Park", "Cinema" }, new[] { park.textName.text, cinema.textName.text });
            park.Btn.onClick.Invoke();
            Assert.Equal("90011", GameSession.Tip);
            cinema.Btn.onClick.Invoke();
            Yes();
            s.Await("<- C2GS_DAIL_GIRL_REQ C2GS_Girl_Dating_Dial_Req {\"girlId\":101,\"placeId\":13002");
            Assert.True(GameSession.Run(() => girl.CurrentGirlData.DatingData.DatingStatus == 1), s.ServerLog);
            Assert.Equal("00:02:00", girl.DatingTime.RefreshTimeHour.text);   // the countdown the dormitory started
            Assert.True(Singleton<Globals>.Instance.UISTown.MUIDormitory.DatingTimeObj.activeSelf);

            // finish early: what it costs, then yes
            girl.buttonDate.onClick.Invoke();
            s.Await("<- GET_GIRLDATING_SPEND_REQ");
            Assert.True(GameSession.Run(() => SchLoveUIWinCetdowMgr._inst.MUIDialogManage.SchLoveMessaCetgeBox.messageBoxTwoIcon.activeSelf), s.ServerLog);
            Yes();
            s.Await("<- GIRLDATING_SPEND_REQ");
            Assert.True(GameSession.Run(() => girl.CurrentGirlData.DatingData.DatingStatus == 2), s.ServerLog);
            Assert.Null(Singleton<Globals>.Instance.MGameDataManager.GetCDTiming(SchLoveGameDatCetaManager.TimerEnum.Girl_Dating));

            // the date is over: it starts, with its task
            girl.buttonDate.onClick.Invoke();
            s.Await("<- C2GS_DATE_TO_GIRL_REQ C2GS_Girl_Dating_Start_Req {\"girlId\":101}");
            s.Await("<- C2GS_TASK_ACCEPT_REQ C2GS_Task_Accept_Req {\"taskId\":13001,\"girlId\":101");
            Assert.False(girl.gameObject.activeSelf);

            // an outfit: her hat counted in the hat tab, the clothes put on and saved
            SchLoveUI_ChanCetgeCloth cloth = s.Open<SchLoveUI_ChanCetgeCloth>(w =>
            {
                foreach (UIText t in new[] { w.textIntimacy, w.textCharm, w.textNature }) Layout.Child<UIText>(t, "Value").transform.SetAsFirstSibling();   // the detail's values
            }, ChangeType.Normal);
            cloth.UpdateGirlOutSide(9001);   // as the dormitory opens it
            Assert.True(GameSession.Run(() => cloth.clothGrid.transform.childCount == 11), s.ServerLog);
            Assert.Equal(1, cloth.clothGrid.transform.GetChild(0).GetComponent<SchLoveBagTyCetpeItem>().count);
            cloth.clothGrid.transform.GetChild(1).GetComponent<SchLoveBagTyCetpeItem>().toggle.isOn = true;
            cloth.bagGrid.transform.GetChild(0).GetComponent<SchLoveChangCeteItem>().Btn.onClick.Invoke();
            Assert.True(cloth.buttonSave.gameObject.activeSelf);

            // a second click on the clothes tries to take them off: at her low intimacy she refuses, and they stay on and selected
            SchLoveChangCeteItem clothes = cloth.bagGrid.transform.GetChild(0).GetComponent<SchLoveChangCeteItem>();
            clothes.Btn.onClick.Invoke();
            Assert.True(clothes.IsOnClick);
            Assert.True(cloth.buttonSave.gameObject.activeSelf);
            Assert.Equal(string.Format(Localization.findLocText("12049"), "Aoi (test)"), GameSession.Tip);
            cloth.buttonSave.onClick.Invoke();
            Yes();
            s.Await("<- C2GS_WARSHIP_CHANGE_EQUIPMENT_REQ Pack_Warship_Change_Equipment_Req {\"roleWarshipId\":9001,\"itemPackList\":[{\"packType\":1,\"serialNumber\":2");   // the clothes, 1002
        }
    }

    [Fact]
    public void The_dream_lists_hold_only_the_dream_of_the_girl_data_last_loaded()
    {
        // Aoi at her intimacy cap: the gift panel and the declaration list her dream; the push after a gift holds none
        using (GameSession s = new GameSession(Replies.Replace("\"GirlRank\": 2, \"GirlExp\": 40", "\"GirlRank\": 3, \"GirlExp\": 40")))
        {
            new UnityEngine.GameObject("UICamera").AddComponent<UnityEngine.Camera>();   // the scene's UI camera, and the girl's model with its finger turn
            SchLovePoolMCetanager.inst.MCharacterCustomizeOneProcessor = Layout.Prefab<SchLoveCharacterCuCetstomizeOne2>(c => c.gameObject.AddComponent<SchLoveCharacterCetProcessor>());
            SchLoveUI_CetGirl girl = s.Open<SchLoveUI_CetGirl>(w =>
            {
                Wire(w);
                w.MDreamInfo.MDreamItem.gameObject.SetActive(true);   // a prefab asset: its copies are active
            });
            girl.ResetGirlDateStatus();
            girl.buttonShowGift.onClick.Invoke();
            Assert.Equal(2, girl.MGirlDream.DreamGrid.transform.childCount);   // the gift panel's wish list
            girl.buttonDeclare.onClick.Invoke();
            Assert.Equal(2, girl.MDreamInfo.DreamGrid.transform.childCount);

            girl.MDreamInfo.DreamGrid.transform.GetChild(0).GetComponent<SchLoveDreaCetmItem>().toggle.isOn = true;
            Yes();
            s.Await("<- PACKET_ITEM_GIVE_GIRL_REQ");
            Assert.True(GameSession.Run(() => girl.CurrentGirlData.DreamData == null), s.ServerLog);
            GameSession.Wait(0.1f);
            Assert.Equal(0, girl.MDreamInfo.DreamGrid.transform.childCount);
            Assert.Equal(0, girl.MGirlDream.DreamGrid.transform.childCount);
        }
    }

    /// <summary>The window's prefab as it is wired.</summary>
    static void Wire(SchLoveUI_CetGirl w)
    {
        w.MGirlDream.IntimacyToggle = w.MDreamInfo.IntimacyToggle = w.girl_Data.relationship = new UnityEngine.UI.Toggle[0];
        w.MGirlDream.MBagItemPrefab.gameObject.SetActive(true);   // a prefab asset: its copies are active
        w.MGirlDream.HeadIcon.transform.SetParent(new UnityEngine.GameObject("HeadFrame").transform, false);   // the frame it hides
        w.girl_Data.PowerLoveStarItem.gameObject.SetActive(true);
        w.PowerLoveBtn.targetGraphic = w.PowerLoveBtn.gameObject.AddComponent<UnityEngine.UI.Image>();
    }

    /// <summary>Yes on the message box that asks.</summary>
    static void Yes()
    {
        SchLoveUIWinCetdowMgr._inst.MUIDialogManage.SchLoveMessaCetgeBox.buttonYes.onClick.Invoke();
    }
}
