/*
 * Plays one spa visit. The spa opens, and its girl list and visits left come from the info reply.
 * A start with no girl chosen is refused. The chosen girl's start and end requests go out, and the
 * end brings the reward, her raised charm and fresh info without her. The replies for after the
 * game are loaded before the end click so the info requested then receives them.
 */
using Xunit;

/// <summary>The spa, a game started and ended with its reward, against the game-server stand-in.</summary>
public class SpaTests
{
    /// <summary>A second girl (pushed before the spa's info), three visits left; the start and the end of the game.</summary>
    const string Replies = @"{
      ""ACTIVICY_INFO_REQ"": [
        { ""opcode"": ""G2CS_SEND_ROLE_GIRL"", ""type"": ""Send_Role_Girl"", ""fields"": { ""roleGirlList"": [ { ""roleGirlId"": 9002,
          ""roleGirlBase"": { ""GirlId"": 102, ""GirlName"": ""Yui (test)"", ""GirlRank"": 1, ""girlStatus"": true }, ""roleGirlProperty"": { ""charm"": 30 } } ] } },
        { ""type"": ""GS2C_Activity_Info_Res"", ""fields"": { ""errorCode"": 10000, ""activityId"": 1, ""activityType"": 1,
          ""activityCount"": { ""leftCount"": 3, ""maxCount"": 3 } } } ],
      ""ACTIVICY_SPA_BUY_REQ"": { ""type"": ""GS2C_Activity_Start_SPA_Res"", ""fields"": { ""errorCode"": 10000, ""activityId"": 1, ""buyPoseIndex"": 0, ""buyEnterIngot"": 0 } },
      ""ACTIVICY_SPA_REQ"": [
        { ""type"": ""GS2C_Activity_SPA_Res"", ""fields"": { ""errorCode"": 10000, ""activityId"": 1, ""leftCount"": 2, ""noRoleGirlId"": 9002 } },
        { ""opcode"": ""G2CS_SEND_ROLE_GIRL"", ""type"": ""Send_Role_Girl"", ""fields"": { ""roleGirlList"": [ { ""roleGirlId"": 9002,
          ""roleGirlBase"": { ""GirlId"": 102, ""GirlName"": ""Yui (test)"", ""GirlRank"": 1, ""girlStatus"": true }, ""roleGirlProperty"": { ""charm"": 35 } } ] } } ]
    }";

    /// <summary>The info after the game: Yui has been, two visits left.</summary>
    const string InfoAfter = @"{ ""ACTIVICY_INFO_REQ"": { ""type"": ""GS2C_Activity_Info_Res"", ""fields"": { ""errorCode"": 10000, ""activityId"": 1, ""activityType"": 1,
      ""noRoleGirlIds"": [ 9002 ], ""activityCount"": { ""leftCount"": 2, ""maxCount"": 3 } } } }";

    [Fact]
    public void A_game_is_started_for_the_chosen_girl_and_ended_with_its_reward()
    {
        using (GameSession s = new GameSession(Replies))
        {
            // The setup gives Sign an Image, which the test reads as the choice mark, and hides
            // the game and reward objects so that their later showing is the code's doing.
            SchLoveUI_CetSpa spa = s.Open<SchLoveUI_CetSpa>(w =>
            {
                w.LoginPanel.Sign.gameObject.AddComponent<UnityEngine.UI.Image>();
                w.LoginPanel.StartGamePanel.GameObj.SetActive(false);
                w.LoginPanel.StartGamePanel.RewardObj.SetActive(false);
            });
            SchLoveUI_SpaCet_Login login = spa.LoginPanel;
            spa.OnOpen();   // as the dormitory's activity list opens it
            // The grid holds 2 girls, with 9002 pushed before the info reply.
            Assert.True(GameSession.Run(() => login.GirlGrid.transform.childCount == 2), s.ServerLog);
            // 3/3 is leftCount over maxCount from the info reply.
            Assert.Equal("3/3", login.LeftCount.text);

            // nobody chosen: a tip, no request
            login.OnClickStart();
            Assert.Equal("90025", GameSession.Tip);
            Assert.DoesNotContain("<- ACTIVICY_SPA_BUY_REQ", s.ServerLog);

            // Yui is found by her role girl id; if no item has 9002, yui stays null and the next
            // line throws.
            SchLoveGirlCetItem yui = null;
            foreach (SchLoveGirlCetItem item in login.GirlGrid.GetComponentsInChildren<SchLoveGirlCetItem>())
                if (item.girldata.WarShipID == 9002) yui = item;
            yui.toggle.isOn = true;
            // The short wait lets the toggle's change reach the mark before the mark is read.
            GameSession.Wait(0.1f);
            Assert.True(login.Sign.GetComponent<UnityEngine.UI.Image>().enabled);   // the mark on the chosen girl
            login.OnClickStart();
            // The start request carries the activity and the chosen girl's id.
            s.Await("<- ACTIVICY_SPA_BUY_REQ C2GS_Activity_Start_SPA_Req {\"activityId\":1,\"roleGirlId\":9002}");
            Assert.True(GameSession.Run(() => login.StartGamePanel.GameObj.activeSelf), s.ServerLog);

            // the game ends: the reward, and the info again without her
            s.Game.Load(InfoAfter);
            login.StartGamePanel.OnClickEnd();
            s.Await("<- ACTIVICY_SPA_REQ C2GS_Activity_SPA_Req {\"activityId\":1,\"roleGirlId\":9002}");
            // 2/3 matches InfoAfter's count; the end reply's leftCount is also 2.
            Assert.True(GameSession.Run(() => login.LeftCount.text == "2/3"), s.ServerLog);
            Assert.True(login.StartGamePanel.RewardObj.activeSelf);
            Assert.False(login.StartGamePanel.GameObj.activeSelf);
            // 35 comes from the girl push that follows the end reply and replaces the earlier 30.
            Assert.Equal(35, s.Player.GetGirlData(9002).PropertyData.Charm);
            // One girl is left, as InfoAfter lists 9002 in noRoleGirlIds.
            Assert.Equal(1, login.GirlGrid.transform.childCount);
            // The choice is cleared; after a wait, the mark is off too.
            Assert.Null(login.cGirl);
            GameSession.Wait(0.1f);
            Assert.False(login.Sign.GetComponent<UnityEngine.UI.Image>().enabled);
            login.StartGamePanel.OnClickClose();
            Assert.False(login.StartGamePanel.gameObject.activeSelf);
        }
    }
}
