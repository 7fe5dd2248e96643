/*
 * Quantity picker for selling an inventory item. ShowDialog resets state, takes the stack count as
 * the cap, stores the slot and callbacks, and RefreshInterface reads the icon and unit sell price
 * from the item table. Step buttons and UpdateGiveNum keep the count, field and total price in
 * step. OK clamps the typed text and passes the slot with the count to the ok callback.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class SchLoveSellDCetialog : MonoBehaviour
{
    public Image ItemIcon;
    public UIText ItemPrice;
    public UIText ItemMaxNum;
    public InputField SellNumText;
    public UIText SellTotalPrice;
    /// <summary>
    /// Kept so the ok callback receives the same slot object that was shown.
    /// </summary>
    private ItemSlotData mItemData;
    private int nMaxNum = 0;
    private int nItemId = 0;
    private int nCurrentNum = 1;
    private int nItemSellPrice = 1;
    private Action nCancelAction;
    private Action<ItemSlotData, int> nOkAction;

    public void ShowDialog(ItemSlotData itemData, System.Action cancel, System.Action<ItemSlotData, int> ok)
    {
        Reset();
        mItemData = itemData;
        // The cap is the slot's stack count, e.g. a stack of 12 allows selling 1 to 12.
        nMaxNum = itemData.MItemData.BasicData.Count;
        nItemId = itemData.MItemData.BasicData.LogicID;
        nCancelAction = cancel;
        nOkAction = ok;
        RefreshInterface();
        gameObject.SetActive(true);
    }

    private void RefreshInterface()
    {
        // Icon and unit price come from the item table entry; without one, nItemSellPrice keeps
        // its earlier value since Reset does not change it.
        var data = GameMgr.inst.g_item_k[nItemId];
        if (data != null)
        {
            ItemIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getItemIcon(data.Icon);
            nItemSellPrice = data.Sell_Price;
        }
        ItemMaxNum.text = nMaxNum.ToString();
        SellNumText.text = nCurrentNum.ToString();
        ItemPrice.text = nItemSellPrice.ToString();
        // Total starts as unit price times 1, e.g. price 15 shows 15.
        SellTotalPrice.text = (nItemSellPrice * nCurrentNum).ToString();
    }

    public void OnClickMinBtn()
    {
        nCurrentNum = 1;
        SellNumText.text = nCurrentNum.ToString();
        SellTotalPrice.text = (nItemSellPrice * nCurrentNum).ToString();
    }

    /// <summary>
    /// Max sets the count straight to the stack size, e.g. 12 × 15 = 180.
    /// </summary>
    public void OnClickMaxBtn()
    {
        nCurrentNum = nMaxNum;
        SellNumText.text = nCurrentNum.ToString();
        SellTotalPrice.text = (nItemSellPrice * nCurrentNum).ToString();
    }

    public void OnClickMinusBtn()
    {
        if (nCurrentNum <= 1)
        {
            return;
        }
        nCurrentNum -= 1;
        SellNumText.text = nCurrentNum.ToString();
        SellTotalPrice.text = (nItemSellPrice * nCurrentNum).ToString();
    }

    public void OnClickAddBtn()
    {
        if (nCurrentNum >= nMaxNum)
        {
            return;
        }
        nCurrentNum += 1;
        SellNumText.text = nCurrentNum.ToString();
        SellTotalPrice.text = (nItemSellPrice * nCurrentNum).ToString();
    }

    /// <summary>
    /// Clamps typed input to 1..nMaxNum, lower bound first, then rewrites field and total, e.g. 20
    /// typed with 12 held becomes 12.
    /// </summary>
    public void UpdateGiveNum()
    {
        int num = StrParser.ParseDecInt(SellNumText.text, 1);
        if (num < 1)
        {
            num = 1;
        }
        else if (num > nMaxNum)
        {
            num = nMaxNum;
        }
        nCurrentNum = num;
        SellNumText.text = nCurrentNum.ToString();
        SellTotalPrice.text = (nItemSellPrice * nCurrentNum).ToString();
    }

    public void OnClickCancelBtn()
    {
        if (nCancelAction != null)
            nCancelAction();
        gameObject.SetActive(false);
    }

    public void OnClickOkBtn()
    {
        // Clamping the typed text first means the callback never sees a count above the stack
        // size.
        UpdateGiveNum();
        if (nCurrentNum > nMaxNum)
            nCurrentNum = nMaxNum;
        if (nOkAction != null)
            nOkAction(mItemData, nCurrentNum);
        gameObject.SetActive(false);
    }

    /// <summary>
    /// Clears texts, counts and callbacks for reuse; mItemData and the unit price are replaced
    /// later by ShowDialog and RefreshInterface.
    /// </summary>
    private void Reset()
    {
        ItemIcon.sprite = null;
        ItemMaxNum.text = string.Empty;
        SellNumText.text = string.Empty;
        nMaxNum = 0;
        nItemId = 0;
        nCurrentNum = 1;
        nCancelAction = null;
        nOkAction = null;
    }
}
