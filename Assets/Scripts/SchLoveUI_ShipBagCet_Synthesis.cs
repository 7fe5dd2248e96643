/*
 * Lists the blueprint items (item type 20 in GIFT_MASS_BAG slots) as toggles. For the selected one
 * it shows each material as owned/needed and the name of the item it produces, and greys the
 * synthesis button when any material is short. AnalysisUseOrGetItem turns a blueprint's consume or
 * produce text into id-to-count pairs, and GetItemCount totals an item over every bag.
 * mCurrentBlueprintId is the shared selection: toggle listeners and RefreshSynthesis write it,
 * while UpdataMaterialPanel and OnClickSynthesis read it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Synthesis in the bag: the blueprints (item type 20) the player holds, and for the selected one
/// the materials it consumes against those owned. Consume_Info and Produce_Info of a blueprint are
/// lists of "[itemId,count]".
/// </summary>
public class SchLoveUI_ShipBagCet_Synthesis : MonoBehaviour
{
	public ToggleGroup BlueprintGrid;
	public SchLoveBagIteCetmPrefab BlueprintPrefab;
	public Transform MaterialGrid;
	public SchLoveBagIteCetmPrefab MaterialPrefab;
	public UIText ProduceName;
	public UIText ItemNum;
	public GameObject NoBlueprint;
	public Button SynthesisBtn;

	private int mCurrentBlueprintId = -1;

	/// <summary>
	/// The items a blueprint consumes (isUse) or produces, item id to count.
	/// </summary>
	public static Dictionary<int, int> AnalysisUseOrGetItem(int itemId, bool isUse)
	{
		Dictionary<int, int> result = new Dictionary<int, int>();
		if (!GameMgr.inst.g_item_k.ContainsKey(itemId))
		{
			return result;
		}
		g_item item = GameMgr.inst.g_item_k[itemId];
		string info = isUse ? item.Consume_Info : item.Produce_Info;
		if (string.IsNullOrEmpty(info))
		{
			return result;
		}
		// Splitting on ']' and then dropping '[' turns "[101,2][102,3][101,1]" into 101→3 and
		// 102→3, because repeated ids are summed. Parts with fewer than two fields and ids of 0 or
		// below are skipped.
		foreach (string part in info.Split(new char[] { ']' }, StringSplitOptions.RemoveEmptyEntries))
		{
			string[] idNum = part.Replace("[", string.Empty).Split(',');
			if (idNum.Length < 2)
			{
				continue;
			}
			int id = StrParser.ParseDecInt(idNum[0], 0);
			int num = StrParser.ParseDecInt(idNum[1], 0);
			if (id <= 0)
			{
				continue;
			}
			if (result.ContainsKey(id))
			{
				result[id] += num;
			}
			else
			{
				result.Add(id, num);
			}
		}
		return result;
	}

	private static int GetItemCount(int itemId)
	{
		int count = 0;
		// Counts an item across every ItemSlotType, so the same item held in several bags adds up.
		// Blueprints are only looked for in GIFT_MASS_BAG.
		foreach (ItemSlotType type in Enum.GetValues(typeof(ItemSlotType)))
		{
			foreach (ItemSlotData slot in ItemDataManager.Instance.GetItemDataList(type))
			{
				if (slot != null && slot.MItemData != null && slot.MItemData.BasicData.LogicID == itemId)
				{
					count += slot.MItemData.BasicData.Count;
				}
			}
		}
		return count;
	}

	private List<ItemSlotData> GetBlueprints()
	{
		List<ItemSlotData> list = new List<ItemSlotData>();
		foreach (ItemSlotData slot in ItemDataManager.Instance.GetItemDataList(ItemSlotType.GIFT_MASS_BAG))
		{
			if (slot != null && slot.MItemData != null && slot.MItemData.BasicData.Count > 0
				&& GameMgr.inst.g_item_k.ContainsKey(slot.MItemData.BasicData.LogicID)
				&& GameMgr.inst.g_item_k[slot.MItemData.BasicData.LogicID].Item_Type == 20)
			{
				list.Add(slot);
			}
		}
		return list;
	}

	public void OnClickAllBtn()
	{
		mCurrentBlueprintId = -1;
		RefreshSynthesis();
	}

	/// <summary>
	/// Rebuilds the blueprint list, keeping the selected blueprint while the player still has it.
	/// </summary>
	public void RefreshSynthesis()
	{
		HelpUtil.DelListInfo(BlueprintGrid.transform);
		SchLoveBagIteCetmPrefab select = null;
		foreach (ItemSlotData slot in GetBlueprints())
		{
			// Copied per pass so each toggle listener keeps its own blueprint id.
			int id = slot.MItemData.BasicData.LogicID;
			SchLoveBagIteCetmPrefab item = Instantiate(BlueprintPrefab);
			item.transform.SetParent(BlueprintGrid.transform, false);
			item.gameObject.SetActive(true);
			item.InitData(slot);
			item.Btn.group = BlueprintGrid;
			item.Btn.onValueChanged.AddListener((bool isOn) =>
			{
				if (isOn)
				{
					mCurrentBlueprintId = id;
					UpdataMaterialPanel();
				}
			});
			// Takes the first blueprint unless a later one matches the current selection. With
			// rows 5, 7, 9 and a current id of 7, row 7 is picked; with a current id of 3 that is
			// no longer held, row 5 is picked.
			if (select == null || id == mCurrentBlueprintId)
			{
				select = item;
			}
		}
		NoBlueprint.SetActive(select == null);
		if (select == null)
		{
			mCurrentBlueprintId = -1;
			HelpUtil.DelListInfo(MaterialGrid);
			ProduceName.text = string.Empty;
		}
		else
		{
			mCurrentBlueprintId = select.Data.MItemData.BasicData.LogicID;
			// A toggle that is already on raises no change event, so the panel is drawn explicitly
			// on the next line.
			select.Btn.isOn = true;
			UpdataMaterialPanel();
		}
		ShowItemNum();
	}

	public void ShowItemNum()
	{
		ItemNum.text = GetBlueprints().Count.ToString();
	}

	/// <summary>
	/// Shows the selected blueprint's materials; false when the player no longer has it.
	/// </summary>
	public bool UpdataMaterialPanel()
	{
		// When the selection is no longer held, the material grid is left as it was and false is
		// returned.
		if (mCurrentBlueprintId <= 0 || GetItemCount(mCurrentBlueprintId) <= 0)
		{
			return false;
		}
		HelpUtil.DelListInfo(MaterialGrid);
		bool enough = true;
		foreach (KeyValuePair<int, int> material in AnalysisUseOrGetItem(mCurrentBlueprintId, true))
		{
			int have = GetItemCount(material.Key);
			SchLoveBagIteCetmPrefab item = Instantiate(MaterialPrefab);
			item.transform.SetParent(MaterialGrid, false);
			item.gameObject.SetActive(true);
			item.InitData(material.Key, have);
			// Shows owned against needed, for example "3/5", which also marks the set as not
			// enough.
			item.Num.text = have + "/" + material.Value;
			if (have < material.Value)
			{
				enough = false;
			}
		}
		KeyValuePair<int, int> produce = SchLoveGameDatCetaManager.getFrist(AnalysisUseOrGetItem(mCurrentBlueprintId, false), true);
		// The name stays empty when the produced id is not in the item table.
		ProduceName.text = GameMgr.inst.g_item_k.ContainsKey(produce.Key) ? Localization.findLocText(GameMgr.inst.g_item_k[produce.Key].Item_Name) : string.Empty;
		UITools.SetButtonGreyYN(SynthesisBtn, !enough);
		return true;
	}

	public void OnClickSynthesis()
	{
		// Counts are checked again at click time. The first short material shows tip 55001 and
		// stops, and the request is only sent for a positive blueprint id.
		foreach (KeyValuePair<int, int> material in AnalysisUseOrGetItem(mCurrentBlueprintId, true))
		{
			if (GetItemCount(material.Key) < material.Value)
			{
				SchLoveUIWinCetdowMgr.showErrorTips("55001", true);
				return;
			}
		}
		if (mCurrentBlueprintId > 0)
		{
			NetSender.Instance.RequestCombinesItem(mCurrentBlueprintId);
		}
	}
}
