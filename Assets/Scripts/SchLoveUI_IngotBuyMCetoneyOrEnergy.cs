/*
 * Runs the ingot shop window for gold and energy, which switches with a recharge panel inside the
 * same window. UpdateShopItem takes the server's goods list, drops goods whose item is not in the
 * item table, and rebuilds one row for each remaining goods. Rows are stored by goodsId, with a
 * second map from itemId. This lets a buy reply that carries only itemId reach the right row
 * through UpdateCanBuyCount.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class SchLoveUI_IngotBuyMCetoneyOrEnergy : MonoBehaviour {
	public GameObject IngotBuyMoneyOrEnergyObj;
	public SchLoveBuyMoneyOrCetEnergyItem ShopPerfab;
	public Transform Group;
	public GameObject BackBtn;

	public SchLoveUI_ReCetcharge UIRecharge;

	/// <summary>
	/// Both maps are cleared and refilled together in UpdateShopItem. goodsId must be unique within
	/// one list, since Dictionary.Add throws on a repeated key. A repeated itemId keeps the later
	/// goodsId.
	/// </summary>
	Dictionary<int, SchLoveBuyMoneyOrCetEnergyItem> itemsDic = new Dictionary<int, SchLoveBuyMoneyOrCetEnergyItem>();
	Dictionary<int, int> goodsIdByItemId = new Dictionary<int, int>();

	void Awake()
	{
		// Creates the wealth display under this window when it first wakes.
		Globals.Instance.MGameDataManager.CreateWealthGroup(this.transform);
	}

	private int SortByName(ShopInfoLst a, ShopInfoLst b)
	{
		return string.Compare(a.RarityLevel.ToString("00"), b.RarityLevel.ToString("00"));
	}

	public void ShowUIRecharge()
	{
		UIRecharge.gameObject.SetActive (true);
		IngotBuyMoneyOrEnergyObj.SetActive (false);
		UIRecharge.ShowRechargeInfo ();

	}
	/// <summary>
	/// Updates the shop item. 金币和体力
	/// </summary>
	/// <param name="shopId">Shop identifier.</param>
	/// <param name="refreshTime">Refresh time.</param>
	/// <param name="refreshMoney">Refresh money.</param>
	/// <param name="goodsLst">Goods list.</param>
	public void UpdateShopItem(int shopId, long refreshTime, int refreshMoney, List<rennotia.Shop_Goods> goodsLst)
	{
		// Hides the recharge panel and shows the shop list, the reverse of ShowUIRecharge.
		UIRecharge.gameObject.SetActive (false);
		IngotBuyMoneyOrEnergyObj.SetActive (true);
		List<ShopInfoLst> shopInfoLst = new List<ShopInfoLst>();
		foreach (rennotia.Shop_Goods shopGoods in goodsLst)
		{
			int itemId = shopGoods.itemId;
			if (!GameMgr.inst.g_item_k.ContainsKey(itemId))
			{
				continue;
			}
			ShopInfoLst info = new ShopInfoLst();
			info.mShopGoods = shopGoods;
			shopInfoLst.Add(info);
		}

		HelpUtil.DelListInfo(this.Group);
		itemsDic.Clear();
		goodsIdByItemId.Clear();
		foreach (ShopInfoLst type in shopInfoLst)
		{
			rennotia.Shop_Goods shopGoods = type.mShopGoods;
			int itemId = shopGoods.itemId;
			if (!GameMgr.inst.g_item_k.ContainsKey(itemId))
			{
				continue;
			}
			SchLoveBuyMoneyOrCetEnergyItem prefabItem = Object.Instantiate(ShopPerfab) as SchLoveBuyMoneyOrCetEnergyItem;
			prefabItem.transform.SetParent(Group, false);
			// shopId decides whether the row shows money or energy.
			prefabItem.Init(shopId, type.mShopGoods);
			itemsDic.Add(type.mShopGoods.goodsId, prefabItem);
			goodsIdByItemId[itemId] = type.mShopGoods.goodsId;
		}
	}

	public class ShopInfoLst
	{
		public int RarityLevel;
		public rennotia.Shop_Goods mShopGoods;
	}

	/// <summary>
	/// Maps res.itemId to the goodsId of its row, since rows are keyed by goodsId.
	/// </summary>
	public void UpdateCanBuyCount(rennotia.GS2C_Shop_Buy_Res res){
		// Throws KeyNotFoundException if res.itemId was not among the rows built by the last
		// UpdateShopItem.
		itemsDic [goodsIdByItemId [res.itemId]].UpdateBuySuccess (res.limitCount,res.haveBuyCount);
	}

	public void OnExitClick()
	{
		SchLoveUIWinCetdowMgr.close(this, false, true);
	}
}
