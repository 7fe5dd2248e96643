/*
 * Opens the study window from the dormitory button and checks the subject rows built from the
 * subject reply and config names. It then opens a subject's buddies and studies with one: the
 * server refuses the first study, and the next succeeds once a new reply is loaded. Row and Texts
 * are helpers the model contest tests use too: Row shapes a row template with a Button and named
 * UIText children, and Texts reads those children back row by row.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The study window from the dormitory, its subjects, a subject's buddies and a study with one.</summary>
public class StudyTests
{
    const string Study = @"{
      ""C2GS_SUBJECT_GET_REQ"": { ""type"": ""GS2C_Subject_Get_Res"", ""fields"": { ""errorCode"": 10000, ""subjects"": [
        { ""subjectId"": 17001, ""score"": 40 }, { ""subjectId"": 17002 } ] } },
      ""C2GS_SUBJECT_GET_BUDDY_REQ"": { ""type"": ""GS2C_Subject_Get_Buddy_Res"", ""fields"": { ""errorCode"": 10000, ""buddies"": [
        { ""roleId"": 7101, ""roleName"": ""Ken"" }, { ""roleId"": 7102, ""roleName"": ""Yui"" } ] } },
      ""C2GS_SUBJECT_STUDY_REQ"": { ""type"": ""GS2C_Subject_Study_Res"", ""fields"": { ""errorCode"": 10401 } } }";

    [Fact]
    public void A_subject_asks_for_its_buddies_and_a_buddy_studies_it_with_the_player()
    {
        using (GameSession s = new GameSession(Study))
        {
            // The templates get the buttons and texts the assertions read; both panels start
            // hidden so their showing is the code's doing.
            GameSession.Register(Layout.Prefab<SchLoveUI_SCettudy>(w =>
            {
                Row(w.SubjectItem, "Name", "Score");
                Row(w.BuddyItem, "Name");
                w.BuddyPanel.SetActive(false);
                w.RewardPanel.SetActive(false);
            }));
            SchLoveUI_DorCetmitory dorm = Singleton<Globals>.Instance.UISTown.MUIDormitory;
            dorm.OnClickBottomFunc(dorm.FunctionBtn.Find(b => b.BtnType == SchLoveUI_DorCetmitory.EFunctionButtonType.ButtonStudy));
            // The dormitory's study button asks for subject type 1101.
            s.Await("<- C2GS_SUBJECT_GET_REQ C2GS_Subject_Get_Req {\"subjectType\":1101}");
            Assert.True(GameSession.Run(() => GameSession.Window<SchLoveUI_SCettudy>() != null), s.ServerLog);
            SchLoveUI_SCettudy study = GameSession.Window<SchLoveUI_SCettudy>();

            // The count reads 2 for two subjects, and the empty-list object stays hidden.
            Assert.Equal("2", study.SubjectCount.text);
            Assert.False(study.NoSubject.activeSelf);
            // The names come from config, since the reply has only ids; 17002 has no score in the
            // reply and shows 0.
            Assert.Equal(new[] { "Poetry (test) 40/100", "Algebra (test) 0/200" }, Texts(study.SubjectGrid, "Name", "Score"));

            // Rows are clicked through the Button that Row added to the template.
            study.SubjectGrid.GetChild(1).GetComponent<Button>().onClick.Invoke();
            s.Await("<- C2GS_SUBJECT_GET_BUDDY_REQ C2GS_Subject_Get_Buddy_Req {\"subjectId\":17002}");
            Assert.True(GameSession.Run(() => study.BuddyPanel.activeSelf && study.BuddyGrid.childCount == 2), s.ServerLog);
            Assert.Equal(new[] { "Ken", "Yui" }, Texts(study.BuddyGrid, "Name"));

            // the server refuses the study: no reward, and no overlay left up
            study.BuddyGrid.GetChild(1).GetComponent<Button>().onClick.Invoke();
            s.Await("<- C2GS_SUBJECT_STUDY_REQ C2GS_Subject_Study_Req {\"subjectId\":17002,\"buddyId\":7102}");
            // Awaiting the reply too makes sure the refusal has arrived before the wait and the
            // overlay check.
            s.Await("-> C2GS_SUBJECT_STUDY_REQ");
            GameSession.Wait(0.5f);
            Assert.False(study.RewardPanel.activeSelf || SchLoveUIWinCetdowMgr._inst.Waiting.activeSelf);

            // From here the study reply carries errorCode 10000.
            s.Game.Load(@"{ ""C2GS_SUBJECT_STUDY_REQ"": { ""type"": ""GS2C_Subject_Study_Res"", ""fields"": { ""errorCode"": 10000 } } }");
            study.SubjectGrid.GetChild(0).GetComponent<Button>().onClick.Invoke();
            s.Await("<- C2GS_SUBJECT_GET_BUDDY_REQ C2GS_Subject_Get_Buddy_Req {\"subjectId\":17001}");
            Assert.True(GameSession.Run(() => study.BuddyPanel.activeSelf), s.ServerLog);
            study.BuddyGrid.GetChild(0).GetComponent<Button>().onClick.Invoke();
            s.Await("<- C2GS_SUBJECT_STUDY_REQ C2GS_Subject_Study_Req {\"subjectId\":17001,\"buddyId\":7101}");
            // Success shows the reward panel and hides the buddy panel.
            Assert.True(GameSession.Run(() => study.RewardPanel.activeSelf), s.ServerLog);
            Assert.False(study.BuddyPanel.activeSelf);
            study.OnClickCloseReward();
            study.OnClickClose();
        }
    }

    /// <summary>A row template as its prefab has it: a button with named texts (the model contest's rows too).</summary>
    internal static void Row(GameObject item, params string[] texts)
    {
        // With no names given, only the Button is added.
        item.AddComponent<Button>();
        foreach (string text in texts)
            Layout.Child<UIText>(item.transform, text);
    }

    /// <summary>Each row's named texts, joined by spaces (rows destroyed this frame left out).</summary>
    internal static string[] Texts(Transform grid, params string[] names)
    {
        GameSession.Wait(0.1f);
        // One string per row; an empty grid gives an empty array.
        string[] rows = new string[grid.childCount];
        for (int i = 0; i < rows.Length; i++)
        {
            string[] parts = new string[names.Length];
            for (int j = 0; j < names.Length; j++)
                parts[j] = grid.GetChild(i).Find(names[j]).GetComponent<UIText>().text;
            // Parts follow the order of names: Name then Score gives "Poetry (test) 40/100".
            rows[i] = string.Join(" ", parts);
        }
        return rows;
    }
}
