/*
 * Opens the work window from the dormitory's work button and checks the job rows. It pays for one
 * list refresh and is refused the next, then is refused a job for energy. A job is worked with an
 * invited friend, sped up at once for diamonds and paid. The test then switches to company work,
 * refused without a company and listing the company's jobs with one. The job list request is
 * answered by the player's jobs and a pushed job choice, and Choice is the JSON fragment that push
 * shares with the refresh reply.
 */
using System.Text.RegularExpressions;
using Xunit;

/// <summary>The work window from the dormitory's work button, a job worked to its pay.</summary>
public class WorkTests
{
    /// <summary>
    /// The rows come with index 1 to 3 out of order, and one of them is closed.
    /// </summary>
    const string Choice = @"""refreshTime"": 3600000, ""choice"": [
          { ""job_id"": 11002, ""job_type"": 0, ""endTime"": 0, ""isOpen"": true, ""index"": 2 },
          { ""job_id"": 11003, ""job_type"": 0, ""endTime"": 0, ""isOpen"": false, ""index"": 3 },
          { ""job_id"": 11001, ""job_type"": 0, ""endTime"": 0, ""isOpen"": true, ""index"": 1, ""haveDoCount"": 1 } ]";
    /// <summary>
    /// Choice is spliced into both the job choice push and the refresh reply, with refreshMoney 20
    /// and then 100.
    /// </summary>
    const string Replies = @"{
      ""C2GS_PLAYER_JOB_LIST_REQ"": [ { ""type"": ""GS2C_Job_Get_Palyer_Res"", ""fields"": { ""errorCode"": 10000 } },
        { ""opcode"": ""C2GS_GET_BUILD_JOB_LIST_REQ"", ""type"": ""GS2C_Job_Choice_Res"", ""fields"": { ""errorCode"": 10000, ""refreshMoney"": 20, " + Choice + @" } } ],
      ""C2GS_JOB_REFRESH_REQ"": { ""type"": ""GS2C_Job_Refresh_Res"", ""fields"": { ""errorCode"": 10000, ""refreshMoney"": 100, " + Choice + @" } },
      ""C2GS_JOB_INVITE_LIST_REQ"": { ""type"": ""GS2C_Job_Invite_Res"", ""fields"": { ""errorCode"": 10000, ""inviteMes"": [
        { ""id"": 9001, ""name"": ""Aoi (test)"", ""type"": 1, ""money"": 30, ""exp"": 5 },
        { ""id"": 7002, ""name"": ""Ren"", ""type"": 3, ""money"": 20, ""exp"": 4 },
        { ""id"": 501, ""name"": ""Test Club"", ""type"": 2, ""money"": 0, ""exp"": 0 } ] } },
      ""C2GS_JOB_BEGIN_REQ"": { ""type"": ""GS2C_Job_Res"", ""fields"": { ""errorCode"": 10000, ""job_Id"": 11001, ""job_Time"": 600 } },
      ""C2GS_JOB_SPEEDUP_REQ"": { ""type"": ""GS2C_Job_speed_Res"", ""fields"": { ""errorCode"": 10000, ""jobType"": 2, ""endTime"": 0, ""speedIngot"": 10 } },
      ""C2GS_JOB_GET_SALARY_REQ"": { ""type"": ""GS2C_Job_Salary_Res"", ""fields"": { ""errorCode"": 10000, ""MyMoney"": 150, ""MyExp"": 20, ""JobId"": 11001 } } }";

    [Fact]
    public void The_normal_list_refreshes_once_paid_and_a_job_with_a_friend_runs_to_its_pay()
    {
        using (GameSession s = new GameSession(Replies))
        {
            // The reward info and the row template's block start hidden, so their showing is the
            // code's doing.
            GameSession.Register(Layout.Prefab<SchLoveUI_CetWork>(w => { w.RewardInfo.SetActive(false); w.workItemPrefab.Block.SetActive(false); }));
            SchLoveUI_DorCetmitory dorm = Singleton<Globals>.Instance.UISTown.MUIDormitory;
            dorm.OnClickBottomFunc(dorm.FunctionBtn.Find(b => b.BtnType == SchLoveUI_DorCetmitory.EFunctionButtonType.ButtonWork));
            // The dormitory's normal work asks for industry 801.
            s.Await("<- C2GS_PLAYER_JOB_LIST_REQ C2GS_Job_Get_Palyer_Req {\"industry\":801}");
            Assert.True(GameSession.Run(() => GameSession.Window<SchLoveUI_CetWork>() != null), s.ServerLog);
            SchLoveUI_CetWork work = GameSession.Window<SchLoveUI_CetWork>();
            // Three rows in index order: 11001 first and the closed 11003 last.
            Assert.Equal(3, work.gridWorkList.childCount);
            SchLoveWorkCetItem first = work.gridWorkList.GetChild(0).GetComponent<SchLoveWorkCetItem>();
            SchLoveWorkCetItem locked = work.gridWorkList.GetChild(2).GetComponent<SchLoveWorkCetItem>();
            Assert.Equal("Test job cafe", first.textWorkName.text);
            Assert.Equal("2", first.textCountLeft.text);
            Assert.True(first.normalBase.activeSelf);
            Assert.False(first.Block.activeSelf);
            // The closed row shows its block and a lock text from config.
            Assert.True(locked.Block.activeSelf);
            Assert.Equal("测试好感解锁", locked.lockDesc.text);
            // The refresh button shows for normal work and is hidden later for company work.
            Assert.True(work.buttonRefresh.gameObject.activeSelf);

            work.buttonRefresh.onClick.Invoke();
            // Confirming the box sends the refresh.
            SchLoveUIWinCetdowMgr._inst.MUIDialogManage.SchLoveMessaCetgeBox.buttonYes.onClick.Invoke();
            s.Await("<- C2GS_JOB_REFRESH_REQ C2GS_Job_Refresh_Req {\"industry\":801}");
            // The cost now reads 100, the refresh reply's refreshMoney.
            Assert.True(GameSession.Run(() => work.costCount.text == "100"), s.ServerLog);
            work.buttonRefresh.onClick.Invoke();   // 100 diamonds now, the player has 88
            Assert.Equal("50004", GameSession.Tip);

            work.gridWorkList.GetChild(1).GetComponent<SchLoveWorkCetItem>().OnclickWork();   // 50 energy, the player has 40
            Assert.Equal("31002", GameSession.Tip);

            // a friend to work with: the girl and the other player, not the company
            work.gridWorkList.GetChild(0).GetComponent<SchLoveWorkCetItem>().OnclickWork();
            // The invite list request carries the job and needMoney 0.
            s.Await("<- C2GS_JOB_INVITE_LIST_REQ C2GS_Job_Invite_Req {\"workId\":11001,\"needMoney\":0}");
            // Two of the three invitees show; the type 2 company is left out.
            Assert.True(GameSession.Run(() => work.friendList.activeSelf && work.gridInviteList.childCount == 2), s.ServerLog);
            SchLoveWorkInviteCetFriendItem aoi = work.gridInviteList.GetChild(0).GetComponent<SchLoveWorkInviteCetFriendItem>();
            aoi.buttonInvite.onClick.Invoke();
            // The begin request names Aoi, id 9001 of type 1, as the friend.
            s.Await("<- C2GS_JOB_BEGIN_REQ C2GS_Job_Req {\"workId\":11001,\"friendId\":9001,\"friendType\":1,\"needDiamond\":0}");
            Assert.True(GameSession.Run(() => work.workingTimeRefresh.text != ""), s.ServerLog);   // the countdown
            // The reply's job_Time is 600; the range down to 590 allows for time passed since the
            // reply.
            Assert.InRange(Singleton<Globals>.Instance.MJobManager.getJobLeftTime(11001), 590, 600);
            Assert.True(work.GameObjectWorking.activeSelf);
            Assert.True(work.normalReward.activeSelf);
            Assert.Equal("120", work.textWorkingRewardMoney.text);

            // speed up at once: 10 minutes at 5 minutes a diamond; the server finishes it, the pay follows
            work.buttonWorkingSpeedUp.onClick.Invoke();
            Assert.Equal("2", work.textSpeedUpAtOnceCost.text);
            work.toggleAtOnce.onClick.Invoke();
            // The speed-up reply's endTime 0 ends the job, and the salary request names the job
            // and the friend.
            s.Await("<- C2GS_JOB_GET_SALARY_REQ C2GS_Job_Salary_Req {\"workId\":11001,\"friendId\":9001}");
            Assert.True(GameSession.Run(() => work.RewardInfo.activeSelf), s.ServerLog);
            // 150 is the salary reply's MyMoney.
            Assert.Equal("150", work.MoneyText.text);
            // Two job choice pushes in the log: one from opening and one after the pay.
            Assert.True(GameSession.Run(() => Regex.Matches(s.ServerLog, "-> C2GS_GET_BUILD_JOB_LIST_REQ").Count == 2), s.ServerLog);   // the list again

            // company work: none without a company; with one, the company's list
            s.Player.CompanyId = 0;
            work.OnclickCompanyWork();
            Assert.Equal("26729", GameSession.Tip);
            s.Player.CompanyId = 501;
            // The company job list is loaded before the click so the industry 2 request finds it.
            s.Game.Load(@"{ ""C2GS_PLAYER_JOB_LIST_REQ"": [ { ""type"": ""GS2C_Job_Get_Palyer_Res"", ""fields"": { ""errorCode"": 10000 } },
              { ""opcode"": ""C2GS_GET_BUILD_JOB_LIST_REQ"", ""type"": ""GS2C_Job_Choice_Res"", ""fields"": { ""errorCode"": 10000, ""choice"": [
                { ""job_id"": 11011, ""job_type"": 0, ""endTime"": 0, ""isOpen"": true, ""index"": 1 },
                { ""job_id"": 11012, ""job_type"": 0, ""endTime"": 0, ""isOpen"": false, ""index"": 3 } ] } } ] }");
            work.OnclickCompanyWork();
            s.Await("<- C2GS_PLAYER_JOB_LIST_REQ C2GS_Job_Get_Palyer_Req {\"industry\":2}");
            Assert.True(GameSession.Run(() => work.gridWorkList.GetChild(0).GetComponent<SchLoveWorkCetItem>().textWorkName.text == "Test company errand"), s.ServerLog);
            // Company rows show the company base, and the closed row shows a lock text.
            Assert.True(work.gridWorkList.GetChild(0).GetComponent<SchLoveWorkCetItem>().companyBase.activeSelf);
            Assert.Equal("测试职位解锁", work.gridWorkList.GetChild(1).GetComponent<SchLoveWorkCetItem>().lockDesc.text);
            Assert.False(work.buttonRefresh.gameObject.activeSelf);
        }
    }
}
