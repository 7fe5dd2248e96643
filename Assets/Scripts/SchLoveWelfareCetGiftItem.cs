/*
 * Shows one reward entry of a welfare gift as an icon and a count, and opens an item description
 * for item rewards.
 */
using UnityEngine;
using UnityEngine.UI;

public class SchLoveWelfareCetGiftItem : MonoBehaviour
{
    public Image Icon;
    public UIText Num;

    private g_item item_;
    private Vector3 vec_ = new Vector3(0f, 90f, 0f);

    public void Init(string reward)
    {
        string[] rewardInfo = reward.Split(',');
        // Entries are read as type, id and count, and fields that fail to parse become -1. Types
        // other than 1, 2 and 901 keep the current sprite, and only type 901 sets item_.
        int type = StrParser.ParseDecInt(rewardInfo[0], -1);
        int id = StrParser.ParseDecInt(rewardInfo[1], -1);
        int count = StrParser.ParseDecInt(rewardInfo[2], -1);

        if (type == 1)
        {
            Icon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("IconMoney2");
        }
        else if (type == 2)
        {
            Icon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getRewardIcon("IconDiamondi2");
        }
        else if (type == 901)
        {
            item_ = GameMgr.inst.g_item_k[id];
            Icon.sprite = Singleton<Globals>.Instance.mSpriteDatabaseManager.getItemIcon(item_.Icon);
        }
        Num.text = "X " + count;
    }

    public void ShowItemDesc()
    {
        // Only item rewards have a description to show.
        if (item_ == null) return;
        SchLoveUIWinCetdowMgr.showItemDesc(item_.Item_ID, vec_);
    }

    public void HideItemDesc()
    {
        SchLoveUIWinCetdowMgr.hideDesc();
    }
}
