/*
 * A row in the company join list that shows one company's summary and sends a join or
 * cancel-application request for it. Init stores the owning SchLoveUI_CompCetanyJoin panel, the
 * row type and the company id, which the two click handlers use later.
 */
using UnityEngine;
using rennotia;
using UnityEngine.UI;

public class SchLoveCompanyCetJoinItem : MonoBehaviour {

    public UIText CompanyName;
    public UIText CompanyName2;
    public UIText CompanyId;
    public UIText CompanyLv;
    public UIText CompanyEmployeeCount;

    public UIText TextBtn;
    public Button btn;
    public Button btn2;

    long CompanyId_;
    SchLoveUI_CompCetanyJoin join_;
    int type_;

    public void Init(SchLoveUI_CompCetanyJoin join, Company_Info info, int type = 1)
    {
        join_ = join;
        type_ = type;
        CompanyId_ = info.companyId;
        CompanyName.text = info.companyName;
        CompanyId.text = info.companyId.ToString();
        CompanyLv.text = info.companyRank.ToString();

        // This is the grade of department 26501 in this company, falling back to 1 when the list
        // lacks that department. For example, grade 3 looks up row [26501][3] to get the Max_Staff
        // cap.
        int departGrade = 1;
		for(int i = 0; i < info.departmentInfo.Count; i++)
		{
            if (info.departmentInfo[i].departmentId == 26501)
			{
                departGrade = info.departmentInfo[i].departmentGrade;
				break;
			}
        }

        CompanyEmployeeCount.text = info.staffNum + "/" + GameMgr.inst.g_company_department_k[26501][departGrade].Max_Staff;
        // Only types 1 and 2 grey the button. When both checks fail, the second label overwrites
        // the first.
        if (type <= 2)
        {
            if (info.staffNum >= GameMgr.inst.g_company_department_k[26501][departGrade].Max_Staff) {
                UITools.SetButtonGreyYN(btn, true);
                TextBtn.text = "26016";
            }
            if (!info.isAllowJoin) {
                UITools.SetButtonGreyYN(btn, true);
                TextBtn.text = "26017";
            }
        }
    }

    //加入
    public void OnClickJoin()
    {
        SchLoveUIWinCetdowMgr.showWaiting();
        // Writes this row's type onto the panel before sending, so the panel already holds it when
        // the reply arrives.
        join_.refreshType = type_;
        NetSender.Instance.RequestJoinCompany(true, CompanyId_);
    }

    //取消申请
    public void OnClickCancelApply()
    {
        SchLoveUIWinCetdowMgr.showWaiting();
        join_.refreshType = type_;
        NetSender.Instance.RequestJoinCompany(false, CompanyId_);
    }

}
