/*
 * Shows one pending company join application and sends an accept or refuse for it. Init stores the
 * viewer's identity code along with the applicant's id. Both click handlers block any identity of
 * 3 or above with a tip. Otherwise they show a waiting indicator and send the request, with true
 * for accept and false for refuse.
 */
using UnityEngine;
using rennotia;

public class SchLoveEmployeeCetApplyItem : MonoBehaviour {

    public UIText PlayerName;

    public UIText PlayerLv;

    public UnityEngine.UI.Image PlayerIcon;

    private long PlayerId_;

    private int identity_;

    public void Init(int identity, GS2C_Get_Company_Apply_Res.Player_Apply_Info info)
    {
        identity_ = identity;
        PlayerName.text = info.playerName;
        PlayerLv.text = info.playerRank.ToString();
        PlayerId_ = info.playerId;

		PlayerIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getPlayerIcon(info.playerAvatar);
    }

    public void OnClickArgee()
    {
        if (identity_ >= 3)
        {
            SchLoveUIWinCetdowMgr.showTips(Localization.findLocText("26687"),false);
            return;
        }

        SchLoveUIWinCetdowMgr.showWaiting();
        NetSender.Instance.RequestRefuseOrArgeeJoinCompany(true, PlayerId_);
    }

    public void OnClickRefuse()
    {
        if (identity_ >= 3)
        {
            SchLoveUIWinCetdowMgr.showTips(Localization.findLocText("26687"), false);
            return;
        }

        SchLoveUIWinCetdowMgr.showWaiting();
        NetSender.Instance.RequestRefuseOrArgeeJoinCompany(false, PlayerId_);
    }
}
