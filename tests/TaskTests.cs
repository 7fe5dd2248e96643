/*
 * Covers the dormitory's daily tasks panel and the story task window. The first test opens the
 * activities and the daily panel and checks its tasks and liveness. It refuses a reward not yet
 * reached, claims one that is reached and refuses a second claim, and follows a task's go-to into
 * a shop. The other two tests get story labels pushed after the daily info reply. One refuses a
 * costly label and talks a free one through to completion. The other turns the story's last line
 * into a fight in config and skips the story, which asks for the fight instead of completing the
 * task.
 */
using System;
using UnityEngine;
using Xunit;

/// <summary>The daily tasks panel of the dormitory and its reward claim; a story task's labels.</summary>
public class TaskTests
{
    // the first guide done, guide 43 (the daily rewards) reached
    static readonly string Replies = @"{
      ""C2GS_PLAYER_BEGINNERS_REQ"": { ""type"": ""GS2C_Player_Beginners_Res"", ""fields"": { ""errorCode"": 10000, ""beginnerStatus"": [ " + GameSession.Guides((1, 100), (43, 1)) + @" ] } },
      ""ACTIVICY_LIST_REQ"": { ""type"": ""GS2C_Activity_List_Res"", ""fields"": { ""errorCode"": 10000 } },
      ""TASKDAILY_INFO_REQ"": { ""type"": ""GS2C_Player_Daily_Info_Res"", ""fields"": { ""errorCode"": 10000, ""liveness"": 30, ""tasks"": [
        { ""taskId"": 1, ""completeCount"": 1, ""isCompleteTask"": true }, { ""taskId"": 4, ""completeCount"": 1 } ] } },
      ""TASKDAILY_RECEIVE_REQ"": { ""type"": ""GS2C_Receive_Daily_Reward_Res"", ""fields"": { ""errorCode"": 10000 } } }";

    [Fact]
    public void A_reached_daily_reward_is_claimed_and_marked_and_the_others_are_refused()
    {
        // Replies is static readonly, not const, because it includes the result of
        // GameSession.Guides, which is not a compile-time constant.
        using (GameSession s = new GameSession(Replies))
        {
            // The reward template's light starts hidden, so a lit reward shows the code turned it
            // on.
            SchLoveUI_DaiCetlyTask daily = Singleton<Globals>.Instance.UISTown.MUIDormitory.DailyRewardInfo;
            daily.RewardItemPrefab.light.gameObject.SetActive(false);
            // the dormitory's activities, then their daily button, open since guide 43 is reached
            SchLoveUI_DorCetmitory dorm = Singleton<Globals>.Instance.UISTown.MUIDormitory;
            dorm.ActivityInfo.SetActive(false);   // closed, as in its prefab
            dorm.OnClickBottomFunc(dorm.FunctionBtn.Find(b => b.BtnType == SchLoveUI_DorCetmitory.EFunctionButtonType.ButtonActivity));
            Assert.True(GameSession.Run(() => dorm.ActivityInfo.activeSelf), s.ServerLog);
            dorm.DailyRewardBtn.onClick.Invoke();
            // The panel must be shown and both reward items built before anything is read.
            Assert.True(GameSession.Run(() => daily.gameObject.activeSelf && daily.RewardGrid.childCount == 2), s.ServerLog);
            Assert.Equal("30", daily.Liveness.text);
            SchLoveDailyTCetaskItem dye = daily.TaskGrid.GetChild(0).GetComponent<SchLoveDailyTCetaskItem>();
            // Task 1 is marked complete by isCompleteTask; task 4 shows 1/3 from completeCount 1.
            Assert.True(dye.completeObj.activeSelf);
            Assert.EndsWith("1/3", daily.TaskGrid.GetChild(1).GetComponent<SchLoveDailyTCetaskItem>().jinDu.text);
            Assert.Equal(0.5f, daily.LivenessSlider.value);
            // The mark is on while a reached reward is unclaimed and goes off after the claim.
            Assert.True(daily.CanReceiveMark.activeSelf);

            // 60 liveness is not reached: refused without a request
            SchLoveDailyReCetwardItem gold = daily.RewardGrid.GetChild(0).GetComponent<SchLoveDailyReCetwardItem>();
            SchLoveDailyReCetwardItem diamonds = daily.RewardGrid.GetChild(1).GetComponent<SchLoveDailyReCetwardItem>();
            // The unreached reward is not lit before its refused click.
            Assert.False(diamonds.light.gameObject.activeSelf);
            diamonds.OnclickIcon();
            Assert.Equal("26702", GameSession.Tip);

            // 20 is: the claim marks the item, and a second click is refused
            Assert.True(gold.light.gameObject.activeSelf);
            gold.OnclickIcon();
            // The claim names reward 12001, the gold item.
            s.Await("<- TASKDAILY_RECEIVE_REQ C2GS_Receive_Daily_Reward_Req {\"rewardId\":12001}");
            Assert.True(GameSession.Run(() => !gold.light.gameObject.activeSelf), s.ServerLog);
            Assert.False(daily.CanReceiveMark.activeSelf);
            gold.OnclickIcon();
            Assert.Equal("19096", GameSession.Tip);
            // One claim request in all: both refused clicks sent none.
            Assert.Equal(1, GameSession.Count(s.ServerLog, "<- TASKDAILY_RECEIVE_REQ"));

            // "go to" of the gift shop task asks for that shop
            daily.TaskGrid.GetChild(1).GetComponent<SchLoveDailyTCetaskItem>().OnclickGoTo();
            s.Await("<- SHOP_GET_GOODS_REQ C2GS_Shop_Get_Goods_Req {\"shopId\":5102");
            daily.OnClickClose();
            Assert.False(daily.gameObject.activeSelf);
        }
    }

    [Fact]
    public void A_story_label_needs_its_diamonds_and_a_free_one_is_talked_through_to_its_completion()
    {
        // The labels come in a push sent after the daily info reply, so requesting the daily info
        // is what opens the task window.
        using (GameSession s = new GameSession(@"{
          ""TASKDAILY_INFO_REQ"": [ { ""type"": ""GS2C_Player_Daily_Info_Res"", ""fields"": { ""errorCode"": 10000 } },
            { ""opcode"": ""GS2C_TASK_GET_LABEL_RES"", ""type"": ""GS2C_Task_GetLabels_Res"", ""fields"": { ""errorCode"": 10000, ""tasks"": [ { ""labelId"": 12001 }, { ""labelId"": 12002 } ] } } ],
          ""C2GS_TASK_ACCEPT_REQ"": { ""type"": ""GS2C_Task_Accept_Res"", ""fields"": { ""errorCode"": 10000, ""taskId"": 12002 } },
          ""C2GS_TASK_GETCOMPLETE_REQ"": { ""type"": ""GS2C_Task_Complete_Res"", ""fields"": { ""errorCode"": 10000, ""taskId"": 12002 } } }"))
        {
            // the server pushes the story labels (here after the daily info); they open the task window
            GameSession.Register(Layout.Prefab<SchLoveUI_CetTask>(t => t.TaskDialogGameObject.SetActive(false)));
            // The daily info is requested through NetSender directly, not through a button.
            NetSender.Instance.RequestTaskDailyInfo();
            Assert.True(GameSession.Run(() => GameSession.Window<SchLoveUI_CetTask>() != null), s.ServerLog);
            SchLoveUI_CetTask task = GameSession.Window<SchLoveUI_CetTask>();
            EngineLoop.RunFrame();
            Assert.Equal(2, task.TaskLabelGrid.childCount);
            SchLoveTaskLaCetbelItem[] labels = task.TaskLabelGrid.GetComponentsInChildren<SchLoveTaskLaCetbelItem>();
            // Sorting by taskId puts 12001 at index 0 and 12002 at index 1, whatever order the
            // grid holds them in.
            Array.Sort(labels, (a, b) => a.taskId.CompareTo(b.taskId));

            // 500 diamonds of 88: refused
            labels[0].buttonPress.onClick.Invoke();
            Assert.Contains("50004", GameSession.Tip);
            // level 5 of 7: accepted, its two lines talked through, completed, the window closed
            labels[1].buttonPress.onClick.Invoke();
            // The accept request asks for 12002, and its dialog object shows next.
            s.Await("<- C2GS_TASK_ACCEPT_REQ C2GS_Task_Accept_Req {\"taskId\":12002");
            Assert.True(GameSession.Run(() => task.TaskDialogGameObject.activeSelf), s.ServerLog);
            for (int i = 0; i < 4; i++)
                task.NextBtn.onClick.Invoke();   // finish typing, next line, finish typing, end
            // Ending the last line sends the complete request, and the window then closes.
            s.Await("<- C2GS_TASK_GETCOMPLETE_REQ C2GS_Task_Complete_Req {\"taskId\":12002");
            Assert.True(GameSession.Run(() => GameSession.Window<SchLoveUI_CetTask>() == null), s.ServerLog);
            // One accept request: the refused label sent none.
            Assert.Equal(1, GameSession.Count(s.ServerLog, "<- C2GS_TASK_ACCEPT_REQ"));
        }
    }

    [Fact]
    public void Skipping_a_story_whose_last_line_is_a_fight_starts_the_fight_instead_of_completing_it()
    {
        // No complete reply is set, since none should be asked for.
        using (GameSession s = new GameSession(@"{
          ""TASKDAILY_INFO_REQ"": [ { ""type"": ""GS2C_Player_Daily_Info_Res"", ""fields"": { ""errorCode"": 10000 } },
            { ""opcode"": ""GS2C_TASK_GET_LABEL_RES"", ""type"": ""GS2C_Task_GetLabels_Res"", ""fields"": { ""errorCode"": 10000, ""tasks"": [ { ""labelId"": 12002 } ] } } ],
          ""C2GS_TASK_ACCEPT_REQ"": { ""type"": ""GS2C_Task_Accept_Res"", ""fields"": { ""errorCode"": 10000, ""taskId"": 12002 } } }"))
        {
            // the story's second and last line made a fight
            GameMgr.inst.g_task_dialog_k[GameMgr.inst.g_task_k[12002].Talk_ID][2].Type = (int)GameConfig.TaskDialogType.Battle;
            // The config is changed before the window is registered and the labels requested, so
            // the story already ends in a fight when it plays.
            GameSession.Register(Layout.Prefab<SchLoveUI_CetTask>(t => t.TaskDialogGameObject.SetActive(false)));
            NetSender.Instance.RequestTaskDailyInfo();
            Assert.True(GameSession.Run(() => GameSession.Window<SchLoveUI_CetTask>() != null), s.ServerLog);
            SchLoveUI_CetTask task = GameSession.Window<SchLoveUI_CetTask>();
            EngineLoop.RunFrame();
            // the player accepts the story and skips all of it: the fight is asked for, the task is not completed
            task.TaskLabelGrid.GetComponentInChildren<SchLoveTaskLaCetbelItem>().buttonPress.onClick.Invoke();
            // The single label is accepted, and its dialog shows before the skip.
            Assert.True(GameSession.Run(() => task.TaskDialogGameObject.activeSelf), s.ServerLog);
            // Skipping all reaches the fight line, which sends a battle request.
            task.SkipAllBtn.onClick.Invoke();
            s.Await("<- C2GS_BATTLE_REQ");
            // No complete request: the fight takes the place of completion.
            Assert.Equal(0, GameSession.Count(s.ServerLog, "<- C2GS_TASK_GETCOMPLETE_REQ"));
        }
    }
}
