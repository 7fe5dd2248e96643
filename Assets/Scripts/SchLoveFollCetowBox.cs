/*
 * Draws one love-value reward box and routes its click. Init picks the icon from the reward type
 * and a display state from the type argument, which SetBoxState in the follower list works out
 * from the love value and an id list. OnclickBox then either shows a tip or sends a request
 * carrying the reward id.
 */
using UnityEngine;
using UnityEngine.UI;

public class SchLoveFollCetowBox : MonoBehaviour
{
    public Image resouce;
    public UIText desc;
    public GameObject HasGetBox;
    private g_follow_reward reward_;
    private int type_;
    public UIText count;

    /// <summary>
    /// A type of 1 greys the icon, 2 ungreys it and 3 shows HasGetBox; any other value changes none
    /// of these. The count label stays blank for a single item, so a rewadNum of 5 shows "x5" and 1
    /// shows nothing.
    /// </summary>
    public void Init(g_follow_reward reward, int type = 3)
    {
        this.type_ = type;
        this.reward_ = reward;
        this.desc.text = string.Format("{0}可领取", this.reward_.needLoveValue);
        if (reward.rewadNum > 1)
        {
            this.count.text = "x" + reward.rewadNum;
        }
        else
        {
            this.count.text = string.Empty;
        }

        base.transform.localScale = Vector3.one;
        if (type == 1)
        {
            UITools.SetImageGreyYN(this.resouce, true);
        }

        if (type == 2)
        {
            UITools.SetImageGreyYN(this.resouce, false);
        }

        if (type == 3)
        {
            this.HasGetBox.SetActive(true);
        }

        // Only types 1, 2, 57 and 901 replace the sprite, and any other type keeps the prefab's
        // sprite. Type 901 looks up the item by rewardId to get its icon name.
        if (reward.rewardType == 1)
        {
            this.resouce.gameObject.SetActive(true);
            this.resouce.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("IconMoney");
        }

        if (reward.rewardType == 2)
        {
            this.resouce.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("IconDiamond");
        }

        if (reward.rewardType == 57)
        {
            this.resouce.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("Iconxin");
        }

        if (reward.rewardType == 901)
        {
            var item = GameMgr.inst.g_item_k[reward.rewardId];
            this.resouce.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getItemIcon(item.Icon);
        }
    }

    public void OnclickBox()
    {
        // Any state other than 1 or 3 sends the request, and SetBoxState only ever passes 2 as
        // that other state.
        if (this.type_ == 1)
        {
            SchLoveUIWinCetdowMgr.showErrorTips("90103", true);
        }
        else if (this.type_ == 3)
        {
            SchLoveUIWinCetdowMgr.showErrorTips("90104", true);
        }
        else
        {
            NetSender.Instance.C2GSParticularConcernBoxReq(this.reward_.id);
        }
    }
}
