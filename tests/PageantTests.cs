/*
 * Plays the pageant from the dormitory's activity button through the audition, the T-show scoring,
 * the second stage's ranking, votes and billboards, the history and the end reward. Everything
 * runs in one GameSession whose replies come from Pageant and from Game.Load calls that replace
 * single opcodes between steps. Each window prefab is registered with its row templates before
 * use. Await waits for a window to exist and runs one more frame before returning it. The steps
 * share the session's state, so later checks depend on earlier replies, such as the free votes
 * left after the first vote.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The pageant from the dormitory's activities: join, T-show, second stage, ranking and votes, billboards, history, end.</summary>
public class PageantTests
{
    /// <summary>
    /// Some keys are reply opcodes, such as GS2C_BEAUTY_FIRST_ENTER_RES, rather than requests;
    /// later loads replace that entry to change what entering the pageant answers. The four judges'
    /// scores add up to 480, which is below the join reply's needScore of 500.
    /// </summary>
    const string Pageant = @"{
      ""ACTIVICY_LIST_REQ"": { ""type"": ""GS2C_Activity_List_Res"", ""fields"": { ""errorCode"": 10000, ""activitys"": [
          { ""activityId"": 16002, ""activityType"": 6, ""activeStatus"": 1 } ] } },
      ""GS2C_BEAUTY_FIRST_ENTER_RES"": { ""type"": ""GS2C_Beauty_First_Enter_Res"", ""fields"": { ""errorCode"": 10000, ""contestNumber"": 3, ""remainTime"": 60000 } },
      ""C2GS_AUDITIONS_JOIN_REQ"": { ""type"": ""GS2C_Beauty_First_Stage_Res"", ""fields"": { ""errorCode"": 10000, ""contestNumber"": 3, ""remainTime"": 60000, ""isJoin"": true,
          ""joinInfo"": { ""round"": 1, ""themeId"": 16001, ""themeName"": ""Test theme school"", ""needScore"": 500, ""girlId"": 9001, ""freeTCount"": 3, ""buyTCountIngot"": 20 } } },
      ""C2GS_GOTSHOW_REQ"": { ""type"": ""GS2C_Beauty_Go_TShow_Res"", ""fields"": { ""errorCode"": 10000,
          ""judgerInfo"": [ { ""score"": 120, ""useAddType"": 0 }, { ""score"": 100, ""useAddType"": 0 }, { ""score"": 140, ""useAddType"": 0 }, { ""score"": 120, ""useAddType"": 0 } ] } },
      ""GS2C_PAGEANT_VOTE_RES"": { ""type"": ""GS2C_Beauty_Second_Stage_Res"", ""fields"": { ""errorCode"": 10000, ""contestNumber"": 3, ""remainTime"": 3600,
          ""isEnter"": true, ""score"": 420, ""rank"": 7, ""roleGirlId"": 9001 } },
      ""C2GS_BEAUTY_SECOND_SEE_RANK_REQ"": { ""type"": ""GS2C_Beauty_Second_Rank_Res"", ""fields"": { ""errorCode"": 10000, ""viewType"": 2, ""dataType"": 1,
          ""nowPage"": 1, ""totalPage"": 2, ""themeName"": ""Test theme school"", ""remainVotingNum"": 1, ""myRank"": { ""roleId"": 7001, ""roleName"": ""Mika Test"", ""girlName"": ""Aoi (test)"", ""roleRank"": 7, ""roleScore"": 420 },
          ""rankRecord"": [ { ""roleId"": 8001, ""roleName"": ""Rival One"", ""girlName"": ""Girl One"", ""roleRank"": 1, ""roleScore"": 900, ""companyName"": ""Club A"" },
                            { ""roleId"": 8002, ""roleName"": ""Rival Two"", ""girlName"": ""Girl Two"", ""roleRank"": 2, ""roleScore"": 850 } ] } },
      ""C2GS_Beauty_Second_Vote_Req"": { ""type"": ""GS2C_Beauty_Second_Vote_Res"", ""fields"": { ""errorCode"": 10000, ""reward"": 50, ""targetNewRank"": 1, ""targetNewTickets"": 852, ""remainVotingNum"": 0 } },
      ""C2GS_Beauty_Enter_BillBoard_Info_Req"": { ""type"": ""GS2C_Beauty_Enter_BillBoard_Info_Res"", ""fields"": { ""errorCode"": 10000, ""sysDate"": 0, ""billboardInfo"": [
          { ""boardId"": 1, ""startTime"": 0, ""endTime"": 3600000, ""bidMoney"": 300, ""bidRoleId"": 8001, ""bidRoleName"": ""Rival One"", ""companyName"": ""Club A"" },
          { ""boardId"": 2, ""startTime"": 3600000, ""endTime"": 7200000, ""bidMoney"": 120, ""bidRoleId"": 8002, ""bidRoleName"": ""Rival Two"" } ] } },
      ""C2GS_Beauty_Buy_BillBoard_Req"": { ""type"": ""GS2C_Beauty_Buy_BillBoard_Res"", ""fields"": { ""errorCode"": 10000 } },
      ""C2GS_BEAUTY_BILLBOARD_SHOW_REQ"": { ""type"": ""GS2C_Beauty_BillBoard_Show_Res"", ""fields"": { ""errorCode"": 10000, ""showInfo"": { } } },
      ""C2GS_BEAUTY_FIRST_HISTOTY_RECORD_REQ"": { ""type"": ""GS2C_Beauty_History_Record_Res"", ""fields"": { ""errorCode"": 10000,
          ""myList"": [ { ""contestNumber"": 2, ""themeName"": ""Test theme beach"", ""roleName"": ""Mika Test"", ""girlName"": ""Aoi (test)"", ""rank"": 12 } ],
          ""championList"": [ { ""contestNumber"": 1, ""themeName"": ""Test theme school"", ""roleName"": ""Rival One"", ""girlName"": ""Girl One"", ""rank"": 1 },
                              { ""contestNumber"": 2, ""themeName"": ""Test theme beach"", ""roleName"": ""Rival Two"", ""girlName"": ""Girl Two"", ""rank"": 1 } ] } } }";

    [Fact]
    public void A_girl_joins_and_the_second_stage_ranks_votes_billboards_and_ends()
    {
        using (GameSession s = new GameSession(Pageant))
        {
            new GameObject("UICamera").AddComponent<Camera>();   // the scene's UI camera and pool with the girl's model
            // Fills the pool manager's referenced objects, then adds the character processor to
            // its customize processor's object.
            Layout.Fill(SchLovePoolMCetanager.inst);
            SchLovePoolMCetanager.inst.MCharacterCustomizeOneProcessor.gameObject.AddComponent<SchLoveCharacterCetProcessor>();
            GameSession.Register(Layout.Prefab<SchLoveUI_PageanCettAudition>(a =>
            {
                for (int i = 0; i < 6; i++)   // the judges' cards: 1 to 4 the judges, 5 the total
                {
                    // Cards are added in index order, so each JudgesNum matches the card's
                    // position in JudgesItemList, which the score check reads in that order.
                    a.JudgesItemList.Add(Layout.Child<SchLoveJudgeCetsItem>(a, "Judge" + i));
                    a.JudgesItemList[i].JudgesNum = i;
                }
            }));
            GameSession.Register(Layout.Prefab<SchLoveUI_PageantCetSecondStage>());
            GameSession.Register(Layout.Prefab<SchLoveUI_PageanCettRankList>(r =>
            {
                // Each row template gets the named texts and buttons that the window and the test
                // look up by name, as in row.Find("VoteBtn") below.
                Row(r.RowPrefab, "Rank", "RoleName", "GirlName", "Score", "Company");
                Layout.Child<Button>(r.RowPrefab.transform, "VoteBtn");
            }));
            GameSession.Register(Layout.Prefab<SchLoveUI_PageanCettBillboard>(b =>
            {
                Row(b.RowPrefab, "Time", "BidMoney", "BidRoleName", "Company");
                // The bid row needs an input and a button: the test types the bid into the first
                // and clicks the second.
                Layout.Child<InputField>(b.RowPrefab.transform, "BidInput");
                Layout.Child<Button>(b.RowPrefab.transform, "BidBtn");
            }));
            GameSession.Register(Layout.Prefab<SchLoveUI_PageaCetntHistory>(h => Row(h.RowPrefab, "ContestNumber", "ThemeName", "GirlName", "RoleName", "Rank")));
            GameSession.Register(Layout.Prefab<SchLoveUI_PagCeteantEnd>());
            SchLoveUI_DorCetmitory dorm = Singleton<Globals>.Instance.UISTown.MUIDormitory;
            // Opens the activity list; its reply holds one activity, of type 6, whose start button
            // enters the pageant.
            dorm.OnClickBottomFunc(dorm.FunctionBtn.Find(b => b.BtnType == SchLoveUI_DorCetmitory.EFunctionButtonType.ButtonActivity));
            Assert.True(GameSession.Run(() => dorm.ActivityGrid.transform.childCount == 1), s.ServerLog);
            Button pageant = dorm.ActivityGrid.transform.GetChild(0).GetComponent<SchLoveMainActiCetvityItem>().StartBtn;

            // enter and join: the girl of the login is chosen; without an outfit she can't go on the T-stage
            pageant.onClick.Invoke();
            // The enter reply carries no join, so the audition opens on its start view.
            SchLoveUI_PageanCettAudition audition = Await<SchLoveUI_PageanCettAudition>(s);
            Assert.True(audition.StartShow.activeSelf);
            audition.ButtonJoin.onClick.Invoke();
            Assert.True(GameSession.Run(() => audition.ChooseGirl.activeSelf), s.ServerLog);
            // needScore 500 comes from the join reply; the girl's name comes from the session's
            // own data.
            Assert.Equal("500", audition.TextNeedScore.text);
            Assert.Equal("Aoi (test)", audition.GirlTransfrom.transform.GetChild(0).GetComponent<SchLoveGirlCetItem>().textName.text);
            audition.ButtonTShow.onClick.Invoke();
            // Without an outfit the T-show is refused with a tip and no request.
            Assert.Equal("1091", GameSession.Tip);
            Assert.DoesNotContain("C2GS_GOTSHOW_REQ", s.ServerLog);

            // back, and the server has her in the shipped pageant dress (g_item 1101, small type 11): she passes the T-show
            s.Game.Load(@"{ ""GS2C_BEAUTY_FIRST_ENTER_RES"": [ { ""opcode"": ""G2CS_SEND_ROLE_GIRL"", ""type"": ""Send_Role_Girl"", ""fields"": { ""roleGirlList"": [ { ""roleGirlId"": 9001,
                ""roleGirlEquipmentList"": [ { ""packType"": 21, ""serialNumber"": 1, ""playerItem"": { ""Player_Item_ID"": 51, ""playerItemBase"": { ""itemId"": 1101, ""amount"": 1 } } } ] } ] } },
                { ""type"": ""GS2C_Beauty_First_Enter_Res"", ""fields"": { ""errorCode"": 10000, ""contestNumber"": 3, ""remainTime"": 60000 } } ] }");
            // Returning and joining again makes the enter request, whose reply now first sends the
            // girl with the dress equipped and then the enter reply.
            audition.ButtonReturn.onClick.Invoke();
            Assert.True(GameSession.Run(() => !audition.ChooseGirl.activeSelf), s.ServerLog);
            audition.ButtonJoin.onClick.Invoke();
            Assert.True(GameSession.Run(() => audition.ChooseGirl.activeSelf), s.ServerLog);
            audition.ButtonTShow.onClick.Invoke();
            // Only the start of the T-show request is matched: the round, the replay flag and the
            // girl.
            s.Await("<- C2GS_GOTSHOW_REQ C2GS_Beauty_Go_TShow_Req {\"round\":1,\"isAgain\":false,\"roleGirlId\":9001");
            Assert.True(GameSession.Run(() => audition.TShowGameObject.activeSelf), s.ServerLog);
            for (int i = 0; i < 10; i++)
                audition.OnClickJudgesScoreBtn();   // each judge's card: turned, then the next; at last the total
            // Card 0 shows 0, cards 1 to 4 show the judges' scores in reply order, and the last
            // card shows their sum: 120+100+140+120 = 480.
            Assert.Equal("0 120 100 140 120 480", string.Join(" ", audition.JudgesItemList.ConvertAll(j => j.ScoreText.text)));
            Assert.True(audition.JudgesItemList.GetRange(1, 4).TrueForAll(j => j.ScoreText.gameObject.activeSelf));
            // The total is polled, because it is updated after the cards.
            Assert.True(GameSession.Run(() => audition.TShowScore.text == "480"), s.ClientLog);

            // 480 is below the 500 needed: Next at the total asks first; No keeps her on the stage, Yes leaves it
            SchLoveMessageCetBoxText confirm = SchLoveUIWinCetdowMgr._inst.MUIDialogManage.SchLoveMessaCetgeBox;
            // With 480 under 500, Next opens the confirm box. No sends nothing, which is checked
            // by a short Run that must fail to see an exit request.
            audition.OnClickNextBtn();
            confirm.buttonNo.onClick.Invoke();
            Assert.False(GameSession.Run(() => s.ServerLog.Contains("\"isExit\":true"), 1), s.ServerLog);
            audition.OnClickNextBtn();
            confirm.buttonYes.onClick.Invoke();
            // Yes sends the join request with isExit true, and its reply returns the audition to
            // the girl choice.
            s.Await("<- C2GS_AUDITIONS_JOIN_REQ C2GS_Beauty_First_Stage_Req {\"round\":1,\"isAgain\":false,\"isExit\":true}");
            Assert.True(GameSession.Run(() => audition.ChooseGirl.activeSelf), s.ServerLog);

            // she replays the passed round 1: once the show opens, a share for extra score still goes out as the replay's
            audition.OnClickAgainStartBtn(new rennotia.GS2C_Beauty_First_Stage_Pass_Record_Res.PassRecord { round = 1, score = 450 });
            Assert.True(GameSession.Run(() => audition.TShowGameObject.activeSelf), s.ServerLog);
            audition.OnClickShareScoreBtn();
            s.Await("<- C2GS_GOTSHOW_REQ C2GS_Beauty_Go_TShow_Req {\"round\":1,\"isAgain\":true,\"roleGirlId\":0,\"isUseExtra\":true,\"contestNumber\":3,\"judgesNum\":0,\"extraType\":10}");

            // second stage, its ranking in two pages, a free vote, then one paid with too few diamonds
            audition.ButtonNext.onClick.Invoke();
            SchLoveUI_PageantCetSecondStage second = Await<SchLoveUI_PageantCetSecondStage>(s);
            Assert.Equal("7", second.Rank.text);
            Assert.Equal("Aoi (test)", second.GirlName.text);
            second.OnClickRank();
            // The ranking replaces the second-stage window, which is closed.
            SchLoveUI_PageanCettRankList rank = Await<SchLoveUI_PageanCettRankList>(s);
            Assert.Null(GameSession.Window<SchLoveUI_PageantCetSecondStage>());
            // Page one holds the two rankRecord rows, and the page text reads nowPage over
            // totalPage.
            Assert.Equal(2, rank.RankGrid.childCount);
            Assert.Equal("1/2", rank.PageText.text);
            rank.OnClickPrevPage();   // on the first page: nothing asked
            s.Game.Load(@"{ ""C2GS_BEAUTY_SECOND_SEE_RANK_REQ"": { ""type"": ""GS2C_Beauty_Second_Rank_Res"", ""fields"": { ""errorCode"": 10000, ""viewType"": 2, ""dataType"": 1, ""nowPage"": 2, ""totalPage"": 2,
                ""remainVotingNum"": 1, ""rankRecord"": [ { ""roleId"": 8003, ""roleName"": ""Rival Three"", ""girlName"": ""Girl Three"", ""roleRank"": 3, ""roleScore"": 850 } ] } } }");
            // The second page's reply is loaded before Next, so the request for page 2 gets the
            // single row for Rival Three.
            rank.OnClickNextPage();
            s.Await("<- C2GS_BEAUTY_SECOND_SEE_RANK_REQ C2GS_Beauty_Second_Rank_Req {\"pageIndex\":2,\"pageCount\":1,\"viewType\":2,\"dataType\":1}");
            Assert.True(GameSession.Run(() => rank.PageText.text == "2/2"), s.ServerLog);
            // pageIndex 1 was requested only once, so the earlier previous-page click on page one
            // sent nothing.
            Assert.Equal(1, GameSession.Count(s.ServerLog, "pageIndex\":1"));
            // One frame runs so that the rebuilt rows are in place before child 0 is taken.
            EngineLoop.RunFrame();
            Transform row = rank.RankGrid.GetChild(0);
            row.Find("VoteBtn").GetComponent<Button>().onClick.Invoke();
            // With one free vote left, the vote goes out unpaid for the row's roleId, 8003.
            s.Await("<- C2GS_Beauty_Second_Vote_Req C2GS_Beauty_Second_Vote_Req {\"roleId\":8003,\"voteNum\":2,\"isPay\":false}");
            // The row's score takes targetNewTickets, 852, from the vote reply, and the free count
            // takes remainVotingNum, 0.
            Assert.True(GameSession.Run(() => row.Find("Score").GetComponent<UIText>().text == "852"), s.ServerLog);
            Assert.Equal("0", rank.FreeNum.text);
            // The next vote reply is error 10201 with payMoney 100; the client answers it with a
            // question before any paid vote.
            s.Game.Load(@"{ ""C2GS_Beauty_Second_Vote_Req"": { ""type"": ""GS2C_Beauty_Second_Vote_Res"", ""fields"": { ""errorCode"": 10201, ""payMoney"": 100 } } }");
            row.Find("VoteBtn").GetComponent<Button>().onClick.Invoke();
            SchLoveMessageCetBoxText box = SchLoveUIWinCetdowMgr._inst.MUIDialogManage.SchLoveMessaCetgeBox;
            // The log is polled for two entries of the vote opcode before the question is checked.
            Assert.True(GameSession.Run(() => GameSession.Count(s.ServerLog, "-> C2GS_Beauty_Second_Vote_Req") == 2), s.ServerLog);
            Assert.True(GameSession.Run(() => box.text.text.Contains("19047")), s.ClientLog);   // the paid vote's question, once its reply is handled
            // Accepting with too few diamonds ends in a client tip, and no paid vote is sent.
            box.buttonYes.onClick.Invoke();   // 100 diamonds asked, 88 held
            Assert.Equal("测试错误50004", GameSession.Tip);
            Assert.DoesNotContain("\"isPay\":true", s.ServerLog);

            // back: the pageant is asked again and, in its second stage, answers with it
            s.Game.Load(@"{ ""GS2C_BEAUTY_FIRST_ENTER_RES"": { ""opcode"": ""GS2C_PAGEANT_VOTE_RES"", ""type"": ""GS2C_Beauty_Second_Stage_Res"", ""fields"": { ""errorCode"": 10000, ""contestNumber"": 3, ""remainTime"": 3600, ""isEnter"": true, ""rank"": 6, ""roleGirlId"": 9001 } } }");
            // Back enters the pageant again, and the enter entry now answers with a second-stage
            // reply under its own opcode, so the second stage opens with rank 6.
            rank.OnClickBack();
            second = Await<SchLoveUI_PageantCetSecondStage>(s);
            Assert.Equal("6", second.Rank.text);

            // the bid billboard: two boards; the player bids on the first
            second.OnClickBidBillboard();
            // The billboard info request carries no fields.
            s.Await("<- C2GS_Beauty_Enter_BillBoard_Info_Req C2GS_Beauty_Enter_BillBoard_Info_Req {}");
            SchLoveUI_PageanCettBillboard boards = Await<SchLoveUI_PageanCettBillboard>(s);
            Assert.Null(GameSession.Window<SchLoveUI_PageantCetSecondStage>());
            // There is one row per billboardInfo entry, in reply order.
            Assert.Equal(2, boards.BoardGrid.childCount);
            Assert.Equal("300", boards.BoardGrid.GetChild(0).Find("BidMoney").GetComponent<UIText>().text);
            Assert.Equal("Rival Two", boards.BoardGrid.GetChild(1).Find("BidRoleName").GetComponent<UIText>().text);
            // Typing 350 into the first row's input and clicking its button sends boardId 1 with
            // bidMoney 350.
            boards.BoardGrid.GetChild(0).Find("BidInput").GetComponent<InputField>().text = "350";
            boards.BoardGrid.GetChild(0).Find("BidBtn").GetComponent<Button>().onClick.Invoke();
            s.Await("<- C2GS_Beauty_Buy_BillBoard_Req C2GS_Beauty_Buy_BillBoard_Req {\"boardId\":1,\"bidMoney\":350}");
            // A successful bid shows a tip, which is polled because the reply arrives later.
            Assert.True(GameSession.Run(() => GameSession.Tip == "19083"), s.ServerLog);
            boards.OnClickClose();

            // the winners' billboard has none yet; the history has the player's result and two champions
            pageant.onClick.Invoke();
            second = Await<SchLoveUI_PageantCetSecondStage>(s);
            second.OnClickBillboard();
            // The show reply's showInfo is empty, so a tip appears instead of winners.
            s.Await("-> C2GS_BEAUTY_BILLBOARD_SHOW_REQ");
            Assert.True(GameSession.Run(() => GameSession.Tip == "24013"), s.ServerLog);
            second.OnClickHistory();
            SchLoveUI_PageaCetntHistory history = Await<SchLoveUI_PageaCetntHistory>(s);
            // The history has one record of the player's own and two champions, so the no-record
            // notice stays hidden.
            Assert.Equal(1, history.MyGrid.childCount);
            Assert.Equal(2, history.ChampionGrid.childCount);
            Assert.False(history.NoMyRecord.activeSelf);
            history.OnClose();

            // the end: the second stage's reward
            s.Game.Load(@"{ ""GS2C_BEAUTY_FIRST_ENTER_RES"": { ""opcode"": ""BEAUTY_SECOND_REWARD_RES"", ""type"": ""GS2C_Beauty_Second_Reward_Res"", ""fields"": { ""errorCode"": 10000, ""contestNumber"": 3, ""rewardType"": 1,
                ""rank"": 6, ""girlName"": ""Aoi (test)"", ""score"": 470, ""rewardIngot"": 30, ""rewardMoney"": 2000, ""voteRoleName"": ""Rival Two"" } } }");
            // Entering now gets the second-stage reward under its BEAUTY_SECOND_REWARD_RES opcode,
            // which opens the end window.
            pageant.onClick.Invoke();
            SchLoveUI_PagCeteantEnd end = Await<SchLoveUI_PagCeteantEnd>(s);
            // The end window shows rewardMoney and voteRoleName from that reply.
            Assert.Equal("2000", end.RewardMoney.text);
            Assert.Equal("Rival Two", end.VoteRoleName.text);
            end.OnClickClose();
            // A frame runs so that the closed window is gone before it is checked for.
            EngineLoop.RunFrame();
            Assert.Null(GameSession.Window<SchLoveUI_PagCeteantEnd>());
            // The client log is checked over the whole run, so this covers the replies of every
            // step, not only the last one.
            Assert.DoesNotContain("handler of opcode", s.ClientLog);
        }
    }

    /// <summary>A row template's named texts, as the prefab has them.</summary>
    static void Row(GameObject template, params string[] texts)
    {
        // Adds a UIText child for each name to the row template, so rows made from it can be found
        // by those names.
        foreach (string name in texts)
            Layout.Child<UIText>(template.transform, name);
    }

    /// <summary>
    /// Waits for a window of type T to exist, then runs one frame before returning it; both logs go
    /// into the failure message.
    /// </summary>
    static T Await<T>(GameSession s) where T : MonoBehaviour
    {
        Assert.True(GameSession.Run(() => GameSession.Window<T>() != null), s.ServerLog + s.ClientLog);
        EngineLoop.RunFrame();
        return GameSession.Window<T>();
    }
}
