/*
 * Picks the payment path for a commodity purchase. ShowRechargeBuy stores the commodity; on
 * Android_Vivo it shows the panel so the player picks a button, otherwise it sends the order at
 * once through the channel path and keeps the panel hidden. On Android_Vivo each pay button tags
 * the stored commodity with its own OrderRechargeType, then NetSender sends the add-order request
 * with the channel identity and version name, and the panel is hidden.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class SchLoveRechargCeteChannel : MonoBehaviour {

    private CommodityData BuyCommodityData;

    public void ShowRechargeBuy(CommodityData cdata)
    {
        BuyCommodityData = cdata;
        if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_Vivo)
        {
            gameObject.SetActive(true);
        }
        else
        {
            // Non-Vivo builds skip the choice: the order goes out immediately and the panel is
            // deactivated afterwards.
            OnClickChannelRechargeBtn();
            gameObject.SetActive(false);
        }
    }

    public void OnClickWxRechargeBtn()
    {
        if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_Vivo)
        {
            // Each button writes a different OrderRechargeType (1, 2 or 3) before sending, and
            // only on the Vivo build.
            BuyCommodityData.OrderRechargeType = 1;
        }
        // The request is sent only when a commodity was stored by ShowRechargeBuy.
        if (BuyCommodityData != null)
        {
            NetSender.Instance.RequestPayAddOrder(BuyCommodityData,
                GameDefines.OutPutChannelsIdentity, GameDefines.OutputVerDefs.ToString());
        }
        gameObject.SetActive(false);
    }

    public void OnClickAliRechargeBtn()
    {
        if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_Vivo)
        {
            BuyCommodityData.OrderRechargeType = 2;
        }
        if (BuyCommodityData != null)
        {
            NetSender.Instance.RequestPayAddOrder(BuyCommodityData,
                GameDefines.OutPutChannelsIdentity, GameDefines.OutputVerDefs.ToString());
        }
        gameObject.SetActive(false);
    }

    public void OnClickChannelRechargeBtn()
    {
        if (GameDefines.OutputVerDefs == OutputVersionDefs.Android_Vivo)
        {
            BuyCommodityData.OrderRechargeType = 3;
        }
        if (BuyCommodityData != null)
        {
            NetSender.Instance.RequestPayAddOrder(BuyCommodityData,
                GameDefines.OutPutChannelsIdentity, GameDefines.OutputVerDefs.ToString());
        }
        gameObject.SetActive(false);
    }

    public void OnClickCloseBtn()
    {
        gameObject.SetActive(false);
    }
}
