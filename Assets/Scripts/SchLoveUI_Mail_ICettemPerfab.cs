/*
 * Shows one mail attachment: its amount taken from param and an icon chosen by type.
 */
using UnityEngine;
using UnityEngine.UI;

public class SchLoveUI_Mail_ICettemPerfab : MonoBehaviour
{
    public Image Icon;
    public SpriteDatabase Data;
    public UIText Number;
    private rennotia.Attachments Attachment;

    public void Init(rennotia.Attachments attachment)
    {
        gameObject.SetActive(true);
        Attachment = attachment;
        Number.text = attachment.param.ToString();

        // Type 1 looks up an item icon by goodsId and keeps the old sprite when the id isn't in
        // the item table. Types 2 to 7 each map to a fixed reward icon name. Any other type leaves
        // the icon unchanged while still showing the amount.
        if (attachment.type == 1)
        {
            if (GameMgr.inst.g_item_k.ContainsKey((int)attachment.goodsId))
            {
                Icon.sprite = Data.find(GameMgr.inst.g_item_k[((int)attachment.goodsId)].Icon);
            }
        }
        else if (attachment.type == 2)
        {
            Icon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("IconDiamond");
        }
        else if (attachment.type == 3)
        {
            Icon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("IconMoney");
        }
        else if (attachment.type == 4)
        {
            Icon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("Iconxin");
        }
        else if (attachment.type == 5)
        {
            Icon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("IconMedal");
        }
        else if (attachment.type == 6)
        {
            Icon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("IconJingli");
        }
        else if (attachment.type == 7)
        {
            Icon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("Icongongxian2");
        }
    }
}
