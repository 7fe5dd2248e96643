/*
 * A shop window that rebuilds its grid of goods cells each time UpdateShopItem receives a shop's
 * goods list, and sends buy, refresh and shop-switch requests through NetSender. Goods are kept
 * only if they have an entry in the item table, then sorted by rarity level and made into cells
 * that call back into OnClickItemBtn. Blank cells pad the grid, and the first sorted cell is
 * selected and shown in ShowPanel. BuyItem remembers the clicked cell so that UpdateSuccessBuyItem
 * can update both that cell and the detail panel when the buy reply arrives. The flags that gate
 * some shops start false until SetButtonState sets them.
 */
using DG.Tweening;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class SchLoveUI_CetShop : MonoBehaviour
{
    public System.Action CloseAction;
    public SchLoveUI_ShopCet_Perfab ShopPerfab;
    public Transform Group;
    private int mShopID;
    public TimeRefresh Timer;
    public SchLoveUI_Shop_CetShowItem ShowPanel;
    public GameObject FunctionBtn;
    public GameObject HomeBtn;
    public GameObject BackBtn;
    public GameObject FunctionBtn2;
    public UIText shopName;
    private int mRefreshMoney;
    /// <summary>
    /// Set by BuyItem and read by UpdateSuccessBuyItem, so only the most recent buy's cell gets the
    /// returned counts.
    /// </summary>
    private SchLoveUI_ShopCet_Perfab MCurrentBuyItem;
    /// <summary>
    /// Makes sure the wealth group is created only once for this window, on the first
    /// UpdateShopItem call.
    /// </summary>
    private bool isInstance = false;
    public GameObject prefab;
    private SchLoveWealtCethGroup w_;
    /// <summary>
    /// Filled in Awake and checked for each cell to decide whether its DreamIcon is shown.
    /// </summary>
    private List<int> allDreamItem = new List<int>();

    //权限用
    private bool openJinJi_ = false;
    private bool openXieZhen_ = false;
    private bool openCompany_ = false;
    public UnityEngine.UI.Image jinJiImage;
    public UnityEngine.UI.Image taoXinImage;
    public UnityEngine.UI.Image companyImage;
    public class ShopInfoLst
    {
        public int RarityLevel;
        public rennotia.Shop_Goods mShopGoods;
    }
    private int SortByName(ShopInfoLst a, ShopInfoLst b)
    {
        // Compares two-digit strings, so for levels 0 to 99 the order matches numeric order: 3
        // becomes "03" and sorts before "12". List.Sort is not stable, so goods with equal rarity
        // may appear in any order.
        return string.Compare(a.RarityLevel.ToString("00"), b.RarityLevel.ToString("00"));
    }
    void Awake()
    {
        allDreamItem = Singleton<Globals>.Instance.MGameDataManager.MPlayerData.GetGrilsDream();
    }
    private void OnReset(int Shopid)
    {
        gameObject.SetActive(true);
        mShopID = Shopid;
        // Only these four shop ids show FunctionBtn; every other id hides it.
        if (mShopID == 5101 || mShopID == 5102 || mShopID == 5103 || mShopID == 5401)
        {
            FunctionBtn.SetActive(true);
        }
        else
        {
            FunctionBtn.SetActive(false);
        }
    }

    public void UpdateShopItem(int shopId, long refreshTime, int refreshMoney, List<rennotia.Shop_Goods> goodsLst, string shopNameId)
    {
        if (shopName != null)
            shopName.text = Localization.findLocText(shopNameId);
        if (!isInstance)
        {
            isInstance = true;
            w_ = Singleton<Globals>.Instance.MGameDataManager.CreateWealthGroup(this.transform);
        }
        if (w_ != null)
            w_.ShowResouce(shopId);
        mShopID = shopId;
        Timer.setRefreshTime(refreshTime);
        mRefreshMoney = refreshMoney;

        // OnReset activates the window and shows or hides FunctionBtn for the new shop id.
        OnReset(mShopID);

        List<ShopInfoLst> infoList = new List<ShopInfoLst>();
        // Goods whose itemId has no entry in g_item_k are dropped here and never get a cell. The
        // loop below uses the same check, so the number of cells matches infoList.Count.
        foreach (rennotia.Shop_Goods shopInfo in goodsLst)
        {
            int itemID = shopInfo.itemId;
            if (GameMgr.inst.g_item_k.ContainsKey(itemID))
            {
                g_item itemInfo = GameMgr.inst.g_item_k[itemID];
                ShopInfoLst info = new ShopInfoLst();
                info.RarityLevel = itemInfo.Rarity_Level;
                info.mShopGoods = shopInfo;
                infoList.Add(info);
            }
        }

        infoList.Sort(new System.Comparison<SchLoveUI_CetShop.ShopInfoLst>(SortByName));

        bool isFrist = true;
        HelpUtil.DelListInfo(Group);
        foreach (ShopInfoLst item in infoList)
        {
            rennotia.Shop_Goods shopInfo = item.mShopGoods;
            int itemID = shopInfo.itemId;
            if (GameMgr.inst.g_item_k.ContainsKey(itemID))
            {
                g_item itemInfo = GameMgr.inst.g_item_k[itemID];
                SchLoveUI_ShopCet_Perfab g = UnityEngine.Object.Instantiate(ShopPerfab) as SchLoveUI_ShopCet_Perfab;
                g.transform.SetParent(Group, false);
                g.Init(shopInfo, itemInfo, this);

                //礼包里是否包含造型需要显示DreamIcon，依据策划需求以下查询全部加（里面可能并没有查询对的东西）
                if (itemInfo.Item_Type == 20)
                {
                    // For type 20 items, the dream check uses the key that getFrist picks from the
                    // dictionary AnalysisUseOrGetItem returns for this item, not the item's own
                    // id.
                    Dictionary<int, int> outDic = SchLoveUI_ShipBagCet_Synthesis.AnalysisUseOrGetItem(itemID, false);
                    var tmp =  SchLoveGameDatCetaManager.getFrist<int, int>(outDic, true);
                    g.DreamIcon.SetActive(allDreamItem.Contains(tmp.Key));
                }
                else
                g.DreamIcon.SetActive(allDreamItem.Contains(itemID));
                // Only the first cell after sorting, which has the lowest rarity, is
                // auto-selected: its details go to ShowPanel and its Toggle is turned on. If the
                // list is empty, ShowPanel is left as it was.
                if (isFrist)
                {
                    OnClickItemBtn(shopInfo, g);
                    g.transform.GetComponentInChildren<Toggle>().isOn = true;
                    isFrist = false;
                }
            }
        }
        // Pads to at least 16 cells, and past that to a multiple of 4. With 5 goods, 11 blanks are
        // added; with 18, (4 - 2) % 4 = 2 blanks give 20; with 20, (4 - 0) % 4 = 0.
        int fillNum = 0;
        if (infoList.Count < 16)
        {
            fillNum = 16 - infoList.Count;
        }else{
            fillNum = (4 - (infoList.Count) % 4) % 4;
        }
        if (fillNum > 0)
        {
            for (int i = 0; i < fillNum; ++i)
            {
                SchLoveUI_ShopCet_Perfab g = UnityEngine.Object.Instantiate(ShopPerfab) as SchLoveUI_ShopCet_Perfab;
                g.transform.SetParent(Group, false);
                // Blank cells hide their ShopInfo child and are never given goods through Init.
                g.transform.Find("ShopInfo").gameObject.SetActive(false);
            }
        }
    }

    public void OnClickItemBtn(rennotia.Shop_Goods data, SchLoveUI_ShopCet_Perfab item)
    {
        ShowPanel.Init(data, item);
    }

    public void OnClickRefreshBtn()
    {
        // The confirmation text is formatted with the refresh cost in diamonds.
        string str = string.Format(Localization.findLocText("8016"), mRefreshMoney);
        SchLoveUIWinCetdowMgr.showMessageBoxYN((bool ok) =>
        {
            if (ok)
            {
                // The diamond balance is checked only after the player confirms. If it is too low,
                // an error tip is shown and no request is sent.
                if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Diamond < mRefreshMoney)
                {
                    SchLoveUIWinCetdowMgr.showErrorTips("50004",true);
                    return;
                }
                NetSender.Instance.C2GSRequestRefreshShopItems(mShopID, -1);
                // Reports the spend under the key "RefreshShop_" plus the shop id, for example
                // RefreshShop_5101, with the refresh cost.
                Singleton<Globals>.Instance.MGameDataManager.TDGAOnPurchase("RefreshShop_" + mShopID, 1, mRefreshMoney);
            }
        },
        str, "", "");
    }

    public void BuyItem(SchLoveUI_ShopCet_Perfab buyPrefab, int goodsId, int buyNum = 1)
    {
        MCurrentBuyItem = buyPrefab;
		// The waiting indicator shows while the buy request is pending; the reply is handled in
		// UpdateSuccessBuyItem.
		SchLoveUIWinCetdowMgr.showWaiting ();
        NetSender.Instance.C2GSRequestBuyShopItems(mShopID, goodsId, 0, buyNum);
    }

    public void UpdateSuccessBuyItem(rennotia.GS2C_Shop_Buy_Res res)
    {
        // The limit and bought counts from the reply update the detail panel and the remembered
        // cell.
        ShowPanel.UpdateBuySuccess(res.limitCount, res.haveBuyCount);//购买后items刷新已购买信息
        if (MCurrentBuyItem != null)
        {
            MCurrentBuyItem.UpdateBuySuccess(res.limitCount, res.haveBuyCount);
        }
    }

    public void SetButtonState(bool openJinJi, bool openXieZhen, bool openCompany)
    {
        openJinJi_ = openJinJi;
        openXieZhen_ = openXieZhen;
        openCompany_ = openCompany;

        // Each image turns grey when its matching flag is false.
        UITools.SetImageGreyYN(jinJiImage, !openJinJi);
        UITools.SetImageGreyYN(taoXinImage, !openXieZhen);
        UITools.SetImageGreyYN(companyImage, !openCompany);
    }

    public void OnClickShopBtn(int shopId)
    {
        // Shop 5107 needs the XieZhen flag, 5108 needs the company flag and 5701 needs the JinJi
        // flag. Any other id is requested right away.
        if (shopId == 5107 && !openXieZhen_)
        {
            SchLoveUIWinCetdowMgr.showTips("26698",true);
            return;
        }
        if (shopId == 5108 && !openCompany_)
        {
            SchLoveUIWinCetdowMgr.showTips("26729", true);
            return;
        }
        if (shopId == 5701 && !openJinJi_)
        {
            SchLoveUIWinCetdowMgr.showTips("26698", true);
            return;
        }

		SchLoveUIWinCetdowMgr.showWaiting ();
        // The window redraws only when the reply reaches UpdateShopItem.
        NetSender.Instance.C2GSRequestShopItems(shopId, -1);
    }

    /// <summary>
    /// UI_BACK
    /// </summary>
    public void OnExitClick()
    {
        SchLoveUIWinCetdowMgr.close(this);
    }

    public void OnClickBackBtn()
    {
			
        // When CloseAction is set, it runs before the window is closed with both extra flags
        // false; otherwise the default close is used.
        if (CloseAction != null)
        {
            CloseAction();
            SchLoveUIWinCetdowMgr.close(this,false,false);
        }
        else
        {
            SchLoveUIWinCetdowMgr.close(this);
        }
    }

    public void OnBrakBtnClick()
    {
        // Only deactivates the GameObject and does not go through SchLoveUIWinCetdowMgr.
        this.gameObject.SetActive(false);
    }
}
