/*
 * Handles the player without a company: creating one, browsing the company list, searching by name
 * and viewing companies already applied to. Init must run before the create panel is used, because
 * it loads the comma-separated name pool for RandomSetCompanyName and shows the diamond cost from
 * JoinCompanySpend. Each list request goes through NetSender, and the matching Get...Res method
 * rebuilds its grid. Only the browse list is paged, at ten companies per page; search and applied
 * lists are drawn whole. GoHomeBtn also closes the parent company window.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class SchLoveUI_CompCetanyJoin : MonoBehaviour
{

    public GameObject CreateOrJoin;

    #region 创建公司
    [Header("创建公司")]
    public GameObject CreateCompany;
    public TextAsset CompanyNameAsset;
    /// <summary>
    /// Names split from CompanyNameAsset on commas by Init; null until Init runs.
    /// </summary>
    string[] CompanyName;

    public InputField InputCompanyName;
    public UIText CreateCompanySpendDesc;
    public UIText CreateCompanySpend;
    #endregion

    #region 加入公司
    [Header("加入公司")]
    public GameObject JoinCompany;

    #region 公司列表
    [Header("公司列表")]
    public GameObject CompanyList;

    [Header("申请的公司")]
    public GameObject MineCompanApply;

    [Header("搜索的公司")]
    public GameObject CompanSearch;
    public UIText Applycount;

    [Header("公司列表")]
    public GridLayoutGroup CompanyListGrid;
    public SchLoveCompanyCetJoinItem companyJoinItemPrefab;

    [Header("搜索的公司")]
    public GridLayoutGroup SerachCompanyListGrid;

    [Header("申请的公司")]
    public GridLayoutGroup MineCompanyApplyListGrid;
    public SchLoveCompanyCetJoinItem companyApplyItemPrefab;

    public InputField SearchCompanyName;
    public GameObject NoFindShow;
    public GameObject NoitemShow;
    #endregion
    #endregion

    public Button pageUp;
    public Button pageNext;

    /// <summary>
    /// Filter sent with every company list request; it holds the default int value until
    /// OntoggleFilterCompany sets it to AllowJoinOnly or All.
    /// </summary>
    int filterInt;

    /// <summary>
    /// Set from outside this class; ApplyInfoReresh reads it to choose which tip to show and
    /// whether to reload the applications.
    /// </summary>
    public int refreshType = 0;

    /// <summary>
    /// Companies grouped into pages of ten keyed from 1 (indexes 0-9 on page 1, 10-19 on page 2);
    /// Count is the page count.
    /// </summary>
    Dictionary<int, List<rennotia.Company_Info>> companyInfoDic = new Dictionary<int, List<rennotia.Company_Info>>();
    int currentPage = 1;//当前页
    public void Init()
    {
        CompanyName = CompanyNameAsset.text.Split(',');
        // The same JoinCompanySpend value fills both the localized description and the plain cost
        // label.
        CreateCompanySpendDesc.text = string.Format(Localization.findLocText("26011"), GameMgr.inst.g_system_property_k[(int)GameEnumManager.System_Property_Type.JoinCompanySpend].Conf_Value);
        CreateCompanySpend.text = GameMgr.inst.g_system_property_k[(int)GameEnumManager.System_Property_Type.JoinCompanySpend].Conf_Value.ToString();
    }

    public void OnclickCreateCompanyBtn()
    {
        CreateCompany.SetActive(true);
    }

    public void OnclickJoinCompanyBtn()
    {
        SchLoveUIWinCetdowMgr.showWaiting();
        // Resetting currentPage makes the response open page 1; the filter toggle below does not
        // reset it, so its response reopens the last viewed page or falls back to page 1.
        currentPage = 1;
        NetSender.Instance.RequestCompanyList(filterInt, 1);
    }
    public void OntoggleFilterCompany(bool isOn)
    {
        if (isOn)
        {
            filterInt = (int)GameEnumManager.Company_Org_Filter.AllowJoinOnly;
        }
        else
        {
            filterInt = (int)GameEnumManager.Company_Org_Filter.All;
        }
        SchLoveUIWinCetdowMgr.showWaiting();
        NetSender.Instance.RequestCompanyList(filterInt, 1);
    }

    public void GetCompanyListRes(rennotia.GS2C_Get_Company_List_Res res)
    {
        JoinCompany.SetActive(true);
        // The returned list is split into pages here, and the remembered page is then drawn.
        GetCompanyDic(res);
        OpenPageCompanyInfo(currentPage);
    }

    public void GetCompanyDic(rennotia.GS2C_Get_Company_List_Res res)//字典数据转换
    {
        companyInfoDic.Clear();
        int itemMaxCount = 10;
        for (int i = 0; i < res.companyList.Count; i++)
        {
            int key = i / itemMaxCount + 1;
            if (companyInfoDic.ContainsKey(key))
            {
                companyInfoDic[key].Add(res.companyList[i]);
            }
            else
            {
                List<rennotia.Company_Info> listLetteCompany = new List<rennotia.Company_Info>();
                listLetteCompany.Add(res.companyList[i]);
                companyInfoDic.Add(key, listLetteCompany);
            }
        }
    }

    public void OpenPageCompanyInfo(int page)//打开Company页
    {
        currentPage = page;

        // True is passed for each direction with no page to move to; with one page or none, both
        // buttons get true.
        if (companyInfoDic.Count <= 1)
        {
            UITools.SetButtonGreyYN(pageUp, true);
            UITools.SetButtonGreyYN(pageNext, true);
        }
        else
        {
            if (currentPage == 1)
            {
                UITools.SetButtonGreyYN(pageUp, true);
                UITools.SetButtonGreyYN(pageNext, false);
            }
            else if (currentPage > 1 && currentPage < companyInfoDic.Count)
            {
                UITools.SetButtonGreyYN(pageUp, false);
                UITools.SetButtonGreyYN(pageNext, false);
            }
            else if (currentPage >= companyInfoDic.Count)
            {
                UITools.SetButtonGreyYN(pageUp, false);
                UITools.SetButtonGreyYN(pageNext, true);
            }
        }
        HelpUtil.DelListInfo(CompanyListGrid.transform);
        // The grid is cleared before the empty check so an empty response shows no stale rows.
        if (companyInfoDic.Count <= 0)
        {
            return;
        }
        if (companyInfoDic.ContainsKey(page))
        {
            for (int i = 0; i < companyInfoDic[page].Count; i++)
            {
                SchLoveCompanyCetJoinItem sc = Instantiate(companyJoinItemPrefab);
                sc.transform.SetParent(CompanyListGrid.transform, false);
                sc.Init(this, companyInfoDic[page][i], (int)GameEnumManager.Company_Org_Search_Filter_type.Ordinary);
            }
        }
        else
        {
            // A missing page falls back to page 1; the page == 1 guard stops recursion when no
            // page 1 exists.
            if (page == 1)
            {
                return;
            }
            OpenPageCompanyInfo(1);
        }
    }

    public void OnclickPageUp()
    {
        if ((currentPage - 1) <= 0)
        {
            return;
        }
        OpenPageCompanyInfo(currentPage - 1);
    }

    public void OnclickPageNext()
    {
        if ((currentPage + 1) > companyInfoDic.Count)
        {
            return;
        }
        OpenPageCompanyInfo(currentPage + 1);
    }



    public void CreateCompanyBack()
    {
        CreateCompany.SetActive(false);
    }

    public void RandomSetCompanyName()
    {
        // Appends a fixed suffix to a name taken from the pool, so CompanyName must already be
        // filled by Init.
        InputCompanyName.text = CompanyName[UnityEngine.Random.Range(0, CompanyName.Length - 1)] + "**有限公司";
    }

    public void CreateCompanyBtn()
    {
        // Checks run in order: an empty name shows a tip, a diamond balance below JoinCompanySpend
        // shows an error, and otherwise a yes/no confirmation appears.
        if (InputCompanyName.text.Length <= 0)
        {
            SchLoveUIWinCetdowMgr.showTips(Localization.findLocText("26673"), false);
            return;
        }
        if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Diamond < GameMgr.inst.g_system_property_k[(int)GameEnumManager.System_Property_Type.JoinCompanySpend].Conf_Value)
        {
            SchLoveUIWinCetdowMgr.showErrorTips("50004");
            return;
        }
        string text = string.Format(Localization.findLocText("26623"), InputCompanyName.text);
        SchLoveUIWinCetdowMgr.showMessageBoxYN((yes) =>
        {
            if (yes)
            {
                // The input text is read when Yes is pressed, not when the dialog was opened.
                NetSender.Instance.RequestCreateCompany(InputCompanyName.text);
            }
        }, text);
    }

    public void OnToggleFilter(bool isOn)
    {
    }

    public void OnTggleCompanyList(bool isOn)
    {
        CompanyList.SetActive(isOn);
        if (isOn)
        {
            SchLoveUIWinCetdowMgr.showWaiting();
            NetSender.Instance.RequestCompanyList(filterInt, 1);
        }
    }
    public void OnTggleCompanySearch(bool isOn)
    {
        CompanSearch.SetActive(isOn);
    }

    public void OnclickSearch()
    {
        if (SearchCompanyName.text.Length <= 0)
        {
            SchLoveUIWinCetdowMgr.showTips(Localization.findLocText("26010"), false);
            return;
        }
        SchLoveUIWinCetdowMgr.showWaiting();
        NetSender.Instance.RequestSearchCompany(SearchCompanyName.text);
    }
    public void GetSearchCompanyListRes(rennotia.GS2C_Search_Company_Res res)
    {
        // Both empty-result markers follow the result count, and the grid is rebuilt from scratch
        // on each search.
        NoFindShow.SetActive(res.companyList.Count <= 0);
        NoitemShow.SetActive(res.companyList.Count <= 0);
        HelpUtil.DelListInfo(SerachCompanyListGrid.transform);
        for (int i = 0; i < res.companyList.Count; i++)
        {
            SchLoveCompanyCetJoinItem sc = Instantiate(companyJoinItemPrefab);
            sc.transform.SetParent(SerachCompanyListGrid.transform, false);
            sc.Init(this, res.companyList[i], (int)GameEnumManager.Company_Org_Search_Filter_type.Search);
        }
    }
    public void OnTggleCompanyApply(bool isOn)
    {
        MineCompanApply.SetActive(isOn);
        if (isOn)
        {
            SchLoveUIWinCetdowMgr.showWaiting();
            NetSender.Instance.RequestHasApplyCompanyLst();
        }
    }

    public void GetApplyCompanyListRes(rennotia.GS2C_Get_Apply_Company_List_Res res)
    {
        HelpUtil.DelListInfo(MineCompanyApplyListGrid.transform);
        for (int i = 0; i < res.companyList.Count; i++)
        {
            SchLoveCompanyCetJoinItem sc = Instantiate(companyApplyItemPrefab);
            sc.transform.SetParent(MineCompanyApplyListGrid.transform, false);
            sc.Init(this, res.companyList[i], (int)GameEnumManager.Company_Org_Search_Filter_type.Apply);
        }
        // Shows the localized label followed by count/limit, for example "3/5" when three
        // applications exist and ApplyJobMaxLimit is 5.
        Applycount.text = Localization.findLocText("26040") + " " + res.companyList.Count + "/" + GameMgr.inst.g_system_property_k[(int)GameEnumManager.System_Property_Type.ApplyJobMaxLimit].Conf_Value;
    }

    public void JoinCompanyBack()
    {
        JoinCompany.SetActive(false);
    }

    public void GoHomeBtn()
    {
        // The parent company window, if open, is closed first so going home leaves neither window
        // behind.
        SchLoveUI_CoCetmpany sc = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_CoCetmpany>();
        if (sc != null)
        {

            SchLoveUIWinCetdowMgr.close(sc);
        }
        SchLoveUIWinCetdowMgr.close(this);
    }

    public void ApplyInfoReresh()
    {
        // CreateNew only shows a tip; RejoinNew also reloads the applied-company list.
        if (refreshType == (int)GameEnumManager.Company_New_Apply_Plan_Type.CreateNew)
        {
            SchLoveUIWinCetdowMgr.showTips("26727", true);
        }

        if (refreshType == (int)GameEnumManager.Company_New_Apply_Plan_Type.RejoinNew)
        {
            SchLoveUIWinCetdowMgr.showTips("26728", true);
            NetSender.Instance.RequestHasApplyCompanyLst();//重新加载申请公司
        }
    }

}
