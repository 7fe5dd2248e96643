/*
 * Exercises the chat window against scripted server replies. Each test takes the default login
 * reply, raises its role rank to 12 and merges it into its own replies. It then opens the window
 * with a setup callback that supplies the templates and boxes the bare layout lacks. Actions go
 * through the window's own handler methods. The tests then wait, frame by frame through
 * GameSession.Run or on a logged request through Await, for the rows, tips and data those replies
 * produce. Each test holds its session in a using block, so the session is disposed when the test
 * ends.
 */
using System.Text.Json.Nodes;
using UnityEngine;
using Xunit;

/// <summary>World chat, the black list and friends in the chat window, against the game-server stand-in.</summary>
public class ChatTests
{
    // The world line comes back as the notice of its own sender, with a line of another player;
    // two friends, one of them deleted.
    const string Chat = @"{
      ""C2GS_NOTIFY_ADD_REQ"": [
        { ""type"": ""GS2C_Notify_Add_Res"", ""fields"": { ""errorCode"": 10000, ""targetId"": -1 } },
        { ""opcode"": ""GS2C_NOTIFY_SEND_RES"", ""type"": ""GS2C_Notify_Send_Res"", ""fields"": { ""chatType"": 1,
          ""chatPlayer"": { ""roleId"": 7001, ""roleName"": ""Mika Test"", ""admiralAvatar"": ""avatar_02"" },
          ""chatDetail"": { ""messages"": [ { ""talkId"": 7001, ""message"": ""hello all"", ""sendTime"": 1700000000000 } ] } } },
        { ""opcode"": ""GS2C_NOTIFY_SEND_RES"", ""type"": ""GS2C_Notify_Send_Res"", ""fields"": { ""chatType"": 1,
          ""chatPlayer"": { ""roleId"": 8002, ""roleName"": ""Ren"", ""admiralAvatar"": ""avatar_05"" },
          ""chatDetail"": { ""messages"": [ { ""talkId"": 8002, ""message"": ""hi Mika"", ""sendTime"": 1700000001000 } ] } } } ],
      ""C2GS_Add_Friend_Req"": { ""type"": ""GS2C_Add_Friend_Res"", ""fields"": { ""errorCode"": 10000 } },
      ""C2GS_Friend_List_Req"": { ""type"": ""GS2C_Friend_List_Res"", ""fields"": { ""errorCode"": 10000, ""maxFriendCount"": 50, ""friendRes"": [
        { ""roleId"": 8003, ""Admiral_Name"": ""Yui"", ""Admiral_Avatar"": ""avatar_03"", ""level"": 5 }, { ""roleId"": 8004, ""Admiral_Name"": ""Sora"", ""Admiral_Avatar"": ""avatar_04"", ""level"": 9 } ] } },
      ""C2GS_Delete_Friend_Req"": { ""type"": ""GS2C_Delete_Friend_Res"", ""fields"": { ""errorCode"": 10000, ""roleId"": 8003 } } }";

    /// <summary>
    /// The reply to the world line is queued with two notices, one from the player's own role and
    /// one from another role, so a single send yields two rows. The friend list reply holds two
    /// friends, and the delete reply names the first of them, 8003.
    /// </summary>
    [Fact]
    public void A_world_line_is_sent_and_shown_a_second_within_5_seconds_is_refused_a_blocked_player_is_hidden_and_friends_are_added_and_deleted()
    {
        // world chat opens at rank 10: the player of the login replies, at rank 12
        JsonObject replies = JsonNode.Parse(Chat).AsObject();
        JsonNode login = GameSession.ReplyFile()["C2GS_LOGIN_GAME_SERVER_REQ"];
        login["fields"]["playerRole"]["playerRoleRank"]["roleRank"] = 12;
        // DeepClone is needed because the node still belongs to the object ReplyFile returned.
        // System.Text.Json refuses to give a node that already has a parent a second one and
        // throws instead.
        replies["C2GS_LOGIN_GAME_SERVER_REQ"] = login.DeepClone();

        // Serialised back to text, the merged replies hold the queued chat and friend replies plus
        // the edited login.
        using (GameSession s = new GameSession(replies.ToJsonString()))
        {
            SchLoveUI_CetChat chat = s.Open<SchLoveUI_CetChat>(c =>
            {
                SchLoveUI_Chat_TalCetk_WorldTalk world = c.Talk.WorldPanel;
                GameObject notOpen = new GameObject("NotOpenTips");   // the "not open" note sits in a box of its own
                notOpen.transform.SetParent(world.transform, false);
                world.NotOpen.transform.SetParent(notOpen.transform, false);
                Layout.Fill(world.R_Perfab);
                Layout.Fill(world.L_Perfab);
                Layout.Fill(world.L_Perfab.Tips);
                foreach (Transform mask in new[] { c.Friend.FriendListMask, c.Friend.FriendAddMask })
                    new GameObject("NoShow").transform.SetParent(mask, false);
                Layout.Fill(c.Friend.FriendPerfab);
            });
            SchLoveUI_Chat_TalCetk_WorldTalk talk = chat.Talk.WorldPanel;
            Assert.True(talk.gameObject.activeInHierarchy);   // the window opens on world chat, open at rank 12
            Assert.False(talk.NotOpen.gameObject.activeInHierarchy);

            talk.Input.text = "hello all";
            talk.OnEnterBtn();
            // The player's request must carry targetId -1 and the typed content; the queued
            // notices are only expected once it has gone out.
            s.Await("<- C2GS_NOTIFY_ADD_REQ C2GS_Notify_Add_Req {\"targetId\":-1,\"content\":\"hello all\"");
            // Two rows are expected: the own line's notice first, then the other role's, in the
            // order they were queued.
            Assert.True(GameSession.Run(() => talk.Group.childCount == 2), s.ClientLog);
            SchLoveUI_ChaCettPerfab mine = talk.Group.GetChild(0).GetComponent<SchLoveUI_ChaCettPerfab>();
            SchLoveUI_ChaCettPerfab other = talk.Group.GetChild(1).GetComponent<SchLoveUI_ChaCettPerfab>();
            Assert.Equal(new[] { "Mika Test", "hello all" }, new[] { mine.Name.text, mine.TalkText.text });
            Assert.Equal(new[] { "Ren", "hi Mika" }, new[] { other.Name.text, other.TalkText.text });
            Assert.Equal(string.Empty, talk.Input.text);   // cleared by the own line's notice

            // within 5 seconds of the first: refused, nothing sent
            talk.Input.text = "again";
            // A second send straight after the first must be refused with a tip and must send no
            // request.
            talk.OnEnterBtn();
            Assert.Contains("3019", GameSession.Tip);
            // One frame gives a wrongly sent request the chance to reach the server log before the
            // check that it is absent.
            EngineLoop.RunFrame();
            Assert.DoesNotContain("again", s.ServerLog);

            // the other player's line: its tips popup, add as a friend
            other.OnClick();
            Assert.True(other.Tips.gameObject.activeSelf);
            // The add request takes the name and role id (8002) of the sender of the clicked line,
            // as the awaited text shows.
            other.Tips.OnAddFriendBtn();
            s.Await("<- C2GS_Add_Friend_Req C2GS_Add_Friend_Req {\"roleName\":\"Ren\",\"roleId\":8002}");
            Assert.True(GameSession.Run(() => GameSession.Tip == "26726"));

            // the other player blocked: his line leaves the world list
            other.OnClick();
            other.Tips.OnBlackBtn();
            // The wait ends only once the other role's row is gone and the one row left is the
            // player's own.
            Assert.True(GameSession.Run(() => talk.Group.childCount == 1 && talk.Group.GetChild(0).GetComponent<SchLoveUI_ChaCettPerfab>().Name.text == "Mika Test"), s.ClientLog);

            // the friend list, and one friend deleted
            chat.Friends_Btn();
            Transform friends = chat.Friend.FriendListGroup;
            Assert.True(GameSession.Run(() => friends.childCount == 2), s.ServerLog);
            // "2/50" is the two friends of the reply over its maxFriendCount of 50.
            Assert.Equal("2/50", chat.Friend.FriendNumber.text);
            // Row 0 holds the first friend of the reply, role 8003, so the delete request and the
            // reply's roleId agree. Afterwards both the list and the data manager are expected to
            // keep only the second friend.
            friends.GetChild(0).GetComponent<SchLoveUI_Chat_FrCetiendPerfab>().DeleFriend_Btn();
            s.Await("<- C2GS_Delete_Friend_Req C2GS_Delete_Friend_Req {\"roleId\":8003}");
            Assert.True(GameSession.Run(() => friends.childCount == 1), s.ServerLog);
            Assert.Equal("Sora", friends.GetChild(0).GetComponent<SchLoveUI_Chat_FrCetiendPerfab>().Name.text);
            Assert.Single(Singleton<Globals>.Instance.MGameDataManager.GetFriendDataList());
        }
    }

    /// <summary>
    /// chatType 2 marks these notices as private. Their chatNum values, 1 and 3, are what the rows'
    /// red counters must show.
    /// </summary>
    [Fact]
    public void Each_row_of_the_private_list_shows_the_conversation_with_its_own_player()
    {
        // two players write privately; their lines come with the reply to a world line
        JsonObject replies = JsonNode.Parse(@"{ ""C2GS_NOTIFY_ADD_REQ"": [
          { ""type"": ""GS2C_Notify_Add_Res"", ""fields"": { ""errorCode"": 10000, ""targetId"": -1 } },
          { ""opcode"": ""GS2C_NOTIFY_SEND_RES"", ""type"": ""GS2C_Notify_Send_Res"", ""fields"": { ""chatType"": 2,
            ""chatPlayer"": { ""roleId"": 8002, ""roleName"": ""Ren"", ""admiralAvatar"": ""avatar_05"" },
            ""chatDetail"": { ""chatNum"": 1, ""messages"": [ { ""talkId"": 8002, ""message"": ""hi Mika"", ""sendTime"": 1700000001000 } ] } } },
          { ""opcode"": ""GS2C_NOTIFY_SEND_RES"", ""type"": ""GS2C_Notify_Send_Res"", ""fields"": { ""chatType"": 2,
            ""chatPlayer"": { ""roleId"": 8005, ""roleName"": ""Aoi"", ""admiralAvatar"": ""avatar_06"" },
            ""chatDetail"": { ""chatNum"": 3, ""messages"": [ { ""talkId"": 8005, ""message"": ""see you"", ""sendTime"": 1700000002000 } ] } } } ] }").AsObject();
        JsonNode login = GameSession.ReplyFile()["C2GS_LOGIN_GAME_SERVER_REQ"];
        login["fields"]["playerRole"]["playerRoleRank"]["roleRank"] = 12;
        replies["C2GS_LOGIN_GAME_SERVER_REQ"] = login.DeepClone();

        using (GameSession s = new GameSession(replies.ToJsonString()))
        {
            SchLoveUI_CetChat chat = s.Open<SchLoveUI_CetChat>(c =>
            {
                // every private list and private talk the layout made takes rows and lines whose
                // panels are the window's own, as the prefab wires them
                foreach (SchLoveUI_Chat_TalkCet_MineTalkLest list in c.GetComponentsInChildren<SchLoveUI_Chat_TalkCet_MineTalkLest>(true))
                    list.Perfab = Template<SchLoveUI_ChatMCetinePerfab>(row => row.Panel = c.Minepanel);
                foreach (SchLoveUI_Chat_TaCetlk_MineTalk mine in c.GetComponentsInChildren<SchLoveUI_Chat_TaCetlk_MineTalk>(true))
                    mine.R_Perfab = mine.L_Perfab = Template<SchLoveUI_ChaCettPerfab>(line =>
                        line.Tips = Template<SchLoveUI_Chat_WorldTCetalkPerfab_Tips>(tips => tips.MinePanel = c.Minepanel));
            });
            chat.Talk.WorldPanel.Input.text = "hello all";
            chat.Talk.WorldPanel.OnEnterBtn();
            // Two recorded private players means both private notices were taken in before the
            // list is opened.
            Assert.True(GameSession.Run(() => Singleton<Globals>.Instance.mChatManager.PrivatePlayer.Count == 2), s.ClientLog);

            chat.OnMineTalkOpen();
            Transform rows = chat.Talk.MineTalkLestPanel.Group;
            Assert.True(GameSession.Run(() => rows.childCount == 2), s.ClientLog);
            foreach (int i in new[] { 0, 1 })
            {
                SchLoveUI_ChatMCetinePerfab row = rows.GetChild(i).GetComponent<SchLoveUI_ChatMCetinePerfab>();
                // Row i must match the i-th private notice queued: its sender's name, its message
                // and its chatNum as the red number, e.g. row 1 shows "3".
                Assert.Equal(i == 0 ? new[] { "Ren", "hi Mika", "1" } : new[] { "Aoi", "see you", "3" },
                    new[] { row.Name.text, row.TalkText.text, row.RedNumber.text });
            }
        }
    }

    /// <summary>
    /// Builds a detached template on a fresh GameObject. The object is made inactive before
    /// AddComponent, so this engine, which sends Awake and OnEnable only to objects active in the
    /// hierarchy, runs neither on the template. The set callback wires fields before Layout.Fill
    /// completes the template.
    /// </summary>
    static T Template<T>(System.Action<T> set) where T : Component
    {
        GameObject root = new GameObject(typeof(T).Name);
        root.SetActive(false);
        T template = root.AddComponent<T>();
        set(template);
        Layout.Fill(template);
        return template;
    }
}
