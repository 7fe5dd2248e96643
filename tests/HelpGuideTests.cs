using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>The help window, the love guide and the beginners' guide's gates of sweep and elite.</summary>
public class HelpGuideTests
{
    /// <summary>The beginners reply: the step of guide n is entry n-1. Guide 1 is past its last step
    /// (2), guide 3 is in no g_beginners_guide row, guide 34 (sweep) is reached, 37 (elite) is not.</summary>
    static readonly string Beginners = GameSession.Guides((1, 3), (3, 5), (34, 1), (37, 0));

    static readonly string Replies = @"{
      ""C2GS_PLAYER_BEGINNERS_REQ"": { ""type"": ""GS2C_Player_Beginners_Res"", ""fields"": { ""errorCode"": 10000, ""beginnerStatus"": [" + Beginners + @"] } },
      ""LOVEGUIDE_BASEINFO_REQ"": { ""type"": ""GS2C_LoveGuide_BaseInfo_Res"", ""fields"": { ""errorCode"": 10000,
        ""state"": [ { ""guideId"": 18001, ""currentLevel"": 1 } ] } },
      ""LOVEGUIDE_UPDATEGUIDE_REQ"": { ""type"": ""GS2C_LoveGuide_GuideUpdate_Res"", ""fields"": { ""errorCode"": 10000, ""type"": 0,
        ""guideId"": 18001, ""levelId"": 1, ""state"": { ""guideId"": 18001, ""completeLevels"": [ 1 ], ""currentLevel"": 2 } } } }";

    [Fact]
    public void Help_pages_love_guide_chapters_and_levels_and_the_guide_steps_that_open_sweep_but_not_elite()
    {
        using (GameSession s = new GameSession(Replies))
        {
            // help: one entry per label of the row, "title&content" in the player's language; the final tab has its own row
            SchLoveUI_CetHelp help = s.Open<SchLoveUI_CetHelp>(h => h.jueSaiBtn.gameObject.SetActive(false), 101);
            Assert.Equal(new[] { "测试帮助1|测试说明", "测试帮助2|更多说明" }, Entries(help));
            Assert.True(help.jueSaiBtn.gameObject.activeSelf);
            help.OpenjueSai();
            EngineLoop.RunFrame();
            Assert.Equal(new[] { "测试帮助3|决赛说明" }, Entries(help));

            // love guide: opening asks for the progress; chapter 2 is shut, level 2 not reached yet
            SchLoveUI_LovCeteGuide guide = s.Open<SchLoveUI_LovCeteGuide>(g => Layout.Child<UIText>(g.LevelPrefab, "Text"));
            s.Await("<- LOVEGUIDE_BASEINFO_REQ C2GS_LoveGuide_BaseInfo_Req {}");
            Assert.True(GameSession.Run(() => guide.LevelGrid.childCount == 2), s.ServerLog);
            SchLoveGirlStoCetryPrefab[] chapters = guide.ChapterGrid.GetComponentsInChildren<SchLoveGirlStoCetryPrefab>();
            Assert.Equal(new[] { "Test chapter 1", "Test chapter 2" }, chapters.Select(c => c.NameText.text));
            Assert.Equal(new[] { true, false }, chapters.Select(c => c.ItemTog.interactable));
            Assert.Equal(new[] { true, false }, Levels(guide).Select(b => b.interactable));
            Assert.Equal("Test level 1-1", Levels(guide)[0].GetComponentInChildren<UIText>().text);

            // level 1 played: the server's new progress opens level 2
            Levels(guide)[0].onClick.Invoke();
            s.Await("<- LOVEGUIDE_UPDATEGUIDE_REQ C2GS_LoveGuide_GuideUpdate_Req {\"updateType\":1,\"guideId\":18001,\"levelId\":1}");
            Assert.True(GameSession.Run(() => Levels(guide).Length == 2 && Levels(guide)[1].interactable), s.ServerLog);
            guide.OnClickClose();

            // beginners' guide: a step past the guide's last counts as finished, a guide without rows is dropped
            SchLoveTeachMCetanager teach = Singleton<Globals>.Instance.MTeachManager;
            Assert.Equal(SchLoveTeachMCetanager.TeachFinishedValue, teach.NewGetTeachStep(1));
            Assert.True(teach.isSuccessFristGuide);
            Assert.Equal(0, teach.NewGetTeachStep(3));

            // guide 34 reached: sweep asks to confirm; guide 37 not: elite only tells it is shut (the map's
            // prefab woken as an open wakes it; its OnOpen needs the building map's rows)
            SchLoveUI_BuCetilding map = Layout.Prefab<SchLoveUI_BuCetilding>(b => b.eliteBtn.targetGraphic = b.eliteImage);
            map.gameObject.SetActive(true);
            GameObject confirm = SchLoveUIWinCetdowMgr._inst.MUIDialogManage.SchLoveMessaCetgeBox.messageBoxTwoIcon;
            confirm.SetActive(false);
            map.messageBox.buttonSweep.onClick.Invoke();
            Assert.True(confirm.activeSelf);
            map.eliteBtn.onClick.Invoke();
            Assert.Equal("1079", GameSession.Tip);
        }
    }

    static string[] Entries(SchLoveUI_CetHelp help)
    {
        return help.group.GetComponentsInChildren<SchLoveHelpCetItem>().Select(i => i.title.text + "|" + i.content.text).ToArray();
    }

    static Button[] Levels(SchLoveUI_LovCeteGuide guide)
    {
        return guide.LevelGrid.GetComponentsInChildren<Button>();
    }
}
