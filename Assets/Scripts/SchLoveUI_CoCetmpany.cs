/*
 * Drives the company window. A player without a company is handed to the join panel. Otherwise the
 * window caches the server's company info response and builds departments, sign-in rewards, the
 * allow-join mark and the employee, applicant and notice lists from it. Most buttons only send a
 * request through NetSender, and the matching response arrives in a separate public method, such
 * as GetCompanyEmployeeListRes or CompanyApplyRes, that rebuilds the list. Employee and applicant
 * lists are split into pages of ten held in dictionaries keyed from 1, and methods that read res_
 * assume InitCompanyBaseInfo has already run with a joined company.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class SchLoveUI_CoCetmpany : MonoBehaviour
{
    public SchLoveUI_CompCetanyJoin Join;

    public GameObject CompanyDetail;
    public SchLoveCompaCetnyMain SchLoveCompaCetnyMain;

    /// <summary>
    /// Cached company response read by most methods here; later InitCompanyBaseInfo calls overwrite
    /// only its playerInfo and companyInfo, and only when the new response carries them, so a
    /// partial update keeps the rest.
    /// </summary>
    rennotia.GS2C_Player_Company_Info_Res res_;

    public SchLoveLiveNeCetssScene SchLoveLiveNeCetssScene;
    public SchLoveStaffUCetpgrade StaffUpgradeScene;

    #region 员工
    public GameObject CompanyEmployee;

    public GameObject EmployeeList;

    public GameObject CompanyApply;
    public GridLayoutGroup ApplyLstGrop;
    public SchLoveEmployeeCetApplyItem EmployeeApplyItemPrefab;

    public GridLayoutGroup EmployeeLstGrop;
    public SchLoveEmployCeteeItem EmployeeItemPrefab;


    /// <summary>
    /// Grade of the Company department, taken from the latest department list; it selects the staff
    /// limits row in GetStaffDic and keeps its previous value (1 at start) when no such department
    /// is present.
    /// </summary>
    private int departRank = 1;
    #endregion

    public GameObject CompanyInfo;

    public GameObject AllowJoinBtn;
    public GameObject AllowJoinMark;

    public UIText DongShiNum;
    public UIText ChengYuanNum;

    #region 部门
    public GameObject CompanyDepartment;
    public GridLayoutGroup DepartmentGrop;
    public SchLoveCompanyDepCetartmentItem CompanyDepartmentItemPrefab;
    #endregion

    public GameObject CompanyActive;

    public GameObject Unlock;
    public UIText UnlockDesc;
    public GameObject CompanyWork;
    public GameObject CompanySignScene;
    public VerticalLayoutGroup ImportantInfoLstGrop;
    public SchLoveImportanCettInfoItem YMDTimePrefab;
    public SchLoveImportanCettInfoItem ContentPrefab;
    public List<SchLoveCompanyCetSignItem> LstSign;

    public UIText SignJinDu;
    public UIText BuyJinDu;

    public void Awake()
    {
        Singleton<Globals>.Instance.MGameDataManager.CreateWealthGroup(transform);
    }

    void OnOpen()
    {
    }

    public Button staffPageUp;
    public Button staffPageNext;

    public Button staffApplyPageUp;
    public Button staffApplyPageNext;

    /// <summary>
    /// Set after the first activity list request so reopening the activity panel does not ask the
    /// server again.
    /// </summary>
    bool hasOpenActive = false;
    public void InitCompanyBaseInfo(rennotia.GS2C_Player_Company_Info_Res res)
    {
        // The detail view and the join panel are toggled as opposites from the same flag.
        CompanyDetail.SetActive(res.isJoin);
        Join.gameObject.SetActive(!res.isJoin);
        if (!res.isJoin)
        {
            Join.Init();
        }
        else
        {
            // A response lacking one of the two parts leaves the cached part in place; the first
            // response is cached whole.
            if (res_ != null)
            {
                if (res.playerInfo != null)
                {
                    res_.playerInfo = res.playerInfo;
                }
                if (res.companyInfo != null)
                {
                    res_.companyInfo = res.companyInfo;
                }
            }
            else
            {
                res_ = res;
            }

            // Department items are destroyed and rebuilt on every call, and departRank is updated
            // in the same pass so InitBaseInfo below receives the fresh grade.
            HelpUtil.DelListInfo(DepartmentGrop.transform);
            if (res_.companyInfo != null)
            {
                for (int i = 0; i < res_.companyInfo.departmentInfo.Count; i++)
                {
                    SchLoveCompanyDepCetartmentItem sc = Instantiate(CompanyDepartmentItemPrefab);
                    sc.transform.SetParent(DepartmentGrop.transform, false);
                    sc.Init(res_, res_.companyInfo.departmentInfo[i]);
                    if (res_.companyInfo.departmentInfo[i].departmentId == (int)GameEnumManager.Department_Tpye.Company)
                    {
                        departRank = res_.companyInfo.departmentInfo[i].departmentGrade;
                    }
                }
            }

            SchLoveCompaCetnyMain.InitBaseInfo(res_, departRank);
            UpdateSign(res_);
            // The liveness scene is refreshed here only while it is already visible;
            // OnClickopenLivenessScence initialises it when opened.
            if (SchLoveLiveNeCetssScene.gameObject.activeSelf)
            {
                SchLoveLiveNeCetssScene.init(res_);
            }



            if (res_ != null && res_.companyInfo != null)
            {
                AllowJoinMark.SetActive(res_.companyInfo.isAllowJoin);
            }


            // Identities 1 and 2 get the allow-join button and a push UI refresh; this path does
            // not hide the button for other identities.
            if (res_.playerInfo.identity <= 2)
            {
                AllowJoinBtn.gameObject.SetActive(true);
                Singleton<Globals>.Instance.mPushMessageManager.RefreshPushUI("SchLoveUI_CoCetmpany");
            }
        }
    }

    void UpdateSign(rennotia.GS2C_Player_Company_Info_Res res)
    {
        // Sign reward keys are 1-based, so LstSign[0] takes reward 1 and LstSign[1] reward 2; a
        // slot whose key is missing is left untouched.
        for (int i = 0; i < LstSign.Count; i++)
        {
            if (GameMgr.inst.g_sign_reward_k.ContainsKey(i + 1))
            {
                LstSign[i].Init(GameMgr.inst.g_sign_reward_k[i + 1]);
            }
        }

        if (res.playerInfo != null)
        {
            // signType holds 1-based slot numbers already signed: for signType [1, 3], slots 0 and
            // 2 are refreshed and the progress reads "2/3".
            for (int i = 0; i < res.playerInfo.signType.Count; i++)
            {
                if (LstSign.Count > (res.playerInfo.signType[i] - 1))
                    LstSign[res.playerInfo.signType[i] - 1].FreshBtn();
            }

            SignJinDu.text = res.playerInfo.signType.Count + "/3";
            BuyJinDu.text = res.playerInfo.buyMagazineNum + "/1";

        }
    }

    public void OnClickCompanyEmployee()
    {

        // No page reset here, so the response reopens the last viewed page, falling back to page 1
        // if that page no longer exists.
        SchLoveUIWinCetdowMgr.showWaiting();
        NetSender.Instance.RequestGetCompanyEmployeeList((int)GameEnumManager.Company_Org_Search_Filter_type.Ordinary);
    }

    public void OnClickCompanyDepartment()
    {
        CompanyDepartment.SetActive(true);
    }

    public void OnClickCompanyActive()
    {
        CompanyActive.SetActive(true);

        if (!hasOpenActive)
        {
            NetSender.Instance.RequestActivityList();
            hasOpenActive = true;
        }
    }

    public void OnClickCompanyShop()
    {
        // The shop item request is sent inside the open callback, once the shop window instance
        // exists, and that instance's back and home buttons are set there too.
        SchLoveUIWinCetdowMgr.open<SchLoveUI_CetShop>((uiShop) =>
        {
            SchLoveUIWinCetdowMgr.showWaiting();
            NetSender.Instance.C2GSRequestShopItems(GameEnumManager.System_Panel_Tpye.CompanyShop, -1);
            uiShop.BackBtn.SetActive(true);
            uiShop.HomeBtn.SetActive(false);
            //关闭商城界面时需要执行的操作
            uiShop.CloseAction = () =>
            {

            };
        });
    }

    public void OnClickOpenStaffUpgrade()
    {
        StaffUpgradeScene.init(res_);
    }

    public void UpGradeStaffRespose()
    {
        StaffUpgradeScene.gameObject.SetActive(false);
    }

    public void OnClickopenLivenessScence()
    {
        SchLoveLiveNeCetssScene.init(res_);
    }

    public void CompanyEmployeeBack()
    {

        CompanyEmployee.SetActive(false);
    }

    int currentPage = 1;//当前页
    public void OnTggleEmployeeList(bool isOn)
    {

        if (isOn)
        {
            // Resetting to page 1 before the request makes the response open the first page
            // instead of the last viewed one.
            currentPage = 1;
            NetSender.Instance.RequestGetCompanyEmployeeList((int)GameEnumManager.Company_Org_Search_Filter_type.Ordinary);
        }
        EmployeeList.SetActive(isOn);
    }


    public void OnTggleCompanyApply(bool isOn)
    {
        CompanyApply.SetActive(isOn);
        if (isOn)
        {
            currentApplyPage = 1;
            NetSender.Instance.RequestGetCompanyApplyList();
        }
    }

    public void CompanyApplyRes(rennotia.GS2C_Get_Company_Apply_Res res)
    {
        // The response is paged first and then drawn at the remembered page; CheckPush reads res_,
        // so the company info must be cached already.
        GetStaffApplyDic(res);
        OpenPageStaffApplyInfo(currentApplyPage);

        CheckPush(res);
    }

    /// <summary>
    /// 检查小红点
    /// </summary>
    private void CheckPush(rennotia.GS2C_Get_Company_Apply_Res res)
    {
        // The applicant red dot is removed only for identities 1 and 2, and only when the list is
        // empty.
        if (res.applyInfo.Count <= 0 && res_.playerInfo.identity <= 2)
        {
            Singleton<Globals>.Instance.mPushMessageManager.RemoveRewardPushUI(GameEnumManager.Push_Tpye.COMPANY_APPLY);
        }
    }


    /// <summary>
    /// Applicants grouped into pages of ten, keyed from 1; Count is the number of pages.
    /// </summary>
    Dictionary<int, List<rennotia.GS2C_Get_Company_Apply_Res.Player_Apply_Info>> staffApplyInfoDic = new Dictionary<int, List<rennotia.GS2C_Get_Company_Apply_Res.Player_Apply_Info>>();

    int currentApplyPage = 1;//当前页
    public void GetStaffApplyDic(rennotia.GS2C_Get_Company_Apply_Res res)//字典数据转换
    {
        staffApplyInfoDic.Clear();
        int itemMaxCount = 10;
        for (int i = 0; i < res.applyInfo.Count; i++)
        {
            // Integer division maps index to page: with 23 applicants, indexes 0-9 go to page 1,
            // 10-19 to page 2 and 20-22 to page 3.
            int key = i / itemMaxCount + 1;
            if (staffApplyInfoDic.ContainsKey(key))
            {
                staffApplyInfoDic[key].Add(res.applyInfo[i]);
            }
            else
            {
                List<rennotia.GS2C_Get_Company_Apply_Res.Player_Apply_Info> listLetterStaff = new List<rennotia.GS2C_Get_Company_Apply_Res.Player_Apply_Info>();
                listLetterStaff.Add(res.applyInfo[i]);
                staffApplyInfoDic.Add(key, listLetterStaff);
            }
        }
    }

    public void OpenPageStaffApplyInfo(int page)//打开STaff页
    {
        currentApplyPage = page;
        // True is passed for each direction with no page to move to: with one page or none both
        // buttons get true, on page 1 only the previous button does, and on the last page only the
        // next button does.
        if (staffApplyInfoDic.Count <= 1)
        {
            UITools.SetButtonGreyYN(staffApplyPageUp, true);
            UITools.SetButtonGreyYN(staffApplyPageNext, true);
        }
        else
        {
            if (currentApplyPage == 1)
            {
                UITools.SetButtonGreyYN(staffApplyPageUp, true);
                UITools.SetButtonGreyYN(staffApplyPageNext, false);
            }
            else if (currentApplyPage > 1 && currentApplyPage < staffApplyInfoDic.Count)
            {
                UITools.SetButtonGreyYN(staffApplyPageUp, false);
                UITools.SetButtonGreyYN(staffApplyPageNext, false);
            }
            else if (currentApplyPage >= staffApplyInfoDic.Count)
            {
                UITools.SetButtonGreyYN(staffApplyPageUp, false);
                UITools.SetButtonGreyYN(staffApplyPageNext, true);
            }
        }
        // The grid is cleared before the empty check so an empty response leaves no stale rows.
        HelpUtil.DelListInfo(ApplyLstGrop.transform);
        if (staffApplyInfoDic.Count <= 0)
        {
            return;
        }
        if (staffApplyInfoDic.ContainsKey(page))
        {
            for (int i = 0; i < staffApplyInfoDic[page].Count; i++)
            {
                SchLoveEmployeeCetApplyItem sc = Instantiate(EmployeeApplyItemPrefab);
                sc.transform.SetParent(ApplyLstGrop.transform, false);
                sc.Init(res_.playerInfo.identity, staffApplyInfoDic[page][i]);
            }
        }
        else
        {
            // A remembered page that no longer exists because the list shrank falls back to page
            // 1; the page == 1 guard stops recursion when page 1 itself is absent.
            if (page == 1)
            {
                return;
            }
            OpenPageStaffApplyInfo(1);
        }
    }

    public void OnclickApplyPageUp()
    {
        // Keeps navigation within pages 1..Count; clicks at either end are ignored.
        if ((currentApplyPage - 1) <= 0)
        {
            return;
        }
        OpenPageStaffApplyInfo(currentApplyPage - 1);
    }

    public void OnclickApplyPageNext()
    {
        if ((currentApplyPage + 1) > staffApplyInfoDic.Count)
        {
            return;
        }
        OpenPageStaffApplyInfo(currentApplyPage + 1);
    }



    public void GetCompanyEmployeeListRes(rennotia.GS2C_Get_Company_Staff_Res res)
    {
        CompanyEmployee.SetActive(true);

        GetStaffDic(res);
        OpenPageStaffInfo(currentPage);
    }

    /// <summary>
    /// Staff grouped into pages of ten, built the same way as staffApplyInfoDic.
    /// </summary>
    Dictionary<int, List<rennotia.GS2C_Get_Company_Staff_Res.Staff_Info>> staffInfoDic = new Dictionary<int, List<rennotia.GS2C_Get_Company_Staff_Res.Staff_Info>>();
    public void GetStaffDic(rennotia.GS2C_Get_Company_Staff_Res res)//字典数据转换
    {
        staffInfoDic.Clear();
        int itemMaxCount = 10;
        int count = 0;
        for (int i = 0; i < res.staffLst.Count; i++)
        {
            int key = i / itemMaxCount + 1;
            if (staffInfoDic.ContainsKey(key))
            {
                staffInfoDic[key].Add(res.staffLst[i]);
            }
            else
            {
                List<rennotia.GS2C_Get_Company_Staff_Res.Staff_Info> listLetterStaff = new List<rennotia.GS2C_Get_Company_Staff_Res.Staff_Info>();
                listLetterStaff.Add(res.staffLst[i]);
                staffInfoDic.Add(key, listLetterStaff);
            }

            // Members with the DongShi identify are counted during paging, to be shown against the
            // director limit.
            if (res.staffLst[i].identify == (int)GameEnumManager.Company_Org_identify.DongShi)
            {
                count++;
            }
        }

        // Limits come from the Company department's row for departRank, so the shown maximums
        // follow the grade last read in InitCompanyBaseInfo.
        g_company_department test = GameMgr.inst.g_company_department_k[(int)GameEnumManager.Department_Tpye.Company][departRank];
        // For example, 2 directors with Max_Director 3 shows "2/3"; ChengYuanNum compares the
        // total staff count with Max_Staff the same way.
        DongShiNum.text = count + "/" + test.Max_Director;
        ChengYuanNum.text = res.staffLst.Count + "/" + test.Max_Staff;



    }

    public void OpenPageStaffInfo(int page)//打开STaff页
    {
        currentPage = page;
        // Same button and fallback rules as OpenPageStaffApplyInfo, applied to the staff pages.
        if (staffInfoDic.Count <= 1)
        {
            UITools.SetButtonGreyYN(staffPageUp, true);
            UITools.SetButtonGreyYN(staffPageNext, true);
        }
        else
        {
            if (currentPage == 1)
            {
                UITools.SetButtonGreyYN(staffPageUp, true);
                UITools.SetButtonGreyYN(staffPageNext, false);
            }
            else if (currentPage > 1 && currentPage < staffInfoDic.Count)
            {
                UITools.SetButtonGreyYN(staffPageUp, false);
                UITools.SetButtonGreyYN(staffPageNext, false);
            }
            else if (currentPage >= staffInfoDic.Count)
            {
                UITools.SetButtonGreyYN(staffPageUp, false);
                UITools.SetButtonGreyYN(staffPageNext, true);
            }
        }
        HelpUtil.DelListInfo(EmployeeLstGrop.transform);
        if (staffInfoDic.Count <= 0)
        {
            return;
        }
        if (staffInfoDic.ContainsKey(page))
        {
            for (int i = 0; i < staffInfoDic[page].Count; i++)
            {
                SchLoveEmployCeteeItem sc = Instantiate(EmployeeItemPrefab);
                sc.transform.SetParent(EmployeeLstGrop.transform, false);
                sc.Init(res_.playerInfo.identity, staffInfoDic[page][i]);
            }
        }
        else
        {
            if (page == 1)
            {
                return;
            }
            OpenPageStaffInfo(1);
        }
    }

    public void OnclickPageUp()
    {
        if ((currentPage - 1) <= 0)
        {
            return;
        }
        OpenPageStaffInfo(currentPage - 1);
    }

    public void OnclickPageNext()
    {
        if ((currentPage + 1) > staffInfoDic.Count)
        {
            return;
        }
        OpenPageStaffInfo(currentPage + 1);
    }


    public void OnTggleCompanyInfo(bool isOn)
    {
        CompanyInfo.SetActive(isOn);
        if (isOn)
        {
            SchLoveUIWinCetdowMgr.showWaiting();
            // The cached companyId is cast to int for the request.
            NetSender.Instance.RequestCompanyImportantInfo((int)res_.companyInfo.companyId);
        }
    }
    public void CompanyImportantInfoRes(rennotia.GS2C_Company_Notice_Info_Res res)
    {
        HelpUtil.DelListInfo(ImportantInfoLstGrop.transform);

        // Sorted newest first by createTime, so each entry sits below the newer entry it is
        // compared with.
        res.infoLst.Sort((x, y) => y.createTime.CompareTo(x.createTime));

        for (int i = 0; i < res.infoLst.Count; i++)
        {
            // Entries of type TimeConfigTask are not shown.
            if (res.infoLst[i].noticeType == (int)GameEnumManager.Important_Info_Tpye.TimeConfigTask)
            {
                continue;
            }
            // Index 0 gets a date header; later entries get one only when PassOneDay reports that
            // the entry before them in the sorted list is on a later local day.
            if (i == 0)
            {
                SchLoveImportanCettInfoItem sc = Instantiate(YMDTimePrefab);
                sc.transform.SetParent(ImportantInfoLstGrop.transform, false);
                sc.setYMDTime(res.infoLst[i].createTime);

                SchLoveImportanCettInfoItem sc1 = Instantiate(ContentPrefab);
                sc1.transform.SetParent(ImportantInfoLstGrop.transform, false);
                sc1.Init(res.infoLst[i]);
            }
            else
            {
                // Called as (this entry, previous entry); because the list is descending, the
                // previous entry is the newer one, which fills PassOneDay's now parameter.
                if (PassOneDay(res.infoLst[i].createTime, res.infoLst[i - 1].createTime))
                {
                    SchLoveImportanCettInfoItem sc = Instantiate(YMDTimePrefab);
                    sc.transform.SetParent(ImportantInfoLstGrop.transform, false);
                    sc.setYMDTime(res.infoLst[i].createTime);

                    SchLoveImportanCettInfoItem sc1 = Instantiate(ContentPrefab);
                    sc1.transform.SetParent(ImportantInfoLstGrop.transform, false);
                    sc1.Init(res.infoLst[i]);
                }
                else
                {
                    SchLoveImportanCettInfoItem sc1 = Instantiate(ContentPrefab);
                    sc1.transform.SetParent(ImportantInfoLstGrop.transform, false);
                    sc1.Init(res.infoLst[i]);
                }
            }
        }
    }

    //判断两个时间是否跨天
    private bool PassOneDay(long last, long now)
    {
        // Times are Unix milliseconds: multiplying by 10000 gives 100 ns ticks, and adding the
        // tick count of the Unix epoch gives a DateTime ticks value.
        var lastsecond = last * 10000 + 621355968000000000;
        var nowsecond = now * 10000 + 621355968000000000;

        DateTime utohrLastTime = new System.DateTime(lastsecond);
        // Converting to local time puts the day boundary at the player's local midnight rather
        // than UTC midnight.
        DateTime lastdatetime = System.TimeZone.CurrentTimeZone.ToLocalTime(utohrLastTime);

        DateTime utohrNowTime = new System.DateTime(nowsecond);
        DateTime nowdatetime = System.TimeZone.CurrentTimeZone.ToLocalTime(utohrNowTime);

        // Only calendar dates are compared: 23:59 followed by 00:01 on the next local day counts
        // as a new day, while 00:01 and 23:59 of the same day do not.
        return nowdatetime.Date > lastdatetime.Date;

    }

    public void CompanyDepartmentBack()
    {
        CompanyDepartment.SetActive(false);
    }

    public void CompanyWorkBack()
    {
        CompanyWork.SetActive(false);
    }

    public void GoHomeBtn()
    {
        SchLoveUIWinCetdowMgr.close(this);
    }


    public void OpenCompanyNotice(rennotia.GS2C_Company_Notice_Res res)
    {

    }
    public void CompanyActiveBack()
    {

        CompanyActive.SetActive(false);
    }

    public void OnClickAllowJoin()
    {
        // Only joined players whose identity is not CreateCompanyMan can toggle; the request
        // carries the inverse of the cached flag, and UpdateAllowJoin applies the server result.
        if (res_.isJoin && res_.playerInfo.identity != (int)GameEnumManager.Company_Org_identify.CreateCompanyMan)
        {
            NetSender.Instance.RequestCompanySetAllowJoin(!res_.companyInfo.isAllowJoin);
        }
    }

    public void UpdateAllowJoin(bool isAllowJoin)
    {
        // Keeps the cache in sync so the next toggle sends the correct inverse.
        res_.companyInfo.isAllowJoin = isAllowJoin;
        AllowJoinMark.SetActive(isAllowJoin);
    }
    public void OpenWorkBtn()
    {
        NetSender.Instance.C2GSRequestJobList((int)GameEnumManager.System_Panel_Tpye.CompanyJobList);
        // This window closes right after the job list request is sent.
        SchLoveUIWinCetdowMgr.close(this);
    }


    public void SetFlowerState(rennotia.GS2C_Activity_List_Res res)
    {
        // Only the FlowerShow activity is checked: a status of 0 or more hides the lock, and a
        // negative status shows it with the configured open description.
        foreach (var item in res.activitys)
        {
            if (item.activityId == (int)GameEnumManager.Activity_Panel_Tpye.FlowerShow)
            {
                g_activity test = GameMgr.inst.g_activity_k[item.activityId];
                if (item.activeStatus >= 0)//鲜花秀活动开
                {
                    Unlock.SetActive(false);
                }
                else
                {
                    Unlock.SetActive(true);
                    UnlockDesc.text = Localization.findLocText(test.OpenDec);
                }
                break;
            }
        }
    }

    public void OpenSignBtn()
    {
        CompanySignScene.SetActive(true);
    }

    public void OpenFlowerShop()
    {
        NetSender.Instance.RequestFlowerShopInfo();
    }

    public void SignBackBtn()
    {
        CompanySignScene.SetActive(false);
    }

    public void OpenHelp()
    {
        SchLoveUIWinCetdowMgr.open<SchLoveUI_CetHelp>(null, (int)GameEnumManager.Help_Content_Tpye.CompanyMain);
    }
}
