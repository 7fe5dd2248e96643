/*
 * Displays one preferential gift package: its name, its end time or plain description, its reward
 * entries, an old and a new price, and a buy button. Init stores the package that OnClickBuyBtn
 * and UpdateBuyStatus read, so it must run before either of them.
 */
using System;
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using rennotia;

public class SchLoveUI_WelfCetareGift : MonoBehaviour
{
    public UIText GiftName;
    public UIText GiftCountDownTime;
    public Button BuyBtn;
    public Transform GiftUIGrid;
    public SchLoveWelfareCetGiftItem GiftItem;
    public UIText OldCost;
    public UIText NewCost;

    private Preferential_Package_Res.Package_Info pInfo;

    public void Init(Preferential_Package_Res.Package_Info v)
    {
        pInfo = v;
        List<CommodityData> commList = SchLoveShopDatCetaManager.GetCommodityList((CommodityType)v.packagePayPoint);

        if (commList != null && commList.Count > 0)
        {
            CommodityData comm = commList[0];
            GiftName.text = comm.BasicData.Name;
            if (comm.isTimeLimit)
            {
                DateTime btime = DateTime.Now;
                HelpUtil.JsTime2CSharpDateTime(v.countTime, out btime);
                DateTime useTime = btime.AddHours(comm.TimeLimit);
                // The description is a format string whose {0} receives the end time, which is
                // TimeLimit hours after countTime.
                GiftCountDownTime.text = string.Format(commList[0].BasicData.Description, useTime.ToString("yyyy/MM/dd HH:mm:ss"));
            }
            else
            {
                GiftCountDownTime.text = commList[0].BasicData.Description;
            }
            string reward = commList[0].virtualCurrency;
            // virtualCurrency holds rewards separated by '|'. Each part goes to one cloned gift
            // item, which parses its own comma-separated fields.
            string[] rewards = reward.Split('|');
            HelpUtil.DelListInfo(GiftUIGrid);
            foreach (var item in rewards)
            {
                SchLoveWelfareCetGiftItem WGiftItem = Instantiate(GiftItem);
                WGiftItem.transform.SetParent(GiftUIGrid, false);
                WGiftItem.gameObject.SetActive(true);
                WGiftItem.Init(item);
            }

            // The old price is five times the current one, formatted with two decimals. For
            // example, a currencyNum of "6" shows as 30.00 after the currency type.
            OldCost.text = commList[0].currencyType + " " + (StrParser.ParseFloat(commList[0].currencyNum) * 5).ToString("N2");
            NewCost.text = commList[0].currencyType + " " + commList[0].currencyNum;
        }
        if (v.packageStatus)
        {
            BuyBtn.gameObject.SetActive(false);
        }
        gameObject.SetActive(true);
    }
    
    public void OnClickBuyBtn()
    {
        // A true packageStatus hides the buy button in Init and stops the purchase here.
        if (pInfo != null && pInfo.packageStatus) return;
        List<CommodityData> commList = SchLoveShopDatCetaManager.GetCommodityList((CommodityType)pInfo.packagePayPoint);
        SchLoveUIWinCetdowMgr.ShowRechargeChannel(commList[0]);
    }

    public void UpdateBuyStatus()
    {
        // The button is shown only when PreferentialData has an entry with this pay point whose
        // packageStatus is false. A missing list or entry hides it.
        bool isActBack = false;
        if (Singleton<Globals>.Instance.MGameDataManager.PreferentialData != null && Singleton<Globals>.Instance.MGameDataManager.PreferentialData.Count > 0)
        {
            foreach (Preferential_Package_Res.Package_Info p in Singleton<Globals>.Instance.MGameDataManager.PreferentialData)
            {
                if (p.packagePayPoint == this.pInfo.packagePayPoint)
                {
                    if (!p.packageStatus) 
                    {
                        isActBack = true;
                    }
                    break;
                }
            }
        }

        BuyBtn.gameObject.SetActive(isActBack);
    }

}
