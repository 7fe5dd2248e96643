/*
 * Shows who follows the player, split into pages of ten, along with the row of love-value reward
 * boxes. Init rebuilds the page map, opens the current page, sets the counters and builds the
 * boxes. GetBoxRewardRes, given a claim reply, updates the stored reply, rebuilds the boxes and
 * shows the reward. Rows and boxes are destroyed and re-created from prefabs on each refresh.
 */
using System;
using System.Collections.Generic;
using rennotia;
using UnityEngine;
using UnityEngine.UI;

public class SchLoveMineFollCetowersInfo : MonoBehaviour
{
    public SchLoveFollowCeterItem item;
    public GridLayoutGroup grid;
    public Slider boxSlider;
    public UIText sliderLoveValue;
    public GameObject noneFollowDesc;
    public GameObject pageBtns;
    public UIText productValue;
    public UIText followerNum;
    public SchLoveFollCetowBox box;
    public GridLayoutGroup gridBox;
    private GS2C_Particular_Concern_Info_Res res_;
    private SchLoveUIFolCetlower uiFollower_;
    /// <summary>
    /// Maps a page number, starting at 1, to the followers on that page; GetInfoDic rebuilds it
    /// from scratch.
    /// </summary>
    private Dictionary<int, List<GS2C_Particular_Concern_Info_Res.FollowInfo>> comInfoDic = new Dictionary<int, List<GS2C_Particular_Concern_Info_Res.FollowInfo>>();
    /// <summary>
    /// This value survives Init, so reopening the panel returns to the last page viewed;
    /// OpenPageInfo falls back to page 1 when that page no longer exists.
    /// </summary>
    private int currentPage = 1;
    public Button pageUp;
    public Button pageNext;

    public void Init(GS2C_Particular_Concern_Info_Res res, SchLoveUIFolCetlower uiFollower)
    {
        this.res_ = res;
        this.uiFollower_ = uiFollower;
        this.GetInfoDic(res);
        this.OpenPageInfo(this.currentPage);
        if (res.beFollowList.Count > 0)
        {
            this.noneFollowDesc.SetActive(false);
            this.pageBtns.SetActive(true);
        }
        else
        {
            this.noneFollowDesc.SetActive(true);
            this.pageBtns.SetActive(false);
        }

        this.followerNum.text = string.Format(Localization.findLocText("37016"), res.beFollowList.Count);
        this.productValue.text = string.Format(Localization.findLocText("37017"), res.loveProduct);
        this.SetBoxState(res.boxIds, res.loveValue);
        base.gameObject.SetActive(true);
    }

    public void GetInfoDic(GS2C_Particular_Concern_Info_Res res)
    {
        this.comInfoDic.Clear();
        // Index i goes to page i / 10 + 1. With 23 followers, indexes 0-9 fill page 1, 10-19 fill
        // page 2 and 20-22 fill page 3. An empty list leaves the map empty.
        int perPageCount = 10;
        for (int i = 0; i < res.beFollowList.Count; i++)
        {
            int key = i / perPageCount + 1;
            if (this.comInfoDic.ContainsKey(key))
            {
                this.comInfoDic[key].Add(res.beFollowList[i]);
            }
            else
            {
                List<GS2C_Particular_Concern_Info_Res.FollowInfo> list = new List<GS2C_Particular_Concern_Info_Res.FollowInfo>();
                list.Add(res.beFollowList[i]);
                this.comInfoDic.Add(key, list);
            }
        }
    }

    public void OpenPageInfo(int page)
    {
        this.currentPage = page;
        // With one page or none, both buttons are greyed. Page 1 greys the back button, the last
        // page greys the next button, and middle pages enable both.
        if (this.comInfoDic.Count <= 1)
        {
            UITools.SetButtonGreyYN(pageUp, true);
            UITools.SetButtonGreyYN(pageNext, true);
        }
        else if (this.currentPage == 1)
        {
            UITools.SetButtonGreyYN(pageUp, true);
            UITools.SetButtonGreyYN(pageNext, false);
        }
        else if (this.currentPage > 1 && this.currentPage < this.comInfoDic.Count)
        {
            UITools.SetButtonGreyYN(pageUp, false);
            UITools.SetButtonGreyYN(pageNext, false);
        }
        else if (this.currentPage >= this.comInfoDic.Count)
        {
            UITools.SetButtonGreyYN(pageUp, false);
            UITools.SetButtonGreyYN(pageNext, true);
        }

        // Old rows are removed before any early return, so an empty map leaves the grid empty.
        HelpUtil.DelListInfo(grid.transform);
        if (this.comInfoDic.Count <= 0)
        {
            return;
        }
        else if (!this.comInfoDic.ContainsKey(page))
        {
            // A missing page other than 1 re-runs with page 1, which also resets currentPage and
            // the buttons. A missing page 1 stops here, so the retry cannot loop.
            if (page == 1)
            {
                return;
            }
            this.OpenPageInfo(1);
        }
        else
        {
            for (int i = 0; i < this.comInfoDic[page].Count; i++)
            {
                SchLoveFollowCeterItem folItem = GameObject.Instantiate(this.item) as SchLoveFollowCeterItem;
                folItem.transform.SetParent(grid.transform, false);
                folItem.Init(this.comInfoDic[page][i], this.uiFollower_);
            }
        }
    }

    public void OnclickPageUp()
    {
        // Clicks past either end are ignored, which keeps currentPage between 1 and the page
        // count.
        if (this.currentPage - 1 <= 0)
        {
            return;
        }
        this.OpenPageInfo(this.currentPage - 1);
    }

    public void OnclickPageNext()
    {
        if (this.currentPage + 1 > this.comInfoDic.Count)
        {
            return;
        }
        this.OpenPageInfo(this.currentPage + 1);
    }

    public void SetBoxState(List<int> lst, int loveValue)
    {
        // A love value of 2000 fills the bar and 500 gives 0.25; the slider clamps values beyond
        // its range.
        this.boxSlider.value = (float)loveValue / 2000;
        this.sliderLoveValue.text = loveValue.ToString();
        
        HelpUtil.DelListInfo(gridBox.transform);

        // One box is made per reward config entry. Below needLoveValue gives state 1; reached and
        // listed in lst gives 2; reached but not listed gives 3.
        foreach (var key in GameMgr.inst.g_follow_reward_k.Values)
        {
            SchLoveFollCetowBox referenceF = GameObject.Instantiate(this.box) as SchLoveFollCetowBox;
            if (loveValue >= key.needLoveValue)
            {
                if (lst.Contains(key.id))
                {
                    referenceF.Init(key, 2);
                }
                else
                {
                    referenceF.Init(key, 3);
                }
            }
            else
            {
                referenceF.Init(key, 1);
            }

            referenceF.transform.SetParent(this.gridBox.transform, false);
        }
    }

    public void GetBoxRewardRes(GS2C_Particular_Concern_Box_Res res)
    {
        // The stored reply is the same object the owner window passes in, so updating it here lets
        // the next Init show the new ids and love value.
        this.res_.boxIds.Clear();
        foreach (var t in res.boxIds)
        {
            this.res_.boxIds.Add(t);
        }

        this.res_.loveValue = res.currentloveValue;
        this.SetBoxState(res.boxIds, res.currentloveValue);
        // Tip 37019 appears only when the reply lists box ids and the love value is back at 0.
        if (res.boxIds.Count > 0 && res.currentloveValue == 0)
        {
            SchLoveUIWinCetdowMgr.showTips("37019", true);
        }

        // The reward popup appears only when boxId is a known config id.
        if (GameMgr.inst.g_follow_reward_k.ContainsKey(res.boxId))
        {
            g_follow_reward reward = GameMgr.inst.g_follow_reward_k[res.boxId];
            SchLoveUIWinCetdowMgr.ShowReward(new PlayerRewardData.PlayerRewardDataParam()
            {
                itemType = reward.rewardType,
                itemId = reward.rewardId,
                itemCount = reward.rewadNum
            });
        }
    }

    public void OnclickBack()
    {
        base.gameObject.SetActive(false);
    }
}
