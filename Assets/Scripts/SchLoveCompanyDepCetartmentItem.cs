/*
 * A department card in the company panel that shows a department's current grade beside its next
 * grade and the upgrade requirements. Init looks up the grade row in
 * GameMgr.g_company_department_k by department id and grade, and turns on only the detail block
 * for that id. It repeats this for the next-grade row when one exists. The response, department
 * info, next row and identity value are kept in fields for OnClickUpgrade, which checks them
 * before it calls NetSender.RequestDepartmentUpgrade with grade+1. SetCorlor colours each
 * requirement by whether the company meets it now.
 */
using UnityEngine;
using rennotia;
using UnityEngine.UI;

public class SchLoveCompanyDepCetartmentItem : MonoBehaviour {

    public UIText DepartmentName;
    public UIText NowDepartmentLv;
    public GameObject RenShi;//人事
    public UIText YuanGongCount;//员工人数
    public UIText DongShiCount;//董事人数

    public GameObject PeiXun; //培训所
    public UIText Position;//招聘岗位
    public GameObject YeWu;//业务所
    public UIText WorkCount;//我的业务数量
    public GameObject HouQin;//后勤部
    public UIText GoodCount;//我的培训数量
    public GameObject liansuo;//连锁
    public UIText dingdanCount;//我的订单数量
    public UIText NextDepartmentLv;
    public UIText CompanyEconomyAdd; //+200公司经济

    //下一等级

    public GameObject RightRenShi;//人事
    public UIText RightYuanGongCount;//员工人数
    public UIText RightDongShiCount;//董事人数

    public GameObject RightPeiXun; //培训所
    public UIText RightPosition;//招聘岗位
    public GameObject RightYeWu;//业务所
    public UIText RightWorkCount;//我的业务数量
    public GameObject RightHouQin;//后勤部
    public UIText RightGoodCount;//我的培训数量
    public GameObject Righliansuo;//连锁
    public UIText RighdingdanCount;//我的订单数量

    public GameObject RightGameObject;
    public GameObject RightMaxShow;

    //升级所需  连锁所需
    public GameObject ButtomHideObj;
    public UIText CompanyLv;
    public UIText NeedCapital;
    public Image Icon;
    public SpriteDatabase IconData;

    /// <summary>
    /// Copied from playerInfo.identity in Init. OnClickUpgrade refuses values of 3 or more.
    /// </summary>
    int identity_;
    rennotia.Department_Info info_;
    GS2C_Player_Company_Info_Res res_;
    /// <summary>
    /// Left null when the table has no row for the next grade. That case shows the max-grade view
    /// and makes OnClickUpgrade skip its requirement checks.
    /// </summary>
    g_company_department departmentNext;
    public void Init(GS2C_Player_Company_Info_Res res, rennotia.Department_Info info) 
    {
        res_ = res;
        info_ = info;
        // res.playerInfo is read here without a null check, so it must be present.
        identity_ = res.playerInfo.identity;
        g_company_department department = GameMgr.inst.g_company_department_k[info.departmentId][info.departmentGrade];
        if (GameMgr.inst.g_company_department_k[info.departmentId].ContainsKey((int)info.departmentGrade + 1))
        {
            departmentNext = GameMgr.inst.g_company_department_k[info.departmentId][info.departmentGrade+1];
        }
        NowDepartmentLv.text = Localization.findLocText("26681") + info.departmentGrade.ToString();
        // Each department id is tested separately and enables only its own block, so an id other
        // than these five enables none.
        if (info.departmentId == 26501)
        {
            RenShi.SetActive(true);
            YuanGongCount.text = department.Max_Staff.ToString();
            DongShiCount.text = department.Max_Director.ToString();
        }
        if (info.departmentId == 26503)
        {
            PeiXun.SetActive(true);
            if (GameMgr.inst.g_staff_rank_k.ContainsKey(department.Max_Staff_Rank))
            {
                Position.text = Localization.findLocText(GameMgr.inst.g_staff_rank_k[department.Max_Staff_Rank].Staff_Name);
            }
            
        } 
        if (info.departmentId == 26502)
        {
            YeWu.SetActive(true);
            WorkCount.text = department.Max_Work.ToString();
        }
        if (info.departmentId == 26504)
        {
            HouQin.SetActive(true);
            GoodCount.text = department.Max_Goods_Num.ToString();
        }
        if (info.departmentId == 26505)
        {
            liansuo.SetActive(true);
            // The order count is the number of '|'-separated entries in OpenOrderSlot; for
            // example, "1|2|3" shows 3.
            string[] temp = department.OpenOrderSlot.Split('|');
            dingdanCount.text = temp.Length.ToString();
        }

        // At the top grade, the next-grade column and the requirement area are hidden and the max
        // marker is shown instead.
        if (departmentNext == null)
        {
            RightGameObject.SetActive(false);
            RightMaxShow.SetActive(true);
            ButtomHideObj.SetActive(false);
        }
        else
        {

            NextDepartmentLv.text = Localization.findLocText("26681") + (info.departmentGrade+1).ToString();
            if (info.departmentId == 26501)
            {
                RightRenShi.SetActive(true);
                RightYuanGongCount.text = departmentNext.Max_Staff.ToString();
                RightDongShiCount.text = departmentNext.Max_Director.ToString();
            }
            if (info.departmentId == 26503)
            {
                RightPeiXun.SetActive(true);
                if (GameMgr.inst.g_staff_rank_k.ContainsKey(departmentNext.Max_Staff_Rank))
                {
                    RightPosition.text = Localization.findLocText(GameMgr.inst.g_staff_rank_k[departmentNext.Max_Staff_Rank].Staff_Name);
                }

            }
            if (info.departmentId == 26502)
            {
                RightYeWu.SetActive(true);
                RightWorkCount.text = departmentNext.Max_Work.ToString();
            }
            if (info.departmentId == 26504)
            {
                RightHouQin.SetActive(true);
                RightGoodCount.text = departmentNext.Max_Goods_Num.ToString();
            }
            if (info.departmentId == 26504)
            {
                RightHouQin.SetActive(true);
                RightGoodCount.text = departmentNext.Max_Goods_Num.ToString();
            }
            if (info.departmentId == 26505)
            {
                Righliansuo.SetActive(true);
                string[] temp = departmentNext.OpenOrderSlot.Split('|');
                RighdingdanCount.text = temp.Length.ToString();
            }
            CompanyEconomyAdd.text = "+" + departmentNext.Add_Company_Exp;
            // Each requirement is green when met and red otherwise, compared with the company's
            // current capital and rank. The capital figure is formatted through
            // HelpUtil.GetNumFormattedText.
            NeedCapital.text = SetCorlor(res.companyInfo.capitalNum >= departmentNext.Need_Company_Capital, HelpUtil.GetNumFormattedText(departmentNext.Need_Company_Capital));
            CompanyLv.text = SetCorlor(res.companyInfo.companyRank >= departmentNext.Need_Company_Rank,departmentNext.Need_Company_Rank.ToString());
            
        }

        //下面部分

        DepartmentName.text = Localization.findLocText(department.Department_Name);
        string iconId = string.Empty;
        if (info.departmentId == 26501)
        {
            iconId = "common_button_renshi";
        }
        else if (info.departmentId == 26502)
        {
            iconId = "common_button_yewu";
        }
        else if (info.departmentId == 26503)
        {
            iconId = "common_button_peixun";
        }
        else if (info.departmentId == 26504)
        {
            iconId = "common_button_houqin";
        }
        else if (info.departmentId == 26505)
        {
            iconId = "common_button_liansuodian";
        }
        // The sprite is found by name in the IconData sprite database.
        Icon.sprite = this.IconData.find(iconId);

    }
    /// <summary>
    /// Wraps the text in a Unity rich-text colour tag: green #12B330 when set is true, red #FF4747
    /// otherwise. For example, (true, "5") gives "&lt;color=#12B330&gt;5&lt;/color&gt;".
    /// </summary>
    string SetCorlor(bool set,string t)
    {
        if(set)
        {
            return "<color=#12B330>"+t+"</color>";
        }
        return "<color=#FF4747>"+t+"</color>";
    }
    public void OnClickUpgrade()
    {
        // Identity values of 3 or more may not upgrade and get a localized tip instead.
        if (identity_ >= 3)
        {
            SchLoveUIWinCetdowMgr.showTips(Localization.findLocText("26675"), false);
            return;
        }
        if (departmentNext != null)
        {
            // Rank is checked before capital, so only the first unmet requirement is reported.
            // Both values come from the response stored at Init and are not refreshed here.
            if (res_.companyInfo.companyRank < departmentNext.Need_Company_Rank)
            {
                SchLoveUIWinCetdowMgr.showTips("26724", true);
                return;
            }
            else if (res_.companyInfo.capitalNum < departmentNext.Need_Company_Capital)
            {
                SchLoveUIWinCetdowMgr.showTips("26723", true);
                return;
            }

        }
        SchLoveUIWinCetdowMgr.showWaiting();
        NetSender.Instance.RequestDepartmentUpgrade(info_.departmentId,info_.departmentGrade+1);
    }
}
