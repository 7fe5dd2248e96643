/*
 * Shows a handbook of every magic in the table with ID up to 2000, sorted by ID, owned ones moved
 * to the front and unowned ones greyed. Each entry shows level-1, rank-1 data; selecting one fills
 * the attribute panels and lists a description for each level above 1. The element toggles filter
 * the list by stone ID and clear the current selection first. Other buttons switch between the
 * list, the detail view and the outside list panel.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class SchLoveUI_MagicCetHandbook : MonoBehaviour
{
	public SchLoveMagicBaseCetAttribute Attri;
	public SchLoveMagicBaseCetAttribute DetailAttri;
	public ToggleGroup Group;
	public SchLoveUI_MagicLCetist_perfab MagicItem;
	public GameObject NoChoiceShow;
	public GameObject MagicDetail;
	public GameObject HandbookLst;
	public GridLayoutGroup GroupDesc;
	public UIText LevelDescPrefab;
	public Toggle ToggleAll;
	private SchLoveUI_MCetagic uiMagic_;
	private SchLoveUI_MagicLCetist_perfab currentPrefab;
	private int index;
	List<g_magic_new> gmnLst = new List<g_magic_new>();
	List<SchLoveUI_MagicLCetist_perfab> magicLst = new List<SchLoveUI_MagicLCetist_perfab>();

	public void Init(SchLoveUI_MCetagic uiMagic)
	{
		// Cleared before BaseInit adds entries again, so reopening does not duplicate the list.
		gmnLst.Clear();
		uiMagic_ = uiMagic;
		gameObject.SetActive(true);
		BaseInit();
		NoChoiceShow.SetActive(true);
	}

	private void BaseInit()
	{
		HelpUtil.DelListInfo(Group.transform);

		foreach (var item in GameMgr.inst.g_magic_new2_k.Keys)
		{
			if(item>2000){
				continue;
			}
			// One table record per magic, found by combining its ID with 1.
			gmnLst.Add(GameMgr.inst.g_magic_new_k[GameMgr.combineIndex(item, 1)]);
		}
		gmnLst.Sort(SortById);
		index = 0;
		magicLst.Clear();
		LoadMagicItems();
		ToggleAll.isOn = true;
	}

	private int SortById(g_magic_new a,g_magic_new b)
	{
		if (a.magicId > b.magicId)
		{
			return 1;
		}
		return -1;
	}

	private void LoadMagicItems()
	{
		foreach (var v in gmnLst)
		{
			// The handbook always shows base data at level 1, rank 1, whatever the player owns.
			LvAndRank lr = new LvAndRank(1,1);
			SchLoveUI_MagicLCetist_perfab go = Instantiate(MagicItem);
			go.transform.SetParent(Group.transform, false);
			go.name = v.magicId.ToString();
			if (Globals.Instance.mPlayerMagicManager.PlayerMagicDic.ContainsKey(v.magicId))
			{
				// Owned magics take positions 0, 1, 2… in sorted order, so they sit in ID order
				// ahead of the unowned ones.
				go.transform.SetSiblingIndex(index);
				index++;
			}
			else
			{
				UITools.SetImageGreyYN(go.transform.GetComponent<Image>(), true);
			}
			go.InitMagicInfo(v.magicId, lr, 1);
			go.MagicBtn.group = Group;
			go.MagicBtn.onValueChanged.AddListener(
				(arg0) =>
				{
					if (arg0)
					{
						InitMagicInfo(v.magicId, lr);
						currentPrefab = go;
					}
				});
			magicLst.Add(go);
		}
	}

	private void InitMagicInfo(int magicId,LvAndRank lr)
	{
		NoChoiceObjShow(false);
		Attri.Init(magicId,lr.lv,lr.rank,false);
		DetailAttri.Init(magicId,lr.lv,lr.rank,false);
		LevelDesc(magicId);
	}

	private void LevelDesc(int magicId)
	{
		if (!GameMgr.inst.g_magic_new2_k.ContainsKey(magicId)) {
			return;
		}
		HelpUtil.DelListInfo(GroupDesc.transform);
		foreach (var item in GameMgr.inst.g_magic_new2_k[magicId]) 
		{
			// Level 1 is skipped because the attribute panels already show the starting level.
			if (item.Value.level == 1)
			{
				continue;//1级等于初始的
			}
			UIText text = Instantiate (LevelDescPrefab);
			text.transform.SetParent (GroupDesc.transform, false);
			if (item.Value.levelDesc == null || item.Value.levelDesc.Equals (string.Empty))
			{
				text.text = string.Empty;
			}
			else
			{
				text.text = Localization.findLocText(item.Value.levelDesc);
			}
		}
	}
	
	private void NoChoiceObjShow(bool show)
	{
		if (show && currentPrefab != null)
		{
			// Switch-off is allowed for just this change, so the selected toggle can be turned off
			// and the group then returns to keeping one toggle on.
			Group.allowSwitchOff = true;
			currentPrefab.MagicBtn.isOn = false;
			Group.allowSwitchOff = false;
		}
		NoChoiceShow.SetActive(show);
	}

	public void OnClickBack()
	{
		gameObject.SetActive(false);
		uiMagic_.OpenMainPanel();
	}

	public void OnclickAll(bool isOn)
	{
		if (isOn)ShowPartMagic();
	}
	public void OnclickLight(bool isOn)
	{
		if (isOn)ShowPartMagic(12200101);
	}
	public void OnclickDark(bool isOn)
	{
		if (isOn)ShowPartMagic(12200201);
	}
	public void OnclickWind(bool isOn)
	{
		if (isOn)ShowPartMagic(12200301);
	}
	public void OnclickFire(bool isOn)
	{
		if (isOn)ShowPartMagic(12200401);
	}
	public void OnclickWater(bool isOn)
	{
		if (isOn)ShowPartMagic(12200501);
	}
	public void OnclickLand(bool isOn)
	{
		if (isOn)ShowPartMagic(12200601);
	}

	private void ShowPartMagic(int id = 0)
	{
		NoChoiceObjShow(true);
		foreach (var m in magicLst)
		{
			// An ID of 0 shows every entry; any other ID keeps only magics whose stone list
			// contains it.
			if (id == 0)
			{
				m.gameObject.SetActive(true);
			}
			else
			{
				m.gameObject.SetActive(m.stoneLst.Contains(id));
			}
		}
	}

	public void OnclickMagicDetailShow()
	{
		MagicDetail.SetActive(true);
		HandbookLst.SetActive(false);
	}
	public void OnclickMagicDetailBack()
	{
		MagicDetail.SetActive(false);
		HandbookLst.SetActive(true);
	}
	public void OnclickHandbookBack()
	{
		gameObject.SetActive(false);
		uiMagic_.ListPanel.SetActive(true);
	}
}
