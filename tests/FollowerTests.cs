using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The followers window: followers in pages of ten, a follower's card, the reward
/// boxes of the love value (g_follow_reward) and following another player.</summary>
public class FollowerTests
{
    /// <summary>
    /// Twelve follower entries, roleIds 8101 to 8112 named "Fan 1" to "Fan 12", joined with commas
    /// to sit inside beFollowList below.
    /// </summary>
    static readonly string Fans = string.Join(",", Enumerable.Range(1, 12).Select(i => @"{ ""roleId"": " + (8100 + i) + @", ""name"": ""Fan " + i + @""" }"));

    /// <summary>
    /// Each entry replaces the login replies' entry of the same opcode; the info reply's loveValue
    /// 600 is what the box checks further down are measured against.
    /// </summary>
    static readonly string Replies = @"{
      ""C2GS_PARTICULAR_CONCERN_INFO_REQ"": { ""type"": ""GS2C_Particular_Concern_Info_Res"", ""fields"": { ""errorCode"": 10000,
        ""isAlreadyHasStar"": 2, ""mineFollow"": { ""roleId"": 8001, ""name"": ""Star"" }, ""beFollowList"": [ " + Fans + @" ],
        ""loveProduct"": 30, ""loveValue"": 600, ""boxIds"": [ 18001 ] } },
      ""C2GS_PARTICULAR_CONCERN_SHOW_REQ"": { ""type"": ""GS2C_Particular_Concern_Show_Res"", ""fields"": { ""errorCode"": 10000,
        ""roleId"": 8112, ""HP"": 120, ""DOGE"": 5, ""roleRank"": 4, ""roleName"": ""Fan 12"" } },
      ""C2GS_PARTICULAR_CONCERN_BOX_REQ"": { ""type"": ""GS2C_Particular_Concern_Box_Res"", ""fields"": { ""errorCode"": 10000,
        ""boxId"": 18001, ""currentloveValue"": 600 } },
      ""C2GS_PARTICULAR_CONCERN_REQ"": { ""type"": ""GS2C_Particular_Concern_Res"", ""fields"": { ""errorCode"": 10000 } } }";

    [Fact]
    public void Followers_page_by_ten_and_a_box_is_taken_only_when_reached_and_not_yet_taken()
    {
        using (GameSession s = new GameSession(Replies))
        {
            SchLoveUIFolCetlower ui = s.Open<SchLoveUIFolCetlower>(f =>
            {
                f.MineFollowersPanel.gameObject.SetActive(false);
                f.MineFollowersPanel.box.HasGetBox.SetActive(false);
                f.FollowerInfoPanel.gameObject.SetActive(false);
                f.JoinFollowersPanel.gameObject.SetActive(false);
                f.RewardShow.SetActive(false);
            });
            ui.Open();
            s.Await("<- C2GS_PARTICULAR_CONCERN_INFO_REQ");
            // Run keeps frames going until the reply has been applied, because Await only shows
            // that the server logged the request.
            Assert.True(GameSession.Run(() => !ui.JoinFollowBtn.gameObject.activeSelf), s.ServerLog);
            Assert.True(ui.MineFollowBtn.gameObject.activeSelf);

            // ten on the first page, two on the second, and no third
            ui.OnClickMineFollowersBtn();
            SchLoveMineFollCetowersInfo mine = ui.MineFollowersPanel;
            EngineLoop.RunFrame();
            Assert.Equal(10, Rows(mine).Length);
            mine.OnclickPageNext();
            // Twelve followers at ten a page make two pages: the first click shows Fan 11 and Fan
            // 12, and the second finds no third page, so those two stay shown.
            mine.OnclickPageNext();
            EngineLoop.RunFrame();
            Assert.Equal(new[] { "Fan 11", "Fan 12" }, Rows(mine).Select(r => r.name.text));

            // a follower's card comes with the server's answer
            Rows(mine)[1].OnClickMineStarBtn();
            // Row 1 of the second page is Fan 12, so the show request carries roleId 8112.
            s.Await("<- C2GS_PARTICULAR_CONCERN_SHOW_REQ C2GS_Particular_Concern_Show_Req {\"roleId\":8112}");
            Assert.True(GameSession.Run(() => ui.FollowerInfoPanel.gameObject.activeSelf), s.ServerLog);
            // The card's fields come from the show reply: roleRank 4 is shown as "(LV4)" and DOGE
            // 5 as "5%".
            Assert.Equal("(LV4)", ui.FollowerInfoPanel.roleRank.text);
            Assert.Equal("5%", ui.FollowerInfoPanel.DOGE.text);

            // love 600: box 18001 (100) can be taken, 18002 (500) was taken, 18003 (1000) is not reached
            SchLoveFollCetowBox[] boxes = Boxes(mine);
            Assert.Equal(new[] { false, true, false }, boxes.Select(b => b.HasGetBox.activeSelf));
            Assert.Equal(new[] { "x1000", "x50", "" }, boxes.Select(b => b.count.text));
            boxes[2].OnclickBox();
            // 90103 and 90104 are tip keys, for a box not reached and for one already taken.
            Assert.Contains("90103", GameSession.Tip);
            boxes[1].OnclickBox();
            Assert.Contains("90104", GameSession.Tip);
            boxes[0].OnclickBox();
            s.Await("<- C2GS_PARTICULAR_CONCERN_BOX_REQ C2GS_Particular_Concern_Box_Req {\"rewardId\":18001}");
            // Once the box reply is handled, the grid still holds three boxes and the first now
            // shows as taken.
            Assert.True(GameSession.Run(() => Boxes(mine).Length == 3 && Boxes(mine)[0].HasGetBox.activeSelf), s.ServerLog);

            // following someone: an id is needed; a follow shows its rewards and asks for the info again
            ui.OnClickJoinFollowerBtn();
            ui.JoinFollowersPanel.OnclickOk();
            // OK with an empty id field gives this tip instead of the follow request that is
            // awaited further down.
            Assert.Equal("请输入角色Id", GameSession.Tip);
            ui.JoinFollowersPanel.input.text = "8001";
            ui.JoinFollowersPanel.OnclickOk();
            s.Await("<- C2GS_PARTICULAR_CONCERN_REQ C2GS_Particular_Concern_Req {\"roleId\":8001}");
            Assert.True(GameSession.Run(() => ui.RewardShow.activeSelf), s.ServerLog);
            Assert.False(ui.JoinFollowersPanel.gameObject.activeSelf);
            // Splitting into three parts means the info request was logged twice: once on opening
            // and once after the follow.
            Assert.True(GameSession.Run(() => s.ServerLog.Split("<- C2GS_PARTICULAR_CONCERN_INFO_REQ").Length == 3), s.ServerLog);
        }
    }

    /// <summary>
    /// GetComponentsInChildren returns rows in hierarchy order, so index 1 is a page's second row.
    /// </summary>
    static SchLoveFollowCeterItem[] Rows(SchLoveMineFollCetowersInfo mine) { return mine.grid.GetComponentsInChildren<SchLoveFollowCeterItem>(); }

    static SchLoveFollCetowBox[] Boxes(SchLoveMineFollCetowersInfo mine) { return mine.gridBox.GetComponentsInChildren<SchLoveFollCetowBox>(); }
}
