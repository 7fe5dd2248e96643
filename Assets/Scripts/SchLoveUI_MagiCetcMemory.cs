/*
 * Edits which magic sits in each memory slot and saves the layout to the server. List entry i
 * stands for slot i+1 in the saved slot dictionary. Each edit rebuilds the description panel and
 * compares the list with the saved layout to enable or grey the save button. Saving checks the
 * list first, then sends every slot, empty ones included.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;


public class SchLoveUI_MagiCetcMemory : MonoBehaviour
{
	public SchLoveUI_MaCetgicDes MagicDesPanel;
	public List<SchLoveUI_MagicMeCetmory_perfab> MagicMemoryLst = new List<SchLoveUI_MagicMeCetmory_perfab>();
	public bool isMustSave;
	private Button SaveBtn;
	public List<int> magicIds = new List<int>();
	
	public void InitMagicMemory()
	{
		SaveBtn = transform.Find("SaveMagicBtn").GetComponent<Button>();

		foreach (var memory in Globals.Instance.mPlayerMagicManager.MagicSlotDic)
		{
			// Slot keys are 1-based, so key 1 fills list entry 0.
			MagicMemoryLst[memory.Key-1].InitMagicMemoryPrefab(memory.Value);
		}

		RefreshMagicInfo();
	}

	public void OnClickMagicMemoryBtn(int magicId)
	{
		bool isAdd = false;
		magicIds.Clear();
		foreach (var magicMemory in MagicMemoryLst)
		{
			magicIds.Add(magicMemory.MagicId);
		}
		// A magic already in any slot is refused with a tip.
		if (magicIds.Contains(magicId))
		{
			Globals.Instance.MGUIManager.ShowSimpleCenterTips(10008);
			return;
		}
		foreach (var magicMemory in MagicMemoryLst)
		{
			// Goes into the first empty (MagicId <= 0) unlocked slot in list order; a tip is shown
			// when none is free.
			if (magicMemory.MagicId <= 0 && magicMemory.isLock == false)
			{
				magicMemory.InitMagicMemoryPrefab(magicId);
				isAdd = true;
				break;
			}
		}
		if (isAdd == false)
		{
			Globals.Instance.MGUIManager.ShowSimpleCenterTips(90018);
		}
		else
		{
			RefreshMagicInfo();
		}
	}
	
	

	public void SetButtonColor()
	{
		Dictionary<int, int> slotDic = Globals.Instance.mPlayerMagicManager.MagicSlotDic;
		// Greyed by default; it is enabled, and isMustSave set, at the first slot that differs
		// from the saved layout.
		UITools.SetButtonGreyYN(SaveBtn, true);
		isMustSave = false;
		for (int i = 0; i < MagicMemoryLst.Count; i++)
		{
			if (MagicMemoryLst[i].MagicId != slotDic[i + 1])
			{
				UITools.SetButtonGreyYN(SaveBtn, false);
				isMustSave = true;
				break;
			}
		}
	}

	public void RefreshMagicInfo()
	{
		Dictionary<int, int> slotDic = new Dictionary<int, int>();
		foreach (var magicMemory in MagicMemoryLst)
		{
			// SlotId values must be distinct, because Dictionary.Add throws on a duplicate key.
			slotDic.Add(magicMemory.SlotId, magicMemory.MagicId);
		}
		MagicDesPanel.RefreshMagicDes(slotDic);
		SetButtonColor();
	}

	public void OnClickSaveMagic()
	{
		for (int i = 0; i < MagicMemoryLst.Count; i++)
		{
			// Empty slots are skipped, so several slots may be empty but a magic may not appear in
			// two, and each placed magic must be one the player owns.
			if (MagicMemoryLst[i].MagicId > 0)
			{
				for (int j = 0; j < MagicMemoryLst.Count; j++)
				{
					if (i!=j && MagicMemoryLst[i].MagicId==MagicMemoryLst[j].MagicId)
					{
						SchLoveUIWinCetdowMgr.showTips("无法保存， 同一魔法 只能在同一个槽位", false);
						return;	
					}
				}
				if (Globals.Instance.mPlayerMagicManager.PlayerMagicDic.ContainsKey(MagicMemoryLst[i].MagicId) == false)
				{
					SchLoveUIWinCetdowMgr.showTips("10041", true);
					return;
				}
			}
		}
		isMustSave = false;
		UITools.SetButtonGreyYN(SaveBtn, true);
		List<rennotia.Magic_Slot> _magicSlot = new List<rennotia.Magic_Slot>();
		foreach (var magicMemory in MagicMemoryLst)
		{
			var Jalvonor = new rennotia.Magic_Slot();
			Jalvonor.slotId = magicMemory.SlotId;
			Jalvonor.magicId = magicMemory.MagicId;
			_magicSlot.Add(Jalvonor);
		}

		NetSender.Instance.RequestMagicSlot(_magicSlot);
	}
}
