/*
 * Renders one shop commodity either as a currency pack or as a monthly VIP/card entry, and comType
 * picks whether RechargeInfo or VipInfo is shown. Recharge entries read the reward type and amount
 * from the comma-separated virtualCurrency. Monthly entries scan the shared month-card list in
 * SchLoveShopDatCetaManager.VipInfo for the matching card type, then show either the days
 * remaining or a not-owned message. Init can run again on the same instance to refresh it, and the
 * commodity is kept so callers can find the cell through MCommodityData.
 */
using UnityEngine;
using UnityEngine.UI;

public class SchLoveRecharCetgeItem : MonoBehaviour {

    public UIText PriceText;

    public GameObject RechargeInfo;
    public Image RewardIcon;
    public UIText RewardNum;
    public Button BuyBtn;
    public GameObject FristObj;
    public UIText FristText;

    public GameObject VipInfo;
    public UIText VipName;
    public UIText VipDec;
    public Button CheckBtn;
    public UIText NoVip;
    public UIText DaysRemaining;

    private CommodityData commodityData;

    public CommodityData MCommodityData
    {
        get
        {
            return commodityData;
        }
    }

    public void Init(CommodityData data)
    {
        commodityData = data;
        // Currency type and amount are joined with no separator.
        PriceText.text = data.currencyType + data.currencyNum;

        if (data.comType == CommodityType.Recharge)
        {
            RechargeInfo.SetActive(true);
            VipInfo.SetActive(false);

            // Field 0 is the reward type, parsed with ParseDecInt, and field 2 is the amount;
            // field 1 is not read. When field 0 parses to 2 and field 2 is "300", the cell shows
            // the diamond icon and "X300".
            string[] itmes = data.virtualCurrency.Split(',');
            int reward = StrParser.ParseDecInt(itmes[0], 2);
            // Reward types other than 1 and 2 leave the previous sprite in place.
            if (reward == 1)
            {
                RewardIcon.sprite = Globals.Instance.mSpriteDatabaseManager
                    .getRewardIcon("IconMoney2");
            }
            else if (reward == 2)
            {
                RewardIcon.sprite = Globals.Instance.mSpriteDatabaseManager
                    .getRewardIcon("IconDiamondi2");
            }
            RewardNum.text = "X" + itmes[2];

            // The first-purchase banner and its goodsInfo text show only when isFirstDouble is
            // set.
            if (data.isFirstDouble)
            {
                FristObj.SetActive(true);
                FristText.text = data.goodsInfo;
            }
            else
            {
                FristObj.SetActive(false);
            }
        }
        else if (data.comType == CommodityType.MonthVip ||
                 data.comType == CommodityType.MonthCard)
        {
            RechargeInfo.SetActive(false);
            VipInfo.SetActive(true);

            VipName.text = data.BasicData.Name;
            VipDec.text = data.BasicData.Description;
            // The loop stops at the first card of the matching type, which is type 1 for MonthVip
            // and type 2 for MonthCard. If none match, NoVip and DaysRemaining keep their earlier
            // state.
            foreach (rennotia.GS2C_Vip_Get_Player_Res.MonthCard it in
                SchLoveShopDatCetaManager.VipInfo.monthCards)
            {
                if (data.comType == CommodityType.MonthVip && it.type == 1)
                {
                    if (it.status)
                    {
                        System.DateTime time;
                        HelpUtil.JsTime2CSharpDateTime(it.endTime, out time);
                        // Counting starts from today's midnight, and one is added to the whole
                        // days. An end time of 18:00 today gives 18 hours, so Days is 0 and the
                        // cell shows 1; 18:00 tomorrow gives 42 hours, so Days is 1 and it shows
                        // 2.
                        System.TimeSpan dayss = time.Subtract(System.DateTime.Now.Date);
                        NoVip.gameObject.SetActive(false);
                        DaysRemaining.gameObject.SetActive(true);
                        // The text is the localized prefix 33002, then the count, then the
                        // localized suffix 1014.
                        DaysRemaining.text = Localization.findLocText("33002") +
                             (dayss.Days + 1).ToString() + Localization.findLocText("1014");
                    }
                    else
                    {
                        // An inactive card shows the localized message 33003 instead of a count.
                        NoVip.gameObject.SetActive(true);
                        DaysRemaining.gameObject.SetActive(false);
                        NoVip.text = Localization.findLocText("33003");
                    }
                    break;
                }
                else if (data.comType == CommodityType.MonthCard && it.type == 2)
                {
                    // Same display as the VIP branch, applied to the type 2 card.
                    if (it.status)
                    {
                        System.DateTime time;
                        HelpUtil.JsTime2CSharpDateTime(it.endTime, out time);
                        System.TimeSpan dayss = time.Subtract(System.DateTime.Now.Date);
                        NoVip.gameObject.SetActive(false);
                        DaysRemaining.gameObject.SetActive(true);
                        DaysRemaining.text = Localization.findLocText("33002") +
                             (dayss.Days + 1).ToString() + Localization.findLocText("1014");
                    }
                    else
                    {
                        NoVip.gameObject.SetActive(true);
                        DaysRemaining.gameObject.SetActive(false);
                        NoVip.text = Localization.findLocText("33003");
                    }
                    break;
                }
            }
        }
    }
}
