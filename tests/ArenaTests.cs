/*
 * Tests the arena screens against canned server replies: GameSession takes a JSON object that maps
 * request names to replies, Open builds a window with a setup callback, and Run, Wait and Await
 * advance the engine while the test checks conditions and the requests recorded in ServerLog. The
 * single test is one session whose steps rely on the state the previous ones leave. It fights the
 * rank-4 player and leaves the battle, pages the top 100, plays a replay, claims a reward after
 * s.Game.Load feeds a ranking with lastReward, and finally has a bought challenge refused.
 */
using UnityEngine;
using Xunit;

/// <summary>The arena, its challenge fought and left, the top 100, replays and the reward.</summary>
public class ArenaTests
{
    /// <summary>A fight the player wins in two hits; the third spell slot unlocks above the player's level.</summary>
    const string Fight = @"{ ""errorCode"": 10000, ""result"": 2, ""finalSelfhp"": 70, ""finalOtherhp"": 0,
        ""selfInfo"": { ""name"": ""Mika Test"", ""level"": 7, ""hp"": 90, ""hpMax"": 100, ""mp"": 40, ""mpMax"": 50,
          ""magicSlot"": [ { ""slotId"": 1, ""magicId"": 1, ""magicLv"": 1 }, { ""slotId"": 3 } ] },
        ""enemyInfo"": { ""name"": ""Rival"", ""level"": 8, ""hp"": 80, ""hpMax"": 80, ""mpMax"": 30, ""magicSlot"": [ { ""slotId"": 1 } ] },
        ""battleInfo"": [ { ""step"": 1, ""isMyDamage"": true, ""damage"": 50, ""selfhp"": 90, ""otherhp"": 30 },
                          { ""step"": 2, ""damage"": 20, ""selfhp"": 70, ""otherhp"": 30 } ] }";

    /// <summary>
    /// The test takes row 0 as the player and row 2 as Rival, so the rows are expected in this
    /// listed order, not sorted by ranking. The later Replace calls match the exact text
    /// "\"roleRank\": 5," and "\"challengeNum\": 2", so changing the spacing here makes those
    /// replacements do nothing.
    /// </summary>
    const string Ranking = @"{ ""type"": ""GS2C_Arena_Magic_Info_Res"", ""fields"": { ""errorCode"": 10000, ""roleRank"": 5, ""challengeNum"": 2, ""remainTime"": 60000,
        ""playerRanking"": [ { ""roleId"": 7001, ""admiralName"": ""Mika Test"", ""ranking"": 5, ""level"": 7 },
          { ""isNpc"": true, ""roleId"": -3, ""admiralName"": ""16100"", ""ranking"": 3, ""level"": 6 },
          { ""roleId"": 7002, ""admiralName"": ""Rival"", ""ranking"": 4, ""level"": 8 } ] } }";

    /// <summary>
    /// The battle and playback replies both embed Fight. The hundred reply lists 12 rankings, so at
    /// ten a page the second page holds two.
    /// </summary>
    static readonly string Replies = @"{
      ""ARENA_MAGIC_RANKING_INFO_REQ"": " + Ranking + @",
      ""ARENA_MAGIC_BATTLE_REQ"": { ""type"": ""GS2C_Arena_Magic_Battle_Res"", ""fields"": { ""errorCode"": 10000, ""isWin"": true, ""rankLast"": 5, ""rankNow"": 4, ""battleRes"": " + Fight + @" } },
      ""ARENA_MAGIC_RANKING_HUNDRED_REQ"": { ""type"": ""GS2C_Arena_Magic_Hundred_Res"", ""fields"": { ""errorCode"": 10000, ""playerRanking"": [
        { ""ranking"": 1 }, { ""ranking"": 2 }, { ""ranking"": 3 }, { ""ranking"": 4 }, { ""ranking"": 5 }, { ""ranking"": 6 },
        { ""ranking"": 7 }, { ""ranking"": 8 }, { ""ranking"": 9 }, { ""ranking"": 10 }, { ""ranking"": 11 }, { ""ranking"": 12 } ] } },
      ""C2GS_ARENA_BATTLE_LOG_REQ"": { ""type"": ""GS2C_Arena_Battle_Log_Res"", ""fields"": { ""errorCode"": 10000, ""battleLog"": [
        { ""attackRoleId"": 7001, ""attackName"": ""Mika Test"", ""defenseRoleId"": 7002, ""defenseName"": ""Rival"", ""isWinner"": true, ""battleTime"": 1700000000000, ""rankNumLast"": 5, ""rankNumNow"": 4 },
        { ""attackRoleId"": -3, ""attackName"": ""16100"", ""defenseRoleId"": 7001, ""defenseName"": ""Mika Test"", ""battleTime"": 1700000100000, ""rankNumLast"": 4, ""rankNumNow"": 4 } ] } },
      ""ARENA_BATTLE_PLAYBACK_REQ"": { ""type"": ""GS2C_Arena_Battle_Playback_Res"", ""fields"": { ""errorCode"": 10000, ""battleRes"": " + Fight + @" } },
      ""C2GS_ARENA_RANKING_REWARD_REQ"": { ""type"": ""GS2C_Arena_Ranking_Reward_Res"", ""fields"": { ""errorCode"": 10000 } } }";

    [Fact]
    public void A_challenge_is_fought_and_left_and_the_top_100_replays_and_reward_follow()
    {
        using (GameSession s = new GameSession(Replies))
        {
            // Hiding lockCell in the registered battle prefab means an active lockCell later can
            // only come from the battle window's own code.
            GameSession.Register(Layout.Prefab<SchLoveUI_BatCettleNew>(b => b.MagicPrefab.lockCell.gameObject.SetActive(false)));
            SchLoveUI_ACetrena arena = s.Open<SchLoveUI_ACetrena>(a =>
            {
                a.DekaronPanel.ArenaReceive.gameObject.SetActive(false);   // popups of the prefab
                a.Arena_HundredRanking.gameObject.SetActive(false);
                SchLoveUI_ArenaCet_Receive receive = a.DekaronPanel.ArenaReceive;
                // SetParent with worldPositionStays false keeps each text's local position and
                // scale as they were when moved under its new row.
                foreach (UIText amount in new[] { receive.Money, receive.Diamond, receive.Score })   // each in a row of its own
                {
                    GameObject row = new GameObject(amount.name + "Row");
                    row.transform.SetParent(receive.transform, false);
                    amount.transform.SetParent(row.transform, false);
                }
            });
            SchLoveUI_Arena_DCetekaronPanel dekaron = arena.DekaronPanel;
            // ServerLog is the failure message, so a failed wait prints the traffic seen so far.
            Assert.True(GameSession.Run(() => dekaron.Group.childCount == 3), s.ServerLog);
            Assert.Equal("30", dekaron.GoldNumber.text);   // g_arena_reward of rank 5
            SchLoveUI_Arena_PCetlayerPerfab self = Row(dekaron.Group, 0), rival = Row(dekaron.Group, 2);

            // oneself: refused before anything is sent
            self.OnBtnClick();
            // The refusal must send no battle request, and the final single-match check on the log
            // counts on that.
            Assert.Contains("33011", GameSession.Tip);

            rival.OnBtnClick();
            // The request must carry Rival's ranking 4 and roleId 7002, taken from the row
            // clicked.
            s.Await("<- ARENA_MAGIC_BATTLE_REQ C2GS_Arena_Magic_Battle_Req {\"ranking\":4,\"roleId\":7002}");
            Assert.True(GameSession.Run(() => GameSession.Window<SchLoveUI_BatCettleNew>() != null), s.ServerLog);
            SchLoveUI_BatCettleNew battle = GameSession.Window<SchLoveUI_BatCettleNew>();
            // Built from rankLast 5 and rankNow 4 of the battle reply.
            Assert.Equal("5->4", battle.RankText.text);
            Assert.Equal(2, battle.SelfMagicGrid.childCount);
            Assert.False(battle.SelfMagicGrid.GetChild(0).GetComponent<SchLoveUI_Battle_MaCetgicNewPerfab>().lockCell.gameObject.activeSelf);
            Assert.True(battle.SelfMagicGrid.GetChild(1).GetComponent<SchLoveUI_Battle_MaCetgicNewPerfab>().lockCell.gameObject.activeSelf);
            GameSession.Wait(2f);   // the opening, then the first hit
            // After step 1 the enemy has otherhp 30 of hpMax 80, so the bar reads 0.375, compared
            // to three decimal places.
            Assert.Equal(30f / 80f, battle.EnemyHp.value, 3);
            battle.OnClickSkip();
            Assert.True(battle.WinObj.activeSelf);
            // Skipping jumps to finalOtherhp 0 without playing step 2.
            Assert.Equal(0f, battle.EnemyHp.value);
            battle.OnClickExit();
            Assert.Null(GameSession.Window<SchLoveUI_BatCettleNew>());
            // The arena window stays active under the battle and is shown again after exit.
            Assert.True(arena.gameObject.activeSelf);

            // top 100, ten a page
            arena.OnHundredRankingBtnClick();
            SchLoveUI_Arena_HuCetndredRanking top = arena.Arena_HundredRanking;
            Assert.True(GameSession.Run(() => top.gameObject.activeSelf && top.Group.childCount == 10), s.ServerLog);
            top.OnclickPageNext();
            // The result is not asserted; the next check finds ranking 11 first, which shows page
            // two was reached.
            GameSession.Run(() => top.Group.childCount == 2, 1);
            Assert.Equal("11", Row(top.Group, 0).Number.text);
            top.OnClickBack();

            // replays: my attack is seen from my side
            arena.OnVideoBtnClick();
            SchLoveUI_AreCetnaVideo video = arena.VideoPanel;
            Assert.True(GameSession.Run(() => video.Group.childCount == 2), s.ServerLog);
            // The second log entry is an attack by the NPC with rankNumLast equal to rankNumNow (4
            // and 4), so its no-change mark shows.
            Assert.True(video.Group.GetChild(1).GetComponent<SchLoveUI_Arena_VCetideoPerfab>().nochange.activeSelf);
            video.Group.GetChild(0).GetComponent<SchLoveUI_Arena_VCetideoPerfab>().Look();
            // The first log entry is the player's attack, so playback asks for its battleTime with
            // the defender's roleId 7002.
            s.Await("<- ARENA_BATTLE_PLAYBACK_REQ C2GS_Arena_Battle_Playback_Req {\"battleTime\":1700000000000,\"roleId\":7002}");
            Assert.True(GameSession.Run(() => GameSession.Window<SchLoveUI_BatCettleNew>() != null), s.ServerLog);
            GameSession.Window<SchLoveUI_BatCettleNew>().OnClickExit();
            Assert.Null(GameSession.Window<SchLoveUI_BatCettleNew>());

            // nothing to claim yet; then last period's reward
            dekaron.ReceiveAwards();
            // The first Ranking has no lastReward, so there is nothing to claim and only a tip
            // appears.
            Assert.Equal("90002", GameSession.Tip);
            s.Game.Load(@"{ ""ARENA_MAGIC_RANKING_INFO_REQ"": " + Ranking.Replace("\"roleRank\": 5,", "\"roleRank\": 5, \"lastReward\": { \"rank\": 6, \"arenaDiamond\": 20, \"arenaMoney\": 300 },") + " }");
            arena.OnDekaronBtnClick();
            // Waiting for the Waiting overlay to hide makes sure the reloaded ranking info, with
            // lastReward, has been handled.
            Assert.True(GameSession.Run(() => !SchLoveUIWinCetdowMgr._inst.Waiting.activeSelf), s.ServerLog);
            dekaron.ReceiveAwards();
            s.Await("<- C2GS_ARENA_RANKING_REWARD_REQ C2GS_Arena_Ranking_Reward_Req {\"rewardType\":1}");
            Assert.True(GameSession.Run(() => dekaron.ArenaReceive.gameObject.activeSelf), s.ServerLog);
            // The shown money is arenaMoney 300 from the inserted lastReward.
            Assert.Equal("300", dekaron.ArenaReceive.Money.text);

            // no challenges left: the bought one costs (1+1)*50 diamonds, more than the 88 the player has
            s.Game.Load(@"{ ""ARENA_MAGIC_RANKING_INFO_REQ"": " + Ranking.Replace("\"challengeNum\": 2", "\"challengeNum\": 0, \"buyNum\": 1") + " }");
            arena.OnDekaronBtnClick();
            // With buyNum 1 the next purchase is priced at (1+1)*50 = 100, and the test waits
            // until the panel holds that price.
            Assert.True(GameSession.Run(() => dekaron.spent_ == 100), s.ServerLog);
            // The condition never holds, so this only lets 0.2 seconds pass.
            GameSession.Run(() => false, 0.2);
            Row(dekaron.Group, 2).OnBtnClick();
            // Confirms the purchase dialog that the exhausted challenge count opens.
            SchLoveUIWinCetdowMgr._inst.MUIDialogManage.SchLoveMessaCetgeBox.buttonYes.onClick.Invoke();
            Assert.Contains("50004", GameSession.Tip);
            // Only the earlier challenge appears in the log, so the refused purchase sent no
            // battle request.
            Assert.Single(System.Text.RegularExpressions.Regex.Matches(s.ServerLog, "<- ARENA_MAGIC_BATTLE_REQ"));
            arena.OnClose();
        }
    }

    static SchLoveUI_Arena_PCetlayerPerfab Row(Transform group, int i)
    {
        // Returns the ranking row component of the group's child at index i.
        return group.GetChild(i).GetComponent<SchLoveUI_Arena_PCetlayerPerfab>();
    }
}
