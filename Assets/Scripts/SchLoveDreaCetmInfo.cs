/*
 * Builds a girl's dream panel showing her name, intimacy toggles and a grid of required items, or
 * a tip in place of the grid once her MaxRank has reached system property 28. LoadDreamList stores
 * the girl in MCurrentGirlData and must run before the other methods, which all read that field.
 * Each grid item is a toggle in one group; turning an item on looks for a stacked bag item with
 * that id and, after a yes/no prompt, asks the server to give one to the girl. UpdateDreamInfo
 * later refreshes a single item in place. OnClickPromote sends the dream refresh request only when
 * every item is checked.
 */
using UnityEngine;
using System.Collections.Generic;
using rennotia;
using UnityEngine.UI;

public class SchLoveDreaCetmInfo : MonoBehaviour
{
    public UIText GirlName;
    public GameObject DreamScroll;
    public GameObject NoDreamTips;
    public ToggleGroup DreamGrid;
    public SchLoveDreaCetmItem MDreamItem;
    public Toggle[] IntimacyToggle = new Toggle[7];

    Dictionary<int, SchLoveDreaCetmItem> dreamItemDic = new Dictionary<int, SchLoveDreaCetmItem>();

    GirlData MCurrentGirlData;

    public void LoadDreamList(GirlData girlData)
    {
        MCurrentGirlData = girlData;
        GirlName.text = girlData.BasicData.Name;
        // MCurrentGirlData is assigned first, so the WarShipID check inside this call always
        // passes here.
        UpdataGirlIntimateLevel(girlData);
        // Both the dictionary and the grid are emptied so that a second load starts clean; a
        // repeated ItemId within one DreamList would still make Dictionary.Add throw.
        dreamItemDic.Clear();
        HelpUtil.DelListInfo(DreamGrid.transform);
        if (girlData.BasicData.MaxRank >= GameMgr.inst.g_system_property_k[28].Conf_Value)
        {
            DreamScroll.SetActive(false);
            NoDreamTips.SetActive(true);
        }
        else
        {
            DreamScroll.SetActive(true);
            NoDreamTips.SetActive(false);

            // Missing or non-positive dream data leaves the grid empty.
            if (girlData.DreamData == null || girlData.DreamData.DreamID <= 0 || girlData.DreamData.DreamList == null)
            {
                return;
            }
            // The result is indexed by each entry's ItemId to get the required count, which the
            // item keeps as maxNum.
            var columns = Singleton<Globals>.Instance.mSpecialConfigManager.getGrilDreamDic(girlData.DreamData.DreamID);
            foreach (var dreamInfo in girlData.DreamData.DreamList)
            {
                var item = LoadDreamItem(dreamInfo, columns[dreamInfo.ItemId]);
                dreamItemDic.Add(dreamInfo.ItemId, item);
            }
        }
    }

    /// <summary>
    /// Updates meant for another girl (different WarShipID) are ignored. Example with MaxRank 3 and
    /// level 2: toggles 0–1 are on, toggle 2 is off with its image shown, and toggles 3–6 have
    /// their image hidden and child 1 active.
    /// </summary>
    public void UpdataGirlIntimateLevel(GirlData girlData)
    {
        if (girlData.WarShipID != MCurrentGirlData.WarShipID)
        {
            return;
        }
        var level = girlData.BasicData.IntimateLevel;
        for (int i = 0; i < IntimacyToggle.Length; i++)
        {
            IntimacyToggle[i].transform.GetChild(1).gameObject.SetActive(i >= girlData.BasicData.MaxRank);
            IntimacyToggle[i].GetComponent<Image>().enabled = i < girlData.BasicData.MaxRank;
            IntimacyToggle[i].isOn = i < level && i < girlData.BasicData.MaxRank;
        }
    }

    SchLoveDreaCetmItem LoadDreamItem(Dream_Info info, int maxNum)
    {
        SchLoveDreaCetmItem dream = UnityEngine.Object.Instantiate(MDreamItem) as SchLoveDreaCetmItem;
        dream.transform.SetParent(DreamGrid.transform,false);
        dream.ResetItem(info, maxNum);
        dream.toggle.group = DreamGrid;
        // The action runs only when the toggle is turned on, because the group also fires false on
        // the toggle it turns off.
        dream.toggle.onValueChanged.AddListener((arg0) =>
        {
            if (arg0)
            {
                OnClickDreamItemBtn(info.ItemId);
            }
        });
        return dream;
    }

    /// <summary>
    /// Uses the one-argument ResetItem, which keeps the maxNum stored at load time, and acts only
    /// on ids that were loaded into the grid.
    /// </summary>
    public void UpdateDreamInfo(int itemId)
    {
        if (dreamItemDic.ContainsKey(itemId))
        {
            foreach (var dreamInfo in MCurrentGirlData.DreamData.DreamList)
            {
                if (dreamInfo.ItemId == itemId)
                {
                    dreamItemDic[itemId].ResetItem(dreamInfo);
                    break;
                }
            }
        }
    }

    /// <summary>
    /// The cloth bag is searched first and the gift mass bag second. The first slot with a matching
    /// LogicID and Count above zero is used; if none is found, error tip 55001 is shown.
    /// </summary>
    private void OnClickDreamItemBtn(int itemId)
    {
        ItemSlotData slotdata = null;
        List<ItemSlotData> dataList = ItemDataManager.Instance.GetItemDataList(ItemSlotType.CLOTH_BAG);
        foreach (ItemSlotData data in dataList)
        {
            if (data.MItemData != null && data.MItemData.BasicData.Count > 0 && data.MItemData.BasicData.LogicID == itemId)
            {
                slotdata = data;
                break;
            }
        }

        if (slotdata == null)
        {
            dataList = ItemDataManager.Instance.GetItemDataList(ItemSlotType.GIFT_MASS_BAG);
            foreach (ItemSlotData data in dataList)
            {
                if (data.MItemData != null && data.MItemData.BasicData.Count > 0 && data.MItemData.BasicData.LogicID == itemId)
                {
                    slotdata = data;
                    break;
                }
            }
        }

        if (slotdata == null)
        {
            SchLoveUIWinCetdowMgr.showErrorTips("55001", true);
            return;
        }
        SchLoveUIWinCetdowMgr.showMessageBoxYN((obj) =>
        {
            if (obj)
            {
                if (MCurrentGirlData.WarShipID > 0)
                {
                    SchLoveUIWinCetdowMgr.showWaiting();
                    // One unit of the found slot is sent. The waiting indicator shown above stays
                    // up until the server reply is handled elsewhere.
                    NetSender.Instance.C2GSRequestGiveItem(MCurrentGirlData.WarShipID, slotdata, 1);
                }
            }
        }, Localization.findLocText("1069"), string.Empty, string.Empty);
    }

    public void OnClickPromote()
    {
        if (MCurrentGirlData.BasicData.MaxRank >= GameMgr.inst.g_system_property_k[28].Conf_Value)
        {
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(12012);
            return;
        }

        if (!IsCheckSatisfyDream())
        {
            Singleton<Globals>.Instance.MGUIManager.ShowSimpleCenterTips(90012);
            return;
        }
        NetSender.Instance.RefreshGirlDreamReq(MCurrentGirlData.WarShipID);
    }

    /// <summary>
    /// 是否满足梦境需求
    /// </summary>
    /// <returns></returns>
    private bool IsCheckSatisfyDream()
    {
        // GetComponentsInChildren skips inactive children by default. With an empty grid the loop
        // never runs, so the method returns true.
        SchLoveDreaCetmItem[] arr = DreamGrid.transform.GetComponentsInChildren<SchLoveDreaCetmItem>();
        for (int i = 0; i < arr.Length; i++)
        {
            if (!arr[i].isChecked)
            {
                return false;
            }
        }
        return true;
    }
}
