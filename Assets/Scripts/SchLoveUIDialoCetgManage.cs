/*
 * Central access point for the shared dialogs: each Show method passes its arguments unchanged to
 * one dialog component, and HideDialog deactivates all five.
 */
using UnityEngine;
public class SchLoveUIDialoCetgManage : MonoBehaviour
{
    public SchLoveMessageCetBoxText SchLoveMessaCetgeBox;
    public SchLoveGiveDCetialog MGiveDialog;
    public SchLoveSellDCetialog MSellDialog;
    public SchLoveBuyDCetialog MBuyDialog;
    public SchLoveRechargCeteChannel MRechargeChannel;

    /// <summary>
    /// Empty yes/no labels are passed through as empty strings, leaving the defaults to the message
    /// box.
    /// </summary>
    public void ShowMessageBoxYN(System.Action<bool> callback, string content, string _textYes = "", string _textNo = "")
    {
        SchLoveMessaCetgeBox.ShowMessageBoxText(callback, content, _textYes, _textNo);
    }

    /// <summary>
    /// Opens the give dialog; ok receives two ints from it.
    /// </summary>
    public void ShowDialogInfo(int itemId, int itemNum, System.Action cancel, System.Action<int, int> ok)
    {
        MGiveDialog.ShowDialog(itemId, itemNum, cancel, ok);
    }

    public void ShowSellDialog(ItemSlotData itemData, System.Action cancel, System.Action<ItemSlotData, int> ok)
    {
        MSellDialog.ShowDialog(itemData, cancel, ok);
    }

    public void ShowBuyDialog(rennotia.Shop_Goods itemData, System.Action cancel, System.Action<int> ok)
    {
        MBuyDialog.ShowDialog(itemData, cancel, ok);
    }

    public void ShowRechargeChannel(CommodityData cdata)
    {
        MRechargeChannel.ShowRechargeBuy(cdata);
    }

    /// <summary>
    /// Deactivates all five dialogs, whichever one is open.
    /// </summary>
    public void HideDialog()
    {
        SchLoveMessaCetgeBox.gameObject.SetActive(false);
        MGiveDialog.gameObject.SetActive(false);
        MSellDialog.gameObject.SetActive(false);
        MBuyDialog.gameObject.SetActive(false);
        MRechargeChannel.gameObject.SetActive(false);
    }
}
