using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>The common dialogs of the window manager: the result box with a fight's rewards
/// and drops, the yes/no box, tips and the reward popups.</summary>
public class DialogTests
{
    /// <summary>A fight's result and its drops, pushed after the beginners reply at login; a reward
    /// of count 0 is not kept.</summary>
    const string Replies = @"{ ""C2GS_PLAYER_BEGINNERS_REQ"": [
        { ""type"": ""GS2C_Player_Beginners_Res"", ""fields"": { ""errorCode"": 10000, ""beginnerStatus"": [ 100 ] } },
        { ""opcode"": ""BATTLE_RESULT_REQ"", ""type"": ""GS2C_Battle_Result_Res"", ""fields"": { ""errorCode"": 10000, ""resourceReward"": [
          { ""rewardType"": 1, ""rewardItem"": 1, ""rewardCount"": 300 }, { ""rewardType"": 901, ""rewardItem"": 18001, ""rewardCount"": 2 },
          { ""rewardType"": 2, ""rewardItem"": 2, ""rewardCount"": 0 } ] } },
        { ""opcode"": ""GS2C_COPY_DROP_RES"", ""type"": ""GS2C_Copy_Fall_Res"", ""fields"": { ""errorCode"": 10000, ""copyScore"": 3,
          ""copyFall"": { ""money"": 300, ""contribution"": 5, ""technology"": 7, ""addFleetExp"": 40 } } } ] }";

    [Fact]
    public void The_result_box_lists_the_rewards_and_closes_only_once_open_and_the_other_dialogs_answer_their_callers()
    {
        using (GameSession s = new GameSession(Replies))
        {
            SchLoveUIWinCetdowMgr ui = SchLoveUIWinCetdowMgr._inst;
            Assert.Equal(new[] { 1, 18001 }, s.Player.playerRewardData.DicReward.Keys);
            DropData drop = ItemDataManager.Instance.CopyDropData;
            Assert.Equal(new[] { 3, 300, 5, 7, 40 }, new[] { drop.CopyScore, drop.BasicMoney, drop.BasicContribution, drop.Technolegy, drop.BasicExp });

            // result box: money in the reward grid, the item in the goods grid
            SchLoveResuCetltBox box = ui.SchLoveResuCetltBox;
            Layout.Fill(box.prefab);
            Layout.Fill(box.itemPrefab);
            bool closed = false;
            SchLoveUIWinCetdowMgr.ShowResultBox(new ResultBoxParam { type = BoxType.EXPLOREWIN, callback = () => closed = true });
            Assert.True(box.imageExploreWin.activeSelf && !box.imageWorkComplete.activeSelf);
            Assert.Equal(1, box.rewardGrid.childCount);
            Assert.Equal("Test prize A", box.goodsGrid1.GetComponentInChildren<SchLoveUI_IteCetmPerfab>().ItemName.text);
            Assert.False(box.nothingReward.activeSelf);

            // a click while it opens does nothing; once open it closes, calls back and forgets the rewards
            box.block.onClick.Invoke();
            GameSession.Wait(0.9f);
            Assert.True(box.gameObject.activeSelf);
            box.block.onClick.Invoke();
            GameSession.Wait(0.6f);
            Assert.True(closed);
            Assert.False(box.gameObject.activeSelf);
            Assert.Empty(s.Player.playerRewardData.DicReward);
            Assert.Equal(0, box.rewardGrid.childCount + box.goodsGrid1.childCount);

            // yes/no box: the answer goes to the caller and the box hides
            SchLoveMessageCetBoxText yesNo = ui.MUIDialogManage.SchLoveMessaCetgeBox;
            bool? answer = null;
            SchLoveUIWinCetdowMgr.showMessageBoxYN(ok => answer = ok, "Leave?");
            Assert.Equal(new[] { "Leave?", "1001", "1002" }, new[] { yesNo.text.text, yesNo.textYes.text, yesNo.textNo.text });
            yesNo.buttonNo.onClick.Invoke();
            Assert.False(answer);
            Assert.False(yesNo.messageBoxTwoIcon.activeSelf);

            // tips: a key as it is, an error code as its text
            SchLoveUIWinCetdowMgr.showTips("22119", true);
            Assert.Equal("22119", GameSession.Tip);
            SchLoveUIWinCetdowMgr.showErrorTips("50004", true);
            Assert.Equal("测试错误50004", GameSession.Tip);

            // reward popups: one after another, 0.6 s apart, each gone at the end of its 2 s rise
            SchLoveSingleDrCetopManager drops = ui.SingleDrop;
            drops.SingleDropItemPrefab.gameObject.SetActive(true);   // a prefab, as loaded
            SchLoveUIWinCetdowMgr.ShowReward(new PlayerRewardData.PlayerRewardDataParam { itemType = 1, itemId = 1, itemCount = 300 });
            SchLoveUIWinCetdowMgr.ShowReward(new PlayerRewardData.PlayerRewardDataParam { itemType = 901, itemId = 18001, itemCount = 2 });
            EngineLoop.RunFrame();
            Assert.Equal(new[] { "<color=#f5b800>+300</color>" }, Popups(drops));
            GameSession.Wait(0.6f);
            Assert.Equal(new[] { "<color=#f5b800>+300</color>", "<color=#000000>X2</color>" }, Popups(drops));
            GameSession.Wait(2.1f);
            Assert.Empty(Popups(drops));
        }
    }

    static string[] Popups(SchLoveSingleDrCetopManager drops)
    {
        return drops.GetComponentsInChildren<SchLoveSingleDCetropItem>().Where(p => p != drops.SingleDropItemPrefab).Select(p => p.textRight.text).ToArray();
    }
}
