/*
 * Plays a building exploration and a tower run through scripted replies: each test starts from the
 * login table that BuildingMapTests shares, loads its own reply table with s.Game.Load, and
 * registers the explore, battle and sweep prefabs before opening anything. The tests then click
 * map cells and dialog buttons, checking the requests in the server log and the windows that open
 * and close in between. Partway through, a second load gives the last cell its own chest reply.
 * Cell finds a visible cell by number so GameSession.Run can wait for the map to be drawn, and
 * Close waits for the result box and taps it only after it may close.
 */
using System.Text.RegularExpressions;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>A building explored (a fight, a chest, the last chest and the result) and swept; the tower.</summary>
public class ExploreTests
{
    /// <summary>Start at cell 1, a fight at 2 (won), a chest at 3, the end at 4.</summary>
    const string Explore = @"{
      ""BATTLE_LEVEL_MAP_REQ"": { ""type"": ""GS2C_BattleLevelMap_Res"", ""fields"": { ""errorCode"": 10000, ""currentBuildingId"": 15001, ""battleCellInfo"": [
        { ""cellNum"": 1, ""isFirstCell"": true, ""nextPositions"": [ 2 ] }, { ""cellNum"": 2, ""type"": 2, ""id"": 15001, ""nextPositions"": [ 3 ] },
        { ""cellNum"": 3, ""type"": 3, ""id"": 1, ""nextPositions"": [ 4 ] }, { ""cellNum"": 4, ""isLastCell"": true } ] } },
      ""C2GS_BATTLE_REQ"": { ""type"": ""GS2C_BattleNew_Res"", ""fields"": { ""errorCode"": 10000, ""result"": 2, ""finalSelfhp"": 60, ""finalOtherhp"": 0,
        ""selfInfo"": { ""name"": ""Mika Test"", ""level"": 7, ""hp"": 100, ""hpMax"": 100, ""mpMax"": 50, ""magicSlot"": [ { ""slotId"": 1, ""magicId"": 1, ""magicLv"": 1 } ] },
        ""enemyInfo"": { ""name"": ""Test slime"", ""level"": 5, ""isNpc"": true, ""hp"": 80, ""hpMax"": 80, ""mpMax"": 30, ""magicSlot"": [ { ""slotId"": 1, ""magicId"": -1 } ] },
        ""battleInfo"": [ { ""step"": 1, ""isMyDamage"": true, ""damage"": 80, ""selfhp"": 100, ""otherhp"": 0 } ] } },
      ""CHEST_OPEN_REQ"": { ""type"": ""GS2C_Chest_Open_Res"", ""fields"": { ""errorCode"": 10000, ""fromType"": 0,
        ""chestReward"": [ { ""rewardType"": 901, ""rewardItem"": 15002, ""rewardCount"": 2 } ] } },
      ""BATTLE_LEVEL_SUCCESS_REQ"": { ""type"": ""GS2C_Battle_Level_Success_Res"", ""fields"": { ""errorCode"": 10000, ""buildingId"": 15001 } },
      ""BATTLE_SWEEP_REQ"": { ""type"": ""GS2C_Battle_Sweep_Res"", ""fields"": { ""errorCode"": 10000, ""buildingId"": 15001, ""sweepType"": 1, ""sweepInfoLst"": [ { ""sweepInfo"": [
        { ""type"": 2, ""id"": 15001, ""sweepReward"": [ { ""rewardType"": 1, ""rewardCount"": 50 } ] },
        { ""type"": 3, ""sweepReward"": [ { ""rewardType"": 901, ""rewardItem"": 15003, ""rewardCount"": 1 } ] } ] } ] } } }";

    /// <summary>The chest at the end of a map or a sweep.</summary>
    const string LastChest = @"{ ""CHEST_OPEN_REQ"": { ""type"": ""GS2C_Chest_Open_Res"", ""fields"": { ""errorCode"": 10000, ""fromType"": 5,
        ""chestReward"": [ { ""rewardType"": 901, ""rewardItem"": 15003, ""rewardCount"": 1 } ] } } }";

    /// <summary>Tower 15001 is open, 15002 not; its map starts on the first floor's building, cell 7
    /// was passed before, and the boss at cell 2 beats the player.</summary>
    const string Towers = @"{
      ""C2GS_Tower_BaseInfo_Req"": { ""type"": ""GS2C_Tower_BaseInfo_Res"", ""fields"": { ""errorCode"": 10000, ""leaveChanllegeTime"": 3, ""extraChanllegeTime"": 1,
        ""towersState"": [ { ""towerId"": 15001, ""maxFloor"": 2, ""isOpen"": true }, { ""towerId"": 15002 } ] } },
      ""BATTLE_LEVEL_MAP_REQ"": { ""type"": ""GS2C_BattleLevelMap_Res"", ""fields"": { ""errorCode"": 10000, ""mapType"": 1, ""battleCellInfo"": [
        { ""cellNum"": 1, ""isFirstCell"": true, ""nextPositions"": [ 2, 7 ] }, { ""cellNum"": 2, ""type"": 4, ""id"": 15002, ""nextPositions"": [ 3 ] },
        { ""cellNum"": 3, ""isLastCell"": true }, { ""cellNum"": 7, ""isPass"": true, ""nextPositions"": [ 2 ] } ] } },
      ""C2GS_BATTLE_REQ"": { ""type"": ""GS2C_BattleNew_Res"", ""fields"": { ""errorCode"": 10000, ""result"": 1, ""mapType"": 1,
        ""selfInfo"": { ""name"": ""Mika Test"", ""level"": 7, ""hpMax"": 100 }, ""enemyInfo"": { ""name"": ""Test gate keeper"", ""isNpc"": true, ""hp"": 200, ""hpMax"": 200 } } },
      ""C2GS_Tower_Buff_Req"": { ""type"": ""GS2C_Tower_Buff_Res"", ""fields"": { ""errorCode"": 10000, ""addAttack"": 5, ""addDefense"": 3 } } }";

    [Fact]
    public void A_building_is_explored_through_a_fight_and_chests_and_then_swept()
    {
        // The session starts logged in, with the building map's data from the shared login
        // replies.
        using (GameSession s = new GameSession(BuildingMapTests.Login))
        {
            // The exploration replies are loaded on top of the login ones before any explore
            // request is sent.
            s.Game.Load(Explore);
            RegisterExplore();
            // The sweep window's chest starts hidden; the sweep shows it at its end.
            GameSession.Register(Layout.Prefab<SchLoveUI_SCetweep>(w => w.chest.gameObject.SetActive(false)));
            SchLoveResuCetltBox result = SchLoveUIWinCetdowMgr._inst.SchLoveResuCetltBox;
            SchLoveUI_BuCetilding map = BuildingMapTests.OpenMap(s);
            // Go on building 15001 opens its box, and going to it opens the explore window and
            // hides the map.
            map.building_Dic[15001].buttonGo.onClick.Invoke();
            map.messageBox.buttonGoTo.onClick.Invoke();
            SchLoveUI_BuilCetdExplore explore = GameSession.Window<SchLoveUI_BuilCetdExplore>();
            Assert.False(map.gameObject.activeSelf);
            // A building's map is asked for with mapType 0; the tower below uses mapType 1.
            s.Await("<- BATTLE_LEVEL_MAP_REQ C2GS_BattleLevelMap_Req {\"buildingId\":15001,\"mapType\":0,\"isNext\":false}");
            // Cell 4 is the last cell, so once it is visible the whole map is drawn.
            Assert.True(GameSession.Run(() => Cell(explore, 4) != null), s.ServerLog);
            Assert.Equal(48, explore.wht.treeNodes.Count);
            // Three links follow from the cells' nextPositions: 1 to 2, 2 to 3 and 3 to 4.
            Assert.Equal(3, explore.wht.treeLinks.Count);
            // Cell 2 is next to the start and so uncovered; cell 4, two steps away, stays under
            // its cloud.
            Assert.False(Cell(explore, 2).imageCloud.gameObject.activeSelf);   // the next step is seen
            Assert.True(Cell(explore, 4).imageCloud.gameObject.activeSelf);

            // a cell not next to the player's: nothing happens
            Cell(explore, 4).btn.onClick.Invoke();
            Assert.False(explore.block.activeSelf);

            // Cell 2 is a type 2 cell with id 15001, so its click asks for a fight against 15001;
            // the awaited text ends before the closing brace and so matches the start of the
            // request.
            Cell(explore, 2).btn.onClick.Invoke();
            s.Await("<- C2GS_BATTLE_REQ C2GS_BattleNew_Req {\"enemyID\":15001,\"battleType\":0,\"cellId\":2,\"mapType\":0");
            Assert.True(GameSession.Run(() => GameSession.Window<SchLoveUI_BatCettleNew>() != null), s.ServerLog);
            SchLoveUI_BatCettleNew battle = GameSession.Window<SchLoveUI_BatCettleNew>();
            // The skip button is hidden at first; after 3 s the fight's result panel shows.
            Assert.False(battle.SkipBtn.activeSelf);
            GameSession.Wait(3f);
            Assert.True(battle.WinObj.activeSelf);
            // Leaving the battle closes its window and the exploration goes on.
            battle.OnClickExit();
            Assert.Null(GameSession.Window<SchLoveUI_BatCettleNew>());

            // the exploration goes on: the chest, then the last cell and its chest
            Cell(explore, 3).btn.onClick.Invoke();
            // A chest cell sends openType 0 with count 1 for cell 3 of building 15001.
            s.Await("<- CHEST_OPEN_REQ C2GS_Chest_Open_Req {\"openType\":0,\"openCount\":1,\"cellId\":3,\"buildingId\":15001,\"mapType\":0}");
            PlayerRewardData rewards = s.Player.playerRewardData;
            // The chest reward is kept under its item id, 15002, with its count 2.
            Assert.True(GameSession.Run(() => rewards.DicReward.ContainsKey(15002)), s.ServerLog);
            Assert.Equal(2, rewards.DicReward[15002].itemCount);
            // The next chest request gets LastChest's reply.
            s.Game.Load(LastChest);
            Cell(explore, 4).btn.onClick.Invoke();
            Assert.True(GameSession.Run(() => explore.chest.gameObject.activeSelf), s.ServerLog);
            // The last cell's chest is asked for with openType 5 and openCount 0.
            Assert.Contains("{\"openType\":5,\"openCount\":0,\"cellId\":4,\"buildingId\":15001", s.ServerLog);
            // OK on that chest ends the level, then the result box closes the exploration and
            // shows the map again.
            explore.chest.OkBtn.onClick.Invoke();
            s.Await("<- BATTLE_LEVEL_SUCCESS_REQ C2GS_Battle_Level_Success_Req {\"buildingId\":15001,\"mapId\":0,\"mapType\":0}");
            Close(result);
            Assert.Null(GameSession.Window<SchLoveUI_BuilCetdExplore>());
            Assert.True(map.gameObject.activeSelf);

            // five sweeps need 5 x 10 energy, the player has 40; one is swept
            map.building_Dic[15001].buttonGo.onClick.Invoke();
            SchLoveMessageCetBoxText yesNo = SchLoveUIWinCetdowMgr._inst.MUIDialogManage.SchLoveMessaCetgeBox;
            // Five sweeps ask for confirmation and then stop with tip key 90004.
            map.messageBox.buttonSweepFive.onClick.Invoke();
            yesNo.buttonYes.onClick.Invoke();
            Assert.Equal("90004", GameSession.Tip);
            map.messageBox.buttonSweep.onClick.Invoke();
            yesNo.buttonYes.onClick.Invoke();
            // One sweep is sent with sweepTime 1; the prefix leaves the rest of the request
            // unchecked.
            s.Await("<- BATTLE_SWEEP_REQ C2GS_Battle_Sweep_Req {\"buildingId\":15001,\"sweepTime\":1,\"sweepType\":1");
            Assert.True(GameSession.Run(() => GameSession.Window<SchLoveUI_SCetweep>() != null), s.ServerLog);
            SchLoveUI_SCetweep sweep = GameSession.Window<SchLoveUI_SCetweep>();
            // The sweep's money reward, type 1 count 50, is kept under key 1.
            Assert.Equal(50, rewards.DicReward[1].itemCount);   // money, keyed by its type
            GameSession.Wait(1.2f);
            sweep.OnClickSkip();
            // Skipping after 1.2 s lists every row at once and shows the chest.
            Assert.True(GameSession.Run(() => sweep.chest.gameObject.activeSelf && sweep.gridDesc.transform.childCount == 4), s.ServerLog);   // start, two events, end
            sweep.chest.OkBtn.onClick.Invoke();
            Close(result);
            Assert.Null(GameSession.Window<SchLoveUI_SCetweep>());
            Assert.True(map.gameObject.activeSelf);
        }
    }

    [Fact]
    public void A_tower_is_listed_entered_with_its_buffs_left_and_ended_by_a_lost_fight()
    {
        using (GameSession s = new GameSession(BuildingMapTests.Login))
        {
            // The tower replies are loaded before the tower window asks for its base info.
            s.Game.Load(Towers);
            RegisterExplore();
            // The row prefab gets Name and Floor texts, which each tower row is read by.
            SchLoveUI_TCetower tower = s.Open<SchLoveUI_TCetower>(t =>
            {
                Layout.Child<UIText>(t.RowPrefab, "Name");
                Layout.Child<UIText>(t.RowPrefab, "Floor");
            });
            // Two towers give two rows; leaveChanllegeTime 3 shows as the times left.
            Assert.True(GameSession.Run(() => tower.TowerGrid.childCount == 2), s.ServerLog);
            Assert.Equal("3", tower.LeaveTimes.text);
            Button open = tower.TowerGrid.GetChild(0).GetComponent<Button>(), shut = tower.TowerGrid.GetChild(1).GetComponent<Button>();
            // The open tower shows its maxFloor 2.
            Assert.Equal("2", open.transform.Find("Floor").GetComponent<UIText>().text);
            // Tower 15002 has no isOpen, so its row cannot be clicked.
            Assert.False(shut.interactable);

            // a player hurt to 40 of 100 HP enters the tower: the HP are kept, not refilled
            s.Player.playerWealthData.wealthlyDetailData.CurrentHP = 40;
            open.onClick.Invoke();
            Assert.False(tower.gameObject.activeSelf);
            // Entering a tower hides the tower list and asks for the map with mapType 1.
            s.Await("<- BATTLE_LEVEL_MAP_REQ C2GS_BattleLevelMap_Req {\"buildingId\":15001,\"mapType\":1,\"isNext\":false}");
            SchLoveUI_BuilCetdExplore explore = GameSession.Window<SchLoveUI_BuilCetdExplore>();
            Assert.True(GameSession.Run(() => Cell(explore, 2) != null), s.ServerLog);
            // The 40 HP set above are unchanged after the map loads.
            Assert.Equal(40, s.Player.playerWealthData.wealthlyDetailData.CurrentHP);
            Assert.Equal("Test library", explore.BuildName.text);   // the tower's first floor (g_tower_maps)
            // The prefab hides the tower info button; the tower map shows it.
            Assert.True(explore.btnTowerInfo.gameObject.activeSelf);

            // moving onto a cell passed before asks nothing and lets the player choose a cell again
            Cell(explore, 7).btn.onClick.Invoke();
            GameSession.Wait(1.5f);
            // After 1.5 s the block is off, so cells can be clicked again.
            Assert.False(explore.block.activeSelf);

            // Opening the buff panel asks for the tower buffs; addAttack 5 and addDefense 3 fill
            // the two texts in their order.
            explore.OnOpenBufferInfo();
            Assert.True(GameSession.Run(() => explore.towerInfoUI.activeSelf), s.ServerLog);
            Assert.Equal("+5", explore.towerBuffInfo.BuffTexts[0].text);
            Assert.Equal("+3", explore.towerBuffInfo.BuffTexts[1].text);

            // leaving keeps the progress and shows the towers again
            explore.buttonExit.onClick.Invoke();
            // Leaving asks for confirmation; yes closes the map and shows the tower list again.
            SchLoveUIWinCetdowMgr._inst.MUIDialogManage.SchLoveMessaCetgeBox.buttonYes.onClick.Invoke();
            Assert.Null(GameSession.Window<SchLoveUI_BuilCetdExplore>());
            Assert.True(tower.gameObject.activeSelf);
            // The tower list asks for base info again, twice in all.
            Assert.True(GameSession.Run(() => Regex.Matches(s.ServerLog, "<- C2GS_Tower_BaseInfo_Req").Count == 2), s.ServerLog);

            // a boss fight lost: leaving the battle ends the tower run
            open.onClick.Invoke();
            explore = GameSession.Window<SchLoveUI_BuilCetdExplore>();
            Assert.True(GameSession.Run(() => Cell(explore, 2) != null), s.ServerLog);
            // Cell 2 holds the type 4 cell, the boss.
            Cell(explore, 2).btn.onClick.Invoke();
            Assert.True(GameSession.Run(() => GameSession.Window<SchLoveUI_BatCettleNew>() != null), s.ServerLog);
            GameSession.Wait(2f);
            // After 2 s the lost fight's panel shows.
            Assert.True(GameSession.Window<SchLoveUI_BatCettleNew>().LoseObj.activeSelf);
            GameSession.Window<SchLoveUI_BatCettleNew>().OnClickExit();
            SchLoveResuCetltBox result = SchLoveUIWinCetdowMgr._inst.SchLoveResuCetltBox;
            Close(result);
            // The result box shows the explore-lose image and, once closed, the tower exit request
            // follows.
            Assert.True(result.imageExploreLose.activeSelf);
            s.Await("<- C2GS_Tower_Exit_Req");
            Assert.Null(GameSession.Window<SchLoveUI_BuilCetdExplore>());
            Assert.True(tower.gameObject.activeSelf);
            // Closing the tower list removes its window.
            tower.OnClickClose();
            Assert.Null(GameSession.Window<SchLoveUI_TCetower>());
        }
    }

    /// <summary>The explore and battle windows' prefabs (the chest and the tower's buff panel hidden,
    /// two buff texts), and the result box's Detail, hidden.</summary>
    static void RegisterExplore()
    {
        // The battle window opens from every fight, so it is registered for both tests.
        GameSession.Register(Layout.Prefab<SchLoveUI_BatCettleNew>());
        SchLoveResuCetltBox result = SchLoveUIWinCetdowMgr._inst.SchLoveResuCetltBox;
        // The result box starts hidden so that Close can wait for it to be shown.
        result.gameObject.SetActive(false);
        GameSession.Register(Layout.Prefab<SchLoveUI_BuilCetdExplore>(e =>
        {
            e.chest.gameObject.SetActive(false);
            e.towerInfoUI.SetActive(false);
            e.btnTowerInfo.gameObject.SetActive(false);
            // BuffTexts gets two texts, Attack first and Defense second, the order the buff checks
            // read them in.
            e.towerBuffInfo.BuffTexts = new[] { Layout.Child<UIText>(e.towerBuffInfo, "Attack"), Layout.Child<UIText>(e.towerBuffInfo, "Defense") };
        }));
    }

    /// <summary>
    /// Returns null until a visible cell with that number exists, so GameSession.Run can poll it
    /// while the map is built.
    /// </summary>
    static SchLoveBuildExpCetloreCell Cell(SchLoveUI_BuilCetdExplore explore, int cellNum)
    {
        foreach (SchLoveBuildExpCetloreCell cell in explore.wht.nodeParent.GetComponentsInChildren<SchLoveBuildExpCetloreCell>())
            if (cell.cellNum == cellNum && cell.visible) return cell;
        return null;
    }

    /// <summary>Waits for the result box and taps it once it may close.</summary>
    static void Close(SchLoveResuCetltBox result)
    {
        // First waits until the box is shown, then 1 s before the tap, since a tap while it opens
        // does nothing; 1 s after it the box must be hidden.
        Assert.True(GameSession.Run(() => result.gameObject.activeSelf));
        GameSession.Wait(1f);
        result.block.onClick.Invoke();
        GameSession.Wait(1f);
        Assert.False(result.gameObject.activeSelf);
    }
}
