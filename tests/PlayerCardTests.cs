/*
 * Drives the player card end to end inside a GameSession whose scripted server replies are JSON
 * keyed by request opcode. The card is opened from the dormitory button, and its rename button
 * opens the naming window. A refused reply leaves the name as it was. A later accepted reply,
 * followed by a pushed level-up, updates the card, the player data, the dormitory label and the
 * level-up popup. The session starts on Refused, and s.Game.Load swaps in Accepted before the
 * second send, so the order of loads and clicks matters.
 */
using System.Text;
using UnityEngine;
using Xunit;

/// <summary>The player card from the dormitory, a rename through the naming window, and a level-up.</summary>
public class PlayerCardTests
{
    /// <summary>
    /// A single reply object, so the rename request gets one answer with errorCode 10205, which the
    /// test expects to keep the window open and the old name.
    /// </summary>
    const string Refused = @"{ ""C2GS_UPDATE_FLEET_NAME_REQ"": { ""type"": ""GS2C_Update_Role_Fleet_Name_Res"", ""fields"": { ""errorCode"": 10205 } } }";

    /// <summary>The name accepted, and the server's next push: the player reaches level 8.</summary>
    const string Accepted = @"{ ""C2GS_UPDATE_FLEET_NAME_REQ"": [
        { ""type"": ""GS2C_Update_Role_Fleet_Name_Res"", ""fields"": { ""errorCode"": 10000 } },
        { ""opcode"": ""G2CS_SEND_ROLE_LEVEL_UP_RES"", ""type"": ""GS2C_Role_Level_Up_Res"", ""fields"": { ""errorCode"": 10000, ""newRoleRank"": 8 } } ] }";

    [Fact]
    public void A_rename_the_server_accepts_shows_on_the_card_and_in_the_hall_and_a_level_up_lists_the_rank_rows()
    {
        // Everything below runs in this one session, which starts with Refused loaded and is
        // disposed when the using block ends.
        using (GameSession s = new GameSession(Refused))
        {
            // Both windows are registered before any click, so the card button and the rename
            // button can open them in this test.
            GameSession.Register(Layout.Prefab<SchLoveUI_PlaCetyerData>());
            // The naming window reads comma-separated name lists; with two surnames and two boy
            // names, the random default must be one surname followed by one given name, as the
            // regex below asserts.
            GameSession.Register(Layout.Prefab<SchLoveUI_CreCetatRole>(w =>
            {
                w.SurName = Text("Sato,Ito,");
                w.BoyName = Text("Ren,Kai,");
                w.GirlName = Text("Mei,Rin,");
            }));
            SchLoveUI_PlaCetyerData card = OpenCard();
            // These are the session's starting player values: level 7 with 340 of 500 experience.
            Assert.Equal("Mika Test", card.PlayerName.text);
            Assert.Equal("7", card.PlayerLevel.text);
            Assert.Equal("340/500", card.PlayerExp.text);

            card.OnClickRename();
            SchLoveUI_CreCetatRole naming = GameSession.Window<SchLoveUI_CreCetatRole>();
            // Opened from the card, the window is in rename mode and shows a back button.
            Assert.Equal(SchLoveUI_CreCetatRole.NameType.UpdatePlayerName, naming.mCurrentType);
            Assert.True(naming.BackBtn.gameObject.activeSelf);
            Assert.Matches("^(Sato|Ito)(Ren|Kai)$", naming.InputName.text);

            // the server refuses the name: the window stays, the name too
            naming.InputName.text = "Mika Renamed";
            // The first send goes against Refused: the logged request must carry the typed name,
            // and the half-second wait lets the window react to the reply.
            naming.OnClickGiveNameBtn();
            s.Await("<- C2GS_UPDATE_FLEET_NAME_REQ C2GS_Update_Role_Fleet_Name_Req {\"roleFleetName\":\"Mika Renamed\"}");
            s.Await("-> C2GS_UPDATE_FLEET_NAME_REQ");
            GameSession.Wait(0.5f);
            Assert.NotNull(GameSession.Window<SchLoveUI_CreCetatRole>());
            Assert.Equal("Mika Test", card.PlayerName.text);

            // The popup comes from the window manager's instance, gains a BG child and is hidden,
            // so activeSelf turning true shows that the level-up push opened it.
            SchLoveUI_LeCetvelUp levelUp = SchLoveUIWinCetdowMgr._inst.LevelUp;
            new GameObject("BG").transform.SetParent(levelUp.transform, false);
            levelUp.gameObject.SetActive(false);   // the popup waits hidden in the scene
            s.Game.Load(Accepted);
            naming.OnClickGiveNameBtn();
            naming.InputName.text = "Mika Typing";   // typed after sending: the name sent is the one stored
            // Run polls until the card shows the sent name and the popup is active; on failure,
            // the server log and the last tip become the assert message.
            Assert.True(GameSession.Run(() => card.PlayerName.text == "Mika Renamed" && levelUp.gameObject.activeSelf), s.ServerLog + GameSession.Tip);
            Assert.Null(GameSession.Window<SchLoveUI_CreCetatRole>());
            // Tip holds the last tip shown, which after the accepted rename is 90005.
            Assert.Equal("90005", GameSession.Tip);
            Assert.Equal("Mika Renamed", s.Player.BasicData.Name);
            // The rename must reach the player data, the card and the dormitory name label.
            Assert.Equal("Mika Renamed", Singleton<Globals>.Instance.UISTown.MUIDormitory.uitextName.text);

            // the popup sets rank 7's values beside rank 8's: HP, MP, attack, defence
            Assert.Equal(8, s.Player.BasicData.Level);
            // Rows reads each popup row as name, old value and new value, so "10009 220 240" pairs
            // rank 7's 220 with rank 8's 240.
            Assert.Equal(new[] { "10009 220 240", "10010 110 120", "10011 22 24", "10012 14 15" }, Rows(levelUp.grid));
            // Closing is not instant: the popup is checked as inactive only after 0.6 seconds.
            levelUp.buttonClose.onClick.Invoke();
            GameSession.Wait(0.6f);
            Assert.False(levelUp.gameObject.activeSelf);

            // The card is closed and opened again, so its level text is read fresh and shows 8.
            card.OnClickClose();
            GameSession.Wait(0.5f);
            Assert.Equal("8", OpenCard().PlayerLevel.text);
        }
    }

    /// <summary>
    /// Opens the card the way a player does, by invoking the dormitory button, then runs one frame
    /// before looking the window up.
    /// </summary>
    static SchLoveUI_PlaCetyerData OpenCard()
    {
        Singleton<Globals>.Instance.UISTown.MUIDormitory.ButtonShowPlayerData.onClick.Invoke();
        EngineLoop.RunFrame();
        return GameSession.Window<SchLoveUI_PlaCetyerData>();
    }

    /// <summary>
    /// Wraps a string as a UTF-8 TextAsset, the form in which the naming window is given its name
    /// lists.
    /// </summary>
    static TextAsset Text(string text) { return new TextAsset(Encoding.UTF8.GetBytes(text)); }

    /// <summary>
    /// Turns each grid child into "name old new" in child order, so the whole popup compares as one
    /// array; an empty grid gives an empty array.
    /// </summary>
    static string[] Rows(Transform grid)
    {
        string[] rows = new string[grid.childCount];
        for (int i = 0; i < rows.Length; i++)
        {
            SchLoveLevelCetUpItem item = grid.GetChild(i).GetComponent<SchLoveLevelCetUpItem>();
            rows[i] = item.textName.text + " " + item.textOld.text + " " + item.textNew.text;
        }
        return rows;
    }
}
