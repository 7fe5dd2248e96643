/*
 * Drives the company liveness panel: a progress bar, the reward boxes, and the salary popup shown
 * after a box is claimed. init keeps the server response and scales both the liveness and the
 * rank's Max_Liveness to the 0–1 slider range by dividing by 200. It then binds reward rows to the
 * boxes and refreshes each box's state. OpenBoxRewardShow reads the kept response, so init must
 * run first.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;
using rennotia;

public class SchLoveLiveNeCetssScene : MonoBehaviour {


    public Slider slider;

    public UIText sliderNum;

    public Slider sliderNotOpen;

    public List<SchLoveLivenCetessBox> BoxLst;


    public UIText salary;
    public UIText position;

    public GameObject rewardSalaryShow;


    private GS2C_Player_Company_Info_Res res_ = null;

    public void init(GS2C_Player_Company_Info_Res res)
    {
        res_ = res;
        this.gameObject.SetActive(true);
        sliderNum.text = res.playerInfo.Liveness.ToString();
        // A value of 200 fills the bar; for example, a liveness of 50 gives 0.25.
        slider.value = (float)res.playerInfo.Liveness / 200f;

        g_staff_rank staff = GameMgr.inst.g_staff_rank_k[res.playerInfo.myRank];
        // The locked bar covers the range above the rank's cap; for example, a Max_Liveness of 150
        // gives 1 - 0.75 = 0.25.
        sliderNotOpen.value = 1f - (float)staff.Max_Liveness / 200f;

        InitBoxInfo(res);
    }

    public void InitBoxInfo(GS2C_Player_Company_Info_Res res)
    {
        int i = 0;
        // Only the first four rewards in the table's enumeration order are bound, and later ones
        // are skipped. BoxLst needs at least as many entries as the rewards bound.
        foreach (var live in GameMgr.inst.g_liveness_reward_k.Values)
        {
            if (i > 3)
            {
                continue;
            }
            BoxLst[i].Init(live, i);
            i++;
        }

        // Every box in BoxLst is refreshed, including any that were not bound above.
        for (int j = 0; j < BoxLst.Count; j++)
        {
            BoxLst[j].Refreshbox(res);
        }

    }

    public void OnclickReturn()
    {
        this.gameObject.SetActive(false);
    }

    public void GoBuy()
    {
        NetSender.Instance.C2GSMagazineShopReq(false);
    }


    public void OpenBoxRewardShow(GS2C_Receive_Liveness_Reward_Res reward)
    {
        salary.text = reward.rewardMoney.ToString();
        // The position shown comes from the rank in the response stored by init, not from the
        // reward message.
        position.text = Localization.findLocText(GameMgr.inst.g_staff_rank_k[res_.playerInfo.myRank].Staff_Name);
        rewardSalaryShow.SetActive(true);

        Singleton<Globals>.Instance.MSoundManager.PlaySoundEffect("Sounds/UISounds/SoundIntimacyLVPromote");
    }

    public void CloseRewardShow()
    {
        rewardSalaryShow.SetActive(false);
    }
}
