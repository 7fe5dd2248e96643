/*
 * One sign-in option in the company sign panel, showing the liveness, contribution and company exp
 * that a g_sign_reward row grants. Options whose Need_Diamond is above zero check the player's
 * diamonds and ask for confirmation before requesting the sign-in; free ones send at once.
 * FreshBtn greys the button and swaps its label.
 */
using UnityEngine;
using UnityEngine.UI;

public class SchLoveCompanyCetSignItem : MonoBehaviour {

    public UIText liveness;
    public UIText tribution;
    public UIText economy;
    public Image icon;
    public SpriteDatabase IconData;
    public Button Sign;
    public GameObject SpentInfo;
    public UIText spent;
    public UIText btnText;

    g_sign_reward signInfo_;

    public void Init(g_sign_reward signInfo)
    {
        signInfo_ = signInfo;
        liveness.text = "+" + signInfo.Liveness.ToString();
        tribution.text = "+" + signInfo.Contribution.ToString();
        economy.text = "+" + signInfo.Company_Exp.ToString();

        // 按钮显示
        SpentInfo.gameObject.SetActive(signInfo.Sign_Type == 3);
        spent.text = signInfo.Need_Diamond.ToString();
    }

    public void FreshBtn()
    {
        UITools.SetButtonGreyYN(Sign, true);
        btnText.text = "26719";
    }

    public void OnClickSign()
    {
        // The paid path is chosen by Need_Diamond, not by Sign_Type.
        if (signInfo_.Need_Diamond > 0)
        {
            if (Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Diamond < signInfo_.Need_Diamond)
            {
                SchLoveUIWinCetdowMgr.showErrorTips("50004", true);
                return;
            }
            string tips = string.Format(Localization.findLocText("26720"), signInfo_.Need_Diamond);
            SchLoveUIWinCetdowMgr.showMessageBoxYN((bool yes) =>
            {
                if (yes)
                {
                    SchLoveUIWinCetdowMgr.showWaiting();
                    NetSender.Instance.RequestCompanySign(signInfo_.Sign_Type);
                    // The purchase is recorded right after the request is sent on confirmation,
                    // without waiting for the server's reply.
                    Globals.Instance.MGameDataManager.TDGAOnPurchase(GameEnumManager.TDGAPurchaseType.CompanySign.ToString(), 1, (int)signInfo_.Need_Diamond);
                }
            }, tips, string.Empty, string.Empty);
        }
        else
        {
            SchLoveUIWinCetdowMgr.showWaiting();
            NetSender.Instance.RequestCompanySign(signInfo_.Sign_Type);
        }
    }
}
