/*
 * Rebuilds the recharge grid in a fixed order: monthly VIP entries, then month cards, then
 * recharge packs, each from SchLoveShopDatCetaManager's list. Monthly entries wire the check
 * button to open the month-VIP window, and packs wire the buy button to the recharge channel.
 * UpdateRechargeItem later re-inits the one cell whose commodity ItemID matches.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;

public class SchLoveUI_ReCetcharge : MonoBehaviour {

    public Transform UIGrid;

    public SchLoveRecharCetgeItem MRechargeItem;

    public void ShowRechargeInfo()
    {
        // Clearing first stops repeated calls from duplicating cells.
        HelpUtil.DelListInfo(UIGrid);

        List<CommodityData> vipDatas = SchLoveShopDatCetaManager.GetCommodityList(CommodityType.MonthVip);
        // A null or empty list just skips that section.
        if (vipDatas != null && vipDatas.Count > 0)
        {
            foreach (CommodityData it in vipDatas)
            {
                LoadRechargeItem(it);
            }
        }

        List<CommodityData> cardDatas = SchLoveShopDatCetaManager.GetCommodityList(CommodityType.MonthCard);
        if (cardDatas != null && cardDatas.Count > 0)
        {
            foreach (CommodityData it in cardDatas)
            {
                LoadRechargeItem(it);
            }
        }

        List<CommodityData> datas = SchLoveShopDatCetaManager.GetCommodityList(CommodityType.Recharge);
        if (datas != null && datas.Count > 0)
        {
            foreach (CommodityData it in datas)
            {
                LoadRechargeItem(it);
            }
        }
    }

    private void LoadRechargeItem(CommodityData v)
    {
        SchLoveRecharCetgeItem newItem = Instantiate(MRechargeItem);
        newItem.transform.SetParent(UIGrid, false);
        newItem.Init(v);

        if (v.comType == CommodityType.MonthVip || v.comType == CommodityType.MonthCard)
        {
            // The callback fills the month-VIP window from the current VipInfo, then closes the
            // ingot-buy window if it is open.
            newItem.CheckBtn.onClick.AddListener(()=> {
                SchLoveUIWinCetdowMgr.open<SchLoveUI_MoCetnthVip>((obj) =>
                {
                    obj.ShowMonthVip(SchLoveShopDatCetaManager.VipInfo);
                    SchLoveUI_IngotBuyMCetoneyOrEnergy uIWindow = SchLoveUIWinCetdowMgr.GetUIWindow<SchLoveUI_IngotBuyMCetoneyOrEnergy>();
                    if (uIWindow != null)
                        SchLoveUIWinCetdowMgr.close(uIWindow, false, false);
                });
            });
        }
        else
        {
            // The lambda captures v, so each buy button opens the channel for its own commodity.
            newItem.BuyBtn.onClick.AddListener(() =>
            {
                SchLoveUIWinCetdowMgr.ShowRechargeChannel(v);
            });
        }

    }

    public void UpdateRechargeItem(CommodityData v)
    {
        SchLoveRecharCetgeItem[] items = 
            UIGrid.GetComponentsInChildren<SchLoveRecharCetgeItem>();

        // Stops at the first match, and nothing changes if no cell has that ItemID. Only Init runs
        // here, so no listeners are added again.
        for (int i = 0; i < items.Length; i++)
        {
            if (items[i].MCommodityData.ItemID == v.ItemID)
            {
                items[i].Init(v);
                break;
            }
        }
    }
}
