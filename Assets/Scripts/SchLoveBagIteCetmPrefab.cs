/*
 * Shows one bag item's icon, rarity frame and count. The data comes either from an ItemSlotData
 * slot, which is kept for the Data property and names the GameObject, or from a raw item id and
 * count, which stores no slot. InitNoItem only hides the shop info block.
 */
using UnityEngine;
using UnityEngine.UI;

public class SchLoveBagIteCetmPrefab : MonoBehaviour {

    public UnityEngine.UI.Image Icon;
    public UnityEngine.UI.Image Level;
    public UIText Num;

    private ItemSlotData data;

    public UnityEngine.UI.Toggle Btn;

    public GameObject ShopInfo;

    public GameObject DreamIcon;

    public void InitData(ItemSlotData goods) {
        data = goods;

        g_item m_item = GameMgr.inst.g_item_k[data.MItemData.BasicData.LogicID];

        Icon.sprite = Globals.Instance.mSpriteDatabaseManager.getItemIcon(m_item.Icon);
        // The numeric Rarity_Level is turned into a string key for the level-icon lookup.
        Level.sprite = Globals.Instance.mSpriteDatabaseManager.getLevelIcon(m_item.Rarity_Level.ToString());
        Num.text = data.MItemData.BasicData.Count.ToString();

        // Each instance is renamed from its item id, for example "goods42" for LogicID 42.
        this.gameObject.name = "goods" + goods.MItemData.BasicData.LogicID;
    }
    

    public void InitNoItem() {
        ShopInfo.SetActive(false);
    }


    /// <summary>
    /// This overload leaves data untouched, so Data returns whatever slot an earlier InitData
    /// stored, or null.
    /// </summary>
    public void InitData(int itemId, int itemNum) {
        g_item m_item = GameMgr.inst.g_item_k[itemId];

        Icon.sprite = Globals.Instance.mSpriteDatabaseManager.getItemIcon(m_item.Icon);
        Level.sprite = Globals.Instance.mSpriteDatabaseManager.getLevelIcon(m_item.Rarity_Level.ToString());
        Num.text = itemNum.ToString();
    }

    public ItemSlotData Data
    {
        get
        { 
            return data;
        }
    }
}
