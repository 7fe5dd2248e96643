/*
 * A row of the company ranking list that shows rank, name and exp, with a button that asks the
 * server for that company's details. Ranks below 4 get an icon chosen by the rank number as a
 * string, so rank 2 asks for icon "2"; higher ranks show formatted text instead.
 */
using UnityEngine;
using rennotia;
using UnityEngine.UI;

public class SchLoveCompanyCetRankItem : MonoBehaviour {

    public Image RankIcon;//前三名图片
    public UIText RankText;
    public UIText CompanyName;
    public UIText CompanyExp;

    /// <summary>
    /// Stays -1 until Init runs, so the check button sends nothing before then.
    /// </summary>
    long companyId = -1;

    public void Init(GS2C_Company_Rank_Res.rankInfo v)
    {
        if (v.rank < 4)
        {
            RankIcon.gameObject.SetActive(true);
            RankText.gameObject.SetActive(false);

            RankIcon.sprite = Globals.Instance.mSpriteDatabaseManager.getRankIcon(v.rank.ToString());
        }
        else
        {
            RankIcon.gameObject.SetActive(false);
            RankText.gameObject.SetActive(true);

            RankText.text = string.Format(Localization.findLocText("16007"), v.rank);
        }

        CompanyName.text = v.companyName;
        CompanyExp.text  = v.companyExp.ToString();
        
        companyId = v.companyId;
    }

    public void OnClickCheckBtn()
    {
        if(companyId > 0)
        {
            NetSender.Instance.RequestCheckCompanyInfoReq(companyId);
        }
    }
}
