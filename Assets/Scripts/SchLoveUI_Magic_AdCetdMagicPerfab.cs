/*
 * Tracks how many of one magic item are left to place in the add-magic panel. The count starts
 * from the bag total and steps down or back up, kept between zero and that total. A click forwards
 * the item id and icon name to the panel only while some remain.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class SchLoveUI_Magic_AdCetdMagicPerfab : MonoBehaviour
{
    public int MagicItemId = -1;
    public SchLoveUI_AddMaCetgicPanel MagicPanel;
    public string IconName = string.Empty;
    public UIText Number;
    private int MagicItemNum;
    private int MaxNum;

    /// <summary>
    /// Sums the stacks with this id over all bag slots. If none are found, the previous counts stay
    /// as they were, for example 0 on first use.
    /// </summary>
    public void InitInfo()
    {
        var itemSlotDatas = ItemDataManager.Instance.GetItemDataList(ItemSlotType.MAGIC_BAG);
        int total = 0;
        bool found = false;
        foreach (ItemSlotData itemSlotData in itemSlotDatas)
        {
            if (itemSlotData != null && itemSlotData.MItemData != null)
            {
                if (itemSlotData.MItemData.BasicData.LogicID != -1)
                {
                    if (itemSlotData.MItemData.BasicData.LogicID == MagicItemId)
                    {
                        total += itemSlotData.MItemData.BasicData.Count;
                        found = true;
                    }
                }
            }
        }
        if (found)
        {
            MagicItemNum = total;
            MaxNum = total;
        }
        Number.text = MagicItemNum.ToString();
    }

    public void UpdateNum()
    {
        MagicItemNum--;
        if (MagicItemNum < 0)
        {
            MagicItemNum = 0;
        }
        Number.text = MagicItemNum.ToString();
    }

    public void UpdateAddNum()
    {
        // Capped at MaxNum, so adding back can never show more than the bag total found by
        // InitInfo.
        MagicItemNum++;
        if (MagicItemNum > MaxNum)
        {
            MagicItemNum = MaxNum;
        }
        Number.text = MagicItemNum.ToString();
    }

    public void OnBtnClick()
    {
        if (MagicItemNum > 0)
        {
            MagicPanel.OnClickGemstone(MagicItemId, IconName);
        }
    }
}
