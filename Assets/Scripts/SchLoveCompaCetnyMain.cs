/*
 * Fills the company info panel from a GS2C_Player_Company_Info_Res and sends company edits to the
 * server. InitBaseInfo combines the server's companyInfo and playerInfo with the GameMgr config
 * tables to fill the labels and to pick which action buttons the player's identity value allows.
 * The click handlers check input and diamonds, ask for confirmation where needed, show the waiting
 * indicator and call NetSender.RequestModifyCompanyInfo with an operation code. The Recieve
 * methods run after a reply to show a tip and close the edit popup. LivenessMax_ is shared state:
 * SetLiveness uses it as the denominator, so it matches the player's rank only after InitBaseInfo
 * has set it.
 */
using UnityEngine;
using rennotia;
using UnityEngine.UI;

public class SchLoveCompaCetnyMain : MonoBehaviour
{

    public UIText CompanyName; //公司名称
    public UIText CompanyId;   //公司ID
    public UIText CompanyLv;   //公司等级
    public UIText CompanyHonor; //公司声誉
    public UIText CompanyPresident; //董事长
    public UIText CompanyEmployeeCount;//员工人数
    public UIText CompanySalary;       //公司资金
    public UIText CompanySalaryInDepartment; //公司商行资金
    public UIText CompanyRank;//公司排名
    public UIText CompanyNotice;//公司公告

    public UIText MineContribution;//我的公司贡献度
    public UIText Liveness;        //活跃度
    public UIText DaySalary;        //每日薪资
    public UIText MineJob;        //我的职位
    public Button ModifyCompanyNameBtn;//修改公司名称
    public Button LeaveCompanyBtn;    //离开公司
    public Button DissolutionCompanyBtn;//解散公司
    public Button ModifyNoticeBtn;     //设置公告

    public GameObject NoNoticeShow; // 暂无公告

    public GameObject ModifyCompanyNameOBJ;
    public InputField InputCompanyName;
    public UIText ModifyNameSpentDes;
    public UIText ModifyNameSpent;

    public GameObject ModifyCompanyNoticeOBJ;
    public InputField InputCompanyNotice;

    /// <summary>
    /// Denominator for the liveness label. It stays 999 until InitBaseInfo reads Max_Liveness for
    /// the player's staff rank, so an earlier SetLiveness call shows "n/999".
    /// </summary>
    int LivenessMax_ = 999;

    /// <summary>
    /// departRank selects the grade row of department 26501, whose Max_Staff caps the staff count;
    /// callers that omit it get grade 1. Each half runs only if its part of the response is
    /// present, so a response without playerInfo leaves the buttons and personal labels as they
    /// were.
    /// </summary>
    public void InitBaseInfo(GS2C_Player_Company_Info_Res res, int departRank = 1)
    {
        if (null != res.companyInfo)
        {
            g_company_department department = GameMgr.inst.g_company_department_k[26501][departRank];

            g_company_rank companyLv = GameMgr.inst.g_company_rank_k[res.companyInfo.companyRank];

            // The next rank row is optional, because the top configured rank has none; in that
            // case the honor label shows only the current exp. Example: at rank 3 with exp 120 and
            // rank 4 needing 500, the label reads "120/500".
            g_company_rank companyLvNext;
            if (GameMgr.inst.g_company_rank_k.ContainsKey((int)res.companyInfo.companyRank + 1))
                companyLvNext = GameMgr.inst.g_company_rank_k[(int)res.companyInfo.companyRank + 1];
            else
                companyLvNext = null;

            CompanyId.text = res.companyInfo.companyId.ToString();
            CompanyLv.text = res.companyInfo.companyRank.ToString();
            if (companyLvNext != null)
            {
                CompanyHonor.text = res.companyInfo.companyExp.ToString() + "/" + companyLvNext.Need_Exp;
            }
            else
            {
                CompanyHonor.text = res.companyInfo.companyExp.ToString();
            }
            CompanyPresident.text = res.companyInfo.chairmanName;
            CompanyEmployeeCount.text = res.companyInfo.staffNum + "/" + department.Max_Staff;
            // Capital is shown against the current rank's Max_Capital, while the label below shows
            // the bare amount.
            CompanySalary.text = res.companyInfo.capitalNum + "/" + companyLv.Max_Capital;	
            CompanySalaryInDepartment.text = res.companyInfo.capitalNum.ToString();
            // A ranking of zero or below shows a localized text instead of a number.
            if (res.companyInfo.ranking <= 0)
            {
                CompanyRank.text = Localization.findLocText("26050");
            }
            else
            {
                CompanyRank.text = res.companyInfo.ranking.ToString();
            }
            CompanyNotice.text = res.companyInfo.notice;

            SetCompanyName(res.companyInfo.companyName);
            SetCompanyNotice(res.companyInfo.notice);
        }

        if (null != res.playerInfo)
        {
            // Only identity 1 sees rename and dissolve and loses the leave button. Identity 1 or 2
            // can edit the notice, and every other value gets only the leave button.
            bool isPresident = 1 == res.playerInfo.identity;
            bool isDirector = 2 == res.playerInfo.identity;

            ModifyCompanyNameBtn.gameObject.SetActive(isPresident);
            LeaveCompanyBtn.gameObject.SetActive(!isPresident);
            DissolutionCompanyBtn.gameObject.SetActive(isPresident);
            ModifyNoticeBtn.gameObject.SetActive(isPresident || isDirector);

            MineContribution.text = res.playerInfo.contribution.ToString();
            // Must be set before SetLiveness below, which formats the label with it.
            LivenessMax_ = GameMgr.inst.g_staff_rank_k[res.playerInfo.myRank].Max_Liveness;
            SetLiveness(res.playerInfo.Liveness);
            SetMineJob(Localization.findLocText(GameMgr.inst.g_staff_rank_k[res.playerInfo.myRank].Staff_Name));
        }
    }

    public void SetCompanyNotice(string notice)
    {
        // An empty notice turns on the placeholder object. The label is still assigned, so old
        // text does not remain.
        NoNoticeShow.SetActive(notice.Length <= 0);
        CompanyNotice.text = notice;
    }

    public void SetCompanyName(string name)
    {
        CompanyName.text = name;
    }

    public void SetDaySalary(int salary)
    {
        DaySalary.text = salary.ToString();
    }

    public void SetLiveness(int liveness)
    {
        Liveness.text = liveness.ToString()+"/"+LivenessMax_.ToString();
    }

    public void SetMineJob(string mineJob)
    {
        MineJob.text = mineJob;
    }

    public void OnclickModifyCompanyNameBack()
    {
        ModifyCompanyNameOBJ.SetActive(false);
    }

    public void OnclickModifyCompanyNameBtn()
    {
        // An empty name is refused locally with a tip, before the diamond check.
        if (InputCompanyName.text.Length <= 0)
        {
            SchLoveUIWinCetdowMgr.showTips(Localization.findLocText("26673"), false);
            return;
        }

        // The player needs at least the rename cost in system property 63, the same value
        // OnclickOpenModifyName displays. The request is sent only after the player confirms.
        if (Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Diamond < GameMgr.inst.g_system_property_k[63].Conf_Value)
        {
            SchLoveUIWinCetdowMgr.showErrorTips("50004", true);
            return;
        }

        string tips = string.Format(Localization.findLocText("26672"), InputCompanyName.text);

        // The name is read from the input field again when Yes is pressed, so the text at that
        // moment is what gets sent.
        SchLoveUIWinCetdowMgr.showMessageBoxYN((bool yes) =>
        {
            if (yes)
            {
                SchLoveUIWinCetdowMgr.showWaiting();
                // Operation code 1 carries the new name. The notice, leave and dissolve handlers
                // use codes 4, 3 and 2.
                NetSender.Instance.RequestModifyCompanyInfo(1, InputCompanyName.text);
            }
        }, tips, string.Empty, string.Empty);
    }

    /// <summary>
    /// Runs after the rename reply. It closes the popup but does not touch the CompanyName label
    /// itself.
    /// </summary>
    public void RecieveModifyName()
    {
        SchLoveUIWinCetdowMgr.showTips("26721", true);
        ModifyCompanyNameOBJ.SetActive(false);
    }

    public void OnclickModifyCompanyNoticeBack()
    {
        ModifyCompanyNoticeOBJ.SetActive(false);
    }

    public void OnclickModifyCompanyNoticeBtn()
    {
        // Unlike the rename, the notice is sent with no confirmation and no length check.
        SchLoveUIWinCetdowMgr.showWaiting();
        NetSender.Instance.RequestModifyCompanyInfo(4, InputCompanyNotice.text);
    }

    public void RecieveModifyNotic()
    {
        SchLoveUIWinCetdowMgr.showTips("26722", true);
        ModifyCompanyNoticeOBJ.SetActive(false);
        
    }

    public void OnclickLeaveCompany()
    {
        SchLoveUIWinCetdowMgr.showMessageBoxYN((bool yes) =>
        {
            if (yes)
            {
                SchLoveUIWinCetdowMgr.showWaiting();
                NetSender.Instance.RequestModifyCompanyInfo(3, string.Empty);
            }

        }, Localization.findLocText("26674"), string.Empty, string.Empty);
    }

    public void OnclickDissolutionCompany()
    {
        // Dissolving sends code 2 with no text, and only after the player confirms in the dialog.
        SchLoveUIWinCetdowMgr.showMessageBoxYN((bool yes) =>
        {
            if (yes)
            {
                SchLoveUIWinCetdowMgr.showWaiting();
                NetSender.Instance.RequestModifyCompanyInfo(2, string.Empty);
            }

        }, Localization.findLocText("26682"), string.Empty, string.Empty);
    }

    public void OnclickOpenModifyName()
    {
        // Both labels read the rename cost from system property 63 before the popup is shown.
        ModifyNameSpentDes.text = string.Format(Localization.findLocText("26643"), GameMgr.inst.g_system_property_k[63].Conf_Value);
        ModifyNameSpent.text = GameMgr.inst.g_system_property_k[63].Conf_Value.ToString();
        ModifyCompanyNameOBJ.SetActive(true);
    }

    public void OnclickOpenModifyNOtice()
    {
        ModifyCompanyNoticeOBJ.SetActive(true);
    }

    public void OnclickCompanyRank()
    {
        // Only sends the rank request; this method shows nothing itself.
        NetSender.Instance.RequestCompanyRankReq();
    }
}
