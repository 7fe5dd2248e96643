/*
 * Quantity picker for buying a shop item. ShowDialog clears old state, caps the quantity at the
 * purchases still allowed, sets the item and currency icons and prices, stores both callbacks and
 * shows the panel. The step buttons and UpdateGiveNum keep nCurrentNum, the number field and the
 * total price in step. OK re-reads the typed text before handing the count to the ok callback, and
 * both OK and Cancel hide the panel.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class SchLoveBuyDCetialog : MonoBehaviour
{
    public Image ItemIcon;
    public Image ItemCurrencyIcon;
    public UIText ItemPrice;
    public UIText ItemMaxNum;
    public InputField BuyNumText;
    public UIText BuyTotalPrice;

    /// <summary>
    /// Upper bound for the quantity, set per dialog from the remaining purchase allowance.
    /// </summary>
    private int nMaxNum = 0;
    private int nItemId = 0;
    private int nCurrentNum = 1;
    private int nItemBuyPrice = 1;
    private Action nCancelAction;
    private Action<int> nOkAction;

    /// <summary>
    /// Reset must run first so callbacks and counts from a previous item do not leak into this one.
    /// </summary>
    public void ShowDialog(rennotia.Shop_Goods itemData,System.Action cancel, System.Action<int> ok)
    {
        Reset();
        // Remaining allowance, e.g. limitCount 5 with haveBuyCount 3 gives a cap of 2.
        nMaxNum = itemData.limitCount - itemData.haveBuyCount;
        nItemId = itemData.itemId;
        nItemBuyPrice = itemData.price;
        var data = GameMgr.inst.g_item_k[nItemId];
        if (data != null)
        {
            ItemIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getItemIcon(data.Icon);
        }
        ItemMaxNum.text = nMaxNum.ToString();
        BuyNumText.text = nCurrentNum.ToString();

        // Picks the currency sprite by currency type; a type matching none of these branches
        // leaves the icon with whatever sprite it already had.
        if (itemData.currencyType == 1)
        {
            ItemCurrencyIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("IconMoney");
        }
        else if (itemData.currencyType == 2)
        {
            ItemCurrencyIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("IconDiamondi2");
        }
        else if (itemData.currencyType == 8)
        {
            ItemCurrencyIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("Coupon");
        }
        else if (itemData.currencyType == 9)
        {
            ItemCurrencyIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("BoutiqueCoupons");
        }
        else if (itemData.currencyType == 57)
        {
            ItemCurrencyIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("Iconxin2");
        }
        else if (itemData.currencyType == 7)
        {
            ItemCurrencyIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("IconMedal");
        } else if (itemData.currencyType == 60)
        {
            ItemCurrencyIcon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("Icongongxian2");
        }

        ItemPrice.text = nItemBuyPrice.ToString();
        // Total shown is unit price times quantity, e.g. 30 × 2 = 60; every quantity change below
        // recomputes it the same way.
        BuyTotalPrice.text = (nItemBuyPrice * nCurrentNum).ToString();
        nCancelAction = cancel;
        nOkAction = ok;

        gameObject.SetActive(true);
    }

    public void OnClickMinBtn()
    {
        nCurrentNum = 1;
        BuyNumText.text = nCurrentNum.ToString();
        BuyTotalPrice.text = (nItemBuyPrice * nCurrentNum).ToString();
    }

    public void OnClickMaxBtn()
    {
        // Jumps straight to the cap without a check, so the shown count equals whatever nMaxNum
        // holds.
        nCurrentNum = nMaxNum;
        BuyNumText.text = nCurrentNum.ToString();
        BuyTotalPrice.text = (nItemBuyPrice * nCurrentNum).ToString();
    }
    
    public void OnClickMinusBtn()
    {
        if (nCurrentNum <= 1)
        {
            return;
        }
        nCurrentNum -= 1;
        BuyNumText.text = nCurrentNum.ToString();
        BuyTotalPrice.text = (nItemBuyPrice * nCurrentNum).ToString();
    }

    public void OnClickAddBtn()
    {
        // Add stops at the cap and Minus (above) stops at 1, so the buttons keep the count within
        // 1..nMaxNum when nMaxNum is at least 1.
        if (nCurrentNum >= nMaxNum)
        {
            return;
        }
        nCurrentNum += 1;
        BuyNumText.text = nCurrentNum.ToString();
        BuyTotalPrice.text = (nItemBuyPrice * nCurrentNum).ToString();
    }

    /// <summary>
    /// Handles typed input: parses the field, clamps it to 1..nMaxNum and writes the clamped value
    /// back, e.g. typing 9 with a cap of 4 shows 4 and a total of 4 × price.
    /// </summary>
    public void UpdateGiveNum()
    {
        int num = StrParser.ParseDecInt(BuyNumText.text, 1);
        // The lower clamp is tested first, so with a cap of 0 any typed value of 1 or more ends up
        // as 0.
        if (num < 1)
        {
            num = 1;
        }
        else if (num > nMaxNum)
        {
            num = nMaxNum;
        }
        nCurrentNum = num;
        BuyNumText.text = nCurrentNum.ToString();
        BuyTotalPrice.text = (nItemBuyPrice * nCurrentNum).ToString();
    }

    public void OnClickCancelBtn()
    {
        if (nCancelAction != null)
            nCancelAction();
        gameObject.SetActive(false);
    }

    public void OnClickOkBtn()
    {
        // Re-reads the input field so a number typed without leaving the field still gets clamped
        // before it is reported.
        UpdateGiveNum();
        if (nCurrentNum > nMaxNum)
            nCurrentNum = nMaxNum;
        if (nOkAction != null)
            nOkAction(nCurrentNum);
        gameObject.SetActive(false);
    }

    /// <summary>
    /// Clears the per-dialog counts, texts and callbacks; the unit price and currency icon are not
    /// touched here and are overwritten by ShowDialog instead.
    /// </summary>
    private void Reset()
    {
        ItemIcon.sprite = null;
        ItemMaxNum.text = string.Empty;
        BuyNumText.text = string.Empty;
        nMaxNum = 0;
        nItemId = 0;
        nCurrentNum = 1;
        nCancelAction = null;
        nOkAction = null;
    }
}
