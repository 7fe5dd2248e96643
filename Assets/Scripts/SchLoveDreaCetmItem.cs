/*
 * Shows one dream requirement cell: the item icon, a "have / need" count, a check mark when the
 * need is met, and otherwise a give marker if a matching item is in the bags.
 */
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;
using rennotia;

public class SchLoveDreaCetmItem : MonoBehaviour
{
    public Image imageItemIcon; //物品图标
    public UIText textItemNum; //物品数量
    public Toggle toggle;
    public GameObject isCheck;
    public GameObject isGiveObj;

    bool _isChecked = false;
    /// <summary>
    /// The setter also shows the check mark and hides the count's parent object when checked, so
    /// the count and the mark never show together.
    /// </summary>
    public bool isChecked
    {
        get { return _isChecked; }
        set
        {
            _isChecked = value;
            isCheck.gameObject.SetActive(value);
            textItemNum.transform.parent.gameObject.SetActive(!_isChecked);
        }
    }

    public SpriteDatabase itemIconSpriteDatabase;//物品图标数据库

    [HideInInspector]
    public int itemID;
    [HideInInspector]
    public int itemNum;

    [HideInInspector]
    public int maxNum;

    //读物品信息
    public void ResetItem(Dream_Info data)
    {
        // Reuses the maxNum stored by an earlier two-argument call; before any such call it is 0,
        // so the item counts as met.
        ResetItem(data, maxNum);
    }

    public void ResetItem(Dream_Info data, int nMaxNum)
    {
        gameObject.SetActive(true);
        itemID = data.ItemId;
        itemNum = data.ItemNum;
        maxNum = nMaxNum;
        g_item item = GameMgr.inst.g_item_k[data.ItemId];
        imageItemIcon.sprite = itemIconSpriteDatabase.find(item.Icon);
        textItemNum.text = data.ItemNum + " / " + nMaxNum;

        // For example, 3 held against 5 needed shows "3 / 5" unchecked, while 5 against 5 is
        // checked.
        isChecked = data.ItemNum >= nMaxNum;

        // Items of type 15 also count as met when the gift mass bag holds any stack of that id
        // with Count above zero.
        if (!isChecked && item.Item_Type == 15)
        {
            List<ItemSlotData> dataList = ItemDataManager.Instance.GetItemDataList(ItemSlotType.GIFT_MASS_BAG);
            foreach (ItemSlotData data1 in dataList)
            {
                if (data1.MItemData != null && data.ItemId == data1.MItemData.BasicData.LogicID &&
                    data1.MItemData.BasicData.Count > 0)
                {
                    isChecked = true;
                }
            }
        }

        if (!isChecked)
        {
            isGiveObj.SetActive(isGive(itemID));
        }
        else
        {
            isGiveObj.SetActive(false);
        }
    }

    /// <summary>
    /// Unlike the checks above, this one matches any slot with the LogicID in either bag, whatever
    /// its Count.
    /// </summary>
    private bool isGive(int itemId)
    {
        List<ItemSlotData> dataList = ItemDataManager.Instance.GetItemDataList(ItemSlotType.CLOTH_BAG);
        foreach (ItemSlotData data in dataList)
        {
            if (data.MItemData != null && itemId == data.MItemData.BasicData.LogicID)
            {
                return true;
            }
        }

        dataList = ItemDataManager.Instance.GetItemDataList(ItemSlotType.GIFT_MASS_BAG);
        foreach (ItemSlotData data in dataList)
        {
            if (data.MItemData != null && itemId == data.MItemData.BasicData.LogicID)
            {
                return true;
            }
        }
        return false;
    }
}
