/*
 * Fills one row of the magazine shop from a server goods entry and handles that row's view and buy
 * buttons. Init stores the entry and then looks up its shop configuration by goodsId and its item
 * configuration by that shop entry's Item_ID to fill the icons, price, bonuses, names, stock and
 * circulation. UpdateItem later refreshes only circulation and stock from a buy response, using
 * the goodsId kept by Init. Both button handlers and UpdateItem read that stored entry, so Init
 * has to run first.
 */
using rennotia;
using UnityEngine.UI;

public class SchLoveMagazineCetGoodsItem : UnityEngine.MonoBehaviour {
  public UnityEngine.UI.Image Icon;
  public UnityEngine.UI.Image LevelIcon;
  public UIText GirlName;
  public UIText PriceNum;
  public UIText CharmNum;
  public UIText KnowledgeNum;
  public UIText IntimacyNum;
  public UIText StockNum;
  public UIText RoleName;
  public UIText CirculationNum;
  public UIText Company;
  public Button SeeBtn;
  public Button BuyBtn;

  public SpriteDatabase IconData;
  public SpriteDatabase LevelData;
  GS2C_Magazine_Shop_Res.GoodsInfo goodsInfo;

  public void Init(GS2C_Magazine_Shop_Res.GoodsInfo v) {
    // The entry is stored before the configuration check, so it is kept even when Init returns
    // early for an unknown goodsId; OnClickBuyBtn repeats that check for this reason.
    goodsInfo = v;

    if (!GameMgr.inst.g_shop_item_k.ContainsKey(v.goodsId)) { return; }
    g_shop_item magazineInfo = GameMgr.inst.g_shop_item_k[v.goodsId];
    g_item item = GameMgr.inst.g_item_k[magazineInfo.Item_ID];

    Icon.sprite = IconData.find(item.Icon);
    LevelIcon.sprite = LevelData.find("Level" + item.Rarity_Level);

    PriceNum.text = magazineInfo.Price.ToString();

    // Only one of the two bonus rows stays visible: a positive charm shows the charm row,
    // otherwise the knowledge row is shown even when knowledge is 0, e.g. charm 0 and knowledge 5
    // shows "+ 5".
    if (item.Girl_Charm > 0) {
      KnowledgeNum.transform.parent.gameObject.SetActive(false);
      CharmNum.text = "+ " + item.Girl_Charm.ToString();
    } else {
      CharmNum.transform.parent.gameObject.SetActive(false);
      KnowledgeNum.text = "+ " + item.Girl_Knowledge.ToString();
    }

    IntimacyNum.text = "+ " + item.Girl_Intimacy.ToString();
    RoleName.text = Localization.findLocText("19219") + "  " + v.modelInfo.roleName;
    GirlName.text = v.modelInfo.girlName;

    // The remaining count is the configured limit minus the server's stockNum, so Limit_Count 10
    // and stockNum 3 display 7.
    StockNum.text = (magazineInfo.Limit_Count - v.stockNum).ToString();
    CirculationNum.text = v.circulation.ToString();

    // A null and an empty company name are treated alike and both show localized text 26004.
    if (v.companyName != null && v.companyName != string.Empty) {
      Company.text = v.companyName;
    } else {
      Company.text = Localization.findLocText("26004");
    }

  }

  public void UpdateItem(GS2C_Magazine_Shop_Buy_Res res) {
    CirculationNum.text = res.circulation.ToString();
    g_shop_item magazineInfo = GameMgr.inst.g_shop_item_k[goodsInfo.goodsId];
    StockNum.text = (magazineInfo.Limit_Count - res.stockNum).ToString();
  }

  public void OnClickSeeBtn() {
    if (goodsInfo != null) {
      // The magazine window is filled from this row's modelInfo and its back button is wired to
      // close that window.
      SchLoveUIWinCetdowMgr.open<SchLoveUI_MaCetgazine>((SchLoveUI_MaCetgazine obj) => {
        obj.ShowMagazineInfo(goodsInfo.modelInfo);
        obj.BackBtn.onClick.AddListener(() => {
          obj.OnClose();
        });
      }, null);
    }
  }

  public void OnClickBuyBtn() {
    if (!GameMgr.inst.g_shop_item_k.ContainsKey(goodsInfo.goodsId)) { return; }

    g_shop_item shopItem = GameMgr.inst.g_shop_item_k[goodsInfo.goodsId];
    g_item item = GameMgr.inst.g_item_k[shopItem.Item_ID];

    // When the player's Money is below the configured Price, the error tip is shown and no
    // confirmation or request follows.
    if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Money < shopItem.Price) {
      SchLoveUIWinCetdowMgr.showErrorTips("50003", true);
      return;
    }

    string itemName = item.Item_Name;
    // Fills the localized template 4039 with the price, the localized text 1009 and the localized
    // item name, in that order.
    string content = string.Format(Localization.findLocText("4039"), shopItem.Price, Localization.findLocText("1009"), Localization.findLocText(itemName));
    SchLoveUIWinCetdowMgr.showMessageBoxYN((bool ok) => {
      if (ok) {
        // The buy request goes out only after the player confirms, and it carries the entry's
        // roleId rather than its goodsId.
        NetSender.Instance.C2GSMagazineShopBuyReq(goodsInfo.roleId);
      }
    }, content, string.Empty, string.Empty);
  }

}
