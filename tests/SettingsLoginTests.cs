/*
 * Walks one session from a visitor login through the settings panel, then a restart back to the
 * login window, the server list, and the login and register checks. It ends with a registered
 * account's first login, which opens role creation and reaches the dormitory with push marks. The
 * session starts with no account and the Visitor script, and FirstLogin and Created are loaded
 * with s.Game.Load, each just before the click whose requests they answer, so the steps must run
 * in this order. Failures report s.ServerLog and s.ClientLog, and tips are read from
 * GameSession.Tip.
 */
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// The settings panel, a restart to the login window, the server list, the login and
/// register checks, a registered account's first login into role creation, and push marks.
/// </summary>
public class SettingsLoginTests
{
    /// <summary>
    /// Visitor script: the beginners request is answered, then a push list follows with a single
    /// entry of type 20. This is the visitor's mark that the test later expects to be gone after
    /// the restart.
    /// </summary>
    const string Visitor = @"{ ""C2GS_PLAYER_BEGINNERS_REQ"": [ { ""type"": ""GS2C_Player_Beginners_Res"", ""fields"": { ""errorCode"": 10000 } },
        { ""opcode"": ""C2GS_PUSH_GET_REQ"", ""type"": ""GS2C_Get_Push_Res"", ""fields"": { ""errorCode"": 10000, ""pushType"": 20, ""pushs"": [
          { ""pushType"": 20, ""itemKey"": -1, ""itemParam"": -1, ""limitTime"": -1 } ] } } ] }";
    /// <summary>
    /// First-login script: entering the game answers with isFirst true, after which the test
    /// expects role creation, and the create request is refused with 21005.
    /// </summary>
    const string FirstLogin = @"{ ""C2GS_LOGIN_GAME_SERVER_REQ"": { ""type"": ""Enter_Game_Res"", ""fields"": { ""errorCode"": 10000, ""isFirst"": true } },
      ""C2GS_PLAYER_BEGINNERS_REQ"": { ""type"": ""GS2C_Player_Beginners_Res"", ""fields"": { ""errorCode"": 10000 } },
      ""C2GS_CREATE_ROLE_REQ"": { ""type"": ""Create_Player_Res"", ""fields"": { ""errorCode"": 21005 } } }";
    /// <summary>
    /// Creation script: the create request succeeds with role 7009 named Newbie and is followed by
    /// a push list of two entries, the marks checked at the end. The mail list request gets an
    /// empty reply.
    /// </summary>
    const string Created = @"{ ""C2GS_CREATE_ROLE_REQ"": [ { ""type"": ""Create_Player_Res"", ""fields"": { ""errorCode"": 10000,
        ""playerRole"": { ""roleId"": 7009, ""buildingId"": 3, ""roomId"": 12, ""playerRoleBase"": { ""roleName"": ""Newbie"", ""admiralAvatar"": ""avatar_01"", ""admiralGender"": 1 } } } },
      { ""opcode"": ""C2GS_PUSH_GET_REQ"", ""type"": ""GS2C_Get_Push_Res"", ""fields"": { ""errorCode"": 10000, ""pushType"": 4, ""pushs"": [
        { ""pushType"": 4, ""itemKey"": 0, ""itemParam"": 0, ""limitTime"": -1 },
        { ""pushType"": 5, ""itemKey"": -1, ""itemParam"": -1, ""limitTime"": -1 } ] } } ],
      ""C2GS_EMAIL_LIST_REQ"": { ""type"": ""GS2C_Email_Res"", ""fields"": { ""errorCode"": 10000 } } }";

    [Fact]
    public void Settings_are_kept_and_a_restart_leads_through_register_to_a_new_role()
    {
        // With account null, the session begins at the login window with nothing saved, so the
        // visitor button is the way in.
        using (GameSession s = new GameSession(Visitor, account: null))
        {
            SchLoveUI_LCetogin login = GameSession.Window<SchLoveUI_LCetogin>();
            login.VisitorBtn.onClick.Invoke();   // a visitor, with a company-application push
            // Run waits until the login window is gone and the game state is home.
            Assert.True(GameSession.Run(() => GameSession.Window<SchLoveUI_LCetogin>() == null && GameStatusManager.Instance.MGameState == GameState.GAME_STATE_HOME), s.ServerLog + s.ClientLog);
            Assert.True(GameDefines.Setting_IsGuest);

            // settings: music off, English, the region; kept in the config file and shown again
            SchLovePlayerCetSetting settings = Layout.Prefab<SchLovePlayerCetSetting>();
            settings.gameObject.SetActive(true);
            Assert.True(settings.toggleBGMusic.isOn);
            // Music goes off, the font toggle on and the region toggle off. Config.sc must then
            // hold MusicVol=0, Font=1 and the Platform line.
            settings.OnToogleBGMusic(false);
            settings.OnToogleFont(true);
            settings.OnTogglezidiqu(false);
            Assert.Equal("1111", GameSession.Tip);
            string config = File.ReadAllText(Path.Combine(Application.persistentDataPath, "Config.sc"));
            Assert.Contains("MusicVol=0", config);
            Assert.Contains("Font=1", config);
            Assert.Contains("Platform=Android_Alipay", config);
            // A second panel instance must show the saved state: music off, while effect sound is
            // still on.
            SchLovePlayerCetSetting again = Layout.Prefab<SchLovePlayerCetSetting>();
            again.gameObject.SetActive(true);
            Assert.False(again.toggleBGMusic.isOn);
            Assert.True(again.toggleEffectMusic.isOn);

            settings.OnClickReStartBtn();
            // the restart closed the room's 3-D scene: its prefab again, as Resources would give it
            ((Dictionary<string, GameObject>)typeof(GUIManager).GetField("mUIScenes", BindingFlags.Instance | BindingFlags.NonPublic)
                .GetValue(Singleton<Globals>.Instance.MGUIManager))["SchoolHome"] = Layout.Prefab<SchLoveSceCetne3D>().gameObject;
            Assert.True(GameSession.Run(() => GameSession.Window<SchLoveUI_LCetogin>() != null), s.ServerLog);
            EngineLoop.RunFrame();
            login = GameSession.Window<SchLoveUI_LCetogin>();

            // the login window again: server list, a too short account, mismatched and taken registrations
            login.SelectServerBtn.onClick.Invoke();
            // The list holds one server, and clicking its button puts that server's name on the
            // select button.
            Assert.Equal(1, login.ServerScrollListGrid.childCount);
            login.ServerScrollListGrid.GetChild(0).GetComponent<SchLoveServCeterObj>().buttonServer.onClick.Invoke();
            Assert.Equal("Stand-in server", login.selectServerBtnName.text);

            login.LoginInfoBtn.onClick.Invoke();
            // A two-letter account with a normal password must end with tip 21010.
            login.LoginAccount.text = "ab";
            login.LoginPassWord.text = "secret1";
            login.StartGameBtn.onClick.Invoke();
            Assert.Equal("21010", GameSession.Tip);

            login.RegisterInfoBtn.onClick.Invoke();
            login.RegisterAccount.text = "newbie01";
            login.RegisterPassWord.text = "secret1";
            // The confirmation differs from the password, so registering stops with tip 21012.
            login.ConfirmPassWord.text = "secret2";
            login.RegisterBtn.onClick.Invoke();
            Assert.Equal("21012", GameSession.Tip);

            // The account is first added to the login server, so registering it is answered with
            // errorCode 10001, which s.Await finds in the log.
            s.Login.AddAccount("taken01", "dev-0000-other");   // registered elsewhere
            login.RegisterAccount.text = "taken01";
            // Only the confirmation changes; the register password field still holds the earlier
            // value, so the two now match.
            login.ConfirmPassWord.text = "secret1";
            login.RegisterBtn.onClick.Invoke();
            s.Await("-> ACCOUNT_LOGIN_REQ LS2C_Account_Register_Res {\"errorCode\":10001");
            // The tip holds the error code's text, so it is matched by containing 10001, not by
            // equality.
            Assert.True(GameSession.Run(() => GameSession.Tip.Contains("10001")), s.ServerLog);   // the error code's text

            // a new account's first login opens role creation: avatars, a random name, refused then created
            s.Game.Load(FirstLogin);
            // The role window prefab gets name lists, and its choice icon item gets a Toggle and a
            // Bg/Icon child with an Image before registration.
            GameSession.Register(Layout.Prefab<SchLoveUI_CreCetatRole>(r =>
            {
                r.SurName = new TextAsset(Encoding.UTF8.GetBytes("Sato,Ito,"));
                r.BoyName = new TextAsset(Encoding.UTF8.GetBytes("Ken,Jun,"));
                r.GirlName = new TextAsset(Encoding.UTF8.GetBytes("Aoi,Yui,"));
                r.ChoiceIconItem.AddComponent<Toggle>();
                GameObject bg = new GameObject("Bg");
                bg.transform.SetParent(r.ChoiceIconItem.transform, false);
                GameObject icon = new GameObject("Icon");
                icon.transform.SetParent(bg.transform, false);
                icon.AddComponent<Image>();
            }));
            // The account goes back to newbie01; with matching passwords the registration goes
            // through, and FirstLogin's isFirst reply must open role creation.
            login.RegisterAccount.text = "newbie01";
            login.RegisterBtn.onClick.Invoke();
            Assert.True(GameSession.Run(() => GameSession.Window<SchLoveUI_CreCetatRole>() != null), s.ServerLog + s.ClientLog);
            SchLoveUI_CreCetatRole role = GameSession.Window<SchLoveUI_CreCetatRole>();
            Assert.Equal("newbie01", GameDefines.Setting_LoginName);
            Assert.Equal(2, role.IconUIGrid.transform.childCount);
            Assert.Equal("Test student", role.IconName.text);
            role.ChoiceIconBtn.onClick.Invoke();
            Assert.True(role.CreateNamePanel.activeSelf);
            // Two surnames and two boy names allow four pairings, and the random name must be one
            // of them.
            Assert.Contains(role.InputName.text, new[] { "SatoKen", "SatoJun", "ItoKen", "ItoJun" });
            role.OnClickGiveNameBtn();
            // The create request must carry the generated name, which FirstLogin refuses with
            // 21005.
            s.Await("<- C2GS_CREATE_ROLE_REQ Create_Player_Req {\"roleName\":\"" + role.InputName.text);
            // After the refusal, the waiting overlay must close while the role window stays open.
            Assert.True(GameSession.Run(() => !SchLoveUIWinCetdowMgr._inst.Waiting.activeSelf), s.ServerLog);
            Assert.NotNull(GameSession.Window<SchLoveUI_CreCetatRole>());

            // created: the dormitory with the new player's push marks, the mail one cleared by the mail window
            s.Game.Load(Created);
            // The push manager gets a scene root and a mark object before creation, so the marks
            // can be looked up under the dormitory below.
            SchLovePushMessaCetgeManager push = Singleton<Globals>.Instance.mPushMessageManager;
            push.SceneTransform = Singleton<Globals>.Instance.UISTown.transform;
            push.PushIdentification = new GameObject("Mark");
            role.OnClickGiveNameBtn();
            // With Created loaded, the same button now succeeds: the window closes and the state
            // reaches home.
            Assert.True(GameSession.Run(() => GameSession.Window<SchLoveUI_CreCetatRole>() == null && GameStatusManager.Instance.MGameState == GameState.GAME_STATE_HOME), s.ServerLog + s.ClientLog);
            Assert.Equal("Newbie", s.Player.BasicData.Name);
            Transform dorm = push.SceneTransform.Find("UI_Dormitory");
            // Both marks from Created's push list must be present under their buttons.
            Assert.NotNull(dorm.Find("ButtonMail/PushIdentification"));
            Assert.NotNull(dorm.Find("ButtonFriend/PushIdentification"));
            Assert.Null(dorm.Find("BottomGongsi/PushIdentification"));   // the visitor's, dropped at the restart

            // Opening and leaving the mail window, then waiting a second, must clear the mail mark
            // only, while the friend mark stays.
            SchLoveUI_CetMail mail = s.Open<SchLoveUI_CetMail>();
            mail.OnExitBtn();
            GameSession.Wait(1);
            Assert.Null(dorm.Find("ButtonMail/PushIdentification"));
            Assert.NotNull(dorm.Find("ButtonFriend/PushIdentification"));
        }
    }
}
