/*
 * Drives one row of the ingot shop that sells gold or energy. Init fills the labels from the goods
 * record and its item table row, and builds the confirmation text. UpdateBuySuccess then shows how
 * many purchases are left. The goods record is kept and updated in place, so OnButtonClick checks
 * the latest limit and price before it asks for confirmation and sends the buy request. Init must
 * run before the other two methods, because both read that record.
 */
using UnityEngine;
using UnityEngine.UI;

public class SchLoveBuyMoneyOrCetEnergyItem : MonoBehaviour {
	public UIText ingotNum;
	public UIText leaveTimes;
	public UIText moneyNum;
	public UIText energyNum;

	public Button buttonBuy;

	private int mShopId;
	private rennotia.Shop_Goods  ShopGoods;

	private string buyTips=string.Empty;

	public void Init(int shopId,rennotia.Shop_Goods mShopGoods)
	{
		mShopId = shopId;
		ShopGoods = mShopGoods;
		gameObject.SetActive (true);
		g_item item= GameMgr.inst.g_item_k[mShopGoods.itemId];
		ingotNum.text = mShopGoods.price.ToString ();
		// Shop 5801 shows the item's Param_Extend as money and shop 5901 shows it as energy. Any
		// other shop keeps the empty tip.
		if(shopId == 5801)
		{
			moneyNum.gameObject.SetActive (true);
			energyNum.gameObject.SetActive (false);
			moneyNum.text = item.Param_Extend.ToString ();
			buyTips=string.Format(Localization.findLocText("22113"),mShopGoods.price,item.Param_Extend );
		}
		else if(shopId == 5901)
		{
			moneyNum.gameObject.SetActive (false);
			energyNum.gameObject.SetActive (true);
			energyNum.text = item.Param_Extend.ToString ();
			buyTips=string.Format(Localization.findLocText("22114"),mShopGoods.price,item.Param_Extend );
		}
		UpdateBuySuccess (mShopGoods.limitCount,mShopGoods.haveBuyCount);
	}

	public void UpdateBuySuccess(int limitCount,int haveBuyCount)
	{
		// Writes the counts back into the stored record so that OnButtonClick's limit check sees
		// them. For example, limit 5 with 5 bought shows a red 0.
		ShopGoods.limitCount = limitCount;
		ShopGoods.haveBuyCount = haveBuyCount;
		leaveTimes.text = (limitCount - haveBuyCount) > 0 ? (limitCount - haveBuyCount).ToString () : "<color=#ff0000>0</color>";
	}
	

	public void OnButtonClick()
	{
		if (ShopGoods.limitCount <= ShopGoods.haveBuyCount) {
			SchLoveUIWinCetdowMgr.showErrorTips(55001.ToString(), true);
			return;
		}
		// Type 1 is checked against Money and type 2 against Diamond. Any other type goes straight
		// to confirmation.
		if (ShopGoods.currencyType == 1) {
			if (Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Money < ShopGoods.price) {
				SchLoveUIWinCetdowMgr.showErrorTips(50003.ToString(), true);
				return;
			}
		} else if (ShopGoods.currencyType == 2) {
			if (Globals.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Diamond < ShopGoods.price) {
				SchLoveUIWinCetdowMgr.showErrorTips(50004.ToString(), true);
				return;
			}
		}

		SchLoveUIWinCetdowMgr.showMessageBoxYN((obj) => {
			if (obj) {
				SchLoveUIWinCetdowMgr.showWaiting();
				// The shop window's UpdateCanBuyCount later passes the server's counts back to
				// UpdateBuySuccess.
				NetSender.Instance.C2GSRequestBuyShopItems (mShopId,ShopGoods.goodsId,0,1);
				if (ShopGoods.currencyType == 2) {
					Globals.Instance.MGameDataManager.TDGAOnPurchase(ShopGoods.goodsId.ToString(), 1, ShopGoods.price);
				}
			}
			},buyTips , string.Empty, string.Empty);

	}
}
