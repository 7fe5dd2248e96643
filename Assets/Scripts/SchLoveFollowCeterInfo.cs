/*
 * Fills a detail panel with one player's stats in two steps. Init sets the title and asks the
 * server for the role's details, and ShowDetailRes, given the reply, shows the panel and fills
 * every field. The owner window's own-star button uses type 1 and a follower row uses type 2.
 */
using rennotia;
using UnityEngine;
using UnityEngine.UI;

public class SchLoveFollowCeterInfo : MonoBehaviour
{
    public UIText name;
    public UIText HP;
    public UIText MP;
    public UIText ATK;
    public UIText DEF;
    public UIText SPD;
    public UIText DOGE;
    public UIText CRTP;
    public UIText CRT;
    public UIText AcqNum;
    public UIText OrdNum;
    public UIText ConNum;
    public UIText AmbNum;
    public UIText GirlNum;
    public UIText LoveNum;
    public UIText roleRank;
    public UIText roleName;
    public Image roleIcon;
    private SchLoveUIFolCetlower ui_;

    /// <summary>
    /// The panel is not activated here, so it stays hidden or keeps its old values until
    /// ShowDetailRes runs.
    /// </summary>
    public void Init(int type, GS2C_Particular_Concern_Info_Res.FollowInfo info, SchLoveUIFolCetlower ui)
    {
        this.ui_ = ui;
        // Type 1 gets title 37003 and every other type gets 37012.
        if (type == 1)
        {
            this.name.text = Localization.findLocText("37003");
        }
        else
        {
            this.name.text = Localization.findLocText("37012");
        }

        NetSender.Instance.C2GSParticularConcernShowReq(info.roleId);
    }

    public void ShowDetailRes(GS2C_Particular_Concern_Show_Res res)
    {
        base.gameObject.SetActive(true);
        this.HP.text = res.HP.ToString();
        this.MP.text = res.MP.ToString();
        this.ATK.text = res.ATK.ToString();
        this.DEF.text = res.DEF.ToString();
        this.SPD.text = res.SPD.ToString();
        // Dodge and both crit values get a percent sign, and the other stats show as raw numbers.
        this.DOGE.text = res.DOGE.ToString() + "%";
        this.CRTP.text = res.CRTP.ToString() + "%";
        this.CRT.text = res.CRT.ToString() + "%";
        this.AcqNum.text = res.AcqNum.ToString();
        this.OrdNum.text = res.OrdNum.ToString();
        this.ConNum.text = res.ConNum.ToString();
        this.AmbNum.text = res.AmbNum.ToString();
        this.GirlNum.text = res.GirlNum.ToString();
        this.LoveNum.text = res.LoveNum.ToString();
        // A rank of 12 shows as "(LV12)".
        this.roleRank.text = "(LV" + res.roleRank.ToString() + ")";
        this.roleName.text = res.roleName.ToString();
        this.roleIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getPlayerIcon(res.roleIcon);
    }

    public void OnclickBack()
    {
        base.gameObject.SetActive(false);
    }
}
