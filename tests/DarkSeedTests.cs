using UnityEngine;
using Xunit;

/// <summary>The dark seeds from the dormitory's activities: rarity, exp, reborn and save.</summary>
public class DarkSeedTests
{
    /// <summary>Pushed after the beginners' reply of the login: two exp items in the gift bag and the seeds' rolled bonuses.</summary>
    const string Seeds = @"{
      ""C2GS_PLAYER_BEGINNERS_REQ"": [ { ""type"": ""GS2C_Player_Beginners_Res"", ""fields"": { ""errorCode"": 10000, ""beginnerStatus"": [ 100 ] } },
        { ""opcode"": ""C2GS_GET_BAG_INFO"", ""type"": ""Pack_Get_All_Pack_Res"", ""fields"": { ""errorCode"": 10000, ""itemPackList"": [
          { ""packType"": 11, ""serialNumber"": 1, ""playerItem"": { ""Player_Item_ID"": 71, ""playerItemBase"": { ""itemId"": 16001, ""amount"": 3 } } },
          { ""packType"": 11, ""serialNumber"": 2, ""playerItem"": { ""Player_Item_ID"": 72, ""playerItemBase"": { ""itemId"": 16002, ""amount"": 1 } } } ] } },
        { ""opcode"": ""DARKSEED_ATTRIBUTE_RES"", ""type"": ""GS2C_DarkSeedAttribute_Res"", ""fields"": { ""errorCode"": 10000, ""seedAttributeLst"": [
          { ""seedId"": 101, ""seedRare"": 1, ""attributeId"": 16001, ""buffId"": 20301, ""value"": 4 },
          { ""seedId"": 201, ""seedRare"": 1, ""attributeId"": 16001, ""buffId"": 20303, ""value"": 9 } ] } } ],
      ""ACTIVICY_LIST_REQ"": { ""type"": ""GS2C_Activity_List_Res"", ""fields"": { ""errorCode"": 10000, ""activitys"": [
          { ""activityId"": 16001, ""activityType"": 12, ""activeStatus"": 1 } ] } },
      ""DARK_SEED_INFO_REQ"": { ""type"": ""GS2C_Dark_Seed_Info_Res"", ""fields"": { ""errorCode"": 10000, ""isOpenReborn"": 1, ""darkInfo"": [
          { ""darkSeedID"": 101, ""rare"": 1, ""level"": 1, ""exp"": 20 }, { ""darkSeedID"": 201, ""rare"": 1, ""level"": 5, ""exp"": 400 } ] } },
      ""DARK_SEED_RARE_REQ"": { ""type"": ""GS2C_Dark_Seed_Rare_Res"", ""fields"": { ""errorCode"": 10000, ""darkSeedID"": 201, ""rare"": 2 } },
      ""DARK_SEED_ADDEXP_REQ"": { ""type"": ""GS2C_Dark_Seed_AddExp_Res"", ""fields"": { ""errorCode"": 10000, ""darkSeedId"": 101, ""newExp"": 120,
          ""isUpgrade"": true, ""newLevel"": 2, ""rewardInfo"": [ { ""addType"": 20301, ""addNum"": 1 } ] } },
      ""DARK_SEED_REBORN_REQ"": { ""type"": ""GS2C_DarkSeedReborn_Res"", ""fields"": { ""errorCode"": 10000, ""seedId"": 101 } } }";

    [Fact]
    public void A_seed_rises_in_rarity_takes_exp_from_items_and_its_reroll_is_saved()
    {
        // The session logs in and reaches the dormitory before the body runs; Dispose resets the
        // game's statics for the next test.
        using (GameSession s = new GameSession(Seeds))
        {
            // Register stores the blank prefab where the pool's getUIWindow looks it up, under the
            // type name stripped of "SchLove" and "Cet".
            GameSession.Register(Layout.Prefab<SchLoveWealtCethGroup>());
            GameSession.Register(Layout.Prefab<SchLoveUI_DaCetrkSeed>(d =>
            {
                d.MDarkSeedItem.gameObject.SetActive(true);   // prefabs the code does not activate
                d.MDarkSeedAddExp.MBagItemPrefab.gameObject.SetActive(true);
                Transform row = new GameObject("NeedRow").transform;   // each cost of the reborn panel in a row of its own
                row.SetParent(d.darkSeedReborn.transform, false);
                d.darkSeedReborn.needItemCount.transform.SetParent(row, false);
                row = new GameObject("DiamondRow").transform;
                row.SetParent(d.darkSeedReborn.transform, false);
                d.darkSeedReborn.needDimond.transform.SetParent(row, false);
            }));
            SchLoveUI_DorCetmitory dorm = Singleton<Globals>.Instance.UISTown.MUIDormitory;
            // The session's scene gave the dormitory one function button per EFunctionButtonType
            // value, so this Find returns the activity button.
            dorm.OnClickBottomFunc(dorm.FunctionBtn.Find(b => b.BtnType == SchLoveUI_DorCetmitory.EFunctionButtonType.ButtonActivity));
            // The activity list reply holds one activity, so one item is expected; on a timeout
            // the server log becomes the failure message.
            Assert.True(GameSession.Run(() => dorm.ActivityGrid.transform.childCount == 1), s.ServerLog);
            dorm.ActivityGrid.transform.GetChild(0).GetComponent<SchLoveMainActiCetvityItem>().StartBtn.onClick.Invoke();
            Assert.True(GameSession.Run(() => GameSession.Window<SchLoveUI_DaCetrkSeed>() != null), s.ServerLog);
            // One more frame so the new window's Start has run before its grid and texts are read.
            EngineLoop.RunFrame();
            SchLoveUI_DaCetrkSeed seeds = GameSession.Window<SchLoveUI_DaCetrkSeed>();

            // three seeds, the third locked; the first is shown
            SchLoveDarkSeCetedItem[] items = seeds.DarkSeedUIGrid.GetComponentsInChildren<SchLoveDarkSeCetedItem>(true);
            // Inactive children are included so the locked third seed is counted, though the info
            // reply lists only seeds 101 and 201.
            Assert.Equal(new[] { "Test seed A", "Test seed B", "Test seed C" }, System.Array.ConvertAll(items, i => i.DarkSeedName.text));
            Assert.True(items[2].UnlockObj.activeSelf);
            // Seed A's info reply gives level 1 with exp 20, and level 1 is shown as needing 100.
            Assert.Equal("20/100", seeds.ExpSliderText.text);
            Assert.False(items[0].Upgrade.activeSelf);   // level 1 of the 5 its next rarity asks
            Assert.True(items[1].Upgrade.activeSelf);

            // rarity: refused below level 5; seed B goes to rarity C
            seeds.OnClickUpgradeBtn();
            Assert.Equal("测试错误72107", GameSession.Tip);
            Assert.DoesNotContain("DARK_SEED_RARE_REQ", s.ServerLog);
            // Setting the toggle selects seed B, which is why the slider text switches to its
            // 400/400.
            items[1].Btn.isOn = true;
            Assert.Equal("400/400", seeds.ExpSliderText.text);   // at the top level of rarity D
            seeds.OnClickUpgradeBtn();
            s.Await("<- DARK_SEED_RARE_REQ C2GS_Dark_Seed_Rare_Req {\"darkSeedId\":201,\"rare\":2}");
            Assert.True(GameSession.Run(() => !seeds.UpgradeRareBtn.activeSelf), s.ServerLog);   // C is its top rarity
            Assert.Equal(2, items[1].DarkSeedInfo.rare);

            // exp: two kinds of food listed; 2 of the small food, capped by what level 5 still needs
            items[0].Btn.isOn = true;
            seeds.ShowDarkSeedAddExp();
            EngineLoop.RunFrame();
            SchLoveDarkSeeCetdAddExp feed = seeds.MDarkSeedAddExp;
            Assert.True(feed.gameObject.activeSelf);
            // The grid holds the two foods of the bag followed by empty cells, fifteen children in
            // all.
            Assert.Equal(15, feed.ItemGroupTrans.transform.childCount);   // two foods, thirteen empty cells
            Assert.Equal("goods16002", feed.ItemGroupTrans.transform.GetChild(1).name);
            Assert.Equal("Test seed food S", feed.ItemName.text);
            feed.OnClickAddExp();
            SchLoveDarkSeeCetdChoice choice = feed.MDarkSeedChoice;
            Assert.Equal("3", choice.AvailableNum.text);   // 380 exp to level 5 at 50 each: 8, but only 3 held
            choice.OnClickAddBtn();
            choice.OnClickOkBtn();
            // The request carries itemNum 2, the count after one press of the add button.
            s.Await("<- DARK_SEED_ADDEXP_REQ C2GS_Dark_Seed_AddExp_Req {\"darkSeedId\":101,\"itemId\":16001,\"itemNum\":2}");
            Assert.True(GameSession.Run(() => seeds.ExpSliderText.text == "120/200"), s.ServerLog);
            Assert.Equal(2, items[0].DarkSeedInfo.level);

            // reborn: no reroll item in the bag; then the pending reroll is saved
            seeds.OnclickReborn();
            // Opening reborn hides the base info panel until OnclickBack restores it.
            Assert.False(seeds.darkSeedBaseInfo.activeSelf);
            seeds.darkSeedReborn.OnclickRebornBtn();
            Assert.Equal("测试错误55001", GameSession.Tip);
            seeds.darkSeedReborn.OnclickSaveBtn();
            // Await only needs this text somewhere in the log, so the request's later fields need
            // not be written out.
            s.Await("<- DARK_SEED_REBORN_REQ C2GS_DarkSeedReborn_Req {\"rebornType\":2,\"darkSeedId\":101");
            s.Await("-> DARK_SEED_REBORN_REQ");
            EngineLoop.RunFrame();
            seeds.darkSeedReborn.OnclickBack();
            Assert.True(seeds.darkSeedBaseInfo.activeSelf);
            seeds.OnClickGoHomeBtn();
            EngineLoop.RunFrame();
            // Going home closes the seed window once a frame has run.
            Assert.Null(GameSession.Window<SchLoveUI_DaCetrkSeed>());
            // Run checks this text only while it runs; the frames from RunFrame after the last Run
            // are covered by this check.
            Assert.DoesNotContain("handler of opcode", s.ClientLog);
        }
    }
}
