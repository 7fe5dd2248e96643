/*
 * Drives the mail window through a GameSession whose server answers each request opcode with the
 * reply scripted in Mails. It checks the list's order, its unread count and badges, the delete-all
 * round trip and the list request that follows it, and the tip when nothing is left. It ends by
 * checking that closing the last window hides the block panel. Game.Load swaps replies partway
 * through, so each step relies on the state the one before it left.
 */
using Xunit;

/// <summary>The mail window, its list and delete all, against the game-server stand-in.</summary>
public class MailTests
{
    /// <summary>
    /// Three mails, two unread and only mail 9 with an attachment; each title has two parts split
    /// by a bar, and the rows show only the first part. The expected row order 9, 8, 7 is
    /// descending id, not the reply's order 7, 9, 8.
    /// </summary>
    const string Mails = @"{
      ""C2GS_EMAIL_LIST_REQ"": { ""type"": ""GS2C_Email_Res"", ""fields"": { ""errorCode"": 10000, ""maxPageNum"": 1, ""emails"": [
        { ""email_Id"": 7, ""title"": ""Welcome|Welcome (en)"", ""haveRead"": true },
        { ""email_Id"": 9, ""title"": ""Gift|Gift (en)"", ""haveRead"": false, ""attachments"": [ { ""goodsId"": 1001, ""type"": 1, ""param"": 2 } ] },
        { ""email_Id"": 8, ""title"": ""Notice|Notice (en)"", ""haveRead"": false } ] } },
      ""C2GS_DELETE_EMAIL_REQ"": { ""type"": ""GS2C_Delete_Email_Res"", ""fields"": { ""errorCode"": 10000 } } }";

    [Fact]
    public void The_list_is_newest_first_with_its_unread_count_and_delete_all_asks_for_it_again()
    {
        using (GameSession s = new GameSession(Mails))
        {
            SchLoveUI_CetMail mail = s.Open<SchLoveUI_CetMail>();
            SchLoveUI_Mail_CetMailList list = mail.ListPanel;
            // Run polls until the condition holds, and the server log is the failure message, so a
            // stalled request shows what was sent.
            Assert.True(GameSession.Run(() => list.mailDic.Count == 3), s.ServerLog);

            Assert.Equal(new[] { "Gift", "Notice", "Welcome" }, Names(list));
            Assert.Equal(2, list.GetUnreadMailNum());
            Assert.False(list.IsNull.activeSelf);
            Assert.True(list.mailDic[9].Enclosure.activeSelf);
            Assert.False(list.mailDic[7].NewText.activeSelf);

            // the server has deleted them: the list asked again comes back empty
            s.Game.Load(@"{ ""C2GS_EMAIL_LIST_REQ"": { ""type"": ""GS2C_Email_Res"", ""fields"": { ""errorCode"": 10000 } } }");
            // The list reply is replaced before deleting, so the list request made after the
            // delete reply comes back with no mails.
            list.DeleteAllMail();
            s.Await("<- C2GS_DELETE_EMAIL_REQ C2GS_Delete_Email_Req {\"emailId\":-1}");
            Assert.True(GameSession.Run(() => list.mailDic.Count == 0), s.ServerLog);
            // There are two list requests in all: the one made on opening and the one made after
            // the delete reply.
            Assert.Equal(2, GameSession.Count(s.ServerLog, "<- C2GS_EMAIL_LIST_REQ"));
            Assert.True(list.IsNull.activeSelf);
            Assert.False(list.buttonDeleteAll.gameObject.activeSelf);
            Assert.Equal(0, list.GetUnreadMailNum());

            // nothing read to delete: a tip, no request
            list.DeleteAllMail();
            // Deleting again with the list empty only shows this tip code; no delete request goes
            // out.
            Assert.Equal("6011", GameSession.Tip);
            mail.OnExitBtn();

            // the last window closed: the block panel no longer covers the dormitory
            GameSession.Wait(1);
            // A second of frames passes before the block panel is read.
            Assert.False(SchLoveUIWinCetdowMgr._inst.BlockPanel.activeSelf);
        }
    }

    /// <summary>
    /// Reads the names in the order of Group's children, which is the order the list laid its rows
    /// out.
    /// </summary>
    static string[] Names(SchLoveUI_Mail_CetMailList list)
    {
        string[] names = new string[list.Group.childCount];
        for (int i = 0; i < names.Length; i++)
            names[i] = list.Group.GetChild(i).GetComponent<SchLoveUI_Mail_MCetailPerfab>().Name.text;
        return names;
    }
}
