/*
 * Shows one daily liveness reward. Init picks the icon by reward type, greys it when the reward's
 * Id is already in the player's claimed list, and lights it when liveness reaches the threshold,
 * adding 1 to the owning panel's claimable count. A click checks both conditions before passing
 * the claim to the panel. SetHaveReceiveState reverses that count, hides the light, greys the icon
 * and shows the reward popup.
 */
using System;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
/// <summary>
/// 每日任务活跃度奖励
/// </summary>
public class SchLoveDailyReCetwardItem : MonoBehaviour
{
    /// <summary> 图标</summary>
    public Image icon;
    /// <summary>数量</summary>
    public UIText count;
    /// <summary>是否能领取</summary>
    public Image light;

    /// <summary>该奖励是否领取</summary>
    private bool isRewardReceive;
    /// <summary>该玩家的任务信息</summary>
    private rennotia.GS2C_Player_Daily_Info_Res res_;
    /// <summary> 奖励信息</summary>
    private g_task_daily_reward reward_;

    /// <summary>
    /// Owning panel that receives claimable-count changes and claim requests.
    /// </summary>
    private SchLoveUI_DaiCetlyTask dailyTask_;

    /// <summary>
    /// 玩家的奖励信息
    /// </summary>
    public void Init(g_task_daily_reward reward, rennotia.GS2C_Player_Daily_Info_Res res, SchLoveUI_DaiCetlyTask dailyTask)
    {
        dailyTask_ = dailyTask;
        res_ = res;
        reward_ = reward;
        // These are separate ifs, so a RewardType matching none of them keeps whatever sprite the
        // icon already had.
        if (reward.RewardType == (int)GameConst.ITEM_TYPE_KIND.GOLD)
        {
            this.icon.sprite = Globals.Instance.mSpriteDatabaseManager.getRewardIcon("IconMoney2");
        }

        if (reward.RewardType == (int)GameConst.ITEM_TYPE_KIND.DIANMOND)
        {
            this.icon.sprite = Globals.Instance.mSpriteDatabaseManager.getRewardIcon("IconDiamondi2");
        }
        if (reward.RewardType == (int)GameConst.ITEM_TYPE_KIND.STUDY_ITEM)// 道具
        {
            g_item gItem = GameMgr.inst.g_item_k[reward.RewardId];
            this.icon.sprite = Globals.Instance.mSpriteDatabaseManager.getItemIcon(gItem.Icon);
            // Only item rewards get their icon forced to 50x50.
            this.icon.gameObject.GetComponent<RectTransform>().sizeDelta = new Vector2(50f, 50f);
        }

        // A reward counts as claimed when its Id appears in the server's rewardId list.
        isRewardReceive = res.rewardId.Contains(reward.Id);

        UITools.SetImageGreyYN(icon, isRewardReceive);
        count.text = "X" + reward.RewardCount;

        // For example, liveness 60 with NeedLiveness 60 lights the reward, but 59 does not. Init
        // only ever switches the light on.
        if (!isRewardReceive && res.liveness >= reward_.NeedLiveness)
        {
            light.gameObject.SetActive(true);
            dailyTask_.SetCanReceiveCount(1);
        }
    }

    /// <summary>
    /// 点击图标
    /// </summary>
    public void OnclickIcon()
    {
        // The claimed check runs before the liveness check, so a claimed reward always shows the
        // first tip.
        if (isRewardReceive == true)
        {
            SchLoveUIWinCetdowMgr.showTips("19096", true);
            return;
        }
        if (res_.liveness < reward_.NeedLiveness)
        {
            SchLoveUIWinCetdowMgr.showTips("26702", true);
            return;
        }
        // Passes itself so the panel can reach this row's SetHaveReceiveState.
        dailyTask_.ReceiveReward(this, reward_.Id);
    }

    /// <summary>
    /// 设置领取成功状态
    /// </summary>
    public void SetHaveReceiveState()
    {
        // Undoes the +1 that Init added when the reward became claimable.
        dailyTask_.SetCanReceiveCount(-1);
        light.gameObject.SetActive(false);
        isRewardReceive = true;
        UITools.SetImageGreyYN(icon, isRewardReceive);

        SchLoveUIWinCetdowMgr.ShowReward(new PlayerRewardData.PlayerRewardDataParam { itemType = reward_.RewardType, itemId = reward_.RewardId, itemCount = reward_.RewardCount });
    }
}
