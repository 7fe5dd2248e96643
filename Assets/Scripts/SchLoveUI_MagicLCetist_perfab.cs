/*
 * Fills one magic entry in a list from config tables: icon, name and rank text, plus three element
 * icons picked by matching the magic's stone ids against a fixed table. InitMagicInfo is the entry
 * point. It always refreshes the memory badge, and depending on fromType it also runs the upgrade
 * check (2) or the advance check (3). Both checks hide their badge first and show it only when
 * every requirement is met, so the same prefab can be reused for another magic without stale
 * badges.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class SchLoveUI_MagicLCetist_perfab : MonoBehaviour
{
    public SpriteDatabase MagicDataBase;
    public Image Icon;
    public UIText Name, Rank;
    public Toggle MagicBtn;
    public GameObject ShowMemory;

    public GameObject ShowUpgrade;
    public GameObject ShowAdvance;

    public Image MagicIcon1, MagicIcon2, MagicIcon3;
    public SpriteDatabase IconDataBase;

    [HideInInspector]
    public List<int> stoneLst = new List<int>();
    public int nMagicId, nMagicLv, nMagicRank;

    /// <summary>
    /// Pairs an id string with an icon name; the id column is parsed to int on every compare, and a
    /// stone id that matches no row leaves that slot's sprite as it was.
    /// </summary>
    string[,] attrIcon = { { "12200101", "IconLight" }, { "12200201", "IconDark" }, { "12200301", "IconWind" }, { "12200401", "IconFire" }, { "12200501", "IconWater" }, { "12200601", "IconLand" } };

    public void InitMagicInfo(int magicId,LvAndRank lr,int fromType = 1)
    {
        nMagicId = magicId;
        nMagicLv = lr.lv;
        nMagicRank = lr.rank;
        var lvindex = GameMgr.combineIndex(magicId, lr.lv);
        var magic = GameMgr.inst.g_magic_new_k[lvindex];
        Icon.sprite = MagicDataBase.find(magic.icon);
        Name.text = magic.name;
        Rank.text = "Lv." + lr.rank;

        // Cleared before filling, so stoneLst holds exactly this magic's three stones in slot
        // order even when the prefab is reused.
        stoneLst.Clear();
        var stone1 = GameMgr.inst.g_combines_magic2_k[magic.magicId].magicStone1;
        var stone2 = GameMgr.inst.g_combines_magic2_k[magic.magicId].magicStone2;
        var stone3 = GameMgr.inst.g_combines_magic2_k[magic.magicId].magicStone3;
        stoneLst.Add(stone1);
        stoneLst.Add(stone2);
        stoneLst.Add(stone3);
        // Every row is checked for every stone with no early exit, so two slots that share a stone
        // both get the same icon.
        for (int i = 0; i < attrIcon.GetLength(0); i++)
        {
            if (stone1 == StrParser.ParseDecInt(attrIcon[i, 0], 0))
            {
                MagicIcon1.sprite = IconDataBase.find(attrIcon[i, 1]);
            }
            if (stone2 == StrParser.ParseDecInt(attrIcon[i, 0], 0))
            {
                MagicIcon2.sprite = IconDataBase.find(attrIcon[i, 1]);
            }
            if (stone3 == StrParser.ParseDecInt(attrIcon[i, 0], 0))
            {
                MagicIcon3.sprite = IconDataBase.find(attrIcon[i, 1]);
            }
        }

        UpdateMemoryStatus();
        if(fromType == 2)
            UpdateUpgradeStatus(magicId, lr);
        if (fromType == 3)
            UpdateAdvanceStatus(magicId, lr);
    }

    /// <summary>
    /// Shows the upgrade badge only if a rank row exists for rank+1 and the player's six subject
    /// values and money each reach that row's cost; for example, rank 2 reads the row for rank 3.
    /// If the magic or the next rank is missing, the badge stays hidden.
    /// </summary>
    void UpdateUpgradeStatus(int magicId, LvAndRank lr)
    {
        ShowUpgrade.SetActive(false);
        if (GameMgr.inst.g_magic_rank_k.ContainsKey(magicId))
        {
            if (GameMgr.inst.g_magic_rank_k[magicId].ContainsKey(lr.rank+1))
            {
                var d = GameMgr.inst.g_magic_rank_k[magicId][lr.rank+1];
                if (Singleton<Globals>.Instance.MGameDataManager.MPlayerData.SubjectData.Light >= d.light &&
                    Singleton<Globals>.Instance.MGameDataManager.MPlayerData.SubjectData.Dark >= d.dark &&
                    Singleton<Globals>.Instance.MGameDataManager.MPlayerData.SubjectData.Wind >= d.wind &&
                    Singleton<Globals>.Instance.MGameDataManager.MPlayerData.SubjectData.Fire >= d.fire &&
                    Singleton<Globals>.Instance.MGameDataManager.MPlayerData.SubjectData.Water >= d.water &&
                    Singleton<Globals>.Instance.MGameDataManager.MPlayerData.SubjectData.Land >= d.land &&
                    Singleton<Globals>.Instance.MGameDataManager.MPlayerData.playerWealthData.wealthlyDetailData.Money >= d.upGradeNeedMoney)
                {
                    ShowUpgrade.SetActive(true);
                }
            }
            else
            {
                return;
            }
        }
        else
        {
            return;
        }
    }

    void UpdateAdvanceStatus(int magicId, LvAndRank lr)
    {
        ShowAdvance.SetActive(false);
        var itemSlotDatas = ItemDataManager.Instance.GetItemDataList(ItemSlotType.MAGIC_BAG);
        // Totals the count per item LogicID across all bag slots, skipping empty slots and the -1
        // id, so a stack split over several slots adds up to one figure.
        Dictionary<int, int> items = new Dictionary<int, int>();
        foreach (ItemSlotData itemSlotData in itemSlotDatas)
        {
            if (itemSlotData != null && itemSlotData.MItemData != null)
            {
                if (itemSlotData.MItemData.BasicData.LogicID != -1)
                {
                    if (items.ContainsKey(itemSlotData.MItemData.BasicData.LogicID))
                    {
                        items[itemSlotData.MItemData.BasicData.LogicID] = items[itemSlotData.MItemData.BasicData.LogicID] + itemSlotData.MItemData.BasicData.Count;
                    }
                    else
                    {
                        items.Add(itemSlotData.MItemData.BasicData.LogicID, itemSlotData.MItemData.BasicData.Count);
                    }
                }
            }
        }

        // Advancing needs a config entry for level+1; without one the badge stays hidden.
        var lvindex = GameMgr.combineIndex(magicId, lr.lv+1);// 升阶后
        if(!GameMgr.inst.g_magic_new_k.ContainsKey(lvindex))
        {
            return;
        }

        if (!GameMgr.inst.g_combines_magic2_k.ContainsKey(magicId))
        {
            return;
        }
        var magic = GameMgr.inst.g_combines_magic2_k[magicId];
        // Each successful Check spends one from the tally, so a magic that needs the same stone
        // twice needs two of it. For example, with stones A, A, B and one A in the bag, the second
        // check on A fails.
        if(Check(items,magic.magicStone1) && Check(items, magic.magicStone2) && Check(items, magic.magicStone3))
        {
            ShowAdvance.SetActive(true);
        }
    }

    /// <summary>
    /// Returns true and decrements the count when at least one itemid is left. It changes the
    /// caller's dictionary, so the tally is used up as the three checks run in order.
    /// </summary>
    bool Check(Dictionary<int, int> dataDic, int itemid)
    {
        if(dataDic.ContainsKey(itemid) && dataDic[itemid] >= 1)
        {
            dataDic[itemid] = dataDic[itemid] - 1;
            return true;
        }
        else
        {
            return false;
        }
    }

    /// <summary>
    /// The memory badge shows when this magic id appears as a value in the player's magic slot map.
    /// </summary>
    public void UpdateMemoryStatus()
    {
        bool value = Singleton<Globals>.Instance.mPlayerMagicManager.MagicSlotDic.ContainsValue(nMagicId);
        ShowMemory.SetActive(value);
    }
}
