/*
 * Plays the model contest from the dormitory's activity button through a GameSession whose
 * scripted replies, in Contest, in LastShot and in inline loads, answer each request opcode. Every
 * step shares one session and one stage window, so each relies on the state the last one left: the
 * round's entry count, the chosen partner and the shot progress. Requests are checked by their
 * logged text, and UI results are polled with GameSession.Run until the replies have been handled.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The model contest: the round, its audition, a partner, the challenge, the shoot to its
/// settlement and reward, and last week's magazine.</summary>
public class ModelContestTests
{
    /// <summary>
    /// The first list reply has no entries left, so the audition is refused until the list is
    /// loaded again with two. The first shot reply has isEnd 0 and moves progress to 1.
    /// </summary>
    const string Contest = @"{
      ""ACTIVICY_LIST_REQ"": { ""type"": ""GS2C_Activity_List_Res"", ""fields"": { ""errorCode"": 10000, ""activitys"": [ { ""activityType"": 3 } ] } },
      ""MODELROUND_LIST_REQ"": { ""type"": ""GS2C_Model_Round_List_Res"", ""fields"": { ""errorCode"": 10000,
        ""canEnterCount"": 0, ""endTime"": 3600, ""levelId"": 2, ""themeId"": 17001 } },
      ""MODELROUND_ENTER_REQ"": { ""type"": ""GS2C_Model_Round_Enter_Res"", ""fields"": { ""errorCode"": 10000, ""needScore"": 150 } },
      ""MODELROUND_INVITE_LIST_REQ"": { ""type"": ""GS2C_Model_Round_Invite_List_Res"", ""fields"": { ""errorCode"": 10000, ""canInviteGirls"": [
        { ""roleId"": 7201, ""roleName"": ""Kaito"", ""girlName"": ""Hana"" }, { ""roleId"": 7202, ""roleName"": ""Sora"", ""girlName"": ""Emi"" } ] } },
      ""MODELROUND_CHALLENGE_REQ"": { ""type"": ""GS2C_Model_Round_Challenge_Res"", ""fields"": { ""errorCode"": 10000 } },
      ""MODELROUND_PHOTOGRAPH_REQ"": { ""type"": ""GS2C_Task_Take_Picture_Res"", ""fields"": { ""errorCode"": 10000,
        ""getTotal"": 70, ""isEnd"": 0, ""nextProgress"": 1, ""picScore"": 70 } },
      ""LAST_WEEK_MAGAZINE_REQ"": { ""type"": ""GS2C_Week_Magazine_Ranking_Res"", ""fields"": { ""errorCode"": 10000, ""info"": [
        { ""roleName"": ""Kaito"", ""girlName"": ""Hana"", ""circulation"": 1200 }, { ""roleName"": ""Sora"", ""girlName"": ""Emi"", ""circulation"": 900 } ] } } }";

    /// <summary>
    /// The final shot has isEnd 1 and a total of 160, above the 150 that the enter reply asks for,
    /// and carries two rewards whose num values appear in the reward grid.
    /// </summary>
    const string LastShot = @"{ ""MODELROUND_PHOTOGRAPH_REQ"": { ""type"": ""GS2C_Task_Take_Picture_Res"", ""fields"": { ""errorCode"": 10000,
        ""getTotal"": 160, ""isEnd"": 1, ""picScore"": 90, ""rewardInfo"": [ { ""type"": 901, ""id"": 1001, ""num"": 2 }, { ""type"": 1, ""id"": 0, ""num"": 500 } ] } } }";

    [Fact]
    public void A_round_is_challenged_with_a_partner_shot_to_a_pass_and_last_week_lists_its_issues()
    {
        using (GameSession s = new GameSession(Contest))
        {
            // The stage prefab is laid out before the window opens. The partner and magazine row
            // templates get their named texts, and the panels that should start hidden are
            // switched off.
            GameSession.Register(Layout.Prefab<SchLoveUI_SCettage>(w =>
            {
                StudyTests.Row(w.PartnerListPanel.GirlItem, "Name", "Role");
                StudyTests.Row(w.WeekMagazine.RankItem, "Name", "Role", "Circulation");
                foreach (GameObject panel in new[] { w.FailPanel, w.ScoreInfo.gameObject, w.PartnerListPanel.gameObject, w.WinningPanel.gameObject,
                    w.WeekMagazine.gameObject, w.MagazineIssuseReward })
                    panel.SetActive(false);
            }));
            SchLoveUI_DorCetmitory dorm = Singleton<Globals>.Instance.UISTown.MUIDormitory;
            // Opening the activity list sends the activity request; its reply holds one activity,
            // so one item appears in the grid.
            dorm.OnClickBottomFunc(dorm.FunctionBtn.Find(b => b.BtnType == SchLoveUI_DorCetmitory.EFunctionButtonType.ButtonActivity));
            Assert.True(GameSession.Run(() => dorm.ActivityGrid.transform.childCount == 1), s.ServerLog);
            Button activity = dorm.ActivityGrid.transform.GetChild(0).GetComponent<SchLoveMainActiCetvityItem>().StartBtn;
            activity.onClick.Invoke();
            Assert.True(GameSession.Run(() => GameSession.Window<SchLoveUI_SCettage>() != null), s.ServerLog);
            Assert.False(SchLoveUIWinCetdowMgr._inst.Waiting.activeSelf);   // the list reply hid the overlay
            SchLoveUI_SCettage stage = GameSession.Window<SchLoveUI_SCettage>();
            SchLoveUI_Stage_CetModelInfo model = stage.ModelInfo;
            Assert.Equal("Spring garden, hard (test)", stage.Startpanel.ThemeName.text);
            // The part before the slash is canEnterCount from the list reply.
            Assert.Equal("0/5", stage.Startpanel.RemainingNum.text);

            // no entry of the round left: no audition
            stage.Startpanel.OnClickAuditionBtn();
            // The refusal is only a tip; no enter request is sent.
            Assert.Equal("18015", GameSession.Tip);
            Assert.DoesNotContain("<- MODELROUND_ENTER_REQ", s.ServerLog);

            s.Game.Load(@"{ ""MODELROUND_LIST_REQ"": { ""type"": ""GS2C_Model_Round_List_Res"", ""fields"": { ""errorCode"": 10000,
                ""canEnterCount"": 2, ""endTime"": 3600, ""levelId"": 2, ""themeId"": 17001 } } }");
            // Clicking the activity again requests the round list again, which now offers two
            // entries.
            activity.onClick.Invoke();
            Assert.True(GameSession.Run(() => stage.Startpanel.RemainingNum.text == "2/5"), s.ServerLog);
            stage.Startpanel.OnClickAuditionBtn();
            // The enter request carries the list reply's themeId and levelId, the latter as
            // themeLevelId.
            s.Await("<- MODELROUND_ENTER_REQ C2GS_Model_Round_Enter_Req {\"themeId\":17001,\"themeLevelId\":2}");
            Assert.True(GameSession.Run(() => model.gameObject.activeSelf), s.ServerLog);
            // The girl's name comes from the session's own data, not from this script; needScore
            // 150 comes from the enter reply.
            Assert.Equal("Aoi (test)", model.GirlName.text);
            Assert.Equal("150", model.NeedScoreText.text);

            model.OnClickPartner();
            Assert.True(GameSession.Run(() => stage.PartnerListPanel.gameObject.activeSelf), s.ServerLog);
            // Partner rows are built from canInviteGirls in reply order, each reading the girl's
            // name and then the role name.
            Assert.Equal(new[] { "Hana Kaito", "Emi Sora" }, StudyTests.Texts(stage.PartnerListPanel.GirlGrid, "Name", "Role"));
            // Choosing the second row sets the partner to Emi and closes the list; the challenge
            // then sends her roleId 7202 as partnerRoleId.
            stage.PartnerListPanel.GirlGrid.GetChild(1).GetComponent<Button>().onClick.Invoke();
            Assert.Equal("Emi", model.PartnerName.text);
            Assert.False(stage.PartnerListPanel.gameObject.activeSelf);

            model.OnClickChallenge();
            // roleGirlId does not appear in the contest script; it comes from the session's own
            // data.
            s.Await("<- MODELROUND_CHALLENGE_REQ C2GS_Model_Round_Challenge_Req {\"roleGirlId\":9001,\"partnerRoleId\":7202}");
            Assert.True(GameSession.Run(() => model.ShootBtn.activeSelf), s.ServerLog);

            // a shot scored: the next pose waits for the player to go on
            model.OnClickShoot();
            // Only the start of the request text is matched, up to nowProgress.
            s.Await("<- MODELROUND_PHOTOGRAPH_REQ C2GS_Task_Take_Picture_Req {\"nowProgress\":0,");
            Assert.True(GameSession.Run(() => model.ProgressText.text == "1"), s.ServerLog);
            // After a scored shot the shoot button stays hidden until ShootContinue is called.
            Assert.False(model.ShootBtn.activeSelf);
            stage.ShootContinue();
            Assert.True(model.ShootBtn.activeSelf);

            s.Game.Load(LastShot);
            model.OnClickShoot();
            s.Await("<- MODELROUND_PHOTOGRAPH_REQ C2GS_Task_Take_Picture_Req {\"nowProgress\":1,");
            // Polls until the last reply's picScore, 90, is stored for the second shot.
            Assert.True(GameSession.Run(() => stage.getPhotoScore(1) == 90), s.ServerLog);
            stage.ShootContinue();
            // With isEnd 1, continuing shows the settlement instead of the shoot button.
            Assert.True(stage.SettlementInfo.activeSelf);
            Assert.Equal("150 160", stage.ScoreInfo.NeedScoreText.text + " " + stage.ScoreInfo.TotalScoreText.text);
            // The pass mark shows because the total of 160 reaches the 150 needed.
            Assert.True(stage.ScoreInfo.PassMark.activeSelf);
            stage.ShowRewardInfo();
            Assert.True(stage.RewardInfo.gameObject.activeSelf);
            Assert.False(stage.FailPanel.activeSelf);
            Assert.Equal("2", stage.RewardInfo.RewardCountText.text);
            // A short wait lets the reward grid fill before its counts are read; 2 and 500 are the
            // num of each rewardInfo entry, in reply order.
            GameSession.Wait(0.1f);
            Assert.Equal(new[] { "2", "500" }, new[] { Count(stage.RewardInfo.RewardGrid, 0), Count(stage.RewardInfo.RewardGrid, 1) });

            // The magazine rows come from last week's ranking reply, each reading girl name, role
            // name, then circulation.
            stage.OpenWeekMagazine();
            Assert.True(GameSession.Run(() => stage.WeekMagazine.gameObject.activeSelf), s.ServerLog);
            Assert.False(stage.WeekMagazine.NoInfo.activeSelf);
            Assert.Equal(new[] { "Hana Kaito 1200", "Emi Sora 900" }, StudyTests.Texts(stage.WeekMagazine.RankGrid, "Name", "Role", "Circulation"));
            stage.OnClose();
        }
    }

    /// <summary>
    /// Reads the count text of the item at position i in a reward grid.
    /// </summary>
    static string Count(Transform grid, int i) { return grid.GetChild(i).GetComponent<SchLoveItemCCetommon>().count.text; }
}
