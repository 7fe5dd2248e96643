/*
 * A count picker for spending one item on a seed's exp: it caps the count by both the stack owned
 * and the exp still missing up to the top level allowed by the seed's rare. ShowDialog must run
 * first. It resets state, reads the config tables, works out the remaining exp and the highest
 * usable count, and stores both callbacks. The Min, Max, Minus and Add buttons and typed input
 * each keep nCurrentNum inside 1..nMaxNum and redraw the total, capped at the remaining exp. OK
 * hands the final count to the ok callback; Cancel calls cancel; both then hide the dialog.
 */
using UnityEngine;
using UnityEngine.UI;
using System;

public class SchLoveDarkSeeCetdChoice : MonoBehaviour
{
    public Image ItemIcon;              //物品框
    public UIText ExpNum;               //获取的魅力值
    public UIText ItemMaxNum;           //物品拥有数量
    public UIText AvailableNum;         //可使用数量
    public InputField UseNumText;       //使用数量
    public UIText TotalExpNum;          //总魅力值


    private int nCurrentNum = 1;
    private int nMaxNum;
    private int nUseMaxNum;
    private int nItemId;
    private int nItemExp = 1;
    /// <summary>
    /// Exp still needed to reach the top level for the seed's rare; the upper cap for every
    /// displayed total.
    /// </summary>
    int nMaxTotalExpNum = 0;
    private System.Action nCancelAction;
    private System.Action<int> nOkAction;

    public void ShowDialog(rennotia.GS2C_Dark_Seed_Info_Res.DarkSeedInfo v, ItemSlotData itemData, Action cancel, Action<int> ok)
    {
        Reset();

        g_dark_seed_rare RareCfg = GameMgr.inst.g_dark_seed_rare_k[v.darkSeedID][v.rare];
        g_dark_seed_level SeedLevel = GameMgr.inst.g_dark_seed_level_k[v.darkSeedID][RareCfg.Max_Level];

        // Upgrade_Exp of the level row at the rare's Max_Level, minus the seed's current exp, e.g.
        // 500 - 120 = 380.
        nMaxTotalExpNum = SeedLevel.Upgrade_Exp - v.exp;

        nItemId = itemData.MItemData.BasicData.LogicID;


        g_item cfg = GameMgr.inst.g_item_k[nItemId];
        if (cfg != null)
        {
            ItemIcon.sprite = Globals.Instance.mSpriteDatabaseManager.getItemIcon(cfg.Icon);
        }

        nItemExp = cfg.Beauty_Score;
        ExpNum.text = cfg.Beauty_Score.ToString();

        ItemMaxNum.text = itemData.MItemData.BasicData.Count.ToString();
        UseNumText.text = nCurrentNum.ToString();

        // Items needed to cover the remaining exp, rounded up, e.g. 380 / 50 = 7.6 → 8.
        int Num = UnityEngine.Mathf.CeilToInt(nMaxTotalExpNum * 1.0f / cfg.Beauty_Score);
        // Never below 1, even when no exp is missing, but the owned-count cap below can still
        // lower it (e.g. 8 needed, 5 owned → 5).
        nMaxNum = Num < 1 ? 1: Num;
        if(nMaxNum > itemData.MItemData.BasicData.Count)
        {
            nMaxNum = itemData.MItemData.BasicData.Count;
        }

        AvailableNum.text = nMaxNum.ToString();

        int TempNum = nCurrentNum * cfg.Beauty_Score;

        // The last item can overshoot, so the shown total is capped, e.g. 8 × 50 = 400 shows as
        // 380.
        if (TempNum > nMaxTotalExpNum)
        {
            TempNum = nMaxTotalExpNum;
        }
            

        TotalExpNum.text = TempNum.ToString();

        nCancelAction = cancel;
        nOkAction = ok;

        gameObject.SetActive(true);
    }

    public void OnClickMinBtn()
    {
        nCurrentNum = 1;

        UseNumText.text = nCurrentNum.ToString();

        int TempNum = nCurrentNum * nItemExp;
        if (TempNum > nMaxTotalExpNum)
        {
            TempNum = nMaxTotalExpNum;
        }

        TotalExpNum.text = TempNum.ToString();
    }

    public void OnClickMaxBtn()
    {
        nCurrentNum = nMaxNum;

        UseNumText.text = nCurrentNum.ToString();

        int TempNum = nCurrentNum * nItemExp;
        if (TempNum > nMaxTotalExpNum)
        {
            TempNum = nMaxTotalExpNum;
        }

        TotalExpNum.text = TempNum.ToString();
    }

    public void OnClickMinusBtn()
    {
        if (nCurrentNum <= 1)
        {
            return;
        }

        nCurrentNum--;

        UseNumText.text = nCurrentNum.ToString();

        int TempNum = nCurrentNum * nItemExp;
        if (TempNum > nMaxTotalExpNum)
        {
            TempNum = nMaxTotalExpNum;
        }

        TotalExpNum.text = TempNum.ToString();
    }

    public void OnClickAddBtn()
    {
        if (nCurrentNum >= nMaxNum)
        {
            return;
        }

        nCurrentNum++;

        UseNumText.text = nCurrentNum.ToString();

        int TempNum = nCurrentNum * nItemExp;
        if (TempNum > nMaxTotalExpNum)
        {
            TempNum = nMaxTotalExpNum;
        }

        TotalExpNum.text = TempNum.ToString();
    }

    public void UpdateGiveNum()
    {
        // 1 is passed as the fallback value for text that does not parse.
        int nInputNum = StrParser.ParseDecInt(UseNumText.text, 1);

        // Because of the else, a value raised to 1 is not then checked against nMaxNum, so with
        // nMaxNum 0 the count stays 1.
        if (nInputNum < 1)
        {
            nInputNum = 1;
        }
        else if (nInputNum > nMaxNum)
        {
            nInputNum = nMaxNum;
        }

        nCurrentNum = nInputNum;

        UseNumText.text = nCurrentNum.ToString();

        int TempNum = nCurrentNum * nItemExp;
        if (TempNum > nMaxTotalExpNum)
        {
            TempNum = nMaxTotalExpNum;
        }

        TotalExpNum.text = TempNum.ToString();

    }

    public void OnClickCancelBtn()
    {
        if (nCancelAction != null)
        {
            nCancelAction();
        }

        gameObject.SetActive(false);
    }

    public void OnClickOkBtn()
    {
        // Re-reads the input field so a typed value that was never committed is still clamped
        // before it is passed on.
        UpdateGiveNum();

        if(nCurrentNum > nMaxNum)
        {
            nCurrentNum = nMaxNum;
        }

        if (nOkAction != null)
        {
            nOkAction(nCurrentNum);
        }
        gameObject.SetActive(false);
    }

    /// <summary>
    /// Clears the item, count and callbacks so a reused dialog keeps nothing from its last use;
    /// nItemExp and the labels not cleared here are all rewritten later in ShowDialog.
    /// </summary>
    private void Reset()
    {
        ItemIcon.sprite = null;
        ItemMaxNum.text = string.Empty;
        UseNumText.text = string.Empty;

        nMaxNum = 0;
        nItemId = 0;
        nCurrentNum = 1;
        nMaxTotalExpNum = 0;
        nCancelAction = null;
        nOkAction = null;
    }
}
