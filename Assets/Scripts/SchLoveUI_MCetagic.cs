/*
 * Keeps a scrollable list of the player's spells in sync with the spell manager, with one spell
 * selected at a time. Every opening refreshes the memory slots, hides the detail panels and
 * rebuilds the list, which is sorted by id and remembers the selection by id across rebuilds. The
 * detail panels get this screen and currentMagicId, and server results come back through
 * CombinesMagicRes, DecomposeMagicUpdate and SaveMagicSlotUpdate. Those methods rebuild the list
 * only while it is visible, because OpenMainPanel rebuilds it anyway when the player returns.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using rennotia;

/// <summary>
/// Magic screen: the list of the player's spells with the memory slots, and the panels it opens
/// for one spell (upgrade, advance), for combining new spells and for the handbook.
/// </summary>
public class SchLoveUI_MCetagic : MonoBehaviour
{
	public GameObject ListPanel;
	public ToggleGroup Group;
	public SchLoveUI_MagicLCetist_perfab MagicItem;
	public UIText MagicNumber;
	public SchLoveUI_MagiCetcMemory MemoryPanel;
	public SchLoveUI_MagiCetcUpgrade UpgradePanel;
	public SchLoveUI_MagiCetcAdvance AdvancePanel;
	public SchLoveUI_MagicCetHandbook HandbookPanel;
	public SchLoveUI_AddMaCetgicPanel AddMagicPanel;

	/// <summary>
	/// Outlives list rebuilds and reopenings, and LoadMagicList selects the item with this id
	/// again; set to 0, it lets the list fall back to its first item unless a spell has id 0.
	/// </summary>
	public int currentMagicId;
	public SchLoveUI_MagicLCetist_perfab currentMagicGameObject;

	/// <summary>
	/// Makes the wealth group be created only on the first OnOpen.
	/// </summary>
	private bool isInstance;
	private List<SchLoveUI_MagicLCetist_perfab> mMagicItems = new List<SchLoveUI_MagicLCetist_perfab>();

	/// <summary>
	/// initParam says where the screen was opened from (1 dormitory, 2 building, 3 arena); every
	/// opening starts on the spell list.
	/// </summary>
	public void OnOpen(object initParam)
	{
		if (!isInstance)
		{
			isInstance = true;
			Singleton<Globals>.Instance.MGameDataManager.CreateWealthGroup(transform);
		}
		MemoryPanel.InitMagicMemory();
		OpenMainPanel();
	}

	public void OpenMainPanel()
	{
		UpgradePanel.gameObject.SetActive(false);
		AdvancePanel.gameObject.SetActive(false);
		HandbookPanel.gameObject.SetActive(false);
		AddMagicPanel.gameObject.SetActive(false);
		ListPanel.SetActive(true);
		LoadMagicList();
	}

	/// <summary>
	/// The spells in ascending id order.
	/// </summary>
	public Dictionary<int, LvAndRank> SortDictionary_Asc(Dictionary<int, LvAndRank> dic)
	{
		// The keys are copied and sorted, then added to a new dictionary in that order; for
		// example, keys 7, 2, 5 are added as 2, 5, 7.
		List<int> keys = new List<int>(dic.Keys);
		keys.Sort();
		Dictionary<int, LvAndRank> sorted = new Dictionary<int, LvAndRank>();
		foreach (int key in keys)
		{
			sorted.Add(key, dic[key]);
		}
		return sorted;
	}

	private void LoadMagicList()
	{
		Dictionary<int, LvAndRank> magics = Singleton<Globals>.Instance.mPlayerMagicManager.PlayerMagicDic;
		// The spell count is appended to the localized prefix.
		MagicNumber.text = Localization.findLocText("10002") + magics.Count;
		HelpUtil.DelListInfo(Group.transform);
		mMagicItems.Clear();
		// Cleared before the rebuild so it can only point at a new item, and stays null when
		// currentMagicId is no longer in the list.
		currentMagicGameObject = null;
		foreach (KeyValuePair<int, LvAndRank> magic in SortDictionary_Asc(magics))
		{
			// Local copy, so each listener captures its own spell's id instead of the loop
			// variable.
			int magicId = magic.Key;
			SchLoveUI_MagicLCetist_perfab item = Instantiate(MagicItem);
			item.transform.SetParent(Group.transform, false);
			item.gameObject.SetActive(true);
			item.InitMagicInfo(magicId, magic.Value, 1);
			item.MagicBtn.group = Group;
			item.MagicBtn.onValueChanged.AddListener((bool isOn) =>
			{
				if (isOn)
				{
					currentMagicId = magicId;
					currentMagicGameObject = item;
				}
			});
			mMagicItems.Add(item);
			// The listener is already attached, so turning the toggle on here also runs it with
			// the same values.
			if (magicId == currentMagicId)
			{
				item.MagicBtn.isOn = true;
				currentMagicGameObject = item;
			}
		}
		// Falls back to the first item, which has the lowest id; with no spells nothing is
		// selected and upgrade, advance and equip do nothing.
		if (currentMagicGameObject == null && mMagicItems.Count > 0)
		{
			mMagicItems[0].MagicBtn.isOn = true;
			currentMagicId = mMagicItems[0].nMagicId;
			currentMagicGameObject = mMagicItems[0];
		}
	}

	public void OnClickUpgrade()
	{
		if (currentMagicGameObject == null)
		{
			return;
		}
		ListPanel.SetActive(false);
		UpgradePanel.Init(this, currentMagicId);
	}

	public void OnClickAdvance()
	{
		if (currentMagicGameObject == null)
		{
			return;
		}
		ListPanel.SetActive(false);
		AdvancePanel.Init(this, currentMagicId);
	}

	public void OnClickHandbook()
	{
		ListPanel.SetActive(false);
		HandbookPanel.Init(this);
	}

	public void OnClickAddMagic()
	{
		ListPanel.SetActive(false);
		AddMagicPanel.gameObject.SetActive(true);
		AddMagicPanel.Init();
	}

	/// <summary>
	/// Puts the selected spell into the first free memory slot.
	/// </summary>
	public void OnClickEquip()
	{
		if (currentMagicGameObject != null)
		{
			MemoryPanel.OnClickMagicMemoryBtn(currentMagicId);
		}
	}

	/// <summary>
	/// The manager already holds the merged spell; the panel that asked (reqType 1 combine, 2
	/// advance, 3 upgrade) shows it.
	/// </summary>
	public void CombinesMagicRes(GS2C_Combines_Magic_Res res)
	{
		LvAndRank lr = new LvAndRank(res.magicLv, res.magicRank);
		// Set before the switch, so a later rebuild of the list selects the merged spell.
		currentMagicId = res.magicId;
		switch (res.reqType)
		{
		case 1:
			AddMagicPanel.ClearCombinesMagic();
			break;
		case 2:
			// An open advance or upgrade panel is updated in place and the method returns;
			// otherwise control falls through to the list rebuild below.
			if (AdvancePanel.gameObject.activeSelf && currentMagicGameObject != null)
			{
				AdvancePanel.UpdateInfo(res.magicId, lr);
				return;
			}
			break;
		case 3:
			if (UpgradePanel.gameObject.activeSelf && currentMagicGameObject != null)
			{
				UpgradePanel.UpdateInfo(res.magicId, lr);
				return;
			}
			break;
		}
		if (ListPanel.activeSelf)
		{
			LoadMagicList();
		}
	}

	public void DecomposeMagicUpdate(int magicId, LvAndRank lr)
	{
		// A level of 0 or less means the spell is gone, so the selection is dropped and the next
		// rebuild picks the first item.
		if (lr.lv <= 0 && currentMagicId == magicId)
		{
			currentMagicId = 0;
		}
		if (ListPanel.activeSelf)
		{
			LoadMagicList();
		}
	}

	public void SaveMagicSlotUpdate()
	{
		MemoryPanel.InitMagicMemory();
		foreach (SchLoveUI_MagicLCetist_perfab item in mMagicItems)
		{
			// Unity reports destroyed objects as null, so such entries are skipped.
			if (item != null)
			{
				item.UpdateMemoryStatus();
			}
		}
	}

	public void OnClickClose()
	{
		SchLoveUIWinCetdowMgr.close(this, false, true);
	}
}
