/*
 * Quantity picker for giving an item away. ShowDialog resets state, takes the held count as the
 * cap, stores the callbacks and fills the name, cap and number fields through RefreshInterface.
 * The step buttons move the count and show a tip when a bound is hit. OK clamps the typed text
 * through UpdateGiveNum and passes the item id and count to the ok callback.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class SchLoveGiveDCetialog : MonoBehaviour {

    public UIText ItemName;
    public UIText ItemMaxNum;
    public InputField GiveNumText;

    private int nMaxNum = 0;
    private int nItemId = 0;
    private int nCurrentNum = 1;
    private Action nCancelAction;
    private Action<int,int> nOkAction;

    /// <summary>
    /// itemNum becomes the cap, so the player can give at most what was passed in.
    /// </summary>
    public void ShowDialog(int itemId,int itemNum, System.Action cancel, System.Action<int,int> ok)
    {
        Reset();
        nMaxNum = itemNum;
        nItemId = itemId;
        nCancelAction = cancel;
        nOkAction = ok;
        RefreshInterface();
        gameObject.SetActive(true);
    }

    private void RefreshInterface()
    {
        // The item name is filled only when the item table returns an entry; otherwise it stays
        // empty from Reset.
        var data = GameMgr.inst.g_item_k[nItemId];
        if (data != null)
        {
            ItemName.text = data.Item_Name;
        }
        ItemMaxNum.text = nMaxNum.ToString();
        GiveNumText.text = nCurrentNum.ToString();
    }

    public void OnClickMinBtn()
    {
        nCurrentNum = 1;
        GiveNumText.text = nCurrentNum.ToString();
    }

    public void OnClickMaxBtn()
    {
        nCurrentNum = nMaxNum;
        GiveNumText.text = nCurrentNum.ToString();
    }

    /// <summary>
    /// At the bottom bound a tip is shown instead of going below 1.
    /// </summary>
    public void OnClickMinusBtn()
    {
        if (nCurrentNum <= 1)
        {
            SchLoveUIWinCetdowMgr.showTips("12084", true);
            return;
        }
        nCurrentNum -= 1;
        GiveNumText.text = nCurrentNum.ToString();
    }

    public void OnClickAddBtn()
    {
        // At the cap a tip is shown instead of exceeding what is held.
        if (nCurrentNum >= nMaxNum)
        {
            SchLoveUIWinCetdowMgr.showTips("12085", true);
            return;
        }
        nCurrentNum += 1;
        GiveNumText.text = nCurrentNum.ToString();
    }

    /// <summary>
    /// Clamps the typed value to 1..nMaxNum, testing the lower bound first, and writes it back,
    /// e.g. typing 0 shows 1 and typing 50 with a cap of 7 shows 7.
    /// </summary>
    public void UpdateGiveNum()
    {
        int num = StrParser.ParseDecInt(GiveNumText.text, 1);
        if (num < 1)
        {
            num = 1;
        }
        else if (num > nMaxNum)
        {
            num = nMaxNum;
        }
        nCurrentNum = num;
        GiveNumText.text = nCurrentNum.ToString();
    }

    public void OnClickCancelBtn()
    {
        if (nCancelAction != null)
            nCancelAction();
        gameObject.SetActive(false);
    }

    public void OnClickOkBtn()
    {
        // Re-reads the field so a value typed without another button press is clamped before the
        // callback runs.
        UpdateGiveNum();
        if (nCurrentNum > nMaxNum)
            nCurrentNum = nMaxNum;
        if (nOkAction != null)
            nOkAction(nItemId,nCurrentNum);
        gameObject.SetActive(false);
    }

    /// <summary>
    /// Clears texts, counts and callbacks so a reused panel starts from a count of 1 with no old
    /// handlers.
    /// </summary>
    private void Reset()
    {
        ItemName.text = string.Empty;
        ItemMaxNum.text = string.Empty;
        GiveNumText.text = string.Empty;
        nMaxNum = 0;
        nItemId = 0;
        nCurrentNum = 1;
        nCancelAction = null;
        nOkAction = null;
    }
}
