/*
 * Shows one redeemable gift pack and checks a typed code against its batch id before sending the
 * code to the server. Init must run first, because OnClickRedeem and InputCheck both read the
 * stored pack info's batchId.
 */
using UnityEngine;
using UnityEngine.UI;
using rennotia;
public class SchLoveUI_RedCeteemGift : MonoBehaviour {

    public UIText packName;
    public GridLayoutGroup group;
    public SchLoveItemCCetommon itemPrefab;
    public InputField redeemCode;
    public UIText errorTip;

    private GS2C_Get_RedeemLst_Res.RedeemInfo info_;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    public void Init(GS2C_Get_RedeemLst_Res.RedeemInfo info)
    {
        info_ = info;
        packName.text = info.packName;
        // Old entries are removed before new ones are added. Null pack entries are skipped, type
        // 901 entries are shown as items by id, and other types are shown as resources.
        HelpUtil.DelListInfo(group.transform);
        foreach (var item in info.packInfo)
        {
            if (item == null)
            {
                continue;
            }
            SchLoveItemCCetommon schItem = Instantiate(itemPrefab);
            schItem.transform.SetParent(group.transform, false);
            schItem.gameObject.SetActive(true);
            if (item.type == 901)
            {
                schItem.Init(item.itemId, item.num);
            }
            else
            {
                schItem.InitResouce(item.type, item.num);
            }
        }
    }

    public void OnClickRedeem()
    {
        if (redeemCode.text.Length <= 0)
        {
            SchLoveUIWinCetdowMgr.showTips("1074", true);
            return;
        }
        if (!redeemCode.text.Contains(info_.batchId))
        {
            SchLoveUIWinCetdowMgr.showTips("1075", true);
            return;
        }
        SchLoveUIWinCetdowMgr.showWaiting();
        NetSender.Instance.RequestDuiHuanCode(redeemCode.text);
    }

    public void InputCheck()
    {
        // The error tip appears only once the input is at least as long as the batch id, so a
        // partly typed code is not flagged.
        if (redeemCode.text.Length >= info_.batchId.Length)
        {
            errorTip.gameObject.SetActive(!redeemCode.text.Contains(info_.batchId));
        }
        else
        {
            errorTip.gameObject.SetActive(false);
        }
    }
}
