/*
 * Renders one entry of the company important-notice log. Init shows the row, writes the hour and
 * minute of the creation time and builds the description text. setYMDTime fills an optional date
 * label separately, and each label is skipped when it is unassigned. ShowDesc picks a localized
 * format by notice type and fills it with the operator and target role names, plus the operator's
 * role label for some types.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using rennotia;

public class SchLoveImportanCettInfoItem : MonoBehaviour {

    public UIText YearMDTime;
    public UIText HMTime;
    public UIText Desc;


    public void Init(GS2C_Company_Notice_Info_Res.Company_Important_Notice_Info info)
    {
        this.gameObject.SetActive(true);
        if (HMTime != null)
        {
            HMTime.text = HelpUtil.JsTime2CSharpWithoutSecondsChineseHourAndMinute(info.createTime);
        }

        if (Desc != null)
        {
            Desc.text = ShowDesc(info);
        }
    }


    /// <summary>
    /// The row is only activated when the date label exists; without it, the call does nothing.
    /// </summary>
    public void setYMDTime(long time)
    {
        if (YearMDTime != null)
        {
            YearMDTime.text = HelpUtil.JsTime2CSharpWithoutSecondsChinese(time);
            this.gameObject.SetActive(true);
        }
    }

    private string ShowDesc(rennotia.GS2C_Company_Notice_Info_Res.Company_Important_Notice_Info info)
    {
        string identityType = string.Empty;
        // identityType stays empty for operator codes other than 1 and 2, which leaves that slot
        // blank in the formats that use it.
        if (info.operatorIdentifyID == 1)
        {
            identityType = Localization.findLocText("26633");
        }
        if (info.operatorIdentifyID == 2)
        {
            identityType = Localization.findLocText("26028");
        }

        switch (info.noticeType)
        { 
            case 1:
                return string.Format(Localization.findLocText("26708"), info.beOperatorRoleName);
            case 2:
                return string.Format(Localization.findLocText("26709"), info.beOperatorRoleName);
            case 3:
                return string.Format(Localization.findLocText("26710"), info.beOperatorRoleName, identityType, info.operatorRoleName);
            case 4:
                return string.Format(Localization.findLocText("26711"), info.operatorRoleName, info.beOperatorRoleName);
            case 6:
                return string.Format(Localization.findLocText("26712"), info.operatorRoleName);
            case 7:
                // For type 7, beOperatorRoleName holds two parts joined by '&'. The first part is
                // looked up as a localization key, and the second is inserted as it is.
                string[] ss = info.beOperatorRoleName.Split('&');
                return string.Format(Localization.findLocText("26713"), identityType, info.operatorRoleName, Localization.findLocText(ss[0]), ss[1]);
            case 8:
                return string.Format(Localization.findLocText("26714"), info.operatorRoleName, info.beOperatorRoleName);
            case 9:
                return string.Format(Localization.findLocText("26715"), identityType, info.operatorRoleName);
            case 10:
                return string.Format(Localization.findLocText("26716"), info.operatorRoleName, info.companyName);
            case 12:
                return string.Format(Localization.findLocText("26056"), info.operatorRoleName, info.beOperatorRoleName);

            // Types without a case, such as 5 and 11, produce an empty description.
            default:
                return string.Empty;
        }
    }
}
