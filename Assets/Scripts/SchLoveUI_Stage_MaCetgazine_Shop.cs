using System.Collections.Generic;
using UnityEngine;
using rennotia;

/// <summary>
/// The magazine shop of the model contest: the magazines on sale, one per model, which can be
/// refreshed.
/// </summary>
public class SchLoveUI_Stage_MaCetgazine_Shop : MonoBehaviour
{
	public Transform GoodsGrid;
	public SchLoveMagazineCetGoodsItem GoodsItemPrefab;
	public GameObject NoGoods;

	private Dictionary<long, SchLoveMagazineCetGoodsItem> mItems = new Dictionary<long, SchLoveMagazineCetGoodsItem>();

	public void ShowShopInfo(GS2C_Magazine_Shop_Res res)
	{
		HelpUtil.DelListInfo(GoodsGrid);
		mItems.Clear();
		foreach (GS2C_Magazine_Shop_Res.GoodsInfo goods in res.goosInfo)
		{
			SchLoveMagazineCetGoodsItem item = Instantiate(GoodsItemPrefab);
			item.transform.SetParent(GoodsGrid, false);
			item.gameObject.SetActive(true);
			item.Init(goods);
			mItems[goods.roleId] = item;
		}
		NoGoods.SetActive(res.goosInfo.Count == 0);
	}

	/// <summary>
	/// A magazine was bought: its row shows the new stock and circulation.
	/// </summary>
	public void UpdateItem(GS2C_Magazine_Shop_Buy_Res res)
	{
		SchLoveMagazineCetGoodsItem item;
		if (mItems.TryGetValue(res.buyRoleId, out item) && item != null)
		{
			item.UpdateItem(res);
		}
	}

	public void OnClickRefresh()
	{
		NetSender.Instance.C2GSMagazineShopReq(true);
	}

	public void OnClickClose()
	{
		SchLoveUIWinCetdowMgr.close(this, false, true);
	}
}
