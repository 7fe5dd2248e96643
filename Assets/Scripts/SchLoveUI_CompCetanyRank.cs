/*
 * Shows a paged company ranking, the player's own rank, and a detail popup for one company.
 * LoadCompanyRankInfo stores the list, computes the page count and draws page 1. The page buttons
 * move indexPage and redraw through LoadCurrentPage, which uses getStartPos for the slice and
 * CheckPageBtn for button greying. ShowCheckCompanyInfo fills the popup from a company-info
 * response, using rank and department tables for the limits shown.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class SchLoveUI_CompCetanyRank : MonoBehaviour
{
    public Transform WealthTrans;
    public Transform UIGridTrans;
    public SchLoveCompanyCetRankItem MCompanyRankItem;
    public Button LeftPageBtn;
    public Button NextPageBtn;

    public GameObject MyRankInfoObj;
    public UIText MyRankText;
    public UIText MyCompanyName;
    public UIText MyCompanyExp;
    public GameObject MyNoRankObj;

    public GameObject CheckCompanyInfo;
    public UIText CheckCompanyName;
    public UIText CheckCompanyId;
    public UIText CheckCompanyLv;
    public UIText CheckCompanyExp;
    public UIText CheckCompanyChairmanName;
    public UIText CheckCompanyStaffNum;
    public UIText CheckCompanyMoneyNum;
    public UIText CheckCompanyRank;
    public UIText CheckCompanyNotice;
    public GameObject CheckCompanyNoNotice;

    private List<rennotia.GS2C_Company_Rank_Res.rankInfo> rankInfo;
    private int indexPage = 1;
    private int maxPage = 1;
    /// <summary>
    /// Page size, kept as a float so the page-count division in LoadCompanyRankInfo is not integer
    /// division.
    /// </summary>
    private float showMaxNum = 10;

    /// <summary>
    /// Builds the currency display under WealthTrans once, when the object wakes.
    /// </summary>
    void Awake()
    {
        Singleton<Globals>.Instance.MGameDataManager.CreateWealthGroup(WealthTrans);       
    }

    public void LoadCompanyRankInfo(rennotia.GS2C_Company_Rank_Res res)
    {
        rankInfo = res.rankList;
        // Rounds up so a partial last page counts. For example, 25 entries give ceil(2.5) = 3
        // pages, and an empty list gives 0.
        maxPage = Mathf.CeilToInt((float)rankInfo.Count / showMaxNum);
        indexPage = 1;
        LoadCurrentPage();
        // A null myRank means the player is unranked, so the no-rank object shows instead.
        if (res.myRank != null)
        {
            MyNoRankObj.SetActive(false);
            MyRankInfoObj.SetActive(true);
            MyRankText.text = string.Format(Localization.findLocText("16007"), res.myRank.rank);
            MyCompanyName.text = res.myRank.companyName;
            MyCompanyExp.text = res.myRank.companyExp.ToString();
        }
        else
        {
            MyNoRankObj.SetActive(true);
            MyRankInfoObj.SetActive(false);
        }
    }

    /// <summary>
    /// Destroys the current rows and draws at most showMaxNum entries from the start position. For
    /// example, page 3 of 25 entries starts at 20, and the end of 30 is clamped to 25, giving 5
    /// rows.
    /// </summary>
    private void LoadCurrentPage()
    {
        HelpUtil.DelListInfo(UIGridTrans);
        int startPaos = getStartPos();
        int max = startPaos + (int)showMaxNum;
        if (max > rankInfo.Count)
        {
            max = rankInfo.Count;
        }
        for (int i = startPaos; i < max; i++)
        {
            rennotia.GS2C_Company_Rank_Res.rankInfo v = rankInfo[i];
            SchLoveCompanyCetRankItem offer = Instantiate(MCompanyRankItem) as SchLoveCompanyCetRankItem;
            offer.transform.SetParent(UIGridTrans, false);
            offer.Init(v);
        }
        CheckPageBtn();
    }

    public void OnClickLeftBtn()
    {
        indexPage--;
        if (indexPage < 1)
        {
            indexPage = 1;
        }
        LoadCurrentPage();
    }

    /// <summary>
    /// Clamps to maxPage. With an empty list maxPage is 0, so indexPage becomes 0, which
    /// getStartPos treats as start 0.
    /// </summary>
    public void OnClickRightBtn()
    {
        indexPage++;
        if (indexPage >= maxPage)
        {
            indexPage = maxPage;
        }
        LoadCurrentPage();
    }

    /// <summary>
    /// With one page or none, both buttons are greyed. Otherwise only the button at the current
    /// edge is greyed.
    /// </summary>
    private void CheckPageBtn()
    {
        if (maxPage <= 1)
        {
            UITools.SetButtonGreyYN(LeftPageBtn, true);
            UITools.SetButtonGreyYN(NextPageBtn, true);
        }
        else
        {
            UITools.SetButtonGreyYN(LeftPageBtn, false);
            UITools.SetButtonGreyYN(NextPageBtn, false);
            if (indexPage == maxPage)
            {
                UITools.SetButtonGreyYN(NextPageBtn, true);
            }
            else if (indexPage == 1)
            {
                UITools.SetButtonGreyYN(LeftPageBtn, true);
            }
        }
    }
    /// <summary>
    /// Also clamps indexPage back to maxPage when there are several pages, so this call can change
    /// the current page. Pages at or below 1 start at 0, and page n starts at (n - 1) * 10.
    /// </summary>
    private int getStartPos()
    {
        int startPos = 0;
        if (indexPage >= maxPage && maxPage > 1)
        {
            indexPage = maxPage;
        }
        if (indexPage > 1)
        {
            startPos = (int)((indexPage - 1) * showMaxNum);
        }
        return startPos;
    }
    public void OnClickBackBtn()
    {
        SchLoveUIWinCetdowMgr.close(this, false, true);
    }

    public void ShowCheckCompanyInfo(rennotia.GS2C_Check_Company_Info_Res res)
    {
        rennotia.Company_Info v = res.companyInfo;
        if (v != null)
        {
            g_company_rank mCompanyRank = GameMgr.inst.g_company_rank_k[v.companyRank];
            // Used as the staff limit unless the company has the personnel department. In that
            // case the limit comes from that department's table row for its grade.
            int Max_Staff = 20;
            foreach (rennotia.Department_Info info in v.departmentInfo)
            {
                if (info.departmentId == (int)SchoolLove_CompanyDepartment.PERSONNELMANAGEMENT)
                {
                    Max_Staff = GameMgr.inst.g_company_department_k[(int)SchoolLove_CompanyDepartment.PERSONNELMANAGEMENT][info.departmentGrade].Max_Staff;
                }
            }
            CheckCompanyInfo.SetActive(true);
            CheckCompanyName.text = v.companyName;
            CheckCompanyId.text = v.companyId.ToString();
            CheckCompanyLv.text = v.companyRank.ToString();
            // When no next rank exists in the table, only the current experience is shown, with no
            // target.
            if (GameMgr.inst.g_company_rank_k.ContainsKey(v.companyRank + 1))
            {
                g_company_rank mCompanyRankNext = GameMgr.inst.g_company_rank_k[v.companyRank + 1];
                CheckCompanyExp.text = v.companyExp.ToString() + "/" + mCompanyRankNext.Need_Exp;
            }
            else
            {
                CheckCompanyExp.text = v.companyExp.ToString();
            }
            CheckCompanyChairmanName.text = v.chairmanName;
            CheckCompanyStaffNum.text = v.staffNum + "/" + Max_Staff;
            // Capital is shown against the current rank's Max_Capital, so v.companyRank must be in
            // g_company_rank_k.
            CheckCompanyMoneyNum.text = v.capitalNum + "/" + mCompanyRank.Max_Capital;
            CheckCompanyRank.text = v.ranking.ToString();
            if (v.notice == null || string.IsNullOrEmpty(v.notice))
            {
                CheckCompanyNoNotice.SetActive(true);
                CheckCompanyNotice.text = string.Empty;
            }
            else
            {
                CheckCompanyNoNotice.SetActive(false);
                CheckCompanyNotice.text = v.notice;
            }
        }
    }

    public void OnClickCheckBackBtn()
    {
        CheckCompanyInfo.SetActive(false);
    }
}
