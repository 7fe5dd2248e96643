using rennotia;
using UnityEngine;
using Xunit;

/// <summary>The login window's notices (from the login server) and the marquee of the game
/// server's system notices.</summary>
public class NoticeTests
{
    /// <summary>System notices pushed after the beginners reply, at login: an empty one and a refused
    /// one are not shown.</summary>
    const string Replies = @"{ ""C2GS_PLAYER_BEGINNERS_REQ"": [
        { ""type"": ""GS2C_Player_Beginners_Res"", ""fields"": { ""errorCode"": 10000, ""beginnerStatus"": [ 100 ] } },
        { ""opcode"": ""GS2C_Notify_System_Send_Res"", ""type"": ""GS2C_Notify_System_Send_Res"", ""fields"": { ""message"": ""Notice one"" } },
        { ""opcode"": ""GS2C_Notify_System_Send_Res"", ""type"": ""GS2C_Notify_System_Send_Res"", ""fields"": { ""message"": """" } },
        { ""opcode"": ""GS2C_Notify_System_Message"", ""type"": ""C2GS_Notify_Add_Inform_Res"", ""fields"": { ""errorCode"": 10001, ""message"": ""Refused"" } },
        { ""opcode"": ""GS2C_Notify_System_Message"", ""type"": ""C2GS_Notify_Add_Inform_Res"", ""fields"": { ""errorCode"": 10000, ""message"": ""Notice two"" } } ] }";

    [Fact]
    public void Notices_open_with_the_first_selected_and_the_marquee_runs_each_shown_notice_once()
    {
        using (GameSession s = new GameSession(Replies, null))
        {
            SchLoveUI_LCetogin login = GameSession.Window<SchLoveUI_LCetogin>();
            login.MNoticeItem.gameObject.SetActive(true);   // a prefab, not a hidden child
            login.NoticeInfo.SetActive(false);

            // the list asked for at the start was empty; the server has two notices now: the button
            // asks again, the first is selected
            s.Await("-> GET_BBS_REQ");
            s.Login.Notices.Add(new LS2C_Login_BBS_Res.LoginBBS { title = "Sale", content = "Gems half price", type = 1, mark = 2 });
            s.Login.Notices.Add(new LS2C_Login_BBS_Res.LoginBBS { title = "Maintenance", content = "Down at three", type = 3, mark = 1 });
            login.NoticeBtn.onClick.Invoke();
            Assert.True(GameSession.Run(() => login.NoticeInfo.activeSelf), s.ServerLog);
            SchLoveNoticCeteItem[] items = login.NoticeUIGrid.GetComponentsInChildren<SchLoveNoticCeteItem>();
            Assert.Equal(2, items.Length);
            Assert.Equal("Gems half price", login.NoticeContect.text);
            Assert.True(items[0].CuXiaoObj.activeSelf && items[0].HotObj.activeSelf && !items[0].NewObj.activeSelf);
            Assert.True(items[1].GongGaoObj.activeSelf && !items[1].CuXiaoObj.activeSelf && items[1].NewObj.activeSelf);
            items[1].Btn.isOn = true;
            Assert.False(items[0].Btn.isOn);
            Assert.Equal("Down at three", login.NoticeContect.text);

            // shown again from what it has, without asking
            login.OnClickCloseNotice();
            login.NoticeBtn.onClick.Invoke();
            Assert.True(login.NoticeInfo.activeSelf);
            Assert.Equal(3, s.ServerLog.Split("<- GET_BBS_REQ").Length);

            // the marquee: held still while logging in, then each notice crosses once and it hides
            SchLoveTrottingCetHorseLamp lamp = SchLoveUIWinCetdowMgr._inst.trottingHorseLamp;
            lamp.MoveSpeed = 0f;
            s.Enter("tester");
            Assert.True(lamp.gameObject.activeSelf);
            Assert.Equal("Notice one", lamp.ContentText.text);
            lamp.MoveSpeed = 150f;
            GameSession.Wait(8.1f);
            Assert.Equal("Notice two", lamp.ContentText.text);
            GameSession.Wait(8.1f);
            Assert.False(lamp.gameObject.activeSelf);
        }
    }
}
