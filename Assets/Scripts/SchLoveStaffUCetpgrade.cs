/*
 * Fills the staff rank upgrade panel and sends the upgrade request. init finds the department with
 * id 26503 in the response. If the rank table has no entry above the current rank, it shows the
 * max-rank view. Otherwise it shows the current and next rank side by side, with the contribution
 * the player has and needs. Base salary is Staff_Base_Money times the Ratio of the reward with the
 * lowest Liveness threshold, and max salary sums Staff_Base_Money times each reachable reward's
 * Ratio. OnclickUpgrade relies on the department record and the contribution values kept by init.
 */
using UnityEngine;
using rennotia;

public class SchLoveStaffUCetpgrade : MonoBehaviour {

    public GameObject NotMaxShow;
    public GameObject MaxShow;

    public UIText PositionNow;
    public UIText PositionNext;
    public UIText BaseSalaryNow;
    public UIText BaseSalaryNext;
    public UIText MaxSalaryNow;
    public UIText MaxSalaryNext;
    public UIText MineContribute;
    public UIText needContribute;


    public UIText PositionMax;
    public UIText BaseSalaryMax;
    public UIText MaxSalaryMax;

    private int mineContribute_;
    private int needContribute_;

    private GS2C_Player_Company_Info_Res res_;

    private Department_Info info_;

    private int currentStaffRank_ = 0;

	public void init(GS2C_Player_Company_Info_Res res)
    {
        res_ = res;

        this.gameObject.SetActive(true);
        int staffRank = res.playerInfo.myRank;
        currentStaffRank_ = staffRank;
        // If no department matches, info_ keeps whatever it held before (null on first use), and
        // OnclickUpgrade reads it.
        for (int i = 0; i < res.companyInfo.departmentInfo.Count; i++)
        {
            if (res.companyInfo.departmentInfo[i].departmentId == 26503)
            {
                info_ = res.companyInfo.departmentInfo[i];
                break;
            }
        }

        // Max rank means the rank table has no key one above the current rank.
        if (!GameMgr.inst.g_staff_rank_k.ContainsKey(staffRank + 1))
        {
            NotMaxShow.SetActive(false);
            MaxShow.SetActive(true);

            g_staff_rank staffRankDataMax = GameMgr.inst.g_staff_rank_k[staffRank];
            PositionMax.text = Localization.findLocText(staffRankDataMax.Staff_Name);

            g_liveness_reward reward = null;
            System.Collections.Generic.List<float> ratio = new System.Collections.Generic.List<float>();
            // At max rank, every reward counts toward the max salary, with no Max_Liveness filter.
            foreach (var tem in GameMgr.inst.g_liveness_reward_k.Values)
            {
                // reward ends as the entry with the smallest Liveness. The first entry seeds it,
                // and a tie keeps the earlier entry. The table needs at least one row for
                // reward.Ratio to be read below.
                if (reward == null)
                {
                    reward = tem;
                }
                if (tem.Liveness < reward.Liveness)
                {
                    reward = tem;
                }

                ratio.Add(tem.Ratio);
            }

            BaseSalaryMax.text = (staffRankDataMax.Staff_Base_Money * reward.Ratio).ToString();
            int allRewards = 0;
            for (int i = 0; i < ratio.Count; i++)
            {
                // The running sum is truncated to int after each addition. For example, base 3
                // with ratios 0.5 and 0.5 gives (int)1.5 = 1, then (int)2.5 = 2, so the total is 2
                // rather than 3.
                allRewards = (int)(allRewards + ratio[i] * staffRankDataMax.Staff_Base_Money);
            }

            MaxSalaryMax.text = allRewards.ToString();
        }
        else
        {
            g_staff_rank staffRankData = GameMgr.inst.g_staff_rank_k[staffRank];
            PositionNow.text = Localization.findLocText(staffRankData.Staff_Name);

            g_liveness_reward reward = null;
            System.Collections.Generic.List<float> ratio = new System.Collections.Generic.List<float>();
            foreach (var tem in GameMgr.inst.g_liveness_reward_k.Values)
            {
                if (reward == null)
                {
                    reward = tem;
                }
                if (tem.Liveness < reward.Liveness)
                {
                    reward = tem;
                }
                // Rewards above this rank's Max_Liveness are locked for it and left out of its max
                // salary.
                if (tem.Liveness <= staffRankData.Max_Liveness)
                {
                    ratio.Add(tem.Ratio);
                }
            }

            BaseSalaryNow.text = (staffRankData.Staff_Base_Money * reward.Ratio).ToString();
            int allRewards = 0;
            for (int i = 0; i < ratio.Count; i++)
            {
                allRewards = (int)(allRewards + ratio[i] * staffRankData.Staff_Base_Money);
            }

            MaxSalaryNow.text = allRewards.ToString();



            // The same calculation is repeated with the next rank's row, so the two columns can be
            // compared.
            g_staff_rank staffRankDataNext = GameMgr.inst.g_staff_rank_k[staffRank + 1];
            PositionNext.text = Localization.findLocText(staffRankDataNext.Staff_Name);

            g_liveness_reward rewardNext = null;
            System.Collections.Generic.List<float> ratioNext = new System.Collections.Generic.List<float>();
            foreach (var tem in GameMgr.inst.g_liveness_reward_k.Values)
            {
                if (rewardNext == null)
                {
                    rewardNext = tem;
                }
                if (tem.Liveness < rewardNext.Liveness)
                {
                    rewardNext = tem;
                }
                if (tem.Liveness <= staffRankDataNext.Max_Liveness)
                {
                    ratioNext.Add(tem.Ratio);
                }
            }

            BaseSalaryNext.text = (staffRankDataNext.Staff_Base_Money * rewardNext.Ratio).ToString();
            int allRewardsNext = 0;
            for (int i = 0; i < ratioNext.Count; i++)
            {
                allRewardsNext = (int)(allRewardsNext + ratioNext[i] * staffRankDataNext.Staff_Base_Money);
            }

            MaxSalaryNext.text = allRewardsNext.ToString();


            // These are stored for OnclickUpgrade and only set in this branch. The needed
            // contribution comes from the current rank's row, not the next rank's.
            mineContribute_ = res.playerInfo.contribution;
            needContribute_ = staffRankData.Need_Contribution;

            MineContribute.text = res.playerInfo.contribution.ToString();
            needContribute.text = staffRankData.Need_Contribution.ToString();
        }
    }

    public void OnclickReturn()
    {
        this.gameObject.SetActive(false);
    }


    public void OnclickUpgrade()
    {
        // Department config is indexed first by department id, then by department grade;
        // Max_Staff_Rank caps how far staff can rise at that grade.
        g_company_department data = GameMgr.inst.g_company_department_k[26503][info_.departmentGrade];

        // The checks run in order, department cap first and then contribution. The waiting
        // indicator and the request follow only when both pass.
        if (currentStaffRank_ >= data.Max_Staff_Rank)
        {
            SchLoveUIWinCetdowMgr.showErrorTips("10117", true);
            return;
        }

        if (mineContribute_ < needContribute_)
        {
            SchLoveUIWinCetdowMgr.showTips("26699", true);
            return;
        }

        SchLoveUIWinCetdowMgr.showWaiting();
        // Requests rank myRank + 1, so each upgrade moves a single step.
        NetSender.Instance.RequestStaffUpgrade(res_.playerInfo.myRank + 1);
    }
}
