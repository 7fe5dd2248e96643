/*
 * Shows one bag, picked by OpenWardrobe or OpenItemPanel, and rebuilds it with LoadItems. The
 * sell, open and refresh notifications ignore their arguments and just reload. The selection is
 * remembered by logic id, and it decides which action buttons the detail shows.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// The bag's item list: the wardrobe (clothes) or the item bag (gifts and other goods). Selecting
/// an item shows its name and description; items can be used, sold, or opened when they are gift
/// packages.
/// </summary>
public class SchLoveUI_ShipBagCet_ItemPanel : MonoBehaviour
{
	public ToggleGroup ItemGrid;
	public SchLoveBagIteCetmPrefab ItemPrefab;
	public GameObject NoItem;
	public GameObject Detail;
	public UIText ItemName;
	public UIText ItemDes;
	public Button UseBtn;
	public Button SellBtn;
	public Button OpenBtn;

	/// <summary>
	/// The wardrobe is the default until an open method picks a bag.
	/// </summary>
	private ItemSlotType mBagType = ItemSlotType.CLOTH_BAG;
	/// <summary>
	/// Set only by ShowDetail, and every action button works on it.
	/// </summary>
	private ItemSlotData mCurrentItem;

	public void OpenWardrobe()
	{
		mBagType = ItemSlotType.CLOTH_BAG;
		LoadItems();
	}

	public void OpenItemPanel()
	{
		mBagType = ItemSlotType.GIFT_MASS_BAG;
		LoadItems();
	}

	public void CheckSellItem(int itemId, int itemNum)
	{
		LoadItems();
	}

	public void CheckOpenItemPackage(int giftId, int count)
	{
		LoadItems();
	}

	public void ReFreshItem(int itemId)
	{
		LoadItems();
	}

	/// <summary>
	/// Rebuilds the list from the bag; the selection stays on the same item while it is still there.
	/// </summary>
	private void LoadItems()
	{
		HelpUtil.DelListInfo(ItemGrid.transform);
		// Remembers the selected logic id before it is cleared, or -1 when nothing was selected.
		int selectedId = mCurrentItem != null && mCurrentItem.MItemData != null ? mCurrentItem.MItemData.BasicData.LogicID : -1;
		mCurrentItem = null;
		SchLoveBagIteCetmPrefab first = null;
		SchLoveBagIteCetmPrefab selected = null;
		foreach (ItemSlotData slot in ItemDataManager.Instance.GetItemDataList(mBagType))
		{
			// Skips empty slots, counts of zero and items without a config row, because ShowDetail
			// reads the config row without checking.
			if (slot == null || slot.MItemData == null || slot.MItemData.BasicData.Count <= 0
				|| !GameMgr.inst.g_item_k.ContainsKey(slot.MItemData.BasicData.LogicID))
			{
				continue;
			}
			SchLoveBagIteCetmPrefab item = Instantiate(ItemPrefab);
			item.transform.SetParent(ItemGrid.transform, false);
			item.gameObject.SetActive(true);
			item.InitData(slot);
			item.Btn.group = ItemGrid;
			item.Btn.onValueChanged.AddListener((bool isOn) =>
			{
				if (isOn)
				{
					ShowDetail(item.Data);
				}
			});
			if (first == null)
			{
				first = item;
			}
			// When several slots share the remembered id, the first of them is selected.
			if (selected == null && slot.MItemData.BasicData.LogicID == selectedId)
			{
				selected = item;
			}
		}
		if (selected == null)
		{
			selected = first;
		}
		// With an empty bag the empty marker shows, the detail hides and mCurrentItem stays null,
		// so use, open and sell do nothing.
		NoItem.SetActive(first == null);
		Detail.SetActive(selected != null);
		if (selected != null)
		{
			// Turning the toggle on can already run ShowDetail through its listener; calling it
			// again only sets the same fields.
			selected.Btn.isOn = true;
			ShowDetail(selected.Data);
		}
	}

	private void ShowDetail(ItemSlotData slot)
	{
		mCurrentItem = slot;
		g_item item = GameMgr.inst.g_item_k[slot.MItemData.BasicData.LogicID];
		Detail.SetActive(true);
		ItemName.text = Localization.findLocText(item.Item_Name);
		ItemDes.text = Localization.findLocText(item.Item_Des);
		// Use is shown only for usable items that are not packages, Open only for packages, and
		// Sell on its own flag.
		UseBtn.gameObject.SetActive(item.Is_Use == 1 && item.Package_Info == string.Empty);
		OpenBtn.gameObject.SetActive(item.Package_Info != string.Empty);
		SellBtn.gameObject.SetActive(item.Is_Sell == 1);
	}

	public void OnClickUse()
	{
		if (mCurrentItem == null)
		{
			return;
		}
		SchLoveUIWinCetdowMgr.showWaiting();
		// Uses one item per click.
		NetSender.Instance.RequestUseItem(mCurrentItem, 1);
	}

	public void OnClickOpen()
	{
		if (mCurrentItem == null)
		{
			return;
		}
		NetSender.Instance.RequestOpenItemPackage(mCurrentItem);
	}

	public void OnClickSell()
	{
		if (mCurrentItem == null)
		{
			return;
		}
		// The dialog picks the amount, and only its callback sends the sell request.
		SchLoveUIWinCetdowMgr.ShowSellDialog(mCurrentItem, (ItemSlotData data, int num) =>
		{
			NetSender.Instance.RequestSellItem(data, num);
		});
	}
}
